/*
 * Bus driver configuration exchanged with the gateway. GetBusGateWayBusroAddressList sends one
 * with only driver_name, id and time_stamp set, on the driver-config read topic.
 */
using System;
using System.Collections.ObjectModel;
using static DeviceCommon.UploadProjectInfoToClound;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 网关上buspro驱动的配置(driver/config)
        /// </summary>
        [Serializable]
        public class AddDeviceDBBUS : TopicObj
        {
            public string driver_name { get; set; }

            /// <summary>
            /// Holds one entry per bus function, and stays empty when the object serves only as a
            /// read request.
            /// </summary>
            public ObservableCollection<AddDeviceDBBUSObjects> objects = new ObservableCollection<AddDeviceDBBUSObjects>();

            /// <summary>
            /// 是否需要保存驱动配置到网关
            /// </summary>
            public bool isSaveAddDeviceDBBUSInfo { get; set; } = false;
        }
    }
}
