/*
 * Holds a fan channel's settings: on and off delays, cycle count, a bound universal switch and,
 * for hotel hosts, the light channels used as the fan. The runtime level is kept out of JSON.
 */
using System;

namespace DeviceCommon
{
    /// <summary>
    /// 风扇回路：开、关延时，循环次数以及绑定的通用开关
    /// </summary>
    [Serializable]
    public partial class FanFunctionBasic : FunctionBasic
    {
        /// <summary>
        /// The field is private but marked for Json.NET, so this fixed type-tag string is written
        /// into the saved JSON.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        private string _FanFunctionBasicJsonMark = "FanFunctionBasic";

        public FanFunctionBasic()
        {
        }

        public FanFunctionBasic(Guid guid, Guid project)
            : base(guid, project)
        {
            // Only this constructor sets the function type; the parameterless one leaves the base
            // default.
            Type = CommonEnum.FunctionList.FanControl;
        }

        public string FanFunctionBasicJsonMark
        {
            get { return _FanFunctionBasicJsonMark; }
        }

        /// <summary>
        /// 当前状态（不保存）
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public int CurrentBrightness { get; set; }

        private byte _FanOffDelay;
        private byte _FanOnDelay;

        /// <summary>
        /// Both delays raise their change under the shared name "FanDelay", so a listener cannot
        /// tell from the name which delay changed.
        /// </summary>
        public byte FanOffDelay { get { return _FanOffDelay; } set { _FanOffDelay = value; NotifyPropertyChanged(value, "FanDelay"); } }

        public byte FanOnDelay { get { return _FanOnDelay; } set { _FanOnDelay = value; NotifyPropertyChanged(value, "FanDelay"); } }

        public int CycleTimes { get; set; }

        /// <summary>
        /// 酒店主机：作为风扇的灯光回路号
        /// </summary>
        public System.Collections.Generic.List<byte> HotelHostFanChannelConfig = new System.Collections.Generic.List<byte>();

        public byte BindUniversalSwitch { get; set; }
    }
}
