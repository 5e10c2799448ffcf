/*
 * Holds a single sid string that names one entry of the MMWSubZoneResponeStruct objects list.
 */
using System;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 一个分区，以所属功能的sid区分
        /// </summary>
        [Serializable]
        public class MMWSubZoneResponeItem
        {
            public string sid { get; set; }
        }
    }
}
