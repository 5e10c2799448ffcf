/*
 * A plain holder for one generated target: the target enum, device, function, control type, two
 * integer parameters and the isSetParam flag.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 一条由功能生成的目标：控制哪个设备的哪个功能、用哪种控制类型以及参数
    /// （CommonFunction.GetTargetBindInfo 的结果，按键/逻辑写目标时使用）
    /// </summary>
    public class TargetBindInfo
    {
        public CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp { get; set; }
        public DeviceBasic DeviceBasicTmp { get; set; }
        public FunctionBasic FunctionBasicTmp { get; set; }
        public CommonEnum.TargetControlType TargetControlTypeTmp { get; set; }
        public int bytParam { get; set; }
        public int bytParam2 { get; set; }
        public bool isSetParam { get; set; }
    }
}
