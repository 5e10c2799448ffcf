namespace DeviceCommon
{
    /// <summary>
    /// 墙面应用的场景通用开关号：场景 1-8 连续；场景状态是无功能对象的行的类别，无调用方给出其数值，取 0（列表中不显示类别）
    /// </summary>
    public enum BusWallappFunction
    {
        Scene_1 = 1,
        Scene_8 = 8,
        SceneStatus = 0,
    }
}
