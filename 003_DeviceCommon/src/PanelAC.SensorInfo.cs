using System;
using System.Linq;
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
                get
                {
                    ProjectStruct project = CsConst.myProjectList.Where(p => p != null && p.ProjectGuid == ProjectGuid).FirstOrDefault();
                    if (project == null)
                        return null;
                    DeviceBasic device = null;
                    if (DeviceGuid != Guid.Empty)
                        device = project.myDeviceList.Where(p => p.DeviceGuid == DeviceGuid).FirstOrDefault();
                    if (device == null)
                        device = project.myDeviceList.Where(p => p.SubnetID == SubnetID && p.DeviceID == DeviceID).FirstOrDefault();
                    return device;
                }
            }
        }
    }
}
