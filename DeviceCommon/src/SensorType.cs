/*
 * Sensor categories with explicit numbers, so casting a member to or from an integer gives exactly
 * these values. Numbering runs 1 to 19 without 11, then jumps to 33.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 传感器类型（功能列表中无功能对象的传感器行按它显示类别）
    /// </summary>
    public enum SensorType
    {
        Movement = 1,
        Temperature = 2,
        Humidity = 3,
        Light = 4,
        TVOC = 5,
        PM25 = 6,
        CO2 = 7,
        Millimeter = 8,
        SmokeSensor = 9,
        DryContact = 10,
        Help = 12,
        Water = 13,
        GAS = 14,
        UltraSonic = 15,
        PIR = 16,
        DoorWindow = 17,
        Shanlan = 18,
        Duishe = 19,
        Human = 33,
    }
}
