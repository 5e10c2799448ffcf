/*
 * The help-video page of the main control (Help › videos). It brings the local list of help-centre
 * videos (CsConst.HelperCreatVideoList) up to date with the cloud's
 * (UploadProjectInfoToClound.GetHelpCenterlVideoList, for the signed-in account) and lists them by
 * question. Opening one plays the copy kept under DefualtPath in the program folder, named by its
 * supportCenterId (the name the list update deletes dropped videos by), fetching it from its
 * videoUrl first when it is not there yet. Close hands back to the main control (CloseEvent).
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace Buspro_Studio
{
    /// <summary>
    /// The constructor fills the grid from the local list, then refreshes that list from the cloud
    /// on a background worker and fills the grid again when the worker finishes.
    /// </summary>
    public class UserHelperVideoContainer : CustomUserControl
    {
        /// <summary>
        /// 关闭页面
        /// </summary>
        public event EventHandler CloseEvent;

        /// <summary>
        /// Runs the cloud list fetch off the UI thread; it is started once, in the constructor.
        /// </summary>
        private BackgroundWorker BackgroundWorkerTmp;
        private DataGridView dgvVideo;
        private DataGridViewTextBoxColumn clQuestion;
        private DataGridViewTextBoxColumn clDesc;
        private Panel pnlTop;
        private CustomButton btnPlay;
        private CustomButton btnClose;

        public UserHelperVideoContainer()
        {
            InitializeComponent();
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            // Fills the grid at once from the local list, so the page can be used before the fetch
            // ends.
            ShowVideoList();
            BackgroundWorkerTmp = new BackgroundWorker();
            BackgroundWorkerTmp.DoWork += BackgroundWorkerTmp_DoWork;
            BackgroundWorkerTmp.RunWorkerCompleted += BackgroundWorkerTmp_RunWorkerCompleted;
            BackgroundWorkerTmp.RunWorkerAsync();
        }

        private void BackgroundWorkerTmp_DoWork(object sender, DoWorkEventArgs e)
        {
            // Uses the first account with isSignIned set; with none, nothing is fetched and the
            // second fill shows the same local list.
            AccountInfo account = CommonHelper.myAccountInfo.Where(p => p.isSignIned).FirstOrDefault();
            if (account != null) UploadProjectInfoToClound.GetHelpCenterlVideoList(account);
        }

        private void BackgroundWorkerTmp_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The IsDisposed check skips the refill when the page was disposed while the fetch was
            // running.
            if (!IsDisposed) ShowVideoList();
        }

        private void ShowVideoList()
        {
            // Clearing first keeps the second fill from doubling the rows.
            dgvVideo.Rows.Clear();
            foreach (UploadProjectInfoToClound.HelperCreatVideo video in CsConst.HelperCreatVideoList)
            {
                int row = dgvVideo.Rows.Add(video.question, video.questionDesc);
                // The Tag carries the video object, so both play handlers read it straight from
                // the row.
                dgvVideo.Rows[row].Tag = video;
            }
        }

        /// <summary>
        /// 本地视频文件（按 supportCenterId 命名）
        /// </summary>
        private static string VideoFile(UploadProjectInfoToClound.HelperCreatVideo video)
        {
            // For example, supportCenterId 42 gives StartupPath\DefualtPath\42, with no file
            // extension.
            return Path.Combine(Application.StartupPath, "DefualtPath", video.supportCenterId.ToString());
        }

        private void PlayVideo(UploadProjectInfoToClound.HelperCreatVideo video)
        {
            string strPath = VideoFile(video);
            try
            {
                if (!File.Exists(strPath))
                {
                    // With no local copy and no URL, the method returns silently and nothing
                    // plays.
                    if (string.IsNullOrEmpty(video.videoUrl)) return;
                    Cursor.Current = Cursors.WaitCursor;
                    // Creates DefualtPath on the first download; nothing happens if it already
                    // exists.
                    Directory.CreateDirectory(Path.GetDirectoryName(strPath));
                    using (WebClient client = new WebClient())
                        client.DownloadFile(video.videoUrl, strPath);
                    Cursor.Current = Cursors.Default;
                }
                // Process.Start hands the file to the shell to open with its associated program.
                Process.Start(strPath);
            }
            catch (Exception ex)
            {
                // Any download or launch failure is only written to debug output; the cursor is
                // reset here because the reset after DownloadFile was skipped.
                Cursor.Current = Cursors.Default;
                Debug.WriteLine(ex.ToString());
            }
        }

        private void btnPlay_Click(object sender, EventArgs e)
        {
            if (dgvVideo.CurrentRow != null && dgvVideo.CurrentRow.Tag != null)
                PlayVideo((UploadProjectInfoToClound.HelperCreatVideo)dgvVideo.CurrentRow.Tag);
        }

        private void dgvVideo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row; rows without a Tag are ignored.
            if (e.RowIndex >= 0 && dgvVideo.Rows[e.RowIndex].Tag != null)
                PlayVideo((UploadProjectInfoToClound.HelperCreatVideo)dgvVideo.Rows[e.RowIndex].Tag);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // CloseEvent is null when nothing has subscribed.
            if (CloseEvent != null) CloseEvent(this, e);
        }

        private void InitializeComponent()
        {
            this.pnlTop = new Panel();
            this.btnPlay = new CustomButton();
            this.btnClose = new CustomButton();
            this.dgvVideo = new DataGridView();
            this.clQuestion = new DataGridViewTextBoxColumn();
            this.clDesc = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dgvVideo)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnPlay);
            this.pnlTop.Controls.Add(this.btnClose);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(800, 40);
            // 
            // btnPlay
            // 
            this.btnPlay.Cursor = Cursors.Hand;
            this.btnPlay.FlatStyle = FlatStyle.Flat;
            this.btnPlay.Location = new Point(8, 7);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new Size(90, 26);
            this.btnPlay.Text = "Play";
            this.btnPlay.Click += new EventHandler(this.btnPlay_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Location = new Point(702, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(90, 26);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // clQuestion
            // 
            this.clQuestion.HeaderText = "Question";
            this.clQuestion.Name = "clQuestion";
            this.clQuestion.ReadOnly = true;
            this.clQuestion.Width = 300;
            // 
            // clDesc
            // 
            this.clDesc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.clDesc.HeaderText = "Description";
            this.clDesc.Name = "clDesc";
            this.clDesc.ReadOnly = true;
            // 
            // dgvVideo
            // 
            this.dgvVideo.AllowUserToAddRows = false;
            this.dgvVideo.AllowUserToDeleteRows = false;
            this.dgvVideo.BackgroundColor = Color.White;
            this.dgvVideo.Columns.AddRange(new DataGridViewColumn[] { this.clQuestion, this.clDesc });
            this.dgvVideo.Dock = DockStyle.Fill;
            this.dgvVideo.MultiSelect = false;
            this.dgvVideo.Name = "dgvVideo";
            this.dgvVideo.RowHeadersVisible = false;
            this.dgvVideo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvVideo.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvVideo_CellDoubleClick);
            // 
            // UserHelperVideoContainer
            // 
            this.BackColor = Color.White;
            this.Controls.Add(this.dgvVideo);
            this.Controls.Add(this.pnlTop);
            this.Name = "UserHelperVideoContainer";
            this.Size = new Size(800, 500);
            ((ISupportInitialize)(this.dgvVideo)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
