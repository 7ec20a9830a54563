using System;
using System.Collections;
using System.Web;
using System.Xml;
using cmadddlycd_;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core;
using Xunit;
using Host = cmadddlycd.Example.Program;

namespace cmadddlycd.Tests
{
	/// <summary>
	/// One test a job of the hook, called as the host calls it: through IILBO, IContext and
	/// IIlboCallOut, with the stand-in session manager in the current HTTP session.
	/// </summary>
	public class cmadddlycdmainTests
	{
		/// <summary>
		/// xUnit builds a new instance of the class for each test, so each test gets its own hook,
		/// session manager and request.
		/// </summary>
		private readonly cmadddlycdmain hook = new cmadddlycdmain();
		private readonly SessionManager sessionManager = new SessionManager();
		/// <summary>
		/// These two fields are not readonly because they are passed by ref, which C# does not
		/// allow for readonly fields outside a constructor.
		/// </summary>
		private Hashtable items = new Hashtable();
		private Exception failure = new Exception( "stage failed" );

		public cmadddlycdmainTests()
		{
			// This runs before every test, so HttpContext.Current always points at this instance's
			// sessionManager unless a test replaces it.
			Host.StartRequest( sessionManager );
		}

		/// <summary>
		/// These properties make each call go through the interface, just as the host calls it.
		/// </summary>
		private IILBO Ilbo { get { return hook; } }
		private IIlboCallOut CallOut { get { return hook; } }

		[Fact]
		public void ScreenConstructionGoesOnAndLeavesItsArgumentsAsGiven()
		{
			// The original Hashtable is kept so the test can check that no stage replaced items
			// through its ref parameter.
			Hashtable given = items;
			ISessionManager session = sessionManager;
			IContext context = hook;
			Exception ex = failure;

			Assert.True( CallOut.Constructor_Start( ref items ) );
			CallOut.AddViewInfo_Start( ref items );
			CallOut.AddViewInfo_After_Context( ref items, ref session, ref context );
			CallOut.AddViewInfo_End( ref items, ref session, ref context );
			// The error handlers are called without any real failure, to check that they throw
			// nothing and add no message.
			CallOut.AddViewInfo_ErrHdlr( ref items, ref session, ref context, ref ex );
			Assert.True( CallOut.Constructor_After_AddViewInfo( ref items ) );
			CallOut.InitializeControls_Start( ref items );
			CallOut.InitializeControls_End( ref items );
			CallOut.InitializeControls_ErrHdlr( ref items, ref ex );
			Assert.True( CallOut.Constructor_After_InitializeControls( ref items ) );
			Assert.True( CallOut.Constructor_End( ref items ) );

			// Assert.Same checks that the references are identical. A stage that assigned a new
			// table, session, context or exception would fail here even if the new one were equal.
			Assert.Same( given, items );
			Assert.Same( sessionManager, session );
			Assert.Same( hook, context );
			Assert.Same( failure, ex );
			Assert.Empty( sessionManager.Messages );
		}

		[Fact]
		public void ResetControlsThrowsNothing()
		{
			CallOut.ResetControls_Start( ref items );
			Ilbo.ResetControls();
			CallOut.ResetControls_End( ref items );
			// This test passes only if no stage throws and no message is recorded.
			CallOut.ResetControls_ErrHdlr( ref items, ref failure );
			Assert.Empty( sessionManager.Messages );
		}

