/*
 * Holds one gateway driver's name, its objects and two flags, both false at start: one for the
 * driver being read and one for a pending save. The static using lets nested
 * UploadProjectInfoToClound types be named unqualified.
 */
using System;
using static DeviceCommon.UploadProjectInfoToClound;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 网关上一个通用驱动的配置(按驱动名读写driver/config)
        /// </summary>
        [Serializable]
        public class AKCurtainMotor : TopicObj
        {
            public string driver_name { get; set; }

            public DriverObjects objects { get; set; }

            /// <summary>
            /// 是否是当前正在读取配置的驱动
            /// </summary>
            public bool isDriverConfig { get; set; } = false;

            /// <summary>
            /// 是否需要保存驱动配置到网关
            /// </summary>
            public bool isSaveDriverInfo { get; set; } = false;
        }
    }
}
