/*
 * Serializable pair of strings, a driver code and its license. Neither value is checked or parsed
 * here.
 */
using System;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 驱动授权：驱动编码及授权码，交云端校验
        /// </summary>
        [Serializable]
        public class DriverLicenseObj
        {
            public string driver_code { get; set; }

            public string license { get; set; }
        }
    }
}
