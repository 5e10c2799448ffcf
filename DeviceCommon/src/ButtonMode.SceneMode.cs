namespace DeviceCommon
{
    public partial class ButtonMode
    {
        /// <summary>
        /// 场景模式的模式值
        /// </summary>
        public const byte BP_SCENE = (byte)CommonEnum.PanelButtonModeEnum.BP_SCENE;
    }
}
