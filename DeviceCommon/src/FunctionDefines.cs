/*
 * Gives panel, dry-contact and dimmer rows their own names for shared bridge categories. Each
 * member is defined from a CommonEnum.InvalidFunctionAndTargetAddDefine member, so changing a
 * value there also changes it here.
 */
namespace DeviceCommon
{
    // 功能列表中无功能对象的行的功能类别：与 CommonEnum.InvalidFunctionAndTargetAddDefine 中同名的桥接方式取同一数值
    // （CommonFunctionControl 按 259 显示广播回路、按 268 显示广播场景）

    /// <summary>
    /// 面板：全部按键的屏蔽、状态与控制
    /// </summary>
    public enum PanelFunctionDefines
    {
        Cat_Shield_Button = CommonEnum.InvalidFunctionAndTargetAddDefine.Shield_button_AllKey,
        Cat_Button_Status = CommonEnum.InvalidFunctionAndTargetAddDefine.Control_button_status_AllKey,
        Cat_Control_Button = CommonEnum.InvalidFunctionAndTargetAddDefine.Control_button_AllKey,
    }

    /// <summary>
    /// 干接点：全部按键的屏蔽、状态与控制
    /// </summary>
    public enum DryConactFunctionDefines
    {
        /// <summary>
        /// Holds the same three values as PanelFunctionDefines, so a panel row and a dry-contact
        /// row of the same category compare equal once cast to int.
        /// </summary>
        Shield_BUTTON_ALL_KEY = CommonEnum.InvalidFunctionAndTargetAddDefine.Shield_button_AllKey,
        Cat_BUTTON_ALL_KEY_STATUS = CommonEnum.InvalidFunctionAndTargetAddDefine.Control_button_status_AllKey,
        Cat_CONTROL_TASTEN_ALL_KEY = CommonEnum.InvalidFunctionAndTargetAddDefine.Control_button_AllKey,
    }

    /// <summary>
    /// 调光器：广播回路、广播场景
    /// </summary>
    public enum DimmerFunctionDefines
    {
        BroadCastToDown = CommonEnum.InvalidFunctionAndTargetAddDefine.BroadcastChannel,
        LightSceneCurrent = CommonEnum.InvalidFunctionAndTargetAddDefine.BroadcastScene,
    }
}
