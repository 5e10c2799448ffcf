/*
 * One attribute of a KNX function entry: its name and type, the group addresses for reading and
 * writing it, and a parameter list for each direction.
 */
using System;
using System.Collections.Generic;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// KNX功能的一个属性：名称、读写组地址及读写参数
        /// </summary>
        [Serializable]
        public class Addr_listNew
        {
            public string name { get; set; }

            public string type { get; set; }

            /// <summary>
            /// Reading and writing have separate address strings, so one attribute can be read from
            /// one group address and written to another.
            /// </summary>
            public string strKNXFomatReadGroupAddr { get; set; }

            public string strKNXFomatWriteGroupAddr { get; set; }

            public List<knxAddressParam> read_para = new List<knxAddressParam>();

            public List<knxAddressParam> write_para = new List<knxAddressParam>();
        }
    }
}
