// Stand-in for the host runtime's session manager: its message object keeps each message that
// AddMessage is given, in order, so that a caller can read them back.
using System.Collections.Generic;

namespace Ramco.VW.RT.Web.Core
{
	public class SessionManager : ISessionManager
	{
		private readonly Message message = new Message();

		public IMessage GetMessageObject()
		{
			return message;
		}

		public IList<string[]> Messages
		{
			get { return message.Entries; }
		}

		private class Message : IMessage
		{
			public readonly List<string[]> Entries = new List<string[]>();

			public void AddMessage( string sErrNumber, string sErrMessage, string sMethod, string sDetail, string sSeverity )
			{
				Entries.Add( new[] { sErrNumber, sErrMessage, sMethod, sDetail, sSeverity } );
			}
		}
	}
}
