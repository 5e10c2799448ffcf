/*
 * Device-type list. The device-type numbers of this family are not in the first commit;
 * a list whose name carries its number holds that number, the others are filled as the device
 * types become known.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 毫米波传感器
    /// </summary>
    public static class MillimeterWaveDeviceTypeList
    {
        public static readonly int[] AllMillimeterWaveDeviceTypeList = new int[] { };
    }
}
