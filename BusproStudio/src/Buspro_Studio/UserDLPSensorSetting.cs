/*
 * The panel's infrared proximity sensor: on or off and its sensitivity (0 to 100), kept in
 * PanelBasic.IRSensorEnable and IRSensorSensitivity. A metal panel marks
 * isSaveIRSensorSensitivityEnable or isSaveIRSensorSensitivity so that the next write sends them.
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
    /// 红外感应设置
    /// </summary>
    [ToolboxItem(false)]
    public class UserDLPSensorSetting : CustomUserControl
    {
        private PanelBasic PanelBasicTmp;
        /// <summary>
        /// Raised while ShowInfo loads the panel's values so that the event handlers do not treat
        /// that load as a user edit.
        /// </summary>
        private bool isLoad;

        private Label lbEnable;
        private CheckBox chbEnable;
        private Label lbSensitivity;
        private NumericUpDown numSensitivity;

        public UserDLPSensorSetting(PanelBasic temp)
        {
            PanelBasicTmp = temp;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (PanelBasicTmp == null)
                return;
            isLoad = true;
            // Only a stored 1 shows as checked; any other value shows unchecked and is stored back
            // as 0 once the box is toggled.
            chbEnable.Checked = PanelBasicTmp.IRSensorEnable == 1;
            // Clamped into 0 to 100 because NumericUpDown throws on an out-of-range Value: a
            // stored 200 shows as 100 and is written only after the user changes it.
            numSensitivity.Value = Math.Min(numSensitivity.Maximum, Math.Max(numSensitivity.Minimum, PanelBasicTmp.IRSensorSensitivity));
            isLoad = false;
        }

        private void chbEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad || PanelBasicTmp == null)
                return;
            PanelBasicTmp.IRSensorEnable = (byte)(chbEnable.Checked ? 1 : 0);
            // Non-metal panels only get the new value in the model here, with no save flag set in
            // this control.
            if (PanelBasicTmp is MatalMultiFunction) ((MatalMultiFunction)PanelBasicTmp).isSaveIRSensorSensitivityEnable = true;
        }

        private void numSensitivity_ValueChanged(object sender, EventArgs e)
        {
            if (isLoad || PanelBasicTmp == null)
                return;
            // The 0 to 100 range fits a byte, so the cast keeps the exact value.
            PanelBasicTmp.IRSensorSensitivity = (byte)numSensitivity.Value;
            if (PanelBasicTmp is MatalMultiFunction) ((MatalMultiFunction)PanelBasicTmp).isSaveIRSensorSensitivity = true;
        }

        private void InitializeComponent()
        {
            this.lbEnable = new Label();
            this.chbEnable = new CheckBox();
            this.lbSensitivity = new Label();
            this.numSensitivity = new NumericUpDown();
            this.SuspendLayout();
            //
            // lbEnable
            //
            this.lbEnable.AutoSize = true;
            this.lbEnable.Location = new Point(12, 15);
            this.lbEnable.Name = "lbEnable";
            this.lbEnable.Text = "IR sensor";
            //
            // chbEnable
            //
            this.chbEnable.Location = new Point(200, 12);
            this.chbEnable.Name = "chbEnable";
            this.chbEnable.AutoSize = true;
            this.chbEnable.CheckedChanged += new EventHandler(this.chbEnable_CheckedChanged);
            //
            // lbSensitivity
            //
            this.lbSensitivity.AutoSize = true;
            this.lbSensitivity.Location = new Point(12, 45);
            this.lbSensitivity.Name = "lbSensitivity";
            this.lbSensitivity.Text = "Sensitivity";
            //
            // numSensitivity
            //
            this.numSensitivity.Location = new Point(200, 42);
            this.numSensitivity.Name = "numSensitivity";
            this.numSensitivity.Minimum = 0;
            this.numSensitivity.Maximum = 100;
            this.numSensitivity.Size = new Size(80, 21);
            this.numSensitivity.ValueChanged += new EventHandler(this.numSensitivity_ValueChanged);
            //
            // UserDLPSensorSetting
            //
            this.Controls.Add(this.chbEnable);
            this.Controls.Add(this.lbEnable);
            this.Controls.Add(this.numSensitivity);
            this.Controls.Add(this.lbSensitivity);
            this.Name = "UserDLPSensorSetting";
            this.Size = new Size(530, 78);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
