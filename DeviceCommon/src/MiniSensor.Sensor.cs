/*
 * Holds the unmanned-sensitivity settings of the sensor in two parallel groups: the working-mode
 * group and the UV102 group. Each group has an enable value, a delay in hours and minutes, and a
 * sensitivity byte. Every setter stores its value and then calls NotifyPropertyChanged with the
 * group's key rather than its own property name. Listeners therefore see one change event per
 * group, whichever of its four fields changed. The save flags and the current sensitivity are
 * marked JsonIgnore, so they are runtime state only and do not survive serialization.
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;

namespace DeviceCommon
{
    /// <summary>
    /// 微动传感器的无人灵敏度设置（工作模式与 UV102 定时两组：使能、延时时分、灵敏度）、无人时控制的两台空调与当前灵敏度
    /// </summary>
    public partial class MiniSensor
    {
        /// <summary>
        /// The first four fields belong to the working-mode group and the last four, suffixed
        /// UV102, to the timed group. Each group pairs an int enable with three bytes, so each
        /// delay part and the sensitivity fall in 0–255.
        /// </summary>
        private int _EnableUnmannedSensitivityValue;
        private byte _bytUnmannedSensitivityValueDelayHour;
        private byte _bytUnmannedSensitivityValueDelayMinute;
        private byte _bytUnmannedSensitivityValue;
        private int _EnableUnmannedSensitivityValueUV102;
        private byte _bytUnmannedSensitivityValueDelayHourUV102;
        private byte _bytUnmannedSensitivityValueDelayMinuteUV102;
        private byte _bytUnmannedSensitivityValueUV102;

        /// <summary>
        /// Passes the new value with the shared key "UnmannedSensitivitySetting", so all four
        /// working-mode properties report under one name.
        /// </summary>
        public int EnableUnmannedSensitivityValue { get { return _EnableUnmannedSensitivityValue; } set { _EnableUnmannedSensitivityValue = value; NotifyPropertyChanged(value, "UnmannedSensitivitySetting"); } }

        public byte bytUnmannedSensitivityValueDelayHour { get { return _bytUnmannedSensitivityValueDelayHour; } set { _bytUnmannedSensitivityValueDelayHour = value; NotifyPropertyChanged(value, "UnmannedSensitivitySetting"); } }

        public byte bytUnmannedSensitivityValueDelayMinute { get { return _bytUnmannedSensitivityValueDelayMinute; } set { _bytUnmannedSensitivityValueDelayMinute = value; NotifyPropertyChanged(value, "UnmannedSensitivitySetting"); } }

        public byte bytUnmannedSensitivityValue { get { return _bytUnmannedSensitivityValue; } set { _bytUnmannedSensitivityValue = value; NotifyPropertyChanged(value, "UnmannedSensitivitySetting"); } }

        /// <summary>
        /// The UV102 properties report under the separate key "UnmannedSensitivityValueUV102", so
        /// changes in the two groups can be told apart.
        /// </summary>
        public int EnableUnmannedSensitivityValueUV102 { get { return _EnableUnmannedSensitivityValueUV102; } set { _EnableUnmannedSensitivityValueUV102 = value; NotifyPropertyChanged(value, "UnmannedSensitivityValueUV102"); } }

        public byte bytUnmannedSensitivityValueDelayHourUV102 { get { return _bytUnmannedSensitivityValueDelayHourUV102; } set { _bytUnmannedSensitivityValueDelayHourUV102 = value; NotifyPropertyChanged(value, "UnmannedSensitivityValueUV102"); } }

        public byte bytUnmannedSensitivityValueDelayMinuteUV102 { get { return _bytUnmannedSensitivityValueDelayMinuteUV102; } set { _bytUnmannedSensitivityValueDelayMinuteUV102 = value; NotifyPropertyChanged(value, "UnmannedSensitivityValueUV102"); } }

        public byte bytUnmannedSensitivityValueUV102 { get { return _bytUnmannedSensitivityValueUV102; } set { _bytUnmannedSensitivityValueUV102 = value; NotifyPropertyChanged(value, "UnmannedSensitivityValueUV102"); } }

        /// <summary>
        /// 无人时控制的两台空调（子网号、设备号）
        /// </summary>
        public ObservableCollection<PanelAC.SensorInfo> UnmanedHVACList = new ObservableCollection<PanelAC.SensorInfo> { new PanelAC.SensorInfo(), new PanelAC.SensorInfo() };

        /// <summary>
        /// Marks pending edits per group. JsonIgnore means a deserialized object starts with both
        /// flags false.
        /// </summary>
        [JsonIgnore]
        public bool isSaveUnmannedSensitivityValue { get; set; }

        [JsonIgnore]
        public bool isSaveUnmannedSensitivityValueUV102 { get; set; }

        /// <summary>
        /// 当前灵敏度（补偿页收到的状态回复）
        /// </summary>
        [JsonIgnore]
        public byte bytCurrentSensitivity { get; set; }
    }
}
