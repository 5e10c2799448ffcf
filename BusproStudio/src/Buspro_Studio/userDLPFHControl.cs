/*
 * The floor-heating page of a DLP panel: the selected floor-heating channel (CurrentSelectFH, which
 * the wall-panel page sets to the panel's first one, with the panel's first air conditioner in
 * PanelACTmp) and its settings: the temperature range (isSaveLimit), whether the temperature is
 * shown (isSaveShowTemperatrueEnable) and UV (isSaveUVEnable).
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
    /// 面板地热页面
    /// </summary>
    [ToolboxItem(false)]
    public class userDLPFHControl : CustomUserControl
    {
        private PanelBasic PanelBasicTmp;
        private ProjectStruct ProjectStructTmp;
        private UserPanelControl UserPanelControlTmp;
        /// <summary>
        /// 当前选择的地热
        /// </summary>
        public PanelFH CurrentSelectFH { get; set; }
        /// <summary>
        /// 面板的空调
        /// </summary>
        public PanelAC PanelACTmp { get; set; }
        /// <summary>
        /// Raised by ShowFHInfo while it fills the controls, so the handlers skip the writes that
        /// its Value and Checked assignments trigger.
        /// </summary>
        private bool isLoad;

        private Label lbLowLimit;
        private NumericUpDown numLowLimit;
        private Label lbHighLimit;
        private NumericUpDown numHighLimit;
        private Label lbShowTemperature;
        private CheckBox chbShowTemperature;
        private Label lbUV;
        private CheckBox chbUV;

        public userDLPFHControl(PanelBasic temp, ProjectStruct project, UserPanelControl panel)
        {
            PanelBasicTmp = temp;
            ProjectStructTmp = project;
            UserPanelControlTmp = panel;
            InitializeComponent();
        }

        public void ShowFHInfo()
        {
            if (CurrentSelectFH == null)
                return;
            isLoad = true;
            // Both limits are clamped into the controls' 0..255 range before assignment, because
            // NumericUpDown.Value throws outside Minimum..Maximum; a stored 0 stays 0.
            numLowLimit.Value = Math.Min(numLowLimit.Maximum, Math.Max(numLowLimit.Minimum, CurrentSelectFH.FhLowLimit));
            numHighLimit.Value = Math.Min(numHighLimit.Maximum, Math.Max(numHighLimit.Minimum, CurrentSelectFH.FhHighLimit));
            // Only a stored 1 checks the box, and the UV box below uses the same rule.
            chbShowTemperature.Checked = CurrentSelectFH.ShowTemperatrueEnable == 1;
            chbUV.Checked = CurrentSelectFH.UVEnable == 1;
            isLoad = false;
        }

        /// <summary>
        /// The low and high handlers store their values independently and both set the one
        /// isSaveLimit flag, so editing either limit marks the pair for saving.
        /// </summary>
        private void numLowLimit_ValueChanged(object sender, EventArgs e)
        {
            if (isLoad || CurrentSelectFH == null)
                return;
            CurrentSelectFH.FhLowLimit = (byte)numLowLimit.Value;
            CurrentSelectFH.isSaveLimit = true;
        }

        private void numHighLimit_ValueChanged(object sender, EventArgs e)
        {
            if (isLoad || CurrentSelectFH == null)
                return;
            CurrentSelectFH.FhHighLimit = (byte)numHighLimit.Value;
            CurrentSelectFH.isSaveLimit = true;
        }

        private void chbShowTemperature_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad || CurrentSelectFH == null)
                return;
            // Unlike the limits, each check box has its own save flag, so toggling one marks only
            // its own setting.
            CurrentSelectFH.ShowTemperatrueEnable = (byte)(chbShowTemperature.Checked ? 1 : 0);
            CurrentSelectFH.isSaveShowTemperatrueEnable = true;
        }

        private void chbUV_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad || CurrentSelectFH == null)
                return;
            CurrentSelectFH.UVEnable = (byte)(chbUV.Checked ? 1 : 0);
            CurrentSelectFH.isSaveUVEnable = true;
        }

        /// <summary>
        /// Both numeric ranges are 0..255, which matches the byte casts in the limit handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbLowLimit = new Label();
            this.numLowLimit = new NumericUpDown();
            this.lbHighLimit = new Label();
            this.numHighLimit = new NumericUpDown();
            this.lbShowTemperature = new Label();
            this.chbShowTemperature = new CheckBox();
            this.lbUV = new Label();
            this.chbUV = new CheckBox();
            this.SuspendLayout();
            //
            // lbLowLimit
            //
            this.lbLowLimit.AutoSize = true;
            this.lbLowLimit.Location = new Point(12, 15);
            this.lbLowLimit.Name = "lbLowLimit";
            this.lbLowLimit.Text = "Lowest temperature";
            //
            // numLowLimit
            //
            this.numLowLimit.Location = new Point(200, 12);
            this.numLowLimit.Name = "numLowLimit";
            this.numLowLimit.Minimum = 0;
            this.numLowLimit.Maximum = 255;
            this.numLowLimit.Size = new Size(80, 21);
            this.numLowLimit.ValueChanged += new EventHandler(this.numLowLimit_ValueChanged);
            //
            // lbHighLimit
            //
            this.lbHighLimit.AutoSize = true;
            this.lbHighLimit.Location = new Point(12, 45);
            this.lbHighLimit.Name = "lbHighLimit";
            this.lbHighLimit.Text = "Highest temperature";
            //
            // numHighLimit
            //
            this.numHighLimit.Location = new Point(200, 42);
            this.numHighLimit.Name = "numHighLimit";
            this.numHighLimit.Minimum = 0;
            this.numHighLimit.Maximum = 255;
            this.numHighLimit.Size = new Size(80, 21);
            this.numHighLimit.ValueChanged += new EventHandler(this.numHighLimit_ValueChanged);
            //
            // lbShowTemperature
            //
            this.lbShowTemperature.AutoSize = true;
            this.lbShowTemperature.Location = new Point(12, 75);
            this.lbShowTemperature.Name = "lbShowTemperature";
            this.lbShowTemperature.Text = "Show temperature";
            //
            // chbShowTemperature
            //
            this.chbShowTemperature.Location = new Point(200, 72);
            this.chbShowTemperature.Name = "chbShowTemperature";
            this.chbShowTemperature.AutoSize = true;
            this.chbShowTemperature.CheckedChanged += new EventHandler(this.chbShowTemperature_CheckedChanged);
            //
            // lbUV
            //
            this.lbUV.AutoSize = true;
            this.lbUV.Location = new Point(12, 105);
            this.lbUV.Name = "lbUV";
            this.lbUV.Text = "UV";
            //
            // chbUV
            //
            this.chbUV.Location = new Point(200, 102);
            this.chbUV.Name = "chbUV";
            this.chbUV.AutoSize = true;
            this.chbUV.CheckedChanged += new EventHandler(this.chbUV_CheckedChanged);
            //
            // userDLPFHControl
            //
            this.Controls.Add(this.numLowLimit);
            this.Controls.Add(this.lbLowLimit);
            this.Controls.Add(this.numHighLimit);
            this.Controls.Add(this.lbHighLimit);
            this.Controls.Add(this.chbShowTemperature);
            this.Controls.Add(this.lbShowTemperature);
            this.Controls.Add(this.chbUV);
            this.Controls.Add(this.lbUV);
            this.Name = "userDLPFHControl";
            this.Size = new Size(530, 138);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
