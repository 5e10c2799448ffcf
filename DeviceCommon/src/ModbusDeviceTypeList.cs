/*
 * Device-type list. The device-type numbers of this family are not in the first commit;
 * the lists are filled as the device types become known.
 */
namespace DeviceCommon
{
    /// <summary>
    /// Modbus 模块
    /// </summary>
    public static class ModbusDeviceTypeList
    {
        public static readonly int[] HDLAcDeviceTypeList = new int[] { };
    }
}
