/*
 * The list of devices whose address could not be changed during the automatic addressing of
 * FrmAddDeviceByPressButton, shown when the automatic run is stopped.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public class FrmAutoModifyFailList : Form
    {
        private ListBox lbFail;

        /// <summary>
        /// Each string in failList becomes one row, in list order, and an empty list gives an empty
        /// window. The list is read only once, so later changes to it do not show.
        /// </summary>
        public FrmAutoModifyFailList(List<string> failList)
        {
            InitializeComponent();
            foreach (string item in failList)
                lbFail.Items.Add(item);
        }

        private void InitializeComponent()
        {
            this.lbFail = new ListBox();
            this.SuspendLayout();
            this.lbFail.Dock = DockStyle.Fill;
            this.lbFail.IntegralHeight = false;
            this.lbFail.Name = "lbFail";
            this.ClientSize = new Size(320, 300);
            this.Controls.Add(this.lbFail);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "FrmAutoModifyFailList";
            this.Text = "Fail";
            this.ResumeLayout(false);
        }
    }
}
