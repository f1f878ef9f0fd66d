public class SentinelKeysLicense {
  public const uint LICENSEID = 60771u;
  public const ulong DEVELOPERID = 3766553309UL; // this programs's Developer ID
  public const uint SP_CUSLICENSESIGNVERIFY_ECC = 1u;
  public const uint SP_CUSTAES_PROTECTION_AES = 11u;
  public const uint SP_CUSTKEYTYPE_STRING = 9u;
  public const uint SP_CUSTLASTUPGRADEKEY_STRING = 32u;
  public const uint SP_CUSTSNBLACKLIST_RAWDATA = 31u;
  public const uint SP_CUSTSNLIST_RAWDATA = 29u;
  public const uint SP_CUSTSNCOUNT_INTEGER = 30u;
  /// <summary>
  /// SOFTWARE_KEY is allocated at exactly this many bytes.
  /// </summary>
  public const int SP_SOFTWARE_KEY_LEN = 112;
  /// <summary>
  /// Both the query and response tables are sized from this and SP_LEN_OF_QR, giving 500 rows of 4
  /// bytes each, so each response row answers the query row at the same index.
  /// </summary>
  public const int SP_NUM_OF_QR = 500;
  public const int SP_LEN_OF_QR = 4;

  // placeholder: the developer's software key goes here
  public byte[] SOFTWARE_KEY = new byte[SP_SOFTWARE_KEY_LEN];

  // placeholder: the ECC public key for license signature verification goes here
  public byte[] PUBLIC_KEY_SP_CUSLICENSESIGNVERIFY_ECC = new byte[42];

  // placeholder: the stored query table goes here
  public byte[,] QUERY_SP_CUSTAES_PROTECTION_AES_SP_SIMPLE_QUERY = new byte[SP_NUM_OF_QR, SP_LEN_OF_QR];

  // placeholder: the stored response table goes here
  public byte[,] RESPONSE_SP_CUSTAES_PROTECTION_AES_SP_SIMPLE_QUERY = new byte[SP_NUM_OF_QR, SP_LEN_OF_QR];
}
