/*
 * Signed password sign-in request sent to the region server of the account.
 */
using System;

namespace DeviceCommon
{
    [Serializable]
    public class LoginParam
    {
        public string account { get; set; }

        public string loginPwd { get; set; }

        public string grantType { get; set; }

        public string appKey { get; set; }

        public string sign { get; set; }

        public long timestamp { get; set; }
    }
}
