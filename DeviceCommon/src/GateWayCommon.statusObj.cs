/*
 * A serializable key/value pair holding one attribute's state, both as strings.
 */
using System;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 一个属性的状态：属性key及其值
        /// </summary>
        [Serializable]
        public class statusObj
        {
            public string key { get; set; }

            public string value { get; set; }
        }
    }
}
