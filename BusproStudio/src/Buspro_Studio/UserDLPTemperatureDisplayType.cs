/*
 * The temperature display type of a panel (PanelBasic.TemperatureDisplayUnitType). Kind 0 is the
 * display setting of the panel's screen and marks isSaveTemperatureDisplayUnitType; kind 1 is the
 * choice offered on the pages of panels with two display types and marks
 * isSaveTemperatureControlType.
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
    /// 温度显示类型
    /// </summary>
    [ToolboxItem(false)]
    public class UserDLPTemperatureDisplayType : CustomUserControl
    {
        private PanelBasic PanelBasicTmp;
        /// <summary>
        /// 1 marks isSaveTemperatureControlType when the user edits; any other value, not just 0,
        /// marks isSaveTemperatureDisplayUnitType.
        /// </summary>
        private int DisplayKind;
        /// <summary>
        /// Raised while ShowInfo sets the selection, so the change handler neither writes the value
        /// back nor raises a save flag.
        /// </summary>
        private bool isLoad;

        private Label lbType;
        private ComboBox cbType;

        public UserDLPTemperatureDisplayType(PanelBasic temp, int kind)
        {
            PanelBasicTmp = temp;
            DisplayKind = kind;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (PanelBasicTmp == null)
                return;
            isLoad = true;
            // With two items, a stored value of 2 or more clears the selection to -1; for example,
            // 5 shows nothing rather than failing.
            cbType.SelectedIndex = PanelBasicTmp.TemperatureDisplayUnitType < cbType.Items.Count ? PanelBasicTmp.TemperatureDisplayUnitType : -1;
            isLoad = false;
        }

        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared selection (-1 from ShowInfo) is skipped, so an out-of-range stored value
            // stays as it is until the user picks an item.
            if (isLoad || PanelBasicTmp == null || cbType.SelectedIndex < 0)
                return;
            // The index is stored as the value: item "0" gives 0 and item "1" gives 1.
            PanelBasicTmp.TemperatureDisplayUnitType = (byte)cbType.SelectedIndex;
            if (DisplayKind == 1) PanelBasicTmp.isSaveTemperatureControlType = true;
            else PanelBasicTmp.isSaveTemperatureDisplayUnitType = true;
        }

        private void InitializeComponent()
        {
            this.lbType = new Label();
            this.cbType = new ComboBox();
            this.SuspendLayout();
            //
            // lbType
            //
            this.lbType.AutoSize = true;
            this.lbType.Location = new Point(12, 15);
            this.lbType.Name = "lbType";
            this.lbType.Text = "Temperature display";
            //
            // cbType
            //
            this.cbType.Location = new Point(200, 12);
            this.cbType.Name = "cbType";
            this.cbType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbType.Size = new Size(160, 21);
            this.cbType.Items.AddRange(new object[] { "0", "1" });
            this.cbType.SelectedIndexChanged += new EventHandler(this.cbType_SelectedIndexChanged);
            //
            // UserDLPTemperatureDisplayType
            //
            this.Controls.Add(this.cbType);
            this.Controls.Add(this.lbType);
            this.Name = "UserDLPTemperatureDisplayType";
            this.Size = new Size(530, 48);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
