/*
 * Gives the floor-heating panel's control targets their own enum. Each member takes its number
 * from the matching ControlTargets.TargetValueEnum member, so a value cast between the two enums
 * keeps its meaning.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 地暖面板控制目标的值（CsConst.ArayFHPanelControlTargetType 中的项），
    /// 与空调面板所用的 ControlTargets.TargetValueEnum 同值
    /// </summary>
    public enum FHTargetValueEnum
    {
        /// <summary>
        /// Members are bound by value rather than numbered here, so renumbering the air-conditioner
        /// enum moves these too.
        /// </summary>
        Power = ControlTargets.TargetValueEnum.Power,
        Mode = ControlTargets.TargetValueEnum.Mode,
        TargetTemperature = ControlTargets.TargetValueEnum.TargetTemperature,
        CurrentTemperature = ControlTargets.TargetValueEnum.CurrentTemperature,
        CurrentTemperatureState = ControlTargets.TargetValueEnum.CurrentTemperatureState,
        RoomTemperature = ControlTargets.TargetValueEnum.RoomTemperature,
        RoomTemperatureState = ControlTargets.TargetValueEnum.RoomTemperatureState,
        FloorTemperature = ControlTargets.TargetValueEnum.FloorTemperature,
    }
}
