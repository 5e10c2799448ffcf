/*
 * Device-type list. The device-type numbers of this family are not in the first commit;
 * a list whose name carries its number holds that number, RENVETODryContactDeviceTypeList holds all
 * of those, and the others are filled as the device types become known.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 干接点模块（MS04）
    /// </summary>
    public static class DryContactDeviceType
    {
        /// <summary>
        /// The only number in this list is 360, which MS04DryContactSpecial360 also holds, so a
        /// Contains check against it matches that device type alone.
        /// </summary>
        public static readonly int[] RENVETODryContactDeviceTypeList = new int[] { 360 };
        /// <summary>
        /// This and the other empty arrays below match no device type: a Contains check on an empty
        /// array always returns false.
        /// </summary>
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
        /// <summary>
        /// The short initializer form builds the same kind of array as new int[] { }. In both forms
        /// the field is readonly, but the array elements can still be assigned.
        /// </summary>
        public static readonly int[] DimmerWithDryContactDeviceType = { };
        public static readonly int[] DimmerWithStair = { };
        public static readonly int[] DimmerWithoutPoweron = { };
        public static readonly int[] DryConatactDeviceTypeWithAlarmInversoion = { };
        public static readonly int[] DryContactDeviceTypeWithCurtain = { };
        public static readonly int[] DryContactDeviceTypeWithCurtain494 = { };
        public static readonly int[] DryContactDeviceTypeWithSecurityList = { };
        public static readonly int[] DryContactWithLightSceneDeviceType = { };
        public static readonly int[] DryContactWithNewTargetTypeAlteVoScenePanel = { };
        /// <summary>
        /// A one-entry list holding 360, the same value as RENVETODryContactDeviceTypeList, so
        /// checks against either list currently agree.
        /// </summary>
        public static readonly int[] MS04DryContactSpecial360 = { 360 };
        public static readonly int[] MS04DryContactWithOutputInput = { };
        public static readonly int[] MS04DryContactWithTemperatureBroadcast = { };
        public static readonly int[] MS04GetTameredDeviceTypeList = { };
        public static readonly int[] MS04HasSaveDimmerFlags = { };
        public static readonly int[] MS04IOModuleDeviceTypeList116 = { };
        public static readonly int[] MS04WithoutKeyDoorbellEnable = { };
        public static readonly int[] NoDimmerLimitDeviceTypeList = { };
        public static readonly int[] RelayLowLimitReadE0A3SaveE0A1 = { };
        public static readonly int[] RelayWithoutPoweron = { };
        public static readonly int[] WirelessMS04WithDimmerChn = { };
        public static readonly int[] WirelessMS04WithDimmerCurve = { };
        public static readonly int[] WirelessMS04WithRelayChn = { };
        public static readonly int[] WithCurrentDetection = { };
        public static readonly int[] WithLedWithoutSleepGroup = { };
    }
}
