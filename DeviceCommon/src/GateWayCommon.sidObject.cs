/*
 * Describes one gateway function for JSON serialization: its ids, type key spk, uids (whose first
 * entry the zone methods read as the room Guid), attributes, extra configs and change flags.
 * Channel and FunctionType are computed from sid and spk, and JsonIgnore keeps them out of the
 * JSON.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 网关上的一个功能(sid)：所属设备(oid)、来源驱动、名称、功能类型(spk)、属性及附加配置
        /// </summary>
        [Serializable]
        public partial class sidObject
        {
            public string sid { get; set; }

            public string oid { get; set; }

            public string src { get; set; }

            /// <summary>
            /// 来自哪个设备(oid)
            /// </summary>
            public string from { get; set; }

            public string name { get; set; }

            public string spk { get; set; }

            public string omodel { get; set; }

            public string online { get; set; }

            public List<string> uids { get; set; }

            public string extend { get; set; }

            /// <summary>
            /// Starts as an empty list so attributes can be added without a null check.
            /// </summary>
            public List<UploadProjectInfoToClound.Function> attributes = new List<UploadProjectInfoToClound.Function>();

            /// <summary>
            /// A null in the JSON can still leave this null; SetattrKeyConfigsIniWhenEmpty puts an
            /// empty list back.
            /// </summary>
            public List<SidObjAdditionalConfigs> attrKeyConfigs = new List<SidObjAdditionalConfigs>();

            /// <summary>
            /// 更新sid的时间戳前的sid，用于把引用它的场景、逻辑、驱动改成新sid
            /// </summary>
            [JsonIgnore]
            public string UpdateSidTimeStamp { get; set; }

            public bool isNewAddSid { get; set; } = false;

            public bool isSaveInfo { get; set; } = false;

            public bool isDeleteSidInfo { get; set; } = false;

            /// <summary>
            /// 通道号：sid的第21至24位(十六进制)
            /// </summary>
            [JsonIgnore]
            public byte Channel
            {
                get
                {
                    byte result = 0;
                    // Shorter or null sids give channel 0.
                    if (sid != null && sid.Length >= 24)
                    {
                        // Characters 21 to 24 are read as hex, so "0003" gives 3. The byte cast
                        // keeps only the low 8 bits, so "0105" (261) gives 5. A non-hex character
                        // makes Convert.ToInt32 throw FormatException.
                        result = (byte)Convert.ToInt32(sid.Substring(20, 4), 16);
                    }
                    return result;
                }
            }

            /// <summary>
            /// 功能类型的显示文字：开关(light.switch)为"开关"，其余为 spk
            /// </summary>
            [JsonIgnore]
            public string FunctionType
            {
                get
                {
                    // The switch type shows entry 1036 of the shared language list in the current
                    // display language.
                    if (spk == "light.switch")
                        return CommonUserControl.ControlCommonCscont.myLanguageList[1036].CurrentDisplay;
                    // Other types show the raw spk, including null.
                    return spk;
                }
            }
            public void SetattrKeyConfigsIniWhenEmpty()
            {
                if (attrKeyConfigs == null)
                {
                    attrKeyConfigs = new List<SidObjAdditionalConfigs>();
                }
            }
        }
    }
}
