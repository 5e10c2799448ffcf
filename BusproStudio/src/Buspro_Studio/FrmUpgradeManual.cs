/*
 * The upgrade page's manual upgrade: a device that is not (or not yet) in the project's list is
 * upgraded by its bus address typed in by hand and a local firmware file, through the same
 * UpgradThReadWorker as the rows of the list, with the progress shown here.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    public class FrmUpgradeManual : Form
    {
        private readonly ProjectStruct ProjectStructTmp;
        /// <summary>
        /// The latest worker started, kept so that closing the form can abort it. Each start
        /// replaces it.
        /// </summary>
        private UpgradThReadWorker Worker;
        private TextBox txtSubnetID;
        private TextBox txtDeviceID;
        private TextBox txtFile;
        private Button btnFile;
        private Button btnStart;
        private Label lbStatus;

        public FrmUpgradeManual(ProjectStruct project)
        {
            ProjectStructTmp = project;
            InitializeComponent();
        }

        private void btnFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                // The first filter shows .bin and .bin_sec files; the second shows every file.
                dialog.Filter = "bin|*.bin;*.bin_sec|*|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK) txtFile.Text = dialog.FileName;
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            byte subnetID, deviceID;
            // byte.TryParse takes only decimal 0 to 255, so "256" or "1A" fails. A failed parse or
            // a blank path ends the click silently.
            if (!byte.TryParse(txtSubnetID.Text, out subnetID) || !byte.TryParse(txtDeviceID.Text, out deviceID) || txtFile.Text.Trim() == "") return;
            DeviceBasic device = null;
            // Prefers the project's own device with this address, so its state, such as
            // isUpgrading, is shared with the list. The first match wins.
            if (ProjectStructTmp != null)
                foreach (DeviceBasic item in ProjectStructTmp.myDeviceList)
                    if (item.SubnetID == subnetID && item.DeviceID == deviceID) { device = item; break; }
            if (device == null)
            {
                // Otherwise a bare DeviceBasic carries only the typed address.
                device = new DeviceBasic();
                device.SubnetID = subnetID;
                device.DeviceID = deviceID;
            }
            // A device that is already upgrading, e.g. one started from the list, is not started a
            // second time.
            if (device.isUpgrading) return;
            // Start stays disabled until Finished or Failed calls ShowStatus with isEnd true.
            // Progress never re-enables it.
            btnStart.Enabled = false;
            lbStatus.Text = "0%";
            Worker = new UpgradThReadWorker(device, ProjectStructTmp, txtFile.Text, false, false, "");
            Worker.Progress += (percent, param) => ShowStatus(percent + "%", false);
            // Finished shows entry 85 of the language list in the current language rather than a
            // percentage.
            Worker.Finished += (percent, param) => ShowStatus(ControlCommonCscont.myLanguageList[85].CurrentDisplay, true);
            Worker.Failed += (hint, param) => ShowStatus(hint, true);
            Worker.Start(false);
        }

        private void ShowStatus(string text, bool isEnd)
        {
            // Updates that arrive after the form is disposed are dropped. BeginInvoke queues the
            // change on the UI thread without waiting, so worker events may come from any thread.
            if (IsDisposed) return;
            BeginInvoke(new MethodInvoker(() =>
            {
                lbStatus.Text = text;
                if (isEnd) btnStart.Enabled = true;
            }));
        }

        private void FrmUpgradeManual_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing aborts the latest worker, whether it is still running or not.
            if (Worker != null) Worker.Abort();
        }

        private void InitializeComponent()
        {
            this.txtSubnetID = new TextBox();
            this.txtDeviceID = new TextBox();
            this.txtFile = new TextBox();
            this.btnFile = new Button();
            this.btnStart = new Button();
            this.lbStatus = new Label();
            this.SuspendLayout();
            this.txtSubnetID.Location = new Point(12, 12);
            this.txtSubnetID.Size = new Size(60, 23);
            this.txtSubnetID.Name = "txtSubnetID";
            this.txtDeviceID.Location = new Point(80, 12);
            this.txtDeviceID.Size = new Size(60, 23);
            this.txtDeviceID.Name = "txtDeviceID";
            this.txtFile.Location = new Point(12, 44);
            this.txtFile.Size = new Size(300, 23);
            this.txtFile.Name = "txtFile";
            this.btnFile.Location = new Point(320, 43);
            this.btnFile.Size = new Size(68, 25);
            this.btnFile.Name = "btnFile";
            this.btnFile.Text = "...";
            this.btnFile.Click += new EventHandler(this.btnFile_Click);
            this.lbStatus.Location = new Point(12, 80);
            this.lbStatus.Size = new Size(260, 25);
            this.lbStatus.Name = "lbStatus";
            this.btnStart.Location = new Point(288, 78);
            this.btnStart.Size = new Size(100, 28);
            this.btnStart.Name = "btnStart";
            this.btnStart.Text = "Upgrade";
            this.btnStart.Click += new EventHandler(this.btnStart_Click);
            this.ClientSize = new Size(400, 118);
            this.Controls.AddRange(new Control[] { this.txtSubnetID, this.txtDeviceID, this.txtFile, this.btnFile, this.lbStatus, this.btnStart });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "FrmUpgradeManual";
            this.Text = "Upgrade";
            this.FormClosing += new FormClosingEventHandler(this.FrmUpgradeManual_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
