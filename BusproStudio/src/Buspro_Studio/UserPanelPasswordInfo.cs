/*
 * The password of a speech panel: whether it is asked (SpeechControlPanel.PasswordEnable, 0 or 1)
 * and the password itself (digits only). A change marks isSavePassword.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 面板密码
    /// </summary>
    [ToolboxItem(false)]
    public class UserPanelPasswordInfo : CustomUserControl
    {
        private SpeechControlPanel PanelTmp;
        /// <summary>
        /// Set during ShowInfo so that filling the boxes does not write back to the panel or mark
        /// isSavePassword.
        /// </summary>
        private bool isLoad;

        private CheckBox chbEnable;
        private Label lbPassword;
        private TextBox txtPassword;

        public UserPanelPasswordInfo(SpeechControlPanel temp)
        {
            PanelTmp = temp;
            // The boxes stay empty until a caller runs ShowInfo.
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (PanelTmp == null)
                return;
            isLoad = true;
            // Only PasswordEnable 1 ticks the box; any other stored value shows unticked and
            // becomes 0 once the user toggles the box.
            chbEnable.Checked = PanelTmp.PasswordEnable == 1;
            txtPassword.Text = PanelTmp.Password ?? "";
            txtPassword.Enabled = chbEnable.Checked;
            isLoad = false;
        }

        private void chbEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Runs before the isLoad check so the text box follows the tick during loading as
            // well.
            txtPassword.Enabled = chbEnable.Checked;
            if (isLoad || PanelTmp == null)
                return;
            PanelTmp.PasswordEnable = (byte)(chbEnable.Checked ? 1 : 0);
            PanelTmp.isSavePassword = true;
        }

        private void txtPassword_TextChanged(object sender, EventArgs e)
        {
            if (isLoad || PanelTmp == null)
                return;
            // Text with a non-digit, such as "12a", is replaced by the stored Password, and isLoad
            // guards that replacement so its TextChanged returns early; empty text passes All, so
            // clearing the box stores "".
            if (!txtPassword.Text.All(char.IsDigit))
            {
                isLoad = true;
                txtPassword.Text = PanelTmp.Password ?? "";
                isLoad = false;
                return;
            }
            PanelTmp.Password = txtPassword.Text;
            // Set for every accepted edit, including one that leaves the same digits.
            PanelTmp.isSavePassword = true;
        }

        private void InitializeComponent()
        {
            this.chbEnable = new CheckBox();
            this.lbPassword = new Label();
            this.txtPassword = new TextBox();
            this.SuspendLayout();
            this.chbEnable.AutoSize = true;
            this.chbEnable.Location = new Point(12, 12);
            this.chbEnable.Name = "chbEnable";
            this.chbEnable.Text = "Password";
            this.chbEnable.CheckedChanged += new EventHandler(this.chbEnable_CheckedChanged);
            this.lbPassword.AutoSize = true;
            this.lbPassword.Location = new Point(120, 15);
            this.lbPassword.Name = "lbPassword";
            this.lbPassword.Text = "Digits";
            this.txtPassword.Location = new Point(200, 12);
            this.txtPassword.MaxLength = 6;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new Size(120, 21);
            this.txtPassword.TextChanged += new EventHandler(this.txtPassword_TextChanged);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lbPassword);
            this.Controls.Add(this.chbEnable);
            this.Name = "UserPanelPasswordInfo";
            this.Size = new Size(530, 48);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
