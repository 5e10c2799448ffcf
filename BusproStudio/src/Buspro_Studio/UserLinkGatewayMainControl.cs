/*
 * Hosts the configuration pages for one gateway: basic settings, a function table, a driver list
 * and a device-scene page, all editing the single GateWayCommon object given to the constructor.
 * The child editors are built only in the Load handler, so ShowInfo and the refresh methods do
 * nothing for a page until Load has run. ShowInfo redraws only the selected page, then adds or
 * removes pages based on the gateway's master flag and model string. Child events are either
 * forwarded through this control's own events or answered with modal dialogs owned by the parent
 * form. Every property change raised by the gateway model marks the project as changed and sets
 * the matching save flag, so later writes include that item.
 */
using CommonUserControl;
using DeviceCommon;
using LinkGateWay;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace Buspro_Studio
{
    /// <summary>
    /// Kept out of the designer toolbox; the control only does useful work when built through the
    /// five-argument constructor, which supplies the project, gateway and host controls.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class UserLinkGatewayMainControl : CommonUserControl.CustomUserControl
    {
        /// <summary>
        /// Child editors for each page; they stay null until the Load handler creates them, which
        /// is why every use below checks for null first.
        /// </summary>
        private LinkGateWay.UserDriverControl UserDriverControlTmp;
        private UserGateWayFunctionControl UserGateWayFunctionControlTmp;
        public LinkGateWay.UserBasicSettingControl UserBasicSettingControlTmp { get; set; }
        private LinkGateWay.UserSceneControl UserSceneControlTmp { get; set; }
        /// <summary>
        /// Gateway model shared by all child editors and dialogs; its PropertyChanged event drives
        /// the save flags in GateWayCommonTmp_PropertyChanged.
        /// </summary>
        private DeviceCommon.GateWayCommon GateWayCommonTmp;
        private DeviceCommon.ProjectStruct KNXProjectStructTmp;
        private DeviceCommon.CompanyProject CompanyProjectTmp;
        private UserMainControl UserMainControlTmp;
        /// <summary>
        /// Host control whose btnRead position places both refresh-time labels and whose
        /// ReadDeviceConfig is called after the online driver dialog.
        /// </summary>
        private UserConfigControl UserConfigControlTmp;

        /// <summary>
        /// Created in InitializeComponent and all added to tabConfig; Load and ShowInfo later
        /// remove some of them depending on the gateway model and master flag.
        /// </summary>
        private NeoTabControlLibrary.NeoTabPage tabDrivers;
        private NeoTabControlLibrary.NeoTabPage tabBasic;
        public NeoTabControlLibrary.NeoTabWindow tabConfig;
        public NeoTabControlLibrary.NeoTabPage tabFunctions;
        private NeoTabControlLibrary.NeoTabPage tabLocalScene;
        private Label lbRefreshTime;
        private Label lbDriverRefreshTime;
        private IContainer components = null;

        /// <summary>
        /// Raised only by forwarding the same-named events of the basic-settings and driver
        /// editors; nothing is raised when no handler is attached.
        /// </summary>
        public event EventHandler BackGateWay;
        public event UpdateGatewayDriverDelegate RestoreGateWay;
        public event UpdateGatewayDriverDelegate UpdateGatewayDriver;

        private Dictionary<string, string> checkDriverVersion = new Dictionary<string, string>()
        {
            { "023331F0", "V03.05" },
        };

        /// <summary>
        /// Driver types fetched from the cloud; replaced inside the loading task and then handed to
        /// the driver chooser dialog.
        /// </summary>
        private List<DeviceCommon.UploadProjectInfoToClound.GetDriverCodeTypeRespone> typeList = new List<DeviceCommon.UploadProjectInfoToClound.GetDriverCodeTypeRespone>();

        /// <summary>
        /// Leaves every model field null, so the Load handler skips building child editors.
        /// </summary>
        public UserLinkGatewayMainControl()
        {
            InitializeComponent();
        }
        public UserLinkGatewayMainControl(DeviceCommon.CompanyProject company, DeviceCommon.ProjectStruct project, DeviceCommon.GateWayCommon temp, UserConfigControl config, UserMainControl main)
        {
            CompanyProjectTmp = company;
            UserConfigControlTmp = config;
            UserMainControlTmp = main;
            KNXProjectStructTmp = project;
            GateWayCommonTmp = temp;

            // The fields are assigned before InitializeComponent, though the designer code reads
            // none of them; the Load handler that needs them runs later.
            InitializeComponent();

            // 读取按钮位置变化的时候调整刷新时间的位置
            config.btnRead.LocationChanged += P2_LocationChanged;
        }

        /// <summary>
        /// Re-runs both label positioning handlers so each label keeps its right edge 35 pixels
        /// left of the host's read button when that button moves.
        /// </summary>
        private void P2_LocationChanged(object sender, EventArgs e)
        {
            lbRefreshTime_SizeChanged(this.lbRefreshTime, e);
            lbDriverRefreshTime_SizeChanged(this.lbDriverRefreshTime, e);
        }

        /// <summary>
        /// Both labels use AutoSize, so changing Text resizes the label and fires its SizeChanged
        /// handler, which re-anchors it next to the read button.
        /// </summary>
        public void RefreshBasicTime()
        {
            // Caption from the language list, a colon, then the short date and long time of the
            // last basic read, each formatted by the current culture.
            lbRefreshTime.Text = ControlCommonCscont.myLanguageList[2319].CurrentDisplay + ":"
                                 + GateWayCommonTmp.ReadBasicSettingTime.ToShortDateString() + " " + GateWayCommonTmp.ReadBasicSettingTime.ToLongTimeString();
        }
        /// <summary>
        /// The function editor shows its own read time, so this only delegates and does nothing
        /// before Load has built that editor.
        /// </summary>
        public void RefreshFunctionTime()
        {
            // 刷新功能表读取时间
            if (UserGateWayFunctionControlTmp != null)
                UserGateWayFunctionControlTmp.RefreshFunctionTime();

            
        }
        /// <summary>
        /// Same layout as RefreshBasicTime but from ReadDriverTime, written to the label that sits
        /// on the driver page.
        /// </summary>
        public void RefreshDriverTime()
        {
            // 刷新驱动表读取时间
            lbDriverRefreshTime.Text = ControlCommonCscont.myLanguageList[2319].CurrentDisplay + ":"
                                 + GateWayCommonTmp.ReadDriverTime.ToShortDateString() + " " + GateWayCommonTmp.ReadDriverTime.ToLongTimeString();
        }
        /// <summary>
        /// Only the selected page is redrawn; isFilterFunction is passed through to the function
        /// editor only. The page add/remove rules after the branches run on every call, whatever
        /// page is selected.
        /// </summary>
        public void ShowInfo(bool isFilterFunction = false)
        {
            if (this.tabConfig.SelectedTab == this.tabBasic)
            {
                if (UserBasicSettingControlTmp != null)
                {
                    UserBasicSettingControlTmp.ShowInfo();
                    RefreshBasicTime();
                }
            }
            else if (this.tabConfig.SelectedTab == this.tabFunctions)
            {
                // Builds a sorted list by src, then spk, leaving the model's own list order
                // untouched; rows (src 2, spk 1), (1, 5), (1, 2) come out as (1, 2), (1, 5), (2,
                // 1).
                List<DeviceCommon.GateWayCommon.sidObject> newList = this.GateWayCommonTmp.SidLists.objects.OrderBy(p=>p.src).ThenBy(p=>p.spk).ToList();

                if (UserGateWayFunctionControlTmp != null)
                    UserGateWayFunctionControlTmp.ShowInfo(newList, isFilterFunction);
            }
            else if (this.tabConfig.SelectedTab == this.tabLocalScene)
            {
                // Scenes are passed sorted by SceneNo, again as a new list.
                if (UserSceneControlTmp != null)
                    UserSceneControlTmp.ShowInfo(this.GateWayCommonTmp.SceneLists.objects.OrderBy(p => p.SceneNo).ToList());
            }
            else if (this.tabConfig.SelectedTab == this.tabDrivers)
            {
                if (UserDriverControlTmp != null)
                {
                    UserDriverControlTmp.ShowInfo();
                }
                // The driver read time is refreshed even when the driver editor is null, and
                // Refresh forces the page to repaint at once.
                RefreshDriverTime();
                this.tabDrivers.Refresh();
            }
            // 判断是802B-A.3还是single
            if (GateWayCommonTmp.objects.master == "false")
            {
                // single不显示本地场景, TMC-R5, LMA1-SR1除外
                if (GateWayCommonTmp.objects != null &&  (GateWayCommonTmp.objects.device_model == "TMC-R5" || GateWayCommonTmp.objects.device_model == "LMA1-SR1"))
                { }
                else
                {
                    // Reached for a gateway whose master string equals "false" and whose model is
                    // not one of the two scene-only models; the scene page is removed on every
                    // such call, and only a later call with any other master value adds it back.
                    tabConfig.Remove(tabLocalScene);
                }
            }
            else
            {
                // master显示本地场景
                // 加入本地场景
                if (!this.tabConfig.TabPages.Contains(this.tabLocalScene))
                    this.tabConfig.TabPages.Add(this.tabLocalScene);
            }
            // This model has no function configuration, so the function page is removed after
            // every redraw, including one just made on that page.
            if (GateWayCommonTmp.objects != null && GateWayCommonTmp.objects.device_model == "MSMWP-LK.30")
            {
                // 4路背光开关不需要功能配置
                tabConfig.Remove(tabFunctions);
            }
        }

        private void UserMainControl_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            // Null only for the parameterless constructor; then no child editors exist and every
            // page stays empty.
            if (GateWayCommonTmp != null)
            {
                // Subscribed before the child editors are built, so any change they raise while
                // being created is already tracked as a save flag.
                GateWayCommonTmp.PropertyChanged += GateWayCommonTmp_PropertyChanged;

                // Each editor is docked to fill its page and gets the same gateway, company and
                // project objects, so edits on one page are seen by the others through the shared
                // model.
                UserBasicSettingControlTmp = new LinkGateWay.UserBasicSettingControl(GateWayCommonTmp, CompanyProjectTmp, KNXProjectStructTmp, false);
                UserBasicSettingControlTmp.ThirdPartGateWayAccess += UserBasicSettingControlTmp_ThirdPartGateWayAccess;
                UserBasicSettingControlTmp.BackGateWay += UserBasicSettingControlTmp_BackGateWay;
                UserBasicSettingControlTmp.RestoreGateWay += UserBasicSettingControlTmp_RestoreGateWay;
                UserBasicSettingControlTmp.Dock = DockStyle.Fill;
                tabBasic.Controls.Add(UserBasicSettingControlTmp);

                // The function editor's add request is routed back here and opens the main
                // control's function picker with the gateway target type.
                UserGateWayFunctionControlTmp = new UserGateWayFunctionControl(CompanyProjectTmp, KNXProjectStructTmp, GateWayCommonTmp, UserMainControlTmp, UserConfigControlTmp);
                UserGateWayFunctionControlTmp.Dock = DockStyle.Fill;
                UserGateWayFunctionControlTmp.AddBusproFunction += UserGateWayFunctionControlTmp_AddBusproFunction;
                tabFunctions.Controls.Add(UserGateWayFunctionControlTmp);

                // 加入本地场景
                UserSceneControlTmp = new LinkGateWay.UserSceneControl(CompanyProjectTmp, GateWayCommonTmp, KNXProjectStructTmp, true);
                // The scene editor is built for every model; ShowInfo decides whether its page is
                // shown.
                UserSceneControlTmp.Dock = DockStyle.Fill;
                tabLocalScene.Controls.Add(UserSceneControlTmp);

                // The driver editor raises six events: setup is forwarded, while online setup,
                // file download, cell selection, MQTT and filter requests open dialogs from here.
                UserDriverControlTmp = new LinkGateWay.UserDriverControl(GateWayCommonTmp, KNXProjectStructTmp, true);
                UserDriverControlTmp.DriverSetup += UserDriverControlTmp_DriverSetup1;
                UserDriverControlTmp.DirverOnlineSetup += UserDriverControlTmp_DirverOnlineSetup;
                UserDriverControlTmp.DirverFileDownload += UserDriverControlTmp_DirverFileDownload;
                UserDriverControlTmp.DriverConfigSelected += UserDriverControlTmp_DriverConfigSelected;
                UserDriverControlTmp.BusproStandarMqttEvent += UserDriverControlTmp_BusproStandarMqttEvent;
                UserDriverControlTmp.BusproFilterSettingEvent += UserDriverControlTmp_BusproFilterSettingEvent;
                UserDriverControlTmp.Dock = DockStyle.Fill;
                tabDrivers.Controls.Add(UserDriverControlTmp);

                // MKSDJXM-LK.10, MKSDJ-LK.10只保留基本设置
                if (GateWayCommonTmp.objects != null && (GateWayCommonTmp.objects.device_model == "MKSDJXM-LK.10" || GateWayCommonTmp.objects.device_model == "MKSDJ-LK.10"))
                {
                    // These two models keep only the basic-settings page.
                    tabConfig.TabPages.Remove(tabFunctions);
                    tabConfig.TabPages.Remove(tabDrivers);
                    tabConfig.TabPages.Remove(tabLocalScene);
                }
                // TMC-R5, LMA1-SR1只显示本地场景
                if (GateWayCommonTmp.objects != null && (GateWayCommonTmp.objects.device_model == "TMC-R5" || GateWayCommonTmp.objects.device_model == "LMA1-SR1"))
                {
                    // These two models keep only the device-scene page, and ShowInfo's non-master
                    // rule makes an exception for them so the page is never removed there.
                    tabConfig.TabPages.Remove(tabBasic);
                    tabConfig.TabPages.Remove(tabFunctions);
                    tabConfig.TabPages.Remove(tabDrivers);
                }
            }
        }

        /// <summary>
        /// Opens the filter dialog modally, owned by the parent form, with the shared gateway and
        /// host config control.
        /// </summary>
        private void UserDriverControlTmp_BusproFilterSettingEvent(object sender, EventArgs e)
        {
            using (FrmBusproFilterSetting FrmBusproFilterSettingTmp = new FrmBusproFilterSetting(CompanyProjectTmp, KNXProjectStructTmp, GateWayCommonTmp, UserConfigControlTmp))
                FrmBusproFilterSettingTmp.ShowDialog(ParentForm);
        }

        /// <summary>
        /// Opens the MQTT settings dialog modally with the same shared objects as the filter
        /// dialog.
        /// </summary>
        private void UserDriverControlTmp_BusproStandarMqttEvent(object sender, EventArgs e)
        {
            FrmStandarMqttSetting FrmStandarMqttSettingTmp = new FrmStandarMqttSetting(CompanyProjectTmp,KNXProjectStructTmp, GateWayCommonTmp, UserConfigControlTmp);
            FrmStandarMqttSettingTmp.ShowDialog(ParentForm);
        }

        /// <summary>
        /// Fetches the driver list behind a loading dialog, then shows the chooser with its flag
        /// set to true; ShowDialog blocks, so the chooser only opens after the loading dialog
        /// closes.
        /// </summary>
        private void UserDriverControlTmp_DirverFileDownload(object sender, EventArgs e)
        {
            // Reset first so the chooser never receives a list from an earlier fetch when the task
            // does not replace it.
            typeList = new List<DeviceCommon.UploadProjectInfoToClound.GetDriverCodeTypeRespone>();
            using (FrmLoading FrmGetTypeList = new FrmLoading())
            {
                FrmGetTypeList.TaskEventWithoutParam += FrmGetTypeList_TaskEventWithoutParam;
                FrmGetTypeList.ShowDialog(this.ParentForm);
            }

            using (frmChooseDriverFromCloundTmp FrmChooseDriverFromCloundTmpTmp = new frmChooseDriverFromCloundTmp(this.GateWayCommonTmp, typeList, true))
                FrmChooseDriverFromCloundTmpTmp.ShowDialog(this.ParentForm);
        }

        /// <summary>
        /// Online setup needs the MQTT remote connection; otherwise a hint is shown, OK opens the
        /// project preferences, and the method returns without fetching anything.
        /// </summary>
        private void UserDriverControlTmp_DirverOnlineSetup(object sender, EventArgs e)
        {
            // MQTT
            if(DeviceCommon.CsConst.myRemoteConnecType != DeviceCommon.CsConst.RemoteConnecType.MQTT)
            {
                FrmHintChoosMQTT FrmHintChoosMQTTTmp = new FrmHintChoosMQTT();
                if (FrmHintChoosMQTTTmp.ShowDialog(this.ParentForm) == DialogResult.OK)
                {
                    UserMainControlTmp.ShowProjectPreferences();
                }
                return;
            }
            // Same fetch sequence as the file-download path; the chooser below gets false instead
            // of true.
            typeList = new List<DeviceCommon.UploadProjectInfoToClound.GetDriverCodeTypeRespone>();
            FrmLoading FrmGetTypeList = new FrmLoading();
            FrmGetTypeList.TaskEventWithoutParam += FrmGetTypeList_TaskEventWithoutParam;
            FrmGetTypeList.ShowDialog(this.ParentForm);


            // Cleared before the chooser opens so only a set made during this dialog run triggers
            // the device read below.
            GateWayCommonTmp.isRefreshDriverListAfterOTA = false;
            // 要检查有无需要升级的固件
            frmChooseDriverFromCloundTmp FrmChooseDriverFromCloundTmpTmp = new frmChooseDriverFromCloundTmp(this.GateWayCommonTmp, typeList, false);
            FrmChooseDriverFromCloundTmpTmp.ShowDialog(this.ParentForm);

            // When the chooser set the flag, the host reads the device configuration again so the
            // shown data matches the gateway.
            if(GateWayCommonTmp.isRefreshDriverListAfterOTA)
            {
                // 进行下载
                this.UserConfigControlTmp.ReadDeviceConfig(null, UserConfigControl.DownLoadOrUploadEnum.ConfigRead);
            }
        }

        /// <summary>
        /// Runs as the loading dialog's task; uses the first signed-in account (null when none is
        /// signed in), and its result replaces typeList for the caller to read once the dialog
        /// closes.
        /// </summary>
        private void FrmGetTypeList_TaskEventWithoutParam(CustomTask CustomTaskTmp)
        {
            DeviceCommon.AccountInfo accountInfoTmp = DeviceCommon.CommonHelper.myAccountInfo.Where(p => p.isSignIned).FirstOrDefault();
            typeList = DeviceCommon.UploadProjectInfoToClound.GetDriverCodeTypeList(accountInfoTmp);
        }

        /// <summary>
        /// Opens the third-party gateway access dialog for the shared project and gateway.
        /// </summary>
        private void UserBasicSettingControlTmp_ThirdPartGateWayAccess(object sender, EventArgs e)
        {
            FrmChooseGateWayToAcesse FrmChooseGateWayToAcesseTmp = new FrmChooseGateWayToAcesse(KNXProjectStructTmp, GateWayCommonTmp);
            FrmChooseGateWayToAcesseTmp.ShowDialog(ParentForm);
        }

        /// <summary>
        /// Hands off to the main control's function picker with the gateway target type and no
        /// preset rows.
        /// </summary>
        private void ShowUserFunctionControl()
        {
            UserMainControlTmp.ShowUserFunctionControl(DeviceCommon.CommonFunctionControl.AddTargetType.Gateway, null, null);
        }
        /// <summary>
        /// Adds the picked functions to the gateway, then, if anything was added, tries to make the
        /// gateway page's filter box follow the picker's filter box, and finally redraws with
        /// filtering on.
        /// </summary>
        public void UserFunctionControlTmp_AddTargets(DeviceCommon.FunctionDataGridView sender, DeviceCommon.ControlTargets.TargetValueEnum TargetValueEnumTmp)
        {
            bool isFunctionChanged = false;
            // isFunctionChanged becomes true only when this add call returns true; otherwise the
            // filter boxes are left alone.
            if (UserMainControl.AddGatewayBurproFunction(CompanyProjectTmp, KNXProjectStructTmp, GateWayCommonTmp, sender, false, null, 
                DeviceCommon.ControlTargets.TargetValueEnum.Gateway))
            {
                isFunctionChanged = true;
            }
            if (isFunctionChanged)
            {
                // Sync only when both editors exist, neither box shows the caption at index 343,
                // and the two boxes show different text.
                if (UserGateWayFunctionControlTmp != null && UserGateWayFunctionControlTmp.cbFunction1.Text != ControlCommonCscont.myLanguageList[343].CurrentDisplay &&
                    UserMainControlTmp.UserFunctionControlTmp != null && UserMainControlTmp.UserFunctionControlTmp.cbFunction.Text != ControlCommonCscont.myLanguageList[343].CurrentDisplay &&
                    UserGateWayFunctionControlTmp.cbFunction1.Text != UserMainControlTmp.UserFunctionControlTmp.cbFunction.Text)
                {
                    bool isAllowChange = true;
                    // When the gateway box already shows caption 1037 and the picker shows caption
                    // 133, 134, 543 or 544, the sync is skipped; those four map to 1037 below
                    // anyway, so the box keeps its value.
                    if (UserGateWayFunctionControlTmp.cbFunction1.Text == ControlCommonCscont.myLanguageList[1037].CurrentDisplay)
                    {
                        if (UserMainControlTmp.UserFunctionControlTmp.cbFunction.Text == ControlCommonCscont.myLanguageList[133].CurrentDisplay ||
                            UserMainControlTmp.UserFunctionControlTmp.cbFunction.Text == ControlCommonCscont.myLanguageList[134].CurrentDisplay ||
                            UserMainControlTmp.UserFunctionControlTmp.cbFunction.Text == ControlCommonCscont.myLanguageList[543].CurrentDisplay ||
                            UserMainControlTmp.UserFunctionControlTmp.cbFunction.Text == ControlCommonCscont.myLanguageList[544].CurrentDisplay)
                            isAllowChange = false;
                    }

                    // Mapping order: identical text first, then caption 60 maps to 1040, then the
                    // four captions map to 1037. If the target caption is not in the box, IndexOf
                    // gives -1 and setting SelectedIndex to -1 clears the selection.
                    if (isShowHintFunctionFilter&&isAllowChange)
                    {
                        if (UserGateWayFunctionControlTmp.cbFunction1.Items.Contains(UserMainControlTmp.UserFunctionControlTmp.cbFunction.Text))
                            UserGateWayFunctionControlTmp.cbFunction1.SelectedIndex = UserGateWayFunctionControlTmp.cbFunction1.Items.IndexOf(UserMainControlTmp.UserFunctionControlTmp.cbFunction.Text);
                        else if (UserMainControlTmp.UserFunctionControlTmp.cbFunction.Text == ControlCommonCscont.myLanguageList[60].CurrentDisplay)
                            UserGateWayFunctionControlTmp.cbFunction1.SelectedIndex = UserGateWayFunctionControlTmp.cbFunction1.Items.IndexOf(ControlCommonCscont.myLanguageList[1040].CurrentDisplay);
                        else if (UserMainControlTmp.UserFunctionControlTmp.cbFunction.Text == ControlCommonCscont.myLanguageList[133].CurrentDisplay ||
                            UserMainControlTmp.UserFunctionControlTmp.cbFunction.Text == ControlCommonCscont.myLanguageList[134].CurrentDisplay ||
                            UserMainControlTmp.UserFunctionControlTmp.cbFunction.Text == ControlCommonCscont.myLanguageList[543].CurrentDisplay ||
                            UserMainControlTmp.UserFunctionControlTmp.cbFunction.Text == ControlCommonCscont.myLanguageList[544].CurrentDisplay)
                            UserGateWayFunctionControlTmp.cbFunction1.SelectedIndex = UserGateWayFunctionControlTmp.cbFunction1.Items.IndexOf(ControlCommonCscont.myLanguageList[1037].CurrentDisplay);
                    }
                }
            }
            // Runs whether or not anything was added, so the function page is always redrawn with
            // filtering on.
            ShowInfo(true);
        }
        /// <summary>
        /// Gates the filter-box sync in UserFunctionControlTmp_AddTargets; it starts true.
        /// </summary>
        private bool isShowHintFunctionFilter = true;
        private void UserGateWayFunctionControlTmp_AddBusproFunction(object sender, EventArgs e)
        {
            ShowUserFunctionControl();
        }

        /// <summary>
        /// Forwards the basic editor's restore request with its path unchanged; without a
        /// subscriber this is a no-op.
        /// </summary>
        private void UserBasicSettingControlTmp_RestoreGateWay(Control sender, string path)
        {
            if (RestoreGateWay != null)
                RestoreGateWay(sender, path);
        }
        /// <summary>
        /// Forwards the driver editor's setup request as UpdateGatewayDriver with the same sender
        /// and path.
        /// </summary>
        private void UserDriverControlTmp_DriverSetup1(Control sender, string Path)
        {
            if (UpdateGatewayDriver!=null)
                UpdateGatewayDriver(sender, Path);
        }

        /// <summary>
        /// Forwards the basic editor's back request with its original sender and arguments.
        /// </summary>
        private void UserBasicSettingControlTmp_BackGateWay(object sender, EventArgs e)
        {
            if (BackGateWay != null)
                BackGateWay(sender, e);
        }

        /// <summary>
        /// Maps the selected page to the page to read or write; None when no page matched, e.g.
        /// when the selected page is not one of the four.
        /// </summary>
        public DeviceCommon.DeviceBasic.DeviceReadPageDefine GetDownloadOrUploadPageIndex()
        {
            DeviceCommon.DeviceBasic.DeviceReadPageDefine DeviceReadPageDefineTmp = DeviceCommon.DeviceBasic.DeviceReadPageDefine.None;
            if (this.tabConfig.SelectedTab == tabBasic)
                DeviceReadPageDefineTmp = DeviceCommon.DeviceBasic.DeviceReadPageDefine.GatewayBasic;
            else if (this.tabConfig.SelectedTab == tabFunctions)
                DeviceReadPageDefineTmp = DeviceCommon.DeviceBasic.DeviceReadPageDefine.GatewayFunction;
            else if (this.tabConfig.SelectedTab == tabDrivers)
                DeviceReadPageDefineTmp = DeviceCommon.DeviceBasic.DeviceReadPageDefine.GatewayDriver;
            else if (this.tabConfig.SelectedTab == tabLocalScene)
                DeviceReadPageDefineTmp = DeviceCommon.DeviceBasic.DeviceReadPageDefine.LocalScene;

            // A gateway loaded from the cloud always reads or writes its whole configuration,
            // whatever page is selected.
            if (GateWayCommonTmp.isDownloadedFormClound)
                DeviceReadPageDefineTmp = DeviceCommon.DeviceBasic.DeviceReadPageDefine.AllConfig;
            
          return DeviceReadPageDefineTmp;
        }
        /// <summary>
        /// Signature shared by RestoreGateWay and UpdateGatewayDriver: the raising control and a
        /// path string.
        /// </summary>
        public delegate void UpdateGatewayDriverDelegate(Control sender,string Path);


        /// <summary>
        /// Marks the project as changed on every call, then sets at most one save flag, chosen by
        /// the first else-if branch whose property name, and where present, object type or non-null
        /// check, matches. A name with no branch only marks the project.
        /// </summary>
        private void GateWayCommonTmp_PropertyChanged(object objDev, object objFunction, object objProperty, string propertyname)
        {
            // Set unconditionally, before any name is matched.
            KNXProjectStructTmp.isProjectInfoChanged = true;

            #region 检查修改标志

            if (propertyname == "myHomeBindList_HomeBindList")
            {
                // The first branches set a flag on a whole sub-object of the gateway, so the
                // entire item is included in the next save.
                GateWayCommonTmp.myHomeBindList.isSaveBind = true;
            }
            else if (propertyname == "myRestartStruct_RestartInfoStruct")
            {
                GateWayCommonTmp.myRestartStruct.isSaveRestartInfo = true;
            }
            else if (propertyname == "myDeviceLocation_objects_DeviceLocationInfo")
            {
                GateWayCommonTmp.myDeviceLocation.isSaveDeviceLocation = true;
            }
            else if (propertyname == "objects_device_name")
            {
                GateWayCommonTmp.isSaveRemark = true;
            }
            else if (propertyname == "myDoorStationConfig_Info")
            {
                GateWayCommonTmp.myDoorStationConfig.isSaveInfo = true;
            }
            else if (propertyname == "objects_remote")
            {
                // Flags for single fields of the gateway's objects record, one flag per field
                // name.
                GateWayCommonTmp.objects.isSaveremote = true;
            }
            else if (propertyname == "objects_master")
            {
                GateWayCommonTmp.objects.isSavemaster = true;
            }
            else if (propertyname == "objects_group_name")
            {
                GateWayCommonTmp.objects.isSavegroup_name = true;
            }
            else if (propertyname == "objects_project_name")
            {
                GateWayCommonTmp.objects.isSaveproject_name = true;
            }
            else if (propertyname == "objects_user_account")
            {
                GateWayCommonTmp.objects.isSaveuser_account = true;
            }
            else if (propertyname == "objects_device_mac")
            {
                GateWayCommonTmp.objects.isSavedevice_mac = true;
            }
            else if (propertyname == "objects_server_addr")
            {
                GateWayCommonTmp.objects.isSaveserver_addr = true;
            }
            else if (propertyname == "myDeviceTime_objects_DeviceTimeInfo")
            {
                // The list branches that follow set the flag on the changed row itself; when the
                // object is not of the expected type, no later branch matches the same name, so
                // only the project flag is set. A sidObject row under "SidLists_objects_sidObject"
                // gets its own isSaveInfo.
                GateWayCommonTmp.myDeviceTime.isSaveDeviceTime = true;
            }
            else if (propertyname == "SidLists_objects_sidObject" && objProperty is DeviceCommon.GateWayCommon.sidObject)
            {
                (objProperty as DeviceCommon.GateWayCommon.sidObject).isSaveInfo = true;
            }
            else if (propertyname == "MyAddDeviceDBToGWDriverBus_Info")
            {
                // Each add-device branch has its own flag, so a change on one bus list saves only
                // that list.
                GateWayCommonTmp.myAddDeviceDBToGWDriverBus.isSaveAddDeviceDBBUSInfo = true;
            }
            else if (propertyname == "MyAddDeviceDBToGWDriverKnx_Info")
            {
                GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.isSaveAddDeviceDBKNXInfo = true;
            }
            else if (propertyname == "myAddDeviceDBToGWDriverAiPlus_Info")
            {
                GateWayCommonTmp.myAddDeviceDBToGWDriverAiPlus.isSaveAddDeviceDBAIPlusInfo = true;
            }
            else if (propertyname == "myCommonDriverConfig_Info" && objFunction is DeviceCommon.GateWayCommon.AKCurtainMotor)
            {
                (objFunction as DeviceCommon.GateWayCommon.AKCurtainMotor).isSaveDriverInfo = true;
            }
            else if (propertyname == "myZigbeeDeviceBasic_myAttributeDataObjList_AttriButeData" && objProperty is DeviceCommon.Zigbee.AttributeDataObj)
            {
                (objProperty as DeviceCommon.Zigbee.AttributeDataObj).isSaveInfo = true;
            }
            else if ((propertyname == "LogicResponse_objects_LogicInfo" || propertyname == "SecurityLists_objects_SecurityInfo_Status" ||
                    propertyname == "SecurityLists_objects_LogicInfo" || propertyname == "SecurityLists_objects_SecurityInfo") && objProperty is DeviceCommon.GateWayCommon.LogicObject)
            {
                (objProperty as DeviceCommon.GateWayCommon.LogicObject).isSaveInfo = true;
            }
            else if (propertyname == "SceneLists_objects_sceneObj" && objProperty is DeviceCommon.GateWayCommon.sceneObj)
            {
                (objProperty as DeviceCommon.GateWayCommon.sceneObj).isSaveInfo = true;
            }
            else if (propertyname == "myKNXFilterSetting_Info")
            {
                // These two flags live on the gateway object itself rather than on a sub-object.
                GateWayCommonTmp.isSaveKNXFilterSetting = true;
            }
            else if (propertyname == "myAlteVoSceneDriver_Info")
            {
                GateWayCommonTmp.isSaveAlteVoSceneDriver = true;
            }
            else if(propertyname == "mySiemensModbusTrancefer_Info" && GateWayCommonTmp.mySiemensModbusTrancefer != null)
            {
                // The null check sits in the condition, so a matching name with a null driver
                // object falls through and no save flag is set.
                GateWayCommonTmp.mySiemensModbusTrancefer.isSaveInfo = true;
            }
            else if (propertyname == "myModbusCommonDriver_Info" && GateWayCommonTmp.myModbusCommonDriver != null)
            {
                GateWayCommonTmp.myModbusCommonDriver.isSaveInfo = true;
            }
            else if (propertyname == "myModbusStandarServer_Info" && GateWayCommonTmp.myModbusStandarServer != null)
            {
                GateWayCommonTmp.myModbusStandarServer.isSaveInfo = true;
            }
            else if (propertyname == "myModbusStandarClient_Info" && GateWayCommonTmp.myModbusStandarClient != null)
            {
                GateWayCommonTmp.myModbusStandarClient.isSaveInfo = true;
            }
            else if (propertyname == "mySerialPassThroughtObj_Info" && GateWayCommonTmp.mySerialPassThroughtObj != null)
            {
                GateWayCommonTmp.mySerialPassThroughtObj.isSaveInfo = true;
            }
            #endregion
        }

        /// <summary>
        /// The sender must be a DataGridView, and the cell in the DriverObjectIndex column of the
        /// clicked row must hold a DriverNameAndCode. The matching config is the first entry whose
        /// driver_name equals that name, or null when none exists; the dialog also gets the name
        /// and version directly.
        /// </summary>
        private void UserDriverControlTmp_DriverConfigSelected(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dataGridViewTmp = (DataGridView)sender;

            DeviceCommon.GateWayCommon.DriverNameAndCode DriverNameAndCodeTmp = (DeviceCommon.GateWayCommon.DriverNameAndCode)dataGridViewTmp[UserDriverControl.DriverObjectIndex, e.RowIndex].Value;
            DeviceCommon.GateWayCommon.AKCurtainMotor myDriverTmp = this.GateWayCommonTmp.myCommonDriverConfig.Where(p => p.driver_name == DriverNameAndCodeTmp.DriverName).FirstOrDefault();
            FrmCommonDriverConfig FrmCommonDriverConfigTmp = new FrmCommonDriverConfig(this.KNXProjectStructTmp, GateWayCommonTmp, myDriverTmp, DriverNameAndCodeTmp.DriverName, DriverNameAndCodeTmp.DriverVersion);
            FrmCommonDriverConfigTmp.ShowDialog(ParentForm);
        }

        private void tabConfig_SelectedIndexChanging(object sender, NeoTabControlLibrary.SelectedIndexChangingEventArgs e)
        {
        }
        #region 布局
        /// <summary>
        /// Called for the basic label's own resize and from P2_LocationChanged.
        /// </summary>
        private void lbRefreshTime_SizeChanged(object sender, EventArgs e)
        {
            SetlbRefreshTimeLeft();
        }

        private void SetlbRefreshTimeLeft()
        {
            // Keeps the label's right edge 35 pixels left of the read button; with the button at
            // Left 700 and a label 180 wide, Left becomes 700 - 180 - 35 = 485.
            lbRefreshTime.Left = UserConfigControlTmp.btnRead.Left - lbRefreshTime.Width - 35;
        }

        /// <summary>
        /// Same rule as SetlbRefreshTimeLeft but for the label on the driver page; each label sits
        /// on its own page, so both can share the same position.
        /// </summary>
        private void lbDriverRefreshTime_SizeChanged(object sender, EventArgs e)
        {
            // 驱动表刷新时间放在读取按钮左侧
            lbDriverRefreshTime.Left = UserConfigControlTmp.btnRead.Left - lbDriverRefreshTime.Width - 35;
        }
        #endregion

        /// <summary>
        /// Disposes the designer container if one exists, then lets the base control dispose its
        /// child controls, including the tab window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (UserConfigControlTmp != null)
                    UserConfigControlTmp.btnRead.LocationChanged -= P2_LocationChanged;
                if (GateWayCommonTmp != null)
                    GateWayCommonTmp.PropertyChanged -= GateWayCommonTmp_PropertyChanged;
            }
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the four pages, puts each refresh-time label on its own page, adds the pages to
        /// tabConfig in the order basic, functions, drivers, scene, and hooks the Load handler that
        /// fills them.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabFunctions = new NeoTabControlLibrary.NeoTabPage();
            this.tabDrivers = new NeoTabControlLibrary.NeoTabPage();
            this.lbDriverRefreshTime = new Label();
            this.lbRefreshTime = new Label();
            this.tabBasic = new NeoTabControlLibrary.NeoTabPage();
            this.tabConfig = new NeoTabControlLibrary.NeoTabWindow();
            this.tabLocalScene = new NeoTabControlLibrary.NeoTabPage();
            this.tabDrivers.SuspendLayout();
            this.tabBasic.SuspendLayout();
            ((ISupportInitialize)(this.tabConfig)).BeginInit();
            this.tabConfig.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabFunctions
            // 
            this.tabFunctions.IsCloseable = true;
            this.tabFunctions.Name = "tabFunctions";
            this.tabFunctions.Tag = "0:0:0:0:0";
            this.tabFunctions.Text = "Functions";
            this.tabFunctions.ToolTipText = "Functions";
            // 
            // tabDrivers
            // 
            this.tabDrivers.Controls.Add(this.lbDriverRefreshTime);
            this.tabDrivers.IsCloseable = true;
            this.tabDrivers.Name = "tabDrivers";
            this.tabDrivers.Tag = "0:0:0:0:0";
            this.tabDrivers.Text = "Drivers";
            this.tabDrivers.ToolTipText = "Drivers";
            // 
            // lbDriverRefreshTime
            // 
            this.lbDriverRefreshTime.AutoSize = true;
            this.lbDriverRefreshTime.ForeColor = Color.FromArgb(220, 65, 65);
            this.lbDriverRefreshTime.Location = new Point(392, 18);
            this.lbDriverRefreshTime.Name = "lbDriverRefreshTime";
            this.lbDriverRefreshTime.Size = new Size(0, 19);
            this.lbDriverRefreshTime.TabIndex = 67;
            this.lbDriverRefreshTime.Tag = "0:0:0:18:0";
            this.lbDriverRefreshTime.SizeChanged += new EventHandler(this.lbDriverRefreshTime_SizeChanged);
            // 
            // lbRefreshTime
            // 
            this.lbRefreshTime.AutoSize = true;
            this.lbRefreshTime.ForeColor = Color.FromArgb(220, 65, 65);
            this.lbRefreshTime.Location = new Point(524, 18);
            this.lbRefreshTime.Name = "lbRefreshTime";
            this.lbRefreshTime.Size = new Size(0, 19);
            this.lbRefreshTime.TabIndex = 65;
            this.lbRefreshTime.Tag = "0:0:0:18:0";
            this.lbRefreshTime.SizeChanged += new EventHandler(this.lbRefreshTime_SizeChanged);
            // 
            // tabBasic
            // 
            this.tabBasic.Controls.Add(this.lbRefreshTime);
            this.tabBasic.IsCloseable = true;
            this.tabBasic.Name = "tabBasic";
            this.tabBasic.Tag = "0:0:0:0:0";
            this.tabBasic.Text = "Basic setting";
            this.tabBasic.ToolTipText = "Basic setting";
            // 
            // tabConfig
            // 
            this.tabConfig.Controls.Add(this.tabBasic);
            this.tabConfig.Controls.Add(this.tabFunctions);
            this.tabConfig.Controls.Add(this.tabDrivers);
            this.tabConfig.Controls.Add(this.tabLocalScene);
            this.tabConfig.Dock = DockStyle.Fill;
            this.tabConfig.isAddTitleLeftPadding = true;
            this.tabConfig.isDrawCloseButton = false;
            this.tabConfig.isDrawDropButton = false;
            this.tabConfig.Location = new Point(0, 0);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.RendererName = "NeoTabStripRenderer";
            this.tabConfig.Size = new Size(819, 483);
            this.tabConfig.TabIndex = 2;
            this.tabConfig.Tag = "0:0:0:0:12:0";
            this.tabConfig.TitleHeight = 26;
            this.tabConfig.SelectedIndexChanging += new EventHandler<NeoTabControlLibrary.SelectedIndexChangingEventArgs>(this.tabConfig_SelectedIndexChanging);
            // 
            // tabLocalScene
            // 
            this.tabLocalScene.IsCloseable = true;
            this.tabLocalScene.Name = "tabLocalScene";
            this.tabLocalScene.Tag = "0:0:0:0:0";
            this.tabLocalScene.Text = "Device scene";
            this.tabLocalScene.ToolTipText = "Device scene";
            // 
            // UserLinkGatewayMainControl
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.tabConfig);
            this.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ForeColor = Color.FromArgb(102, 102, 102);
            this.Name = "UserLinkGatewayMainControl";
            this.Size = new Size(819, 483);
            this.Tag = "0:875:0:0:0";
            this.Load += new EventHandler(this.UserMainControl_Load);
            this.tabDrivers.ResumeLayout(false);
            this.tabDrivers.PerformLayout();
            this.tabBasic.ResumeLayout(false);
            this.tabBasic.PerformLayout();
            ((ISupportInitialize)(this.tabConfig)).EndInit();
            this.tabConfig.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
