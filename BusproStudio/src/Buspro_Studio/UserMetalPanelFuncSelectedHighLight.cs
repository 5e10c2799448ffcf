/*
 * The highlight of the selected function on a metal panel: on or off, and its brightness when
 * working and when asleep (MatalMultiFunction.bytFuncSelectedHighLight*); a change marks
 * isSaveFuncSelectedHighLight. For a panel of another kind nothing is shown.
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
    /// 选中功能高亮
    /// </summary>
    [ToolboxItem(false)]
    public class UserMetalPanelFuncSelectedHighLight : CustomUserControl
    {
        private MatalMultiFunction MatalMultiFunctionTmp;
        private bool isLoad;

        private Label lbEnable;
        private CheckBox chbEnable;
        private Label lbBrightness;
        private NumericUpDown numBrightness;
        private Label lbSleepBrightness;
        private NumericUpDown numSleepBrightness;

        public UserMetalPanelFuncSelectedHighLight(PanelBasic temp)
        {
            // Null when the panel is not a MatalMultiFunction. ShowInfo and all three handlers
            // then return at once, so the controls keep their designer defaults.
            MatalMultiFunctionTmp = temp as MatalMultiFunction;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (MatalMultiFunctionTmp == null)
                return;
            // While isLoad is set, the CheckedChanged and ValueChanged events raised by filling
            // the controls neither write back nor set isSaveFuncSelectedHighLight.
            isLoad = true;
            // Only a stored 1 shows as checked. Any other byte shows unchecked, and unchecking
            // stores 0.
            chbEnable.Checked = MatalMultiFunctionTmp.bytFuncSelectedHighLightEnable == 1;
            // The value is clamped to the spinner range 0 to 100, because setting
            // NumericUpDown.Value outside Minimum..Maximum throws. A stored 150 shows as 100, and
            // the panel keeps 150 because isLoad suppresses the write-back.
            numBrightness.Value = Math.Min(numBrightness.Maximum, Math.Max(numBrightness.Minimum, MatalMultiFunctionTmp.bytFuncSelectedHighLightBrightness));
            numSleepBrightness.Value = Math.Min(numSleepBrightness.Maximum, Math.Max(numSleepBrightness.Minimum, MatalMultiFunctionTmp.bytFuncSelectedHighLightSleepBrightness));
            isLoad = false;
        }

        private void chbEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad || MatalMultiFunctionTmp == null)
                return;
            MatalMultiFunctionTmp.bytFuncSelectedHighLightEnable = (byte)(chbEnable.Checked ? 1 : 0);
            // Enable, brightness and sleep brightness all set this one shared flag, so a change to
            // any of them marks the highlight settings for saving.
            MatalMultiFunctionTmp.isSaveFuncSelectedHighLight = true;
        }

        private void numBrightness_ValueChanged(object sender, EventArgs e)
        {
            if (isLoad || MatalMultiFunctionTmp == null)
                return;
            MatalMultiFunctionTmp.bytFuncSelectedHighLightBrightness = (byte)numBrightness.Value;
            MatalMultiFunctionTmp.isSaveFuncSelectedHighLight = true;
        }

        private void numSleepBrightness_ValueChanged(object sender, EventArgs e)
        {
            if (isLoad || MatalMultiFunctionTmp == null)
                return;
            // The byte cast is safe because the spinner allows at most 100.
            MatalMultiFunctionTmp.bytFuncSelectedHighLightSleepBrightness = (byte)numSleepBrightness.Value;
            MatalMultiFunctionTmp.isSaveFuncSelectedHighLight = true;
        }

        private void InitializeComponent()
        {
            this.lbEnable = new Label();
            this.chbEnable = new CheckBox();
            this.lbBrightness = new Label();
            this.numBrightness = new NumericUpDown();
            this.lbSleepBrightness = new Label();
            this.numSleepBrightness = new NumericUpDown();
            this.SuspendLayout();
            //
            // lbEnable
            //
            this.lbEnable.AutoSize = true;
            this.lbEnable.Location = new Point(12, 15);
            this.lbEnable.Name = "lbEnable";
            this.lbEnable.Text = "Highlight selected function";
            //
            // chbEnable
            //
            this.chbEnable.Location = new Point(200, 12);
            this.chbEnable.Name = "chbEnable";
            this.chbEnable.AutoSize = true;
            this.chbEnable.CheckedChanged += new EventHandler(this.chbEnable_CheckedChanged);
            //
            // lbBrightness
            //
            this.lbBrightness.AutoSize = true;
            this.lbBrightness.Location = new Point(12, 45);
            this.lbBrightness.Name = "lbBrightness";
            this.lbBrightness.Text = "Brightness (%)";
            //
            // numBrightness
            //
            this.numBrightness.Location = new Point(200, 42);
            this.numBrightness.Name = "numBrightness";
            this.numBrightness.Minimum = 0;
            this.numBrightness.Maximum = 100;
            this.numBrightness.Size = new Size(80, 21);
            this.numBrightness.ValueChanged += new EventHandler(this.numBrightness_ValueChanged);
            //
            // lbSleepBrightness
            //
            this.lbSleepBrightness.AutoSize = true;
            this.lbSleepBrightness.Location = new Point(12, 75);
            this.lbSleepBrightness.Name = "lbSleepBrightness";
            this.lbSleepBrightness.Text = "Sleep brightness (%)";
            //
            // numSleepBrightness
            //
            this.numSleepBrightness.Location = new Point(200, 72);
            this.numSleepBrightness.Name = "numSleepBrightness";
            this.numSleepBrightness.Minimum = 0;
            this.numSleepBrightness.Maximum = 100;
            this.numSleepBrightness.Size = new Size(80, 21);
            this.numSleepBrightness.ValueChanged += new EventHandler(this.numSleepBrightness_ValueChanged);
            //
            // UserMetalPanelFuncSelectedHighLight
            //
            this.Controls.Add(this.chbEnable);
            this.Controls.Add(this.lbEnable);
            this.Controls.Add(this.numBrightness);
            this.Controls.Add(this.lbBrightness);
            this.Controls.Add(this.numSleepBrightness);
            this.Controls.Add(this.lbSleepBrightness);
            this.Name = "UserMetalPanelFuncSelectedHighLight";
            this.Size = new Size(530, 108);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
