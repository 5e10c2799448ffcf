/*
 * Bus address of a bus driver function, used as AddDeviceDBBUSObjects.attrs; all three parts are
 * strings, not numbers.
 */
using System;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// buspro驱动里功能的地址：子网号、设备号及通道(均为十六进制文本)
        /// </summary>
        [Serializable]
        public class BusDriverObjectattrs
        {
            public string net_id { get; set; }

            public string dev_id { get; set; }

            public string channel { get; set; }
        }
    }
}
