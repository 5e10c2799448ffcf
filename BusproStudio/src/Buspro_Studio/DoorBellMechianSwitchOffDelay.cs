/*
 * The alarm delay of a doorbell whose firmware keeps it as the off delay of its mechanical switch
 * (Doorbell.MechaniSwitchOFFDelay, seconds); a change marks isSaveMechaniSwitchOFFDelay.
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
    /// 门铃机械开关关闭延时
    /// </summary>
    [ToolboxItem(false)]
    public class DoorBellMechianSwitchOffDelay : CustomUserControl
    {
        private Doorbell PanelBasicTmp;
        /// <summary>
        /// True while ShowInfo writes the box, so the ValueChanged event it raises does not mark
        /// the doorbell for saving.
        /// </summary>
        private bool isLoad;

        private Label lbValue;
        private NumericUpDown numValue;

        public DoorBellMechianSwitchOffDelay(Doorbell temp)
        {
            PanelBasicTmp = temp;
            // The stored value is not shown yet; the owner calls ShowInfo once the control is
            // built.
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (PanelBasicTmp == null)
                return;
            isLoad = true;
            // Clamped into the box's 0 to 255 range because setting Value outside Minimum and
            // Maximum throws.
            numValue.Value = Math.Max(numValue.Minimum, Math.Min(numValue.Maximum, (decimal)(PanelBasicTmp.MechaniSwitchOFFDelay)));
            isLoad = false;
        }

        private void Value_Changed(object sender, EventArgs e)
        {
            if (isLoad || PanelBasicTmp == null)
                return;
            // The box range fits a byte.
            PanelBasicTmp.MechaniSwitchOFFDelay = (byte)numValue.Value;
            // Only user edits get here, so the flag marks real changes.
            PanelBasicTmp.isSaveMechaniSwitchOFFDelay = true;
        }

        private void InitializeComponent()
        {
            this.lbValue = new Label();
            this.numValue = new NumericUpDown();
            ((ISupportInitialize)this.numValue).BeginInit();
            this.SuspendLayout();
            //
            // lbValue
            //
            this.lbValue.AutoSize = true;
            this.lbValue.Location = new Point(12, 15);
            this.lbValue.Name = "lbValue";
            this.lbValue.Text = "Alarm delay (s)";
            //
            // numValue
            //
            this.numValue.Location = new Point(200, 12);
            this.numValue.Maximum = 255;
            this.numValue.Name = "numValue";
            this.numValue.Size = new Size(70, 21);
            this.numValue.ValueChanged += new EventHandler(this.Value_Changed);
            //
            // DoorBellMechianSwitchOffDelay
            //
            this.Controls.Add(this.numValue);
            this.Controls.Add(this.lbValue);
            this.Name = "DoorBellMechianSwitchOffDelay";
            this.Size = new Size(530, 48);
            ((ISupportInitialize)this.numValue).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
