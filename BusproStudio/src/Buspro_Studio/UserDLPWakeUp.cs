/*
 * Whether the panel runs its targets when it wakes up (PanelBasic.TriggerWhenWakeUp, 0 or 1). A
 * metal panel marks isSaveWakeUpControlEnable so that the next write sends it.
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
    /// 唤醒时触发
    /// </summary>
    [ToolboxItem(false)]
    public class UserDLPWakeUp : CustomUserControl
    {
        private PanelBasic PanelBasicTmp;
        /// <summary>
        /// Raised while ShowInfo sets Checked, so the handler neither writes back nor marks a save.
        /// </summary>
        private bool isLoad;

        private Label lbTrigger;
        private CheckBox chbTrigger;

        public UserDLPWakeUp(PanelBasic temp)
        {
            PanelBasicTmp = temp;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (PanelBasicTmp == null)
                return;
            isLoad = true;
            // Only 1 ticks the box; 0 or any other stored value shows it unticked and stays
            // unchanged until the user toggles.
            chbTrigger.Checked = PanelBasicTmp.TriggerWhenWakeUp == 1;
            isLoad = false;
        }

        private void chbTrigger_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad || PanelBasicTmp == null)
                return;
            // The stored value is always 1 or 0 after a user edit.
            PanelBasicTmp.TriggerWhenWakeUp = (byte)(chbTrigger.Checked ? 1 : 0);
            // Only MatalMultiFunction panels get the save flag; for any other panel only the value
            // changes.
            if (PanelBasicTmp is MatalMultiFunction) ((MatalMultiFunction)PanelBasicTmp).isSaveWakeUpControlEnable = true;
        }

        private void InitializeComponent()
        {
            this.lbTrigger = new Label();
            this.chbTrigger = new CheckBox();
            this.SuspendLayout();
            //
            // lbTrigger
            //
            this.lbTrigger.AutoSize = true;
            this.lbTrigger.Location = new Point(12, 15);
            this.lbTrigger.Name = "lbTrigger";
            this.lbTrigger.Text = "Trigger on wake-up";
            //
            // chbTrigger
            //
            this.chbTrigger.Location = new Point(200, 12);
            this.chbTrigger.Name = "chbTrigger";
            this.chbTrigger.AutoSize = true;
            this.chbTrigger.CheckedChanged += new EventHandler(this.chbTrigger_CheckedChanged);
            //
            // UserDLPWakeUp
            //
            this.Controls.Add(this.chbTrigger);
            this.Controls.Add(this.lbTrigger);
            this.Name = "UserDLPWakeUp";
            this.Size = new Size(530, 48);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
