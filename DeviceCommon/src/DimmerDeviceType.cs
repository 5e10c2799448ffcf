/*
 * Device-type list. The device-type numbers of this family are not in the first commit;
 * a list whose name carries its number holds that number, the others are filled as the device
 * types become known.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 调光模块
    /// </summary>
    public static class DimmerDeviceType
    {
        /// <summary>
        /// Each list is checked with Contains against a device type. While a list is empty, no type
        /// matches, so every test against it returns false.
        /// </summary>
        public static readonly int[] AllMRD0To10V = new int[] { };
        /// <summary>
        /// static readonly fixes only the reference, and an array cannot grow, so a device type is
        /// added by editing the initializer here.
        /// </summary>
        public static readonly int[] DALIControlSceneCountNewAddWayDeviceTypeList = new int[] { };
        /// <summary>
        /// Dimmer.ReadDeviceConfig checks this list on AllInfo: a type found here also reads its
        /// DALI ballasts, while the DALI2Ballasts page reads them for any type.
        /// </summary>
        public static readonly int[] DALIDimmerDeviceTypeLists = new int[] { };
        public static readonly int[] DALIDimmerDeviceTypeWithColorTemperature = new int[] { };
        public static readonly int[] DALIDimmerDeviceTypeWithCustomStepColorTemperature = new int[] { };
        public static readonly int[] DALIDimmerWithCurveDeviceTyple = new int[] { };
        public static readonly int[] DALIHKDimmerDeviceTypleList = new int[] { };
        public static readonly int[] DALINew2DimmerDeviceTypeLists = new int[] { };
        public static readonly int[] DaliModuleWithCustomSelectUpdateToBallasts = new int[] { };
        public static readonly int[] DimmerHasChannelLink = new int[] { };
        public static readonly int[] DimmerHasCombinationDimmingLimit = new int[] { };
        public static readonly int[] DimmerHasEachTraidingLeadingDeviceTypeList = new int[] { };
        public static readonly int[] DimmerJustWithChannelRemark = new int[] { };
        public static readonly int[] DimmerLeadingDeviceTypeList = new int[] { };
        public static readonly int[] DimmerMRDAHas10VSpecial = new int[] { };
        public static readonly int[] DimmerModuleHasProblemDeviceType = new int[] { };
        public static readonly int[] DimmerModuleHasTemperatureDeviceTypeList = new int[] { };
        public static readonly int[] DimmerModuleHasTrailingLeading = new int[] { };
        public static readonly int[] DimmerModuleHasVoltageSelection = new int[] { };
        public static readonly int[] DimmerModuleOldHighPerfoMance = new int[] { };
        public static readonly int[] DimmerModuleOldHighPerfoManceHasFireSetting = new int[] { };
        public static readonly int[] DimmerModuleThirdPartVirtualList = new int[] { };
        public static readonly int[] DimmerModuleV2DimCurve = new int[] { };
        public static readonly int[] DimmerTraidingLeadingProblemDeviceTypeList = new int[] { };
        public static readonly int[] DimmerWithCustomCurveDeviceType = new int[] { };
        public static readonly int[] DimmerWithNewHighPower = new int[] { };
        public static readonly int[] DimmerWithTwoCustomCurveDeviceType = new int[] { };
        public static readonly int[] DimmerWithoutSequences = new int[] { };
        public static readonly int[] LEDDimmerDeviceList = new int[] { };
        public static readonly int[] RENVETODimmerDeviceTypeList = new int[] { };
    }
}
