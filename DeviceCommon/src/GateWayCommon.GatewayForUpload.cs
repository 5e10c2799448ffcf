/*
 * Edit request: TopicObj's header plus one GatewayInfo. EditGateWayInfoGroupBroadCast builds its
 * topic from objects.device_mac.
 */
using System;
using static DeviceCommon.UploadProjectInfoToClound;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 修改网关信息(gateway/edit)时下发的消息体
        /// </summary>
        [Serializable]
        public class GatewayForUpload : TopicObj
        {
            public GatewayInfo objects = new GatewayInfo();
        }
    }
}
