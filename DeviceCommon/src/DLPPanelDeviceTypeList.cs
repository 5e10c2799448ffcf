/*
 * Device-type list. The device-type numbers of this family are not in the first commit;
 * a list whose name carries its number holds that number, the others are filled as the device
 * types become known.
 */
namespace DeviceCommon
{
    /// <summary>
    /// DLP 面板
    /// </summary>
    public static class DLPPanelDeviceTypeList
    {
        public static readonly int[] ColorfulDLPDeviceType = new int[] { };
        public static readonly int[] HDLDLPPanelDeviceTypeList = new int[] { };
        public static readonly int[] RENVETO3PLCDDLP = new int[] { };
        public static readonly int[] min8ButtonDLPDeviceType = new int[] { };
        public static readonly int[] minDLPWithNewWindDeviceType = new int[] { };
        public static readonly int[] minPanelWithSleepMode = new int[] { };
        public static readonly int[] mintDLPWithContSeconeStep = new int[] { };
        public static readonly int[] DLPWithNewMusicSources = { };
        public static readonly int[] DLPwithoutIR = { };
        public static readonly int[] HDL3PLCDSpecialDeviceType = { };
        public static readonly int[] HDlDLPWithFreshAirDeviceType = { };
        public static readonly int[] KulgerDLPDeviceType = { };
        public static readonly int[] NewWindPanleWithoutFreshAir = { };
        public static readonly int[] ZenroviaDLPDeviceType = { };
        public static readonly int[] min14ButtonDLPDeviceType = { };
        public static readonly int[] minDLPWithNewWindWithOutTempDeviceType = { };
        public static readonly int[] minFZDLPDeviceType = { };
        public static readonly int[] minTileOlePanelDeviceType = { };
        public static readonly int[] mintDLPWithHumidity = { };
        public static readonly int[] mintDLPWithTemperatureUnitDisplayTypeDeviceType = { };
        public static readonly int[] mintDLPwithoutFloorHeating = { };
        public static readonly int[] mintDLPwithAcControlHighPrecision = { };
    }
}
