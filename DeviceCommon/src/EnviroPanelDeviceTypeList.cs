/*
 * Device-type list. The device-type numbers of this family are not in the first commit;
 * a list whose name carries its number holds that number, the others are filled as the device
 * types become known.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 环境面板
    /// </summary>
    public static class EnviroPanelDeviceTypeList
    {
        /// <summary>
        /// Every list here is an empty array, so a Contains test against any of them is false for
        /// every device type. The readonly modifier fixes only the array reference; the elements of
        /// a non-empty array could still be written.
        /// </summary>
        public static readonly int[] EnviroNewPanelDeviceTypeList = new int[] { };
        public static readonly int[] EnviroPanelWithSleepFunction = new int[] { };
        /// <summary>
        /// From here on, the initializer shorthand { } is used. It builds the same empty int[] as
        /// new int[] { } above.
        /// </summary>
        public static readonly int[] EnviroNewPanelHKNewVersionDeviceTypeList = { };
        public static readonly int[] EnviroNewPanelHKNewVersionDeviceTypeList191 = { };
        public static readonly int[] EnviroNewPanelHKNewVersionDeviceTypeList194 = { };
        public static readonly int[] EnviroNewPanelHKNewVersionDeviceTypeList199 = { };
        public static readonly int[] EnviroNewPanelHKNewVersionDeviceTypeListSupport0to49 = { };
        public static readonly int[] EnviroNewPanelHKNewVersionDeviceTypeListSupport100to114 = { };
        public static readonly int[] EnviroNewPanelHKNewVersionDeviceTypeListSupport115to120 = { };
        public static readonly int[] EnviroNewPanelHKNewVersionDeviceTypeListSupport50to99 = { };
        public static readonly int[] EnviroNewPanelHKNewVersionDeviceTypeListSupport7First = { };
        public static readonly int[] EnviroNewPanelWithNewModeDeviceTypeList = { };
        public static readonly int[] EnviroNewPanelWithPassWordDeviceTypeList = { };
        public static readonly int[] EnviroNewPanleBJYHVersionDeviceTypeList = { };
        public static readonly int[] EnviroNewPanleBaZhouHotelDeviceTypeList = { };
        public static readonly int[] EnviroNewPanleBaZhouHotelNewDeviceTypeList = { };
        public static readonly int[] EnviroNewPanleCambodiaDeviceTypeList = { };
        public static readonly int[] EnviroPanelHKTestVersion = { };
        public static readonly int[] EnviroPanelWithButtonCombination = { };
        public static readonly int[] EnviroPanelWithButtonCombinationEnable = { };
        public static readonly int[] EnviroPanelWithoutInitial = { };
        public static readonly int[] EnviroPanelWithoutWhiteAndBlackSetting = { };
        /// <summary>
        /// The lower-case first letter and the spelling Mechine are part of the member name, so
        /// callers must use it exactly as written.
        /// </summary>
        public static readonly int[] enviroPanelWithMechineSwitch = { };
    }
}
