/*
 * One password setting of a metal panel (the user or the system password, MatalMultiFunction.PassWordInfo):
 * whether the password is asked and whether the universal password is accepted. A change marks the
 * entry's isSavePassWordInfo.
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
    /// 密码设置
    /// </summary>
    [ToolboxItem(false)]
    public class UserMetalPanelPassworInfo : CustomUserControl
    {
        private MatalMultiFunction MatalMultiFunctionTmp;
        /// <summary>
        /// The one password entry this control edits; both check boxes write into it rather than
        /// into the panel.
        /// </summary>
        private MatalMultiFunction.PassWordInfo PassWordInfoTmp;
        /// <summary>
        /// Keeps the two CheckedChanged events raised by ShowInfo from marking the entry for
        /// saving.
        /// </summary>
        private bool isLoad;

        private Label lbEnable;
        private CheckBox chbEnable;
        private Label lbUniversal;
        private CheckBox chbUniversal;

        public UserMetalPanelPassworInfo(MatalMultiFunction temp, MatalMultiFunction.PassWordInfo info)
        {
            MatalMultiFunctionTmp = temp;
            PassWordInfoTmp = info;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            // Without an entry, nothing is shown, and both handlers return early as well.
            if (PassWordInfoTmp == null)
                return;
            isLoad = true;
            // A value of 1 means checked; any other value shows unchecked.
            chbEnable.Checked = PassWordInfoTmp.PasswordEnable == 1;
            chbUniversal.Checked = PassWordInfoTmp.UniversalPasswordEnable == 1;
            isLoad = false;
        }

        private void chbEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad || PassWordInfoTmp == null)
                return;
            PassWordInfoTmp.PasswordEnable = (byte)(chbEnable.Checked ? 1 : 0);
            // Both check boxes set this same flag, so a change to either one marks the entry.
            PassWordInfoTmp.isSavePassWordInfo = true;
        }

        private void chbUniversal_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad || PassWordInfoTmp == null)
                return;
            // Like the enable flag, this is stored as 0 or 1 only.
            PassWordInfoTmp.UniversalPasswordEnable = (byte)(chbUniversal.Checked ? 1 : 0);
            PassWordInfoTmp.isSavePassWordInfo = true;
        }

        private void InitializeComponent()
        {
            this.lbEnable = new Label();
            this.chbEnable = new CheckBox();
            this.lbUniversal = new Label();
            this.chbUniversal = new CheckBox();
            this.SuspendLayout();
            //
            // lbEnable
            //
            this.lbEnable.AutoSize = true;
            this.lbEnable.Location = new Point(12, 15);
            this.lbEnable.Name = "lbEnable";
            this.lbEnable.Text = "Password";
            //
            // chbEnable
            //
            this.chbEnable.Location = new Point(200, 12);
            this.chbEnable.Name = "chbEnable";
            this.chbEnable.AutoSize = true;
            this.chbEnable.CheckedChanged += new EventHandler(this.chbEnable_CheckedChanged);
            //
            // lbUniversal
            //
            this.lbUniversal.AutoSize = true;
            this.lbUniversal.Location = new Point(12, 45);
            this.lbUniversal.Name = "lbUniversal";
            this.lbUniversal.Text = "Universal password";
            //
            // chbUniversal
            //
            this.chbUniversal.Location = new Point(200, 42);
            this.chbUniversal.Name = "chbUniversal";
            this.chbUniversal.AutoSize = true;
            this.chbUniversal.CheckedChanged += new EventHandler(this.chbUniversal_CheckedChanged);
            //
            // UserMetalPanelPassworInfo
            //
            this.Controls.Add(this.chbEnable);
            this.Controls.Add(this.lbEnable);
            this.Controls.Add(this.chbUniversal);
            this.Controls.Add(this.lbUniversal);
            this.Name = "UserMetalPanelPassworInfo";
            this.Size = new Size(530, 78);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
