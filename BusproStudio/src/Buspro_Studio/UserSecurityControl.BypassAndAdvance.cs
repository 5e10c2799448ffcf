/*
 * Handles the events of the security settings panel, writing edits back into the areas held in
 * SecurityModuleTmp.mySecurityArea. Each area is found by matching its LoopID to the selected
 * index of the relevant combo box plus one. Bypass option controls rebuild the
 * AlarmByPassParameters object stored in the current dgvBypass row, while the target buttons add
 * to or remove from the Target list of the current bypass or advance row and then rerun that
 * grid's selection handler to refresh the target grid. The isLoad and isLoadBypassParam flags stop
 * handlers from writing back while controls are being filled, and a chain of layout handlers keeps
 * the advance buttons and hint aligned from the right edge.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;
using DeviceCommon;
using SplashForm;
using myCustonForm;
using CommonUserControl;

namespace Buspro_Studio
{
    public partial class UserSecurityControl : CustomUserControl
    {
        /// <summary>
        /// Rebuilds all three bypass fields from the current control states. Type index 0 allows
        /// one exclusive choice, either an AlarmByPassAlarmMode bit from 4 down to 0 or an
        /// AlarmByPassNormalSetting bit from 7 down to 5. Any other type lets the mode checkboxes
        /// combine. For example, with Night and Day checked, entry enabled and 2X chosen,
        /// NormalSetting gets bits 2 and 4 and EntryDelayTimes gets bits 7 and 1.
        /// </summary>
        private void SetByPassInfo(SecurityArea.AlarmByPassParameters temp)
        {
            // Zeroing first means bits from an earlier selection never survive, so the result
            // reflects only what is checked now.
            temp.AlarmByPassAlarmMode = 0;
            temp.AlarmByPassNormalSetting = 0;
            temp.AlarmByPassEntryDelayTimes = 0;
            // Because this is an else-if chain, only the first checked radio button in this order
            // is recorded, and none checked leaves both fields at zero.
            if (cbBypassType.SelectedIndex == 0)
            {
                if (rbCurrent.Checked)
                    temp.AlarmByPassAlarmMode = CommonFunction.SetBit(temp.AlarmByPassAlarmMode, 4);
                else if (rbEmergencey.Checked)
                    temp.AlarmByPassAlarmMode = CommonFunction.SetBit(temp.AlarmByPassAlarmMode, 3);
                else if (rbRed.Checked)
                    temp.AlarmByPassAlarmMode = CommonFunction.SetBit(temp.AlarmByPassAlarmMode, 2);
                else if (rbGas.Checked)
                    temp.AlarmByPassAlarmMode = CommonFunction.SetBit(temp.AlarmByPassAlarmMode, 1);
                else if (rbFire.Checked)
                    temp.AlarmByPassAlarmMode = CommonFunction.SetBit(temp.AlarmByPassAlarmMode, 0);
                else if (rbTemperature.Checked)
                    temp.AlarmByPassNormalSetting = CommonFunction.SetBit(temp.AlarmByPassNormalSetting, 7);
                else if (rbPower.Checked)
                    temp.AlarmByPassNormalSetting = CommonFunction.SetBit(temp.AlarmByPassNormalSetting, 6);
                else if (rbSilent.Checked)
                    temp.AlarmByPassNormalSetting = CommonFunction.SetBit(temp.AlarmByPassNormalSetting, 5);
            }
            else
            {
                // These are independent ifs, so each checked mode adds its own bit to
                // NormalSetting without clearing the others.
                if (chbVacation.Checked)
                    temp.AlarmByPassNormalSetting = CommonFunction.SetBit(temp.AlarmByPassNormalSetting, 0);
                if (chbLeave.Checked)
                    temp.AlarmByPassNormalSetting = CommonFunction.SetBit(temp.AlarmByPassNormalSetting, 1);
                if (chbNight.Checked)
                    temp.AlarmByPassNormalSetting = CommonFunction.SetBit(temp.AlarmByPassNormalSetting, 2);
                if (chbNightWithGuest.Checked)
                    temp.AlarmByPassNormalSetting = CommonFunction.SetBit(temp.AlarmByPassNormalSetting, 3);
                if (chbDay.Checked)
                    temp.AlarmByPassNormalSetting = CommonFunction.SetBit(temp.AlarmByPassNormalSetting, 4);
                // Bit 7 marks entry delay as enabled and is set apart from the multiplier bits 0
                // to 2 below.
                if (rbEntryEnable.Checked)
                    temp.AlarmByPassEntryDelayTimes = CommonFunction.SetBit(temp.AlarmByPassEntryDelayTimes, 7);
                // The multipliers are exclusive, so at most one of bits 0, 1 or 2 is set, and none
                // is set if no multiplier is checked.
                if (rb1X.Checked)
                    temp.AlarmByPassEntryDelayTimes = CommonFunction.SetBit(temp.AlarmByPassEntryDelayTimes, 0);
                else if (rb2X.Checked)
                    temp.AlarmByPassEntryDelayTimes = CommonFunction.SetBit(temp.AlarmByPassEntryDelayTimes, 1);
                else if (rb4X.Checked)
                    temp.AlarmByPassEntryDelayTimes = CommonFunction.SetBit(temp.AlarmByPassEntryDelayTimes, 2);
            }
        }

        /// <summary>
        /// Writes the mode checkboxes back into the current bypass row's parameters. It is skipped
        /// while isLoadBypassParam is set, so filling the controls from a row does not overwrite
        /// that row.
        /// </summary>
        private void chbVacation_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoadBypassParam) return;
            if (dgvBypass.CurrentRow != null)
            {
                DeviceCommon.SecurityArea.AlarmByPassParameters temp =
                    (DeviceCommon.SecurityArea.AlarmByPassParameters)this.dgvBypass[clBypass7.Index, dgvBypass.CurrentRow.Index].Value;
                if (temp != null)
                {
                    SetByPassInfo(temp);
                }
            }
        }

        /// <summary>
        /// Follows the same guarded write-back as the mode checkboxes, applied when the
        /// entry-enable state changes.
        /// </summary>
        private void rbEntryEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoadBypassParam) return;
            if (dgvBypass.CurrentRow != null)
            {
                DeviceCommon.SecurityArea.AlarmByPassParameters temp =
                    (DeviceCommon.SecurityArea.AlarmByPassParameters)this.dgvBypass[clBypass7.Index, dgvBypass.CurrentRow.Index].Value;
                if (temp != null)
                {
                    SetByPassInfo(temp);
                }
            }
        }

        /// <summary>
        /// Follows the same guarded write-back, applied when the delay multiplier changes;
        /// SetByPassInfo always rewrites every field, not just this one.
        /// </summary>
        private void rb1X_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoadBypassParam) return;
            if (dgvBypass.CurrentRow != null)
            {
                DeviceCommon.SecurityArea.AlarmByPassParameters temp =
                    (DeviceCommon.SecurityArea.AlarmByPassParameters)this.dgvBypass[clBypass7.Index, dgvBypass.CurrentRow.Index].Value;
                if (temp != null)
                {
                    SetByPassInfo(temp);
                }
            }
        }


        /// <summary>
        /// Allows at most 8 bypass targets, counted by the rows in the target grid. At the limit, a
        /// hint with the number filled in is shown and ShowUserFunctionControl is never reached.
        /// </summary>
        private void btnByPassTargetAdd_Click(object sender, EventArgs e)
        {
            if (BypassTargetDataGridView.RowCount >= 8)
            {
                using (FrmHint frm = new FrmHint(string.Format(ControlCommonCscont.myLanguageList[1135].CurrentDisplay, "8"), DialogResult.OK))
                {
                    frm.ShowDialog(this.ParentForm);
                }
                return;
            }
            ShowUserFunctionControl();
        }

        /// <summary>
        /// Gathers the ControlTargets of the selected target rows, walking from the last row up. It
        /// then removes each one from the Target list of the current bypass row.
        /// </summary>
        private void btnByPassTargetDel_Click(object sender, EventArgs e)
        {
            List<DeviceCommon.ControlTargets> temp = new List<ControlTargets>();
            for (int i = BypassTargetDataGridView.RowCount - 1; i >= 0; i--)
            {
                if (BypassTargetDataGridView.Rows[i].Selected)
                {
                    temp.Add((DeviceCommon.ControlTargets)BypassTargetDataGridView.Rows[i].Cells[BypassTargetDataGridView.clControlTarget.Index].Value);
                }
            }
            // The area for cbByPass index 0 is the one with LoopID 1; if no area matches or
            // nothing is selected, the method does nothing.
            SecurityArea TempFunctionButtonPanel = SecurityModuleTmp.mySecurityArea.Where(p => p.LoopID == cbByPass.SelectedIndex + 1).FirstOrDefault();
            if (TempFunctionButtonPanel != null && temp.Count > 0)
            {
                if (dgvBypass.CurrentRow != null)
                {
                    DeviceCommon.SecurityArea.AlarmByPassParameters tempster =
                        (DeviceCommon.SecurityArea.AlarmByPassParameters)this.dgvBypass[clBypass7.Index, dgvBypass.CurrentRow.Index].Value;
                    for (int i = temp.Count - 1; i >= 0; i--)
                    {
                        tempster.Target.Remove(temp[i]);
                    }
                }
                // Rerunning the selection handler rebuilds the target grid from the updated list,
                // so the removed rows disappear from view.
                dgvBypass_SelectionChanged(dgvBypass, null);
            }
        }

        /// <summary>
        /// Paints each cell itself, drawing the background first and then the content. Header
        /// cells, those with RowIndex below 0, get 2 pixels of left padding, and setting Handled
        /// stops the default painting from drawing over the result.
        /// </summary>
        private void dgvAdvance_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.PaintBackground(e.CellBounds, true);
            if (e.RowIndex < 0)
            {
                e.CellStyle.Padding = new Padding(2, 0, 0, 0);
            }
            e.PaintContent(e.CellBounds);
            e.Handled = true;
        }

        /// <summary>
        /// Always clears the target grid first, so with no current row or an empty Target list the
        /// grid stays empty.
        /// </summary>
        private void dgvAdvance_SelectionChanged(object sender, EventArgs e)
        {
            // the page is being closed: the target grid its disposal reaches may have no columns left
            if (Disposing) return;
            AdvanceTargetDataGridView.Rows.Clear();
            if (this.dgvAdvance.CurrentRow != null)
            {
                SecurityArea.SecurityAdvanceAlarmingSetting arm = (SecurityArea.SecurityAdvanceAlarmingSetting)this.dgvAdvance[clAdvance4.Index, this.dgvAdvance.CurrentRow.Index].Value;
                if (arm.Target.Count > 0)
                {
                    // Sorts a copy by ID for display only, so the stored Target order is left
                    // unchanged.
                    List<DeviceCommon.ControlTargets> sortList = arm.Target.OrderBy(p => p.ID).ToList();
                    this.AdvanceTargetDataGridView.ShowTargetList(sortList, TargetDataGridView.TargetEnum.Button);
                }
            }
        }

        /// <summary>
        /// Right-aligns the delete button 12 pixels from the right edge of pnlAdvance2. For
        /// example, with a panel width of 600 and a button width of 80, Left becomes 508.
        /// </summary>
        private void SetbtnAdvanceDelLetf()
        {
            btnAdvanceDel.Left = this.pnlAdvance2.Width - btnAdvanceDel.Width - 12;
        }

        private void btnAdvanceDel_SizeChanged(object sender, EventArgs e)
        {
            SetbtnAdvanceDelLetf();
        }

        /// <summary>
        /// Places the add button 16 pixels left of the delete button. Continuing the example, with
        /// an add width of 80, Left becomes 508 - 80 - 16 = 412.
        /// </summary>
        private void SetbtnAdvanceAddLeft()
        {
            btnAdvanceAdd.Left = this.btnAdvanceDel.Left - btnAdvanceAdd.Width - 16;
        }

        /// <summary>
        /// A move of the delete button propagates to the add button, which then moves the hint
        /// label through its own LocationChanged handler.
        /// </summary>
        private void btnAdvanceDel_LocationChanged(object sender, EventArgs e)
        {
            SetbtnAdvanceAddLeft();
        }

        private void btnAdvanceAdd_SizeChanged(object sender, EventArgs e)
        {
            SetbtnAdvanceAddLeft();
        }

        private void btnAdvanceAdd_LocationChanged(object sender, EventArgs e)
        {
            SetlbAdvanceTargetHintLeft();
        }


        /// <summary>
        /// Places the hint label 20 pixels left of the add button, which closes the right-to-left
        /// alignment chain.
        /// </summary>
        private void SetlbAdvanceTargetHintLeft()
        {
            this.lbAdvanceTargetHint.Left = btnAdvanceAdd.Left - this.lbAdvanceTargetHint.Width - 20;
        }

        private void lbAdvanceTargetHint_SizeChanged(object sender, EventArgs e)
        {
            SetlbAdvanceTargetHintLeft();
        }

        /// <summary>
        /// Applies the same limit check as the bypass target add, with a cap of 32 advance targets.
        /// </summary>
        private void btnAdvanceAdd_Click(object sender, EventArgs e)
        {
            if (AdvanceTargetDataGridView.RowCount >= 32)
            {
                using (FrmHint frm = new FrmHint(string.Format(ControlCommonCscont.myLanguageList[1135].CurrentDisplay, "32"), DialogResult.OK))
                {
                    frm.ShowDialog(this.ParentForm);
                }
                return;
            }
            ShowUserFunctionControl();
        }

        /// <summary>
        /// Mirrors the bypass target delete for the advance grid, but the refresh runs only when
        /// there is a current advance row.
        /// </summary>
        private void btnAdvanceDel_Click(object sender, EventArgs e)
        {
           List<DeviceCommon.ControlTargets> temp = new List<ControlTargets>();
            for (int i = AdvanceTargetDataGridView.RowCount - 1; i >= 0; i--)
            {
                if (AdvanceTargetDataGridView.Rows[i].Selected)
                {
                    temp.Add((DeviceCommon.ControlTargets)AdvanceTargetDataGridView.Rows[i].Cells[AdvanceTargetDataGridView.clControlTarget.Index].Value);
                }
            }
            SecurityArea TempFunctionButtonPanel = SecurityModuleTmp.mySecurityArea.Where(p => p.LoopID == cbAdvance.SelectedIndex + 1).FirstOrDefault();
            if (TempFunctionButtonPanel != null && temp.Count > 0)
            {
                if (this.dgvAdvance.CurrentRow != null)
                {
                    SecurityArea.SecurityAdvanceAlarmingSetting TempAdvanceSetting =
                        (SecurityArea.SecurityAdvanceAlarmingSetting)this.dgvAdvance[clAdvance4.Index, this.dgvAdvance.CurrentRow.Index].Value;

                    for (int i = temp.Count - 1; i >= 0; i--)
                    {
                        TempAdvanceSetting.Target.Remove(temp[i]);
                    }
                    dgvAdvance_SelectionChanged(dgvAdvance, e);
                }
            }
        }

        /// <summary>
        /// Renames the area chosen in cbArmingAdnDisarming as the user types. It is skipped while
        /// isLoad is set, so filling the text box does not write back.
        /// </summary>
        private void txtArmingAndDisarming_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            SecurityArea AirCondition = SecurityModuleTmp.mySecurityArea.Where(p => p.LoopID == cbArmingAdnDisarming.SelectedIndex + 1).FirstOrDefault();
            if (AirCondition != null)
            {
                AirCondition.Name = txtArmingAndDisarming.Text;
            }
        }

        /// <summary>
        /// Renames the area chosen in cbByPass, skipped during loading like the other name boxes.
        /// </summary>
        private void txtByPass_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            SecurityArea AirCondition = SecurityModuleTmp.mySecurityArea.Where(p => p.LoopID == cbByPass.SelectedIndex + 1).FirstOrDefault();
            if (AirCondition != null)
            {
                AirCondition.Name = txtByPass.Text;
            }
        }

        /// <summary>
        /// Renames the area chosen in cbAdvance, skipped during loading like the other name boxes.
        /// </summary>
        private void txtAdvance_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            SecurityArea AirCondition = SecurityModuleTmp.mySecurityArea.Where(p => p.LoopID == cbAdvance.SelectedIndex + 1).FirstOrDefault();
            if (AirCondition != null)
            {
                AirCondition.Name = txtAdvance.Text;
            }
        }

        /// <summary>
        /// Looks up the area from cbByPass's selection and opens the arming terminal dialog modally
        /// over the parent form. Nothing opens if no area has that LoopID.
        /// </summary>
        private void lbArmingTerminal_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SecurityArea AirCondition = SecurityModuleTmp.mySecurityArea.Where(p => p.LoopID == cbByPass.SelectedIndex + 1).FirstOrDefault();
            if (AirCondition != null)
            {
                using (FrmSecurityArmingTerminal frm = new FrmSecurityArmingTerminal(ProjectStructTmp, SecurityModuleTmp, AirCondition))
                {
                    frm.ShowDialog(this.ParentForm);
                }
            }
        }

        private void lbHistory_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// Releases the designer's components only when disposing is true, then lets the base class
        /// finish disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing && SecurityModuleTmp != null)
                SecurityModuleTmp.PropertyChanged -= SecurityModuleTmp_PropertyChanged;
            base.Dispose(disposing);
        }

    }
}
