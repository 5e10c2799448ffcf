/*
 * Message body for talking to one local driver: TopicObj's header fields plus an objects list,
 * which starts empty and holds CommonicationWithDriverObj entries.
 */
using System;
using System.Collections.Generic;
using static DeviceCommon.UploadProjectInfoToClound;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 与本地驱动单独通信的消息体（native/驱动名/down 下发，up 应答）
        /// </summary>
        [Serializable]
        public class CommonicationWithDriver : TopicObj
        {
            public List<CommonicationWithDriverObj> objects = new List<CommonicationWithDriverObj>();
        }
    }
}
