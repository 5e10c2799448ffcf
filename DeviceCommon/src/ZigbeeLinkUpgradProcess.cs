/*
 * Maps the upgrade percentage from a debug message. It stays text, so numeric use needs parsing.
 */
using System;

namespace DeviceCommon
{
    /// <summary>
    /// zigbee网关调试消息(DebugRsp)里的升级进度
    /// </summary>
    [Serializable]
    public class ZigbeeLinkUpgradProcess
    {
        public UpgradProcessObjects objects { get; set; }

        [Serializable]
        public class UpgradProcessObjects
        {
            public string percentage { get; set; }
        }
    }
}
