// A plain stand-in for the maker's cloud library that this build cannot have: the gateway bind
// lookup (which accounts a gateway's MAC is bound to) is a service of the maker's server, which is
// not rebuilt here. It answers in the reply shape the caller parses ({"ErrorCode", "RetData"})
// with a non-zero ErrorCode and no entries, so the caller marks the lookup done and shows no binding.
namespace HDLBIMAPIs
{
    public static class HddCommon
    {
        /// <summary>
        /// Error code of every answer: the bind lookup service is not there.
        /// </summary>
        public const int ServiceUnavailable = 503;

        public static string GetCheckGatewayBind(string strMAC, long userId, string strToken)
        {
            return "{\"ErrorCode\":" + ServiceUnavailable + ",\"RetData\":[]}";
        }
    }
}
