/*
 * The other settings of a DLP panel: its temperature unit (PanelBasic.TemperatureUnit, 0 Celsius,
 * 1 Fahrenheit). A change marks isSaveTemperatureUnit and raises TemperatureUnitChanged, on which
 * the wall-panel page resets its air conditioners' temperature ranges to the unit.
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
    /// 面板其他设置
    /// </summary>
    [ToolboxItem(false)]
    public class userDLPOtherSetting : CustomUserControl
    {
        private PanelBasic PanelBasicTmp;
        /// <summary>
        /// Raised by ShowInfo around its SelectedIndex assignment, so the handler does not mark the
        /// unit for saving or raise TemperatureUnitChanged while only loading.
        /// </summary>
        private bool isLoad;

        private Label lbUnit;
        private ComboBox cbUnit;

        public userDLPOtherSetting(PanelBasic temp)
        {
            PanelBasicTmp = temp;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (PanelBasicTmp == null)
                return;
            isLoad = true;
            // The unit byte is used as the item index, 0 for °C and 1 for °F. A stored value of 2
            // or more clears the selection to -1 instead of throwing.
            cbUnit.SelectedIndex = PanelBasicTmp.TemperatureUnit < cbUnit.Items.Count ? PanelBasicTmp.TemperatureUnit : -1;
            isLoad = false;
        }

        private void cbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and the guard keeps that from being
            // stored as a unit.
            if (isLoad || PanelBasicTmp == null || cbUnit.SelectedIndex < 0)
                return;
            PanelBasicTmp.TemperatureUnit = (byte)cbUnit.SelectedIndex;
            PanelBasicTmp.isSaveTemperatureUnit = true;
            // The event is raised after the unit and its save flag are set, so listeners read the
            // new TemperatureUnit.
            if (TemperatureUnitChanged != null) TemperatureUnitChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// 温度单位改变
        /// </summary>
        public event EventHandler TemperatureUnitChanged;

        /// <summary>
        /// The order of the items defines the unit numbers, so reordering them changes what
        /// TemperatureUnit means.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbUnit = new Label();
            this.cbUnit = new ComboBox();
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
            // userDLPOtherSetting
            //
            this.Controls.Add(this.cbUnit);
            this.Controls.Add(this.lbUnit);
            this.Name = "userDLPOtherSetting";
            this.Size = new Size(530, 48);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
