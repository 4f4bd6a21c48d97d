/*
 * Pins the numbers behind the serial control's enums: fixed values for some CommEventConstants and
 * OnCommConstants members, and equal values between each HandshakeConstants member and its
 * HandshakingConstants counterpart.
 */
using MSCommLib;
using Xunit;

public class EnumTests
{
    [Fact]
    public void EnumsKeepTheirDocumentedNumbering()
    {
        Assert.Equal(1004, (int)CommEventConstants.comEventFrame);
        Assert.Equal(1006, (int)CommEventConstants.comEventOverrun);
        Assert.Equal(1011, (int)CommEventConstants.comEventDCB);
        Assert.Equal(2, (int)OnCommConstants.comEvReceive);
        Assert.Equal(7, (int)OnCommConstants.comEvEOF);
        // These four compare across two enums, so renumbering either one alone fails the test.
        Assert.Equal((int)HandshakeConstants.comNone, (int)HandshakingConstants.NoHandshaking);
        Assert.Equal((int)HandshakeConstants.comXOnXoff, (int)HandshakingConstants.XonXoff);
        Assert.Equal((int)HandshakeConstants.comRTS, (int)HandshakingConstants.RtsCts);
        Assert.Equal((int)HandshakeConstants.comRTSXOnXOff, (int)HandshakingConstants.XonXoffAndRtsCts);
    }
}
