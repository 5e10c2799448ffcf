/*
 * Device-type list. The device-type numbers of this family are not in the first commit;
 * a list whose name carries its number holds that number, the others are filled as the device
 * types become known.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 室外传感器（MSOUT）
    /// </summary>
    public static class Sensor_MSOUTDeviceTypeList
    {
        public static readonly int[] HDLMSOUTDeviceType = new int[] { };
    }
}
