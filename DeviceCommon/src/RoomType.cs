/*
 * Area levels in which each alias takes its level's value, so Floor, FLOOR, BuildingLayer and
 * RoomInUnit all equal 1.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 区域的层次：楼栋、楼层、房间；同一层次在各处用过的名称取同一值
    /// </summary>
    public enum RoomType
    {
        Building = 0,
        Floor = 1,
        FLOOR = Floor,
        BuildingLayer = Floor,
        RoomInUnit = Floor,
        Zone = 2,
        BuildingRoom = Zone,
        RoomType = Zone,
        HouseType = 3,
    }
}
