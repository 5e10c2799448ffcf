/*
 * Device-type list. The device-type numbers of this family are not in the first commit;
 * a list whose name carries its number holds that number, the others are filled as the device
 * types become known.
 */
namespace DeviceCommon
{
    /// <summary>
    /// MSPU 传感器
    /// </summary>
    public static class Sensor_MSPUDeviceTypeList
    {
        public static readonly int[] HDLMSPUSenserDeviceTypeList = new int[] { };
        public static readonly int[] SensorsWirelessDeviceTypeList = new int[] { };
    }
}
