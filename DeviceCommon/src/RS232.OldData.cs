using System.Collections.Generic;

namespace DeviceCommon
{
    /// <summary>
    /// 带 485 口的 RS232 模块（旧版工程转换写入）：485 口参数、485 转总线命令、Somfy 地址
    /// </summary>
    public partial class RS232
    {
        public RS232PortParam myRS485PortParam = new RS232PortParam();

        public List<RS232ToBus> myRS485ToBus = new List<RS232ToBus>();

        public byte SomfyID { get; set; }
    }
}
