/*
 * Runs a device search behind a progress window, sending search packets from a one-second timer
 * and closing once enough rounds have gone out. The Shown handler resets the counters, optionally
 * sends the mini-gateway packet, sends the first round and starts the timer. Each tick then calls
 * SendSearchCommand, which picks the packets from shared mode flags and bumps one of two round
 * counters. After three normal rounds the tick switches to at most three MAC rounds, which also
 * sit three ticks apart, then closes; a network-device search sends no MAC rounds and closes on
 * the tick after the switch. However the window closes (Cancel, the background worker
 * finishing, or the tick), the main form is told to stop searching, and the disabling overlay is
 * released when the search was finished or cancelled.
 */
using CommonUserControl;
using DeviceCommon;
using SplashForm;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public class FrmSearch : AlphaForm
    {
        /// <summary>
        /// References handed in by the main form; they stay null when the parameterless constructor
        /// is used.
        /// </summary>
        FrmMain frmMainTmp = null;
        FrmDisableParant FrmDisableParantTmp = null;
        ProjectStruct ProjectStructTmp = null;
        CompanyProject CompanyProjectTmp = null;

        /// <summary>
        /// Set only by Cancel, so FormClosed releases the overlay even when the shared searched
        /// flag is still false.
        /// </summary>
        bool isCloseSeft = false;
        
        public FrmSearch()
        {
            InitializeComponent(); 
        }

        /// <summary>
        /// isShwoCheckBox decides whether the duplicate-address option is offered; the checkbox
        /// starts from the shared setting.
        /// </summary>
        public FrmSearch(FrmMain temp, DeviceCommon.CompanyProject company, DeviceCommon.ProjectStruct project, FrmDisableParant frm, bool isShwoCheckBox)
        {
            InitializeComponent();
            frmMainTmp = temp;
            CompanyProjectTmp = company;
            ProjectStructTmp = project;
            FrmDisableParantTmp = frm;
            chbCheck.Visible = isShwoCheckBox;
            // isLoad silences CheckedChanged, so loading the initial state neither writes the
            // setting back nor resets the MAC round counter.
            isLoad = true;
            this.chbCheck.Checked = DeviceCommon.CsConst.isCheckAddressRepeatWhenSearch;
            isLoad = false;
        }

        public delegate void TaskDelegateWithoutParam();
        public event TaskDelegateWithoutParam TaskDelegateWithoutParamEvent;

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Marks the search as finished in shared state before closing, so the close handler
            // treats a cancel like a finished search.
            DeviceCommon.CsConst.isSearchedDevice = true;
            isCloseSeft = true;
            this.Close();
        }

        /// <summary>
        /// Runs on the worker thread, so whatever subscribes to the event runs off the UI thread;
        /// completion returns through RunWorkerCompleted, which closes the form.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            if (TaskDelegateWithoutParamEvent != null)
                TaskDelegateWithoutParamEvent();
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.Close();
        }

        private void FrmSearch_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The overlay and main-form activation are handled only when the search finished
                // or was cancelled; the stop flag on the main form is set in every case.
                if (DeviceCommon.CsConst.isSearchedDevice || isCloseSeft)
                {
                    if (FrmDisableParantTmp != null && !FrmDisableParantTmp.IsDisposed && !FrmDisableParantTmp.Disposing)
                        FrmDisableParantTmp.Close();
                    DeviceCommon.CommonFunction.ActiveForm(frmMainTmp);
                }
                frmMainTmp.isStopSearch = true;
            }
            catch (Exception ep)
            {
                // Any failure during teardown is written to debug output and swallowed, so closing
                // never throws from here.
                Debug.WriteLine(ep.ToString());
            }
            
        }

        /// <summary>
        /// Normal search rounds sent so far; three of them end the first phase in timer1_Tick.
        /// </summary>
        public byte SearchRecentCount { get; set; }
        /// <summary>
        /// MAC search rounds sent after the first phase; three of them close the dialog.
        /// </summary>
        public byte SearchRecentCountForF003 { get; set; }

        private void FrmSearch_Shown(object sender, EventArgs e)
        {
            isStopSend000E = false;
            SearchRecentCount = 0;
            SearchRecentCountForF003 = 0;
            bytUnAddIntervalFor000E = 0;
            bytUnAddIntervalForF003 = 0;
            // In bus-search mode the mini-gateway packet goes out here and again from the first
            // SendSearchCommand call, because isSearchMini is still true then.
            if (DeviceCommon.CommonHelper.isSearchBusproDevice)
            {
                HDLUDP.SendBufToHWminiGateway(HWminiGatewaySearchBuf(), CsConst.myDestIP);
            }

            bytTag = 0;
            // This call counts as round one, so SearchRecentCount is already 1 before the timer
            // first ticks.
            SendSearchCommand(false);
            timer1.Enabled = true;
        }

        /// <summary>
        /// Cleared on first use and never set again, so SendSearchCommand sends the mini-gateway
        /// packet at most once per dialog.
        /// </summary>
        bool isSearchMini = true;
        byte bytTag = 0;//标记飓风网关搜索发送搜索指令搜完后，下次搜索发送搜索组播地址的指令搜另一个

        /// <summary>
        /// isSearchMAC selects a MAC round instead of a normal round. Whichever branch runs,
        /// exactly one of the two round counters is incremented at the end.
        /// </summary>
        private void SendSearchCommand(bool isSearchMAC)
        {
            Random r = new Random();
            // Next(1, 254) excludes its upper bound, so both bytes fall in 1..253. They form the
            // payload used only in the network-device branch.
            Byte b = Convert.ToByte(r.Next(1, 254));
            Byte c = Convert.ToByte(r.Next(1, 254));

            if (BusproConst.isSearchDeviceUnderHotelHost)
            {
                if (BusproConst.HotelHostDeviceBasicTmp != null)
                {
                    if (BusproConst.HotelHostDeviceBasicTmp.MAC != "")
                    {
                        // The MAC text is split on dots and each piece is parsed as hex into the
                        // nine-byte buffer, whose last byte is then set to 1.
                        String[] MacList = BusproConst.HotelHostDeviceBasicTmp.MAC.Split(new char[] { '.' });
                        byte[] bytTmp = new byte[9];
                        for (int k = 0; k < MacList.Length; k++)
                        {
                            bytTmp[k] = Convert.ToByte(MacList[k], 16);
                        }
                        bytTmp[8] = 1;
                        HDLUDP.AddBufToSndList(bytTmp, 8261, BusproConst.HotelHostDeviceBasicTmp.SubnetID, BusproConst.HotelHostDeviceBasicTmp.DeviceID, false, BusproConst.HotelHostDeviceBasicTmp.DeviceIP, true);
                        bytTmp = null;
                    }
                }
            }

            Byte[] Cmd0002Send = new Byte[] { b, c };

            if (BusproConst.isSearchDeviceUnderHotelHost)
            {
                if (BusproConst.HotelHostDeviceBasicTmp != null)
                {
                    if (isSearchMAC)
                    {
                        HDLUDP.AddBufToSndList(0XF003, 255, 255, false, false, false, "", null);
                    }
                    else
                    {
                        if (CsConst.isNeedSearchByE548)
                        {
                            // With the alternate search enabled, bytTag flips on each call, so
                            // normal rounds alternate between requests. For example, rounds 1 and
                            // 3 send 0x000E, while round 2 sends 58696 carrying two random bytes.
                            if (bytTag == 0)
                            {
                                bytTag = 1;
                                HDLUDP.AddBufToSndList(null, 0x000E, 255, 255, false, BusproConst.HotelHostDeviceBasicTmp.DeviceIP, true);
                            }
                            else
                            {
                                bytTag = 0;
                                // Next(255) gives each byte a value in 0..254.
                                byte[] buff = new byte[2] { Convert.ToByte(r.Next(255)), Convert.ToByte(r.Next(255)) };
                                HDLUDP.AddBufToSndList(buff, 58696, 255, 255, false, BusproConst.HotelHostDeviceBasicTmp.DeviceIP, true);
                            }
                        }
                        else
                        {
                            HDLUDP.AddBufToSndList(null, 0x000E, 255, 255, false, BusproConst.HotelHostDeviceBasicTmp.DeviceIP, true);
                        }
                    }
                }
            }
            else
            {
                if (CsConst.isSearchNetWorkDevice)
                {
                    GateWayCommon.SearchAGateWay();
                    // The same payload is queued twice, differing only in the final flag.
                    HDLUDP.AddBufToSndList(Cmd0002Send, 58698, 255, 255, false, "224.0.168.188", false);
                    HDLUDP.AddBufToSndList(Cmd0002Send, 58698, 255, 255, false, "224.0.168.188", true);
                }
                else
                {
                    //搜索飓风网关
                    if (CommonHelper.isSearchBusproDevice)
                    {
                        if (isSearchMini)
                        {
                            isSearchMini = false;
                            HDLUDP.SendBufToHWminiGateway(HWminiGatewaySearchBuf(), CsConst.myDestIP);
                        }
                        if (isSearchMAC)
                        {
                            HDLUDP.AddBufToSndList(0XF003, 255, 255, false, false, false, "", null);
                        }
                        else
                        {
                            GateWayCommon.SearchAGateWay();
                            if (CsConst.isNeedSearchByE548)
                            {
                                if (bytTag == 0)
                                {
                                    bytTag = 1;
                                    HDLUDP.AddBufToSndList(0x000E, 255, 255, false, false, false, "", null);
                                }
                                else
                                {
                                    bytTag = 0;
                                    byte[] buff = new byte[2] { Convert.ToByte(r.Next(255)), Convert.ToByte(r.Next(255)) };
                                    HDLUDP.AddBufToSndList(buff, 58696, 255, 255, false, false, false, "", null);
                                }
                            }
                            else
                            {
                                HDLUDP.AddBufToSndList(0x000E, 255, 255, false, false, false, "", null);
                            }
                        }
                    }

                    // Hotel devices are queried in addition to the bus search above, not instead
                    // of it.
                    if (CommonHelper.isSearchHotelDevice)
                    {
                        HDLUDP.AddBufToSndList(0x2049, 255, 255, false, false, false, CsConst.myDestIP, null, true);
                    }
                }
            }

            if (isSearchMAC) SearchRecentCountForF003++; else SearchRecentCount++;
        }

        //飓风网关搜索时发下的包
        //fe 29 00 00 00 00 00 "getallgw" 02
        //7 ~ 43
        private byte[] HWminiGatewaySearchBuf()
        {
            // Builds a fixed 44-byte request: a seven-byte header, then the text's bytes in the
            // system default encoding from offset 7, zeros up to offset 42, and a fixed final
            // byte. For this eight-character text, offsets 7 to 14 are filled and 15 to 42 stay
            // zero.
            byte[] tmpb = Encoding.Default.GetBytes("getallgw");
            byte[] buf = new byte[44];
            buf[0] = 0xfe;
            buf[1] = 0x29;
            buf[2] = 0x0;
            buf[3] = 0x00;
            buf[4] = 0x00;
            buf[5] = 0x00;
            buf[6] = 0x00;
            
            if (tmpb.Length != 0)
            {
                for (int i = 0; i < tmpb.Length; i++)
                {
                    buf[7 + i] = tmpb[i];
                }
            }

            buf[43] = 0x02;//固定的最后一位是2不知道什么意思 

            return buf;
        }

        private void FrmSearch_Load(object sender, EventArgs e)
        {
            if (CsConst.isSearchNetWorkDevice)
            {
                // In network-device mode the title switches to a localized string from the shared
                // language list.
                lb1.Text = ControlCommonCscont.myLanguageList[2475].CurrentDisplay;
            }

            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds a bit to the extended window style every time the window handle is created.
                cp.ExStyle |= 128;
                return cp;
            }
        }

        /// <summary>
        /// Set only while the constructor loads the checkbox from the shared setting.
        /// </summary>
        bool isLoad = false;
        private void chbCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;

            DeviceCommon.CsConst.isCheckAddressRepeatWhenSearch = this.chbCheck.Checked;
            // Resetting the MAC round counter lets a toggle during the search earn up to three
            // fresh MAC rounds.
            SearchRecentCountForF003 = 0;
        }

        /// <summary>
        /// Ticks since the dialog was shown. It is reset only in Shown, so once it reaches 3, every
        /// later first-phase tick sends a round.
        /// </summary>
        public byte bytUnAddIntervalFor000E { get; set; }
        /// <summary>
        /// Ticks since the first phase ended. It is zeroed when the phase switches, so the first
        /// MAC round comes three ticks later.
        /// </summary>
        public byte bytUnAddIntervalForF003 { get; set; }
        /// <summary>
        /// Becomes true once three normal rounds are out, moving the timer from normal rounds to
        /// MAC rounds.
        /// </summary>
        bool isStopSend000E = false;

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Traced for a plain bus search: rounds 1 to 3 go out at Shown and on ticks 3 and 4.
            // The phase ends on tick 5, MAC rounds go out on ticks 8, 9 and 10, and tick 11
            // closes.
            if (isStopSend000E && (SearchRecentCountForF003 >= 3 || CsConst.isSearchNetWorkDevice))
            {
                //已经发送000E也发送000E，同时F003已经发送3次，说明已经搜完总线设备
                this.Close();
            }

            bytUnAddIntervalFor000E++;
            bytUnAddIntervalForF003++;

            if (SearchRecentCount >= 3)
            {
                // Hotel-only searches never send MAC rounds, so they finish as soon as three
                // normal rounds are out.
                if (CommonHelper.isSearchHotelDevice && !CommonHelper.isSearchBusproDevice && !BusproConst.isSearchDeviceUnderHotelHost && !CsConst.isSearchNetWorkDevice)
                {
                    this.Close();
                }

                // The MAC spacing counter is zeroed only on the tick where the phase switches, not
                // on later ticks.
                if (!isStopSend000E)
                {
                    bytUnAddIntervalForF003 = 0;
                }
                isStopSend000E = true;
            }
            
            if (isStopSend000E == false && bytUnAddIntervalFor000E >= 3)
            {
                // From the third round onward (count already 2), each project device not yet
                // reported online is asked again at its own address, besides the broadcast round.
                if (CommonHelper.isSearchBusproDevice && !CsConst.isSearchNetWorkDevice && SearchRecentCount >= 2)
                {
                    if (ProjectStructTmp != null && ProjectStructTmp.myDeviceList.Count > 0)
                    {
                        for (int i = ProjectStructTmp.myDeviceList.Count - 1; i >= 0; i--)
                        {
                            DeviceBasic deviceTmp = ProjectStructTmp.myDeviceList[i];
                            if (deviceTmp.SubnetID == 0x00 && deviceTmp.DeviceID == 0x00)
                            {
                                //不用补发的包00.00.00.00.00.1E.00.00.00.69.00.11.00
                            }
                            else
                            {
                                if (!deviceTmp.DeviceOnlineStatus)
                                    HDLUDP.AddBufToSndList(0x000E, deviceTmp.SubnetID, deviceTmp.DeviceID, false, false, false, deviceTmp.DeviceIP, null, BusproConst.isSearchDeviceUnderHotelHost);
                            }
                        }
                    }
                }
                SendSearchCommand(false);
            }
            else if (isStopSend000E && SearchRecentCountForF003 < 3 && !CsConst.isSearchNetWorkDevice)
            {
                if (bytUnAddIntervalForF003 >= 3)
                {
                    //停止双000E后发送不超过3次的6个字节搜索，这时要打勾
                    SendSearchCommand(true);
                }
            }
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Disposes the designer components, such as the timer, together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSearch));
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.myProgress = new CommonUserControl.CustomProgressWithRadian();
            this.btnCancel = new CommonUserControl.CustomButton();
            this.picTitle = new CommonUserControl.TitlePanle();
            this.lb1 = new System.Windows.Forms.Label();
            this.p1 = new System.Windows.Forms.Panel();
            this.chbCheck = new CommonUserControl.UserCheckBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.picBack = new Buspro_Studio.BackPictureBox();
            this.picTitle.SuspendLayout();
            this.p1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).BeginInit();
            this.SuspendLayout();
            // 
            // m_layeredWnd
            // 
            this.m_layeredWnd.ClientSize = new System.Drawing.Size(410, 210);
            this.m_layeredWnd.Location = new System.Drawing.Point(15, 15);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // myProgress
            // 
            this.myProgress.BackColor = System.Drawing.Color.Transparent;
            this.myProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myProgress.isMarqueeType = true;
            this.myProgress.isShowProcessValue = false;
            this.myProgress.Location = new System.Drawing.Point(0, 0);
            this.myProgress.MarqueeReduceValue = 0;
            this.myProgress.Name = "myProgress";
            this.myProgress.ProgressColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.myProgress.Size = new System.Drawing.Size(274, 14);
            this.myProgress.TabIndex = 4;
            this.myProgress.Value = 72;
            this.myProgress.ValueChangeSpeed = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.btnCancel.BorderVisiable = false;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.ImageAndTextDistance = 5;
            this.btnCancel.IRDeviceKeyID = 0;
            this.btnCancel.isDrawImageWhenMouseDown = true;
            this.btnCancel.isSelected = true;
            this.btnCancel.isShowMouseEnterColor = true;
            this.btnCancel.Location = new System.Drawing.Point(293, 155);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // picTitle
            // 
            this.picTitle.BackColor = System.Drawing.Color.Transparent;
            this.picTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picTitle.BackgroundImage")));
            this.picTitle.Controls.Add(this.lb1);
            this.picTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.picTitle.Location = new System.Drawing.Point(15, 15);
            this.picTitle.Name = "picTitle";
            this.picTitle.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(244)))));
            this.picTitle.Size = new System.Drawing.Size(380, 32);
            this.picTitle.TabIndex = 12;
            // 
            // lb1
            // 
            this.lb1.AutoSize = true;
            this.lb1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(244)))));
            this.lb1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb1.Location = new System.Drawing.Point(12, 8);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(127, 17);
            this.lb1.TabIndex = 12;
            this.lb1.Text = "Search online device";
            // 
            // p1
            // 
            this.p1.BackColor = System.Drawing.Color.White;
            this.p1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("p1.BackgroundImage")));
            this.p1.Controls.Add(this.myProgress);
            this.p1.Location = new System.Drawing.Point(68, 98);
            this.p1.Name = "p1";
            this.p1.Size = new System.Drawing.Size(274, 14);
            this.p1.TabIndex = 14;
            // 
            // chbCheck
            // 
            this.chbCheck.AutoSize = true;
            this.chbCheck.BackColor = System.Drawing.Color.White;
            this.chbCheck.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbCheck.CheckLineColor = System.Drawing.Color.White;
            this.chbCheck.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbCheck.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbCheck.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbCheck.isUseRadioImage = false;
            this.chbCheck.ItemIndex = 0;
            this.chbCheck.Location = new System.Drawing.Point(30, 158);
            this.chbCheck.Name = "chbCheck";
            this.chbCheck.Size = new System.Drawing.Size(170, 21);
            this.chbCheck.TabIndex = 41;
            this.chbCheck.Tag = "0:0:138:48:0";
            this.chbCheck.Text = "Check duplicate address";
            this.chbCheck.UnCheckBackColor = System.Drawing.Color.White;
            this.chbCheck.UseVisualStyleBackColor = false;
            this.chbCheck.CheckedChanged += new System.EventHandler(this.chbCheck_CheckedChanged);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // picBack
            // 
            this.picBack.BackColor = System.Drawing.Color.White;
            this.picBack.Location = new System.Drawing.Point(15, 45);
            this.picBack.Name = "picBack";
            this.picBack.Size = new System.Drawing.Size(380, 140);
            this.picBack.TabIndex = 13;
            this.picBack.TabStop = false;
            // 
            // FrmSearch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(224)))));
            this.BlendedBackground = ((System.Drawing.Bitmap)(resources.GetObject("$this.BlendedBackground")));
            this.ClientSize = new System.Drawing.Size(410, 210);
            this.Controls.Add(this.chbCheck);
            this.Controls.Add(this.p1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.picTitle);
            this.Controls.Add(this.picBack);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "FrmSearch";
            this.ShowInTaskbar = false;
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(224)))));
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmSearch_FormClosed);
            this.Load += new System.EventHandler(this.FrmSearch_Load);
            this.Shown += new System.EventHandler(this.FrmSearch_Shown);
            this.picTitle.ResumeLayout(false);
            this.picTitle.PerformLayout();
            this.p1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private CommonUserControl.CustomButton btnCancel;
        private CommonUserControl.CustomProgressWithRadian myProgress;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private CommonUserControl.TitlePanle picTitle;
        private System.Windows.Forms.Label lb1;
        private BackPictureBox picBack;
        private System.Windows.Forms.Panel p1;
        private CommonUserControl.UserCheckBox chbCheck;
        private System.Windows.Forms.Timer timer1;
    }
}
