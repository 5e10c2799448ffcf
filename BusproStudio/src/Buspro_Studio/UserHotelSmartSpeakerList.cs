/*
 * The hotel smart speaker page of the main control (Tool › HotelSmartSpeaker, hotel projects). A
 * background worker reads from the cloud which speakers are bound to which room of the project
 * (UploadProjectInfoToClound.GetHotelCredentialsBindList for the project's community code and the
 * speaker credential type) and lists one row per room and speaker. Bind puts the serial number
 * typed in onto the selected room (HotelCredentialsBind), Unbind takes the selected speaker off its
 * room (HotelCredentialsUnBind). The main control stops the worker when it closes the page
 * (isStop, BackgroundWorkerTmp).
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public class UserHotelSmartSpeakerList : CustomUserControl
    {
        /// <summary>
        /// 智能音箱的凭证类型
        /// </summary>
        private const string SpeakerCredentialsType = "SPEAKER";

        /// <summary>
        /// 停止后台读取
        /// </summary>
        public bool isStop { get; set; }
        /// <summary>
        /// One worker is reused for every read, and it accepts cancellation requests.
        /// </summary>
        public BackgroundWorker BackgroundWorkerTmp;

        private CompanyProject CompanyProjectTmp;
        private UserMainControl UserMainControlTmp;
        /// <summary>
        /// Replaced as a whole on each successful read; it is kept as it was when a read is
        /// cancelled or fails.
        /// </summary>
        private List<UploadProjectInfoToClound.HotelCredentialsObj> RoomList = new List<UploadProjectInfoToClound.HotelCredentialsObj>();
        private DataGridView dgvSpeaker;
        private DataGridViewTextBoxColumn clRoom;
        private DataGridViewTextBoxColumn clSn;
        private DataGridViewTextBoxColumn clStatus;
        private Panel pnlTop;
        private TextBox txtSn;
        private CustomButton btnBind;
        private CustomButton btnUnbind;
        private CustomButton btnRefresh;

        /// <summary>
        /// The worker handlers are attached before ReadList starts the first read.
        /// </summary>
        public UserHotelSmartSpeakerList(CompanyProject project, UserMainControl mainControl)
        {
            CompanyProjectTmp = project;
            UserMainControlTmp = mainControl;
            InitializeComponent();
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            BackgroundWorkerTmp = new BackgroundWorker();
            BackgroundWorkerTmp.WorkerSupportsCancellation = true;
            BackgroundWorkerTmp.DoWork += BackgroundWorkerTmp_DoWork;
            BackgroundWorkerTmp.RunWorkerCompleted += BackgroundWorkerTmp_RunWorkerCompleted;
            ReadList();
        }

        /// <summary>
        /// The first signed-in account, or null when none is signed in; every cloud action returns
        /// without effect when it is null.
        /// </summary>
        private static AccountInfo SignedAccount
        {
            get { return CommonHelper.myAccountInfo.Where(p => p.isSignIned).FirstOrDefault(); }
        }

        private void ReadList()
        {
            // A read requested while another is still running is dropped, not queued.
            if (!BackgroundWorkerTmp.IsBusy) BackgroundWorkerTmp.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread and marks the run cancelled, without calling the cloud, when
        /// the page is stopping, no account is signed in or cancellation was asked.
        /// </summary>
        private void BackgroundWorkerTmp_DoWork(object sender, DoWorkEventArgs e)
        {
            AccountInfo account = SignedAccount;
            if (isStop || account == null || BackgroundWorkerTmp.CancellationPending)
            {
                e.Cancel = true;
                return;
            }
            e.Result = UploadProjectInfoToClound.GetHotelCredentialsBindList(CompanyProjectTmp.communityCode, SpeakerCredentialsType, account);
        }

        private void BackgroundWorkerTmp_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A stopped page, a disposed control, a cancelled run or a failed run leaves the grid
            // as it was.
            if (isStop || IsDisposed || e.Cancelled || e.Error != null) return;
            // A null or non-list result shows as an empty grid.
            RoomList = (e.Result as List<UploadProjectInfoToClound.HotelCredentialsObj>) ?? new List<UploadProjectInfoToClound.HotelCredentialsObj>();
            ShowList();
        }

        /// <summary>
        /// A room with no codes gets one row with an empty SN and the room's status. Otherwise each
        /// code gets its own row, so a room with two speakers gives two rows. Every row's Tag holds
        /// its room, and the buttons read homeId from it.
        /// </summary>
        private void ShowList()
        {
            dgvSpeaker.Rows.Clear();
            foreach (UploadProjectInfoToClound.HotelCredentialsObj room in RoomList)
            {
                if (room.uniqueCodes == null || room.uniqueCodes.Count == 0)
                {
                    int row = dgvSpeaker.Rows.Add(room.fullHouseName, "", room.bindStatus);
                    dgvSpeaker.Rows[row].Tag = room;
                    continue;
                }
                foreach (UploadProjectInfoToClound.UniqueCodesObj code in room.uniqueCodes)
                {
                    int row = dgvSpeaker.Rows.Add(room.fullHouseName, code.uniqueCode, code.bindStatus);
                    dgvSpeaker.Rows[row].Tag = room;
                }
            }
        }

        /// <summary>
        /// Needs a signed-in account, a non-empty trimmed serial number and a selected row. The
        /// request carries only the room's homeId, the speaker type and that one code, and any
        /// non-null reply counts as success.
        /// </summary>
        private void btnBind_Click(object sender, EventArgs e)
        {
            AccountInfo account = SignedAccount;
            string strSn = txtSn.Text.Trim();
            if (account == null || strSn == "" || dgvSpeaker.CurrentRow == null) return;
            UploadProjectInfoToClound.HotelCredentialsObj room = (UploadProjectInfoToClound.HotelCredentialsObj)dgvSpeaker.CurrentRow.Tag;
            UploadProjectInfoToClound.HotelCredentialsObj bind = new UploadProjectInfoToClound.HotelCredentialsObj();
            bind.homeId = room.homeId;
            bind.credentialsType = SpeakerCredentialsType;
            bind.uniqueCodes = new List<UploadProjectInfoToClound.UniqueCodesObj>();
            bind.uniqueCodes.Add(new UploadProjectInfoToClound.UniqueCodesObj { uniqueCode = strSn });
            Cursor.Current = Cursors.WaitCursor;
            bool isSucceed = UploadProjectInfoToClound.HotelCredentialsBind(bind, account) != null;
            Cursor.Current = Cursors.Default;
            ShowResult(isSucceed);
        }

        private void btnUnbind_Click(object sender, EventArgs e)
        {
            AccountInfo account = SignedAccount;
            if (account == null || dgvSpeaker.CurrentRow == null) return;
            // A room row with no speaker has an empty SN, so Unbind does nothing on it.
            string strSn = Convert.ToString(dgvSpeaker.CurrentRow.Cells[clSn.Index].Value);
            if (strSn == "") return;
            UploadProjectInfoToClound.HotelCredentialsObj room = (UploadProjectInfoToClound.HotelCredentialsObj)dgvSpeaker.CurrentRow.Tag;
            Cursor.Current = Cursors.WaitCursor;
            bool isSucceed = UploadProjectInfoToClound.HotelCredentialsUnBind(strSn, room.homeId, account);
            Cursor.Current = Cursors.Default;
            ShowResult(isSucceed);
        }

        /// <summary>
        /// Shows message 169 on success and 168 on failure, then re-reads the list in both cases
        /// after the dialog closes.
        /// </summary>
        private void ShowResult(bool isSucceed)
        {
            FrmHint hint = new FrmHint(ControlCommonCscont.myLanguageList[isSucceed ? 169 : 168].CurrentDisplay, DialogResult.OK);
            hint.ShowDialog(ParentForm);
            ReadList();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ReadList();
        }

        /// <summary>
        /// The buttons are 90x26 at y 7 inside the 40-pixel top bar, placed 98 pixels apart (220,
        /// 318, 416).
        /// </summary>
        private static CustomButton NewButton(string name, string text, int x)
        {
            CustomButton button = new CustomButton();
            button.Cursor = Cursors.Hand;
            button.FlatStyle = FlatStyle.Flat;
            button.Location = new Point(x, 7);
            button.Name = name;
            button.Size = new Size(90, 26);
            button.Text = text;
            return button;
        }

        /// <summary>
        /// pnlTop is added after the grid, and WinForms docks the last-added control first, so the
        /// fill grid only takes the space below the top bar.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTop = new Panel();
            this.txtSn = new TextBox();
            this.btnBind = NewButton("btnBind", "Bind", 220);
            this.btnUnbind = NewButton("btnUnbind", "Unbind", 318);
            this.btnRefresh = NewButton("btnRefresh", "Refresh", 416);
            this.dgvSpeaker = new DataGridView();
            this.clRoom = new DataGridViewTextBoxColumn();
            this.clSn = new DataGridViewTextBoxColumn();
            this.clStatus = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dgvSpeaker)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            this.btnBind.Click += new EventHandler(this.btnBind_Click);
            this.btnUnbind.Click += new EventHandler(this.btnUnbind_Click);
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // txtSn
            // 
            this.txtSn.Location = new Point(8, 9);
            this.txtSn.Name = "txtSn";
            this.txtSn.Size = new Size(200, 23);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.txtSn);
            this.pnlTop.Controls.Add(this.btnBind);
            this.pnlTop.Controls.Add(this.btnUnbind);
            this.pnlTop.Controls.Add(this.btnRefresh);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(800, 40);
            // 
            // columns
            // 
            this.clRoom.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.clRoom.HeaderText = "Room";
            this.clRoom.Name = "clRoom";
            this.clSn.HeaderText = "SN";
            this.clSn.Name = "clSn";
            this.clSn.Width = 220;
            this.clStatus.HeaderText = "Status";
            this.clStatus.Name = "clStatus";
            // 
            // dgvSpeaker
            // 
            this.dgvSpeaker.AllowUserToAddRows = false;
            this.dgvSpeaker.AllowUserToDeleteRows = false;
            this.dgvSpeaker.BackgroundColor = Color.White;
            this.dgvSpeaker.Columns.AddRange(new DataGridViewColumn[] { this.clRoom, this.clSn, this.clStatus });
            this.dgvSpeaker.Dock = DockStyle.Fill;
            this.dgvSpeaker.MultiSelect = false;
            this.dgvSpeaker.Name = "dgvSpeaker";
            this.dgvSpeaker.ReadOnly = true;
            this.dgvSpeaker.RowHeadersVisible = false;
            this.dgvSpeaker.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 
            // UserHotelSmartSpeakerList
            // 
            this.BackColor = Color.White;
            this.Controls.Add(this.dgvSpeaker);
            this.Controls.Add(this.pnlTop);
            this.Name = "UserHotelSmartSpeakerList";
            this.Size = new Size(800, 500);
            ((ISupportInitialize)(this.dgvSpeaker)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
