/*
 * Plain storage for extra panel settings: byte properties and collections with no request or reply
 * code of their own, so they change only when other code assigns them.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DeviceCommon
{
    /// <summary>
    /// 旧版工程转换（OldDataConvert）写入的面板设置
    /// </summary>
    public partial class PanelBasic
    {
        /// <summary>
        /// 指示灯（LED）亮度
        /// </summary>
        public byte IndicatorBrightness { get; set; }

        public byte IRReceiveEnable { get; set; }

        public byte TimeFontSize { get; set; }

        /// <summary>
        /// 温度来源：内置或外置传感器
        /// </summary>
        public byte TemperatureSource { get; set; }

        /// <summary>
        /// Kept as a raw byte; nothing here limits the range, so any value from 0 to 255 is stored
        /// as assigned.
        /// </summary>
        public byte BacklightSleeporNormal { get; set; }

        public byte BacklightNormalBrightness { get; set; }

        public byte BacklightSleepDelay { get; set; }

        /// <summary>
        /// Goes with isSaveFYPanleTempAndHumidityDisplayEnable and
        /// FYPanleTempAndHumidityDisplayType, which sit in the other PanelBasic files.
        /// </summary>
        public byte FYPanleTempAndHumidityDisplayEnable { get; set; }

        /// <summary>
        /// Goes with the isHaveWirelessBaseProtection and isSaveWirelessBaseProtection flags on the
        /// main class.
        /// </summary>
        public byte WirelessBaseProtectionTemp { get; set; }

        /// <summary>
        /// Goes with the isHaveWirelessBaseDimmingMemory flag on the main class.
        /// </summary>
        public byte WirelessBaseDimmingMemory { get; set; }

        /// <summary>
        /// 快捷按键
        /// </summary>
        public List<byte> ShortcutLink = new List<byte>();

        /// <summary>
        /// 面板底座的继电器与调光回路
        /// </summary>
        public ObservableCollection<LightBasic> myLightDimmerList = new ObservableCollection<LightBasic>();

        /// <summary>
        /// 按键开关灯的颜色
        /// </summary>
        public List<ButtonColorInfo> FyPanelLocalColor = new List<ButtonColorInfo>();

        public byte StandbyStatusLightBrightness { get; set; }

        public byte StandbySwitchPage { get; set; }

        public byte StandbySwitchPageTime { get; set; }

        public byte isDisPlayTimeInButtom { get; set; }

        public byte isDisPlayTemperatureInButtom { get; set; }

        public byte TriggerKeyWhenIRWakeUp { get; set; }

        public byte VibrationSensor { get; set; }

        /// <summary>
        /// A separate value from StandbyStatusLightBrightness, so each of the two can be set
        /// without changing the other.
        /// </summary>
        public byte StandbyStatusLightBrightnessForOLED { get; set; }

        public byte OLEDONorOFFStatus { get; set; }

        public byte OLEDWakeupSwitchPage { get; set; }
    }
}
