/*
 * The online upgrade of one device from the upgrade page: it names the device and the chosen
 * cloud version, and on Start runs an UpgradThReadWorker that downloads the file into the
 * Firmware folder when it is not there yet, checks its MD5 and sends it to the device, showing the
 * progress. A finished upgrade is written into the device's upgrade log and its firmware version
 * becomes the chosen one; the window closes itself then. Closing it earlier aborts the upgrade.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    public class FrmOnlineUpgradeHint : Form
    {
        /// <summary>
        /// The chosen cloud version; it becomes the device's FirmwareVersion and every log entry's
        /// UpgradedVersion.
        /// </summary>
        private readonly string FirmwareVersion;
        private readonly DeviceBasic DeviceBasicTmp;
        private readonly UpgradThReadWorker Worker;
        /// <summary>
        /// Captured when Start is pressed, so each log entry records the version the device had as
        /// that attempt began.
        /// </summary>
        private string VersionBeforeUpgrade;
        private Label lbHint;
        private Label lbStatus;
        private Button btnStart;

        public FrmOnlineUpgradeHint(string strFirmwareVersion, DeviceBasic device, ProjectStruct project, string strFilePath, bool isSetNeedUgradflag, bool isNeedDecrypt, string strMd5, bool isNeedDownload, string strDownloadURL)
        {
            FirmwareVersion = strFirmwareVersion;
            DeviceBasicTmp = device;
            InitializeComponent();
            lbHint.Text = device.DeviceHint + "\r\n" + device.FirmwareVersion + " -> " + strFirmwareVersion;
            // One worker is built here with all the upgrade parameters, and each press of Start
            // runs this same worker again.
            Worker = new UpgradThReadWorker(device, project, strFilePath, isSetNeedUgradflag, isNeedDecrypt, strMd5, isNeedDownload, strDownloadURL);
            // ShowStatus posts through BeginInvoke, so these handlers may be raised off the UI
            // thread; a progress of 42 shows as "42%".
            Worker.Progress += (percent, param) => ShowStatus(percent + "%", false);
            // A failure logs a Fail entry and shows the hint with Start enabled again, so a retry
            // adds another entry.
            Worker.Failed += (hint, param) => { AddLog(UpgradStatus: CommonEnum.UpgradStatus.Fail); ShowStatus(hint, true); };
            Worker.Finished += (percent, param) =>
            {
                AddLog(UpgradStatus: CommonEnum.UpgradStatus.Success);
                DeviceBasicTmp.FirmwareVersion = FirmwareVersion;
                ShowStatus(ControlCommonCscont.myLanguageList[85].CurrentDisplay, true);
                // Close is queued behind the status update, so the window shuts on the UI thread
                // after the finished message is posted.
                BeginInvoke(new MethodInvoker(Close));
            };
        }

        private void AddLog(CommonEnum.UpgradStatus UpgradStatus)
        {
            UpgradeLog log = new UpgradeLog();
            log.UpgradeDate = DateTime.Now;
            log.VersionBeforeUpgrade = VersionBeforeUpgrade;
            log.UpgradedVersion = FirmwareVersion;
            log.UpgradStatus = UpgradStatus;
            DeviceBasicTmp.DeviceUpgradeLog.Add(log);
        }

        /// <summary>
        /// Once the window is disposed, status updates are skipped; isEnd marks a final state and
        /// re-enables Start.
        /// </summary>
        private void ShowStatus(string text, bool isEnd)
        {
            if (IsDisposed) return;
            BeginInvoke(new MethodInvoker(() =>
            {
                lbStatus.Text = text;
                if (isEnd) btnStart.Enabled = true;
            }));
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // A device already flagged isUpgrading ignores the press.
            if (DeviceBasicTmp.isUpgrading) return;
            btnStart.Enabled = false;
            VersionBeforeUpgrade = DeviceBasicTmp.FirmwareVersion;
            DeviceBasicTmp.UpgradeVersion = FirmwareVersion;
            lbStatus.Text = "0%";
            Worker.Start(false);
        }

        private void FrmOnlineUpgradeHint_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Abort is called on every close, including the one queued after a finished upgrade.
            Worker.Abort();
        }

        private void InitializeComponent()
        {
            this.lbHint = new Label();
            this.lbStatus = new Label();
            this.btnStart = new Button();
            this.SuspendLayout();
            this.lbHint.Location = new Point(12, 12);
            this.lbHint.Size = new Size(376, 40);
            this.lbHint.Name = "lbHint";
            this.lbStatus.Location = new Point(12, 60);
            this.lbStatus.Size = new Size(260, 28);
            this.lbStatus.Name = "lbStatus";
            this.btnStart.Location = new Point(288, 60);
            this.btnStart.Size = new Size(100, 28);
            this.btnStart.Name = "btnStart";
            this.btnStart.Text = "Start";
            this.btnStart.Click += new EventHandler(this.btnStart_Click);
            this.ClientSize = new Size(400, 100);
            this.Controls.Add(this.lbHint);
            this.Controls.Add(this.lbStatus);
            this.Controls.Add(this.btnStart);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "FrmOnlineUpgradeHint";
            this.Text = "Upgrade";
            this.FormClosing += new FormClosingEventHandler(this.FrmOnlineUpgradeHint_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
