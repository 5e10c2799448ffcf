/*
 * What the digital display of a panel shows: the temperature, or the temperature and the humidity
 * (PanelBasic.FYPanleTempAndHumidityDisplayType); a change marks isSaveFYPanleTempAndHumidityDisplayType.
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
    /// 数码管显示类型：温度或温度湿度
    /// </summary>
    [ToolboxItem(false)]
    public class UserFyOledDisplayType : CustomUserControl
    {
        private PanelBasic PanelBasicTmp;
        private ProjectStruct ProjectStructTmp;
        /// <summary>
        /// True while ShowInfo sets the selection, so Value_Changed ignores the
        /// SelectedIndexChanged that the programmatic selection raises, and merely showing the page
        /// does not set the save flag.
        /// </summary>
        private bool isLoad;

        private Label lbValue;
        private ComboBox cbValue;

        public UserFyOledDisplayType(PanelBasic temp, ProjectStruct project)
        {
            PanelBasicTmp = temp;
            ProjectStructTmp = project;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (PanelBasicTmp == null)
                return;
            isLoad = true;
            // Index 0 is temperature and index 1 is temperature and humidity. A stored value above
            // 1 is clamped to the last item, so 5 selects index 1.
            cbValue.SelectedIndex = Math.Min((int)(PanelBasicTmp.FYPanleTempAndHumidityDisplayType), cbValue.Items.Count - 1);
            isLoad = false;
        }

        private void Value_Changed(object sender, EventArgs e)
        {
            if (isLoad || PanelBasicTmp == null || cbValue.SelectedIndex < 0)
                return;
            // The list index is written back as the byte value, the reverse of ShowInfo's mapping,
            // and the flag marks this setting for saving.
            PanelBasicTmp.FYPanleTempAndHumidityDisplayType = (byte)cbValue.SelectedIndex;
            PanelBasicTmp.isSaveFYPanleTempAndHumidityDisplayType = true;
        }

        private void InitializeComponent()
        {
            this.lbValue = new Label();
            this.cbValue = new ComboBox();
            this.SuspendLayout();
            //
            // lbValue
            //
            this.lbValue.AutoSize = true;
            this.lbValue.Location = new Point(12, 15);
            this.lbValue.Name = "lbValue";
            this.lbValue.Text = "Display";
            //
            // cbValue
            //
            this.cbValue.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbValue.Items.AddRange(new object[] { "Temperature", "Temperature and humidity" });
            this.cbValue.Location = new Point(200, 12);
            this.cbValue.Name = "cbValue";
            this.cbValue.Size = new Size(160, 21);
            this.cbValue.SelectedIndexChanged += new EventHandler(this.Value_Changed);
            //
            // UserFyOledDisplayType
            //
            this.Controls.Add(this.cbValue);
            this.Controls.Add(this.lbValue);
            this.Name = "UserFyOledDisplayType";
            this.Size = new Size(530, 48);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
