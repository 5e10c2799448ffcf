/*
 * Access result for one slave gateway, identified by MAC, as carried in the access result
 * notification.
 */
using System;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 一个从网关的接入结果：MAC及结果码(0为成功)
        /// </summary>
        [Serializable]
        public class Auth_Object
        {
            public string mac { get; set; }

            public int auth_code { get; set; }
        }
    }
}
