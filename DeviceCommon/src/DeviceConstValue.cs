namespace DeviceCommon
{
    /// <summary>
    /// 以名称给出的操作码（名称中含其数值）
    /// </summary>
    public enum DeviceConstValue
    {
        /// <summary>
        /// 窗帘遥控：进入对码、清除遥控（0xE81A）
        /// </summary>
        C_FunctionID_E81A_CtrlCurtainRemoteControl = 0xE81A,
    }
}
