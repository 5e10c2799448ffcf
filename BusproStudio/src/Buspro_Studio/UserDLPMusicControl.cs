/*
 * The music page of a DLP panel: the selected music entry (MusicPanelTmp, which the wall-panel
 * page sets to the panel's first one): on or off and its zone (isSaveMusicBasicInfo) and the
 * player it chooses (isSaveChoosePlayer); below them a target grid (TargetDataGridViewTmp), into
 * which the wall-panel page adds and pastes the music's targets.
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
    /// 面板音乐页面
    /// </summary>
    [ToolboxItem(false)]
    public class UserDLPMusicControl : CustomUserControl
    {
        private ProjectStruct ProjectStructTmp;
        private PanelBasic PanelBasicTmp;
        private UserPanelControl UserPanelControlTmp;
        /// <summary>
        /// 当前选择的音乐
        /// </summary>
        public MusicPanel MusicPanelTmp { get; set; }
        /// <summary>
        /// Set while ShowMusicInfo fills the controls, so the change handlers skip those
        /// programmatic changes and raise no save flags.
        /// </summary>
        private bool isLoad;

        private Label lbEnable;
        private CheckBox chbEnable;
        private Label lbZone;
        private NumericUpDown numZone;
        private Label lbPlayer;
        private NumericUpDown numPlayer;

        public UserDLPMusicControl(ProjectStruct project, PanelBasic temp, UserPanelControl panel)
        {
            ProjectStructTmp = project;
            PanelBasicTmp = temp;
            UserPanelControlTmp = panel;
            InitializeComponent();
            // The grid is built for the panel's device type, or for type 0 when no panel was
            // passed.
            TargetDataGridViewTmp = new TargetDataGridView(temp == null ? 0 : temp.DeviceType);
            // InitializeComponent must run first: it sets the size to 530 by 108, so the grid
            // starts at y 108, just below the designer controls, and is 530 - 24 = 506 wide.
            TargetDataGridViewTmp.Location = new Point(12, this.Height);
            TargetDataGridViewTmp.Size = new Size(this.Width - 24, 240);
            this.Controls.Add(TargetDataGridViewTmp);
            // Grows the control by the grid's 240 plus a 12 pixel margin, 108 + 252 = 360 in all.
            this.Height += 252;
        }

        public void ShowMusicInfo()
        {
            // Until the caller sets MusicPanelTmp nothing is shown, and the controls keep whatever
            // they held before.
            if (MusicPanelTmp == null)
                return;
            isLoad = true;
            chbEnable.Checked = MusicPanelTmp.Enable == 1;
            // Zone and player are clamped into the boxes' 0 to 255 range because an out-of-range
            // Value throws.
            numZone.Value = Math.Min(numZone.Maximum, Math.Max(numZone.Minimum, MusicPanelTmp.CurrentZoneID));
            numPlayer.Value = Math.Min(numPlayer.Maximum, Math.Max(numPlayer.Minimum, MusicPanelTmp.ChoosePlayer));
            isLoad = false;
        }

        private void chbEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad || MusicPanelTmp == null)
                return;
            MusicPanelTmp.Enable = (byte)(chbEnable.Checked ? 1 : 0);
            // Enable and zone share the basic-info save flag, while the player has its own flag,
            // so each change marks only the block it belongs to.
            MusicPanelTmp.isSaveMusicBasicInfo = true;
        }

        private void numZone_ValueChanged(object sender, EventArgs e)
        {
            if (isLoad || MusicPanelTmp == null)
                return;
            // The box stops at 255, so the byte cast never wraps.
            MusicPanelTmp.CurrentZoneID = (byte)numZone.Value;
            MusicPanelTmp.isSaveMusicBasicInfo = true;
        }

        private void numPlayer_ValueChanged(object sender, EventArgs e)
        {
            if (isLoad || MusicPanelTmp == null)
                return;
            MusicPanelTmp.ChoosePlayer = (byte)numPlayer.Value;
            MusicPanelTmp.isSaveChoosePlayer = true;
        }

        /// <summary>
        /// 音乐的目标
        /// </summary>
        public TargetDataGridView TargetDataGridViewTmp;

        private void InitializeComponent()
        {
            this.lbEnable = new Label();
            this.chbEnable = new CheckBox();
            this.lbZone = new Label();
            this.numZone = new NumericUpDown();
            this.lbPlayer = new Label();
            this.numPlayer = new NumericUpDown();
            this.SuspendLayout();
            //
            // lbEnable
            //
            this.lbEnable.AutoSize = true;
            this.lbEnable.Location = new Point(12, 15);
            this.lbEnable.Name = "lbEnable";
            this.lbEnable.Text = "Music";
            //
            // chbEnable
            //
            this.chbEnable.Location = new Point(200, 12);
            this.chbEnable.Name = "chbEnable";
            this.chbEnable.AutoSize = true;
            this.chbEnable.CheckedChanged += new EventHandler(this.chbEnable_CheckedChanged);
            //
            // lbZone
            //
            this.lbZone.AutoSize = true;
            this.lbZone.Location = new Point(12, 45);
            this.lbZone.Name = "lbZone";
            this.lbZone.Text = "Zone";
            //
            // numZone
            //
            this.numZone.Location = new Point(200, 42);
            this.numZone.Name = "numZone";
            this.numZone.Minimum = 0;
            this.numZone.Maximum = 255;
            this.numZone.Size = new Size(80, 21);
            this.numZone.ValueChanged += new EventHandler(this.numZone_ValueChanged);
            //
            // lbPlayer
            //
            this.lbPlayer.AutoSize = true;
            this.lbPlayer.Location = new Point(12, 75);
            this.lbPlayer.Name = "lbPlayer";
            this.lbPlayer.Text = "Player";
            //
            // numPlayer
            //
            this.numPlayer.Location = new Point(200, 72);
            this.numPlayer.Name = "numPlayer";
            this.numPlayer.Minimum = 0;
            this.numPlayer.Maximum = 255;
            this.numPlayer.Size = new Size(80, 21);
            this.numPlayer.ValueChanged += new EventHandler(this.numPlayer_ValueChanged);
            //
            // UserDLPMusicControl
            //
            this.Controls.Add(this.chbEnable);
            this.Controls.Add(this.lbEnable);
            this.Controls.Add(this.numZone);
            this.Controls.Add(this.lbZone);
            this.Controls.Add(this.numPlayer);
            this.Controls.Add(this.lbPlayer);
            this.Name = "UserDLPMusicControl";
            this.Size = new Size(530, 108);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
