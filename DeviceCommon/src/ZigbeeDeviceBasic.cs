/*
 * Deserialization shape for a gateway's device-info report. Only data.TotalNum has a property
 * here.
 */
using System;

namespace DeviceCommon.Zigbee
{
    /// <summary>
    /// zigbee网关上报的设备信息(DeviceInfoRespon)：data里有网关的设备总数
    /// </summary>
    [Serializable]
    public class ZigbeeDeviceBasic
    {
        public ZigbeeDeviceInfoData data { get; set; }

        [Serializable]
        public class ZigbeeDeviceInfoData
        {
            public int TotalNum { get; set; }
        }
    }
}
