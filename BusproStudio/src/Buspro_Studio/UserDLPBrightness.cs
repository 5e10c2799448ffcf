/*
 * The backlight level of a DLP panel's screen, 0 to 100 (PanelBasic.BackBrightness); a change
 * marks isSavePanelBrightness so that the next write sends it.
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
    /// 背光亮度
    /// </summary>
    [ToolboxItem(false)]
    public class UserDLPBrightness : CustomUserControl
    {
        private PanelBasic PanelBasicTmp;
        /// <summary>
        /// Raised while ShowInfo sets the spinner, so the change handler does not mark the panel
        /// for saving.
        /// </summary>
        private bool isLoad;

        private Label lbBrightness;
        private NumericUpDown numBrightness;

        public UserDLPBrightness(PanelBasic temp)
        {
            PanelBasicTmp = temp;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (PanelBasicTmp == null)
                return;
            isLoad = true;
            // The stored level is clamped to the spinner's 0 to 100 range for display only, since
            // an out-of-range Value would throw. A stored 150 shows as 100 but stays 150 in the
            // model until the user changes it.
            numBrightness.Value = Math.Min(numBrightness.Maximum, Math.Max(numBrightness.Minimum, PanelBasicTmp.BackBrightness));
            isLoad = false;
        }

        private void numBrightness_ValueChanged(object sender, EventArgs e)
        {
            if (isLoad || PanelBasicTmp == null)
                return;
            // The spinner's range keeps the value within a byte.
            PanelBasicTmp.BackBrightness = (byte)numBrightness.Value;
            // Set only on user edits, never when a value is merely displayed.
            PanelBasicTmp.isSavePanelBrightness = true;
        }

        private void InitializeComponent()
        {
            this.lbBrightness = new Label();
            this.numBrightness = new NumericUpDown();
            this.SuspendLayout();
            //
            // lbBrightness
            //
            this.lbBrightness.AutoSize = true;
            this.lbBrightness.Location = new Point(12, 15);
            this.lbBrightness.Name = "lbBrightness";
            this.lbBrightness.Text = "Backlight (%)";
            //
            // numBrightness
            //
            this.numBrightness.Location = new Point(200, 12);
            this.numBrightness.Name = "numBrightness";
            this.numBrightness.Minimum = 0;
            this.numBrightness.Maximum = 100;
            this.numBrightness.Size = new Size(80, 21);
            this.numBrightness.ValueChanged += new EventHandler(this.numBrightness_ValueChanged);
            //
            // UserDLPBrightness
            //
            this.Controls.Add(this.numBrightness);
            this.Controls.Add(this.lbBrightness);
            this.Name = "UserDLPBrightness";
            this.Size = new Size(530, 48);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
