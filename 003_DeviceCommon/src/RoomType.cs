namespace DeviceCommon
{
    /// <summary>
    /// 区域的层次：楼栋、楼层、房间
    /// </summary>
    public enum RoomType
    {
        Building = 0,
        Floor,
        Zone,
    }
}
