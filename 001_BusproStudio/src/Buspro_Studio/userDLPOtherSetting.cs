/*
 * Other settings of a DLP panel: the temperature unit (PanelBasic.TemperatureUnit, 0 Celsius,
 * 1 Fahrenheit; marks isSaveTemperatureUnit and raises TemperatureUnitChanged, so that the panel
 * page resets the air-conditioner ranges to the new unit) and the date and time format
 * (DateFormat, TimeFormat; marks isSaveTimeAndDate).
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
    /// DLP 其他设置
    /// </summary>
    [ToolboxItem(false)]
    public class userDLPOtherSetting : CustomUserControl
    {
        private PanelBasic PanelBasicTmp;
        private bool isLoad;

        /// <summary>
        /// 温度单位改变
        /// </summary>
        public event EventHandler TemperatureUnitChanged;

        private Label lbUnit;
        private ComboBox cbUnit;
        private Label lbDate;
        private ComboBox cbDate;
        private Label lbTime;
        private ComboBox cbTime;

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
            cbUnit.SelectedIndex = Math.Min((int)PanelBasicTmp.TemperatureUnit, cbUnit.Items.Count - 1);
            cbDate.SelectedIndex = Math.Min((int)PanelBasicTmp.DateFormat, cbDate.Items.Count - 1);
            cbTime.SelectedIndex = Math.Min((int)PanelBasicTmp.TimeFormat, cbTime.Items.Count - 1);
            isLoad = false;
        }

        private void cbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad || PanelBasicTmp == null || cbUnit.SelectedIndex < 0)
                return;
            PanelBasicTmp.TemperatureUnit = (byte)cbUnit.SelectedIndex;
            PanelBasicTmp.isSaveTemperatureUnit = true;
            TemperatureUnitChanged?.Invoke(this, EventArgs.Empty);
        }

        private void cbDateTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad || PanelBasicTmp == null || cbDate.SelectedIndex < 0 || cbTime.SelectedIndex < 0)
                return;
            PanelBasicTmp.DateFormat = (byte)cbDate.SelectedIndex;
            PanelBasicTmp.TimeFormat = (byte)cbTime.SelectedIndex;
            PanelBasicTmp.isSaveTimeAndDate = true;
        }

        private void InitializeComponent()
        {
            this.lbUnit = new Label();
            this.cbUnit = new ComboBox();
            this.lbDate = new Label();
            this.cbDate = new ComboBox();
            this.lbTime = new Label();
            this.cbTime = new ComboBox();
            this.SuspendLayout();
            this.lbUnit.AutoSize = true;
            this.lbUnit.Location = new Point(12, 15);
            this.lbUnit.Name = "lbUnit";
            this.lbUnit.Text = "Temperature unit";
            this.cbUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbUnit.Items.AddRange(new object[] { "°C", "°F" });
            this.cbUnit.Location = new Point(200, 12);
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.Size = new Size(120, 21);
            this.cbUnit.SelectedIndexChanged += new EventHandler(this.cbUnit_SelectedIndexChanged);
            this.lbDate.AutoSize = true;
            this.lbDate.Location = new Point(12, 45);
            this.lbDate.Name = "lbDate";
            this.lbDate.Text = "Date format";
            this.cbDate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDate.Items.AddRange(new object[] { "YYYY/MM/DD", "MM/DD/YYYY", "DD/MM/YYYY" });
            this.cbDate.Location = new Point(200, 42);
            this.cbDate.Name = "cbDate";
            this.cbDate.Size = new Size(120, 21);
            this.cbDate.SelectedIndexChanged += new EventHandler(this.cbDateTime_SelectedIndexChanged);
            this.lbTime.AutoSize = true;
            this.lbTime.Location = new Point(12, 75);
            this.lbTime.Name = "lbTime";
            this.lbTime.Text = "Time format";
            this.cbTime.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTime.Items.AddRange(new object[] { "24h", "12h" });
            this.cbTime.Location = new Point(200, 72);
            this.cbTime.Name = "cbTime";
            this.cbTime.Size = new Size(120, 21);
            this.cbTime.SelectedIndexChanged += new EventHandler(this.cbDateTime_SelectedIndexChanged);
            this.Controls.Add(this.cbTime);
            this.Controls.Add(this.lbTime);
            this.Controls.Add(this.cbDate);
            this.Controls.Add(this.lbDate);
            this.Controls.Add(this.cbUnit);
            this.Controls.Add(this.lbUnit);
            this.Name = "userDLPOtherSetting";
            this.Size = new Size(530, 106);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
