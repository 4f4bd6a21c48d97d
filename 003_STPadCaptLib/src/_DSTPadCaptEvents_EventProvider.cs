/*
 * Turns .NET event subscriptions into COM connection-point registrations on the pad object. The
 * first add calls Init, which looks up the connection point for the event interface and creates
 * the helper list. Every add then advises a fresh sink helper holding just that one delegate and
 * records it. Each remove unadvises the first helper whose matching delegate equals the given one;
 * if that was the only helper, it releases the connection point and clears the list so a later add
 * starts over. All adds and removes lock on this instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using System.Threading;

namespace STPadCaptLib
{
	/// <summary>
	/// Event provider
	/// </summary>
	internal sealed partial class _DSTPadCaptEvents_EventProvider : _DSTPadCaptEvents_Event ,IDisposable
	{
		/// <summary>
		/// Null until the first add and again after the last helper is removed; add treats null as
		/// the signal to call Init.
		/// </summary>
		IConnectionPoint m_ConnectionPoint;
		IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Holds one sink helper per added handler, in add order. It is null exactly when
		/// m_ConnectionPoint is null, which lets remove return early.
		/// </summary>
		ArrayList m_aEventSinkHelpers;

		// Constructor
		public _DSTPadCaptEvents_EventProvider(Object RCWObject)
		{
			// The cast throws InvalidCastException if the object has no IConnectionPointContainer;
			// no connection point is looked up until the first handler is added.
			m_ConnectionPointContainer = (IConnectionPointContainer) RCWObject;
		}
		public void add_SensorHotSpotPressed(STPadCaptLib._DSTPadCaptEvents_SensorHotSpotPressedEventHandler eventHandler) 
		{
			// Holding the lock across Init, Advise and the list update keeps two threads adding
			// first handlers from both calling Init.
			Monitor.Enter(this);
			try 
			{
				if (m_ConnectionPoint == null) { Init(); }

				// Each handler gets its own sink, so adding the same delegate twice advises two
				// sinks and the handler then runs twice per event.
				_DSTPadCaptEvents_SinkHelper Helper = new _DSTPadCaptEvents_SinkHelper();

				Int32 Cookie;
				// If Advise throws, the helper is never added to the list, and the finally block
				// still releases the lock.
				m_ConnectionPoint.Advise(Helper, out Cookie);
				Helper.m_dwCookie = Cookie;

				Helper.m_SensorHotSpotPressedDelegate = eventHandler;

				m_aEventSinkHelpers.Add(Helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_SensorHotSpotPressed(STPadCaptLib._DSTPadCaptEvents_SensorHotSpotPressedEventHandler eventHandler) 
		{
			Monitor.Enter(this);
			try 
			{	
				// Null means no handler is registered, either because none was added yet or
				// because the last one was removed.
				if (m_aEventSinkHelpers == null) { return; }

				Int32 nCount = m_aEventSinkHelpers.Count;
				Int32 n = 0;
				for (n = 0; n < nCount; n++) 
				{
					_DSTPadCaptEvents_SinkHelper Helper = (_DSTPadCaptEvents_SinkHelper) m_aEventSinkHelpers[n];
					// Helpers added for the other events leave this field null and are skipped.
					if (Helper.m_SensorHotSpotPressedDelegate == null) { continue; }
					// Delegate equality compares target and method, so a new delegate for the same
					// method on the same object matches; only the first match is removed.
					if (Helper.m_SensorHotSpotPressedDelegate.Equals(eventHandler)) 
					{
						m_aEventSinkHelpers.RemoveAt(n);
						m_ConnectionPoint.Unadvise(Helper.m_dwCookie);
						// nCount was read before RemoveAt, so 1 means the list is now empty; with
						// one hotspot handler and one timeout handler, nCount is 2 and removing
						// either keeps the connection point.
						if (nCount == 1) 
						{
							// Releases the runtime's reference to the connection point; clearing
							// both fields makes the next add call Init again.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void add_DeviceDisconnected(STPadCaptLib._DSTPadCaptEvents_DeviceDisconnectedEventHandler eventHandler) 
		{
			Monitor.Enter(this);
			try 
			{
				if (m_ConnectionPoint == null) { Init(); }

				_DSTPadCaptEvents_SinkHelper Helper = new _DSTPadCaptEvents_SinkHelper();

				Int32 Cookie;
				m_ConnectionPoint.Advise(Helper, out Cookie);
				Helper.m_dwCookie = Cookie;

				// Only this field is set, so this sink forwards only DeviceDisconnected; it still
				// receives the other callbacks but ignores them.
				Helper.m_DeviceDisconnectedDelegate = eventHandler;

				m_aEventSinkHelpers.Add(Helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_DeviceDisconnected(STPadCaptLib._DSTPadCaptEvents_DeviceDisconnectedEventHandler eventHandler) 
		{
			Monitor.Enter(this);
			try 
			{	
				if (m_aEventSinkHelpers == null) { return; }

				Int32 nCount = m_aEventSinkHelpers.Count;
				Int32 n = 0;
				for (n = 0; n < nCount; n++) 
				{
					_DSTPadCaptEvents_SinkHelper Helper = (_DSTPadCaptEvents_SinkHelper) m_aEventSinkHelpers[n];
					if (Helper.m_DeviceDisconnectedDelegate == null) { continue; }
					if (Helper.m_DeviceDisconnectedDelegate.Equals(eventHandler)) 
					{
						m_aEventSinkHelpers.RemoveAt(n);
						m_ConnectionPoint.Unadvise(Helper.m_dwCookie);
						if (nCount == 1) 
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void add_SensorTimeoutOccured(STPadCaptLib._DSTPadCaptEvents_SensorTimeoutOccuredEventHandler eventHandler) 
		{
			Monitor.Enter(this);
			try 
			{
				if (m_ConnectionPoint == null) { Init(); }

				_DSTPadCaptEvents_SinkHelper Helper = new _DSTPadCaptEvents_SinkHelper();

				Int32 Cookie;
				m_ConnectionPoint.Advise(Helper, out Cookie);
				Helper.m_dwCookie = Cookie;

				Helper.m_SensorTimeoutOccuredDelegate = eventHandler;

				m_aEventSinkHelpers.Add(Helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_SensorTimeoutOccured(STPadCaptLib._DSTPadCaptEvents_SensorTimeoutOccuredEventHandler eventHandler) 
		{
			Monitor.Enter(this);
			try 
			{	
				if (m_aEventSinkHelpers == null) { return; }

				Int32 nCount = m_aEventSinkHelpers.Count;
				Int32 n = 0;
				for (n = 0; n < nCount; n++) 
				{
					_DSTPadCaptEvents_SinkHelper Helper = (_DSTPadCaptEvents_SinkHelper) m_aEventSinkHelpers[n];
					if (Helper.m_SensorTimeoutOccuredDelegate == null) { continue; }
					if (Helper.m_SensorTimeoutOccuredDelegate.Equals(eventHandler)) 
					{
						m_aEventSinkHelpers.RemoveAt(n);
						m_ConnectionPoint.Unadvise(Helper.m_dwCookie);
						if (nCount == 1) 
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void add_DisplayScrollPosChanged(STPadCaptLib._DSTPadCaptEvents_DisplayScrollPosChangedEventHandler eventHandler) 
		{
			Monitor.Enter(this);
			try 
			{
				if (m_ConnectionPoint == null) { Init(); }

				_DSTPadCaptEvents_SinkHelper Helper = new _DSTPadCaptEvents_SinkHelper();

				Int32 Cookie;
				m_ConnectionPoint.Advise(Helper, out Cookie);
				Helper.m_dwCookie = Cookie;

				Helper.m_DisplayScrollPosChangedDelegate = eventHandler;

				m_aEventSinkHelpers.Add(Helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_DisplayScrollPosChanged(STPadCaptLib._DSTPadCaptEvents_DisplayScrollPosChangedEventHandler eventHandler) 
		{
			Monitor.Enter(this);
			try 
			{	
				if (m_aEventSinkHelpers == null) { return; }

				Int32 nCount = m_aEventSinkHelpers.Count;
				Int32 n = 0;
				for (n = 0; n < nCount; n++) 
				{
					_DSTPadCaptEvents_SinkHelper Helper = (_DSTPadCaptEvents_SinkHelper) m_aEventSinkHelpers[n];
					if (Helper.m_DisplayScrollPosChangedDelegate == null) { continue; }
					if (Helper.m_DisplayScrollPosChangedDelegate.Equals(eventHandler)) 
					{
						m_aEventSinkHelpers.RemoveAt(n);
						m_ConnectionPoint.Unadvise(Helper.m_dwCookie);
						if (nCount == 1) 
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void add_SignatureDataReceived(STPadCaptLib._DSTPadCaptEvents_SignatureDataReceivedEventHandler eventHandler) 
		{
			Monitor.Enter(this);
			try 
			{
				if (m_ConnectionPoint == null) { Init(); }

				_DSTPadCaptEvents_SinkHelper Helper = new _DSTPadCaptEvents_SinkHelper();

				Int32 Cookie;
				m_ConnectionPoint.Advise(Helper, out Cookie);
				Helper.m_dwCookie = Cookie;

				Helper.m_SignatureDataReceivedDelegate = eventHandler;

				m_aEventSinkHelpers.Add(Helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_SignatureDataReceived(STPadCaptLib._DSTPadCaptEvents_SignatureDataReceivedEventHandler eventHandler) 
		{
			Monitor.Enter(this);
			try 
			{	
				if (m_aEventSinkHelpers == null) { return; }

				// A handler that was never added, or was already removed, finds no match, and the
				// call changes nothing.
				Int32 nCount = m_aEventSinkHelpers.Count;
				Int32 n = 0;
				for (n = 0; n < nCount; n++) 
				{
					_DSTPadCaptEvents_SinkHelper Helper = (_DSTPadCaptEvents_SinkHelper) m_aEventSinkHelpers[n];
					if (Helper.m_SignatureDataReceivedDelegate == null) { continue; }
					if (Helper.m_SignatureDataReceivedDelegate.Equals(eventHandler)) 
					{
						m_aEventSinkHelpers.RemoveAt(n);
						m_ConnectionPoint.Unadvise(Helper.m_dwCookie);
						if (nCount == 1) 
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		private void Init() 
		{
			IConnectionPoint cp;
			// Interface ID of the event interface the pad fires through, passed to
			// FindConnectionPoint.
			Guid tmpGuid = typeof(_DSTPadCaptEvents).GUID;
			// A failed lookup throws here, before the list is created, so both fields stay null
			// and the next add retries Init.
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out cp);
			m_ConnectionPoint = cp;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Runs the finalization step now, then suppresses the finalizer so it does not run again
		/// during garbage collection.
		/// </summary>
		public void Dispose() 
		{
			Finalize();
			GC.SuppressFinalize(this);
		}

		public void Finalize() 
		{
			Monitor.Enter(this);
			try 
			{
				if (m_ConnectionPoint != null) 
				{
					foreach (_DSTPadCaptEvents_SinkHelper Helper in m_aEventSinkHelpers) 
					{
						m_ConnectionPoint.Unadvise(Helper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (Exception) 
			{
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		event _DSTPadCaptEvents_SensorHotSpotPressedEventHandler _DSTPadCaptEvents_Event.SensorHotSpotPressed
		{
			add { add_SensorHotSpotPressed(value); }
			remove { remove_SensorHotSpotPressed(value); }
		}

		event _DSTPadCaptEvents_DeviceDisconnectedEventHandler _DSTPadCaptEvents_Event.DeviceDisconnected
		{
			add { add_DeviceDisconnected(value); }
			remove { remove_DeviceDisconnected(value); }
		}

		event _DSTPadCaptEvents_SensorTimeoutOccuredEventHandler _DSTPadCaptEvents_Event.SensorTimeoutOccured
		{
			add { add_SensorTimeoutOccured(value); }
			remove { remove_SensorTimeoutOccured(value); }
		}

		event _DSTPadCaptEvents_DisplayScrollPosChangedEventHandler _DSTPadCaptEvents_Event.DisplayScrollPosChanged
		{
			add { add_DisplayScrollPosChanged(value); }
			remove { remove_DisplayScrollPosChanged(value); }
		}

		event _DSTPadCaptEvents_SignatureDataReceivedEventHandler _DSTPadCaptEvents_Event.SignatureDataReceived
		{
			add { add_SignatureDataReceived(value); }
			remove { remove_SignatureDataReceived(value); }
		}
	}
}
