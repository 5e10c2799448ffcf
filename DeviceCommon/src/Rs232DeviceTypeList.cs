/*
 * Device-type list. The device-type numbers of this family are not in the first commit;
 * a list whose name carries its number holds that number, the others are filled as the device
 * types become known.
 */
namespace DeviceCommon
{
    /// <summary>
    /// RS232 模块
    /// </summary>
    public static class Rs232DeviceTypeList
    {
        /// <summary>
        /// Empty, so a membership test against it is false for every device type.
        /// </summary>
        public static readonly int[] RENVETORs232DeviceType = new int[] { };
        public static readonly int[] RS232CurtainLEWUDeviceTypeList = new int[] { };
        public static readonly int[] RS232CurtainRefreshWithAngleDeviceTypeList = new int[] { };
        public static readonly int[] RS232DeviceListCurtaiReadConfigWithNormal = new int[] { };
        /// <summary>
        /// Holds 58060, as the next list and RS232DeviceTypeSpecial58060 do, so a device of that
        /// type matches all three lists at once.
        /// </summary>
        public static readonly int[] RS232DeviceListHasCurtain = new int[] { 58060 };
        public static readonly int[] RS232DeviceListHasCurtainCount = new int[] { 58060 };
        /// <summary>
        /// Empty, like most lists here whose names carry no number.
        /// </summary>
        public static readonly int[] RS232DeviceTypeHasBusToRS232DeviceTypeList = new int[] { };
        public static readonly int[] RS232DeviceTypeSpecial58060 = new int[] { 58060 };
        public static readonly int[] RS232Generation4StandardModule = new int[] { };
        /// <summary>
        /// This list and the other "As" lists that follow each hold only the number in their name,
        /// one device type apiece.
        /// </summary>
        public static readonly int[] RS232SpecialDeviceTypeAs1017 = new int[] { 1017 };
        public static readonly int[] RS232SpecialDeviceTypeAs1029 = new int[] { 1029 };
        public static readonly int[] RS232SpecialDeviceTypeAs1030 = new int[] { 1030 };
        public static readonly int[] RS232SpecialDeviceTypeAs1031 = new int[] { 1031 };
        public static readonly int[] RS232SpecialDeviceTypeAs1074 = new int[] { 1074 };
        public static readonly int[] RS232SpecialDeviceTypeAs1117 = new int[] { 1117 };
        public static readonly int[] RS232SpecialDeviceTypeAs1122 = new int[] { 1122 };
        public static readonly int[] RS232SpecialDeviceTypeAs1125 = new int[] { 1125 };
        public static readonly int[] RS232SpecialDeviceTypeAs1136 = new int[] { 1136 };
        public static readonly int[] RS232SpecialDeviceTypeAs1141 = new int[] { 1141 };
        public static readonly int[] RS232SpecialDeviceTypeAs1146 = new int[] { 1146 };
        public static readonly int[] RS232SpecialDeviceTypeAs1149 = new int[] { 1149 };
        public static readonly int[] RS232SpecialDeviceTypeAs1151 = new int[] { 1151 };
        /// <summary>
        /// Four-digit like the others, but it belongs to the same "As" group; no list here holds
        /// more than one number.
        /// </summary>
        public static readonly int[] RS232SpecialDeviceTypeAs4543 = new int[] { 4543 };
        /// <summary>
        /// The Modbus variant carries no number in its name and is empty, so no type matches it.
        /// </summary>
        public static readonly int[] RS232SpecialDeviceTypeAsModbus = new int[] { };
        /// <summary>
        /// Holds 1004 only; the "Special" prefix changes nothing about how the array is built.
        /// </summary>
        public static readonly int[] RS232SpecialDeviceTypeSpecial1004 = new int[] { 1004 };
        public static readonly int[] RS232SpecialForClowirePanel = new int[] { };
        /// <summary>
        /// Empty, while the numbered LF panel lists below hold 1041 and 1061, so those two types
        /// match the numbered lists and not this one.
        /// </summary>
        public static readonly int[] RS232SpecialLFPanel = new int[] { };
        public static readonly int[] RS232SpecialLFPanel1041 = new int[] { 1041 };
        public static readonly int[] RS232SpecialLFPanel1061 = new int[] { 1061 };
        /// <summary>
        /// The third-party lists from here on are all empty, so a test against any of them matches
        /// no device type.
        /// </summary>
        public static readonly int[] RS232SpecialWithThirdPardAC = new int[] { };
        public static readonly int[] RS232SpecialWithThirdPardCount = new int[] { };
        public static readonly int[] RS232SpecialWithThirdPardCountAndInterval = new int[] { };
        public static readonly int[] RS232SpecialWithThirdPardHumidity = new int[] { };
        public static readonly int[] RS232SpecialWithThirdPardInterval = new int[] { };
        public static readonly int[] RS232SpecialWithThirdPardModbus = new int[] { };
        public static readonly int[] RS232SpecialWithThirdPardPanelButton = new int[] { };
        public static readonly int[] RS232WithCurtainTestOneChannelDeviceTypeList = new int[] { };
        public static readonly int[] RS232WithCurtainTestOneChannelOnlyOnePartFuncDeviceTypeList = new int[] { };
        public static readonly int[] RS232WithOtherRelaySettingDeviceTypeList = new int[] { };
        public static readonly int[] RS232WithSensorDeviceTypeList = new int[] { };
        public static readonly int[] RS232WithoutRS232ToBusDeviceList = new int[] { };
        /// <summary>
        /// The converter-gateway and mode lists that end the class are empty as well.
        /// </summary>
        public static readonly int[] Rs232FilterConvertorGateway = new int[] { };
        public static readonly int[] Rs232Mode2DeviceType = new int[] { };
        public static readonly int[] Rs232Mode3DeviceType = new int[] { };
        /// <summary>
        /// Readonly fixes only the array reference; code elsewhere can still assign the elements of
        /// any of these arrays.
        /// </summary>
        public static readonly int[] Rs232Mode4DeviceType = new int[] { };
    }
}
