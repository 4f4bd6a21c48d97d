/*
 * Wires five recording handlers to the pad's event provider over a StandInControl, raises each
 * event once, and checks which sink each removal unadvises by tracking the advised cookies.
 */
using System;
using System.Collections.Generic;
using STPadCaptLib;
using Xunit;

public class STPadCaptEventTests
{
    /// <summary>
    /// Each handler appends a line naming its event and arguments, so order and routing can be
    /// checked in one list.
    /// </summary>
    private readonly List<string> received = new List<string>();

    private void HotSpot(short nHotSpotId) { received.Add("hotspot " + nHotSpotId); }
    private void Disconnected(int nIndex) { received.Add("disconnected " + nIndex); }
    private void Timeout(int nPointsCount) { received.Add("timeout " + nPointsCount); }
    private void Scroll(int nXPos, int nYPos) { received.Add("scroll " + nXPos + " " + nYPos); }
    private void Signature(int nXPos, int nYPos, int nPressure, int nTimestamp) { received.Add("signature " + nXPos + " " + nYPos + " " + nPressure + " " + nTimestamp); }

    private void AddAll(_DSTPadCaptEvents_Event provider)
    {
        provider.SensorHotSpotPressed += HotSpot;
        provider.DeviceDisconnected += Disconnected;
        provider.SensorTimeoutOccured += Timeout;
        provider.DisplayScrollPosChanged += Scroll;
        provider.SignatureDataReceived += Signature;
    }

    [Fact]
    public void EachEventReachesOnlyItsOwnHandler()
    {
        StandInControl control = new StandInControl();
        _DSTPadCaptEvents_Event provider = EventProviders.Create<_DSTPadCaptEvents_Event>(control);
        AddAll(provider);

        control.Raise(sink => ((_DSTPadCaptEvents)sink).SensorHotSpotPressed(3));
        control.Raise(sink => ((_DSTPadCaptEvents)sink).DeviceDisconnected(1));
        control.Raise(sink => ((_DSTPadCaptEvents)sink).SensorTimeoutOccured(42));
        control.Raise(sink => ((_DSTPadCaptEvents)sink).DisplayScrollPosChanged(5, 6));
        control.Raise(sink => ((_DSTPadCaptEvents)sink).SignatureDataReceived(10, 20, 300, 40));

        Assert.Equal(typeof(_DSTPadCaptEvents).GUID, control.RequestedIid);
        // Each Raise reaches all five advised sinks, yet one line per event is expected, so a sink
        // must ignore events it was not advised for.
        Assert.Equal(new[] { "hotspot 3", "disconnected 1", "timeout 42", "scroll 5 6", "signature 10 20 300 40" }, received);
    }

    [Fact]
    public void RemovalFindsItsOwnEventsSinkAndDisposeUnadvisesTheRest()
    {
        StandInControl control = new StandInControl();
        _DSTPadCaptEvents_Event provider = EventProviders.Create<_DSTPadCaptEvents_Event>(control);
        // This lambda gets cookie 1; AddAll then advises cookies 2 to 6 in its add order,
        // Signature last.
        provider.SignatureDataReceived += (x, y, pressure, time) => { };
        AddAll(provider);

        // Both SignatureDataReceived sinks qualify by event, but only the one holding Signature,
        // cookie 6, goes.
        provider.SignatureDataReceived -= Signature;
        Assert.Equal(new[] { 1, 2, 3, 4, 5 }, control.Cookies);
        // Each removal takes exactly its handler's cookie: HotSpot 2, Scroll 5, Disconnected 3,
        // Timeout 4, leaving the lambda's 1.
        provider.SensorHotSpotPressed -= HotSpot;
        Assert.Equal(new[] { 1, 3, 4, 5 }, control.Cookies);
        provider.DisplayScrollPosChanged -= Scroll;
        Assert.Equal(new[] { 1, 3, 4 }, control.Cookies);
        provider.DeviceDisconnected -= Disconnected;
        Assert.Equal(new[] { 1, 4 }, control.Cookies);
        provider.SensorTimeoutOccured -= Timeout;
        Assert.Equal(new[] { 1 }, control.Cookies);

        ((IDisposable)provider).Dispose();
        // Dispose unadvises the lambda's sink, which no removal had named.
        Assert.Empty(control.Cookies);
    }
}
