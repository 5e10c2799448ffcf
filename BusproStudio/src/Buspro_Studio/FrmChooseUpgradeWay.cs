/*
 * The small window that the upgrade page opens from a row's upgrade link: it asks whether the
 * firmware comes from a local file or online from the cloud catalogue, and hands the choice back
 * with the row it was opened for.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public class FrmChooseUpgradeWay : Form
    {
        /// <summary>
        /// 升级方式
        /// </summary>
        public enum UpgradeWay
        {
            Local = 0,
            Online = 1,
        }

        public delegate void UpgradeWayDelegate(int RowIndex, UpgradeWay way);
        public event UpgradeWayDelegate ChooseUgradeWay;

        private readonly int RowIndex;
        private Button btnLocal;
        private Button btnOnline;

        public FrmChooseUpgradeWay(int rowIndex)
        {
            RowIndex = rowIndex;
            InitializeComponent();
        }

        private void Choose(UpgradeWay way)
        {
            this.Close();
            if (ChooseUgradeWay != null) ChooseUgradeWay(RowIndex, way);
        }

        private void InitializeComponent()
        {
            this.btnLocal = new Button();
            this.btnOnline = new Button();
            this.SuspendLayout();
            this.btnLocal.Location = new Point(20, 20);
            this.btnLocal.Size = new Size(120, 30);
            this.btnLocal.Name = "btnLocal";
            this.btnLocal.Text = "Local";
            this.btnLocal.Click += (s, e) => Choose(UpgradeWay.Local);
            this.btnOnline.Location = new Point(160, 20);
            this.btnOnline.Size = new Size(120, 30);
            this.btnOnline.Name = "btnOnline";
            this.btnOnline.Text = "Online";
            this.btnOnline.Click += (s, e) => Choose(UpgradeWay.Online);
            this.ClientSize = new Size(300, 70);
            this.Controls.Add(this.btnLocal);
            this.Controls.Add(this.btnOnline);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "FrmChooseUpgradeWay";
            this.Text = "Upgrade";
            this.ResumeLayout(false);
        }
    }
}
