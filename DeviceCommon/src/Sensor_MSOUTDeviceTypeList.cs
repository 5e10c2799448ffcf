/*
 * An empty device-type list, so any membership check against it finds nothing.
 */
using System;

namespace DeviceCommon
{
    /// <summary>
    /// 室外传感器；型号不在本程序中，列表为空直到得知
    /// </summary>
    [Serializable]
    public static class Sensor_MSOUTDeviceTypeList
    {
        public static readonly int[] HDLMSOUTDeviceType = new int[0];
    }
}
