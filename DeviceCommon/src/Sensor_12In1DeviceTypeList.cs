/*
 * Holds the device-type lists for the twelve-in-one sensor, current and older. Each list is an
 * empty array that can be reached under two names.
 */
using System;

namespace DeviceCommon
{
    /// <summary>
    /// 12合1传感器；型号不在本程序中，列表为空直到得知（HDL 名称与 RENVETO 名称为同一列表）
    /// </summary>
    [Serializable]
    public static class Sensor_12In1DeviceTypeList
    {
        public static readonly int[] RENVETO12in1DeviceType = new int[0];
        /// <summary>
        /// Assigned the same array instance, so both names refer to one list.
        /// </summary>
        public static readonly int[] HDL12in1DeviceType = RENVETO12in1DeviceType;
        /// <summary>
        /// 旧款12合1传感器
        /// </summary>
        public static readonly int[] RENVETO12in1DeviceTypeOld = new int[0];
        public static readonly int[] HDL12in1DeviceTypeOld = RENVETO12in1DeviceTypeOld;
    }
}
