/*
 * Device-type list. The device-type numbers of this family are not in the first commit;
 * a list whose name carries its number holds that number, the others are filled as the device
 * types become known.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 无线人体传感器
    /// </summary>
    public static class Sensor_MSPUBRFDeviceTypeList
    {
        public static readonly int[] RENVETONormalWirelessSensorDeviceTypeList = new int[] { };
    }
}
