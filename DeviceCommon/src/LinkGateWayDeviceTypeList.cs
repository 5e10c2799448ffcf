/*
 * Device-type list. The device-type numbers of this family are not in the first commit;
 * a list whose name carries its number holds that number, the others are filled as the device
 * types become known.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 联动网关
    /// </summary>
    public static class LinkGateWayDeviceTypeList
    {
        public static readonly int[] RENVETOLinkGateWayDeviceTypeList = new int[] { };
    }
}
