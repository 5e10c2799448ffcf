/*
 * Holds the serializable list of gateway functions as a plain List, which raises no change events,
 * unlike the scene list.
 */
using System;
using System.Collections.Generic;
using static DeviceCommon.UploadProjectInfoToClound;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 网关上的功能列表
        /// </summary>
        [Serializable]
        public class sidLists : TopicObj
        {
            public List<sidObject> objects = new List<sidObject>();
        }
    }
}
