/*
 * Hosts one device's configuration page in the main window's config panel. The constructor picks
 * the page for the device's family (the model class the device was created as; relay, DMX, fan
 * and HVAC modules, of which no page stands, get their channel grid, and so do mix modules, whose
 * channels the dry-contact page lists on no tab it keeps for them) and docks it under
 * a bar with the Read and Write buttons and a progress label, once the page has loaded (pages size
 * the children their Load makes). The hotel host page sets its own height for each tab, so it is
 * docked to the top (filled, its height and the fill's undid each other without end). Read and Write ask the page which
 * device page its selected tab stands for (GetDownloadOrUploadPageIndex), run the model's
 * ReadDeviceConfig or SaveDeviceConfig for that page behind the busy dialog (FrmLoading), and
 * redraw the page through its ShowInfo when the bus has answered. Pages call back through ReadDeviceConfig(obj, ..)
 * for a single logic block (FunctionRead/FunctionWrite) or to re-read the whole page, and through
 * Control_Shown when a tab is shown whose data has not been read yet.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DeviceCommon;
using CommonUserControl;

namespace Buspro_Studio
{
    /// <summary>
    /// One instance shows one device. Every read or write, whether from its own buttons or called
    /// back by a page, goes through the private ReadDeviceConfig. That method uses the device's
    /// Downloading and Uploading flags to refuse a second run while one is active.
    /// </summary>
    [ToolboxItem(false)]
    public class UserConfigControl : CustomUserControl
    {
        /// <summary>
        /// 读写方式：整页读写、单个功能（逻辑块）读写、面板图片读写
        /// </summary>
        public enum DownLoadOrUploadEnum
        {
            /// <summary>
            /// ReadDeviceConfig counts ConfigRead, FunctionRead and PanelImageRead as reads: they
            /// set Downloading and redraw the page on success. The other three are writes and set
            /// Uploading.
            /// </summary>
            ConfigRead,
            ConfigWrite,
            FunctionRead,
            FunctionWrite,
            /// <summary>
            /// PanelImageRead runs exactly like ConfigRead. PanelImageUpload, like ConfigWrite,
            /// lands in the default branch of RunReadOrWrite and saves the page that GetPageIndex
            /// returns.
            /// </summary>
            PanelImageRead,
            PanelImageUpload
        }

        /// <summary>
        /// 当前显示的设备
        /// </summary>
        public DeviceBasic DeviceBasicTmp { get; private set; }

        /// <summary>
        /// 页面单独读写的功能（逻辑页面把逻辑块当 function 传入）
        /// </summary>
        public FunctionBasic FunctionTmp { get; set; }

        /// <summary>
        /// 读写期间禁用的页面按钮区（由页面交给本控件）
        /// </summary>
        public Control button { get; set; }

        /// <summary>
        /// 按下写入按钮、写入开始之前触发，页面可在此决定写入的内容
        /// </summary>
        public event EventHandler UploadClick;

        /// <summary>
        /// Left disabled by the constructor when no page exists, and kept so by SetButtonEnable,
        /// which ties both buttons to ConfigPage being non-null.
        /// </summary>
        public CustomButton btnRead;
        public CustomButton btnUpload;
        /// <summary>
        /// Shows the device's CurrenProcess percentage while a run is active, "100%" after a
        /// successful run and nothing after a failed one.
        /// </summary>
        private Label lbProcess;
        private Panel pnlTop;

        private CompanyProject CompanyProjectTmp;
        private ProjectStruct ProjectStructTmp;
        private UserMainControl UserMainControlTmp;
        private FrmMain FrmMainTmp;
        /// <summary>
        /// When true, the progress handler is attached in the constructor for the control's whole
        /// life. When false, it is attached only around each run inside ReadDeviceConfig. Dispose
        /// detaches it in both cases.
        /// </summary>
        private bool isBindPropertyChanged;

        /// <summary>
        /// 设备对应的配置页面（没有页面的设备为 null）
        /// </summary>
        private Control ConfigPage;

        public UserConfigControl(DeviceBasic device, CompanyProject company, ProjectStruct project, UserMainControl main, FrmMain frm, bool isBindPropertyChanged)
        {
            DeviceBasicTmp = device;
            CompanyProjectTmp = company;
            ProjectStructTmp = project;
            UserMainControlTmp = main;
            FrmMainTmp = frm;
            this.isBindPropertyChanged = isBindPropertyChanged;
            // Must run before the no-page branch below, which touches btnRead and btnUpload.
            InitializeComponent();
            if (isBindPropertyChanged)
                DeviceBasicTmp.PropertyChanged += DeviceBasicTmp_PropertyChanged;
            // Null for a family that has no page here, including a Zigbee converter with no
            // functions; the control then shows only the bar with disabled buttons.
            ConfigPage = CreateConfigPage();
            if (ConfigPage != null)
            {
                this.Controls.Add(ConfigPage);
                // BringToFront moves the page to index 0 of Controls. Docking therefore lays out
                // pnlTop first, and the page fills or stacks below the bar rather than lying under
                // it.
                ConfigPage.BringToFront();
                // Attached for every page, though the handler acts only on pages docked to the
                // top.
                ConfigPage.SizeChanged += ConfigPage_SizeChanged;
            }
            else
            {
                btnRead.Enabled = false;
                btnUpload.Enabled = false;
            }
        }

        /// <summary>
        /// 页面先加载（其 Load 建立的子控件随后随尺寸调整），再填满本控件；酒店主机、地暖、逻辑和安防页面按标签自定高度（SetThisHeight），只随本控件的宽度
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (ConfigPage != null) ConfigPage.Dock = ConfigPage is UserHotelHostControl || ConfigPage is UserFH || ConfigPage is UserLogicSettingControl || ConfigPage is UserSecurityControl ? DockStyle.Top : DockStyle.Fill;
            base.OnLoad(e);
        }

        /// <summary>
        /// 自定高度的页面：本控件随页面变高（不低于设置区），由设置区（pnlConfig3）滚动
        /// </summary>
        private void ConfigPage_SizeChanged(object sender, EventArgs e)
        {
            // Grows this control to the page's bottom edge but never below the parent's height. A
            // page ending at 1300 pixels in a 700-pixel parent gives 1300; one ending at 500 gives
            // 700. Before the control has a parent, nothing happens.
            if (ConfigPage.Dock == DockStyle.Top && Parent != null) Height = Math.Max(ConfigPage.Bottom, Parent.Height);
        }

        /// <summary>
        /// 按设备的型号类别创建配置页面
        /// </summary>
        private Control CreateConfigPage()
        {
            // The first matching test wins, so a device that is an instance of more than one of
            // these classes gets the earliest page. MixMoudle is tested ahead of DryContact and
            // Relay, and it shares RelayDataGridView with Relay.
            if (DeviceBasicTmp is Logic)
                return new UserLogicSettingControl((Logic)DeviceBasicTmp, CompanyProjectTmp, ProjectStructTmp, this, UserMainControlTmp);
            if (DeviceBasicTmp is Dimmer)
                return new UserDimmerControl((Dimmer)DeviceBasicTmp, ProjectStructTmp, this);
            if (DeviceBasicTmp is HotelHost)
                return new UserHotelHostControl(CompanyProjectTmp, (HotelHost)DeviceBasicTmp, ProjectStructTmp, UserMainControlTmp, this);
            if (DeviceBasicTmp is FourChannelIRSender)
                return new IRDeviceLibrary((FourChannelIRSender)DeviceBasicTmp, ProjectStructTmp);
            if (DeviceBasicTmp is MixMoudle)
                return new RelayDataGridView(DeviceBasicTmp, ProjectStructTmp, UserMainControlTmp);
            if (DeviceBasicTmp is DryContact)
                return new UserDryContactControl((DryContact)DeviceBasicTmp, ProjectStructTmp, UserMainControlTmp, this);
            if (DeviceBasicTmp is Relay)
                return new RelayDataGridView(DeviceBasicTmp, ProjectStructTmp, UserMainControlTmp);
            if (DeviceBasicTmp is DMX)
                return new DMXDataGirdView((DMX)DeviceBasicTmp, ProjectStructTmp, UserMainControlTmp);
            if (DeviceBasicTmp is FanControlModule)
                return new FanChannelDataGridView((FanControlModule)DeviceBasicTmp, ProjectStructTmp);
            if (DeviceBasicTmp is HVAC)
                return new HVACDataGridView(DeviceBasicTmp, ProjectStructTmp);
            if (DeviceBasicTmp is CurtainBasic)
                return new UserCurtainControl((CurtainBasic)DeviceBasicTmp, ProjectStructTmp, UserMainControlTmp);
            if (DeviceBasicTmp is RemoteControlPanel)
                return new UserRemoteControlPanelControl((RemoteControlPanel)DeviceBasicTmp, UserMainControlTmp);
            if (DeviceBasicTmp is PanelBasic)
                return new UserPanelControl(CompanyProjectTmp, (PanelBasic)DeviceBasicTmp, ProjectStructTmp, UserMainControlTmp, this);
            if (DeviceBasicTmp is SensorBasic)
                return new UserSensorControl((SensorBasic)DeviceBasicTmp, ProjectStructTmp, this, UserMainControlTmp);
            if (DeviceBasicTmp is FHModule)
                return new UserFH((FHModule)DeviceBasicTmp, ProjectStructTmp, this, UserMainControlTmp);
            if (DeviceBasicTmp is SecurityModule)
                return new UserSecurityControl((SecurityModule)DeviceBasicTmp, ProjectStructTmp, this, UserMainControlTmp);
            if (DeviceBasicTmp is BacNet)
                return new UserBacNetControl(CompanyProjectTmp, ProjectStructTmp, (BacNet)DeviceBasicTmp, this);
            if (DeviceBasicTmp is EIBConverter)
                return new UserEIBToBusproConverterControl(this, UserMainControlTmp, (EIBConverter)DeviceBasicTmp, ProjectStructTmp);
            if (DeviceBasicTmp is GateWayCommon)
                return new UserLinkGatewayMainControl(CompanyProjectTmp, ProjectStructTmp, (GateWayCommon)DeviceBasicTmp, this, UserMainControlTmp);
            if (DeviceBasicTmp is ZigbeeMiniGateway)
                return new UserZigbeeMiniGatewayControl((ZigbeeMiniGateway)DeviceBasicTmp);
            if (DeviceBasicTmp is Music)
                return new UserMusicControl((Music)DeviceBasicTmp);
            if (DeviceBasicTmp is RS232)
                return new UserRS232Control((RS232)DeviceBasicTmp, ProjectStructTmp, this, UserMainControlTmp);
            if (DeviceBasicTmp is EnergyModule)
                return new UserEnergyControl((EnergyModule)DeviceBasicTmp, UserMainControlTmp, ProjectStructTmp);
            // Only the converter's first function decides: a door lock gets the door-lock page,
            // and any other function gets the floor-heat page. For a non-Zigbee device, or a
            // converter with an empty list, the value is null, both tests fail and no page is
            // made.
            FunctionBasic ZigbeeFunction = (DeviceBasicTmp as ZigbeeToBusproConverter)?.myFunctionList.FirstOrDefault();
            if (ZigbeeFunction is AlteVoZigbeeDoorLock)
                return new UserZigbeeDoorLockControl(this, UserMainControlTmp, (ZigbeeToBusproConverter)DeviceBasicTmp, (AlteVoZigbeeDoorLock)ZigbeeFunction, ProjectStructTmp);
            if (ZigbeeFunction != null)
                return new UserZigbeeFloorHeatControl(this, UserMainControlTmp, (ZigbeeToBusproConverter)DeviceBasicTmp, ZigbeeFunction);
            return null;
        }

        /// <summary>
        /// 页面当前选中的标签对应的设备页面号
        /// </summary>
        private DeviceBasic.DeviceReadPageDefine GetPageIndex()
        {
            // The logic page always uses AllInfo. So do the pages with no
            // GetDownloadOrUploadPageIndex here (the channel grids, IR, curtain, remote panel,
            // music and both Zigbee pages) and the no-page case.
            if (ConfigPage is UserLogicSettingControl)
                return DeviceBasic.DeviceReadPageDefine.AllInfo;
            if (ConfigPage is UserDimmerControl)
                return (ConfigPage as UserDimmerControl).GetDownloadOrUploadPageIndex();
            if (ConfigPage is UserHotelHostControl)
                return (ConfigPage as UserHotelHostControl).GetDownloadOrUploadPageIndex();
            if (ConfigPage is UserDryContactControl)
                return (ConfigPage as UserDryContactControl).GetDownloadOrUploadPageIndex();
            if (ConfigPage is UserPanelControl)
                return (ConfigPage as UserPanelControl).GetDownloadOrUploadPageIndex();
            if (ConfigPage is UserSensorControl)
                return (ConfigPage as UserSensorControl).GetDownloadOrUploadPageIndex();
            if (ConfigPage is UserFH)
                return (ConfigPage as UserFH).GetDownloadOrUploadPageIndex();
            if (ConfigPage is UserSecurityControl)
                return (ConfigPage as UserSecurityControl).GetDownloadOrUploadPageIndex();
            if (ConfigPage is UserBacNetControl)
                return (ConfigPage as UserBacNetControl).GetDownloadOrUploadPageIndex();
            if (ConfigPage is UserEIBToBusproConverterControl)
                return (ConfigPage as UserEIBToBusproConverterControl).GetDownloadOrUploadPageIndex();
            if (ConfigPage is UserLinkGatewayMainControl)
                return (ConfigPage as UserLinkGatewayMainControl).GetDownloadOrUploadPageIndex();
            if (ConfigPage is UserZigbeeMiniGatewayControl)
                return (ConfigPage as UserZigbeeMiniGatewayControl).GetDownloadOrUploadPageIndex();
            if (ConfigPage is UserRS232Control)
                return (ConfigPage as UserRS232Control).GetDownloadOrUploadPageIndex();
            if (ConfigPage is UserEnergyControl)
                return (ConfigPage as UserEnergyControl).GetDownloadOrUploadPageIndex();
            return DeviceBasic.DeviceReadPageDefine.AllInfo;
        }

        /// <summary>
        /// 读写完成后刷新页面
        /// </summary>
        private void ShowPageInfo()
        {
            // Each page is redrawn from the model through its own entry point: the channel grids
            // through ShowChannelInfo, the HVAC grid with a fresh list copied from myHVACFunction,
            // and the dimmer page with true. With no page, nothing happens.
            if (ConfigPage is UserLogicSettingControl)
                (ConfigPage as UserLogicSettingControl).ShowInfo();
            else if (ConfigPage is UserDimmerControl)
                (ConfigPage as UserDimmerControl).ShowInfo(true);
            else if (ConfigPage is UserHotelHostControl)
                (ConfigPage as UserHotelHostControl).ShowInfo();
            else if (ConfigPage is IRDeviceLibrary)
                (ConfigPage as IRDeviceLibrary).ShowInfo();
            else if (ConfigPage is UserDryContactControl)
                (ConfigPage as UserDryContactControl).ShowInfo();
            else if (ConfigPage is UserPanelControl)
                (ConfigPage as UserPanelControl).ShowInfo();
            else if (ConfigPage is RelayDataGridView)
                (ConfigPage as RelayDataGridView).ShowChannelInfo();
            else if (ConfigPage is DMXDataGirdView)
                (ConfigPage as DMXDataGirdView).ShowChannelInfo();
            else if (ConfigPage is FanChannelDataGridView)
                (ConfigPage as FanChannelDataGridView).ShowChannelInfo();
            else if (ConfigPage is HVACDataGridView)
                (ConfigPage as HVACDataGridView).ShowChannelInfo((DeviceBasicTmp as HVAC).myHVACFunction.ToList());
            else if (ConfigPage is UserCurtainControl)
                (ConfigPage as UserCurtainControl).ShowInfo();
            else if (ConfigPage is UserRemoteControlPanelControl)
                (ConfigPage as UserRemoteControlPanelControl).ShowInfo();
            else if (ConfigPage is UserSensorControl)
                (ConfigPage as UserSensorControl).ShowInfo();
            else if (ConfigPage is UserFH)
                (ConfigPage as UserFH).ShowInfo();
            else if (ConfigPage is UserSecurityControl)
                (ConfigPage as UserSecurityControl).ShowInfo();
            else if (ConfigPage is UserBacNetControl)
                (ConfigPage as UserBacNetControl).ShowInfo();
            else if (ConfigPage is UserEIBToBusproConverterControl)
                (ConfigPage as UserEIBToBusproConverterControl).ShowInfo();
            else if (ConfigPage is UserLinkGatewayMainControl)
                (ConfigPage as UserLinkGatewayMainControl).ShowInfo();
            else if (ConfigPage is UserZigbeeMiniGatewayControl)
                (ConfigPage as UserZigbeeMiniGatewayControl).ShowInfo();
            else if (ConfigPage is UserMusicControl)
                (ConfigPage as UserMusicControl).ShowInfo();
            else if (ConfigPage is UserRS232Control)
                (ConfigPage as UserRS232Control).ShowInfo();
            else if (ConfigPage is UserEnergyControl)
                (ConfigPage as UserEnergyControl).ShowInfo();
            else if (ConfigPage is UserZigbeeDoorLockControl)
                (ConfigPage as UserZigbeeDoorLockControl).ShowInfo();
            else if (ConfigPage is UserZigbeeFloorHeatControl)
                (ConfigPage as UserZigbeeFloorHeatControl).ShowInfo();
        }

        /// <summary>
        /// 页面显示（或切换到未读取的标签）时：页面尚未读取过则从设备读取
        /// </summary>
        public void Control_Shown()
        {
            // Reads only when no run is active and the tab's page number is not yet in
            // ReadedPages. Returning to a tab already read therefore sends nothing, while the Read
            // button re-reads regardless.
            DeviceBasic.DeviceReadPageDefine PageIndex = GetPageIndex();
            if (!DeviceBasicTmp.Downloading && !DeviceBasicTmp.Uploading && !DeviceBasicTmp.ReadedPages.Contains((int)PageIndex))
                ReadDeviceConfig(null, DownLoadOrUploadEnum.ConfigRead);
        }

        /// <summary>
        /// 重新显示已打开的页面时取消正在编辑的输入框
        /// </summary>
        public void CancelTheBbox()
        {
            this.ActiveControl = null;
        }

        /// <summary>
        /// 读取或写入设备（等待框中执行，完成后返回）：obj 为单独读写的逻辑块，null 时读写页面当前标签
        /// </summary>
        public void ReadDeviceConfig(object obj, DownLoadOrUploadEnum DownLoadOrUploadEnumTmp)
        {
            // Callers of this overload have no control to re-enable afterwards.
            ReadDeviceConfig(obj, DownLoadOrUploadEnumTmp, null);
        }

        private void ReadDeviceConfig(object obj, DownLoadOrUploadEnum DownLoadOrUploadEnumTmp, Control ctrlEnableAfter)
        {
            // A call during an active run returns at once: nothing is read or written, no dialog
            // opens, and lbProcess is left unchanged.
            if (DeviceBasicTmp.Downloading || DeviceBasicTmp.Uploading)
                return;
            // Taken on the UI thread before the dialog opens and handed to the task, so the run
            // works on the tab that was selected when the call was made.
            DeviceBasic.DeviceReadPageDefine PageIndex = GetPageIndex();
            bool isRead = DownLoadOrUploadEnumTmp == DownLoadOrUploadEnum.ConfigRead || DownLoadOrUploadEnumTmp == DownLoadOrUploadEnum.FunctionRead || DownLoadOrUploadEnumTmp == DownLoadOrUploadEnum.PanelImageRead;
            // The flag is raised before the dialog opens, so a re-entrant call, or Control_Shown,
            // skips for as long as this run is active.
            if (isRead) DeviceBasicTmp.Downloading = true;
            else DeviceBasicTmp.Uploading = true;
            SetButtonEnable(false);
            // Subscribes only for this run, so that lbProcess follows progress; the handler is
            // removed again after the dialog closes.
            if (!isBindPropertyChanged)
                DeviceBasicTmp.PropertyChanged += DeviceBasicTmp_PropertyChanged;

            // The busy dialog runs the bus exchange on its task and returns when it is done, so
            // the page finds the data in the model when this call returns.
            bool isOK = false;
            FrmLoading frmLoading = new FrmLoading();
            // Runs on the dialog's task. An exception is written to debug output and leaves isOK
            // false, so a throw counts as a failed run. The lambda captures isOK, which is read
            // after ShowDialog returns.
            frmLoading.TaskEventWithoutParam += (task) =>
            {
                try
                {
                    isOK = RunReadOrWrite(obj, DownLoadOrUploadEnumTmp, PageIndex);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine(ex.ToString());
                }
            };
            frmLoading.ShowDialog(this.ParentForm);

            // The flags are cleared after every run, failed or not, and the failure flag for the
            // same direction is set to the opposite of isOK.
            if (isRead)
            {
                DeviceBasicTmp.Downloading = false;
                DeviceBasicTmp.DownloadFail = !isOK;
            }
            else
            {
                DeviceBasicTmp.Uploading = false;
                DeviceBasicTmp.UploaFail = !isOK;
            }
            if (!isBindPropertyChanged)
                DeviceBasicTmp.PropertyChanged -= DeviceBasicTmp_PropertyChanged;
            SetButtonEnable(true);
            // Re-enabled whether the run succeeded or not.
            if (ctrlEnableAfter != null)
                ctrlEnableAfter.Enabled = true;
            lbProcess.Text = isOK ? "100%" : "";
            // Only a successful read redraws the page; after a write or a failed read, the page
            // keeps what it already shows.
            if (isRead && isOK)
                ShowPageInfo();
        }

        /// <summary>
        /// Maps the mode onto the model's calls and returns their result. It runs on the dialog's
        /// task, so it reaches only the model.
        /// </summary>
        private bool RunReadOrWrite(object obj, DownLoadOrUploadEnum DownLoadOrUploadEnumTmp, DeviceBasic.DeviceReadPageDefine PageIndex)
        {
            switch (DownLoadOrUploadEnumTmp)
            {
                case DownLoadOrUploadEnum.FunctionRead:
                    // Any other object, or a device that is not a Logic, falls back to reading the
                    // page that GetPageIndex chose.
                    if (obj is Logic.LogicBlock && DeviceBasicTmp is Logic)
                    {
                        // The page has set CurrentSelectBlock to this block
                        return (DeviceBasicTmp as Logic).ReadDeviceConfig(DeviceBasic.DeviceReadPageDefine.LogicReadOnBlock);
                    }
                    return DeviceBasicTmp.ReadDeviceConfig(PageIndex);
                case DownLoadOrUploadEnum.FunctionWrite:
                    if (obj is Logic.LogicBlock && DeviceBasicTmp is Logic)
                    {
                        Logic LogicTmp = DeviceBasicTmp as Logic;
                        Logic.LogicBlock BlockTmp = obj as Logic.LogicBlock;
                        // The block's table count is written first, then each table in order. The
                        // first failure ends the write with false and leaves the later tables
                        // unwritten; a block with no tables succeeds after the count alone.
                        if (!LogicTmp.SaveBlockTableCount(BlockTmp))
                            return false;
                        foreach (Logic.LogicTableInfo table in BlockTmp.TableList)
                        {
                            if (!LogicTmp.SaveOneTableInfo(DeviceBasic.DeviceReadPageDefine.AllInfo, BlockTmp, table))
                                return false;
                        }
                        return true;
                    }
                    return DeviceBasicTmp.SaveDeviceConfig(PageIndex);
                // Both read modes read the same page.
                case DownLoadOrUploadEnum.ConfigRead:
                case DownLoadOrUploadEnum.PanelImageRead:
                    return DeviceBasicTmp.ReadDeviceConfig(PageIndex);
                // Reached by ConfigWrite and PanelImageUpload.
                default:
                    return DeviceBasicTmp.SaveDeviceConfig(PageIndex);
            }
        }

        private void SetButtonEnable(bool isEnable)
        {
            // Re-enabling keeps both buttons off when no page exists; the page's own button area
            // follows isEnable alone.
            btnRead.Enabled = isEnable && ConfigPage != null;
            btnUpload.Enabled = isEnable && ConfigPage != null;
            if (button != null)
                button.Enabled = isEnable;
        }

        /// <summary>
        /// 上传面板的 RAW/密码文件（路径与选择已写入设备对象），完成后重新启用 ctrl
        /// </summary>
        public void UploadRawFile(Control ctrl)
        {
            // Unlike UploadUIFirmWareFile, this does not disable ctrl first; ctrl is enabled again
            // once the write ends.
            ReadDeviceConfig(null, DownLoadOrUploadEnum.ConfigWrite, ctrl);
        }

        /// <summary>
        /// 上传面板的界面固件包（路径已写入设备对象），完成后重新启用 ctrl
        /// </summary>
        public void UploadUIFirmWareFile(Control ctrl)
        {
            // Disabled for the write and enabled again by ReadDeviceConfig when the write ends.
            ctrl.Enabled = false;
            ReadDeviceConfig(null, DownLoadOrUploadEnum.ConfigWrite, ctrl);
        }

        private void DeviceBasicTmp_PropertyChanged(object obj, object function, object property, string propertyname)
        {
            // Progress is raised during the run on the dialog's task, so the label is set through
            // BeginInvoke, which queues the change without blocking the sender. Without a window
            // handle BeginInvoke would throw, so such events are dropped. A value of 42 shows
            // "42%".
            if (propertyname == "CurrenProcess" && this.IsHandleCreated)
            {
                this.BeginInvoke(new Action(() => lbProcess.Text = property + "%"));
            }
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            ReadDeviceConfig(null, DownLoadOrUploadEnum.ConfigRead);
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            // Raised synchronously before the write, so the page can settle what is written before
            // the save starts.
            if (UploadClick != null)
                UploadClick(this, e);
            ReadDeviceConfig(null, DownLoadOrUploadEnum.ConfigWrite);
        }

        protected override void Dispose(bool disposing)
        {
            // Detaches the handler however it was attached; in C#, removing a handler that is not
            // attached does nothing.
            DeviceBasicTmp.PropertyChanged -= DeviceBasicTmp_PropertyChanged;
            base.Dispose(disposing);
        }

        /// <summary>
        /// The buttons and label are anchored top-right, so they keep their distance from the right
        /// edge as the control widens; pnlTop takes the top 40 pixels.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTop = new Panel();
            this.btnRead = new CustomButton();
            this.btnUpload = new CustomButton();
            this.lbProcess = new Label();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lbProcess);
            this.pnlTop.Controls.Add(this.btnRead);
            this.pnlTop.Controls.Add(this.btnUpload);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Size = new Size(890, 40);
            this.pnlTop.Name = "pnlTop";
            // 
            // lbProcess
            // 
            this.lbProcess.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbProcess.Location = new Point(620, 12);
            this.lbProcess.Name = "lbProcess";
            this.lbProcess.Size = new Size(60, 20);
            this.lbProcess.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnRead
            // 
            this.btnRead.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnRead.Location = new Point(690, 6);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new Size(90, 28);
            this.btnRead.Text = "Read";
            this.btnRead.Click += new EventHandler(this.btnRead_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnUpload.Location = new Point(790, 6);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new Size(90, 28);
            this.btnUpload.Text = "Write";
            this.btnUpload.Click += new EventHandler(this.btnUpload_Click);
            // 
            // UserConfigControl
            // 
            this.Controls.Add(this.pnlTop);
            this.Name = "UserConfigControl";
            this.Size = new Size(890, 905);
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
