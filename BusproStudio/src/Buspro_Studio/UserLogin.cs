/*
 * The sign-in dialog the main window opens at start when no saved account is signed in, and from
 * the tool bar, the project list and a forced sign-out. It signs in through
 * AccountInfo.GetSignObject (region lookup, then the login at the account's region server). On
 * success the account becomes the one signed-in entry of the saved account list, the list is
 * saved, and SignInEvent hands the account and its user id to the main window; on failure the
 * server's message is shown in the dialog. isLogOutType marks an opening after a forced sign-out.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using CloundStruct;

namespace LinkGateWay
{
    /// <summary>
    /// The dialog raises SignInEvent once per successful sign-in and does not close itself there;
    /// CloseEvent is raised on close only if no sign-in succeeded in this dialog.
    /// </summary>
    public class UserLogin : Form
    {
        /// <summary>
        /// Receives the trimmed account text and the userId held on the matching AccountInfo entry
        /// after the server accepted the login.
        /// </summary>
        public delegate void SignInEventHandle(string strAccount, long userId);
        /// <summary>
        /// 登录成功
        /// </summary>
        public event SignInEventHandle SignInEvent;
        /// <summary>
        /// 未登录关闭
        /// </summary>
        public event EventHandler CloseEvent;

        /// <summary>
        /// 被强制登出后打开
        /// </summary>
        public bool isLogOutType { get; set; }

        /// <summary>
        /// Set only in the success branch of btnSignIn_Click; UserLogin_FormClosed reads it to
        /// decide whether CloseEvent fires.
        /// </summary>
        private bool isSignInSucceed = false;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.Label lbAccount;
        private System.Windows.Forms.Label lbPassword;
        private System.Windows.Forms.TextBox txtAccount;
        private System.Windows.Forms.TextBox txtPassword;
        private UserCheckBox chbRemember;
        private System.Windows.Forms.Label lbHint;
        private CustomButton btnSignIn;
        private CustomButton btnCancel;

        public UserLogin()
        {
            InitializeComponent();
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            // Runs after InitializeComponent because it writes into the text boxes and the check
            // box that InitializeComponent creates.
            SetSignIn();
        }

        /// <summary>
        /// 显示上次使用的账户
        /// </summary>
        public void SetSignIn()
        {
            lbHint.Text = "";
            // The entry flagged as signed in wins; with none flagged, the one with the latest
            // SignTime is used, and an empty list leaves the fields blank.
            AccountInfo last = CommonHelper.myAccountInfo.Where(p => p.isSignIned).FirstOrDefault();
            if (last == null) last = CommonHelper.myAccountInfo.OrderByDescending(p => p.SignTime).FirstOrDefault();
            if (last != null)
            {
                txtAccount.Text = last.Account;
                chbRemember.Checked = last.isRememberPassword;
                // The stored password is shown only when that entry had remember-password set;
                // otherwise the box is cleared.
                txtPassword.Text = last.isRememberPassword ? last.Password : "";
            }
        }

        private void btnSignIn_Click(object sender, EventArgs e)
        {
            string strAccount = txtAccount.Text.Trim();
            // The account is trimmed but the password is not; either one empty returns without a
            // hint or a server call.
            if (strAccount == "" || txtPassword.Text == "") return;
            lbHint.Text = "";
            Cursor.Current = Cursors.WaitCursor;
            btnSignIn.Enabled = false;
            try
            {
                AccountInfo account = CommonHelper.myAccountInfo.Where(p => p.Account == strAccount).FirstOrDefault();
                // Remembered so that a failed attempt removes the entry again and leaves the saved
                // list as it was.
                bool isNewAccount = (account == null);
                if (isNewAccount)
                {
                    account = new AccountInfo();
                    account.Account = strAccount;
                    CommonHelper.myAccountInfo.Add(account);  //GetSignObject fills the entry of the list
                }
                CloundReceiveDataNew cs = AccountInfo.GetSignObject(strAccount, txtPassword.Text);
                if (cs != null && cs.code == 0)
                {
                    // Clearing every flag first keeps at most one entry marked signed in, which
                    // SetSignIn relies on when it picks the entry to show.
                    foreach (AccountInfo tmp in CommonHelper.myAccountInfo) tmp.isSignIned = false;
                    account.Password = txtPassword.Text;
                    account.isRememberPassword = chbRemember.Checked;
                    account.isSignIned = true;
                    AccountInfo.SaveAccountInfoList();
                    isSignInSucceed = true;
                    if (SignInEvent != null) SignInEvent(account.Account, account.userId);
                }
                else
                {
                    if (isNewAccount) CommonHelper.myAccountInfo.Remove(account);
                    // The server's message is shown when it has one; a null reply or an empty
                    // message falls back to CommonHelper.SignInFailHint.
                    lbHint.Text = (cs != null && !string.IsNullOrEmpty(cs.message)) ? cs.message : CommonHelper.SignInFailHint;
                }
            }
            finally
            {
                // Runs even if GetSignObject throws, so the button is usable again; the exception
                // itself is not caught here.
                btnSignIn.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void UserLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A dialog closed after a successful sign-in stays silent; cancel or the close box
            // without success raises CloseEvent.
            if (!isSignInSucceed && CloseEvent != null) CloseEvent(this, e);
            // A closed sign-in is done with: the main window makes a new one when it sees this one disposed
            if (Modal && IsHandleCreated) BeginInvoke(new Action(Dispose));
        }

        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the password box calls the same handler directly, with the key arguments
            // passed as the event arguments.
            if (e.KeyCode == Keys.Enter) btnSignIn_Click(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbTitle = new System.Windows.Forms.Label();
            this.lbAccount = new System.Windows.Forms.Label();
            this.lbPassword = new System.Windows.Forms.Label();
            this.txtAccount = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.chbRemember = new CommonUserControl.UserCheckBox();
            this.lbHint = new System.Windows.Forms.Label();
            this.btnSignIn = new CommonUserControl.CustomButton();
            this.btnCancel = new CommonUserControl.CustomButton();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbTitle.Location = new System.Drawing.Point(30, 20);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(64, 24);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "Sign In";
            // 
            // lbAccount
            // 
            this.lbAccount.AutoSize = true;
            this.lbAccount.Location = new System.Drawing.Point(30, 70);
            this.lbAccount.Name = "lbAccount";
            this.lbAccount.Size = new System.Drawing.Size(60, 19);
            this.lbAccount.TabIndex = 1;
            this.lbAccount.Text = "Account";
            // 
            // txtAccount
            // 
            this.txtAccount.Location = new System.Drawing.Point(130, 66);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Size = new System.Drawing.Size(220, 26);
            this.txtAccount.TabIndex = 2;
            // 
            // lbPassword
            // 
            this.lbPassword.AutoSize = true;
            this.lbPassword.Location = new System.Drawing.Point(30, 112);
            this.lbPassword.Name = "lbPassword";
            this.lbPassword.Size = new System.Drawing.Size(70, 19);
            this.lbPassword.TabIndex = 3;
            this.lbPassword.Text = "Password";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(130, 108);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(220, 26);
            this.txtPassword.TabIndex = 4;
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPassword_KeyDown);
            // 
            // chbRemember
            // 
            this.chbRemember.AutoSize = true;
            this.chbRemember.Location = new System.Drawing.Point(130, 146);
            this.chbRemember.Name = "chbRemember";
            this.chbRemember.Size = new System.Drawing.Size(150, 23);
            this.chbRemember.TabIndex = 5;
            this.chbRemember.Text = "Remember password";
            // 
            // lbHint
            // 
            this.lbHint.ForeColor = System.Drawing.Color.Red;
            this.lbHint.Location = new System.Drawing.Point(30, 176);
            this.lbHint.Name = "lbHint";
            this.lbHint.Size = new System.Drawing.Size(320, 22);
            this.lbHint.TabIndex = 6;
            // 
            // btnSignIn
            // 
            this.btnSignIn.Location = new System.Drawing.Point(130, 206);
            this.btnSignIn.Name = "btnSignIn";
            this.btnSignIn.Size = new System.Drawing.Size(100, 32);
            this.btnSignIn.TabIndex = 7;
            this.btnSignIn.Text = "Sign In";
            this.btnSignIn.Click += new System.EventHandler(this.btnSignIn_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(250, 206);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 32);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // UserLogin
            // 
            this.AcceptButton = this.btnSignIn;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(390, 260);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.lbAccount);
            this.Controls.Add(this.txtAccount);
            this.Controls.Add(this.lbPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.chbRemember);
            this.Controls.Add(this.lbHint);
            this.Controls.Add(this.btnSignIn);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserLogin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sign In";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.UserLogin_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
