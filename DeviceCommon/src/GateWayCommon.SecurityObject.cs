/*
 * Describes a security zone as a logic object with an arming status and a zone type. Setting
 * either value raises a change notice for LogicInfo, and Clone copies the zone through a JSON
 * round trip.
 */
using System;
using Newtonsoft.Json;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 网关上的一个安防防区：逻辑的输入输出，加上布撤防状态和防区类型
        /// </summary>
        [Serializable]
        public class SecurityObject : LogicObject
        {
            private string _status = "";
            private string _type = "";

            public string status
            {
                get
                {
                    return _status;
                }
                set
                {
                    _status = value;
                    // This fires on every set, even with an unchanged value, and it names
                    // LogicInfo rather than this property.
                    NotifyPropertyChanged(this, "LogicInfo");
                }
            }

            public string type
            {
                get
                {
                    return _type;
                }
                set
                {
                    _type = value;
                    NotifyPropertyChanged(this, "LogicInfo");
                }
            }

            public override LogicObject Clone()
            {
                // The clone holds only what Json.NET serializes, and it shares no object
                // references with the original.
                string strPara = JsonConvert.SerializeObject(this);
                return JsonConvert.DeserializeObject<SecurityObject>(strPara);
            }
        }
    }
}
