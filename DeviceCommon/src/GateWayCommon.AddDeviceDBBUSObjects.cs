/*
 * One function entry of the bus driver configuration, with its sid, spk, source, name and bus
 * address.
 */
using System;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// buspro驱动里的一个功能：sid、功能类型(spk)、来源、名称及它在总线上的地址
        /// </summary>
        [Serializable]
        public class AddDeviceDBBUSObjects
        {
            public string sid { get; set; }

            public string spk { get; set; }

            public string src { get; set; }

            public string name { get; set; }

            public string net_id { get; set; }

            public string dev_id { get; set; }

            public string channel { get; set; }

            /// <summary>
            /// Holds the same three address parts as the top-level net_id, dev_id and channel, but
            /// as a nested object.
            /// </summary>
            public BusDriverObjectattrs attrs { get; set; }
        }
    }
}
