/*
 * Data part of the sign-in reply. headerPrefix followed by accessToken is the Authorization
 * header of every later request of the account; userId is the account's id at the cloud, which
 * the program keeps as AccountInfo.userId.
 */
using System;

namespace DeviceCommon
{
    [Serializable]
    public class LoginParamRespone
    {
        public string headerPrefix { get; set; }

        public string accessToken { get; set; }

        public long userId { get; set; }
    }
}
