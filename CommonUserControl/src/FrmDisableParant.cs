/*
 * A borderless, 28% opaque black form that is kept off the taskbar and placed by the caller, used
 * to dim whatever lies behind it; whenever it is activated, it passes focus on to the first
 * visible FrmHint among the open forms.
 */
using System;
using System.Windows.Forms;

namespace CommonUserControl
{
    public class FrmDisableParant : Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // The extra style bit is added to the base styles, so it takes effect when the
                // window is created.
                cp.ExStyle |= 0x2000000;
                return cp;
            }
        }

        public FrmDisableParant()
        {
            InitializeComponent();
        }

        private void FrmDisableParant_Activated(object sender, EventArgs e)
        {
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm is FrmHint)
                {
                    if (openForm.Visible)
                    {
                        // Turning TopMost on and then off raises the form above the overlay and
                        // activates it without leaving it always on top.
                        openForm.TopMost = true;
                        openForm.Activate();
                        openForm.TopMost = false;
                        openForm.BringToFront();
                        break;
                    }
                }
            }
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
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(843, 365);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmDisableParant";
            this.Opacity = 0.28D;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FrmSettingLanguage";
            this.Activated += new System.EventHandler(this.FrmDisableParant_Activated);
            this.ResumeLayout(false);
        }
    }
}
