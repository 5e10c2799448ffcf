/*
 * Device-type list. The device-type numbers of this family are not in the first commit;
 * a list whose name carries its number holds that number, the others are filled as the device
 * types become known.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 普通面板
    /// </summary>
    public static class NormalPanelDeviceTypeList
    {
        /// <summary>
        /// Each field holds a set of device-type numbers. static readonly stops the field from
        /// being reassigned after type initialization, but it does not freeze the array's elements.
        /// </summary>
        public static readonly int[] RENVETONormalPanelDeviceTypeList = new int[] { };
        /// <summary>
        /// A zero-length array has no elements, so as declared each of these lists contains no
        /// device type, and Contains or Array.IndexOf finds no number in it.
        /// </summary>
        public static readonly int[] minPanelHasSleepFunPanelDeviceType = new int[] { };
        /// <summary>
        /// The bare { } initializer is allowed in a field declaration with an explicit array type
        /// and builds the same zero-length int[] as new int[] { }.
        /// </summary>
        public static readonly int[] FangYue2Button4ControlDeviceType = { };
        public static readonly int[] FangYueFourButtonPanelDeviceType = { };
        public static readonly int[] FangYueOneButtonGroupPanelDeviceType = { };
        public static readonly int[] FangYuePanelDeviceType = { };
        public static readonly int[] FangYueTwoButtonPanelDeviceType = { };
        public static readonly int[] FangYueWithoutGroup2ButtonPanelDeviceType = { };
        public static readonly int[] FangYueWithoutGroup4ButtonPanelDeviceType = { };
        public static readonly int[] FangYueWithoutGroup8ButtonPanelDeviceType = { };
        public static readonly int[] KMLSpeicalBigButtonPanelDeviceType = { };
        public static readonly int[] KlugerTouchButtonPanelDeviceType = { };
        public static readonly int[] MologeOldPanleDeviceList = { };
        public static readonly int[] NormalButtonPanelFangZhiSeries = { };
        public static readonly int[] NormalButtonPanelFangZhiSeries4Button = { };
        public static readonly int[] NormalButtonPanelFangZhiSeries6Button = { };
        public static readonly int[] NormalButtonPanelFangZhiSeries8Button = { };
        public static readonly int[] NormalButtonPanelFangZhiSeriesWithSensorTriggleKey = { };
        public static readonly int[] NormalButtonPanelSatinSeries = { };
        public static readonly int[] NormalButtonPanelSatinSeriesWithBaseVersion = { };
        /// <summary>
        /// The arrays are independent, so one device-type number could sit in several lists;
        /// membership in one says nothing about another.
        /// </summary>
        public static readonly int[] NormalPanelWithDimmerBaseDevice = { };
        public static readonly int[] NormalPanelWithRelayBaseDevice = { };
        public static readonly int[] NormalWIFIPanelDeviceType = { };
        public static readonly int[] PanelFangYue21VersionDeviceTypeList = { };
        public static readonly int[] WirelessSimpleFloorHeatingDeviceTypeList = { };
        public static readonly int[] WithButtonClickSound = { };
        public static readonly int[] WithButtonSensor = { };
        public static readonly int[] WithButtonSensorTriggleKey = { };
        public static readonly int[] WithStandbyFunctionPanleDeviceType = { };
        public static readonly int[] WithoutKeyLockeyDeviceType = { };
        public static readonly int[] minBacklightHasColorDeviceType = { };
        public static readonly int[] minBacklightwithoutDelayTimeDeviceType = { };
        public static readonly int[] minHasBacklightChannelPanleDeviceType = { };
        public static readonly int[] minNormalPanleWithServerTypeDeviceType = { };
        public static readonly int[] minPanelDeviceTypeWithLightTypeChange = { };
        public static readonly int[] minPanelDoesNotHaveIrreceiverDeviceType = { };
        public static readonly int[] minPanelWithBaseWiredDeviceType = { };
        public static readonly int[] minPanelWithOutWhiteBalance = { };
        public static readonly int[] minPanelWithoutButtonTimeSettingDeviceType = { };
        public static readonly int[] minWirelessOLEDDeviceType = { };
        public static readonly int[] minWithButtonGroupPanelDeviceType = { };
        public static readonly int[] minWithRGBModePanelDeviceType = { };
        public static readonly int[] mintFZButtonTouchPanelDeviceType = { };
        public static readonly int[] mintMetal4ButtonTouchPanelDeviceType = { };
        public static readonly int[] mintMetal6ButtonTouchPanelDeviceType = { };
        public static readonly int[] mintPanelBingChuanSeriesDeviceTypeList = { };
        public static readonly int[] mintPanelChameleonSeriesDeviceTypeList = { };
        public static readonly int[] mintPanelGlacierFlagshipPanelDeviceTypeList = { };
        public static readonly int[] mintPanelModelFromE549Data = { };
        public static readonly int[] mintPanelWithDecorativeLight4ButtonDeviceTypeList = { };
        public static readonly int[] mintPanelWithDecorativeLight8ButtonDeviceTypeList = { };
        public static readonly int[] mintPanelWithDecorativeLightDeviceTypeList = { };
        public static readonly int[] withNearbySensorPanleDeviceType = { };
        /// <summary>
        /// Each initializer creates its own array instance, so two of these fields never refer to
        /// the same object, even though both are empty.
        /// </summary>
        public static readonly int[] mintHotelACDeviceTypeInfraredWithOld = { };
    }
}
