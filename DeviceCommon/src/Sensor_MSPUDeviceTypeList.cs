using System;

namespace DeviceCommon
{
    /// <summary>
    /// MSPU 传感器；型号不在本程序中，列表为空直到得知
    /// </summary>
    [Serializable]
    public static class Sensor_MSPUDeviceTypeList
    {
        public static readonly int[] HDLMSPUSenserDeviceTypeList = new int[0];
        /// <summary>
        /// 无线的 MSPU 传感器
        /// </summary>
        public static readonly int[] SensorsWirelessDeviceTypeList = new int[0];
    }
}
