/*
 * Names the RGB member of InvalidFunctionAndTargetAddDefine as a constant for the colourful
 * gradient button item.
 */
using DeviceCommon;

namespace Buspro.Enumeration
{
    /// <summary>
    /// 网关无线按键的控制项：情景模式中彩色渐变的绑定用 ChooseBitParam1 存颜色，删除一行时整条删除
    /// </summary>
    public static class GatewayWirelessButtonNumberEnum
    {
        public const CommonEnum.InvalidFunctionAndTargetAddDefine Z12_ColorFul_Gradient = CommonEnum.InvalidFunctionAndTargetAddDefine.RGB;
    }
}
