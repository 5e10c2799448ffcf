/*
 * The hotel-host (HK) upgrade tool: the RAW multi-upgrade tool over the hotel hosts of the house,
 * each upgraded as a hotel host.
 */
using System.ComponentModel;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 酒店主机批量升级
    /// </summary>
    [ToolboxItem(false)]
    public class userHKUpgradeControl : userRawMultiUpgradeControl
    {
        public userHKUpgradeControl(UserMainControl main, CompanyProject company, ProjectStruct project)
            : base(main, company, project)
        {
        }

        protected override bool IsListed(DeviceBasic device)
        {
            return device is HotelHost;
        }

        protected override bool isHotelHost
        {
            get { return true; }
        }
    }
}
