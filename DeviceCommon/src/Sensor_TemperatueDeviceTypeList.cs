using System;

namespace DeviceCommon
{
    /// <summary>
    /// 温度传感器；
    /// </summary>
    [Serializable]
    public static class Sensor_TemperatueDeviceTypeList
    {
        /// <summary>
        /// 温度传感器 : 134
        /// </summary>
        public static readonly int[] RENVETOTsensorDeviceType = new int[] { 134 };
    }
}
