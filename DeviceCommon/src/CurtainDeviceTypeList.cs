/*
 * Device-type list. The device-type numbers of this family are not in the first commit;
 * a list whose name carries its number holds that number, the others are filled as the device
 * types become known.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 窗帘模块
    /// </summary>
    public static class CurtainDeviceTypeList
    {
        public static readonly int[] CMCurtainModuleDeviceType = new int[] { };
        public static readonly int[] CMCurtainModuleDeviceTypeWithXGLL = new int[] { };
        public static readonly int[] NormalCurtainDeviceType = new int[] { };
        public static readonly int[] NormalMotorCurtainDeviceType = new int[] { };
        public static readonly int[] RENVETOCurtainModuleDeviceType = new int[] { };
        public static readonly int[] RollerCurtainDeviceType = new int[] { };
    }
}
