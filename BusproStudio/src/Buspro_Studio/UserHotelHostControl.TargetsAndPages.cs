/*
 * Routes function rows picked in a function grid to whichever target editor is active on the hotel
 * host configuration, and builds the toolstrip page labels and lazily created gateway pages that
 * this routing depends on. UserFunctionControlTmp_AddTargets branches on the selected tab and, on
 * the functions tab, on CurrentSelectedPage, which LinkGatewayPage_Click sets when a gateway page
 * label is clicked. For the LED indicator editor each checked row is expanded through
 * GetTargetBindInfo and written into a free slot of the indicator's ON or OFF target range by
 * SetDoorBellLEDAdditionTarget. The gateway scene page raises add events that call back into the
 * same routing with a turn-on or turn-off value. The remaining handlers keep the target panel, its
 * delete picture, add button and grids sized to their containers.
 */
using CommonUserControl;
using DeviceCommon;
using LinkGateWay;
using Squish;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static CommonUserControl.ControlCommonCscont;
using static DeviceCommon.ControlTargets;
using static DeviceCommon.GateWayCommon;
using static DeviceCommon.HotelHostDeviceTypeList;
using static DeviceCommon.HVAC;

namespace Buspro_Studio
{
    public partial class UserHotelHostControl : CommonUserControl.CustomUserControl
    {
        #region  Fucntion Method
        /// <summary>
        /// Entry point for adding the rows of dgvTmp as targets with the value TargetValueEnumTmp;
        /// the receiving editor is chosen from the selected tab, so if no branch matches, nothing
        /// is added.
        /// </summary>
        public void UserFunctionControlTmp_AddTargets(DeviceCommon.FunctionDataGridView dgvTmp, DeviceCommon.ControlTargets.TargetValueEnum TargetValueEnumTmp)
        {
            // On the dry contact tab the rows go to the button targets handled by
            // AddTargetToButton.
            if (tabConfig.SelectedTab == tabDryContact)
            {
                AddTargetToButton(dgvTmp, TargetValueEnumTmp);
            }
            else if (tabConfig.SelectedTab == tabChn)
            {
                // On the channel tab the LED target panel takes precedence; only when it is hidden
                // are the rows passed on to the doorbell control, if that control exists.
                if (pnlLedTargets.Visible)
                {
                    // The indicator combo is zero based while LoopID starts at 1, so combo index 0
                    // picks the indicator with LoopID 1; if no indicator matches, the whole LED
                    // branch does nothing.
                    DeviceCommon.ButtonBasic btnLedTmp = HotelHostTmp.myHotelLEDIndicatorStatus.myLEDIndicatorTargets.Where(p => p.LoopID == userDryContactLEDControlTmp.cbIndicator.SelectedIndex + 1).FirstOrDefault();
                    if (btnLedTmp != null)
                    {
                        // bytTmp selects the half of the indicator's targets being edited: 0 when
                        // OFF is not checked, 1 when it is; the same rule is repeated inside
                        // SetDoorBellLEDAdditionTarget.
                        byte bytTmp = 0;
                        if (userDryContactLEDControlTmp.rbOFF.Checked) bytTmp = 1;
                        for (int i = 0; i < dgvTmp.RowCount; i++)
                        {
                            // Column 1 holds the row's check state; only rows whose value reads
                            // "true", ignoring case, are added.
                            if (dgvTmp.Rows[i].Cells[1].Value.ToString().ToLower() == "true")
                            {
                                DeviceCommon.DeviceBasic DeviceTmp = null;
                                // The device and function columns may be empty or hold other
                                // objects, in which case null is passed on for them.
                                if ((dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value != null) && (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value is DeviceCommon.DeviceBasic))
                                {
                                    DeviceTmp = (DeviceCommon.DeviceBasic)dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value;
                                }
                                DeviceCommon.FunctionBasic FunctionItem = null;
                                if ((dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value != null) && (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value is DeviceCommon.FunctionBasic))
                                {
                                    FunctionItem = (DeviceCommon.FunctionBasic)dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value;
                                }
                                DeviceCommon.CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp = (DeviceCommon.CommonEnum.InvalidFunctionAndTargetAddDefine)dgvTmp.Rows[i].Cells[dgvTmp.clWallAppCurtainDirection.Index].Value;
                                int inttmp = 0;
                                // A loop number is read only when the cell holds numeric text;
                                // otherwise 0 is passed.
                                if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value != null && ControlCommonFunction.IsNumeric(dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value.ToString())) inttmp = Convert.ToInt32(dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value);

                                // One grid row can expand into several bind entries, and each
                                // entry becomes its own target through
                                // SetDoorBellLEDAdditionTarget.
                                List<DeviceCommon.TargetBindInfo> TargetBindInfoTmp = DeviceCommon.CommonFunction.GetTargetBindInfo(ProjectStructTmp, DeviceTmp, null, FunctionItem, null, TargetValueEnumTmp, inttmp, PanelControEnumTmp);
                                foreach (DeviceCommon.TargetBindInfo item in TargetBindInfoTmp)
                                    SetDoorBellLEDAdditionTarget(TargetValueEnumTmp, btnLedTmp, item.DeviceBasicTmp, item.FunctionBasicTmp, item.PanelControEnumTmp, item.isSetParam, item.bytParam, item.bytParam2, item.TargetControlTypeTmp);
                            }
                        }
                        // Once every checked row is processed, the LED target view is pointed at
                        // the indicator and redrawn for the same ON or OFF half that was filled.
                        DryContactLEDTargets.ButtonBasicTmp = btnLedTmp;
                        DryContactLEDTargets.ShowDoorbellLedAddtionTarget(bytTmp);
                    }
                }
                else
                {
                    if (userIOUDoorbellControlTmp != null) userIOUDoorbellControlTmp.UserFunctionControlTmp_AddTargets(dgvTmp, TargetValueEnumTmp);
                }
            }
            else if (tabConfig.SelectedTab == tabScenes)
            {
                if (HotelHostSceneControlTmp != null && HotelHostSceneControlTmp.Visible) HotelHostSceneControlTmp.UserFunctionControlTmp_AddTargets(dgvTmp, TargetValueEnumTmp);
            }
            else if (tabConfig.SelectedTab == tabFunctions)
            {
                // CurrentSelectedPage is set by LinkGatewayPage_Click, so this branch follows the
                // gateway page label last clicked.
                if (CurrentSelectedPage == PanelPageDefine.GateWayBusPro)
                {
                    if (UserGateWayBusProFunctionControlTmp != null)  UserGateWayBusProFunctionControlTmp.UserFunctionControlTmp_AddTargets(dgvTmp, TargetValueEnumTmp);
                }
                else
                    if (CurrentSelectedPage == PanelPageDefine.GateWayScene)
                {
                    // The target scene is read from the current row of the scene grid, so a scene
                    // must be selected before this runs.
                    sceneObj sceneObjItem = (sceneObj)UserSceneControlTmp.dgvChoose[UserSceneControlTmp.clSceneObj.Index, UserSceneControlTmp.dgvChoose.CurrentRow.Index].Value;
                    UserMainControl.AddGatewayBurproFunction(CompanyProjectTmp, ProjectStructTmp, ProjectStructTmp.GateWayCommonForMQTTGateway, dgvTmp, true, sceneObjItem, TargetValueEnumTmp, null, null);
                    // The selection handler is called directly so the scene view is rebuilt from
                    // the selected scene after the functions are added.
                    UserSceneControlTmp.dgvChoose_SelectionChanged(UserSceneControlTmp.dgvChoose, null);
                }
            }
                
        }

