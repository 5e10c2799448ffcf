/*
 * Multi-port RS232 module that adds three HVAC function collections and a serialized type mark to
 * RS232. The class is partial: PortParams and its read and save overrides belong to it as well.
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;

namespace DeviceCommon
{
    /// <summary>
    /// 多串口 RS232/485 模块：第 2-4 个串口上的第三方空调见 myHVACFunction2-4（第 1 个为 RS232.myHVACFunction）
    /// </summary>
    [Serializable]
    public partial class SH5106BG : RS232
    {
        [JsonProperty]
        private string _SH5106BGJsonMark = "SH5106BG";

        public ObservableCollection<HVACFunction> myHVACFunction2 = new ObservableCollection<HVACFunction>();
        public ObservableCollection<HVACFunction> myHVACFunction3 = new ObservableCollection<HVACFunction>();
        public ObservableCollection<HVACFunction> myHVACFunction4 = new ObservableCollection<HVACFunction>();

        public SH5106BG()
        {
        }

        public string SH5106BGJsonMark
        {
            get { return _SH5106BGJsonMark; }
        }
    }
}
