/*
 * Small additions to GateWayCommon's nested types, plus two gateway-reading entry points. A
 * function is copied by a JSON round trip, group-control entries are numbered in creation order by
 * a shared counter, and a search reply sets a flag once its response code matches.
 */
using System;
using System.Threading;
using Newtonsoft.Json;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        public partial class sidObject
        {
            /// <summary>
            /// 复制一个功能（导入模板时每个网关得到自己的一份）
            /// </summary>
            public sidObject Clone()
            {
                // Deep copy by serializing and deserializing, so only what Json.NET writes
                // survives; any [JsonIgnore] member takes its default value in the copy.
                string strPara = JsonConvert.SerializeObject(this);
                return JsonConvert.DeserializeObject<sidObject>(strPara);
            }
        }

        public partial class DriverChannelInfoDefine
        {
            /// <summary>
            /// 通道的取值：制冷、制热所用的网关功能sid（毛细空调驱动）
            /// </summary>
            public DriverChannelValueDefine value { get; set; }
        }

        /// <summary>
        /// 驱动通道的取值
        /// </summary>
        [Serializable]
        public class DriverChannelValueDefine
        {
            public string coolSid { get; set; }

            public string heatSid { get; set; }
        }

        public partial class GroupControlObjectStructWhitFlag
        {
            /// <summary>
            /// Shared by every instance. Interlocked.Increment gives each new instance the next
            /// number, starting at 1, with no duplicates across threads. AddIntTime is ignored by
            /// JSON, so a deserialized or cloned object gets a fresh, later number.
            /// </summary>
            private static long AddIntTimeCount = 0;

            /// <summary>
            /// 加入的先后（上传群控时按此排序）
            /// </summary>
            [JsonIgnore]
            public long AddIntTime { get; set; } = Interlocked.Increment(ref AddIntTimeCount);
        }

        /// <summary>
        /// 云端远程(MQTT)搜索到的主网关：读取它的记录（其中有从网关列表 slaver_list）
        /// </summary>
        public void GetGateWayInfoP2P()
        {
            // ReadGatewayInfo runs only when ConnectGateway returns true; on failure nothing is
            // read and nothing is reported.
            if (ConnectGateway()) ReadGatewayInfo();
        }

        /// <summary>
        /// 主网关列出的从网关：读取它的记录
        /// </summary>
        public void MQTTGetGateWayInfo()
        {
            if (ConnectGateway()) ReadGatewayInfo();
        }

        /// <summary>
        /// 搜索时网关对 0xE548 的应答(0xE549)：备注已由调用者取走，这里记下网关已应答
        /// </summary>
        public void CheckMGWSIPDBaseInfo(byte[] bytesData)
        {
            // Length > 22 keeps index 22 in range, and bytes 21 and 22 must be 0xE5 then 0x49. Any
            // other input, null included, leaves isHasE548Resopne as it was, so it is never
            // cleared here.
            if (bytesData != null && bytesData.Length > 22 && bytesData[21] == 0xE5 && bytesData[22] == 0x49)
                isHasE548Resopne = true;
        }
    }
}
