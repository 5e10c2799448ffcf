namespace DeviceCommon
{
    /// <summary>
    /// 逻辑表条件的类型（TableInfo[18 + n * 8]）
    /// </summary>
    public enum LogicConfigType : byte
    {
        /// <summary>
        /// 地暖组件温度属性：逻辑表设置中的第 14 项条件（0x0F，只在带地暖的 RCU 上），其回路号在 TableInfo[18 + n * 8 + 3]
        /// </summary>
        Table_Config_Setting_Type_SensorEvaluate = 0x0F,
    }
}
