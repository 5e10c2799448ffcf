namespace CommonUserControl
{
    /// <summary>
    /// 界面文字的编号（ControlCommonCscont.myLanguageList 的下标）：名称末尾的数字即编号
    /// </summary>
    public static class Languages
    {
        /// <summary>
        /// Values are sparse and are cast straight to an index, so each new member's suffix must
        /// match its value.
        /// </summary>
        public enum DisplayComponent
        {
            Sensor_Setting_Uid_229 = 229,
            listitem_double_colon_2067 = 2067,
            SequenceStep_clRunTime_2753 = 2753,
        }
    }
}
