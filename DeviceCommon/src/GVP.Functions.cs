using System.Collections.ObjectModel;

namespace DeviceCommon
{
    public partial class GVP
    {
        /// <summary>
        /// 加到 GVP 楼栋中的 KNX、Modbus 功能（对象的 uids 为所在楼栋的 BuildingGuid）
        /// </summary>
        public ObservableCollection<GateWayCommon.sidObject> mySidObjects = new ObservableCollection<GateWayCommon.sidObject>();
    }
}
