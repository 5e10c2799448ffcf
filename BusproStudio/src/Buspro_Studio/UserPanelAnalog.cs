/*
 * The analog-value broadcast setting of a wall panel: whether the panel broadcasts its analog
 * values, and to which subnet and device. They are entries 2, 4 and 5 of
 * PanelBasic.AnalogInfoBroadcastsetting (the save fills the other entries); a change marks
 * isSaveAnalogInfoBroadcastsetting so that the next write sends it.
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
    /// 模拟量广播设置
    /// </summary>
    [ToolboxItem(false)]
    public class UserPanelAnalog : CustomUserControl
    {
        /// <summary>
        /// A checkbox and two spinners edit the panel's broadcast bytes in both directions.
        /// ShowInfo copies the stored bytes into the controls, and each control's change handler
        /// copies its own value back and raises the save flag. isLoad is true while ShowInfo fills
        /// the controls, so the change events that filling fires neither write back nor mark the
        /// panel for saving. Every path returns early when the panel is null or its list holds
        /// fewer than 8 entries.
        /// </summary>
        private PanelBasic PanelBasicTmp;
        private bool isLoad;

        private Label lbEnable;
        private CheckBox chbEnable;
        private Label lbSubnetID;
        private NumericUpDown numSubnetID;
        private Label lbDeviceID;
        private NumericUpDown numDeviceID;

        public UserPanelAnalog(PanelBasic temp)
        {
            PanelBasicTmp = temp;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            // Requiring at least 8 entries keeps the indexes 2, 4 and 5 in bounds.
            if (PanelBasicTmp == null || PanelBasicTmp.AnalogInfoBroadcastsetting.Count < 8)
                return;
            isLoad = true;
            // Only a stored 1 shows as checked; 0 or any other value shows unchecked.
            chbEnable.Checked = PanelBasicTmp.AnalogInfoBroadcastsetting[2] == 1;
            // NumericUpDown throws if Value is set outside Minimum..Maximum, so the stored byte is
            // clamped first.
            numSubnetID.Value = Math.Min(numSubnetID.Maximum, Math.Max(numSubnetID.Minimum, PanelBasicTmp.AnalogInfoBroadcastsetting[4]));
            numDeviceID.Value = Math.Min(numDeviceID.Maximum, Math.Max(numDeviceID.Minimum, PanelBasicTmp.AnalogInfoBroadcastsetting[5]));
            isLoad = false;
        }

        private void chbEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad || PanelBasicTmp == null || PanelBasicTmp.AnalogInfoBroadcastsetting.Count < 8)
                return;
            // Checked stores 1 and unchecked stores 0.
            PanelBasicTmp.AnalogInfoBroadcastsetting[2] = (byte)(chbEnable.Checked ? 1 : 0);
            PanelBasicTmp.isSaveAnalogInfoBroadcastsetting = true;
        }

        private void numSubnetID_ValueChanged(object sender, EventArgs e)
        {
            if (isLoad || PanelBasicTmp == null || PanelBasicTmp.AnalogInfoBroadcastsetting.Count < 8)
                return;
            // Minimum 0 and Maximum 255 bound Value, so it fits the byte cast.
            PanelBasicTmp.AnalogInfoBroadcastsetting[4] = (byte)numSubnetID.Value;
            PanelBasicTmp.isSaveAnalogInfoBroadcastsetting = true;
        }

        private void numDeviceID_ValueChanged(object sender, EventArgs e)
        {
            if (isLoad || PanelBasicTmp == null || PanelBasicTmp.AnalogInfoBroadcastsetting.Count < 8)
                return;
            PanelBasicTmp.AnalogInfoBroadcastsetting[5] = (byte)numDeviceID.Value;
            PanelBasicTmp.isSaveAnalogInfoBroadcastsetting = true;
        }

        /// <summary>
        /// The three change handlers are attached here, so they also fire from ShowInfo's
        /// assignments.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbEnable = new Label();
            this.chbEnable = new CheckBox();
            this.lbSubnetID = new Label();
            this.numSubnetID = new NumericUpDown();
            this.lbDeviceID = new Label();
            this.numDeviceID = new NumericUpDown();
            this.SuspendLayout();
            //
            // lbEnable
            //
            this.lbEnable.AutoSize = true;
            this.lbEnable.Location = new Point(12, 15);
            this.lbEnable.Name = "lbEnable";
            this.lbEnable.Text = "Broadcast";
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
            // UserPanelAnalog
            //
            this.Controls.Add(this.chbEnable);
            this.Controls.Add(this.lbEnable);
            this.Controls.Add(this.numSubnetID);
            this.Controls.Add(this.lbSubnetID);
            this.Controls.Add(this.numDeviceID);
            this.Controls.Add(this.lbDeviceID);
            this.Name = "UserPanelAnalog";
            this.Size = new Size(530, 108);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
