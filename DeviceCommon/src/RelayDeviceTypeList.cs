/*
 * Device-type list. The device-type numbers of this family are not in the first commit;
 * a list whose name carries its number holds that number, the others are filled as the device
 * types become known.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 继电器模块
    /// </summary>
    public static class RelayDeviceTypeList
    {
        public static readonly int[] RENVETORelayDeviceTypeList = new int[] { };
        public static readonly int[] RelayDeviceTypeSpecial3537 = new int[] { 3537 };
        public static readonly int[] RelayDeviceTypeWithCurrentDetact = new int[] { };
    }
}
