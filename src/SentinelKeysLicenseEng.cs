public class SentinelKeysLicenseEng {
  // placeholder: the developer's software key for the second licence goes here
  public byte[] SOFTWARE_KEY = new byte[SentinelKeysLicense.SP_SOFTWARE_KEY_LEN];
}
