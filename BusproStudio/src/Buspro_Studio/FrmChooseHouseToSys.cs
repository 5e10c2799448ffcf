/*
 * Copies the configuration of one house (its device groups, floors and rooms, and devices) to
 * other houses of the same project: the houses are ticked in a list and OK runs
 * Projecthelper.ImportTemplateAndSysProject for each, from the current house.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class FrmChooseHouseToSys : myCustonForm.CustomForm
    {
        private CompanyProject CompanyProjectTmp;
        private ProjectStruct SourceProject;
        /// <summary>
        /// Holds the houses in the same order as clbHouse's items, so a checked index in the list
        /// is also an index into this list.
        /// </summary>
        private List<ProjectStruct> TargetProjectList = new List<ProjectStruct>();

        /// <summary>
        /// Only stores the company and the source house; the list of targets is built when the form
        /// loads.
        /// </summary>
        public FrmChooseHouseToSys(CompanyProject company, ProjectStruct source)
        {
            CompanyProjectTmp = company;
            SourceProject = source;
            InitializeComponent();
        }

        private void FrmChooseHouseToSys_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            lbSource.Text = GetHouseName(SourceProject);
            // The source house is left out by Equals, so it can never be ticked as its own target.
            TargetProjectList = CompanyProjectTmp.ProjectStructList.Where(p => !p.Equals(SourceProject)).ToList();
            clbHouse.Items.Clear();
            foreach (var project in TargetProjectList)
                clbHouse.Items.Add(GetHouseName(project));
        }

        private static string GetHouseName(ProjectStruct project)
        {
            // For buildNo 1, unitNo 2, floorNo 3, houseNo 4 and ProjectName "A", this gives
            // "1-2-3-4 A".
            return project.buildNo + "-" + project.unitNo + "-" + project.floorNo + "-" + project.houseNo + " " + project.ProjectName;
        }

        private void chbAll_CheckedChanged(object sender, EventArgs e)
        {
            // Sets every item to the All box's state, so unticking All also clears items that were
            // ticked by hand.
            for (int i = 0; i < clbHouse.Items.Count; i++)
                clbHouse.SetItemChecked(i, chbAll.Checked);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            foreach (int index in clbHouse.CheckedIndices)
            {
                // Each import runs synchronously on the UI thread, which is why the wait cursor is
                // set around the loop.
                Projecthelper.ImportTemplateAndSysProject(CompanyProjectTmp, TargetProjectList[index], SourceProject);
            }
            // An exception from an import skips this reset and leaves the form open.
            Cursor = Cursors.Default;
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
