/*
 * Two enums naming gateway messages: ZigbeeTopDefine for commands sent, and ZigbeeTopResponDefine
 * for answers and reports received.
 */
namespace DeviceCommon.Zigbee
{
    /// <summary>
    /// zigbee网关的消息：下发的命令及网关应答/上报的消息，消息内容以其名称开头
    /// </summary>
    public static class ZigbeeEnum
    {
        public enum ZigbeeTopDefine
        {
            GetDeviceInfo,
            GetDeviceMACDeviceList,
            GetDeviceStatus,
            SetWritableValue,
            GetDeviceBind,
            SetBind,
            RemoveBind,
            ClearBindInfo,
        }

        /// <summary>
        /// Most names add _Respon to the command name. DeviceInfoRespon and
        /// DeviceMACDeviceListRespon drop Get and the underscore, and DeviceAnnounce_Respon answers
        /// no listed command.
        /// </summary>
        public enum ZigbeeTopResponDefine
        {
            DeviceInfoRespon,
            DeviceAnnounce_Respon,
            DeviceStatusReport,
            DeviceMACDeviceListRespon,
            SetWritableValue_Respon,
            GetDeviceBind_Respon,
            SetBind_Respon,
            RemoveBind_Respon,
            ClearBindInfo_Respon,
        }
    }
}
