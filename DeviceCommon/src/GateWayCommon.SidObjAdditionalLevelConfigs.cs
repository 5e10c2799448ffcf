/*
 * One level of an attribute: start and end bounds, a color string and a description. SetSidSpk
 * writes all of them as text.
 */
using System;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 属性的一个等级：区间起止、显示颜色及描述
        /// </summary>
        [Serializable]
        public class SidObjAdditionalLevelConfigs
        {
            public string start { get; set; }

            public string end { get; set; }

            public string color { get; set; }

            public string desc { get; set; }
        }
    }
}
