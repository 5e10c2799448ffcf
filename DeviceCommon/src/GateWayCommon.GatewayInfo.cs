/*
 * Holds a gateway's own record: identity, model, cloud binding, network and remote settings, and
 * the slave gateway list. Every string is null until it is set.
 */
using System;
using System.Collections.Generic;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 网关自身的信息(网关话题里的objects)：标识、型号、云端绑定、网络及远程配置
        /// </summary>
        [Serializable]
        public class GatewayInfo
        {
            public string oid { get; set; }

            /// <summary>
            /// 网关MAC
            /// </summary>
            public string device_mac { get; set; }

            /// <summary>
            /// 网关名称
            /// </summary>
            public string device_name { get; set; }

            /// <summary>
            /// 网关型号
            /// </summary>
            public string device_model { get; set; }

            public string supplier { get; set; }

            public string gatewayType { get; set; }

            /// <summary>
            /// 云端网关ID
            /// </summary>
            public string gatewayId { get; set; }

            /// <summary>
            /// 云端家庭ID
            /// </summary>
            public string homeId { get; set; }

            /// <summary>
            /// 非空时为新版spk
            /// </summary>
            public string spkType { get; set; }

            /// <summary>
            /// 主从配置
            /// </summary>
            public string master { get; set; }

            /// <summary>
            /// "true"时网关本地通信加密
            /// </summary>
            public string isLocalEncrypt { get; set; }

            /// <summary>
            /// The IP settings are strings like every other value here, so nothing in this class
            /// parses or validates them.
            /// </summary>
            public string ip_address { get; set; }

            public string ip_mac { get; set; }

            public string netmask { get; set; }

            public string ip_gateway { get; set; }

            public string dns1 { get; set; }

            public string dns2 { get; set; }

            public string dhcp { get; set; }

            public string server_addr { get; set; }

            public string remote { get; set; }

            /// <summary>
            /// Like isLocalEncrypt, flag-like settings such as dhcp, remote and tls_enable are
            /// strings, not bools.
            /// </summary>
            public string tls_enable { get; set; }

            public string user_account { get; set; }

            public string project_name { get; set; }

            public string group_name { get; set; }

            /// <summary>
            /// 从网关列表
            /// </summary>
            public List<SlaveGatewayAcessResponeObject> slaver_list { get; set; }

            /// <summary>
            /// There are seven isSave flags, each named after one string field of this class and
            /// starting as false. When EditGateWayInfoGroupBroadCast serializes with
            /// NullValueHandling.Ignore, null strings are left out, but these bools are always
            /// written.
            /// </summary>
            public bool isSavedevice_mac { get; set; } = false;

            public bool isSavegroup_name { get; set; } = false;

            public bool isSavemaster { get; set; } = false;

            public bool isSaveproject_name { get; set; } = false;

            public bool isSaveremote { get; set; } = false;

            public bool isSaveserver_addr { get; set; } = false;

            public bool isSaveuser_account { get; set; } = false;
        }
    }
}
