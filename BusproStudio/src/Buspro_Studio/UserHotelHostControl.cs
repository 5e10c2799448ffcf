/*
 * Keeps the hotel host's configuration pages laid out and drives the dry-contact button-to-target
 * editing. Location-change handlers chain into one another: moving the doorbell editor restacks
 * the LED editor under it, and moving the LED editor resizes this control and places the LED
 * target panel. The channel-page editors are sized to fill pnChn with fixed margins. Selecting or
 * editing a row of MainGrid rebuilds the target grid for that row's button. AddTargetToButton
 * copies the checked rows of a function grid into the button of MainGrid's current row, so a row
 * must be current before it runs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using static CommonUserControl.ControlCommonCscont;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using SplashForm;
using Newtonsoft.Json;
using System.Net.Sockets;
using Renci.SshNet;
using Renci.SshNet.Common;
using Microsoft.Win32.SafeHandles;
using Microsoft.Win32;
using System.Security.Policy;
using TextBox = System.Windows.Forms.TextBox;
using UserControl = System.Windows.Forms.UserControl;
using NPOI.SS.Format;
using System.Management;
using Squish;

namespace Buspro_Studio
{
    public partial class UserHotelHostControl : CommonUserControl.CustomUserControl
    {
        #region 公共变量
        public UserGateWayBusProFunctionControl UserGateWayBusProFunctionControlTmp { get; set; }

        #endregion

        #region 变量

        private ProjectStruct ProjectStructTmp;
        private CompanyProject CompanyProjectTmp;
        private UserMainControl UserMainControlTmp;
        private UserConfigControl UserConfigControlTmp;
        private TargetDataGridView TargetDataGridViewTmp;
        /// <summary>
        /// Set true at the start of SelectButton's rebuild of the target grid and set back to false
        /// at its end.
        /// </summary>
        private bool isLoadTarget = false;
        /// <summary>
        /// Dry-contact button grid: its clObject column holds each row's ButtonBasic and its clMode
        /// column holds the mode text shown in the hint.
        /// </summary>
        private DryContactDataGridView MainGrid = null;
        private TargetDataGridView DryContactLEDTargets;
        private IOUChannelDataGirdView IOUDataGridViewTmp;
        private IOUChannelDataGirdView BindChannelInfoTmp;
        private HVACDataGridView HVACDataGridViewTmp;
        private HotelHostCurtainDataGirdView HotelHostCurtainDataGirdViewOverViewTmp;
        private HotelHostFHDataGirdView HotelHostFHDataGirdViewTmp;
        private HotelHostFanDataGirdView HotelHostFanDataGirdViewOverViewTmp;
        private HotelHostGenerationTwoElmentBind HotelHostGenerationTwoElmentBindTmp;
        private HotelHostCurtainDataGirdView HotelHostCurtainDataGirdViewTmp;
        private HotelHostFanDataGirdView HotelHostFanDataGirdViewTmp;
        private UserHotelHostHVAC UserHotelHostHVACTmp;
        private SimpleThReadLock SimpleHybirdLockTmp = new SimpleThReadLock();
        /// <summary>
        /// Page mode of this host view; SetThisHeightWhenUserDryContactLEDControlTmpShow only
        /// resizes the control when this is IOUControlsetup.
        /// </summary>
        private CommonUserControl.ControlCommonCscont.PanelPageDefine myPanelPageDefine = CommonUserControl.ControlCommonCscont.PanelPageDefine.DryContactSetup;
        private bool isLoad = false;
        // The config control's 905 less its Read/Write bar (40) above the page, as the pages that fill it
        private int NormalHeight = 865;
        private CommonUserControl.ControlCommonCscont.PanelPageDefine CurrentSelectedPage = CommonUserControl.ControlCommonCscont.PanelPageDefine.BasicInformation;



        private HotelHost HotelHostTmp;
        private userDryContactLEDControl userDryContactLEDControlTmp;
        private userIOUDoorbellControl userIOUDoorbellControlTmp;
        private HotelHostSceneControl HotelHostSceneControlTmp;
        private UserGatewayBasicInfo UserGatewayBasicInfoTmp;
        private HotelHostSpecialRoomStatusControl HotelHostSpecialRoomStatusControlTmp;
        private HotelHostPanelFilterSettingControl HotelHostPanelFilterSettingControlTmp;
        private HotelHostAdvanceOtherSettingControl HotelHostAdvanceOtherSettingControlTmp;
        private UserLogicSettingControl UserLogicSettingControlTmp;
        private IRDeviceLibrary IRDeviceLibraryTmp;
        private LearnerIRControl LearnerIRControlTmp;
        private HotelHostHotelOwnerLogic HotelHostHotelOwnerLogicTmp;

        private LinkGateWay.UserSceneControl UserSceneControlTmp;
        #endregion

        #region 控件
        public NeoTabControlLibrary.NeoTabWindow tabConfig;
        private NeoTabControlLibrary.NeoTabPage tabDryContact;
        private CommonUserControl.CustomRoundPathPanel P2;
        private CommonUserControl.CustomRoundPathPanel pnlTarget;
        private System.Windows.Forms.Label lbHint;
        private CommonUserControl.ImageCombo cbType;
        private CommonUserControl.CustomButton btnAdd;
        private System.Windows.Forms.Label lbTarget;
        private CommonUserControl.CustomButton picDel;
        private System.Windows.Forms.LinkLabel lbStatus;
        private System.Windows.Forms.Label lb1;
        private System.Windows.Forms.Panel pnlLimit;
        private IPAddressControlLib.NumberUpDown numMinDimming;
        private System.Windows.Forms.Label lb2;
        private System.Windows.Forms.Label lbDimmingLimit;
        private NeoTabControlLibrary.NeoTabPage tabChn;
        private System.Windows.Forms.Label lbIOU;
        private CommonUserControl.CustomRoundPathPanel pnChn;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private CommonUserControl.UserPaintPanel pnlChnTop2;
        private NeoTabControlLibrary.NeoTabPage tabAdv;
        private NeoTabControlLibrary.NeoTabPage tabScenes;
        private CommonUserControl.CustomRoundPathPanel pnlLedTargets;
        private CommonUserControl.CustomButton btnAddLedAdditionTarget;
        private System.Windows.Forms.Label lbLedAdditionTarget;
        private CommonUserControl.CustomButton btnDelLedAdditionTarget;
        private System.Windows.Forms.ToolStrip tsSence;
        private System.Windows.Forms.ToolStrip tsAdv;
        private NeoTabControlLibrary.NeoTabPage tabBasic;
        private System.Windows.Forms.Panel pnlThirdPartPanle;
        private CommonUserControl.CustomButton btnThirdPartPanel;
        private System.Windows.Forms.LinkLabel lbMore;
        public NeoTabControlLibrary.NeoTabPage tabFunctions;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label lbFan;
        private System.Windows.Forms.Label lbCurtain;
        private System.Windows.Forms.Label lbAC;
        private CommonUserControl.CustomButton btnButtonMutex;
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Builds the controls only; the host, project and parent references stay null, so
        /// SelectButton and AddTargetToButton have no HotelHost to read on such an instance.
        /// </summary>
        public UserHotelHostControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The host given here supplies the DeviceType for target lookups and receives every target
        /// added through AddTargetToButton; the project is passed on to AddFunctionToKey.
        /// </summary>
        public UserHotelHostControl(CompanyProject company, HotelHost temp, ProjectStruct project, UserMainControl userMain, UserConfigControl config)
        {
            CompanyProjectTmp = company;
            HotelHostTmp = temp;
            ProjectStructTmp = project;
            UserMainControlTmp = userMain;
            UserConfigControlTmp = config;
            InitializeComponent();
        }
        #region 变化事件
        /// <summary>
        /// Widens the doorbell editor and then restacks the LED editor under it; if that changes
        /// the LED editor's Top, its own LocationChanged handler runs next and carries the layout
        /// further down.
        /// </summary>
        private void UserIOUDoorbellControlTmp_LocationChanged(object sender, EventArgs e)
        {
            SetUserIOUDoorbellControlTmpWidth();
            SetuserDryContactLEDControlTmpTop();
        }
        private void SetUserIOUDoorbellControlTmpWidth()
        {
            if (userIOUDoorbellControlTmp != null)
            {
                userIOUDoorbellControlTmp.Width = this.Width;
            }
        }
        /// <summary>
        /// Two placements: with the LED target panel visible, Top becomes toolStrip1.Height minus
        /// the editor's height (toolstrip 25, editor 200 gives -175); otherwise the editor sits 4
        /// pixels below pnlChnTop2.
        /// </summary>
        private void SetuserIOUDoorbellControlTmpTop()
        {
            if (userIOUDoorbellControlTmp != null)
            {
                if (pnlLedTargets.Visible == true)
                {
                    userIOUDoorbellControlTmp.Top = toolStrip1.Height - userIOUDoorbellControlTmp.Height;
                }
                else
                {
                    userIOUDoorbellControlTmp.Top = pnlChnTop2.Top + pnlChnTop2.Height + 4;
                }
            }
        }
        private void SetUserDryContactLEDControlWidth()
        {
            if (userDryContactLEDControlTmp != null) userDryContactLEDControlTmp.Width = this.Width;
        }
        /// <summary>
        /// Places the LED editor 12 pixels under the doorbell editor (doorbell Top 60, Height 150
        /// gives 222), so the doorbell editor must exist whenever the LED editor does.
        /// </summary>
        private void SetuserDryContactLEDControlTmpTop()
        {
            if (userDryContactLEDControlTmp != null) userDryContactLEDControlTmp.Top = userIOUDoorbellControlTmp.Top + userIOUDoorbellControlTmp.Height + 12;
        }

        /// <summary>
        /// Width first, then this control's height, then the LED target panel's top, since that
        /// last step depends on where the LED editor finally sits.
        /// </summary>
        private void UserDryContactLEDControlTmp_LocationChanged(object sender, EventArgs e)
        {
            SetUserDryContactLEDControlWidth();
            SetThisHeightWhenUserDryContactLEDControlTmpShow();
            SetpnlLedTargetsTop();
        }
        /// <summary>
        /// Resizes only on the channel tab in IOU mode, while the LED editor is visible and the
        /// target panel is hidden. Example: LED Top 222, Height 300, TitleHeight 30 gives a height
        /// of 564.
        /// </summary>
        private void SetThisHeightWhenUserDryContactLEDControlTmpShow()
        {
            if (tabConfig.SelectedTab == tabChn && myPanelPageDefine == CommonUserControl.ControlCommonCscont.PanelPageDefine.IOUControlsetup && userDryContactLEDControlTmp != null && userDryContactLEDControlTmp.Visible == true && pnlLedTargets.Visible == false)
            {
                this.Height = userDryContactLEDControlTmp.Top + userDryContactLEDControlTmp.Height + tabConfig.TitleHeight + 12;
            }
        }

        private void IOUDataGridViewTmp_LocationChanged(object sender, EventArgs e)
        {
            SetIOUDataGirdViewTmpWidth();
        }
        /// <summary>
        /// Fills pnChn from the grid's own Left and Top, leaving a 12-pixel right margin and a
        /// 10-pixel bottom margin: pnChn 1000x800 with the grid at (10, 50) gives 978x740. The next
        /// three editors use the same arithmetic.
        /// </summary>
        private void SetIOUDataGirdViewTmpWidth()
        {
            if (IOUDataGridViewTmp != null)
            {
                IOUDataGridViewTmp.Width = pnChn.Width - IOUDataGridViewTmp.Left - 12;
                IOUDataGridViewTmp.Height = pnChn.Height - IOUDataGridViewTmp.Top - 10;
            }
        }
        private void SetHotelHostGenerationTwoElmentBindTmpWidth()
        {
            if (HotelHostGenerationTwoElmentBindTmp != null)
            {
                HotelHostGenerationTwoElmentBindTmp.Width = pnChn.Width - HotelHostGenerationTwoElmentBindTmp.Left - 12;
                HotelHostGenerationTwoElmentBindTmp.Height = pnChn.Height - HotelHostGenerationTwoElmentBindTmp.Top - 10;
            }
        }
        private void SetHotelHostCurtainDataGirdViewTmpWidth()
        {
            if (HotelHostCurtainDataGirdViewTmp != null)
            {
                HotelHostCurtainDataGirdViewTmp.Width = pnChn.Width - HotelHostCurtainDataGirdViewTmp.Left - 12;
                HotelHostCurtainDataGirdViewTmp.Height = pnChn.Height - HotelHostCurtainDataGirdViewTmp.Top - 10;
            }
        }
        private void SetHotelHostFanDataGirdViewTmpWidth()
        {
            if (HotelHostFanDataGirdViewTmp != null)
            {
                HotelHostFanDataGirdViewTmp.Width = pnChn.Width - HotelHostFanDataGirdViewTmp.Left - 12;
                HotelHostFanDataGirdViewTmp.Height = pnChn.Height - HotelHostFanDataGirdViewTmp.Top - 10;
            }
        }
        /// <summary>
        /// Takes the whole of pnChn with no margins; UserHotelHostHVAC docks its grid to fill this
        /// area.
        /// </summary>
        private void SetUserHotelHostHVACTmpWidth()
        {
            if (UserHotelHostHVACTmp != null)
            {
                UserHotelHostHVACTmp.Width = pnChn.Width;
                UserHotelHostHVACTmp.Height = pnChn.Height;
            }
        }
        private void TargetDataGridViewTmp_LocationChanged(object sender, EventArgs e)
        {
            SetTargetDataGridViewWidth();
        }

        #endregion

        #region 作动
        #region 当走这里的时候，表示两者同时选中，先判断当前是否在第二列修改
        /// <summary>
        /// Only a change in the mode column matters here, because the mode decides which type
        /// choices and targets SelectButton shows. Header cells and empty values are ignored.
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
        #endregion

        /// <summary>
        /// Does nothing while the grid has no current row.
        /// </summary>
        private void ButtonDataGridViewTmp_SelectionChanged(object sender, EventArgs e)
        {
            if (MainGrid.CurrentRow != null && MainGrid.CurrentRow.Index >= 0)
            {
                SelectButton(MainGrid.CurrentRow.Index);
            }
        }
        /// <summary>
        /// Re-selects the current row when the grid reappears, so the target grid matches it again.
        /// </summary>
        private void ButtonDataGridViewTmp_VisibleChanged(object sender, EventArgs e)
        {
            if (MainGrid.Visible)
            {
                ButtonDataGridViewTmp_SelectionChanged(sender, e);
            }
        }

        /// <summary>
        /// Keeps lbStatus right-aligned with the grid's right edge.
        /// </summary>
        private void ButtonDataGridViewTmp_SizeChanged(object sender, EventArgs e)
        {
            lbStatus.Left = MainGrid.Left + MainGrid.Width - lbStatus.Width;
        }

        private void ButtonDataGridViewTmp_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on the column header row (index -1) are ignored.
            if (e.RowIndex < 0) return;
            SelectButton(e.RowIndex);
        }
        /// <summary>
        /// Clears the target grid first, so stale targets disappear even when the row's clObject
        /// cell is empty. That cell must hold a ButtonBasic or null, or the cast fails.
        /// </summary>
        private void SelectButton(int rowindex)
        {
            isLoadTarget = true;
            TargetDataGridViewTmp.Rows.Clear();
            ButtonBasic temp = (ButtonBasic)MainGrid[MainGrid.clObject.Index, rowindex].Value;
            if (temp != null)
            {
                // The type combo is shown only for modes 0, 9, 10, 11 and 12, and each of these
                // gets two localized choices with the first one selected. For any other mode the
                // combo is hidden and its list stays empty.
                cbType.Visible = new byte[] { 0, 9, 10, 11, 12 }.Contains(temp.Mode);
                cbType.Items.Clear();
                if (temp.Mode == 0 || temp.Mode == 9)
                {
                    cbType.Items.Add(ControlCommonCscont.myLanguageList[115].CurrentDisplay);
                    cbType.Items.Add(ControlCommonCscont.myLanguageList[114].CurrentDisplay);
                }
                else if (temp.Mode == 10)
                {
                    cbType.Items.Add(ControlCommonCscont.myLanguageList[470].CurrentDisplay);
                    cbType.Items.Add(ControlCommonCscont.myLanguageList[471].CurrentDisplay);
                }
                else if (temp.Mode == 11)
                {
                    cbType.Items.Add(ControlCommonCscont.myLanguageList[353].CurrentDisplay);
                    cbType.Items.Add(ControlCommonCscont.myLanguageList[355].CurrentDisplay);
                }
                else if (temp.Mode == 12)
                {
                    cbType.Items.Add(ControlCommonCscont.myLanguageList[472].CurrentDisplay);
                    cbType.Items.Add(ControlCommonCscont.myLanguageList[351].CurrentDisplay);
                }
                if (cbType.Items.Count > 0) cbType.SelectedIndex = 0;
                // The hint combines the row's mode text with the button's maximum target count for
                // this device type; AddTargetToButton later reuses this same text as its warning
                // dialog.
                lbHint.Text = string.Format(ControlCommonCscont.myLanguageList[349].CurrentDisplay, MainGrid[MainGrid.clMode.Index, rowindex].Value.ToString(), temp.GetMaxCount(HotelHostTmp.DeviceType, 0).ToString());
                TargetDataGridViewTmp.ButtonBasicTmp = temp;
                // The target type comes from the combo index, so the combo must be filled and
                // selected before this call.
                TargetDataGridViewTmp.ShowTargets(HotelHostTmp.DeviceType, UserDryContactControl.GetDryContactTargetType(HotelHostTmp, temp, cbType.SelectedIndex));
            }
            isLoadTarget = false;
        }
        #endregion

        #region 添加

        private void TargetDataGridViewTmp_DragEnter(object sender, DragEventArgs e)
        {
            // Only a dragged DataGridView is accepted, and it is accepted as a copy; any other
            // payload is refused.
            if (e.Data.GetDataPresent(typeof(DataGridView)))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        private void AddTargetToButton(FunctionDataGridView dgvTmp, ControlTargets.TargetValueEnum TargetValueEnumTmp)
        {
            // Reads the button from MainGrid's current row, so a row must be current. Column 1 of
            // dgvTmp is the check column, compared as text against "true" in any letter case.
            ButtonBasic temp = (ButtonBasic)MainGrid[MainGrid.clObject.Index, MainGrid.CurrentRow.Index].Value;
            if (temp != null)
            {
                int HasTargetsCount = 0;
                // For the simple modes, the checked rows are counted first. With more than one
                // checked, the loop adds the first checked row, shows the hint and stops, so only
                // one target is taken: with three rows checked, row one is added and the other two
                // are skipped.
                if (DryContact.SimpleModeList.Contains(temp.Mode))
                {
                    for (int i = 0; i < dgvTmp.RowCount; i++)
                    {
                        if (dgvTmp.Rows[i].Cells[1].Value.ToString().ToLower() == "true")
                        {
                            HasTargetsCount++;
                        }
                    }
                }
                for (int i = 0; i < dgvTmp.RowCount; i++)
                {
                    if (dgvTmp.Rows[i].Cells[1].Value.ToString().ToLower() == "true")
                    {
                        FunctionBasic funtemp = null;
                        DeviceBasic devtemp = null;
                        // The device and function objects are used only when their cells hold
                        // those types; otherwise null is passed on.
                        if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value != null && dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value is DeviceBasic)
                        {
                            devtemp = (DeviceBasic)dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value;
                        }
                        if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value != null && dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value is FunctionBasic)
                        {
                            funtemp = (FunctionBasic)dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value;
                        }
                        // This cell must hold a value of the enum, because a null cell would make
                        // the unboxing cast throw.
                        CommonEnum.InvalidFunctionAndTargetAddDefine TempValue = (CommonEnum.InvalidFunctionAndTargetAddDefine)dgvTmp.Rows[i].Cells[dgvTmp.clWallAppCurtainDirection.Index].Value;
                        byte position = UserDryContactControl.GetDryContactTargetType(HotelHostTmp, temp, cbType.SelectedIndex);
                        int floor = 0;
                        // The loop column gives the floor when it holds a number ("3" gives 3); an
                        // empty or non-numeric cell leaves it at 0.
                        if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value != null && ControlCommonFunction.IsNumeric(dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value.ToString())) floor = Convert.ToInt32(dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value);
                        // Stops at the first row that AddFunctionToKey rejects; the rows added
                        // before it stay on the button.
                        if (!CommonFunction.AddFunctionToKey(ProjectStructTmp, HotelHostTmp, TargetValueEnumTmp, temp, devtemp, funtemp, TempValue, position, floor, false, null, false))
                        {
                            break;
                        }
                        if (DryContact.SimpleModeList.Contains(temp.Mode))
                        {
                            if (HasTargetsCount > 1)
                            {
                                FrmHint frmHint = new FrmHint(lbHint.Text, DialogResult.OK);
                                frmHint.ShowDialog(this.ParentForm);
                                break;
                            }
                        }
                    }
                }
                // Redraws the targets after the loop, whether or not any target was added.
                TargetDataGridViewTmp.ShowTargets(HotelHostTmp.DeviceType, UserDryContactControl.GetDryContactTargetType(HotelHostTmp, temp, cbType.SelectedIndex));
            }
        }

        #endregion

    }
}
