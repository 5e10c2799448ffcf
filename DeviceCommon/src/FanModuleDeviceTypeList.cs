/*
 * Device-type list. The device-type numbers of this family are not in the first commit;
 * a list whose name carries its number holds that number, the others are filled as the device
 * types become known.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 风扇模块
    /// </summary>
    public static class FanModuleDeviceTypeList
    {
        public static readonly int[] RENVETOFanModuleWithPowerRestoreDeviceTypeList = new int[] { };
    }
}
