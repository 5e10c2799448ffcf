/*
 * The page overview of a metal panel: which of its pages are on (scene, light, curtain, air
 * conditioner, floor heating, fresh air, music, thermostat and other, the page bits of
 * MatalMultiFunction). A change marks isSavePageEnableList and raises ItemCheckEvent, on which the
 * wall-panel page redraws its page bar.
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
    /// 金属面板页面总览
    /// </summary>
    [ToolboxItem(false)]
    public class MetalPanelOverview : CustomUserControl
    {
        /// <summary>
        /// Model holding the page bits. If it is null, all boxes stay unbound and every toggle is
        /// ignored.
        /// </summary>
        private MatalMultiFunction MatalMultiFunctionTmp;
        /// <summary>
        /// True while ShowInfo copies the bits into the boxes, so those programmatic changes are
        /// not treated as user toggles.
        /// </summary>
        private bool isLoad;

        private Label lbScene;
        private CheckBox chbScene;
        private Label lbLight;
        private CheckBox chbLight;
        private Label lbCurtain;
        private CheckBox chbCurtain;
        private Label lbAC;
        private CheckBox chbAC;
        private Label lbFH;
        private CheckBox chbFH;
        private Label lbFreshAir;
        private CheckBox chbFreshAir;
        private Label lbMusic;
        private CheckBox chbMusic;
        private Label lbThermostat;
        private CheckBox chbThermostat;
        private Label lbOther;
        private CheckBox chbOther;

        /// <summary>
        /// Unlike the fresh-air and music pages, this control binds itself by calling ShowInfo at
        /// once, so the model's bits show as soon as it is built. myLanguageList must already be
        /// filled, because InitializeComponent reads the label texts from it.
        /// </summary>
        public MetalPanelOverview(MatalMultiFunction temp)
        {
            MatalMultiFunctionTmp = temp;
            InitializeComponent();
            ShowInfo();
        }

        public void ShowInfo()
        {
            if (MatalMultiFunctionTmp == null)
                return;
            // The guard is set before the nine assignments, so their CheckedChanged events neither
            // mark isSavePageEnableList nor raise ItemCheckEvent. ShowInfo can be called again
            // later to refresh the boxes from the model.
            isLoad = true;
            chbScene.Checked = MatalMultiFunctionTmp.bitScenePage;
            chbLight.Checked = MatalMultiFunctionTmp.bitLightPage;
            chbCurtain.Checked = MatalMultiFunctionTmp.bitCurtainPage;
            chbAC.Checked = MatalMultiFunctionTmp.bitACPage;
            chbFH.Checked = MatalMultiFunctionTmp.bitFHPage;
            chbFreshAir.Checked = MatalMultiFunctionTmp.bitFreshAir;
            chbMusic.Checked = MatalMultiFunctionTmp.bitMusicPage;
            chbThermostat.Checked = MatalMultiFunctionTmp.bitThermostat;
            chbOther.Checked = MatalMultiFunctionTmp.bitOther;
            isLoad = false;
        }

        /// <summary>
        /// All nine handlers follow the same order: write the one bit, set the shared save flag,
        /// then raise ItemCheckEvent. A listener that reads the model therefore already sees the
        /// new bit and the pending save.
        /// </summary>
        private void chbScene_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad || MatalMultiFunctionTmp == null)
                return;
            MatalMultiFunctionTmp.bitScenePage = chbScene.Checked;
            // A single flag covers all nine bits, so changing any page marks the whole enable list
            // for saving, not just the bit that changed.
            MatalMultiFunctionTmp.isSavePageEnableList = true;
            // Raised only for user toggles, never during ShowInfo. When nothing is subscribed, the
            // null check skips the call.
            if (ItemCheckEvent != null) ItemCheckEvent(this, EventArgs.Empty);
        }

        private void chbLight_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad || MatalMultiFunctionTmp == null)
                return;
            MatalMultiFunctionTmp.bitLightPage = chbLight.Checked;
            MatalMultiFunctionTmp.isSavePageEnableList = true;
            if (ItemCheckEvent != null) ItemCheckEvent(this, EventArgs.Empty);
        }

        private void chbCurtain_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad || MatalMultiFunctionTmp == null)
                return;
            MatalMultiFunctionTmp.bitCurtainPage = chbCurtain.Checked;
            MatalMultiFunctionTmp.isSavePageEnableList = true;
            if (ItemCheckEvent != null) ItemCheckEvent(this, EventArgs.Empty);
        }

        private void chbAC_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad || MatalMultiFunctionTmp == null)
                return;
            MatalMultiFunctionTmp.bitACPage = chbAC.Checked;
            MatalMultiFunctionTmp.isSavePageEnableList = true;
            if (ItemCheckEvent != null) ItemCheckEvent(this, EventArgs.Empty);
        }

        private void chbFH_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad || MatalMultiFunctionTmp == null)
                return;
            MatalMultiFunctionTmp.bitFHPage = chbFH.Checked;
            MatalMultiFunctionTmp.isSavePageEnableList = true;
            if (ItemCheckEvent != null) ItemCheckEvent(this, EventArgs.Empty);
        }

        private void chbFreshAir_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad || MatalMultiFunctionTmp == null)
                return;
            // The fresh-air bit has no Page suffix, like the thermostat and other bits, yet it is
            // saved through the same isSavePageEnableList flag.
            MatalMultiFunctionTmp.bitFreshAir = chbFreshAir.Checked;
            MatalMultiFunctionTmp.isSavePageEnableList = true;
            if (ItemCheckEvent != null) ItemCheckEvent(this, EventArgs.Empty);
        }

        private void chbMusic_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad || MatalMultiFunctionTmp == null)
                return;
            MatalMultiFunctionTmp.bitMusicPage = chbMusic.Checked;
            MatalMultiFunctionTmp.isSavePageEnableList = true;
            if (ItemCheckEvent != null) ItemCheckEvent(this, EventArgs.Empty);
        }

        private void chbThermostat_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad || MatalMultiFunctionTmp == null)
                return;
            MatalMultiFunctionTmp.bitThermostat = chbThermostat.Checked;
            MatalMultiFunctionTmp.isSavePageEnableList = true;
            if (ItemCheckEvent != null) ItemCheckEvent(this, EventArgs.Empty);
        }

        private void chbOther_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad || MatalMultiFunctionTmp == null)
                return;
            MatalMultiFunctionTmp.bitOther = chbOther.Checked;
            MatalMultiFunctionTmp.isSavePageEnableList = true;
            if (ItemCheckEvent != null) ItemCheckEvent(this, EventArgs.Empty);
        }

        /// <summary>
        /// 页面启用改变
        /// </summary>
        public event EventHandler ItemCheckEvent;

        /// <summary>
        /// Label texts are read from myLanguageList once, here, and this control does not read them
        /// again. Each row pairs a label at x 12 with its check box at x 200, stepping 30 pixels
        /// down per page.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbScene = new Label();
            this.chbScene = new CheckBox();
            this.lbLight = new Label();
            this.chbLight = new CheckBox();
            this.lbCurtain = new Label();
            this.chbCurtain = new CheckBox();
            this.lbAC = new Label();
            this.chbAC = new CheckBox();
            this.lbFH = new Label();
            this.chbFH = new CheckBox();
            this.lbFreshAir = new Label();
            this.chbFreshAir = new CheckBox();
            this.lbMusic = new Label();
            this.chbMusic = new CheckBox();
            this.lbThermostat = new Label();
            this.chbThermostat = new CheckBox();
            this.lbOther = new Label();
            this.chbOther = new CheckBox();
            this.SuspendLayout();
            //
            // lbScene
            //
            this.lbScene.AutoSize = true;
            this.lbScene.Location = new Point(12, 15);
            this.lbScene.Name = "lbScene";
            this.lbScene.Text = ControlCommonCscont.myLanguageList[531].CurrentDisplay;
            //
            // chbScene
            //
            this.chbScene.Location = new Point(200, 12);
            this.chbScene.Name = "chbScene";
            this.chbScene.AutoSize = true;
            this.chbScene.CheckedChanged += new EventHandler(this.chbScene_CheckedChanged);
            //
            // lbLight
            //
            this.lbLight.AutoSize = true;
            this.lbLight.Location = new Point(12, 45);
            this.lbLight.Name = "lbLight";
            this.lbLight.Text = ControlCommonCscont.myLanguageList[532].CurrentDisplay;
            //
            // chbLight
            //
            this.chbLight.Location = new Point(200, 42);
            this.chbLight.Name = "chbLight";
            this.chbLight.AutoSize = true;
            this.chbLight.CheckedChanged += new EventHandler(this.chbLight_CheckedChanged);
            //
            // lbCurtain
            //
            this.lbCurtain.AutoSize = true;
            this.lbCurtain.Location = new Point(12, 75);
            this.lbCurtain.Name = "lbCurtain";
            this.lbCurtain.Text = ControlCommonCscont.myLanguageList[533].CurrentDisplay;
            //
            // chbCurtain
            //
            this.chbCurtain.Location = new Point(200, 72);
            this.chbCurtain.Name = "chbCurtain";
            this.chbCurtain.AutoSize = true;
            this.chbCurtain.CheckedChanged += new EventHandler(this.chbCurtain_CheckedChanged);
            //
            // lbAC
            //
            this.lbAC.AutoSize = true;
            this.lbAC.Location = new Point(12, 105);
            this.lbAC.Name = "lbAC";
            this.lbAC.Text = ControlCommonCscont.myLanguageList[534].CurrentDisplay;
            //
            // chbAC
            //
            this.chbAC.Location = new Point(200, 102);
            this.chbAC.Name = "chbAC";
            this.chbAC.AutoSize = true;
            this.chbAC.CheckedChanged += new EventHandler(this.chbAC_CheckedChanged);
            //
            // lbFH
            //
            this.lbFH.AutoSize = true;
            this.lbFH.Location = new Point(12, 135);
            this.lbFH.Name = "lbFH";
            this.lbFH.Text = ControlCommonCscont.myLanguageList[535].CurrentDisplay;
            //
            // chbFH
            //
            this.chbFH.Location = new Point(200, 132);
            this.chbFH.Name = "chbFH";
            this.chbFH.AutoSize = true;
            this.chbFH.CheckedChanged += new EventHandler(this.chbFH_CheckedChanged);
            //
            // lbFreshAir
            //
            this.lbFreshAir.AutoSize = true;
            this.lbFreshAir.Location = new Point(12, 165);
            this.lbFreshAir.Name = "lbFreshAir";
            this.lbFreshAir.Text = ControlCommonCscont.myLanguageList[536].CurrentDisplay;
            //
            // chbFreshAir
            //
            this.chbFreshAir.Location = new Point(200, 162);
            this.chbFreshAir.Name = "chbFreshAir";
            this.chbFreshAir.AutoSize = true;
            this.chbFreshAir.CheckedChanged += new EventHandler(this.chbFreshAir_CheckedChanged);
            //
            // lbMusic
            //
            this.lbMusic.AutoSize = true;
            this.lbMusic.Location = new Point(12, 195);
            this.lbMusic.Name = "lbMusic";
            this.lbMusic.Text = ControlCommonCscont.myLanguageList[537].CurrentDisplay;
            //
            // chbMusic
            //
            this.chbMusic.Location = new Point(200, 192);
            this.chbMusic.Name = "chbMusic";
            this.chbMusic.AutoSize = true;
            this.chbMusic.CheckedChanged += new EventHandler(this.chbMusic_CheckedChanged);
            //
            // lbThermostat
            //
            this.lbThermostat.AutoSize = true;
            this.lbThermostat.Location = new Point(12, 225);
            this.lbThermostat.Name = "lbThermostat";
            this.lbThermostat.Text = ControlCommonCscont.myLanguageList[1765].CurrentDisplay;
            //
            // chbThermostat
            //
            this.chbThermostat.Location = new Point(200, 222);
            this.chbThermostat.Name = "chbThermostat";
            this.chbThermostat.AutoSize = true;
            this.chbThermostat.CheckedChanged += new EventHandler(this.chbThermostat_CheckedChanged);
            //
            // lbOther
            //
            this.lbOther.AutoSize = true;
            this.lbOther.Location = new Point(12, 255);
            this.lbOther.Name = "lbOther";
            this.lbOther.Text = ControlCommonCscont.myLanguageList[2835].CurrentDisplay;
            //
            // chbOther
            //
            this.chbOther.Location = new Point(200, 252);
            this.chbOther.Name = "chbOther";
            this.chbOther.AutoSize = true;
            this.chbOther.CheckedChanged += new EventHandler(this.chbOther_CheckedChanged);
            //
            // MetalPanelOverview
            //
            this.Controls.Add(this.chbScene);
            this.Controls.Add(this.lbScene);
            this.Controls.Add(this.chbLight);
            this.Controls.Add(this.lbLight);
            this.Controls.Add(this.chbCurtain);
            this.Controls.Add(this.lbCurtain);
            this.Controls.Add(this.chbAC);
            this.Controls.Add(this.lbAC);
            this.Controls.Add(this.chbFH);
            this.Controls.Add(this.lbFH);
            this.Controls.Add(this.chbFreshAir);
            this.Controls.Add(this.lbFreshAir);
            this.Controls.Add(this.chbMusic);
            this.Controls.Add(this.lbMusic);
            this.Controls.Add(this.chbThermostat);
            this.Controls.Add(this.lbThermostat);
            this.Controls.Add(this.chbOther);
            this.Controls.Add(this.lbOther);
            this.Name = "MetalPanelOverview";
            this.Size = new Size(530, 288);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
