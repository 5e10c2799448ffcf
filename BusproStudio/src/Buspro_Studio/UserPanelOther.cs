/*
 * Whether a long press locks the panel's buttons (PanelBasic.LockButton, 0 or 1). A change marks
 * isSaveLockButton so that the next write sends it.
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
    /// 长按锁定按键
    /// </summary>
    [ToolboxItem(false)]
    public class UserPanelOther : CustomUserControl
    {
        private PanelBasic PanelBasicTmp;
        /// <summary>
        /// Set while ShowInfo sets the check box, so the CheckedChanged event this raises does not
        /// mark a change.
        /// </summary>
        private bool isLoad;

        private Label lbLock;
        private CheckBox chbLock;

        public UserPanelOther(PanelBasic temp)
        {
            PanelBasicTmp = temp;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (PanelBasicTmp == null)
                return;
            isLoad = true;
            // Only a stored 1 shows as checked; any other value, e.g. 2, shows unchecked.
            chbLock.Checked = PanelBasicTmp.LockButton == 1;
            isLoad = false;
        }

        private void chbLock_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad || PanelBasicTmp == null)
                return;
            // A user change always writes back 0 or 1, replacing any other stored value.
            PanelBasicTmp.LockButton = (byte)(chbLock.Checked ? 1 : 0);
            // Marks the setting as changed only after a real user edit.
            PanelBasicTmp.isSaveLockButton = true;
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
            this.lbLock.Text = "Lock buttons by long press";
            //
            // chbLock
            //
            this.chbLock.Location = new Point(200, 12);
            this.chbLock.Name = "chbLock";
            this.chbLock.AutoSize = true;
            this.chbLock.CheckedChanged += new EventHandler(this.chbLock_CheckedChanged);
            //
            // UserPanelOther
            //
            this.Controls.Add(this.chbLock);
            this.Controls.Add(this.lbLock);
            this.Name = "UserPanelOther";
            this.Size = new Size(530, 48);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
