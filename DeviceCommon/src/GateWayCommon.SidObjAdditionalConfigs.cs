/*
 * Holds the extra setup of one function attribute. SetSidSpk fills the key, the unit and the type
 * "interval", then appends the level ranges to configs, which starts empty.
 */
using System;
using System.Collections.Generic;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 功能(sid)某个属性的附加配置：属性key、单位、配置类型及各等级的区间
        /// </summary>
        [Serializable]
        public class SidObjAdditionalConfigs
        {
            public string key { get; set; }

            public string unit { get; set; }

            public string type { get; set; }

            public List<SidObjAdditionalLevelConfigs> configs = new List<SidObjAdditionalLevelConfigs>();
        }
    }
}
