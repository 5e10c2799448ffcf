/*
 * Writes the configuration saved in the project back to hotel hosts the user picks. On load it
 * lists every HotelHost found in the device lists of every project of the company project, one row
 * per host, and keeps the host in a hidden column. Restore collects the checked rows on the UI
 * thread, then a BackgroundWorker calls SaveDeviceConfig(AllInfo) on each host in turn and reports
 * "...", then "OK" or "Fail", into that row's status cell. CloseTask asks the worker to stop, and
 * Close raises CloseEvent before it hides and disposes the control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 酒店主机恢复：列出公司项目中所有酒店主机，把项目里保存的配置写回勾选的主机（后台逐个写，关闭时停止）
    /// </summary>
    [ToolboxItem(false)]
    public class HotelHostRestore : CustomUserControl
    {
        private CompanyProject CompanyProjectTmp;
        private BackgroundWorker backgroundWorker;

        /// <summary>
        /// Raised by the Close button before the control hides and disposes itself, so a subscriber
        /// can still run its own cleanup against the control.
        /// </summary>
        public EventHandler CloseEvent;

        private DataGridView dgvHost;
        private DataGridViewCheckBoxColumn clChoose;
        private DataGridViewTextBoxColumn clAddress;
        private DataGridViewTextBoxColumn clRemark;
        private DataGridViewTextBoxColumn clType;
        private DataGridViewTextBoxColumn clStatus;
        private DataGridViewTextBoxColumn clObject;
        private CustomButton btnRestore;
        private CustomButton btnClose;

        public HotelHostRestore()
        {
            InitializeComponent();
        }

        public HotelHostRestore(CompanyProject temp)
        {
            CompanyProjectTmp = temp;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            btnRestore = new CustomButton { Location = new Point(646, 12), Size = new Size(90, 28), Text = "Restore", Name = "btnRestore" };
            btnClose = new CustomButton { Location = new Point(748, 12), Size = new Size(90, 28), Text = "Close", Name = "btnClose" };
            btnRestore.Click += btnRestore_Click;
            btnClose.Click += btnClose_Click;
            dgvHost = new DataGridView();
            clChoose = new DataGridViewCheckBoxColumn { Name = "clChoose", HeaderText = "", Width = 40 };
            clAddress = new DataGridViewTextBoxColumn { Name = "clAddress", HeaderText = "Address", ReadOnly = true, Width = 100 };
            clRemark = new DataGridViewTextBoxColumn { Name = "clRemark", HeaderText = "Remark", ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill };
            clType = new DataGridViewTextBoxColumn { Name = "clType", HeaderText = "Device type", ReadOnly = true, Width = 100 };
            clStatus = new DataGridViewTextBoxColumn { Name = "clStatus", HeaderText = "Status", ReadOnly = true, Width = 160 };
            clObject = new DataGridViewTextBoxColumn { Name = "clObject", Visible = false };
            dgvHost.Columns.AddRange(new DataGridViewColumn[] { clChoose, clAddress, clRemark, clType, clStatus, clObject });
            dgvHost.AllowUserToAddRows = false;
            dgvHost.AllowUserToDeleteRows = false;
            dgvHost.RowHeadersVisible = false;
            dgvHost.BackgroundColor = Color.White;
            dgvHost.BorderStyle = BorderStyle.None;
            dgvHost.Location = new Point(12, 52);
            dgvHost.Size = new Size(826, 360);
            dgvHost.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom;
            Size = new Size(850, 424);
            Controls.AddRange(new Control[] { btnRestore, btnClose, dgvHost });
            Name = "HotelHostRestore";
            Load += HotelHostRestore_Load;
        }

        private void HotelHostRestore_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            dgvHost.Rows.Clear();
            if (CompanyProjectTmp == null) return;
            foreach (ProjectStruct project in CompanyProjectTmp.ProjectStructList)
                foreach (HotelHost host in project.myDeviceList.OfType<HotelHost>())
                    dgvHost.Rows.Add(false, host.SubnetID + "-" + host.DeviceID, host.Remark, host.DeviceType.ToString(), "", host);
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            // Only one restore runs at a time; a click while the worker is busy is ignored.
            if (backgroundWorker != null && backgroundWorker.IsBusy) return;
            // The checked row indices are read once, before the worker starts, so ticking boxes
            // during a run does not change which hosts are written.
            var rows = Enumerable.Range(0, dgvHost.RowCount).Where(i => Convert.ToBoolean(dgvHost[clChoose.Index, i].Value)).ToList();
            backgroundWorker = new BackgroundWorker { WorkerSupportsCancellation = true, WorkerReportsProgress = true };
            backgroundWorker.DoWork += (s, args) =>
            {
                foreach (int i in rows)
                {
                    // Cancellation is checked only between hosts, so a SaveDeviceConfig call that
                    // has already started runs to its end.
                    if (backgroundWorker.CancellationPending) break;
                    HotelHost host = dgvHost[clObject.Index, i].Value as HotelHost;
                    if (host == null) continue;
                    // The ProgressPercentage argument carries the row index rather than a
                    // percentage. ProgressChanged uses it to find the status cell to update.
                    backgroundWorker.ReportProgress(i, "...");
                    backgroundWorker.ReportProgress(i, host.SaveDeviceConfig(DeviceBasic.DeviceReadPageDefine.AllInfo) ? "OK" : "Fail");
                }
            };
            backgroundWorker.ProgressChanged += (s, args) => dgvHost[clStatus.Index, args.ProgressPercentage].Value = args.UserState;
            backgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// 停止正在进行的恢复
        /// </summary>
        public void CloseTask()
        {
            // CancelAsync only sets CancellationPending, and DoWork stops at its next check.
            if (backgroundWorker != null && backgroundWorker.IsBusy) backgroundWorker.CancelAsync();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (CloseEvent != null) CloseEvent(this, e);
            Visible = false;
            Dispose();
        }
    }
}
