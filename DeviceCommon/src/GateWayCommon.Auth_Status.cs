/*
 * Notification body for slave gateway access results. It holds one Auth_Object per gateway
 * reported, in an array.
 */
using System;
using static DeviceCommon.UploadProjectInfoToClound;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 从网关接入结果的通知(device/auth/result_notify)
        /// </summary>
        [Serializable]
        public class Auth_Status : TopicObj
        {
            public Auth_Object[] objects { get; set; }
        }
    }
}
