/*
 * What the project's batch pages share (save data to devices, back up and restore, initialise,
 * the hotel-host and RAW upgrade tools): the devices of the house in the device list the upgrade
 * page uses, with a check box each, a row of buttons, and a close button that raises CloseEvent.
 * A batch runs one task per checked device on the page's task queue, one after another; each task
 * reports with the device's Guid, by which the page writes the progress or the result into the
 * device's status cell. CloseTask (StopTask) empties the queue and asks the running task to stop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// Base for batch pages, shown only through subclasses since the constructor is protected; a
    /// subclass adds its buttons with AddButton, narrows the list by overriding IsListed, and
    /// starts work with RunForCheckedDevices or RunTasks.
    /// </summary>
    [ToolboxItem(false)]
    public class DeviceBatchControl : CustomUserControl
    {
        /// <summary>
        /// 关闭页面
        /// </summary>
        public event EventHandler CloseEvent;

        protected CompanyProject CompanyProjectTmp;
        protected UserDeviceList DeviceListTmp;
        protected FlowLayoutPanel pnlButtons;
        private CustomButton btnClose;
        private ProjectStruct _ProjectStructTmp;
        private readonly TaskQueue BatchQueue;

        protected DeviceBatchControl(CompanyProject company)
        {
            CompanyProjectTmp = company;
            // GetType() gives the runtime subclass, so each page's queue is named after that
            // subclass rather than after DeviceBatchControl.
            BatchQueue = new TaskQueue(GetType().Name);
            // DeviceListTmp only exists after this call, so ProjectStructTmp must not be set
            // before construction finishes.
            InitializeComponent();
        }

        /// <summary>
        /// 当前房屋：设置后列出其设备
        /// </summary>
        public ProjectStruct ProjectStructTmp
        {
            get { return _ProjectStructTmp; }
            set
            {
                _ProjectStructTmp = value;
                // Every assignment rebuilds the grid, even when the same house is set again, so
                // status cells and check marks are lost.
                ShowDevices();
            }
        }

        /// <summary>
        /// 本页列出的设备（默认全部）
        /// </summary>
        protected virtual bool IsListed(DeviceBasic device)
        {
            return true;
        }

        /// <summary>
        /// 列出房屋中的设备
        /// </summary>
        public void ShowDevices()
        {
            // The grid is cleared before the null check, so setting a null house leaves an empty
            // list.
            DeviceListTmp.MainGrid.Rows.Clear();
            if (_ProjectStructTmp == null) return;
            foreach (DeviceBasic device in _ProjectStructTmp.myDeviceList.Where(IsListed))
                PublicFunction.AddDeviceToGird(device, DeviceListTmp.MainGrid, _ProjectStructTmp);
        }

        /// <summary>
        /// 勾选的设备
        /// </summary>
        protected List<DeviceBasic> CheckedDevices()
        {
            // An empty check cell converts to false and is skipped; rows whose object cell holds
            // no DeviceBasic are dropped by the final filter.
            return DeviceListTmp.MainGrid.Rows.Cast<DataGridViewRow>()
                .Where(r => Convert.ToBoolean(r.Cells[DeviceListTmp.clCheck.Index].Value))
                .Select(r => r.Cells[DeviceListTmp.clDeviceOject.Index].Value as DeviceBasic)
                .Where(d => d != null).ToList();
        }

        protected CustomButton AddButton(string strText, EventHandler click)
        {
            CustomButton btn = new CustomButton();
            btn.Text = strText;
            btn.Size = new Size(110, 30);
            btn.Click += click;
            pnlButtons.Controls.Add(btn);
            // Keeps Close at the end of the row. With only Close present, adding "Backup" gives
            // [Close, Backup], and moving Close to index 1 yields [Backup, Close].
            pnlButtons.Controls.SetChildIndex(btnClose, pnlButtons.Controls.Count - 1);
            return btn;
        }

        /// <summary>
        /// 依次执行每台设备的任务；任务以设备 Guid 报告进度、完成与失败
        /// </summary>
        protected void RunTasks(IEnumerable<CustomTask> tasks)
        {
            foreach (CustomTask task in tasks)
            {
                // Handlers are attached before the task is queued, so the first progress report
                // cannot be missed.
                task.Progress += (percent, strGuid) => ShowStatus(strGuid, percent + "%");
                task.Finished += (percent, strGuid) => ShowStatus(strGuid, "OK");
                task.Failed += (strHint, strGuid) => ShowStatus(strGuid, "Fail " + strHint);
                BatchQueue.AddTask(task);
            }
        }

        /// <summary>
        /// 对勾选的每台设备执行同一动作（返回是否成功）
        /// </summary>
        protected void RunForCheckedDevices(Func<DeviceBasic, bool> action)
        {
            // ToList fixes the checked devices at call time; ticking boxes afterwards does not
            // change a batch already queued.
            RunTasks(CheckedDevices().Select(d => (CustomTask)new DeviceActionTask(d, action)).ToList());
        }

        /// <summary>
        /// 一台设备的一个动作
        /// </summary>
        protected class DeviceActionTask : CustomTask
        {
            private readonly DeviceBasic DeviceBasicTmp;
            private readonly Func<DeviceBasic, bool> Action;

            public DeviceActionTask(DeviceBasic device, Func<DeviceBasic, bool> action)
                : base(device)
            {
                DeviceBasicTmp = device;
                Action = action;
            }

            protected override void PerformTask(object obj)
            {
                string strGuid = DeviceBasicTmp.DeviceGuid.ToString();
                // A device shows "0%" as soon as its task starts.
                OnProgress(0, strGuid);
                bool isOK;
                try
                {
                    // When the queue is aborting, the short-circuit skips the action and the task
                    // reports a failure with an empty hint, so the cell reads "Fail ".
                    isOK = !IsAborting && Action(DeviceBasicTmp);
                }
                catch (Exception ex)
                {
                    // An exception from the action becomes a failure carrying its message instead
                    // of escaping the task.
                    onFailed(ex.Message, strGuid);
                    return;
                }
                if (isOK) OnFinished(strGuid);
                else onFailed("", strGuid);
            }
        }

        private void ShowStatus(string strGuid, string strStatus)
        {
            // Reports may arrive after the page is closed; BeginInvoke needs a live handle and
            // moves the grid update onto the UI thread without blocking the task.
            if (IsDisposed || !IsHandleCreated) return;
            BeginInvoke(new Action(() =>
            {
                foreach (DataGridViewRow row in DeviceListTmp.MainGrid.Rows)
                {
                    // Guids are compared as strings, and every row with a matching Guid is
                    // updated.
                    if (Convert.ToString(row.Cells[DeviceListTmp.clGuid.Index].Value) == strGuid)
                        row.Cells[DeviceListTmp.clUpgradeStatus.Index].Value = strStatus;
                }
            }));
        }

        /// <summary>
        /// 停止正在执行与排队的任务
        /// </summary>
        public void CloseTask()
        {
            BatchQueue.Abort();
        }

        public void StopTask()
        {
            CloseTask();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The delegate is copied first so that it cannot become null between the check and the
            // call.
            EventHandler handler = CloseEvent;
            if (handler != null) handler(this, e);
        }

        /// <summary>
        /// The Fill list is added before the Bottom panel, so the panel is docked first and the
        /// list takes the space above it.
        /// </summary>
        private void InitializeComponent()
        {
            this.DeviceListTmp = new UserDeviceList(false);
            this.pnlButtons = new FlowLayoutPanel();
            this.btnClose = new CustomButton();
            this.SuspendLayout();
            //
            // DeviceListTmp
            //
            this.DeviceListTmp.Dock = DockStyle.Fill;
            this.DeviceListTmp.clCheck.Visible = true;
            this.DeviceListTmp.clCheck.ReadOnly = false;
            this.DeviceListTmp.clUpgradeStatus.Visible = true;
            this.DeviceListTmp.clUpgradeStatus.HeaderText = "Status";
            //
            // pnlButtons
            //
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Height = 40;
            this.pnlButtons.Controls.Add(this.btnClose);
            //
            // btnClose
            //
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(110, 30);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            //
            // DeviceBatchControl
            //
            this.Controls.Add(this.DeviceListTmp);
            this.Controls.Add(this.pnlButtons);
            this.Size = new Size(800, 500);
            this.ResumeLayout(false);
        }
    }
}
