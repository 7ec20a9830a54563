// Does the host's part for the screen cmadddlycd: opens a request with a session that holds the
// session manager, builds the screen and runs one task through the hook's interfaces, then has the
// hook record a message and prints what the session manager holds.
using System;
using System.Collections;
using System.IO;
using System.Web;
using System.Web.SessionState;
using cmadddlycd_;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;

namespace cmadddlycd.Example
{
	/// <summary>
	/// Console entry point that plays the host for one screen, and also the request setup that the
	/// tests reach through the alias Host.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// Makes the current HTTP request, with a session that holds sessionManager (if given) under
		/// "SessionManager".
		/// </summary>
		public static void StartRequest( ISessionManager sessionManager )
		{
			// Empty file name and query string. The response writes to TextWriter.Null, so
			// anything the request writes is thrown away.
			HttpContext context = new HttpContext( new HttpRequest( "", "http://localhost/cmadddlycd", "" ), new HttpResponse( TextWriter.Null ) );
			// Without this call context.Session is null, and the indexer on the next lines would
			// throw NullReferenceException. The arguments give session id "example", a 20 minute
			// timeout, a new session, cookie mode, in-process state and a session that is not
			// read-only.
			SessionStateUtility.AddHttpSessionStateToContext( context, new HttpSessionStateContainer( "example", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false ) );
			// With null nothing is stored under "SessionManager". The test for a missing session
			// manager relies on this.
			if ( sessionManager != null )
				context.Session["SessionManager"] = sessionManager;
			// From here on, code on this thread that reads HttpContext.Current sees this request
			// and its session.
			HttpContext.Current = context;
		}

		public static void Main()
		{
			SessionManager sessionManager = new SessionManager();
			// This must run before any hook call, so that the session holding sessionManager is
			// already current.
			StartRequest( sessionManager );

			cmadddlycdmain hook = new cmadddlycdmain();
			// The hook is used through the interfaces the host calls. A ref argument must be a
			// variable of exactly the parameter's type, which is why the hook and the session
			// manager are copied into locals of type IContext and ISessionManager.
			IIlboCallOut callOut = hook;
			IContext context = hook;
			ISessionManager session = sessionManager;
			IMessage message = sessionManager.GetMessageObject();
			// The launcher and broker are only passed by ref; nothing here gives them a value.
			IScreenObjectLauncher launcher = null;
			IDataBroker broker = null;
			Hashtable items = new Hashtable();

			// The calls run in the order of the construction stages: start, the three view-info
			// stages, then the control stages, each followed by its Constructor_After check.
			Console.WriteLine( "Constructor_Start: " + callOut.Constructor_Start( ref items ) );
			callOut.AddViewInfo_Start( ref items );
			callOut.AddViewInfo_After_Context( ref items, ref session, ref context );
			callOut.AddViewInfo_End( ref items, ref session, ref context );
			Console.WriteLine( "Constructor_After_AddViewInfo: " + callOut.Constructor_After_AddViewInfo( ref items ) );
			callOut.InitializeControls_Start( ref items );
			callOut.InitializeControls_End( ref items );
			Console.WriteLine( "Constructor_After_InitializeControls: " + callOut.Constructor_After_InitializeControls( ref items ) );
			Console.WriteLine( "Constructor_End: " + callOut.Constructor_End( ref items ) );

			// url is left unassigned, because each PerformTask stage assigns it through its out
			// parameter.
			string control = "btnAdd", eventName = "Click", details = "", url, service = "cmadddlycd_svc";
			bool result = callOut.PerformTask_Start( control, eventName, details, out url, ref items );
			Console.WriteLine( "PerformTask_Start: " + result + ", target URL \"" + url + "\"" );
			result = callOut.PerformTask_After_Context( control, eventName, details, out url, ref items, ref context, ref session, ref message, ref launcher, ref broker );
			Console.WriteLine( "PerformTask_After_Context: " + result + ", target URL \"" + url + "\"" );
			result = callOut.PerformTask_Before_ExecuteService( control, eventName, details, out url, ref items, ref context, ref session, ref message, ref launcher, ref broker );
			Console.WriteLine( "PerformTask_Before_ExecuteService: " + result + ", target URL \"" + url + "\"" );
			// service is passed by ref, so whatever name ExecuteService_Start leaves in it is the
			// one ExecuteService_End receives.
			bool serviceResult = callOut.ExecuteService_Start( ref service );
			Console.WriteLine( "ExecuteService_Start: " + serviceResult );
			// The result of ExecuteService_End replaces that of ExecuteService_Start. Only this
			// value reaches the two stages after the service, by ref.
			serviceResult = callOut.ExecuteService_End( ref service );
			Console.WriteLine( "ExecuteService_End: " + serviceResult );
			result = callOut.PerformTask_After_ExecuteService( control, eventName, details, out url, ref items, ref context, ref session, ref message, ref launcher, ref broker, ref serviceResult );
			Console.WriteLine( "PerformTask_After_ExecuteService: " + result + ", target URL \"" + url + "\"" );
			result = callOut.PerformTask_End( control, eventName, details, out url, ref items, ref context, ref session, ref message, ref launcher, ref broker, ref serviceResult );
			Console.WriteLine( "PerformTask_End: " + result + ", target URL \"" + url + "\"" );

			// The label follows the form "class : method(arguments)". Each entry then holds
			// number, message, label, detail and severity, in the order of the stub's AddMessage.
			hook.FillMessageObject( "cmadddlycdmain : PerformTask(sControlID = \"" + control + "\")", "ILBO0009", "example message" );
			foreach ( string[] entry in sessionManager.Messages )
				Console.WriteLine( "message: " + string.Join( " | ", entry ) );
		}
	}
}
