/*
 * Hosts the editor for one floor-heating module on three tabs. The channel tab is driven by a
 * grid, the operation tab has four collapsible sections and the target tab has three. Selecting a
 * grid row copies that channel's packed bytes into radio buttons, combos and number boxes while
 * isLoad is raised, and each control's change handler writes its value back into the same
 * FHModuleChannel object. The module's PropertyChanged event is turned into isSave flags on the
 * object that changed. Expand state lives in two enum properties whose setters resize panels, and
 * each resize ripples through SizeChanged and LocationChanged handlers that restack the panels
 * below and grow this control's height. The 0-10V calibration buttons exchange raw UDP frames with
 * the module directly.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Linq;
using DeviceCommon;
using CommonUserControl;
using myCustonForm;
using System.Resources;
using System.ComponentModel;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class UserFH : CustomUserControl
    {
        /// <summary>
        /// 平台工程（可能被选中的工程）
        /// </summary>
        private ProjectStruct ProjectStructTmp;

        /// <summary>
        /// 主控件
        /// </summary>
        private UserMainControl UserMainControlTmp;

        /// <summary>
        /// 地暖模块
        /// </summary>
        private FHModule FHModuleTmp;

        private UserConfigControl UserConfigControlTmp = null;

        /// <summary>
        /// Channel grid placed in P1. Its current row index selects the entry of
        /// FHModuleTmp.myFHChannel that every field on the channel tab reads and writes.
        /// </summary>
        private FHDataGridView FHDataGridViewTmp;
        /// <summary>
        /// Sub-editors are created in the Load handler and parented as follows: advanced settings
        /// in P5, slave settings in P6, system/channel settings in P7, and the indoor and outdoor
        /// temperature editors in pnlIndoor and pnlOutDoor inside P4. The system-time and daylight
        /// editors sit in P2.
        /// </summary>
        private UserFHChannelAdvSetting UserFHChannelAdvSettingTmp;
        private UserLogicSystemTimeSetting UserFHSystemTimeSettingTmp;
        private UserFHDaylightSetting UserFHDaylightSettingTmp;
        private UserFHChannelTemperature UserFHChannelTemperatureTmp;
        private UserFHOutdoorTemperatrue UserFHOutdoorTemperatrueTmp;
        private UserFHSlaveSetting UserFHSlaveSettingTmp;
        private UserFHSysChannelSetting UserFHSysChannelSettingTmp;
        /// <summary>
        /// Public target editors. Target1 is built for ChannelTarget1 and sits in pnlTarget1,
        /// Target2 is built for RelayTarget1 and sits in pnlTarget2, and the pump editor sits in
        /// pnlTargetPump. All three start hidden, and only the TargetPanelHeight setter makes one
        /// visible.
        /// </summary>
        public UserFHChannelTarget UserFHChannelTargetTmp1 { get; set; }
        public UserFHChannelTarget UserFHChannelTargetTmp2 { get; set; }
        public UserFHPumpTarget UserFHPumpTargetTmp { get; set; }
        /// <summary>
        /// Minimum height of the whole control. SetThisHeight and SetThisHeightWhenSelectTarget
        /// never go below it, and the channel tab always uses exactly this height.
        /// </summary>
        private int NormalHeigt = 845;
        /// <summary>
        /// Height of a collapsed section panel, enough for its header label and arrow picture.
        /// ShowInfo uses the same 40 as a literal.
        /// </summary>
        private int PanelHeight = 40;


        #region 折叠属性
        /// <summary>
        /// 扩展面板高度
        /// </summary>
        public enum ExtendPanelHeight
        {
            /// <summary>
            /// 未扩展
            /// </summary>
            none,

            /// <summary>
            /// 展开P04
            /// </summary>
            P4,

            /// <summary>
            /// 展开P05
            /// </summary>
            P5,

            /// <summary>
            /// 展开P06
            /// </summary>
            P6,

            /// <summary>
            /// 展开P07
            /// </summary>
            P7,

            /// <summary>
            /// 展开Target1
            /// </summary>
            Target1,

            /// <summary>
            /// 展开Target2
            /// </summary>
            Target2,

            /// <summary>
            /// 展开TargetPump
            /// </summary>
            TargetPump
        }

        /// <summary>
        /// Backing field of myExtendPanelHeigh. At most one of P4..P7 is expanded at a time,
        /// because the setter collapses all the others.
        /// </summary>
        private ExtendPanelHeight _myExtendPanelHeigh = ExtendPanelHeight.none;

        /// <summary>
        /// Backing field of TargetPanelHeight, holding none, Target1, Target2 or TargetPump.
        /// ShowInfo assigns it back to its own property to replay the layout.
        /// </summary>
        private ExtendPanelHeight _TargetPanelHeight = ExtendPanelHeight.none;

        /// <summary>
        /// 记录上次被扩大的控件
        /// </summary>
        ExtendPanelHeight myExtendPanelHeigh
        {
            get
            {
                return _myExtendPanelHeigh;
            }
            set
            {
                // Assigning the value already held is allowed and reapplies the whole layout.
                // ShowInfo relies on this to restore the last expanded section when the operation
                // tab is shown again.
                _myExtendPanelHeigh = value;
                // The indoor and outdoor editors live inside P4, so they are hidden first and only
                // the P4 branch turns them back on.
                pnlIndoor.Visible = false;
                pnlOutDoor.Visible = false;
                if (ExtendPanelHeight.none == _myExtendPanelHeigh)
                {
                    // picTmp1 and picTmp2 are hidden picture boxes on the operation tab used only
                    // as image sources: picTmp1 marks a collapsed header and picTmp2 an expanded
                    // one.
                    picP4.Image = this.picTmp1.Image;
                    picP5.Image = this.picTmp1.Image;
                    picP6.Image = this.picTmp1.Image;
                    picP7.Image = this.picTmp1.Image;
                    // Each height change raises SizeChanged, which restacks the panels below: P4
                    // moves P5, P5 moves P6, P6 moves P7, and P7's handlers recompute this
                    // control's height.
                    this.P4.Height = PanelHeight;
                    this.P5.Height = PanelHeight;
                    this.P6.Height = PanelHeight;
                    this.P7.Height = PanelHeight;
                }
                else if (ExtendPanelHeight.P4 == _myExtendPanelHeigh)
                {
                    pnlIndoor.Visible = true;
                    pnlOutDoor.Visible = true;
                    picP4.Image = this.picTmp2.Image;
                    picP5.Image = this.picTmp1.Image;
                    picP6.Image = this.picTmp1.Image;
                    picP7.Image = this.picTmp1.Image;
                    // Expanded height of the temperature section. Traced: P4 at top 78 plus 791
                    // plus the 12 gap puts P5 at 881, P6 at 933 and P7 at 985, and SetThisHeight
                    // then gives 985 + 40 + 60 = 1085.
                    this.P4.Height = 791;
                    this.P5.Height = PanelHeight;
                    this.P6.Height = PanelHeight;
                    this.P7.Height = PanelHeight;
                }
                else if (ExtendPanelHeight.P5 == _myExtendPanelHeigh)
                {
                    // ShowInfo hides the advanced-settings editor each time the operation tab is
                    // shown, so this branch makes it visible again. No branch of this setter hides
                    // it.
                    if (UserFHChannelAdvSettingTmp != null)
                        UserFHChannelAdvSettingTmp.Visible = true;
                    picP4.Image = this.picTmp1.Image;
                    picP5.Image = this.picTmp2.Image;
                    picP6.Image = this.picTmp1.Image;
                    picP7.Image = this.picTmp1.Image;
                    this.P4.Height = PanelHeight;
                    // The expanded heights (490 here, 352 for P6, 372 for P7) are fixed numbers,
                    // not read from the hosted editors. The editors are instead resized to their
                    // panel by the panels' SizeChanged handlers.
                    this.P5.Height = 490;
                    this.P6.Height = PanelHeight;
                    this.P7.Height = PanelHeight;
                }
                else if (ExtendPanelHeight.P6 == _myExtendPanelHeigh)
                {
                    picP4.Image = this.picTmp1.Image;
                    picP5.Image = this.picTmp1.Image;
                    picP6.Image = this.picTmp2.Image;
                    picP7.Image = this.picTmp1.Image;
                    this.P4.Height = PanelHeight;
                    this.P5.Height = PanelHeight;
                    this.P6.Height = 352;
                    this.P7.Height = PanelHeight;
                }
                else if (ExtendPanelHeight.P7 == _myExtendPanelHeigh)
                {
                    picP4.Image = this.picTmp1.Image;
                    picP5.Image = this.picTmp1.Image;
                    picP6.Image = this.picTmp1.Image;
                    picP7.Image = this.picTmp2.Image;
                    this.P4.Height = PanelHeight;
                    this.P5.Height = PanelHeight;
                    this.P6.Height = PanelHeight;
                    this.P7.Height = 372;
                }
            }
        }

        /// <summary>
        /// 设置Target界面展开状态
        /// </summary>
        public ExtendPanelHeight TargetPanelHeight
        {
            get
            {
                return this._TargetPanelHeight;
            }
            set
            {
                // All three editors are hidden first, so only the one matching the new value ends
                // up visible. With none, all three stay hidden.
                _TargetPanelHeight = value;
                if (UserFHChannelTargetTmp1 != null)
                    UserFHChannelTargetTmp1.Visible = false;
                if (UserFHChannelTargetTmp2 != null)
                    UserFHChannelTargetTmp2.Visible = false;
                if (UserFHPumpTargetTmp != null)
                    UserFHPumpTargetTmp.Visible = false;
                if (ExtendPanelHeight.none == _TargetPanelHeight)
                {
                    picTarget1.Image = this.picTmp1.Image;
                    picTarget2.Image = this.picTmp1.Image;
                    this.picTargetPump.Image = this.picTmp1.Image;
                    this.pnlTarget1.Height = PanelHeight;
                    this.pnlTarget2.Height = PanelHeight;
                    this.pnlTargetPump.Height = PanelHeight;
                }
                else if (ExtendPanelHeight.Target1 == _TargetPanelHeight)
                {
                    if (UserFHChannelTargetTmp1 != null)
                        UserFHChannelTargetTmp1.Visible = true;
                    picTarget1.Image = this.picTmp2.Image;
                    picTarget2.Image = this.picTmp1.Image;
                    this.picTargetPump.Image = this.picTmp1.Image;
                    // Expanding Target1 to 347 pushes pnlTarget2 to 42 + 347 + 12 = 401 and
                    // pnlTargetPump below it. SetThisHeightWhenSelectTarget then recomputes this
                    // control's height.
                    this.pnlTarget1.Height = 347;
                    this.pnlTarget2.Height = PanelHeight;
                    this.pnlTargetPump.Height = PanelHeight;
                    // ShowInfo runs after the height change, whose SizeChanged handler has already
                    // sized the editor to its panel.
                    if (UserFHChannelTargetTmp1 != null)
                        UserFHChannelTargetTmp1.ShowInfo();
                }
                else if (ExtendPanelHeight.Target2 == _TargetPanelHeight)
                {
                    if (UserFHChannelTargetTmp2 != null)
                        UserFHChannelTargetTmp2.Visible = true;
                    picTarget2.Image = this.picTmp2.Image;
                    picTarget1.Image = this.picTmp1.Image;
                    this.picTargetPump.Image = this.picTmp1.Image;
                    this.pnlTarget2.Height = 347;
                    this.pnlTargetPump.Height = PanelHeight;
                    this.pnlTarget1.Height = PanelHeight;
                    if (UserFHChannelTargetTmp2 != null)
                        UserFHChannelTargetTmp2.ShowInfo();
                }
                else if (ExtendPanelHeight.TargetPump == _TargetPanelHeight)
                {
                    if (UserFHPumpTargetTmp != null)
                        UserFHPumpTargetTmp.Visible = true;
                    picTarget1.Image = this.picTmp1.Image;
                    picTarget2.Image = this.picTmp1.Image;
                    this.picTargetPump.Image = this.picTmp2.Image;
                    this.pnlTarget1.Height = PanelHeight;
                    // The pump section expands to 425, taller than the two target sections at 347.
                    this.pnlTargetPump.Height = 425;
                    this.pnlTarget2.Height = PanelHeight;
                    if (UserFHPumpTargetTmp != null)
                        UserFHPumpTargetTmp.ShowInfo();
                }
            }
        }

        /// <summary>
        /// 记录是否已加载，防止多次展开
        /// </summary>
        private bool isLoad = false;
        #endregion 折叠属性

        /// <summary>
        /// Builds only the designer controls. The module, project and host references stay unset.
        /// </summary>
        public UserFH()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The references are stored before InitializeComponent, so they are in place when the Load
        /// handler builds the sub-editors from FHModuleTmp and ProjectStructTmp.
        /// </summary>
        public UserFH(FHModule temp, ProjectStruct project, UserConfigControl config, UserMainControl main)
        {
            FHModuleTmp = temp;
            ProjectStructTmp = project;
            UserConfigControlTmp = config;
            UserMainControlTmp = main;
            InitializeComponent();
        }

        private void UserDimmerControl_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);



            #region Mode
            // The mode combo holds the shared floor-heating mode list. The channel's
            // WorkingControlMode is the combo index plus one, so list position n stands for mode
            // code n + 1.
            cbMode.Items.Clear();
            cbMode.Items.AddRange(CsConst.FloorHeatingModeChoose.ToArray());
            #endregion
            #region 工作方式
            // The work-type list grows with the device: two entries for every device, two more for
            // G2 devices and one more for the 209 list. The item count later caps the high nibble
            // of ChannelEnableAndType, and the selected index is stored as that nibble.
            cbWorkType.Items.Clear();
            cbWorkType.Items.Add(ControlCommonCscont.myLanguageList[595].CurrentDisplay);
            cbWorkType.Items.Add(ControlCommonCscont.myLanguageList[596].CurrentDisplay);
            if (FloorHeatingDeviceTypeList.RENVETOFloorHeatingG2DeviceType.Contains(FHModuleTmp.DeviceType))
            {
                cbWorkType.Items.Add(ControlCommonCscont.myLanguageList[597].CurrentDisplay);
                cbWorkType.Items.Add(ControlCommonCscont.myLanguageList[598].CurrentDisplay);
            }
            if (FloorHeatingDeviceTypeList.RENVETOFloorHeatingDeviceType209.Contains(FHModuleTmp.DeviceType))
                cbWorkType.Items.Add(ControlCommonCscont.myLanguageList[265].CurrentDisplay);
            #endregion


            // The grid raises SelectionChanged whenever the current row moves. That handler is the
            // only place the channel-tab fields are loaded from the model.
            FHDataGridViewTmp = new FHDataGridView(FHModuleTmp, ProjectStructTmp);
            FHDataGridViewTmp.LocationChanged += FHDataGridViewTmp_LocationChanged;
            FHDataGridViewTmp.SelectionChanged += FHDataGridViewTmp_SelectionChanged;
            P1.Controls.Add(FHDataGridViewTmp);

            UserFHSystemTimeSettingTmp = new UserLogicSystemTimeSetting(FHModuleTmp, FHModuleTmp.mySystemTime);
            P2.Controls.Add(UserFHSystemTimeSettingTmp);

            UserFHDaylightSettingTmp = new UserFHDaylightSetting(FHModuleTmp);
            P2.Controls.Add(UserFHDaylightSettingTmp);

            UserFHChannelTemperatureTmp = new UserFHChannelTemperature(FHModuleTmp, ProjectStructTmp);
            UserFHChannelTemperatureTmp.Dock = DockStyle.Fill;
            pnlIndoor.Controls.Add(UserFHChannelTemperatureTmp);

            UserFHOutdoorTemperatrueTmp = new UserFHOutdoorTemperatrue(FHModuleTmp);
            UserFHOutdoorTemperatrueTmp.Dock = DockStyle.Fill;
            pnlOutDoor.Controls.Add(UserFHOutdoorTemperatrueTmp);

            UserFHChannelAdvSettingTmp = new UserFHChannelAdvSetting(FHModuleTmp, ProjectStructTmp);
            // SendToBack moves the editor to the bottom of the z-order, behind the header label
            // and arrow picture already in the panel.
            UserFHChannelAdvSettingTmp.SendToBack();
            P5.Controls.Add(UserFHChannelAdvSettingTmp);

            UserFHSlaveSettingTmp = new UserFHSlaveSetting(FHModuleTmp, ProjectStructTmp);
            UserFHSlaveSettingTmp.SendToBack();
            P6.Controls.Add(UserFHSlaveSettingTmp);

            UserFHSysChannelSettingTmp = new UserFHSysChannelSetting(FHModuleTmp, ProjectStructTmp);
            UserFHSysChannelSettingTmp.SendToBack();
            P7.Controls.Add(UserFHSysChannelSettingTmp);

            UserFHChannelTargetTmp1 = new UserFHChannelTarget(FHModuleTmp, ProjectStructTmp, UserMainControlTmp, CommonEnum.ChooseTargetDeviceOrChannel.ChannelTarget1);
            UserFHChannelTargetTmp1.SendToBack();
            // The target editors start hidden. The TargetPanelHeight setter is what shows one of
            // them.
            UserFHChannelTargetTmp1.Visible = false;
            pnlTarget1.Controls.Add(UserFHChannelTargetTmp1);

            UserFHChannelTargetTmp2 = new UserFHChannelTarget(FHModuleTmp, ProjectStructTmp, UserMainControlTmp, CommonEnum.ChooseTargetDeviceOrChannel.RelayTarget1);
            UserFHChannelTargetTmp2.SendToBack();
            UserFHChannelTargetTmp2.Visible = false;
            pnlTarget2.Controls.Add(UserFHChannelTargetTmp2);

            UserFHPumpTargetTmp = new UserFHPumpTarget(FHModuleTmp, ProjectStructTmp, UserMainControlTmp);
            UserFHPumpTargetTmp.SendToBack();
            UserFHPumpTargetTmp.Visible = false;
            pnlTargetPump.Controls.Add(UserFHPumpTargetTmp);
            // Subscribed after every sub-editor exists. From here on, each model change marks a
            // save flag through FHModuleTmp_PropertyChanged1.
            FHModuleTmp.PropertyChanged += FHModuleTmp_PropertyChanged1;
            #region 调压配置
            // The 0-10V calibration group is shown only for device types in the voltage-adjust
            // list: the input box, its labels, the read and modify buttons and the readback label.
            pnlPMW.Visible = FloorHeatingDeviceTypeList.RENVETOFloorHeatingWithVoltageAdjust.Contains(FHModuleTmp.DeviceType);
            lbPMW.Visible = FloorHeatingDeviceTypeList.RENVETOFloorHeatingWithVoltageAdjust.Contains(FHModuleTmp.DeviceType);
            lbCalibrate.Visible = FloorHeatingDeviceTypeList.RENVETOFloorHeatingWithVoltageAdjust.Contains(FHModuleTmp.DeviceType);
            btnReadPMW.Visible = FloorHeatingDeviceTypeList.RENVETOFloorHeatingWithVoltageAdjust.Contains(FHModuleTmp.DeviceType);
            btnModifyPMW.Visible = FloorHeatingDeviceTypeList.RENVETOFloorHeatingWithVoltageAdjust.Contains(FHModuleTmp.DeviceType);
            lbCurrentPMW.Visible = FloorHeatingDeviceTypeList.RENVETOFloorHeatingWithVoltageAdjust.Contains(FHModuleTmp.DeviceType);
            lbCurrentPMWValue.Visible = FloorHeatingDeviceTypeList.RENVETOFloorHeatingWithVoltageAdjust.Contains(FHModuleTmp.DeviceType);
            #endregion
            #region G1器件温度窗口限制
            // High-precision devices start with one-decimal input of up to 4 characters, such as
            // 22.5. SelectionChanged later switches to integer input for channels whose
            // TemperatureDisplayUnitType is 1.
            if (FloorHeatingDeviceTypeList.HDLFloorHeatingwithFHControlHighPrecision.Contains(FHModuleTmp.DeviceType))
            {
                numNormal.isFloadInput = true;
                numDay.isFloadInput = true;
                numNight.isFloadInput = true;
                numAway.isFloadInput = true;

                numNormal.isLimitFloatInput = true;
                numDay.isLimitFloatInput = true;
                numNight.isLimitFloatInput = true;
                numAway.isLimitFloatInput = true;
                numNormal.MaxLength = 4;
                numDay.MaxLength = 4;
                numNight.MaxLength = 4;
                numAway.MaxLength = 4;
            }
            #endregion
            // The page opens on the channel tab, which always uses NormalHeigt.
            Height = NormalHeigt;
        }

        /// <summary>
        /// Maps a model property name to the matching save flag. Most flags are set on objFunction
        /// (the channel, time, sensor, pump or target object that changed), the two channel-target
        /// names use objProperty, and a few flags are set on FHModuleTmp or its members. Names not
        /// listed are ignored.
        /// </summary>
        private void FHModuleTmp_PropertyChanged1(object objDev, object objFunction, object objProperty, string propertyname)
        {
            if (propertyname == "myFHChannel_Name")
            {
                if (objFunction is FHModuleChannel)
                    (objFunction as FHModuleChannel).isSaveName = true;
            }
            else if (propertyname == "myFHChannel_OperationAndSensorSetting")
            {
                if (objFunction is FHModuleChannel)
                    (objFunction as FHModuleChannel).isSaveOperationAndSensorSetting = true;
            }
            else if (propertyname == "myFHChannel_WorkingControl")
            {
                if (objFunction is FHModuleChannel)
                    (objFunction as FHModuleChannel).isSaveWorkingControl = true;
            }
            else if (propertyname == "myFHChannel_FHConfig")
            {
                if (objFunction is FHModuleChannel)
                    (objFunction as FHModuleChannel).isSaveWorkingSetting = true;
            }
            else if (propertyname == "myFHChannel_SysEnable")
            {
                if (objFunction is FHModuleChannel)
                    (objFunction as FHModuleChannel).isSaveSysEnable = true;
            }

            else if (propertyname == "myFHChannel_TimerFlushSetting")
            {
                if (objFunction is FHModuleChannel)
                    (objFunction as FHModuleChannel).isSaveFlushSetting = true;
            }

            else if (propertyname == "mySystemTime_SystemTime")
            {
                if (objFunction is SystemTime)
                    (objFunction as SystemTime).isSaveSystemTme = true;
            }

            else if (propertyname == "mySystemTime_BroadCastTime")
            {
                if (objFunction is SystemTime)
                    (objFunction as SystemTime).isSaveBroadcastTme = true;

            }

            else if (propertyname == "mySummers_Config")
            {
                // This flag is set on the module's mySummers object no matter which object raised
                // the event.
                FHModuleTmp.mySummers.isSaveInfo = true;
            }

            else if (propertyname == "myOutdoorSensor_SensorID")
            {
                if (objFunction is FHModule.OutdoorSensor)
                    (objFunction as FHModule.OutdoorSensor).isSaveOutdoorSensorID = true;

            }
            else if (propertyname == "myOutdoorSensor_mySensorInfo")
            {
                if (objFunction is FHModule.FHSensorInfo)
                    (objFunction as FHModule.FHSensorInfo).isSaveInfo = true;

            }

            else if (propertyname == "ChannelSysSetting")
            {
                // A module-level flag, set without looking at objFunction.
                FHModuleTmp.isSaveChannelSysSetting = true;
            }

            else if (propertyname == "myHostInfo_HostInfoSetting")
            {
                FHModuleTmp.myHostInfo.isSaveSlaveInfo = true;
            }
            else if (propertyname == "myPumps_Config")
            {
                if (objFunction is FHModule.Pumps)
                    (objFunction as FHModule.Pumps).isSavePump = true;
            }
            else if (propertyname.Contains("myPumps_TrueTargets"))
            {
                // Target names are matched with Contains rather than equality, so any name that
                // includes this text matches. Because the checks run in order, an earlier
                // exact-name branch wins first.
                if (objFunction is ControlTargets)
                    (objFunction as ControlTargets).isSaveTargets = true;
            }
            else if (propertyname.Contains("myPumps_FalseTargets"))
            {
                if (objFunction is ControlTargets)
                    (objFunction as ControlTargets).isSaveTargets = true;
            }
            else if (propertyname.Contains("myFHChannel_MyTargets1"))
            {
                // For the channel's target lists, the ControlTargets object arrives as
                // objProperty, not objFunction.
                if (objProperty is ControlTargets)
                    (objProperty as ControlTargets).isSaveTargets = true;
            }
            else if (propertyname.Contains("myFHChannel_MyTargets2"))
            {
                if (objProperty is ControlTargets)
                    (objProperty as ControlTargets).isSaveTargets = true;
            }
            else if (propertyname == "FHTargetEnable" || propertyname == "RelayTargetEnable")//目标是否启用
            {
                // Either enable name sets the same single module-level flag, not one per channel.
                FHModuleTmp.isSaveChannelTargetEnable = true;
            }
        }

        /// <summary>
        /// 设置用户FH目标泵的大小，和用户控件大小保持一致
        /// </summary>
        private void SetUserFHPumpTargetTmpSize()
        {
            if (UserFHPumpTargetTmp != null)
            {
                // Called from the handler attached to pnlTargetPump.SizeChanged, so the pump
                // editor follows its panel between 40 and 425 pixels.
                UserFHPumpTargetTmp.Size = pnlTargetPump.Size;
            }
        }

        /// <summary>
        /// 设置用户FH通道目标的大小，和用户控件大小保持一致
        /// </summary>
        private void SetUserFHChannelTargetTmpSize()
        {
            if (UserFHChannelTargetTmp1 != null)
            {
                // Called from pnlTarget1_SizeChanged, so the editor follows the panel between 40
                // and 347 pixels.
                UserFHChannelTargetTmp1.Size = pnlTarget1.Size;
            }
        }

        /// <summary>
        /// 设置用户FH通道目标2的大小，和用户控件大小保持一致
        /// </summary>
        private void SetUserFHChannelTarget2TmpSize()
        {
            if (UserFHChannelTargetTmp2 != null)
            {
                // Called from pnlTarget2_SizeChanged_1 whenever pnlTarget2 collapses or expands.
                UserFHChannelTargetTmp2.Size = pnlTarget2.Size;
            }
        }

        /// <summary>
        /// 设置用户FH通道配置的大小，和用户控件大小保持一致
        /// </summary>
        private void SetUserFHChannelAdvSettingSize()
        {
            if (UserFHChannelAdvSettingTmp != null)
            {
                // Called from P5_SizeChanged, so the advanced editor follows P5 between 40 and 490
                // pixels.
                UserFHChannelAdvSettingTmp.Size = P5.Size;
            }
        }

        /// <summary>
        /// 设置用户FH通道配置的大小，和用户控件大小保持一致
        /// </summary>
        private void SetUserFHSlaveSettingSize()
        {
            if (UserFHSlaveSettingTmp != null)
            {
                // Called from P6_SizeChanged, so the slave editor follows P6 between 40 and 352
                // pixels.
                UserFHSlaveSettingTmp.Size = P6.Size;
            }
        }

        /// <summary>
        /// 设置用户FH System&Channel配置的大小，和用户控件大小保持一致
        /// </summary>
        private void SetUserFHSysChannelSettingTmpSize()
        {
            if (UserFHSysChannelSettingTmp != null)
            {
                // Called from P7_SizeChanged, so the editor follows P7 between 40 and 372 pixels.
                UserFHSysChannelSettingTmp.Size = P7.Size;
            }
        }
        /// <summary>
        /// 设置FHDataGridViewTmp的宽度，和用户控件宽度保持一致
        /// </summary>
        private void SetFHDataGridViewTmpWidth()
        {
            if (FHDataGridViewTmp != null)
            {
                // Leaves a 12-pixel right margin inside P1. The same margin rule is applied to
                // every panel against this control's width.
                FHDataGridViewTmp.Width = P1.Width - FHDataGridViewTmp.Left - 12;
            }
        }


        private void FHDataGridViewTmp_LocationChanged(object sender, EventArgs e)
        {
            SetFHDataGridViewTmpWidth();
        }

        #region 地暖
        /// <summary>
        /// 字节转温度值
        /// </summary>
        /// <param name="integerPart">整数部分字节</param>
        /// <param name="fractionalPart">小数部分字节</param>
        /// <returns></returns>
        public static float ConvertBytesToTemperature(byte integerPart, byte fractionalPart)
        {
            // The second byte counts tenths, so 22 and 5 give 22.5. ConvertFloatToBytes produces
            // the opposite split.
            return integerPart + (fractionalPart / 10.0f);
        }

        private void FHDataGridViewTmp_SelectionChanged(object sender, EventArgs e)
        {
            // isLoad is raised while model values are pushed into the controls, so the controls'
            // change handlers return early instead of writing back. It is cleared after the catch,
            // so it is not left raised when an exception is caught.
            isLoad = true;
            try
            {
                if (FHDataGridViewTmp.CurrentRow != null)
                {
                    // Row index equals channel index because ShowChannelInfo fills the grid from
                    // myFHChannel in list order.
                    FHModuleChannel temp = FHModuleTmp.myFHChannel[FHDataGridViewTmp.CurrentRow.Index];
                    if (FloorHeatingDeviceTypeList.HDLFloorHeatingwithFHControlHighPrecision.Contains(FHModuleTmp.DeviceType))
                    {
                        // On high-precision devices, unit type 1 selects integer input of 3
                        // characters and any other value selects one-decimal input of 4
                        // characters.
                        if (temp.TemperatureDisplayUnitType == 1)
                        {
                            SetTempNumFloat(false);
                        }
                        else
                        {
                            SetTempNumFloat(true);
                        }
                    }
                    #region 工作模式
                    // OperationMode 1 checks the first radio. Any other value, including 0, checks
                    // the second.
                    if (temp.OperationMode == 1)
                        rbWorkMode1.Checked = true;
                    else
                        rbWorkMode2.Checked = true;
                    #endregion
                    #region 开启状态
                    // The low nibble is the on/off state, and exactly 1 means on. For 0x21 the
                    // nibble is 1, so ON is checked; for 0x20 it is 0, so OFF is checked.
                    if ((temp.ChannelEnableAndType & 0x0F) == 1)
                        rbSwitch1.Checked = true;
                    else
                        rbSwitch2.Checked = true;
                    #endregion
                    #region 工作方式
                    if (FloorHeatingDeviceTypeList.RENVETOFloorHeatingG1DeviceType.Contains(FHModuleTmp.DeviceType))
                    {
                        // The high nibble is the work type. When it exceeds the last combo index
                        // it is masked with 0x1F, which keeps bit 4 and the on/off nibble, and
                        // this write changes the model. With two items, 0x51 becomes 0x11 (type 1)
                        // and 0x41 becomes 0x01 (type 0).
                        if ((temp.ChannelEnableAndType >> 4) > cbWorkType.Items.Count - 1)
                        {
                            temp.ChannelEnableAndType = Convert.ToByte(temp.ChannelEnableAndType & 0x1F);
                        }
                        // G1 devices show only index 0 or 1. Any other type code shows as 0.
                        if ((temp.ChannelEnableAndType >> 4) == 1)
                            cbWorkType.SelectedIndex = 1;
                        else
                            cbWorkType.SelectedIndex = 0;
                    }
                    else
                    {
                        if ((temp.ChannelEnableAndType >> 4) > cbWorkType.Items.Count - 1)
                        {
                            temp.ChannelEnableAndType = Convert.ToByte(temp.ChannelEnableAndType & 0x1F);
                        }
                        // Codes 1 to 4 map to the same combo index. Code 5 shows at index 4 only
                        // for 209 devices, and every other value shows index 0.
                        if ((temp.ChannelEnableAndType >> 4) == 1)
                            cbWorkType.SelectedIndex = 1;
                        else if ((temp.ChannelEnableAndType >> 4) == 2)
                            cbWorkType.SelectedIndex = 2;
                        else if ((temp.ChannelEnableAndType >> 4) == 3)
                            cbWorkType.SelectedIndex = 3;
                        else if ((temp.ChannelEnableAndType >> 4) == 4)
                            cbWorkType.SelectedIndex = 4;
                        else if ((temp.ChannelEnableAndType >> 4) == 5 && FloorHeatingDeviceTypeList.RENVETOFloorHeatingDeviceType209.Contains(FHModuleTmp.DeviceType))
                            cbWorkType.SelectedIndex = 4;
                        else
                            cbWorkType.SelectedIndex = 0;
                    }
                    #endregion
                    // The limits default to 5..35 and become 41..95 when TemperatureType is 1, the
                    // same span in Fahrenheit (5 °C = 41 °F, 35 °C = 95 °F). They are set before
                    // any Value is assigned, so the range checks below use the right unit.
                    string strTemp = CsConst.TemperatureUnitC;
                    byte defaultTemp = 0x14;
                    numNormal.MinNum = 5;
                    numNormal.MaxNum = 35;
                    numDay.MinNum = 5;
                    numDay.MaxNum = 35;
                    numNight.MinNum = 5;
                    numNight.MaxNum = 35;
                    numAway.MinNum = 5;
                    numAway.MaxNum = 35;

                    if (temp.TemperatureType == 1)
                    {
                        numNormal.MinNum = 41;
                        numNormal.MaxNum = 95;
                        numDay.MinNum = 41;
                        numDay.MaxNum = 95;
                        numNight.MinNum = 41;
                        numNight.MaxNum = 95;
                        numAway.MinNum = 41;
                        numAway.MaxNum = 95;
                        strTemp = CsConst.TemperatureUnitF;
                        defaultTemp = 0x44;
                    }
                    // The current-temperature text is the model's string followed by the unit text
                    // chosen above.
                    lbCurrentValue.Text = temp.strCurrentTemperature + strTemp;
                    if (FloorHeatingDeviceTypeList.HDLFloorHeatingwithFHControlHighPrecision.Contains(FHModuleTmp.DeviceType))
                    {
                        // High-precision devices append the decimal byte after a dot: 23 and 4
                        // show as 23.4 followed by the unit.
                        lbCurrentValue.Text = temp.strCurrentTemperature + "." + temp.CurrentTempertureDecimal + strTemp;
                        // Each preset is rebuilt from its whole and tenths bytes and checked
                        // against the limits just set. An out-of-range value is overwritten in the
                        // model with 20 (68 in Fahrenheit) and a zero decimal, so selecting a row
                        // can change the stored channel.
                        float normalValue = ConvertBytesToTemperature(temp.NormalTemperature, temp.NormalTemperatureDecimal);
                        if (normalValue >= numNormal.MinNum && normalValue <= numNormal.MaxNum)
                        {
                            numNormal.Value = normalValue;
                        }
                        else
                        {
                            temp.NormalTemperature = defaultTemp;
                            temp.NormalTemperatureDecimal = 0;
                            numNormal.Value = defaultTemp;
                        }
                        float dayValue = ConvertBytesToTemperature(temp.DayTemperature, temp.DayTemperatureDecimal);
                        if (dayValue >= numDay.MinNum && dayValue <= numDay.MaxNum)
                        {
                            numDay.Value = dayValue;
                        }
                        else
                        {
                            temp.DayTemperature = defaultTemp;
                            temp.DayTemperatureDecimal = 0;
                            numDay.Value = defaultTemp;
                        }
                        float nightValue = ConvertBytesToTemperature(temp.NightTemperature, temp.NightTemperatureDecimal);
                        if (nightValue >= numNight.MinNum && nightValue <= numNight.MaxNum)
                        {
                            numNight.Value = nightValue;
                        }
                        else
                        {
                            temp.NightTemperature = defaultTemp;
                            temp.NightTemperatureDecimal = 0;
                            numNight.Value = defaultTemp;
                        }
                        float awayValue = ConvertBytesToTemperature(temp.AwayTemperature, temp.AwayTemperatureDecimal);
                        if (awayValue >= numAway.MinNum && awayValue <= numAway.MaxNum)
                        {
                            numAway.Value = awayValue;
                        }
                        else
                        {
                            temp.AwayTemperature = defaultTemp;
                            temp.AwayTemperatureDecimal = 0;
                            numAway.Value = defaultTemp;
                        }
                    }
                    else
                    {
                        // Without high precision, only the whole byte is read and checked.
                        // Out-of-range values are likewise reset to 20 (68 in Fahrenheit) in the
                        // model as well as in the box.
                        if (temp.NormalTemperature >= numNormal.MinNum && temp.NormalTemperature <= numNormal.MaxNum)
                        {
                            numNormal.Value = temp.NormalTemperature;
                        }
                        else
                        {
                            temp.NormalTemperature = defaultTemp;
                            numNormal.Value = defaultTemp;
                        }
                        if (temp.DayTemperature >= numDay.MinNum && temp.DayTemperature <= numDay.MaxNum)
                        {
                            numDay.Value = temp.DayTemperature;
                        }
                        else
                        {
                            temp.DayTemperature = defaultTemp;
                            numDay.Value = defaultTemp;
                        }

                        if (temp.NightTemperature >= numNight.MinNum && temp.NightTemperature <= numNight.MaxNum)
                        {
                            numNight.Value = temp.NightTemperature;
                        }
                        else
                        {
                            temp.NightTemperature = defaultTemp;
                            numNight.Value = defaultTemp;
                        }

                        if (temp.AwayTemperature >= numAway.MinNum && temp.AwayTemperature <= numAway.MaxNum)
                        {
                            numAway.Value = temp.AwayTemperature;
                        }
                        else
                        {
                            temp.AwayTemperature = defaultTemp;
                            numAway.Value = defaultTemp;
                        }
                    }

                    // WorkingControlMode 1..5 maps to combo index 0..4, so mode 3 selects index 2.
                    // Any other value is reset to 1 in the model and shown as index 0.
                    if (1 <= temp.WorkingControlMode && temp.WorkingControlMode <= 5)
                        cbMode.SelectedIndex = temp.WorkingControlMode - 1;
                    else
                    {
                        temp.WorkingControlMode = 1;
                        cbMode.SelectedIndex = 0;
                    }


                }
            }
            catch (Exception ex)
            {
                // Errors are only written to the debug output. The fields keep whatever was set
                // before the failure.
                Debug.WriteLine(ex.ToString());
            }
            isLoad = false;
        }
        #endregion 地暖

        #region 手动调节地暖事件
        private void FHModuleTmp_PropertyChanged(object objDev, object objFunction, object objProperty, string propertyname)
        {

        }
        #endregion

        private void UserIRSender_SizeChanged(object sender, EventArgs e)
        {
            // On every resize of this control, each section panel's width is recomputed from the
            // control's width. Heights are left to the SizeChanged chains.
            SetP1Width();
            SetP2Width();
            SetP7Width();
            SetP4Width();
            SetP5Width();
            SetP6Width();
            SetPnlTarget1Width();
            SetPnlTarget2Width();
            SetpnlTargetPumpWidth();
        }

        private void SetP1Width()
        {
            // Example: with this control 1304 wide and P1 at left 3, P1 becomes 1304 - 3 - 12 =
            // 1289.
            P1.Width = Width - P1.Left - 12;
        }

        private void SetP2Width()
        {
            P2.Width = Width - P2.Left - 12;
            // P2 also takes its height from the channel tab, filling it down to a 12-pixel bottom
            // margin.
            P2.Height = tabFH.Height - P2.Top - 12;
        }

        private void SetP7Width()
        {
            P7.Width = Width - P7.Left - 12;
        }

        private void SetP4Width()
        {
            P4.Width = Width - P4.Left - 12;
        }

        private void SetP5Width()
        {
            P5.Width = Width - P5.Left - 12;
        }

        private void SetP6Width()
        {
            P6.Width = Width - P6.Left - 12;
        }

        private void SetPnlTarget1Width()
        {
            pnlTarget1.Width = Width - pnlTarget1.Left - 12;
        }

        private void SetPnlTarget2Width()
        {
            // pnlTarget2's width is measured from pnlTarget1's left edge. Both panels sit at left
            // 32 in the designer layout, so the result is the same.
            pnlTarget2.Width = Width - pnlTarget1.Left - 12;
        }


        private void SetpnlTargetPumpWidth()
        {
            pnlTargetPump.Width = Width - pnlTargetPump.Left - 12;
        }

        private void P1_LocationChanged(object sender, EventArgs e)
        {
            SetP1Width();
        }

        /// <summary>
        /// 当前读取页
        /// </summary>
        /// <returns></returns>
        public DeviceBasic.DeviceReadPageDefine GetDownloadOrUploadPageIndex()
        {
            // Starts at NOGetPage and replaces it with the page of the selected tab. Any other tab
            // leaves NOGetPage.
            DeviceBasic.DeviceReadPageDefine pageIndex = DeviceBasic.DeviceReadPageDefine.NOGetPage;
            if (tabConfig.SelectedTab == tabFH)
                pageIndex = DeviceBasic.DeviceReadPageDefine.FloorHeatingChannel;
            else if (tabConfig.SelectedTab == tabOperation)
                pageIndex = DeviceBasic.DeviceReadPageDefine.FloorHeatingSetting;
            else if (tabConfig.SelectedTab == tabTarget)
                pageIndex = DeviceBasic.DeviceReadPageDefine.FloorHeatingTarget;
            return pageIndex;
        }

        /// <summary>
        /// 设置温度S&B文本框类型
        /// </summary>
        /// <param name="isFloat"></param>
        private void SetTempNumFloat(bool isFloat)
        {
            // Float input allows 4 characters for values such as 22.5. Integer input allows 3.
            int maxLength = 3;
            if (isFloat)
            {
                maxLength = 4;
            }
            numNormal.isFloadInput = isFloat;
            numDay.isFloadInput = isFloat;
            numNight.isFloadInput = isFloat;
            numAway.isFloadInput = isFloat;

            numNormal.isLimitFloatInput = isFloat;
            numDay.isLimitFloatInput = isFloat;
            numNight.isLimitFloatInput = isFloat;
            numAway.isLimitFloatInput = isFloat;
            numNormal.MaxLength = maxLength;
            numDay.MaxLength = maxLength;
            numNight.MaxLength = maxLength;
            numAway.MaxLength = maxLength;
        }

        /// <summary>
        /// 显示界面信息
        /// </summary>
        public void ShowInfo()
        {
            try
            {
                // Only the selected tab is refreshed.
                if (tabConfig.SelectedTab == tabFH)
                {
                    // The channel tab always uses NormalHeigt, undoing any extra height the other
                    // tabs set.
                    if (Height != NormalHeigt) Height = NormalHeigt;
                    ShowFHChannelInfo();
                    UserFHSystemTimeSettingTmp.ShowInfo();
                    UserFHDaylightSettingTmp.ShowInfo();

                    if (FloorHeatingDeviceTypeList.HDLFloorHeatingwithFHControlHighPrecision.Contains(FHModuleTmp.DeviceType))
                    {
                        // The input type is set again from the grid's current row after
                        // ShowChannelInfo has refilled the grid.
                        FHModuleChannel temp = FHModuleTmp.myFHChannel[FHDataGridViewTmp.CurrentRow.Index];
                        if (temp.TemperatureDisplayUnitType == 1)
                        {
                            SetTempNumFloat(false);
                        }
                        else
                        {
                            SetTempNumFloat(true);
                        }
                    }
                }
                else if (tabConfig.SelectedTab == tabOperation)
                {
                    // The advanced editor is hidden on entry. The P5 branch of the setter shows it
                    // again when P5 is the expanded section.
                    if (UserFHChannelAdvSettingTmp != null)
                        UserFHChannelAdvSettingTmp.Visible = false;
                    // When nothing is expanded, the panels are collapsed directly. Otherwise the
                    // stored value is assigned back to the property, so its setter reruns and
                    // restores the expanded section with its images.
                    if (this.myExtendPanelHeigh == ExtendPanelHeight.none)
                    {
                        pnlIndoor.Visible = false;
                        pnlOutDoor.Visible = false;
                        this.P4.Height = 40;
                        this.P5.Height = 40;
                        this.P6.Height = 40;
                        this.P7.Height = 40;
                    }
                    else
                    {
                        myExtendPanelHeigh = _myExtendPanelHeigh;
                    }
                    // Each sub-editor refreshes from the shared FHModuleTmp after the layout has
                    // been set.
                    if (UserFHChannelTemperatureTmp != null)
                        UserFHChannelTemperatureTmp.ShowInfo();
                    if (UserFHOutdoorTemperatrueTmp != null)
                        UserFHOutdoorTemperatrueTmp.ShowInfo();
                    if (UserFHChannelAdvSettingTmp != null)
                        UserFHChannelAdvSettingTmp.ShowInfo();
                    if (UserFHSlaveSettingTmp != null)
                        UserFHSlaveSettingTmp.ShowInfo();
                    if (UserFHSysChannelSettingTmp != null)
                        UserFHSysChannelSettingTmp.ShowInfo();
                }
                else if (tabConfig.SelectedTab == tabTarget)
                {
                    // Same pattern as the operation tab: collapse directly when nothing is
                    // expanded, otherwise assign the stored value back to replay the setter.
                    if (this.TargetPanelHeight == ExtendPanelHeight.none)
                    {
                        if (UserFHChannelTargetTmp1 != null)
                            UserFHChannelTargetTmp1.Visible = false;
                        if (UserFHChannelTargetTmp2 != null)
                            UserFHChannelTargetTmp2.Visible = false;
                        if (UserFHPumpTargetTmp != null)
                            UserFHPumpTargetTmp.Visible = false;
                        this.pnlTarget1.Height = 40;
                        this.pnlTargetPump.Height = 40;
                    }
                    else
                    {
                        TargetPanelHeight = _TargetPanelHeight;
                    }
                    // All three target editors refresh, hidden ones included. An expanded editor
                    // was already refreshed inside the setter, so it refreshes twice.
                    if (UserFHChannelTargetTmp1 != null)
                        UserFHChannelTargetTmp1.ShowInfo();
                    if (UserFHChannelTargetTmp2 != null)
                        UserFHChannelTargetTmp2.ShowInfo();
                    if (UserFHPumpTargetTmp != null)
                        UserFHPumpTargetTmp.ShowInfo();
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }

        }

        /// <summary>
        /// 显示地暖通道信息
        /// </summary>
        private void ShowFHChannelInfo()
        {
            // ToList hands the grid a new list holding the same channel objects in myFHChannel
            // order. SelectionChanged and the change handlers depend on that order when they index
            // by row.
            FHDataGridViewTmp.ShowChannelInfo(FHModuleTmp.myFHChannel.ToList());
        }

        private void P1_ControlAdded(object sender, ControlEventArgs e)
        {
            // Attached to ControlAdded of both P1 and P2. When the hosting form is a CustomForm,
            // each child added to these panels is passed to its SetControls; this includes the
            // grid and the time editors added in Load.
            if (ParentForm is CustomForm)
            {
                CustomForm parentForm = (CustomForm)ParentForm;
                parentForm.SetControls(e.Control);
            }
        }

        private void P2_LocationChanged(object sender, EventArgs e)
        {
            SetP2Width();
        }

        /// <summary>
        /// Shared by both work-mode radios, and a click raises it for the radio losing its check
        /// and the one gaining it. Both calls read rbWorkMode1, so the model ends with 1 when the
        /// first radio is checked and 0 otherwise.
        /// </summary>
        private void rbWorkMode1_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (FHDataGridViewTmp.CurrentRow != null)
            {
                // The model is written only when a row is current and its index is inside
                // myFHChannel.
                if (FHModuleTmp != null && FHModuleTmp.myFHChannel != null && FHModuleTmp.myFHChannel.Count > (FHDataGridViewTmp.CurrentRow.Index))
                {
                    if (rbWorkMode1.Checked)
                        FHModuleTmp.myFHChannel[FHDataGridViewTmp.CurrentRow.Index].OperationMode = 0x01;
                    else
                        FHModuleTmp.myFHChannel[FHDataGridViewTmp.CurrentRow.Index].OperationMode = 0x00;
                }
            }
        }

        /// <summary>
        /// Attached to P7.LocationChanged. When the panels above push P7 down, this control's
        /// height is recomputed from P7's new bottom.
        /// </summary>
        private void P3_LocationChanged(object sender, EventArgs e)
        {
            SetP7Width();
            SetThisHeight();
        }

        private void P4_LocationChanged(object sender, EventArgs e)
        {
            // Start of the restack chain: moving P4 moves P5, whose LocationChanged moves P6, and
            // so on down to P7.
            SetP4Width();
            SetP5Top();
        }

        private void P5_LocationChanged(object sender, EventArgs e)
        {
            SetP5Width();
            // Moving P5 moves P6 to stay 12 pixels below it.
            SetP6Top();
        }

        private void P6_LocationChanged(object sender, EventArgs e)
        {
            SetP6Width();
            // Moving P6 moves P7, which in turn recomputes this control's height.
            SetP7Top();
        }
        private void pnlTarget1_LocationChanged(object sender, EventArgs e)
        {
            SetPnlTarget1Width();
            // Moving pnlTarget1 moves pnlTarget2 to stay 12 pixels below it.
            SetPnlTarget2Top();
        }
        private void pnlTarget2_LocationChanged(object sender, EventArgs e)
        {
            // Attached to pnlTargetPump.LocationChanged. The pump panel is last in the target
            // stack, so its bottom sets this control's height.
            SetpnlTargetPumpWidth();
            SetThisHeightWhenSelectTarget();
        }

        private void tabConfig_SelectedIndexChanged(object sender, NeoTabControlLibrary.SelectedIndexChangedEventArgs e)
        {
            // Each tab sets the height its own way. The channel tab uses the fixed NormalHeigt,
            // and the other two use the bottom of their last panel plus 60, never less than
            // NormalHeigt.
            if (tabConfig.SelectedTab == tabFH)
            {
                Height = NormalHeigt;
            }
            else if (tabConfig.SelectedTab == tabOperation)
            {
                SetThisHeight();
            }
            else if (tabConfig.SelectedTab == tabTarget)
            {
                SetThisHeightWhenSelectTarget();
            }
        }

        private void SetP5Top()
        {
            // Stacks P5 12 pixels below P4. With P4 at top 78 and collapsed to 40, P5's top is
            // 130.
            P5.Top = P4.Top + P4.Height + 12;
        }

        private void P4_SizeChanged(object sender, EventArgs e)
        {
            // P4 growing or shrinking moves P5, and through the LocationChanged chain every
            // section below it.
            SetP5Top();
            SetpnlOutDoorSize();
        }

        private void SetpnlOutDoorSize()
        {
            // pnlOutDoor follows P4's width so its right edge stays 12 pixels inside P4.
            pnlOutDoor.Width = P4.Width - pnlOutDoor.Left - 12;
        }

        private void P5_SizeChanged(object sender, EventArgs e)
        {
            SetP6Top();
            // P5's resize moves P6 and sizes the advanced editor to match.
            SetUserFHChannelAdvSettingSize();
        }

        private void SetP6Top()
        {
            P6.Top = P5.Top + P5.Height + 12;
        }

        private void SetP7Top()
        {
            P7.Top = P6.Top + P6.Height + 12;
        }

        private void P6_SizeChanged(object sender, EventArgs e)
        {
            // P6's resize moves P7 and sizes the slave editor to match.
            SetP7Top();
            SetUserFHSlaveSettingSize();
        }

        private void P7_SizeChanged(object sender, EventArgs e)
        {
            // P7 is the last operation section, so its size feeds straight into this control's
            // height.
            SetThisHeight();
            SetUserFHSysChannelSettingTmpSize();
        }

        private void SetThisHeight()
        {
            if (tabConfig.SelectedTab == tabOperation)
            {
                // Applies only while the operation tab is selected. Collapsed, P7 sits at 234, so
                // 234 + 40 + 60 = 334, which is raised to 845. With only P7 expanded to 372, 234 +
                // 372 + 60 = 666, which is still raised to 845.
                int heigt = P7.Top + P7.Height + 60;
                if (heigt < NormalHeigt) heigt = NormalHeigt;
                Height = heigt;
            }
        }

        private void picP4_Click(object sender, EventArgs e)
        {
            // Clicking the expanded section's header collapses everything, and clicking any other
            // header expands that section and collapses the rest. Both the arrow and the label of
            // P4 are wired here.
            if (ExtendPanelHeight.P4 != myExtendPanelHeigh)
                myExtendPanelHeigh = ExtendPanelHeight.P4;
            else
                myExtendPanelHeigh = ExtendPanelHeight.none;
        }

        private void picP5_Click(object sender, EventArgs e)
        {
            // Same toggle for P5, wired to its arrow and label.
            if (ExtendPanelHeight.P5 != myExtendPanelHeigh)
                myExtendPanelHeigh = ExtendPanelHeight.P5;
            else
                myExtendPanelHeigh = ExtendPanelHeight.none;
        }

        private void picP6_Click(object sender, EventArgs e)
        {
            // Same toggle for P6, wired to its arrow and label.
            if (ExtendPanelHeight.P6 != myExtendPanelHeigh)
                myExtendPanelHeigh = ExtendPanelHeight.P6;
            else
                myExtendPanelHeigh = ExtendPanelHeight.none;
        }

        private void picP7_Click(object sender, EventArgs e)
        {
            // Same toggle for P7, wired to the arrow and lbStatus.
            if (ExtendPanelHeight.P7 != myExtendPanelHeigh)
                myExtendPanelHeigh = ExtendPanelHeight.P7;
            else
                myExtendPanelHeigh = ExtendPanelHeight.none;
        }

        private void pnlTarget1_SizeChanged(object sender, EventArgs e)
        {
            // Resizes the Target1 editor and restacks pnlTarget2 below the panel.
            SetUserFHChannelTargetTmpSize();
            SetPnlTarget2Top();
        }

        private void SetPnlTarget2Top()
        {
            // pnlTarget2 goes 12 pixels under pnlTarget1. With both collapsed and pnlTarget1 at
            // top 42, that is 94.
            pnlTarget2.Top = pnlTarget1.Top + pnlTarget1.Height + 12;
        }

        private void SetpnlTargetPumpTop()
        {
            // pnlTargetPump goes 12 pixels under pnlTarget2, which when collapsed is 94 + 40 + 12
            // = 146.
            pnlTargetPump.Top = pnlTarget2.Top + pnlTarget2.Height + 12;
        }

        private void pnlTarget2_SizeChanged(object sender, EventArgs e)
        {
            // Attached to pnlTargetPump.SizeChanged. It resizes the pump editor and recomputes
            // this control's height.
            SetUserFHPumpTargetTmpSize();
            SetThisHeightWhenSelectTarget();

        }

        private void SetThisHeightWhenSelectTarget()
        {
            if (tabConfig.SelectedTab == tabTarget)
            {
                // Example with the pump section expanded: 146 + 425 + 60 = 631, which is raised to
                // NormalHeigt, 845.
                int heigt = pnlTargetPump.Top + pnlTargetPump.Height + 60;
                if (heigt < NormalHeigt) heigt = NormalHeigt;
                Height = heigt;
            }
        }

        private void picTarget1_Click(object sender, EventArgs e)
        {
            // Toggles Target1. Both the arrow and the label of pnlTarget1 are wired here.
            if (ExtendPanelHeight.Target1 != TargetPanelHeight)
                TargetPanelHeight = ExtendPanelHeight.Target1;
            else
                TargetPanelHeight = ExtendPanelHeight.none;
        }

        private void picTarget2_Click(object sender, EventArgs e)
        {
            // Attached to the pump header's arrow and label, and toggles the TargetPump section.
            // pnlTarget2's header uses lbTarget2_Click instead.
            if (ExtendPanelHeight.TargetPump != TargetPanelHeight)
                TargetPanelHeight = ExtendPanelHeight.TargetPump;
            else
                TargetPanelHeight = ExtendPanelHeight.none;
        }

        private void rbSwitch1_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by both on/off radios, and both calls read rbSwitch1. ON sets bit 0 (0x20
            // becomes 0x21). OFF keeps only the high nibble (0x21 becomes 0x20), so the work type
            // is kept.
            if (isLoad || FHDataGridViewTmp.CurrentRow == null)
                return;
            FHModuleChannel temp = FHModuleTmp.myFHChannel[FHDataGridViewTmp.CurrentRow.Index];
            if (temp != null)
            {
                if (rbSwitch1.Checked)
                    temp.ChannelEnableAndType = Convert.ToByte(temp.ChannelEnableAndType | 0x01);
                else
                    temp.ChannelEnableAndType = Convert.ToByte(temp.ChannelEnableAndType & 0xF0);
            }
        }

        private void lbRefresh_Click(object sender, EventArgs e)
        {
            // The wait cursor is shown for the device read below and reset to the default at the
            // end.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            if (FHDataGridViewTmp.CurrentRow != null)
            {
                if (FHModuleTmp != null && FHModuleTmp.myFHChannel != null && FHModuleTmp.myFHChannel.Count > (FHDataGridViewTmp.CurrentRow.Index))
                {
                    FHModuleChannel temp = FHModuleTmp.myFHChannel[FHDataGridViewTmp.CurrentRow.Index];
                    if (temp != null)
                    {
                        // Reads the channel's test data from the module by its LoopID into the
                        // same channel object. The selection handler is then rerun, so the fields
                        // show the values just read.
                        FHModuleTmp.ReadFHChannelTestInfo((byte)temp.LoopID, temp);
                    }
                    FHDataGridViewTmp_SelectionChanged(FHDataGridViewTmp, e);
                }
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void lbTest_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            if (FHDataGridViewTmp.CurrentRow != null)
            {
                if (FHModuleTmp != null && FHModuleTmp.myFHChannel != null && FHModuleTmp.myFHChannel.Count > (FHDataGridViewTmp.CurrentRow.Index))
                {
                    FHModuleChannel temp = FHModuleTmp.myFHChannel[FHDataGridViewTmp.CurrentRow.Index];
                    if (temp != null)
                    {
                        // Passes the selected channel object with its current values to
                        // SaveFHChannelTestInfo. Unlike Refresh, the fields are not reloaded
                        // afterwards.
                        FHModuleTmp.SaveFHChannelTestInfo(temp);
                    }
                }
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void cbWorkType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (FHDataGridViewTmp.CurrentRow != null)
            {
                if (FHModuleTmp != null && FHModuleTmp.myFHChannel != null && FHModuleTmp.myFHChannel.Count > (FHDataGridViewTmp.CurrentRow.Index))
                {
                    FHModuleChannel temp = FHModuleTmp.myFHChannel[FHDataGridViewTmp.CurrentRow.Index];
                    if (temp != null)
                    {
                        // Keeps the on/off nibble and replaces the high nibble with the combo
                        // index: 0x01 with index 3 gives 0x01 + 0x30 = 0x31.
                        temp.ChannelEnableAndType = Convert.ToByte((temp.ChannelEnableAndType & 0x0F) + (cbWorkType.SelectedIndex << 4));
                    }
                }
            }
        }

        private void cbMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (FHDataGridViewTmp.CurrentRow != null)
            {
                if (FHModuleTmp != null && FHModuleTmp.myFHChannel != null && FHModuleTmp.myFHChannel.Count > (FHDataGridViewTmp.CurrentRow.Index))
                {
                    FHModuleChannel temp = FHModuleTmp.myFHChannel[FHDataGridViewTmp.CurrentRow.Index];
                    if (temp != null)
                    {
                        // The mode code is the index plus one, the reverse of the load step: index
                        // 2 stores 3.
                        temp.WorkingControlMode = (byte)(cbMode.SelectedIndex + 1);
                    }
                }
            }
        }

        /// <summary>
        /// 将浮点数转换为字节数组，可提供小数向上取整，小数位置零，小数位四舍五入
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static byte[] ConvertFloatToBytes(float value)
        {
            // 分离整数和小数部分
            int integerPart = (int)Math.Floor(value);
            // Floor gives the whole part, so for 22.46 that is 22 with about 0.46 left over.
            float decimalPart = value - integerPart;

            // 小数部分四舍五入为一位小数，并介于0-9
            int decimalDigit = (int)Math.Round(decimalPart * 10, MidpointRounding.AwayFromZero);
            // 钳位 decimalDigit 到 0-9
            if (decimalDigit < 0)
                decimalDigit = 0;
            else if (decimalDigit > 9)
                decimalDigit = 9;

            // Examples: 22.46 gives {22, 5}; 22.25 rounds 2.5 up to give {22, 3}; 22.96 rounds to
            // 10 and is clamped, giving {22, 9} with no carry into 23.
            return new byte[] { (byte)integerPart, (byte)decimalDigit };
        }

        /// <summary>
        /// Handler for numNormal. High-precision devices store whole and tenths bytes (22.5 gives
        /// 22 and 5). Other devices store the value cast to byte, which drops the fraction (22.9
        /// gives 22).
        /// </summary>
        private void sbHeatTemp1_ValueChangedEvent(object sender, float value)
        {
            if (isLoad)
                return;
            if (FHDataGridViewTmp.CurrentRow != null)
            {
                if (FHModuleTmp != null && FHModuleTmp.myFHChannel != null && FHModuleTmp.myFHChannel.Count > (FHDataGridViewTmp.CurrentRow.Index))
                {
                    FHModuleChannel temp = FHModuleTmp.myFHChannel[FHDataGridViewTmp.CurrentRow.Index];
                    if (temp != null)
                    {
                        if (FloorHeatingDeviceTypeList.HDLFloorHeatingwithFHControlHighPrecision.Contains(FHModuleTmp.DeviceType))
                        {
                            byte[] bytes = ConvertFloatToBytes(value);
                            temp.NormalTemperature = bytes[0];
                            temp.NormalTemperatureDecimal = bytes[1];
                        }
                        else
                            temp.NormalTemperature = (byte)value;
                    }
                }
            }
        }

        /// <summary>
        /// Same as the numNormal handler, but writes DayTemperature and DayTemperatureDecimal from
        /// numDay.
        /// </summary>
        private void sbHeatTemp2_ValueChangedEvent(object sender, float value)
        {
            if (isLoad)
                return;
            if (FHDataGridViewTmp.CurrentRow != null)
            {
                if (FHModuleTmp != null && FHModuleTmp.myFHChannel != null && FHModuleTmp.myFHChannel.Count > (FHDataGridViewTmp.CurrentRow.Index))
                {
                    FHModuleChannel temp = FHModuleTmp.myFHChannel[FHDataGridViewTmp.CurrentRow.Index];
                    if (temp != null)
                    {
                        if (FloorHeatingDeviceTypeList.HDLFloorHeatingwithFHControlHighPrecision.Contains(FHModuleTmp.DeviceType))
                        {
                            byte[] bytes = ConvertFloatToBytes(value);
                            temp.DayTemperature = bytes[0];
                            temp.DayTemperatureDecimal = bytes[1];
                        }
                        else
                            temp.DayTemperature = (byte)value;
                    }
                }
            }
        }

        /// <summary>
        /// Same as the numNormal handler, but writes NightTemperature and NightTemperatureDecimal
        /// from numNight.
        /// </summary>
        private void sbHeatTemp3_ValueChangedEvent(object sender, float value)
        {
            if (isLoad)
                return;
            if (FHDataGridViewTmp.CurrentRow != null)
            {
                if (FHModuleTmp != null && FHModuleTmp.myFHChannel != null && FHModuleTmp.myFHChannel.Count > (FHDataGridViewTmp.CurrentRow.Index))
                {
                    FHModuleChannel temp = FHModuleTmp.myFHChannel[FHDataGridViewTmp.CurrentRow.Index];
                    if (temp != null)
                    {
                        if (FloorHeatingDeviceTypeList.HDLFloorHeatingwithFHControlHighPrecision.Contains(FHModuleTmp.DeviceType))
                        {
                            byte[] bytes = ConvertFloatToBytes(value);
                            temp.NightTemperature = bytes[0];
                            temp.NightTemperatureDecimal = bytes[1];
                        }
                        else
                            temp.NightTemperature = (byte)value;
                    }
                }
            }
        }

        /// <summary>
        /// Same as the numNormal handler, but writes AwayTemperature and AwayTemperatureDecimal
        /// from numAway.
        /// </summary>
        private void sbHeatTemp4_ValueChangedEvent(object sender, float value)
        {
            if (isLoad)
                return;
            if (FHDataGridViewTmp.CurrentRow != null)
            {
                if (FHModuleTmp != null && FHModuleTmp.myFHChannel != null && FHModuleTmp.myFHChannel.Count > (FHDataGridViewTmp.CurrentRow.Index))
                {
                    FHModuleChannel temp = FHModuleTmp.myFHChannel[FHDataGridViewTmp.CurrentRow.Index];
                    if (temp != null)
                    {
                        if (FloorHeatingDeviceTypeList.HDLFloorHeatingwithFHControlHighPrecision.Contains(FHModuleTmp.DeviceType))
                        {
                            byte[] bytes = ConvertFloatToBytes(value);
                            temp.AwayTemperature = bytes[0];
                            temp.AwayTemperatureDecimal = bytes[1];
                        }
                        else
                            temp.AwayTemperature = (byte)value;
                    }
                }
            }
        }

        private void lbCurrent_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the current-value label 5 pixels right of its caption. Attached to both
            // LocationChanged and SizeChanged of lbCurrent, so a change in the caption's autosized
            // text moves the value.
            lbCurrentValue.Left = lbCurrent.Left + lbCurrent.Width + 5;
        }

        private void lbP4_SizeChanged(object sender, EventArgs e)
        {
            SetpicP4Left();
        }

        private void SetpicP4Left()
        {
            // Each section header's arrow sits 5 pixels right of its label and is repositioned
            // whenever the label moves or resizes.
            picP4.Left = lbP4.Left + lbP4.Width + 5;
        }

        private void lbP4_LocationChanged(object sender, EventArgs e)
        {
            SetpicP4Left();
        }

        private void lbP5_SizeChanged(object sender, EventArgs e)
        {
            SetpicP5Left();
        }

        private void SetpicP5Left()
        {
            picP5.Left = lbP5.Left + lbP5.Width + 5;
        }

        private void lbP5_LocationChanged(object sender, EventArgs e)
        {
            SetpicP5Left();
        }

        private void lbP6_SizeChanged(object sender, EventArgs e)
        {
            SetpicP6Left();
        }

        private void SetpicP6Left()
        {
            picP6.Left = lbP6.Left + lbP6.Width + 5;
        }

        private void lbP6_LocationChanged(object sender, EventArgs e)
        {
            SetpicP6Left();
        }

        private void lbStatus_SizeChanged(object sender, EventArgs e)
        {
            SetpicP7Left();
        }

        private void SetpicP7Left()
        {
            picP7.Left = lbStatus.Left + lbStatus.Width + 5;
        }

        private void lbStatus_LocationChanged(object sender, EventArgs e)
        {
            SetpicP7Left();
        }

        private void lbTarget1_SizeChanged(object sender, EventArgs e)
        {
            SetpicTarget1Left();
        }

        private void SetpicTarget1Left()
        {
            picTarget1.Left = lbTarget1.Left + lbTarget1.Width + 5;
        }

        private void lbTarget1_LocationChanged(object sender, EventArgs e)
        {
            SetpicTarget1Left();
        }


        private void lbTarget2_SizeChanged(object sender, EventArgs e)
        {
            SetpicTargetPumpLeft();
        }

        private void SetpicTargetPumpLeft()
        {
            // Positions the pump header's arrow from lbTargetPump. The handlers named
            // lbTarget2_SizeChanged and lbTarget2_LocationChanged that call it are attached to
            // lbTargetPump.
            picTargetPump.Left = lbTargetPump.Left + lbTargetPump.Width + 5;
        }

        private void lbTarget2_LocationChanged(object sender, EventArgs e)
        {
            SetpicTargetPumpLeft();
        }


        private void txtPMW_Leave(object sender, EventArgs e)
        {
            // On leaving the box, its text goes through IsNumStringMode with bounds 0 and
            // UInt16.MaxValue and the result is written back. That is the range the two-byte split
            // in btnModifyPMW_Click can carry.
            txtPMW.Text = ControlCommonFunction.IsNumStringMode(txtPMW.Text, 0, UInt16.MaxValue);
        }
        /// <summary>
        /// 读取PMW
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReadPMW_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // The request payload is the single byte 0x01, sent with command 0x1D84 to the
            // module's subnet and device IDs. The trailing arguments pass whether the device type
            // is in the wireless list, the device IP and the module.
            byte[] byteSendValue = new byte[1];
            byteSendValue[0] = 0x01;
            if (HDLUDP.AddBufToSndList(ref byteSendValue, 0x1D84, FHModuleTmp.SubnetID, FHModuleTmp.DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(FHModuleTmp.DeviceType), FHModuleTmp.DeviceIP, FHModuleTmp))
            {
                // On success, bytes 26 and 27 of the buffer handed back through ref are read as
                // high and low byte: 0x1E and 0x78 give 30 * 256 + 120 = 7800.
                lbCurrentPMWValue.Text = (byteSendValue[26] * 0x100 + byteSendValue[27]).ToString();
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
        /// <summary>
        /// 修改PMW
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModifyPMW_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            byte[] byteSendValue = new byte[3];
            // The payload is 0x01 followed by the value as high byte then low byte: 7800 splits
            // into 30 (7800 / 256) and 120 (7800 % 256), sent with command 0x1D82.
            int tempPMW = Convert.ToInt32(txtPMW.Text);
            byteSendValue[0] = 0x01;
            byteSendValue[1] = Convert.ToByte(tempPMW / 256);
            byteSendValue[2] = Convert.ToByte(tempPMW % 256);
            if (HDLUDP.AddBufToSndList(ref byteSendValue, 0x1D82, FHModuleTmp.SubnetID, FHModuleTmp.DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(FHModuleTmp.DeviceType), FHModuleTmp.DeviceIP, FHModuleTmp))
            {
                // After a successful send, TimeBetwnNext is called with 20 and the module before
                // the cursor is restored.
                CommonFunction.TimeBetwnNext(20, FHModuleTmp);
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void lbTarget2_Click(object sender, EventArgs e)
        {
            // Attached to pnlTarget2's label and arrow, and toggles the Target2 section.
            if (ExtendPanelHeight.Target2 != TargetPanelHeight)
                TargetPanelHeight = ExtendPanelHeight.Target2;
            else
                TargetPanelHeight = ExtendPanelHeight.none;
        }

        private void pnlTarget2_LocationChanged_1(object sender, EventArgs e)
        {
            // This handler and pnlTarget2_SizeChanged_1 are the ones attached to pnlTarget2.
            // Moving the panel restacks pnlTargetPump below it.
            SetPnlTarget2Width();
            SetpnlTargetPumpTop();
        }

        private void pnlTarget2_SizeChanged_1(object sender, EventArgs e)
        {
            // Growing pnlTarget2 to 347 pushes the pump panel to 94 + 347 + 12 = 453 and sizes the
            // Target2 editor to the panel.
            SetpnlTargetPumpTop();
            SetUserFHChannelTarget2TmpSize();
        }

        private void lbTarget2_SizeChanged_1(object sender, EventArgs e)
        {
            SetpicTarget2Left();
        }

        private void SetpicTarget2Left()
        {
            // Keeps pnlTarget2's arrow 5 pixels right of lbTarget2.
            picTarget2.Left = lbTarget2.Left + lbTarget2.Width + 5;
        }

        private void lbTarget2_LocationChanged_1(object sender, EventArgs e)
        {
            SetpicTarget2Left();
        }

        private void P1_SizeChanged(object sender, EventArgs e)
        {
            // P1's resize keeps the grid's width in step with the panel.
            SetFHDataGridViewTmpWidth();
        }

        private void pnlOutDoor_LocationChanged(object sender, EventArgs e)
        {
            // When pnlOutDoor moves inside P4, its width is recomputed to keep the 12-pixel right
            // margin.
            SetpnlOutDoorSize();
        }

        private void btnReadDS18B20_Click(object sender, EventArgs e)
        {
            // Opens the DS18B20 dialog for this module, modal and owned by the hosting form.
            using (FrmModifyDS18B20 frm = new FrmModifyDS18B20(FHModuleTmp))
            {
                frm.ShowDialog(this.ParentForm);
            }
        }
    }
}
