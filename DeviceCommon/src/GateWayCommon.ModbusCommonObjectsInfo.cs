/*
 * Holds the sid of one function that a ModbusCommonDriver objects list refers to.
 */
using System;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// Modbus驱动里的一个功能对象，以sid对应网关功能
        /// </summary>
        [Serializable]
        public class ModbusCommonObjectsInfo
        {
            public string sid { get; set; }
        }
    }
}
