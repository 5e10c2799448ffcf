/*
 * Edits one energy module in a tabbed WinForms control: time, RS232 port and interval sub-editors,
 * local, Modbus and pulse meter grids, history query inputs, and per-meter alarm targets. Load
 * builds the sub-editors and two target grids, fills the combos and grid columns with
 * language-list text, resets the module's history query fields to now, and subscribes to module
 * property changes and five UDP receive queues. Alarm targets reach a meter by clipboard paste or
 * by AddTargetToFunction. Both paths end in SetAlarmTargetParam, which picks the meter from the
 * selected tab and current grid row and picks the slot from the alarm type combo. Load must run
 * before either path, because it creates the target grids they read.
 */
using System;
using DeviceCommon;
using CommonUserControl;
using NeoTabControlLibrary;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SplashForm;
using System.Windows.Forms;
using System.IO;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using System.Collections.Specialized;
using Newtonsoft.Json;
using System.Diagnostics;

namespace Buspro_Studio
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class UserEnergyControl : CustomUserControl
    {
        /// <summary>
        /// Sub-editors created in Load; the time editor fills pnlTime, and the port and interval
        /// editors are both docked to the top of pnlPort.
        /// </summary>
        UserLogicSystemTimeSetting UserLogicSystemTimeSettingTmp;
        UserRS232Port UserRS232PortTmp;
        UserEnergyInterval UserEnergyIntervalTmp;
        
        /// <summary>
        /// Module being edited, set only by the three-argument constructor; Load writes its fields
        /// and reads its DeviceType directly, so it must be non-null when Load runs.
        /// </summary>
        EnergyModule EnergyModuleTmp;
        /// <summary>
        /// Host control whose ShowUserFunctionControl opens the target picker for both add buttons.
        /// </summary>
        UserMainControl UserMainControlTmp;
        /// <summary>
        /// Target grids created in Load; AddTargetToFunction reads their row counts to enforce the
        /// 20-target cap.
        /// </summary>
        TargetDataGridView LocalTargetDataGridViewTmp;
        TargetDataGridView ModbusTargetDataGridViewTmp;
        /// <summary>
        /// Project passed to CommonFunction.GetTargetBindInfo when function rows are turned into
        /// target bindings.
        /// </summary>
        ProjectStruct ProjectStructTmp;

        public NeoTabWindow tabConfig;
        private NeoTabPage tabBasic;
        private NeoTabPage tabLocal;
        private Label lbLocal;
        private CustomRoundPathPanel pnlLocal;
        private NeoTabPage tabModbus;
        private Label lbModbus;
        private CustomRoundPathPanel pnlModbus;
        private NeoTabPage tabPulse;
        private Label lbPulse;
        private CustomRoundPathPanel pnlPulse;
        private NeoTabPage tabHistory;
        private CustomRoundPathPanel pnlHistory;
        private CustomRoundPathPanel pnlTime;
        private CustomRoundPathPanel pnlPort;
        private CustomRoundPathPanel pnlLocalTarget;
        private Label lbLocalTarget;
        private CustomButton btnAddLocalTarget;
        private CustomButton btnDelLocalTarget;
        private CustomRoundPathPanel pnlModbusTarget;
        private Label lbModbusTarget;
        private CustomButton btnAddModbusTarget;
        private CustomButton btnDelModbusTarget;
        private UserPaintPanel pnlQueryWay;
        private Label lbQueryWay;
        private UserPaintPanel userPaintPanel1;
        private Label lbQueryType;
        private CustomRadioButton rbMonth;
        private CustomRadioButton rbDay;
        private Label lbQueryChannel;
        private ImageCombo cbQueryType;
        private TextBoxContainerPanel pnlQueryChannel;
        private CustomTextBox txtQueryChannel;
        private CustomRadioButton rbHour;
        private UserPaintPanel pnlQueryTime;
        private Label lbStartTime;
        private UserDatetime EndDate;
        private Label lbEndTime;
        private UserDatetime StartDate;
        private ImageCombo cbEndHour;
        private ImageCombo cbStartHour;
        private UserDatetime QueryDate;
        private Label lbDate;
        private BaseDataGirdViewControl dgvHistory;
        private DataGridViewTextBoxColumn cl1;
        private DataGridViewTextBoxColumn cl2;
        private BaseDataGirdViewControl dgvLocal;
        private BaseDataGirdViewControl dgvModbus;
        private BaseDataGirdViewControl dgvPulse;
        private ImageCombo cbLocalAlarmType;
        private Label lbLocalAlarmType;
        private Label lbModbusAlramType;
        private ImageCombo cbModbusAlarmType;
        private Label lbUnit;
        private TextBoxContainerPanel pnlAlaram;
        private CustomTextBox txtAlaram;
        private Label lbModbusAlarmUnit;
        private TextBoxContainerPanel pnlModbusAlarm;
        private CustomTextBox txtModbusAlarm;
        private UserDatetime EndMonth;
        private UserDatetime StartMonth;
        private NeoTabPage tabStatus;
        private CustomRoundPathPanel pnlStatus;
        private Label lbPulse4;
        private Label lbPchn4;
        private Label lbPulse3;
        private Label lbPulse2;
        private Label lbPulse1;
        private Label lbPulseStatus;
        private Label lbPchn3;
        private Label lbPchn2;
        private Label lbPchn1;
        private Label lblWqd;
        private Label lblPd;
        private Label lblAd;
        private Label lblVd;
        private Label lbChn4;
        private Label lbLine4;
        private Label lblWpc;
        private Label lblWpb;
        private Label lblWpa;
        private Label lbDegress;
        private Label lbLine3;
        private Label lblPc;
        private Label lblPb;
        private Label lblPa;
        private Label lbP;
        private Label lblAc;
        private Label lblAb;
        private Label lblAa;
        private Label lbA;
        private Label lbLine2;
        private Label lblVc;
        private Label lblVb;
        private Label lblVa;
        private Label lbV;
        private Label lbChn3;
        private Label lbChn2;
        private Label lbChn1;
        private Label lbLine1;
        private CustomButton btnRefresh2;
        private CustomButton btnRefresh1;
        private CustomCheckBoxColumn clModbusEnable;
        private DataGridViewTextBoxColumn clModbusIndex;
        private CustomComboBoxDatagridvieColumn clModbusType;
        private DataGridViewTextBoxColumn clModbusRemark;
        private DataGridViewTextBoxColumn clModbusChannel;
        private DataGridViewTextBoxColumn clModbusSlave;
        private DataGridViewTextBoxColumn clModbusRegister;
        private DataGridViewTextBoxColumn clModbusObject;
        private CustomCheckBoxColumn clPulseEnable;
        private DataGridViewTextBoxColumn clPulseIndex;
        private CustomComboBoxDatagridvieColumn clPulseType;
        private DataGridViewTextBoxColumn clPulseRemark;
        private DataGridViewTextBoxColumn clPulseChannel;
        private DataGridViewTextBoxColumn clPulseUnit;
        private DataGridViewTextBoxColumn clPulseObject;
        private CustomCheckBoxColumn clLocalEnable;
        private DataGridViewTextBoxColumn clLocalIndex;
        private CustomComboBoxDatagridvieColumn clLocalType;
        private DataGridViewTextBoxColumn clLocalRemark;
        private DataGridViewTextBoxColumn clLocalChannel;
        private DataGridViewTextBoxColumn clRatio;
        private DataGridViewTextBoxColumn clLocalObject;

        int NormalHeigt = 905;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Parameterless constructor leaves the module, host and project null, so Load cannot
        /// complete with it.
        /// </summary>
        public UserEnergyControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// References are stored before InitializeComponent so they are already set when the Load
        /// handler later uses them.
        /// </summary>
        public UserEnergyControl(EnergyModule temp,UserMainControl main,ProjectStruct project)
        {
            EnergyModuleTmp = temp;
            UserMainControlTmp = main;
            ProjectStructTmp = project;
            InitializeComponent();
        }
        bool isLoad = false;
        private void UserDimmerControl_Load(object sender, EventArgs e)
        {
            // Localized texts are applied to the form's controls first, before the dynamic
            // children and combo items below are added.
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            UserLogicSystemTimeSettingTmp = new UserLogicSystemTimeSetting(EnergyModuleTmp, EnergyModuleTmp.mySystemTime);
            UserLogicSystemTimeSettingTmp.Dock = DockStyle.Fill;
            pnlTime.Controls.Add(UserLogicSystemTimeSettingTmp);

            UserRS232PortTmp = new UserRS232Port(EnergyModuleTmp.ModbusRS232PortSetting);
            UserRS232PortTmp.Dock = DockStyle.Top;
            pnlPort.Controls.Add(UserRS232PortTmp);

            UserEnergyIntervalTmp = new UserEnergyInterval(EnergyModuleTmp);
            UserEnergyIntervalTmp.Dock = DockStyle.Top;
            pnlPort.Controls.Add(UserEnergyIntervalTmp);

            // Both target grids are built the same way, with the same Tag layout string, but each
            // gets its own LocationChanged and paste handlers.
            LocalTargetDataGridViewTmp = new TargetDataGridView(0);
            LocalTargetDataGridViewTmp.Tag = "0:0:12:38:12:26:26";
            LocalTargetDataGridViewTmp.LocationChanged += new EventHandler(LocalTargetDataGridViewTmp_LocationChanged);
            LocalTargetDataGridViewTmp.Paste_Event += new EventHandler(LocalTargetDataGridViewTmp_Paste_Event);
            pnlLocalTarget.Controls.Add(LocalTargetDataGridViewTmp);

            ModbusTargetDataGridViewTmp = new TargetDataGridView(0);
            ModbusTargetDataGridViewTmp.Tag = "0:0:12:38:12:26:26";
            ModbusTargetDataGridViewTmp.LocationChanged += new EventHandler(ModbusTargetDataGridViewTmp_LocationChanged);
            ModbusTargetDataGridViewTmp.Paste_Event += new EventHandler(ModbusTargetDataGridViewTmp_Paste_Event);
            pnlModbusTarget.Controls.Add(ModbusTargetDataGridViewTmp);

            // Adds 24 entries per hour combo, so the index equals the hour, e.g. index 7 shows
            // "07:00"; both start at index 0.
            for (int i = 0; i <= 23; i++)
            {
                cbStartHour.Items.Add(i.ToString("D2") + ":00");
                cbEndHour.Items.Add(i.ToString("D2") + ":00");
            }
            cbStartHour.SelectedIndex = 0;
            cbEndHour.SelectedIndex = 0;

            // The local type column gets two entries, while the Modbus and pulse type columns get
            // four; all three lists start with the same two language entries.
            clLocalType.Items.Add(ControlCommonCscont.myLanguageList[235].CurrentDisplay);
            clLocalType.Items.Add(ControlCommonCscont.myLanguageList[2008].CurrentDisplay);

			clModbusType.Items.Add(ControlCommonCscont.myLanguageList[235].CurrentDisplay);
			clModbusType.Items.Add(ControlCommonCscont.myLanguageList[2008].CurrentDisplay);
			clModbusType.Items.Add(ControlCommonCscont.myLanguageList[2009].CurrentDisplay);
			clModbusType.Items.Add(ControlCommonCscont.myLanguageList[2010].CurrentDisplay);

			clPulseType.Items.Add(ControlCommonCscont.myLanguageList[235].CurrentDisplay);
			clPulseType.Items.Add(ControlCommonCscont.myLanguageList[2008].CurrentDisplay);
			clPulseType.Items.Add(ControlCommonCscont.myLanguageList[2009].CurrentDisplay);
			clPulseType.Items.Add(ControlCommonCscont.myLanguageList[2010].CurrentDisplay);
			
            // The query type combo holds the last three of the four Modbus and pulse type entries,
            // so its index is offset by one from those columns.
            cbQueryType.Items.Add(ControlCommonCscont.myLanguageList[2008].CurrentDisplay);
            cbQueryType.Items.Add(ControlCommonCscont.myLanguageList[2009].CurrentDisplay);
            cbQueryType.Items.Add(ControlCommonCscont.myLanguageList[2010].CurrentDisplay);
            cbQueryType.SelectedIndex = 0;

			// Four alarm type entries, indexes 0 to 3, go into both combos; SetAlarmTargetParam
			// stores that index as a target's FunctionID.
			for (int i = 2011; i <= 2014; i++)
			{
				cbModbusAlarmType.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
				cbLocalAlarmType.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
			}
			cbModbusAlarmType.SelectedIndex = 0;
            cbLocalAlarmType.SelectedIndex = 0;
            // Runs the hour radio handler once with the Load event args, so its effect applies
            // before any user change.
            rbHour_CheckedChanged(rbHour, e);
            if (EnergyModuleTmp != null) EnergyModuleTmp.PropertyChanged += new DeviceBasic.PropertyChangeDelegate(CurtainBasicTmp_PropertyChanged);

            CommonFunction.SetDataGridViewColumnHeader(dgvLocal, 11);
            CommonFunction.SetDataGridViewColumnHeader(dgvModbus, 11);
            CommonFunction.SetDataGridViewColumnHeader(dgvPulse, 11);
            CommonFunction.SetDataGridViewColumnHeader(dgvHistory, 11);

            // The ratio column is shown only when the module's DeviceType is in
            // EnergyDeviceTypeList.WithTransforRatio.
            clRatio.Visible = EnergyDeviceTypeList.WithTransforRatio.Contains(EnergyModuleTmp.DeviceType);//变比器


            // Every date picker and every module history range field starts at the current time,
            // and the read type, energy type and channel all start at 1, so picker and module
            // values agree at first show.
            QueryDate.CurrentDateTime = DateTime.Now;
            StartMonth.CurrentDateTime = DateTime.Now;
            EndMonth.CurrentDateTime = DateTime.Now;
            StartDate.CurrentDateTime = DateTime.Now;
            EndDate.CurrentDateTime = DateTime.Now;
            EnergyModuleTmp.HourDate = DateTime.Now;
            EnergyModuleTmp.DayStart = DateTime.Now;
            EnergyModuleTmp.DayEnd = DateTime.Now;
            EnergyModuleTmp.MonthStart = DateTime.Now;
            EnergyModuleTmp.MonthEnd = DateTime.Now;
            EnergyModuleTmp.ReadHistoryType = 1;
            EnergyModuleTmp.ReadEnergyType = 1;
            EnergyModuleTmp.ReadEnergyChannel = 1;
            // The handlers are attached to collections on UDPReceive, so they run whenever those
            // queues change while this control is loaded.
            UDPReceive.CMD_D902Quene.CollectionChanged += new NotifyCollectionChangedEventHandler(UDPReceive_mySpecialCommandD902ResponeEventHandler);
            UDPReceive.CMD_D908Quene.CollectionChanged += new NotifyCollectionChangedEventHandler(UDPReceive_mySpecialCommandD908ResponeEventHandler);

            UDPReceive.CMD_D90AQuene.CollectionChanged += new NotifyCollectionChangedEventHandler(UDPReceive_mySpecialCommandD90AResponeEventHandler);
            UDPReceive.CMD_D91AQuene.CollectionChanged += new NotifyCollectionChangedEventHandler(UDPReceive_mySpecialCommandD91AResponeEventHandler);

            UDPReceive.CMD_35B2Quene.CollectionChanged += new NotifyCollectionChangedEventHandler(UDPReceive_TestPulseCommand35B2ResponeEventHandler);
            
        }
      
        /// <summary>
        /// Pasted targets go to the meter selected by the current tab and row, not to the grid that
        /// raised the event, so this handler and the local one behave the same.
        /// </summary>
        private void ModbusTargetDataGridViewTmp_Paste_Event(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens when the clipboard holds no audio stream or the stream is not a
                // MemoryStream.
                var memoryStream = Clipboard.GetAudioStream() as MemoryStream;
                if (memoryStream != null)
                {
                    StreamReader sr = new StreamReader(memoryStream, Encoding.UTF8);
                    string strval = sr.ReadToEnd();
                    sr.Dispose();
                    memoryStream.Dispose();
                    // The "TargetDeviceGuid" check filters out clipboard text that cannot be a
                    // serialized target list before JSON parsing is tried.
                    if (strval != null && strval != "" && strval.Contains("TargetDeviceGuid"))
                    {
                        List<ControlTargets> listTmp = JsonConvert.DeserializeObject<List<ControlTargets>>(strval);
                        if (listTmp != null && listTmp.Count > 0)
                        {
                            foreach (ControlTargets target in listTmp)
                            {
                                if (target != null)
                                    SetAlarmTargetParam(null, null, 0, (ControlTargets.TargetValueEnum)0xFF, false, 0, 0, 0, true, target);
                            }
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                // Any failure in reading or parsing is only written to debug output, so a bad
                // paste leaves every meter unchanged and shows no message.
                Debug.WriteLine(ee.ToString());
            }
        }

        /// <summary>
        /// Same steps as the Modbus paste handler; the meter is again chosen from the selected tab.
        /// </summary>
        private void LocalTargetDataGridViewTmp_Paste_Event(object sender, EventArgs e)
        {
            try
            {
                var memoryStream = Clipboard.GetAudioStream() as MemoryStream;
                if (memoryStream != null)
                {
                    StreamReader sr = new StreamReader(memoryStream, Encoding.UTF8);
                    string strval = sr.ReadToEnd();
                    sr.Dispose();
                    memoryStream.Dispose();
                    if (strval != null && strval != "" && strval.Contains("TargetDeviceGuid"))
                    {
                        List<ControlTargets> listTmp = JsonConvert.DeserializeObject<List<ControlTargets>>(strval);
                        if (listTmp != null && listTmp.Count > 0)
                        {
                            foreach (ControlTargets target in listTmp)
                            {
                                if (target != null)
                                    SetAlarmTargetParam(null, null, 0, (ControlTargets.TargetValueEnum)0xFF, false, 0, 0, 0, true, target);
                            }
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                Debug.WriteLine(ee.ToString());
            }
        }
        /// <summary>
        /// 绑定功能按键目标
        /// </summary>
        /// <param name="dgvTmp"></param>
        /// <param name="TargetValueEnumTmp"></param>
        public void AddTargetToFunction(FunctionDataGridView dgvTmp, ControlTargets.TargetValueEnum TargetValueEnumTmp)
        {
            // A function row counts as selected when cell 1's value text is "true" in any letter
            // case.
            for (int i = 0; i < dgvTmp.RowCount; i++)
            {
                if (dgvTmp.Rows[i].Cells[1].Value.ToString().ToLower() == "true")
                {
                    // The 20-row cap is checked for each selected row against the current tab's
                    // target grid, so rows before the cap are processed and a hint stops the rest;
                    // `&&` binds tighter than `||` here.
                    if (tabConfig.SelectedTab == tabLocal && LocalTargetDataGridViewTmp.Rows.Count >= 20 || tabConfig.SelectedTab == tabModbus && ModbusTargetDataGridViewTmp.Rows.Count >= 20)
                    {
                        FrmHint frmTmp = new FrmHint(string.Format(ControlCommonCscont.myLanguageList[1135].CurrentDisplay, "20"), DialogResult.OK);
                        frmTmp.ShowDialog(ParentForm);
                        frmTmp.Dispose();
                        return;
                    }
                    //基本信息
                    DeviceBasic DeviceTmp = null;
                    // Device and function are read from the object columns only when the cell
                    // holds the expected type; otherwise null is passed on.
                    if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value != null && dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value is DeviceBasic)
                    {
                        DeviceTmp = (DeviceBasic)dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value;
                    }
                    FunctionBasic FunctionItem = null;
                    if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value != null && dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value is FunctionBasic)
                    {
                        FunctionItem = (FunctionBasic)dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value;
                    }

                    //按键面板
                    CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp = (CommonEnum.InvalidFunctionAndTargetAddDefine)dgvTmp.Rows[i].Cells[dgvTmp.clWallAppCurtainDirection.Index].Value;
                    // The loop cell becomes the int parameter only when it is numeric; otherwise
                    // bytParam stays 0.
                    int bytParam = 0;
                    if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value != null && CommonUserControl.ControlCommonFunction.IsNumeric(dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value.ToString()))
                        bytParam = Convert.ToInt32(dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value);
                    // One function row can expand into several bind infos, and each becomes a
                    // separate SetAlarmTargetParam call.
                    List<TargetBindInfo> infoList = CommonFunction.GetTargetBindInfo(ProjectStructTmp, DeviceTmp, null, FunctionItem, null, TargetValueEnumTmp, bytParam, PanelControEnumTmp, false);
                    foreach (TargetBindInfo infoTmp in infoList)
                    {
                        // SetAlarmTargetParam returns true on every path, so this break is never
                        // reached and every bind info is applied.
                        if (!SetAlarmTargetParam(infoTmp.DeviceBasicTmp, infoTmp.FunctionBasicTmp, infoTmp.PanelControEnumTmp,
                            TargetValueEnumTmp, infoTmp.isSetParam, infoTmp.bytParam, infoTmp.bytParam2, infoTmp.TargetControlTypeTmp))
                        {
                            break;
                        }
                    }
                }
            }
        }
        private bool SetAlarmTargetParam(DeviceBasic DeviceTmp, FunctionBasic FunctionItem, CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp, ControlTargets.TargetValueEnum TargetValueEnumTmp, bool isSetParam, int bytParam, int bytParam2, CommonEnum.TargetControlType TargetControlTypeTmp,
bool isPasteTarget = false, ControlTargets PasteTmp = null)
        {
            // The alarm type starts as the local combo index and is replaced by the Modbus combo
            // index only on the Modbus tab.
            int AlaramType = cbLocalAlarmType.SelectedIndex;
            EnergyMeter energyMeterTmp = null;
            // The meter is the object in the current row's hidden object column; on other tabs, or
            // with no current row, nothing is changed and true is still returned.
            if (tabConfig.SelectedTab == tabLocal && dgvLocal.CurrentRow != null)
            {
                energyMeterTmp = (EnergyMeter)dgvLocal[clLocalObject.Index, dgvLocal.CurrentRow.Index].Value;
            }
            else if (tabConfig.SelectedTab == tabModbus && dgvModbus.CurrentRow != null)
            {
                AlaramType = cbModbusAlarmType.SelectedIndex;
                energyMeterTmp = (EnergyMeter)dgvModbus[clModbusObject.Index, dgvModbus.CurrentRow.Index].Value;
            }
            if (energyMeterTmp != null)
            {
                ControlTargets cmd = null;
                if (isPasteTarget)
                {
                    cmd = PasteTmp;
                }
                else
                {
                    // A new target is built from the function's guid, or from Guid.Empty when no
                    // function is given, and SetTargetInfo fills in its addressing.
                    cmd = new ControlTargets(EnergyModuleTmp.ProjectGuid, FunctionItem == null ? Guid.Empty : FunctionItem.FunctionGuid);
                    cmd.SetTargetInfo(DeviceTmp, EnergyModuleTmp, FunctionItem, PanelControEnumTmp, TargetValueEnumTmp, isSetParam, bytParam, bytParam2, TargetControlTypeTmp, false);
                }
                // This fresh target is only used when a new slot has to be added; a reused invalid
                // slot replaces it.
                ControlTargets TargeTmp = new ControlTargets(EnergyModuleTmp.ProjectGuid, FunctionItem == null ? Guid.Empty : FunctionItem.FunctionGuid);
                // A target is skipped as a duplicate when a slot of the same alarm type already
                // has the same subnet, device, type and all four params; TargetDeviceGuid is not
                // compared.
                if (energyMeterTmp.myAlaramTarget.Where(p => p.FunctionID == AlaramType && p.SubnetID == cmd.SubnetID && p.DeviceID == cmd.DeviceID && p.Type == cmd.Type
                        && p.Param1 == cmd.Param1 && p.Param2 == cmd.Param2 && p.Param3 == cmd.Param3 && p.Param4 == cmd.Param4).Count() <= 0)
                {
                    // The first slot of this alarm type with isValidTarget false is reused,
                    // keeping its ID, FunctionID and KeyID.
                    if (energyMeterTmp.myAlaramTarget.Where(p => p.FunctionID == AlaramType && p.isValidTarget == false).Count() > 0)
                    {
                        TargeTmp = energyMeterTmp.myAlaramTarget.Where(p => p.FunctionID == AlaramType && p.isValidTarget == false).FirstOrDefault();
                    }
                    else
                    {
                        // Otherwise the lowest unused ID from 1 to 20 is taken, e.g. with IDs 1, 2
                        // and 4 used the new slot gets ID 3. When all 20 are used, the target is
                        // never added to the list, and the fields below are written only to the
                        // detached object.
                        for (byte i = 1; i <= 20; i++)
                        {
                            if (energyMeterTmp.myAlaramTarget.Where(p => p.FunctionID == AlaramType && p.ID == i).Count() <= 0)
                            {
                                TargeTmp.FunctionID = (byte)AlaramType;
                                TargeTmp.KeyID = Convert.ToByte(energyMeterTmp.LoopID);
                                TargeTmp.ID = i;
                                energyMeterTmp.myAlaramTarget.Add(TargeTmp);
                                break;
                            }
                        }
                    }
                    // The chosen slot takes the address, target device guid and params of the
                    // built or pasted target.
                    TargeTmp.Type = cmd.Type;
                    TargeTmp.SubnetID = cmd.SubnetID;
                    TargeTmp.DeviceID = cmd.DeviceID;
                    TargeTmp.TargetDeviceGuid = cmd.TargetDeviceGuid;
                    TargeTmp.Param1 = cmd.Param1;
                    TargeTmp.Param2 = cmd.Param2;
                    TargeTmp.Param3 = cmd.Param3;
                    TargeTmp.Param4 = cmd.Param4;
                }
                // Re-runs the selection handler of the current tab's grid, the same path a row
                // change takes, after the meter's target list has changed.
                if (tabConfig.SelectedTab == tabLocal) dgvLocal_SelectionChanged(dgvLocal, null);
                if (tabConfig.SelectedTab == tabModbus) dgvModbus_SelectionChanged(dgvModbus, null);
            }
            return true;
        }

        private void btnAddLocalTarget_Click(object sender, EventArgs e)
        {
            // The picker opens with no meter context; any target it adds through
            // SetAlarmTargetParam goes to the meter picked from the selected tab and current row
            // at that moment.
            UserMainControlTmp.ShowUserFunctionControl(CommonFunctionControl.AddTargetType.Universal, null, null, 0);
        }

        private void btnDelLocalTarget_Click(object sender, EventArgs e)
        {
            // Removal goes through the target grid's own RemoveSelectedRow.
            LocalTargetDataGridViewTmp.RemoveSelectedRow();
        }

        private void btnAddModbusTarget_Click(object sender, EventArgs e)
        {
            // Opens the same universal picker as the local add button; the Modbus meter is chosen
            // only because the Modbus tab is selected.
            UserMainControlTmp.ShowUserFunctionControl(CommonFunctionControl.AddTargetType.Universal, null, null, 0);
        }

        private void btnDelModbusTarget_Click(object sender, EventArgs e)
        {
            // Deletes the selected row through the Modbus target grid's own RemoveSelectedRow,
            // matching the local delete button.
            ModbusTargetDataGridViewTmp.RemoveSelectedRow();
        }


    }
}
