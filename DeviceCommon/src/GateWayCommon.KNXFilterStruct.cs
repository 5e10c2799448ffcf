/*
 * Carries KNX filter settings as a multicast string and a telegram_routing list of strings, and
 * that list starts empty rather than null.
 */
using System;
using System.Collections.Generic;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// KNX报文过滤设置：组播及报文路由
        /// </summary>
        [Serializable]
        public class KNXFilterStruct
        {
            public string multicast { get; set; }

            public List<string> telegram_routing = new List<string>();
        }
    }
}
