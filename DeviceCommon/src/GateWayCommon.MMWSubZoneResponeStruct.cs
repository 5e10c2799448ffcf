/*
 * Extends TopicObj with an objects list of MMWSubZoneResponeItem entries, each carrying a sid. The
 * list starts empty, so it is not null unless it is reassigned.
 */
using System;
using System.Collections.Generic;
using static DeviceCommon.UploadProjectInfoToClound;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 毫米波传感器的分区列表
        /// </summary>
        [Serializable]
        public class MMWSubZoneResponeStruct : TopicObj
        {
            public List<MMWSubZoneResponeItem> objects = new List<MMWSubZoneResponeItem>();
        }
    }
}
