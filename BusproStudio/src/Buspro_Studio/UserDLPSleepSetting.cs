/*
 * The time before the panel goes to standby, in seconds. A metal panel keeps it in
 * MetalPanelStandbyDelayTime (up to 65535, marks isSaveMetalPanelStandbyDelayTime); any other panel
 * in StandbyDelayTime (up to 255, written with the standby setting, marks isSaveStandbySetting).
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
    /// 待机时间
    /// </summary>
    [ToolboxItem(false)]
    public class UserDLPSleepSetting : CustomUserControl
    {
        private PanelBasic PanelBasicTmp;
        /// <summary>
        /// Guards the value handler while ShowInfo loads, so loading does not set a save flag.
        /// </summary>
        private bool isLoad;

        private Label lbDelay;
        private NumericUpDown numDelay;

        public UserDLPSleepSetting(PanelBasic temp)
        {
            PanelBasicTmp = temp;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (PanelBasicTmp == null)
                return;
            isLoad = true;
            // A metal panel reads the wider MetalPanelStandbyDelayTime, any other panel
            // StandbyDelayTime; either is clamped into the box's 0 to 65535 range so that setting
            // Value cannot throw.
            numDelay.Value = Math.Min(numDelay.Maximum, Math.Max(numDelay.Minimum, (PanelBasicTmp is MatalMultiFunction ? ((MatalMultiFunction)PanelBasicTmp).MetalPanelStandbyDelayTime : PanelBasicTmp.StandbyDelayTime)));
            isLoad = false;
        }

        private void numDelay_ValueChanged(object sender, EventArgs e)
        {
            if (isLoad || PanelBasicTmp == null)
                return;
            // The branch must match the one in ShowInfo, so an edit goes to the same field the box
            // was loaded from.
            if (PanelBasicTmp is MatalMultiFunction)
            {
                ((MatalMultiFunction)PanelBasicTmp).MetalPanelStandbyDelayTime = (int)numDelay.Value;
                ((MatalMultiFunction)PanelBasicTmp).isSaveMetalPanelStandbyDelayTime = true;
            }
            else
            {
                // The box allows up to 65535 but this field is a byte, so the value is capped
                // first: 300 entered is stored as 255 while the box still shows 300.
                PanelBasicTmp.StandbyDelayTime = (byte)Math.Min(255, numDelay.Value);
                PanelBasicTmp.isSaveStandbySetting = true;
            }
        }

        private void InitializeComponent()
        {
            this.lbDelay = new Label();
            this.numDelay = new NumericUpDown();
            this.SuspendLayout();
            //
            // lbDelay
            //
            this.lbDelay.AutoSize = true;
            this.lbDelay.Location = new Point(12, 15);
            this.lbDelay.Name = "lbDelay";
            this.lbDelay.Text = "Standby after (s)";
            //
            // numDelay
            //
            this.numDelay.Location = new Point(200, 12);
            this.numDelay.Name = "numDelay";
            this.numDelay.Minimum = 0;
            this.numDelay.Maximum = 65535;
            this.numDelay.Size = new Size(80, 21);
            this.numDelay.ValueChanged += new EventHandler(this.numDelay_ValueChanged);
            //
            // UserDLPSleepSetting
            //
            this.Controls.Add(this.numDelay);
            this.Controls.Add(this.lbDelay);
            this.Name = "UserDLPSleepSetting";
            this.Size = new Size(530, 48);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
