/*
 * A panel's minimum dimming value (PanelBasic.MinDimmingValue, 0-100 %). A change marks
 * isSaveMinDimming so that the next write sends it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using IPAddressControlLib;

namespace Buspro_Studio
{
    /// <summary>
    /// 面板最小调光值
    /// </summary>
    [ToolboxItem(false)]
    public class UserPanelMinDimming : CustomUserControl
    {
        /// <summary>
        /// The panel model edited in place; ShowInfo and the change handler do nothing while it is
        /// null.
        /// </summary>
        private PanelBasic PanelBasicTmp;
        /// <summary>
        /// Set while ShowInfo writes the spinner, so the value-changed event that this raises is
        /// not taken as a user edit.
        /// </summary>
        private bool isLoad;

        private Label lbMinDimming;
        private NumberUpDown numMinDimming;

        public UserPanelMinDimming(PanelBasic temp)
        {
            PanelBasicTmp = temp;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (PanelBasicTmp == null)
                return;
            isLoad = true;
            // A stored value above 100, e.g. 150, is shown as 100, matching the spinner's MaxNum.
            numMinDimming.Value = Math.Min(PanelBasicTmp.MinDimmingValue, (byte)100);
            isLoad = false;
        }

        private void numMinDimming_ValueChangedEvent(object sender, float value)
        {
            if (isLoad || PanelBasicTmp == null)
                return;
            // Convert.ToByte rounds the float to the nearest whole number; the spinner's 0 to 100
            // range keeps it within a byte.
            PanelBasicTmp.MinDimmingValue = Convert.ToByte(value);
            // Marks the value as changed only after a real user edit.
            PanelBasicTmp.isSaveMinDimming = true;
        }

        private void InitializeComponent()
        {
            this.lbMinDimming = new Label();
            this.numMinDimming = new NumberUpDown();
            this.SuspendLayout();
            //
            // lbMinDimming
            //
            this.lbMinDimming.AutoSize = true;
            this.lbMinDimming.Location = new Point(12, 15);
            this.lbMinDimming.Name = "lbMinDimming";
            this.lbMinDimming.Text = "Min dimming(%)";
            //
            // numMinDimming
            //
            this.numMinDimming.IntInterval = 1;
            this.numMinDimming.isFloadInput = false;
            this.numMinDimming.Location = new Point(250, 12);
            this.numMinDimming.MaxLength = 3;
            this.numMinDimming.MaxNum = 100F;
            this.numMinDimming.MinNum = 0F;
            this.numMinDimming.Name = "numMinDimming";
            this.numMinDimming.Size = new Size(98, 26);
            this.numMinDimming.ValueChangedEvent += new NumberUpDown.ValueChangedHandler(this.numMinDimming_ValueChangedEvent);
            //
            // UserPanelMinDimming
            //
            this.Controls.Add(this.numMinDimming);
            this.Controls.Add(this.lbMinDimming);
            this.Name = "UserPanelMinDimming";
            this.Size = new Size(530, 48);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
