/*
 * Chooses the house of a real-estate or hotel project that the main control works on, or adds
 * one: the houses are listed by building, unit, floor and house number; OK makes the chosen one
 * the main control's current house; Add creates a house with the four numbers typed in
 * (CommonFunction.AddEmptyProject), or picks the house that already has them, and chooses it.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class FrmChooseHouseAndAddHouse : myCustonForm.CustomForm
    {
        private CompanyProject CompanyProjectTmp;
        private UserMainControl UserMainControlTmp;
        private List<ProjectStruct> HouseList = new List<ProjectStruct>();

        public FrmChooseHouseAndAddHouse(CompanyProject company, UserMainControl mainControl)
        {
            CompanyProjectTmp = company;
            UserMainControlTmp = mainControl;
            InitializeComponent();
        }

        private void FrmChooseHouseAndAddHouse_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            SetHouseList();
        }

        private void SetHouseList()
        {
            HouseList = CompanyProjectTmp.ProjectStructList.OrderBy(p => p.buildNo).ThenBy(p => p.unitNo).ThenBy(p => p.floorNo).ThenBy(p => p.houseNo).ToList();
            lstHouse.Items.Clear();
            foreach (var project in HouseList)
                lstHouse.Items.Add(project.buildNo + "-" + project.unitNo + "-" + project.floorNo + "-" + project.houseNo + " " + project.ProjectName);
            lstHouse.SelectedIndex = HouseList.IndexOf(UserMainControlTmp.CurrentSelectedProject);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string buildNo = txtBuildNo.Text.Trim();
            string unitNo = txtUnitNo.Text.Trim();
            string floorNo = txtFloorNo.Text.Trim();
            string houseNo = txtHouseNo.Text.Trim();
            if (buildNo == "" || unitNo == "" || floorNo == "" || houseNo == "") return;
            ProjectStruct project = CompanyProjectTmp.ProjectStructList.Where(p => p.buildNo == buildNo && p.unitNo == unitNo && p.floorNo == floorNo && p.houseNo == houseNo).FirstOrDefault();
            if (project == null)
                project = CommonFunction.AddEmptyProject(CompanyProjectTmp, buildNo, unitNo, floorNo, houseNo);
            UserMainControlTmp.CurrentSelectedProject = project;
            SetHouseList();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lstHouse.SelectedIndex >= 0)
                UserMainControlTmp.CurrentSelectedProject = HouseList[lstHouse.SelectedIndex];
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
