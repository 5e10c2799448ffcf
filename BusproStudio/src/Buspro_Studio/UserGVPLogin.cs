/*
 * The sign-in dialog in front of the GVP data editor (Tool › GVP 2.0, hotel and public-building
 * projects). It signs the account in again through the program's cloud sign-in
 * (AccountInfo.GetSignObject); on success SignInEvent lets the main window open FrmGVP for the
 * project's first GVP; closed without signing in, CloseEvent tells the main window to drop its wait
 * form. The server's message is shown when the sign-in is refused.
 */
using CloundStruct;
using CommonUserControl;
using DeviceCommon;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public class UserGVPLogin : Form
    {
        public delegate void SignInEventHandle();
        /// <summary>
        /// 登录成功
        /// </summary>
        public event SignInEventHandle SignInEvent;
        /// <summary>
        /// 未登录关闭
        /// </summary>
        public event EventHandler CloseEvent;

        private GVP GVPTmp;
        private CompanyProject CompanyProjectTmp;
        /// <summary>
        /// Set once a sign-in succeeds. On FormClosed it decides whether CloseEvent is raised, so
        /// closing after a successful sign-in is not reported as a cancel.
        /// </summary>
        private bool isSignInSucceed = false;
        private Label lbAccount;
        private Label lbPassword;
        private TextBox txtAccount;
        private TextBox txtPassword;
        private Label lbHint;
        private CustomButton btnSignIn;
        private CustomButton btnCancel;

        public UserGVPLogin(GVP gvp, CompanyProject project)
        {
            GVPTmp = gvp;
            CompanyProjectTmp = project;
            InitializeComponent();
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            // Prefills the account from the first stored account marked as signed in. The password
            // is never prefilled.
            AccountInfo last = CommonHelper.myAccountInfo.Where(p => p.isSignIned).FirstOrDefault();
            if (last != null) txtAccount.Text = last.Account;
        }

        private void btnSignIn_Click(object sender, EventArgs e)
        {
            string strAccount = txtAccount.Text.Trim();
            // An account that is empty after trimming, or an empty password, makes the click do
            // nothing. The password is not trimmed, so spaces count as characters.
            if (strAccount == "" || txtPassword.Text == "") return;
            lbHint.Text = "";
            Cursor.Current = Cursors.WaitCursor;
            // Disabling the button during the call keeps a second click from starting another
            // sign-in while this one runs.
            btnSignIn.Enabled = false;
            try
            {
                CloundReceiveDataNew cs = AccountInfo.GetSignObject(strAccount, txtPassword.Text);
                // Only a non-null reply with code 0 counts as success. Anything else shows the
                // server's message, or the general failure hint when that message is empty.
                if (cs != null && cs.code == 0)
                {
                    isSignInSucceed = true;
                    // The form does not close itself here, so closing it is left to the event's
                    // handler.
                    if (SignInEvent != null) SignInEvent();
                }
                else
                {
                    lbHint.Text = (cs != null && !string.IsNullOrEmpty(cs.message)) ? cs.message : CommonHelper.SignInFailHint;
                }
            }
            finally
            {
                // The handler may have closed and disposed the form, so the button is re-enabled
                // only while the form still exists.
                if (!IsDisposed) btnSignIn.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void UserGVPLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!isSignInSucceed && CloseEvent != null) CloseEvent(this, e);
        }

        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the password box runs the same sign-in as the button, including its
            // empty-field check.
            if (e.KeyCode == Keys.Enter) btnSignIn_Click(sender, e);
        }

        private void InitializeComponent()
        {
            this.lbAccount = new Label();
            this.lbPassword = new Label();
            this.txtAccount = new TextBox();
            this.txtPassword = new TextBox();
            this.lbHint = new Label();
            this.btnSignIn = new CustomButton();
            this.btnCancel = new CustomButton();
            this.SuspendLayout();
            // 
            // lbAccount
            // 
            this.lbAccount.Location = new Point(20, 23);
            this.lbAccount.Name = "lbAccount";
            this.lbAccount.Size = new Size(90, 23);
            this.lbAccount.Text = "Account";
            // 
            // txtAccount
            // 
            this.txtAccount.Location = new Point(110, 20);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Size = new Size(220, 23);
            this.txtAccount.TabIndex = 0;
            // 
            // lbPassword
            // 
            this.lbPassword.Location = new Point(20, 59);
            this.lbPassword.Name = "lbPassword";
            this.lbPassword.Size = new Size(90, 23);
            this.lbPassword.Text = "Password";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new Point(110, 56);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(220, 23);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.KeyDown += new KeyEventHandler(this.txtPassword_KeyDown);
            // 
            // lbHint
            // 
            this.lbHint.ForeColor = Color.Red;
            this.lbHint.Location = new Point(20, 90);
            this.lbHint.Name = "lbHint";
            this.lbHint.Size = new Size(310, 23);
            // 
            // btnSignIn
            // 
            this.btnSignIn.Cursor = Cursors.Hand;
            this.btnSignIn.FlatStyle = FlatStyle.Flat;
            this.btnSignIn.Location = new Point(170, 122);
            this.btnSignIn.Name = "btnSignIn";
            this.btnSignIn.Size = new Size(76, 26);
            this.btnSignIn.TabIndex = 2;
            this.btnSignIn.Text = "Sign in";
            this.btnSignIn.Click += new EventHandler(this.btnSignIn_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = Cursors.Hand;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Location = new Point(254, 122);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(76, 26);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // UserGVPLogin
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(350, 166);
            this.Controls.Add(this.lbAccount);
            this.Controls.Add(this.txtAccount);
            this.Controls.Add(this.lbPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lbHint);
            this.Controls.Add(this.btnSignIn);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserGVPLogin";
            this.ShowInTaskbar = false;
            this.Text = "GVP";
            this.FormClosed += new FormClosedEventHandler(this.UserGVPLogin_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
