/*
 * Configuration of one Modbus forwarding driver, sent as a topic message: the driver's name, the
 * gateway functions it forwards by sid, and whether the configuration should be saved to the
 * gateway.
 */
using System;
using System.Collections.Generic;
using static DeviceCommon.UploadProjectInfoToClound;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// Modbus转发驱动(西门子转发、标准Modbus服务端)的配置
        /// </summary>
        [Serializable]
        public class SimensModbusDriver : TopicObj
        {
            public string driver_name { get; set; }

            /// <summary>
            /// Starts as an empty list, so a new configuration serializes with an empty objects
            /// array.
            /// </summary>
            public List<SimensModbusDriverObject> objects = new List<SimensModbusDriverObject>();

            /// <summary>
            /// 是否需要保存驱动配置到网关
            /// </summary>
            public bool isSaveInfo { get; set; } = false;
        }
    }
}
