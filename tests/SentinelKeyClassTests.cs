/*
 * Checks that a fresh key object reports zero permission and zeroed device fields.
 */
using SenitnelKeyLib;
using Xunit;

public class SentinelKeyClassTests
{
    [Fact]
    public void GetPermisionAnswersZeroWithNoKey()
    {
        Assert.Equal(0, new SentinelKeyClass().GetPermision());
    }

    [Fact]
    public void GetDeviceInfoReportsZerosWithNoKey()
    {
        // Each field follows a CRLF; the time ends without one.
        Assert.Equal("\r\nHardwareProtectionKeySerialNumber: 0\r\nDriverVersion: 0\r\nDeviceTime 00-00-00 00:00:00",
            new SentinelKeyClass().GetDeviceInfo());
    }
}
