/*
 * Device-type list. The device-type numbers of this family are not in the first commit;
 * a list whose name carries its number holds that number, the others are filled as the device
 * types become known.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 电表
    /// </summary>
    public static class EnergyDeviceTypeList
    {
        public static readonly int[] AllEnergyDeviceTypeList = new int[] { };
        public static readonly int[] WithTransforRatio = new int[] { };
    }
}
