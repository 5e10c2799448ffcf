/*
 * Device-type list. The device-type numbers of this family are not in the first commit;
 * the lists are filled as the device types become known.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 红外空调控制器（含中弘网关、VRV）
    /// </summary>
    public static class IRACCDeviceTypeList
    {
        public static readonly int[] HDLIRACCDeviceTypeLists = { };
        public static readonly int[] HDLIRAccDeviceTypeZhongHong = { };
        public static readonly int[] HDLIRAccDeviceTypeZhongHongWithOutNetwork = { };
        public static readonly int[] HDLVRVHasUISetup = { };
    }
}
