/*
 * Wraps a COM serial-communications control so .NET code can create it and receive its OnComm
 * notifications as delegate calls. Adding a handler to the event provider finds the control's
 * connection point the first time, advises a new sink helper and records the returned cookie. The
 * control then calls the sink's OnComm, which invokes the stored delegate. Removing a handler
 * unadvises its sink by cookie, and removing the last one releases the connection point so the
 * next add starts over. The enums give numeric codes for errors, handshaking, input modes and comm
 * events.
 */
namespace MSCommLib
{
 using System;
 using System.Collections;
 using System.Reflection;
 using System.Runtime.CompilerServices;
 using System.Runtime.InteropServices;
 
 
 /// <summary>
 /// One sink is created per subscribed delegate; the cookie and delegate are public fields so the
 /// event provider can fill them after Advise and match them on removal.
 /// </summary>
 [TypeLibType(TypeLibTypeFlags.FHidden)]
 [ClassInterface(ClassInterfaceType.None)]
 public sealed class DMSCommEvents_SinkHelper : DMSCommEvents
 {
  
  public void OnComm()
  {
   // Reading the field into a local first means a delegate cleared by another thread between the
   // null test and the call cannot cause a null reference.
   DMSCommEvents_OnCommEventHandler handler = this.m_OnCommDelegate;
   if (handler != null)
   {
    handler();
   }
  }
  
  internal DMSCommEvents_SinkHelper()
  {
   this.m_dwCookie = 0;
   this.m_OnCommDelegate = null;
  }
  
  public DMSCommEvents_OnCommEventHandler m_OnCommDelegate;
  
  public int m_dwCookie;
 }
}
namespace MSCommLib
{
 using System;
 using System.Collections;
 using System.Reflection;
 using System.Runtime;
 using System.Runtime.CompilerServices;
 using System.Runtime.InteropServices;
 using System.Runtime.InteropServices.ComTypes;
 
 
 internal sealed partial class DMSCommEvents_EventProvider : DMSCommEvents_Event, IDisposable
 {
  public event DMSCommEvents_OnCommEventHandler OnComm
  {
   // Synchronized locks on the provider instance, so add and remove never interleave over the
   // shared list and connection point.
   [MethodImpl(MethodImplOptions.Synchronized)]
   add
   {
    if (this.m_ConnectionPoint == null)
    {
     this.Init();
    }
    // Advise runs before the delegate is stored; an OnComm arriving in between finds a null
    // delegate and is ignored.
    DMSCommEvents_SinkHelper sinkHelper = new DMSCommEvents_SinkHelper();
    int cookie;
    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
    sinkHelper.m_dwCookie = cookie;
    sinkHelper.m_OnCommDelegate = value;
    this.m_aEventSinkHelpers.Add(sinkHelper);
   }
   
   [MethodImpl(MethodImplOptions.Synchronized)]
   remove
   {
    // Null means no handler was ever added or the last one was already removed, so there is
    // nothing to unadvise.
    if (this.m_aEventSinkHelpers == null)
    {
     return;
    }
    int num = this.m_aEventSinkHelpers.Count;
    for (int i = 0; i < num; i++)
    {
     DMSCommEvents_SinkHelper sinkHelper = (DMSCommEvents_SinkHelper)this.m_aEventSinkHelpers[i];
     // Delegate equality compares method and target, so passing the same method on the same object
     // matches; the break removes only the first matching sink, so a handler added twice needs two
     // removes.
     if (sinkHelper.m_OnCommDelegate != null && sinkHelper.m_OnCommDelegate.Equals(value))
     {
      this.m_aEventSinkHelpers.RemoveAt(i);
      this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
      // num is the count taken before RemoveAt, so 1 means the sink just removed was the last;
      // nulling both fields makes the next add call Init again.
      if (num == 1)
      {
       Marshal.ReleaseComObject(this.m_ConnectionPoint);
       this.m_ConnectionPoint = null;
       this.m_aEventSinkHelpers = null;
      }
      break;
     }
    }
   }
  }
  
  private void Init()
  {
   IConnectionPoint connectionPoint;
   // The id of the outgoing interface whose connection point is requested from the container.
   Guid guid = typeof(DMSCommEvents).GUID;
   this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
   this.m_ConnectionPoint = connectionPoint;
   this.m_aEventSinkHelpers = new ArrayList();
  }
  
  /// <summary>
  /// The cast throws InvalidCastException if the control object does not expose
  /// IConnectionPointContainer; no connection is made until the first handler is added.
  /// </summary>
  public DMSCommEvents_EventProvider(object container)
  {
   this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
  }
  
  public void Dispose()
  {
   // Runs the type's Finalize through reflection, then suppresses finalization so the collector
   // does not call it again later.
   typeof(DMSCommEvents_EventProvider).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
   GC.SuppressFinalize(this);
  }
  