		[Fact]
		public void ControlsAndDataItemsAnswerTheirDefaults()
		{
			string control = "btnAdd", link = "link", item = "item", value = "value", variable = "var";
			long instance = 1;

			Assert.Null( CallOut.GetControl_Start( ref items, ref control ) );
			Assert.Null( Ilbo.GetControl( control ) );
			Assert.Null( CallOut.GetControl_End( ref items, ref control ) );
			Assert.Null( CallOut.GetControl_ErrHdlr( ref items, ref control, ref failure ) );

			Assert.Equal( "", CallOut.GetDataItem_Start( ref link, ref item, ref instance, ref items ) );
			Assert.Equal( "", Ilbo.GetDataItem( link, item, instance ) );
			Assert.Equal( "", CallOut.GetDataItem_End( ref link, ref item, ref instance, ref items ) );
			Assert.Equal( "", CallOut.GetDataItem_ErrHdlr( ref link, ref item, ref instance, ref items, ref failure ) );

			CallOut.SetDataItem_Start( ref link, ref item, ref instance, ref value, ref items );
			Ilbo.SetDataItem( link, item, instance, value );
			CallOut.SetDataItem_End( ref link, ref item, ref instance, ref value, ref items );
			CallOut.SetDataItem_ErrHdlr( ref link, ref item, ref instance, ref value, ref items, ref failure );

			// The hook is expected to report one instance of any data item, not zero.
			Assert.Equal( 1, CallOut.GetDataItemInstances_Start( ref link, ref item, ref items ) );
			Assert.Equal( 1, Ilbo.GetDataItemInstances( link, item ) );
			Assert.Equal( 1, CallOut.GetDataItemInstances_End( ref link, ref item, ref items ) );
			Assert.Equal( 1, CallOut.GetDataItemInstances_ErrHdlr( ref link, ref item, ref items, ref failure ) );

			Assert.Null( Ilbo.GetVariable( variable ) );
			Assert.Null( CallOut.GetVariable( ref variable, ref items ) );
			// This shows that passing value by ref to the SetDataItem stages left it unchanged.
			Assert.Equal( "value", value );
		}

		[Fact]
		public void TasksGoOnWithNoTargetUrl()
		{
			string control = "btnAdd", eventName = "Click", details = "", url, service = "svc";
			IContext context = hook;
			ISessionManager session = sessionManager;
			IMessage message = sessionManager.GetMessageObject();
			IScreenObjectLauncher launcher = null;
			IDataBroker broker = null;
			bool serviceResult = true;

			// url must be "" and not null; Assert.Equal("", null) fails.
			Assert.True( Ilbo.PerformTask( control, eventName, details, out url ) );
			Assert.Equal( "", url );
			Assert.True( CallOut.PerformTask_Start( control, eventName, details, out url, ref items ) );
			Assert.Equal( "", url );
			Assert.True( CallOut.PerformTask_After_Context( control, eventName, details, out url, ref items, ref context, ref session, ref message, ref launcher, ref broker ) );
			Assert.Equal( "", url );
			Assert.True( CallOut.PerformTask_Before_ExecuteService( control, eventName, details, out url, ref items, ref context, ref session, ref message, ref launcher, ref broker ) );
			Assert.Equal( "", url );
			Assert.True( CallOut.ExecuteService_Start( ref service ) );
			Assert.True( CallOut.ExecuteService_End( ref service ) );
			Assert.True( CallOut.ExecuteService_ErrHdlr( ref service, ref failure ) );
			Assert.True( CallOut.PerformTask_After_ExecuteService( control, eventName, details, out url, ref items, ref context, ref session, ref message, ref launcher, ref broker, ref serviceResult ) );
			Assert.Equal( "", url );
			Assert.True( CallOut.PerformTask_End( control, eventName, details, out url, ref items, ref context, ref session, ref message, ref launcher, ref broker, ref serviceResult ) );
			Assert.Equal( "", url );
			// The task error handler is also expected to answer true and clear the target URL.
			Assert.True( CallOut.PerformTask_ErrHdlr( control, eventName, details, out url, ref items, ref failure ) );
			Assert.Equal( "", url );
			// The message object is handed to every stage, yet no stage is expected to add a
			// message.
			Assert.Empty( sessionManager.Messages );
		}

		[Fact]
		public void PreProcessingGoesOn()
		{
			Assert.True( CallOut.PreProcess1_Start( ref items ) );
			Assert.True( Ilbo.PreProcess1() );
			Assert.True( CallOut.PreProcess1_End( ref items ) );
			Assert.True( CallOut.PreProcess1_ErrHdlr( ref items, ref failure ) );

			Assert.True( CallOut.PreProcess2_Start( ref items ) );
			Assert.True( Ilbo.PreProcess2() );
			Assert.True( CallOut.PreProcess2_After_ExecuteService( ref items ) );
			Assert.True( CallOut.PreProcess2_End( ref items ) );
			Assert.True( CallOut.PreProcess2_ErrHdlr( ref items, ref failure ) );

			Assert.True( CallOut.PreProcess3_Start( ref items ) );
			Assert.True( Ilbo.PreProcess3() );
			Assert.True( CallOut.PreProcess3_After_ExecuteService( ref items ) );
			Assert.True( CallOut.PreProcess3_End( ref items ) );
			Assert.True( CallOut.PreProcess3_ErrHdlr( ref items, ref failure ) );
		}

