/*
 * The panel lock of a metal panel (MatalMultiFunction.bytPanelLock, 1 locked); a change marks
 * isSavePanelLock so that the next write sends it. For a panel of another kind nothing is shown.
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
    /// 面板锁定
    /// </summary>
    [ToolboxItem(false)]
    public class UserMetalPanelLock : CustomUserControl
    {
        private MatalMultiFunction MatalMultiFunctionTmp;
        /// <summary>
        /// Set while ShowInfo assigns Checked, which raises CheckedChanged, so loading does not
        /// mark the lock for saving.
        /// </summary>
        private bool isLoad;

        private Label lbLock;
        private CheckBox chbLock;

        public UserMetalPanelLock(PanelBasic temp)
        {
            // A panel that is not a MatalMultiFunction leaves this null, and then the control
            // neither loads nor saves anything.
            MatalMultiFunctionTmp = temp as MatalMultiFunction;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (MatalMultiFunctionTmp == null)
                return;
            isLoad = true;
            // Only 1 shows as locked; any other stored value, such as 2, shows unchecked.
            chbLock.Checked = MatalMultiFunctionTmp.bytPanelLock == 1;
            isLoad = false;
        }

        private void chbLock_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad || MatalMultiFunctionTmp == null)
                return;
            // The stored value is always written back as 0 or 1, whatever it was before.
            MatalMultiFunctionTmp.bytPanelLock = (byte)(chbLock.Checked ? 1 : 0);
            MatalMultiFunctionTmp.isSavePanelLock = true;
        }

        private void InitializeComponent()
        {
            this.lbLock = new Label();
            this.chbLock = new CheckBox();
            this.SuspendLayout();
            //
            // lbLock
            //
            this.lbLock.AutoSize = true;
            this.lbLock.Location = new Point(12, 15);
            this.lbLock.Name = "lbLock";
            this.lbLock.Text = "Panel lock";
            //
            // chbLock
            //
            this.chbLock.Location = new Point(200, 12);
            this.chbLock.Name = "chbLock";
            this.chbLock.AutoSize = true;
            this.chbLock.CheckedChanged += new EventHandler(this.chbLock_CheckedChanged);
            //
            // UserMetalPanelLock
            //
            this.Controls.Add(this.chbLock);
            this.Controls.Add(this.lbLock);
            this.Name = "UserMetalPanelLock";
            this.Size = new Size(530, 48);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
