/*
 * Describes one floor-heating page on a panel as a serializable FunctionBasic. It holds lists of
 * sensor, relay and floor-heating channel entries, the temperatures for each mode, start and end
 * times as separate hour and minute bytes, PWM and temperature limits, and an isSave flag for each
 * group of settings. The flags are plain booleans: nothing in this file sets or clears them, so
 * whichever code writes the page to a device has to read them. Only the constructor that takes
 * Guids sets the function type.
 */
using System;
using System.Collections.ObjectModel;

namespace DeviceCommon
{
    /// <summary>
    /// 面板上的地暖页：地暖地址、温度范围与模式
    /// </summary>
    [Serializable]
    public partial class PanelFH : FunctionBasic
    {
        /// <summary>
        /// JsonProperty makes Json.NET write and read this private field, so the mark goes into the
        /// saved JSON even though PanelFHJsonMark has only a getter.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        private string _PanelFHJsonMark = "PanelFH";

        /// <summary>
        /// Temperature sources for the page. SetDefaultPanelFHConfig replaces the whole list with
        /// one entry that points at the panel.
        /// </summary>
        public ObservableCollection<PanelAC.SensorInfo> mySensorInfo = new ObservableCollection<PanelAC.SensorInfo>();
        /// <summary>
        /// 地暖页控制的继电器回路（启用、子网、设备、回路、反向）
        /// </summary>
        public ObservableCollection<PanelAC.SensorInfo> myRelayChoose = new ObservableCollection<PanelAC.SensorInfo>();
        /// <summary>
        /// 地暖页绑定的地暖回路（只用第一项）
        /// </summary>
        public ObservableCollection<PanelAC.SensorInfo> myFHChannelChoose = new ObservableCollection<PanelAC.SensorInfo>();

        public PanelFH()
        {
        }

        public PanelFH(Guid guid, Guid project)
            : base(guid, project)
        {
            // The parameterless constructor leaves Type as FunctionBasic sets it; only this one
            // marks the function as FoolHeatPanel.
            Type = CommonEnum.FunctionList.FoolHeatPanel;
        }

        public string PanelFHJsonMark
        {
            get { return _PanelFHJsonMark; }
        }

        public int ModeChoose { get; set; }

        public byte HeatingType { get; set; }

        public byte WorkingMode { get; set; }

        public byte IconID { get; set; }

        public byte FHStatusAwayTemperature { get; set; }

        public byte FHStatusNightTemperature { get; set; }

        public byte FHStatusDayTemperature { get; set; }

        public byte FHStatusNormalTemperature { get; set; }

        public byte FHStatusMode { get; set; }

        /// <summary>
        /// Times are kept as an hour byte and a minute byte, paired with StartTimeH/StartTimeM, so
        /// each time spans two properties that must be updated together.
        /// </summary>
        public byte EndTimeH { get; set; }

        public byte StartTimeH { get; set; }

        public byte WorkCycle { get; set; }

        public byte WorkSpeed { get; set; }

        /// <summary>
        /// MaxPWM and MinPWM form a pair, saved together under issSavePMW.
        /// </summary>
        public byte MaxPWM { get; set; }

        public byte FhHighLimit { get; set; }

        public byte FhLowLimit { get; set; }

        public byte EndTimeM { get; set; }

        public byte StartTimeM { get; set; }

        public byte MinPWM { get; set; }

        /// <summary>
        /// Each isSave flag covers one group of the properties above; the flags hold state only,
        /// with no logic attached here.
        /// </summary>
        public bool isSaveTemperatureSource { get; set; }

        public bool isSaveUVEnable { get; set; }

        public bool isSaveShowTemperatrueEnable { get; set; }

        public bool isSaveRelayChoose { get; set; }

        public bool isSaveLimit { get; set; }

        public bool isSaveMode { get; set; }

        public bool isSavebytCycle { get; set; }

        public bool issSavePMW { get; set; }

        public bool isSaveRunningTime { get; set; }

        public bool isSaveWorkSpeed { get; set; }

        public bool isSavebytisWorkingMode { get; set; }

        public bool isSaveHeatingType { get; set; }

        public bool isSaveModeTemprature { get; set; }

        public byte ShowTemperatrueEnable { get; set; }

        public byte UVEnable { get; set; }

        public bool isSaveFHChannelChoose { get; set; }

        public bool isSaveFHConfig { get; set; }

        public bool isSaveFHStatus { get; set; }
    }
}
