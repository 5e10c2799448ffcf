/*
 * Shows a gateway's stored details and runs two upgrades, one for a coordinator image (.gbl) and
 * one for a Linux system image (.bin). Each upgrade button picks a file, disables both buttons,
 * starts a three-minute timer and runs a background thread. That thread copies the file to /tmp/
 * on the device over SCP, waits briefly for the gateway's MQTT link and then publishes an upgrade
 * command naming that file. Progress comes back through the gateway's DownloadOrUploadProcessEvent
 * into one shared handler, which reads UpgradeTypeTmp to choose the label to update. The disabled
 * state of both buttons is the shared flag meaning an upgrade is running, and the progress
 * handler, every failure path and the timer each clear it.
 */
using System;
using System.IO;
using System.Threading;
using CommonUserControl;
using DeviceCommon;
using Renci.SshNet;
using System.Timers;

namespace Buspro_Studio
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class UserZigbeeMiniGatewayControl : CommonUserControl.CustomUserControl
    {
        /// <summary>
        /// Leaves ZigbeeMiniGatewayTmp null, so ShowInfo and both upgrade handlers need the
        /// constructor that takes a gateway.
        /// </summary>
        public UserZigbeeMiniGatewayControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Holds the kind of upgrade started last. It is set on the UI thread before the worker
        /// starts, and the progress handler and the timer read it later to pick lbProcess or
        /// lbOpenwrtProcess. Only one value is kept, and the disabled buttons prevent a second
        /// upgrade from starting while one runs.
        /// </summary>
        UpgradeType UpgradeTypeTmp;
        /// <summary>
        /// The gateway whose fields are shown and whose IP, MQTT link and progress event every
        /// upgrade uses.
        /// </summary>
        DeviceCommon.ZigbeeMiniGateway ZigbeeMiniGatewayTmp;
        private enum UpgradeType
        {
            Coordinator_upgrade,
            Openwrt_upgrade
        }
        /// <summary>
        /// Stores the gateway before InitializeComponent; nothing is displayed until ShowInfo is
        /// called.
        /// </summary>
        public UserZigbeeMiniGatewayControl(DeviceCommon.ZigbeeMiniGateway temp)
        {
            ZigbeeMiniGatewayTmp = temp;
            InitializeComponent();
        }
        public void ShowInfo()
        {
            // Values are copied once, so later changes to the gateway reach the labels only when
            // ShowInfo runs again.
            lbHomeIdValue.Text = ZigbeeMiniGatewayTmp.HomeId;
            lbRemarkValue.Text = ZigbeeMiniGatewayTmp.Remark;
            // An IsDomain of exactly 1 selects language entry 512; any other value, including 0,
            // selects entry 586.
            if (ZigbeeMiniGatewayTmp.IsDomain == 1)
                lbMainValue.Text = ControlCommonCscont.myLanguageList[512].CurrentDisplay;
            else
                lbMainValue.Text = ControlCommonCscont.myLanguageList[586].CurrentDisplay;
            lbGatewayIDValue.Text = ZigbeeMiniGatewayTmp.GwId.ToString();
            lbRSAValue.Text = ZigbeeMiniGatewayTmp.PubKey;
            lbLinkValue.Text = ZigbeeMiniGatewayTmp.ImageType.ToString();
            lbFWVersionValue.Text =ZigbeeMiniGatewayTmp. FirmwareVersion.ToString();
            lbHWVersionValue.Text = ZigbeeMiniGatewayTmp.HWVersion.ToString();
        }
        /// <summary>
        /// Always returns None, whatever the caller is doing.
        /// </summary>
        public DeviceCommon.DeviceBasic.DeviceReadPageDefine GetDownloadOrUploadPageIndex()
        {
            DeviceCommon.DeviceBasic.DeviceReadPageDefine xxx;
            xxx = DeviceBasic.DeviceReadPageDefine.None;
            return xxx;
        }
        private void SetPnl1Size()
        {
            // Stretches Pnl1 down to 12 px above the tab page's bottom edge; with Pnl1.Top at 3, a
            // 500 px tall tab gives a height of 485.
            Pnl1.Height = tabBasic.Height - Pnl1.Top - 12;
        }
        /// <summary>
        /// Both panels are sized from the control's current size, so they follow every resize.
        /// </summary>
        private void UserZigbeeMiniGatewayControl_SizeChanged(object sender, EventArgs e)
        {
            SetPnl1Size();
            SetPnl2Size();
        }
        private void Pnl1_LocationChanged(object sender, EventArgs e)
        {
            SetPnl1Size();
        }
        private void SetPnl2Size()
        {
            // Fills the space to the right of and below Pnl2, minus a 12 px margin. At the
            // designer size of 879×626, with Pnl2 at (469, 3), this gives 398×611.
            Pnl2.Width = this.Width - Pnl2.Left - 12;
            Pnl2.Height = this.Height - Pnl2.Top - 12;
        }
        private void Pnl2_LocationChanged(object sender, EventArgs e)
        {
            SetPnl2Size();
        }
        /// <summary>
        /// Each Set…Left helper keeps a value label 5 px to the right of its AutoSize caption, so a
        /// caption whose text changes width pushes its value along. For example, lbHomeID at left
        /// 12 with width 63 puts lbHomeIdValue at 80.
        /// </summary>
        private void SetlbHomeIdValueLeft()
        {
            lbHomeIdValue.Left = lbHomeID.Left + lbHomeID.Width + 5;
        }
        private void SetlbRemarkValueLeft()
        {
            lbRemarkValue.Left = lbRemark.Left + lbRemark.Width + 5;
        }
        private void SetlbMainValueLeft()
        {
            lbMainValue.Left = lbMain.Left + lbMain.Width + 5;
        }
        private void SetlbGatewayIDValueLeft()
        {
            lbGatewayIDValue.Left = lbGatewayId.Left + lbGatewayId.Width + 5;
        }
        private void SetlbRSAValueLeft()
        {
            lbRSAValue.Left = lbRSA.Left + lbRSA.Width + 5;
        }
        private void SetlbLinkValueLeft()
        {
            lbLinkValue.Left = lbLink.Left + lbLink.Width + 5;
        }
        private void SelbHWVersionValueLeft()
        {
            lbHWVersionValue.Left = lbHWVersion.Left + lbHWVersion.Width + 5;
        }
        private void SelbFWVersionValueLeft()
        {
            lbFWVersionValue.Left = lbFW.Left + lbFW.Width + 5;
        }
        /// <summary>
        /// Each caption's SizeChanged and LocationChanged both call the matching helper, because
        /// either event moves the caption's right edge.
        /// </summary>
        private void lbFW_SizeChanged(object sender, EventArgs e)
        {
            SelbFWVersionValueLeft();
        }
        private void lbFW_LocationChanged(object sender, EventArgs e)
        {
            SelbFWVersionValueLeft();
        }

        private void lbHWVersion_LocationChanged(object sender, EventArgs e)
        {
            SelbHWVersionValueLeft();
        }

        private void lbHWVersion_SizeChanged(object sender, EventArgs e)
        {
            SelbHWVersionValueLeft();
        }

        private void lbLink_LocationChanged(object sender, EventArgs e)
        {
            SetlbLinkValueLeft();
        }

        private void lbLink_SizeChanged(object sender, EventArgs e)
        {
            SetlbLinkValueLeft();
        }

        private void lbRSA_LocationChanged(object sender, EventArgs e)
        {
            SetlbRSAValueLeft();
        }

        private void lbRSA_SizeChanged(object sender, EventArgs e)
        {
            SetlbRSAValueLeft();
        }

        private void lbGatewayId_SizeChanged(object sender, EventArgs e)
        {
            SetlbGatewayIDValueLeft();
        }

        private void lbGatewayId_LocationChanged(object sender, EventArgs e)
        {
            SetlbGatewayIDValueLeft();
        }

        private void lbMain_LocationChanged(object sender, EventArgs e)
        {
            SetlbMainValueLeft();
        }

        private void lbMain_SizeChanged(object sender, EventArgs e)
        {
            SetlbMainValueLeft();
        }

        private void lbRemark_LocationChanged(object sender, EventArgs e)
        {
            SetlbRemarkValueLeft();
        }

        private void lbRemark_SizeChanged(object sender, EventArgs e)
        {
            SetlbRemarkValueLeft();
        }

        private void lbHomeID_LocationChanged(object sender, EventArgs e)
        {
            SetlbHomeIdValueLeft();
        }

        private void lbHomeID_SizeChanged(object sender, EventArgs e)
        {
            SetlbHomeIdValueLeft();
        }
        private void lbPath_SizeChanged(object sender, EventArgs e)
        {
            SetlbPathValueLetf();
        }
        private void lbPath_LocationChanged(object sender, EventArgs e)
        {
            SetlbPathValueLetf();
        }
        /// <summary>
        /// With lbPath at 12 and width 130, this places lbPathValue at 147.
        /// </summary>
        private void SetlbPathValueLetf()
        {
            lbPathValue.Left = lbPath.Left + lbPath.Width + 5;
        }
        private void UserZigbeeMiniGatewayControl_Load(object sender, EventArgs e)
        {
            // Texts are applied before the timer is built. timer1 exists only after Load, so both
            // upgrade buttons depend on Load having run.
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            // A System.Timers.Timer raises Elapsed on a thread-pool thread, which is why
            // timer1_Tick marshals its work to the UI thread with BeginInvoke.
            timer1 = new System.Timers.Timer();
            timer1.Enabled = false;
            // 180 × 1000 ms = 180,000 ms, the three-minute limit for an upgrade to end.
            timer1.Interval = 180 * 1000;
            timer1.Elapsed += new ElapsedEventHandler(timer1_Tick);
        }
        /// <summary>
        /// Created in Load and started by each upgrade click. Its Elapsed handler disables it, so
        /// it works as a one-shot timeout.
        /// </summary>
        System.Timers.Timer timer1 = null;

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
            dialog.Filter = "GBL Files|*.gbl";
            dialog.CheckFileExists = true;
            //选取文件后点击“确定”按钮         
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Started before the upload, so the three minutes cover the copy, the MQTT connect
                // and the device's own upgrade.
                timer1.Enabled = false;
                timer1.Enabled = true;
                UpgradeTypeTmp = UpgradeType.Coordinator_upgrade;
                lbProcess.Text = "";
                // Disabling both buttons marks the upgrade as busy; the timer and the progress
                // handler test this state.
                btnUpgrade.Enabled = false;
                btnUpgradeOpenwrt.Enabled = false;
                lbPathValue.Text = dialog.FileName;
                // The lambda captures dialog and reads FileName and SafeFileName on the worker
                // thread after the dialog has closed.
                Thread th = new Thread(() =>
                {
                    try
                    {
                        // Connects as root on SSH port 22 of the gateway's DeviceIP; the client is
                        // used only for this one upload.
                        using (ScpClient scp = new ScpClient(ZigbeeMiniGatewayTmp.DeviceIP,22,"root", "<device-ssh-password>"))
                        {
                        FileInfo f = new FileInfo(dialog.FileName);
                        scp.Connect();
                        // The file keeps its own name under /tmp/; C:\fw\coord.gbl, for example,
                        // becomes /tmp/coord.gbl, which is the name the MQTT command below refers
                        // to.
                        scp.Upload(f, "/tmp/" + dialog.SafeFileName);
                        scp.Disconnect();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any connect or upload error ends the worker here, so no upgrade command
                        // is sent. Because the buttons are enabled again, the pending timeout
                        // later finds nothing to report.
                        System.Diagnostics.Debug.WriteLine(ex.ToString());
                        this.BeginInvoke(new Action(() =>
                        {
                            lbProcess.Text = ControlCommonCscont.myLanguageList[1652].CurrentDisplay; ;
                            btnUpgrade.Enabled = true;
                            btnUpgradeOpenwrt.Enabled = true;
                        }));
                        return;
                    }
                    // The command carries SafeFileName and "/tmp/" so that it points at the file
                    // just uploaded.
                    string redirectCmd = "{\"Cluster_ID\":0,\"Command\":502,\"Data\": {\"ImageName\": \"" + dialog.SafeFileName + "\",\"ImagePath\": \"/tmp/\"}}";
                    string UpgradeTopic = "ZbGwOperation/Upgrade";
                    // IniMqtt is called on every upgrade before isMqttConnected is polled.
                    ZigbeeMiniGatewayTmp.IniMqtt();
                    DateTime StartConn = DateTime.Now;
                    DateTime StopConn = DateTime.Now;
                    // Polls without sleeping until isMqttConnected turns true or
                    // ControlCommonFunction.Compare reports at least 2000 between now and the
                    // start.
                    while (true)
                    {
                        StopConn = DateTime.Now;
                        if (ControlCommonFunction.Compare(StopConn, StartConn) >= 2000)
                            break;
                        else if (ZigbeeMiniGatewayTmp.isMqttConnected)
                            break;
                    }
                    // Checked again after the loop, because the loop also exits when the time
                    // limit is reached.
                    if (ZigbeeMiniGatewayTmp.isMqttConnected)
                    {
                        // Removing before adding keeps exactly one subscription of this handler
                        // across repeated upgrades; removing a handler that isn't attached does
                        // nothing.
                        ZigbeeMiniGatewayTmp.DownloadOrUploadProcessEvent -= ZigbeeMiniGatewayTmp_UpgradeEvent;
                        ZigbeeMiniGatewayTmp.DownloadOrUploadProcessEvent += ZigbeeMiniGatewayTmp_UpgradeEvent;
                        // From here, only progress events or the timer end the busy state.
                        ZigbeeMiniGatewayTmp.mqttSendData(redirectCmd, UpgradeTopic);
                    }
                    else
                        this.BeginInvoke(new Action(() =>
                        {
                            lbProcess.Text = ControlCommonCscont.myLanguageList[1651].CurrentDisplay;
                            btnUpgrade.Enabled = true;
                            btnUpgradeOpenwrt.Enabled = true;
                        }));
                });
                // A background thread doesn't keep the process alive if the application closes
                // mid-upgrade.
                th.IsBackground = true;
                th.Start();
            }
        }
        /// <summary>
        /// Called by the gateway's progress event on whatever thread raises it, so every UI change
        /// goes through BeginInvoke. For a coordinator upgrade the raw value is shown with a
        /// percent sign, so 42 gives "42%". For a Linux upgrade, 255 shows language entry 1653
        /// instead of a number. The values 100 and 255 end either upgrade by re-enabling both
        /// buttons, and the timer then finds nothing left to do.
        /// </summary>
        private void ZigbeeMiniGatewayTmp_UpgradeEvent(int process)
        {
            if (UpgradeTypeTmp == UpgradeType.Coordinator_upgrade)
                lbProcess.BeginInvoke(new Action(() =>
                {
                    lbProcess.Text = process.ToString() + "%";
                }));
            else if (UpgradeTypeTmp == UpgradeType.Openwrt_upgrade)
            {
                if(process==255)
                lbOpenwrtProcess.BeginInvoke(new Action(() =>
                {
                    lbOpenwrtProcess.Text = ControlCommonCscont.myLanguageList[1653].CurrentDisplay;
                }));
                else
                    lbOpenwrtProcess.BeginInvoke(new Action(() =>
                    {
                        lbOpenwrtProcess.Text = process.ToString() + "%";
                    }));
            }
            if (process == 100 || process == 255)
            {
                btnUpgradeOpenwrt.BeginInvoke(new Action(() =>
                {
                    btnUpgradeOpenwrt.Enabled = true;
                }));
                btnUpgrade.BeginInvoke(new Action(() =>
                {
                    btnUpgrade.Enabled = true;
                }));
            }
        }

        /// <summary>
        /// Follows the same flow as btnUpgrade_Click, but with a .bin file,
        /// UpgradeType.Openwrt_upgrade and the lbOpenwrtProcess and lbPathValueOpenwrt labels.
        /// </summary>
        private void btnUpgradeOpenwrt_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
            dialog.Filter = "BIN Files|*.bin";
            dialog.CheckFileExists = true;
            //选取文件后点击“确定”按钮         
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                timer1.Enabled = false;
                timer1.Enabled = true;
                UpgradeTypeTmp = UpgradeType.Openwrt_upgrade;
                lbOpenwrtProcess.Text = "";
                btnUpgrade.Enabled = false;
                btnUpgradeOpenwrt.Enabled = false;
                lbPathValueOpenwrt.Text = dialog.FileName;
                Thread th = new Thread(() =>
                {
                    try
                    {
                        using (ScpClient scp = new ScpClient(ZigbeeMiniGatewayTmp.DeviceIP, 22, "root", "<device-ssh-password>"))
                        {
                        FileInfo f = new FileInfo(dialog.FileName);
                        scp.Connect();

                        scp.Upload(f, "/tmp/" + dialog.SafeFileName);
                        scp.Disconnect();
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Debug.WriteLine(ex.ToString());
                        this.BeginInvoke(new Action(() =>
                        {
                            lbOpenwrtProcess.Text = ControlCommonCscont.myLanguageList[1652].CurrentDisplay; ;
                            btnUpgrade.Enabled = true;
                            btnUpgradeOpenwrt.Enabled = true;
                        }));
                        return;
                    }
                    // Differs from the coordinator command in its Command number, in the added
                    // IsForce and SaveChange flags set to 1, and in the topic below.
                    string redirectCmd = "{\"Cluster_ID\":0,\"Command\":503,\"Data\": {\"IsForce\":1,\"SaveChange\":1,\"ImageName\": \"" + dialog.SafeFileName + "\",\"ImagePath\": \"/tmp/\"}}";
                    string UpgradeTopic = "ZbGwOperation/LinuxUpgrade";
                    ZigbeeMiniGatewayTmp.IniMqtt();
                    DateTime StartConn = DateTime.Now;
                    DateTime StopConn = DateTime.Now;
                    while (true)
                    {
                        StopConn = DateTime.Now;
                        if (ControlCommonFunction.Compare(StopConn, StartConn) >= 2000)
                            break;
                        else if (ZigbeeMiniGatewayTmp.isMqttConnected)
                            break;
                    }
                    if (ZigbeeMiniGatewayTmp.isMqttConnected)
                    {
                        ZigbeeMiniGatewayTmp.DownloadOrUploadProcessEvent -= ZigbeeMiniGatewayTmp_UpgradeEvent;
                        ZigbeeMiniGatewayTmp.DownloadOrUploadProcessEvent +=ZigbeeMiniGatewayTmp_UpgradeEvent;
                        ZigbeeMiniGatewayTmp.mqttSendData(redirectCmd, UpgradeTopic);
                    }
                    else
                        this.BeginInvoke(new Action(() =>
                        {
                            lbOpenwrtProcess.Text = ControlCommonCscont.myLanguageList[1651].CurrentDisplay;
                            btnUpgrade.Enabled = true;
                            btnUpgradeOpenwrt.Enabled = true;
                        }));
                });
                th.IsBackground = true;
                th.Start();
            }
        }
        /// <summary>
        /// Keeps lbPathValueOpenwrt 5 px to the right of lbPathOpenwrt, which puts it at 147 for
        /// the designer's 12 + 130.
        /// </summary>
        private void SetlbPathValueOpenwrtLetf()
        {
            lbPathValueOpenwrt.Left = lbPathOpenwrt.Left + lbPathOpenwrt.Width + 5;
        }
        private void lbPathOpenwrt_SizeChanged(object sender, EventArgs e)
        {
            SetlbPathValueOpenwrtLetf();
        }

        private void lbPathOpenwrt_LocationChanged(object sender, EventArgs e)
        {
            SetlbPathValueOpenwrtLetf();
        }

        /// <summary>
        /// Fires once, three minutes after an upgrade starts. If both buttons are still disabled,
        /// nothing has freed them, so this frees them and shows language entry 1654 under the
        /// upgrade named by UpgradeTypeTmp.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.BeginInvoke(new Action(() =>
                {
                    if (btnUpgrade.Enabled==false&& btnUpgradeOpenwrt.Enabled==false)
                    {
                        btnUpgrade.Enabled = true;
                        btnUpgradeOpenwrt.Enabled = true;
                        if (UpgradeTypeTmp == UpgradeType.Coordinator_upgrade)
                            lbProcess.Text = ControlCommonCscont.myLanguageList[1654].CurrentDisplay;
                        else if (UpgradeTypeTmp == UpgradeType.Openwrt_upgrade)
                            lbOpenwrtProcess.Text = ControlCommonCscont.myLanguageList[1654].CurrentDisplay;
                    }
                }));

            // Stopped here, after the UI work is queued, so the timer does not fire again until
            // the next upgrade click enables it.
            timer1.Enabled = false;

        }
    }
}
