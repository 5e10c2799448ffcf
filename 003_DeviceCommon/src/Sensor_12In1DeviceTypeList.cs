/*
 * Device-type list. The device-type numbers of this family are not in the first commit;
 * a list whose name carries its number holds that number, the others are filled as the device
 * types become known.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 十二合一传感器
    /// </summary>
    public static class Sensor_12In1DeviceTypeList
    {
        public static readonly int[] RENVETO12in1DeviceType = new int[] { };
        public static readonly int[] RENVETO12in1DeviceTypeOld = new int[] { };
    }
}
