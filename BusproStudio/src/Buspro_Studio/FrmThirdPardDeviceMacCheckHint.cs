/*
 * Shows a list of devices, each with its supplier, inside a notice window, then closes when the
 * user clicks the close panel or the acknowledge button. The device list and project are passed to
 * the constructor. The load handler fills the grid from them and sets the notice wording. The load
 * and shown handlers share one sizing routine that fits the grid inside its host control.
 */
using CommonUserControl;
using DeviceCommon;
using myCustonForm;
using SplashForm;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class FrmThirdPardDeviceMacCheckHint : AlphaForm
    {
        private ProjectStruct ProjectStructTmp;
        private List<DeviceBasic> DeviceList;

        public FrmThirdPardDeviceMacCheckHint()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores the devices and project before InitializeComponent; the load handler later reads
        /// both.
        /// </summary>
        public FrmThirdPardDeviceMacCheckHint(List<DeviceBasic> list,ProjectStruct project)
        {
            this.DeviceList = list;
            this.ProjectStructTmp = project;
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmButtonStatus_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            // The handler is attached before the location is set, so moving the grid to (12,12)
            // resizes it at once.
            UserDeviceListTmp.MainGrid.LocationChanged += UserDeviceListTmp_LocationChanged;
            UserDeviceListTmp.MainGrid.Location = new Point(12, 12);
            UserDeviceListTmp.isShowRowSelectionColor = true;
            UserDeviceListTmp.Dock = DockStyle.Fill;
            pnlList.Controls.Add(UserDeviceListTmp);
            foreach (var item in DeviceList)
            {
                // Each device is added as a new row numbered RowCount + 1, so the first device is
                // row 1.
                PublicFunction.AddDeviceToGird(false, item, UserDeviceListTmp.MainGrid.RowCount + 1, "", UserDeviceListTmp.MainGrid, item.AddInProjectDateTime.ToShortDateString(), "", "", "", "", "", ProjectStructTmp);
                // Writes the supplier into the just-added last row only if the grid has at least
                // one row.
                if (UserDeviceListTmp.MainGrid.RowCount > 0)
                    UserDeviceListTmp.MainGrid[UserDeviceListTmp.clUpgradeStatus.Index, UserDeviceListTmp.MainGrid.RowCount - 1].Value = item.strSupplier;
            }
            // For that edition, every "RENVETO" in both notice lines becomes "JALRITRO".
            if (ControlCommonCscont.isJALRITRO)
            {
                lb1.Text = lb1.Text.Replace("RENVETO", "JALRITRO");
                lb2.Text = lb2.Text.Replace("RENVETO", "JALRITRO");
            }
        }
        private void UserDeviceListTmp_LocationChanged(object sender, EventArgs e)
        {
            SetUserDeviceListTmpMainGridWidth();
        }
        private void SetUserDeviceListTmpMainGridWidth()
        {
            // Fills the host and leaves a 12-pixel right margin; with a host width of 900 and grid
            // left of 12, the width is 876.
            UserDeviceListTmp.MainGrid.Width = this.UserDeviceListTmp.Width - UserDeviceListTmp.MainGrid.Left - 12;
            UserDeviceListTmp.MainGrid.Height = this.UserDeviceListTmp.Height - UserDeviceListTmp.MainGrid.Top - 12;
        }
        private void pnlClose_MouseEnter(object sender, EventArgs e)
        {
            (sender as Control).BackColor = ControlCommonCscont.CloseReadColor;
        }

        private void pnlClose_MouseLeave(object sender, EventArgs e)
        {
            (sender as Control).BackColor = Color.Transparent;
        }

        private void btnIKnow_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmThirdPardDeviceMacCheckHint_Shown(object sender, EventArgs e)
        {
            // Sizes the grid again once the window is shown and the docked host has its final
            // size.
            SetUserDeviceListTmpMainGridWidth();
        }
    }
}
