/*
 * Device-type list. The device-type numbers of this family are not in the first commit;
 * the lists are filled as the device types become known.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 墙面应用
    /// </summary>
    public static class BusWallappDeviceTypeList
    {
        public static readonly int[] WallappDeviceTypeList = new int[] { };
    }
}
