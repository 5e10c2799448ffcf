/*
 * Holds only the isSaveInfo flag, which stays false until outside code sets it.
 */
using System;

namespace DeviceCommon.Zigbee
{
    /// <summary>
    /// Zigbee 设备的一项属性数据（修改后标记保存）
    /// </summary>
    [Serializable]
    public class AttributeDataObj
    {
        public bool isSaveInfo { get; set; } = false;
    }
}
