/*
 * The music page of a metal panel: its first music entry (MatalMultiFunction.myPanelMusic): on or off
 * and its zone, the enable and channel of the zone binding the model reads and writes
 * (myMusicZoneInfo, isSaveSensorInfo), and the player it chooses (isSaveChoosePlayer).
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 金属面板音乐页面
    /// </summary>
    [ToolboxItem(false)]
    public class MetalPanelMusicControl : CustomUserControl
    {
        private ProjectStruct ProjectStructTmp;
        private MatalMultiFunction MatalMultiFunctionTmp;
        private UserPanelControl UserPanelControlTmp;
        /// <summary>
        /// First entry of myPanelMusic, set by ShowInfo. While it is null, every edit on this page
        /// is ignored.
        /// </summary>
        private MusicPanel MusicPanelTmp;
        /// <summary>
        /// True while ShowInfo fills the controls, so the change events it triggers do not set
        /// isSaveSensorInfo or isSaveChoosePlayer.
        /// </summary>
        private bool isLoad;

        private Label lbEnable;
        private CheckBox chbEnable;
        private Label lbZone;
        private NumericUpDown numZone;
        private Label lbPlayer;
        private NumericUpDown numPlayer;

        /// <summary>
        /// As with the fresh-air page, ShowInfo must be called after construction to bind the
        /// controls to the model.
        /// </summary>
        public MetalPanelMusicControl(ProjectStruct project, MatalMultiFunction temp, UserPanelControl panel)
        {
            ProjectStructTmp = project;
            MatalMultiFunctionTmp = temp;
            UserPanelControlTmp = panel;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            MusicPanelTmp = MatalMultiFunctionTmp == null ? null : MatalMultiFunctionTmp.myPanelMusic.FirstOrDefault();
            if (MusicPanelTmp == null)
                return;
            isLoad = true;
            // Only the first zone entry is shown and edited. With no zone entry, the page shows
            // unchecked and zone 0.
            PanelAC.SensorInfo zone = MusicPanelTmp.myMusicZoneInfo.FirstOrDefault();
            chbEnable.Checked = zone != null && zone.Enable == 1;
            numZone.Value = zone == null ? 0 : zone.ChannelID;
            numPlayer.Value = Math.Min(numPlayer.Maximum, Math.Max(numPlayer.Minimum, MusicPanelTmp.ChoosePlayer));
            isLoad = false;
        }

        private void chbEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Without a zone entry there is nothing to write, so enable and zone edits are
            // dropped, while the player box still saves.
            if (isLoad || MusicPanelTmp == null || MusicPanelTmp.myMusicZoneInfo.Count == 0)
                return;
            MusicPanelTmp.myMusicZoneInfo[0].Enable = (byte)(chbEnable.Checked ? 1 : 0);
            // The save flag is set on the zone entry itself, not on the music entry, so the zone
            // is marked for saving separately from the player choice.
            MusicPanelTmp.myMusicZoneInfo[0].isSaveSensorInfo = true;
        }

        private void numZone_ValueChanged(object sender, EventArgs e)
        {
            if (isLoad || MusicPanelTmp == null || MusicPanelTmp.myMusicZoneInfo.Count == 0)
                return;
            MusicPanelTmp.myMusicZoneInfo[0].ChannelID = (byte)numZone.Value;
            MusicPanelTmp.myMusicZoneInfo[0].isSaveSensorInfo = true;
        }

        private void numPlayer_ValueChanged(object sender, EventArgs e)
        {
            if (isLoad || MusicPanelTmp == null)
                return;
            // The player choice has its own flag, independent of the zone's isSaveSensorInfo. The
            // 0..255 box range keeps the byte cast in range.
            MusicPanelTmp.ChoosePlayer = (byte)numPlayer.Value;
            MusicPanelTmp.isSaveChoosePlayer = true;
        }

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
            // MetalPanelMusicControl
            //
            this.Controls.Add(this.chbEnable);
            this.Controls.Add(this.lbEnable);
            this.Controls.Add(this.numZone);
            this.Controls.Add(this.lbZone);
            this.Controls.Add(this.numPlayer);
            this.Controls.Add(this.lbPlayer);
            this.Name = "MetalPanelMusicControl";
            this.Size = new Size(530, 108);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
