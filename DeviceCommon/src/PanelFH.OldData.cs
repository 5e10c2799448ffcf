/*
 * Holds floor-heating page settings as raw bytes; the properties only store values, and nothing
 * here checks or reads them.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 旧版工程转换（OldDataConvert）写入的地暖页设置
    /// </summary>
    public partial class PanelFH
    {
        public byte Enable { get; set; }

        public byte PIDEnable { get; set; }

        public byte OutputType { get; set; }

        public byte AlwaysONEnable { get; set; }

        public byte ProtectTemperature { get; set; }

        public byte SysCMDEnable { get; set; }

        /// <summary>
        /// 同步使能（按位）
        /// </summary>
        public byte TempAndModeSysEnable { get; set; }

        public byte CurrentTemperature { get; set; }

        /// <summary>
        /// myRelayChoose 的启用位
        /// </summary>
        public byte RelayChooseBitEnable { get; set; }

        /// <summary>
        /// myFHChannelChoose 中的主回路
        /// </summary>
        public byte FHChannelChooseMainChannel { get; set; }
    }
}
