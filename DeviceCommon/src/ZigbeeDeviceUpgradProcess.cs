/*
 * Shape of a gateway's upgrade-progress report: an outer object whose data holds flag, percent,
 * result, size and remark.
 */
using System;

namespace DeviceCommon
{
    /// <summary>
    /// zigbee网关升级时的进度上报(Upgrade_Respon、LinuxUpgrade_Respon)
    /// </summary>
    [Serializable]
    public class ZigbeeDeviceUpgradProcess
    {
        public UpgradProcessData data { get; set; }

        [Serializable]
        public class UpgradProcessData
        {
            /// <summary>
            /// 2为升级中，Percent为进度
            /// </summary>
            public int Flag { get; set; }

            public int Percent { get; set; }

            public int Result { get; set; }

            /// <summary>
            /// Size is text rather than a number, so it is kept as sent.
            /// </summary>
            public string Size { get; set; }

            public string Remark { get; set; }
        }
    }
}
