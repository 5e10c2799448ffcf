namespace DeviceCommon
{
    /// <summary>
    /// 功能列表的筛选条件：只显示某一设备的功能，只显示备注为空的功能
    /// </summary>
    public class ProjectDeviceFilter
    {
        /// <summary>
        /// 选中的设备，null 为所有设备
        /// </summary>
        public DeviceBasic DeviceBasicTmp { get; set; }

        /// <summary>
        /// 只显示备注为空的功能
        /// </summary>
        public bool FilterEmptyRemark { get; set; }
    }
}