        /// <summary>
        /// Writes one target into the indicator's key targets, or a pasted target when
        /// isPasteTarget is true, in which case the device and function arguments are not used to
        /// build it.
        /// </summary>
        void SetDoorBellLEDAdditionTarget(ControlTargets.TargetValueEnum TargetValueEnumTmp,DeviceCommon.ButtonBasic temp, DeviceCommon.DeviceBasic DeviceTmp, DeviceCommon.FunctionBasic FunctionItem, DeviceCommon.CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp, bool isSetParam, int bytParam, int bytParam2, DeviceCommon.CommonEnum.TargetControlType TargetControlTypeTmp, bool isPasteTarget = false, DeviceCommon.ControlTargets PasteTmp = null)
        {
            byte bytTmp = 0;
            if (userDryContactLEDControlTmp.rbOFF.Checked) bytTmp = 1;
            DeviceCommon.ControlTargets tmpTarget = null;
            if (isPasteTarget)
            {
                tmpTarget = PasteTmp;
            }
            else
            {
                // A missing function gives Guid.Empty as the function key of the new target.
                tmpTarget = new DeviceCommon.ControlTargets(HotelHostTmp.ProjectGuid, FunctionItem == null ? Guid.Empty : FunctionItem.FunctionGuid);
                tmpTarget.SetTargetInfo(DeviceTmp, HotelHostTmp, FunctionItem, PanelControEnumTmp, TargetValueEnumTmp, isSetParam, bytParam, bytParam2, TargetControlTypeTmp);
            }
            // Skips the target when an identical one already sits in the active half: IDs 1 to 10
            // when bytTmp is 0, IDs 11 to 20 when bytTmp is 1. Identity compares subnet, device,
            // type and all four parameters, so a target on ID 12 blocks a duplicate only while OFF
            // is checked.
            if (temp.KeyTargets.Where(p => ((p.ID >= 1 && p.ID <= 10 && bytTmp == 0) || (p.ID > 10 && p.ID <= 20 && bytTmp == 1)) &&
                (p.SubnetID == tmpTarget.SubnetID &&
                p.DeviceID == tmpTarget.DeviceID &&
                p.Type == tmpTarget.Type &&
                p.Param1 == tmpTarget.Param1 &&
                p.Param2 == tmpTarget.Param2 &&
                p.Param3 == tmpTarget.Param3) &&
                p.Param4 == tmpTarget.Param4
                ).Count() <= 0)
            {
                // The first slot in the active half whose isValidTarget is false is reused; if
                // every slot there is valid, the target is dropped without notice.
                DeviceCommon.ControlTargets Target322 = temp.KeyTargets.Where(p => p.isValidTarget == false &&
                ((p.ID >= 1 && p.ID <= 10 && bytTmp == 0) || (p.ID > 10 && p.ID <= 20 && bytTmp == 1)
            )).FirstOrDefault();
                if (Target322 != null)
                {
                    // The slot keeps its own ID and only takes the address, device link, type and
                    // parameters of the new target.
                    Target322.Type = tmpTarget.Type;
                    Target322.SubnetID = tmpTarget.SubnetID;
                    Target322.DeviceID = tmpTarget.DeviceID;
                    Target322.TargetDeviceGuid = tmpTarget.TargetDeviceGuid;
                    Target322.Param1 = tmpTarget.Param1;
                    Target322.Param2 = tmpTarget.Param2;
                    Target322.Param3 = tmpTarget.Param3;
                    Target322.Param4 = tmpTarget.Param4;
                }
            }
        }

