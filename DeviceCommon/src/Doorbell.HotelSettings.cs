/*
 * Holds the doorbell's hotel data: room information, the mechanical-switch delay, the
 * touch-sensitivity save flag and the LED indicator. SetLEDIndicatorNotify, which the Doorbell
 * constructor calls, relays the indicator's property changes as changes of the doorbell.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 门铃：房间基本信息、机械开关关闭延时、指示灯目标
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

        public bool isSaveDoorBellTouchSensitivity { get; set; }

        /// <summary>
        /// 指示灯状态与目标；其变化作为门铃的属性变化 myHotelLEDIndicatorStatus_... 通知
        /// </summary>
        public HotelLEDIndicatorStatus myHotelLEDIndicatorStatus = new HotelLEDIndicatorStatus();

        /// <summary>
        /// Unsubscribing first keeps a single subscription however often this runs, so each
        /// indicator change is relayed once.
        /// </summary>
        private void SetLEDIndicatorNotify()
        {
            myHotelLEDIndicatorStatus.PropertyChanged -= HotelLEDIndicatorStatus_PropertyChanged;
            myHotelLEDIndicatorStatus.PropertyChanged += HotelLEDIndicatorStatus_PropertyChanged;
        }

        private void HotelLEDIndicatorStatus_PropertyChanged(object obj, object property, string propertyname)
        {
            NotifyPropertyChanged(this, null, property, "myHotelLEDIndicatorStatus_" + propertyname);
        }
    }
}
