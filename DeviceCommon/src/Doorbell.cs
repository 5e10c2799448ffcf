/*
 * Reads and writes a doorbell panel on top of the panel's common settings: room information and
 * touch sensitivity. Each of these is skipped for device types in the matching
 * DoorbellDeviceTypeList exclusion list. Reads run for AllInfo or the PanelBasic page, and writes
 * run for AllInfo or when the item's own save flag is set.
 */
using Newtonsoft.Json;
using System;
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// 门铃面板
    /// </summary>
    [Serializable]
    public partial class Doorbell : PanelBasic
    {
        /// <summary>
        /// nameof yields "Doorbell", the class name that MarkedTypeConverter looks up to create
        /// this type.
        /// </summary>
        [JsonProperty()]
        string _DoorbellJsonMark = nameof(Doorbell);
        public Doorbell():base()
        {
            // Hooks the LED indicator's changes once its field initializer has created it.
            SetLEDIndicatorNotify();
        }

        public string DoorbellJsonMark { get => _DoorbellJsonMark; }

        private byte _DoorBellTouchSensitivity;

        /// <summary>
        /// 门铃按键触摸灵敏度（1-7）；修改时通知 TouchSensitivity，页面据此标记写入
        /// </summary>
        public byte DoorBellTouchSensitivity
        {
            get { return _DoorBellTouchSensitivity; }
            set { _DoorBellTouchSensitivity = value; NotifyPropertyChanged(value, "TouchSensitivity"); }
        }

        /// <summary>
        /// 面板公共设置、房间信息（基本页）与触摸灵敏度（面板触摸灵敏度帧的第一个字节）
        /// </summary>
        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!ReadPanelCommonConfig(PageIndex)) return false;
            if ((PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.PanelBasic) && !DoorbellDeviceTypeList.minDoorBellDeviceTypeWithoutHotel.Contains(DeviceType)
                && !ReadRoomInfo(myHotelConfigBasicInfo)) return false;
            if ((PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.PanelBasic) && !DoorbellDeviceTypeList.minDoorBellDeviceTypeWithoutTouchSensitivity.Contains(DeviceType))
            {
                // A null result means the read failed; an empty reply sets the sensitivity to 0.
                byte[] data = ReadPanelData(ReadTouchPanelSensitivityCommand);
                if (data == null) return false;
                DoorBellTouchSensitivity = data.Length > 0 ? data[0] : (byte)0;
                // Cleared after the assignment because the page marks a write on the
                // TouchSensitivity notification, and this value came from the device.
                isSaveDoorBellTouchSensitivity = false;
            }
            return ReadDeviceRemarkAddSetReadPages(PageIndex);
        }

        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!SavePanelCommonConfig(PageIndex)) return false;
            // Room information is written for AllInfo, or whenever its own isSaveInfo is set,
            // whatever page is being saved.
            if ((PageIndex == DeviceReadPageDefine.AllInfo || myHotelConfigBasicInfo.isSaveInfo) && !DoorbellDeviceTypeList.minDoorBellDeviceTypeWithoutHotel.Contains(DeviceType)
                && !SaveRoomInfo(myHotelConfigBasicInfo)) return false;
            if ((PageIndex == DeviceReadPageDefine.AllInfo || isSaveDoorBellTouchSensitivity) && !DoorbellDeviceTypeList.minDoorBellDeviceTypeWithoutTouchSensitivity.Contains(DeviceType))
            {
                // Writes a single byte with the write command, which is the read command + 2.
                if (!SavePanelData(ReadTouchPanelSensitivityCommand + 2, DoorBellTouchSensitivity)) return false;
                isSaveDoorBellTouchSensitivity = false;
            }
            OnProcess(100);
            return true;
        }
    }
}
