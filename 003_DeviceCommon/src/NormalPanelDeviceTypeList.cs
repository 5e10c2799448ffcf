/*
 * Device-type list. The device-type numbers of this family are not in the first commit;
 * a list whose name carries its number holds that number, the others are filled as the device
 * types become known.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 普通面板
    /// </summary>
    public static class NormalPanelDeviceTypeList
    {
        public static readonly int[] RENVETONormalPanelDeviceTypeList = new int[] { };
        public static readonly int[] minPanelHasSleepFunPanelDeviceType = new int[] { };
    }
}
