/*
 * Device-type list. The device-type numbers of this family are not in the first commit;
 * a list whose name carries its number holds that number, the others are filled as the device
 * types become known.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 逻辑模块
    /// </summary>
    public static class LogicDeviceTypeList
    {
        public static readonly int[] LogicDeviceType = new int[] { };
        public static readonly int[] LogicDeviceTypeOldType = new int[] { };
    }
}
