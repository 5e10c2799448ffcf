/*
 * Device-type list. The device-type numbers of this family are not in the first commit;
 * a list whose name carries its number holds that number, the others are filled as the device
 * types become known.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 红外发射模块
    /// </summary>
    public static class HDLIRSenderDeviceType
    {
        public static readonly int[] HDLIRSenderDeviceTypeList = new int[] { };
        public static readonly int[] HDLNewIRModuleDevuceType1300 = new int[] { 1300 };
        public static readonly int[] HDLNewIRModuleDevuceType1301 = new int[] { 1301 };
        public static readonly int[] HDLNewIRModuleDevuceType6100 = new int[] { 6100 };
        public static readonly int[] HDLNewIRModuleDevuceType729 = new int[] { 729 };
        public static readonly int[] HDLNewIrModuleDeviceTypeListsWith4Channel = new int[] { };
        public static readonly int[] HDNewIrModuleDeviceTypeLists = new int[] { };
        public static readonly int[] RENVETONewIRModuleDeviceType1303 = new int[] { 1303 };
    }
}
