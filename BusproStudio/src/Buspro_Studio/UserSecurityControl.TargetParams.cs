/*
 * Copies the rows ticked in a device/function picker grid into the target lists of a security
 * area's bypass, arming/disarming and basic-alarm settings, and removes targets from a basic
 * alarm. It also shows the targets of the selected arming setting and custom-paints the header
 * cells of the arming grids. For each ticked row, the Set…TargetValue methods ask
 * CommonFunction.GetTargetBindInfo to expand the row into bind infos. Each bind info goes to the
 * matching Set…TargetParam, which skips duplicates, refills an invalid slot or appends a new one
 * up to a fixed capacity. A false result from Set…TargetParam means the list is full.
 */
using CommonUserControl;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Resources;
using DeviceCommon;
using System.Drawing.Drawing2D;
using Newtonsoft.Json;

namespace Buspro_Studio
{
    public partial class UserSecurityControl : CustomUserControl
    {
        #region Bypass
        /// <summary>
        /// Walks every row of the picker grid and turns each ticked row into targets on the bypass
        /// parameters. Column 1 holds the tick, read through its string form, so only a value that
        /// prints as "true" in any letter case counts. The device and function cells stay null
        /// unless they hold the expected types. A loop cell that is empty or not numeric becomes
        /// loop 0.
        /// </summary>
        private void SetBypassTargetValue(FunctionDataGridView dgvTmp, SecurityArea.AlarmByPassParameters AlarmByPassParametersTmp,
           ControlTargets.TargetValueEnum TargetValueEnumTmp)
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
                    FunctionBasic FunctionItem = null;
                    if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value != null && dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value is FunctionBasic)
                    {
                        FunctionItem = (FunctionBasic)dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value;
                    }
                    CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp = (CommonEnum.InvalidFunctionAndTargetAddDefine)dgvTmp.Rows[i].Cells[dgvTmp.clWallAppCurtainDirection.Index].Value;
                    int iLoop = 0;
                    if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value != null && ControlCommonFunction.IsNumeric(dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value.ToString()))
                        iLoop = Convert.ToInt32(dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value);
                    // One grid row can expand into several bind infos, and each one is stored as a
                    // separate target.
                    List<TargetBindInfo> LisTargetBindInfo = CommonFunction.GetTargetBindInfo(ProjectStructTmp, DeviceTmp, null, FunctionItem, null, TargetValueEnumTmp, iLoop, PanelControEnumTmp);
                    foreach (TargetBindInfo TargetBindInfoTmp in LisTargetBindInfo)
                    {
                        // A false return means the bypass list already holds 8 targets and has no
                        // invalid slot. The break only stops the remaining bind infos of this row,
                        // so later ticked rows are still tried and can still be accepted as
                        // duplicates.
                        if (!SetBypassTargetParam(AlarmByPassParametersTmp, TargetBindInfoTmp.DeviceBasicTmp, TargetBindInfoTmp.FunctionBasicTmp, TargetBindInfoTmp.PanelControEnumTmp, TargetValueEnumTmp, TargetBindInfoTmp.isSetParam,
                                       TargetBindInfoTmp.bytParam, TargetBindInfoTmp.bytParam2, TargetBindInfoTmp.TargetControlTypeTmp))
                        {
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds one target to the bypass list and returns false only when a new slot is needed but
        /// 8 targets already exist. When isPasteTarget is set, the given PasteTmp is stored as it
        /// is. Otherwise a fresh ControlTargets is built from the device, function and parameters.
        /// </summary>
        private bool SetBypassTargetParam(SecurityArea.AlarmByPassParameters AlarmByPassParametersTmp, DeviceBasic DeviceTmp, FunctionBasic FunctionItem,
          CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp, ControlTargets.TargetValueEnum TargetValueEnumTmp, bool isSetParam, int bytParam, int bytParam2,
          CommonEnum.TargetControlType TargetControlTypeTmp, bool isPasteTarget = false, ControlTargets PasteTmp = null)
        {

            ControlTargets cmd = null;
            if (isPasteTarget)
            {
                cmd = PasteTmp;

            }
            else
            {
                // A missing function gives Guid.Empty as the function key rather than failing.
                cmd = new ControlTargets(SecurityModuleTmp.ProjectGuid, FunctionItem == null ? Guid.Empty : FunctionItem.FunctionGuid);
                cmd.SetTargetInfo(DeviceTmp, SecurityModuleTmp, FunctionItem, PanelControEnumTmp, TargetValueEnumTmp, isSetParam, bytParam, bytParam2, TargetControlTypeTmp);
            }
            // The duplicate test compares SubnetID, DeviceID, Type and Param1 to Param4 only.
            // TargetDeviceGuid and ID are ignored, so a matching target leaves the list unchanged
            // and the call still returns true.
            if (AlarmByPassParametersTmp.Target.Where(p => p.SubnetID == cmd.SubnetID && p.DeviceID == cmd.DeviceID && p.Type == cmd.Type
                                   && p.Param1 == cmd.Param1 && p.Param2 == cmd.Param2
                                   && p.Param3 == cmd.Param3 && p.Param4 == cmd.Param4).Count() == 0)
            {

                // An existing target marked invalid is overwritten in place before the list is
                // allowed to grow, and that slot keeps its own ID.
                ControlTargets ItemTmp = AlarmByPassParametersTmp.Target.Where(p => p.isValidTarget == false).FirstOrDefault();
                if (ItemTmp == null)
                {
                    if (AlarmByPassParametersTmp.Target.Count >= 8) return false;
                    ItemTmp = new ControlTargets(SecurityModuleTmp.ProjectGuid, FunctionItem == null ? Guid.Empty : FunctionItem.FunctionGuid);
                    List<int> lstID = AlarmByPassParametersTmp.Target.Select(p => p.ID).ToList();
                    // Every unused ID from 1 to 8 is assigned in turn, so the last unused one
                    // wins. For example, with IDs {1,2,5} in use the candidates are 3, 4, 6, 7 and
                    // 8, and the new target ends with ID 8.
                    for (byte i = 1; i <= 8; i++)
                    {
                        if (lstID.Contains(i) == false)
                            ItemTmp.ID = i;
                    }
                    AlarmByPassParametersTmp.Target.Add(ItemTmp);
                }

                // Only the addressing and parameter fields are copied from cmd. The stored item is
                // a separate object from cmd unless a pasted item was reused.
                ItemTmp.Type = cmd.Type;
                ItemTmp.SubnetID = cmd.SubnetID;
                ItemTmp.DeviceID = cmd.DeviceID;
                ItemTmp.TargetDeviceGuid = cmd.TargetDeviceGuid;
                ItemTmp.Param1 = cmd.Param1;
                ItemTmp.Param2 = cmd.Param2;
                ItemTmp.Param3 = cmd.Param3;
                ItemTmp.Param4 = cmd.Param4;
            }
            return true;
        }
        #endregion
        #region ArmingAndDisarming
        /// <summary>
        /// Same row walk as the bypass version, but it feeds the arming/disarming setting. The tick
        /// is read from column 1, null or mistyped device and function cells become null, and a
        /// non-numeric loop cell becomes 0.
        /// </summary>
        private void SetArmingAndDisArmingTargetValue(FunctionDataGridView dgvTmp, SecurityArea.SecurityArmingSetting SecurityArmingSettingTmp,
         ControlTargets.TargetValueEnum TargetValueEnumTmp)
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
                    FunctionBasic FunctionItem = null;
                    if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value != null && dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value is FunctionBasic)
                    {
                        FunctionItem = (FunctionBasic)dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value;
                    }
                    CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp = (CommonEnum.InvalidFunctionAndTargetAddDefine)dgvTmp.Rows[i].Cells[dgvTmp.clWallAppCurtainDirection.Index].Value;
                    int iLoop = 0;
                    if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value != null && ControlCommonFunction.IsNumeric(dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value.ToString()))
                        iLoop = Convert.ToInt32(dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value);
                    List<TargetBindInfo> LisTargetBindInfo = CommonFunction.GetTargetBindInfo(ProjectStructTmp, DeviceTmp, null, FunctionItem, null, TargetValueEnumTmp, iLoop, PanelControEnumTmp);
                    foreach (TargetBindInfo TargetBindInfoTmp in LisTargetBindInfo)
                    {
                        // A false return means the arming list is full at 32 targets. The break
                        // ends only this row's bind infos.
                        if (!SetArmingAndDisArmingTargetParam(SecurityArmingSettingTmp, TargetBindInfoTmp.DeviceBasicTmp, TargetBindInfoTmp.FunctionBasicTmp, TargetBindInfoTmp.PanelControEnumTmp, TargetValueEnumTmp, TargetBindInfoTmp.isSetParam,
     TargetBindInfoTmp.bytParam, TargetBindInfoTmp.bytParam2, TargetBindInfoTmp.TargetControlTypeTmp))
                        {
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Stores one target in an arming/disarming setting, returning false only when 32 targets
        /// already exist and none is marked invalid. Duplicates, matched on SubnetID, DeviceID,
        /// Type and Param1 to Param4, are skipped and still return true.
        /// </summary>
        private bool SetArmingAndDisArmingTargetParam(SecurityArea.SecurityArmingSetting SecurityArmingSettingTmp, DeviceBasic DeviceTmp, FunctionBasic FunctionItem,
           CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp, ControlTargets.TargetValueEnum TargetValueEnumTmp, bool isSetParam, int bytParam, int bytParam2,
           CommonEnum.TargetControlType TargetControlTypeTmp, bool isPasteTarget = false, ControlTargets PasteTmp = null)
        {

            ControlTargets cmd = null;
            if (isPasteTarget)
            {
                cmd = PasteTmp;

            }
            else
            {
                cmd = new ControlTargets(SecurityModuleTmp.ProjectGuid, FunctionItem == null ? Guid.Empty : FunctionItem.FunctionGuid);
                cmd.SetTargetInfo(DeviceTmp, SecurityModuleTmp, FunctionItem, PanelControEnumTmp, TargetValueEnumTmp, isSetParam, bytParam, bytParam2, TargetControlTypeTmp);
            }
            if (SecurityArmingSettingTmp.Target.Where(p => p.SubnetID == cmd.SubnetID && p.DeviceID == cmd.DeviceID && p.Type == cmd.Type
                                   && p.Param1 == cmd.Param1 && p.Param2 == cmd.Param2
                                   && p.Param3 == cmd.Param3 && p.Param4 == cmd.Param4).Count() == 0)
            {

                ControlTargets ItemTmp = SecurityArmingSettingTmp.Target.Where(p => p.isValidTarget == false).FirstOrDefault();
                if (ItemTmp == null)
                {
                    // The capacity here is 32, against 8 for bypass and basic alarm.
                    if (SecurityArmingSettingTmp.Target.Count >= 32) return false;
                    ItemTmp = new ControlTargets(SecurityModuleTmp.ProjectGuid, FunctionItem == null ? Guid.Empty : FunctionItem.FunctionGuid);
                    List<int> lstID = SecurityArmingSettingTmp.Target.Select(p => p.ID).ToList();
                    // As in the bypass version, the highest unused ID between 1 and 32 is what
                    // remains assigned after the loop.
                    for (byte i = 1; i <= 32; i++)
                    {
                        if (lstID.Contains(i) == false)
                            ItemTmp.ID = i;
                    }
                    SecurityArmingSettingTmp.Target.Add(ItemTmp);
                }

                ItemTmp.Type = cmd.Type;
                ItemTmp.SubnetID = cmd.SubnetID;
                ItemTmp.DeviceID = cmd.DeviceID;
                ItemTmp.TargetDeviceGuid = cmd.TargetDeviceGuid;
                ItemTmp.Param1 = cmd.Param1;
                ItemTmp.Param2 = cmd.Param2;
                ItemTmp.Param3 = cmd.Param3;
                ItemTmp.Param4 = cmd.Param4;
            }
            return true;
        }
        #endregion

        #region BasicAlarm
        /// <summary>
        /// Same row walk again, writing into a single basic alarm's target list. The
        /// SecurityAreaTmp argument is not read by this body. Ticked rows are expanded through
        /// GetTargetBindInfo exactly as in the bypass and arming versions.
        /// </summary>
        private void SetBasicAlarmTargetValue(SecurityArea SecurityAreaTmp, FunctionDataGridView dgvTmp,
           DeviceCommon.SecurityArea.SecurityBasicAlarm SecurityBasicAlarmTmp, ControlTargets.TargetValueEnum TargetValueEnumTmp)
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
                    FunctionBasic FunctionItem = null;
                    if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value != null && dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value is FunctionBasic)
                    {
                        FunctionItem = (FunctionBasic)dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value;
                    }
                    CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp = (CommonEnum.InvalidFunctionAndTargetAddDefine)dgvTmp.Rows[i].Cells[dgvTmp.clWallAppCurtainDirection.Index].Value;
                    int iLoop = 0;
                    if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value != null && ControlCommonFunction.IsNumeric(dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value.ToString()))
                        iLoop = Convert.ToInt32(dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value);
                    List<TargetBindInfo> LisTargetBindInfo = CommonFunction.GetTargetBindInfo(ProjectStructTmp, DeviceTmp, null, FunctionItem, null, TargetValueEnumTmp, iLoop, PanelControEnumTmp);
                    foreach (TargetBindInfo TargetBindInfoTmp in LisTargetBindInfo)
                    {
                        // Stops this row's remaining bind infos once the 8-target basic alarm list
                        // is full.
                        if (!SetBasicAlarmTargetParam(SecurityBasicAlarmTmp, TargetBindInfoTmp.DeviceBasicTmp, TargetBindInfoTmp.FunctionBasicTmp,
                            TargetBindInfoTmp.PanelControEnumTmp, TargetValueEnumTmp, TargetBindInfoTmp.isSetParam,
         TargetBindInfoTmp.bytParam, TargetBindInfoTmp.bytParam2, TargetBindInfoTmp.TargetControlTypeTmp))
                        {
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Stores one target in a basic alarm, with the same duplicate test and invalid-slot reuse
        /// as the other two variants and a capacity of 8. Returns false only when a new slot is
        /// needed and none can be added.
        /// </summary>
        private bool SetBasicAlarmTargetParam(DeviceCommon.SecurityArea.SecurityBasicAlarm SecurityBasicAlarmTmp, DeviceBasic DeviceTmp, FunctionBasic FunctionItem,
          CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp, ControlTargets.TargetValueEnum TargetValueEnumTmp, bool isSetParam, int bytParam, int bytParam2,
          CommonEnum.TargetControlType TargetControlTypeTmp, bool isPasteTarget = false, ControlTargets PasteTmp = null)
        {

            ControlTargets cmd = null;
            if (isPasteTarget)
            {
                cmd = PasteTmp;

            }
            else
            {
                cmd = new ControlTargets(SecurityModuleTmp.ProjectGuid, FunctionItem == null ? Guid.Empty : FunctionItem.FunctionGuid);
                cmd.SetTargetInfo(DeviceTmp, SecurityModuleTmp, FunctionItem, PanelControEnumTmp, TargetValueEnumTmp, isSetParam, bytParam, bytParam2, TargetControlTypeTmp);
            }
            if (SecurityBasicAlarmTmp.Target.Where(p => p.SubnetID == cmd.SubnetID && p.DeviceID == cmd.DeviceID && p.Type == cmd.Type
                                   && p.Param1 == cmd.Param1 && p.Param2 == cmd.Param2
                                   && p.Param3 == cmd.Param3 && p.Param4 == cmd.Param4).Count() == 0)
            {

                ControlTargets ItemTmp = SecurityBasicAlarmTmp.Target.Where(p => p.isValidTarget == false).FirstOrDefault();
                if (ItemTmp == null)
                {
                    if (SecurityBasicAlarmTmp.Target.Count >= 8) return false;
                    ItemTmp = new ControlTargets(SecurityModuleTmp.ProjectGuid, FunctionItem == null ? Guid.Empty : FunctionItem.FunctionGuid);
                    List<int> lstID = SecurityBasicAlarmTmp.Target.Select(p => p.ID).ToList();
                    // After this loop the new target carries the highest free ID from 1 to 8. For
                    // example, with {2,3} in use it gets 8.
                    for (byte i = 1; i <= 8; i++)
                    {
                        if (lstID.Contains(i) == false)
                            ItemTmp.ID = i;
                    }
                    SecurityBasicAlarmTmp.Target.Add(ItemTmp);
                }

                ItemTmp.Type = cmd.Type;
                ItemTmp.SubnetID = cmd.SubnetID;
                ItemTmp.DeviceID = cmd.DeviceID;
                ItemTmp.TargetDeviceGuid = cmd.TargetDeviceGuid;
                ItemTmp.Param1 = cmd.Param1;
                ItemTmp.Param2 = cmd.Param2;
                ItemTmp.Param3 = cmd.Param3;
                ItemTmp.Param4 = cmd.Param4;
            }
            return true;
        }
        #endregion

        #region BasicAlarm
        /// <summary>
        /// Removes the targets selected in the basic alarm target grid from the basic alarm picked
        /// in the UI. The selected ControlTargets objects are collected from the grid cells first,
        /// then removed from the alarm's Target list.
        /// </summary>
        private void btnBasiceAlarmDel_Click(object sender, EventArgs e)
        {
            List<ControlTargets> LisItem = new List<ControlTargets>();
            // Scanning from the last row up collects the selected items in reverse grid order.
            // Nothing is removed from the grid itself here.
            for (int i = BasicAlarmTargetDataGirdView.RowCount - 1; i >= 0; i--)
            {
                if (BasicAlarmTargetDataGirdView.Rows[i].Selected)
                {
                    LisItem.Add((ControlTargets)BasicAlarmTargetDataGirdView.Rows[i].Cells[BasicAlarmTargetDataGirdView.clControlTarget.Index].Value);
                }
            }
            // The area combo is zero-based while LoopID starts at 1, so index 0 selects the area
            // with LoopID 1. Nothing happens when no area matches or no row is selected.
            SecurityArea SecurityAreaTmp = SecurityModuleTmp.mySecurityArea.Where(p => p.LoopID == cbBasicAlarm.SelectedIndex + 1).FirstOrDefault();
            if (SecurityAreaTmp != null && LisItem.Count > 0)
            {


                // When the alarm-type combo is shown, the alarm is picked by combo index offset by
                // 14, so index 0 means AlarmType 14. Otherwise the type comes from the current row
                // of the basic alarm grid.
                if (cbBasicAlarmType.Visible)
                {
                    DeviceCommon.SecurityArea.SecurityBasicAlarm SecurityBasicAlarmTmp = SecurityAreaTmp.mySecurityBasicAlarm.Where(p => p.AlarmType == cbBasicAlarmType.SelectedIndex + 14).FirstOrDefault();
                    if (SecurityBasicAlarmTmp != null)
                    {
                        for (int i = LisItem.Count - 1; i >= 0; i--)
                        {

                            // Removal goes by the object read from the grid cell, so the item
                            // removed is the stored target that Remove matches to that object.
                            SecurityBasicAlarmTmp.Target.Remove(LisItem[i]);
                        }
                    }
                }
                else
                {
                    if (dgvBasicAlarm.CurrentRow != null)
                    {
                        // The alarm is matched by comparing AlarmType's string form with the
                        // string in the clBasicAlarm2 cell of the current row.
                        DeviceCommon.SecurityArea.SecurityBasicAlarm SecurityBasicAlarmTmp = SecurityAreaTmp.mySecurityBasicAlarm.Where(p => p.AlarmType.ToString() == dgvBasicAlarm[clBasicAlarm2.Index, dgvBasicAlarm.CurrentRow.Index].Value.ToString()).FirstOrDefault();
                        for (int i = LisItem.Count - 1; i >= 0; i--)
                        {

                            SecurityBasicAlarmTmp.Target.Remove(LisItem[i]);
                        }
                    }
                }

            }
        }
        #endregion

        #region ArmingAndDisarming
        /// <summary>
        /// Refills the target grid with the targets of the arming/disarming setting in the newly
        /// selected row. The target grid is always cleared first, so a row whose setting has no
        /// targets leaves the target grid empty.
        /// </summary>
        private void dgvArmingAndDisArming_SelectionChanged(object sender, EventArgs e)
        {
            // the page is being closed: the target grid its disposal reaches may have no columns left
            if (Disposing) return;
            ArmingAndDisarmingTargetDataGirdView.Rows.Clear();
            if (dgvArmingAndDisArming.CurrentRow != null)
            {
                // The setting object itself is kept in the clArmingAndDisarming4 cell of each row.
                SecurityArea.SecurityArmingSetting SASmyTmp = (SecurityArea.SecurityArmingSetting)dgvArmingAndDisArming[clArmingAndDisarming4.Index, dgvArmingAndDisArming.CurrentRow.Index].Value;
                if (SASmyTmp.Target.Count > 0)
                {
                    // The targets are sorted by ID for display only. The setting's own list order
                    // is left unchanged.
                    List<ControlTargets> Aslis = SASmyTmp.Target.OrderBy(p => p.ID).ToList();
                    ArmingAndDisarmingTargetDataGirdView.ShowTargetList(Aslis, TargetDataGridView.TargetEnum.Button);
                }
            }
        }
        #endregion
        #region CellPainting

        /// <summary>
        /// Paints every cell itself: background, then content, then sets Handled so the grid skips
        /// its default drawing. Header cells, which have a negative row index, get a 2-pixel left
        /// padding first.
        /// </summary>
        private void dgvArmingAndDisArming_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.PaintBackground(e.CellBounds, true);
            if (e.RowIndex < 0)
            {
                // The padding is set on the style of this paint call before PaintContent, so it
                // shifts the header text drawn just after.
                e.CellStyle.Padding = new Padding(2, 0, 0, 0);
            }
            e.PaintContent(e.CellBounds);
            e.Handled = true;
        }

        /// <summary>
        /// Paints the advanced-arming grid. The two vacation header cells are drawn by hand as two
        /// lines: the column's header text, and a lighter "(HH:mm:ss)" hint below it.
        /// </summary>
        private void dgvAdvanceArming_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.PaintBackground(e.CellBounds, true);
            if (e.RowIndex < 0)
            {
                e.CellStyle.Padding = new Padding(2, 0, 0, 0);

                // For these two header cells PaintContent is not called, so only the hand-drawn
                // text appears over the background.
                if (e.ColumnIndex == clVacation3.Index || e.ColumnIndex == clVacation4.Index)
                {
                    using (Brush gridBrush = new SolidBrush(Color.FromArgb(51, 51, 51)))
                    {
                        string headerText = dgvAdvanceArming.Columns[e.ColumnIndex].HeaderText;
                        SizeF headerTextSize = e.Graphics.MeasureString(headerText, e.CellStyle.Font);

                        // The header text is placed 18 pixels in from the left and 9 down, in dark
                        // gray.
                        e.Graphics.DrawString(headerText, e.CellStyle.Font, gridBrush, e.CellBounds.X + 18, e.CellBounds.Y + 9);


                        string secondText = "(HH:mm:ss)";
                        using (Brush secondTextBrush = new SolidBrush(Color.FromArgb(153, 153, 153)))
                        {
                            SizeF secondTextSize = e.Graphics.MeasureString(secondText, e.CellStyle.Font);
                            // The hint is centered under the header text. For example, a 60-pixel
                            // header and a 50-pixel hint give an x of CellBounds.X + 18 + 5. A
                            // hint wider than the header moves left of the header's start.
                            e.Graphics.DrawString(secondText, e.CellStyle.Font, secondTextBrush, e.CellBounds.X + 18 + (headerTextSize.Width - secondTextSize.Width) / 2, e.CellBounds.Y + 25);

                        }
                    }
                }
                else
                {
                    e.PaintContent(e.CellBounds);
                }
            }
            else
            {
                // Body cells get the default content painting on top of the background.
                e.PaintContent(e.CellBounds);
            }
            e.Handled = true;
        }

        /// <summary>
        /// Paints the auto-disarming grid normally with header padding. It then appends a lighter
        /// "(HH:mm)" hint after the header text of the clAutoDisarming3 column.
        /// </summary>
        private void dgvAutoDisArming_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.PaintBackground(e.CellBounds, true);
            if (e.RowIndex < 0)
            {
                e.CellStyle.Padding = new Padding(2, 0, 0, 0);
            }
            e.PaintContent(e.CellBounds);
            // The hint is drawn after PaintContent so it lies on top of the painted header.
            if (e.ColumnIndex == clAutoDisarming3.Index && e.RowIndex < 0)
            {

                string secondText = "(HH:mm)";
                string headerText = dgvAutoDisArming.Columns[e.ColumnIndex].HeaderText;
                SizeF headerTextSize = e.Graphics.MeasureString(headerText, e.CellStyle.Font);

                using (Brush secondTextBrush = new SolidBrush(Color.FromArgb(153, 153, 153)))
                {
                    SizeF secondTextSize = e.Graphics.MeasureString(secondText, e.CellStyle.Font);
                    // The hint starts 20 pixels plus the measured header width from the cell's
                    // left edge and is centered vertically. For example, a 40-pixel cell and a
                    // 14-pixel text give Y + 13.
                    e.Graphics.DrawString(secondText, e.CellStyle.Font, secondTextBrush, e.CellBounds.X + 20 + headerTextSize.Width, e.CellBounds.Y + (e.CellBounds.Height - secondTextSize.Height) / 2);

                }
            }

            e.Handled = true;
        }
        /// <summary>
        /// Same painting as the auto-disarming grid, applied to the auto-arming grid's clArming3
        /// header. The header text is read from the sender, so the handler works on whichever grid
        /// raises it.
        /// </summary>
        private void dgvAutoArming_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.PaintBackground(e.CellBounds, true);
            if (e.RowIndex < 0)
            {
                e.CellStyle.Padding = new Padding(2, 0, 0, 0);
            }
            e.PaintContent(e.CellBounds);
            if (e.ColumnIndex == clArming3.Index && e.RowIndex < 0)
            {

                string secondText = "(HH:mm)";
                string headerText = ((DataGridView)sender).Columns[e.ColumnIndex].HeaderText;
                SizeF headerTextSize = e.Graphics.MeasureString(headerText, e.CellStyle.Font);

                using (Brush secondTextBrush = new SolidBrush(Color.FromArgb(153, 153, 153)))
                {
                    SizeF secondTextSize = e.Graphics.MeasureString(secondText, e.CellStyle.Font);
                    // Uses the same horizontal offset and vertical centering as the auto-disarming
                    // hint, so both grids show their hint in the same place.
                    e.Graphics.DrawString(secondText, e.CellStyle.Font, secondTextBrush, e.CellBounds.X + 20 + headerTextSize.Width, e.CellBounds.Y + (e.CellBounds.Height - secondTextSize.Height) / 2);

                }
            }

            e.Handled = true;
        }

        #endregion

    }
}
