/*
 * Signed request that asks the centre server which region server holds an account.
 */
using System;

namespace DeviceCommon
{
    [Serializable]
    public class GetAccountRegion
    {
        public string account { get; set; }

        public string appKey { get; set; }

        public string sign { get; set; }

        public long timestamp { get; set; }
    }
}
