/*
 * Holds eight-in-one sensor device type codes as one full list plus narrower lists taken from it;
 * the 375 list sits inside the temperature list, which sits inside the 12-logic list.
 */
using System;

namespace DeviceCommon
{
    /// <summary>
    /// 八合一
    /// </summary>
    [Serializable]
    public static class Sensor_8In1DeviceTypeList
    {
        public static readonly int[] RENVETO8in1DeviceType = {  305, 309, 314, 315, 316, 318, 322, 329, 337, 340, 375, 377, 10375};
        public static readonly int[] RENVETO8in1DeviceType329 = { 329 };
        public static readonly int[] RENVETO8in1DeviceType375 = { 375, 377, 10375 };
        public static readonly int[] RENVETO8in1DeviceTypeWithoutReceiver = { 329, 337, 340, 375, 377, 10375 };
        /// <summary>
        /// Holds the same codes as the without-receiver list above.
        /// </summary>
        public static readonly int[] RENVETO8in1DeviceTypeWithConstLux = { 329, 337, 340, 375, 377, 10375 };
        public static readonly int[] RENVETO8in1DeviceTypewith12logic = { 337, 340, 375, 377, 10375 };
        /// <summary>
        /// Holds the same codes as the 12-logic list above.
        /// </summary>
        public static readonly int[] RENVETO8in1DeviceTypeTargetwith10 = { 337, 340, 375, 377, 10375 };
        public static readonly int[] RENVETO8in1DeviceTypewithTemperature = { 340, 375, 377, 10375 };
        public static readonly int[] RENVETO8in1DeviceTypewithoutBroadcast = { 309 };
    }
}
