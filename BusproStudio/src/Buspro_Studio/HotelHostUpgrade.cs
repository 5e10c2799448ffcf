/*
 * Upgrades firmware on several hotel hosts at once. On load it lists every HotelHost in each
 * project of the company project, keeping the host and its project in hidden columns. The file
 * button picks a local firmware file. Upgrade starts one UpgradThReadWorker per checked host whose
 * isUpgrading flag is clear. The workers' progress, finish and failure callbacks go through
 * SetStatus to the Status cell of the matching row. CloseTask aborts every worker this page
 * started.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 酒店主机批量升级：列出公司项目中所有酒店主机，选一个本地固件文件后给勾选的主机逐个升级（升级线程与固件升级页相同）
    /// </summary>
    [ToolboxItem(false)]
    public class HotelHostUpgrade : CustomUserControl
    {
        private CompanyProject CompanyProjectTmp;
        private UserMainControl UserMainControlTmp;
        /// <summary>
        /// Holds every worker started here so CloseTask can reach them. Entries are added and never
        /// removed.
        /// </summary>
        private List<UpgradThReadWorker> myUpgradThReadWorker = new List<UpgradThReadWorker>();

        /// <summary>
        /// Raised by the Close button before the page hides and disposes itself.
        /// </summary>
        public EventHandler CloseEvent;

        private DataGridView dgvHost;
        private DataGridViewCheckBoxColumn clChoose;
        private DataGridViewTextBoxColumn clAddress;
        private DataGridViewTextBoxColumn clRemark;
        private DataGridViewTextBoxColumn clType;
        private DataGridViewTextBoxColumn clStatus;
        private DataGridViewTextBoxColumn clObject;
        private DataGridViewTextBoxColumn clProject;
        private TextBox txtFile;
        private CustomButton btnFile;
        private CustomButton btnUpgrade;
        private CustomButton btnClose;

        public HotelHostUpgrade()
        {
            InitializeComponent();
        }

        public HotelHostUpgrade(CompanyProject temp, UserMainControl main)
        {
            CompanyProjectTmp = temp;
            UserMainControlTmp = main;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            txtFile = new TextBox { Location = new Point(12, 14), Size = new Size(520, 24), ReadOnly = true, Name = "txtFile" };
            btnFile = new CustomButton { Location = new Point(544, 12), Size = new Size(90, 28), Text = "...", Name = "btnFile" };
            btnUpgrade = new CustomButton { Location = new Point(646, 12), Size = new Size(90, 28), Text = "Upgrade", Name = "btnUpgrade" };
            btnClose = new CustomButton { Location = new Point(748, 12), Size = new Size(90, 28), Text = "Close", Name = "btnClose" };
            btnFile.Click += btnFile_Click;
            btnUpgrade.Click += btnUpgrade_Click;
            btnClose.Click += btnClose_Click;
            dgvHost = new DataGridView();
            clChoose = new DataGridViewCheckBoxColumn { Name = "clChoose", HeaderText = "", Width = 40 };
            clAddress = new DataGridViewTextBoxColumn { Name = "clAddress", HeaderText = "Address", ReadOnly = true, Width = 100 };
            clRemark = new DataGridViewTextBoxColumn { Name = "clRemark", HeaderText = "Remark", ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill };
            clType = new DataGridViewTextBoxColumn { Name = "clType", HeaderText = "Device type", ReadOnly = true, Width = 100 };
            clProject = new DataGridViewTextBoxColumn { Name = "clProject", Visible = false };
            clStatus = new DataGridViewTextBoxColumn { Name = "clStatus", HeaderText = "Status", ReadOnly = true, Width = 160 };
            clObject = new DataGridViewTextBoxColumn { Name = "clObject", Visible = false };
            dgvHost.Columns.AddRange(new DataGridViewColumn[] { clChoose, clAddress, clRemark, clType, clStatus, clProject, clObject });
            dgvHost.AllowUserToAddRows = false;
            dgvHost.AllowUserToDeleteRows = false;
            dgvHost.RowHeadersVisible = false;
            dgvHost.BackgroundColor = Color.White;
            dgvHost.BorderStyle = BorderStyle.None;
            dgvHost.Location = new Point(12, 52);
            dgvHost.Size = new Size(826, 360);
            dgvHost.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom;
            Size = new Size(850, 424);
            Controls.AddRange(new Control[] { txtFile, btnFile, btnUpgrade, btnClose, dgvHost });
            Name = "HotelHostUpgrade";
            Load += HotelHostUpgrade_Load;
        }

        /// <summary>
        /// Rows are rebuilt on each Load. With no company project, the grid stays empty.
        /// </summary>
        private void HotelHostUpgrade_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            dgvHost.Rows.Clear();
            if (CompanyProjectTmp == null) return;
            foreach (ProjectStruct project in CompanyProjectTmp.ProjectStructList)
                foreach (HotelHost host in project.myDeviceList.OfType<HotelHost>())
                    dgvHost.Rows.Add(false, host.SubnetID + "-" + host.DeviceID, host.Remark, host.DeviceType.ToString(), "", project, host);
        }

        private void btnFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK) txtFile.Text = dlg.FileName;
            }
        }

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            // Nothing starts unless a file is chosen and still exists on disk.
            if (txtFile.Text == "" || !File.Exists(txtFile.Text)) return;
            for (int i = 0; i < dgvHost.RowCount; i++)
            {
                if (!Convert.ToBoolean(dgvHost[clChoose.Index, i].Value)) continue;
                HotelHost host = dgvHost[clObject.Index, i].Value as HotelHost;
                // Hosts whose isUpgrading flag is set are skipped and get no new worker.
                if (host == null || host.isUpgrading) continue;
                // UpgradeVersion is set to the file name alone, without its folder.
                host.UpgradeVersion = Path.GetFileName(txtFile.Text);
                UpgradThReadWorker worker = new UpgradThReadWorker(host, dgvHost[clProject.Index, i].Value as ProjectStruct, txtFile.Text, false, false, "", false, "", false, false);
                worker.Progress += new CustomTask.ProgressEventHandler(Worker_Progress);
                worker.Finished += new CustomTask.ProgressEventHandler(Worker_Finished);
                worker.Failed += new CustomTask.FailUpgradeEventHandler(Worker_Failed);
                worker.Start(false);
                myUpgradThReadWorker.Add(worker);
            }
        }

        /// <summary>
        /// Invoke runs the row update on the control's thread, because the callbacks can come from
        /// the worker. The row whose host DeviceGuid text equals strParam gets the status. Any
        /// exception from Invoke, such as after the page is disposed, is only written to debug
        /// output.
        /// </summary>
        private void SetStatus(string strParam, string status)
        {
            try
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    for (int i = 0; i < dgvHost.RowCount; i++)
                    {
                        DeviceBasic host = dgvHost[clObject.Index, i].Value as DeviceBasic;
                        if (host != null && host.DeviceGuid.ToString() == strParam) dgvHost[clStatus.Index, i].Value = status;
                    }
                }));
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }

        private void Worker_Progress(int percentFinished, string strParam)
        {
            SetStatus(strParam, percentFinished + "%");
        }

        /// <summary>
        /// Finish always shows 100%, whatever percentFinished holds. A failure shows the worker's
        /// hint text instead of a percentage.
        /// </summary>
        private void Worker_Finished(int percentFinished, string strParam)
        {
            SetStatus(strParam, "100%");
        }

        private void Worker_Failed(string strHint, string strParam)
        {
            SetStatus(strParam, strHint);
        }

        /// <summary>
        /// 停止这一页启动的所有升级
        /// </summary>
        public void CloseTask()
        {
            foreach (UpgradThReadWorker worker in myUpgradThReadWorker)
            {
                if (worker != null && worker.DeviceBasicTmp != null)
                {
                    // isUpgrading is cleared before Abort, so a later Upgrade can pick the host
                    // again.
                    worker.DeviceBasicTmp.isUpgrading = false;
                    worker.Abort();
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (CloseEvent != null) CloseEvent(this, e);
            Visible = false;
            Dispose();
        }
    }
}
