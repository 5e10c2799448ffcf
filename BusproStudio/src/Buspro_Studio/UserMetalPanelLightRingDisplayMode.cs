/*
 * The display mode of the light ring of a knob panel (MatalMultiFunction.LightRingDisplayMode);
 * a change marks isSaveLightRingDisplayMode.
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
    /// 光环显示模式
    /// </summary>
    [ToolboxItem(false)]
    public class UserMetalPanelLightRingDisplayMode : CustomUserControl
    {
        /// <summary>
        /// Despite its name, this field holds the MatalMultiFunction whose ring mode is shown and
        /// written.
        /// </summary>
        private MatalMultiFunction PanelBasicTmp;
        private bool isLoad;

        private Label lbValue;
        private ComboBox cbValue;

        public UserMetalPanelLightRingDisplayMode(MatalMultiFunction temp)
        {
            PanelBasicTmp = temp;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (PanelBasicTmp == null)
                return;
            isLoad = true;
            // A stored mode past the list is capped at the last item; for example, 7 with three
            // items selects index 2 ("Mode 3").
            cbValue.SelectedIndex = Math.Min((int)(PanelBasicTmp.LightRingDisplayMode), cbValue.Items.Count - 1);
            isLoad = false;
        }

        private void Value_Changed(object sender, EventArgs e)
        {
            // -1 means no item is selected, and that must not be written back.
            if (isLoad || PanelBasicTmp == null || cbValue.SelectedIndex < 0)
                return;
            // The item index is the stored mode, so the order of "Mode 1" to "Mode 3" matters.
            PanelBasicTmp.LightRingDisplayMode = (byte)cbValue.SelectedIndex;
            PanelBasicTmp.isSaveLightRingDisplayMode = true;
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
            this.lbValue.Text = "Light ring display";
            //
            // cbValue
            //
            this.cbValue.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbValue.Items.AddRange(new object[] { "Mode 1", "Mode 2", "Mode 3" });
            this.cbValue.Location = new Point(200, 12);
            this.cbValue.Name = "cbValue";
            this.cbValue.Size = new Size(160, 21);
            this.cbValue.SelectedIndexChanged += new EventHandler(this.Value_Changed);
            //
            // UserMetalPanelLightRingDisplayMode
            //
            this.Controls.Add(this.cbValue);
            this.Controls.Add(this.lbValue);
            this.Name = "UserMetalPanelLightRingDisplayMode";
            this.Size = new Size(530, 48);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
