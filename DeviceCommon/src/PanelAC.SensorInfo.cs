/*
 * Finds a sensor entry's device afresh on every get of BindDevice. The getter stores nothing, and
 * JSON output skips it.
 */
using Newtonsoft.Json;

namespace DeviceCommon
{
    public partial class PanelAC
    {
        public partial class SensorInfo
        {
            /// <summary>
            /// 传感器所在的设备：所属项目中 DeviceGuid 对应的设备，没有时按子网ID、设备ID查找，找不到时为空
            /// </summary>
            [JsonIgnore]
            public DeviceBasic BindDevice
            {
                get { return CommonFunction.FindProjectDevice(ProjectGuid, DeviceGuid, SubnetID, DeviceID); }
            }
        }
    }
}
