/*
 * Device-type list. The device-type numbers of this family are not in the first commit;
 * a list whose name carries its number holds that number, RENVETOCardReaderDeviceType holds all
 * of those, and the others are filled as the device types become known.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 酒店插卡取电
    /// </summary>
    public static class HotelCardReaderDeviceTypeList
    {
        public static readonly int[] RENVETOCardReaderDeviceType = new int[] { 3072, 3085 };
        public static readonly int[] CardReaderSpecialDevice3072 = { 3072 };
        public static readonly int[] CardReaderSpecialDevice3085 = { 3085 };
        public static readonly int[] DoorLockSpecialDeviceType = { };
    }
}
