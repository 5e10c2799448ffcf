/*
 * One function entry of the KNX driver configuration, with a group address record for each
 * attribute in attrs.
 */
using System;
using System.Collections.Generic;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// knx驱动里的一个功能：sid、功能类型(spk)、来源、名称及各属性的组地址
        /// </summary>
        [Serializable]
        public class AddDeviceDBKNXObjects
        {
            public string sid { get; set; }

            public string spk { get; set; }

            /// <summary>
            /// When this is null, AddDeviceDBToGWDriverKnx copies it from the SidLists entry with
            /// the same sid.
            /// </summary>
            public string src { get; set; }

            public string name { get; set; }

            /// <summary>
            /// "normal" or "scene" here selects which pruning rule AddDeviceDBToGWDriverKnx
            /// applies. Null or empty becomes "normal".
            /// </summary>
            public string type { get; set; }

            public List<Addr_listNew> attrs = new List<Addr_listNew>();
        }
    }
}
