/*
 * Implements the host's IILBO, IContext and IIlboCallOut interfaces for one screen class and
 * returns fixed values everywhere: null controls and variables, empty strings, one data item
 * instance, and true for task and step results. There are two kinds of members. The first kind are
 * the plain interface methods. The second kind are named stage hooks (_Start, _End, _ErrHdlr,
 * _After_*, _Before_*) that take the host's context Hashtable and other values by ref. The class
 * keeps no fields. The only shared state it reaches is the ASP.NET session, through
 * FillMessageObject. Almost every catch block logs a method label and an ILBO code into the
 * session message object, then rethrows a wrapped exception. The Constructor hooks skip the
 * logging step, and the PerformTask hooks return false instead of rethrowing.
 */
using System;
using System.Collections;
using System.Xml;
 using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core ; 
 
namespace cmadddlycd_
{

/// <summary>
/// Declares no fields or constructor, so no call can leave state behind for a later call. Every
/// result comes from constants in the method bodies.
/// </summary>
public class cmadddlycdmain : IILBO, IContext, Plf.Ramco.WebCallout.Interface.IIlboCallOut
{
    // BEGIN VWEAR GENERATED - ILBO CODE
    
    public IControl GetControl( string sControlID ) 
    {
       // Returns null for every control ID, so a caller asking this class for a control never
       // receives one.
       try 
       {
			return null;
       } 
      
       catch (Exception ex) 
       {
           // The label puts the argument values inside the quoted call text, so the session
           // message shows which call failed. For example, sControlID "btnSave" gives ep_ui_prf :
           // GetControl(sControlID = "btnSave") with code ILBO0004.
           FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")",  "ILBO0004",ex.Message); 

	   // Wrapping in a new Exception keeps the message text and places the original exception in
	   // InnerException. Code further up that catches a specific exception type sees only
	   // System.Exception and must look at InnerException to find the original type and stack.
	   throw new Exception(ex.Message, ex);
       }
    }
    
