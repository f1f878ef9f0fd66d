// Stand-in for the dongle maker's SentinelKey class, for machines with no hardware key: it answers
// as a machine with no key attached, so every licence request is refused and nothing is read.
public class SentinelKey
{
    // Any non-zero status is a failure to the callers; this one means no key answered.
    private const uint NoKeyAttached = 1;

    public class DeviceInfo
    {
        public uint DevSN;
        public uint DrvVersion;
        public uint Year;
        public uint Month;
        public uint Day;
        public uint Hour;
        public uint Minute;
        public uint Second;
        public byte[] bInfoBuffer;
    }

    public class LicenseInfo
    {
    }

    public uint SFNTGetLicense(uint developerId, byte[] softwareKey, uint licenseId, uint flags)
    {
        return NoKeyAttached;
    }

    public uint SFNTReadString(uint featureId, byte[] buffer, uint length)
    {
        return NoKeyAttached;
    }

    public uint SFNTGetDeviceInfo(DeviceInfo info)
    {
        return NoKeyAttached;
    }

    public uint SFNTGetLicenseInfo(LicenseInfo info)
    {
        return NoKeyAttached;
    }
}
