/*
 * Hosts the tabbed configuration page for one dry-contact input device and ties a set of
 * specialised grids and sub-controls to a shared DeviceCommon.DryContact model and ProjectStruct.
 * The constructor builds the grids and removes tabs the device type does not support, and the Load
 * handler removes further tabs and creates the current-detection view. ShowInfo refreshes only the
 * selected tab, and GetDownloadOrUploadPageIndex tells callers which device page that tab maps to.
 * Selecting a row in the main key grid drives the status combobox and the target grid. Targets
 * come from the function picker, the clipboard or template matching, and are stored either on a
 * key or on an anti-tamper entry. The isLoad and isLoadTarget flags stop handlers from writing
 * back while controls are being filled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DeviceCommon;
using System.Diagnostics;
using CommonUserControl;
using Newtonsoft.Json;
using System.IO;
using System.Text;
using System.Drawing;

namespace Buspro_Studio
{
    /// <summary>
    /// 干接点的配置窗口
    /// </summary>
    [ToolboxItem(false)]
    public partial class UserDryContactControl: CommonUserControl.CustomUserControl
    {
        /// <summary>
        /// Set while SelectButton or cbType_SelectedIndexChanged rebuilds cbType and the target
        /// grid. It stops the SelectedIndexChanged event raised by refilling cbType from running
        /// the target refresh a second time or overwriting CurrentSelectType.
        /// </summary>
        private bool isLoadTarget = false;
        private ProjectStruct ProjectStructTmp;
        /// <summary>
        /// 电流检测
        /// </summary>
        private Buspro_Studio.UserRelayCurrentDetection UserRelayCurrentDetectionTmp;
        /// <summary>
        /// 目标dataGrid
        /// </summary>
        private Buspro_Studio.TargetDataGridView TargetDataGridViewTmp;
        /// <summary>
        /// 防拆的目标
        /// </summary>
        private Buspro_Studio.TargetDataGridView AntiTamperTarget;
        /// <summary>
        /// MainGrid
        /// </summary>
        private DryContactDataGridView MainGrid = null;
        /// <summary>
        /// 安全防护开关量配置DataGridView
        /// </summary>
        private Buspro_Studio.DryContactSecurityDataGridView DryContactSecurityDataGridViewTmp;
        /// <summary>
        /// 防拆设置的DataGrid
        /// </summary>
        private Buspro_Studio.DryContactAntiTamperDataGridView DryContactAntiTamperDataGridViewTmp;
        /// <summary>
        /// 电阻的
        /// </summary>
        private Buspro_Studio.DryContactResistanceDataGridView DryContactResistanceDataGridViewTmp;
        /// <summary>
        /// 温度广播设置的DataGridView
        /// </summary>
        private Buspro_Studio.DryContactTemperatureBroadcastDataGridView DryContactTemperatureBroadcastDataGridViewTmp;
        /// <summary>
        /// 继电器DataGridView
        /// </summary>
        private Buspro_Studio.RelayDataGridView RelayDataGridViewTmp;
        /// <summary>
        /// 窗帘的dataGridView
        /// </summary>
        private Buspro_Studio.CurtainDataGridView CurtainDataGridViewTmp;
        /// <summary>
        /// 调光通道的DataGridView
        /// </summary>
        private Buspro_Studio.DimmerDataGirdView DimmerDataGirdViewTmp;
        /// <summary>
        /// 参数对象
        /// </summary>
        private DeviceCommon.DryContact DryContactTmp;
        /// <summary>
        /// True only while ShowInfo runs. Every control handler that writes into DryContactTmp
        /// returns early while it is set, so filling checkboxes, radio buttons and the dimming
        /// number does not copy the displayed values back into the model.
        /// </summary>
        private bool isLoad = false;
        private UserMainControl UserMainControlTmp;
        /// <summary>
        /// 标准面板的UserControl
        /// </summary>
        UserPanelStandbyDisplay UserPanelStandbyDisplayTmp;
        /// <summary>
        /// DLP的唤醒。
        /// </summary>
        UserDLPWakeUp UserDLPWakeUpTmp;
        /// <summary>
        /// 亮度的player
        /// </summary>
        UserPanelBrightness UserPanelBrightnessTmp;
        /// <summary>
        /// 灯光情景
        /// </summary>
        UserLightSceneControl UserLightSceneControlTmp;
        public NeoTabControlLibrary.NeoTabWindow tabConfig;
        private NeoTabControlLibrary.NeoTabPage tabDryContact;
        private CustomRoundPathPanel P2;
        private NeoTabControlLibrary.NeoTabPage tabSecurity;
        private CustomRoundPathPanel pnlTarget;
        private Label lbHint;
        private CustomButton picDel;
        private CustomRoundPathPanel pnlSecurity;
        private Label lbS1;
        private Label lbS2;
        private CustomRoundPathPanel pnlTamper;
        private CustomButton btnTamperAdd;
        private CustomButton btnTamperDel;
        private Label lbTamperTarget;
        private Label lbHint2;
        private Label lbTamper;
        private NeoTabControlLibrary.NeoTabPage tabTemp;
        private CustomRoundPathPanel pnlT2;
        private CustomRoundPathPanel pnlT1;
        private Label lbTHint;
        private Label lbT1;
        private Label lbT4;
        private Label lbTemp3;
        private ImageCombo cbType;
        private CustomButton btnAdd;
        private Label lbTarget;
        /// <summary>
        /// Last cbType index the user chose. SelectButton applies it again to the next key when
        /// that key's combobox has enough entries. For example, index 1 is kept when moving between
        /// two keys of mode 10, but falls back to 0 if the new list is shorter.
        /// </summary>
        private int CurrentSelectType = 0;
        private LinkLabel lbStatus;
        private Label lb1;
        private Panel pnlLimit;
        private IPAddressControlLib.NumberUpDown numMinDimming;
        private Label lb2;
        private Label label1;
        private Panel pnlLED;
        private Label label3;
        private CustomRadioButton Rb1;
        private CustomRadioButton Rb2;
        private NeoTabControlLibrary.NeoTabPage tabRelay;
        private CustomRoundPathPanel pnlRelay;
        private Panel plRelayPowerOn;
        private UserCheckBox chbRestrore;
        private Label lbBroadcast;
        private NeoTabControlLibrary.NeoTabPage tabCurtain;
        private Label lb;
        private CustomRoundPathPanel pnlCurtain;
        private NeoTabControlLibrary.NeoTabPage tabScene;
        private NeoTabControlLibrary.NeoTabPage tabDimmer;
        private CustomRoundPathPanel pnlDimmer;
        private Label lbDimmer1;
        private LinkLabel lbCurve;
        private Panel plDimPoweron;
        private UserCheckBox chbDimmerPowerOn;
        private Label lbDimmerPowerOn;
        private PictureBox pictureBox1;
        private NeoTabControlLibrary.NeoTabPage tabLED;
        private UserPaintPanel P7;
        private UserPaintPanel P4;
        private CustomRoundPathPanel pnlLEDMain;
        private NeoTabControlLibrary.NeoTabPage tabCurrent;
        private CustomRoundPathPanel P3;
        private CustomButton lbAlarm;
        private CustomButton btnAuto;
        private NeoTabControlLibrary.NeoTabPage tabSleepGroup;
        private CheckBox chbAll;
        private CustomRoundPathPanel pnlSleep;
        private CheckedListBox chbList;
        /// <summary>
        /// The parameterless constructor only builds the designer controls and leaves DryContactTmp
        /// and all the grids null.
        /// </summary>
        public UserDryContactControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The model references are stored before any grid is created because each grid receives
        /// them in its constructor. InitializeComponent must run first so that P2, pnlTarget and
        /// the other panels exist as parents.
        /// </summary>
        public UserDryContactControl(DeviceCommon.DryContact temp, ProjectStruct project,UserMainControl userMain,UserConfigControl UserConfigControlTmp)
        {
            DryContactTmp = temp;
            ProjectStructTmp = project;
            UserMainControlTmp = userMain;
            InitializeComponent();
            //数值
            MainGrid = new DryContactDataGridView(DryContactTmp, ProjectStructTmp,false);
            // Clicks, selection changes, visibility changes and edits of the mode column all end
            // in SelectButton, so the target grid always follows the current key row.
            MainGrid.CellMouseClick += new DataGridViewCellMouseEventHandler(ButtonDataGridViewTmp_CellMouseClick);
            MainGrid.SelectionChanged += new EventHandler(ButtonDataGridViewTmp_SelectionChanged);
            MainGrid.VisibleChanged += new EventHandler(ButtonDataGridViewTmp_VisibleChanged);
            MainGrid.CellValueChanged += new DataGridViewCellEventHandler(ButtonDataGridViewTmp_CellValueChanged);
            MainGrid.Tag = "344:0:12:38:12:26:26";
            //按键
            MainGrid.LocationChanged += new EventHandler(MainGrid_LocationChanged);
            MainGrid.SetButtonModeShow();
            MainGrid.Left = 0;
            P2.Controls.Add(MainGrid);
            //目标
            TargetDataGridViewTmp = new TargetDataGridView(0);
            TargetDataGridViewTmp.Paste_Event += new EventHandler(TargetDataGridViewTmp_Paste_Event);
            TargetDataGridViewTmp.AllowDrop = true;
            TargetDataGridViewTmp.LocationChanged += new EventHandler(TargetDataGridViewTmp_LocationChanged);
            TargetDataGridViewTmp.Left = 12;
            TargetDataGridViewTmp.Tag = "0:0:12:38:12:26:26";
            pnlTarget.Controls.Add(TargetDataGridViewTmp);
            //安全
            DryContactSecurityDataGridViewTmp = new DryContactSecurityDataGridView(DryContactTmp, ProjectStructTmp,UserMainControlTmp);
            DryContactSecurityDataGridViewTmp.LocationChanged += new EventHandler(DryContactSecurityDataGridViewTmp_LocationChanged);
            pnlSecurity.Controls.Add(DryContactSecurityDataGridViewTmp);
            //防拆
            pnlTamper.Visible = DryContactDeviceType.MS04GetTameredDeviceTypeList.Contains(DryContactTmp.DeviceType);
            if(!pnlTamper.Visible)
            {
                DryContactSecurityDataGridViewTmp.Tag = "0:0:12:38:12:26:26";
                pnlSecurity.Tag = "0:0:12:78:0";
            }
            DryContactAntiTamperDataGridViewTmp = new DryContactAntiTamperDataGridView(DryContactTmp);
            DryContactAntiTamperDataGridViewTmp.SelectionChanged += new EventHandler(DryContactAntiTamperDataGridViewTmp_SelectionChanged);
            DryContactAntiTamperDataGridViewTmp.Left = 0;
            pnlTamper.Controls.Add(DryContactAntiTamperDataGridViewTmp);
            //目标
            AntiTamperTarget = new TargetDataGridView(0);
            AntiTamperTarget.Paste_Event += new EventHandler(AntiTamperTarget_Paste_Event);
            AntiTamperTarget.AllowDrop = true;
            AntiTamperTarget.LocationChanged += new EventHandler(AntiTamperTarget_LocationChanged);
            AntiTamperTarget.Tag = "0:0:391:38:12:26:26";
            pnlTamper.Controls.Add(AntiTamperTarget);
            //温度电阻
            DryContactResistanceDataGridViewTmp = new DryContactResistanceDataGridView(DryContactTmp);
            DryContactResistanceDataGridViewTmp.LocationChanged += new EventHandler(DryContactResistanceDataGridViewTmp_LocationChanged);
            pnlT2.Controls.Add(DryContactResistanceDataGridViewTmp);

            DryContactTemperatureBroadcastDataGridViewTmp = new DryContactTemperatureBroadcastDataGridView(DryContactTmp, ProjectStructTmp);
            DryContactTemperatureBroadcastDataGridViewTmp.LocationChanged += new EventHandler(DryContactTemperatureBroadcastDataGridViewTmp_LocationChanged);
            pnlT1.Controls.Add(DryContactTemperatureBroadcastDataGridViewTmp);

            lbCurve.Visible = DryContactDeviceType.WirelessMS04WithDimmerCurve.Contains(DryContactTmp.DeviceType);
            //继电器
            RelayDataGridViewTmp = new RelayDataGridView(DryContactTmp, ProjectStructTmp,UserMainControlTmp);
            RelayDataGridViewTmp.Tag = "0:0:12:20:12:26:26";
            RelayDataGridViewTmp.LocationChanged += new EventHandler(RelayDataGridViewTmp_LocationChanged);
            pnlRelay.Controls.Add(RelayDataGridViewTmp);
            //调光
            DimmerDataGirdViewTmp = new DimmerDataGirdView(DryContactTmp, ProjectStructTmp);
            // The stair column is hidden unless the device type is in DimmerWithStair.
            if (!DryContactDeviceType.DimmerWithStair.Contains(DryContactTmp.DeviceType)) DimmerDataGirdViewTmp.Columns[DimmerDataGirdViewTmp.clStair.Index].Visible = false;
            DimmerDataGirdViewTmp.Tag = "0:0:12:38:12:26:26";
            DimmerDataGirdViewTmp.LocationChanged += new EventHandler(DimmerDataGirdViewTmp_LocationChanged);
            pnlDimmer.Controls.Add(DimmerDataGirdViewTmp);
            //窗帘
            CurtainDataGridViewTmp = new CurtainDataGridView(DryContactTmp, ProjectStructTmp);
            CurtainDataGridViewTmp.LocationChanged += new EventHandler(CurtainDataGridViewTmp_LocationChanged);
            pnlCurtain.Controls.Add(CurtainDataGridViewTmp);
            // SetmyAdditionalNormalPanle must run before the brightness, standby-display and DLP
            // wake-up controls are built, because each of them receives
            // DryContactTmp.myAdditionalNormalPanle.
            DryContactTmp.SetmyAdditionalNormalPanle();
            //调光亮度
            UserPanelBrightnessTmp = new UserPanelBrightness(DryContactTmp.myAdditionalNormalPanle);
            UserPanelBrightnessTmp.Dock = DockStyle.Top;
            P7.Controls.Add(UserPanelBrightnessTmp);
            //待机显示
            UserPanelStandbyDisplayTmp = new UserPanelStandbyDisplay(DryContactTmp.myAdditionalNormalPanle);
            UserPanelStandbyDisplayTmp.Dock = DockStyle.Top;
            P7.Controls.Add(UserPanelStandbyDisplayTmp);
            // Moving the standby display to child index 0 changes its docking order in P7 relative
            // to the brightness control added just before it.
            P7.Controls.SetChildIndex(UserPanelStandbyDisplayTmp, 0);
            //DLP
            UserDLPWakeUpTmp = new UserDLPWakeUp(DryContactTmp.myAdditionalNormalPanle);
            UserDLPWakeUpTmp.Dock = DockStyle.Top;
            P4.Controls.Add(UserDLPWakeUpTmp);
            //不同型号设备的UI加载
            UserLightSceneControlTmp = new UserLightSceneControl(DryContactTmp, ProjectStructTmp, UserConfigControlTmp);
            UserLightSceneControlTmp.Dock = DockStyle.Fill;
            tabScene.Controls.Add(UserLightSceneControlTmp);
            // Relay, dimmer, curtain, LED and current-detection tabs are removed here for types
            // that lack them. Security, temperature, scene and sleep-group tabs are removed later
            // in the Load handler. The curtain tab stays when the type is in any one of the three
            // curtain lists.
            if (!DryContactDeviceType.WirelessMS04WithRelayChn.Contains(DryContactTmp.DeviceType))
            {
                tabConfig.TabPages.Remove(tabRelay);
            }
            if (!DryContactDeviceType.WirelessMS04WithDimmerChn.Contains(DryContactTmp.DeviceType))
            {
                tabConfig.TabPages.Remove(tabDimmer);
            }
            if (!DryContactDeviceType.WirelessMS04WithOneCurtain.Contains(DryContactTmp.DeviceType)&&!DryContactDeviceType.DryContactDeviceTypeWithCurtain.Contains(DryContactTmp.DeviceType)&& !DryContactDeviceType.DryContactDeviceTypeWithCurtain494.Contains(DryContactTmp.DeviceType))
            {
                tabConfig.TabPages.Remove(tabCurtain);
            }
            if (!DryContactDeviceType.WithLed.Contains(DryContactTmp.DeviceType))
            {
                tabConfig.TabPages.Remove(tabLED);
            }
            if (!DryContactDeviceType.WithCurrentDetection.Contains(DryContactTmp.DeviceType))
            {
                tabConfig.TabPages.Remove(tabCurrent);
            }
        }
        #region MainGrid
        private void MainGrid_LocationChanged(object sender, EventArgs e)
        {
            SetMainGridHeight();
        }
        private void SetMainGridHeight()
        {
            // Keeps a 12-pixel gap between the key grid's bottom and P2's bottom edge. For
            // example, P2 height 351 and grid top 44 give a height of 295.
            if (MainGrid != null) MainGrid.Height = P2.Height - MainGrid.Top - 12;
        }
        /// <summary>
        /// Adds copied targets to the selected anti-tamper entry. The clipboard's audio-format
        /// stream is read as UTF-8 text, and only text containing "TargetDeviceGuid" is parsed as a
        /// JSON list of ControlTargets. Each non-null target goes through SetAlarmTargetParam in
        /// paste mode, which uses it as given, skips duplicates and fills free slots. A false
        /// return is not acted on here, so the remaining targets are still tried. Any exception,
        /// such as the tamper grid having no current row, is only written to the debug output.
        /// </summary>
        private void AntiTamperTarget_Paste_Event(object sender, EventArgs e)
        {
            try
            {
                MemoryStream stream = Clipboard.GetAudioStream() as MemoryStream;
                if(stream != null)
                {
                    StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                    string jsonText = reader.ReadToEnd();
                    reader.Dispose();
                    stream.Dispose();
                    if (jsonText != null && jsonText != "" && jsonText.Contains("TargetDeviceGuid"))
                    {
                        List<DeviceCommon.ControlTargets> conlist = JsonConvert.DeserializeObject<List<DeviceCommon.ControlTargets>>(jsonText);
                        if(conlist != null && conlist.Count > 0)
                        {
                            // The entry is read from the hidden object column of the tamper grid's
                            // current row, and every pasted target is added to that one entry.
                            DeviceCommon.AntiDemolition antidemolition = (DeviceCommon.AntiDemolition)DryContactAntiTamperDataGridViewTmp[DryContactAntiTamperDataGridViewTmp.clObject.Index, DryContactAntiTamperDataGridViewTmp.CurrentRow.Index].Value;
                            foreach (ControlTargets controlTargets in conlist)
                            {
                                if (controlTargets != null) SetAlarmTargetParam(antidemolition, null, null, CommonEnum.InvalidFunctionAndTargetAddDefine.NoInvalid, ControlTargets.TargetValueEnum.Null, false, 0, 0, CommonEnum.TargetControlType.UseFunctionMode, true, controlTargets);
                            }
                            // Calling the selection handler redraws AntiTamperTarget from the
                            // updated AlarmTarget list.
                            DryContactAntiTamperDataGridViewTmp_SelectionChanged(DryContactAntiTamperDataGridViewTmp, null);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                Debug.WriteLine(err.ToString());
            }
        }

        /// <summary>
        /// Pastes copied targets onto the key selected in MainGrid. The target-type byte is
        /// computed once from cbType, so every pasted target goes to the same status of a
        /// two-status key. The first false return from AddFunctionToKey stops the loop, and later
        /// targets are not added. The grid is then redrawn for the same type. A MainGrid without a
        /// current row throws here; that error, like bad JSON, only reaches the debug output.
        /// </summary>
        private void TargetDataGridViewTmp_Paste_Event(object sender, EventArgs e)
        {
            try
            {
                // The key object is stored in MainGrid's clObject column. A null object skips the
                // paste entirely.
                DeviceCommon.ButtonBasic temp = (DeviceCommon.ButtonBasic)MainGrid[MainGrid.clObject.Index, MainGrid.CurrentRow.Index].Value;
                if (temp != null)
                {
                    MemoryStream stream = Clipboard.GetAudioStream() as MemoryStream;
                    if (stream != null)
                    {
                        StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                        string jsonText = reader.ReadToEnd();
                        reader.Dispose();
                        stream.Dispose();
                        if (jsonText != null && jsonText != "" && jsonText.Contains("TargetDeviceGuid"))
                        {
                            List<DeviceCommon.ControlTargets> conlist = JsonConvert.DeserializeObject<List<DeviceCommon.ControlTargets>>(jsonText);
                            if (conlist != null && conlist.Count > 0)
                            {
                                byte bytTargetTmp = GetDryContactTargetType(DryContactTmp, temp, cbType.SelectedIndex);
                                foreach (ControlTargets controlTargets in conlist)
                                {
                                    if (controlTargets != null)
                                    {
                                        // Device, function and direction are passed as null or
                                        // defaults, and the deserialised target is handed over
                                        // with the paste flag set.
                                        if (!CommonFunction.AddFunctionToKey(ProjectStructTmp, DryContactTmp, ControlTargets.TargetValueEnum.Null, temp, null, null, CommonEnum.InvalidFunctionAndTargetAddDefine.NoInvalid, bytTargetTmp, 0, true, controlTargets,false))
                                        {
                                            break;
                                        }
                                    }
                                }
                                TargetDataGridViewTmp.ShowTargets(DryContactTmp.DeviceType, bytTargetTmp);
                            }
                        }
                    }
                }
            }
            catch(Exception err)
            {
                Debug.WriteLine(err.ToString());
            }
        }
        #endregion

        #region 通道相关
        private void CurtainDataGridViewTmp_LocationChanged(object sender, EventArgs e)
        {
            SetCurtainDataGridViewTmpWidth();
        }

        private void DimmerDataGirdViewTmp_LocationChanged(object sender, EventArgs e)
        {
            SetDimmerDataGirdViewTmpWidth();
        }

        private void RelayDataGridViewTmp_LocationChanged(object sender, EventArgs e)
        {
            SetRelayDataGridViewTmpWidth();
        }

        /// <summary>
        /// Each channel grid fills its panel, leaving 12 pixels on the right and at the bottom. The
        /// null check lets the panel's resize events run before the grid has been created in the
        /// constructor.
        /// </summary>
        private void SetCurtainDataGridViewTmpWidth()
        {
            if (CurtainDataGridViewTmp != null)
            {
                CurtainDataGridViewTmp.Width = pnlCurtain.Width - CurtainDataGridViewTmp.Left - 12;
                CurtainDataGridViewTmp.Height = pnlCurtain.Height - CurtainDataGridViewTmp.Top - 12;
            }
        }
        private void SetDimmerDataGirdViewTmpWidth()
        {
            if (DimmerDataGirdViewTmp != null)
            {
                DimmerDataGirdViewTmp.Width = pnlDimmer.Width - DimmerDataGirdViewTmp.Left - 12;
                DimmerDataGirdViewTmp.Height = pnlDimmer.Height - DimmerDataGirdViewTmp.Top - 12;
            }
        }

        private void SetRelayDataGridViewTmpWidth()
        {
            if (RelayDataGridViewTmp != null)
            {
                RelayDataGridViewTmp.Width = pnlRelay.Width - RelayDataGridViewTmp.Left - 12;
                RelayDataGridViewTmp.Height = pnlRelay.Height - RelayDataGridViewTmp.Top - 12;
            }
        }
        #endregion

        private void DryContactSecurityDataGridViewTmp_LocationChanged(object sender, EventArgs e)
        {
            SetDryContactSecurityDataGridViewWidth();
        }
        private void TargetDataGridViewTmp_LocationChanged(object sender, EventArgs e)
        {
            SetTargetDataGridViewWidth();
        }
        private void DryContactResistanceDataGridViewTmp_LocationChanged(object sender, EventArgs e)
        {
            SetDryContactResistanceDataGridViewWidth();
        }
        private void DryContactTemperatureBroadcastDataGridViewTmp_LocationChanged(object sender, EventArgs e)
        {
            SetDryContactTemperatureBroadcastDataGridViewWidth();
        }
        private void AntiTamperTarget_LocationChanged(object sender, EventArgs e)
        {
            SetAntiTamperTargetWidth();
        }

        /// <summary>
        /// Shows the targets of the tamper row that has just become current. The paste path also
        /// calls this handler to redraw the list. It does nothing while the tamper grid has no
        /// current row.
        /// </summary>
        private void DryContactAntiTamperDataGridViewTmp_SelectionChanged(object sender, EventArgs e)
        {
            if (DryContactAntiTamperDataGridViewTmp.CurrentRow == null) return;
            AntiDemolition temp = (AntiDemolition)DryContactAntiTamperDataGridViewTmp[DryContactAntiTamperDataGridViewTmp.clObject.Index, DryContactAntiTamperDataGridViewTmp.CurrentRow.Index].Value;
            if(temp != null)AntiTamperTarget.ShowAntiTamperTarget(temp);
        }
        #region 按键
        /// <summary>
        /// Only edits of the mode column re-run the selection logic, because the mode decides which
        /// cbType entries and which target list SelectButton shows. Header cells (index -1) and
        /// cells cleared to null are ignored.
        /// </summary>
        private void ButtonDataGridViewTmp_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (MainGrid[e.ColumnIndex, e.RowIndex].Value == null) return;
            if (e.ColumnIndex == MainGrid.clMode.Index)
            {
                ButtonDataGridViewTmp_SelectionChanged(MainGrid, new EventArgs());
            }

        }
        /// <summary>
        /// Selection can change while no row is current, for example while the grid is being
        /// filled, so the row is checked before SelectButton runs.
        /// </summary>
        private void ButtonDataGridViewTmp_SelectionChanged(object sender, EventArgs e)
        {
            if (MainGrid.CurrentRow != null && MainGrid.CurrentRow.Index >= 0)
            {
                SelectButton(MainGrid.CurrentRow.Index);
            }
        }
        /// <summary>
        /// Selects the current key again when the grid reappears, so the target grid matches the
        /// key row after tab switches.
        /// </summary>
        private void ButtonDataGridViewTmp_VisibleChanged(object sender, EventArgs e)
        {
            if (MainGrid.Visible)
            {
                ButtonDataGridViewTmp_SelectionChanged(sender, e);
            }
        }
        /// <summary>
        /// Right-aligns the Attribute link inside P2 with a 12-pixel margin. The link's
        /// LocationChanged then moves btnAuto next to it through SetbtnAutoLeft.
        /// </summary>
        private void StelbStatusLeft()
        {
            lbStatus.Left = P2.Width - lbStatus.Width - 12;
        }
        /// <summary>
        /// A click selects the row again even when it is already current, when SelectionChanged
        /// would not fire, so the target grid is always refreshed.
        /// </summary>
        private void ButtonDataGridViewTmp_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                SelectButton(e.RowIndex);
            }
        }
        /// <summary>
        /// Rebuilds the target side for the key in the given row. cbType is shown only when the
        /// key's mode is in MultiStatusModeList. It gets two localised entries for modes 0, 9, 10,
        /// 11 and 12; for any other mode it stays empty with SelectedIndex -1. CurrentSelectType is
        /// reused when the new list has that many entries, otherwise index 0. The target grid is
        /// then filled for the type byte returned by GetDryContactTargetType. isLoadTarget stays
        /// raised for the whole body so that cbType's own change event does nothing.
        /// </summary>
        private void SelectButton(int rowindex)
        {
            isLoadTarget = true;
            // The grid is cleared before the null check, so a row without a key object leaves the
            // target list empty.
            TargetDataGridViewTmp.Rows.Clear();
            DeviceCommon.ButtonBasic temp = (DeviceCommon.ButtonBasic)MainGrid[MainGrid.clObject.Index, rowindex].Value;
            if (temp != null)
            {
                cbType.Visible = DeviceCommon.DryContact.MultiStatusModeList.Contains(temp.Mode);
                cbType.Items.Clear();
                if (temp.Mode == 0 || temp.Mode == 9)
                {
                    cbType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[115].CurrentDisplay);
                    cbType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[114].CurrentDisplay);
                }
                else if (temp.Mode == 10)
                {
                    cbType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[470].CurrentDisplay);
                    cbType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[471].CurrentDisplay);
                }
                else if (temp.Mode == 11)
                {
                    cbType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[353].CurrentDisplay);
                    cbType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[355].CurrentDisplay);
                }
                else if (temp.Mode == 12)
                {
                    cbType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[472].CurrentDisplay);
                    cbType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[351].CurrentDisplay);
                }
                if (cbType.Items.Count > CurrentSelectType)
                    cbType.SelectedIndex = CurrentSelectType;
                else if (cbType.Items.Count > 0)
                    cbType.SelectedIndex = 0;
                // This hint, built from the mode text and the key's maximum target count, is later
                // passed to AddTargetToButton. It is the message shown when several functions are
                // checked for a simple-mode key.
                lbHint.Text = string.Format(CommonUserControl.ControlCommonCscont.myLanguageList[349].CurrentDisplay, MainGrid[MainGrid.clMode.Index, rowindex].Value.ToString(), temp.GetMaxCount(DryContactTmp.DeviceType, 0).ToString());
                TargetDataGridViewTmp.ButtonBasicTmp = temp;
                TargetDataGridViewTmp.ShowTargets(DryContactTmp.DeviceType, GetDryContactTargetType(DryContactTmp,temp, cbType.SelectedIndex));
            }
            isLoadTarget = false;
        }
        /// <summary>
        /// 获取 不同按键类型的通道目标的type
        /// </summary>
        /// <param name="DryContactTmp"></param>
        /// <param name="temp"></param>
        /// <param name="SelectedIndex"></param>
        /// <returns></returns>
        public static byte GetDryContactTargetType(DeviceCommon.DeviceBasic DryContactTmp, DeviceCommon.ButtonBasic temp, int SelectedIndex)
        {
            // Maps a key's mode and the cbType index to the target-type byte, 0 or 1, which
            // chooses the key's target list to show or write. The mapping depends on the device
            // family. An empty or hidden cbType passes -1, which ends up as 0 in most branches.
            byte bytTargetTmp = 0;
            // E000 family (either list): mode 11 gives 1 only for index 1, and mode 10, mode 12
            // and every other mode give 1 only for index 0. Index -1 therefore always gives 0
            // here.
            if (DryContactDeviceType.MS04DryContactWithE000PublicCMD.Contains(DryContactTmp.DeviceType) || IOUDeviceTypeList.IOUDeviceTypeUseE000CMD.Contains(DryContactTmp.DeviceType))
            {
                if (temp.Mode == 10)
                {
                    if (SelectedIndex == 0) bytTargetTmp = 1;
                    else bytTargetTmp = 0;
                }
                else if (temp.Mode == 11)//双开双闭
                {
                    if (SelectedIndex == 1) bytTargetTmp = 1;
                    else bytTargetTmp = 0;
                }
                else if (temp.Mode == 12)//双开双闭
                {
                    if (SelectedIndex == 0) bytTargetTmp = 1;
                    else bytTargetTmp = 0;
                }
                else 
                {
                    if (SelectedIndex == 0) bytTargetTmp = 1;
                    else bytTargetTmp = 0;
                }
            }
            else if (DryContactDeviceType.MS04IOModuleDeviceTypeList.Contains(DryContactTmp.DeviceType))
            {
                // IO-module family: mode 10 gives 1 for index 1, modes 11 and 12 give 1 for index
                // 0, and modes other than 0, 9, 10, 11 and 12 give 0.
                if (temp.Mode == 10)
                {
                    if (SelectedIndex == 1) bytTargetTmp = 1;
                    else bytTargetTmp = 0;
                }
                else if (temp.Mode == 11)
                {
                    if (SelectedIndex == 0) bytTargetTmp = 1;
                    else bytTargetTmp = 0;
                }
                else if (temp.Mode == 12)//双开双闭
                {
                    if (SelectedIndex == 0) bytTargetTmp = 1;
                    else bytTargetTmp = 0;
                }
                else if (temp.Mode == 0)
                {
                    // For modes 0 and 9 the test is inverted: index 1 gives 0 and any other index
                    // gives 1, so index 0 yields 1.
                    if (SelectedIndex == 1) bytTargetTmp = 0;
                    else bytTargetTmp = 1;
                }
                else if (temp.Mode == 9)
                {
                    if (SelectedIndex == 1) bytTargetTmp = 0;
                    else bytTargetTmp = 1;
                }
                else
                {
                    bytTargetTmp = 0;
                }
                // For example, mode 0 with an empty cbType (-1) first gets 1 from the branch above
                // and leaves here with 0.
                if (SelectedIndex < 0) bytTargetTmp = 0;
            }
            else
            {
                // All other device types: modes 10, 0 and 9 give 1 for index 1, and modes 11 and
                // 12 give 1 for index 0.
                if (temp.Mode == 10)
                {
                    if (SelectedIndex == 1) bytTargetTmp = 1;
                    else bytTargetTmp = 0;
                }
                else if (temp.Mode == 11)
                {
                    if (SelectedIndex == 0) bytTargetTmp = 1;
                    else bytTargetTmp = 0;
                }
                else if (temp.Mode == 12)//双开双闭
                {
                    if (SelectedIndex == 0) bytTargetTmp = 1;
                    else bytTargetTmp = 0;
                }
                else if (temp.Mode == 0)
                {
                    if (SelectedIndex == 1) bytTargetTmp = 1;
                    else bytTargetTmp = 0;
                }
                else if (temp.Mode == 9)
                {
                    if (SelectedIndex == 1) bytTargetTmp = 1;
                    else bytTargetTmp = 0;
                }
                else
                {
                    // On these devices, a mode outside the listed ones always writes to type 1,
                    // whatever the index.
                    bytTargetTmp = 1;
                }
            }
            return bytTargetTmp;
        }
        /// <summary>
        /// 将指令加到按键中
        /// </summary>
        /// <param name="dgvTmp"></param>
        public static void AddTargetToButton(DeviceCommon.ProjectStruct project, DeviceCommon.DeviceBasic device, DeviceCommon.ControlTargets.TargetValueEnum TargetValueEnumTmp, DeviceCommon.FunctionDataGridView dgvTmp, DeviceCommon.ButtonBasic temp, Buspro_Studio.TargetDataGridView target, CommonUserControl.ImageCombo cbtype, string strhint)
        {
            // Adds every checked function row of the picker grid dgvTmp to key temp. Column 1
            // holds the check state as text compared with "true". For each row it collects the
            // target device, function, curtain-direction enum and loop parameter. It also
            // recomputes the type byte from cbtype and sets the security flag by matching the type
            // column against a localised text. A false return from CommonFunction.AddFunctionToKey
            // ends the loop, and afterwards the target grid is redrawn for the current type.
            if (temp != null)
            {
                // For modes in SimpleModeList, the checked rows are counted first. When more than
                // one is checked, only the first is added, and then strhint is shown in a modal
                // hint before the loop stops.
                int long_short_count = 0;
                if ((DeviceCommon.DryContact.SimpleModeList).Contains(temp.Mode))
                {
                    for (int k = 0; k < dgvTmp.RowCount; k++)
                    {
                        if (dgvTmp.Rows[k].Cells[1].Value.ToString().ToLower() == "true")
                        {
                            long_short_count++;
                        }
                    }
                }
                for (int k = 0; k < dgvTmp.RowCount; k++)
                {
                    if (dgvTmp.Rows[k].Cells[1].Value.ToString().ToLower() == "true")
                    {
                        DeviceCommon.DeviceBasic DeviceTmp = null;
                        if (dgvTmp.Rows[k].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value != null && dgvTmp.Rows[k].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value is DeviceCommon.DeviceBasic)
                        {
                            DeviceTmp = (DeviceCommon.DeviceBasic)dgvTmp.Rows[k].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value;
                        }
                        DeviceCommon.FunctionBasic FunctionItem = null;
                        if (dgvTmp.Rows[k].Cells[dgvTmp.clFunctionObj.Index].Value != null && dgvTmp.Rows[k].Cells[dgvTmp.clFunctionObj.Index].Value is DeviceCommon.FunctionBasic)
                        {
                            FunctionItem = (DeviceCommon.FunctionBasic)dgvTmp.Rows[k].Cells[dgvTmp.clFunctionObj.Index].Value;
                        }
                        DeviceCommon.CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp = (DeviceCommon.CommonEnum.InvalidFunctionAndTargetAddDefine)dgvTmp.Rows[k].Cells[dgvTmp.clWallAppCurtainDirection.Index].Value;
                        int bytParam = 0;
                        // Loop parameter: a cell holding "3" gives 3, and an empty or non-numeric
                        // cell leaves 0.
                        if (dgvTmp.Rows[k].Cells[dgvTmp.clFunctionLoop.Index].Value != null && CommonUserControl.ControlCommonFunction.IsNumeric(dgvTmp.Rows[k].Cells[dgvTmp.clFunctionLoop.Index].Value.ToString())) bytParam = Convert.ToInt32(dgvTmp.Rows[k].Cells[dgvTmp.clFunctionLoop.Index].Value);
                        byte bytTargetTmp = GetDryContactTargetType(device, temp, cbtype.SelectedIndex);
                        bool isSendSecurity = false;
                        // A function whose type column shows the text of localised entry 2560 is
                        // added with the security-send flag.
                        if (dgvTmp.Rows[k].Cells[dgvTmp.clFunctionType.Index].Value != null && dgvTmp.Rows[k].Cells[dgvTmp.clFunctionType.Index].Value.ToString() == CommonUserControl.ControlCommonCscont.myLanguageList[2560].CurrentDisplay)
                        {
                            isSendSecurity = true;
                        }
                        //1.添加function
                        //2.添加按键
                        //3.添加目标
                        if (!CommonFunction.AddFunctionToKey(project, device, TargetValueEnumTmp,
                            temp, DeviceTmp, FunctionItem, PanelControEnumTmp, bytTargetTmp, bytParam, false, null, isSendSecurity))
                        {
                            break;
                        }
                        // The simple-mode limit is checked after the first successful add, so
                        // exactly one target is placed on the key before the hint appears.
                        if ((DeviceCommon.DryContact.SimpleModeList).Contains(temp.Mode))
                        {
                            if (long_short_count > 1)
                            {
                                CommonUserControl.FrmHint frmh = new CommonUserControl.FrmHint(strhint, System.Windows.Forms.DialogResult.OK);
                                frmh.ShowDialog(cbtype.FindForm());
                                break;
                            }
                        }
                    }
                }
                //显示
                target.ShowTargets(device.DeviceType, GetDryContactTargetType(device,temp, cbtype.SelectedIndex));
            }
        }

        /// <summary>
        /// Places btnAuto 16 pixels left of the Attribute link. For example, link Left 275 and
        /// button width 140 give 119.
        /// </summary>
        private void SetbtnAutoLeft()
        {
            btnAuto.Left = lbStatus.Left - btnAuto.Width - 16;
        }
        #endregion
        /// <summary>
        /// 将指令加到防拆中
        /// </summary>
        /// <param name="dgvTmp"></param>
        private void AddTargetToAntiTamper(DeviceCommon.FunctionDataGridView dgvTmp, DeviceCommon.ControlTargets.TargetValueEnum TargetValueEnumTmp)
        {
            // Adds the checked picker rows to the anti-tamper entry selected in the tamper grid.
            // On the security tab, the displayed AntiTamperTarget row count is checked before each
            // checked row; at 8 or more, a localised limit hint appears and the method returns
            // without redrawing. Each function is expanded by CommonFunction.GetTargetBindInfo
            // into zero or more bind records, and each record is written through
            // SetAlarmTargetParam. A false return ends only the inner loop, so later checked rows
            // are still tried.
            DeviceCommon.AntiDemolition temp = (DeviceCommon.AntiDemolition)DryContactAntiTamperDataGridViewTmp[DryContactAntiTamperDataGridViewTmp.clObject.Index, DryContactAntiTamperDataGridViewTmp.CurrentRow.Index].Value;
            if (temp != null)
            {
                for (int k = 0; k < dgvTmp.RowCount; k++)
                {
                    if (dgvTmp.Rows[k].Cells[1].Value.ToString().ToLower() == "true")
                    {
                        if (tabConfig.SelectedTab == tabSecurity)
                        {
                            if (AntiTamperTarget.Rows.Count >= 8)
                            {
                                CommonUserControl.FrmHint frmh = new CommonUserControl.FrmHint(string.Format(CommonUserControl.ControlCommonCscont.myLanguageList[1135].CurrentDisplay, "8"), DialogResult.OK);
                                frmh.ShowDialog(this.ParentForm);
                                frmh.Dispose();
                                return;
                            }
                        }
                        DeviceCommon.DeviceBasic DeviceTmp = null;
                        if (dgvTmp.Rows[k].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value != null && dgvTmp.Rows[k].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value is DeviceCommon.DeviceBasic)
                        {
                            DeviceTmp = (DeviceCommon.DeviceBasic)dgvTmp.Rows[k].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value;
                        }
                        DeviceCommon.FunctionBasic FunctionItem = null;
                        if (dgvTmp.Rows[k].Cells[dgvTmp.clFunctionObj.Index].Value != null && dgvTmp.Rows[k].Cells[dgvTmp.clFunctionObj.Index].Value is DeviceCommon.FunctionBasic)
                        {
                            FunctionItem = (DeviceCommon.FunctionBasic)dgvTmp.Rows[k].Cells[dgvTmp.clFunctionObj.Index].Value;
                        }
                        DeviceCommon.CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp = (DeviceCommon.CommonEnum.InvalidFunctionAndTargetAddDefine)dgvTmp.Rows[k].Cells[dgvTmp.clWallAppCurtainDirection.Index].Value;
                        int bytParam = 0;
                        if (dgvTmp.Rows[k].Cells[dgvTmp.clFunctionLoop.Index].Value != null && CommonUserControl.ControlCommonFunction.IsNumeric(dgvTmp.Rows[k].Cells[dgvTmp.clFunctionLoop.Index].Value.ToString())) bytParam = Convert.ToInt32(dgvTmp.Rows[k].Cells[dgvTmp.clFunctionLoop.Index].Value);
                        //获取功能需要的目标
                        List<TargetBindInfo> TargetBindInfoTmp = CommonFunction.GetTargetBindInfo(ProjectStructTmp, DeviceTmp, null, FunctionItem, null, TargetValueEnumTmp, bytParam, PanelControEnumTmp, false);
                        foreach(TargetBindInfo info in TargetBindInfoTmp)
                        {
                            if (!SetAlarmTargetParam(temp, info.DeviceBasicTmp, info.FunctionBasicTmp, info.PanelControEnumTmp, TargetValueEnumTmp, info.isSetParam, info.bytParam, info.bytParam2, info.TargetControlTypeTmp)) break;
                        }
                    }
                }
                AntiTamperTarget.ShowAntiTamperTarget(temp);
            }
        }

        /// <summary>
        /// Writes one target into the AlarmTarget list of tamper entry temp and returns false only
        /// when no slot can be found. In paste mode PasteTmp is the source; otherwise a new
        /// ControlTargets is built for the function and filled by SetTargetInfo. A source matching
        /// an existing entry in subnet, device, type and Param1 to Param4 is skipped and still
        /// returns true. Otherwise, the first entry marked not valid is reused, or a new entry is
        /// appended while fewer than 8 exist.
        /// </summary>
        private bool SetAlarmTargetParam(DeviceCommon.AntiDemolition temp, DeviceCommon.DeviceBasic DeviceTmp, DeviceCommon.FunctionBasic FunctionItem, DeviceCommon.CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp, DeviceCommon.ControlTargets.TargetValueEnum TargetValueEnumTmp,bool isSetParam, int bytParam, int bytParam2, DeviceCommon.CommonEnum.TargetControlType TargetControlTypeTmp, bool isPasteTarget = false, DeviceCommon.ControlTargets PasteTmp = null)
        {
            DeviceCommon.ControlTargets cmd = null;
            if(isPasteTarget)
            {
                cmd = PasteTmp;
            }
            else
            {
                cmd = new DeviceCommon.ControlTargets(DryContactTmp.ProjectGuid, FunctionItem == null ? System.Guid.Empty : FunctionItem.FunctionGuid);
                cmd.SetTargetInfo(DeviceTmp, DryContactTmp, FunctionItem, PanelControEnumTmp, TargetValueEnumTmp, isSetParam, bytParam, bytParam2, TargetControlTypeTmp,false);
            }
            if(temp.AlarmTarget.Where(p => p.SubnetID == cmd.SubnetID && p.DeviceID == cmd.DeviceID && p.Type == cmd.Type && p.Param1 == cmd.Param1 && p.Param2 == cmd.Param2 && p.Param3 == cmd.Param3 && p.Param4 == cmd.Param4).Count() <= 0)
            {
                DeviceCommon.ControlTargets AlarmTargetsTmp = temp.AlarmTarget.Where(p => p.isValidTarget == false).FirstOrDefault();
                if (AlarmTargetsTmp == null)
                {
                    AlarmTargetsTmp = new DeviceCommon.ControlTargets(DryContactTmp.ProjectGuid, FunctionItem == null ? System.Guid.Empty : FunctionItem.FunctionGuid);
                    // The loop keeps overwriting ID, so the new entry gets the highest ID from 1
                    // to 8 that is not yet used; with IDs 1, 2 and 3 present it gets 8. The
                    // capacity check comes afterwards, so a full list returns false at that point.
                    List<int> IdList = (temp.AlarmTarget.Select(p => p.ID)).ToList();
                    for (byte k = 1; k <= 8; k++)
                    {
                        if (!IdList.Contains(k)) AlarmTargetsTmp.ID = k;
                    }
                    AlarmTargetsTmp.isNeedChangeType = true;
                    if (temp.AlarmTarget.Count < 8) temp.AlarmTarget.Add(AlarmTargetsTmp);
                    else return false;
                }
                // Only address, type and the four parameters are copied, so a reused slot keeps
                // its own ID.
                AlarmTargetsTmp.Type = cmd.Type;
                AlarmTargetsTmp.SubnetID = cmd.SubnetID;
                AlarmTargetsTmp.DeviceID = cmd.DeviceID;
                AlarmTargetsTmp.TargetDeviceGuid = cmd.TargetDeviceGuid;
                AlarmTargetsTmp.Param1 = cmd.Param1;
                AlarmTargetsTmp.Param2 = cmd.Param2;
                AlarmTargetsTmp.Param3 = cmd.Param3;
                AlarmTargetsTmp.Param4 = cmd.Param4;
            }
            return true;
        }
        /// <summary>
        /// Runs once when the control is first shown. It applies localised texts and creates the
        /// current-detection view, which is why that field can still be null in the sizing helper.
        /// The view's disposal is tied to this control's Disposed only for gateway-added devices
        /// whose type supports current detection. It then removes security, temperature, scene and
        /// sleep-group tabs the type lacks, toggles optional panels, and subscribes to the model's
        /// PropertyChanged.
        /// </summary>
        private void UserDimmerControl_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            UserRelayCurrentDetectionTmp = new UserRelayCurrentDetection(DryContactTmp);
            UserRelayCurrentDetectionTmp.Tag = "0:0:12:20:0";//无tab
            UserRelayCurrentDetectionTmp.LocationChanged += new EventHandler(UserRelayCurrentDetectionTmp_LocationChanged);
            P3.Controls.Add(UserRelayCurrentDetectionTmp);
            if (DryContactTmp.DeviceAddType == CommonEnum.DeviceAddType.GateWay && RelayDeviceTypeList.RelayDeviceTypeWithCurrentDetact.Contains(DryContactTmp.DeviceType))
            {
                this.Disposed += new EventHandler(UserRelayCurrentDetectionTmp.UserRelayCurrentDetection_Disposed);
            }
            if (!DryContactDeviceType.DryContactDeviceTypeWithSecurityList.Contains(DryContactTmp.DeviceType)) tabConfig.TabPages.Remove(tabSecurity);
            if (!DryContactDeviceType.MS04DryContactWithTemperatureBroadcast.Contains(DryContactTmp.DeviceType)) tabConfig.TabPages.Remove(tabTemp);
            pnlT2.Visible = DryContactDeviceType.MS04DryContactWithTemperatureBroadcast.Contains(DryContactTmp.DeviceType);
            pnlLED.Visible = DryContactDeviceType.MS04IModuleWithTemperature.Contains(DryContactTmp.DeviceType);
            // Power-on restore rows for the dimmer and relay tabs are hidden for types listed
            // without that setting. Both checkboxes write the same RestoreWhenPoweron field.
            plDimPoweron.Visible = !DryContactDeviceType.DimmerWithoutPoweron.Contains(DryContactTmp.DeviceType);
            plRelayPowerOn.Visible = !DryContactDeviceType.RelayWithoutPoweron.Contains(DryContactTmp.DeviceType);
            // When the LED voltage panel is shown on the dry-contact tab, it and its two radio
            // buttons are moved and given new layout tags, and pnlLimit gets a new tag as well.
            if (pnlLED.Visible)
            {
                pnlLimit.Tag = "300:68:220:12:0";
                pnlLED.Location = new Point(0, 12);
                Rb1.Location = new Point(0, 0);
                Rb2.Location = new Point(0, 0);
                Rb1.Tag = "0:0:20:38:0";
                Rb2.Tag = "0:0:104:38:0";
            }
            // Types in NoDimmerLimitDeviceTypeList lose the dimming-limit panel, the Attribute
            // link and the scenario-match button together.
            if (DryContactDeviceType.NoDimmerLimitDeviceTypeList.Contains(DryContactTmp.DeviceType))
            {   
                pnlLimit.Visible = false; lbStatus.Visible = false; btnAuto.Visible = false;
            }
            if (DryContactTmp != null)
            {
                if (!DryContactDeviceType.DryContactWithLightSceneDeviceType.Contains(DryContactTmp.DeviceType))
                {
                    tabConfig.TabPages.Remove(tabScene);
                }
                DryContactTmp.SetDryContactAdditionalDevoceNotify();
                DryContactTmp.PropertyChanged += new DeviceBasic.PropertyChangeDelegate(DryContactTmp_PropertyChanged);
            }
            // The sleep-group tab needs an LED-capable type that is not also in
            // WithLedWithoutSleepGroup.
            if (!DryContactDeviceType.WithLed.Contains(DryContactTmp.DeviceType) || DryContactDeviceType.WithLedWithoutSleepGroup.Contains(DryContactTmp.DeviceType))
            {
                tabConfig.TabPages.Remove(tabSleepGroup);
            }
        }
        private void UserRelayCurrentDetectionTmp_LocationChanged(object sender, EventArgs e)
        {
            SetUserRelayCurrentDetectionTmpWidth();
        }

        /// <summary>
        /// Fills P3 with 12-pixel right and bottom margins. The null check matters because the view
        /// is created only in the Load handler, while P3 can be resized earlier.
        /// </summary>
        private void SetUserRelayCurrentDetectionTmpWidth()
        {
            if (UserRelayCurrentDetectionTmp != null)
            {
                UserRelayCurrentDetectionTmp.Width = P3.Width - UserRelayCurrentDetectionTmp.Left - 12;
                UserRelayCurrentDetectionTmp.Height = P3.Height - UserRelayCurrentDetectionTmp.Top - 12;
            }
        }

        /// <summary>
        /// 改变参数后添加save标
        /// </summary>
        private void DryContactTmp_PropertyChanged(object obj, object function, object propervalue, string propertyname)
        {
            // Turns model change notifications into save flags on whatever changed. Key and tamper
            // target changes flag the ControlTargets value. Anti-tamper basic info and dimming
            // curves flag the object passed as function. Dimming limit, power-on restore, LED
            // voltage and curtain enable flag the device itself. Some property names are matched
            // with Contains and others exactly, and unmatched names are ignored.
            if (propertyname.Contains("myDryContactKey_KeyTargets") && propervalue is DeviceCommon.ControlTargets)//按键或防拆添加目标
            {
                (propervalue as DeviceCommon.ControlTargets).isSaveTargets = true;
            }
            else if (propertyname.Contains("DimmingLowLimit"))//调光通道最低亮度
            {
                DryContactTmp.isSaveDimmingLowLimit = true;
            }
            else if (propertyname == "RestoreWhenPoweron")//状态恢复
            {
                DryContactTmp.isRestoreWhenPoweron = true;
            }
            else if (propertyname == "myAntiDemolition_BasicInfo" && function is DeviceCommon.AntiDemolition)//防拆信息
            {
                (function as DeviceCommon.AntiDemolition).isSaveBasicInfo = true;
            }
            else if (propertyname == "myAntiDemolition_AlarmTarget" && propervalue is DeviceCommon.ControlTargets)//防差指令
            {
                ((DeviceCommon.ControlTargets)propervalue).isSaveTargets = true;
            }
            else if (propertyname.Contains("LEDIndicatorVoltageType"))//指示灯电压
            {
                DryContactTmp.isSaveLEDIndicatorVoltageType = true;
            }
            else if (propertyname == "myDimmingCurveSetting_CurveData" && function is DeviceCommon.DimmingCurveSetting)//调光曲线
            {
                (function as DeviceCommon.DimmingCurveSetting).isSaveCurve = true;
            }
            else if (propertyname == "myCurtainChannel_FunctionEnable" && function is FunctionBasic)
            {
                DryContactTmp.isSaveCurtainEnable = true;
            }
        }
        /// <summary>
        /// 获取当前触发上传和下载的page
        /// </summary>
        /// <returns></returns>
        public DeviceCommon.DeviceBasic.DeviceReadPageDefine GetDownloadOrUploadPageIndex()
        {
            // Maps the selected tab to the device page a read or write should cover, one page per
            // tab. myNULL is returned when the selected tab matches none of them, for example when
            // nothing is selected.
            DeviceCommon.DeviceBasic.DeviceReadPageDefine DeviceReadPageDefineTmp = DeviceBasic.DeviceReadPageDefine.myNULL;
            if (tabConfig.SelectedTab == tabDryContact)
            {
                DeviceReadPageDefineTmp = DeviceBasic.DeviceReadPageDefine.DryContactChannel;
            }
            else if (tabConfig.SelectedTab == tabSecurity)
            {
                DeviceReadPageDefineTmp = DeviceBasic.DeviceReadPageDefine.DryContactSecurity;
            }
            else if (tabConfig.SelectedTab == tabTemp)
            {
                DeviceReadPageDefineTmp = DeviceBasic.DeviceReadPageDefine.DryContactTemperature;
            }
            else if (tabConfig.SelectedTab == tabRelay)
            {
                DeviceReadPageDefineTmp = DeviceBasic.DeviceReadPageDefine.DryContactRelay;
            }
            else if (tabConfig.SelectedTab == tabCurtain)
            {
                DeviceReadPageDefineTmp = DeviceBasic.DeviceReadPageDefine.DryContactCurtain;
            }
            else if (tabConfig.SelectedTab == tabDimmer)
            {
                DeviceReadPageDefineTmp = DeviceBasic.DeviceReadPageDefine.DryContactDimmer;
            }
            else if (tabConfig.SelectedTab == tabScene)
            {
                DeviceReadPageDefineTmp = DeviceBasic.DeviceReadPageDefine.mySceneButtonSet;
            }
            else if (tabConfig.SelectedTab == tabLED)
            {
                DeviceReadPageDefineTmp = DeviceBasic.DeviceReadPageDefine.DryContactAdditionalLED;
            }
            else if (tabConfig.SelectedTab == tabCurrent)
            {
                DeviceReadPageDefineTmp = DeviceBasic.DeviceReadPageDefine.DryContactCurrent;
            }
            else if (tabConfig.SelectedTab == tabSleepGroup)
            {
                DeviceReadPageDefineTmp = DeviceBasic.DeviceReadPageDefine.myLEDSleepGroup;
            }
            return DeviceReadPageDefineTmp;
        }
        /// <summary>
        /// 显示
        /// </summary>
        public void ShowInfo()
        {
            // Fills only the selected tab from the model; other tabs keep what they last showed
            // until they are selected and refreshed. isLoad stays raised for the whole refresh so
            // that control events do not write back.
            isLoad = true;
            if (tabConfig.SelectedTab == tabDryContact)
            {
                ShowChannelInfo();
            }
            else if (tabConfig.SelectedTab == tabSecurity)
            {
                if (DryContactSecurityDataGridViewTmp != null) DryContactSecurityDataGridViewTmp.ShowDryContactlInfo();
                if (DryContactAntiTamperDataGridViewTmp != null) DryContactAntiTamperDataGridViewTmp.ShowDryContactAntiTamperInfo();
            }
            else if (tabConfig.SelectedTab == tabTemp)
            {
                if (DryContactTemperatureBroadcastDataGridViewTmp != null) DryContactTemperatureBroadcastDataGridViewTmp.ShowDryContactlInfo();
                if (DryContactResistanceDataGridViewTmp != null) DryContactResistanceDataGridViewTmp.ShowDryContactlInfo();

            }
            else if (tabConfig.SelectedTab == tabRelay)
            {
                // The relay and dimmer tabs show the same RestoreWhenPoweron value, checked only
                // when it equals 1.
                chbRestrore.Checked = DryContactTmp.RestoreWhenPoweron == 1;
                if (RelayDataGridViewTmp != null) RelayDataGridViewTmp.ShowChannelInfo();

            }
            else if (tabConfig.SelectedTab == tabCurtain)
            {
                if (CurtainDataGridViewTmp != null) CurtainDataGridViewTmp.ShowChannelInfo();
            }
            else if (tabConfig.SelectedTab == tabDimmer)
            {
                chbDimmerPowerOn.Checked = DryContactTmp.RestoreWhenPoweron == 1;
                if (DimmerDataGirdViewTmp != null) DimmerDataGirdViewTmp.ShowChannelInfo(false, null, null, 0);
            }
            else if (tabConfig.SelectedTab == tabScene)
            {
                if (UserLightSceneControlTmp != null) UserLightSceneControlTmp.ShowInfo();
            }
            else if (tabConfig.SelectedTab == tabLED)
            {
                ShowLed();
            }
            else if (tabConfig.SelectedTab == tabCurrent)
            {
                if (UserRelayCurrentDetectionTmp != null) UserRelayCurrentDetectionTmp.ShowCurrentInfo();
            }
            else if (tabConfig.SelectedTab == tabSleepGroup)
            {
                if (DryContactTmp.myAdditionalNormalPanle != null)
                {
                    // SleepGroupList should hold five bytes: an enable flag followed by a 32-bit
                    // group mask. A shorter list is replaced by five zeros before use, which
                    // discards any partial content.
                    if (DryContactTmp.myAdditionalNormalPanle.SleepGroupList.Count < 5)
                    {
                        DryContactTmp.myAdditionalNormalPanle.SleepGroupList.Clear();
                        for (byte i = 0; i < 5; i++) DryContactTmp.myAdditionalNormalPanle.SleepGroupList.Add(0);
                    }
                    chbAll.Checked = DryContactTmp.myAdditionalNormalPanle.SleepGroupList[0] == 1;
                    // Bytes 1 to 4 form the mask, low byte first. For example, [1]=5, [2]=1, [3]=0
                    // and [4]=0 give 261, which sets bits 0, 2 and 8, so groups 1, 3 and 9 are
                    // checked.
                    Int64 AllChecked = DryContactTmp.myAdditionalNormalPanle.SleepGroupList[1] + ((long)DryContactTmp.myAdditionalNormalPanle.SleepGroupList[2] << 8) + ((long)DryContactTmp.myAdditionalNormalPanle.SleepGroupList[3] << 16) + ((long)DryContactTmp.myAdditionalNormalPanle.SleepGroupList[4] << 24);
                    chbList.Items.Clear();
                    // The list always gets 32 items, each named with the localised prefix and a
                    // 1-based number, checked from bit i of the mask.
                    for (int i = 0; i < 32; i++)
                    {
                        if ((AllChecked & (1 << i)) > 0)
                        {
                            chbList.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[215].CurrentDisplay + (i + 1).ToString(), true);
                        }
                        else
                        {
                            chbList.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[215].CurrentDisplay + (i + 1).ToString(), false);
                        }
                    }
                }
            }
            isLoad = false;
        }

        private void ShowLed()
        {
            if (UserPanelBrightnessTmp != null) UserPanelBrightnessTmp.ShowInfo();
            if (UserPanelStandbyDisplayTmp != null) UserPanelStandbyDisplayTmp.ShowInfo();
            if (UserDLPWakeUpTmp != null) UserDLPWakeUpTmp.ShowInfo();
        }

        private void ShowChannelInfo()
        {
            // Values outside 0 to 100 are shown as 0 without changing the model, matching the
            // number box's range.
            if (DryContactTmp.DimmingLowLimit <= 100 && DryContactTmp.DimmingLowLimit >= 0)
            {
                numMinDimming.Value = DryContactTmp.DimmingLowLimit;
            }
            else
            {
                numMinDimming.Value = 0;
            }
            // Voltage type 0 selects Rb1 and 1 selects Rb2. Any other value selects Rb1 and is
            // rewritten to 0 in the model itself.
            if (DryContactTmp.LEDIndicatorVoltageType == 0)
            {
                Rb1.Checked = true;
            }
            else if (DryContactTmp.LEDIndicatorVoltageType == 1)
            {
                Rb2.Checked = true;
            }
            else { Rb1.Checked = true; DryContactTmp.LEDIndicatorVoltageType = 0; }
            //按键
            MainGrid.ShowDryContactlInfo(false, 0, 0);
        }
        private void picDel_Click(object sender, EventArgs e)
        {
            TargetDataGridViewTmp.RemoveSelectedRow();
        }

        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A user choice in cbType switches the target grid to the other status of the current
            // key. The -1 index after clearing and changes made during SelectButton's rebuild are
            // ignored. The new index is saved in CurrentSelectType so later key selections reuse
            // it.
            if (cbType.SelectedIndex < 0) return;
            if (isLoadTarget) return;
            CurrentSelectType = cbType.SelectedIndex;
            isLoadTarget = true;
            TargetDataGridViewTmp.Rows.Clear();
            DeviceCommon.ButtonBasic temp = (DeviceCommon.ButtonBasic)MainGrid[MainGrid.clObject.Index, MainGrid.CurrentRow.Index].Value;
            if (temp != null)
            {
                TargetDataGridViewTmp.ButtonBasicTmp = temp;
                TargetDataGridViewTmp.ShowTargets(DryContactTmp.DeviceType, GetDryContactTargetType(DryContactTmp, temp, cbType.SelectedIndex));
            }
            isLoadTarget = false;
        }

        private void lbStatus_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The attribute dialog is modal, and once it closes the selected tab is redrawn from
            // the model.
            FrmDryContactStatus frm = new FrmDryContactStatus(DryContactTmp, ProjectStructTmp);
            frm.ShowDialog(this.ParentForm);
            ShowInfo();
        }

        private void lbS1_SizeChanged(object sender, EventArgs e)
        {
            SetlbS1Location();
        }

        /// <summary>
        /// Resizes the panels of each tab still present after the device-type removals and skips
        /// removed tabs. pnlTarget, the sleep panel and P2 are resized in every case.
        /// </summary>
        private void UserDryContactControl_SizeChanged(object sender, EventArgs e)
        {
            SetpnlTargetWidth();
            if (tabConfig.TabPages.Contains(tabSecurity))
            {
                SetpnlSecurityWidth();
                SetpnlTamperWidth();
            }
            if (tabConfig.TabPages.Contains(tabTemp))
            {
                SetpnlT1Width();
                SetpnlT2Width();
            }
            if (tabConfig.TabPages.Contains(tabRelay))
            {
                SetpnlRelayWidth();
            }
            if (tabConfig.TabPages.Contains(tabDimmer))
            {
                SetpnlDimmerWidth();
            }
            if (tabConfig.TabPages.Contains(tabCurtain))
            {
                SetpnlCurtainWidth();
            }
            if (tabConfig.TabPages.Contains(tabLED))
            {
                SetpnlLEDMainWidth();
            }
            if (tabConfig.TabPages.Contains(tabCurrent))
            {
                SetP3Width();
                SetlbAlarmLocation();
            }
            SetpnlSleepSize();
            SetP2Size();
        }

        private void SetpnlT1Width()
        {
            // Panels stretch to the control's width minus a 12-pixel right margin. For example,
            // width 1304 and Left 135 give 1157.
            pnlT1.Width = Width - pnlT1.Left - 12;
        }
        private void SetpnlT2Width()
        {
            pnlT2.Width = Width - pnlT2.Left - 12;
            pnlT2.Height = tabTemp.Height - pnlT2.Top - 12;
        }
        private void SetpnlSecurityWidth()
        {
            pnlSecurity.Width = Width - pnlSecurity.Left - 12;
            // With the tamper panel visible, the security panel ends 12 pixels above it; otherwise
            // it reaches to 12 pixels above the bottom of the tab.
            if (pnlTamper.Visible)
            {
                pnlSecurity.Height = pnlTamper.Top - pnlSecurity.Top - 12;
            }
            else
            {
                pnlSecurity.Height = tabSecurity.Height - pnlSecurity.Top - 12;
            }
        }
        private void SetpnlTamperWidth()
        {
            pnlTamper.Width = Width - pnlTamper.Left - 12;
            pnlTamper.Height = tabSecurity.Height - pnlTamper.Top - 12;
        }
        private void SetpnlTargetWidth()
        {
            pnlTarget.Width = Width - pnlTarget.Left - 12;
            pnlTarget.Height = tabDryContact.Height - pnlTarget.Top - 12;
        }

        private void pnlTamper_Paint(object sender, PaintEventArgs e)
        {
            // Draws a light grey vertical divider at x = 379 from y = 39 to 288 in the tamper
            // panel. Antialiasing is turned on only for this line and reset afterwards.
            using (Pen p = new Pen(Color.FromArgb(204, 204, 204)))
            {
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                e.Graphics.DrawLine(p, 379, 39, 379, 288);
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Shared by the key Add button and the tamper Add button. On the security tab, once
            // AntiTamperTarget lists 8 rows, a localised hint showing the limit appears instead of
            // the picker.
            if (tabConfig.SelectedTab == tabSecurity && !(AntiTamperTarget.RowCount < 8))
            {
                CommonUserControl.FrmHint frmh = new CommonUserControl.FrmHint(string.Format(ControlCommonCscont.myLanguageList[1135].CurrentDisplay, "8"), System.Windows.Forms.DialogResult.OK);
                frmh.ShowDialog(this.ParentForm);
                frmh.Dispose();
            }
            else ShowUserFunctionControl();//添加指令列表
        }
        /// <summary>
        /// 添加目标
        /// </summary>
        public void ShowUserFunctionControl()
        {
            // Opens the function picker through the main control with no preset target type or
            // objects.
            UserMainControlTmp.ShowUserFunctionControl(CommonFunctionControl.AddTargetType.Null, null, null, 0);//添加指令列表
        }
        /// <summary>
        /// 目标添加方式的界面
        /// </summary>
        public void UserFunctionControlTmp_AddTargets(FunctionDataGridView sender, ControlTargets.TargetValueEnum TargetValueEnumTmp)
        {
            // Sends functions chosen in a picker grid to the selected tab. On the dry-contact tab
            // they go to the key in MainGrid's current row through AddTargetToButton; on the
            // security tab they go to the current anti-tamper entry. Any other tab ignores the
            // call.
            if (tabConfig.SelectedTab == tabDryContact)
            {
                // lbHint.Text is passed on as the simple-mode limit message, so it relies on
                // SelectButton having already set it for this key.
                DeviceCommon.ButtonBasic temp = (DeviceCommon.ButtonBasic)MainGrid[MainGrid.clObject.Index, MainGrid.CurrentRow.Index].Value;
                AddTargetToButton(ProjectStructTmp, DryContactTmp, TargetValueEnumTmp, sender, temp, TargetDataGridViewTmp, cbType,lbHint.Text);
            }
            else if (tabConfig.SelectedTab == tabSecurity)
            {
                AddTargetToAntiTamper(sender, TargetValueEnumTmp);
            }
        }

        private void btnTamperDel_Click(object sender, EventArgs e)
        {
            AntiTamperTarget.RemoveSelectedRow();
        }

        private void lbTHint_SizeChanged(object sender, EventArgs e)
        {
            SetlbTHintLocation();
        }

        private void SetlbTHintLocation()
        {
            // Right-aligns the resistance note 12 pixels inside pnlT2; SetlbT4Location does the
            // same for lbT4 in pnlT1.
            lbTHint.Left = pnlT2.Width - lbTHint.Width - 12;
        }

        private void lbT4_SizeChanged(object sender, EventArgs e)
        {
            SetlbT4Location();
        }

        private void SetlbT4Location()
        {
            lbT4.Left = pnlT1.Width - lbT4.Width - 12;
        }



        private void pnlTarget_LocationChanged(object sender, EventArgs e)
        {
            SetpnlTargetWidth();
        }

        private void pnlTarget_SizeChanged(object sender, EventArgs e)
        {
            // Moving picDel raises its LocationChanged, which then places btnAdd 16 pixels to its
            // left.
            SetpicDelLocation();
            SetTargetDataGridViewWidth();
        }
        private void SetButtonAddLocation()
        {
            btnAdd.Left = picDel.Left - btnAdd.Width - 16;
        }
        private void SetpicDelLocation()
        {
            // For example, panel width 602 and button width 74 give 516.
            picDel.Left = pnlTarget.Width - picDel.Width - 12;
        }
        private void SetTargetDataGridViewWidth()
        {
            if (TargetDataGridViewTmp != null)
            {
                TargetDataGridViewTmp.Width = pnlTarget.Width - TargetDataGridViewTmp.Left - 12;
                TargetDataGridViewTmp.Height = pnlTarget.Height - TargetDataGridViewTmp.Top - 12;
            }
        }

        private void picDel_SizeChanged(object sender, EventArgs e)
        {
            SetpicDelLocation();
        }

        private void picDel_LocationChanged(object sender, EventArgs e)
        {
            SetButtonAddLocation();
        }

        private void btnAdd_SizeChanged(object sender, EventArgs e)
        {
            SetButtonAddLocation();
        }

        private void pnlSecurity_LocationChanged(object sender, EventArgs e)
        {
            SetpnlSecurityWidth();
        }

        /// <summary>
        /// The security panel's height depends on the tamper panel's Top, so it is recalculated
        /// whenever the tamper panel moves.
        /// </summary>
        private void pnlTamper_LocationChanged(object sender, EventArgs e)
        {
            SetpnlTamperWidth();
            SetpnlSecurityWidth();
        }
        /// <summary>
        /// The tamper Add and Delete buttons follow the same right-aligned chain as btnAdd and
        /// picDel.
        /// </summary>
        private void SetbtnTamperAddLocation()
        {
            btnTamperAdd.Left = btnTamperDel.Left - btnTamperAdd.Width - 16;
        }
        private void SetbtnTamperDelLocation()
        {
            btnTamperDel.Left = pnlTamper.Width - btnTamperDel.Width - 12;
        }
        private void SetDryContactSecurityDataGridViewWidth()
        {
            if (DryContactSecurityDataGridViewTmp != null)
            {
                DryContactSecurityDataGridViewTmp.Width = pnlSecurity.Width - DryContactSecurityDataGridViewTmp.Left - 12;
                DryContactSecurityDataGridViewTmp.Height = pnlSecurity.Height - DryContactSecurityDataGridViewTmp.Top - 12;
            }
        }
        private void SetlbS1Location()
        {
            lbS1.Left = pnlSecurity.Width - lbS1.Width - 12;
        }

        private void SetAntiTamperTargetWidth()
        {
            if (AntiTamperTarget != null)
            {
                AntiTamperTarget.Width = pnlTamper.Width - AntiTamperTarget.Left - 12;
                AntiTamperTarget.Height = pnlTamper.Height - AntiTamperTarget.Top - 12;
            }
        }

        /// <summary>
        /// A tamper-panel resize realigns the Delete button, and through it the Add button, and
        /// refits the tamper target grid.
        /// </summary>
        private void pnlTamper_SizeChanged(object sender, EventArgs e)
        {
            SetbtnTamperDelLocation();
            SetAntiTamperTargetWidth();
        }

        private void btnTamperDel_SizeChanged(object sender, EventArgs e)
        {
            SetbtnTamperDelLocation();
        }

        private void btnTamperDel_LocationChanged(object sender, EventArgs e)
        {
            SetbtnTamperAddLocation();
        }

        private void btnTamperAdd_SizeChanged(object sender, EventArgs e)
        {
            SetbtnTamperAddLocation();
        }

        private void pnlSecurity_SizeChanged(object sender, EventArgs e)
        {
            SetDryContactSecurityDataGridViewWidth();
            SetlbS1Location();
        }

        private void pnlT1_LocationChanged(object sender, EventArgs e)
        {
            SetpnlT1Width();
        }

        private void pnlT2_LocationChanged(object sender, EventArgs e)
        {
            SetpnlT2Width();
        }

        private void pnlT1_SizeChanged(object sender, EventArgs e)
        {
            SetlbT4Location();
            SetDryContactTemperatureBroadcastDataGridViewWidth();
        }
        private void SetDryContactTemperatureBroadcastDataGridViewWidth()
        {
            // Uses the grid's Left as both the left and right margin. For example, pnlT1 width 532
            // and Left 12 give 508. Unlike most of these helpers, it has no null check.
            DryContactTemperatureBroadcastDataGridViewTmp.Width = pnlT1.Width - 2 * DryContactTemperatureBroadcastDataGridViewTmp.Left;
        }

        private void SetDryContactResistanceDataGridViewWidth()
        {
            DryContactResistanceDataGridViewTmp.Width = pnlT2.Width - DryContactResistanceDataGridViewTmp.Left - 12;
        }

        private void SetpnlRelayWidth()
        {
            pnlRelay.Width = Width - pnlRelay.Left - 12;
            pnlRelay.Height = tabRelay.Height - pnlRelay.Top - 12;
        }

        private void SetpnlDimmerWidth()
        {
            pnlDimmer.Width = Width - pnlDimmer.Left - 12;
            pnlDimmer.Height = tabDimmer.Height - pnlDimmer.Top - 12;
        }

        private void SetpnlCurtainWidth()
        {
            pnlCurtain.Width = Width - pnlCurtain.Left - 12;
            pnlCurtain.Height = tabCurtain.Height - pnlCurtain.Top - 12;
        }

        private void SetP2Size()
        {
            // P2 keeps its designer width; only its height follows the tab.
            P2.Height = tabDryContact.Height - P2.Top - 12;
        }
        private void pnlT2_SizeChanged(object sender, EventArgs e)
        {
            SetlbTHintLocation();
            SetDryContactResistanceDataGridViewWidth();
        }
        /// <summary>
        /// 调光最小值的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="value"></param>
        private void NumMinDimming_ValueChangedEvent(object sender, float value)
        {
            // Ignored during ShowInfo. The value is cast straight to byte; numMinDimming is
            // configured with MinNum 0, MaxNum 100 and an integer step.
            if (isLoad) return;
            DryContactTmp.DimmingLowLimit = (byte)value;
        }

        private void Rb1_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons are wired to this handler, and only Rb1's state is read. Either
            // event therefore stores 0 when Rb1 is checked and 1 otherwise.
            if (isLoad) return;
            if (Rb1.Checked) DryContactTmp.LEDIndicatorVoltageType = 0;
            else DryContactTmp.LEDIndicatorVoltageType = 1;
        }

        private void LbHint2_Click(object sender, EventArgs e)
        {
            // Shows the notes form without blocking, 16 pixels right of and 8 pixels below the
            // label's screen position.
            FrmDryContectHint frm = new FrmDryContectHint();
            frm.Location = new Point(pnlTamper.PointToScreen(lbHint2.Location).X + 16, pnlTamper.PointToScreen(lbHint2.Location).Y + 8);
            frm.Show();
        }

        private void pnlDimmer_LocationChanged(object sender, EventArgs e)
        {
            SetpnlDimmerWidth();
        }

        private void pnlRelay_LocationChanged(object sender, EventArgs e)
        {
            SetpnlRelayWidth();
        }

        private void pnlCurtain_LocationChanged(object sender, EventArgs e)
        {
            SetpnlCurtainWidth();
        }

        private void pnlRelay_SizeChanged(object sender, EventArgs e)
        {
            SetRelayDataGridViewTmpWidth();
        }

        private void pnlDimmer_SizeChanged(object sender, EventArgs e)
        {
            SetDimmerDataGirdViewTmpWidth();
            SetlbCurveLocation();
        }

        private void pnlCurtain_SizeChanged(object sender, EventArgs e)
        {
            SetCurtainDataGridViewTmpWidth();
        }

        private void chbRestrore_CheckedChanged(object sender, EventArgs e)
        {
            // The relay and dimmer checkboxes both write RestoreWhenPoweron, so a change on one
            // tab appears on the other at its next refresh.
            if(isLoad)return;
            if(chbRestrore.Checked) DryContactTmp.RestoreWhenPoweron = 1;
            else DryContactTmp.RestoreWhenPoweron = 0;
        }

        private void chbDimmerPowerOn_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (chbDimmerPowerOn.Checked) DryContactTmp.RestoreWhenPoweron = 1;
            else DryContactTmp.RestoreWhenPoweron = 0;
        }

        private void SetlbCurveLocation()
        {
            lbCurve.Left = pnlDimmer.Width - lbCurve.Width - 12;
        }

        private void lbCurve_SizeChanged(object sender, EventArgs e)
        {
            SetlbCurveLocation();
        }

        private void lbCurve_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the dimming-curve dialog modally with 0 as its second argument. The link is
            // visible only for types in WirelessMS04WithDimmerCurve.
            FrmDimmingCurve frm = new FrmDimmingCurve(DryContactTmp, 0);
            frm.ShowDialog(this.ParentForm);
        }

        private void SetpnlLEDMainWidth()
        {
            pnlLEDMain.Width = Width - pnlLEDMain.Left - 12;
            pnlLEDMain.Height = tabLED.Height - pnlLEDMain.Top - 12;
        }

        private void pnlLEDMain_LocationChanged(object sender, EventArgs e)
        {
            SetpnlLEDMainWidth();
        }

        private void P3_LocationChanged(object sender, EventArgs e)
        {
            SetP3Width();
        }

        private void SetP3Width()
        {
            P3.Width = Width - P3.Left - 12;
            P3.Height = tabCurrent.Height - P3.Top - 12;
        }

        private void P3_SizeChanged(object sender, EventArgs e)
        {
            SetUserRelayCurrentDetectionTmpWidth();
        }

        private void lbAlarm_Click(object sender, EventArgs e)
        {
            // After the user confirms, queues command 0xE0DE to the device's subnet and device ID,
            // along with whether its type is in the wireless list and its IP. On success it waits
            // through TimeBetwnNext with 50; otherwise a localised failure hint is shown. The wait
            // cursor covers only this exchange.
            LinkGateWay.FrmIniCurrent frmIniCurremt = new LinkGateWay.FrmIniCurrent(ControlCommonCscont.myLanguageList[459].CurrentDisplay);
            if (frmIniCurremt.ShowDialog(this.ParentForm) == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;
                if (HDLUDP.AddBufToSndList(0xE0DE, DryContactTmp.SubnetID, DryContactTmp.DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DryContactTmp.DeviceType), DryContactTmp.DeviceIP, DryContactTmp, false))
                {
                    CommonFunction.TimeBetwnNext(50, DryContactTmp);
                }
                else
                {
                    FrmHint frm = new FrmHint(ControlCommonCscont.myLanguageList[194].CurrentDisplay, DialogResult.OK);
                    frm.ShowDialog(this.ParentForm);
                }
                Cursor.Current = Cursors.Default;
            }
        }

        private void lbStatus_LocationChanged(object sender, EventArgs e)
        {
            SetbtnAutoLeft();
        }

        private void btnAuto_SizeChanged(object sender, EventArgs e)
        {
            SetbtnAutoLeft();
        }
        /// <summary>
        /// 自动匹配场景模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAuto_Click(object sender, EventArgs e)
        {
            // While the global CsConst.isHintAutoMatchScenarioMode is true, a confirmation with a
            // checkbox appears first, and matching runs only on OK. Toggling that checkbox stores
            // its state in the flag for later clicks. When the flag is false, matching runs at
            // once.
            if (CsConst.isHintAutoMatchScenarioMode)//不再提示
            {
                FrmHint frm = new FrmHint(ControlCommonCscont.myLanguageList[1498].CurrentDisplay, true);
                frm.CheckChangeEvent += new FrmHint.CheckChangedDelegate(Frm_CheckChangeEvent);
                if (frm.ShowDialog(this.ParentForm) == DialogResult.OK)
                {
                    CheckButtonAndScenariomode();
                }
            }
            else
            {
                CheckButtonAndScenariomode();
            }
        }

        private void Frm_CheckChangeEvent(bool Check)
        {
            CsConst.isHintAutoMatchScenarioMode = Check;
        }
        /// <summary>
        /// 按键和目标传感器联动匹配
        /// </summary>
        private void CheckButtonAndScenariomode()
        {
            // Links keys to project target templates by name. Each key with a non-blank trimmed
            // name is compared against the templates in order, and only the first match is used. A
            // TemplateBindKey with the device GUID, the key's function GUID and the type byte is
            // added to that template. If an identical binding already exists it is reused, so
            // repeated runs add nothing. SysDrycontactKeyWithScenario is then called with the
            // template, key, device and binding.
            for (int i = 0; i < DryContactTmp.myDryContactKey.Count; i++)
            {
                DeviceCommon.DryContactKey myAddButtonTmp = DryContactTmp.myDryContactKey[i];
                for (int j = 0; j < ProjectStructTmp.myTargetTemplate.Count; j++)
                {
                    DeviceCommon.TargetTemplate tmp = ProjectStructTmp.myTargetTemplate[j];
                    if (myAddButtonTmp.Name.Trim() != "" && myAddButtonTmp.Name.Trim() == tmp.Name.Trim())//按键名称比对
                    {
                        TemplateBindKey TemplateBindKeyTmp = new TemplateBindKey();
                        TemplateBindKeyTmp.DeviceGuid = DryContactTmp.DeviceGuid;
                        TemplateBindKeyTmp.FunctionGuid = myAddButtonTmp.FunctionGuid;
                        // The type byte uses cbType's current index for every key rather than a
                        // choice per key. For example, index 1 makes every mode-10 key on an IO
                        // module bind to type 1.
                        byte bytTargetTmp = GetDryContactTargetType(DryContactTmp, myAddButtonTmp, cbType.SelectedIndex);
                        TemplateBindKeyTmp.TargetModeType = bytTargetTmp;
                        if (tmp.TemplateBindKeyList.Where(p => p.DeviceGuid == TemplateBindKeyTmp.DeviceGuid && p.FunctionGuid == TemplateBindKeyTmp.FunctionGuid && p.TargetModeType == TemplateBindKeyTmp.TargetModeType).Count() <= 0) tmp.TemplateBindKeyList.Add(TemplateBindKeyTmp);
                        else TemplateBindKeyTmp = tmp.TemplateBindKeyList.Where(p => p.DeviceGuid == TemplateBindKeyTmp.DeviceGuid && p.FunctionGuid == TemplateBindKeyTmp.FunctionGuid && p.TargetModeType == TemplateBindKeyTmp.TargetModeType).FirstOrDefault();
                        DeviceCommon.TargetTemplate.SysDrycontactKeyWithScenario(ProjectStructTmp, tmp, myAddButtonTmp, DryContactTmp, TemplateBindKeyTmp, 0);
                        break;
                    }
                }
            }
            // The target grid is redrawn afterwards through the combobox handler when cbType is
            // shown, otherwise through the selection handler.
            if (cbType.Visible) cbType_SelectedIndexChanged(cbType, null);
            else ButtonDataGridViewTmp_SelectionChanged(MainGrid, null);
        }

        private void P2_LocationChanged(object sender, EventArgs e)
        {
            SetP2Size();
        }

        private void lbStatus_SizeChanged(object sender, EventArgs e)
        {
            StelbStatusLeft();
        }

        /// <summary>
        /// A resize of P2 realigns the Attribute link and refits the key grid.
        /// </summary>
        private void P2_SizeChanged(object sender, EventArgs e)
        {
            StelbStatusLeft();
            SetMainGridHeight();
        }

        /// <summary>
        /// Showing or hiding the tamper panel changes which rule sets the security panel's height.
        /// </summary>
        private void pnlTamper_VisibleChanged(object sender, EventArgs e)
        {
            SetpnlSecurityWidth();
        }

        private void lbAlarm_SizeChanged(object sender, EventArgs e)
        {
            SetlbAlarmLocation();
        }

        private void SetlbAlarmLocation()
        {
            // Right-aligns the reset button against the whole control's width. For example, 1304 -
            // 72 - 12 gives 1220.
            lbAlarm.Left = Width - lbAlarm.Width - 12;
        }
        /// <summary>
        /// 全选的点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbAll_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the enable flag into byte 0 of SleepGroupList and marks the sleep group for
            // saving. Nothing happens during ShowInfo or when myAdditionalNormalPanle is null.
            if (isLoad) return;
            if (DryContactTmp.myAdditionalNormalPanle != null)
            {
                if (chbAll.Checked)
                {
                    DryContactTmp.myAdditionalNormalPanle.SleepGroupList[0] = 1;
                }
                else
                {
                    DryContactTmp.myAdditionalNormalPanle.SleepGroupList[0] = 0;
                }
                DryContactTmp.myAdditionalNormalPanle.isSaveSleepGroup = true;
            }
        }
        /// <summary>
        /// 其他项的点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Sets or clears one bit of the group mask: item i maps to byte 1 + i / 8, bit i % 8.
            // For example, item 10 (group 11) is byte 2, bit 2. e.NewValue is used because
            // ItemCheck fires before the item's checked state changes.
            if (isLoad) return;
            if (DryContactTmp.myAdditionalNormalPanle != null)
            {
                if (e.NewValue == CheckState.Checked)
                {
                    DryContactTmp.myAdditionalNormalPanle.SleepGroupList[1 + e.Index / 8] = CommonFunction.SetBit(DryContactTmp.myAdditionalNormalPanle.SleepGroupList[1 + e.Index / 8], e.Index % 8);
                }
                else
                {
                    DryContactTmp.myAdditionalNormalPanle.SleepGroupList[1 + e.Index / 8] = CommonFunction.ClearBit(DryContactTmp.myAdditionalNormalPanle.SleepGroupList[1 + e.Index / 8], e.Index % 8);
                }
                DryContactTmp.myAdditionalNormalPanle.isSaveSleepGroup = true;
            }
        }
        /// <summary>
        /// 调节大小
        /// </summary>
        private void SetpnlSleepSize()
        {
            // Sizes the sleep panel; it runs on every resize, even when the sleep-group tab has
            // been removed.
            pnlSleep.Width = Width - pnlSleep.Left - 12;
            pnlSleep.Height = tabSleepGroup.Height - pnlSleep.Top - 12;
        }

        private void pnlSleep_LocationChanged(object sender, EventArgs e)
        {
            SetpnlSleepSize();
        }
        private class DryconcactTaget
        {
            /// <summary>
            /// 这是ID列
            /// </summary>
            public int ID { get; set; }
            /// <summary>
            /// 这是对象，总之不显示
            /// </summary>
            public object obj { get; set; }
        }
    }
}
