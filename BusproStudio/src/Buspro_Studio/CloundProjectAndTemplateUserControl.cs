/*
 * The project list of the signed-in account that fills the project area after sign-in (and, on
 * its own, the project manage page opened from the start screen). LoadCloundInfoForStart fetches
 * the account's cloud projects and personal and company templates in the background and then
 * lists them; ShowInfo does the same while the caller waits. The fetch merges the cloud lists into
 * CsConst.myCompanyProject (UploadProjectInfoToClound); the grid shows the entries that belong to
 * the account, each row holding its CompanyProject in clCompanyObject. A double click on a row
 * opens that project in a tab of the main window, after bringing a project that is only in the
 * cloud down into the local database (FrmDownloadProjectProcess).
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    public class CloundProjectAndTemplateUserControl : UserControl
    {
        /// <summary>
        /// Owner window, used as the download dialog's parent and to open projects in tabs.
        /// </summary>
        private FrmMain FrmMainTmp;
        /// <summary>
        /// 单独打开的工程管理
        /// </summary>
        private bool isProjectManage;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbTitle;
        public System.Windows.Forms.DataGridView dgvProjectList;
        public System.Windows.Forms.DataGridViewTextBoxColumn clProjectName;
        public System.Windows.Forms.DataGridViewTextBoxColumn clProjectType;
        public System.Windows.Forms.DataGridViewTextBoxColumn clModifyTime;
        public System.Windows.Forms.DataGridViewTextBoxColumn clCompanyObject;

        public CloundProjectAndTemplateUserControl(FrmMain main, bool isProjectManageTmp)
        {
            InitializeComponent();
            FrmMainTmp = main;
            isProjectManage = isProjectManageTmp;
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        /// <summary>
        /// The first account marked as signed in, or null. Every public entry point returns at once
        /// when there is none.
        /// </summary>
        private AccountInfo SignedAccount
        {
            get { return CommonHelper.myAccountInfo.Where(p => p.isSignIned).FirstOrDefault(); }
        }

        /// <summary>
        /// 从云端下载工程和模板列表
        /// </summary>
        private void DownloadCloundList(AccountInfo account)
        {
            // Three cloud requests, run one after another. An exception in one skips those after
            // it; both callers catch it and still redraw the list.
            UploadProjectInfoToClound.GetCompanyProjectListRsp(account);
            UploadProjectInfoToClound.GetAccountTemplateList(account);
            UploadProjectInfoToClound.GetCompanyTemplateList(account);
        }

        /// <summary>
        /// 启动时在后台下载云端列表,再显示
        /// </summary>
        public void LoadCloundInfoForStart()
        {
            AccountInfo account = SignedAccount;
            if (account == null) return;
            // The download runs on a pool thread. The redraw is sent back with BeginInvoke, and
            // only while the control has a handle and is not disposed, since the control may close
            // before the requests end.
            Task.Run(() =>
            {
                try
                {
                    DownloadCloundList(account);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine(ex.ToString());
                }
                if (this.IsHandleCreated && !this.IsDisposed)
                    this.BeginInvoke(new Action(ShowProjectList));
            });
            // Shows the projects already held in memory at once. The background task redraws the
            // grid once the cloud lists arrive.
            ShowProjectList();
        }

        /// <summary>
        /// 下载云端列表并显示
        /// </summary>
        public void ShowInfo()
        {
            // Unlike LoadCloundInfoForStart, this downloads on the caller's thread and blocks
            // until all three requests return.
            AccountInfo account = SignedAccount;
            if (account == null) return;
            try
            {
                DownloadCloundList(account);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
            ShowProjectList();
        }

        private void ShowProjectList()
        {
            AccountInfo account = SignedAccount;
            // The grid is cleared before the account check, so with nobody signed in it is left
            // empty.
            dgvProjectList.Rows.Clear();
            if (account == null) return;
            foreach (CompanyProject temp in CsConst.myCompanyProject.Where(p => p.userId == account.userId).ToList())
            {
                // Values follow the column order. The CompanyProject itself goes into the hidden
                // clCompanyObject cell that the double-click handler reads back.
                dgvProjectList.Rows.Add(temp.communityName, temp.projectType, temp.LastModifyTime.ToString("yyyy-MM-dd HH:mm"), temp);
            }
        }

        private void dgvProjectList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // The project is read from the hidden cell rather than by row position, so the grid's
            // row order does not matter.
            CompanyProject temp = dgvProjectList[clCompanyObject.Index, e.RowIndex].Value as CompanyProject;
            if (temp == null) return;
            if (!temp.isProjectExitInAccess)//云端工程先下载到本地
            {
                FrmDownloadProjectProcess FrmDownloadProjectProcessTmp = new FrmDownloadProjectProcess(temp, null, true);
                FrmDownloadProjectProcessTmp.ShowDialog(FrmMainTmp);
                // When the download fails or is cancelled, nothing is opened.
                if (!FrmDownloadProjectProcessTmp.isSucceed) return;
                FrmMainTmp.CheckCloundProjectAfterDownload(temp);
            }
            // Reached for local projects directly, and for cloud projects only after a successful
            // download and check.
            FrmMainTmp.LoadProjectLabel(temp, true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbTitle = new System.Windows.Forms.Label();
            this.dgvProjectList = new System.Windows.Forms.DataGridView();
            this.clProjectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clProjectType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clModifyTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clCompanyObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProjectList)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTitle.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lbTitle.Size = new System.Drawing.Size(900, 48);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "Project List";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // clProjectName
            // 
            this.clProjectName.HeaderText = "Project Name";
            this.clProjectName.Name = "clProjectName";
            this.clProjectName.ReadOnly = true;
            this.clProjectName.Width = 360;
            // 
            // clProjectType
            // 
            this.clProjectType.HeaderText = "Project Type";
            this.clProjectType.Name = "clProjectType";
            this.clProjectType.ReadOnly = true;
            this.clProjectType.Width = 200;
            // 
            // clModifyTime
            // 
            this.clModifyTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clModifyTime.HeaderText = "Modify Time";
            this.clModifyTime.Name = "clModifyTime";
            this.clModifyTime.ReadOnly = true;
            // 
            // clCompanyObject
            // 
            this.clCompanyObject.HeaderText = "clCompanyObject";
            this.clCompanyObject.Name = "clCompanyObject";
            this.clCompanyObject.Visible = false;
            // 
            // dgvProjectList
            // 
            this.dgvProjectList.AllowUserToAddRows = false;
            this.dgvProjectList.AllowUserToDeleteRows = false;
            this.dgvProjectList.AllowUserToResizeRows = false;
            this.dgvProjectList.BackgroundColor = System.Drawing.Color.White;
            this.dgvProjectList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvProjectList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clProjectName,
            this.clProjectType,
            this.clModifyTime,
            this.clCompanyObject});
            this.dgvProjectList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProjectList.Name = "dgvProjectList";
            this.dgvProjectList.ReadOnly = true;
            this.dgvProjectList.RowHeadersVisible = false;
            this.dgvProjectList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProjectList.TabIndex = 1;
            this.dgvProjectList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProjectList_CellDoubleClick);
            // 
            // CloundProjectAndTemplateUserControl
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.dgvProjectList);
            this.Controls.Add(this.lbTitle);
            this.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Name = "CloundProjectAndTemplateUserControl";
            this.Size = new System.Drawing.Size(900, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProjectList)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
