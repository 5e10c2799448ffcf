/*
 * Holds one zone's remark, empty by default, with a flag marking it for saving.
 */
using System;

namespace DeviceCommon
{
    /// <summary>
    /// 灯光设备的区域备注；区域号即在 myZoneRemark 中的序号加一
    /// </summary>
    [Serializable]
    public class ZoneRemark
    {
        public string Remark { get; set; } = "";

        public bool isSaveRemark { get; set; }
    }
}
