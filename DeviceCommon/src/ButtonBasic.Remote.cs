namespace DeviceCommon
{
    public partial class ButtonBasic
    {
        /// <summary>
        /// 其他备注（遥控面板按键的备注，属性 ButtonPropertie.OtherRemark）
        /// </summary>
        public string OtherRemark { get; set; }

        /// <summary>
        /// 图标号（遥控面板调色灯按键：控制方式）
        /// </summary>
        public byte IconID { get; set; }

        /// <summary>
        /// 开延时（遥控面板调色灯按键：最低色温）
        /// </summary>
        public int Delay { get; set; }

        public bool isSaveONDelay { get; set; }
    }
}
