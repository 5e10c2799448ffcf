/*
 * The progress window of the cloud project tasks. Made with a company project (and a house, or
 * null for all of them) it uploads the project to the cloud (UploadCloundProjectWithProcess, the
 * tool bar's upload); made with isDownload it first brings a cloud project down into the local
 * database (DownLoadTCloundProjectWithProcess) so that the main window can open it. The task runs
 * on its own thread; its progress fills the bar, a failure shows its hint, and the window closes
 * when the task ends, releasing the main window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    public class FrmDownloadProjectProcess : Form
    {
        private readonly CompanyProject CompanyProjectTmp;
        private readonly bool isDownload;
        private readonly CustomTask CustomTaskTmp;
        private Label lbName;
        private ProgressBar myProgress;

        /// <summary>
        /// 任务是否成功完成
        /// </summary>
        public bool isSucceed { get; private set; }

        public FrmDownloadProjectProcess(CompanyProject CompanyProjectTmp, ProjectStruct ProjectStructTmp)
            : this(CompanyProjectTmp, ProjectStructTmp, false)
        {
        }

        public FrmDownloadProjectProcess(CompanyProject CompanyProjectTmp, ProjectStruct ProjectStructTmp, bool isDownload)
        {
            this.CompanyProjectTmp = CompanyProjectTmp;
            this.isDownload = isDownload;
            if (isDownload)
                CustomTaskTmp = ProjectStructTmp == null ? new DownLoadTCloundProjectWithProcess(CompanyProjectTmp) : new DownLoadTCloundProjectWithProcess(CompanyProjectTmp, ProjectStructTmp);
            else
                CustomTaskTmp = ProjectStructTmp == null ? new UploadCloundProjectWithProcess(CompanyProjectTmp) : new UploadCloundProjectWithProcess(CompanyProjectTmp, ProjectStructTmp);

            lbName = new Label();
            lbName.AutoSize = false;
            lbName.Dock = DockStyle.Top;
            lbName.Height = 40;
            lbName.TextAlign = ContentAlignment.MiddleCenter;
            lbName.Text = CompanyProjectTmp.communityName;
            myProgress = new ProgressBar();
            myProgress.Location = new Point(20, 50);
            myProgress.Size = new Size(360, 20);
            myProgress.Minimum = 0;
            myProgress.Maximum = 100;
            this.Controls.Add(myProgress);
            this.Controls.Add(lbName);
            this.ClientSize = new Size(400, 90);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.BackColor = Color.White;
            this.Text = CompanyProjectTmp.communityName;

            CustomTaskTmp.Progress += CustomTaskTmp_Progress;
            CustomTaskTmp.Finished += CustomTaskTmp_Finished;
            CustomTaskTmp.Failed += CustomTaskTmp_Failed;
            this.Shown += FrmDownloadProjectProcess_Shown;
            this.FormClosed += FrmDownloadProjectProcess_FormClosed;
        }

        private void FrmDownloadProjectProcess_Shown(object sender, EventArgs e)
        {
            if (isDownload) CompanyProjectTmp.isDownloading = true;
            CustomTaskTmp.Start();
        }

        private void CustomTaskTmp_Progress(int percentFinished, string strParam)
        {
            if (!IsHandleCreated || IsDisposed) return;
            BeginInvoke(new Action(() => myProgress.Value = Math.Max(0, Math.Min(100, percentFinished))));
        }

        private void CustomTaskTmp_Finished(int percentFinished, string strParam)
        {
            isSucceed = true;
            if (!IsHandleCreated || IsDisposed) return;
            BeginInvoke(new Action(() => this.Close()));
        }

        private void CustomTaskTmp_Failed(string strHint, string strParam)
        {
            if (!IsHandleCreated || IsDisposed) return;
            BeginInvoke(new Action(() =>
            {
                FrmHint frmHint = new FrmHint(strHint, DialogResult.OK);
                frmHint.ShowDialog(this);
                this.Close();
            }));
        }

        private void FrmDownloadProjectProcess_FormClosed(object sender, FormClosedEventArgs e)
        {
            CompanyProjectTmp.isUploading = false;
            CompanyProjectTmp.isDownloading = false;
            if (BusproConst.FrmMainTmp != null && !BusproConst.FrmMainTmp.IsDisposed)
                BusproConst.FrmMainTmp.CloseDisableForm();
        }
    }
}
