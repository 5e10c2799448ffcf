/*
 * Device-type list. The device-type numbers of this family are not in the first commit; a list
 * whose name carries its number holds that number, HDLDMXDeviceTypeList holds all of those, and
 * the others are filled as the device types become known.
 */
namespace DeviceCommon
{
    /// <summary>
    /// DMX 模块
    /// </summary>
    public static class DMXDeviceTypeList
    {
        public static readonly int[] HDLDMXDeviceTypeList = new int[] { 648 };
        public static readonly int[] LEDDimmerSpecialDevice648 = new int[] { 648 };
        public static readonly int[] DMXWith512DeviceType = new int[] { };
        public static readonly int[] DMXHas99SerialDeviceTypeLists = new int[] { };
        public static readonly int[] DMXHasDimmingProfileDeviceTypeList = new int[] { };
        public static readonly int[] DMXDeviceTypeWith255InputList = new int[] { };
    }
}
