/*
 * Holds the security page's paste handlers, its change-tracking hook, the target grids' width
 * fitting and the per-tab Show methods. ShowInfo fills only the selected tab from
 * SecurityModuleTmp while isLoad is set, and most grid rows carry the model object they show in
 * their last column so that edit and selection handlers can reach it again. Pasting reads a JSON
 * list of ControlTargets from the clipboard and hands each one to the target setter for the
 * current arming row or basic alarm, then re-runs that grid's selection handler to redraw.
 * SecurityModuleTmp_PropertyChanged turns a change notification into the matching isSave flag on
 * the changed object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using static DeviceCommon.DeviceBasic;
using Newtonsoft.Json;
using static DeviceCommon.SecurityArea;
using static CommonUserControl.ControlCommonCscont;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class UserSecurityControl : CustomUserControl
    {
        #region SecurityModuleEvent

        #region ArmingAndDisarmingTargetDataGirdView_Paste_Event 粘貼

        /// <summary>
        /// Adds targets copied to the clipboard to the arming setting of the current
        /// dgvArmingAndDisArming row. The JSON is carried in the clipboard's audio stream; if that
        /// stream is not a MemoryStream the cast yields null and nothing happens.
        /// </summary>
        void ArmingAndDisarmingTargetDataGirdView_Paste_Event(object sender, EventArgs e)
        {
            try
            {
                MemoryStream newStream = Clipboard.GetAudioStream() as MemoryStream;
                if (newStream != null)
                {
                    StreamReader rStream = new StreamReader(newStream, Encoding.UTF8);
                    string strJson = rStream.ReadToEnd();
                    rStream.Dispose();
                    newStream.Dispose();
                    // Text without "TargetDeviceGuid" is not taken for a copied target list and is
                    // never deserialized.
                    if (strJson != null && strJson != "" && strJson.Contains("TargetDeviceGuid"))
                    {
                        List<ControlTargets> myTargetsTmp = JsonConvert.DeserializeObject<List<ControlTargets>>(strJson);
                        if (myTargetsTmp != null && myTargetsTmp.Count > 0)
                        {
                            if (dgvArmingAndDisArming.CurrentRow != null)
                            {
                                // The row's clArmingAndDisarming4 cell holds the
                                // SecurityArmingSetting object placed there by
                                // ShowArmingAndDisarmingInfo.
                                SecurityArmingSetting myArm = (SecurityArmingSetting)dgvArmingAndDisArming[clArmingAndDisarming4.Index, dgvArmingAndDisArming.CurrentRow.Index].Value;

                                foreach (ControlTargets NewTargetTmp in myTargetsTmp)
                                {
                                    if (NewTargetTmp != null)
                                    {
                                        // The pasted target goes in as the last argument, with the
                                        // other arguments left at neutral values; a false result
                                        // stops the loop, so the targets after it are not added.
                                        if (!SetArmingAndDisArmingTargetParam(myArm, null, null, CommonEnum.InvalidFunctionAndTargetAddDefine.E_Default, ControlTargets.TargetValueEnum.E_EnableAll, false, 0, 0, CommonEnum.TargetControlType.Invalid, true, NewTargetTmp))
                                        {
                                            break;
                                        }
                                    }
                                }

                                // Re-running the selection handler redraws the target grid with
                                // the new targets; null event arguments are passed.
                                dgvArmingAndDisArming_SelectionChanged(dgvArmingAndDisArming, null);
                            }
                        }
                    }
                }
            }
            catch (Exception _e)
            {
                // A failure while reading, parsing or adding is only written to the debug output,
                // and targets added before it stay.
                Debug.WriteLine(_e.ToString());
            }
        }

        #endregion

        #region BasicAlarmTargetDataGirdView_Paste_Event 粘貼 

        /// <summary>
        /// Same paste flow as for arming, but the targets go to the basic alarm currently chosen on
        /// the alarm tab.
        /// </summary>
        void BasicAlarmTargetDataGirdView_Paste_Event(object sender, EventArgs e)
        {
            try
            {
                MemoryStream newStream = Clipboard.GetAudioStream() as MemoryStream;
                if (newStream != null)
                {
                    StreamReader rStream = new StreamReader(newStream, Encoding.UTF8);
                    string strJson = rStream.ReadToEnd();
                    rStream.Dispose();
                    newStream.Dispose();
                    if (strJson != null && strJson != "" && strJson.Contains("TargetDeviceGuid"))
                    {
                        List<ControlTargets> myTargetsTmp = JsonConvert.DeserializeObject<List<ControlTargets>>(strJson);
                        if (myTargetsTmp != null && myTargetsTmp.Count > 0)
                        {
                            // The zone comes from cbBasicAlarm, index plus one matched against
                            // LoopID, as in the selection handler.
                            var SecurityAreatmp = SecurityModuleTmp.mySecurityArea.Where(p => p.LoopID == cbBasicAlarm.SelectedIndex + 1).FirstOrDefault();
                            SecurityBasicAlarm SecurityBasicAlarmTmp = null;
                            if (SecurityAreatmp != null)
                            {
                                // When cbBasicAlarmType is visible the last alarm row is selected
                                // and the sub-type combo decides, AlarmType being its index plus
                                // 14; otherwise the number text in the row's clBasicAlarm2 cell is
                                // matched against AlarmType, so a cell showing "5" matches
                                // AlarmType 5.
                                if (cbBasicAlarmType.Visible)
                                {
                                    SecurityBasicAlarmTmp = SecurityAreatmp.mySecurityBasicAlarm.Where(p => p.AlarmType == cbBasicAlarmType.SelectedIndex + 14).FirstOrDefault();
                                }
                                else
                                {
                                    if (dgvBasicAlarm.CurrentRow != null)
                                        SecurityBasicAlarmTmp = SecurityAreatmp.mySecurityBasicAlarm.Where(p => p.AlarmType.ToString() == dgvBasicAlarm[clBasicAlarm2.Index, dgvBasicAlarm.CurrentRow.Index].Value.ToString()).FirstOrDefault();
                                }
                            }

                            // With no zone or no matching alarm, the pasted list is dropped.
                            if (SecurityBasicAlarmTmp != null)
                            {
                                foreach (ControlTargets NewTargetTmp in myTargetsTmp)
                                {
                                    if (NewTargetTmp != null)
                                    {
                                        if (!SetBasicAlarmTargetParam(SecurityBasicAlarmTmp, null, null, CommonEnum.InvalidFunctionAndTargetAddDefine.E_Default, ControlTargets.TargetValueEnum.E_EnableAll, false, 0, 0, CommonEnum.TargetControlType.Invalid, true, NewTargetTmp))
                                        {
                                            break;
                                        }
                                    }
                                }

                                dgvBasicAlarm_SelectionChanged(dgvBasicAlarm, null);
                            }
                        }
                    }
                }
            }
            catch (Exception _e)
            {
                Debug.WriteLine(_e.ToString());
            }
        }

        #endregion

        /// <summary>
        /// Marks what must be saved: each recognised property name sets the isSave flag on the
        /// object that changed, and the object's type is checked before the cast, so a known name
        /// arriving with an unexpected object sets nothing. Unrecognised names are ignored.
        /// </summary>
        void SecurityModuleTmp_PropertyChanged(object objDev, object objFunction, object objProperty, string propertyname)
        {
            // This test stands apart from the else-if chain below, which is still evaluated
            // afterwards; since all the names differ, at most one flag is set per call.
            if (propertyname == "mySystemTime_SystemTime") //時間日期
            {
                SecurityModuleTmp.mySystemTime.isSaveSystemTme = true;
            }

            if (propertyname == "mySystemTime_BroadCastTime") //廣播時間
            {
                SecurityModuleTmp.mySystemTime.isSaveBroadcastTme = true;
            }
            else if (propertyname == "mySummers_Config") //夏時制
            {
                SecurityModuleTmp.mySummers.isSaveInfo = true;
            }
            else if (propertyname == "mySecurityArea_Name" && objFunction is FunctionBasic) //安防區名稱
            {
                ((FunctionBasic)objFunction).isSaveName = true;
            }
            else if ((propertyname == "mySecurityArea_DelayParameters" || propertyname == "mySecurityArea_FunctionEnable") && objFunction is SecurityArea) //進退場延遲時間與區域使能
            {
                ((SecurityArea)objFunction).isSaveDelayParameters = true;
            }
            else if (propertyname == "mySecurityArea_mySecurityBasicAlarm_Target" && objProperty is ControlTargets) //基礎告警目標
            {
                ((ControlTargets)objProperty).isSaveTargets = true;
            }
            else if (propertyname == "mySecurityArea_mySecurityArmingSetting_ArmingTriggerEnableWhenLeaving" && objProperty is SecurityArmingSetting) //布防觸發退場使能
            {
                ((SecurityArmingSetting)objProperty).isSaveArmingTriggerEnableWhenLeaving = true;
            }
            else if (propertyname == "mySecurityArea_mySecurityArmingSetting_Target" && objProperty is ControlTargets) //布防聯動目標
            {
                ((ControlTargets)objProperty).isSaveTargets = true;
            }
            else if (propertyname == "mySecurityArea_mySecurityArmingModeParameters_ChangeInfo" && objProperty is SecurityArmingModeParameters) //全亮 定布防 外出布防 夜間布防  定撤防 參數信息
            {
                ((SecurityArmingModeParameters)objProperty).isSaveInfo = true;
            }
            else if (propertyname == "mySecurityArea_mySecurityVacationAlarmSetting_Target" && objProperty is ControlTargets) //假日布防目標
            {
                ((ControlTargets)objProperty).isSaveTargets = true;
            }
            else if (propertyname == "mySecurityArea_mySecurityVacationAlarmSetting_VacationTimeInfo" && objProperty is SecurityVacationAlarmSetting) //假日布防 信息
            {
                ((SecurityVacationAlarmSetting)objProperty).isSaveVacationTimeInfo = true;
            }
            else if (propertyname == "mySecurityArea_myByPassSettingArmingSetting_SensorInfo" && objProperty is PanelAC.SensorInfo) //旁路設置布撤防 感應器信息
            {
                ((PanelAC.SensorInfo)objProperty).isSaveSensorInfo = true;
            }
            else if (propertyname == "mySecurityArea_myByPassSettingArmingSetting_Remark" && objProperty is PanelAC.SensorInfo) //旁路設置布撤防 命令
            {
                ((PanelAC.SensorInfo)objProperty).isSaveRemark = true;
            }
            else if (propertyname == "mySecurityArea_myAlarmByPassParameters_Target" && objProperty is ControlTargets) //旁路目標
            {
                ((ControlTargets)objProperty).isSaveTargets = true;
            }
            else if (propertyname == "mySecurityArea_myAlarmByPassParameters_ByPassParameters" && objProperty is AlarmByPassParameters) //旁路信息
            {
                // Only the first sensor entry is flagged; with a null or empty sensor list nothing
                // is marked.
                if (((AlarmByPassParameters)objProperty).ByPassSensorInfo != null && ((AlarmByPassParameters)objProperty).ByPassSensorInfo.Count > 0)
                {
                    ((AlarmByPassParameters)objProperty).ByPassSensorInfo[0].isSaveSensorInfo = true;
                }
            }
            else if (propertyname == "mySecurityArea_myAlarmByPassParameters_Name" && objProperty is AlarmByPassParameters) //旁路名稱
            {
                ((AlarmByPassParameters)objProperty).isSaveName = true;
            }
            else if (propertyname == "mySecurityArea_mySecurityAdvanceAlarmingSetting_Target" && objProperty is ControlTargets) //高級告警目標
            {
                ((ControlTargets)objProperty).isSaveTargets = true;
            }
        }

        #endregion  

        #region AdvanceTargetDataGridView_LocationChanged

        private void AdvanceTargetDataGridView_LocationChanged(object sender, EventArgs e)
        {
            SetAdvanceTargetDataGridViewWidth();
        }

        /// <summary>
        /// Fits the grid to 12 pixels short of pnlAdvance2's right edge, and is skipped while the
        /// grid field is null.
        /// </summary>
        private void SetAdvanceTargetDataGridViewWidth()
        {
            if (AdvanceTargetDataGridView != null)
                AdvanceTargetDataGridView.Width = this.pnlAdvance2.Width - AdvanceTargetDataGridView.Left - 12;
        }

        #endregion

        #region BypassTargetDataGridView_LocationChanged

        private void BypassTargetDataGridView_LocationChanged(object sender, EventArgs e)
        {
            SetBypassTargetDataGridViewWidth();
        }

        /// <summary>
        /// Fitted to pnlByPassTarget with the same 12-pixel margin.
        /// </summary>
        private void SetBypassTargetDataGridViewWidth()
        {
            BypassTargetDataGridView.Width = this.pnlByPassTarget.Width - BypassTargetDataGridView.Left - 12;
        }

        #endregion

        #region VacationTargetDataGridView_LocationChanged

        private void VacationTargetDataGridView_LocationChanged(object sender, EventArgs e)
        {
            SetVacationTargetDataGridViewWidth();
        }

        private void SetVacationTargetDataGridViewWidth()
        {
            if (VacationTargetDataGridView != null)
                VacationTargetDataGridView.Width = this.pnlVacationArming.Width - VacationTargetDataGridView.Left - 12;
        }

        #endregion

        #region SetArmingAndDisarmingTargetDataGirdViewWidth

        /// <summary>
        /// Fitted to pnlArming2, which is itself fitted to pnlArmingAndDisarming1, so the grid
        /// follows two levels of resizing.
        /// </summary>
        void SetArmingAndDisarmingTargetDataGirdViewWidth()
        {
            if (ArmingAndDisarmingTargetDataGirdView != null)
                ArmingAndDisarmingTargetDataGirdView.Width = this.pnlArming2.Width - ArmingAndDisarmingTargetDataGirdView.Left - 12;
        }

        private void ArmingAndDisarmingTargetDataGirdView_LocationChanged(object sender, EventArgs e)
        {
            SetArmingAndDisarmingTargetDataGirdViewWidth();
        }

        #endregion

        #region SetBasicAlarmTargetDataGirdViewWidth

        /// <summary>
        /// Fitted to pnlBasicAlarm2 and re-run when that panel resizes or the grid moves.
        /// </summary>
        void SetBasicAlarmTargetDataGirdViewWidth()
        {
            if (BasicAlarmTargetDataGirdView != null)
                BasicAlarmTargetDataGirdView.Width = this.pnlBasicAlarm2.Width - BasicAlarmTargetDataGirdView.Left - 12;
        }

        private void BasicAlarmTargetDataGirdView_LocationChanged(object sender, EventArgs e)
        {
            SetBasicAlarmTargetDataGirdViewWidth();
        }

        #endregion

        #region SetWidth

        /// <summary>
        /// On a resize each top-level panel is stretched to the new width; each panel's own size
        /// handler then refits the controls inside it.
        /// </summary>
        private void UserSecurityControl_SizeChanged(object sender, EventArgs e)
        {
            SetP2Width();
            SetP3Width();
            SetpnlBasicAlarm2Width();
            SetpnlArmingAndDisarming1Width();
            SetpnlArmingAndDisarming2Width();
            SetpnlByPassTargetWidth();
            SetpnlByPass2Width();
            SetpnlAdvance2Width();
        }

        private void SetP2Width()
        {
            // 12-pixel right margin, as for the other top-level panels.
            this.P2.Width = this.Width - P2.Left - 12;
        }

        private void SetP3Width()
        {
            this.P3.Width = this.Width - P3.Left - 12;
        }

        private void P2_LocationChanged(object sender, EventArgs e)
        {
            SetP2Width();
        }

        private void P3_LocationChanged(object sender, EventArgs e)
        {
            SetP3Width();
        }
        #endregion

        /// <summary>
        /// Maps the selected tab to its device page; a tab matching none of the five falls back to
        /// the security area setup page.
        /// </summary>
        public DeviceReadPageDefine GetDownloadOrUploadPageIndex()
        {
            DeviceReadPageDefine ret = DeviceReadPageDefine.E_SecurityAreaSetupPage;

            if (tabConfig.SelectedTab == tabBasic)
                ret = DeviceReadPageDefine.E_SecurityAreaSetupPage;
            else if (tabConfig.SelectedTab == tabBasicAlarm)
                ret = DeviceReadPageDefine.E_AlarmSettingPage;
            else if (tabConfig.SelectedTab == tabArmingAndDisarming)
                ret = DeviceReadPageDefine.E_ArmingAndDisarmingPage;
            else if (tabConfig.SelectedTab == tabBypass)
                ret = DeviceReadPageDefine.E_ByPassSettingPage;
            else if (tabConfig.SelectedTab == tabAdvance)
                ret = DeviceReadPageDefine.E_AdvancedAlarmSettngPage;

            return ret;
        }

        #region ShowInfo
        /// <summary>
        /// Fills only the selected tab. isLoad stays true while filling, so the edit handlers that
        /// check it ignore the programmatic changes.
        /// </summary>
        public void ShowInfo()
        {
            isLoad = true;

            if (tabConfig.SelectedTab == tabBasic)
            {
                ShowBasicInfo();
            }
            else if (tabConfig.SelectedTab == tabBasicAlarm)
            {
                ShowBasicAlarmInfo();
            }
            else if (tabConfig.SelectedTab == tabArmingAndDisarming)
            {
                ShowArmingAndDisarmingInfo();
            }
            else if (tabConfig.SelectedTab == tabBypass)
            {
                ShowBypassInfo();
            }
            else if (tabConfig.SelectedTab == tabAdvance)
            {
                ShowAdvanceInfo();
            }
            isLoad = false;
        }

        #region BasicInfo

        void ShowBasicInfo()
        {
            // Summer-time months and days are stored one-based and shown as zero-based combo
            // indexes; a value whose index falls past the combo's last item is reset to 1 in the
            // model and to index 0 in the combo. For example StartMonth 13 with 12 items gives
            // index 12, which is not below 12, so it becomes 1.
            UserLogicSystemTimeSettingTmp.ShowInfo();

            //夏時制
            if (SecurityModuleTmp.mySummers.StartEnable == 1)
                rbDaylightEnable.Checked = true;
            else
                rbDayLightDisable.Checked = true;

            // 開始時間(月)
            if (SecurityModuleTmp.mySummers.StartMonth - 1 < cbM1.Items.Count)
                cbM1.SelectedIndex = SecurityModuleTmp.mySummers.StartMonth - 1;
            else
            {
                SecurityModuleTmp.mySummers.StartMonth = 1;
                cbM1.SelectedIndex = 0;
            }

            // 開始時間(天)
            if (SecurityModuleTmp.mySummers.StartDay - 1 < cbD1.Items.Count)
                cbD1.SelectedIndex = SecurityModuleTmp.mySummers.StartDay - 1;
            else
            {
                SecurityModuleTmp.mySummers.StartDay = 1;
                cbD1.SelectedIndex = 0;
            }

            // 結束時間(月)
            if (SecurityModuleTmp.mySummers.EndMonth - 1 < cbM2.Items.Count)
                cbM2.SelectedIndex = SecurityModuleTmp.mySummers.EndMonth - 1;
            else
            {
                SecurityModuleTmp.mySummers.EndMonth = 1;
                cbM2.SelectedIndex = 0;
            }

            // 結束時間(天)
            if (SecurityModuleTmp.mySummers.EndDay - 1 < cbD2.Items.Count)
                cbD2.SelectedIndex = SecurityModuleTmp.mySummers.EndDay - 1;
            else
            {
                SecurityModuleTmp.mySummers.EndDay = 1;
                cbD2.SelectedIndex = 0;
            }

            //安防區
            dgvSecurity.Rows.Clear();
            // Rows follow list order and the number column is the one-based position in the list,
            // not the area's LoopID; the area object goes in the last column for the edit and
            // selection handlers.
            for (int iSecurity = 1; iSecurity <= SecurityModuleTmp.mySecurityArea.Count; iSecurity++)
            {
                SecurityArea mySecutiryTmp = SecurityModuleTmp.mySecurityArea[iSecurity - 1];

                object[] _obj = {
                                    mySecutiryTmp.FunctionEnable == 1,
                                    iSecurity.ToString(),
                                    mySecutiryTmp.strRegion,
                                    mySecutiryTmp.Name,
                                    mySecutiryTmp
                                };

                dgvSecurity.Rows.Add(_obj);
            }
        }

        #endregion

        #region BasicAlarmInfo

        void ShowBasicAlarmInfo()
        {
            if (cbBasicAlarm.SelectedIndex < 0)
                cbBasicAlarm.SelectedIndex = 0;

            // Only the area's name is shown here; the alarm rows carry no model objects, and the
            // selection handler looks each alarm up by its row.
            SecurityArea myArm = SecurityModuleTmp.mySecurityArea.Where(p => p.LoopID == cbBasicAlarm.SelectedIndex + 1).FirstOrDefault();

            //區域名稱
            if (myArm != null)
                txtBasicAlarm.Text = myArm.Name;

            //告警類型
            dgvBasicAlarm.Rows.Clear();
            // Builds 14 fixed rows from language entries 933 to 946, numbered 1 to 14 by i minus
            // 932; their check boxes always start unchecked.
            for (int i = 933; i <= 946; i++)
            {
                object[] _obj = {
                                    false,
                                    (i - 932).ToString(),
                                    myLanguageList[i].CurrentDisplay
                                };

                dgvBasicAlarm.Rows.Add(_obj);
            }
        }

        #endregion

        #region ArmingAndDisarmingInfo

        void ShowArmingAndDisarmingInfo()
        {
            // Every grid of the tab is emptied first, so an area with no entries shows empty grids
            // rather than the previous area's rows.
            dgvArmingAndDisArming.Rows.Clear();
            ArmingAndDisarmingTargetDataGirdView.Rows.Clear();
            VacationTargetDataGridView.Rows.Clear();
            dgvAdvanceArming.Rows.Clear();

            dgvAutoArming.Rows.Clear();
            dgvAutoDisArming.Rows.Clear();

            // Reapplies the stored extension state each time the tab is redrawn.
            myExtendPanelHeigh = _myExtendPanelHeigh;

            // Combos with no selection default to their first entry, so the first area and first
            // vacation target are used.
            if (cbArmingAdnDisarming.SelectedIndex < 0)
                cbArmingAdnDisarming.SelectedIndex = 0;
            if (cbVacationTarget.SelectedIndex < 0)
                cbVacationTarget.SelectedIndex = 0;

            SecurityArea mySecurityArea = SecurityModuleTmp.mySecurityArea.Where(p => p.LoopID == cbArmingAdnDisarming.SelectedIndex + 1).FirstOrDefault();
            if (mySecurityArea != null)
            {
                txtArmingAndDisarming.Text = mySecurityArea.Name;

                for (int i = 0; i < mySecurityArea.mySecurityArmingSetting.Count; i++)
                {
                    SecurityArmingSetting myMySecurityArmingSettingTmp = mySecurityArea.mySecurityArmingSetting[i];

                    // The check column is ticked when ArmingTriggerEnableWhenLeaving is 0, the
                    // inverse of the stored flag; the label comes from language entry 951 plus
                    // ArmingType.
                    object[] _obj = {
                                        myMySecurityArmingSettingTmp.ArmingTriggerEnableWhenLeaving == 0,
                                        myMySecurityArmingSettingTmp.ArmingType.ToString(),
                                        myLanguageList[951 + myMySecurityArmingSettingTmp.ArmingType].CurrentDisplay,
                                        myMySecurityArmingSettingTmp
                                    };

                    dgvArmingAndDisArming.Rows.Add(_obj);
                    // ArmingType 6 gets a read-only check cell drawn as invalid, so its flag
                    // cannot be toggled from the grid.
                    if (myMySecurityArmingSettingTmp.ArmingType == 6)
                    {
                        dgvArmingAndDisArming[clArmingAndDisarming1.Index, dgvArmingAndDisArming.RowCount - 1].ReadOnly = true;
                        (dgvArmingAndDisArming[clArmingAndDisarming1.Index, dgvArmingAndDisArming.RowCount - 1] as CustomCheckBoxCell).isInvalidCell = true;
                    }
                }

                for (int i = 0; i < mySecurityArea.mySecurityArmingModeParameters.Count; i++)
                {
                    SecurityArmingModeParameters myMySecurityArmingModeParametersTmp = mySecurityArea.mySecurityArmingModeParameters[i];

                    // Out-of-range hours and minutes are reset to 1 in the model, not only on
                    // screen; the time is not zero-padded, so hour 7 and minute 5 show as "7:5".
                    if (myMySecurityArmingModeParametersTmp.Hour > 23) myMySecurityArmingModeParametersTmp.Hour = 1;
                    if (myMySecurityArmingModeParametersTmp.Minute > 59) myMySecurityArmingModeParametersTmp.Minute = 1;
                    string strTime = myMySecurityArmingModeParametersTmp.Hour.ToString() + ":" + myMySecurityArmingModeParametersTmp.Minute.ToString();

                    // Entries with ID up to 3 are auto-arming rows with a single mode: ModeChoose
                    // 0x01, 0x02, 0x04 or 0x08 selects items 0 to 3 of clArming4, and any other
                    // value, a mix of bits included, is reset to 0x01 and shown as item 0.
                    if (myMySecurityArmingModeParametersTmp.ID <= 3)
                    {
                        string strMode = clArming4.Items[0];
                        if (myMySecurityArmingModeParametersTmp.ModeChoose == 0x01)
                            strMode = clArming4.Items[0];
                        else if (myMySecurityArmingModeParametersTmp.ModeChoose == 0x02)
                            strMode = clArming4.Items[1];
                        else if (myMySecurityArmingModeParametersTmp.ModeChoose == 0x04)
                            strMode = clArming4.Items[2];
                        else if (myMySecurityArmingModeParametersTmp.ModeChoose == 0x08)
                            strMode = clArming4.Items[3];
                        else
                            myMySecurityArmingModeParametersTmp.ModeChoose = 0x01;

                        object[] _obj = {
                                            myMySecurityArmingModeParametersTmp.Enable == 1,
                                            myMySecurityArmingModeParametersTmp.ID.ToString(),
                                            strTime,
                                            strMode,
                                            myMySecurityArmingModeParametersTmp
                                        };

                        dgvAutoArming.Rows.Add(_obj);
                    }
                    else
                    {
                        //Bit0：全亮模式
                        //Bit1：定布防模式
                        //Bit2：外出模式
                        //Bit3：夜間模式
                        bool b0 = CommonFunction.GetBit(myMySecurityArmingModeParametersTmp.ModeChoose, 0) == 0x01;
                        bool b1 = CommonFunction.GetBit(myMySecurityArmingModeParametersTmp.ModeChoose, 1) == 0x01;
                        bool b2 = CommonFunction.GetBit(myMySecurityArmingModeParametersTmp.ModeChoose, 2) == 0x01;
                        bool b3 = CommonFunction.GetBit(myMySecurityArmingModeParametersTmp.ModeChoose, 3) == 0x01;

                        // The remaining entries are auto-disarming rows whose four check boxes
                        // mirror bits 0 to 3 of ModeChoose, so 0x05 ticks the first and third;
                        // their number column is a running count, not the ID.
                        object[] _obj = {
                                            myMySecurityArmingModeParametersTmp.Enable == 1,
                                            dgvAutoDisArming.RowCount + 1,
                                            strTime,
                                            b0,//全亮模式
                                            b1,//定布防模式
                                            b2,//外出模式
                                            b3,//夜間模式
                                            myMySecurityArmingModeParametersTmp
                                        };

                        // The check cells' captions are set after the row exists, from language
                        // entries 953 to 956.
                        dgvAutoDisArming.Rows.Add(_obj);

                        (dgvAutoDisArming[clAutoDisarming4.Index, dgvAutoDisArming.RowCount - 1] as CustomCheckBoxCell).ValueText = myLanguageList[953].CurrentDisplay;
                        (dgvAutoDisArming[clAutoDisarming5.Index, dgvAutoDisArming.RowCount - 1] as CustomCheckBoxCell).ValueText = myLanguageList[954].CurrentDisplay;
                        (dgvAutoDisArming[clAutoDisarming6.Index, dgvAutoDisArming.RowCount - 1] as CustomCheckBoxCell).ValueText = myLanguageList[955].CurrentDisplay;
                        (dgvAutoDisArming[clAutoDisarming7.Index, dgvAutoDisArming.RowCount - 1] as CustomCheckBoxCell).ValueText = myLanguageList[956].CurrentDisplay;
                    }
                }

                for (int i = 0; i < mySecurityArea.mySecurityVacationAlarmSetting.Count; i++)
                {
                    SecurityVacationAlarmSetting myMySecurityVacationAlarmSettingTmp = mySecurityArea.mySecurityVacationAlarmSetting[i];

                    // Vacation start and end times are clamped the same way, seconds included, so
                    // 25:61:10 becomes "1:1:10".
                    if (myMySecurityVacationAlarmSettingTmp.StartHour > 23) myMySecurityVacationAlarmSettingTmp.StartHour = 1;
                    if (myMySecurityVacationAlarmSettingTmp.StartMinute > 59) myMySecurityVacationAlarmSettingTmp.StartMinute = 1;
                    if (myMySecurityVacationAlarmSettingTmp.StartSecond > 59) myMySecurityVacationAlarmSettingTmp.StartSecond = 1;

                    if (myMySecurityVacationAlarmSettingTmp.EndHour > 23) myMySecurityVacationAlarmSettingTmp.EndHour = 1;
                    if (myMySecurityVacationAlarmSettingTmp.EndMinute > 59) myMySecurityVacationAlarmSettingTmp.EndMinute = 1;
                    if (myMySecurityVacationAlarmSettingTmp.EndSecond > 59) myMySecurityVacationAlarmSettingTmp.EndSecond = 1;

                    string strTimeStart = myMySecurityVacationAlarmSettingTmp.StartHour.ToString() + ":" + myMySecurityVacationAlarmSettingTmp.StartMinute.ToString() + ":" + myMySecurityVacationAlarmSettingTmp.StartSecond.ToString();
                    string strTimeEnd = myMySecurityVacationAlarmSettingTmp.EndHour.ToString() + ":" + myMySecurityVacationAlarmSettingTmp.EndMinute.ToString() + ":" + myMySecurityVacationAlarmSettingTmp.EndSecond.ToString();
                    
                    object[] _obj = {
                                        myMySecurityVacationAlarmSettingTmp.Enable == 1,
                                        myMySecurityVacationAlarmSettingTmp.ID.ToString(),
                                        strTimeStart,
                                        strTimeEnd,
                                        myMySecurityVacationAlarmSettingTmp
                                    };

                    dgvAdvanceArming.Rows.Add(_obj);
                }
            }
        }

        #endregion

        #region BypassInfo

        void ShowBypassInfo()
        {
            dgvBypass.Rows.Clear();

            BypassTargetDataGridView.Rows.Clear();

            if (cbByPass.SelectedIndex < 0)
                cbByPass.SelectedIndex = 0;

            // The area is chosen by cbByPass, index plus one matched against LoopID.
            SecurityArea mySecurityArea = SecurityModuleTmp.mySecurityArea.Where(p => p.LoopID == cbByPass.SelectedIndex + 1).FirstOrDefault();
            if (mySecurityArea != null)
            {
                txtByPass.Text = mySecurityArea.Name;

                for (int i = 0; i < mySecurityArea.myAlarmByPassParameters.Count; i++)
                {
                    SecurityArea.AlarmByPassParameters myMyAlarmByPassParametersTmp = mySecurityArea.myAlarmByPassParameters[i];
                    // The sensor address columns show "0" when the bypass has no sensor info;
                    // otherwise only the first sensor's subnet, device and channel are shown.
                    string PIRSubnetID = "0";
                    string PIRDevice = "0";
                    string PIRChannel = "0";
                    if (myMyAlarmByPassParametersTmp.ByPassSensorInfo != null && myMyAlarmByPassParametersTmp.ByPassSensorInfo.Count > 0)
                    {
                        PIRSubnetID = myMyAlarmByPassParametersTmp.ByPassSensorInfo[0].SubnetID.ToString();
                        PIRDevice = myMyAlarmByPassParametersTmp.ByPassSensorInfo[0].DeviceID.ToString();
                        PIRChannel = myMyAlarmByPassParametersTmp.ByPassSensorInfo[0].ChannelID.ToString();
                    }
                    object[] _obj = {
                                        myMyAlarmByPassParametersTmp.AlarmByPassAlarmEnable == 1,
                                        myMyAlarmByPassParametersTmp.LoopID.ToString(),
                                        myMyAlarmByPassParametersTmp.Name,
                                        PIRSubnetID ,
                                        PIRDevice,
                                        PIRChannel,
                                        myMyAlarmByPassParametersTmp,
                                    };

                    dgvBypass.Rows.Add(_obj);
                }
            }
        }

        #endregion

        #region AdvanceInfo

        void ShowAdvanceInfo()
        {
            dgvAdvance.Rows.Clear();

            AdvanceTargetDataGridView.Rows.Clear();

            if (cbAdvance.SelectedIndex < 0)
                cbAdvance.SelectedIndex = 0;

            // The area is chosen by cbAdvance in the same way.
            SecurityArea mySecurityArea = SecurityModuleTmp.mySecurityArea.Where(p => p.LoopID == cbAdvance.SelectedIndex + 1).FirstOrDefault();
            if (mySecurityArea != null)
            {
                txtAdvance.Text = mySecurityArea.Name;

                // Language entries 964 to 977 name AlarmType 1 to 14; only the types the area has
                // get a row, so a row's position need not match its AlarmType.
                for (int i = 964; i <= 977; i++)
                {
                    SecurityArea.SecurityAdvanceAlarmingSetting myMySecurityAdvanceAlarmingSetting = mySecurityArea.mySecurityAdvanceAlarmingSetting.Where(p => p.AlarmType == i - 963).FirstOrDefault();
                    if (myMySecurityAdvanceAlarmingSetting != null)
                    {
                        object[] _obj = {
                                            false,
                                            ( i - 963 ).ToString(),
                                            myLanguageList[i].CurrentDisplay,
                                            myMySecurityAdvanceAlarmingSetting
                                        };
                        dgvAdvance.Rows.Add(_obj);
                    }
                }
            }
        }

        #endregion

        #endregion
        #region 日志
        /// <summary>
        /// Re-right-aligns the history label when its text width changes, as is done when P4
        /// resizes.
        /// </summary>
        private void lbHistory_SizeChanged(object sender, EventArgs e)
        {
            SetlbHistoryLeft();
        }
        #endregion

    }
}
