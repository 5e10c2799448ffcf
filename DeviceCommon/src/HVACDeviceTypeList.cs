/*
 * Device-type list. The device-type numbers of this family are not in the first commit; a list
 * whose name carries its number holds that number, HDLHVACModuleDeviceTypeLists holds all of
 * those, and the others are filled as the device types become known.
 */
namespace DeviceCommon
{
    /// <summary>
    /// HVAC 模块
    /// </summary>
    public static class HVACDeviceTypeList
    {
        /// <summary>
        /// Holds the same 23 numbers as the 23 single-type arrays below, in the same ascending
        /// order. Nothing derives one from the other, so when a type is added or removed here, its
        /// single-type array must be added or removed too. readonly fixes only the array reference,
        /// so writing an element through it changes the list for every reader.
        /// </summary>
        public static readonly int[] HDLHVACModuleDeviceTypeLists = new int[] { 106, 722, 726, 727, 728, 730, 731, 732, 733, 734, 735, 737, 739, 751, 3800, 3801, 3803, 3804, 3805, 3807, 3808, 3809, 3811 };
        /// <summary>
        /// Each single-type array holds just its own number. One model can then be tested with the
        /// same Contains call used for the whole family: for example,
        /// HDLHVACModuleSpecialDeviceType3800.Contains(3801) is false while
        /// HDLHVACModuleDeviceTypeLists.Contains(3801) is true.
        /// </summary>
        public static readonly int[] HDLHVACModuleSpecialDeviceType106 = new int[] { 106 };
        public static readonly int[] HDLHVACModuleSpecialDeviceType722 = new int[] { 722 };
        public static readonly int[] HDLHVACModuleSpecialDeviceType726 = new int[] { 726 };
        public static readonly int[] HDLHVACModuleSpecialDeviceType727 = new int[] { 727 };
        public static readonly int[] HDLHVACModuleSpecialDeviceType728 = new int[] { 728 };
        public static readonly int[] HDLHVACModuleSpecialDeviceType730 = new int[] { 730 };
        public static readonly int[] HDLHVACModuleSpecialDeviceType731 = new int[] { 731 };
        public static readonly int[] HDLHVACModuleSpecialDeviceType732 = new int[] { 732 };
        public static readonly int[] HDLHVACModuleSpecialDeviceType733 = new int[] { 733 };
        public static readonly int[] HDLHVACModuleSpecialDeviceType734 = new int[] { 734 };
        public static readonly int[] HDLHVACModuleSpecialDeviceType735 = new int[] { 735 };
        public static readonly int[] HDLHVACModuleSpecialDeviceType737 = new int[] { 737 };
        public static readonly int[] HDLHVACModuleSpecialDeviceType739 = new int[] { 739 };
        public static readonly int[] HDLHVACModuleSpecialDeviceType751 = new int[] { 751 };
        public static readonly int[] HDLHVACModuleSpecialDeviceType3800 = new int[] { 3800 };
        public static readonly int[] HDLHVACModuleSpecialDeviceType3801 = new int[] { 3801 };
        public static readonly int[] HDLHVACModuleSpecialDeviceType3803 = new int[] { 3803 };
        public static readonly int[] HDLHVACModuleSpecialDeviceType3804 = new int[] { 3804 };
        public static readonly int[] HDLHVACModuleSpecialDeviceType3805 = new int[] { 3805 };
        public static readonly int[] HDLHVACModuleSpecialDeviceType3807 = new int[] { 3807 };
        public static readonly int[] HDLHVACModuleSpecialDeviceType3808 = new int[] { 3808 };
        public static readonly int[] HDLHVACModuleSpecialDeviceType3809 = new int[] { 3809 };
        public static readonly int[] HDLHVACModuleSpecialDeviceType3811 = new int[] { 3811 };
        /// <summary>
        /// Both of these lists are empty, so Contains on them returns false for every device type
        /// and any check against them matches nothing.
        /// </summary>
        public static readonly int[] HDLHVACHas010VWindsSetting = new int[] { };
        public static readonly int[] HDLHVACModuleWithCompressorDelay = new int[] { };
    }
}
