using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DeviceCommon
{
    /// <summary>
    /// SH5106BG：多串口的 RS232/RS485 转换模块，每个串口有自己的参数，串口 2-4 各接一组第三方空调
    /// </summary>
    [Serializable]
    public class SH5106BG : RS232
    {
        [Newtonsoft.Json.JsonProperty]
        private string _SH5106BGJsonMark = "SH5106BG";

        public string SH5106BGJsonMark
        {
            get { return _SH5106BGJsonMark; }
        }

        /// <summary>
        /// 各串口的参数（ID 为 SH5106BGRSPort）
        /// </summary>
        public List<RS232PortParam> mySH5106BGRSPortSetting = new List<RS232PortParam>();

        public ObservableCollection<HVACFunction> myHVACFunction2 = new ObservableCollection<HVACFunction>();
        public ObservableCollection<HVACFunction> myHVACFunction3 = new ObservableCollection<HVACFunction>();
        public ObservableCollection<HVACFunction> myHVACFunction4 = new ObservableCollection<HVACFunction>();
    }
}