		[Fact]
		public void ScreenAndTaskDataLeaveTheNodeAsGiven()
		{
			XmlDocument document = new XmlDocument();
			document.LoadXml( "<screen tab=\"main\"><item name=\"a\">1</item></screen>" );
			XmlNode given = document.DocumentElement, node = given;
			// The XML text is captured before any call. The check on the next lines catches edits
			// to the same node, which Assert.Same alone would miss.
			string xml = given.OuterXml, tab = "main", task = "add";

			CallOut.GetScreenData_Start( ref tab, ref node, ref items );
			Ilbo.GetScreenData( tab, node );
			CallOut.GetScreenData_End( ref tab, ref node, ref items );
			CallOut.GetScreenData_ErrHdlr( ref tab, ref node, ref items, ref failure );

			CallOut.UpdateScreenData_Start( ref tab, ref node, ref items );
			CallOut.UpdateScreenData_Inside_SelectCase_TabName( ref tab, ref node, ref items );
			Ilbo.UpdateScreenData( tab, node );
			CallOut.UpdateScreenData_End( ref tab, ref node, ref items );
			CallOut.UpdateScreenData_ErrHdlr( ref tab, ref node, ref items, ref failure );

			CallOut.GetTaskData_Start( ref tab, ref task, ref node );
			Ilbo.GetTaskData( tab, task, node );
			CallOut.GetTaskData_End( ref tab, ref task, ref node );
			CallOut.GetTaskData_ErrHdlr( ref tab, ref task, ref node, ref failure );

			Assert.Same( given, node );
			Assert.Equal( xml, node.OuterXml );
			Assert.Equal( "main", tab );
			Assert.Equal( "add", task );
		}

		[Fact]
		public void ContextValuesAnswerTrueFromTheHookAndNullFromItsCallouts()
		{
			IContext context = hook;
			string name = "ctxOU";
			// value holds a boxed int, so the final check compares it with 42 by value.
			object value = 42;

			CallOut.SetContextValue_Start( ref name, ref value, ref items );
			context.SetContextValue( name, value );
			CallOut.SetContextValue_End( ref name, ref value, ref items );
			CallOut.SetContextValue_ErrHdlr( ref name, ref value, ref items, ref failure );

			Assert.Null( CallOut.GetContextValue_Start( ref name, ref items ) );
			// The hook's own GetContextValue is expected to return true, whatever was stored under
			// the name. Its callout stages return null.
			Assert.Equal( true, context.GetContextValue( name ) );
			Assert.Null( CallOut.GetContextValue_End( ref name, ref items ) );
			Assert.Null( CallOut.GetContextValue_ErrHdlr( ref name, ref items, ref failure ) );
			Assert.Equal( 42, value );
		}

		[Fact]
		public void DisplayUrlIsEmpty()
		{
			string tab = "main";

			Assert.Equal( "", CallOut.GetDisplayURL_Start( ref tab ) );
			Assert.Equal( "", Ilbo.GetDisplayURL( tab ) );
			Assert.Equal( "", CallOut.GetDisplayURL_End( ref tab ) );
			Assert.Equal( "", CallOut.GetDisplayURL_ErrHdlr( ref tab, ref failure ) );
		}

		[Fact]
		public void FillMessageObjectAddsOneEntryToTheSessionManagerOfTheSession()
		{
			// The label follows the form used by the example: "class : method(arguments)".
			hook.FillMessageObject( "cmadddlycdmain : GetDisplayURL(sTabName = \"main\")", "ILBO0018", "no page" );

			string[] entry = Assert.Single( sessionManager.Messages );
			// The expected order matches the stub's AddMessage parameters: number "ILBO0018",
			// text, label, an empty detail and severity "5".
			Assert.Equal( new[] { "ILBO0018", "no page", "cmadddlycdmain : GetDisplayURL(sTabName = \"main\")", "", "5" }, entry );
		}

		[Fact]
		public void FillMessageObjectAddsNothingAndThrowsNothingWithoutASessionManager()
		{
			// The session now exists but holds nothing under "SessionManager". This fixture's
			// sessionManager is no longer in any session, so it can only stay empty.
			Host.StartRequest( null );
			hook.FillMessageObject( "label", "ILBO0001", "text" );

			// With no current request at all, FillMessageObject must still return without
			// throwing.
			HttpContext.Current = null;
			hook.FillMessageObject( "label", "ILBO0001", "text" );

			Assert.Empty( sessionManager.Messages );
		}
	}
}
