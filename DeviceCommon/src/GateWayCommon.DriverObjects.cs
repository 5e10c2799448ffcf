/*
 * Holds one driver's channel list; device starts as an empty list rather than null, and the import
 * code walks it to repoint sids.
 */
using System;
using System.Collections.Generic;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 通用驱动配置的内容：驱动下的各通道
        /// </summary>
        [Serializable]
        public class DriverObjects
        {
            public List<DriverChannelInfoDefine> device = new List<DriverChannelInfoDefine>();
        }
    }
}
