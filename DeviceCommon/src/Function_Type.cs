namespace DeviceCommon
{
    /// <summary>
    /// 目标的控制类型（按键功能）：区域控制即区域场景，与 CommonEnum.TargetControlType.Scene 同值
    /// </summary>
    public enum Function_Type
    {
        区域控制 = CommonEnum.TargetControlType.Scene,
    }
}
