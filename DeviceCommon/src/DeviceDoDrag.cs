namespace DeviceCommon
{
    /// <summary>
    /// 拖拽到楼层图上的设备：DeviceBasicTmp 为拖拽的设备，isSearch 表示来自搜索结果（放下后重新显示搜索列表）
    /// </summary>
    public class DeviceDoDrag
    {
        public DeviceBasic DeviceBasicTmp { get; set; }
        public bool isSearch { get; set; }
    }
}
