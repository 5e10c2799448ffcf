/*
 * Company and CompanyProject share 0, and project and Project share 1, so each pair compares
 * equal; the rest run from 2 to 7.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 项目变化的来源：公司项目、项目、设备、目录节点、楼层房间、模板、GVP、MQTT 网关
    /// </summary>
    public enum ProjectPropertieEnum
    {
        Company = 0,
        CompanyProject = Company,
        project,
        Project = project,
        Device,
        Device_Node,
        DefloorAndRoom,
        Template,
        GVP,
        GatewayForMQTT,
    }
}
