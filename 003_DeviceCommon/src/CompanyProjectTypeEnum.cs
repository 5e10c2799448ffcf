namespace DeviceCommon
{
    /// <summary>
    /// 工程文件的来源：本地工程、云端工程、云端个人模板、云端共享模板以及其他系统的工程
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
    }
}
