/*
 * Request body: TopicObj's id and time stamp plus a list of sid entries, which starts empty so
 * entries can be appended directly.
 */
using System;
using System.Collections.Generic;
using static DeviceCommon.UploadProjectInfoToClound;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 读取毫米波传感器分区列表的请求
        /// </summary>
        [Serializable]
        public class GetMMWSubZoneStruct : TopicObj
        {
            public List<GetMMWSubZoneObjectStruct> objects = new List<GetMMWSubZoneObjectStruct>();
        }
    }
}
