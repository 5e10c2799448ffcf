using System.Collections.Generic;

namespace DeviceCommon
{
    /// <summary>
    /// SH5106BG 页面显示和编辑的各串口参数
    /// </summary>
    public partial class SH5106BG
    {
        /// <summary>
        /// 各串口的参数（ID 为 SH5106BGRSPort）
        /// </summary>
        public List<RS232PortParam> mySH5106BGRSPortSetting = new List<RS232PortParam>();
    }
}
