/*
 * KNX driver configuration. AddDeviceDBToGWDriverKnx prunes and renames the entries of
 * myAddDeviceDBToGWDriverKnx, then sends it on the driver-config edit topic with driver_name
 * "knx".
 */
using System;
using System.Collections.ObjectModel;
using static DeviceCommon.UploadProjectInfoToClound;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 网关上knx驱动的配置(driver/config)
        /// </summary>
        [Serializable]
        public class AddDeviceDBKNX : TopicObj
        {
            public string driver_name { get; set; }

            /// <summary>
            /// An entry with no type gets "normal" before saving. Then "normal" and "scene" entries
            /// whose sid no longer exists in the gateway lists are removed.
            /// </summary>
            public ObservableCollection<AddDeviceDBKNXObjects> objects = new ObservableCollection<AddDeviceDBKNXObjects>();

            /// <summary>
            /// 是否需要保存驱动配置到网关
            /// </summary>
            public bool isSaveAddDeviceDBKNXInfo { get; set; } = false;
        }
    }
}
