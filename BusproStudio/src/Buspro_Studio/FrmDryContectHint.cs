/*
 * The small note window the dry-contact and sensor pages open beside their anti-tamper hint
 * label, without blocking; it closes when it loses the focus. The note's text number is not in the
 * first commit, so its label stays empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Buspro_Studio
{
    /// <summary>
    /// 防拆提示
    /// </summary>
    public class FrmDryContectHint : Form
    {
        private Label lbHint;

        public FrmDryContectHint()
        {
            InitializeComponent();
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            Close();
        }

        private void InitializeComponent()
        {
            this.lbHint = new Label();
            this.SuspendLayout();
            this.lbHint.Dock = DockStyle.Fill;
            this.lbHint.Name = "lbHint";
            this.lbHint.Padding = new Padding(8);
            this.BackColor = Color.White;
            this.ClientSize = new Size(300, 120);
            this.Controls.Add(this.lbHint);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmDryContectHint";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.ResumeLayout(false);
        }
    }
}
