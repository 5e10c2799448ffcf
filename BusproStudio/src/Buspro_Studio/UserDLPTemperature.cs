/*
 * The temperature of a panel: its unit (PanelBasic.TemperatureUnit, 0 Celsius, 1 Fahrenheit;
 * a change marks isSaveTemperatureUnit) and the temperature last read from it, which
 * ShowTemperature refreshes after a read.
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
    /// 温度单位及当前温度
    /// </summary>
    [ToolboxItem(false)]
    public class UserDLPTemperature : CustomUserControl
    {
        private ProjectStruct ProjectStructTmp;
        private PanelBasic PanelBasicTmp;
        /// <summary>
        /// True while ShowInfo selects the stored unit, so that selection is not saved as a change.
        /// </summary>
        private bool isLoad;

        private Label lbUnit;
        private ComboBox cbUnit;
        private Label lbCurrent;
        private Label lbValueCurrent;

        public UserDLPTemperature(ProjectStruct project, PanelBasic temp)
        {
            ProjectStructTmp = project;
            PanelBasicTmp = temp;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (PanelBasicTmp == null)
                return;
            isLoad = true;
            // A stored unit of 2 or more has no entry in the two-item list, so the selection is
            // cleared with -1 instead of throwing.
            cbUnit.SelectedIndex = PanelBasicTmp.TemperatureUnit < cbUnit.Items.Count ? PanelBasicTmp.TemperatureUnit : -1;
            lbValueCurrent.Text = GetTemperatureText();
            isLoad = false;
        }

        private void cbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also skips -1, so clearing the selection never stores a unit or marks it for saving.
            if (isLoad || PanelBasicTmp == null || cbUnit.SelectedIndex < 0)
                return;
            PanelBasicTmp.TemperatureUnit = (byte)cbUnit.SelectedIndex;
            PanelBasicTmp.isSaveTemperatureUnit = true;
        }

        /// <summary>
        /// 显示当前温度
        /// </summary>
        public void ShowTemperature()
        {
            // Null is checked here because GetTemperatureText uses PanelBasicTmp without checking
            // it.
            if (PanelBasicTmp != null)
                lbValueCurrent.Text = GetTemperatureText();
        }

        /// <summary>
        /// Prefers the high-precision text when the panel has a non-empty one and otherwise falls
        /// back to the plain number's ToString; the caller must make sure PanelBasicTmp is not
        /// null.
        /// </summary>
        private string GetTemperatureText()
        {
            if (!string.IsNullOrEmpty(PanelBasicTmp.strCurrentBroadcastTempatureHighPrecision))
                return PanelBasicTmp.strCurrentBroadcastTempatureHighPrecision;
            return PanelBasicTmp.CurrentBroadcastTemperature.ToString();
        }

        private void InitializeComponent()
        {
            this.lbUnit = new Label();
            this.cbUnit = new ComboBox();
            this.lbCurrent = new Label();
            this.lbValueCurrent = new Label();
            this.SuspendLayout();
            //
            // lbUnit
            //
            this.lbUnit.AutoSize = true;
            this.lbUnit.Location = new Point(12, 15);
            this.lbUnit.Name = "lbUnit";
            this.lbUnit.Text = "Temperature unit";
            //
            // cbUnit
            //
            this.cbUnit.Location = new Point(200, 12);
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbUnit.Size = new Size(160, 21);
            this.cbUnit.Items.AddRange(new object[] { "°C", "°F" });
            this.cbUnit.SelectedIndexChanged += new EventHandler(this.cbUnit_SelectedIndexChanged);
            //
            // lbCurrent
            //
            this.lbCurrent.AutoSize = true;
            this.lbCurrent.Location = new Point(12, 45);
            this.lbCurrent.Name = "lbCurrent";
            this.lbCurrent.Text = "Temperature";
            //
            // lbValueCurrent
            //
            this.lbValueCurrent.Location = new Point(200, 42);
            this.lbValueCurrent.Name = "lbValueCurrent";
            this.lbValueCurrent.AutoSize = true;
            //
            // UserDLPTemperature
            //
            this.Controls.Add(this.cbUnit);
            this.Controls.Add(this.lbUnit);
            this.Controls.Add(this.lbValueCurrent);
            this.Controls.Add(this.lbCurrent);
            this.Name = "UserDLPTemperature";
            this.Size = new Size(530, 78);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
