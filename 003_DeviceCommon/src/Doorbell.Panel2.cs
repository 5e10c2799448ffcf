namespace DeviceCommon
{
    /// <summary>
    /// 门铃：房间基本信息与机械开关关闭延时
    /// </summary>
    public partial class Doorbell
    {
        public HotelConfigBasicInfo myHotelConfigBasicInfo = new HotelConfigBasicInfo();

        /// <summary>
        /// 旧版固件：警铃延时以机械开关关闭延时设置
        /// </summary>
        public bool isOldDealyTime { get; set; }

        /// <summary>
        /// 机械开关关闭延时（秒）
        /// </summary>
        public byte MechaniSwitchOFFDelay { get; set; }
    }
}
