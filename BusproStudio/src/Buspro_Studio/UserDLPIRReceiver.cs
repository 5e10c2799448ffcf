/*
 * The infrared receiver of a panel: whether it is on (PanelBasic.IRSensorEnable, 0 or 1) and, on a
 * panel that has one, its sensitivity (IRSensorSensitivity). A metal panel marks
 * isSaveIRSensorSensitivityEnable / isSaveIRSensorSensitivity so that the next write sends them.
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
    /// 红外接收
    /// </summary>
    [ToolboxItem(false)]
    public class UserDLPIRReceiver : CustomUserControl
    {
        private PanelBasic PanelBasicTmp;
        /// <summary>
        /// True only while ShowInfo copies panel values into the controls, so the change events
        /// that copying raises neither write the values back nor set the metal panel's save flags.
        /// </summary>
        private bool isLoad;

        private CheckBox chbEnable;
        private Label lbSensitivity;
        private NumericUpDown numSensitivity;

        public UserDLPIRReceiver(PanelBasic temp)
        {
            PanelBasicTmp = temp;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (PanelBasicTmp == null)
                return;
            isLoad = true;
            chbEnable.Checked = PanelBasicTmp.IRSensorEnable == 1;
            // The sensitivity box and its label appear when the panel reports a sensitivity
            // setting, and also on any metal panel whatever that flag says.
            bool hasSensitivity = PanelBasicTmp.isHasIRSensorSensitivity || PanelBasicTmp is MatalMultiFunction;
            lbSensitivity.Visible = numSensitivity.Visible = hasSensitivity;
            // Clamped into the box's 0 to 100 range, because setting a NumericUpDown Value outside
            // it throws: a stored 150 shows as 100, and isLoad keeps that 100 from being written
            // back.
            numSensitivity.Value = Math.Max(numSensitivity.Minimum, Math.Min(numSensitivity.Maximum, PanelBasicTmp.IRSensorSensitivity));
            isLoad = false;
        }

        private void chbEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad || PanelBasicTmp == null)
                return;
            // Checked stores 1 and unchecked stores 0, matching the == 1 test ShowInfo uses to
            // read it.
            PanelBasicTmp.IRSensorEnable = (byte)(chbEnable.Checked ? 1 : 0);
            if (PanelBasicTmp is MatalMultiFunction) ((MatalMultiFunction)PanelBasicTmp).isSaveIRSensorSensitivityEnable = true;
        }

        private void numSensitivity_ValueChanged(object sender, EventArgs e)
        {
            if (isLoad || PanelBasicTmp == null)
                return;
            // The box never goes past 100, so the byte cast keeps the value exactly as shown.
            PanelBasicTmp.IRSensorSensitivity = (byte)numSensitivity.Value;
            if (PanelBasicTmp is MatalMultiFunction) ((MatalMultiFunction)PanelBasicTmp).isSaveIRSensorSensitivity = true;
        }

        private void InitializeComponent()
        {
            this.chbEnable = new CheckBox();
            this.lbSensitivity = new Label();
            this.numSensitivity = new NumericUpDown();
            ((ISupportInitialize)this.numSensitivity).BeginInit();
            this.SuspendLayout();
            //
            // chbEnable
            //
            this.chbEnable.AutoSize = true;
            this.chbEnable.Location = new Point(12, 12);
            this.chbEnable.Name = "chbEnable";
            this.chbEnable.Text = "IR receiver";
            this.chbEnable.CheckedChanged += new EventHandler(this.chbEnable_CheckedChanged);
            //
            // lbSensitivity
            //
            this.lbSensitivity.AutoSize = true;
            this.lbSensitivity.Location = new Point(200, 15);
            this.lbSensitivity.Name = "lbSensitivity";
            this.lbSensitivity.Text = "Sensitivity";
            //
            // numSensitivity
            //
            this.numSensitivity.Location = new Point(300, 12);
            this.numSensitivity.Maximum = 100;
            this.numSensitivity.Name = "numSensitivity";
            this.numSensitivity.Size = new Size(60, 21);
            this.numSensitivity.ValueChanged += new EventHandler(this.numSensitivity_ValueChanged);
            //
            // UserDLPIRReceiver
            //
            this.Controls.Add(this.numSensitivity);
            this.Controls.Add(this.lbSensitivity);
            this.Controls.Add(this.chbEnable);
            this.Name = "UserDLPIRReceiver";
            this.Size = new Size(530, 48);
            ((ISupportInitialize)this.numSensitivity).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