        #endregion
        /// <summary>
        /// The panel's width depends on its position, so moving the panel recomputes it.
        /// </summary>
        private void pnlTarget_LocationChanged(object sender, EventArgs e)
        {
            SetpnlTargetWidth();
        }

        private void pnlTarget_SizeChanged(object sender, EventArgs e)
        {
            // The delete picture is placed first; its LocationChanged handler then moves the add
            // button, so both follow a resize in that order.
            SetpicDelLocation();
            SetTargetDataGridViewWidth();
        }

        void SetButtonAddLocation()
        {
            // Keeps a 16 pixel gap between the add button and the delete picture to its right.
            btnAdd.Left = picDel.Left - btnAdd.Width - 16;
        }

        void SetpicDelLocation()
        {
            // Pins the delete picture 12 pixels from the panel's right edge.
            picDel.Left = pnlTarget.Width - picDel.Width - 12;
        }

        void SetTargetDataGridViewWidth()
        {
            // The target grid may not be created yet, so resizing is skipped until it exists; once
            // created it fills the panel below and right of its origin with a 12 pixel margin.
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
            // Moving the delete picture moves the add button with it, which completes the chain
            // started by a panel resize.
            SetButtonAddLocation();
        }

        private void btnAdd_SizeChanged(object sender, EventArgs e)
        {
            SetButtonAddLocation();
        }
        #region tabDryContact
        private void NumMinDimming_ValueChangedEvent(object sender, float value)
        {
            // isLoad guards against writing back while the controls are being filled from the
            // device.
            if (isLoad) return;
            DeviceCommon.DryContact Tmp = HotelHostTmp;
            // The editor value is a float, so the cast drops the fraction: 37.8 is stored as 37.
            Tmp.DimmingLowLimit = (byte)value;
        }

