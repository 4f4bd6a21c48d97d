/*
 * Declares the COM event contract of the capture library for .NET code. It has three parts: a
 * dispatch interface whose five methods the COM object calls by DispId, one delegate type per
 * event, and an event interface that exposes the same five callbacks as .NET events. The
 * ComEventInterface attribute ties that event interface to the dispatch interface and to
 * _DSTPadCaptEvents_EventProvider, which the runtime uses when a handler is added or removed.
 */
namespace STPadCaptLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch-only, so the COM side reaches these members through IDispatch::Invoke. Each DispId
    /// must match the source type library, or an event reaches the wrong method.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("30C53BC9-DAF3-423A-A283-BFEF408BD0A9")]
    [ComImport]
    public interface _DSTPadCaptEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void SensorHotSpotPressed(short nHotSpotId);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DeviceDisconnected(int nIndex);
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SensorTimeoutOccured(int nPointsCount);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DisplayScrollPosChanged(int nXPos, int nYPos);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void SignatureDataReceived(int nXPos, int nYPos, int nPressure, int nTimestamp);
    }

    /// <summary>
    /// Hidden from COM. Each delegate mirrors the parameter list of one dispatch method of the same
    /// name.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSTPadCaptEvents_DeviceDisconnectedEventHandler(int nIndex);

    [ComVisible(false)]
    public delegate void _DSTPadCaptEvents_DisplayScrollPosChangedEventHandler(int nXPos, int nYPos);

    [ComVisible(false)]
    public delegate void _DSTPadCaptEvents_SensorHotSpotPressedEventHandler(short nHotSpotId);

    [ComVisible(false)]
    public delegate void _DSTPadCaptEvents_SensorTimeoutOccuredEventHandler(int nPointsCount);

    [ComVisible(false)]
    public delegate void _DSTPadCaptEvents_SignatureDataReceivedEventHandler(int nXPos, int nYPos, int nPressure, int nTimestamp);

    /// <summary>
    /// A handler added to one of these events must have the delegate signature that mirrors its
    /// dispatch method.
    /// </summary>
    [ComEventInterface(typeof(_DSTPadCaptEvents), typeof(_DSTPadCaptEvents_EventProvider))]
    [ComVisible(false)]
    public interface _DSTPadCaptEvents_Event
    {
        event _DSTPadCaptEvents_SensorHotSpotPressedEventHandler SensorHotSpotPressed;
        event _DSTPadCaptEvents_DeviceDisconnectedEventHandler DeviceDisconnected;
        event _DSTPadCaptEvents_SensorTimeoutOccuredEventHandler SensorTimeoutOccured;
        event _DSTPadCaptEvents_DisplayScrollPosChangedEventHandler DisplayScrollPosChanged;
        event _DSTPadCaptEvents_SignatureDataReceivedEventHandler SignatureDataReceived;
    }
}
