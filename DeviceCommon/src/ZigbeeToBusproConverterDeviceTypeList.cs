/*
 * Device-type list. The device-type numbers of this family are not in the first commit;
 * a list whose name carries its number holds that number, the others are filled as the device
 * types become known.
 */
namespace DeviceCommon
{
    /// <summary>
    /// Zigbee 转换器
    /// </summary>
    public static class ZigbeeToBusproConverterDeviceTypeList
    {
        public static readonly int[] AllZigbeeToBusproConverterDeviceTypeList = new int[] { };
        public static readonly int[] HDLZaveDeviceTypeList = new int[] { };
    }
}
