/*
 * The temperature broadcast of a wall panel: on or off, the subnet and device it is sent to (the
 * device's remark is looked up in the project), and the compensation. A change marks
 * isSaveBroadcastTemperature so that the next write sends it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 广播温度设置
    /// </summary>
    [ToolboxItem(false)]
    public class UserPanelBroadcast : CustomUserControl
    {
        /// <summary>
        /// Only read by GetTargetRemark; when null the remark label stays empty.
        /// </summary>
        private ProjectStruct ProjectStructTmp;
        private PanelBasic PanelBasicTmp;
        /// <summary>
        /// True during ShowInfo so the change events raised by filling the controls do not write
        /// back or set isSaveBroadcastTemperature.
        /// </summary>
        private bool isLoad;

        private Label lbEnable;
        private CheckBox chbEnable;
        private Label lbSubnetID;
        private NumericUpDown numSubnetID;
        private Label lbDeviceID;
        private NumericUpDown numDeviceID;
        private Label lbRemark;
        private Label lbValueRemark;
        private Label lbCompensation;
        private NumericUpDown numCompensation;

        public UserPanelBroadcast(ProjectStruct project, PanelBasic temp)
        {
            ProjectStructTmp = project;
            PanelBasicTmp = temp;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (PanelBasicTmp == null)
                return;
            isLoad = true;
            chbEnable.Checked = PanelBasicTmp.BroadcastEnable == 1;
            // Each stored value is clamped into the box's range, 0 to 255, before assignment,
            // since NumericUpDown rejects a value outside Minimum and Maximum.
            numSubnetID.Value = Math.Min(numSubnetID.Maximum, Math.Max(numSubnetID.Minimum, PanelBasicTmp.BroadcastSubnetID));
            numDeviceID.Value = Math.Min(numDeviceID.Maximum, Math.Max(numDeviceID.Minimum, PanelBasicTmp.BroadcastDeviceID));
            lbValueRemark.Text = GetTargetRemark();
            numCompensation.Value = Math.Min(numCompensation.Maximum, Math.Max(numCompensation.Minimum, PanelBasicTmp.BroadcastCompensation));
            isLoad = false;
        }

        private void chbEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad || PanelBasicTmp == null)
                return;
            PanelBasicTmp.BroadcastEnable = (byte)(chbEnable.Checked ? 1 : 0);
            PanelBasicTmp.isSaveBroadcastTemperature = true;
        }

        private void numSubnetID_ValueChanged(object sender, EventArgs e)
        {
            if (isLoad || PanelBasicTmp == null)
                return;
            // The subnet is not assigned directly: the new subnet goes to
            // SetAllDeviceBroadcastTemperature together with the stored device ID, and the remark
            // lookup that follows reads the stored IDs, so it shows the new target only once that
            // call has stored them.
            PanelBasicTmp.SetAllDeviceBroadcastTemperature((byte)numSubnetID.Value, PanelBasicTmp.BroadcastDeviceID);
            PanelBasicTmp.isSaveBroadcastTemperature = true;
            lbValueRemark.Text = GetTargetRemark();
        }

        private void numDeviceID_ValueChanged(object sender, EventArgs e)
        {
            if (isLoad || PanelBasicTmp == null)
                return;
            // Mirror of the subnet handler, passing the stored subnet with the new device ID.
            PanelBasicTmp.SetAllDeviceBroadcastTemperature(PanelBasicTmp.BroadcastSubnetID, (byte)numDeviceID.Value);
            PanelBasicTmp.isSaveBroadcastTemperature = true;
            lbValueRemark.Text = GetTargetRemark();
        }

        private void numCompensation_ValueChanged(object sender, EventArgs e)
        {
            if (isLoad || PanelBasicTmp == null)
                return;
            // The box range is 0 to 255, so the byte cast keeps the value unchanged.
            PanelBasicTmp.BroadcastCompensation = (byte)numCompensation.Value;
            PanelBasicTmp.isSaveBroadcastTemperature = true;
        }

        /// <summary>
        /// 广播目标设备的备注
        /// </summary>
        private string GetTargetRemark()
        {
            // Runs only after its callers have checked PanelBasicTmp, so the panel's IDs are read
            // without a check here; a missing project or no match returns an empty string.
            if (ProjectStructTmp == null)
                return "";
            // Linear scan; a device matches only when both subnet and device ID agree, and with
            // duplicates the first in list order wins.
            foreach (DeviceBasic device in ProjectStructTmp.myDeviceList)
                if (device.SubnetID == PanelBasicTmp.BroadcastSubnetID && device.DeviceID == PanelBasicTmp.BroadcastDeviceID)
                    return device.Remark;
            return "";
        }

        private void InitializeComponent()
        {
            this.lbEnable = new Label();
            this.chbEnable = new CheckBox();
            this.lbSubnetID = new Label();
            this.numSubnetID = new NumericUpDown();
            this.lbDeviceID = new Label();
            this.numDeviceID = new NumericUpDown();
            this.lbRemark = new Label();
            this.lbValueRemark = new Label();
            this.lbCompensation = new Label();
            this.numCompensation = new NumericUpDown();
            this.SuspendLayout();
            //
            // lbEnable
            //
            this.lbEnable.AutoSize = true;
            this.lbEnable.Location = new Point(12, 15);
            this.lbEnable.Name = "lbEnable";
            this.lbEnable.Text = "Broadcast temperature";
            //
            // chbEnable
            //
            this.chbEnable.Location = new Point(200, 12);
            this.chbEnable.Name = "chbEnable";
            this.chbEnable.AutoSize = true;
            this.chbEnable.CheckedChanged += new EventHandler(this.chbEnable_CheckedChanged);
            //
            // lbSubnetID
            //
            this.lbSubnetID.AutoSize = true;
            this.lbSubnetID.Location = new Point(12, 45);
            this.lbSubnetID.Name = "lbSubnetID";
            this.lbSubnetID.Text = "Subnet ID";
            //
            // numSubnetID
            //
            this.numSubnetID.Location = new Point(200, 42);
            this.numSubnetID.Name = "numSubnetID";
            this.numSubnetID.Minimum = 0;
            this.numSubnetID.Maximum = 255;
            this.numSubnetID.Size = new Size(80, 21);
            this.numSubnetID.ValueChanged += new EventHandler(this.numSubnetID_ValueChanged);
            //
            // lbDeviceID
            //
            this.lbDeviceID.AutoSize = true;
            this.lbDeviceID.Location = new Point(12, 75);
            this.lbDeviceID.Name = "lbDeviceID";
            this.lbDeviceID.Text = "Device ID";
            //
            // numDeviceID
            //
            this.numDeviceID.Location = new Point(200, 72);
            this.numDeviceID.Name = "numDeviceID";
            this.numDeviceID.Minimum = 0;
            this.numDeviceID.Maximum = 255;
            this.numDeviceID.Size = new Size(80, 21);
            this.numDeviceID.ValueChanged += new EventHandler(this.numDeviceID_ValueChanged);
            //
            // lbRemark
            //
            this.lbRemark.AutoSize = true;
            this.lbRemark.Location = new Point(12, 105);
            this.lbRemark.Name = "lbRemark";
            this.lbRemark.Text = "Remark";
            //
            // lbValueRemark
            //
            this.lbValueRemark.Location = new Point(200, 102);
            this.lbValueRemark.Name = "lbValueRemark";
            this.lbValueRemark.AutoSize = true;
            //
            // lbCompensation
            //
            this.lbCompensation.AutoSize = true;
            this.lbCompensation.Location = new Point(12, 135);
            this.lbCompensation.Name = "lbCompensation";
            this.lbCompensation.Text = "Compensation";
            //
            // numCompensation
            //
            this.numCompensation.Location = new Point(200, 132);
            this.numCompensation.Name = "numCompensation";
            this.numCompensation.Minimum = 0;
            this.numCompensation.Maximum = 255;
            this.numCompensation.Size = new Size(80, 21);
            this.numCompensation.ValueChanged += new EventHandler(this.numCompensation_ValueChanged);
            //
            // UserPanelBroadcast
            //
            this.Controls.Add(this.chbEnable);
            this.Controls.Add(this.lbEnable);
            this.Controls.Add(this.numSubnetID);
            this.Controls.Add(this.lbSubnetID);
            this.Controls.Add(this.numDeviceID);
            this.Controls.Add(this.lbDeviceID);
            this.Controls.Add(this.lbValueRemark);
            this.Controls.Add(this.lbRemark);
            this.Controls.Add(this.numCompensation);
            this.Controls.Add(this.lbCompensation);
            this.Name = "UserPanelBroadcast";
            this.Size = new Size(530, 168);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
