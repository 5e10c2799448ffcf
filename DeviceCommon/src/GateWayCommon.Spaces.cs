/*
 * One space entry, holding its name, uid, room type and parent space id as plain strings.
 */
using System;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 一个空间：名称、uid、空间类型及上级空间
        /// </summary>
        [Serializable]
        public class Spaces
        {
            public string name { get; set; }

            public string uid { get; set; }

            public string roomType { get; set; }

            public string parentId { get; set; }
        }
    }
}
