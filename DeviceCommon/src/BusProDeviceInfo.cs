namespace DeviceCommon
{
    /// <summary>
    /// 总线设备信息的公共定义
    /// </summary>
    public class BusProDeviceInfo
    {
        /// <summary>
        /// 网络设备的远程连接方式（NetworkDeviceBasic.ConnWorkType 的值，即网关页面连接方式下拉框的序号）：
        /// 3 经服务器地址（ReadURLInfo），4 经网关编号（ReadGateWayIdInfo），0 为不经服务器的 IP 直连
        /// </summary>
        public static class SearchDeviceWorkType
        {
            public const byte IPDirectConn = 0;
        }
    }
}
