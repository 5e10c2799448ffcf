/*
 * The project's GVP (a gateway with its own project): the buildings and the device boxes it
 * holds, and the modules found under it with their address, protocol and heartbeat group.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DeviceCommon
{
    public partial class GVP : DeviceBasic
    {
        /// <summary>
        /// GVP 已建立自己的工程
        /// </summary>
        public bool isCreatProject { get; set; }
        public Guid GVPProjectGuid { get; set; }
        public ObservableCollection<BuildingStruct> myBuildingList = new ObservableCollection<BuildingStruct>();
        public List<DeviceChildNode> myDeviceChildNodeList = new List<DeviceChildNode>();

        public enum EnumProtocolStyle
        {
            UNICAST,
            MULTICAST,
        }

        public enum EnumDeviceConnectWay
        {
            Wired,
            Wireless,
        }

        /// <summary>
        /// GVP 下的模块
        /// </summary>
        public class GVPModuleInfo : DeviceBasic
        {
            public string ModuleIPaddress { get; set; }
            public EnumProtocolStyle ProtocolStyle { get; set; }
            public EnumDeviceConnectWay ModuleConnectWay { get; set; }
            /// <summary>
            /// 心跳组地址（两个字节）
            /// </summary>
            public byte[] HeartBeat { get; set; }
            /// <summary>
            /// 所在电箱（DeviceChildNodeGuid）
            /// </summary>
            public string PowerBoxGuid { get; set; }
        }
    }
}