  ~DMSCommEvents_EventProvider()
  {
   try
   {
    if (this.m_ConnectionPoint != null)
    {
     foreach (DMSCommEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
     {
      this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
     }
     Marshal.ReleaseComObject(this.m_ConnectionPoint);
    }
   }
   catch (Exception)
   {
   }
  }
  
  private IConnectionPointContainer m_ConnectionPointContainer;
  
  private ArrayList m_aEventSinkHelpers;
  
  private IConnectionPoint m_ConnectionPoint;
 }
 [ComImport]
 [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
 [Guid("E6E17E90-DF38-11CF-8E74-00A0C90F26F8")]
 [DefaultMember("_CommPort")]
 public interface IMSComm
 {
  [TypeLibFunc(TypeLibFuncFlags.FHidden)]
  [DispId(-552)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  void AboutBox();
 }
 [ComImport]
 [Guid("E6E17E90-DF38-11CF-8E74-00A0C90F26F8")]
 [CoClass(typeof(MSCommClass))]
 public interface MSComm : IMSComm, DMSCommEvents_Event
 {
 }
 [ComEventInterface(typeof(DMSCommEvents), typeof(DMSCommEvents_EventProvider))]
 [ComVisible(false)]
 public interface DMSCommEvents_Event
 {
  event DMSCommEvents_OnCommEventHandler OnComm;
 }
 [ComImport]
 [ClassInterface(ClassInterfaceType.None)]
 [Guid("648A5600-2C6E-101B-82B6-000000000014")]
 [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
 [DefaultMember("_CommPort")]
 [ComSourceInterfaces("MSCommLib.DMSCommEvents\0\0")]
 public class MSCommClass : IMSComm, MSComm, DMSCommEvents_Event
 {
  [TypeLibFunc(TypeLibFuncFlags.FHidden)]
  [DispId(-552)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  public virtual extern void AboutBox();
  
  [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  public virtual extern event DMSCommEvents_OnCommEventHandler OnComm;
 }
}
namespace MSCommLib
{
 using System;
 using System.Runtime.InteropServices;
 
 /// <summary>
 /// Takes no arguments and returns nothing, matching DMSCommEvents.OnComm so the sink can forward
 /// calls without conversion.
 /// </summary>
 [ComVisible(false)]
 public delegate void DMSCommEvents_OnCommEventHandler();
 [Guid("7C4FC790-BE64-11CF-95DA-0020AFC28C3B")]
 public enum ErrorConstants
 {
  comInvalidPropertyValue = 380,
  comGetNotSupported = 394,
  comSetNotSupported = 383,
  comPortInvalid = 8002,
  comPortAlreadyOpen = 8005,
  comPortOpen = 8000,
  comNoOpen = 8012,
  comSetCommStateFailed = 8015,
  comPortNotOpen = 8018,
  comReadError = 8020,
  comDCBError = 8021,
  [TypeLibVar(TypeLibVarFlags.FHidden)]
  comBreak = 1001,
  [TypeLibVar(TypeLibVarFlags.FHidden)]
  comCTSTO,
  [TypeLibVar(TypeLibVarFlags.FHidden)]
  comDSRTO,
  [TypeLibVar(TypeLibVarFlags.FHidden)]
  comFrame,
  [TypeLibVar(TypeLibVarFlags.FHidden)]
  comOverrun = 1006,
  [TypeLibVar(TypeLibVarFlags.FHidden)]
  comCDTO,
  [TypeLibVar(TypeLibVarFlags.FHidden)]
  comRxOver,
  [TypeLibVar(TypeLibVarFlags.FHidden)]
  comRxParity,
  [TypeLibVar(TypeLibVarFlags.FHidden)]
  comTxFull,
  [TypeLibVar(TypeLibVarFlags.FHidden)]
  comDCB
 }
}
namespace MSCommLib
{
 using System;
 using System.Runtime.InteropServices;
 
 [Guid("4B4B0391-6897-11CF-953F-0020AFC28C3B")]
 [TypeLibType(TypeLibTypeFlags.FHidden)]
 public enum HandshakingConstants
 {
  /// <summary>
  /// Values run 0 to 3 in the same order as HandshakeConstants.
  /// </summary>
  NoHandshaking,
  XonXoff,
  RtsCts,
  XonXoffAndRtsCts
 }
}
namespace MSCommLib
{
 using System;
 using System.Runtime.InteropServices;
 
 [Guid("8E6EB360-C3B1-11CF-8E6B-00A0C90F26F8")]
 public enum CommEventConstants
 {
  /// <summary>
  /// Numbered like the hidden error codes: comEventFrame is 1004, comEventOverrun 1006 and
  /// comEventDCB 1011.
  /// </summary>
  comEventBreak = 1001,
  [TypeLibVar(TypeLibVarFlags.FHidden)]
  comEventCTSTO,
  [TypeLibVar(TypeLibVarFlags.FHidden)]
  comEventDSRTO,
  comEventFrame,
  comEventOverrun = 1006,
  [TypeLibVar(TypeLibVarFlags.FHidden)]
  comEventCDTO,
  comEventRxOver,
  comEventRxParity,
  comEventTxFull,
  comEventDCB
 }
}
namespace MSCommLib
{
 using System;
 using System.Runtime.InteropServices;
 
 [Guid("72F05B40-B530-101B-82B6-000000000014")]
 public enum HandshakeConstants
 {
  comNone,
  comXOnXoff,
  comRTS,
  comRTSXOnXOff
 }
}
namespace MSCommLib
{
 using System;
 
 public enum InputModeConstants
 {
  comInputModeText,
  comInputModeBinary
 }
}
namespace MSCommLib
{
 using System;
 using System.Runtime.InteropServices;
 
 public enum OnCommConstants
 {
  /// <summary>
  /// Starting at 1 gives comEvReceive 2, up to comEvEOF 7.
  /// </summary>
  comEvSend = 1,
  comEvReceive,
  comEvCTS,
  comEvDSR,
  comEvCD,
  comEvRing,
  comEvEOF
 }
}
namespace MSCommLib
{
 using System;
 using System.Reflection;
 using System.Runtime.CompilerServices;
 using System.Runtime.InteropServices;
 
 [ComImport]
 [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
 [Guid("648A5602-2C6E-101B-82B6-000000000014")]
 [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
 public interface DMSCommEvents
 {
  /// <summary>
  /// The control raises the event by dispatch id 1 through IDispatch, which the runtime routes to
  /// the sink's OnComm.
  /// </summary>
  [DispId(1)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  void OnComm();
 }
}
