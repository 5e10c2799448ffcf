/*
 * Byte-backed enums for reading control targets: BusProtocol names a target's Type byte, and the
 * other enums name what Param1 or Param2 holds for particular types. Because each enum's
 * underlying type is byte, a raw parameter byte casts straight to the enum and back without loss.
 * A byte that matches no member still casts, and its ToString is then just the number, so every
 * gap in the numbering below shows up as a plain number rather than a name.
 */
namespace Buspro_Studio
{
    /// <summary>
    /// 目标参数显示用到的总线常量。
    /// 取值按同一类目标在 GetParamString（TargetDataGridView.ParamString.cs）和 CellValueChanged（TargetDataGridView.CellValueChanged.cs）中的写法对应：
    /// 两处用同一组语言文字或同样参数写法显示的类型与子功能取同一个值。代码中找不到对应写法的几项，取值另注。
    /// </summary>
    public static class ControlConst
    {
        /// <summary>
        /// 目标的控制类型（ControlTargets.Type）
        /// </summary>
        public enum BusProtocol : byte
        {
            /// <summary>单路调节：回路、亮度、时间（0x59）</summary>
            ProtocolSequenceGroupOfHVAC = 0x59,
            /// <summary>单路调节锁定到值（0x76）</summary>
            ProtocolSequenceGroupOfHVACLocktovalue = 0x76,
            /// <summary>通用开关：开关号、开/关（0x58）</summary>
            ProtocolControlFloorHeatingModeBySingleLogic = 0x58,
            /// <summary>面板控制，Param1 为 PanelFunction（0x5F）</summary>
            ProtocolControllingLoopDivisionInscenePanel = 0x5F,
            /// <summary>Param3 为分:秒，与 0x65 的时间参数同样写法（0x65）</summary>
            ProtocolYorkAirCondition = 0x65,
            /// <summary>参数 0xEB 起的十一档（0x66）</summary>
            ProtocolSettingDripRate = 0x66,
            /// <summary>工作模式，Param1 为 BusPanelWorkingType（0x67）</summary>
            ProtocolPanelWorkingMode = 0x67,
            /// <summary>延时控制（0x68）</summary>
            ProtocolDelayControl = 0x68,
            /// <summary>休眠开关与两个百分比（0x70）</summary>
            ProtocolGetSetTime = 0x70,
            /// <summary>两个 0-255 参数（0x74）</summary>
            ProtocolControlHDL_MIM218 = 0x74,
            /// <summary>调色调光（RGB 控制，0x73）；代码中没有对应写法</summary>
            ProtocolControlTunableLightRGBControlledForLightingGroupHDLxxB = 0x73,
            /// <summary>地暖温度与模式；代码中没有对应写法，取未用的值</summary>
            ProtocolControlFloorHeatingSystemTemperatureAndMode = 0x77,
            /// <summary>地暖温度与模式锁定到值；代码中没有对应写法，取未用的值</summary>
            ProtocolControlFloorHeatingTemperaureAndModeLocktovalue = 0x78,
            /// <summary>地暖温度加减；代码中没有对应写法，取未用的值</summary>
            ProtocolControlFloorHeatingTemperaureJustAdjustment = 0x79,
        }

        /// <summary>
        /// 面板控制（0x5F）的子功能（Param1）
        /// </summary>
        public enum PanelFunction : byte
        {
            /// <summary>
            /// Numbering starts at 1, so a Param1 of 0 matches no member; values 1 to 14 then run
            /// without a gap.
            /// </summary>
            ButtonLedIndication = 1,
            ProgramAftrerReturnValueOperateDeviceExecutioncommand = 2,
            ProgrammingCommandWithReturnValue = 3,
            CurtainRelay = 4,
            SceneMacroControl = 5,
            SceneApproximates = 6,
            CurtainRelayLower = 7,
            CurtainRelayStop = 8,
            SingleChannelControl = 9,
            SingleChannelControlHotel = 10,
            ButtonLedIndicationHotel = 11,
            NightviewOperation = 12,
            FloorHeatingTemperatureIncrease = 13,
            FloorHeatingTemperatureDecrease = 14,
            /// <summary>
            /// The sequence jumps from 14 to 19, so Param1 values 15 to 18 cast to unnamed
            /// PanelFunction values.
            /// </summary>
            CurtainLowVoltage = 19,
            ProgramRunStopINDication = 20,
            VersatileSceneMode = 21,
            SceneControl = 22,
            SceneControlHotel = 23,
            ProgramAftrerReturnValueOperateDefenceZone = 24,
            CurtainStepByStep = 25,
            CurtainModbusOnTerm = 26,
            ContactCurtainController4032 = 27,
            /// <summary>
            /// After 28 the next named value is 31, so Param1 values 29 and 30 have no member.
            /// </summary>
            CurtainModbusTCP = 28,
            /// <summary>以下新风与指示灯几项代码中没有对应写法，取 30 之后未用的值</summary>
            PanelWithFreshAirPM25AdjustmentAndDisplay = 31,
            FreshAirTemperatureAdjustmentAndDisplay = 32,
            FreshAirCO2AdjustmentAndDisplay = 33,
            ReadFreshAirPM25Value = 34,
            PanelWithFreshAirPM25Display = 35,
            /// <summary>
            /// This is the highest PanelFunction; any Param1 above 36 casts to an unnamed value.
            /// </summary>
            ButtonLoopLedIndicationUsedForControlWithEscenedeviceButtonIndicat = 36,
        }

        /// <summary>
        /// 工作模式（0x67）的 Param1：语言文字 1596 起的第几项（从 1 开始）
        /// </summary>
        public enum BusPanelWorkingType : byte
        {
            /// <summary>
            /// Members 1 to 8 run without gaps; a Param1 of 0 or above 8 has no name.
            /// </summary>
            OperationTypeLockLogic4Targets = 1,
            OperationTypeLockSceneRun = 2,
            OperationTypeLockNightviewS7 = 3,
            OperationTypeLockSceneRunLongTimeS1 = 4,
            Lock_Scene_Run_CloseAll_And_Run_LongTime60_s = 5,
            OperationTypeLockOperationAndOperationValue = 6,
            OperationTypeLockReadFlashGroupNOAndSend = 7,
            OperationTypeLockReadFlashGroupNOAndReadIP = 8,
        }

        /// <summary>
        /// NightviewS7 的 Param2：语言文字 1612 起的第几项（从 1 开始）
        /// </summary>
        public enum BusPanelSolroVoSwitchKeep : byte
        {
            /// <summary>
            /// Only 3 and 6 are named; any other Param2 casts to an unnamed value.
            /// </summary>
            KeepState3 = 3,
            KeepState6 = 6,
        }

        /// <summary>
        /// 调色调光的 Param1：亮度 0-100% 的一组与角度 0-180 的一组（代码中只有两组的首尾）
        /// </summary>
        public enum TunableLightOperationType : byte
        {
            /// <summary>
            /// Values 2 and 5 fall inside the two groups but have no member, so 1 to 3 belong to
            /// the luminance group and 4 to 6 to the angle group while only the ends of each group
            /// are named.
            /// </summary>
            LuminanceMode0_100PercentageSingle = 1,
            LuminanceMode0_100PercentageHSB = 3,
            LuminanceMode0_180SingleAngle = 4,
            LuminanceMode0_180HSB = 6,
        }
    }
}
