/*
 * Stand-in for the control's side of the events, not the control itself: the ActiveX controls (the
 * serial-communications control and the signature pad) and the devices behind them are hosts that
 * need Windows COM, which these machines lack. It is the connection point container and its one
 * connection point: it keeps the IID it was asked for, keeps each advised sink under a new cookie
 * and raises an event by calling an action on each advised sink, in Advise order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;

public sealed class StandInControl : IConnectionPointContainer, IConnectionPoint
{
    private readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();
    private int lastCookie;

    /// <summary>The IID that FindConnectionPoint was last asked for.</summary>
    public Guid RequestedIid { get; private set; }

    /// <summary>The cookies of the sinks still advised, in Advise order.</summary>
    public IEnumerable<int> Cookies
    {
        get { return new List<int>(sinks.Keys); }
    }

    public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
    {
        RequestedIid = riid;
        ppCP = this;
    }

    public void Advise(object pUnkSink, out int pdwCookie)
    {
        pdwCookie = ++lastCookie;
        sinks.Add(pdwCookie, pUnkSink);
    }

    public void Unadvise(int dwCookie)
    {
        sinks.Remove(dwCookie);
    }

    /// <summary>Raises an event: calls the action on each advised sink, in Advise order.</summary>
    public void Raise(Action<object> call)
    {
        foreach (object sink in new List<object>(sinks.Values))
        {
            call(sink);
        }
    }

    public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
    {
        throw new NotSupportedException();
    }

    public void GetConnectionInterface(out Guid pIID)
    {
        throw new NotSupportedException();
    }

    public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
    {
        throw new NotSupportedException();
    }

    public void EnumConnections(out IEnumConnections ppEnum)
    {
        throw new NotSupportedException();
    }
}
