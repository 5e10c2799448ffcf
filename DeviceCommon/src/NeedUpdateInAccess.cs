/*
 * One change waiting in CsConst.UpdateListForUpdateInAceess to be saved to the local database.
 * The most specific object set says what is saved: a device, a target template, the house's
 * MQTT gateway, the house, or else the company project.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 等待写入本地数据库的修改
    /// </summary>
    public class NeedUpdateInAccess
    {
        public CompanyProject CompanyProjectTmp { get; set; }

        public ProjectStruct ProjectStructTmp { get; set; }

        public TargetTemplate TargetTemplateTmp { get; set; }

        public DeviceBasic DeviceBasicTmp { get; set; }

        public GateWayCommon GateWayCommonForMQTTGateway { get; set; }
    }
}
