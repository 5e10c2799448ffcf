/*
 * The hint the link gateway's driver page shows when online driver setup is asked for while the
 * program is not connected through MQTT: OK opens the project's connection settings, Cancel
 * leaves things as they are.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Buspro_Studio
{
    /// <summary>
    /// A fixed OK/Cancel question whose answer the caller reads from DialogResult, with Enter
    /// mapped to OK and Esc to Cancel. Its English text is set in code.
    /// </summary>
    public class FrmHintChoosMQTT : Form
    {
        private Label lbHint;
        private Button btnOK;
        private Button btnCancel;

        public FrmHintChoosMQTT()
        {
            InitializeComponent();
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
            this.lbHint.Text = "Online setup needs the MQTT connection. Open the connection settings?";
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
            this.Name = "FrmHintChoosMQTT";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
