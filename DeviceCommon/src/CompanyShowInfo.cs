/*
 * Project modes of a cloud company project, numbered from Home as 0 up to Hotel as 3.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 云端公司项目的显示信息：项目类型（CompanyProject.projectType 存其名称）
    /// </summary>
    public class CompanyShowInfo
    {
        public enum ProjectMode
        {
            Home,
            PublicBuilding,
            RealEstate,
            Hotel
        }
    }
}
