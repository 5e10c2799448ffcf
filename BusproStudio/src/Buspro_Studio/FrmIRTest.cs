/*
 * Picks an IR-capable device of the current project and, while started, reads that device's
 * configuration on a background thread about every three seconds. After each successful read, the
 * LearnerIRControl code view is refreshed on the UI thread. The device list is built when the
 * control is placed under a UserMainControl. Choosing a device stops any polling and replaces the
 * code view. The volatile isSatrThread flag is shared by both threads: Start sets it, and Stop, a
 * device change or Close clears it, so the thread exits at its next check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 红外学习器：选当前项目中带红外的设备（传感器、红外发射模块、酒店主机的红外部分），
    /// “开始”后每隔几秒从设备读一次红外码，学到的码随即显示在下面的码表里，直到停止或关闭
    /// </summary>
    [ToolboxItem(false)]
    public class FrmIRTest : CustomUserControl
    {
        /// <summary>
        /// Raised by the Close button just before the control hides and disposes itself.
        /// </summary>
        public EventHandler CloseEvent;

        /// <summary>
        /// Volatile because the reader thread reads the flag while the UI thread writes it.
        /// </summary>
        private volatile bool _isSatrThread = false;

        /// <summary>
        /// 读码线程是否在跑；置 false 让线程在下一轮退出
        /// </summary>
        public bool isSatrThread
        {
            get { return _isSatrThread; }
            set { _isSatrThread = value; }
        }

        /// <summary>
        /// Kept parallel to cbDevice: combo item i is IRDeviceList[i], and both are cleared and
        /// filled together.
        /// </summary>
        private List<IRSenderBasic> IRDeviceList = new List<IRSenderBasic>();
        private IRSenderBasic CurrentIRSender;
        private LearnerIRControl LearnerIRControlTmp;
        private UserMainControl UserMainControlTmp;

        private ComboBox cbDevice;
        private CustomButton btnStart;
        private CustomButton btnClose;
        private Panel pnlCodes;

        public FrmIRTest()
        {
            cbDevice = new ComboBox { Name = "cbDevice", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(12, 14), Size = new Size(360, 24) };
            btnStart = new CustomButton { Name = "btnStart", Text = "Start", Location = new Point(384, 12), Size = new Size(90, 28) };
            btnClose = new CustomButton { Name = "btnClose", Text = "Close", Location = new Point(486, 12), Size = new Size(90, 28) };
            pnlCodes = new Panel { Name = "pnlCodes", Location = new Point(0, 52), Size = new Size(780, 430), Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom };
            cbDevice.SelectedIndexChanged += cbDevice_SelectedIndexChanged;
            btnStart.Click += btnStart_Click;
            btnClose.Click += btnClose_Click;
            Name = "FrmIRTest";
            Size = new Size(780, 482);
            Controls.AddRange(new Control[] { cbDevice, btnStart, btnClose, pnlCodes });
            // The list is rebuilt on each parent change, because it needs the enclosing
            // UserMainControl.
            ParentChanged += (s, e) => LoadDevices();
            Load += (s, e) => LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        /// <summary>
        /// 列出所在主页面当前项目里带红外的设备
        /// </summary>
        private void LoadDevices()
        {
            // Walks up the parent chain to the UserMainControl. If there is none, or it has no
            // selected project, the previous list stays.
            Control parent = Parent;
            while (parent != null && !(parent is UserMainControl)) parent = parent.Parent;
            UserMainControlTmp = parent as UserMainControl;
            if (UserMainControlTmp == null || UserMainControlTmp.CurrentSelectedProject == null) return;
            IRDeviceList.Clear();
            cbDevice.Items.Clear();
            foreach (DeviceBasic device in UserMainControlTmp.CurrentSelectedProject.myDeviceList)
            {
                // A HotelHost contributes its myIRSender; other devices count only if they are
                // themselves IRSenderBasic, and the rest are skipped.
                IRSenderBasic sender = device is HotelHost ? (device as HotelHost).myIRSender : device as IRSenderBasic;
                if (sender == null) continue;
                IRDeviceList.Add(sender);
                cbDevice.Items.Add(device.SubnetID + "-" + device.DeviceID + " " + device.Remark);
            }
            // Selecting the first item raises SelectedIndexChanged, which builds the code view.
            if (cbDevice.Items.Count > 0) cbDevice.SelectedIndex = 0;
        }

        private void cbDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Polling stops before the switch, so the old thread does not keep reading the
            // previous device.
            isSatrThread = false;
            btnStart.Text = "Start";
            if (cbDevice.SelectedIndex < 0) return;
            CurrentIRSender = IRDeviceList[cbDevice.SelectedIndex];
            // The old code view is removed from the panel and disposed before the new one replaces
            // it.
            if (LearnerIRControlTmp != null)
            {
                pnlCodes.Controls.Remove(LearnerIRControlTmp);
                LearnerIRControlTmp.Dispose();
            }
            LearnerIRControlTmp = new LearnerIRControl(CurrentIRSender, UserMainControlTmp.CurrentSelectedProject, null, UserMainControlTmp);
            LearnerIRControlTmp.Dock = DockStyle.Fill;
            pnlCodes.Controls.Add(LearnerIRControlTmp);
            LearnerIRControlTmp.ShowIRCodesInfo();
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // The same button stops polling when it is running.
            if (isSatrThread)
            {
                isSatrThread = false;
                btnStart.Text = "Start";
                return;
            }
            if (CurrentIRSender == null) return;
            isSatrThread = true;
            btnStart.Text = "Stop";
            // The device is captured here, so the thread keeps reading the device chosen at Start
            // even if the selection changes later.
            IRSenderBasic device = CurrentIRSender;
            Thread reader = new Thread(() =>
            {
                while (isSatrThread)
                {
                    // The view is refreshed only when the read reports success.
                    if (device.ReadDeviceConfig(DeviceBasic.DeviceReadPageDefine.AllInfo))
                    {
                        try
                        {
                            // Invoke runs the refresh on the UI thread. If it throws, for example
                            // after the control is disposed, the exception is logged and the
                            // thread ends.
                            Invoke(new MethodInvoker(() => { if (LearnerIRControlTmp != null) LearnerIRControlTmp.ShowIRCodesInfo(); }));
                        }
                        catch (Exception ex)
                        {
                            System.Diagnostics.Debug.WriteLine(ex.ToString());
                            return;
                        }
                    }
                    // The wait is 30 × 100 ms = 3 s between reads. The flag is checked every 100
                    // ms, so a stop takes effect within 0.1 s of the sleep, plus any read already
                    // in progress.
                    for (int i = 0; i < 30 && isSatrThread; i++) Thread.Sleep(100);
                }
            });
            // A background thread does not keep the process alive on exit.
            reader.IsBackground = true;
            reader.Start();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The flag is cleared first, so the reader stops at its next check.
            isSatrThread = false;
            if (CloseEvent != null) CloseEvent(this, e);
            Visible = false;
            Dispose();
        }
    }
}
