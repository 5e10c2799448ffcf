namespace DeviceCommon
{
    /// <summary>
    /// 面板按键模式。模式号不在首个提交中：如同 PanelBasic.SimpleModeList 为空，
    /// 门磁按键在其模式号知道之前不与任何按键的模式（byte）相等
    /// </summary>
    public enum Panel_Type
    {
        门磁按键 = -1,
    }
}
