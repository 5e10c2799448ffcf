/*
 * Adds the per-zone data that Music reads into and saves from: five source switches plus the party
 * switch, a PAInfo of six bytes, the KNX physical address string, and KNX objects, each holding
 * its group-address strings.
 */
using System;
using System.Collections.Generic;

namespace DeviceCommon
{
    /// <summary>
    /// 音乐页面显示和编辑的数据：音源开关、广播（PA）设置、KNX 对象与物理地址
    /// </summary>
    public partial class MusicModule : MusicBasicFunction
    {
        /// <summary>
        /// 广播（PA）设置
        /// </summary>
        [Serializable]
        public class PAInfo
        {
            /// <summary>
            /// Music sends these six bytes in declaration order, PAType first, and reads them back
            /// from consecutive reply bytes in the same order.
            /// </summary>
            public byte PAType { get; set; }
            public byte Group1 { get; set; }
            public byte Group2 { get; set; }
            public byte Group3 { get; set; }
            public byte Group4 { get; set; }
            public byte VolumeFollowEnable { get; set; }
        }

        /// <summary>
        /// KNX 对象：名称、长度、数据类型和绑定的组地址
        /// </summary>
        [Serializable]
        public class KNXInfo
        {
            public string Name { get; set; } = "";
            public string Length { get; set; } = "";
            public string DataType { get; set; } = "";
            /// <summary>
            /// Each entry is "main/middle/sub" text. On save it becomes three bytes, and any part
            /// that fails to parse as a byte is sent as 0.
            /// </summary>
            public List<string> GroupList = new List<string>();
        }

        // 音源开关：1 启用 0 禁用
        public byte AudioInEnable { get; set; }
        public byte FTPEnable { get; set; }
        public byte FMEnable { get; set; }
        public byte SDCardEnable { get; set; }
        public byte BlueToothEnable { get; set; }

        /// <summary>
        /// 派对模式：1 启用 0 禁用
        /// </summary>
        public byte PartyEnable { get; set; }

        public PAInfo myPAInfo = new PAInfo();

        /// <summary>
        /// The list starts empty, and Music's read and save only visit objects already in it, so
        /// the objects must be added before their groups can be read or written.
        /// </summary>
        public List<KNXInfo> myKNXInfoList = new List<KNXInfo>();

        /// <summary>
        /// KNX 物理地址（区.线.设备）
        /// </summary>
        public string PhysicalAddress { get; set; } = "0.0.0";
    }
}
