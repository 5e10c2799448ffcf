/*
 * The upgrade log that the upgrade page lays over itself: every upgrade of the project's devices
 * (the entries of each device's DeviceUpgradeLog), newest first, with the device, the time, the
 * version before and the version sent, and the result. Close hides it and shows the page again;
 * it is refreshed each time it is shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// ToolboxItem(false) keeps the control out of the designer's toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class FrmUpgradeLog : UserControl
    {
        private readonly ProjectStruct ProjectStructTmp;
        private readonly UserMainControl UserMainControlTmp;
        private readonly FrmUpgradeDevice FrmUpgradeDeviceTmp;
        private DataGridView dgvLog;
        private Button btnClose;

        public FrmUpgradeLog(ProjectStruct project, UserMainControl main, FrmUpgradeDevice upgradeDevice)
        {
            ProjectStructTmp = project;
            UserMainControlTmp = main;
            FrmUpgradeDeviceTmp = upgradeDevice;
            InitializeComponent();
            ShowLog();
        }

        private void ShowLog()
        {
            // Clearing first makes each refresh replace the rows rather than add to them. A null
            // project leaves the grid empty.
            dgvLog.Rows.Clear();
            if (ProjectStructTmp == null) return;
            // Flattens every device's entries into device and entry pairs and sorts them by
            // UpgradeDate, newest first, across all devices. A device with no entries adds no
            // rows, and OrderByDescending keeps list order for equal times.
            var logs = ProjectStructTmp.myDeviceList.SelectMany(d => d.DeviceUpgradeLog.Select(l => new { Device = d, Log = l })).OrderByDescending(p => p.Log.UpgradeDate);
            // The five values follow the column order. The date shows year-month-day and 24-hour
            // time to the second.
            foreach (var item in logs)
                dgvLog.Rows.Add(item.Device.DeviceHint, item.Log.UpgradeDate.ToString("yyyy-MM-dd HH:mm:ss"), item.Log.VersionBeforeUpgrade, item.Log.UpgradedVersion, item.Log.UpgradStatus.ToString());
        }

        private void FrmUpgradeLog_VisibleChanged(object sender, EventArgs e)
        {
            // Only becoming visible refreshes the log; hiding it does not.
            if (Visible) ShowLog();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Visible = false;
            // After hiding itself the control repaints the upgrade page it covered.
            if (FrmUpgradeDeviceTmp != null) FrmUpgradeDeviceTmp.Invalidate();
        }

        private void InitializeComponent()
        {
            this.dgvLog = new DataGridView();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.Location = new Point(688, 12);
            this.btnClose.Size = new Size(100, 26);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.dgvLog.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvLog.Location = new Point(12, 50);
            this.dgvLog.Size = new Size(776, 338);
            this.dgvLog.Name = "dgvLog";
            this.dgvLog.AllowUserToAddRows = false;
            this.dgvLog.AllowUserToDeleteRows = false;
            this.dgvLog.ReadOnly = true;
            this.dgvLog.RowHeadersVisible = false;
            this.dgvLog.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLog.BackgroundColor = Color.White;
            this.dgvLog.Columns.Add("clDevice", "Device");
            this.dgvLog.Columns.Add("clDate", "Date");
            this.dgvLog.Columns.Add("clVersionBefore", "Version Before");
            this.dgvLog.Columns.Add("clVersion", "Upgraded Version");
            this.dgvLog.Columns.Add("clStatus", "Status");
            this.BackColor = Color.White;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvLog);
            this.Name = "FrmUpgradeLog";
            this.Size = new Size(800, 400);
            this.VisibleChanged += new EventHandler(this.FrmUpgradeLog_VisibleChanged);
            this.ResumeLayout(false);
        }
    }
}
