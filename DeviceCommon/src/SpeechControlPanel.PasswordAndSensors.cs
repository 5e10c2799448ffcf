/*
 * Adds password settings and a collection of temperature, humidity and similar sensor sources to
 * the speech control panel; Password starts as an empty string, not null.
 */
using System.Collections.ObjectModel;

namespace DeviceCommon
{
    /// <summary>
    /// 语音面板：密码与传感器来源
    /// </summary>
    public partial class SpeechControlPanel
    {
        /// <summary>
        /// 密码启用（0/1）与密码
        /// </summary>
        public byte PasswordEnable { get; set; }

        public string Password { get; set; } = "";

        public bool isSavePassword { get; set; }

        /// <summary>
        /// 温度、湿度等传感器来源
        /// </summary>
        public ObservableCollection<PanelAC.SensorInfo> mySensorSourceInfo = new ObservableCollection<PanelAC.SensorInfo>();
    }
}
