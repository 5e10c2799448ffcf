/*
 * The fresh-air page of a DLP panel: the selected fresh-air entry (PanelFreshAirTmp, which the
 * wall-panel page sets to the panel's first one): its temperature range (isSaveLimit), UV
 * (isSaveUVEnable) and whether it is queried (isSaveQuerySetting).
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
    /// 面板新风页面
    /// </summary>
    [ToolboxItem(false)]
    public class UserDLPFreshAirControl : CustomUserControl
    {
        private PanelBasic PanelBasicTmp;
        private UserPanelControl UserPanelControlTmp;
        private ProjectStruct ProjectStructTmp;
        /// <summary>
        /// 当前选择的新风
        /// </summary>
        public PanelFreshAir PanelFreshAirTmp { get; set; }
        /// <summary>
        /// Raised during ShowFreshAirInfo so that setting the controls does not mark any save flag.
        /// </summary>
        private bool isLoad;

        private Label lbLowLimit;
        private NumericUpDown numLowLimit;
        private Label lbHighLimit;
        private NumericUpDown numHighLimit;
        private Label lbUV;
        private CheckBox chbUV;
        private Label lbQuery;
        private CheckBox chbQuery;

        public UserDLPFreshAirControl(PanelBasic temp, UserPanelControl panel, ProjectStruct project)
        {
            PanelBasicTmp = temp;
            UserPanelControlTmp = panel;
            ProjectStructTmp = project;
            InitializeComponent();
        }

        /// <summary>
        /// Must be called again after PanelFreshAirTmp changes, since nothing here reacts to the
        /// property being set.
        /// </summary>
        public void ShowFreshAirInfo()
        {
            if (PanelFreshAirTmp == null)
                return;
            isLoad = true;
            // Clamps into 0 to 255 so an out-of-range stored value cannot make setting Value
            // throw.
            numLowLimit.Value = Math.Min(numLowLimit.Maximum, Math.Max(numLowLimit.Minimum, PanelFreshAirTmp.TemperatrueLowLimit));
            numHighLimit.Value = Math.Min(numHighLimit.Maximum, Math.Max(numHighLimit.Minimum, PanelFreshAirTmp.TemperatrueHighLimit));
            // Only 1 counts as on; any other stored value shows as unchecked.
            chbUV.Checked = PanelFreshAirTmp.UVEnable == 1;
            chbQuery.Checked = PanelFreshAirTmp.QueryEnable == 1;
            isLoad = false;
        }

        private void numLowLimit_ValueChanged(object sender, EventArgs e)
        {
            if (isLoad || PanelFreshAirTmp == null)
                return;
            PanelFreshAirTmp.TemperatrueLowLimit = (byte)numLowLimit.Value;
            // Both limits share one save flag, so changing either one marks the pair for saving.
            PanelFreshAirTmp.isSaveLimit = true;
        }

        private void numHighLimit_ValueChanged(object sender, EventArgs e)
        {
            if (isLoad || PanelFreshAirTmp == null)
                return;
            PanelFreshAirTmp.TemperatrueHighLimit = (byte)numHighLimit.Value;
            PanelFreshAirTmp.isSaveLimit = true;
        }

        private void chbUV_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad || PanelFreshAirTmp == null)
                return;
            // Stored as 1 for on and 0 for off, matching the check in ShowFreshAirInfo.
            PanelFreshAirTmp.UVEnable = (byte)(chbUV.Checked ? 1 : 0);
            PanelFreshAirTmp.isSaveUVEnable = true;
        }

        private void chbQuery_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad || PanelFreshAirTmp == null)
                return;
            PanelFreshAirTmp.QueryEnable = (byte)(chbQuery.Checked ? 1 : 0);
            // Each setting has its own flag, so only the settings actually edited are marked for
            // saving.
            PanelFreshAirTmp.isSaveQuerySetting = true;
        }

        private void InitializeComponent()
        {
            this.lbLowLimit = new Label();
            this.numLowLimit = new NumericUpDown();
            this.lbHighLimit = new Label();
            this.numHighLimit = new NumericUpDown();
            this.lbUV = new Label();
            this.chbUV = new CheckBox();
            this.lbQuery = new Label();
            this.chbQuery = new CheckBox();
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
            // lbUV
            //
            this.lbUV.AutoSize = true;
            this.lbUV.Location = new Point(12, 75);
            this.lbUV.Name = "lbUV";
            this.lbUV.Text = "UV";
            //
            // chbUV
            //
            this.chbUV.Location = new Point(200, 72);
            this.chbUV.Name = "chbUV";
            this.chbUV.AutoSize = true;
            this.chbUV.CheckedChanged += new EventHandler(this.chbUV_CheckedChanged);
            //
            // lbQuery
            //
            this.lbQuery.AutoSize = true;
            this.lbQuery.Location = new Point(12, 105);
            this.lbQuery.Name = "lbQuery";
            this.lbQuery.Text = "Query";
            //
            // chbQuery
            //
            this.chbQuery.Location = new Point(200, 102);
            this.chbQuery.Name = "chbQuery";
            this.chbQuery.AutoSize = true;
            this.chbQuery.CheckedChanged += new EventHandler(this.chbQuery_CheckedChanged);
            //
            // UserDLPFreshAirControl
            //
            this.Controls.Add(this.numLowLimit);
            this.Controls.Add(this.lbLowLimit);
            this.Controls.Add(this.numHighLimit);
            this.Controls.Add(this.lbHighLimit);
            this.Controls.Add(this.chbUV);
            this.Controls.Add(this.lbUV);
            this.Controls.Add(this.chbQuery);
            this.Controls.Add(this.lbQuery);
            this.Name = "UserDLPFreshAirControl";
            this.Size = new Size(530, 138);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
