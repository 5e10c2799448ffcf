/*
 * Pairs a device with one of its loops; each stays null until assigned.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 一个可作目标的功能：所在设备及回路（如由网关对象 sid 找到的总线回路）
    /// </summary>
    public partial class FunctionTargetInfo
    {
        public DeviceBasic DeviceBasicTmp { get; set; }
        public FunctionBasic FunctionBasicTmp { get; set; }
    }
}