    public string GetDataItem( string sLinkID, string sDataItemName, long nInstance ) 
    {
       try 
       {
			// Returns an empty string for any link ID, data item name and instance number.
			return "";
		} 
             
	   catch (Exception ex)
       {

           // nInstance is a long and is concatenated without quotes, while the string arguments
           // are quoted. Instance 3 of item "code" on link "L1" logs as GetDataItem(sLinkID =
           // "L1", sDataItemName = "code", nInstance = 3).
           FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")",  "ILBO0005",ex.Message);
          	
		 throw new Exception(ex.Message, ex);
       }
    }
    
    public void SetDataItem( string sLinkID, string sDataItemName, long nInstance, string sValue ) 
    {
       // The try block does nothing, so the incoming value is not stored anywhere. A later
       // GetDataItem call still returns an empty string.
       try 
       {
	   } 
       catch (Exception ex)
       {

           // sValue goes into the message text verbatim, so whatever value was being set appears
           // in the session message list.
           FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")",  "ILBO0007" ,ex.Message);
 	
	  	throw new Exception(ex.Message, ex);
       }	
    }

	public void UpdateScreenData( string sTabName, XmlNode nodeScreenInfo ) 
    {
       try 
       {
	   }
             
	   catch (Exception ex)
       {

            // Building this label reads nodeScreenInfo.OuterXml, so the node must be non-null
            // here. With a null node, the read throws NullReferenceException inside the catch, and
            // neither the log call nor the rethrow below runs.
            FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")",  "ILBO0010",ex.Message); 	
		
		 throw new Exception(ex.Message, ex);
       }

    }
	
	public  IGlobalVariable GetVariable( string sVariable ) 
    {
       try 
       {
	  		// Returns null for every variable name, so callers get no global variable object from
	  		// this class.
	  		return null;
       } 
       catch (Exception ex)
       {

            FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")",  "ILBO0008", ex.Message); 		 	
			
		 throw new Exception(ex.Message, ex);
       }
    }
    
    public bool PerformTask( string sControlID, string sEventName, string sEventDetails, out string sTargetURL) 
    {
		// An out parameter has to be assigned before a normal return, and the assignment sits
		// ahead of the try to cover that. Callers therefore always receive an empty target URL.
		sTargetURL = "";
       try 
       {
			// Reports every control event as handled successfully, with no target URL.
			return true;
	   } 
	   catch (Exception ex)
       {

            FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")",  "ILBO0009", ex.Message);    
			
		 throw new Exception(ex.Message, ex);
       }
    }
    
    public long GetDataItemInstances( string sLinkID, string sDataItemName ) 
    {
       try 
       {
			// Reports exactly one instance for every link and data item name, whatever GetDataItem
			// returns for it.
			return 1 ;
       }        
       catch (Exception ex)
       {

           FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message); 

		throw new Exception(ex.Message, ex);
       }
    }
    
    public bool PreProcess1() 
    {
       try 
       {
		// Always returns true, with no checks performed.
		return true ;
		} 
             
	   catch (Exception ex)
       {

            FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", ex.Message); 
			
		throw new Exception(ex.Message, ex);
       }
    }
    
    public bool PreProcess2() 
    {
       try 
       {  
		  // Always returns true, like PreProcess1 and PreProcess3.
		  return true;
		} 
             
	   catch (Exception ex)
       {

            FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", ex.Message);
			
		throw new Exception(ex.Message, ex);
       }
    }
    
    public bool PreProcess3( ) 
    {
       try 
       {
		return true ;
		} 
             
	   catch (Exception ex)
       {

            FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", ex.Message); 

		throw new Exception(ex.Message, ex);
       }
    }
    
    public void ResetControls(  ) 
    {
       try 
       {
        }
        
	   catch (Exception ex)
       {

           FillMessageObject("ep_ui_prf : ResetControls()",  "ILBO0002", ex.Message); 

	     throw new Exception(ex.Message, ex);
       }
    }
    
	/// <summary>
	/// nodeScreenInfo is neither read nor changed, so the caller's XML node comes back exactly as
	/// it was passed in.
	/// </summary>
	public void GetScreenData(string sTabName , XmlNode nodeScreenInfo ) 
    {
       try 
       {
	   } 
       catch (Exception ex)
       {

            FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")" , "ILBO0016", ex.Message); 
			
		 throw new Exception(ex.Message, ex);
       }
    }
	
	/// <summary>
	/// Leaves nodeScreenInfo untouched for every tab name and task name.
	/// </summary>
	public void GetTaskData(string sTabName ,string sTaskName, XmlNode nodeScreenInfo ) 
    {
       try 
       {
		} 
       catch (Exception ex)
       {

            FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" +  sTabName  + "\", sTaskName = \"" +  sTaskName  + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )",  "ILBO0017",ex.Message); 

		 throw new Exception(ex.Message, ex);
       }
    }

	public string GetDisplayURL( string sTabName ) 
    {
       try 
       {
	   		// Returns an empty string as the display URL for every tab.
	   		return "" ; 
       	} 
       catch (Exception ex)
       {

            FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" +  sTabName  + "\")" , "ILBO0018" , ex.Message); 
			
		 throw new Exception(ex.Message, ex);
       }
    }


	/// <summary>
	/// The name and the value are discarded. A following GetContextValue call does not depend on
	/// what was set here.
	/// </summary>
	public void SetContextValue(string sContextName, object sContextValue ) 
	{

		try 
	   	{
	   	} 
            catch (Exception ex)
       {

            // sContextValue is an object and is concatenated without quotes through its ToString.
            // A null value contributes nothing, so the label ends with "sContextValue = )".
            FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")" ,  "ILBO0015", ex.Message); 

		 throw new Exception(ex.Message, ex);
       }
	}	
	public object GetContextValue(string sContextName)
	{
		try 
	   	{
	   		// Returns a boxed true for every context name. A caller that casts the result to bool
	   		// gets true, and a cast to string throws InvalidCastException.
	   		return true;
	   	} 
            catch (Exception ex)
       {

            FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")" ,  "ILBO0014", ex.Message); 

		 throw new Exception(ex.Message, ex);
       }
		
	}
    
    
    // END    VWEAR GENERATED - ILBO CODE

	#region Constructor

	public bool Constructor_Start( ref Hashtable htContextItems )
	{
		// The four Constructor hooks rethrow without calling FillMessageObject, so a failure in
		// them adds no entry to the session message object. Each one returns true.
		try
		{
			return true ;
		}
		catch ( Exception _Exception ) 
		{
			throw new Exception( _Exception.Message , _Exception ) ; 
		}
	}

	public bool Constructor_After_AddViewInfo( ref Hashtable htContextItems )
	{
		try
		{
			// Returns true and leaves htContextItems unchanged.
			return true ;
		}
		catch ( Exception _Exception ) 
		{
			throw new Exception( _Exception.Message , _Exception ) ; 
		}
	}

	public bool Constructor_After_InitializeControls( ref Hashtable htContextItems )
	{
		try
		{
			// Returns true, like the other Constructor hooks.
			return true ;
		}
		catch ( Exception _Exception ) 
		{
			throw new Exception( _Exception.Message , _Exception ) ; 
		}
	}

	public bool Constructor_End( ref Hashtable htContextItems )
	{
		try
		{
			// Returns true. The Hashtable reference passed by ref is not replaced.
			return true ;
		}
		catch ( Exception _Exception ) 
		{
			throw new Exception( _Exception.Message , _Exception ) ; 
		}
	}

	#endregion Constructor

	#region InitializeControls

	public void InitializeControls_Start( ref Hashtable htContextItems )
	{
		// The Start, End and ErrHdlr hooks for InitializeControls log under the same label and
		// ILBO0001 code. A logged entry therefore does not tell which of the three stages failed.
		try
		{
		}
		catch ( Exception _Exception ) 
		{
			// This label is prefixed with the class name, while the interface methods above use
			// the ep_ui_prf prefix. The two groups can be told apart in the message list.
			FillMessageObject( "cmadddlycdmain : InitializeControls()" , "ILBO0001", _Exception.Message ) ; 
	 throw new Exception( _Exception.Message , _Exception ) ; 
		}
	}

	public void InitializeControls_End( ref Hashtable htContextItems )
	{
		try
		{
		}
		catch ( Exception _Exception ) 
		{
			FillMessageObject( "cmadddlycdmain : InitializeControls()" , "ILBO0001", _Exception.Message ) ; 
			throw new Exception( _Exception.Message , _Exception ) ; 
		}
	}

	/// <summary>
	/// ex is the exception from the failed stage. It is passed by ref, so a handler could replace
	/// it for the caller.
	/// </summary>
	public void InitializeControls_ErrHdlr( ref Hashtable htContextItems , ref Exception ex )
	{
		// ex is not read or reassigned, so the caller keeps the exception it passed in.
		try
		{
		}
		catch ( Exception _Exception ) 
		{
			FillMessageObject( "cmadddlycdmain : InitializeControls()" , "ILBO0001", _Exception.Message ) ; 
			throw new Exception( _Exception.Message , _Exception ) ; 
		}
	}

	#endregion InitializeControls

	#region ResetControls

	public void ResetControls_Start( ref Hashtable htContextItems )
	{
		// Empty body. The hook changes neither htContextItems nor any control.
		try
		{
		}
		catch ( Exception _Exception ) 
		{
			FillMessageObject( "cmadddlycdmain : ResetControls()" , "ILBO0002", _Exception.Message ) ; 
			throw new Exception( _Exception.Message , _Exception ) ; 
		}
	}

	public void ResetControls_End( ref Hashtable htContextItems )
	{
		try
		{
		}
		catch ( Exception _Exception ) 
		{
			FillMessageObject( "cmadddlycdmain : ResetControls()" , "ILBO0002", _Exception.Message ) ; 
			throw new Exception( _Exception.Message , _Exception ) ; 
		}
	}

	/// <summary>
	/// Like InitializeControls_ErrHdlr, this leaves ex as passed and logs under the shared ILBO0002
	/// code.
	/// </summary>
	public void ResetControls_ErrHdlr( ref Hashtable htContextItems , ref Exception ex )
	{
		try
		{
		}
		catch ( Exception _Exception ) 
		{
			FillMessageObject( "cmadddlycdmain : ResetControls()" , "ILBO0002", _Exception.Message ) ; 
			throw new Exception( _Exception.Message , _Exception ) ; 
		}
	}

	#endregion ResetControls

	#region AddViewInfo

	public void AddViewInfo_Start( ref Hashtable htContextItems )
	{
		// All four AddViewInfo hooks share the label AddViewInfo() and code ILBO0003.
		try
		{
		}
		catch ( Exception _Exception ) 
		{
			FillMessageObject( "cmadddlycdmain : AddViewInfo()" , "ILBO0003", _Exception.Message ) ; 
			throw new Exception( _Exception.Message , _Exception ) ; 
		}
	}

	/// <summary>
	/// ISManager and ISMContext are passed by ref, so a hook could swap the caller's references.
	/// This body leaves both unchanged.
	/// </summary>
	public void AddViewInfo_After_Context( ref Hashtable htContextItems , ref ISessionManager ISManager , ref IContext ISMContext )
	{
		try
		{
		}
		catch ( Exception _Exception ) 
		{
			FillMessageObject( "cmadddlycdmain : AddViewInfo()" , "ILBO0003", _Exception.Message ) ; 
			throw new Exception( _Exception.Message , _Exception ) ; 
		}
	}

	public void AddViewInfo_End( ref Hashtable htContextItems , ref ISessionManager ISManager , ref IContext ISMContext )
	{
		try
		{
		}
		catch ( Exception _Exception ) 
		{
			FillMessageObject( "cmadddlycdmain : AddViewInfo()" , "ILBO0003", _Exception.Message ) ; 
			throw new Exception( _Exception.Message , _Exception ) ; 
		}
	}

	/// <summary>
	/// Leaves ex and every other ref argument as passed.
	/// </summary>
	public void AddViewInfo_ErrHdlr( ref Hashtable htContextItems , ref ISessionManager ISManager , ref IContext ISMContext , ref Exception ex )
	{
		try
		{
		}
		catch ( Exception _Exception ) 
		{
			FillMessageObject( "cmadddlycdmain : AddViewInfo()" , "ILBO0003", _Exception.Message ) ; 
			throw new Exception( _Exception.Message , _Exception ) ; 
		}
	}

	#endregion AddViewInfo

	#region GetControl

	public IControl GetControl_Start( ref Hashtable htContextItems , ref string sControlID )
	{
		try
		{
			// Returns null, so this hook supplies no control for any ID.
			return null ;
		}
		catch ( Exception _Exception ) 
		{
			FillMessageObject( "cmadddlycdmain : GetControl(sControlID = \"" + sControlID + "\")" , "ILBO0004", _Exception.Message ) ; 
			throw new Exception( _Exception.Message , _Exception ) ; 
		}
	}

	public IControl GetControl_End( ref Hashtable htContextItems , ref string sControlID )
	{
		try
		{
			// Returns null for every sControlID, like GetControl_Start.
			return null ;
		}
		catch ( Exception _Exception ) 
		{
			FillMessageObject( "cmadddlycdmain : GetControl(sControlID = \"" + sControlID + "\")" , "ILBO0004", _Exception.Message ) ; 
			throw new Exception( _Exception.Message , _Exception ) ; 
		}
	}

	public IControl GetControl_ErrHdlr( ref Hashtable htContextItems , ref string sControlID , ref Exception ex )
	{
		try
		{
			// Returns null, and the exception passed in ex is not read or altered.
			return null ;
		}
		catch ( Exception _Exception ) 
		{
			FillMessageObject( "cmadddlycdmain : GetControl(sControlID = \"" + sControlID + "\")" , "ILBO0004", _Exception.Message ) ; 
			throw new Exception( _Exception.Message , _Exception ) ; 
		}
	}

	#endregion GetControl

	#region GetDataItem

	public string GetDataItem_Start( ref string sLinkID , ref string sDataItemName , ref long nInstance , ref Hashtable htContextItems )
	{
		try
		{
			// The parameter order differs from the interface GetDataItem: the Hashtable comes last
			// here, and every argument is by ref. Returns an empty string.
			return "" ;
		}
		catch ( Exception _Exception ) 
		{
			FillMessageObject( "cmadddlycdmain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")" , "ILBO0005", _Exception.Message ) ; 
			throw new Exception( _Exception.Message , _Exception ) ; 
		}
	}

	public string GetDataItem_End( ref string sLinkID , ref string sDataItemName , ref long nInstance , ref Hashtable htContextItems )
	{
		try
		{
			// Returns an empty string without reading or changing any ref argument.
			return "" ;
		}
		catch ( Exception _Exception ) 
		{
			FillMessageObject( "cmadddlycdmain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")" , "ILBO0005", _Exception.Message ) ; 
			throw new Exception( _Exception.Message , _Exception ) ; 
		}
	}

	public string GetDataItem_ErrHdlr( ref string sLinkID , ref string sDataItemName , ref long nInstance , ref Hashtable htContextItems , ref Exception ex )
	{
		try
		{
			// Returns an empty string and leaves ex as passed.
			return "" ;
		}
		catch ( Exception _Exception ) 
		{
			FillMessageObject( "cmadddlycdmain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")" , "ILBO0005", _Exception.Message ) ; 
			throw new Exception( _Exception.Message , _Exception ) ; 
		}
	}

	#endregion GetDataItem

	#region GetDataItemInstances

	public long GetDataItemInstances_Start( ref string sLinkID , ref string sDataItemName , ref Hashtable htContextItems )
	{
		try
		{
			// Returns one instance, matching the interface GetDataItemInstances.
			return 1 ;
		}
		catch ( Exception _Exception ) 
		{
			FillMessageObject( "cmadddlycdmain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")" , "ILBO0006", _Exception.Message ) ; 
			throw new Exception( _Exception.Message , _Exception ) ; 
		}
	}

	public long GetDataItemInstances_End( ref string sLinkID , ref string sDataItemName , ref Hashtable htContextItems )
	{
		try
		{
			// Returns one, whatever link or data item name is passed.
			return 1 ;
		}
		catch ( Exception _Exception ) 
		{
			FillMessageObject( "cmadddlycdmain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")" , "ILBO0006", _Exception.Message ) ; 
			throw new Exception( _Exception.Message , _Exception ) ; 
		}
	}

	public long GetDataItemInstances_ErrHdlr( ref string sLinkID , ref string sDataItemName , ref Hashtable htContextItems , ref Exception ex )
	{
		try
		{
			// Returns one even when called with an exception in ex.
			return 1 ;
		}
		catch ( Exception _Exception ) 
		{
			FillMessageObject( "cmadddlycdmain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")" , "ILBO0006", _Exception.Message ) ; 
			throw new Exception( _Exception.Message , _Exception ) ; 
		}
	}

	#endregion GetDataItemInstances

	#region SetDataItem

	public void SetDataItem_Start( ref string sLinkID , ref string sDataItemName , ref long nInstance , ref string sValue , ref Hashtable htContextItems )
	{
		// sValue is by ref, so a hook could rewrite the value before it is stored. This body
		// leaves it unchanged.
		try
		{
		}
		catch ( Exception _Exception ) 
		{
			FillMessageObject( "cmadddlycdmain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")" , "ILBO0007", _Exception.Message ) ; 
			throw new Exception( _Exception.Message , _Exception ) ; 
		}
	}

	public void SetDataItem_End( ref string sLinkID , ref string sDataItemName , ref long nInstance , ref string sValue , ref Hashtable htContextItems )
	{
		// Empty body. No ref argument is changed.
		try
		{
		}
		catch ( Exception _Exception ) 
		{
			FillMessageObject( "cmadddlycdmain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")" , "ILBO0007", _Exception.Message ) ; 
			throw new Exception( _Exception.Message , _Exception ) ; 
		}
	}

	public void SetDataItem_ErrHdlr( ref string sLinkID , ref string sDataItemName , ref long nInstance , ref string sValue , ref Hashtable htContextItems , ref Exception ex )
	{
		// Empty body. The ex argument is left as passed.
		try
		{
		}
		catch ( Exception _Exception ) 
		{
			FillMessageObject( "cmadddlycdmain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")" , "ILBO0007", _Exception.Message ) ; 
			throw new Exception( _Exception.Message , _Exception ) ; 
		}
	}

	#endregion SetDataItem

	#region GetVariable

	/// <summary>
	/// Overloads the interface GetVariable by using ref parameters. A call selects this version
	/// only when it passes both arguments with the ref keyword. Returns null for every name.
	/// </summary>
	public IGlobalVariable GetVariable( ref string sVariable , ref Hashtable htContextItems )
	{
		try
		{
	  		return null ;
       } 
       catch (Exception ex)
       {

            FillMessageObject("cmadddlycdmain : GetVariable(sVariable = \"" + sVariable + "\")",  "ILBO0008", ex.Message); 		 	
			
		 throw new Exception(ex.Message, ex);
      }
	}

	#endregion GetVariable

	#region PerformTask

	public bool PerformTask_Start( string sControlID , string sEventName , string sEventDetails , out string sTargetURL , ref Hashtable htContextItems  )
	{
		// Assigned first because the out parameter must be set on every normal return, including
		// the return false in the catch below.
		sTargetURL = "";
		
		// Unlike most hooks, the PerformTask hooks report failure by returning false after
		// logging, and nothing is thrown to the caller.
		try
		{
			return true;
	   } 
	   catch (Exception ex)
       {

            FillMessageObject("cmadddlycdmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")",  "ILBO0009", ex.Message);    
			
		 // Returning false here replaces the exception. The caller sees only the false result,
		 // plus the entry FillMessageObject added to the session messages.
		 return false;
      }
	}

	public bool PerformTask_After_Context( string sControlID , string sEventName , string sEventDetails , out string sTargetURL , ref Hashtable htContextItems , ref IContext ISMContext , ref ISessionManager ISManager , ref IMessage IMsg , ref IScreenObjectLauncher IHandler , ref IDataBroker IDBroker  )
	{
		// Set before the try so that both return paths hand back an empty URL.
		sTargetURL = "";
		
		try
		{
			// Returns true without reading ISMContext, ISManager, IMsg, IHandler or IDBroker.
			return true;
	   } 
	   catch (Exception ex)
       {

            FillMessageObject("cmadddlycdmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")",  "ILBO0009", ex.Message);    
			
		 return false;
      }
	}

	public bool PerformTask_Before_ExecuteService( string sControlID , string sEventName , string sEventDetails , out string sTargetURL , ref Hashtable htContextItems , ref IContext ISMContext , ref ISessionManager ISManager , ref IMessage IMsg , ref IScreenObjectLauncher IHandler , ref IDataBroker IDBroker  )
	{
		sTargetURL = "";
		
		try
		{
			// Returns true, so nothing in this hook stops the step that follows it.
			return true;
	   } 
	   catch (Exception ex)
       {

            FillMessageObject("cmadddlycdmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")",  "ILBO0009", ex.Message);    
			
		 return false;
      }
	}

	/// <summary>
	/// bServiceResult is passed by ref, so a hook could change the caller's flag. This body does
	/// not read or modify it.
	/// </summary>
	public bool PerformTask_After_ExecuteService( string sControlID , string sEventName , string sEventDetails , out string sTargetURL , ref Hashtable htContextItems , ref IContext ISMContext , ref ISessionManager ISManager , ref IMessage IMsg , ref IScreenObjectLauncher IHandler , ref IDataBroker IDBroker , ref bool bServiceResult  )
	{
		sTargetURL = "";
		
		try
		{
			return true;
	   } 
	   catch (Exception ex)
       {

            FillMessageObject("cmadddlycdmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")",  "ILBO0009", ex.Message);    
			
		 return false;
      }
	}

	public bool PerformTask_End( string sControlID , string sEventName , string sEventDetails , out string sTargetURL , ref Hashtable htContextItems , ref IContext ISMContext , ref ISessionManager ISManager , ref IMessage IMsg , ref IScreenObjectLauncher IHandler , ref IDataBroker IDBroker , ref bool bServiceResult  )
	{
		sTargetURL = "";
		
		try
		{
			// Returns true whatever bServiceResult holds.
			return true;
	   } 
	   catch (Exception ex)
       {

            FillMessageObject("cmadddlycdmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")",  "ILBO0009", ex.Message);    
			
		 return false;
      }
	}

	/// <summary>
	/// The catch variable is named _Exception because C# does not allow a local to reuse the name
	/// of the ex parameter in the same method.
	/// </summary>
	public bool PerformTask_ErrHdlr( string sControlID , string sEventName , string sEventDetails , out string sTargetURL , ref Hashtable htContextItems , ref Exception ex )
	{
		sTargetURL = "";
		
		try
		{
			// Returns true even though it is handed an exception, and ex is not read or changed.
			return true;
	   } 
	   catch (Exception _Exception)
       {

            FillMessageObject("cmadddlycdmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")",  "ILBO0009", _Exception.Message);    
			
		 return false;
      }
	}

	#endregion PerformTask

	#region UpdateScreenData

	public void UpdateScreenData_Start( ref string sTabName , ref XmlNode nodeScreenInfo , ref Hashtable htContextItems )
	{
		// nodeScreenInfo is by ref, so a hook could substitute a different node. This body leaves
		// it as passed.
		try
		{
		}
		catch ( Exception _Exception ) 
		{
			// Reading nodeScreenInfo.OuterXml needs a non-null node. Otherwise the catch itself
			// throws NullReferenceException before logging.
			FillMessageObject( "cmadddlycdmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")" , "ILBO0010", _Exception.Message ) ; 
			throw new Exception( _Exception.Message , _Exception ) ; 
		}
	}

	public void UpdateScreenData_Inside_SelectCase_TabName( ref string sTabName , ref XmlNode nodeScreenInfo , ref Hashtable htContextItems )
	{
		try
		{
		}
		catch ( Exception _Exception ) 
		{
			FillMessageObject( "cmadddlycdmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")" , "ILBO0010", _Exception.Message ) ; 
			throw new Exception( _Exception.Message , _Exception ) ; 
		}
	}

	/// <summary>
	/// Empty body, and all three ref arguments are left unchanged.
	/// </summary>
	public void UpdateScreenData_End( ref string sTabName , ref XmlNode nodeScreenInfo , ref Hashtable htContextItems )
	{
		try
		{
		}
		catch ( Exception _Exception ) 
		{
			FillMessageObject( "cmadddlycdmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")" , "ILBO0010", _Exception.Message ) ; 
			throw new Exception( _Exception.Message , _Exception ) ; 
		}
	}

	/// <summary>
	/// The UpdateScreenData hooks all log under ILBO0010, the same code the interface
	/// UpdateScreenData uses.
	/// </summary>
	public void UpdateScreenData_ErrHdlr( ref string sTabName , ref XmlNode nodeScreenInfo , ref Hashtable htContextItems , ref Exception ex )
	{
		try
		{
		}
		catch ( Exception _Exception ) 
		{
			FillMessageObject( "cmadddlycdmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")" , "ILBO0010", _Exception.Message ) ; 
			throw new Exception( _Exception.Message , _Exception ) ; 
		}
	}

	#endregion UpdateScreenData

	#region PreProcess1

	public bool PreProcess1_Start( ref Hashtable htContextItems )
	{
		try
		{
			// Returns true, like the interface PreProcess1.
			return true;
		} 
             
	   catch (Exception ex)
       {

            FillMessageObject("cmadddlycdmain : PreProcess1()", "ILBO0011", ex.Message); 
			
		throw new Exception(ex.Message, ex);
      }
	}

	public bool PreProcess1_End( ref Hashtable htContextItems )
	{
		try
		{
			return true;
		} 
             
	   catch (Exception ex)
       {

            FillMessageObject("cmadddlycdmain : PreProcess1()", "ILBO0011", ex.Message); 
			
		throw new Exception(ex.Message, ex);
      }
	}

	public bool PreProcess1_ErrHdlr( ref Hashtable htContextItems , ref Exception ex )
	{
		try
		{
			// Returns true, and the exception in ex is not read.
			return true;
		} 
             
	   catch (Exception _Exception)
       {

            FillMessageObject("cmadddlycdmain : PreProcess1()", "ILBO0011", _Exception.Message); 
			
		throw new Exception(_Exception.Message, _Exception);
      }
	}

	#endregion PreProcess1

	#region PreProcess2

	public bool PreProcess2_Start( ref Hashtable htContextItems )
	{
		try
		{
		   // Returns true without touching htContextItems.
		   return true;
		} 
             
	   catch (Exception ex)
       {

            FillMessageObject("cmadddlycdmain : PreProcess2()", "ILBO0012", ex.Message);
			
		throw new Exception(ex.Message, ex);
      }
	}

	public bool PreProcess2_After_ExecuteService( ref Hashtable htContextItems )
	{
		try
		{
		 	return true;
		} 
             
	   catch (Exception ex)
       {

            FillMessageObject("cmadddlycdmain : PreProcess1()", "ILBO0011", ex.Message); 
			
		throw new Exception(ex.Message, ex);
      }
	}

	public bool PreProcess2_End( ref Hashtable htContextItems )
	{
		try
		{
		 	// Returns true.
		 	return true;
		} 
             
	   catch (Exception ex)
       {

            FillMessageObject("cmadddlycdmain : PreProcess2()", "ILBO0012", ex.Message);
			
		throw new Exception(ex.Message, ex);
      }
	}

	public bool PreProcess2_ErrHdlr( ref Hashtable htContextItems , ref Exception ex )
	{
		try
		{
		 	// Returns true, and ex is left as passed.
		 	return true;
		} 
             
	   catch (Exception _Exception)
       {

            FillMessageObject("cmadddlycdmain : PreProcess2()", "ILBO0012", _Exception.Message);
			
		throw new Exception(_Exception.Message, _Exception);
      }
	}

	#endregion PreProcess2

	#region PreProcess3

	public bool PreProcess3_Start( ref Hashtable htContextItems )
	{
		try
		{
			// Returns true.
			return true;
		} 
             
	   catch (Exception ex)
       {

            FillMessageObject("cmadddlycdmain : PreProcess3()", "ILBO0013", ex.Message); 

		throw new Exception(ex.Message, ex);
       }
	}

	public bool PreProcess3_After_ExecuteService( ref Hashtable htContextItems )
	{
		try
		{
			return true;
		} 
             
	   catch (Exception ex)
       {

            FillMessageObject("cmadddlycdmain : PreProcess1()", "ILBO0011", ex.Message); 
			
		throw new Exception(ex.Message, ex);
      }
	}

	public bool PreProcess3_End( ref Hashtable htContextItems )
	{
		try
		{
			// Returns true without touching htContextItems.
			return true;
		} 
             
	   catch (Exception ex)
       {

            FillMessageObject("cmadddlycdmain : PreProcess3()", "ILBO0013", ex.Message); 
			
		throw new Exception(ex.Message, ex);
      }
	}

	public bool PreProcess3_ErrHdlr( ref Hashtable htContextItems , ref Exception ex )
	{
		try
		{
			// Returns true whatever exception is passed in ex.
			return true;
		} 
             
	   catch (Exception _Exception)
       {

            FillMessageObject("cmadddlycdmain : PreProcess3()", "ILBO0013", _Exception.Message); 
			
		throw new Exception(_Exception.Message, _Exception);
      }
	}

	#endregion PreProcess3

	#region GetContextValue

	public object GetContextValue_Start( ref string sContextName , ref Hashtable htContextItems )
	{
		try
		{
	   		// Returns null, while the interface GetContextValue returns a boxed true for the same
	   		// name.
	   		return null;
	   	} 
       catch (Exception ex)
       {

            FillMessageObject("cmadddlycdmain : GetContextValue(sContextName = \"" + sContextName + "\")" ,  "ILBO0014", ex.Message); 

		 throw new Exception(ex.Message, ex);
      }
	}

	public object GetContextValue_End( ref string sContextName , ref Hashtable htContextItems )
	{
		try
		{
	   		// Returns null for every context name.
	   		return null ;
	   	} 
       catch (Exception ex)
       {

            FillMessageObject("cmadddlycdmain : GetContextValue(sContextName = \"" + sContextName + "\")" ,  "ILBO0014", ex.Message); 

		 throw new Exception(ex.Message, ex);
      }
	}

	public object GetContextValue_ErrHdlr( ref string sContextName , ref Hashtable htContextItems , ref Exception ex )
	{
		try
		{
	   		// Returns null and leaves ex unchanged.
	   		return null ;
	   	} 
       catch (Exception _Exception)
       {

            FillMessageObject("cmadddlycdmain : GetContextValue(sContextName = \"" + sContextName + "\")" ,  "ILBO0014", _Exception.Message); 

		 throw new Exception(_Exception.Message, _Exception);
      }
	}

	#endregion GetContextValue

	#region SetContextValue

	public void SetContextValue_Start( ref string sContextName , ref object sContextValue , ref Hashtable htContextItems )
	{
		// sContextValue is by ref, so a hook could replace the value before it is stored. This
		// body does not.
		try
		{
	   	} 
       catch (Exception ex)
       {

            FillMessageObject("cmadddlycdmain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")" ,  "ILBO0015", ex.Message); 

		 throw new Exception(ex.Message, ex);
      }
	}

	public void SetContextValue_End( ref string sContextName , ref object sContextValue , ref Hashtable htContextItems )
	{
		// Empty body, and the context value is left as passed.
		try
		{
	   	} 
       catch (Exception ex)
       {

            FillMessageObject("cmadddlycdmain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")" ,  "ILBO0015", ex.Message); 

		 throw new Exception(ex.Message, ex);
      }
	}

	public void SetContextValue_ErrHdlr( ref string sContextName , ref object sContextValue , ref Hashtable htContextItems , ref Exception ex )
	{
		// Empty body. The catch logs under ILBO0015, like the interface SetContextValue.
		try
		{
	   	} 
       catch (Exception _Exception)
       {

            FillMessageObject("cmadddlycdmain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")" ,  "ILBO0015", _Exception.Message); 

		 throw new Exception(_Exception.Message, _Exception);
      }
	}

	#endregion SetContextValue

	#region GetScreenData

	public void GetScreenData_Start( ref string sTabName , ref XmlNode nodeScreenInfo , ref Hashtable htContextItems )
	{
		// nodeScreenInfo is not filled or changed, so it comes back exactly as passed.
		try
		{
	   	} 
       catch (Exception ex)
       {

            FillMessageObject("cmadddlycdmain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")" , "ILBO0016", ex.Message); 
			
		 throw new Exception(ex.Message, ex);
      }
	}

	public void GetScreenData_End( ref string sTabName , ref XmlNode nodeScreenInfo , ref Hashtable htContextItems )
	{
		// Empty body. The label logs the node's full OuterXml, which can make the message long for
		// large screen XML.
		try
		{
	   	} 
       catch (Exception ex)
       {

            FillMessageObject("cmadddlycdmain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")" , "ILBO0016", ex.Message); 
			
		 throw new Exception(ex.Message, ex);
      }
	}

	public void GetScreenData_ErrHdlr( ref string sTabName , ref XmlNode nodeScreenInfo , ref Hashtable htContextItems , ref Exception ex )
	{
		// Leaves the node and ex unchanged.
		try
		{
	   	} 
       catch (Exception _Exception)
       {

            FillMessageObject("cmadddlycdmain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")" , "ILBO0016", _Exception.Message); 
			
		 throw new Exception(_Exception.Message, _Exception);
      }
	}

	#endregion GetScreenData

	#region GetTaskData

	/// <summary>
	/// Unlike most hooks, the GetTaskData hooks take no htContextItems parameter.
	/// </summary>
	public void GetTaskData_Start( ref string sTabName , ref string sTaskName , ref XmlNode nodeScreenInfo )
	{
		try
		{
	   	} 
       catch (Exception ex)
       {

            FillMessageObject("cmadddlycdmain : GetTaskData(sTabName = \"" +  sTabName  + "\", sTaskName = \"" +  sTaskName  + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )",  "ILBO0017",ex.Message);

		 throw new Exception(ex.Message, ex);
      }
	}

	/// <summary>
	/// Empty body. All three ref arguments are left as passed.
	/// </summary>
	public void GetTaskData_End( ref string sTabName , ref string sTaskName , ref XmlNode nodeScreenInfo )
	{
		try
		{
	   	} 
       catch (Exception ex)
       {

            FillMessageObject("cmadddlycdmain : GetTaskData(sTabName = \"" +  sTabName  + "\", sTaskName = \"" +  sTaskName  + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )",  "ILBO0017",ex.Message);

		 throw new Exception(ex.Message, ex);
      }
	}

	/// <summary>
	/// Empty body. The catch logs under ILBO0017.
	/// </summary>
	public void GetTaskData_ErrHdlr( ref string sTabName , ref string sTaskName , ref XmlNode nodeScreenInfo , ref Exception ex )
	{
		try
		{
	   	} 
       catch (Exception _Exception)
       {

            FillMessageObject("cmadddlycdmain : GetTaskData(sTabName = \"" +  sTabName  + "\", sTaskName = \"" +  sTaskName  + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )",  "ILBO0017",_Exception.Message);

		 throw new Exception(_Exception.Message, _Exception);
      }
	}

	#endregion GetTaskData

	#region GetDisplayURL

	/// <summary>
	/// The GetDisplayURL hooks take only the tab name, with no context Hashtable, and return an
	/// empty string.
	/// </summary>
	public string GetDisplayURL_Start( ref string sTabName )
	{
		try
		{
	   		return "" ; 
       	} 
       catch (Exception ex)
       {

            FillMessageObject("cmadddlycdmain : GetDisplayURL(sTabName = \"" +  sTabName  + "\")" , "ILBO0018" , ex.Message); 
			
		 throw new Exception(ex.Message, ex);
      }
	}

	public string GetDisplayURL_End( ref string sTabName )
	{
		try
		{
	   		// Returns an empty string for every tab.
	   		return "" ; 
       	} 
       catch (Exception ex)
       {

            FillMessageObject("cmadddlycdmain : GetDisplayURL(sTabName = \"" +  sTabName  + "\")" , "ILBO0018" , ex.Message); 
			
		 throw new Exception(ex.Message, ex);
      }
	}

	public string GetDisplayURL_ErrHdlr( ref string sTabName , ref Exception ex )
	{
		try
		{
	   		// Returns an empty string and leaves ex unchanged.
	   		return "" ; 
       	} 
       catch (Exception _Exception)
       {

            FillMessageObject("cmadddlycdmain : GetDisplayURL(sTabName = \"" +  sTabName  + "\")" , "ILBO0018" , _Exception.Message); 
			
		 throw new Exception(_Exception.Message, _Exception);
      }
	}

	#endregion GetDisplayURL
    
    /// <summary>
    /// These hooks log under ILBO0019, a code that none of the interface methods above use. Returns
    /// true for any service name.
    /// </summary>
    public bool ExecuteService_Start(ref string sServiceName)
    {
        try
        {
            return true;
        }

        catch (Exception ex)
        {
            FillMessageObject("cmadddlycdmain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
            throw new Exception(ex.Message, ex);
        }
    }

    /// <summary>
    /// Returns true, and sServiceName is left as passed.
    /// </summary>
    public bool ExecuteService_End(ref string sServiceName)
    {
        try
        {
            return true;
        }

        catch (Exception ex)
        {
            FillMessageObject("cmadddlycdmain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
            throw new Exception(ex.Message, ex);
        }
    }

    /// <summary>
    /// Returns true even when handed an exception, and ex is not read.
    /// </summary>
    public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
    {
        try
        {
            return true;
        }

        catch (Exception _Exception)
        {
            FillMessageObject("cmadddlycdmain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", _Exception.Message);
            throw new Exception(_Exception.Message, _Exception);
        }
    }


    /// <summary>
    /// Used by nearly every catch block before it rethrows or returns false. Its own failures are
    /// swallowed, so a logging problem never replaces the exception the calling catch is handling.
    /// In that case the entry is simply dropped.
    /// </summary>
    public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
    { 
        try
        {
            // HttpContext.Current is null outside an ASP.NET request. The next line would then
            // throw NullReferenceException, which the catch below absorbs.
            System.Web.HttpContext _Context = System.Web.HttpContext.Current;

            // Reads the session entry stored under "SessionManager". If the entry is missing, the
            // cast yields null and the GetMessageObject call throws, which is also absorbed.
            ISessionManager iSession = (ISessionManager)_Context.Session["SessionManager"];

            IMessage iMessage = iSession.GetMessageObject();

            // Passes the error code first, then the exception text, then the method label built by
            // the caller.
            iMessage.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
        }
        catch ( Exception )
        {   
        }
    }
}
 }
