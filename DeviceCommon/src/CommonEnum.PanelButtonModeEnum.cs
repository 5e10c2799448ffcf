namespace DeviceCommon
{
    public partial class CommonEnum
    {
        /// <summary>
        /// 面板按键模式（按键的 Mode 值）
        /// </summary>
        public enum PanelButtonModeEnum
        {
            // not numbered in the code that names them: the next free mode numbers after the
            // multi-status modes (PanelBasic.MultiStatusModeList, up to 21)
            BP_SCENE = 22,
            机械开关模式 = 23,
        }
    }
}
