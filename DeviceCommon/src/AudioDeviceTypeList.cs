/*
 * Device-type list. The device-type numbers of this family are not in the first commit;
 * a list whose name carries its number holds that number, the others are filled as the device
 * types become known.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 音乐盒
    /// </summary>
    public static class AudioDeviceTypeList
    {
        public static readonly int[] AudioBoxD3DeviceType = new int[] { };
        public static readonly int[] AudioBoxDeviceTypeList = new int[] { };
    }
}