        #endregion


        #region IOU
        private void pnIOU_LocationChanged(object sender, EventArgs e)
        {
            SetpnlIOUWidth();
        }

        void SetpnlIOUWidth()
        {
            // The channel panel stretches to this control's width and the channel tab's height,
            // leaving a 12 pixel margin on the right and bottom.
            pnChn.Width = Width - pnChn.Left - 12;
            pnChn.Height = tabChn.Height - pnChn.Top - 12;
        }


        private void pnIOU_SizeChanged(object sender, EventArgs e)
        {
            // Each grid and sub control hosted in the channel panel is resized whenever the
            // panel's size changes.
            SetIOUDataGirdViewTmpWidth();
            SetBindChannelInfoTmpWidth();
            SetHVACDataGridViewTmpWidth();
            SetHotelHostCurtainDataGirdViewOverViewTmpWidth();
            SetHotelHostFanDataGirdViewOverViewTmpWidth();
            SetHotelHostGenerationTwoElmentBindTmpWidth();
            SetHotelHostCurtainDataGirdViewTmpWidth();
            SetHotelHostFHDataGirdViewTmpWidth();
            SetHotelHostFanDataGirdViewTmpWidth();
            SetUserHotelHostHVACTmpWidth();
        }


        #endregion

        #region tab Scene And Room

        /// <summary>
        /// Adds a page label to toolStrip1 that calls PageItem_Click; MageLeft is the left margin
        /// in pixels and sets the spacing between labels.
        /// </summary>
        private void AddPageToolstripLable(string str, PanelPageDefine page, int MageLeft = 60)
        {
            CustomLabelToolStripMenuItem lb = new CustomLabelToolStripMenuItem();
            lb.ForeColor = Color.FromArgb(102, 102, 102);
            lb.Margin = new Padding(MageLeft, 0, 0, 0);
            lb.PanelPageDefine = page;
            lb.Text = str;
            lb.Click += PageItem_Click;
            toolStrip1.Items.Add(lb);
        }

        /// <summary>
        /// Same label layout as AddPageToolstripLable, added to tsSence and calling
        /// ScenesAndRoomPage_Click.
        /// </summary>
        private void AddScenAndRoomPageToolstripLable(string str, PanelPageDefine page, int MageLeft = 60)
        {
            CustomLabelToolStripMenuItem lb = new CustomLabelToolStripMenuItem();
            lb.ForeColor = Color.FromArgb(102, 102, 102);
            lb.Margin = new Padding(MageLeft, 0, 0, 0);
            lb.PanelPageDefine = page;
            lb.Text = str;
            lb.Click += ScenesAndRoomPage_Click;
            tsSence.Items.Add(lb);
        }

        /// <summary>
        /// Same label layout, added to toolStrip2 and calling LinkGatewayPage_Click, which sets
        /// CurrentSelectedPage.
        /// </summary>
        private void AddLinkFunctionAndScenePageToolstripLable(string str, PanelPageDefine page, int MageLeft = 60)
        {
            CustomLabelToolStripMenuItem lb = new CustomLabelToolStripMenuItem();
            lb.ForeColor = Color.FromArgb(102, 102, 102);
            lb.Margin = new Padding(MageLeft, 0, 0, 0);
            lb.PanelPageDefine = page;
            lb.Text = str;
            lb.Click += LinkGatewayPage_Click;
            toolStrip2.Items.Add(lb);
        }

