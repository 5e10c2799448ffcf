/*
 * Builds the page strip myTs for the current panel and shows the content of the selected page.
 * AddPageTitle clears the strip and refills it in call order from device type lists, page-enable
 * flags or per-page bits. DisplayPage rebuilds the strip, then reselects the item matching
 * CurrentSelectedPage, or the first item, by calling PageItem_Click. ShowButtonInfo holds isLoad
 * true while it creates the AC control for hotel AC and tile types, refreshes the strip and the
 * current page's control, and finally reloads the button grid.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.Linq;
using System.Windows.Forms;
namespace Buspro_Studio
{
    public partial class UserPanelControl : CustomUserControl
    {
        #region

        /// <summary>
        /// Items appear in the strip in the order of the AddPageToolstripLable calls below. The
        /// third argument is 23 for the overview page and the speech panel's music setup, and 70
        /// for every other page.
        /// </summary>
        private void AddPageTitle()
        {
            myTs.Items.Clear();
            // The overview page comes first for every type outside these eight lists, whatever
            // branch below then adds.
            if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceSatinTemperaturePanle.Contains(PanelBasicTmp.DeviceType)
                && !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceMPL40E_TILE_Panle.Contains(PanelBasicTmp.DeviceType)
                && !MatalMultiFunctionDeviceTypeList.intDraleLorDimmerDeviceType.Contains(PanelBasicTmp.DeviceType)
                && !MatalMultiFunctionDeviceTypeList.intDraleLorMusicDeviceType.Contains(PanelBasicTmp.DeviceType)
                && !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceFangZhi.Contains(PanelBasicTmp.DeviceType)
                && ! SpeechControlPanelDeviceTypeList.HDLSpeechControlPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType)
                && ! EnviroPanelDeviceTypeList.EnviroNewPanelWithNewModeDeviceTypeList.Contains(PanelBasicTmp.DeviceType)
                && !MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                AddPageToolstripLable(ControlCommonCscont.myLanguageList[530].CurrentDisplay, ControlCommonCscont.PanelPageDefine.Distance, 23);

            // FZ DLP types read page flags 0 to 5 for numbered pages 1 to 6, then flags 6, 7 and 8
            // for AC, music and floor heating. For example, flags {1,0,1,0,0,0,1} give pages 1 and
            // 3 plus the AC page.
            if (DLPPanelDeviceTypeList.minFZDLPDeviceType.Contains(PanelBasicTmp.DeviceType))
            {
                for (int i = 1; i <= 6; i++)
                {
                    // The count check lets a short flag list simply skip the missing pages instead
                    // of throwing.
                    if (PanelBasicTmp.PageEnableList.Count > (i - 1) && PanelBasicTmp.PageEnableList[i - 1] == 1)
                    {
                        // The page number doubles as the PanelPageDefine value, so numbered page 3
                        // is stored as value 3.
                        AddPageToolstripLable(ControlCommonCscont.myLanguageList[255].CurrentDisplay + i.ToString(), (ControlCommonCscont.PanelPageDefine)i, 70);
                    }
                }
                if (PanelBasicTmp.PageEnableList.Count > 6 && PanelBasicTmp.PageEnableList[6] == 1) AddPageToolstripLable(ControlCommonCscont.myLanguageList[534].CurrentDisplay, ControlCommonCscont.PanelPageDefine.AirCondition, 70);
                if (PanelBasicTmp.PageEnableList.Count > 7 && PanelBasicTmp.PageEnableList[7] == 1) AddPageToolstripLable(ControlCommonCscont.myLanguageList[537].CurrentDisplay, ControlCommonCscont.PanelPageDefine.Music, 70);
                if (PanelBasicTmp.PageEnableList.Count > 8 && PanelBasicTmp.PageEnableList[8] == 1) AddPageToolstripLable(ControlCommonCscont.myLanguageList[535].CurrentDisplay, ControlCommonCscont.PanelPageDefine.FloorHeating, 70);
            }
            else if (MatalMultiFunctionDeviceTypeList.AllMatalMultiFunctionDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
            {
                // Bingchuan flagship types get a button-setting page ahead of their other metal
                // pages.
                if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionBingChuanFlagShipDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                {
                    AddPageToolstripLable(ControlCommonCscont.myLanguageList[219].CurrentDisplay, ControlCommonCscont.PanelPageDefine.ButtonSetting, 70);
                }

                // Scene, light and curtain pages follow the panel's own page bits, except for
                // types in these lists; dimmer types are further kept from the curtain page.
                if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceSatinTemperaturePanle.Contains(PanelBasicTmp.DeviceType)
                    && !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceMPL40E_TILE_Panle.Contains(PanelBasicTmp.DeviceType)
                    && !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceFangZhi.Contains(PanelBasicTmp.DeviceType)
                    && !MatalMultiFunctionDeviceTypeList.intDraleLorMusicDeviceType.Contains(PanelBasicTmp.DeviceType)
                    && !MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                {
                    if ((PanelBasicTmp as MatalMultiFunction).bitScenePage) AddPageToolstripLable(ControlCommonCscont.myLanguageList[531].CurrentDisplay, ControlCommonCscont.PanelPageDefine.ScenePage, 70);
                    if ((PanelBasicTmp as MatalMultiFunction).bitLightPage) AddPageToolstripLable(ControlCommonCscont.myLanguageList[532].CurrentDisplay, ControlCommonCscont.PanelPageDefine.LightPage, 70);
                    if (!MatalMultiFunctionDeviceTypeList.intDraleLorDimmerDeviceType.Contains(PanelBasicTmp.DeviceType))
                    {
                        if ((PanelBasicTmp as MatalMultiFunction).bitCurtainPage) AddPageToolstripLable(ControlCommonCscont.myLanguageList[533].CurrentDisplay, ControlCommonCscont.PanelPageDefine.CurtainPage, 70);
                    }
                }

                // FY21 types get a scene page without checking bitScenePage.
                if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDevcieTypeListFY21.Contains(PanelBasicTmp.DeviceType))
                {
                    AddPageToolstripLable(ControlCommonCscont.myLanguageList[531].CurrentDisplay, ControlCommonCscont.PanelPageDefine.ScenePage, 70);
                }

                if (!MatalMultiFunctionDeviceTypeList.intDraleLorDimmerDeviceType.Contains(PanelBasicTmp.DeviceType)
                    && !MatalMultiFunctionDeviceTypeList.intDraleLorMusicDeviceType.Contains(PanelBasicTmp.DeviceType))
                {
                    // XSD types always get the AC, floor-heating and fresh-air pages; other types
                    // need the matching bit.
                    if ((PanelBasicTmp as MatalMultiFunction).bitACPage || MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(PanelBasicTmp.DeviceType)) AddPageToolstripLable(ControlCommonCscont.myLanguageList[534].CurrentDisplay, ControlCommonCscont.PanelPageDefine.ACPage, 70);
                    if ((PanelBasicTmp as MatalMultiFunction).bitFHPage || MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(PanelBasicTmp.DeviceType)) AddPageToolstripLable(ControlCommonCscont.myLanguageList[535].CurrentDisplay, ControlCommonCscont.PanelPageDefine.FHPage, 70);
                    if ((PanelBasicTmp as MatalMultiFunction).bitFreshAir || MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                    {
                        string name = ControlCommonCscont.myLanguageList[536].CurrentDisplay;
                        // O2-version types label the fresh-air page with language entry 2821
                        // instead of 536.
                        if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceO2Version.Contains(PanelBasicTmp.DeviceType)) name = ControlCommonCscont.myLanguageList[2821].CurrentDisplay;
                        AddPageToolstripLable(name, ControlCommonCscont.PanelPageDefine.FreshAir, 70);
                    }
                }

                // The other page is offered only to types in
                // MatalMultiFunctionDeviceTypeListWithOtherPage, and then only when bitOther is
                // set.
                if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeListWithOtherPage.Contains(PanelBasicTmp.DeviceType))
                {
                    if ((PanelBasicTmp as MatalMultiFunction).bitOther) AddPageToolstripLable(ControlCommonCscont.myLanguageList[2835].CurrentDisplay, ControlCommonCscont.PanelPageDefine.OtherPage, 70);
                }


                if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceSatinTemperaturePanle.Contains(PanelBasicTmp.DeviceType)
                    && !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceMPL40E_TILE_Panle.Contains(PanelBasicTmp.DeviceType)
                    && !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceFangZhi.Contains(PanelBasicTmp.DeviceType)
                    && !MatalMultiFunctionDeviceTypeList.intDraleLorDimmerDeviceType.Contains(PanelBasicTmp.DeviceType)
                    && !MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                {
                    if ((PanelBasicTmp as MatalMultiFunction).bitMusicPage) AddPageToolstripLable(ControlCommonCscont.myLanguageList[537].CurrentDisplay, ControlCommonCscont.PanelPageDefine.MusicPage, 70);
                }

                // Wall-mounted knob types always get the same five pages, with no bits checked.
                if (MatalMultiFunctionDeviceTypeList.XTKnobControlWallMountedDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                {
                    AddPageToolstripLable(ControlCommonCscont.myLanguageList[531].CurrentDisplay, ControlCommonCscont.PanelPageDefine.ScenePage, 70);
                    AddPageToolstripLable(ControlCommonCscont.myLanguageList[532].CurrentDisplay, ControlCommonCscont.PanelPageDefine.LightPage, 70);
                    AddPageToolstripLable(ControlCommonCscont.myLanguageList[533].CurrentDisplay, ControlCommonCscont.PanelPageDefine.CurtainPage, 70);
                    AddPageToolstripLable(ControlCommonCscont.myLanguageList[534].CurrentDisplay, ControlCommonCscont.PanelPageDefine.ACPage, 70);
                    AddPageToolstripLable(ControlCommonCscont.myLanguageList[536].CurrentDisplay, ControlCommonCscont.PanelPageDefine.FreshAir, 70);
                }
            }
            else if (SpeechControlPanelDeviceTypeList.HDLSpeechControlPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
            {
                // Speech control panels get exactly two pages, music setup then air-conditioning
                // setup.
                AddPageToolstripLable(ControlCommonCscont.myLanguageList[47].CurrentDisplay, ControlCommonCscont.PanelPageDefine.MusicSetup, 23);
                AddPageToolstripLable(ControlCommonCscont.myLanguageList[229].CurrentDisplay, ControlCommonCscont.PanelPageDefine.AirConditionSetup, 70);
            }
            else
            {
                // New-wind DLP types read flags 4, 6 and 7 without a count check, so their flag
                // list must be long enough for every check that runs; flag 5 is not used here.
                if (DLPPanelDeviceTypeList.minDLPWithNewWindDeviceType.Contains(PanelBasicTmp.DeviceType))
                {
                    if (PanelBasicTmp.PageEnableList[4] == 1) AddPageToolstripLable(ControlCommonCscont.myLanguageList[534].CurrentDisplay, ControlCommonCscont.PanelPageDefine.AirCondition, 70);
                    if (!(DLPPanelDeviceTypeList.mintDLPwithoutFloorHeating.Contains(PanelBasicTmp.DeviceType)))
                    {
                        if (PanelBasicTmp.PageEnableList[6] == 1) AddPageToolstripLable(ControlCommonCscont.myLanguageList[535].CurrentDisplay, ControlCommonCscont.PanelPageDefine.FloorHeating, 70);
                    }

                    if (!(DLPPanelDeviceTypeList.NewWindPanleWithoutFreshAir.Contains(PanelBasicTmp.DeviceType)))
                    {
                        if (PanelBasicTmp.PageEnableList[7] == 1) AddPageToolstripLable(ControlCommonCscont.myLanguageList[536].CurrentDisplay, ControlCommonCscont.PanelPageDefine.FreshAirSetup, 70);
                    }
                }
                else if (EnviroPanelDeviceTypeList.EnviroNewPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                {
                    // Enviro types add numbered pages 1 to TotalPages with no flag check; a panel
                    // object that is not an EnviroPanel adds nothing here.
                    if (PanelBasicTmp is EnviroPanel)
                    {
                        EnviroPanel enviroPanel = (PanelBasicTmp as EnviroPanel);
                        for (int i = 1; i <= enviroPanel.TotalPages; i++)
                        {
                            AddPageToolstripLable(ControlCommonCscont.myLanguageList[255].CurrentDisplay + i.ToString(), (ControlCommonCscont.PanelPageDefine)i, 70);
                        }
                    }
                }
                else
                {
                    // Numbered pages 1 to 4 are offered only when all four flags exist; a list of
                    // three flags skips them all but can still reach no later flag.
                    if (PanelBasicTmp.PageEnableList.Count >= 4)
                    {
                        for (int i = 1; i <= 4; i++)
                        {
                            if (PanelBasicTmp.PageEnableList[i - 1] == 1)
                            {
                                AddPageToolstripLable(ControlCommonCscont.myLanguageList[255].CurrentDisplay + i.ToString(), (ControlCommonCscont.PanelPageDefine)i, 70);
                            }
                        }
                    }
                    // The AC, music and floor-heating flags at indices 4, 5 and 6 are each guarded
                    // by their own count check.
                    if (PanelBasicTmp.PageEnableList.Count > 4 && PanelBasicTmp.PageEnableList[4] == 1)
                    {
                        AddPageToolstripLable(ControlCommonCscont.myLanguageList[534].CurrentDisplay, ControlCommonCscont.PanelPageDefine.AirCondition, 70);
                    }
                    if (PanelBasicTmp.PageEnableList.Count > 5 && PanelBasicTmp.PageEnableList[5] == 1) AddPageToolstripLable(ControlCommonCscont.myLanguageList[537].CurrentDisplay, ControlCommonCscont.PanelPageDefine.Music, 70);

                    // Kulger and special 3PLCD types never get a floor-heating page, whatever flag
                    // 6 says.
                    if (!DLPPanelDeviceTypeList.KulgerDLPDeviceType.Contains(PanelBasicTmp.DeviceType)
                        && !DLPPanelDeviceTypeList.HDL3PLCDSpecialDeviceType.Contains(PanelBasicTmp.DeviceType))
                    {
                        if (PanelBasicTmp.PageEnableList.Count > 6 && PanelBasicTmp.PageEnableList[6] == 1) AddPageToolstripLable(ControlCommonCscont.myLanguageList[535].CurrentDisplay, ControlCommonCscont.PanelPageDefine.FloorHeating, 70);
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilding the strip first means a page whose flag was cleared can no longer be
        /// selected.
        /// </summary>
        private void DisplayPage()
        {
            AddPageTitle();
            bool isFoundPage = false;
            for (int i = 0; i < myTs.Items.Count; i++)
            {
                // The item's page value is cast to byte to compare it with CurrentSelectedPage;
                // the first match is marked selected and shown through the same handler a click
                // uses.
                if (myTs.Items[i] is CustomLabelToolStripMenuItem && (byte)(myTs.Items[i] as CustomLabelToolStripMenuItem).PanelPageDefine == CurrentSelectedPage)
                {
                    isFoundPage = true;
                    (myTs.Items[i] as CustomLabelToolStripMenuItem).isSelected = true;
                    PageItem_Click(myTs.Items[i], null);
                    break;
                }
            }
            // When the remembered page is gone, the first strip item is selected and shown; an
            // empty strip leaves nothing selected.
            if (!isFoundPage)
            {
                if (myTs.Items.Count > 0)
                {
                    (myTs.Items[0] as CustomLabelToolStripMenuItem).isSelected = true;
                    PageItem_Click(myTs.Items[0], null);
                }
            }
        }
        /// <summary>
        /// Does nothing while the color grid is hidden.
        /// </summary>
        private void ShowColorInfo()
        {
            if (dgvColor.Visible)
            {
                // Kulger DLP types hide the third color column before sensitivity and color setup
                // is shown.
                if (DLPPanelDeviceTypeList.KulgerDLPDeviceType.Contains(PanelBasicTmp.DeviceType))
                {
                    clColor3.Visible = false;
                }
                ShowSensitivityAndColorSetup();
            }
        }

        /// <summary>
        /// Refreshes the button tab's content for the current panel and page.
        /// </summary>
        private void ShowButtonInfo()
        {
            // isLoad is held true until the end of this method.
            isLoad = true;
            if (HotelACPanelDeviceTypeList.mintHotelACDeviceType.Contains(PanelBasicTmp.DeviceType) || DLPPanelDeviceTypeList.minTileOlePanelDeviceType.Contains(PanelBasicTmp.DeviceType))
            {
                // The AC control is created only once and then reused on later calls; it sits
                // below pnlPage.
                if (userDLPACControlTmp == null)
                {
                    userDLPACControlTmp = new userDLPACControl(PanelBasicTmp, ProjectStructTmp, this);
                    userDLPACControlTmp.Top = pnlPage.Height;
                    tabButton.Controls.Add(userDLPACControlTmp);
                    // Child index 0 places the AC control at the front of the button tab's
                    // z-order, above its siblings.
                    tabButton.Controls.SetChildIndex(userDLPACControlTmp, 0);
                }
                userDLPACControlTmp.Visible = true;
                // Hotel AC and tile types always show AC data here; it is shown again below if the
                // selected page is the AC page.
                ShowACInfo();
            }
            if (myTs.Visible)
            {
                // DisplayPage may change which item is selected, so the page checks below use
                // CurrentSelectedPage after the strip is rebuilt.
                DisplayPage();
                // Enviro panels only get the strip rebuilt; none of the page controls below are
                // refreshed for them.
                if (!(PanelBasicTmp is EnviroPanel))
                {
                    if (CurrentSelectedPage == (byte)ControlCommonCscont.PanelPageDefine.AirCondition)
                    {
                        if (userDLPACControlTmp != null)
                        {
                            ShowACInfo();
                        }
                    }
                    else if (CurrentSelectedPage == (byte)ControlCommonCscont.PanelPageDefine.FloorHeating)
                    {
                        if (userDLPFHControlTmp != null)
                        {
                            ShowFHInfo();
                        }
                    }
                    else if (CurrentSelectedPage == (byte)ControlCommonCscont.PanelPageDefine.Music)
                    {
                        if (UserDLPMusicControlTmp != null)
                        {
                            ShowMusicInfo();
                        }
                    }
                    else if (CurrentSelectedPage == (byte)ControlCommonCscont.PanelPageDefine.FreshAirSetup)
                    {
                        if (UserDLPFreshAirControlTmp != null)
                        {
                            ShowFreshAirInfo();
                        }
                    }
                    else if (CurrentSelectedPage == (byte)ControlCommonCscont.PanelPageDefine.Distance)
                    {
                        // The overview page refreshes each of the three overview controls that has
                        // been created, which may be none.
                        if (UserPanelPageControlTmp != null) UserPanelPageControlTmp.ShowInfo();
                        if (MetalPanelOverviewTmp != null) MetalPanelOverviewTmp.ShowInfo();
                        if (MetalPanelOverviewWithIconSettingTmp != null) MetalPanelOverviewWithIconSettingTmp.ShowInfo();
                    }
                    else if (CurrentSelectedPage == (byte)ControlCommonCscont.PanelPageDefine.ScenePage)
                    {
                        if (UserMetalSceneControlTmp != null) UserMetalSceneControlTmp.ShowInfo();
                    }
                    else if (CurrentSelectedPage == (byte)ControlCommonCscont.PanelPageDefine.LightPage)
                    {
                        if (UserMetalLightControlTmp != null) UserMetalLightControlTmp.ShowInfo();
                    }
                    else if (CurrentSelectedPage == (byte)ControlCommonCscont.PanelPageDefine.OtherPage)
                    {
                        if (UserMetalOtherPageControlTmp != null) UserMetalOtherPageControlTmp.ShowInfo();
                    }
                    else if (CurrentSelectedPage == (byte)ControlCommonCscont.PanelPageDefine.CurtainPage)
                    {
                        if (UserMetalCurtainControlTmp != null) UserMetalCurtainControlTmp.ShowInfo();
                    }
                    else if (CurrentSelectedPage == (byte)ControlCommonCscont.PanelPageDefine.ACPage)
                    {
                        if (MetalPanelACControlTmp != null) MetalPanelACControlTmp.ShowInfo();
                    }
                    else if (CurrentSelectedPage == (byte)ControlCommonCscont.PanelPageDefine.FHPage)
                    {
                        if (MetalPanelFHControlTmp != null) MetalPanelFHControlTmp.ShowInfo();
                    }
                    else if (CurrentSelectedPage == (byte)ControlCommonCscont.PanelPageDefine.FreshAir)
                    {
                        if (MetalPanelFreshAirControlTmp != null) MetalPanelFreshAirControlTmp.ShowInfo();
                    }
                    else if (CurrentSelectedPage == (byte)ControlCommonCscont.PanelPageDefine.MusicPage)
                    {
                        if (MetalPanelMusicControlTmp != null) MetalPanelMusicControlTmp.ShowInfo();
                    }
                    else if (CurrentSelectedPage == (byte)ControlCommonCscont.PanelPageDefine.ButtonSetting)
                    {
                        // The button-setting page reloads the grid only while it is visible, then
                        // replays the selection so the target view matches the current row.
                        if (ButtonDataGridViewTmp != null && ButtonDataGridViewTmp.Visible)
                        {
                            ButtonDataGridViewTmp.ShowButtonInfo(ButtonDataGridViewTmpCurrentSelectIndex, CurrentSelectedPage, 0, false);
                            if (ButtonDataGridViewTmp.RowCount > 0 && ButtonDataGridViewTmp.CurrentRow != null) ButtonDataGridViewTmp_SelectionChanged(ButtonDataGridViewTmp, null);
                        }
                    }

                }
            }
            // This reload runs for every page whenever the grid is visible. Calling the selection
            // handler by hand refreshes the target view for the current row, because refilling the
            // grid may not raise that event.
            if (ButtonDataGridViewTmp != null && ButtonDataGridViewTmp.Visible)
            {
                ButtonDataGridViewTmp.ShowButtonInfo(ButtonDataGridViewTmpCurrentSelectIndex, CurrentSelectedPage, 0, false);
                if (ButtonDataGridViewTmp.RowCount > 0 && ButtonDataGridViewTmp.CurrentRow != null) ButtonDataGridViewTmp_SelectionChanged(ButtonDataGridViewTmp, null);
            }
            // Cleared only on this line, after every refresh above has run.
            isLoad = false;
        }
        #endregion
    }
}
