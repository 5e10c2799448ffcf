/*
 * Builds the whole editing surface of a hotel host device when the control first loads, and does
 * nothing past applying display text if no device is assigned. It first prepares the device's
 * notification and channel links, then creates the grids and sub-controls for each page (dry
 * contacts, targets, IOU channels, HVAC, curtain, fan, floor heating, LED, scenes, advanced
 * settings) and stores each in a field of this class. Along the way it adds page labels to the
 * tool strips, choosing which ones by checking the device type against the lists in
 * HotelHostDeviceTypeList. It ends by removing whole tab pages the device type or project type
 * does not support. HotelHostTmp, ProjectStructTmp, CompanyProjectTmp, UserConfigControlTmp and
 * UserMainControlTmp are read throughout, so they must be set before the control is first shown.
 */
#define TRACE

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using DeviceCommon;
using System.Windows.Forms;
using myCustonForm;
using System.Drawing;
using System.ComponentModel;
using CommonUserControl;


#pragma warning disable 108, 114

namespace Buspro_Studio
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class UserHotelHostControl : CustomUserControl
    {
        /// <summary>
        /// Load handler for this control. Every child control it builds is kept in a field and
        /// wired to an event handler of this class. That lets later handlers reach the grids and
        /// sub-controls without searching the tabs.
        /// </summary>
        private void UserDimmerControl_Load(object sender, EventArgs e)
        {
            // Runs before the null check, so captions are applied even when there is no device to
            // edit.
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            // With no device the method stops here: no grids are created, no events are
            // subscribed, and every child field this method would set keeps its previous value.
            if (HotelHostTmp == null)
            {
                return;
            }
            #region Basic
            // Built for every device, but tabBasic is removed at the end for devices outside the
            // generation-two list, so only those devices ever show it.
            UserGatewayBasicInfoTmp = new UserGatewayBasicInfo(CompanyProjectTmp, ProjectStructTmp, HotelHostTmp, UserConfigControlTmp);
            UserGatewayBasicInfoTmp.Dock = DockStyle.Fill;
            tabBasic.Controls.Add(UserGatewayBasicInfoTmp);
            #endregion

            
            // These setup calls on the device all run before any grid below is constructed from
            // HotelHostTmp, so every grid is built after them.
            HotelHostTmp.SetHotelHostAdditionalDevoceNotify();
            HotelHostTmp.SetDryContactAdditionalDevoceNotify();
            HotelHostTmp.SetIOUAdditionalDevoceNotify();
            HotelHostTmp.SetBusRCUAdditionalDevoceNotify();
            HotelHostTmp.SetHotelHostAdditionalDevoceNotify();
            // Subscribes this control to the device's PropertyChanged, so property changes the
            // device raises reach this control while it is loaded.
            HotelHostTmp.PropertyChanged += DryContactTmp_PropertyChanged;
            HotelHostTmp.SetHVACSubnetIDAndDeviceID();
            HotelHostTmp.SetmyAdditionalNormalPanle();
            this.Height = NormalHeight;

            #region Switch
            
            // Main switch grid for the device's dry contacts, placed at the left edge of P2 and
            // wired for clicks, selection, value edits, size, visibility and location changes.
            this.MainGrid = new DryContactDataGridView(this.HotelHostTmp, ProjectStructTmp, false);
            MainGrid.LocationChanged += MainGrid_LocationChanged;
            MainGrid.CellMouseClick += ButtonDataGridViewTmp_CellMouseClick;
            MainGrid.SelectionChanged += ButtonDataGridViewTmp_SelectionChanged;
            MainGrid.VisibleChanged += ButtonDataGridViewTmp_VisibleChanged;
            MainGrid.SizeChanged += ButtonDataGridViewTmp_SizeChanged;
            MainGrid.CellValueChanged += ButtonDataGridViewTmp_CellValueChanged;
            // The Tag is a colon-separated string of seven numbers. Every grid in this method gets
            // one before it is added to its panel, and none of them is read here.
            MainGrid.Tag = "344:0:12:38:12:26:26";
            // Hides every column except Enable, Chn, Name and Mode. The loop only ever sets
            // Visible to false, so any of those four that were already hidden stay hidden. For a
            // grid of six columns where two are extra, exactly those two are turned off.
            for (int zkp = 0; zkp < MainGrid.ColumnCount; zkp++)
            {
                if (MainGrid.Columns[zkp].Index != MainGrid.clEnable.Index
                    && MainGrid.Columns[zkp].Index != MainGrid.clChn.Index
                    && MainGrid.Columns[zkp].Index != MainGrid.clName.Index
                    && MainGrid.Columns[zkp].Index != MainGrid.clMode.Index)
                {
                    MainGrid.Columns[zkp].Visible = false;
                }
            }
                
            MainGrid.Left = 0;
            P2.Controls.Add(this.MainGrid);
            
            // Target grid for the selected switch. It accepts drag and drop and raises
            // Paste_Event, which is routed to this control. It sits 12 pixels in from the left of
            // pnlTarget.
            this.TargetDataGridViewTmp = new TargetDataGridView(0);
            TargetDataGridViewTmp.Paste_Event += TargetDataGridViewTmp_Paste_Event;
            TargetDataGridViewTmp.AllowDrop = true;
            TargetDataGridViewTmp.LocationChanged += TargetDataGridViewTmp_LocationChanged;
            TargetDataGridViewTmp.Left = 12;
            TargetDataGridViewTmp.Tag = "0:0:12:38:12:26:26";
            pnlTarget.Controls.Add(TargetDataGridViewTmp);
            #endregion
            // Generation-two devices show the third-party panel and get the element-bind page
            // label in place of the HVAC page label. Other devices get the HVAC label instead. For
            // example, a generation-two device that is not in the upgrade list shows
            // pnlThirdPartPanle, leaves btnButtonMutex as it was, and its first label is
            // Advanced2ElementBind.
            if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(HotelHostTmp.DeviceType))
            {
                pnlThirdPartPanle.Visible = true;
                // The button-mutex button is only made visible for the upgrade subset of
                // generation-two devices.
                if (HotelHostDeviceTypeList.RENVETOHotelHostUpgradeGenerationTwoDeviceTypeList.Contains(HotelHostTmp.DeviceType))
                {
                    this.btnButtonMutex.Visible = true;
                }
                AddPageToolstripLable(ControlCommonCscont.myLanguageList[1660].CurrentDisplay, ControlCommonCscont.PanelPageDefine.Advanced2ElementBind, 12);
            }
            else
            {
                AddPageToolstripLable(ControlCommonCscont.myLanguageList[258].CurrentDisplay, ControlCommonCscont.PanelPageDefine.PageHVAC, 36);
            }

            // These five labels are added for every device type, after the type-dependent first
            // label. The order of the calls is the order in which the labels are added.
            AddPageToolstripLable(ControlCommonCscont.myLanguageList[499].CurrentDisplay, ControlCommonCscont.PanelPageDefine.PageCurtain, 60);
            AddPageToolstripLable(ControlCommonCscont.myLanguageList[184].CurrentDisplay, ControlCommonCscont.PanelPageDefine.PageFH, 60);

            AddPageToolstripLable(ControlCommonCscont.myLanguageList[126].CurrentDisplay, ControlCommonCscont.PanelPageDefine.PageFan, 60);

            AddPageToolstripLable(ControlCommonCscont.myLanguageList[852].CurrentDisplay, ControlCommonCscont.PanelPageDefine.PageScene, 60);

            AddPageToolstripLable(ControlCommonCscont.myLanguageList[67].CurrentDisplay, ControlCommonCscont.PanelPageDefine.PageSpeciallockStatus, 60);
            // The floor-heating all-channel control type page is only offered to upgrade
            // generation-two devices and to devices in the first-generation-with-floor-heating
            // list.
            if (HotelHostDeviceTypeList.RENVETOHotelHostUpgradeGenerationTwoDeviceTypeList.Contains(HotelHostTmp.DeviceType)|| HotelHostDeviceTypeList.RENVETOHotelHost1stWithFloorHeatingSetting.Contains(HotelHostTmp.DeviceType))
            {
                AddPageToolstripLable(ControlCommonCscont.myLanguageList[131].CurrentDisplay, ControlCommonCscont.PanelPageDefine.PageFHALLChannelControlType, 60);
            }


            #region AddScenAndRoomPageToolstripLable
            // The scene overview and room status overview labels are added for every device.
            AddScenAndRoomPageToolstripLable(ControlCommonCscont.myLanguageList[229].CurrentDisplay, ControlCommonCscont.PanelPageDefine.SceneOverview, 36);
            AddScenAndRoomPageToolstripLable(ControlCommonCscont.myLanguageList[1289].CurrentDisplay, ControlCommonCscont.PanelPageDefine.RoomStatusOverview, 60);
            #endregion AddScenAndRoomPageToolstripLable

            #region my Advance
            // Generation-two devices get the panel logic and hotel owner logic pages. They also
            // get the IR learn and IR library pages, unless they are in the mini RCU list or the
            // 51-dry-contact list. All other devices get only the lock panel filter page. For
            // example, a generation-two mini RCU ends up with panel logic, hotel owner logic and
            // other settings: three advanced labels.
            if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(HotelHostTmp.DeviceType))
            {
                AddAdvancePageToolstripLable(ControlCommonCscont.myLanguageList[1001].CurrentDisplay, ControlCommonCscont.PanelPageDefine.PagePanelLogicSetting, 23);
                if (!(HotelHostDeviceTypeList.RENVETOHotelHostMiniRCUDeviceTypeList.Contains(HotelHostTmp.DeviceType)||HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoWith51DrycontactDeviceTypeLists.Contains(HotelHostTmp.DeviceType)))
                {
                    AddAdvancePageToolstripLable(ControlCommonCscont.myLanguageList[1715].CurrentDisplay, ControlCommonCscont.PanelPageDefine.PageIRLearnControl, 40);
                    AddAdvancePageToolstripLable(ControlCommonCscont.myLanguageList[1716].CurrentDisplay, ControlCommonCscont.PanelPageDefine.PageIRDeviceLibrary, 40);
                }
                AddAdvancePageToolstripLable(ControlCommonCscont.myLanguageList[1737].CurrentDisplay, ControlCommonCscont.PanelPageDefine.PageHotelOwnerLogic, 40);
            }
            else
                AddAdvancePageToolstripLable(ControlCommonCscont.myLanguageList[1269].CurrentDisplay, ControlCommonCscont.PanelPageDefine.PageLockPanelFilter, 40);
            // The other-settings label is added for every device type, after the type-dependent
            // advanced labels.
            AddAdvancePageToolstripLable(ControlCommonCscont.myLanguageList[1290].CurrentDisplay, ControlCommonCscont.PanelPageDefine.PageHotelHostOtherSetting, 40);
            #endregion my Advance

            #region Link Functions and Scene
            // The link management and link scene labels are added for every device.
            AddLinkFunctionAndScenePageToolstripLable(ControlCommonCscont.myLanguageList[47].CurrentDisplay, ControlCommonCscont.PanelPageDefine.PageLinkManage, 23);
            AddLinkFunctionAndScenePageToolstripLable(ControlCommonCscont.myLanguageList[229].CurrentDisplay, ControlCommonCscont.PanelPageDefine.PageLinkScene, 60);//5*12
            #endregion Link Functions and Scene

            #region IOU Channel
            // Two IOU channel grids are built over the same device and both go into pnChn. The
            // second one is the bind view and hides the Type and Zone columns that the first one
            // keeps.
            this.IOUDataGridViewTmp = new IOUChannelDataGirdView(this.HotelHostTmp, ProjectStructTmp, UserMainControlTmp);
            IOUDataGridViewTmp.Tag = "0:0:12:38:12:26:26";
            IOUDataGridViewTmp.LocationChanged += IOUDataGridViewTmp_LocationChanged;
            pnChn.Controls.Add(this.IOUDataGridViewTmp);

            this.BindChannelInfoTmp = new IOUChannelDataGirdView(this.HotelHostTmp, ProjectStructTmp, UserMainControlTmp);
            BindChannelInfoTmp.clType.Visible = false;
            BindChannelInfoTmp.clZone.Visible = false;
            BindChannelInfoTmp.Tag = "360:0:12:38:12:26:26";
            BindChannelInfoTmp.LocationChanged += BindChannelInfoTmp_LocationChanged;
            this.pnChn.Controls.Add(BindChannelInfoTmp);
            #region HVAC
            // The HVAC grid is built from the device's myHVAC, but it is also handed the device
            // itself.
            this.HVACDataGridViewTmp = new HVACDataGridView(HotelHostTmp.myHVAC, ProjectStructTmp, false);
            HVACDataGridViewTmp.HotelHostTmp = HotelHostTmp;
            HVACDataGridViewTmp.isHotelHVACChannelDisplay = true;
            HVACDataGridViewTmp.Tag = "0:210:384:38:12:26:26";
            // Unlike the switch grid loop, this loop sets visibility both ways. The eight listed
            // columns end up visible and every other column hidden, whatever the grid's defaults
            // were.
            for (int zkp = 0; zkp < HVACDataGridViewTmp.ColumnCount; zkp++)
            {
                if (zkp == HVACDataGridViewTmp.clLow.Index
                    || zkp == HVACDataGridViewTmp.clMidium.Index
                    || zkp == HVACDataGridViewTmp.clHigh.Index
                    || zkp == HVACDataGridViewTmp.clCool.Index
                    || zkp == HVACDataGridViewTmp.clHeat.Index
                    || zkp == HVACDataGridViewTmp.clEnable.Index
                    || zkp == HVACDataGridViewTmp.clChn.Index
                    || zkp == HVACDataGridViewTmp.clName.Index
                    )
                    HVACDataGridViewTmp.Columns[zkp].Visible = true;
                else
                    HVACDataGridViewTmp.Columns[zkp].Visible = false;
            }
            HVACDataGridViewTmp.LocationChanged += HVACDataGridViewTmp_LocationChanged;
            this.pnChn.Controls.Add(HVACDataGridViewTmp);
            #endregion
            #region Curtain
            // Overview curtain grid: only the open/close channel choice, Enable, Chn and Name
            // columns stay visible, and every other column is hidden.
            this.HotelHostCurtainDataGirdViewOverViewTmp = new HotelHostCurtainDataGirdView(this.HotelHostTmp, ProjectStructTmp);
            HotelHostCurtainDataGirdViewOverViewTmp.isHotelCurtainChannelDisplay = true;
            for (int zkp = 0; zkp < HotelHostCurtainDataGirdViewOverViewTmp.ColumnCount; zkp++)
            {
                if (zkp == HotelHostCurtainDataGirdViewOverViewTmp.clCurtainOpenChooseChannel.Index
                    || zkp == HotelHostCurtainDataGirdViewOverViewTmp.clCurtainCloseChooseChannel.Index
                    || zkp == HotelHostCurtainDataGirdViewOverViewTmp.clEnable.Index
                    || zkp == HotelHostCurtainDataGirdViewOverViewTmp.clChn.Index
                    || zkp == HotelHostCurtainDataGirdViewOverViewTmp.clName.Index
                    )
                    HotelHostCurtainDataGirdViewOverViewTmp.Columns[zkp].Visible = true;
                else
                    HotelHostCurtainDataGirdViewOverViewTmp.Columns[zkp].Visible = false;
            }
            HotelHostCurtainDataGirdViewOverViewTmp.Tag = "0:290:384:300:12:26:26";
            HotelHostCurtainDataGirdViewOverViewTmp.LocationChanged += HotelHostCurtainDataGirdViewOverViewTmp_LocationChanged;
            this.pnChn.Controls.Add(HotelHostCurtainDataGirdViewOverViewTmp);
            #endregion
            #region Fan
            // Overview fan grid. It gets an empty range text, whereas the editing fan grid below
            // gets a time range. Only the fan channel, Enable, Chn and Name columns stay visible.
            this.HotelHostFanDataGirdViewOverViewTmp = new HotelHostFanDataGirdView(this.HotelHostTmp, ProjectStructTmp, "");
            HotelHostFanDataGirdViewOverViewTmp.isHotelFanChannelDisplay = true;
            for (int zkp = 0; zkp < HotelHostFanDataGirdViewOverViewTmp.ColumnCount; zkp++)
            {
                if (zkp == HotelHostFanDataGirdViewOverViewTmp.clFanChannel.Index
                    || zkp == HotelHostFanDataGirdViewOverViewTmp.clEnable.Index
                    || zkp == HotelHostFanDataGirdViewOverViewTmp.clChn.Index
                    || zkp == HotelHostFanDataGirdViewOverViewTmp.clName.Index
                    )
                    HotelHostFanDataGirdViewOverViewTmp.Columns[zkp].Visible = true;
                else
                    HotelHostFanDataGirdViewOverViewTmp.Columns[zkp].Visible = false;
            }
            HotelHostFanDataGirdViewOverViewTmp.Tag = "0:250:384:642:12:26:26";
            HotelHostFanDataGirdViewOverViewTmp.LocationChanged += HotelHostFanDataGirdViewOverViewTmp_LocationChanged;
            this.pnChn.Controls.Add(HotelHostFanDataGirdViewOverViewTmp);
            #endregion
            #region FHGenerationTwoElmentBindTmp
            // The element-bind control is created for every device type, even though its page
            // label is only added for generation-two devices.
            HotelHostGenerationTwoElmentBindTmp = new HotelHostGenerationTwoElmentBind(HotelHostTmp, ProjectStructTmp);
            HotelHostGenerationTwoElmentBindTmp.Tag = "0:0:12:38:12:26:26";
            HotelHostGenerationTwoElmentBindTmp.LocationChanged += HotelHostGenerationTwoElmentBindTmp_LocationChanged;
            pnChn.Controls.Add(this.HotelHostGenerationTwoElmentBindTmp);
            #endregion FHGenerationTwoElmentBindTmp
            #region Curtain
            // Editing curtain grid over the same device as the overview grid. It only forces the
            // open and close channel columns visible and leaves all other columns at their
            // defaults.
            this.HotelHostCurtainDataGirdViewTmp = new HotelHostCurtainDataGirdView(this.HotelHostTmp, ProjectStructTmp);
            HotelHostCurtainDataGirdViewTmp.isHotelCurtainChannelDisplay = true;
            HotelHostCurtainDataGirdViewTmp.Columns[HotelHostCurtainDataGirdViewTmp.clCurtainOpenChooseChannel.Index].Visible = true;
            HotelHostCurtainDataGirdViewTmp.Columns[HotelHostCurtainDataGirdViewTmp.clCurtainCloseChooseChannel.Index].Visible = true;
            HotelHostCurtainDataGirdViewTmp.Tag = "0:0:12:38:12:26:26";
            HotelHostCurtainDataGirdViewTmp.LocationChanged += HotelHostCurtainDataGirdViewTmp_LocationChanged;
            this.pnChn.Controls.Add(HotelHostCurtainDataGirdViewTmp);
            #endregion
            #region FH
            this.HotelHostFHDataGirdViewTmp = new HotelHostFHDataGirdView(this.HotelHostTmp, ProjectStructTmp);
            HotelHostFHDataGirdViewTmp.isHotelCurtainChannelDisplay = true;
            // For devices in the first-generation-with-floor-heating list, the mode-delay,
            // cold/heat choice and four mode channel columns are hidden. Every other device keeps
            // the grid's default columns.
            if (HotelHostDeviceTypeList.RENVETOHotelHost1stWithFloorHeatingSetting.Contains(HotelHostTmp.DeviceType))
            {
                HotelHostFHDataGirdViewTmp.clFHModeDelay.Visible = false;
                HotelHostFHDataGirdViewTmp.clFHFloorColdOrFloorHeatingChooseChannel.Visible = false;
                HotelHostFHDataGirdViewTmp.clFHNormalModeChooseChannel.Visible = false;
                HotelHostFHDataGirdViewTmp.clFHDayModeChooseChannel.Visible = false;
                HotelHostFHDataGirdViewTmp.clFHLeaveModeChooseChannel.Visible = false;
                HotelHostFHDataGirdViewTmp.clFHNightModeChooseChannel.Visible = false;
            }
            HotelHostFHDataGirdViewTmp.Tag = "0:0:12:38:12:26:26";
            HotelHostFHDataGirdViewTmp.LocationChanged += HotelHostFHDataGirdViewTmp_LocationChanged;
            this.pnChn.Controls.Add(HotelHostFHDataGirdViewTmp);
            #endregion
            #region Fan
            // Range text passed to the fan grid: "(0-250s)" by default, replaced with "(0-255min)"
            // for generation-two devices.
            string GenerationTwoInfo = "(0-250s)";
            if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(HotelHostTmp.DeviceType))
            {
                GenerationTwoInfo = "(0-255min)";
            }
            this.HotelHostFanDataGirdViewTmp = new HotelHostFanDataGirdView(this.HotelHostTmp, ProjectStructTmp, GenerationTwoInfo);
            HotelHostFanDataGirdViewTmp.isHotelFanChannelDisplay = true;
            HotelHostFanDataGirdViewTmp.Columns[HotelHostFanDataGirdViewTmp.clFanChannel.Index].Visible = true;
            HotelHostFanDataGirdViewTmp.Tag = "0:0:12:38:12:26:26";
            HotelHostFanDataGirdViewTmp.LocationChanged += HotelHostFanDataGirdViewTmp_LocationChanged;
            this.pnChn.Controls.Add(HotelHostFanDataGirdViewTmp);
            #endregion
            // HVAC settings control docked to fill pnChn. It is brought to the front of pnChn's
            // z-order, so it is drawn over the grids added before it.
            UserHotelHostHVACTmp = new UserHotelHostHVAC(HotelHostTmp, HotelHostTmp.myHVAC, ProjectStructTmp);
            UserHotelHostHVACTmp.Tag = "0:0:0:0:0"; 
            UserHotelHostHVACTmp.Dock = DockStyle.Fill;
            pnChn.Controls.Add(UserHotelHostHVACTmp);
            UserHotelHostHVACTmp.BringToFront();
            // Called only after all of pnChn's children have been added.
            SetpnIOUTop();

            // The doorbell control sits at the left of tabChn. It must be added before the LED
            // control, whose position is computed from it.
            this.userIOUDoorbellControlTmp = new userIOUDoorbellControl(this.HotelHostTmp, ProjectStructTmp, UserMainControlTmp);
            userIOUDoorbellControlTmp.Left = 0;
            userIOUDoorbellControlTmp.LocationChanged += UserIOUDoorbellControlTmp_LocationChanged;
            userIOUDoorbellControlTmp.VisibleChanged += UserIOUDoorbellControlTmp_VisibleChanged;
            this.tabChn.Controls.Add(userIOUDoorbellControlTmp);
            #region LED indicator
            this.userDryContactLEDControlTmp = new userDryContactLEDControl(this.HotelHostTmp, HotelHostTmp.myHotelLEDIndicatorStatus);
            userDryContactLEDControlTmp.TargetShowEvent += UserDryContactLEDControlTmp_TargetShowEvent;
            // Places the LED control 12 pixels below the doorbell control. With the doorbell at
            // Top 0 and Height 200, the LED control is placed at y = 212.
            userDryContactLEDControlTmp.Location = new Point(0, userIOUDoorbellControlTmp.Top + userIOUDoorbellControlTmp.Height + 12);
            userDryContactLEDControlTmp.LocationChanged += UserDryContactLEDControlTmp_LocationChanged;
            userDryContactLEDControlTmp.VisibleChanged += UserDryContactLEDControlTmp_VisibleChanged;
            userDryContactLEDControlTmp.LedSelectIndexChanged += UserDryContactLEDControlTmp_LedSelectIndexChanged;
            this.tabChn.Controls.Add(userDryContactLEDControlTmp);
            
            // Separate target grid for the LED indicator. It has its own paste handler and lives
            // in pnlLedTargets, not pnlTarget.
            this.DryContactLEDTargets = new TargetDataGridView(0);
            DryContactLEDTargets.Paste_Event += DryContactLEDTargets_Paste_Event;
            DryContactLEDTargets.Tag = "0:0:12:38:12:26:26";
            DryContactLEDTargets.LocationChanged += DryContactLEDTargets_LocationChanged;
            pnlLedTargets.Controls.Add(DryContactLEDTargets);
            #endregion LED indicator

            #endregion IOU Channel

            #region Scene Panel
            // The scene control and room status control are both placed 78 pixels down in
            // tabScenes and start hidden.
            this.HotelHostSceneControlTmp = new HotelHostSceneControl(HotelHostTmp, ProjectStructTmp, UserMainControlTmp);
            HotelHostSceneControlTmp.Tag = "0:0:0:78:0";
            HotelHostSceneControlTmp.Top = 78;
            HotelHostSceneControlTmp.SizeChanged += HotelHostSceneControlTmp_SizeChanged;
            HotelHostSceneControlTmp.VisibleChanged += HotelHostSceneControlTmp_VisibleChanged;
            HotelHostSceneControlTmp.LocationChanged += HotelHostSceneControlTmp_LocationChanged;
            this.tabScenes.Controls.Add(HotelHostSceneControlTmp);
            HotelHostSceneControlTmp.Visible = false;

            this.HotelHostSpecialRoomStatusControlTmp = new HotelHostSpecialRoomStatusControl(HotelHostTmp, ProjectStructTmp);
            HotelHostSpecialRoomStatusControlTmp.Tag = "0:0:0:78:0";
            HotelHostSpecialRoomStatusControlTmp.Top = 78;
            HotelHostSpecialRoomStatusControlTmp.VisibleChanged += HotelHostSpecialRoomStatusControlTmp_VisibleChanged;
            HotelHostSpecialRoomStatusControlTmp.LocationChanged += HotelHostSpecialRoomStatusControlTmp_LocationChanged;
            this.tabScenes.Controls.Add(HotelHostSpecialRoomStatusControlTmp);
            HotelHostSpecialRoomStatusControlTmp.Visible = false;
            #region HotelHostPanelFilterSettingControl


            // The panel filter control is only created for devices outside the generation-two
            // list, the same devices that received the lock panel filter label. For generation-two
            // devices this method leaves the field unassigned.
            if (!HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(HotelHostTmp.DeviceType))
            {
                this.HotelHostPanelFilterSettingControlTmp = new HotelHostPanelFilterSettingControl(HotelHostTmp, ProjectStructTmp);
                HotelHostPanelFilterSettingControlTmp.Tag = "0:767:0:78:0";
                HotelHostPanelFilterSettingControlTmp.Top = 78;
                HotelHostPanelFilterSettingControlTmp.VisibleChanged += HotelHostPanelFilterSettingControlTmp_VisibleChanged;
                HotelHostPanelFilterSettingControlTmp.LocationChanged += HotelHostPanelFilterSettingControlTmp_LocationChanged;
                this.tabAdv.Controls.Add(HotelHostPanelFilterSettingControlTmp);
                HotelHostPanelFilterSettingControlTmp.Visible = false;
            }


            #endregion HotelHostPanelFilterSettingControl

            // Generation-two only: logic settings, IR library, IR learner and hotel owner logic
            // are all added to tabAdv. The logic settings control is docked to fill the tab,
            // starts hidden, is sent to the back, and has its read-one and save options turned
            // off.
            if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(HotelHostTmp.DeviceType))
            {
                UserLogicSettingControlTmp = new UserLogicSettingControl(HotelHostTmp.myLogic, CompanyProjectTmp, ProjectStructTmp, UserConfigControlTmp, UserMainControlTmp);
                UserLogicSettingControlTmp.Dock = DockStyle.Fill;
                UserLogicSettingControlTmp.Visible = false;
                tabAdv.Controls.Add(UserLogicSettingControlTmp);
                UserLogicSettingControlTmp.SendToBack();
                UserLogicSettingControlTmp.SetReadOneSaveVisibleFalse();

                IRDeviceLibraryTmp = new IRDeviceLibrary(HotelHostTmp.myIRSender, ProjectStructTmp);
                IRDeviceLibraryTmp.Dock = DockStyle.Fill;
                tabAdv.Controls.Add(IRDeviceLibraryTmp);

                LearnerIRControlTmp = new LearnerIRControl(HotelHostTmp.myIRSender, ProjectStructTmp, UserConfigControlTmp, UserMainControlTmp);
                LearnerIRControlTmp.Dock = DockStyle.Fill;
                tabAdv.Controls.Add(LearnerIRControlTmp);
                // In front of the strip, so they are docked after it and fill the tab below it
                LearnerIRControlTmp.BringToFront();
                IRDeviceLibraryTmp.BringToFront();

                #region HotelOwnerLogicTmp
                // The hotel owner logic control is placed at the origin with a fixed height of
                // 845. Its width is copied from this control's width at load time. It is sent to
                // the back and starts hidden.
                HotelHostHotelOwnerLogicTmp = new HotelHostHotelOwnerLogic(HotelHostTmp, ProjectStructTmp);
                HotelHostHotelOwnerLogicTmp.Location = new Point(0, 0);
                HotelHostHotelOwnerLogicTmp.Width = this.Width;
                HotelHostHotelOwnerLogicTmp.Height = 845;
                HotelHostHotelOwnerLogicTmp.SizeChanged += HotelHostHotelOwnerLogicTmp_SizeChanged;
                HotelHostHotelOwnerLogicTmp.VisibleChanged += HotelHostHotelOwnerLogicTmp_VisibleChanged;
                tabAdv.Controls.Add(HotelHostHotelOwnerLogicTmp);
                HotelHostHotelOwnerLogicTmp.SendToBack();
                HotelHostHotelOwnerLogicTmp.Visible = false;
                #endregion HotelOwnerLogicTmp
            }
            // The other-settings control is created for every device type. Only its Tag differs
            // between generation-two and other devices.
            this.HotelHostAdvanceOtherSettingControlTmp = new HotelHostAdvanceOtherSettingControl(HotelHostTmp, ProjectStructTmp);
            if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(HotelHostTmp.DeviceType))
                HotelHostAdvanceOtherSettingControlTmp.Tag = "0:1004:0:78:0";
            else
                HotelHostAdvanceOtherSettingControlTmp.Tag = "0:709:0:78:0";
            HotelHostAdvanceOtherSettingControlTmp.Top = 78;
            HotelHostAdvanceOtherSettingControlTmp.VisibleChanged += HotelHostAdvanceOtherSettingControlTmp_VisibleChanged;
            HotelHostAdvanceOtherSettingControlTmp.LocationChanged += HotelHostAdvanceOtherSettingControlTmp_LocationChanged;
            HotelHostAdvanceOtherSettingControlTmp.SizeChanged += HotelHostAdvanceOtherSettingControlTmp_SizeChanged;
            this.tabAdv.Controls.Add(HotelHostAdvanceOtherSettingControlTmp);
            HotelHostAdvanceOtherSettingControlTmp.Visible = false;
            #endregion Scene Panel
                #region Model judgment
            // Tab pages are removed only after all their contents have been built. A device
            // outside the generation-two list loses tabBasic, and a device in the without-dry list
            // loses tabDryContact.
            if (!HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(HotelHostTmp.DeviceType))
            {
                tabConfig.TabPages.Remove(tabBasic);
            }
            if (HotelHostDeviceTypeList.HotelHostWithoutDryDeviceTypeList.Contains(HotelHostTmp.DeviceType))
            {
                tabConfig.TabPages.Remove(tabDryContact);
            }
            // String != is an ordinal, case-sensitive comparison, so a project type of "hotel" or
            // null also removes the functions tab.
            if (CompanyProjectTmp.projectType != "Hotel")
            {
                tabConfig.TabPages.Remove(tabFunctions);
            }
            // Runs whether or not tabFunctions was removed above. It only changes the page's text.
            if (HotelHostDeviceTypeList.RENVETOHotelSupportSaasDeviceTypeList.Contains(HotelHostTmp.DeviceType))
            {
                tabFunctions.Text = ControlCommonCscont.myLanguageList[47].CurrentDisplay; //Functions
            }

            #endregion Model judgment
        }
    }
}
