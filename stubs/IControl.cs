// Stand-in for the host runtime's control type: hooks return it, and no member of it is called.
namespace Ramco.VW.RT.Web.Controls
{
	public interface IControl
	{
	}
}
