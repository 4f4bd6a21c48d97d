/*
 * Receives the pad's event callbacks as a COM sink object and passes each one to the single
 * delegate in the matching field, doing nothing when that field is null. The event provider
 * creates one instance per added handler and fills in exactly one delegate field plus the cookie
 * returned by Advise. Later it finds the instance by comparing delegates and uses the cookie to
 * Unadvise it.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace STPadCaptLib
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _DSTPadCaptEvents_SinkHelper : _DSTPadCaptEvents
	{
		/// <summary>
		/// Cookie returned by IConnectionPoint.Advise for this sink; remove passes it to Unadvise
		/// to detach exactly this sink, so it must not change while the sink is registered.
		/// </summary>
		public int m_dwCookie;
		public _DSTPadCaptEvents_SensorHotSpotPressedEventHandler m_SensorHotSpotPressedDelegate;
		public _DSTPadCaptEvents_DeviceDisconnectedEventHandler m_DeviceDisconnectedDelegate;
		public _DSTPadCaptEvents_SensorTimeoutOccuredEventHandler m_SensorTimeoutOccuredDelegate;
		public _DSTPadCaptEvents_DisplayScrollPosChangedEventHandler m_DisplayScrollPosChangedDelegate;
		public _DSTPadCaptEvents_SignatureDataReceivedEventHandler m_SignatureDataReceivedDelegate;

		internal _DSTPadCaptEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_SensorHotSpotPressedDelegate = null;
			m_DeviceDisconnectedDelegate = null;
			m_SensorTimeoutOccuredDelegate = null;
			m_DisplayScrollPosChangedDelegate = null;
			m_SignatureDataReceivedDelegate = null;
		}

		public void SensorHotSpotPressed(Int16 nHotSpotId) 
		{
			if (m_SensorHotSpotPressedDelegate != null)
				m_SensorHotSpotPressedDelegate(nHotSpotId);
		}

		public void DeviceDisconnected(Int32 nIndex) 
		{
			if (m_DeviceDisconnectedDelegate != null)
				m_DeviceDisconnectedDelegate(nIndex);
		}

		public void SensorTimeoutOccured(Int32 nPointsCount) 
		{
			if (m_SensorTimeoutOccuredDelegate != null)
				m_SensorTimeoutOccuredDelegate(nPointsCount);
		}

		public void DisplayScrollPosChanged(Int32 nXPos, Int32 nYPos) 
		{
			if (m_DisplayScrollPosChangedDelegate != null)
				m_DisplayScrollPosChangedDelegate(nXPos, nYPos);
		}

		public void SignatureDataReceived(Int32 nXPos, Int32 nYPos, Int32 nPressure, Int32 nTimestamp) 
		{
			if (m_SignatureDataReceivedDelegate != null)
				m_SignatureDataReceivedDelegate(nXPos, nYPos, nPressure, nTimestamp);
		}
	}
}
