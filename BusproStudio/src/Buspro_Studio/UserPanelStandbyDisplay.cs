/*
 * The standby display of a wall panel (and of the panel part of a dry-contact module): the
 * backlight level in standby (PanelBasic.StandbyBackLightBrightness, 0 to 100) and the delay
 * before standby (StandbyDelayTime). A change marks them with isSaveStandbySetting so that the
 * next write sends them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DeviceCommon;
using CommonUserControl;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public class UserPanelStandbyDisplay : CustomUserControl
    {
        private PanelBasic PanelBasicTmp;
        /// <summary>
        /// Set during ShowInfo so that assigning the boxes' values does not write back or mark
        /// isSaveStandbySetting.
        /// </summary>
        private bool isLoad;

        private Label lbBrightness;
        private NumericUpDown numBrightness;
        private Label lbDelay;
        private NumericUpDown numDelay;

        public UserPanelStandbyDisplay(PanelBasic temp)
        {
            PanelBasicTmp = temp;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (PanelBasicTmp == null)
                return;
            isLoad = true;
            // A stored value above 100, such as 150, is shown as 100, because a Value above the
            // box's Maximum throws; the stored byte stays 150 until an edit.
            numBrightness.Value = Math.Min((int)PanelBasicTmp.StandbyBackLightBrightness, 100);
            numDelay.Value = PanelBasicTmp.StandbyDelayTime;
            isLoad = false;
        }

        /// <summary>
        /// Shared by both boxes, and either change writes both values; so editing only the delay
        /// also stores a brightness that was shown clamped, 150 becoming 100.
        /// </summary>
        private void num_ValueChanged(object sender, EventArgs e)
        {
            if (isLoad || PanelBasicTmp == null)
                return;
            PanelBasicTmp.StandbyBackLightBrightness = (byte)numBrightness.Value;
            PanelBasicTmp.StandbyDelayTime = (byte)numDelay.Value;
            PanelBasicTmp.isSaveStandbySetting = true;
        }

        private void InitializeComponent()
        {
            this.lbBrightness = new Label();
            this.numBrightness = new NumericUpDown();
            this.lbDelay = new Label();
            this.numDelay = new NumericUpDown();
            ((ISupportInitialize)(this.numBrightness)).BeginInit();
            ((ISupportInitialize)(this.numDelay)).BeginInit();
            this.SuspendLayout();
            // 
            // lbBrightness
            // 
            this.lbBrightness.AutoSize = true;
            this.lbBrightness.Location = new Point(12, 14);
            this.lbBrightness.Name = "lbBrightness";
            this.lbBrightness.Text = "Standby backlight (%)";
            // 
            // numBrightness
            // 
            this.numBrightness.Location = new Point(200, 12);
            this.numBrightness.Maximum = 100;
            this.numBrightness.Name = "numBrightness";
            this.numBrightness.Size = new Size(60, 21);
            this.numBrightness.ValueChanged += new EventHandler(this.num_ValueChanged);
            // 
            // lbDelay
            // 
            this.lbDelay.AutoSize = true;
            this.lbDelay.Location = new Point(12, 44);
            this.lbDelay.Name = "lbDelay";
            this.lbDelay.Text = "Standby delay (s)";
            // 
            // numDelay
            // 
            this.numDelay.Location = new Point(200, 42);
            this.numDelay.Maximum = 255;
            this.numDelay.Name = "numDelay";
            this.numDelay.Size = new Size(60, 21);
            this.numDelay.ValueChanged += new EventHandler(this.num_ValueChanged);
            // 
            // UserPanelStandbyDisplay
            // 
            this.Controls.Add(this.numDelay);
            this.Controls.Add(this.lbDelay);
            this.Controls.Add(this.numBrightness);
            this.Controls.Add(this.lbBrightness);
            this.Name = "UserPanelStandbyDisplay";
            this.Size = new Size(384, 76);
            ((ISupportInitialize)(this.numBrightness)).EndInit();
            ((ISupportInitialize)(this.numDelay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
