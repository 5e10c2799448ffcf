/*
 * Holds the byte codes for each air-conditioner control item. Power reuses the AC_power value of
 * the shared enum, and the other items take fixed values from 0xE0 to 0xE6, one each.
 */
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 空调的控制项（CsConst.ArayACPanelControlTargetType 中的值），情景模式按它们给出开/关的默认参数。
    /// 电源即面板控制类型表中的空调开关；其余几项表中没有对应的值，取表外的值
    /// </summary>
    public static class AcCons
    {
        public static class ControlType
        {
            public const byte Power = (byte)CommonEnum.InvalidFunctionAndTargetAddDefine.AC_power;
            public const byte OnOffFan = 0xE0;
            public const byte FreshAirOnOff = 0xE1;
            public const byte ControlWaterOut = 0xE2;
            public const byte Sleep = 0xE3;
            public const byte On0ff = 0xE4;
            public const byte WindDeriction0 = 0xE5;
            public const byte WindDeriction1 = 0xE6;
        }
    }
}
