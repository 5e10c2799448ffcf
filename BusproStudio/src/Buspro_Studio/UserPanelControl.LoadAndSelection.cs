/*
 * Sets up the panel configuration control when it loads, keeps the button target view in step with
 * the selected button row, and turns the active tab and page strip into the page code used to read
 * or write device data. On load, controls are placed from their Tag strings and the page,
 * light-type and color columns are filled. Tabs and embedded base-channel, WiFi-base or LED
 * controls are then added or removed by device type, and the panel's property-change event is
 * subscribed. Selecting a button row stores the button and passes the row to SelectButton.
 * ShowSelectedButtonTarget fills the status-type combo, hint and count limit, then asks the target
 * grid for that button's targets. The sizing helpers keep embedded controls filling their parents.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
namespace Buspro_Studio
{
    public partial class UserPanelControl : CommonUserControl.CustomUserControl
    {
        /// <summary>
        /// Fills the target area for one button; a null button leaves every control as it was.
        /// rowindex must be a valid row of ButtonDataGridViewTmp, because its mode cell supplies
        /// the hint text.
        /// </summary>
        private void ShowSelectedButtonTarget(DeviceCommon.ButtonBasic selectedButton, int rowindex)
        {
            if (selectedButton != null)
            {
                // The combo is cleared on every call, so choices from the previously selected
                // button never carry over to this one.
                cbType.Visible = DeviceCommon.PanelBasic.MultiStatusModeList.Contains(selectedButton.Mode);
                cbType.Items.Clear();

                // Each listed mode adds two captions from the language list, or four for modes 18
                // and 19; any other mode leaves the combo empty.
                if (selectedButton.Mode == 9)
                {
                    cbType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[115].CurrentDisplay);
                    cbType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[114].CurrentDisplay);
                }
                else if (selectedButton.Mode == 10)
                {
                    cbType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[350].CurrentDisplay);
                    cbType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[351].CurrentDisplay);
                }
                else if (selectedButton.Mode == 11)
                {
                    cbType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[352].CurrentDisplay);
                    cbType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[351].CurrentDisplay);
                }
                else if (selectedButton.Mode == 14 || selectedButton.Mode == 21)
                {
                    cbType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[114].CurrentDisplay);
                    cbType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[115].CurrentDisplay);
                }
                else if (selectedButton.Mode == 16)
                {
                    cbType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[353].CurrentDisplay);
                    cbType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[354].CurrentDisplay);
                }
                else if (selectedButton.Mode == 17)
                {
                    cbType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[353].CurrentDisplay);
                    cbType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[355].CurrentDisplay);
                }
                else if (selectedButton.Mode == 18 || selectedButton.Mode == 19)
                {
                    cbType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[356].CurrentDisplay);
                    cbType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[357].CurrentDisplay);
                    cbType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[358].CurrentDisplay);
                    cbType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[359].CurrentDisplay);
                }

                // Selecting the first entry gives index 0 instead of -1 whenever there are
                // choices; an empty combo keeps SelectedIndex at -1.
                if (cbType.Items.Count > 0)
                    cbType.SelectedIndex = 0;

                // Read is re-enabled for each button first and switched off again below only when
                // the button allows no entries.
                btnRead.Enabled = true;
                int MaxCount = selectedButton.GetMaxCount(PanelBasicTmp.DeviceType, (cbType.Visible ? 0 : cbType.SelectedIndex));
                // Language entry 349 is a format string filled with the row's mode cell text and
                // the limit; the mode cell must hold a value, since ToString is called on it
                // directly.
                lbHint.Text = string.Format(CommonUserControl.ControlCommonCscont.myLanguageList[349].CurrentDisplay, ButtonDataGridViewTmp[ButtonDataGridViewTmp.clMode.Index, rowindex].Value.ToString(), MaxCount.ToString());

                // A positive limit becomes the spinner's upper bound, for example MaxCount 8 gives
                // MaxNum 8; a limit of 0 or less floors the bound at 1 and disables Read.
                if (MaxCount >= 1)
                {
                    num2.MaxNum = MaxCount;
                }
                else
                {
                    btnRead.Enabled = false;
                    num2.MaxNum = 1;
                }
                // The current value is clamped to the new bound, so a value of 12 under a bound of
                // 8 becomes 8, and a value of 5 becomes 1 when no entries are allowed.
                if (num2.Value > num2.MaxNum)
                    num2.Value = num2.MaxNum;
                // The button is handed to the target grid before ShowTargets, so the grid lists
                // targets for this button and not the previous one.
                TargetDataGridViewTmp.ButtonBasicTmp = selectedButton;
                TargetDataGridViewTmp.ShowTargets(PanelBasicTmp.DeviceType, (cbType.Visible ? cbType.SelectedIndex : 0));
            }
        }

        /// <summary>
        /// Runs whenever the button grid's current row changes, and is also called directly with
        /// null arguments to refresh the view after the grid is refilled.
        /// </summary>
        private void ButtonDataGridViewTmp_SelectionChanged(object sender, EventArgs e)
        {
            if (ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index >= 0)
            {
                // The stored button changes only when the object cell really holds a ButtonBasic;
                // otherwise the previous button is kept, but SelectButton still receives the new
                // row index.
                if (ButtonDataGridViewTmp[ButtonDataGridViewTmp.clObject.Index, ButtonDataGridViewTmp.CurrentRow.Index].Value is DeviceCommon.ButtonBasic)
                {
                    CurrentSelectedButtonBasic = (DeviceCommon.ButtonBasic)ButtonDataGridViewTmp[ButtonDataGridViewTmp.clObject.Index, ButtonDataGridViewTmp.CurrentRow.Index].Value;
                }
                SelectButton(ButtonDataGridViewTmp.CurrentRow.Index);
                // The panel picture is redrawn so its highlight follows the newly selected row.
                pnlPanelView.Invalidate();
            }
        }

        /// <summary>
        /// Returns the page code for the active tab, built as 1280 plus an offset, or 4600 plus an
        /// offset for page values 201 and 202. The default of 255 is kept when no listed tab is
        /// active. On the button tab, the page strip can replace the tab's own code.
        /// </summary>
        public DeviceCommon.DeviceBasic.DeviceReadPageDefine GetDownloadOrUploadPageIndex()
        {
            DeviceCommon.DeviceBasic.DeviceReadPageDefine PageIndex = (DeviceCommon.DeviceBasic.DeviceReadPageDefine)255;

            if (tabConfig.SelectedTab == tabBasic)
                PageIndex = (DeviceCommon.DeviceBasic.DeviceReadPageDefine)(1280 + 1);
            else if (tabConfig.SelectedTab == tabButton)
            {
                PageIndex = (DeviceCommon.DeviceBasic.DeviceReadPageDefine)(1280 + 2);
                // Device types in minTileOlePanelDeviceType switch the button tab to offset 4
                // before the page strip is consulted, so a selected strip item can still override
                // it.
                if (DeviceCommon.DLPPanelDeviceTypeList.minTileOlePanelDeviceType.Contains(PanelBasicTmp.DeviceType))
                {
                    PageIndex = (DeviceCommon.DeviceBasic.DeviceReadPageDefine)(1280 + 4);
                }
                // A hidden strip leaves the button tab's code as set above.
                if (myTs.Visible)
                {
                    // With an empty strip, types in EnviroNewPanelHKNewVersionDeviceTypeList keep
                    // the current code and reset the panel's CurrentSeletedPageIndex to 1; every
                    // other type uses offset 3.
                    if (myTs.Items.Count == 0)
                    {
                        if (DeviceCommon.EnviroPanelDeviceTypeList.EnviroNewPanelHKNewVersionDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                        {

                            PanelBasicTmp.CurrentSeletedPageIndex = 1;
                        }
                        else
                        {
                            PageIndex = (DeviceCommon.DeviceBasic.DeviceReadPageDefine)(1280 + 3);
                        }
                    }
                    else
                    {
                        // Only the first selected CustomLabelToolStripMenuItem decides the code;
                        // the loop stops at it even when none of the branches match its page.
                        for (int i = 0; i < myTs.Items.Count; i++)
                        {
                            if (myTs.Items[i] is CustomLabelToolStripMenuItem && (myTs.Items[i] as CustomLabelToolStripMenuItem).isSelected)
                            {
                                // Each pair of page definitions shares one code: the remote page
                                // and its settings page both map to the same offset, for example
                                // offset 4 here.
                                if ((myTs.Items[i] as CustomLabelToolStripMenuItem).PanelPageDefine == CommonUserControl.ControlCommonCscont.PanelPageDefine.RemotePage || (myTs.Items[i] as CustomLabelToolStripMenuItem).PanelPageDefine == CommonUserControl.ControlCommonCscont.PanelPageDefine.curtainSet)
                                {
                                    PageIndex = (DeviceCommon.DeviceBasic.DeviceReadPageDefine)(1280 + 4);
                                }
                                else if ((myTs.Items[i] as CustomLabelToolStripMenuItem).PanelPageDefine == CommonUserControl.ControlCommonCscont.PanelPageDefine.ctrlrRemotePage || (myTs.Items[i] as CustomLabelToolStripMenuItem).PanelPageDefine == CommonUserControl.ControlCommonCscont.PanelPageDefine.ctrlrSet)
                                {
                                    PageIndex = (DeviceCommon.DeviceBasic.DeviceReadPageDefine)(1280 + 5);
                                }
                                else if ((myTs.Items[i] as CustomLabelToolStripMenuItem).PanelPageDefine == CommonUserControl.ControlCommonCscont.PanelPageDefine.videoRemotePage || (myTs.Items[i] as CustomLabelToolStripMenuItem).PanelPageDefine == CommonUserControl.ControlCommonCscont.PanelPageDefine.videoSet)
                                {
                                    PageIndex = (DeviceCommon.DeviceBasic.DeviceReadPageDefine)(1280 + 6);
                                }
                                else if ((myTs.Items[i] as CustomLabelToolStripMenuItem).PanelPageDefine == CommonUserControl.ControlCommonCscont.PanelPageDefine.srd_remote || (myTs.Items[i] as CustomLabelToolStripMenuItem).PanelPageDefine == CommonUserControl.ControlCommonCscont.PanelPageDefine.srd_set)
                                {
                                    PageIndex = (DeviceCommon.DeviceBasic.DeviceReadPageDefine)(1280 + 7);
                                }
                                else if ((int)(myTs.Items[i] as CustomLabelToolStripMenuItem).PanelPageDefine == 254)
                                {
                                    PageIndex = (DeviceCommon.DeviceBasic.DeviceReadPageDefine)(1280 + 3);
                                }
                                else if ((myTs.Items[i] as CustomLabelToolStripMenuItem).PanelPageDefine == CommonUserControl.ControlCommonCscont.PanelPageDefine.floorHeat)
                                {
                                    PageIndex = (DeviceCommon.DeviceBasic.DeviceReadPageDefine)(1280 + 8);
                                }
                                else if ((myTs.Items[i] as CustomLabelToolStripMenuItem).PanelPageDefine == CommonUserControl.ControlCommonCscont.PanelPageDefine.airCond)
                                {
                                    PageIndex = (DeviceCommon.DeviceBasic.DeviceReadPageDefine)(1280 + 28);
                                }
                                else if ((myTs.Items[i] as CustomLabelToolStripMenuItem).PanelPageDefine == CommonUserControl.ControlCommonCscont.PanelPageDefine.doorbell)
                                {
                                    PageIndex = (DeviceCommon.DeviceBasic.DeviceReadPageDefine)(1280 + 9);
                                }
                                else if ((int)(myTs.Items[i] as CustomLabelToolStripMenuItem).PanelPageDefine == 201)
                                {
                                    PageIndex = (DeviceCommon.DeviceBasic.DeviceReadPageDefine)(4600 + 11);
                                }
                                else if ((int)(myTs.Items[i] as CustomLabelToolStripMenuItem).PanelPageDefine == 202)
                                {
                                    PageIndex = (DeviceCommon.DeviceBasic.DeviceReadPageDefine)(4600 + 12);
                                }
                                else if (DeviceCommon.MatalMultiFunctionDeviceTypeList.AllMatalMultiFunctionDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                                {
                                    // the metal panel reads its overview, light, curtain, music and fresh-air items under their own pages
                                    switch ((myTs.Items[i] as CustomLabelToolStripMenuItem).PanelPageDefine)
                                    {
                                        // On metal multi-function types, pages not named in this
                                        // switch leave the code set before the strip was scanned.
                                        case CommonUserControl.ControlCommonCscont.PanelPageDefine.Distance: PageIndex = DeviceCommon.DeviceBasic.DeviceReadPageDefine.PanelPageOverview; break;
                                        case CommonUserControl.ControlCommonCscont.PanelPageDefine.LightPage: PageIndex = DeviceCommon.DeviceBasic.DeviceReadPageDefine.PanelMetalLight; break;
                                        case CommonUserControl.ControlCommonCscont.PanelPageDefine.CurtainPage: PageIndex = DeviceCommon.DeviceBasic.DeviceReadPageDefine.PanelMetalCurtain; break;
                                        case CommonUserControl.ControlCommonCscont.PanelPageDefine.MusicPage: PageIndex = DeviceCommon.DeviceBasic.DeviceReadPageDefine.PanelMusic; break;
                                        case CommonUserControl.ControlCommonCscont.PanelPageDefine.FreshAir: PageIndex = DeviceCommon.DeviceBasic.DeviceReadPageDefine.PanelFreshAir; break;
                                    }
                                }
                                break;
                            }
                        }
                    }
                }
            }
            else if (tabConfig.SelectedTab == tabBase)
                PageIndex = (DeviceCommon.DeviceBasic.DeviceReadPageDefine)(1280 + 16);
            else if (tabConfig.SelectedTab == tabSleepGroup)
                PageIndex = (DeviceCommon.DeviceBasic.DeviceReadPageDefine)(1280 + 27);
            else if (tabConfig.SelectedTab == tabDoorBellLed)
                PageIndex = (DeviceCommon.DeviceBasic.DeviceReadPageDefine)(1280 + 10);

            // Any tab not tested above, including the basic and button tabs, returns its own code;
            // a tab that matches none of them returns 255.
            return PageIndex;
        }
        private void UserPanelControl_Load(object sender, EventArgs e)
        {
            // isLoad stays true for the whole handler and is cleared only on its last line.
            isLoad = true;
            CommonUserControl.LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            // 面板视图、按键信息、目标面板及目标面板内各控件按 Tag 放置：宽:高:左:上，为 0 的项由尺寸与位置函数设定
            foreach (Control c in new Control[] { pnlPanelView, pnlButton, pnlTarget }.Concat(pnlTarget.Controls.Cast<Control>()))
            {
                // Each of the four controls and every child of pnlTarget needs a Tag with at least
                // four colon-separated parts, or this line throws. A part of "0" leaves that
                // property as designed; for example, a Tag of 0:0:12:12 sets only Left and Top to
                // 12.
                string[] tagParts = c.Tag.ToString().Split(':');
                if (tagParts[2] != "0") c.Left = Convert.ToInt32(tagParts[2]);
                if (tagParts[3] != "0") c.Top = Convert.ToInt32(tagParts[3]);
                if (tagParts[0] != "0") c.Width = Convert.ToInt32(tagParts[0]);
                if (tagParts[1] != "0") c.Height = Convert.ToInt32(tagParts[1]);
            }
            // This caption can be replaced again further down, because the hotel AC and tile check
            // runs later and wins for types in both groups.
            if (DeviceCommon.MatalMultiFunctionDeviceTypeList.AllMatalMultiFunctionDeviceTypeList.Contains(PanelBasicTmp.DeviceType) || DeviceCommon.DLPPanelDeviceTypeList.HDLDLPPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
            {
                tabButton.Text = CommonUserControl.ControlCommonCscont.myLanguageList[277].CurrentDisplay;
            }

            cbColorPage.Items.Clear();
            // One numbered entry is added per function page, so a FunctionPageCount of 4 gives
            // four numbered entries followed by three fixed ones, seven in all.
            for (byte page = 1; page <= PanelBasicTmp.FunctionPageCount; page++)
            {
                cbColorPage.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[255].CurrentDisplay + page.ToString());
            }
            // The fixed entries use the same language indices (534, 537, 535) that AddPageTitle
            // uses for the AC, music and floor-heating page captions.
            cbColorPage.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[534].CurrentDisplay);
            cbColorPage.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[537].CurrentDisplay);
            cbColorPage.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[535].CurrentDisplay);

            clLightType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[1572].CurrentDisplay);
            clLightType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[221].CurrentDisplay);

            // The light-type column appears only for device types in
            // minPanelDeviceTypeWithLightTypeChange.
            clLightType.Visible = DeviceCommon.NormalPanelDeviceTypeList.minPanelDeviceTypeWithLightTypeChange.Contains(PanelBasicTmp.DeviceType);



            // Index 0 is always valid, because the three fixed entries are added even when
            // FunctionPageCount is 0.
            cbColorPage.SelectedIndex = 0;

            // For these device types only two color columns are used: the second column takes the
            // first column's header and the third column is hidden.
            if (DeviceCommon.HotelACPanelDeviceTypeList.mintHotelNewACDeviceType.Contains(PanelBasicTmp.DeviceType) ||
                DeviceCommon.MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceSatinTemperaturePanle.Contains(PanelBasicTmp.DeviceType) ||

                                DeviceCommon.MatalMultiFunctionDeviceTypeList.intDraleLorDimmerDeviceType.Contains(PanelBasicTmp.DeviceType) ||
                                DeviceCommon.MatalMultiFunctionDeviceTypeList.intDraleLorMusicDeviceType.Contains(PanelBasicTmp.DeviceType) ||
                DeviceCommon.MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceMPL40E_TILE_Panle.Contains(PanelBasicTmp.DeviceType))
            {
                clColor2.HeaderText = clColor.HeaderText;
                clColor3.Visible = false;

            }

            if (DeviceCommon.HotelACPanelDeviceTypeList.mintHotelACDeviceType.Contains(PanelBasicTmp.DeviceType) || DeviceCommon.DLPPanelDeviceTypeList.minTileOlePanelDeviceType.Contains(PanelBasicTmp.DeviceType))
            {
                tabButton.Text = CommonUserControl.ControlCommonCscont.myLanguageList[1130].CurrentDisplay;

            }
            if (PanelBasicTmp != null)
            {
                // WiFi panel types get a UserPanleBaseType on the base tab. Wired-base types
                // instead show pnlBaseChn with a relay or dimmer grid. Any other type gets
                // neither.
                if (DeviceCommon.NormalPanelDeviceTypeList.NormalWIFIPanelDeviceType.Contains(PanelBasicTmp.DeviceType))
                {
                    // The size and location handlers are attached before the control is added, so
                    // its first placement already resizes it and adjusts this control's height.
                    UserPanleBaseTypeTmp = new UserPanleBaseType(PanelBasicTmp, ProjectStructTmp);
                    UserPanleBaseTypeTmp.SizeChanged += new EventHandler(UserPanleBaseTypeTmp_SizeChanged);
                    UserPanleBaseTypeTmp.LocationChanged += new EventHandler(UserPanleBaseTypeTmp_LocationChanged);
                    tabBase.Controls.Add(UserPanleBaseTypeTmp);
                }
                else if (DeviceCommon.NormalPanelDeviceTypeList.minPanelWithBaseWiredDeviceType.Contains(PanelBasicTmp.DeviceType))
                {
                    // The panel is shown for every wired-base type, even one that is neither a
                    // relay-base nor a dimmer-base device and so gets no grid.
                    pnlBaseChn.Visible = true;
                    if (DeviceCommon.NormalPanelDeviceTypeList.NormalPanelWithRelayBaseDevice.Contains(PanelBasicTmp.DeviceType))
                    {
                        RelayDataGridViewTmp = new RelayDataGridView(PanelBasicTmp, ProjectStructTmp, UserMainControlTmp);
                        // This Tag uses the same width:height:left:top layout, but it is set after
                        // the Tag loop above has run, so that loop never applies it to this grid.
                        RelayDataGridViewTmp.Tag = "0:0:12:12:0";
                        RelayDataGridViewTmp.LocationChanged += new System.EventHandler(RelayDataGridViewTmp_LocationChanged);
                        pnlBaseChn.Controls.Add(RelayDataGridViewTmp);

                    }
                    else if (DeviceCommon.NormalPanelDeviceTypeList.NormalPanelWithDimmerBaseDevice.Contains(PanelBasicTmp.DeviceType))
                    {
                        // The panel object is cast through DeviceBasic to LightDeviceBasic; a
                        // panel that is not a LightDeviceBasic throws InvalidCastException here.
                        DimmerDataGirdViewTmp = new DimmerDataGirdView((LightDeviceBasic)(DeviceBasic)PanelBasicTmp, ProjectStructTmp);
                        DimmerDataGirdViewTmp.Tag = "0:0:12:12:0";
                        DimmerDataGirdViewTmp.LocationChanged += new System.EventHandler(DimmerDataGirdViewTmp_LocationChanged);
                        pnlBaseChn.Controls.Add(DimmerDataGirdViewTmp);
                    }
                }

                PanelBasicTmp.PropertyChanged += new DeviceCommon.DeviceBasic.PropertyChangeDelegate(PanelBasicTmp_PropertyChanged);


                if (PanelBasicTmp is DeviceCommon.SpeechControlPanel)
                {
                    (PanelBasicTmp as DeviceCommon.SpeechControlPanel).SetGatewayPropertyChangedEvent();
                }

                // The base tab survives only for WiFi or wired-base types; every other type loses
                // it.
                if (!DeviceCommon.NormalPanelDeviceTypeList.NormalWIFIPanelDeviceType.Contains(PanelBasicTmp.DeviceType))
                {
                    if (!DeviceCommon.NormalPanelDeviceTypeList.minPanelWithBaseWiredDeviceType.Contains(PanelBasicTmp.DeviceType))
                    {
                        tabConfig.TabPages.Remove(tabBase);
                    }
                }

                // Types without LED status lose the doorbell LED tab. The others get an LED
                // control built from the panel's LED indicator status, sized to this control's
                // width.
                if (!DeviceCommon.DoorbellDeviceTypeList.minDoorBellDeviceTypeWithLEDStaus.Contains(PanelBasicTmp.DeviceType))
                    tabConfig.TabPages.Remove(tabDoorBellLed);
                else
                {
                    userDryContactLEDControlTmp = new userDryContactLEDControl(PanelBasicTmp, (PanelBasicTmp as DeviceCommon.Doorbell).myHotelLEDIndicatorStatus);
                    userDryContactLEDControlTmp.LedSelectIndexChanged += new EventHandler(UserDryContactLEDControlTmp_LedSelectIndexChanged);
                    tabDoorBellLed.Controls.Add(userDryContactLEDControlTmp);
                    SetuserDryContactLEDControlTmpWith();
                }

                // E549-data types drop the base tab when they report no base channels, even if the
                // test above kept it.
                if (DeviceCommon.NormalPanelDeviceTypeList.mintPanelModelFromE549Data.Contains(PanelBasicTmp.DeviceType))
                {
                    if (PanelBasicTmp.bytBaseChannelCount == 0)
                    {
                        tabConfig.TabPages.Remove(tabBase);
                    }
                }

                if (DeviceCommon.NormalPanelDeviceTypeList.minNormalPanleWithServerTypeDeviceType.Contains(PanelBasicTmp.DeviceType))
                {
                    lbStatus.Visible = false;
                }

            }
            isLoad = false;
        }

        /// <summary>
        /// Whenever the dimmer grid moves, its size is recalculated so it keeps filling pnlBaseChn.
        /// </summary>
        void DimmerDataGirdViewTmp_LocationChanged(object sender, EventArgs e)
        {
            SetDimmerDataGirdViewTmpSize();
        }

        void RelayDataGridViewTmp_LocationChanged(object sender, EventArgs e)
        {
            SetRelayDataGridViewTmpSize();
        }

        /// <summary>
        /// pnlBaseChn fills to 12 pixels inside this control's right edge and the base tab's bottom
        /// edge; with Width 800 and Left 12 the width is 776.
        /// </summary>
        void SetpnlBaseChnSize()
        {
            pnlBaseChn.Width = Width - pnlBaseChn.Left - 12;
            pnlBaseChn.Height = tabBase.Height - pnlBaseChn.Top - 12;
        }

        /// <summary>
        /// The null check is needed because the relay grid exists only for relay-base types; the
        /// dimmer version below follows the same rule.
        /// </summary>
        void SetRelayDataGridViewTmpSize()
        {
            if (RelayDataGridViewTmp != null)
            {
                RelayDataGridViewTmp.Width = pnlBaseChn.Width - RelayDataGridViewTmp.Left - 12;
                RelayDataGridViewTmp.Height = pnlBaseChn.Height - RelayDataGridViewTmp.Top - 12;
            }
        }
        void SetDimmerDataGirdViewTmpSize()
        {
            if (DimmerDataGirdViewTmp != null)
            {
                DimmerDataGirdViewTmp.Width = pnlBaseChn.Width - DimmerDataGirdViewTmp.Left - 12;
                DimmerDataGirdViewTmp.Height = pnlBaseChn.Height - DimmerDataGirdViewTmp.Top - 12;
            }
        }

        void UserDryContactLEDControlTmp_LedSelectIndexChanged(object sender, EventArgs e)
        {
            // LoopID counts from 1 while the combo index counts from 0, so combo index 2 selects
            // LoopID 3. When no target matches, a null button is passed on to the target view.
            DeviceCommon.ButtonBasic indicatorButton = (PanelBasicTmp as DeviceCommon.Doorbell).myHotelLEDIndicatorStatus.myLEDIndicatorTargets.Where(p => p.LoopID == userDryContactLEDControlTmp.cbIndicator.SelectedIndex + 1).FirstOrDefault();
            // typeSelect is 0 unless the OFF option is checked, in which case it is 1.
            byte typeSelect = 0;
            if (userDryContactLEDControlTmp.rbOFF.Checked)
                typeSelect = 1;
            DryContactLEDTargets.ButtonBasicTmp = indicatorButton;
            DryContactLEDTargets.ShowDoorbellLedAddtionTarget(typeSelect);
        }

        void SetuserDryContactLEDControlTmpWith()
        {
            if (userDryContactLEDControlTmp != null)
            {
                // The LED control spans this control's full width with no margin.
                userDryContactLEDControlTmp.Width = Width;
            }
        }

        void UserPanleBaseTypeTmp_LocationChanged(object sender, EventArgs e)
        {
            SetUserPanleBaseTypeTmpWidth();
        }

        /// <summary>
        /// The base-type control stretches from its Left to this control's right edge, with no
        /// margin.
        /// </summary>
        void SetUserPanleBaseTypeTmpWidth()
        {
            if (UserPanleBaseTypeTmp != null)
                UserPanleBaseTypeTmp.Width = Width - UserPanleBaseTypeTmp.Left;
        }

        void UserPanleBaseTypeTmp_SizeChanged(object sender, EventArgs e)
        {
            // Height changes only while the base tab is selected, so resizes on other tabs leave
            // the height alone.
            if (tabConfig.SelectedTab == tabBase)
            {
                if (UserPanleBaseTypeTmp != null)
                {
                    // Height becomes the base control plus the tab title, but never less than
                    // pnlConfig3. For example, 600 plus 30 over a 500-pixel pnlConfig3 gives 630,
                    // while 400 plus 30 gives 500.
                    if (UserPanleBaseTypeTmp.Height + tabConfig.TitleHeight > UserMainControlTmp.pnlConfig3.Height)
                        Height = UserPanleBaseTypeTmp.Height + tabConfig.TitleHeight;
                    else
                        Height = UserMainControlTmp.pnlConfig3.Height;
                }
            }
        }

    }
}
