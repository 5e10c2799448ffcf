/*
 * Describes one fresh-air page on a panel as a serializable FunctionBasic. It holds lists of
 * sensor, fresh-air channel and air-quality sensor entries, byte lists for selectable modes and
 * fan speeds, temperature limits, display and query settings, and an isSave flag for each group.
 * The flags are plain booleans that nothing here sets or reads. The constructor that takes Guids
 * marks the function as AlteVoFreshAir, while the parameterless one leaves Type to FunctionBasic.
 */
using System;
using System.Collections.ObjectModel;

namespace DeviceCommon
{
    /// <summary>
    /// 面板上的新风页：新风地址与风速、模式设置
    /// </summary>
    [Serializable]
    public class PanelFreshAir : FunctionBasic
    {
        /// <summary>
        /// Json.NET serializes this private field because of JsonProperty, so the mark is saved
        /// even though PanelFreshAirJsonMark has only a getter.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        private string _PanelFreshAirJsonMark = "PanelFreshAir";

        /// <summary>
        /// Shares the SensorInfo entry type with the air-conditioner and floor-heating pages, so
        /// one entry layout serves all three.
        /// </summary>
        public ObservableCollection<PanelAC.SensorInfo> mySensorInfo = new ObservableCollection<PanelAC.SensorInfo>();
        /// <summary>
        /// 新风页绑定的新风回路（只用第一项）
        /// </summary>
        public ObservableCollection<PanelAC.SensorInfo> myFreshAirChannel = new ObservableCollection<PanelAC.SensorInfo>();
        /// <summary>
        /// 空气质量传感器及其设置（CO2、PM2.5、TVOC、室内、室外；只用第一项）
        /// </summary>
        public ObservableCollection<PanelAC.SensorInfo> myAirSensor = new ObservableCollection<PanelAC.SensorInfo>();
        /// <summary>
        /// 可选模式（按位），末尾为值类型
        /// </summary>
        public System.Collections.Generic.List<byte> MetalPanelModeList = new System.Collections.Generic.List<byte>();
        /// <summary>
        /// 可选风速（按位），末尾为值类型
        /// </summary>
        public System.Collections.Generic.List<byte> FanSpeedChoose = new System.Collections.Generic.List<byte>();

        public PanelFreshAir()
        {
        }

        public PanelFreshAir(Guid guid, Guid project)
            : base(guid, project)
        {
            // Only this constructor sets the function type.
            Type = CommonEnum.FunctionList.AlteVoFreshAir;
        }

        public string PanelFreshAirJsonMark
        {
            get { return _PanelFreshAirJsonMark; }
        }

        public bool isSaveLimit { get; set; }

        public bool isSaveFan { get; set; }

        public bool isSaveMode { get; set; }

        public bool isSaveUVEnable { get; set; }

        public bool isSaveQuerySetting { get; set; }

        public bool isSaveDisplayType { get; set; }

        /// <summary>
        /// DisplayType and DisplayTypeCount are saved under isSaveDisplayType; the bytes carry no
        /// range check here.
        /// </summary>
        public byte DisplayType { get; set; }

        /// <summary>
        /// The high and low limits are stored as independent bytes with no check that low stays
        /// below high.
        /// </summary>
        public byte TemperatrueHighLimit { get; set; }

        public byte QueryEnable { get; set; }

        public byte DisplayTypeCount { get; set; }

        public byte TemperatrueLowLimit { get; set; }

        public byte UVEnable { get; set; }

        public bool isSaveChannelCount { get; set; }

        public bool isSaveOxygenConcentrationEnable { get; set; }
    }
}
