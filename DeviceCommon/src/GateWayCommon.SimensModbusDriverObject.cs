/*
 * One function forwarded by a Modbus forwarding driver, identified only by the gateway function's
 * sid.
 */
using System;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// Modbus转发驱动里的一个功能，以sid对应网关功能
        /// </summary>
        [Serializable]
        public class SimensModbusDriverObject
        {
            public string sid { get; set; }
        }
    }
}
