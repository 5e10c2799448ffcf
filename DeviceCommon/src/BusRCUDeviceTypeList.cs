/*
 * Device-type list. The device-type numbers of this family are not in the first commit;
 * a list whose name carries its number holds that number, the others are filled as the device
 * types become known.
 */
namespace DeviceCommon
{
    /// <summary>
    /// BUS 房间控制器（RCU）
    /// </summary>
    public static class BusRCUDeviceTypeList
    {
        public static readonly int[] HDLRCUDeviceTypeLists = new int[] { };
        public static readonly int[] HDLRCUDeviceTypeWithLogic = new int[] { };
        public static readonly int[] HDLRCUWithCombinationONAndOFFDeviceType = new int[] { };
        public static readonly int[] HDLRCUDryModeWithLongPressAndShortPress = new int[] { };
        public static readonly int[] HDLRCUDryModeWithDoubleClick = new int[] { };
        public static readonly int[] HDLRCUDeviceTypeHas485ToBus = new int[] { };
        public static readonly int[] HDLRCUDeviceTypeSpecial3521 = { 3521 };
        public static readonly int[] HDLRCUDeviceTypeSpecialSupportNormalSearching = { };
        public static readonly int[] HDLRCUDeviceWithLogicHasFloorHeating = { };
        public static readonly int[] HasCheckCRCProblemRCUDeviceTypeList = { };
    }
}
