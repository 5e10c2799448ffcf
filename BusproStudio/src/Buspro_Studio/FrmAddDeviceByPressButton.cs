/*
 * Lets the installer read and change the bus address of a device whose program button has been
 * pressed, either one device at a time or in an automatic loop that numbers devices consecutively.
 * ReadDeviceAddressWhenPressedItsButton broadcasts a request and fills the shared DeviceBasicTmp
 * from the first matching reply. ModifyAddressWhenItsPressedMode then sends the new subnet and
 * device ID to that device's IP and waits for an acknowledgement in DeviceBasicTmp's own queue.
 * The manual path runs the read and the modify through button task events, while the automatic
 * path repeats read-then-modify on a BackgroundWorker until bIsAutoModify is cleared. Both paths
 * share DeviceBasicTmp, so a read must come before each modify.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;

namespace Buspro_Studio
{
    public partial class FrmAddDeviceByPressButton : SplashForm.AlphaForm
    {
        #region 自动更改地址时的各种变量

        /// <summary>
        /// Offset added to the start device ID. It counts every pressed device, including failed
        /// ones, so the next target is always start plus this value.
        /// </summary>
        private byte bAutoSum = 0;//自动更改地址时，统计已经更改了多少个设备
        /// <summary>
        /// A new worker is created for each automatic run. Its DoWork loop runs until bIsAutoModify
        /// goes false.
        /// </summary>
        private System.ComponentModel.BackgroundWorker AutoModifyAddress = null;//自动更改地址线程
        /// <summary>
        /// Polled by the worker on every pass. It is set true only when btnAuto starts a run, and
        /// cleared when the run is stopped or the form closes.
        /// </summary>
        private bool bIsAutoModify = false;//是否需要继续自动更改
        /// <summary>
        /// Entries have the form oldSubnet-oldDevice-newSubnet-newDevice, with -MAC appended when
        /// the MAC could be read. They are shown when the run is stopped.
        /// </summary>
        private List<string> FailList = new List<string>();//自动更改地址时，失败的设备记录列表

        #endregion 自动更改地址时的各种变量

        public FrmAddDeviceByPressButton()
        {
            // Tags the shared device record as added by button press before the designer code
            // runs.
            DeviceBasicTmp.DeviceAddType = DeviceCommon.CommonEnum.DeviceAddType.DevicePresentButton;
            InitializeComponent();
        }

        bool isLoad = false;//如果在触发ValueChangedEvent事件的时候已经在读地址，那么免得地址重新赋值

        /// <summary>
        /// The single device record shared by both modes. The read fills its old and current IDs,
        /// IP and type, the number boxes edit its current IDs, and the modify sends through it and
        /// watches its acknowledgement queue.
        /// </summary>
        private DeviceCommon.DeviceBasic DeviceBasicTmp = new DeviceCommon.DeviceBasic();

        /// <summary>
        /// 读取按压按钮模块时的当前设备的地址，然后才给予更改
        /// </summary>
        /// <returns></returns>
        private bool ReadDeviceAddressWhenPressedItsButton()
        {
            isLoad = true;
            bool bReceiveSucceed = false;
            // Stays set while the form is open and is cleared only in FormClosing.
            CsConst.isModifyDeviceAddressByPressButton = true;
            int sum = 0;
            // Each attempt clears the reply queue, sends the request twice (once with an empty IP
            // and once to CsConst.myDestIP), then polls for up to 1000 ms. After the fourth empty
            // attempt sum is 4 and false is returned, so a read gives up after about 4 seconds.
            while (!bReceiveSucceed)
            {
                // Cleared first so that a stale reply from an earlier press is not taken for this
                // one.
                UDPReceive.CMD_E5F6Queue.Clear();
                DeviceCommon.HDLUDP.AddBufToSndList(58869, 0xff, 0xff, false, false, false, "", null, false);
                DeviceCommon.HDLUDP.AddBufToSndList(58869, 0xff, 0xff, false, false, false, CsConst.myDestIP, null, true);
                DateTime dt1 = System.DateTime.Now;
                DateTime dt2 = System.DateTime.Now;
                while (!bReceiveSucceed)
                {
                    dt2 = System.DateTime.Now;
                    if (CommonUserControl.ControlCommonFunction.Compare(dt2, dt1) > 1000)
                        break;
                    if (UDPReceive.CMD_E5F6Queue.Count > 0)
                    {
                        AppSession ReceiverAppSession = UDPReceive.CMD_E5F6Queue.Dequeue();
                        byte[] Command_value = ReceiverAppSession.BytesData;
                        // Only replies with the expected code in bytes 21-22 are accepted; any
                        // other dequeued entry is dropped.
                        if (Command_value[21] == 0xe5 && Command_value[22] == 0xf6)
                        {
                            byte SubnetID = Command_value[25];
                            byte DeviceID = Command_value[26];
                            // The type is big-endian over bytes 19-20, e.g. 0x01 and 0x2C give
                            // 1*256+44 = 300.
                            int DeviceType = Command_value[19] * 256 + Command_value[20];
                            DeviceBasicTmp.SubnetID = SubnetID;
                            // The old IDs equal the current ones until the user edits numSub or
                            // numDev.
                            DeviceBasicTmp.OldSubnetID = SubnetID;
                            DeviceBasicTmp.DeviceID = DeviceID;
                            DeviceBasicTmp.OldDeviceID = DeviceID;
                            DeviceBasicTmp.DeviceType = DeviceType;
                            DeviceBasicTmp.DeviceIP = ReceiverAppSession.IPAddress;
                            // A port of 6006 or 6008 sets isHotelSend; any other port, or null,
                            // clears it.
                            DeviceBasicTmp.isHotelSend = ReceiverAppSession.Port != null && (ReceiverAppSession.Port == "6006" || ReceiverAppSession.Port == "6008");//如果端口不是广播端口
                            bReceiveSucceed = true;
                        }
                    }
                }
                if (!bReceiveSucceed)
                {
                    sum++;
                    if (sum > 3)
                        return bReceiveSucceed;
                }
            }
            isLoad = false;
            return bReceiveSucceed;
        }

        /// <summary>
        /// 在按压按钮的时候，修改模块的地址
        /// </summary>
        /// <param name="SubnetID"></param>
        /// <param name="DeviceID"></param>
        /// <returns></returns>
        private bool ModifyAddressWhenItsPressedMode(byte SubnetID, byte DeviceID)
        {
            bool bReceiveSucceed = false;
            //先发广播，然后接受回复确认在线
            byte[] data2 = new byte[2];
            data2[0] = SubnetID;
            data2[1] = DeviceID;
            DeviceBasicTmp.SpecialModifyAddress(true);
            // Retries work the same way as in the read. Success means any entry in
            // DeviceBasicTmp.CMD_E5F8Queue within 1000 ms, and the method gives up after four
            // attempts.
            int sum = 0;
            while (!bReceiveSucceed)
            {
                // Before each send the list is reset so that it holds only DeviceBasicTmp.
                UDPReceive.CMD_E5F8Device.Clear();
                UDPReceive.CMD_E5F8Device.Add(DeviceBasicTmp);
                DeviceCommon.HDLUDP.AddBufToSndList(ref data2, 58871, 0xff, 0xff, false, false, false, DeviceBasicTmp.DeviceIP, DeviceBasicTmp);
                DateTime dt1 = System.DateTime.Now;
                DateTime dt2 = System.DateTime.Now;
                while (!bReceiveSucceed)
                {
                    dt2 = System.DateTime.Now;
                    if (CommonUserControl.ControlCommonFunction.Compare(dt2, dt1) > 1000)
                        break;
                    if (DeviceBasicTmp.CMD_E5F8Queue.Count > 0)
                    {
                        bReceiveSucceed = true;
                        break;
                    }
                }
                if (!bReceiveSucceed)
                {
                    sum++;
                    if (sum > 3)
                        break;
                }
            }
            return bReceiveSucceed;
        }

        #region 常规控制

        private void btnRead_Click(object sender, EventArgs e)
        {
        }

        //更改地址并且写入成功
        private void btnModify1_Click(object sender, EventArgs e)
        {
            // A value of 255 in either box returns silently. Otherwise the modify runs via
            // FrmLoading's task event and a hint reports the outcome.
            if (numSub.Value == 0xff)
                return;
            if (numDev.Value == 0xff)
                return;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // Reset before the dialog opens so an earlier success cannot carry over.
            // Frm_TaskEventWithoutParam sets it.
            isModifyAddressSucceed = false;
            CommonUserControl.FrmLoading m_FrmLoading = new CommonUserControl.FrmLoading();
            m_FrmLoading.TaskEventWithoutParam += Frm_TaskEventWithoutParam;
            m_FrmLoading.ShowDialog(this);
            if (isModifyAddressSucceed)
            {
                //提示模块重新上电
                CommonUserControl.FrmHint m_FrmHint = new CommonUserControl.FrmHint(ControlCommonCscont.myLanguageList[1310].CurrentDisplay, DialogResult.OK);
                m_FrmHint.ShowDialog(this);
            }
            else
            {
                CommonUserControl.FrmHint m_FrmHint = new CommonUserControl.FrmHint(ControlCommonCscont.myLanguageList[1311].CurrentDisplay, DialogResult.OK);
                m_FrmHint.ShowDialog(this);
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        bool isModifyAddressSucceed = false;//单个修改地址是否成功

        /// <summary>
        /// The task event returns nothing, so the result is passed back through
        /// isModifyAddressSucceed.
        /// </summary>
        private void Frm_TaskEventWithoutParam(CommonUserControl.CustomTask CustomTaskTmp)
        {
            isModifyAddressSucceed = ModifyAddressWhenItsPressedMode(Convert.ToByte(numSub.Value), Convert.ToByte(numDev.Value));
        }

        private void FrmAddDeviceByPressButton_Load(object sender, EventArgs e)
        {
            #region 使用参数里面的语言类型，翻译菜单的文字资料。

            CommonUserControl.LoadControlsText.DisplayTextToFormWhenFirstShow(this);

            #endregion 使用参数里面的语言类型，翻译菜单的文字资料。
        }

        #endregion 常规控制

        #region 自动改地址功能

        private void btnAuto_Click(object sender, EventArgs e)
        {
            // A new run waits until the previous worker has left its loop.
            if (Convert.ToByte(btnAuto.Tag.ToString()) == 0 && AutoModifyAddress != null && AutoModifyAddress.IsBusy)
                return;
            // The boxes are re-enabled first so that stopping leaves them editable. Starting
            // disables them again below.
            numAutoDev.Enabled = true;
            numAutoSub.Enabled = true;
            // The Tag acts as a toggle: 0 means idle and 1 means running.
            // Convert.ToByte(Tag.ToString()) accepts both the designer's string "0" and the int
            // set here.
            byte type = Convert.ToByte(btnAuto.Tag.ToString());
            bIsAutoModify = type == 0;
            if (type == 0)//开始自动更改
            {
                FailList.Clear();
                numAutoDev.Enabled = false;
                numAutoSub.Enabled = false;
                bAutoSum = 0;
                btnAuto.Text = ControlCommonCscont.myLanguageList[246].CurrentDisplay;
                btnAuto.Tag = 1;
                AutoModifyAddress = new System.ComponentModel.BackgroundWorker();
                AutoModifyAddress.DoWork += calculationWorker_DoWork;
                AutoModifyAddress.ProgressChanged += calculationWorker_ProgressChanged;
                AutoModifyAddress.WorkerReportsProgress = true;
                AutoModifyAddress.WorkerSupportsCancellation = true;
                AutoModifyAddress.RunWorkerAsync();
            }
            else
            {
                // Dispose does not stop a running DoWork. The loop exits only when it next checks
                // bIsAutoModify, which was cleared above.
                if (AutoModifyAddress != null)
                    AutoModifyAddress.Dispose();
                btnAuto.Text = ControlCommonCscont.myLanguageList[1509].CurrentDisplay;
                btnAuto.Tag = 0;
                if (FailList.Count > 0)
                {
                    FrmAutoModifyFailList m_frm = new FrmAutoModifyFailList(FailList);
                    m_frm.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// The worker was started from the UI thread, so this event arrives there. It shows the
        /// update and then plays four beeps, for i from 0 to 3, separated by TimeBetwnNext(500).
        /// </summary>
        private void calculationWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            try
            {
                this.BeginInvoke(new Action(() =>
                {
                    lbAutoStatus.Text = e.UserState.ToString();
                    // bAutoSum is incremented before the report, so this shows the next ID to
                    // assign. For example, start 10 after three devices shows 13.
                    lbAutoSum.Text = (Convert.ToByte(numAutoDev.Value) + bAutoSum).ToString();
                }));
                for (int i = 0; i <= 3; i++)
                {
                    System.Media.SystemSounds.Beep.Play();
                    DeviceCommon.CommonFunction.TimeBetwnNext(500, null);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Each pass waits for a button press through the read (up to about 4 s). On a hit it
        /// assigns numAutoSub and start+bAutoSum; on a miss it pauses 1000 ms and polls again.
        /// </summary>
        private void calculationWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                while (bIsAutoModify)
                {
                    if (ReadDeviceAddressWhenPressedItsButton())
                    {
                        // The sum is an int. Once it exceeds 255 (e.g. start 250 plus 6),
                        // Convert.ToByte throws OverflowException, the catch below logs it, and
                        // the run is stopped.
                        bool bModifySucceed = ModifyAddressWhenItsPressedMode(Convert.ToByte(numAutoSub.Value), Convert.ToByte(Convert.ToByte(numAutoDev.Value) + bAutoSum));
                        string msg = ControlCommonCscont.myLanguageList[1510].CurrentDisplay;
                        //如果修改失败了，记录显示
                        if (!bModifySucceed)
                        {
                            string mac = "";
                            // The MAC is read only for failures, to make the fail entry
                            // identifiable. If the MAC read fails, it is left out of the entry.
                            if (DeviceBasicTmp.ReadDeviceMac(true))
                            {
                                mac = DeviceBasicTmp.MAC;
                            }
                            // For example, a device read as 1-12 that was targeted at 1-20 gives
                            // "1-12-1-20".
                            string failitem = DeviceBasicTmp.SubnetID + "-" + DeviceBasicTmp.DeviceID + "-" + Convert.ToByte(numAutoSub.Value) + "-" + Convert.ToByte(Convert.ToByte(numAutoDev.Value) + bAutoSum);
                            if (mac != "")
                                failitem += "-" + mac;
                            FailList.Add(failitem);
                            msg = ControlCommonCscont.myLanguageList[1214].CurrentDisplay;
                            DeviceCommon.CommonFunction.TimeBetwnNext(1000, null);
                        }
                        // Incremented on failure as well, so a failed device's intended ID is
                        // skipped rather than reused.
                        bAutoSum++;
                        //更改界面状态
                        AutoModifyAddress.ReportProgress(bAutoSum, msg);
                    }
                    else
                    {
                        DeviceCommon.CommonFunction.TimeBetwnNext(1000, null);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
                if (bIsAutoModify)
                    this.BeginInvoke(new Action(() => { if (bIsAutoModify) btnAuto_Click(btnAuto, EventArgs.Empty); }));
            }
        }

        #endregion 自动改地址功能

        #region 关闭，系统

        private void FrmAddDeviceByPressButton_FormClosing(object sender, FormClosingEventArgs e)
        {
            DeviceCommon.CsConst.isModifyDeviceAddressByPressButton = false;
            // Lets a running worker leave its loop after its current pass.
            bIsAutoModify = false;
        }

        //关闭
        private void btnCloseLogin_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //工具窗口样式
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // 0x80 is the Win32 extended tool-window style bit. It is OR-ed in so the base
                // class's other styles are kept.
                cp.ExStyle |= 0x80;
                return cp;
            }
        }

        #endregion 关闭，系统

        private void numSub_ValueChangedEvent(object sender, float value)
        {
            // Changes made while a read fills the boxes are ignored. User edits change only the
            // current IDs, never the old ones.
            if (isLoad) return;
            if (DeviceBasicTmp != null)
            {
                DeviceBasicTmp.SubnetID = Convert.ToByte(value);
            }
        }

        private void numDev_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            if (DeviceBasicTmp != null)
            {
                DeviceBasicTmp.DeviceID = Convert.ToByte(value);
            }
        }

        private void btnRead_TaskEventWithoutParam(CustomTask CustomTaskTmp)
        {
            // Invoke runs the whole read on the UI thread. btnRead is disabled meanwhile and
            // re-enabled after either outcome.
            this.Invoke(new Action(() =>
            {
                btnRead.Enabled = false;
                bool bValidde = ReadDeviceAddressWhenPressedItsButton();
                if (bValidde)
                {
                    numSub.Value = DeviceBasicTmp.SubnetID;
                    numDev.Value = DeviceBasicTmp.DeviceID;
                    // IP-module device types and gateway objects get device ID 0 with the box
                    // locked.
                    if (GatewayDeviceTypeList.HDLIPModuleDeviceTypeLists.Contains(DeviceBasicTmp.DeviceType) || DeviceBasicTmp is DeviceCommon.GateWayCommon)
                    {
                        numDev.Value = 0;
                        numDev.Enabled = false;
                    }
                    else
                    {
                        numDev.Enabled = true;
                    }
                    // Modify is enabled only after a successful read, because it sends to the IP
                    // that the read recorded.
                    btnModify1.Enabled = true;
                }
                else if (!bValidde)
                {
                    CommonUserControl.FrmHint m_FrmHint = new CommonUserControl.FrmHint(ControlCommonCscont.myLanguageList[1512].CurrentDisplay, DialogResult.OK);
                    m_FrmHint.ShowDialog(this);
                }
                btnRead.Enabled = true;
            }));
        }
    }
}
