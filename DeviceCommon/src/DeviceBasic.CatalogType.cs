namespace DeviceCommon
{
    public partial class DeviceBasic
    {
        /// <summary>
        /// 设备在其分类中的细类（如调光器的 MOSFET、SCR、LED、0-10V、DALI、DMX，面板的系列），设备列表按它筛选
        /// </summary>
        public string DeviceCatalogType { get; set; }
    }
}
