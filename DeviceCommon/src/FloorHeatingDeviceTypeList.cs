/*
 * Groups floor-heating device type codes into static arrays, one array per feature. Callers test
 * whether a device's type code supports a feature by checking membership in the matching array.
 * The same code can appear in several arrays. For example, 207 is in every array except the G1
 * array, the 0–10V output array, the voltage-adjust array and the empty array at the end.
 */
using System;

namespace DeviceCommon
{
    /// <summary>
    /// 地热相关设备类型列表10000-19999
    /// </summary>
    [Serializable]
    public static class FloorHeatingDeviceTypeList
    {
        //暂时所有地热模块已通用方法读取
        public static readonly int[] RENVETOFloorHeatingDeviceType = { 207, 208, 209, 210, 211, 212, 213, 10207 };
        ///不带寄存器的220V地热
        public static readonly int[] WithOutdoorSensorDeviceType = { 207, 208, 209, 211, 212, 213 };
        ///带有日夜调光地热
        public static readonly int[] RENVETOFloorHeatingDayNightPWMDeviceType = { 207, 212, 213, 10207 };
        ///带有日夜调光地热
        public static readonly int[] RENVETOFloorHeatingDeviceType209 = { 207, 208, 209, 212, 213, 10207 };
        ///QAU-H0/5H10
        public static readonly int[] RENVETOFloorHeatingG1DeviceType = { 210 };
        ///新地热
        public static readonly int[] RENVETOFloorHeatingG2DeviceType = { 211, 212, 208, 209, 207, 213, 10207 };
        ///0-10V输出反显地热
        public static readonly int[] RENVETOFloorHeatingWith0to10VOutputInversionDeviceType = { 212, 213 };
        ///介面2的水泵类型
        public static readonly int[] RENVETOFloorHeatingG2HaPumpDeviceType = { 207, 208, 212 , 213, 10207 };
        //手动调整水阀开度时的使能位1电压调整
        public static readonly int[] RENVETOFloorHeatingWithVoltageAdjust = { 213 };
        /// <summary>
        /// This array is empty, so a membership test against it is false for every type code.
        /// </summary>
        public static readonly int[] HDLFloorHeatingwithFHControlHighPrecision = { };
    }
}
