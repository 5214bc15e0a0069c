using System;
using CydaZo;
using Xunit;

public class CydaZoTests
{
    [Fact]
    public void BridgeCallsGoToTheAccessBridgeDll()
    {
        var e = Assert.Throws<DllNotFoundException>(() => APIFunctions.initializeAccessBridge());
        Assert.Contains(APIFunctions.WinAccessBridgeDll, e.Message);
    }
}
