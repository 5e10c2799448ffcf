/*
 * The standby page of a colour DLP panel: the backlight level the screen keeps in standby,
 * 0 to 100 (PanelBasic.StandbyBackLightBrightness), written with the standby setting it belongs
 * to: a change marks isSaveStandbySetting.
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
    /// 待机页面
    /// </summary>
    [ToolboxItem(false)]
    public class UserDLPStandbyPage : CustomUserControl
    {
        private PanelBasic PanelBasicTmp;
        /// <summary>
        /// Set during ShowInfo so that moving the slider to the stored value does not write it back
        /// or mark it for saving.
        /// </summary>
        private bool isLoad;

        private Label lbBrightness;
        private TrackBar tbBrightness;
        private Label lbValue;

        public UserDLPStandbyPage(PanelBasic temp)
        {
            PanelBasicTmp = temp;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (PanelBasicTmp == null)
                return;
            isLoad = true;
            // The byte is never negative, so only the top is capped: a stored 120 shows as 100,
            // because a TrackBar throws on a Value above Maximum.
            tbBrightness.Value = Math.Min((int)PanelBasicTmp.StandbyBackLightBrightness, tbBrightness.Maximum);
            // Set here as well because ValueChanged does not fire when the loaded value equals the
            // slider's current one, which would leave the label stale.
            lbValue.Text = tbBrightness.Value + "%";
            isLoad = false;
        }

        private void tbBrightness_ValueChanged(object sender, EventArgs e)
        {
            // The label is refreshed before the guard so it follows the slider both while loading
            // and while the user drags it.
            lbValue.Text = tbBrightness.Value + "%";
            if (isLoad || PanelBasicTmp == null)
                return;
            // The slider's 0 to 100 range fits the byte field without loss.
            PanelBasicTmp.StandbyBackLightBrightness = (byte)tbBrightness.Value;
            PanelBasicTmp.isSaveStandbySetting = true;
        }

        private void InitializeComponent()
        {
            this.lbBrightness = new Label();
            this.tbBrightness = new TrackBar();
            this.lbValue = new Label();
            ((ISupportInitialize)this.tbBrightness).BeginInit();
            this.SuspendLayout();
            //
            // lbBrightness
            //
            this.lbBrightness.AutoSize = true;
            this.lbBrightness.Location = new Point(12, 15);
            this.lbBrightness.Name = "lbBrightness";
            this.lbBrightness.Text = "Standby brightness";
            //
            // tbBrightness
            //
            this.tbBrightness.Location = new Point(200, 8);
            this.tbBrightness.Maximum = 100;
            this.tbBrightness.Name = "tbBrightness";
            this.tbBrightness.Size = new Size(240, 45);
            this.tbBrightness.TickFrequency = 10;
            this.tbBrightness.ValueChanged += new EventHandler(this.tbBrightness_ValueChanged);
            //
            // lbValue
            //
            this.lbValue.AutoSize = true;
            this.lbValue.Location = new Point(450, 15);
            this.lbValue.Name = "lbValue";
            //
            // UserDLPStandbyPage
            //
            this.Controls.Add(this.lbValue);
            this.Controls.Add(this.tbBrightness);
            this.Controls.Add(this.lbBrightness);
            this.Name = "UserDLPStandbyPage";
            this.Size = new Size(530, 54);
            ((ISupportInitialize)this.tbBrightness).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
