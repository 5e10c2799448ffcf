namespace DeviceCommon
{
    /// <summary>
    /// 音乐模块的读取与保存：备注及其页面显示的网络参数
    /// </summary>
    public partial class Music
    {
        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!ReadDeviceBasciCommonConfig(PageIndex) || !ReadNetworkInfo())
                return false;
            return ReadDeviceRemarkAddSetReadPages(PageIndex);
        }

        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!SaveDeviceBasciCommonConfig(PageIndex) || !SaveNetworkInfo(PageIndex))
                return false;
            OnProcess(100);
            return true;
        }
    }
}
