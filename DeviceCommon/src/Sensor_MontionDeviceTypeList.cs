/*
 * Device-type list. The device-type numbers of this family are not in the first commit;
 * the list is filled as the device types become known.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 人体移动传感器
    /// </summary>
    public static class Sensor_MontionDeviceTypeList
    {
        public static readonly int[] HDLMotionSenserDeviceTypeList = { };
    }
}
