/*
 * Reads and writes the knob direction with a command pair, where the write code is the read code
 * plus 2. It groups the knob setting with press-time and minimum-dimming settings, chosen by model
 * type lists. Reads and saves stop at the first failure, and each successful knob read or save
 * clears isSaveKnobSetting.
 */
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// 中控屏的旋钮设置（旋钮设置子页编辑）
    /// </summary>
    public partial class MatalMultiFunction
    {
        // 读取无负载，回复（旋钮方向）；写入为读取 + 2，负载同回复
        public const int ReadKnobSettingCommand = 0x1A58;

        /// <summary>
        /// 旋钮调节方向：0 顺时针增大，1 逆时针增大
        /// </summary>
        public byte KnobDirection { get; set; }

        public bool isSaveKnobSetting { get; set; }

        /// <summary>
        /// 冰川旗舰屏的屏幕亮度有修改
        /// </summary>
        public bool isSaveBingChuanScreenBrightness { get; set; }

        public bool ReadKnobSetting()
        {
            byte[] data = ReadPanelData(ReadKnobSettingCommand);
            if (data == null) return false;
            // An empty reply is accepted and gives direction 0, meaning clockwise increases.
            KnobDirection = data.Length > 0 ? data[0] : (byte)0;
            isSaveKnobSetting = false;
            return true;
        }

        public bool SaveKnobSetting()
        {
            if (!SavePanelData(ReadKnobSettingCommand + 2, KnobDirection)) return false;
            isSaveKnobSetting = false;
            return true;
        }

        /// <summary>
        /// 读取设置页各子页所示的旋钮、按键时间与最小调光（按设置页显示它们的型号）
        /// </summary>
        private bool ReadPanelPageSettings()
        {
            // The knob is read only for models in the XSD list that are not also in the FY21 list.
            if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(DeviceType) &&
                !MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDevcieTypeListFY21.Contains(DeviceType))
                if (!ReadKnobSetting()) return false;
            if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionBingChuanFlagShipDeviceTypeList.Contains(DeviceType))
                if (!ReadPanelPressTime() || !ReadMinDimming()) return false;
            return true;
        }

        /// <summary>
        /// 保存有修改标记的旋钮、按键时间与最小调光
        /// </summary>
        private bool SavePanelPageSettings()
        {
            // The short-circuit skips any save whose flag is clear, so unchanged settings are not
            // written.
            if (isSaveKnobSetting && !SaveKnobSetting()) return false;
            if (isSavePanelPressTime && !SavePanelPressTime()) return false;
            if (isSaveMinDimming && !SaveMinDimming()) return false;
            return true;
        }
    }
}
