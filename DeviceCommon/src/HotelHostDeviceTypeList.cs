/*
 * Holds fixed sets of integer device type codes, each set grouping the types that share one host
 * capability or model family, so a type's membership is found by looking it up in the matching
 * array. Codes recur across sets, so one type can belong to several groups; for example, 3531
 * appears in the module list, both doorbell lists, the DMX list and the Italy list.
 */
namespace DeviceCommon
{
    using System;

    [Serializable]
    public static class HotelHostDeviceTypeList
    {
        /// <summary>
        /// The codes are not sorted (3606 comes before 3602), so a membership check must scan the
        /// array rather than binary search it.
        /// </summary>
        public static readonly int[] RENVETOHotelHostModuleDeviceTypeLists = { 34,3500,3507,3510
            ,3511,3512,3513,3514,3515,3518,3519,3520
            ,3524,3525,3526,3531,3545,3546,3552,3558,3600,3601,3606,3602,3603,3604,3605,3609,3610,13512};



        /// <summary>
        /// Includes 3540, 3542, 3547 and 3548, which the module list above does not contain.
        /// </summary>
        public static readonly int[] HotelHostDryOutBrightnessWithRange = { 3513,3519, 3540, 3548, 3545,3547,3542, 3552, 3558 };


        public static readonly int[] HotelHostWithoutDryDeviceTypeList = { 34, 3515 };

        public static readonly int[] HotelHostWithoutChnsDeviceTypeList = { 3507 };


        public static readonly int[] HotelHostWithDoorBellSetting = { 3500, 3507,3510
            ,3511,3512,3513,3514,3515,3518,3519,3520
            ,3524,3526,3531,3545,3546,3552,3558,3600,3601,3602,3603,3604,3605,3606,3609,3610,13512};
        /// <summary>
        /// Matches the doorbell setting list except that the generation-two codes 3600 to 3610 are
        /// left out.
        /// </summary>
        public static readonly int[] HotelHostWithDoorBellStatusTargetSetting = { 3500,3507,3510
            ,3511,3512,3513,3514,3515,3518,3519,3520
            ,3524,3526,3531,3545,3546,3552,3558,13512 };

        public static readonly int[] HotelHostHas51DryChnsDeviceTypeList = { 3507, 3513,3552 };


        public static readonly int[] HotelHostHas120DryChnsDeviceTypeList = {3518,3519,3520
            ,3524, 3525,3526,3545,3558};


        public static readonly int[] HotelHostHasLogicDeviceTypeList = { 3524, 3526 };


        public static readonly int[] RENVETOHostHasDMX = { 3531 };

        public static readonly int[] RENVETOItalyHostModule = { 3531 };


        /// <summary>
        /// Every code here also appears in the module list at the top of the class.
        /// </summary>
        public static readonly int[] RENVETOHotelHostGenerationTwoDeviceTypeList = { 3600,3601,3602,3603,3604,3605,3606,3609,3610 };

        public static readonly int[] RENVETOHotelHostGenerationTwoWithCustomMQTTDeviceTypeList = { 3606 };
        public static readonly int[] RENVETOHotelHostGenerationTwoWith51DrycontactDeviceTypeLists = { 3602,3604,3605, 3610 };
        public static readonly int[] RENVETOHotelHostGenerationTwoSOLNEREX = { 3609,3610};

        /// <summary>
        /// These arrays are empty, so a membership check against any of them never matches a device
        /// type.
        /// </summary>
        public static readonly int[] HDLHotelHostGenerationTwoHAOYUE = { };
        public static readonly int[] RENVETOHotelHost1stWithFloorHeatingSetting = { };
        public static readonly int[] RENVETOHotelHostMiniRCUDeviceTypeList = { };
        public static readonly int[] RENVETOHotelHostModuleWithoutSaasDeviceTypeLists = { };
        public static readonly int[] RENVETOHotelHostUpgradeGenerationTwoDeviceTypeList = { };
        public static readonly int[] RENVETOHotelSupportSaasDeviceTypeList = { };
    }
}
