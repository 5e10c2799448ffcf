namespace HDL_Buspro_Setup_Tool
{
    /// <summary>
    /// Panel settings of the older setup tool.
    /// </summary>
    public class Panel
    {
        /// <summary>
        /// Standby, display, sensor and sound settings of a panel.
        /// </summary>
        public class OtherInfo
        {
            public bool isHasSensorSensitivity;
            public byte bytBacklightTime;
            public byte bytBacklight;
            public byte bytLigthDelayState;
            public byte bytGotoPage;
            public byte bytGotoTime;
            public byte bytDisTime;
            public byte bytDisTemp;
            public byte IRCloseTargets;
            public byte IRCloseSensor;
            public byte CloseToSensorSensitivity;
            public byte SoundClick;
            public byte AutoLock;
            public byte Vibration;
            public byte StatusLightStandbyLevel;
            public byte OLEDEnable;
            public byte OLEWakeupSwitchPage;
            public byte bytLanguage;
            public byte[] bytAryShowPage;
        }
    }
}
