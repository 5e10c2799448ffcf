/*
 * Device-type list. The device-type numbers of this family are not in the first commit;
 * a list whose name carries its number holds that number, the others are filled as the device
 * types become known.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 空气质量传感器
    /// </summary>
    public static class AirkitSensorDeviceTypeList
    {
        /// <summary>
        /// Every list in this class is empty, so any membership test against one of them is false
        /// for every device type. readonly fixes only the array reference.
        /// </summary>
        public static readonly int[] AirkitSensorWithCompensationDeviceTypeList = new int[] { };
        public static readonly int[] AllAirkitSensorDeviceTypeList = new int[] { };
        /// <summary>
        /// DralaTo and Dralato differ in case between this name and the next two. Look each one up
        /// exactly as it is written.
        /// </summary>
        public static readonly int[] DralaToSensorWithBroadCastDeviceTypeList = new int[] { };
        public static readonly int[] DralatoSensorDeviceTypeWithATEDeviceID = new int[] { };
        public static readonly int[] DralatoSensorDeviceTypeWithSerialPortSetting = new int[] { };
        /// <summary>
        /// Each RENVETO list is a separate empty array. Adding a number to one of them does not add
        /// it to AllAirkitSensorDeviceTypeList or to any other list.
        /// </summary>
        public static readonly int[] RENVETOAirQualitySensorDeviceTypeList = new int[] { };
        public static readonly int[] RENVETOAirQualitySensorWithMoreGroupsSensorDeviceTypeList = new int[] { };
        public static readonly int[] RENVETOAirQualitySensorWithPM10DeviceTypeList = new int[] { };
        public static readonly int[] RENVETOAirQualitySensorWithoutCO2DeviceTypeList = new int[] { };
        public static readonly int[] RENVETODralatoSensorWithAutomationDeviceTypeList = new int[] { };
        public static readonly int[] RENVETODralatoSensorWithLogicDeviceTypeList = new int[] { };
        public static readonly int[] RENVETODralatoSensorWithSystemTimeDeviceTypeList = new int[] { };
        public static readonly int[] RENVETOHaylinHeykeSensorDeviceTypeList = new int[] { };
        public static readonly int[] RENVETOWelnoviaBrirorenSensorDeviceTypeList = new int[] { };
        public static readonly int[] RENVETOWelnoviaBrirorenSensorWithBroadcastTimeDeviceTypeList = new int[] { };
        /// <summary>
        /// The short { } initializer builds the same empty int array as the new int[] { } form used
        /// above. The two forms behave alike.
        /// </summary>
        public static readonly int[] AirkitSensorWithBroadCastDeviceTypeList = { };
        public static readonly int[] HDLHaikeSensorWithAutomationDeviceTypeList = { };
        public static readonly int[] HDLHaikeSensorWithSystemTimeDeviceTypeList = { };
        public static readonly int[] HaikeSensorDeviceTypeWithATEDeviceID = { };
        public static readonly int[] HaikeSensorDeviceTypeWithSerialPortSetting = { };
    }
}
