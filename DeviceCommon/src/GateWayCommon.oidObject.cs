/*
 * Describes one device entry on a gateway: its oid, parent oid, source, addresses, name, model,
 * MAC and firmware and hardware versions. Two flags mark the entry for saving or deletion. Clone
 * returns an independent copy.
 */
using System;
using Newtonsoft.Json;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 网关上的一个设备(oid)：所属设备、地址、型号、MAC、名称及版本
        /// </summary>
        [Serializable]
        public class oidObject
        {
            public string oid { get; set; }

            public string parentOid { get; set; }

            public string src { get; set; }

            public string addresses { get; set; }

            public string device_name { get; set; }

            public string device_model { get; set; }

            public string device_mac { get; set; }

            public string fw_version { get; set; }

            public string hw_version { get; set; }

            public bool isSaveOidInfo { get; set; } = false;

            public bool isDeletOidInfo { get; set; } = false;

            public oidObject Clone()
            {
                // Serializing to JSON and reading it back copies every public property, so editing
                // the clone leaves this object unchanged.
                string strPara = JsonConvert.SerializeObject(this);
                return JsonConvert.DeserializeObject<oidObject>(strPara);
            }
        }
    }
}
