namespace DeviceCommon
{
    /// <summary>
    /// 功能列表（CommonFunctionControl）中一行的显示信息
    /// </summary>
    public partial class FunctionTargetInfo
    {
        /// <summary>
        /// 桥接方式（面板空调、面板地暖、按键屏蔽等）
        /// </summary>
        public CommonEnum.InvalidFunctionAndTargetAddDefine PanelControlEnum { get; set; }

        /// <summary>
        /// 显示的名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 显示的功能类别（为空时取功能自身的类别）
        /// </summary>
        public string FunctionName { get; set; }

        /// <summary>
        /// 没有功能对象时的传感器类型
        /// </summary>
        public int SensorType { get; set; }

        /// <summary>
        /// 没有功能对象时的回路号
        /// </summary>
        public int DrycontactID { get; set; }
    }
}
