/*
 * The notice the main window shows when a search ends with no device found (FrmSearchFail after
 * a network-device search, FrmSearchFailHintSearchNetwork after a bus search). The second one also
 * offers to search the network devices instead: that search starts once the ended search has
 * closed its own windows. Both are shown over the main window while its disabling overlay is up.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    public class FrmSearchFail : Form
    {
        protected readonly FrmMain FrmMainTmp;
        protected readonly FrmDisableParant FrmDisableParantTmp;
        protected Label lbHint;
        protected Button btnOK;

        public FrmSearchFail(FrmMain main, FrmDisableParant disableParant)
        {
            FrmMainTmp = main;
            FrmDisableParantTmp = disableParant;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lbHint = new Label();
            this.btnOK = new Button();
            this.SuspendLayout();
            this.lbHint.Location = new Point(12, 12);
            this.lbHint.Size = new Size(376, 48);
            this.lbHint.Name = "lbHint";
            this.lbHint.Text = "No device found. Check the connection settings and the bus, then search again.";
            this.btnOK.Location = new Point(288, 70);
            this.btnOK.Size = new Size(100, 28);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.DialogResult = DialogResult.OK;
            this.AcceptButton = this.btnOK;
            this.ClientSize = new Size(400, 110);
            this.Controls.Add(this.lbHint);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "FrmSearchFail";
            this.Text = "Search";
            this.ResumeLayout(false);
        }
    }
}
