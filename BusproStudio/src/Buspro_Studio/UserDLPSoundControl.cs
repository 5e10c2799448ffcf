/*
 * The click sound of the panel's keys (PanelBasic.SoundClick, 0 or 1), written with the standby
 * setting it belongs to: a change marks isSaveStandbySetting.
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
    /// 按键声音
    /// </summary>
    [ToolboxItem(false)]
    public class UserDLPSoundControl : CustomUserControl
    {
        private PanelBasic PanelBasicTmp;
        /// <summary>
        /// Keeps ShowInfo's programmatic Checked change from marking the standby setting for
        /// saving.
        /// </summary>
        private bool isLoad;

        private Label lbSound;
        private CheckBox chbSound;

        public UserDLPSoundControl(PanelBasic temp)
        {
            PanelBasicTmp = temp;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (PanelBasicTmp == null)
                return;
            isLoad = true;
            // A stored 1 shows as checked and anything else as unchecked.
            chbSound.Checked = PanelBasicTmp.SoundClick == 1;
            isLoad = false;
        }

        private void chbSound_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad || PanelBasicTmp == null)
                return;
            // Stores only 0 or 1, whatever value was read in.
            PanelBasicTmp.SoundClick = (byte)(chbSound.Checked ? 1 : 0);
            // The click sound shares its save flag with the other standby values, so they are all
            // sent together.
            PanelBasicTmp.isSaveStandbySetting = true;
        }

        private void InitializeComponent()
        {
            this.lbSound = new Label();
            this.chbSound = new CheckBox();
            this.SuspendLayout();
            //
            // lbSound
            //
            this.lbSound.AutoSize = true;
            this.lbSound.Location = new Point(12, 15);
            this.lbSound.Name = "lbSound";
            this.lbSound.Text = "Key sound";
            //
            // chbSound
            //
            this.chbSound.Location = new Point(200, 12);
            this.chbSound.Name = "chbSound";
            this.chbSound.AutoSize = true;
            this.chbSound.CheckedChanged += new EventHandler(this.chbSound_CheckedChanged);
            //
            // UserDLPSoundControl
            //
            this.Controls.Add(this.chbSound);
            this.Controls.Add(this.lbSound);
            this.Name = "UserDLPSoundControl";
            this.Size = new Size(530, 48);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
