/*
 * The knob's turning direction of a metal multi-function panel (MatalMultiFunction.KnobDirection:
 * 0 clockwise raises the value, 1 counter-clockwise raises it). A change marks isSaveKnobSetting
 * so that the next write sends it.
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
    /// 旋钮设置
    /// </summary>
    [ToolboxItem(false)]
    public class UserMetalPanelKnobSetting : CustomUserControl
    {
        private MatalMultiFunction MatalMultiFunctionTmp;
        /// <summary>
        /// Guards against treating ShowInfo's SelectedIndex assignment, which raises
        /// SelectedIndexChanged, as a user edit.
        /// </summary>
        private bool isLoad;

        private Label lbDirection;
        private ComboBox cbDirection;

        public UserMetalPanelKnobSetting(MatalMultiFunction temp)
        {
            MatalMultiFunctionTmp = temp;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (MatalMultiFunctionTmp == null)
                return;
            isLoad = true;
            // An out-of-range stored value falls back to index 0, since SelectedIndex throws on an
            // index past the list; for example, 5 with two items shows "Clockwise to increase".
            cbDirection.SelectedIndex = MatalMultiFunctionTmp.KnobDirection < cbDirection.Items.Count ? MatalMultiFunctionTmp.KnobDirection : 0;
            isLoad = false;
        }

        private void cbDirection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no item is chosen, and that must not be stored.
            if (isLoad || MatalMultiFunctionTmp == null || cbDirection.SelectedIndex < 0)
                return;
            // The item's position is the stored value, so reordering the list items would change
            // what is sent.
            MatalMultiFunctionTmp.KnobDirection = (byte)cbDirection.SelectedIndex;
            MatalMultiFunctionTmp.isSaveKnobSetting = true;
        }

        private void InitializeComponent()
        {
            this.lbDirection = new Label();
            this.cbDirection = new ComboBox();
            this.SuspendLayout();
            //
            // lbDirection
            //
            this.lbDirection.AutoSize = true;
            this.lbDirection.Location = new Point(12, 15);
            this.lbDirection.Name = "lbDirection";
            this.lbDirection.Text = "Knob direction";
            //
            // cbDirection
            //
            this.cbDirection.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDirection.Items.AddRange(new object[] { "Clockwise to increase", "Counter-clockwise to increase" });
            this.cbDirection.Location = new Point(200, 12);
            this.cbDirection.Name = "cbDirection";
            this.cbDirection.Size = new Size(220, 25);
            this.cbDirection.SelectedIndexChanged += new EventHandler(this.cbDirection_SelectedIndexChanged);
            //
            // UserMetalPanelKnobSetting
            //
            this.Controls.Add(this.cbDirection);
            this.Controls.Add(this.lbDirection);
            this.Name = "UserMetalPanelKnobSetting";
            this.Size = new Size(530, 48);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
