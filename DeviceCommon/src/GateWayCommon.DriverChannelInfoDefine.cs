/*
 * Both fields are plain strings. ImportLinkGatewayChangeTimeStampNew rewrites sid when the
 * function it names gets a new sid.
 */
using System;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 通用驱动的一个通道：通道号及对应的网关功能sid
        /// </summary>
        [Serializable]
        public partial class DriverChannelInfoDefine
        {
            public string channel { get; set; }

            public string sid { get; set; }
        }
    }
}
