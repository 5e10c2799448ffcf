/*
 * Adds control targets, picked in a function grid, to the target lists of the security module's
 * alarm settings. UserFunctionControlTmp_AddTargets chooses a path from the selected tab. Each
 * Add* method finds the chosen area or setting and hands it to a Set*TargetValue method. That
 * method walks the checked grid rows, expands each row through CommonFunction.GetTargetBindInfo,
 * and passes each result to a Set*TargetParam method, which writes it into a list of at most 32
 * targets. Afterwards the Add* method calls the grid's SelectionChanged handler to redraw. Event
 * handlers do nothing while the shared isLoad flag is true.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DeviceCommon;
using CommonUserControl;
using myCustonForm;
using SplashForm;

namespace Buspro_Studio
{
    public partial class UserSecurityControl : CustomUserControl
    {
        #region Basic alarm

        /// <summary>
        /// Rebuilds the target grid from one basic alarm. The grid is always cleared first, so an
        /// alarm with no targets leaves it empty.
        /// </summary>
        private void ShowBasicAlarmTarget(SecurityArea.SecurityBasicAlarm SecurityBasicAlarmTmp)
        {
            BasicAlarmTargetDataGirdView.Rows.Clear();

            if (SecurityBasicAlarmTmp.Target.Count > 0)
            {
                // Sorts by ID because a reused or newly numbered slot can sit anywhere in the
                // list. For example, IDs 3, 1, 2 are shown as 1, 2, 3.
                List<ControlTargets> SceneButtonTargetTmp = SecurityBasicAlarmTmp.Target.OrderBy(p => p.ID).ToList();
                BasicAlarmTargetDataGirdView.ShowTargetList(SceneButtonTargetTmp, TargetDataGridView.TargetEnum.Button);
            }
        }

        private void cbBasicAlarm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While isLoad is true the combo is being filled by code, so the refresh is skipped.
            if (isLoad == true)
            {
                return;
            }

            ShowBasicAlarmInfo();
        }

        /// <summary>
        /// Paints each cell itself: the background first, then the content. Header cells (RowIndex
        /// -1) get a 2-pixel left padding before the content is drawn.
        /// </summary>
        private void dgvBasicAlarm_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.PaintBackground(e.CellBounds, true);

            if (e.RowIndex < 0)
            {
                e.CellStyle.Padding = new Padding(2, 0, 0, 0);
            }

            // Paint the content.
            e.PaintContent(e.CellBounds);

            // Prevent the cell from painting its background again.
            e.Handled = true;
        }

        private void cbArmingAdnDisarming_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns early during loading so that filling the combo does not trigger a refresh.
            if (isLoad == true)
            {
                return;
            }

            ShowArmingAndDisarmingInfo();
        }

        private void txtBasicAlarm_TextChanged(object sender, EventArgs e)
        {
            if (isLoad == true)
            {
                return;
            }

            // LoopID counts from 1 and the combo index from 0, so index 0 selects LoopID 1. If no
            // area matches, the typed name is not stored anywhere.
            SecurityArea SecurityAreaTmp = SecurityModuleTmp.mySecurityArea.Where(p => p.LoopID == cbBasicAlarm.SelectedIndex + 1).FirstOrDefault();
            if (SecurityAreaTmp != null)
            {
                SecurityAreaTmp.Name = txtBasicAlarm.Text;
            }
        }
        #endregion

        #region tabBasicAlarm

        private void btnBasicAlarmAdd_Click(object sender, EventArgs e)
        {
            // The limit counts rows in the target grid, not items in the model. At 8 rows a hint
            // formatted with "8" is shown and the picker is not opened.
            if (BasicAlarmTargetDataGirdView.RowCount >= 8)
            {
                FrmHint hint = new FrmHint(string.Format(ControlCommonCscont.myLanguageList[1135].CurrentDisplay, "8"), DialogResult.OK);
                hint.ShowDialog(this.ParentForm);
                hint.Dispose();
                return;
            }

            ShowUserFunctionControl();
        }

        private void ShowUserFunctionControl()
        {
            // Opens the shared function picker through the main control with add type None, two
            // null objects and 0.
            UserMainControlTmp.ShowUserFunctionControl(CommonFunctionControl.AddTargetType.None, null, null, 0);
        }

        /// <summary>
        /// The selected tab decides which list receives the picked targets. On the arming tab,
        /// myExtendPanelHeigh chooses between the arming list and the vacation list, and any other
        /// value adds nothing. Tabs not named here are ignored.
        /// </summary>
        public void UserFunctionControlTmp_AddTargets(FunctionDataGridView sender, ControlTargets.TargetValueEnum TargetValueEnumTmp)
        {
            if (tabConfig.SelectedTab == tabBasicAlarm)
            {
                AddBasicAlarmTarget(sender, TargetValueEnumTmp);
            }
            else if (tabConfig.SelectedTab == tabArmingAndDisarming)
            {
                if (myExtendPanelHeigh == ExtendPanelHeight.picArimingAndDisarming1)
                    AddArmingAndDisArmingTarget(sender, TargetValueEnumTmp);
                else if (myExtendPanelHeigh == ExtendPanelHeight.picArimingAndDisarming2)
                    AddSecurityVacationTarget(sender, TargetValueEnumTmp);
            }
            else if (tabConfig.SelectedTab == tabBypass)
            {
                AddSecurityBypassTarget(sender, TargetValueEnumTmp);
            }
            else if (tabConfig.SelectedTab == tabAdvance)
            {
                AddAdvanceTarget(sender, TargetValueEnumTmp);
            }
        }

        private void AddAdvanceTarget(FunctionDataGridView dgvTmp, ControlTargets.TargetValueEnum TargetValueEnumTmp)
        {
            try
            {
                // Takes the area from the advance combo: LoopID = SelectedIndex + 1.
                SecurityArea SecurityAreaTmp = SecurityModuleTmp.mySecurityArea.Where(p => p.LoopID == cbAdvance.SelectedIndex + 1).FirstOrDefault();
                if (SecurityAreaTmp != null)
                {
                    if (dgvAdvance.CurrentRow != null)
                    {
                        // The row's clAdvance4 cell holds the setting object itself, so it is cast
                        // back rather than looked up.
                        SecurityArea.SecurityAdvanceAlarmingSetting SecurityAdvanceAlarmingSettingTmp = (SecurityArea.SecurityAdvanceAlarmingSetting)dgvAdvance[clAdvance4.Index, dgvAdvance.CurrentRow.Index].Value;
                        SetAdvanceTargetValue(SecurityAreaTmp, dgvTmp, SecurityAdvanceAlarmingSettingTmp, TargetValueEnumTmp);
                        // Calls the selection handler with null arguments so the grid redraws from
                        // the changed target list.
                        dgvAdvance_SelectionChanged(dgvAdvance, null);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors go to debug output and a hint dialog and are not rethrown. Targets
                // written before the error stay in the list.
                System.Diagnostics.Debug.WriteLine(ex.ToString());
                using (FrmHint hint = new FrmHint(ex.Message, DialogResult.OK))
                    hint.ShowDialog(this.ParentForm);
            }
        }

        private void AddSecurityBypassTarget(FunctionDataGridView dgvTmp, ControlTargets.TargetValueEnum TargetValueEnumTmp)
        {
            try
            {
                if (dgvBypass.CurrentRow != null)
                {
                    // The clBypass7 cell holds the bypass parameters object. A null value means
                    // nothing is added and no refresh happens.
                    SecurityArea.AlarmByPassParameters SecurityAdvanceAlarmingSettingTmp = (SecurityArea.AlarmByPassParameters)dgvBypass[clBypass7.Index, dgvBypass.CurrentRow.Index].Value;
                    if (SecurityAdvanceAlarmingSettingTmp != null)
                    {
                        SetBypassTargetValue(dgvTmp, SecurityAdvanceAlarmingSettingTmp, TargetValueEnumTmp);
                        dgvBypass_SelectionChanged(dgvBypass, null);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
                using (FrmHint hint = new FrmHint(ex.Message, DialogResult.OK))
                    hint.ShowDialog(this.ParentForm);
            }
        }

        private void AddBasicAlarmTarget(FunctionDataGridView dgvTmp, ControlTargets.TargetValueEnum TargetValueEnumTmp)
        {
            try
            {
                SecurityArea SecurityAreaTmp = SecurityModuleTmp.mySecurityArea.Where(p => p.LoopID == cbBasicAlarm.SelectedIndex + 1).FirstOrDefault();
                if (SecurityAreaTmp != null)
                {
                    // With the type combo visible, the alarm is matched by type: AlarmType =
                    // SelectedIndex + 14, so index 0 selects type 14. Otherwise it is matched by
                    // the channel number text in the clBasicAlarm2 cell of the current row.
                    if (cbBasicAlarmType.Visible == true)
                    {
                        SecurityArea.SecurityBasicAlarm SecurityBasicAlarmTmp = SecurityAreaTmp.mySecurityBasicAlarm.Where(p => p.AlarmType == (cbBasicAlarmType.SelectedIndex + 14)).FirstOrDefault();
                        SetBasicAlarmTargetValue(SecurityAreaTmp, dgvTmp, SecurityBasicAlarmTmp, TargetValueEnumTmp);
                    }
                    else
                    {
                        if (dgvBasicAlarm.CurrentRow != null)
                        {
                            // Compares AlarmType as a string with the cell's text. If nothing
                            // matches, null is passed on.
                            SecurityArea.SecurityBasicAlarm SecurityBasicAlarmTmp = SecurityAreaTmp.mySecurityBasicAlarm.Where(p => p.AlarmType.ToString() == dgvBasicAlarm[clBasicAlarm2.Index, dgvBasicAlarm.CurrentRow.Index].Value.ToString()).FirstOrDefault();
                            SetBasicAlarmTargetValue(SecurityAreaTmp, dgvTmp, SecurityBasicAlarmTmp, TargetValueEnumTmp);
                        }
                    }

                    // The refresh runs after either branch, even when no grid row was selected.
                    dgvBasicAlarm_SelectionChanged(dgvBasicAlarm, null);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
                using (FrmHint hint = new FrmHint(ex.Message, DialogResult.OK))
                    hint.ShowDialog(this.ParentForm);
            }
        }

        private void AddArmingAndDisArmingTarget(FunctionDataGridView dgvTmp, ControlTargets.TargetValueEnum TargetValueEnumTmp)
        {
            try
            {
                if (dgvArmingAndDisArming.CurrentRow != null)
                {
                    // The clArmingAndDisarming4 cell carries the arming setting object. A null
                    // value skips both the add and the refresh.
                    SecurityArea.SecurityArmingSetting SecurityArmingSettingTmp = (SecurityArea.SecurityArmingSetting)dgvArmingAndDisArming[clArmingAndDisarming4.Index, dgvArmingAndDisArming.CurrentRow.Index].Value;
                    if (SecurityArmingSettingTmp != null)
                    {
                        SetArmingAndDisArmingTargetValue(dgvTmp, SecurityArmingSettingTmp, TargetValueEnumTmp);
                        dgvArmingAndDisArming_SelectionChanged(dgvArmingAndDisArming, null);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
                using (FrmHint hint = new FrmHint(ex.Message, DialogResult.OK))
                    hint.ShowDialog(this.ParentForm);
            }
        }

        private void AddSecurityVacationTarget(FunctionDataGridView dgvTmp, ControlTargets.TargetValueEnum TargetValueEnumTmp)
        {
            try
            {
                if (dgvAdvanceArming.CurrentRow != null)
                {
                    // The clVacation5 cell carries the vacation setting object.
                    SecurityArea.SecurityVacationAlarmSetting SecurityVacationAlarmSettingTmp = (SecurityArea.SecurityVacationAlarmSetting)dgvAdvanceArming[clVacation5.Index, dgvAdvanceArming.CurrentRow.Index].Value;
                    if (SecurityVacationAlarmSettingTmp != null)
                    {
                        SetSecurityVacationTargetValue(dgvTmp, SecurityVacationAlarmSettingTmp, TargetValueEnumTmp);
                        dgvAdvanceArming_SelectionChanged(dgvAdvanceArming, null);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
                using (FrmHint hint = new FrmHint(ex.Message, DialogResult.OK))
                    hint.ShowDialog(this.ParentForm);
            }
        }

        /// <summary>
        /// Uses only rows whose column 1 value reads "true" in any letter case. Each checked row
        /// can expand into several bind entries.
        /// </summary>
        private void SetAdvanceTargetValue(SecurityArea SecurityAreaTmp, FunctionDataGridView dgvTmp, SecurityArea.SecurityAdvanceAlarmingSetting SecurityAdvanceAlarmingSettingTmp, ControlTargets.TargetValueEnum TargetValueEnumTmp)
        {
            for (int i = 0; i < dgvTmp.RowCount; i++)
            {
                if (dgvTmp.Rows[i].Cells[1].Value.ToString().ToLower() == "true")
                {
                    DeviceBasic DeviceTmp = null;
                    FunctionBasic FunctionItemTmp = null;
                    // The device and function objects are optional. A missing value or one of
                    // another type leaves them null.
                    if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value != null && dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value is DeviceBasic)
                    {
                        DeviceTmp = (DeviceBasic)dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value;
                    }
                    if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value != null && dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value is FunctionBasic)
                    {
                        FunctionItemTmp = (FunctionBasic)dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value;
                    }

                    // The direction cell is cast straight to the enum, so it must hold that enum
                    // value.
                    CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp = (CommonEnum.InvalidFunctionAndTargetAddDefine)dgvTmp.Rows[i].Cells[dgvTmp.clWallAppCurtainDirection.Index].Value;
                    int intPanelLoop = 0;
                    // The loop number is used only when its text is numeric; otherwise it stays 0.
                    if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value != null && ControlCommonFunction.IsNumeric(dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value.ToString()))
                        intPanelLoop = Convert.ToInt32(dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value);

                    List<TargetBindInfo> TargetBindInfoTmp = CommonFunction.GetTargetBindInfo(ProjectStructTmp, DeviceTmp, (DeviceBasic)null, FunctionItemTmp, (ButtonBasic)null, TargetValueEnumTmp, intPanelLoop, PanelControEnumTmp, false);

                    foreach (var itm in TargetBindInfoTmp)
                    {
                        // A false result means the list is full. This stops the rest of the
                        // current row's entries, but the outer loop still moves on to later rows.
                        if (SetAdvanceTargetParam(SecurityAdvanceAlarmingSettingTmp, itm.DeviceBasicTmp, itm.FunctionBasicTmp, itm.PanelControEnumTmp, TargetValueEnumTmp, itm.isSetParam, itm.bytParam, itm.bytParam2, itm.TargetControlTypeTmp, false) == false)
                        {
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns false only when a new target is needed and the list already holds 32. A
        /// duplicate, a reused slot or an appended target all return true. On paste, PasteTmp is
        /// used as is instead of building a new target.
        /// </summary>
        private bool SetAdvanceTargetParam(SecurityArea.SecurityAdvanceAlarmingSetting SecurityAdvanceAlarmingSettingTmp, DeviceBasic DeviceTmp, FunctionBasic FunctionItem, CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp, ControlTargets.TargetValueEnum TargetValueEnumTmp, bool isSetParam, int bytParam, int bytParam2, CommonEnum.TargetControlType TargetControlTypeTmp, bool isPasteTarget = false, ControlTargets PasteTmp = null)
        {
            ControlTargets cmd = null;
            if (isPasteTarget == true)
            {
                cmd = PasteTmp;
            }
            else
            {
                // A target with no function gets Guid.Empty as its function GUID.
                cmd = new ControlTargets(SecurityModuleTmp.ProjectGuid, FunctionItem == null ? Guid.Empty : FunctionItem.FunctionGuid);
                cmd.SetTargetInfo(DeviceTmp, SecurityModuleTmp, FunctionItem, PanelControEnumTmp, TargetValueEnumTmp, isSetParam, bytParam, bytParam2, TargetControlTypeTmp);
            }

            // Two targets count as duplicates when SubnetID, DeviceID, Type and Param1 to Param4
            // all match. TargetDeviceGuid is not compared. A duplicate is skipped silently.
            if (SecurityAdvanceAlarmingSettingTmp.Target.Where(p => p.SubnetID == cmd.SubnetID && p.DeviceID == cmd.DeviceID && p.Type == cmd.Type && p.Param1 == cmd.Param1 && p.Param2 == cmd.Param2 && p.Param3 == cmd.Param3 && p.Param4 == cmd.Param4).Count() == 0)
            {
                // Reuses the first slot whose target is not valid; that slot keeps its existing
                // ID.
                ControlTargets SetTargetTmp = SecurityAdvanceAlarmingSettingTmp.Target.Where(p => p.isValidTarget == false).FirstOrDefault();
                if (SetTargetTmp == null)
                {
                    // Only when no slot can be reused does the 32-item cap apply.
                    if (SecurityAdvanceAlarmingSettingTmp.Target.Count >= 32)
                        return false;

                    SetTargetTmp = new ControlTargets(SecurityModuleTmp.ProjectGuid, FunctionItem == null ? Guid.Empty : FunctionItem.FunctionGuid);
                    //Get ID
                    List<int> TargetIDTmp = SecurityAdvanceAlarmingSettingTmp.Target.Select(p => p.ID).ToList();
                    // The loop has no break, so each free ID overwrites the last one and the
                    // highest free ID wins. For example, with IDs 1, 2 and 5 taken, the new target
                    // gets 32.
                    for (byte i = 1; i <= 32; i++)
                    {
                        if (TargetIDTmp.Contains(i) == false)
                        {
                            SetTargetTmp.ID = i;
                        }
                    }
                    // The ID is set before the target is appended, so the list never holds it
                    // unnumbered.
                    SecurityAdvanceAlarmingSettingTmp.Target.Add(SetTargetTmp);
                }

                // Copies only the addressing and parameter fields from the built target into the
                // slot, so a reused slot keeps its own ID.
                SetTargetTmp.Type = cmd.Type;
                SetTargetTmp.SubnetID = cmd.SubnetID;
                SetTargetTmp.DeviceID = cmd.DeviceID;
                SetTargetTmp.TargetDeviceGuid = cmd.TargetDeviceGuid;
                SetTargetTmp.Param1 = cmd.Param1;
                SetTargetTmp.Param2 = cmd.Param2;
                SetTargetTmp.Param3 = cmd.Param3;
                SetTargetTmp.Param4 = cmd.Param4;
            }

            return true;
        }

        /// <summary>
        /// Follows the same row walk and bind expansion as the advance path, but writes into a
        /// vacation setting.
        /// </summary>
        private void SetSecurityVacationTargetValue(FunctionDataGridView dgvTmp, SecurityArea.SecurityVacationAlarmSetting SecurityVacationAlarmSettingTmp, ControlTargets.TargetValueEnum TargetValueEnumTmp)
        {
            for (int i = 0; i < dgvTmp.RowCount; i++)
            {
                if (dgvTmp.Rows[i].Cells[1].Value.ToString().ToLower() == "true")
                {
                    DeviceBasic DeviceTmp = null;
                    if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value != null && dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value is DeviceBasic)
                    {
                        DeviceTmp = (DeviceBasic)dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value;
                    }
                    FunctionBasic FunctionItemTmp = null;
                    if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value != null && dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value is FunctionBasic)
                    {
                        FunctionItemTmp = (FunctionBasic)dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value;
                    }

                    CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp = (CommonEnum.InvalidFunctionAndTargetAddDefine)dgvTmp.Rows[i].Cells[dgvTmp.clWallAppCurtainDirection.Index].Value;
                    int intPanelLoop = 0;
                    if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value != null && ControlCommonFunction.IsNumeric(dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value.ToString()))
                        intPanelLoop = Convert.ToInt32(dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value);

                    List<TargetBindInfo> TargetBindInfoTmp = CommonFunction.GetTargetBindInfo(ProjectStructTmp, DeviceTmp, (DeviceBasic)null, FunctionItemTmp, (ButtonBasic)null, TargetValueEnumTmp, intPanelLoop, PanelControEnumTmp, false);

                    foreach (var itm in TargetBindInfoTmp)
                    {
                        if (SetSecurityVacationTargetParam(SecurityVacationAlarmSettingTmp, itm.DeviceBasicTmp, itm.FunctionBasicTmp, itm.PanelControEnumTmp, TargetValueEnumTmp, itm.isSetParam, itm.bytParam, itm.bytParam2, itm.TargetControlTypeTmp, false) == false)
                        {
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The vacation target combo chooses the list: index 0 writes OnTarget and index 1 writes
        /// OffTarget. The duplicate check, slot reuse and ID rules match the advance version.
        /// </summary>
        private bool SetSecurityVacationTargetParam(SecurityArea.SecurityVacationAlarmSetting SecurityVacationAlarmSettingTmp, DeviceBasic DeviceTmp, FunctionBasic FunctionItem, CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp, ControlTargets.TargetValueEnum TargetValueEnumTmp, bool isSetParam, int bytParam, int bytParam2, CommonEnum.TargetControlType TargetControlTypeTmp, bool isPasteTarget = false, ControlTargets PasteTmp = null)
        {
            ControlTargets cmd = null;
            if (isPasteTarget == true)
            {
                cmd = PasteTmp;
            }
            else
            {
                cmd = new ControlTargets(SecurityModuleTmp.ProjectGuid, FunctionItem == null ? Guid.Empty : FunctionItem.FunctionGuid);
                cmd.SetTargetInfo(DeviceTmp, SecurityModuleTmp, FunctionItem, PanelControEnumTmp, TargetValueEnumTmp, isSetParam, bytParam, bytParam2, TargetControlTypeTmp);
            }

            // Each list is checked and capped at 32 on its own, so On and Off can each hold 32
            // targets.
            if (cbVacationTarget.SelectedIndex == 0)
            {
                if (SecurityVacationAlarmSettingTmp.OnTarget.Where(p => p.SubnetID == cmd.SubnetID && p.DeviceID == cmd.DeviceID && p.Type == cmd.Type && p.Param1 == cmd.Param1 && p.Param2 == cmd.Param2 && p.Param3 == cmd.Param3 && p.Param4 == cmd.Param4).Count() == 0)
                {
                    ControlTargets SetTargetTmp = SecurityVacationAlarmSettingTmp.OnTarget.Where(p => p.isValidTarget == false).FirstOrDefault();
                    if (SetTargetTmp == null)
                    {
                        if (SecurityVacationAlarmSettingTmp.OnTarget.Count >= 32)
                            return false;

                        SetTargetTmp = new ControlTargets(SecurityModuleTmp.ProjectGuid, FunctionItem == null ? Guid.Empty : FunctionItem.FunctionGuid);
                        //Get ID
                        List<int> TargetIDTmp = SecurityVacationAlarmSettingTmp.OnTarget.Select(p => p.ID).ToList();
                        // As in the advance path, the highest unused ID from 1 to 32 is kept.
                        for (byte i = 1; i <= 32; i++)
                        {
                            if (TargetIDTmp.Contains(i) == false)
                            {
                                SetTargetTmp.ID = i;
                            }
                        }

                        SecurityVacationAlarmSettingTmp.OnTarget.Add(SetTargetTmp);
                    }

                    SetTargetTmp.Type = cmd.Type;
                    SetTargetTmp.SubnetID = cmd.SubnetID;
                    SetTargetTmp.DeviceID = cmd.DeviceID;
                    SetTargetTmp.TargetDeviceGuid = cmd.TargetDeviceGuid;
                    SetTargetTmp.Param1 = cmd.Param1;
                    SetTargetTmp.Param2 = cmd.Param2;
                    SetTargetTmp.Param3 = cmd.Param3;
                    SetTargetTmp.Param4 = cmd.Param4;
                }
            }
            else if (cbVacationTarget.SelectedIndex == 1)
            {
                // Duplicates are checked only within OffTarget, so the same target may also be in
                // OnTarget.
                if (SecurityVacationAlarmSettingTmp.OffTarget.Where(p => p.SubnetID == cmd.SubnetID && p.DeviceID == cmd.DeviceID && p.Type == cmd.Type && p.Param1 == cmd.Param1 && p.Param2 == cmd.Param2 && p.Param3 == cmd.Param3 && p.Param4 == cmd.Param4).Count() == 0)
                {
                    ControlTargets SetTargetTmp = SecurityVacationAlarmSettingTmp.OffTarget.Where(p => p.isValidTarget == false).FirstOrDefault();
                    if (SetTargetTmp == null)
                    {
                        if (SecurityVacationAlarmSettingTmp.OffTarget.Count >= 32)
                            return false;

                        SetTargetTmp = new ControlTargets(SecurityModuleTmp.ProjectGuid, FunctionItem == null ? Guid.Empty : FunctionItem.FunctionGuid);
                        //Get ID
                        List<int> TargetIDTmp = SecurityVacationAlarmSettingTmp.OffTarget.Select(p => p.ID).ToList();
                        for (byte i = 1; i <= 32; i++)
                        {
                            if (TargetIDTmp.Contains(i) == false)
                            {
                                SetTargetTmp.ID = i;
                            }
                        }

                        SecurityVacationAlarmSettingTmp.OffTarget.Add(SetTargetTmp);
                    }

                    SetTargetTmp.Type = cmd.Type;
                    SetTargetTmp.SubnetID = cmd.SubnetID;
                    SetTargetTmp.DeviceID = cmd.DeviceID;
                    SetTargetTmp.TargetDeviceGuid = cmd.TargetDeviceGuid;
                    SetTargetTmp.Param1 = cmd.Param1;
                    SetTargetTmp.Param2 = cmd.Param2;
                    SetTargetTmp.Param3 = cmd.Param3;
                    SetTargetTmp.Param4 = cmd.Param4;
                }
            }
            // Also returns true when the combo selects neither list (index -1), in which case
            // nothing is added.
            return true;
        }
        #endregion
    }
}
