/*
 * Device-type list. The device-type numbers of this family are not in the first commit;
 * a list whose name carries its number holds that number, the others are filled as the device
 * types become known.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 干接点模块（MS04）
    /// </summary>
    public static class DryContactDeviceType
    {
        public static readonly int[] RENVETODryContactDeviceTypeList = new int[] { };
        public static readonly int[] WirelessMS04WithOneCurtain = new int[] { };
        public static readonly int[] MS04IModuleWithCombinationONAndOFF = new int[] { };
        public static readonly int[] MS04IModuleWithTemperature = new int[] { };
        public static readonly int[] MSO4IModuleWithMode11 = new int[] { };
        public static readonly int[] MSO4IModuleWithModeSingleDoubleClick = new int[] { };
        public static readonly int[] MS04DryContactWithE000PublicCMD = new int[] { };
        public static readonly int[] MS04IOModuleDeviceTypeList = new int[] { };
        public static readonly int[] MS04IOModuleVircutRelayDeviceTypeList = new int[] { };
        public static readonly int[] MS04NormalDeviceTypeList = new int[] { };
        public static readonly int[] WithLed = new int[] { };
    }
}
