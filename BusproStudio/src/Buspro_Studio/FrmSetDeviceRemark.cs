/*
 * The dialog that renames a device of a house: OK puts the text into the device's Remark, which
 * marks the remark to be written to the device and saves the house; Cancel leaves it.
 */
using DeviceCommon;
using System;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class FrmSetDeviceRemark : myCustonForm.CustomForm
    {
        /// <summary>
        /// 设备所在的房间
        /// </summary>
        private ProjectStruct ProjectStructTmp;
        private DeviceBasic DeviceBasicTmp;

        public FrmSetDeviceRemark(ProjectStruct project, DeviceBasic device)
        {
            ProjectStructTmp = project;
            DeviceBasicTmp = device;
            InitializeComponent();
            UserWidth = 420;
            UserHeight = 150;
            txtRemark.Text = device.Remark;
        }

        private void FrmSetDeviceRemark_Load(object sender, EventArgs e)
        {
            CommonUserControl.LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            txtRemark.SelectAll();
            txtRemark.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DeviceBasicTmp.Remark = txtRemark.Text.Trim();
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
