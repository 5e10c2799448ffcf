/*
 * Builds and runs a tabbed settings page for one sensor model object, SensorBasicTmp. On load it
 * chooses which sub-controls, grids and tabs to create, show or remove by checking the sensor's
 * DeviceType against many device-type lists. After that, every edit writes straight into the
 * shared model. ShowInfo refreshes only the selected tab while isLoad is raised, so filling
 * controls does not echo back into the model, and the model's PropertyChanged callback turns each
 * edited property name into a save flag on the matching object. Targets arrive from the function
 * chooser, from clipboard JSON pastes or from stored data, and all pass through one of three
 * routines that skip duplicates, reuse an invalid slot or append under a cap.
 */
using CommonUserControl;
using LinkGateWay;
using SplashForm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class UserSensorControl : CustomUserControl
    {
        DeviceCommon.ProjectStruct ProjectStructTmp;
        /// <summary>
        /// The sensor model shared by every sub-control on this page; nearly every handler reads or
        /// writes it, and Load does no device-specific setup when it is null.
        /// </summary>
        DeviceCommon.SensorBasic SensorBasicTmp;
        /// <summary>
        /// Set only in Load's compensation/broadcast branch for air-quality types; it stays null
        /// for every other device type.
        /// </summary>
        DeviceCommon.AirkitSensor AirkitSensorTmp;
        UserConfigControl UserConfigControlTmp;
        UserMainControl UserMainControlTmp;
        TargetDataGridView TargetDataGridViewTmp;
        SensorSecurityDataGridView SensorSecurityDataGridViewTmp;
        /// <summary>
        /// The logic row picked in the logic grid, set by DgvLogic_SelectionChanged. It is null
        /// until a row is selected, and the delay box, the combo handler, the Add-button limit
        /// check and the logic target routines all do nothing while it is null.
        /// </summary>
        DeviceCommon.SensorBasic.SensorLogic CurrentSelectedLogic;
        UserSensorEnable UserSensorEnableTmp;
        UserIndicatorEnable UserIndicatorEnableTmp;
        UserPresenceCheckParam UserPresenceCheckParamTmp;
        UserSensoCompensation UserSensoCompensationTmp;
        UserSensoLogicChoose UserSensoLogicChooseTmp;
        UserSensoLogicInfo UserSensoLogicInfoTmp;
        UserSensorLogicPowerONDelay UserSensorLogicPowerONDelayTmp;
        UserSensoSimulate UserSensoSimulateTmp;
        UserConstLux UserConstLuxTmp;
        SensorAntiTamperDataGridView SensorAntiTamperDataGridViewTmp;
        /// <summary>
        /// Grid of alarm targets for the selected tamper row; created only for types in
        /// HDLMSOUTDeviceType, so the width helper and the tamper handlers depend on that branch
        /// having run.
        /// </summary>
        TargetDataGridView AntiTamperTarget;
        LearnerIRControl LearnerIRControlTmp;
        Sensor12In1RelayDataGridView Sensor12In1RelayDataGridViewTmp;
        UserAirQualitySensorCompensation UserAirQualitySensorCompensationTmp;
        UserLogicSystemTimeSetting UserAirQualitySensorSystemTimeSettingTmp;
        UserHaikeSensorLevelSetting UserHaikeSensorLevelSettingTmp;
        RS232ModeAndPortDataGridView RS232ModeAndPortDataGridViewTmp;
        UserHaiKeAteDeviceID UserHaiKeAteDeviceIDTmp;
        /// <summary>
        /// Raised by ShowInfo while it copies model values into controls; the Other-tab handlers
        /// return early while it is set, so displaying values neither writes them back nor triggers
        /// the model's save flags.
        /// </summary>
        bool isLoad = false;
        /// <summary>
        /// Raised while cbType_SelectedIndexChanged loads a delay into txtDleay, so
        /// txtDleay_TextChanged does not copy that displayed value back into the logic.
        /// </summary>
        bool isLoadTime = false;
        /// <summary>
        /// Initialize the user control
        /// </summary>
        public UserSensorControl()
        {
            // Designer-only path: SensorBasicTmp stays null, so Load fills cbType and subscribes
            // to the UDP queue but builds none of the device-specific parts.
            InitializeComponent();
        }
        /// <summary>
        /// Init the user control
        /// </summary>
        /// <param name="temp">sensor basic temp</param>
        /// <param name="project">project</param>
        /// <param name="config">user config page</param>
        /// <param name="mainControl">main control page</param>
        public UserSensorControl(DeviceCommon.SensorBasic temp, DeviceCommon.ProjectStruct project, UserConfigControl config, UserMainControl mainControl)
        {
            // The references are stored before InitializeComponent so they are ready when the
            // designer-wired Load handler runs.
            SensorBasicTmp = temp;
            ProjectStructTmp = project;
            UserConfigControlTmp = config;
            UserMainControlTmp = mainControl;
            InitializeComponent();
        }
        /// <summary>
        /// User Control loadded
        /// </summary>
        /// <param name="sender">obj</param>
        /// <param name="e">e</param>
        private void UserDimmerControl_Load(object sender, EventArgs e)
        {
            // Index 0 of cbType selects the logic's true branch (TrueTarget and TureDelayTime) and
            // index 1 the false branch (FalseTarget and FalseDelayTime). Setting SelectedIndex
            // below fires cbType_SelectedIndexChanged, which does nothing yet because no logic is
            // selected.
            cbType.Items.Add(ControlCommonCscont.myLanguageList[681].CurrentDisplay);
            cbType.Items.Add(ControlCommonCscont.myLanguageList[682].CurrentDisplay);
            cbType.SelectedIndex = 0;
            // Everything that depends on the device type is inside this block; without a sensor
            // the page keeps only its designer layout.
            if (SensorBasicTmp != null)
            {
                // The hint text takes the sensor's MaxTargetCount, the same cap btnAdd_Click and
                // SetSensorLoicTarget enforce for logic targets.
                lbHint.Text = string.Format(ControlCommonCscont.myLanguageList[1227].CurrentDisplay, SensorBasicTmp.MaxTargetCount.ToString());
                // The IR control is always built and placed on tabIR, even though tabIR is removed
                // further down for types outside the 8-in-1 and 12-in-1 lists.
                LearnerIRControlTmp = new LearnerIRControl(SensorBasicTmp, ProjectStructTmp, UserConfigControlTmp, UserMainControlTmp);
                LearnerIRControlTmp.Dock = DockStyle.Fill;
                tabIR.Controls.Add(LearnerIRControlTmp);

                // For human-sensor 7-in-1 types, the side panel pnlHuman is shown and P1 to P4 get
                // new heights and new Tag strings in place of the designer's values.
                if (DeviceCommon.Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(SensorBasicTmp.DeviceType))
                {
                    pnlHuman.Visible = true;
                    P1.Height = 467;
                    P1.Tag = "384:467:12:78:0";
                    P2.Height = 467;
                    P2.Tag = "0:467:658:78:0";
                    P3.Tag = "634:0:12:557:0";
                    P4.Tag = "0:0:658:557:0";
                }

                if (DeviceCommon.Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(SensorBasicTmp.DeviceType))
                {
                    pnlTamper.Visible = true;//only add a tamper page when the sensor has tamper function.
                    // Picking a row in the tamper grid shows that row's alarm targets in
                    // AntiTamperTarget through
                    // DryContactAntiTamperDataGridViewTmp_SelectionChanged.
                    SensorAntiTamperDataGridViewTmp = new SensorAntiTamperDataGridView(SensorBasicTmp as DeviceCommon.Sensor_MSOUT);
                    SensorAntiTamperDataGridViewTmp.SelectionChanged += new EventHandler(DryContactAntiTamperDataGridViewTmp_SelectionChanged);
                    SensorAntiTamperDataGridViewTmp.Left = 0;
                    pnlTamper.Controls.Add(SensorAntiTamperDataGridViewTmp);

                    // The alarm target grid hides its Param4 column, accepts drops and pastes
                    // clipboard targets through AntiTamperTarget_Paste_Event; moving it
                    // re-stretches it to pnlTamper's width.
                    AntiTamperTarget = new TargetDataGridView(0);
                    AntiTamperTarget.Paste_Event += new EventHandler(AntiTamperTarget_Paste_Event);
                    AntiTamperTarget.Columns[AntiTamperTarget.clParam4.Index].Visible = false;
                    AntiTamperTarget.AllowDrop = true;
                    AntiTamperTarget.LocationChanged += new EventHandler(AntiTamperTarget_LocationChanged);
                    AntiTamperTarget.Tag = "0:273:516:38:12:26:26";
                    pnlTamper.Controls.Add(AntiTamperTarget);
                }

                // Main target grid for the selected logic. Its LocationChanged is wired to
                // pnlTarget_SizeChanged, so moving the grid also repositions the delete button and
                // resizes the grid.
                TargetDataGridViewTmp = new TargetDataGridView(0);
                TargetDataGridViewTmp.Paste_Event += new EventHandler(TargetDataGridViewTmp_Paste_Event);
                TargetDataGridViewTmp.Tag = "0:0:12:38:12:26:26";
                TargetDataGridViewTmp.LocationChanged += new EventHandler(pnlTarget_SizeChanged);
                pnlTarget.Controls.Add(TargetDataGridViewTmp);

                // The security grid gets the project and main control so it can resolve target
                // devices itself; moving it re-stretches its width.
                SensorSecurityDataGridViewTmp = new SensorSecurityDataGridView(SensorBasicTmp, ProjectStructTmp, UserMainControlTmp);
                SensorSecurityDataGridViewTmp.LocationChanged += new EventHandler(SensorSecurityDataGridViewTmp_LocationChanged);
                pnlSecurity.Controls.Add(SensorSecurityDataGridViewTmp);

                // Loads the display texts into this control once, before the language-dependent
                // sub-controls below are added.
                CommonUserControl.LoadControlsText.DisplayTextToFormWhenFirstShow(this);
                // Every model edit is reported through this callback, which turns the property
                // name into a save flag (see DryContactTmp_PropertyChanged).
                SensorBasicTmp.PropertyChanged += new DeviceCommon.SensorBasic.PropertyChangeDelegate(DryContactTmp_PropertyChanged);

                // Each logic gets its UV property events hooked before the logic controls that
                // edit them are created.
                foreach (var item in SensorBasicTmp.mySensorLogicList)
                {
                    item.SetUVPropertyEvent();
                }

                UserSensorEnableTmp = new UserSensorEnable(SensorBasicTmp);
                UserSensorEnableTmp.Dock = DockStyle.Fill;
                P1.Controls.Add(UserSensorEnableTmp);

                // P2 content depends on the family: air-quality types get a compensation panel or
                // an RS232 port grid, or nothing if they are in neither list, and all other
                // sensors get the generic compensation panel.
                if (DeviceCommon.AirkitSensorDeviceTypeList.AllAirkitSensorDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                {
                    if (DeviceCommon.AirkitSensorDeviceTypeList.AirkitSensorWithCompensationDeviceTypeList.Contains(SensorBasicTmp.DeviceType) ||
                        DeviceCommon.AirkitSensorDeviceTypeList.AirkitSensorWithBroadCastDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                    {
                        AirkitSensorTmp = SensorBasicTmp as DeviceCommon.AirkitSensor;
                        UserAirQualitySensorCompensationTmp = new UserAirQualitySensorCompensation(AirkitSensorTmp);
                        UserAirQualitySensorCompensationTmp.Dock = DockStyle.Fill;
                        P2.Controls.Add(UserAirQualitySensorCompensationTmp);
                    }
                    else if (DeviceCommon.AirkitSensorDeviceTypeList.HaikeSensorDeviceTypeWithSerialPortSetting.Contains(SensorBasicTmp.DeviceType))
                    {
                        RS232ModeAndPortDataGridViewTmp = new RS232ModeAndPortDataGridView(SensorBasicTmp, ProjectStructTmp);
                        RS232ModeAndPortDataGridViewTmp.LocationChanged += new EventHandler(RS232ModeAndPortDataGridViewTmp_LocationChanged);
                        P2.Controls.Add(RS232ModeAndPortDataGridViewTmp);
                    }
                }
                else
                {
                    UserSensoCompensationTmp = new UserSensoCompensation(SensorBasicTmp);
                    UserSensoCompensationTmp.Dock = DockStyle.Fill;
                    P2.Controls.Add(UserSensoCompensationTmp);
                }

                // P3 holds presence-check parameters for human-sensor 7-in-1 types and the
                // indicator-enable panel, docked to the top, for all others.
                if (DeviceCommon.Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(SensorBasicTmp.DeviceType))
                {
                    UserPresenceCheckParamTmp = new UserPresenceCheckParam(SensorBasicTmp);
                    UserPresenceCheckParamTmp.Dock = DockStyle.Fill;
                    P3.Controls.Add(UserPresenceCheckParamTmp);
                }
                else
                {
                    UserIndicatorEnableTmp = new UserIndicatorEnable(SensorBasicTmp);
                    UserIndicatorEnableTmp.Dock = DockStyle.Top;
                    P3.Controls.Add(UserIndicatorEnableTmp);
                }

                // P3 is hidden for the 1502 list and for every air-quality type, but the next two
                // checks can show it again with different content.
                if (DeviceCommon.Sensor_MiniDeviceTypeList.specialDeviceTypeLits1502.Contains(SensorBasicTmp.DeviceType) || DeviceCommon.AirkitSensorDeviceTypeList.AllAirkitSensorDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                {
                    P3.Visible = false;
                }
                // The order of these two checks matters: each one clears P3 before adding its own
                // control, so a type in both lists ends with only the system-time control.
                if (DeviceCommon.AirkitSensorDeviceTypeList.HaikeSensorDeviceTypeWithATEDeviceID.Contains(SensorBasicTmp.DeviceType))
                {
                    P3.Visible = true;
                    P3.Controls.Clear();
                    UserHaiKeAteDeviceIDTmp = new UserHaiKeAteDeviceID(SensorBasicTmp as DeviceCommon.AirkitSensor);
                    UserHaiKeAteDeviceIDTmp.Dock = DockStyle.Fill;
                    P3.Controls.Add(UserHaiKeAteDeviceIDTmp);
                }

                if (DeviceCommon.AirkitSensorDeviceTypeList.HDLHaikeSensorWithSystemTimeDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                {
                    P3.Visible = true;
                    P3.Controls.Clear();
                    // The system-time control edits the sensor's mySystemTime; its change is
                    // flagged through the mySystemTime_SystemTime property name in
                    // DryContactTmp_PropertyChanged.
                    UserAirQualitySensorSystemTimeSettingTmp = new UserLogicSystemTimeSetting(SensorBasicTmp, (SensorBasicTmp as DeviceCommon.AirkitSensor).mySystemTime);
                    UserAirQualitySensorSystemTimeSettingTmp.Dock = DockStyle.Fill;
                    P3.Controls.Add(UserAirQualitySensorSystemTimeSettingTmp);
                }

                // For this family P1 is hidden and P2 and P3 get new Tags. Pheight starts at 440
                // and drops to 300 for ATE-ID types, so P3's Tag ends with 530 for system-time
                // types and 390 for ATE-ID types.
                if (DeviceCommon.AirkitSensorDeviceTypeList.RENVETOHaylinHeykeSensorDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                {
                    int Pheight = 440;
                    P1.Visible = false;
                    if(DeviceCommon.AirkitSensorDeviceTypeList.AirkitSensorWithCompensationDeviceTypeList.Contains(SensorBasicTmp.DeviceType)
                    || DeviceCommon.AirkitSensorDeviceTypeList.HaikeSensorDeviceTypeWithSerialPortSetting.Contains(SensorBasicTmp.DeviceType)
                    || DeviceCommon.AirkitSensorDeviceTypeList.AirkitSensorWithBroadCastDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                        P2.Tag = "0:440:12:78:0";
                    else if (DeviceCommon.AirkitSensorDeviceTypeList.HaikeSensorDeviceTypeWithATEDeviceID.Contains(SensorBasicTmp.DeviceType))
                    {
                        Pheight = 300;
                        P2.Tag = "0:300:12:78:0";
                    }
                    if (DeviceCommon.AirkitSensorDeviceTypeList.HDLHaikeSensorWithSystemTimeDeviceTypeList.Contains(SensorBasicTmp.DeviceType) || DeviceCommon.AirkitSensorDeviceTypeList.HaikeSensorDeviceTypeWithATEDeviceID.Contains(SensorBasicTmp.DeviceType))
                    {
                        P3.Tag = "634:0:12:" + (Pheight + 90).ToString() + ":0";
                    }
                }

                // The relay grid exists only for 12-in-1 types; its visibility is taken from the
                // type check, and the grid is built only when that check passes.
                pnl12In1Relay.Visible = DeviceCommon.Sensor_12In1DeviceTypeList.HDL12in1DeviceType.Contains(SensorBasicTmp.DeviceType);
                if (pnl12In1Relay.Visible)
                {
                    Sensor12In1RelayDataGridViewTmp = new Sensor12In1RelayDataGridView((DeviceCommon.Sensor_12In1)SensorBasicTmp, ProjectStructTmp);
                    Sensor12In1RelayDataGridViewTmp.LocationChanged += new EventHandler(Sensor12In1RelayDataGridViewTmp_LocationChanged);
                    pnl12In1Relay.Controls.Add(Sensor12In1RelayDataGridViewTmp);
                }

                // Constant-lux control for the four listed families. It is added to P3 and moved
                // to index 0 of P3's child order, which sets its place among P3's top-docked
                // children.
                if (DeviceCommon.Sensor_MiniDeviceTypeList.SensorsHasConstLuxDeviceTypeList.Contains(SensorBasicTmp.DeviceType)
                    || DeviceCommon.Sensor_12In1DeviceTypeList.HDL12in1DeviceType.Contains(SensorBasicTmp.DeviceType)
                    || DeviceCommon.Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeWithConstBright.Contains(SensorBasicTmp.DeviceType)
                    || DeviceCommon.Sensor_8In1DeviceTypeList.RENVETO8in1DeviceTypeWithConstLux.Contains(SensorBasicTmp.DeviceType)
                    )
                {
                    UserConstLuxTmp = new UserConstLux(SensorBasicTmp);
                    UserConstLuxTmp.Dock = DockStyle.Top;
                    P3.Controls.Add(UserConstLuxTmp);
                    P3.Controls.SetChildIndex(UserConstLuxTmp, 0);
                }

                // P4 gets the simulation panel except for constant-lux 8-in-1 types and
                // air-quality types, where P4 is hidden and UserSensoSimulateTmp stays null.
                if (DeviceCommon.Sensor_8In1DeviceTypeList.RENVETO8in1DeviceTypeWithConstLux.Contains(SensorBasicTmp.DeviceType) || DeviceCommon.AirkitSensorDeviceTypeList.AllAirkitSensorDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                {
                    P4.Visible = false;
                }
                else
                {
                    UserSensoSimulateTmp = new UserSensoSimulate(SensorBasicTmp);
                    UserSensoSimulateTmp.Dock = DockStyle.Fill;
                    P4.Controls.Add(UserSensoSimulateTmp);
                }
                // The info panel shows whichever logic DgvLogic_SelectionChanged assigns to its
                // CurrentSelectLogic.
                UserSensoLogicInfoTmp = new UserSensoLogicInfo(SensorBasicTmp);
                UserSensoLogicInfoTmp.Dock = DockStyle.Fill;
                pnlLogicSetting.Controls.Add(UserSensoLogicInfoTmp);

                UserSensoLogicChooseTmp = new UserSensoLogicChoose(SensorBasicTmp);
                // Row changes in the logic grid drive the whole logic tab through
                // DgvLogic_SelectionChanged, and clicks on data rows reset the UV check states.
                UserSensoLogicChooseTmp.dgvLogic.SelectionChanged += new EventHandler(DgvLogic_SelectionChanged);
                UserSensoLogicChooseTmp.dgvLogic.CellMouseClick += new DataGridViewCellMouseEventHandler(DgvLogic_CellMouseClick);
                UserSensoLogicChooseTmp.Dock = DockStyle.Fill;
                pnlLogic.Controls.Add(UserSensoLogicChooseTmp);

                // The power-on delay control is always added to tabLogic but hidden for 8-in-1
                // types and the 1502 list.
                UserSensorLogicPowerONDelayTmp = new UserSensorLogicPowerONDelay(SensorBasicTmp);
                tabLogic.Controls.Add(UserSensorLogicPowerONDelayTmp);
                if (DeviceCommon.Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(SensorBasicTmp.DeviceType) || DeviceCommon.Sensor_MiniDeviceTypeList.specialDeviceTypeLits1502.Contains(SensorBasicTmp.DeviceType))
                {
                    UserSensorLogicPowerONDelayTmp.Visible = false;
                }

                // The IR tab is kept only for 8-in-1 and 12-in-1 types.
                if (!(DeviceCommon.Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(SensorBasicTmp.DeviceType) || DeviceCommon.Sensor_12In1DeviceTypeList.HDL12in1DeviceType.Contains(SensorBasicTmp.DeviceType)))
                    tabConfig.Controls.Remove(tabIR);

                // Air-quality types have no logic or security tab; range and automation settings
                // live on tabRange instead.
                if (DeviceCommon.AirkitSensorDeviceTypeList.AllAirkitSensorDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                {
                    tabConfig.Controls.Remove(tabLogic);
                    tabConfig.Controls.Remove(tabSecurity);
                }

                // Only automation-capable air-quality types keep tabRange. Its level control gets
                // this page so that chosen targets come back through
                // UserFunctionControlTmp_AddTargets, and its target grid's paste is handled here.
                if (DeviceCommon.AirkitSensorDeviceTypeList.HDLHaikeSensorWithAutomationDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                {
                    UserHaikeSensorLevelSettingTmp = new UserHaikeSensorLevelSetting(SensorBasicTmp as DeviceCommon.AirkitSensor, ProjectStructTmp, this, UserMainControlTmp);
                    UserHaikeSensorLevelSettingTmp.Dock = DockStyle.Fill;
                    tabRange.Controls.Add(UserHaikeSensorLevelSettingTmp);
                    UserHaikeSensorLevelSettingTmp.TargetDataGridViewTmp.Paste_Event += new EventHandler(UserHaikeSensorLevelSettingTargetDataGridViewTmp_Paste_Event);
                }
                else
                {
                    tabConfig.Controls.Remove(tabRange);
                }
                // The Other tab (unattended sensitivity, delays and linked climate units) is kept
                // only for types in SensorWithUnmannedSensitivity.
                if (!DeviceCommon.Sensor_MiniDeviceTypeList.SensorWithUnmannedSensitivity.Contains(SensorBasicTmp.DeviceType))
                {
                    tabConfig.Controls.Remove(tabOther);
                }
            }

            // Status packets from a shared static queue update logic flags live while this page
            // exists; the subscription is made whatever the sensor type.
            DeviceCommon.UDPReceive.CMD_1617Queue.CollectionChanged += CMD_1617Queue_CollectionChanged;
        }

        private void DgvLogic_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex is -1 on header clicks, so only clicks on a data row reset the two UV check
            // states in the info panel.
            if (e.RowIndex >= 0)
            {
                if (UserSensoLogicInfoTmp != null)
                {
                    UserSensoLogicInfoTmp.CheckUV1Status(false);
                    UserSensoLogicInfoTmp.CheckUV2Status(false);
                }
            }
        }

        /// <summary>
        /// Runs for each change to the shared CMD_1617 queue. Only Add actions are handled: each
        /// new AppSession is matched to this sensor, and the matching logic's state is copied from
        /// the packet.
        /// </summary>
        void CMD_1617Queue_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            try
            {
                if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
                {
                    foreach (object item in e.NewItems)
                    {
                        if (item != null && item is DeviceCommon.AppSession)
                        {
                            DeviceCommon.AppSession data = (DeviceCommon.AppSession)item;
                            // Byte 17 of the packet is compared with the subnet ID and byte 18
                            // with the device ID; packets from other devices are ignored.
                            if (SensorBasicTmp.SubnetID == data.BytesData[17] && SensorBasicTmp.DeviceID == data.BytesData[18])
                            {
                                foreach (var logicitem in SensorBasicTmp.mySensorLogicList)
                                {
                                    // Byte 26 holds the logic loop to update. The loop stops at
                                    // the first logic with that LoopID, and a packet whose loop
                                    // matches no logic changes nothing.
                                    if (logicitem.LoopID == data.BytesData[26])
                                    {
                                        logicitem.LogicTrueOrFalse = (data.BytesData[27] == 1 ? true : false);
                                        // Bytes 28 and 29 form a big-endian 16-bit value: bytes
                                        // 0x01 and 0x02 give 1 * 256 + 2 = 258.
                                        logicitem.LogicConditionTrueOrFalse = data.BytesData[28] * 256 + data.BytesData[29];
                                        break;
                                    }
                                }
                                // Invoke runs the repaint on the thread that owns each grid, so
                                // both grids redraw with the new logic states.
                                if (UserSensoLogicChooseTmp != null)
                                    UserSensoLogicChooseTmp.dgvLogic.Invoke(new Action(() =>
                                    {
                                        UserSensoLogicChooseTmp.dgvLogic.Invalidate();
                                    }));
                                if (UserSensoLogicInfoTmp != null)
                                    UserSensoLogicInfoTmp.dgvLogic.Invoke(new Action(() =>
                                    {
                                        UserSensoLogicInfoTmp.dgvLogic.Invalidate();
                                    }));
                                // Only the first AppSession for this sensor in a batch is applied;
                                // any later ones in the same batch are skipped.
                                break;
                            }
                        }
                    }

                    return;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from Invoke, is only written to debug output and
                // the queue event carries on.
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Pastes clipboard targets into the range row selected in the level-setting control, then
        /// reselects that row so its target grid redraws.
        /// </summary>
        private void UserHaikeSensorLevelSettingTargetDataGridViewTmp_Paste_Event(object sender, EventArgs e)
        {
            try
            {
                // Copied targets travel as UTF-8 JSON in the clipboard's audio-stream slot;
                // anything that is not a MemoryStream there is ignored.
                MemoryStream ms1 = Clipboard.GetAudioStream() as MemoryStream;
                if (ms1 != null)
                {
                    StreamReader stream = new StreamReader(ms1, System.Text.Encoding.UTF8);
                    string TargetStr = stream.ReadToEnd();
                    stream.Dispose();
                    ms1.Dispose();
                    // The text must contain TargetDeviceGuid before it is deserialized, which
                    // filters out unrelated clipboard content cheaply.
                    if (TargetStr != null && TargetStr != "" && TargetStr.Contains("TargetDeviceGuid"))
                    {
                        List<DeviceCommon.ControlTargets> LogicTargetsLit = Newtonsoft.Json.JsonConvert.DeserializeObject<List<DeviceCommon.ControlTargets>>(TargetStr);
                        if (LogicTargetsLit != null && LogicTargetsLit.Count > 0)
                        {
                            // The target range level is read from the hidden object column of the
                            // current dgvRange row.
                            DeviceCommon.AirkitSensor.SensorLevelInfo TempLevel = (DeviceCommon.AirkitSensor.SensorLevelInfo)UserHaikeSensorLevelSettingTmp.dgvRange[UserHaikeSensorLevelSettingTmp.clObject.Index, UserHaikeSensorLevelSettingTmp.dgvRange.CurrentRow.Index].Value;
                            foreach (DeviceCommon.ControlTargets target in LogicTargetsLit)
                            {
                                if (target != null)
                                {
                                    // Each pasted object goes in as-is (isPasteTarget true), so
                                    // the device, function and parameter arguments are
                                    // placeholders; the loop stops when the routine reports the
                                    // 20-target cap.
                                    if (!SetSensorLogicTargetParam(TempLevel, null, null, DeviceCommon.CommonEnum.InvalidFunctionAndTargetAddDefine.Normal, DeviceCommon.ControlTargets.TargetValueEnum.None, false, 0, 0, DeviceCommon.CommonEnum.TargetControlType.Invalid, true, target))
                                    {
                                        break;
                                    }
                                }
                            }
                            // Calling the level grid's selection handler rebuilds its target grid
                            // from LevelTargets.
                            UserHaikeSensorLevelSettingTmp.dgvRange_SelectionChanged(UserHaikeSensorLevelSettingTmp.dgvRange, null);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Pastes clipboard targets into the current logic's true or false list, chosen by cbType,
        /// then reruns the logic selection handler to redraw. Nothing happens until a logic has
        /// been selected.
        /// </summary>
        void TargetDataGridViewTmp_Paste_Event(object sender, EventArgs e)
        {
            try
            {
                if (CurrentSelectedLogic != null)
                {
                    MemoryStream ms1 = Clipboard.GetAudioStream() as MemoryStream;
                    if (ms1 != null)
                    {
                        StreamReader stream = new StreamReader(ms1, System.Text.Encoding.UTF8);
                        string TargetStr = stream.ReadToEnd();
                        stream.Dispose();
                        ms1.Dispose();
                        if (TargetStr != null && TargetStr != "" && TargetStr.Contains("TargetDeviceGuid"))
                        {
                            List<DeviceCommon.ControlTargets> LogicTargetsLit = Newtonsoft.Json.JsonConvert.DeserializeObject<List<DeviceCommon.ControlTargets>>(TargetStr);
                            if (LogicTargetsLit != null && LogicTargetsLit.Count > 0)
                            {
                                foreach (DeviceCommon.ControlTargets target in LogicTargetsLit)
                                {
                                    if (target != null)
                                    {
                                        // SetSensorLoicTarget returns true on every path, so each
                                        // non-null pasted target is offered in turn.
                                        if (!SetSensorLoicTarget(null, null, DeviceCommon.CommonEnum.InvalidFunctionAndTargetAddDefine.Normal, DeviceCommon.ControlTargets.TargetValueEnum.None, false, 0, 0, DeviceCommon.CommonEnum.TargetControlType.Invalid, true, target))
                                        {
                                            break;
                                        }
                                    }
                                }
                                // Reselecting the current logic row refreshes the delay box and
                                // rebuilds the target grid from the updated lists.
                                DgvLogic_SelectionChanged(UserSensoLogicChooseTmp.dgvLogic, null);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Pastes clipboard targets into the alarm list of the tamper row currently selected, then
        /// redraws that row's targets.
        /// </summary>
        private void AntiTamperTarget_Paste_Event(object sender, EventArgs e)
        {
            try
            {
                MemoryStream ms1 = Clipboard.GetAudioStream() as MemoryStream;
                if (ms1 != null)
                {
                    StreamReader stream = new StreamReader(ms1, System.Text.Encoding.UTF8);
                    string TargetStr = stream.ReadToEnd();
                    stream.Dispose();
                    ms1.Dispose();
                    if (TargetStr != null && TargetStr != "" && TargetStr.Contains("TargetDeviceGuid"))
                    {
                        List<DeviceCommon.ControlTargets> LogicTargetsLit = Newtonsoft.Json.JsonConvert.DeserializeObject<List<DeviceCommon.ControlTargets>>(TargetStr);
                        if (LogicTargetsLit != null && LogicTargetsLit.Count > 0)
                        {
                            // The tamper record comes from the hidden object column of the tamper
                            // grid's current row.
                            DeviceCommon.AntiDemolition temp = (DeviceCommon.AntiDemolition)SensorAntiTamperDataGridViewTmp[SensorAntiTamperDataGridViewTmp.clObject.Index, SensorAntiTamperDataGridViewTmp.CurrentRow.Index].Value;
                            foreach (DeviceCommon.ControlTargets target in LogicTargetsLit)
                            {
                                if (target != null)
                                {
                                    // Stops at the first target that SetAlarmTargetParam rejects
                                    // because eight slots are already filled.
                                    if (!SetAlarmTargetParam(temp, null, null, DeviceCommon.CommonEnum.InvalidFunctionAndTargetAddDefine.Normal, DeviceCommon.ControlTargets.TargetValueEnum.None, false, 0, 0, DeviceCommon.CommonEnum.TargetControlType.Invalid, true, target))
                                    {
                                        break;
                                    }
                                }
                            }
                            // Reusing the selection handler redraws AntiTamperTarget from the
                            // updated AlarmTarget list.
                            DryContactAntiTamperDataGridViewTmp_SelectionChanged(SensorAntiTamperDataGridViewTmp, null);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        private void RS232ModeAndPortDataGridViewTmp_LocationChanged(object sender, EventArgs e)
        {
            SetRS232ModeAndPortDataGridViewTmpSize();
        }

        /// <summary>
        /// Fills P2 with the RS232 grid, leaving 12 pixels right and below: with P2 308 wide and
        /// the grid at Left 12, the width is 308 - 12 - 12 = 284.
        /// </summary>
        private void SetRS232ModeAndPortDataGridViewTmpSize()
        {
            if (RS232ModeAndPortDataGridViewTmp != null)
            {
                RS232ModeAndPortDataGridViewTmp.Width = P2.Width - RS232ModeAndPortDataGridViewTmp.Left - 12;
                RS232ModeAndPortDataGridViewTmp.Height = P2.Height - RS232ModeAndPortDataGridViewTmp.Top - 12;
            }
        }
        
        private void Sensor12In1RelayDataGridViewTmp_LocationChanged(object sender, EventArgs e)
        {
            SetSensor12In1RelayDataGridViewTmpWidth();
        }
        /// <summary>
        /// Stretches the relay grid across pnl12In1Relay with a 12-pixel right margin; it runs when
        /// the grid moves or the panel resizes.
        /// </summary>
        private void SetSensor12In1RelayDataGridViewTmpWidth()
        {
            if (Sensor12In1RelayDataGridViewTmp != null)
            {
                Sensor12In1RelayDataGridViewTmp.Width = pnl12In1Relay.Width - Sensor12In1RelayDataGridViewTmp.Left - 12;
            }
        }

        private void AntiTamperTarget_LocationChanged(object sender, EventArgs e)
        {
            SetAntiTamperTargetWidth();
        }
        /// <summary>
        /// Same 12-pixel right and bottom margins, applied to the security grid inside pnlSecurity.
        /// </summary>
        private void SetSensorSecurityDataGridViewTmpWidth()
        {
            if (SensorSecurityDataGridViewTmp != null)
            {
                SensorSecurityDataGridViewTmp.Width = pnlSecurity.Width - SensorSecurityDataGridViewTmp.Left - 12;
                SensorSecurityDataGridViewTmp.Height = pnlSecurity.Height - SensorSecurityDataGridViewTmp.Top - 12;
            }
        }
        /// <summary>
        /// The UV mode panel follows the control's width; with the control 1304 wide and the panel
        /// at Left 12, the width becomes 1304 - 12 - 12 = 1280.
        /// </summary>
        private void SetpnlUVModeWidth()
        {
            pnlUVMode.Width = this.Width - pnlUVMode.Left - 12;
        }

        private void SensorSecurityDataGridViewTmp_LocationChanged(object sender, EventArgs e)
        {
            SetSensorSecurityDataGridViewTmpWidth();
        }

        /// <summary>
        /// When the whole control resizes, each top-level panel is re-stretched. Panels whose size
        /// then changes raise their own SizeChanged handlers, which move their buttons and grids in
        /// turn.
        /// </summary>
        private void UserDryContactControl_SizeChanged(object sender, EventArgs e)
        {
            SetP2Width();
            SetP3Height();
            SetP4Width();
            SetpnlLogicSettingWidth(); 
            SetpnlTargetWidth();
            SetpnlSecurityWidth();
            SetpnlTamperWidth();
            Setpnl12In1RelayWidth();
            SetpnlUVModeWidth();
            SetpnlUVTimerWidth();
        }

        private void pnlUVMode_LocationChanged(object sender, EventArgs e)
        {
            SetpnlUVModeWidth();
        }

        /// <summary>
        /// With the control 1304 wide and P2 at Left 388, P2 becomes 1304 - 388 - 12 = 904 wide.
        /// </summary>
        private void SetP2Width()
        {
            P2.Width = this.Width - P2.Left - 12;
        }

        private void P2_LocationChanged(object sender, EventArgs e)
        {
            SetP2Width();
        }

        /// <summary>
        /// P4 fills the rest of tabBasic to the right and below, keeping 12 pixels on both edges.
        /// </summary>
        private void SetP4Width()
        {
            P4.Width = this.Width  - P4.Left - 12;
            P4.Height = tabBasic.Height - P4.Top - 12;
        }
        /// <summary>
        /// Only P3's height follows tabBasic; its width stays as the designer or Load left it.
        /// </summary>
        private void SetP3Height()
        {
            P3.Height = tabBasic.Height - P3.Top - 12;
        }
        private void P4_LocationChanged(object sender, EventArgs e)
        {
            SetP4Width();
        }

        private void SetpnlLogicSettingWidth()
        {
            pnlLogicSetting.Width = this.Width - pnlLogicSetting.Left - 12;
        }
        private void pnlLogicSetting_LocationChanged(object sender, EventArgs e)
        {
            SetpnlLogicSettingWidth();
        }

        /// <summary>
        /// pnlTarget takes the rest of tabLogic below its top edge as well as the rest of the
        /// width; the resize then fires pnlTarget_SizeChanged.
        /// </summary>
        private void SetpnlTargetWidth()
        {
            pnlTarget.Width = this.Width - pnlTarget.Left - 12;
            pnlTarget.Height = tabLogic.Height - pnlTarget.Top - 12;
        }
        private void pnlTarget_LocationChanged(object sender, EventArgs e)
        {
            SetpnlTargetWidth();
        }

        private void SetpnlSecurityWidth()
        {
            pnlSecurity.Width = this.Width - pnlSecurity.Left - 12;
        }
        private void pnlSecurity_LocationChanged(object sender, EventArgs e)
        {
            SetpnlSecurityWidth();
        }
        /// <summary>
        /// The logic target grid fills pnlTarget below its own Top, with 12-pixel right and bottom
        /// margins.
        /// </summary>
        private void SetTargetDataGridViewTmpWidth()
        {
            if (TargetDataGridViewTmp != null)
            {
                TargetDataGridViewTmp.Width = pnlTarget.Width - TargetDataGridViewTmp.Left - 12;
                TargetDataGridViewTmp.Height = pnlTarget.Height - TargetDataGridViewTmp.Top - 12;
            }
        }
        /// <summary>
        /// Moving the delete button first also moves Add, through picDel_LocationChanged, before
        /// the grid is resized.
        /// </summary>
        private void pnlTarget_SizeChanged(object sender, EventArgs e)
        {
            SetpicDelLocation();
            SetTargetDataGridViewTmpWidth();
        }
        /// <summary>
        /// Keeps the delete button 12 pixels from the panel's right edge: with pnlTarget 662 wide
        /// and picDel 74 wide, Left becomes 662 - 74 - 12 = 576.
        /// </summary>
        private void SetpicDelLocation()
        {
            picDel.Left = pnlTarget.Width - picDel.Width - 12;
        }
        private void picDel_SizeChanged(object sender, EventArgs e)
        {
            SetpicDelLocation();
        }
        private void picDel_LocationChanged(object sender, EventArgs e)
        {
            SetbtnAddLoacation();
        }
        /// <summary>
        /// Add sits 16 pixels left of Delete: with picDel at Left 576 and btnAdd 72 wide, Add's
        /// Left becomes 576 - 72 - 16 = 488.
        /// </summary>
        private void SetbtnAddLoacation()
        {
            btnAdd.Left = picDel.Left - btnAdd.Width - 16;
        }
        private void btnAdd_SizeChanged(object sender, EventArgs e)
        {
            SetbtnAddLoacation();
        }
        private void lbS1_SizeChanged(object sender, EventArgs e)
        {
            SetlbS1Location();
        }
        /// <summary>
        /// The notes label is right-aligned in the security panel, 12 pixels in from the edge, and
        /// is recomputed when either its text width or the panel changes.
        /// </summary>
        private void SetlbS1Location()
        {
            lbS1.Left = pnlSecurity.Width - lbS1.Width - 12;
        }
        private void pnlSecurity_SizeChanged(object sender, EventArgs e)
        {
            SetlbS1Location();
            SetSensorSecurityDataGridViewTmpWidth();
        }
        /// <summary>
        /// Only runs once the tamper grid exists, which is only for HDLMSOUTDeviceType sensors.
        /// </summary>
        private void SetAntiTamperTargetWidth()
        {
            if (AntiTamperTarget != null) AntiTamperTarget.Width = pnlTamper.Width - AntiTamperTarget.Left - 12;
        }

        private void SetpnlTamperWidth()
        {
            pnlTamper.Width = this.Width - pnlTamper.Left - 12;
        }
       
        private void Setpnl12In1RelayWidth()
        {
            pnl12In1Relay.Width = this.Width - pnl12In1Relay.Left - 12;
        }

        private void pnl12In1Relay_LocationChanged(object sender, EventArgs e)
        {
            Setpnl12In1RelayWidth();
        }

        private void pnl12In1Relay_SizeChanged(object sender, EventArgs e)
        {
            SetSensor12In1RelayDataGridViewTmpWidth();
        }

        private void P3_LocationChanged(object sender, EventArgs e)
        {
            SetP3Height();
        }

        private void pnlTamper_LocationChanged(object sender, EventArgs e)
        {
            SetpnlTamperWidth();
        }

        private void btnTamperDel_LocationChanged(object sender, EventArgs e)
        {
            SetbtnTamperAddLocation();
        }

        private void btnTamperAdd_SizeChanged(object sender, EventArgs e)
        {
            SetbtnTamperAddLocation();
        }

        private void btnTamperDel_SizeChanged(object sender, EventArgs e)
        {
            SetbtnTamperDelLocation();
        }

        private void pnlTamper_SizeChanged(object sender, EventArgs e)
        {
            SetbtnTamperDelLocation();
            SetAntiTamperTargetWidth();
        }
        /// <summary>
        /// Same Delete-then-Add chain as the logic tab: Add sits 16 pixels left of the tamper
        /// Delete button.
        /// </summary>
        private void SetbtnTamperAddLocation()
        {
            btnTamperAdd.Left = btnTamperDel.Left - btnTamperAdd.Width - 16;
        }
        /// <summary>
        /// With pnlTamper 742 wide and btnTamperDel 74 wide, Delete lands at 742 - 74 - 12 = 656,
        /// and its LocationChanged then moves Add.
        /// </summary>
        private void SetbtnTamperDelLocation()
        {
            btnTamperDel.Left = pnlTamper.Width - btnTamperDel.Width - 12;
        }
        private void P2_SizeChanged(object sender, EventArgs e)
        {
            SetRS232ModeAndPortDataGridViewTmpSize();
        }

        private void pnlUVTimer_LocationChanged(object sender, EventArgs e)
        {
            SetpnlUVTimerWidth();
        }
        private void SetpnlUVTimerWidth()
        {
            pnlUVTimer.Width = this.Width - pnlUVTimer.Left - 12;
        }
        #region -  De/Select Target to Anti Tamper target -
        /// <summary>
        /// Add Targets to anti tamper.
        /// </summary>
        /// <param name="dgvTmp">All targets that be chosen.</param>
        /// <param name="TargetValueEnumTmp">(ON/OFF/Toggle/None)</param>
        private void AddTargetToAntiTamper(DeviceCommon.FunctionDataGridView dgvTmp, DeviceCommon.ControlTargets.TargetValueEnum TargetValueEnumTmp)
        {
            // Targets chosen in the function grid go to the alarm list of the tamper row currently
            // selected; nothing happens if that row has no record.
            DeviceCommon.AntiDemolition temp = (DeviceCommon.AntiDemolition)SensorAntiTamperDataGridViewTmp[SensorAntiTamperDataGridViewTmp.clObject.Index, SensorAntiTamperDataGridViewTmp.CurrentRow.Index].Value;
            if (temp != null)
            {
                // Column 1 holds each row's check state; only rows whose value reads "true" become
                // targets.
                for (int i = 0; i < dgvTmp.RowCount; i++)
                {
                    if (dgvTmp.Rows[i].Cells[1].Value.ToString().ToLower() == "true")
                    {
                        DeviceCommon.DeviceBasic DeviceTmp = null;
                        DeviceCommon.FunctionBasic FunctionItem = null;
                        if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value != null && dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value is DeviceCommon.DeviceBasic)
                        {
                            DeviceTmp = (DeviceCommon.DeviceBasic)dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value;
                        }
                        if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value != null && dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value is DeviceCommon.FunctionBasic)
                        {
                            FunctionItem = (DeviceCommon.FunctionBasic)dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value;
                        }

                        // Each checked row supplies its device object, function object, direction
                        // enum and a loop number. The loop number stays 0 when the cell is empty
                        // or not numeric.
                        DeviceCommon.CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp = (DeviceCommon.CommonEnum.InvalidFunctionAndTargetAddDefine)dgvTmp.Rows[i].Cells[dgvTmp.clWallAppCurtainDirection.Index].Value;
                        int bytParam = 0;
                        if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value != null && ControlCommonFunction.IsNumeric(dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value.ToString()))
                            bytParam = Convert.ToInt32(dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value);
                        // GetTargetBindInfo can expand one chosen function into several bindings,
                        // and each is offered to SetAlarmTargetParam in turn.
                        List<DeviceCommon.TargetBindInfo> TargetBindInfoLit = DeviceCommon.CommonFunction.GetTargetBindInfo(ProjectStructTmp, DeviceTmp, null, FunctionItem, null, TargetValueEnumTmp, bytParam, PanelControEnumTmp);
                        foreach (DeviceCommon.TargetBindInfo item in TargetBindInfoLit)
                            if (!SetAlarmTargetParam(temp, item.DeviceBasicTmp, item.FunctionBasicTmp, item.PanelControEnumTmp, TargetValueEnumTmp, item.isSetParam, item.bytParam, item.bytParam2, item.TargetControlTypeTmp))
                            {
                                break;
                            }
                    }
                }

                // The grid is redrawn from the tamper record once, after every checked row has
                // been processed.
                AntiTamperTarget.ShowAntiTamperTarget(temp);
            }
        }
        /// <summary>
        /// Set Alarm target param
        /// </summary>
        /// <param name="temp">AntiDemolition</param>
        /// <param name="DeviceTmp">device</param>
        /// <param name="FunctionItem">function</param>
        /// <param name="PanelControEnumTmp">PanelControEnum</param>
        /// <param name="TargetValueEnumTmp">OFF/ON/Toggle</param>
        /// <param name="isSetParam">is Set param</param>
        /// <param name="bytParam">loop</param>
        /// <param name="bytParam2">loop</param>
        /// <param name="TargetControlTypeTmp">turn on turn off</param>
        /// <returns></returns>
        private bool SetAlarmTargetParam(DeviceCommon.AntiDemolition temp, DeviceCommon.DeviceBasic DeviceTmp, DeviceCommon.FunctionBasic FunctionItem, DeviceCommon.CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp, DeviceCommon.ControlTargets.TargetValueEnum TargetValueEnumTmp, bool isSetParam, int bytParam, int bytParam2, DeviceCommon.CommonEnum.TargetControlType TargetControlTypeTmp, bool isPasteTarget = false, DeviceCommon.ControlTargets PasteTmp = null)
        {
            // Adds one target to a tamper record's AlarmTarget list, holding at most eight. It
            // returns false only when the list is full with no invalid slot to reuse, and true
            // otherwise, including when the target is skipped as a duplicate.
            DeviceCommon.ControlTargets cmd = null;
            if (isPasteTarget)
            {
                // A pasted target is used as-is; otherwise a new ControlTargets is filled from the
                // chosen device and function, with Guid.Empty when there is no function.
                cmd = PasteTmp;
            }
            else
            {
                cmd = new DeviceCommon.ControlTargets(SensorBasicTmp.ProjectGuid, FunctionItem == null ? Guid.Empty : FunctionItem.FunctionGuid);
                cmd.SetTargetInfo(DeviceTmp, SensorBasicTmp, FunctionItem, PanelControEnumTmp, TargetValueEnumTmp, isSetParam, bytParam, bytParam2, TargetControlTypeTmp, false);
            }

            // A target counts as a duplicate when subnet, device, type and Param1 to Param4 all
            // match an existing entry, and a duplicate is skipped without error.
            if (temp.AlarmTarget.Where(p => p.SubnetID == cmd.SubnetID && p.DeviceID == cmd.DeviceID && p.Type == cmd.Type && p.Param1 == cmd.Param1 && p.Param2 == cmd.Param2 && p.Param3 == cmd.Param3 && p.Param4 == cmd.Param4).Count() <= 0)
            {
                // A slot marked isValidTarget == false is reused before any new entry is appended.
                DeviceCommon.ControlTargets PanelTargetTmp = temp.AlarmTarget.Where(p => p.isValidTarget == false).FirstOrDefault();
                if (PanelTargetTmp == null)
                {
                    PanelTargetTmp = new DeviceCommon.ControlTargets(SensorBasicTmp.ProjectGuid, FunctionItem == null ? Guid.Empty : FunctionItem.FunctionGuid);

                    List<int> IDTmp = temp.AlarmTarget.Select(p => p.ID).ToList();
                    // The loop has no break, so the highest free ID from 1 to 8 wins: with IDs 1,
                    // 2 and 3 in use the new slot gets ID 8.
                    for (byte i = 1; i <= 8; i++)
                    {
                        if (!IDTmp.Contains(i))
                            PanelTargetTmp.ID = i;
                    }
                    PanelTargetTmp.isNeedChangeType = true;
                    // The new slot joins the list only while fewer than eight exist; at eight the
                    // method returns false and the caller stops adding.
                    if (temp.AlarmTarget.Count < 8)
                        temp.AlarmTarget.Add(PanelTargetTmp);
                    else return false;
                }

                if (PanelTargetTmp != null)
                {
                    // Only the address, type, guid and parameter fields are copied into the slot;
                    // the slot keeps its own ID and isNeedChangeType.
                    PanelTargetTmp.Type = cmd.Type;
                    PanelTargetTmp.SubnetID = cmd.SubnetID;
                    PanelTargetTmp.DeviceID = cmd.DeviceID;
                    PanelTargetTmp.TargetDeviceGuid = cmd.TargetDeviceGuid;
                    PanelTargetTmp.Param1 = cmd.Param1;
                    PanelTargetTmp.Param2 = cmd.Param2;
                    PanelTargetTmp.Param3 = cmd.Param3;
                    PanelTargetTmp.Param4 = cmd.Param4;
                }
            }
            return true;
        }

        public bool SetSensorLogicTargetParam(DeviceCommon.AirkitSensor.SensorLevelInfo temp, DeviceCommon.DeviceBasic DeviceTmp, DeviceCommon.FunctionBasic FunctionItem, DeviceCommon.CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp, DeviceCommon.ControlTargets.TargetValueEnum TargetValueEnumTmp, bool isSetParam, int bytParam, int bytParam2, DeviceCommon.CommonEnum.TargetControlType TargetControlTypeTmp, bool isPasteTarget = false, DeviceCommon.ControlTargets PasteTmp = null)
        {
            // Same add-or-reuse rules as SetAlarmTargetParam, applied to a range level's
            // LevelTargets with a cap of 20. It is public so the level-setting control can add
            // targets through it.
            DeviceCommon.ControlTargets cmd = null;
            if (isPasteTarget)
            {
                cmd = PasteTmp;
            }
            else
            {
                cmd = new DeviceCommon.ControlTargets(SensorBasicTmp.ProjectGuid, FunctionItem == null ? Guid.Empty : FunctionItem.FunctionGuid);
                cmd.SetTargetInfo(DeviceTmp, SensorBasicTmp, FunctionItem, PanelControEnumTmp, TargetValueEnumTmp, isSetParam, bytParam, bytParam2, TargetControlTypeTmp, false);
            }

            if (temp.LevelTargets.Where(p => p.SubnetID == cmd.SubnetID && p.DeviceID == cmd.DeviceID && p.Type == cmd.Type && p.Param1 == cmd.Param1 && p.Param2 == cmd.Param2 && p.Param3 == cmd.Param3 && p.Param4 == cmd.Param4).Count() <= 0)
            {
                DeviceCommon.ControlTargets PanelTargetTmp = temp.LevelTargets.Where(p => p.isValidTarget == false).FirstOrDefault();
                if (PanelTargetTmp == null)
                {
                    PanelTargetTmp = new DeviceCommon.ControlTargets(SensorBasicTmp.ProjectGuid, FunctionItem == null ? Guid.Empty : FunctionItem.FunctionGuid);

                    List<int> IDTmp = temp.LevelTargets.Select(p => p.ID).ToList();
                    // Unlike the alarm version, this loop stops at the lowest free ID: with IDs 1,
                    // 2 and 4 in use the new slot gets ID 3.
                    for (byte i = 1; i <= 20; i++)
                    {
                        if (!IDTmp.Contains(i))
                        {
                            PanelTargetTmp.ID = i; break;
                        }
                    }
                    PanelTargetTmp.isNeedChangeType = true;
                    // At 20 entries with no invalid slot the method returns false, which ends the
                    // caller's loop.
                    if (temp.LevelTargets.Count < 20)
                        temp.LevelTargets.Add(PanelTargetTmp);
                    else return false;
                }

                if (PanelTargetTmp != null)
                {
                    PanelTargetTmp.Type = cmd.Type;
                    PanelTargetTmp.SubnetID = cmd.SubnetID;
                    PanelTargetTmp.DeviceID = cmd.DeviceID;
                    PanelTargetTmp.TargetDeviceGuid = cmd.TargetDeviceGuid;
                    PanelTargetTmp.Param1 = cmd.Param1;
                    PanelTargetTmp.Param2 = cmd.Param2;
                    PanelTargetTmp.Param3 = cmd.Param3;
                    PanelTargetTmp.Param4 = cmd.Param4;
                }
            }
            return true;
        }

        private void DryContactAntiTamperDataGridViewTmp_SelectionChanged(object sender, EventArgs e)
        {
            // The tamper record is read from the hidden object column of the current row, and its
            // alarm targets are shown in the target grid.
            if (SensorAntiTamperDataGridViewTmp.CurrentRow == null) return;
            DeviceCommon.AntiDemolition temp = (DeviceCommon.AntiDemolition)SensorAntiTamperDataGridViewTmp[SensorAntiTamperDataGridViewTmp.clObject.Index, SensorAntiTamperDataGridViewTmp.CurrentRow.Index].Value;
            if (temp != null)
                AntiTamperTarget.ShowAntiTamperTarget(temp);
        }

        private void DgvLogic_SelectionChanged(object sender, EventArgs e)
        {
            // Reads the logic object from the hidden object column of the current row and hands it
            // to the info panel before anything else uses it.
            CurrentSelectedLogic = (DeviceCommon.SensorBasic.SensorLogic)UserSensoLogicChooseTmp.dgvLogic[UserSensoLogicChooseTmp.clObject.Index, UserSensoLogicChooseTmp.dgvLogic.CurrentRow.Index].Value;

            UserSensoLogicInfoTmp.CurrentSelectLogic = CurrentSelectedLogic;
            UserSensoLogicInfoTmp.ShowInfo();
            if (cbType.SelectedIndex < 0)
                cbType.SelectedIndex = 0;
            // A delay above 3600 is reset to 0 in the model before it is shown; both the true and
            // the false delay are checked.
            if (CurrentSelectedLogic.TureDelayTime > 3600)
                CurrentSelectedLogic.TureDelayTime = 0;

            if (CurrentSelectedLogic.FalseDelayTime > 3600)
                CurrentSelectedLogic.FalseDelayTime = 0;
            // Calling the combo handler loads the delay for the chosen branch into txtDleay and
            // refills the target grid.
            cbType_SelectedIndexChanged(cbType, e);
            TargetDataGridViewTmp.Rows.Clear();
            TargetDataGridViewTmp.ShowSensorTargets(SensorBasicTmp, CurrentSelectedLogic, cbType.SelectedIndex);
        }

        /// <summary>
        /// Maps each reported property name to the save flag of the object that changed, so only
        /// edited sections are marked for saving. Some names flag the sensor itself, while others
        /// flag the object passed as function or propervalue after a type check.
        /// </summary>
        private void DryContactTmp_PropertyChanged(object obj, object function, object propervalue, string propertyname)
        {
            // Sensor enables and air-quality compensation enables share one save flag on the
            // sensor.
            if (propertyname == "SensorEnable" || propertyname == "myAirkitSensorList_CompensationEnable")
            {
                SensorBasicTmp.isSaveSensorEnable = true;
            }
            else if (propertyname == "myAirkitSensorList_myLevelInfo_LevelTargets" && function is DeviceCommon.ControlTargets)
            {
                (function as DeviceCommon.ControlTargets).isSaveTargets = true;
            }
            else if (propertyname == "mySystemTime_SystemTime" && obj is DeviceCommon.AirkitSensor)
            {
                (obj as DeviceCommon.AirkitSensor).mySystemTime.isSaveSystemTme = true;
            }
            else if (propertyname == "myAirkitSensorList_myLevelInfo_RangeChange" && function is DeviceCommon.AirkitSensor.SensorLevelInfo)
            {
                (function as DeviceCommon.AirkitSensor.SensorLevelInfo).isSaveRange = true;
            }
            else if (propertyname == "myAirkitSensorList_myLevelInfo_PushInfo" && function is DeviceCommon.AirkitSensor.SensorLevelInfo)
            {
                (function as DeviceCommon.AirkitSensor.SensorLevelInfo).isSavePushInfo = true;
            }
            else if (propertyname == "myAirkitSensorList_myLevelInfo_SensorLogicInfo" && function is DeviceCommon.AirkitSensor.SensorLevelInfo)
            {
                (function as DeviceCommon.AirkitSensor.SensorLevelInfo).isSaveSensorLogicSetting = true;
            }
            else if (propertyname == "myAntiDemolition_BasicInfo")
            {
                (function as DeviceCommon.AntiDemolition).isSaveBasicInfo = true;
            }
            else if (propertyname == "MySensorLogicList_FunctionEnable")
            {
                // A logic enable change marks three things: the sensor's logic-enable flag, its
                // power-on recovery flag and, when the logic is given, that logic's config flag.
                SensorBasicTmp.isSaveLogicEnable = true;
                SensorBasicTmp.isSaveLogicPowerOnRecovery = true;
                if (function != null && function is DeviceCommon.SensorBasic.SensorLogic)
                {
                    (function as DeviceCommon.SensorBasic.SensorLogic).isSaveLogicLogicConfig = true;
                }
            }
            else if (propertyname == "SensorCompensationAndSensitivity")
            {
                SensorBasicTmp.isSaveSensorCompensationOrSensitivity = true;
            }
            else if (propertyname == "SensorSimulate")
            {
                SensorBasicTmp.isSaveSimulate = true;
            }
            else if (propertyname == "SensorIndicator")
            {
                SensorBasicTmp.isSensorIndicator = true;
            }
            else if (propertyname == "ConstantLux")
            {
                SensorBasicTmp.isSaveConstantLux = true;
            }
            else if (propertyname == "SensorBroadcastSetting")
            {
                SensorBasicTmp.isSaveSensorBroadcastSetting = true;
            }
            else if (propertyname == "EnableAndRecovery" || propertyname == "MySensorLogicList_EnableAndRecovery")
            {
                // Both the sensor-level and the per-logic recovery names set the same power-on
                // recovery flag.
                SensorBasicTmp.isSaveLogicPowerOnRecovery = true;
            }
            else if (propertyname == "MySensorLogicList_LogicConfig" && function is DeviceCommon.SensorBasic.SensorLogic)
            {
                (function as DeviceCommon.SensorBasic.SensorLogic).isSaveLogicLogicConfig = true;
            }
            else if (propertyname == "MySensorLogicList_Name" && function is DeviceCommon.SensorBasic.SensorLogic)
            {
                (function as DeviceCommon.SensorBasic.SensorLogic).isSaveName = true;
            }
            else if (propertyname == "MyUVRemark_Config" && function is DeviceCommon.SensorBasic.UVRemark)
            {
                (function as DeviceCommon.SensorBasic.UVRemark).isSaveUVInfo = true;
            }
            else if (propertyname == "MySensorLogicList_Targets" && propervalue is DeviceCommon.ControlTargets)
            {
                (propervalue as DeviceCommon.ControlTargets).isSaveTargets = true;
            }
            else if (propertyname == "myAntiDemolition_AlarmTarget" && propervalue is DeviceCommon.ControlTargets)
            {
                (propervalue as DeviceCommon.ControlTargets).isSaveTargets = true;
            }
            else if (propertyname == "myAirkitSensorList_Compensation" && function is DeviceCommon.AirkitSensor.AirkitSensorList)
            {
                (function as DeviceCommon.AirkitSensor.AirkitSensorList).isSaveCompensation = true;
            }
            else if (propertyname == "myAirkitSensorList_isSaveBroadcast" && function is DeviceCommon.AirkitSensor.AirkitSensorList)
            {
                (function as DeviceCommon.AirkitSensor.AirkitSensorList).isSaveBroadcast = true;
            }
            else if (propertyname == "LEDisSaveTime" && function is DeviceCommon.AirkitSensor)
            {
                (function as DeviceCommon.AirkitSensor).LEDisSaveTime = true;
            }
            else if (propertyname == "myRS232PortParam_Param" && SensorBasicTmp is DeviceCommon.AirkitSensor)
            {
                (SensorBasicTmp as DeviceCommon.AirkitSensor).myRS232PortParam.isSavePortInfo = true;
            }
            else if (propertyname == "ateDeviceID" && SensorBasicTmp is DeviceCommon.AirkitSensor)
            {
                (SensorBasicTmp as DeviceCommon.AirkitSensor).isSaveATEDeviceID = true;
            }
            else if (propertyname == "PresenceCheckInfo" && SensorBasicTmp is DeviceCommon.Sensor_7In1)
            {
                (SensorBasicTmp as DeviceCommon.Sensor_7In1).isSavePresenceCheck = true;
            }
            else if (propertyname == "myGroupConfig_Info" && function is DeviceCommon.Sensor_7In1.PresenceSensorGroup)
            {
                (function as DeviceCommon.Sensor_7In1.PresenceSensorGroup).isSaveGroupInfo = true;
            }
            else if (propertyname == "UnmannedSensitivitySetting" && SensorBasicTmp is DeviceCommon.MiniSensor)
            {
                (SensorBasicTmp as DeviceCommon.MiniSensor).isSaveUnmannedSensitivityValue = true;
            }
            else if (propertyname == "UnmannedSensitivityValueUV102" && SensorBasicTmp is DeviceCommon.MiniSensor)
            {
                (SensorBasicTmp as DeviceCommon.MiniSensor).isSaveUnmannedSensitivityValueUV102 = true;
            }
        }
        #endregion

        /// <summary>
        /// Get download or upload page index
        /// </summary>
        /// <returns>page index</returns>
        public DeviceCommon.DeviceBasic.DeviceReadPageDefine GetDownloadOrUploadPageIndex()
        {
            // The page index is 0xFF, cast to DeviceReadPageDefine, when the selected tab matches
            // none of the cases; otherwise each tab maps to one read page.
            DeviceCommon.DeviceBasic.DeviceReadPageDefine PageIndex = (DeviceCommon.DeviceBasic.DeviceReadPageDefine)0xFF;
            if (tabConfig.SelectedTab == tabBasic)
                PageIndex = DeviceCommon.DeviceBasic.DeviceReadPageDefine.SensorBasic;
            else if (tabConfig.SelectedTab == tabLogic)
                PageIndex = DeviceCommon.DeviceBasic.DeviceReadPageDefine.SensorLogic;
            else if (tabConfig.SelectedTab == tabSecurity)
                PageIndex = DeviceCommon.DeviceBasic.DeviceReadPageDefine.SensorSecurity;
            else if (tabConfig.SelectedTab == tabIR)
                PageIndex = DeviceCommon.DeviceBasic.DeviceReadPageDefine.SensorIR;
            else if (tabConfig.SelectedTab == tabRange)
                PageIndex = DeviceCommon.DeviceBasic.DeviceReadPageDefine.SensorRangeAndLogic;
            else if (tabConfig.SelectedTab == tabOther)
                PageIndex = DeviceCommon.DeviceBasic.DeviceReadPageDefine.P2HaikeSenserStatus;
            return PageIndex;
        }
        /// <summary>
        /// Show info
        /// </summary>
        public void ShowInfo()
        {
            try
            {
                // isLoad stays true while values are pushed into controls, so the change handlers
                // on the Other tab do not write them back.
                isLoad = true;
                if (tabConfig.SelectedTab == tabBasic)
                {
                    // Only the selected tab is refreshed; other tabs keep old values until they
                    // are selected and ShowInfo runs again.
                    ShowBasicInfo();
                    if (UserSensoCompensationTmp != null) UserSensoCompensationTmp.RefreshStatus();
                }
                else if (tabConfig.SelectedTab == tabLogic)
                {
                    ShowLogicInfo();
                }
                else if (tabConfig.SelectedTab == tabSecurity)
                {
                    ShowSecurityInfo();
                    if (Sensor12In1RelayDataGridViewTmp != null) Sensor12In1RelayDataGridViewTmp.ShowChannelInfo();
                }
                else if (tabConfig.SelectedTab == tabIR)
                {
                    LearnerIRControlTmp.ShowIRCodesInfo();
                }
                else if (tabConfig.SelectedTab == tabRange)
                {
                        if (UserHaikeSensorLevelSettingTmp != null)
                        {
                            UserHaikeSensorLevelSettingTmp.ShowInfo();
                        }
                }
                else if (tabConfig.SelectedTab == tabOther)
                {
                    ShowOtherInfo();
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
            // isLoad is cleared after the catch, so it is lowered even when a refresh throws.
            isLoad = false;
        }

        void ShowOtherInfo()
        {
            // Other-tab values apply only to MiniSensor models; for any other model the controls
            // keep their current values.
            if((SensorBasicTmp is DeviceCommon.MiniSensor))
            {
                if ((SensorBasicTmp as DeviceCommon.MiniSensor).EnableUnmannedSensitivityValue == 1)
                    rbUVOpen.Checked = true;
                else
                    rbNormal.Checked = true;
                // The delay control shows hours and minutes as two separate byte fields on the
                // model.
                numWorkModeDelay.Hour = (SensorBasicTmp as DeviceCommon.MiniSensor).bytUnmannedSensitivityValueDelayHour;
                numWorkModeDelay.Minute = (SensorBasicTmp as DeviceCommon.MiniSensor).bytUnmannedSensitivityValueDelayMinute;
                numWorkModeSensitivity.Value = (SensorBasicTmp as DeviceCommon.MiniSensor).bytUnmannedSensitivityValue;
                // The HVAC boxes are filled only when at least two linked units exist; with one or
                // none they keep their previous text.
                if((SensorBasicTmp as DeviceCommon.MiniSensor).UnmanedHVACList.Count > 1)
                {
                    txtHVAC1Sub.Text = ((SensorBasicTmp as DeviceCommon.MiniSensor).UnmanedHVACList[0].SubnetID.ToString());
                    txtHVAC1Dev.Text = ((SensorBasicTmp as DeviceCommon.MiniSensor).UnmanedHVACList[0].DeviceID.ToString());
                    txtHVAC2Sub.Text = ((SensorBasicTmp as DeviceCommon.MiniSensor).UnmanedHVACList[1].SubnetID.ToString());
                    txtHVAC2Dev.Text = ((SensorBasicTmp as DeviceCommon.MiniSensor).UnmanedHVACList[1].DeviceID.ToString());
                }
                // The second, timer-based mode is stored in the UV102 fields, separate from the
                // work-mode fields above.
                chbTimmerEnable.Checked = (SensorBasicTmp as DeviceCommon.MiniSensor).EnableUnmannedSensitivityValueUV102 == 1;
                numTimmerDelay.Hour = (SensorBasicTmp as DeviceCommon.MiniSensor).bytUnmannedSensitivityValueDelayHourUV102;
                numTimmerDelay.Minute = (SensorBasicTmp as DeviceCommon.MiniSensor).bytUnmannedSensitivityValueDelayMinuteUV102;
                numTimmerSensitivity.Value = (SensorBasicTmp as DeviceCommon.MiniSensor).bytUnmannedSensitivityValueUV102;
            }
        }
        /// <summary>
        /// show sensor basic info
        /// </summary>
        void ShowBasicInfo()
        {
            // Each basic-tab sub-control is refreshed only if Load created it for this device
            // type.
            if (UserSensorEnableTmp != null) UserSensorEnableTmp.ShowInfo();
            if (UserSensoCompensationTmp != null) UserSensoCompensationTmp.ShowInfo();
            if (UserConstLuxTmp != null) UserConstLuxTmp.ShowInfo();
            if (UserSensoSimulateTmp != null) UserSensoSimulateTmp.ShowInfo();
            if (UserIndicatorEnableTmp != null)
            {
                // For mini sensors the indicator panel is visible only when the model reports
                // isHasLEDWorkState, and hidden panels are not refreshed.
                if (DeviceCommon.Sensor_MiniDeviceTypeList.RENVETOMiniSenserDeviceTypeList.Contains(SensorBasicTmp.DeviceType) && SensorBasicTmp is DeviceCommon.MiniSensor)
                {
                    UserIndicatorEnableTmp.Visible = (SensorBasicTmp as DeviceCommon.MiniSensor).isHasLEDWorkState;
                }
                if (UserIndicatorEnableTmp.Visible)
                    UserIndicatorEnableTmp.ShowInfo();
            }
            if (UserPresenceCheckParamTmp != null && UserPresenceCheckParamTmp.Visible) UserPresenceCheckParamTmp.ShowInfo();
            if (UserAirQualitySensorSystemTimeSettingTmp != null) UserAirQualitySensorSystemTimeSettingTmp.ShowInfo();
            if (UserHaiKeAteDeviceIDTmp != null) UserHaiKeAteDeviceIDTmp.ShowInfo();
            if (UserAirQualitySensorCompensationTmp != null) UserAirQualitySensorCompensationTmp.ShowInfo();
            // The RS232 grid is cleared before it is filled again, so rows do not pile up over
            // repeated refreshes.
            if (RS232ModeAndPortDataGridViewTmp != null && RS232ModeAndPortDataGridViewTmp.Visible && SensorBasicTmp is DeviceCommon.AirkitSensor)
            {
                RS232ModeAndPortDataGridViewTmp.Rows.Clear();
                RS232ModeAndPortDataGridViewTmp.ShowInfo((SensorBasicTmp as DeviceCommon.AirkitSensor).myRS232PortParam);
            }
        }
        /// <summary>
        /// show sensor logic info
        /// </summary>
        void ShowLogicInfo()
        {
            if (UserSensoLogicChooseTmp != null) UserSensoLogicChooseTmp.ShowInfo();
            if (UserSensorLogicPowerONDelayTmp != null) UserSensorLogicPowerONDelayTmp.ShowInfo();
        }
        /// <summary>
        /// show sensor security
        /// </summary>
        void ShowSecurityInfo()
        {
            if (SensorSecurityDataGridViewTmp != null) SensorSecurityDataGridViewTmp.ShowDryContactlInfo();
            if (SensorAntiTamperDataGridViewTmp != null) SensorAntiTamperDataGridViewTmp.ShowDryContactAntiTamperInfo();
        }

        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while the combo has no selection; then nothing is shown.
            if (cbType.SelectedIndex < 0) return;
            if (CurrentSelectedLogic != null)
            {
                // isLoadTime stops txtDleay_TextChanged from writing the shown delay back while
                // the text is replaced.
                isLoadTime = true;
                if (cbType.SelectedIndex == 0)
                {
                    // Index 0 shows the true delay and index 1 the false delay, both formatted
                    // with ':' as the separator.
                    txtDleay.Text = DeviceCommon.CommonFunction.GetStringFromTime(CurrentSelectedLogic.TureDelayTime, ':');
                }
                else
                {
                    txtDleay.Text = DeviceCommon.CommonFunction.GetStringFromTime(CurrentSelectedLogic.FalseDelayTime, ':');
                }
                isLoadTime = false;
                // The grid is cleared, then filled with the list for the chosen branch of the
                // current logic.
                TargetDataGridViewTmp.Rows.Clear();
                TargetDataGridViewTmp.ShowSensorTargets(SensorBasicTmp, CurrentSelectedLogic, cbType.SelectedIndex);
            }
        }
        //When input ok then push the date to the selected logic.
        private void txtDleay_TextChanged(object sender, EventArgs e)
        {
            // Ignores text set by the combo handler; user edits go into whichever delay cbType
            // selects.
            if (isLoadTime) return;
            if (CurrentSelectedLogic != null)
            {
                if (cbType.SelectedIndex == 0)
                    CurrentSelectedLogic.TureDelayTime = PublicFunction.GetMSTimeFromString(txtDleay.Text);
                else
                    CurrentSelectedLogic.FalseDelayTime = PublicFunction.GetMSTimeFromString(txtDleay.Text);
            }
        }

        /// <summary>
        /// Show user function control page to choose targets
        /// </summary>
        private void ShowUserFunctionControl()
        {
            // Opens the shared chooser; chosen rows come back through
            // UserFunctionControlTmp_AddTargets, which routes them by the tab selected at that
            // moment.
            UserMainControlTmp.ShowUserFunctionControl(DeviceCommon.CommonFunctionControl.AddTargetType.AnyTargetTmp);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (CurrentSelectedLogic != null)
            {
                // With a logic selected, the grid's row count is checked against MaxTargetCount
                // and a hint is shown instead of the chooser when the limit is reached.
                if (TargetDataGridViewTmp.RowCount >= SensorBasicTmp.MaxTargetCount)
                {
                    FrmHint Frm = new FrmHint(string.Format(ControlCommonCscont.myLanguageList[1135].CurrentDisplay, SensorBasicTmp.MaxTargetCount.ToString()), DialogResult.OK);
                    Frm.ShowDialog(ParentForm); Frm.Dispose(); return;
                }
            }
            ShowUserFunctionControl();
        }

        //add target
        public void UserFunctionControlTmp_AddTargets(DeviceCommon.FunctionDataGridView sender, DeviceCommon.ControlTargets.TargetValueEnum TargetValueEnumTmp)
        {
            // Targets chosen in the shared chooser go to the logic, the tamper record or the range
            // level, depending on which tab is active; on any other tab they are dropped.
            if (tabConfig.SelectedTab == tabLogic)
            {
                AddTargetToButton(sender, TargetValueEnumTmp);
            }
            else if (tabConfig.SelectedTab == tabSecurity)
            {
                AddTargetToAntiTamper(sender, TargetValueEnumTmp);
            }
            else if (tabConfig.SelectedTab == tabRange)
            {
                AddTargetToSensorLogic(sender, TargetValueEnumTmp);
            }
        }
        private void AddTargetToSensorLogic(DeviceCommon.FunctionDataGridView dgvTmp, DeviceCommon.ControlTargets.TargetValueEnum TargetValueEnumTmp)
        {
            // Needs both the level control and a current dgvRange row; the level object comes from
            // the hidden object column.
            if (UserHaikeSensorLevelSettingTmp != null && UserHaikeSensorLevelSettingTmp.dgvRange.CurrentRow != null)
            {
                DeviceCommon.AirkitSensor.SensorLevelInfo tempLevel = (DeviceCommon.AirkitSensor.SensorLevelInfo)UserHaikeSensorLevelSettingTmp.dgvRange.Rows[UserHaikeSensorLevelSettingTmp.dgvRange.CurrentRow.Index].Cells[UserHaikeSensorLevelSettingTmp.clObject.Index].Value;
                if (tempLevel != null)
                {
                    for (int i = 0; i < dgvTmp.RowCount; i++)
                    {
                        if (dgvTmp.Rows[i].Cells[1].Value.ToString().ToLower() == "true")
                        {
                            DeviceCommon.DeviceBasic DeviceTmp = null;
                            DeviceCommon.FunctionBasic FunctionItem = null;
                            if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value != null && dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value is DeviceCommon.DeviceBasic)
                            {
                                DeviceTmp = (DeviceCommon.DeviceBasic)dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value;
                            }
                            if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value != null && dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value is DeviceCommon.FunctionBasic)
                            {
                                FunctionItem = (DeviceCommon.FunctionBasic)dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value;
                            }

                            DeviceCommon.CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp = (DeviceCommon.CommonEnum.InvalidFunctionAndTargetAddDefine)dgvTmp.Rows[i].Cells[dgvTmp.clWallAppCurtainDirection.Index].Value;
                            int bytParam = 0;
                            if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value != null && ControlCommonFunction.IsNumeric(dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value.ToString()))
                                bytParam = Convert.ToInt32(dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value);
                            // Each checked row's bindings are offered to
                            // SetSensorLogicTargetParam, and a false result (20 targets) ends that
                            // row.
                            List<DeviceCommon.TargetBindInfo> TargetBindInfoLit = DeviceCommon.CommonFunction.GetTargetBindInfo(ProjectStructTmp, DeviceTmp, null, FunctionItem, null, TargetValueEnumTmp, bytParam, PanelControEnumTmp);
                            foreach (DeviceCommon.TargetBindInfo item in TargetBindInfoLit)
                                if (!SetSensorLogicTargetParam(tempLevel, item.DeviceBasicTmp, item.FunctionBasicTmp, item.PanelControEnumTmp, TargetValueEnumTmp, item.isSetParam, item.bytParam, item.bytParam2, item.TargetControlTypeTmp))
                                {
                                    break;
                                }
                        }
                    }
                    // The level's target grid is redrawn from a snapshot of LevelTargets after all
                    // rows are processed.
                    UserHaikeSensorLevelSettingTmp.TargetDataGridViewTmp.ShowTargets(tempLevel.LevelTargets.ToList());
                }
            }
        }

        private void AddTargetToButton(DeviceCommon.FunctionDataGridView dgvTmp, DeviceCommon.ControlTargets.TargetValueEnum TargetValueEnumTmp)
        {
            // Without a selected logic no targets are added, but the grid is still cleared and
            // redrawn below.
            if (CurrentSelectedLogic != null)
            {
                for (int i = 0; i < dgvTmp.RowCount; i++)
                {
                    if (dgvTmp.Rows[i].Cells[1].Value.ToString().ToLower() == "true")
                    {
                        DeviceCommon.DeviceBasic DeviceTmp = null;
                        DeviceCommon.FunctionBasic FunctionItem = null;
                        if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value != null && dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value is DeviceCommon.DeviceBasic)
                        {
                            DeviceTmp = (DeviceCommon.DeviceBasic)dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value;
                        }
                        if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value != null && dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value is DeviceCommon.FunctionBasic)
                        {
                            FunctionItem = (DeviceCommon.FunctionBasic)dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value;
                        }

                        DeviceCommon.CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp = (DeviceCommon.CommonEnum.InvalidFunctionAndTargetAddDefine)dgvTmp.Rows[i].Cells[dgvTmp.clWallAppCurtainDirection.Index].Value;
                        int bytParam = 0;
                        if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value != null && ControlCommonFunction.IsNumeric(dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value.ToString()))
                            bytParam = Convert.ToInt32(dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value);
                        List<DeviceCommon.TargetBindInfo> TargetBindInfoLit = DeviceCommon.CommonFunction.GetTargetBindInfo(ProjectStructTmp, DeviceTmp, null, FunctionItem, null, TargetValueEnumTmp, bytParam, PanelControEnumTmp);
                        foreach (DeviceCommon.TargetBindInfo item in TargetBindInfoLit)
                            if (!SetSensorLoicTarget(item.DeviceBasicTmp, item.FunctionBasicTmp, item.PanelControEnumTmp, TargetValueEnumTmp, item.isSetParam, item.bytParam, item.bytParam2, item.TargetControlTypeTmp))
                            {
                                break;
                            }
                    }
                }
            }
            // The grid is rebuilt from the branch chosen in cbType after the bindings are applied.
            TargetDataGridViewTmp.Rows.Clear();
            TargetDataGridViewTmp.ShowSensorTargets(SensorBasicTmp, CurrentSelectedLogic, cbType.SelectedIndex);
        }

        /// <summary>
        /// Set Sensor Loic Target
        /// </summary>
        /// <param name="DeviceTmp">device</param>
        /// <param name="FunctionItem">function</param>
        /// <param name="PanelControEnumTmp">PanelControEnum</param>
        /// <param name="TargetValueEnumTmp">OFF/ON/Toggle</param>
        /// <param name="isSetParam">is set paranm</param>
        /// <param name="bytParam">loop</param>
        /// <param name="bytParam2">loop</param>
        /// <param name="TargetControlTypeTmp">turn on turn off</param>
        /// <returns>if true pass</returns>
        private bool SetSensorLoicTarget(DeviceCommon.DeviceBasic DeviceTmp, DeviceCommon.FunctionBasic FunctionItem, DeviceCommon.CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp, DeviceCommon.ControlTargets.TargetValueEnum TargetValueEnumTmp, bool isSetParam, int bytParam, int bytParam2, DeviceCommon.CommonEnum.TargetControlType TargetControlTypeTmp, bool isPasteTarget = false, DeviceCommon.ControlTargets PasteTmp = null)
        {
            // Adds one target to the selected logic's true or false list, chosen by cbType. It
            // returns true on every path, including when the list is full or the target is a
            // duplicate.
            DeviceCommon.ControlTargets cmd = null;
            if (!isPasteTarget)
            {
                cmd = new DeviceCommon.ControlTargets(SensorBasicTmp.ProjectGuid, FunctionItem == null ? Guid.Empty : FunctionItem.FunctionGuid);
                cmd.SetTargetInfo(DeviceTmp, SensorBasicTmp, FunctionItem, PanelControEnumTmp, TargetValueEnumTmp, isSetParam, bytParam, bytParam2, TargetControlTypeTmp, false);
            }
            else
            {
                cmd = PasteTmp;
            }
            DeviceCommon.ControlTargets PanelTargetTmp = null;
            // Index 0 writes to TrueTarget and any other index to FalseTarget; both branches
            // follow the same steps.
            if (cbType.SelectedIndex == 0)
            {
                // Duplicates use the same match as the other routines: subnet, device, type and
                // Param1 to Param4.
                if (CurrentSelectedLogic.TrueTarget.Where(p => p.SubnetID == cmd.SubnetID && p.DeviceID == cmd.DeviceID && p.Type == cmd.Type && p.Param1 == cmd.Param1 && p.Param2 == cmd.Param2 && p.Param3 == cmd.Param3 && p.Param4 == cmd.Param4).Count() <= 0)
                {
                    PanelTargetTmp = CurrentSelectedLogic.TrueTarget.Where(p => p.isValidTarget == false).FirstOrDefault();
                    // A new entry is appended only when no invalid slot exists and the list is
                    // below MaxTargetCount; otherwise nothing is added.
                    if (PanelTargetTmp == null && CurrentSelectedLogic.TrueTarget.Count < SensorBasicTmp.MaxTargetCount)
                    {
                        // There is no break, so the highest free ID wins: with MaxTargetCount 20
                        // and IDs 1 and 3 in use, the appended target gets ID 20.
                        List<int> IDTmp = CurrentSelectedLogic.TrueTarget.Select(p => p.ID).ToList();
                        for (byte i = 1; i <= SensorBasicTmp.MaxTargetCount; i++)
                        {
                            if (!IDTmp.Contains(i))
                                cmd.ID = i;
                        }
                        cmd.isNeedChangeType = true;
                        // The built or pasted object itself is appended, not a copy;
                        // PanelTargetTmp stays null in this case, so the field copy below is
                        // skipped.
                        CurrentSelectedLogic.TrueTarget.Add(cmd);
                    }
                }
            }
            else
            {
                if (CurrentSelectedLogic.FalseTarget.Where(p => p.SubnetID == cmd.SubnetID && p.DeviceID == cmd.DeviceID && p.Type == cmd.Type && p.Param1 == cmd.Param1 && p.Param2 == cmd.Param2 && p.Param3 == cmd.Param3 && p.Param4 == cmd.Param4).Count() <= 0)
                {
                    PanelTargetTmp = CurrentSelectedLogic.FalseTarget.Where(p => p.isValidTarget == false).FirstOrDefault();
                    if (PanelTargetTmp == null && CurrentSelectedLogic.FalseTarget.Count < SensorBasicTmp.MaxTargetCount)
                    {
                        List<int> IDTmp = CurrentSelectedLogic.FalseTarget.Select(p => p.ID).ToList();
                        for (byte i = 1; i <= SensorBasicTmp.MaxTargetCount; i++)
                        {
                            if (!IDTmp.Contains(i))
                                cmd.ID = i;
                        }
                        cmd.isNeedChangeType = true;
                        CurrentSelectedLogic.FalseTarget.Add(cmd);
                    }
                }
            }

            // Reached only when an invalid slot was found; that slot takes the new address, type,
            // guid and parameters.
            if (PanelTargetTmp != null)
            {
                PanelTargetTmp.Type = cmd.Type;
                PanelTargetTmp.SubnetID = cmd.SubnetID;
                PanelTargetTmp.DeviceID = cmd.DeviceID;
                PanelTargetTmp.TargetDeviceGuid = cmd.TargetDeviceGuid;
                PanelTargetTmp.Param1 = cmd.Param1;
                PanelTargetTmp.Param2 = cmd.Param2;
                PanelTargetTmp.Param3 = cmd.Param3;
                PanelTargetTmp.Param4 = cmd.Param4;
            }
            return true;
        }

        #region -  Select sensor action -
        private void picDel_Click(object sender, EventArgs e)
        {
            // Removes the selected rows through the target grid itself; this page does no refresh
            // after it.
            TargetDataGridViewTmp.RemoveSelectedRow();
        }
        #endregion
        #region -  Anit Tamper action -
        private void btnTamperAdd_Click(object sender, EventArgs e)
        {
            // The anti-tamper list holds at most eight targets, matching the cap in
            // SetAlarmTargetParam; at eight a hint is shown instead of the chooser.
            if (AntiTamperTarget.RowCount >= 8)
            {
                FrmHint Frm = new FrmHint(string.Format(ControlCommonCscont.myLanguageList[1135].CurrentDisplay, "8"), DialogResult.OK);
                Frm.ShowDialog(ParentForm); Frm.Dispose(); return;
            }
            else ShowUserFunctionControl();
        }

        private void btnTamperDel_Click(object sender, EventArgs e)
        {
            AntiTamperTarget.RemoveSelectedRow();
        }
        #endregion
        #region -  Hints -
        private void lbHint2_Click(object sender, EventArgs e)
        {
            FrmDryContectHint dlg = new FrmDryContectHint();
            // lbHint2's Location is relative to pnlTamper, so converting it through pnlTamper
            // gives screen coordinates; the note window opens 16 pixels right of and 8 pixels
            // below the label, without blocking.
            dlg.Location = new Point(pnlTamper.PointToScreen(lbHint2.Location).X + 16, pnlTamper.PointToScreen(lbHint2.Location).Y + 8);
            dlg.Show();
        }
        #endregion

        private void customButton1_Click(object sender, EventArgs e)
        {
            // Wired to btnGroup; opens a modal group-setting dialog for this sensor within the
            // project.
            FrmHumanSensorGroupSetting Frm = new FrmHumanSensorGroupSetting(ProjectStructTmp, SensorBasicTmp);
            Frm.ShowDialog(ParentForm);
        }

        private void btnSys_Click(object sender, EventArgs e)
        {
            // Wired to btnSys; opens a modal dialog that chooses human sensors within the project.
            FrmChooseHumanSensor Frm = new FrmChooseHumanSensor(ProjectStructTmp, SensorBasicTmp);
            Frm.ShowDialog(ParentForm);
        }

        private void btnSetDefault_Click(object sender, EventArgs e)
        {
            // Defaults are applied only when the dialog returns OK.
            FrmHint Frm = new FrmHint(ControlCommonCscont.myLanguageList[2750].CurrentDisplay);//set deafult setting?
            if (Frm.ShowDialog(ParentForm) == DialogResult.OK)//set deault
            {
                // All enables are set to 1, both compensations to 0, broadcast and indicators to
                // 1, and the presence-check values to 30, 10, 1, 1 and 1. The button sits on
                // pnlHuman, which Load shows only for the HDL7in1DeviceTypeHumanSensor types.
                SensorBasicTmp.TemperatureSensorEnable = 1;
                SensorBasicTmp.LuxSensorEnable = 1;
                SensorBasicTmp.IRSensorEnable = 1;
                SensorBasicTmp.DryContact1SensorEnable = 1;
                SensorBasicTmp.DryContact2SensorEnable = 1;
                SensorBasicTmp.UV1SensorEnable = 1;
                SensorBasicTmp.UV2SensorEnable = 1;
                SensorBasicTmp.LogicSensorEnable = 1;
                SensorBasicTmp.GroupStatusEnable = 1;
                SensorBasicTmp.LuxCompensation = 0;
                SensorBasicTmp.TemperatureCompensation = 0;
                SensorBasicTmp.SensorBroadcastSetting = 1;
                SensorBasicTmp.WorkingIndicatorEnable = 1;
                SensorBasicTmp.IRSensorIndicatorEnable = 1;
                (SensorBasicTmp as DeviceCommon.Sensor_7In1).PresenceCheckDelay = 30;
                (SensorBasicTmp as DeviceCommon.Sensor_7In1).PresenceCheckLevel = 10;
                (SensorBasicTmp as DeviceCommon.Sensor_7In1).PresenceCheckEnable = 1;
                (SensorBasicTmp as DeviceCommon.Sensor_7In1).PresenceCheckLED = 1;
                (SensorBasicTmp as DeviceCommon.Sensor_7In1).PresenceCheckMicroMotion = 1;
                // The simulation panel's exit handler is run, when that panel exists, before the
                // page reloads.
                if (UserSensoSimulateTmp != null) UserSensoSimulateTmp.btnExit_Click(sender, e);
                // Refreshing the selected tab shows the new defaults right away.
                ShowInfo();
            }
        }

        private void rbNormal_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons share this handler. The delay, sensitivity and HVAC fields are
            // shown only in UV mode, and visibility is updated before the isLoad check so it also
            // follows values loaded by ShowOtherInfo.
            lbWorkModeDelay.Visible = rbUVOpen.Checked;
            numWorkModeDelay.Visible = rbUVOpen.Checked;
            lbWorkModeSensitivity.Visible = rbUVOpen.Checked;
            numWorkModeSensitivity.Visible = rbUVOpen.Checked;
            lbHVAC1Sub.Visible = rbUVOpen.Checked;
            pnlHVAC1Sub.Visible = rbUVOpen.Checked;
            lbHVAC2Sub.Visible = rbUVOpen.Checked;
            pnlHVAC2Sub.Visible = rbUVOpen.Checked;
            lbHVAC1Dev.Visible = rbUVOpen.Checked;
            pnlHVAC1Dev.Visible = rbUVOpen.Checked;
            lbHVAC2Dev.Visible = rbUVOpen.Checked;
            pnlHVAC2Dev.Visible = rbUVOpen.Checked;
            // When neither button is checked, the model's EnableUnmannedSensitivityValue is left
            // unchanged.
            if (isLoad) return;
            if ((SensorBasicTmp is DeviceCommon.MiniSensor))
            {
                if (rbUVOpen.Checked)
                {
                    (SensorBasicTmp as DeviceCommon.MiniSensor).EnableUnmannedSensitivityValue = 1;
                }
                else if (rbNormal.Checked)
                {
                    (SensorBasicTmp as DeviceCommon.MiniSensor).EnableUnmannedSensitivityValue = 0;
                }
            }
        }

        private void numWorkModeDelay_FieldChangedEvent(object sender, IPAddressControlLib.FieldChangedEventArgs e)
        {
            // Hour and minute are copied together whenever either field changes.
            if (isLoad) return;
            if ((SensorBasicTmp is DeviceCommon.MiniSensor))
            {
                (SensorBasicTmp as DeviceCommon.MiniSensor).bytUnmannedSensitivityValueDelayHour = numWorkModeDelay.Hour;
                (SensorBasicTmp as DeviceCommon.MiniSensor).bytUnmannedSensitivityValueDelayMinute = numWorkModeDelay.Minute;
            }
        }

        private void numWorkModeSensitivity_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            // Convert.ToByte rounds a float to the nearest whole number, with halves going to the
            // even value, so 42.5 stores 42; the designer limits this box to 0 through 100.
            if ((SensorBasicTmp is DeviceCommon.MiniSensor))
            {
                (SensorBasicTmp as DeviceCommon.MiniSensor).bytUnmannedSensitivityValue = Convert.ToByte(value);
            }
        }

        private void txtHVAC1Sub_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if ((SensorBasicTmp is DeviceCommon.MiniSensor))
            {
                if (txtHVAC1Sub.TextLength > 0)
                {
                    string strTmp = txtHVAC1Sub.Text;
                    // The text goes through IsNumStringMode with the bounds 0 and 255 before
                    // Convert.ToByte; an empty box writes nothing.
                    byte Tmp = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strTmp, 0, 255));
                    // Entries for the first HVAC unit need at least one linked unit, and entries
                    // for the second need at least two; otherwise the typed value is dropped.
                    if ((SensorBasicTmp as DeviceCommon.MiniSensor).UnmanedHVACList.Count > 0)
                    {
                        DeviceCommon.PanelAC.SensorInfo temp = (SensorBasicTmp as DeviceCommon.MiniSensor).UnmanedHVACList[0];
                        temp.SetSubnetIDManual(Tmp);
                    }
                }
            }
        }

        private void txtHVAC1Dev_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if ((SensorBasicTmp is DeviceCommon.MiniSensor))
            {
                if (txtHVAC1Dev.TextLength > 0)
                {
                    string strTmp = txtHVAC1Dev.Text;
                    byte Tmp = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strTmp, 0, 255));
                    if ((SensorBasicTmp as DeviceCommon.MiniSensor).UnmanedHVACList.Count > 0)
                    {
                        DeviceCommon.PanelAC.SensorInfo temp = (SensorBasicTmp as DeviceCommon.MiniSensor).UnmanedHVACList[0];
                        temp.SetDeviceIDManual(Tmp);
                    }
                }
            }
        }

        private void txtHVAC2Sub_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if ((SensorBasicTmp is DeviceCommon.MiniSensor))
            {
                if (txtHVAC2Sub.TextLength > 0)
                {
                    string strTmp = txtHVAC2Sub.Text;
                    byte Tmp = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strTmp, 0, 255));
                    // Writes to the second linked unit, index 1, through SetSubnetIDManual.
                    if ((SensorBasicTmp as DeviceCommon.MiniSensor).UnmanedHVACList.Count > 1)
                    {
                        DeviceCommon.PanelAC.SensorInfo temp = (SensorBasicTmp as DeviceCommon.MiniSensor).UnmanedHVACList[1];
                        temp.SetSubnetIDManual(Tmp);
                    }
                }
            }
        }

        private void txtHVAC2Dev_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if ((SensorBasicTmp is DeviceCommon.MiniSensor))
            {
                if (txtHVAC2Dev.TextLength > 0)
                {
                    string strTmp = txtHVAC2Dev.Text;
                    byte Tmp = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strTmp, 0, 255));
                    if ((SensorBasicTmp as DeviceCommon.MiniSensor).UnmanedHVACList.Count > 1)
                    {
                        DeviceCommon.PanelAC.SensorInfo temp = (SensorBasicTmp as DeviceCommon.MiniSensor).UnmanedHVACList[1];
                        temp.SetDeviceIDManual(Tmp);
                    }
                }
            }
        }

        private void chbTimmerEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            // A checked box stores 1 and a cleared box stores 0 in the UV102 enable field of the
            // MiniSensor.
            if (chbTimmerEnable.Checked)
                (SensorBasicTmp as DeviceCommon.MiniSensor).EnableUnmannedSensitivityValueUV102 = 1;
            else 
                (SensorBasicTmp as DeviceCommon.MiniSensor).EnableUnmannedSensitivityValueUV102 = 0;
        }

        private void numTimmerDelay_FieldChangedEvent(object sender, IPAddressControlLib.FieldChangedEventArgs e)
        {
            // Same hour-and-minute copy as the work-mode delay, but into the UV102 fields.
            if (isLoad) return;
            if ((SensorBasicTmp is DeviceCommon.MiniSensor))
            {
                (SensorBasicTmp as DeviceCommon.MiniSensor).bytUnmannedSensitivityValueDelayHourUV102 = numTimmerDelay.Hour;
                (SensorBasicTmp as DeviceCommon.MiniSensor).bytUnmannedSensitivityValueDelayMinuteUV102 = numTimmerDelay.Minute;
            }
        }

        private void numTimmerSensitivity_ValueChangedEvent(object sender, float value)
        {
            // Same float-to-byte rounding as the work-mode sensitivity, stored in the UV102 field.
            if (isLoad) return;
            if ((SensorBasicTmp is DeviceCommon.MiniSensor))
            {
                (SensorBasicTmp as DeviceCommon.MiniSensor).bytUnmannedSensitivityValueUV102 = Convert.ToByte(value);
            }
        }
    }
}
