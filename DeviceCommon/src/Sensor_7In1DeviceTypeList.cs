/*
 * Groups seven-in-one sensor device type codes into one full list and narrower lists, each
 * narrower list taken only from codes in the full list.
 */
using System;

namespace DeviceCommon
{
    [Serializable]
    public static class Sensor_7In1DeviceTypeList
    {
        public static readonly int[] RENVETO7in1DeviceType = { 312, 328, 336, 10336, 391 };
        public static readonly int[] RENVETO7in1DeviceTypeWithConstBright = { 328, 336, 10336 };
        public static readonly int[] RENVETO7in1DeviceTypeWith12Logic = { 336, 10336 };
        public static readonly int[] RENVETO7in1DeviceType328 = { 328 };
        public static readonly int[] RENVETO7in1DeviceTypeHumanSensor = { 391 };
        /// <summary>
        /// Empty array, so it holds no device type code.
        /// </summary>
        public static readonly int[] HDL7in1DeviceTypeHumanSensorAddCustomSensitivity = { };
    }
}
