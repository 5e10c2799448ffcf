/*
 * Marks where a project (house) comes from: Local is 0 and Clound is 1.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 房屋（项目）的来源：本地或云端
    /// </summary>
    public enum ProjectTypeEnum
    {
        Local = 0,
        Clound,
    }
}
