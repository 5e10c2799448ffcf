namespace DeviceCommon
{
    /// <summary>
    /// 金属面板的光环显示模式（“其他”页的按键见 MatalMultiFunction.IconsAndProtection.cs）
    /// </summary>
    public partial class MatalMultiFunction
    {
        /// <summary>
        /// 光环显示模式
        /// </summary>
        public byte LightRingDisplayMode { get; set; }

        public bool isSaveLightRingDisplayMode { get; set; }
    }
}
