/*
 * Where a project file comes from; Local is 0 and later members count up by one, so Zigbee is 6.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 工程文件的来源：本地工程、云端工程、云端个人模板、云端共享模板、其他系统的工程以及模板包与产品包
    /// </summary>
    public enum CompanyProjectTypeEnum
    {
        Local = 0,
        CoundProject,
        CloundPersonalTemplate,
        CloundSharedTemplate,
        HDL_Link,
        KNX,
        Zigbee,
        项目模板包,
        系统产品包,
        完整产品包,
    }
}
