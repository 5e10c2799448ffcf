/*
 * One slave gateway listed in the master gateway's information, holding its oid and MAC address as
 * plain strings.
 */
using System;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 主网关信息里的一个从网关：oid及MAC
        /// </summary>
        [Serializable]
        public class SlaveGatewayAcessResponeObject
        {
            public string oid { get; set; }

            public string device_mac { get; set; }
        }
    }
}
