/*
 * Device-type list. The device-type numbers of this family are not in the first commit;
 * a list whose name carries its number holds that number, minDoorBellDeviceType holds all
 * of those, and the others are filled as the device types become known.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 门铃面板
    /// </summary>
    public static class DoorbellDeviceTypeList
    {
        public static readonly int[] minDoorBellDeviceType = { 239, 3077, 3081, 3082, 3084, 3092 };
        public static readonly int[] minDoorBellDeviceTypeSpecial239 = { 239 };
        public static readonly int[] minDoorBellDeviceTypeSpecial3077 = { 3077 };
        public static readonly int[] minDoorBellDeviceTypeSpecial3081 = { 3081 };
        public static readonly int[] minDoorBellDeviceTypeSpecial3082 = { 3082 };
        public static readonly int[] minDoorBellDeviceTypeSpecial3084 = { 3084 };
        public static readonly int[] minDoorBellDeviceTypeSpecial3092 = { 3092 };
        public static readonly int[] minDoorBellDeviceTypeWithLEDStaus = { };
        public static readonly int[] minDoorBellDeviceTypeWithoutHotel = { };
        public static readonly int[] minDoorBellDeviceTypeWithoutTouchSensitivity = { };
        public static readonly int[] minDoorBellFangyue21DeviceTypeList = { };
        public static readonly int[] minDoorBellSpecialColorDeviceType = { };
    }
}
