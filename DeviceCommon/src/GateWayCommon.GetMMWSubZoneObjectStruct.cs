/*
 * One sid, used as a list entry of GetMMWSubZoneStruct's request body.
 */
using System;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 要读取分区的功能sid
        /// </summary>
        [Serializable]
        public class GetMMWSubZoneObjectStruct
        {
            public string sid { get; set; }
        }
    }
}
