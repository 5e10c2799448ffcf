/*
 * Space list sent with a room cover message, carrying TopicObj's message fields plus the spaces.
 */
using System;
using System.Collections.Generic;
using static DeviceCommon.UploadProjectInfoToClound;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 房间覆盖(room/cover/add)时下发的空间列表
        /// </summary>
        [Serializable]
        public class SpacesInfo : TopicObj
        {
            /// <summary>
            /// Starts empty, so a new message serializes with an empty objects list.
            /// </summary>
            public List<Spaces> objects = new List<Spaces>();
        }
    }
}
