/*
 * Queries two Sentinel key objects for a software license and reports which one granted it. It
 * also builds a text report from a key's custom string, device-info buffer, serial number, driver
 * version and device clock. The key and license objects are static, so all instances of this class
 * share them.
 */
using System;
using System.Linq;
using System.Text;

namespace SenitnelKeyLib
{
    public class SentinelKeyClass
    {
        public static SentinelKey oSentinelKey = new SentinelKey();
        public static SentinelKeyEng oSentinelKeyEng = new SentinelKeyEng();
        public static SentinelKeysLicense oSentinelKeysLicense = new SentinelKeysLicense();
        public static SentinelKeysLicenseEng oSentinelKeysLicenseEng = new SentinelKeysLicenseEng();
        private uint status;
        private uint DeveloperID;
        private uint flags;

        public SentinelKeyClass()
        {
        }

        /// <summary>
        /// Returns 0 when neither license request succeeds and 1 when only the first succeeds. It
        /// returns 2 whenever the second succeeds, because that check runs afterwards and
        /// overwrites result; if both succeed, the result is 2.
        /// </summary>
        public int GetPermision()
        {
            int result = 0;
            DeveloperID = 3766553309;

            flags = 32;
            status = oSentinelKey.SFNTGetLicense((uint)DeveloperID,
                                                oSentinelKeysLicense.SOFTWARE_KEY,
                                                (uint)60771,
                                                flags);
            // A status of zero counts as success; any other value leaves result as it was.
            if (status == 0)
            {
                result = 1;
            }

            flags = 32;
            status = oSentinelKeyEng.SFNTGetLicense((uint)DeveloperID,
                                                oSentinelKeysLicenseEng.SOFTWARE_KEY,
                                                (uint)11578,
                                                flags);
            if (status == 0)
            {
                result = 2;
            }

            return result;
        }

        /// <summary>
        /// The returned text is the custom key-type string, a line break, and the non-zero bytes of
        /// a second device-info query, followed by the serial, driver-version and device-time
        /// lines.
        /// </summary>
        public String GetDeviceInfo()
        {
            SentinelKey.DeviceInfo devInfo = new SentinelKey.DeviceInfo();
            uint retVal = oSentinelKeyEng.SFNTGetDeviceInfo(devInfo);
            byte[] buffer = new byte[1000];
            StringBuilder sb = new StringBuilder();

            // The second key object is read first; the first key object is tried with a fresh
            // buffer only when that read returns nonzero.
            retVal = oSentinelKeyEng.SFNTReadString(SentinelKeysLicense.SP_CUSTKEYTYPE_STRING, buffer, 1000);
            if (retVal == 0)
            {
                // Zero bytes are skipped rather than ending the string, so non-zero bytes anywhere
                // in the 1000-byte buffer are appended, each cast directly to a char.
                foreach (byte b in buffer)
                {
                    if (b != 0)
                        sb.Append((char)b);
                }
            }
            else
            {
                buffer = new byte[1000];

                retVal = oSentinelKey.SFNTReadString(SentinelKeysLicense.SP_CUSTKEYTYPE_STRING, buffer, 1000);
                if (retVal == 0)
                {
                    foreach (byte b in buffer)
                    {
                        if (b != 0)
                            sb.Append((char)b);
                    }
                }
            }

            string results = "";
            sb.Append("\r\n");
            // The serial is formatted in uppercase hex, so 255 becomes "FF"; the time fields below
            // are padded to two digits, so 7 becomes "07".
            results = "HardwareProtectionKeySerialNumber: " + devInfo.DevSN.ToString("X");
            results += "\r\nDriverVersion: " + devInfo.DrvVersion.ToString();
            results += "\r\nDeviceTime " +
                devInfo.Year.ToString("00") + "-" +
                devInfo.Month.ToString("00") + "-" +
                devInfo.Day.ToString("00") + " " +
                devInfo.Hour.ToString("00") + ":" +
                devInfo.Minute.ToString("00") + ":" +
                devInfo.Second.ToString("00");

            SentinelKey.DeviceInfo tryDevice = new SentinelKey.DeviceInfo();
            retVal = oSentinelKeyEng.SFNTGetDeviceInfo(tryDevice);
            if (retVal == 0)
            {
                foreach (byte b in tryDevice.bInfoBuffer)
                {
                    if (b != 0)
                        sb.Append((char)b);
                }
            }

            SentinelKey.LicenseInfo licInfo = new SentinelKey.LicenseInfo();
            oSentinelKeyEng.SFNTGetLicenseInfo(licInfo);

            // sb comes first, so the key strings come before the serial, driver and time lines.
            return sb + results;
        }
    }
}
