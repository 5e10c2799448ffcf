/*
 * The small account pop-up that the tool bar's sign-in button opens under itself once an account
 * is signed in: it names the account and offers the personal centre (ManageEvent), switching to
 * another account (SwitchEvent) and signing out (ExitEvent), each handing the account name to
 * the main window. The main window closes it when it loses focus.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;

namespace Buspro_Studio
{
    /// <summary>
    /// Stores the account name given to its constructor, shows it in lbAccount, and passes that
    /// same name to the event raised by each link. When an event has no handler, clicking its link
    /// does nothing. The form has no border, does not appear in the taskbar and uses a manual start
    /// position, so its Location must be set by whoever shows it.
    /// </summary>
    public class UserAccountPropertie : Form
    {
        public delegate void UserAccountDelegate(string AccountName);
        /// <summary>
        /// 用户资料管理
        /// </summary>
        public event UserAccountDelegate ManageEvent;
        /// <summary>
        /// 切换账户
        /// </summary>
        public event UserAccountDelegate SwitchEvent;
        /// <summary>
        /// 退出登录
        /// </summary>
        public event UserAccountDelegate ExitEvent;

        /// <summary>
        /// Set once in the constructor and never changed, so all three events report the same name.
        /// </summary>
        private string AccountName;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbAccount;
        private System.Windows.Forms.LinkLabel lbManage;
        private System.Windows.Forms.LinkLabel lbSwitch;
        private System.Windows.Forms.LinkLabel lbExit;

        public UserAccountPropertie(string strAccount)
        {
            InitializeComponent();
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            AccountName = strAccount;
            lbAccount.Text = strAccount;
        }

        private void lbManage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (ManageEvent != null) ManageEvent(AccountName);
        }

        private void lbSwitch_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (SwitchEvent != null) SwitchEvent(AccountName);
        }

        private void lbExit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (ExitEvent != null) ExitEvent(AccountName);
        }

        /// <summary>
        /// components is never created in InitializeComponent, so here only base.Dispose does any
        /// work.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three links share the grey colour 102,102,102 and are spaced 32 px apart at y 48, 80
        /// and 112. The font is set in pixels and AutoScaleMode is None, so the 220 by 146 layout
        /// keeps these sizes on any display.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbAccount = new System.Windows.Forms.Label();
            this.lbManage = new System.Windows.Forms.LinkLabel();
            this.lbSwitch = new System.Windows.Forms.LinkLabel();
            this.lbExit = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // lbAccount
            // 
            this.lbAccount.Location = new System.Drawing.Point(16, 12);
            this.lbAccount.Name = "lbAccount";
            this.lbAccount.Size = new System.Drawing.Size(188, 24);
            this.lbAccount.TabIndex = 0;
            // 
            // lbManage
            // 
            this.lbManage.AutoSize = true;
            this.lbManage.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbManage.Location = new System.Drawing.Point(16, 48);
            this.lbManage.Name = "lbManage";
            this.lbManage.TabIndex = 1;
            this.lbManage.Text = "Personal Centre";
            this.lbManage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbManage_LinkClicked);
            // 
            // lbSwitch
            // 
            this.lbSwitch.AutoSize = true;
            this.lbSwitch.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbSwitch.Location = new System.Drawing.Point(16, 80);
            this.lbSwitch.Name = "lbSwitch";
            this.lbSwitch.TabIndex = 2;
            this.lbSwitch.Text = "Switch Account";
            this.lbSwitch.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbSwitch_LinkClicked);
            // 
            // lbExit
            // 
            this.lbExit.AutoSize = true;
            this.lbExit.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbExit.Location = new System.Drawing.Point(16, 112);
            this.lbExit.Name = "lbExit";
            this.lbExit.TabIndex = 3;
            this.lbExit.Text = "Sign Out";
            this.lbExit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbExit_LinkClicked);
            // 
            // UserAccountPropertie
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(220, 146);
            this.Controls.Add(this.lbAccount);
            this.Controls.Add(this.lbManage);
            this.Controls.Add(this.lbSwitch);
            this.Controls.Add(this.lbExit);
            this.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "UserAccountPropertie";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "UserAccountPropertie";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
