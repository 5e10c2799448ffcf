/*
 * Scene driver configuration: a driver name plus a list of entries, each of which points at one
 * gateway scene through a SidS.
 */
using System;
using System.Collections.Generic;
using static DeviceCommon.UploadProjectInfoToClound;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 场景驱动的配置
        /// </summary>
        [Serializable]
        public class AlteVoSceneDriver : TopicObj
        {
            public string driver_name { get; set; }

            public List<AlteVoSceneDriverObjects> objects = new List<AlteVoSceneDriverObjects>();
        }
    }
}
