/*
 * Handles events from the scene, gateway and button sub-controls hosted in this panel control. It
 * resizes the control to fit their grids, sends add-on and add-off requests into the shared
 * routine that adds targets, and opens the editor that fits the selected button row.
 * AddTargetToButton takes each checked row of a function grid, hands it to
 * CommonFunction.AddFunctionToKey for one button, and then redraws the target grid. SelectButton
 * raises isLoadTarget while it runs. For environment panels it hides every sub-editor and then
 * picks one by the localized text in the row's type column. AC, floor-heating and music entries
 * are matched to the panel's lists by loop ID, filled with defaults and read while
 * isReadDefaultConfig is raised. Each editor control is built the first time it is needed and
 * reused afterwards.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using HDL_Buspro_Setup_Tool;
using LinkGateWay;
using myCustonForm;
using SplashForm;
using Squish;
using static DeviceCommon.CommonEnum;
using static DeviceCommon.DeviceBasic;
using static DeviceCommon.ControlTargets;

namespace Buspro_Studio
{
    public partial class UserPanelControl : CustomUserControl
    {
        /// <summary>
        /// Only a frmChooseFunctionToScene sender is hosted, added to UserMainControlTmp; any other
        /// sender, or null, is ignored.
        /// </summary>
        private void UserSceneControlTmp_AddControlEvent(object sender, EventArgs e)
        {
            if (sender != null && sender is frmChooseFunctionToScene)
                UserMainControlTmp.Controls.Add((frmChooseFunctionToScene)sender);
        }

        private void UserSceneControlTmp_AddOnEvent(object sender, EventArgs e)
        {
            // The sender must be a FunctionDataGridView, because the direct cast throws otherwise.
            UserFunctionControlTmp_AddTargets((FunctionDataGridView)sender, TargetValueEnum.SwitchOn);
        }

        private void UserSceneControlTmp_AddOffEvent(object sender, EventArgs e)
        {
            UserFunctionControlTmp_AddTargets((FunctionDataGridView)sender, TargetValueEnum.SwitchOff);
        }

        private void UserSceneControlTmp_AddNormalEvent(object sender, EventArgs e)
        {
            // The "normal" request adds targets with SwitchOn, the same value the add-on handler
            // passes.
            UserFunctionControlTmp_AddTargets((FunctionDataGridView)sender, TargetValueEnum.SwitchOn);
        }
        private void UserSceneControlTmp_RowChangedEvent(object sender, EventArgs e)
        {
            // This is the height needed to show every dgvChoose row below the tab title and page
            // panel, with the 12s as margins. For example, pnlPage 40, title 30, grid top 20, 5
            // rows of 22 and a header of 25 give 12+40+30+20+110+25+24 = 261.
            int HeigthWayGateScene = 12 + pnlPage.Height + this.tabConfig.TitleHeight + UserSceneControlTmp.dgvChoose.Top
            + UserSceneControlTmp.dgvChoose.RowCount * UserSceneControlTmp.dgvChoose.RowTemplate.Height
            + UserSceneControlTmp.dgvChoose.ColumnHeadersHeight
            + 12 + 12;
            // The same measurement is taken for the gateway scene function grid, so the taller of
            // the two grids can win below.
            int HeigthWayGateScenead = 12 + pnlPage.Height + this.tabConfig.TitleHeight + UserSceneControlTmp.GateWaySceneFunctionChooseTmp.Top
            + UserSceneControlTmp.GateWaySceneFunctionChooseTmp.RowCount * UserSceneControlTmp.GateWaySceneFunctionChooseTmp.RowTemplate.Height
            + UserSceneControlTmp.GateWaySceneFunctionChooseTmp.ColumnHeadersHeight
            + 12 + 12;
            // The control grows only when a grid needs more than NormalHeigt. Otherwise it goes
            // back to NormalHeigt, so it is never set below that value here.
            if (HeigthWayGateScene > NormalHeigt || HeigthWayGateScenead > NormalHeigt)
            {
                if (HeigthWayGateScenead > HeigthWayGateScene)
                    this.Height = HeigthWayGateScenead;
                else
                    this.Height = HeigthWayGateScene;
            }
            else
                this.Height = NormalHeigt;
        }
        private void UserSceneControlTmp_AddSceneBusproFunctionEvent(object sender, EventArgs e)
        {
            ShowUserFunctionControl(CommonFunctionControl.AddTargetType.AddSceneBuspro);
        }

        private void UserGateWayBusProFunctionControlTmp_RowChangedEvent(object sender, EventArgs e)
        {
            // Senders that are not grids are ignored. For a grid, the height is measured the same
            // way as in the scene handler.
            if (sender is DataGridView)
            {
                DataGridView dgvTmp = (DataGridView)sender;
                int heigth = this.tabConfig.TitleHeight + this.pnlPage.Height + 12 + dgvTmp.Top;
                heigth = heigth + dgvTmp.RowCount * dgvTmp.RowTemplate.Height + dgvTmp.ColumnHeadersHeight + 12 + 12;
                if (heigth > NormalHeigt)
                    this.Height = NormalHeigt;
                else
                    this.Height = NormalHeigt;
            }
        }
        private void UserMetalSceneControlTmp_Auto_Click(object sender, EventArgs e)
        {
            // The mode is checked first, and then the grid's selection-changed handler is
            // replayed, so the metal scene control redraws the current row under that mode.
            CheckButtonAndScenariomode();
            UserMetalSceneControlTmp.ButtonDataGridViewTmp_SelectionChanged(UserMetalSceneControlTmp.ButtonDataGridViewTmp, e);
        }
        private void ReadConfigWhenClickPage()
        {
            // The configuration is read only for manually added devices, only when the current
            // page is not yet in ReadedPages, and only while no download runs. This avoids reading
            // the same page again on every click.
            int pageindex =(int) GetDownloadOrUploadPageIndex();
            if (PanelBasicTmp.DeviceAddType == DeviceAddType.MANUAL && (PanelBasicTmp.ReadedPages.Contains(pageindex) == false && PanelBasicTmp.Downloading == false))
            {
                UserConfigControlTmp.ReadDeviceConfig(null, UserConfigControl.DownLoadOrUploadEnum.ConfigRead);
            }
            // This flag is set for every manual device, whether or not a read was started above.
            if (PanelBasicTmp.DeviceAddType == DeviceAddType.MANUAL)
                PanelBasicTmp.isSettingDeviceInfoAndNoChangeStatus = true;//从读出地设备永远不改变
        }
        private void EnviroOverviewTmp_PageCountChange(object sender, EventArgs e)
        {
            // A change in the page count only triggers a redraw of the page.
            DisplayPage();
        }
        /// <summary>
        /// A null button skips the add loop and only redraws targetview. The combo index is passed
        /// only while cbtype is visible and is 0 otherwise, both here and in every ShowTargets
        /// call.
        /// </summary>
        public static void AddTargetToButton(ProjectStruct project, DeviceBasic panel, TargetValueEnum TargetValueEnumTmp, FunctionDataGridView dgvTmp, ButtonBasic temp, TargetDataGridView targetview, ImageCombo cbtype, string strHint) {
            try {
                if (temp != null) {
                    // switchtimes counts the checked rows, read from column 1, and only for
                    // buttons whose mode is in SimpleModeList. For other modes it stays 0.
                    int switchtimes = 0;

                    if (PanelBasic.SimpleModeList.Contains(temp.Mode)) {
                        for (int g = 0; g < dgvTmp.RowCount; g++) {
                            if (dgvTmp.Rows[g].Cells[1].Value.ToString().ToLower() == "true") {
                                switchtimes++;
                            }
                        }
                    }
                    // Each row whose check cell reads "true", in any letter case, is a candidate.
                    // A null check value throws at ToString and ends in the catch.
                    for (int g = 0; g < dgvTmp.RowCount; g++) {
                        if (dgvTmp.Rows[g].Cells[dgvTmp.clFunctionCheck.Index].Value.ToString().ToLower() == "true") {
                            DeviceBasic deviceTmp = null;
                            // The device object is optional and stays null unless the cell holds a
                            // DeviceBasic.
                            if (dgvTmp.Rows[g].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value != null && dgvTmp.Rows[g].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value is DeviceBasic) {
                                deviceTmp = (DeviceBasic)dgvTmp.Rows[g].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value;
                            }
                            // Rows without a function object are skipped even when checked.
                            if (dgvTmp.Rows[g].Cells[dgvTmp.clFunctionObj.Index].Value != null) {
                                // This value is taken from the clWallAppCurtainDirection column
                                // and cast directly, so that cell must hold this enum for every
                                // row that has a function.
                                InvalidFunctionAndTargetAddDefine con = (InvalidFunctionAndTargetAddDefine)dgvTmp.Rows[g].Cells[dgvTmp.clWallAppCurtainDirection.Index].Value;//如果不合法，是否添加
                                FunctionBasic FunctionTemp = null;
                                if (dgvTmp.Rows[g].Cells[dgvTmp.clFunctionObj.Index].Value is FunctionBasic) {
                                    FunctionTemp = (FunctionBasic)dgvTmp.Rows[g].Cells[dgvTmp.clFunctionObj.Index].Value;
                                }
                                int SceneNumber = 0;
                                // SceneNumber is 0 unless the loop cell is numeric. For example,
                                // "3" gives 3 and an empty or text cell gives 0.
                                if (dgvTmp.Rows[g].Cells[dgvTmp.clFunctionLoop.Index].Value != null && ControlCommonFunction.IsNumeric(dgvTmp.Rows[g].Cells[dgvTmp.clFunctionLoop.Index].Value.ToString()))
                                    SceneNumber = Convert.ToInt32(dgvTmp.Rows[g].Cells[dgvTmp.clFunctionLoop.Index].Value);
                                // A false result stops the whole loop, so checked rows after that
                                // one are not added.
                                if (!CommonFunction.AddFunctionToKey(project, panel, TargetValueEnumTmp, temp, deviceTmp, FunctionTemp, con, cbtype.Visible == true ? cbtype.SelectedIndex : 0, SceneNumber)) {
                                    break;
                                }
                                // On panels outside the metal multi-function list, these modes
                                // allow only one target per pass. The first row is added, and if
                                // switchtimes is over 1 the hint is shown and the loop stops. With
                                // three checked simple-mode rows, only the first is added.
                                if ((PanelBasic.SimpleModeList.Contains(temp.Mode) || temp.Mode == (int)ButtonMode.BP_SCENE && cbtype.Visible == true && cbtype.SelectedIndex == 0) && MatalMultiFunctionDeviceTypeList.AllMatalMultiFunctionDeviceTypeList.Contains(panel.DeviceType) == false) {
                                    if (switchtimes > 1) {
                                        FrmHint frmHintTmp = new FrmHint(strHint,
                                            DialogResult.OK);
                                        frmHintTmp.ShowDialog(cbtype.FindForm());
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                // The target grid is redrawn even when no row was added.
                targetview.ShowTargets(panel.DeviceType, cbtype.Visible == true ? cbtype.SelectedIndex : 0);
            } catch (Exception ex) {
                Debug.WriteLine(ex.ToString());
                try {
                    targetview.ShowTargets(panel.DeviceType, cbtype.Visible == true ? cbtype.SelectedIndex : 0);
                } catch (Exception refreshEx) {
                    Debug.WriteLine(refreshEx.ToString());
                }
                MessageBox.Show(ex.Message);
            }
        }
        public void TargetDataGridViewTmp_DragEnter(object sender, DragEventArgs e)
        {
            // Only a DataGridView payload is accepted, as a copy; anything else is refused.
            if (e.Data.GetDataPresent(typeof(DataGridView)))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        #region SettingParam function
        private void SelectButton(int rowindex)
        {
            // isLoadTarget stays true while editors are refilled. The catch swallows errors, so
            // the reset at the end always runs.
            isLoadTarget = true;
            try
            {
                // Environment panels start from a clean state: normal height, target panel and all
                // existing editors hidden. A row type that matches none of the language strings
                // below leaves everything hidden.
                if (EnviroPanelDeviceTypeList.EnviroNewPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                {
                    this.Height = NormalHeigt;
                    pnlTarget.Visible = false;
                    if (userDLPACControlTmp != null)
                        userDLPACControlTmp.Visible = false;
                    if (userDLPFHControlTmp != null)
                        userDLPFHControlTmp.Visible = false;
                    if (UserDLPMusicControlTmp != null)
                        UserDLPMusicControlTmp.Visible = false;
                    if (UserEnviroLinkPageTmp != null)
                        UserEnviroLinkPageTmp.Visible = false;
                    if (ButtonDataGridViewTmp[ButtonDataGridViewTmp.clButtonType.Index, rowindex].Value.ToString()
                        == ControlCommonCscont.myLanguageList[(int)LanguageIndex.LB_PRESET_FUNCTION].CurrentDisplay)
                    {
                        pnlTarget.Visible = true;
                        // The target panel becomes visible even when the object cell holds no
                        // ButtonBasic. In that case nothing is loaded into it.
                        if (ButtonDataGridViewTmp[ButtonDataGridViewTmp.clObject.Index, rowindex].Value != null && ButtonDataGridViewTmp[ButtonDataGridViewTmp.clObject.Index, rowindex].Value is ButtonBasic)
                        {
                            ButtonBasic buttonTmp = (ButtonBasic)ButtonDataGridViewTmp[ButtonDataGridViewTmp.clObject.Index, rowindex].Value;
                            ShowSelectedButtonTarget(buttonTmp, rowindex);
                        }
                    }
                    else if (ButtonDataGridViewTmp[ButtonDataGridViewTmp.clButtonType.Index, rowindex].Value.ToString()
                        == ControlCommonCscont.myLanguageList[(int)LanguageIndex.LB_INDOOR_UNIT].CurrentDisplay)
                    {
                        #region 设置AC
                        // An AC object already bound to the row is reused as it is. Otherwise one
                        // is built from the row's button ID.
                        PanelAC panelACTmp = null;
                        if (ButtonDataGridViewTmp[ButtonDataGridViewTmp.clObject.Index, rowindex].Value != null && ButtonDataGridViewTmp[ButtonDataGridViewTmp.clObject.Index, rowindex].Value is PanelAC)
                        {
                            panelACTmp = (PanelAC)ButtonDataGridViewTmp[ButtonDataGridViewTmp.clObject.Index, rowindex].Value;
                        }
                        else
                        {
                            panelACTmp = new PanelAC(PanelBasicTmp.DeviceGuid, PanelBasicTmp.ProjectGuid);
                            panelACTmp.PageID = CurrentSelectedPage;
                            panelACTmp.IconID = Convert.ToByte(ButtonDataGridViewTmp[ButtonDataGridViewTmp.clButtonID.Index, rowindex].Value.ToString());
                            // The loop ID is the icon ID minus the panel's ACIDStart. For example,
                            // icon 5 with a start of 3 gives loop 2.
                            panelACTmp.LoopID = (byte)(panelACTmp.IconID - (PanelBasicTmp as EnviroPanel).ACIDStart);
                            // If the panel already holds an AC with that loop ID, that instance
                            // replaces the new one, so the list and the row share one object. The
                            // row is then bound to it, and the defaults below are written onto it.
                            if (PanelBasicTmp.myPanelACList.Where(p => p.LoopID == (panelACTmp.IconID - (PanelBasicTmp as EnviroPanel).ACIDStart)).Count() > 0)
                            {
                                panelACTmp = PanelBasicTmp.myPanelACList.Where(p => p.LoopID == (panelACTmp.IconID - (PanelBasicTmp as EnviroPanel).ACIDStart)).FirstOrDefault();
                            }
                            else
                            {
                                PanelBasicTmp.myPanelACList.Add(panelACTmp);
                            }
                            ButtonDataGridViewTmp[ButtonDataGridViewTmp.clObject.Index, rowindex].Value = panelACTmp;
                            panelACTmp.SetDefaultEnviroPanelACInfo(PanelBasicTmp);
                            panelACTmp.CoolTemperature = 20;
                            panelACTmp.HeatTemperature = 20;
                            panelACTmp.AutoTemperature = 20;
                            panelACTmp.ChuShiTemperature = 20;
                            // The default-read flag is raised only around the read. It is also
                            // cleared again after the try, in case the read throws.
                            PanelBasicTmp.isReadDefaultConfig = true;
                            (PanelBasicTmp as EnviroPanel).ReadACInfo(DeviceReadPageDefine.ReadDefault, panelACTmp);//新增或修改
                            PanelBasicTmp.isReadDefaultConfig = false;
                        }
                        // The AC editor is made once, placed under the page panel in pnlButton1,
                        // and later only given a new CurrentSelectAC.
                        if (userDLPACControlTmp == null)
                        {
                            userDLPACControlTmp = new userDLPACControl(PanelBasicTmp, ProjectStructTmp, this);
                            userDLPACControlTmp.Top = pnlPage.Height;
                            userDLPACControlTmp.Tag = "0:945:0:384:0";
                            userDLPACControlTmp.Left = 0;
                            pnlButton1.Controls.Add(userDLPACControlTmp);
                        }
                        userDLPACControlTmp.CurrentSelectAC = panelACTmp;
                        userDLPACControlTmp.Visible = true;
                        userDLPACControlTmp.ShowAcInfo();
                        #endregion
                    }
                    else if (ButtonDataGridViewTmp[ButtonDataGridViewTmp.clButtonType.Index, rowindex].Value.ToString()
    == ControlCommonCscont.myLanguageList[(int)LanguageIndex.LB_FLOORING_HEATING].CurrentDisplay)
                    {
                        #region 设置FH
                        // This follows the same build-or-reuse steps as the AC branch, using
                        // FHIDStart and myPanleFHList.
                        PanelFH panelFHTmp = null;
                        if (ButtonDataGridViewTmp[ButtonDataGridViewTmp.clObject.Index, rowindex].Value != null && ButtonDataGridViewTmp[ButtonDataGridViewTmp.clObject.Index, rowindex].Value is PanelFH)
                        {
                            panelFHTmp = (PanelFH)ButtonDataGridViewTmp[ButtonDataGridViewTmp.clObject.Index, rowindex].Value;
                        }
                        else
                        {
                            panelFHTmp = new PanelFH(PanelBasicTmp.DeviceGuid, PanelBasicTmp.ProjectGuid);
                            panelFHTmp.PageID = CurrentSelectedPage;
                            panelFHTmp.IconID = Convert.ToByte(ButtonDataGridViewTmp[ButtonDataGridViewTmp.clButtonID.Index, rowindex].Value.ToString());
                            panelFHTmp.LoopID = (byte)(panelFHTmp.IconID - (PanelBasicTmp as EnviroPanel).FHIDStart);
                            if (PanelBasicTmp.myPanleFHList.Where(p => p.LoopID == (panelFHTmp.IconID - (PanelBasicTmp as EnviroPanel).FHIDStart)).Count() > 0)
                            {
                                panelFHTmp = PanelBasicTmp.myPanleFHList.Where(p => p.LoopID == (panelFHTmp.IconID - (PanelBasicTmp as EnviroPanel).FHIDStart)).FirstOrDefault();
                            }
                            else
                            {
                                PanelBasicTmp.myPanleFHList.Add(panelFHTmp);
                            }
                            ButtonDataGridViewTmp[ButtonDataGridViewTmp.clObject.Index, rowindex].Value = panelFHTmp;
                            panelFHTmp.SetDefaultPanelFHConfig(PanelBasicTmp);
                            panelFHTmp.FHStatusMode = (byte)FHModeFunsction.Day;
                            panelFHTmp.FHStatusNormalTemperature = 30;
                            panelFHTmp.FHStatusDayTemperature = 28;
                            panelFHTmp.FHStatusNightTemperature = 28;
                            panelFHTmp.FHStatusAwayTemperature = 25;
                            // The relay list is rebuilt with 8 entries, IDs 1 to 8, all on channel
                            // 1 with subnet and device 0.
                            panelFHTmp.myRelayChoose.Clear();
                            for(byte i = 1; i <= 8; i++)
                            {
                                var InfoTmp = new PanelAC.SensorInfo(PanelBasicTmp.ProjectGuid);
                                InfoTmp.ID = i;
                                InfoTmp.ChannelID = 1;
                                InfoTmp.SetSubnetIDAndDeviceIDManual(0, 0);
                                panelFHTmp.myRelayChoose.Add(InfoTmp);
                            }
                            PanelBasicTmp.isReadDefaultConfig = true;
                            (PanelBasicTmp as EnviroPanel).ReadFHInfo(panelFHTmp);
                            PanelBasicTmp.isReadDefaultConfig = false;
                        }
                        // Like the AC editor, the floor-heating editor is built once and then only
                        // switched to the current entry.
                        if (userDLPFHControlTmp == null)
                        {
                            userDLPFHControlTmp = new userDLPFHControl(PanelBasicTmp, ProjectStructTmp, this);
                            userDLPFHControlTmp.Top = pnlPage.Height;
                            userDLPFHControlTmp.Tag = "0:945:0:384:0";
                            userDLPFHControlTmp.Left = 0;
                            pnlButton1.Controls.Add(userDLPFHControlTmp);
                        }
                        userDLPFHControlTmp.CurrentSelectFH = panelFHTmp;
                        userDLPFHControlTmp.Visible = true;
                        userDLPFHControlTmp.ShowFHInfo();
                        #endregion
                    }
                    else if (ButtonDataGridViewTmp[ButtonDataGridViewTmp.clButtonType.Index, rowindex].Value.ToString()
    == ControlCommonCscont.myLanguageList[(int)LanguageIndex.LB_MUSIC].CurrentDisplay)
                    {
                        #region 设置Music参数
                        // This follows the same build-or-reuse steps, using MusicIDStart and
                        // myPanelMusic.
                        MusicPanel MPTmp = null;
                        if (ButtonDataGridViewTmp[ButtonDataGridViewTmp.clObject.Index, rowindex].Value != null && ButtonDataGridViewTmp[ButtonDataGridViewTmp.clObject.Index, rowindex].Value is MusicPanel)
                        {
                            MPTmp = (MusicPanel)ButtonDataGridViewTmp[ButtonDataGridViewTmp.clObject.Index, rowindex].Value;
                        }
                        else
                        {
                            MPTmp = new MusicPanel(PanelBasicTmp.DeviceGuid, PanelBasicTmp.ProjectGuid);
                            MPTmp.PageID = CurrentSelectedPage;
                            MPTmp.IconID = Convert.ToByte(ButtonDataGridViewTmp[ButtonDataGridViewTmp.clButtonID.Index, rowindex].Value.ToString());
                            MPTmp.LoopID = (byte)(MPTmp.IconID - (PanelBasicTmp as EnviroPanel).MusicIDStart);
                            if (PanelBasicTmp.myPanelMusic.Where(p => p.LoopID == (MPTmp.IconID - (PanelBasicTmp as EnviroPanel).MusicIDStart)).Count() > 0)
                            {
                                MPTmp = PanelBasicTmp.myPanelMusic.Where(p => p.LoopID == (MPTmp.IconID - (PanelBasicTmp as EnviroPanel).MusicIDStart)).FirstOrDefault();
                            }
                            else
                            {
                                PanelBasicTmp.myPanelMusic.Add(MPTmp);
                            }
                            ButtonDataGridViewTmp[ButtonDataGridViewTmp.clObject.Index, rowindex].Value = MPTmp;
                            MPTmp.Enable = 1;
                            MPTmp.CurrentZoneID = 1;
                            // The zone list is rebuilt with 24 entries: j = 0 gives IDs 1 to 12
                            // and j = 1 gives IDs 13 to 24.
                            MPTmp.myMusicZoneInfo.Clear();
                            for (byte j = 0; j < 2; j++)
                                for (int i = 1; i <= 12; i++)
                                {
                                    var InfoTmp = new PanelAC.SensorInfo(PanelBasicTmp.ProjectGuid);
                                    InfoTmp.ID = (byte)(i + j*12);
                                    InfoTmp.SetSubnetIDAndDeviceIDManual(0, 0);
                                    MPTmp.myMusicZoneInfo.Add(InfoTmp);
                                }
                            // The source count is 8 by default and 12 for types in
                            // DLPWithNewMusicSources.
                            byte MusicSources = 8;
                            if (DLPPanelDeviceTypeList.DLPWithNewMusicSources.Contains(PanelBasicTmp.DeviceType))
                                MusicSources = 12;
                            MPTmp.AdvTargets.Clear();
                            // This branch is reached only for EnviroNewPanelDeviceTypeList panels,
                            // so the check inside the loop sets the bound to 12 on the first pass.
                            // Skipping indices 4 to 7 then leaves 8 targets, with IDs 0 to 3 and 8
                            // to 11, none of them saved.
                            for (byte i = 0; i < MusicSources; i++)
                            {
                                if (i >= 4 && i <= 7)
                                    continue;
                                if (EnviroPanelDeviceTypeList.EnviroNewPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                                {
                                    MusicSources = 12;
                                }
                                ControlTargets targetTmp = new ControlTargets(PanelBasicTmp.ProjectGuid, MPTmp.FunctionGuid);
                                targetTmp.ID = (int)i;
                                targetTmp.isSaveTargets = false;
                                MPTmp.AdvTargets.Add(targetTmp);
                            }
                            PanelBasicTmp.isReadDefaultConfig = true;
                            (PanelBasicTmp as EnviroPanel).ReadMusicInfo(MPTmp);
                            PanelBasicTmp.isReadDefaultConfig = false;
                        }
                        if (UserDLPMusicControlTmp == null)
                        {
                            UserDLPMusicControlTmp = new UserDLPMusicControl(ProjectStructTmp, PanelBasicTmp, this);
                            UserDLPMusicControlTmp.Top = pnlPage.Height;
                            UserDLPMusicControlTmp.Tag = "0:749:0:384:0";
                            UserDLPMusicControlTmp.Left = 0;
                            pnlButton1.Controls.Add(UserDLPMusicControlTmp);
                        }
                        UserDLPMusicControlTmp.MusicPanelTmp = MPTmp;
                        UserDLPMusicControlTmp.Visible = true;
                        UserDLPMusicControlTmp.ShowMusicInfo();
                        #endregion
                    }
                    else if (ButtonDataGridViewTmp[ButtonDataGridViewTmp.clButtonType.Index, rowindex].Value.ToString()
    == ControlCommonCscont.myLanguageList[(int)LanguageIndex.LB_LINK_SETTING].CurrentDisplay)
                    {
                        // For link rows, the button ID column holds the link page index.
                        int pageindex =  Convert.ToInt32(ButtonDataGridViewTmp[ButtonDataGridViewTmp.clButtonID.Index, rowindex].Value.ToString());
                        if (UserEnviroLinkPageTmp == null)
                        {
                            // The link page is built with the first page and index it sees. Later
                            // selections pass the current values through ShowInfo instead.
                            UserEnviroLinkPageTmp = new UserEnviroLinkPage((EnviroPanel)PanelBasicTmp, ButtonDataGridViewTmp, CurrentSelectedPage, pageindex);
                            pnlButton1.Controls.Add(UserEnviroLinkPageTmp);
                        }
                        UserEnviroLinkPageTmp.Visible = true;
                        UserEnviroLinkPageTmp.ShowInfo(CurrentSelectedPage, pageindex);
                    }
                }
                else
                {
                    // On other panels, the object cell is cast directly. A value that is not a
                    // ButtonBasic throws and is only logged.
                    ButtonBasic ButtonTmp = (ButtonBasic)ButtonDataGridViewTmp[ButtonDataGridViewTmp.clObject.Index, rowindex].Value;
                    ShowSelectedButtonTarget(ButtonTmp, rowindex);
                }

            }
            catch (Exception ex)
            {
                // Errors are only logged, and any editor already made visible stays visible.
                Debug.WriteLine(ex.ToString());
            }
            // Both flags are reset here, so an exception inside a Read call cannot leave the
            // default-read flag raised.
            PanelBasicTmp.isReadDefaultConfig = false;
            isLoadTarget = false;
        }
        #endregion


    }
}
