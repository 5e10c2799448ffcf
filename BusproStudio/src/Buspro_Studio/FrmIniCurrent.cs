/*
 * The confirmation the dry-contact page asks before it has the module initialise its current
 * detection (0xE0DE): it shows the hint it is given and answers OK or Cancel. The main window
 * brings it back to the front when it is activated.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LinkGateWay
{
    public class FrmIniCurrent : Form
    {
        private Label lbHint;
        private Button btnOK;
        private Button btnCancel;

        public FrmIniCurrent(string hint)
        {
            InitializeComponent();
            lbHint.Text = hint;
        }

        private void InitializeComponent()
        {
            this.lbHint = new Label();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lbHint.Location = new Point(16, 16);
            this.lbHint.Name = "lbHint";
            this.lbHint.Size = new Size(328, 72);
            this.lbHint.TextAlign = ContentAlignment.MiddleLeft;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(168, 100);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(84, 30);
            this.btnOK.Text = "OK";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(260, 100);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(84, 30);
            this.btnCancel.Text = "Cancel";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(360, 146);
            this.Controls.Add(this.lbHint);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmIniCurrent";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
