/*
 * Groups integer device type codes into named sets, each a public static array. The sets overlap,
 * so one code can belong to several of them. A code counts as a member of a set only if it is
 * written into that set's array.
 */
namespace DeviceCommon
{
    public static class IOUDeviceTypeList
    {
        /// <summary>
        /// Every other set in this class draws its codes from this one, except 3537 in the eight
        /// LED set.
        /// </summary>
        public readonly static int[] RENVETOIouDeviceType = new int[] { 1052, 1053, 1054, 1055, 1056, 1057, 1059, 1060, 1066, 1067, 1068, 1069, 1078, 1088, 1200, 1201, 1202, 1203 };
        /// <summary>
        /// These four codes are exactly the codes of the broad set that are missing from the E000
        /// command set.
        /// </summary>
        public readonly static int[] RENVETOIouWithoutSceneDeviceType = new int[] { 1052, 1053, 1054, 1055 };
        public readonly static int[] MS04HasSaveDimmerFlags = new int[] { 1056, 1057, 1059, 1060, 1066, 1067, 1068, 1069, 1078 };
        /// <summary>
        /// Holds the same eighteen codes as the broad set, in a separate array.
        /// </summary>
        public readonly static int[] IOUWithSecurityDevicetypeList = new int[] { 1052, 1053, 1054, 1055, 1056, 1057, 1059, 1060, 1066, 1067, 1068, 1069, 1078, 1088, 1200, 1201, 1202, 1203 };
        public readonly static int[] IOUDeviceTypeUseE000CMD = new int[] { 1056, 1057, 1059, 1060, 1066, 1067, 1068, 1069, 1078, 1088, 1200, 1201, 1202, 1203 };
        public readonly static int[] MS04HotelMixModulewithTwoCurtain = new int[] { 1054, 1055, 1056, 1057, 1059, 1060, 1066, 1067, 1068, 1069, 1078, 1088 };
        /// <summary>
        /// Shares no code with the two curtain set.
        /// </summary>
        public readonly static int[] MS04HotelMixModulewithFiveCurtain = new int[] { 1200, 1201, 1202, 1203 };
        public readonly static int[] MS04HotelMixModulewith8LED = new int[] { 1066, 1067, 1068, 1069, 1078, 1088, 1200, 1201, 1202, 1203, 3537 };
        public readonly static int[] MS04HotelMixModulewithMinDimming = new int[] { 1068, 1069, 1078, 1088, 1200, 1201, 1202, 1203 };
        public readonly static int[] MS04HotelMixModulewithVotalge = new int[] { 1059, 1060, 1067, 1069 };
        public readonly static int[] MS04HotelMixModuleWithLockMode = new int[] { 1088, 1200, 1201, 1202, 1203 };
        public readonly static int[] IOUDeviceTypeWithLogic = new int[] { 1088, 1200, 1201, 1202, 1203 };
        /// <summary>
        /// Contains the logic set's codes other than 1088, and contains the more-info seasonal set.
        /// </summary>
        public readonly static int[] IOUDeviceTypeWithSeasonalDeviceType = new int[] { 1201, 1202, 1203 };
        public readonly static int[] IOUDeviceTypeWithSeasonalMoreInfoDeviceType = new int[] { 1202, 1203 };

        /// <summary>
        /// Holds the same fourteen codes as the E000 command set.
        /// </summary>
        public static int[] IOUModuleWithCombinationONAndOFF = new int[] { 1056, 1057, 1059, 1060, 1066, 1067, 1068, 1069, 1078, 1088, 1200, 1201, 1202, 1203 };
        public readonly static int[] IOUwithStairLight = new int[] { 1060, 1066, 1067, 1068, 1069, 1078, 1088, 1200, 1201, 1202, 1203 };
    }
}
