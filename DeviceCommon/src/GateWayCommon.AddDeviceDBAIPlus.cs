/*
 * Request body for reading the AI driver's configuration: ReadDriverAiplusConfigInfo fills id,
 * time_stamp and driver_name and sends it on the driver-config read topic.
 */
using System;
using static DeviceCommon.UploadProjectInfoToClound;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 网关上AI+驱动的配置(driver/config)
        /// </summary>
        [Serializable]
        public class AddDeviceDBAIPlus : TopicObj
        {
            /// <summary>
            /// This is the only field the read request sets beyond the TopicObj id and time stamp.
            /// </summary>
            public string driver_name { get; set; }

            /// <summary>
            /// 是否需要保存驱动配置到网关
            /// </summary>
            public bool isSaveAddDeviceDBAIPlusInfo { get; set; } = false;
        }
    }
}
