/*
 * Drives the OnComm provider against a StandInControl and reads back which sinks it advised, by
 * cookie, after adds, removals and Dispose.
 */
using System;
using MSCommLib;
using Xunit;

public class MSCommEventTests
{
    /// <summary>
    /// Counts Handler calls; xUnit builds a new instance per test, so it starts at zero in each.
    /// </summary>
    private int calls;

    private void Handler()
    {
        calls++;
    }

    private static void RaiseOnComm(StandInControl control)
    {
        control.Raise(sink => ((DMSCommEvents)sink).OnComm());
    }

    [Fact]
    public void AddingAHandlerAdvisesOneSinkThatOnCommReaches()
    {
        StandInControl control = new StandInControl();
        DMSCommEvents_Event provider = EventProviders.Create<DMSCommEvents_Event>(control);

        provider.OnComm += Handler;

        Assert.Equal(typeof(DMSCommEvents).GUID, control.RequestedIid);
        Assert.Equal(new[] { 1 }, control.Cookies);
        RaiseOnComm(control);
        Assert.Equal(1, calls);
    }

    [Fact]
    public void RemovalUnadvisesOnlyTheFirstMatchingSink()
    {
        StandInControl control = new StandInControl();
        DMSCommEvents_Event provider = EventProviders.Create<DMSCommEvents_Event>(control);
        // Removing before any add leaves RequestedIid empty, so no connection point was looked up.
        provider.OnComm -= Handler;
        Assert.Equal(Guid.Empty, control.RequestedIid);

        provider.OnComm += Handler;
        provider.OnComm += Handler;
        provider.OnComm -= Handler;
        // Two adds advise cookies 1 and 2; one removal drops cookie 1, the first match.
        Assert.Equal(new[] { 2 }, control.Cookies);

        // A new lambda matches no advised sink, so nothing is unadvised.
        provider.OnComm -= () => { };
        Assert.Equal(new[] { 2 }, control.Cookies);
        RaiseOnComm(control);
        Assert.Equal(1, calls);
    }

    [Fact]
    public void DisposeUnadvisesEverySinkLeft()
    {
        StandInControl control = new StandInControl();
        DMSCommEvents_Event provider = EventProviders.Create<DMSCommEvents_Event>(control);
        provider.OnComm += Handler;
        provider.OnComm += () => { };

        ((IDisposable)provider).Dispose();

        Assert.Empty(control.Cookies);
    }
}