        /// <summary>
        /// Same label layout, added to tsAdv and calling AdvancePage_Click, with a smaller default
        /// margin of 40.
        /// </summary>
        private void AddAdvancePageToolstripLable(string str, PanelPageDefine page, int MageLeft = 40)
        {
            CustomLabelToolStripMenuItem lb = new CustomLabelToolStripMenuItem();
            lb.ForeColor = Color.FromArgb(102, 102, 102);
            lb.Margin = new Padding(MageLeft, 0, 0, 0);
            lb.PanelPageDefine = page;
            lb.Text = str;
            lb.Click += AdvancePage_Click;
            tsAdv.Items.Add(lb);
        }

        /// <summary>
        /// Hides every advanced page control that has been created; controls still null have not
        /// been built and are skipped.
        /// </summary>
        private void SetAdvancePageAllControlFalse()
        {
            if (UserLogicSettingControlTmp != null)
            {
                UserLogicSettingControlTmp.Visible = false;
            }
            if (HotelHostPanelFilterSettingControlTmp != null)
            {
                HotelHostPanelFilterSettingControlTmp.Visible = false;
            }
            if (HotelHostAdvanceOtherSettingControlTmp != null)
            {
                HotelHostAdvanceOtherSettingControlTmp.Visible = false;
            }
            if (IRDeviceLibraryTmp != null)
            {
                IRDeviceLibraryTmp.Visible = false;
            }
            if (LearnerIRControlTmp != null)
            {
                LearnerIRControlTmp.Visible = false;
            }
            if (HotelHostHotelOwnerLogicTmp != null) HotelHostHotelOwnerLogicTmp.Visible = false;
        }

