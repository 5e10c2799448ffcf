/*
 * Holds two read-only arrays of device type codes; 1098 appears in both, so membership in the
 * second implies membership in the first.
 */
namespace DeviceCommon
{
    public class BacNetDeviceTypeList
    {

        public static readonly int[] RENVETOBacNetDeviceTypeList =
        {
            1023,
            1098
        };

        public static readonly int[] RENVETOBacNetDeviceTypeListWith7in1 =
        {
            1098,
        };
    }
}
