/*
 * The project information page, docked in the main control: the project's name, address and
 * location (country, state and city from the Region files read by RegionXMLReader), with its
 * type shown. Save writes the values into the company project, whose property changes are saved
 * by the main control, sends them to the cloud for a cloud project of the signed-in account, and
 * raises ProjectChangedEvent so the project's tab shows the new name.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class FrmProjectInfo : CommonUserControl.CustomUserControl
    {
        /// <summary>
        /// Handlers receive the edited project object itself, not a copy of its values.
        /// </summary>
        public delegate void ProjectChangedEventHandler(CompanyProject project, EventArgs e);

        /// <summary>
        /// 保存后通知工程已修改
        /// </summary>
        public event ProjectChangedEventHandler ProjectChangedEvent;

        /// <summary>
        /// 关闭时通知
        /// </summary>
        public EventHandler CloseEvent;

        /// <summary>
        /// The caller's project object; Save writes into it in place.
        /// </summary>
        private CompanyProject CompanyProjectTmp;
        /// <summary>
        /// True while ShowProjectInfo fills the lists, so the SelectedIndexChanged handlers do
        /// nothing during the fill; ShowProjectInfo calls SetProvinceList and SetCityList itself,
        /// in country-state-city order.
        /// </summary>
        private bool isLoad = false;

        public FrmProjectInfo(CompanyProject temp)
        {
            InitializeComponent();
            CompanyProjectTmp = temp;
            // Runs before ShowProjectInfo, which reads the country list from
            // CsConst.myCountryRegionInfo.
            RegionXMLReader.ReadXMLFile();
            ShowProjectInfo();
        }

        private void ShowProjectInfo()
        {
            isLoad = true;
            txtName.Text = CompanyProjectTmp.communityName;
            txtAddress.Text = CompanyProjectTmp.address;
            // For example the enum name alone, or the enum name followed by " / " and projectType
            // when projectType is set.
            lbTypeValue.Text = CompanyProjectTmp.myCompanyProjectTypeEnum.ToString() +
                               (string.IsNullOrEmpty(CompanyProjectTmp.projectType) ? "" : " / " + CompanyProjectTmp.projectType);
            cbNation.Items.Clear();
            foreach (var nation in CsConst.myCountryRegionInfo)
                cbNation.Items.Add(nation.Name);
            // FindIndex gives -1 when no country has the stored code, which leaves no selection;
            // SelectedNation is then null and the state and city lists stay empty.
            cbNation.SelectedIndex = CsConst.myCountryRegionInfo.FindIndex(p => p.Code == CompanyProjectTmp.location.nationCode);
            SetProvinceList();
            SetCityList();
            isLoad = false;
        }

        private RegionXMLReader.CountryRegionInfo SelectedNation
        {
            // Combo positions equal list positions because the items were added in list order, so
            // the index reads the matching region entry directly.
            get { return cbNation.SelectedIndex >= 0 ? CsConst.myCountryRegionInfo[cbNation.SelectedIndex] : null; }
        }

        private RegionXMLReader.StateInfo SelectedProvince
        {
            get { return SelectedNation != null && cbProvince.SelectedIndex >= 0 ? SelectedNation.State[cbProvince.SelectedIndex] : null; }
        }

        private void SetProvinceList()
        {
            cbProvince.Items.Clear();
            if (SelectedNation == null) return;
            foreach (var province in SelectedNation.State)
                cbProvince.Items.Add(province.Name);
            // Matched against the project's stored provinceCode, which changes only on Save; if
            // the newly chosen country has no state with that code, nothing is selected and
            // SetCityList leaves the city list empty.
            cbProvince.SelectedIndex = SelectedNation.State.FindIndex(p => p.Code == CompanyProjectTmp.location.provinceCode);
        }

        private void SetCityList()
        {
            cbCity.Items.Clear();
            if (SelectedProvince == null) return;
            foreach (var city in SelectedProvince.City)
                cbCity.Items.Add(city.Name);
            cbCity.SelectedIndex = SelectedProvince.City.FindIndex(p => p.Code == CompanyProjectTmp.location.cityCode);
        }

        private void cbNation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped during loading because ShowProjectInfo rebuilds the lists itself.
            if (isLoad) return;
            SetProvinceList();
            SetCityList();
        }

        private void cbProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            SetCityList();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The values are written straight into the project with no check, so an empty name is
            // stored as it is.
            CompanyProjectTmp.communityName = txtName.Text.Trim();
            CompanyProjectTmp.address = txtAddress.Text.Trim();
            var nation = SelectedNation;
            var province = SelectedProvince;
            var city = province != null && cbCity.SelectedIndex >= 0 ? province.City[cbCity.SelectedIndex] : null;
            // A missing country, state or city stores empty strings for both its code and its
            // name.
            CompanyProjectTmp.location.nationCode = nation != null ? nation.Code : "";
            CompanyProjectTmp.location.nationName = nation != null ? nation.Name : "";
            CompanyProjectTmp.location.provinceCode = province != null ? province.Code : "";
            CompanyProjectTmp.location.provinceName = province != null ? province.Name : "";
            CompanyProjectTmp.location.cityCode = city != null ? city.Code : "";
            CompanyProjectTmp.location.cityName = city != null ? city.Name : "";
            // Only the first signed-in account is used.
            AccountInfo account = CommonHelper.myAccountInfo.Where(p => p.isSignIned).FirstOrDefault();
            // A communityId of 0 skips the upload; the project still changes locally, and
            // ProjectChangedEvent below is raised either way.
            if (account != null && CompanyProjectTmp.communityId != 0)
                UploadProjectInfoToClound.SetCompanyProjectInfo(CompanyProjectTmp, CompanyProjectTmp.communityName, CompanyProjectTmp.location, CompanyProjectTmp.address, account);
            if (ProjectChangedEvent != null) ProjectChangedEvent(CompanyProjectTmp, e);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // CloseEvent is raised before the control is hidden and disposed, so handlers still
            // get a live control.
            if (CloseEvent != null) CloseEvent(this, e);
            Visible = false;
            Dispose();
        }
    }
}