        /// <summary>
        /// Shows the gateway page named by the clicked label, hiding the other one, and creates its
        /// control on first use.
        /// </summary>
        private void LinkGatewayPage_Click(object sender, EventArgs e)
        {
            if (sender is CustomLabelToolStripMenuItem)
            {
                CustomLabelToolStripMenuItem lb = (CustomLabelToolStripMenuItem)sender;
                if (!lb.isSelected)
                {
                    lb.isSelected = true;
                }
                // Recording the page here is what lets UserFunctionControlTmp_AddTargets send
                // added rows to the matching gateway control.
                CurrentSelectedPage = lb.PanelPageDefine;
                if (lb.PanelPageDefine == PanelPageDefine.GateWayBusPro)
                {
                    if (UserSceneControlTmp != null) UserSceneControlTmp.Visible = false;
                    if (UserGateWayBusProFunctionControlTmp == null)
                    {
                        // The gateway function control is built once and reused on later clicks.
                        UserGateWayBusProFunctionControlTmp = new UserGateWayBusProFunctionControl(CompanyProjectTmp, ProjectStructTmp.GateWayCommonForMQTTGateway,UserMainControlTmp, ProjectStructTmp);
                        UserGateWayBusProFunctionControlTmp.SetGatewayPropertyChanged();
                        UserGateWayBusProFunctionControlTmp.Dock = DockStyle.Fill;
                        UserGateWayBusProFunctionControlTmp.Tag = "0:0:0:0:0";
                        UserGateWayBusProFunctionControlTmp.SendToBack();
                        tabFunctions.Controls.Add(UserGateWayBusProFunctionControlTmp);
                    }
                    UserGateWayBusProFunctionControlTmp.Visible = true;
                    // For the listed device types, three gateway entries are added if none with
                    // that spk exists yet: "hotel.rs", "hotel.alarm" and "hotel.doorbell".
                    if(DeviceCommon.HotelHostDeviceTypeList.RENVETOHotelSupportSaasDeviceTypeList.Contains(HotelHostTmp.DeviceType))
                    {
                        if (ProjectStructTmp.GateWayCommonForMQTTGateway.SidLists.objects.Where(p => p.spk == "hotel.rs").FirstOrDefault() == null)
                        {
                            string spkstr = DeviceCommon.CommonFunction.GetOidString(ProjectStructTmp, ProjectStructTmp.GateWayCommonForMQTTGateway, HotelHostTmp);
                            // An entry is created only when the OID string is exactly 16
                            // characters; an empty or other length string adds nothing.
                            if (spkstr != "")
                            {
                                if (spkstr.Length == 16)
                                {
                                    sidObject sidObjectTmp = new sidObject();
                                    // The sid is formed from the OID string and the fixed code
                                    // 1002, and SetSidSpk then fills the spk for the same code.
                                    sidObjectTmp.sid = FormingNewSid(spkstr, null, HotelHostTmp, 1002, 1);
                                    SetSidSpk(HotelHostTmp, null, 1002, sidObjectTmp, true);
                                    // If SetSidSpk leaves spk empty, the new entry is discarded
                                    // and not added to the list.
                                    if (sidObjectTmp.spk != null && sidObjectTmp.spk != "")
                                    {
                                        sidObjectTmp.src = "buspro";
                                        // The display name joins two language table entries with a
                                        // space, so it follows the current interface language.
                                        sidObjectTmp.name = ControlCommonCscont.myLanguageList[65].CurrentDisplay + " " + ControlCommonCscont.myLanguageList[119].CurrentDisplay;
                                        CheckSidObjectAttribut(sidObjectTmp);
                                        // isNewAddSid marks the entry as added here rather than
                                        // loaded with the gateway.
                                        sidObjectTmp.isNewAddSid = true;
                                        ProjectStructTmp.GateWayCommonForMQTTGateway.SidLists.objects.Add(sidObjectTmp);
                                    }
                                }
                            }
                        }
                        if (ProjectStructTmp.GateWayCommonForMQTTGateway.SidLists.objects.Where(p => p.spk == "hotel.alarm").FirstOrDefault() == null)
                        {
                            string spkstr = CommonFunction.GetOidString(ProjectStructTmp, ProjectStructTmp.GateWayCommonForMQTTGateway, HotelHostTmp);
                            if (spkstr != "")
                            {
                                if (spkstr.Length == 16)
                                {
                                    sidObject sidObjectTmp = new sidObject();
                                    // Same steps as the first entry, using code 1003 and a
                                    // different language entry for the name.
                                    sidObjectTmp.sid = FormingNewSid(spkstr, null, HotelHostTmp, 1003, 1);
                                    SetSidSpk(HotelHostTmp, null, 1003, sidObjectTmp, true);
                                    if (sidObjectTmp.spk != null && sidObjectTmp.spk != "")
                                    {
                                        sidObjectTmp.src = "buspro";
                                        sidObjectTmp.name = ControlCommonCscont.myLanguageList[65].CurrentDisplay + " " + ControlCommonCscont.myLanguageList[75].CurrentDisplay;
                                        CheckSidObjectAttribut(sidObjectTmp);
                                        sidObjectTmp.isNewAddSid = true;
                                        ProjectStructTmp.GateWayCommonForMQTTGateway.SidLists.objects.Add(sidObjectTmp);
                                    }
                                }
                            }
                        }
                        if (ProjectStructTmp.GateWayCommonForMQTTGateway.SidLists.objects.Where(p => p.spk == "hotel.doorbell").FirstOrDefault() == null)
                        {
                            string spkstr = CommonFunction.GetOidString(ProjectStructTmp, ProjectStructTmp.GateWayCommonForMQTTGateway, HotelHostTmp);
                            if (spkstr != "")
                            {
                                if (spkstr.Length == 16)
                                {
                                    sidObject sidObjectTmp = new sidObject();
                                    // Same steps again, using code 1001.
                                    sidObjectTmp.sid = FormingNewSid(spkstr, null, HotelHostTmp, 1001, 1);
                                    SetSidSpk(HotelHostTmp, null, 1001, sidObjectTmp, true);
                                    if (sidObjectTmp.spk != null && sidObjectTmp.spk != "")
                                    {
                                        sidObjectTmp.src = "buspro";
                                        sidObjectTmp.name = ControlCommonCscont.myLanguageList[65].CurrentDisplay + " " + ControlCommonCscont.myLanguageList[67].CurrentDisplay;
                                        CheckSidObjectAttribut(sidObjectTmp);
                                        sidObjectTmp.isNewAddSid = true;
                                        ProjectStructTmp.GateWayCommonForMQTTGateway.SidLists.objects.Add(sidObjectTmp);
                                    }
                                }
                            }
                        }
                    }
                    // The list is shown sorted by spk in a copy; the stored order of the gateway
                    // list is not changed.
                    List<sidObject> objects = ProjectStructTmp.GateWayCommonForMQTTGateway.SidLists.objects.OrderBy(p => p.spk).ToList();
                    UserGateWayBusProFunctionControlTmp.ShowInfo(objects);
                }
                else if (lb.PanelPageDefine == PanelPageDefine.GateWayScene)
                {
                    if (UserGateWayBusProFunctionControlTmp != null) UserGateWayBusProFunctionControlTmp.Visible = false;
                    if (UserSceneControlTmp == null)
                    {
                        // The scene control is built once; its add events route back into
                        // UserFunctionControlTmp_AddTargets through the handlers below.
                        UserSceneControlTmp = new UserSceneControl(CompanyProjectTmp, ProjectStructTmp.GateWayCommonForMQTTGateway,ProjectStructTmp, false);
                        UserSceneControlTmp.AddControlEvent += UserSceneControlTmp_AddControlEvent;
                        UserSceneControlTmp.AddOnEvent += UserSceneControlTmp_AddOnEvent;
                        UserSceneControlTmp.AddOffEvent += UserSceneControlTmp_AddOffEvent;
                        UserSceneControlTmp.AddNormalEvent += UserSceneControlTmp_AddNormalEvent;
                        UserSceneControlTmp.AddSceneBusproFunctionEvent += (s, a) => ShowUserFunctionControl();
                        UserSceneControlTmp.tsmReadCurrentScene.Visible = false;
                        if (DeviceCommon.HotelHostDeviceTypeList.RENVETOHotelSupportSaasDeviceTypeList.Contains(HotelHostTmp.DeviceType))
                        {
                            // For the listed device types the scene control's add buttons are
                            // hidden.
                            UserSceneControlTmp.btnAdd.Visible = false;
                            UserSceneControlTmp.btnAddSceneFunction.Visible = false;
                        }
                        UserSceneControlTmp.tsmAllowDelete.Visible = false;
                        UserSceneControlTmp.Separa1.Visible = false;
                        UserSceneControlTmp.Separa2.Visible = false;
                        UserSceneControlTmp.Top = 66;
                        UserSceneControlTmp.Tag = "0:0:0:66:0";
                        UserSceneControlTmp.SetClclOnprpCheckVisiBle();
                        tabFunctions.Controls.Add(UserSceneControlTmp);
                        // Finishes setting up the scene control after it has been added to the
                        // tab.
                        SetUserSceneControlTmp();
                    }
                    UserSceneControlTmp.Visible = true;

                    // Scenes are shown ordered by SceneNo in a copied list.
                    List<sceneObj> objects = ProjectStructTmp.GateWayCommonForMQTTGateway.SceneLists.objects.OrderBy(p => p.SceneNo).ToList();
                    UserSceneControlTmp.ShowInfo(objects);
                }
            }
        }
        private void UserSceneControlTmp_AddNormalEvent(object sender, EventArgs e)
        {
            // The normal add event adds targets with the turn-on value, the same as the on event.
            UserFunctionControlTmp_AddTargets((DeviceCommon.FunctionDataGridView)sender, ControlTargets.TargetValueEnum.OnOff_TurnOn);
        }

        private void UserSceneControlTmp_AddOffEvent(object sender, EventArgs e)
        {
            UserFunctionControlTmp_AddTargets((DeviceCommon.FunctionDataGridView)sender, ControlTargets.TargetValueEnum.OnOff_TurnOff);
        }

        private void UserSceneControlTmp_AddOnEvent(object sender, EventArgs e)
        {
            UserFunctionControlTmp_AddTargets((DeviceCommon.FunctionDataGridView)sender, ControlTargets.TargetValueEnum.OnOff_TurnOn);
        }

        private void UserSceneControlTmp_AddControlEvent(object sender, EventArgs e)
        {
            // Only a frmChooseFunctionToScene sender is hosted, and it is added to the main
            // control rather than to this one.
            if (sender != null && sender is LinkGateWay.frmChooseFunctionToScene) UserMainControlTmp.Controls.Add((LinkGateWay.frmChooseFunctionToScene)sender);
        }

        #endregion
    }
}
