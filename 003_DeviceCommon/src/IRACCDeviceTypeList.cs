/*
 * Device-type list. The device-type numbers of this family are not in the first commit;
 * the lists are filled as the device types become known.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 红外空调网关（VRV）
    /// </summary>
    public static class IRACCDeviceTypeList
    {
        public static readonly int[] HDLIRACCDeviceTypeLists = new int[] { };
        public static readonly int[] HDLIRAccDeviceTypeZhongHong = new int[] { };
        public static readonly int[] HDLIRAccDeviceTypeZhongHongWithOutNetwork = new int[] { };
        public static readonly int[] HDLVRVHasUISetup = new int[] { };
    }
}
