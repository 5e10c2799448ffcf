/*
 * Holds a hotel room's building, floor and room numbers, and a flag that marks them as changed so
 * they get saved.
 */
using System;

namespace DeviceCommon
{
    /// <summary>
    /// 酒店房间基本信息（楼栋、楼层、房号），门铃与插卡取电的页面编辑
    /// </summary>
    [Serializable]
    public class HotelConfigBasicInfo
    {
        public byte BuildingID { get; set; }

        public byte FloorID { get; set; }

        public int RoomID { get; set; }

        public bool isSaveInfo { get; set; }
    }
}
