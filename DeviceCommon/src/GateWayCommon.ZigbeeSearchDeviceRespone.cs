using System;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// zigbee网关搜索到新设备时的上报(DeviceAnnounce_Respon)
        /// </summary>
        [Serializable]
        public class ZigbeeSearchDeviceRespone
        {
        }
    }
}
