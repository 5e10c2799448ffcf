/*
 * Byte codes for floor-heating control items. Switch reuses the FH_power value from the shared
 * enum, while the other six are fixed consecutive values.
 */
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 地暖的控制项（CsConst.ArayFHPanelControlTargetType 中的值），情景模式按它们给出开/关的默认参数。
    /// 开关即面板控制类型表中的地暖电源；其余几项表中没有对应的值，取表外的值
    /// </summary>
    public static class HavcConsDefine
    {
        public static class HavcControlBitmap
        {
            public const byte Switch = (byte)CommonEnum.InvalidFunctionAndTargetAddDefine.FH_power;
            /// <summary>
            /// These six values sit outside the shared enum.
            /// </summary>
            public const byte On0ff = 0xE8;
            public const byte FaceOutAir = 0xE9;
            public const byte FaultOrDoorOutlet = 0xEA;
            public const byte Humier = 0xEB;
            public const byte WindDerictionUDControl = 0xEC;
            public const byte WindDerictionLRControl = 0xED;
        }
    }
}
