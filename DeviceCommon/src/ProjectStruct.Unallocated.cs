/*
 * Gives the house a runtime-only node for devices that belong to no partition. The node is created
 * on first access and is not written to JSON, so a loaded or cloned house always starts with a
 * fresh one.
 */
namespace DeviceCommon
{
    public partial class ProjectStruct
    {
        private DeviceChildNode _UnallocatedDeviceChildNode;

        /// <summary>
        /// 未分配的设备：不属于 DeviceChildNodeList 中任一分区的设备所在的节点（只在运行时，不保存）
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public DeviceChildNode UnallocatedDeviceChildNode
        {
            get
            {
                if (_UnallocatedDeviceChildNode == null)
                    _UnallocatedDeviceChildNode = new DeviceChildNode();
                return _UnallocatedDeviceChildNode;
            }
        }
    }
}
