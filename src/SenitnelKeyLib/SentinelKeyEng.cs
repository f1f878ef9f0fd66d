namespace SenitnelKeyLib
{
    /// <summary>
    /// The key object for the second licence (id 11578).
    /// </summary>
    public class SentinelKeyEng : SentinelKey
    {
    }
}
