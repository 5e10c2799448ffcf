using Newtonsoft.Json;
using System;

namespace DeviceCommon
{
    /// <summary>
    /// 门铃面板
    /// </summary>
    [Serializable]
    public partial class Doorbell : PanelBasic
    {
        [JsonProperty()]
        string _DoorbellJsonMark = nameof(Doorbell);
        public Doorbell():base()
        {
            SetLEDIndicatorNotify();
        }

        public string DoorbellJsonMark { get => _DoorbellJsonMark; }

        /// <summary>
        /// 门铃按键触摸灵敏度（1-7）
        /// </summary>
        public byte DoorBellTouchSensitivity { get; set; }
    }
}
