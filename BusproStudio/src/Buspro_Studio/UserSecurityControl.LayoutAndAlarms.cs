/*
 * Keeps the security page's layout in step with its own size and with its labels' text widths, and
 * writes user edits from grids, radio buttons, combo boxes and number boxes back into
 * SecurityModuleTmp. Each layout method computes one control's Left or Width from a neighbour, and
 * the size and location handlers call these so a change cascades: a panel stretched to the page
 * edge moves its Delete button, which moves Add, which moves the type combo and the hint label.
 * Edit handlers return early while isLoad or isLoadDelayParam is set, so values placed by the Show
 * methods are not stored back as edits. The delay-parameter handlers all read and write the
 * SecurityArea object kept in the current dgvSecurity row.
 */
using CommonUserControl;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DeviceCommon;
using NeoTabControlLibrary;

namespace Buspro_Studio
{
    public partial class UserSecurityControl : CustomUserControl
    {
        #region Basic Alarm
        /// <summary>
        /// Right-aligns lbHistory inside P4 with a 12-pixel margin, for example P4 800 wide and the
        /// label 100 wide give Left 688; it is re-run when either P4 or the label resizes, since
        /// both terms change the result.
        /// </summary>
        private void SetlbHistoryLeft()
        {
            lbHistory.Left = P4.Width - lbHistory.Width - 12;
        }

        private void P4_SizeChanged(object sender, EventArgs e)
        {
            SetlbHistoryLeft();
        }

        /// <summary>
        /// Shades rows with an odd index (the second, fourth and so on) light grey to stripe the
        /// grid; ShowBasicInfo adds its rows one call at a time, so each row passes through this
        /// check.
        /// </summary>
        private void dgvSecurity_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (e.RowIndex % 2 != 0)
            {
                (sender as DataGridView).Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
        }

        #region Basic Alarm


        /// <summary>
        /// Stretches the panel to 12 pixels short of the control's right edge: a control 1000 wide
        /// with the panel at Left 30 gives Width 958. It is re-run on the panel's move and on the
        /// control's resize, because both terms change.
        /// </summary>
        private void SetpnlBasicAlarm2Width()
        {
            pnlBasicAlarm2.Width = this.Width - pnlBasicAlarm2.Left - 12;
        }

        private void lbBasicAlarm_SizeChanged(object sender, EventArgs e)
        {
            SetcbBasicAlarmLeft();
        }

        /// <summary>
        /// Places the combo box 12 pixels right of its label, so a longer label text pushes the
        /// combo along instead of overlapping it.
        /// </summary>
        private void SetcbBasicAlarmLeft()
        {
            cbBasicAlarm.Left = lbBasicAlarm.Left + lbBasicAlarm.Width + 12;
        }

        #endregion

        #region Arming And Disarming



        private void lbArmingAndDisarming_SizeChanged(object sender, EventArgs e)
        {
            SetCbArmingAndDisarmingLeft();
        }

        private void SetCbArmingAndDisarmingLeft()
        {
            cbArmingAdnDisarming.Left = lbArmingAndDisarming.Left + lbArmingAndDisarming.Width + 12;
        }

        private void SetpnlArmingAndDisarming1Width()
        {
            pnlArmingAndDisarming1.Width = this.Width - pnlArmingAndDisarming1.Left - 12;
        }

        private void pnlBasicAlarm2_LocationChanged(object sender, EventArgs e)
        {
            SetpnlBasicAlarm2Width();
        }

        /// <summary>
        /// Moving the panel changes its Left, which the width formula subtracts, so the width is
        /// refitted on every move.
        /// </summary>
        private void pnlArmingAndDisarming1_LocationChanged(object sender, EventArgs e)
        {
            SetpnlArmingAndDisarming1Width();
        }

        private void SetpnlArmingAndDisarming2Width()
        {
            pnlArmingAndDisarming2.Width = this.Width - pnlArmingAndDisarming2.Left - 12;
        }

        private void pnlArmingAndDisarming2_LocationChanged(object sender, EventArgs e)
        {
            SetpnlArmingAndDisarming2Width();
        }

        /// <summary>
        /// Unlike its neighbours, pnlArming2 is fitted to its parent pnlArmingAndDisarming1 rather
        /// than to the whole control, so it follows that panel's size change.
        /// </summary>
        private void SetpnlArming2Width()
        {
            pnlArming2.Width = pnlArmingAndDisarming1.Width - pnlArming2.Left - 12;
        }


        /// <summary>
        /// Fitted to pnlArmingAndDisarming2 with the same 12-pixel right margin.
        /// </summary>
        private void SetpnlVacationArmingWidth()
        {
            pnlVacationArming.Width = pnlArmingAndDisarming2.Width - pnlVacationArming.Left - 12;
        }

        /// <summary>
        /// A height change of pnlArmingAndDisarming2 can make the arming tab taller than the
        /// standard height, so the control's height is recomputed here along with the widths that
        /// depend on this panel.
        /// </summary>
        private void pnlArmingAndDisarming2_SizeChanged(object sender, EventArgs e)
        {
            SetpnlVacationArmingWidth();
            SetThisHeight();
            SetdgvAutoArmingWidth();
        }

        /// <summary>
        /// The whole panel of controls after the second label shifts with that label's width,
        /// keeping a 12-pixel gap.
        /// </summary>
        private void lbBasicAlarm2_SizeChanged(object sender, EventArgs e)
        {
            pnlBasicAlarm.Left = lbBasicAlarm2.Left + lbBasicAlarm2.Width + 12;
        }

        private void lbArmingAndDisArming2_SizeChanged(object sender, EventArgs e)
        {
            pnlArmingAndDisarming.Left = lbArmingAndDisArming2.Left + lbArmingAndDisArming2.Width + 12;
        }

        /// <summary>
        /// The picture sits 5 pixels right of its label, a tighter gap than the 12 pixels used for
        /// combos.
        /// </summary>
        private void SetpicArimingAndDisarming1Left()
        {
            picArimingAndDisarming1.Left = lbArmingP1.Left + lbArmingP1.Width + 5;
        }

        private void SetpicArimingAndDisarming2Left()
        {
            picArimingAndDisarming2.Left = lbArmingP2.Left + lbArmingP2.Width + 5;
        }

        private void lbP1_SizeChanged(object sender, EventArgs e)
        {
            SetpicArimingAndDisarming1Left();
        }

        private void lbArmingP2_SizeChanged(object sender, EventArgs e)
        {
            SetpicArimingAndDisarming2Left();
        }

        /// <summary>
        /// Toggles which picture's panel is extended: clicking the picture already selected returns
        /// to none, while clicking it when the other one is selected switches straight over.
        /// </summary>
        private void picArimingAndDisarming1_Click(object sender, EventArgs e)
        {
            if (myExtendPanelHeigh != ExtendPanelHeight.picArimingAndDisarming1)
                myExtendPanelHeigh = ExtendPanelHeight.picArimingAndDisarming1;
            else
                myExtendPanelHeigh = ExtendPanelHeight.none;
        }

        private void picArimingAndDisarming2_Click(object sender, EventArgs e)
        {
            if (myExtendPanelHeigh != ExtendPanelHeight.picArimingAndDisarming2)
                myExtendPanelHeigh = ExtendPanelHeight.picArimingAndDisarming2;
            else
                myExtendPanelHeigh = ExtendPanelHeight.none;
        }

        /// <summary>
        /// Resets NormalHeigt to 845 on every call, then sizes the control: on the arming tab it
        /// grows to the bottom of pnlArmingAndDisarming2 plus 60 pixels but never below 845, and
        /// every other tab uses 845. For example Top 500 and Height 400 give 960, while Top 300 and
        /// Height 200 give 560, raised to 845.
        /// </summary>
        private void SetThisHeight()
        {
            NormalHeigt = 845;
            if (tabConfig.SelectedTab == tabArmingAndDisarming)
            {
                var height = pnlArmingAndDisarming2.Top + pnlArmingAndDisarming2.Height + 60;
                if (height < NormalHeigt)
                    height = NormalHeigt;
                this.Height = height;
            }
            else
            {
                this.Height = NormalHeigt;
            }
        }

        /// <summary>
        /// Keeps pnlArmingAndDisarming2 stacked 12 pixels below pnlArmingAndDisarming1; moving it
        /// raises that panel's location handler, which refits its width.
        /// </summary>
        private void pnlArmingAndDisarming1_SizeChanged(object sender, EventArgs e)
        {
            SetpnlArming2Width();
            SetThisHeight();
            pnlArmingAndDisarming2.Top = pnlArmingAndDisarming1.Top + pnlArmingAndDisarming1.Height + 12;
        }

        private void pnlVacationArming_LocationChanged(object sender, EventArgs e)
        {
            SetpnlVacationArmingWidth();
        }

        private void pnlArming2_LocationChanged(object sender, EventArgs e)
        {
            SetpnlArming2Width();
        }

        #endregion

        /// <summary>
        /// Switching tabs re-sizes the control, since only the arming tab can be taller than the
        /// standard height.
        /// </summary>
        private void tabConfig_SelectedIndexChanged(object sender, SelectedIndexChangedEventArgs e)
        {
            SetThisHeight();
        }

        #region ByPass

        private void SetpnlByPassTargetWidth()
        {
            pnlByPassTarget.Width = this.Width - pnlByPassTarget.Left - 12;
        }

        private void pnlByPassTarget_LocationChanged(object sender, EventArgs e)
        {
            SetpnlByPassTargetWidth();
        }

        private void SetpnlByPass2Width()
        {
            pnlByPass2.Width = this.Width - pnlByPass2.Left - 12;
        }

        private void pnlByPass2_LocationChanged(object sender, EventArgs e)
        {
            SetpnlByPass2Width();
        }

        private void lbByPass1_SizeChanged(object sender, EventArgs e)
        {
            cbByPass.Left = lbByPass1.Left + lbByPass1.Width + 12;
        }

        private void lbByPass2_SizeChanged(object sender, EventArgs e)
        {
            pnlByPass.Left = lbByPass2.Left + lbByPass2.Width + 12;
        }

        #endregion

        #region Advance

        private void SetpnlAdvance2Width()
        {
            pnlAdvance2.Width = this.Width - pnlAdvance2.Left - 12;
        }

        private void pnlAdvance2_LocationChanged(object sender, EventArgs e)
        {
            SetpnlAdvance2Width();
        }

        private void lbAdvance1_SizeChanged(object sender, EventArgs e)
        {
            cbAdvance.Left = lbAdvance1.Left + lbAdvance1.Width + 12;
        }

        private void lbAdvance2_SizeChanged(object sender, EventArgs e)
        {
            pnlAdvance.Left = lbAdvance2.Left + lbAdvance2.Width + 12;
        }

        #endregion

        #endregion

        /// <summary>
        /// Resizing the panel refits its target grid and re-anchors the Delete button, whose move
        /// then shifts Add, the alarm type combo and the hint label in turn.
        /// </summary>
        private void pnlBasicAlarm2_SizeChanged(object sender, EventArgs e)
        {
            SetBasicAlarmTargetDataGirdViewWidth();
            SetbtnBasiceAlarmDelLeft();
        }

        private void SetbtnBasiceAlarmDelLeft()
        {
            // Right-aligns Delete inside the panel with a 12-pixel margin; for example a panel 900
            // wide and a button 80 wide give Left 808.
            btnBasiceAlarmDel.Left = pnlBasicAlarm2.Width - btnBasiceAlarmDel.Width - 12;
        }

        private void btnBasiceAlarmDel_SizeChanged(object sender, EventArgs e)
        {
            SetbtnBasiceAlarmDelLeft();
        }

        private void SetbtnBasicAlarmAddLeft()
        {
            // Add sits 16 pixels left of Delete and follows it whenever Delete moves.
            btnBasicAlarmAdd.Left = btnBasiceAlarmDel.Left - btnBasicAlarmAdd.Width - 16;
        }

        private void btnBasicAlarmAdd_SizeChanged(object sender, EventArgs e)
        {
            SetbtnBasicAlarmAddLeft();
        }

        private void btnBasiceAlarmDel_LocationChanged(object sender, EventArgs e)
        {
            SetbtnBasicAlarmAddLeft();
        }

        /// <summary>
        /// cbBasicAlarmType is placed before lbTargetHint1 because the hint's position is taken
        /// from the combo's new Left while the combo is visible.
        /// </summary>
        private void btnBasicAlarmAdd_LocationChanged(object sender, EventArgs e)
        {
            SetcbBasicAlarmTypeLeft();
            SetlbTargtHint1Left();
        }

        private void SetcbBasicAlarmTypeLeft()
        {
            cbBasicAlarmType.Left = btnBasicAlarmAdd.Left - cbBasicAlarmType.Width - 20;
        }

        private void cbBasicAlarmType_SizeChanged(object sender, EventArgs e)
        {
            SetcbBasicAlarmTypeLeft();
        }

        private void cbBasicAlarmType_VisibleChanged(object sender, EventArgs e)
        {
            SetlbTargtHint1Left();
        }

        /// <summary>
        /// The hint goes 20 pixels left of the alarm type combo when the combo is shown and 20
        /// pixels left of Add when it is hidden, so no gap is left where the hidden combo would be;
        /// showing or hiding the combo therefore re-runs this.
        /// </summary>
        private void SetlbTargtHint1Left()
        {
            if (cbBasicAlarmType.Visible)
                lbTargetHint1.Left = cbBasicAlarmType.Left - lbTargetHint1.Width - 20;
            else
                lbTargetHint1.Left = btnBasicAlarmAdd.Left - lbTargetHint1.Width - 20;
        }

        private void lbTargetHint1_SizeChanged(object sender, EventArgs e)
        {
            SetlbTargtHint1Left();
        }

        /// <summary>
        /// Right-aligns the label within pnlArming1, keeping 12 pixels at its right.
        /// </summary>
        private void lbArmingTerminal_SizeChanged(object sender, EventArgs e)
        {
            lbArmingTerminal.Left = pnlArming1.Width - lbArmingTerminal.Width - 12; 
        }

        private void SetbtnArmingDelLeft()
        {
            btnArmingDel.Left = pnlArming2.Width - btnArmingDel.Width - 12;
        }

        /// <summary>
        /// Same chain as the basic alarm panel: Delete is re-anchored, its move shifts Add, and
        /// Add's move shifts lbArmingHint 16 pixels further left.
        /// </summary>
        private void pnlArming2_SizeChanged(object sender, EventArgs e)
        {
            SetbtnArmingDelLeft();
            SetArmingAndDisarmingTargetDataGirdViewWidth();
        }

        private void btnArmingDel_SizeChanged(object sender, EventArgs e)
        {
            SetbtnArmingDelLeft(); ;
        }

        private void SetbtnArmingAddLeft()
        {
            btnArmingAdd.Left = btnArmingDel.Left - btnArmingAdd.Width - 16;
        }

        private void btnArmingDel_LocationChanged(object sender, EventArgs e)
        {
            SetbtnArmingAddLeft();
        }

        private void btnArmingAdd_SizeChanged(object sender, EventArgs e)
        {
            SetbtnArmingAddLeft();
        }

        private void SetlbArmingHintLeft()
        {
            lbArmingHint.Left = btnArmingAdd.Left - lbArmingHint.Width - 16;
        }

        private void btnArmingAdd_LocationChanged(object sender, EventArgs e)
        {
            SetlbArmingHintLeft();
        }

        private void lbArmingHint_SizeChanged(object sender, EventArgs e)
        {
            SetlbArmingHintLeft();
        }

        /// <summary>
        /// The pictures stretch to one pixel short of pnlVacationArming's right edge, unlike the
        /// 12-pixel margin used for the grids.
        /// </summary>
        private void SetpicArming1Width()
        {
            picArming1.Width = pnlVacationArming.Width - picArming1.Left - 1;
        }

        /// <summary>
        /// Every control sized against pnlVacationArming is refitted here when that panel resizes.
        /// </summary>
        private void pnlVacationArming_SizeChanged(object sender, EventArgs e)
        {
            SetpicArming1Width();
            SetpicArming2Width();
            SetdgvAutoArmingWidth();
            SetbtnVacatinDelLetf();
            SetVacationTargetDataGridViewWidth();
            SetdgvAutoDisArmingWidth();
        }

        private void picArming1_LocationChanged(object sender, EventArgs e)
        {
            SetpicArming1Width();
        }

        private void SetpicArming2Width()
        {
            picArming2.Width = pnlVacationArming.Width - picArming2.Left - 1;
        }

        private void picArming2_LocationChanged(object sender, EventArgs e)
        {
            SetpicArming2Width();
        }

        private void SetdgvAutoArmingWidth()
        {
            dgvAutoArming.Width = pnlVacationArming.Width - dgvAutoArming.Left - 12;
        }

        private void dgvAutoArming_LocationChanged(object sender, EventArgs e)
        {
            SetdgvAutoArmingWidth();
        }

        private void SetbtnVacatinDelLetf()
        {
            btnVacatinDel.Left = pnlVacationArming.Width - btnVacatinDel.Width - 12;
        }

        private void btnVacatinDel_SizeChanged(object sender, EventArgs e)
        {
            SetbtnVacatinDelLetf();
        }

        private void SetbtnVacationAddLetf()
        {
            btnVacationAdd.Left = btnVacatinDel.Left - btnVacationAdd.Width - 16;
        }

        private void btnVacatinDel_LocationChanged(object sender, EventArgs e)
        {
            SetbtnVacationAddLetf();
        }

        private void btnVacationAdd_SizeChanged(object sender, EventArgs e)
        {
            SetbtnVacationAddLetf();
        }

        /// <summary>
        /// The combo keeps a wider 37-pixel gap to the left of Add.
        /// </summary>
        private void SetcbVacationTargetLetf()
        {
            cbVacationTarget.Left = btnVacationAdd.Left - cbVacationTarget.Width - 37;
        }

        private void cbVacationTarget_SizeChanged(object sender, EventArgs e)
        {
            SetcbVacationTargetLetf();
        }

        private void btnVacationAdd_LocationChanged(object sender, EventArgs e)
        {
            SetcbVacationTargetLetf();
        }

        private void lbCurrentStatus_SizeChanged(object sender, EventArgs e)
        {
            lbCurrentStatusValue.Left = lbCurrentStatus.Left + lbCurrentStatus.Width + 5;
        }

        /// <summary>
        /// Index 0 shows only pnlByPass9 and index 1 only pnlByPass10; with no selection (-1) or
        /// any other index both are hidden.
        /// </summary>
        private void cbBypassType_SelectedIndexChanged(object sender, EventArgs e)
        {
            pnlByPass9.Visible = cbBypassType.SelectedIndex == 0;
            pnlByPass10.Visible = cbBypassType.SelectedIndex == 1;
        }

        /// <summary>
        /// Same chain for bypass targets: the grid is refitted, Delete is re-anchored, and its move
        /// shifts Add and then the hint label.
        /// </summary>
        private void pnlByPassTarget_SizeChanged(object sender, EventArgs e)
        {
            SetBypassTargetDataGridViewWidth();
            SetbtnByPassTargetDelLeft();
        }

        private void SetbtnByPassTargetDelLeft()
        {
            btnByPassTargetDel.Left = pnlByPassTarget.Width - btnByPassTargetDel.Width - 12;
        }

        private void btnByPassTargetDel_SizeChanged(object sender, EventArgs e)
        {
            SetbtnByPassTargetDelLeft();
        }

        private void btnByPassTargetDel_LocationChanged(object sender, EventArgs e)
        {
            SetbtnByPassAddLeft();
        }

        private void SetbtnByPassAddLeft()
        {
            btnByPassTargetAdd.Left = btnByPassTargetDel.Left - btnByPassTargetAdd.Width - 16;
        }

        private void btnByPassTargetAdd_SizeChanged(object sender, EventArgs e)
        {
            SetbtnByPassAddLeft();
        }

        private void btnByPassTargetAdd_LocationChanged(object sender, EventArgs e)
        {
            SetlbByPassTargetHintLeft();
        }

        private void SetlbByPassTargetHintLeft()
        {
            lbByPassTargetHint.Left = btnByPassTargetAdd.Left - lbByPassTargetHint.Width - 12;
        }

        private void lbByPassTargetHint_SizeChanged(object sender, EventArgs e)
        {
            SetlbByPassTargetHintLeft();
        }

        /// <summary>
        /// Same pairing for the advance panel: its target grid is refitted and its Delete button
        /// re-placed.
        /// </summary>
        private void pnlAdvance2_SizeChanged(object sender, EventArgs e)
        {
            SetAdvanceTargetDataGridViewWidth();
            SetbtnAdvanceDelLetf();
        }

        private void SetdgvAutoDisArmingWidth()
        {
            dgvAutoDisArming.Width = pnlVacationArming.Width - dgvAutoDisArming.Left - 12;
        }

        private void dgvAutoDisArming_LocationChanged(object sender, EventArgs e)
        {
            SetdgvAutoDisArmingWidth();
        }

        /// <summary>
        /// isLoad is set while ShowInfo fills the controls, so the check that ShowBasicInfo sets is
        /// not stored back. Only rbDaylightEnable is read: checked stores 1, anything else 0.
        /// </summary>
        private void rbDaylightEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (rbDaylightEnable.Checked)
                SecurityModuleTmp.mySummers.StartEnable = 1;
            else
                SecurityModuleTmp.mySummers.StartEnable = 0;
        }

        /// <summary>
        /// Combo indexes are zero-based and the stored month is one-based: index 0 stores 1 and
        /// index 11 stores 12.
        /// </summary>
        private void cbM1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            SecurityModuleTmp.mySummers.StartMonth = Convert.ToByte(cbM1.SelectedIndex + 1);
        }

        private void cbD1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            // The same offset applies to days, start and end alike: index 0 stores day 1.
            SecurityModuleTmp.mySummers.StartDay = Convert.ToByte(cbD1.SelectedIndex + 1);
        }

        private void cbM2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            SecurityModuleTmp.mySummers.EndMonth = Convert.ToByte(cbM2.SelectedIndex + 1);
        }

        private void cbD2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            SecurityModuleTmp.mySummers.EndDay = Convert.ToByte(cbD2.SelectedIndex + 1);
        }

        /// <summary>
        /// Paints each cell itself, background first and then content, and setting Handled stops
        /// the grid's default painting. Header cells, whose row index is below zero, get 2 pixels
        /// of left padding before their content is drawn.
        /// </summary>
        private void dgvSecurity_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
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
        /// Writes a committed edit back into the SecurityArea object that ShowBasicInfo stored in
        /// the row's clSecurityAreaObj column; only the enable and remark columns are stored, edits
        /// in other columns are ignored.
        /// </summary>
        private void dgvSecurity_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad)
                return;
            // Header cells carry no area and are skipped.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            // A cleared cell is replaced with an empty string; that assignment raises this handler
            // again, which then stores the empty text as the name, or 0 for the enable column.
            if (this.dgvSecurity[e.ColumnIndex, e.RowIndex].Value == null)
            {
                this.dgvSecurity[e.ColumnIndex, e.RowIndex].Value = "";
                return;
            }

            var tmp = (SecurityArea)this.dgvSecurity[clSecurityAreaObj.Index, e.RowIndex].Value;
            var value = this.dgvSecurity[e.ColumnIndex, e.RowIndex].Value.ToString();
            if (tmp != null)
            {
                // Check box values turn into "True" or "False" as text, so the comparison is made
                // in lower case; any other text counts as disabled.
                if (e.ColumnIndex == clEnable.Index)
                {
                    if (value.ToLower() == "true")
                    {
                        tmp.FunctionEnable = 1;
                    }
                    else
                    {
                        tmp.FunctionEnable = 0;
                    }
                }
                else if (e.ColumnIndex == clSecurityRemark.Index)
                {
                    tmp.Name = value;
                }
            }



        }

        /// <summary>
        /// Loads the current area's six delay parameters into the controls. isLoadDelayParam is
        /// held true meanwhile so the change handlers below do not write the loaded values straight
        /// back.
        /// </summary>
        private void dgvSecurity_SelectionChanged(object sender, EventArgs e)
        {
            isLoadDelayParam = true;
            if (dgvSecurity.CurrentRow != null)
            {
                var tmp = (SecurityArea)dgvSecurity[clSecurityAreaObj.Index, dgvSecurity.CurrentRow.Index].Value;
                if (tmp != null)
                {
                    // An area with no parameters gets defaults first, because the reads below go
                    // up to index 5.
                    if (tmp.DelayParameters.Count == 0)
                        tmp.SetDefaultDelayParam();
                    // Parameter 0 picks the alarm delay radio: 1 selects rbAlarmDelay1 and any
                    // other value rbAlarmDelay2. Parameter 5 works the same way for the leave
                    // radios.
                    if (tmp.DelayParameters[0] == 1)
                        rbAlarmDelay1.Checked = true;
                    else
                        rbAlarmDelay2.Checked = true;
                    // A stored value outside the number box's MinNum to MaxNum range is replaced
                    // by 10 in both the box and the area, so the area is changed just by being
                    // selected; parameter 4 falls back to 1 instead.
                    if (numAlarmDelay.MinNum <= tmp.DelayParameters[1] && tmp.DelayParameters[1] <= numAlarmDelay.MaxNum)
                        numAlarmDelay.Value = tmp.DelayParameters[1];
                    else
                    {
                        numAlarmDelay.Value = 10;
                        tmp.DelayParameters[1] = 10;
                    }

                    if (numEntry.MinNum <= tmp.DelayParameters[2] && tmp.DelayParameters[2] <= numEntry.MaxNum)
                        numEntry.Value = tmp.DelayParameters[2];
                    else
                    {
                        numEntry.Value = 10;
                        tmp.DelayParameters[2] = 10;
                    }


                    if (numOut.MinNum <= tmp.DelayParameters[3] && tmp.DelayParameters[3] <= numOut.MaxNum)
                        numOut.Value = tmp.DelayParameters[3];
                    else
                    {
                        numOut.Value = 10;
                        tmp.DelayParameters[3] = 10;
                    }


                    if (numRestart.MinNum <= tmp.DelayParameters[4] && tmp.DelayParameters[4] <= numRestart.MaxNum)
                        numRestart.Value = tmp.DelayParameters[4];
                    else
                    {
                        numRestart.Value = 1;
                        tmp.DelayParameters[4] = 1;
                    }

                    if (tmp.DelayParameters[5] == 1)
                        rbLeave1.Checked = true;
                    else
                        rbLeave2.Checked = true;

                }
            }
            isLoadDelayParam = false;
        }

        /// <summary>
        /// Reads only rbAlarmDelay1: checked stores 1 and unchecked stores 0 in parameter 0 of the
        /// area in the current dgvSecurity row.
        /// </summary>
        private void rbAlarmDelay1_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoadDelayParam) return;
            if (dgvSecurity.CurrentRow != null)
            {
                var tmp = (SecurityArea)dgvSecurity[clSecurityAreaObj.Index, dgvSecurity.CurrentRow.Index].Value;
                if (tmp != null)
                {
                    if (tmp.DelayParameters.Count == 0)
                        tmp.SetDefaultDelayParam();
                    if (rbAlarmDelay1.Checked)
                        tmp.DelayParameters[0] = 1;
                    else
                        tmp.DelayParameters[0] = 0;
                }
            }
        }

        /// <summary>
        /// Reads the number box's Value rather than the value argument and narrows it to a byte for
        /// parameter 1.
        /// </summary>
        private void numAlarmDelay_ValueChangedEvent(object sender, float value)
        {
            if (isLoadDelayParam) return;
            if (dgvSecurity.CurrentRow != null)
            {
                var tmp = (SecurityArea)dgvSecurity[clSecurityAreaObj.Index, dgvSecurity.CurrentRow.Index].Value;
                if (tmp != null)
                {
                    if (tmp.DelayParameters.Count == 0)
                        tmp.SetDefaultDelayParam();
                    tmp.DelayParameters[1] = (byte)numAlarmDelay.Value;
                }
            }
        }

        /// <summary>
        /// Same pattern, writing parameter 4.
        /// </summary>
        private void numRestart_ValueChangedEvent(object sender, float value)
        {
            if (isLoadDelayParam) return;
            if (dgvSecurity.CurrentRow != null)
            {
                var tmp = (SecurityArea)dgvSecurity[clSecurityAreaObj.Index, dgvSecurity.CurrentRow.Index].Value;
                if (tmp != null)
                {
                    if (tmp.DelayParameters.Count == 0)
                        tmp.SetDefaultDelayParam();
                    tmp.DelayParameters[4] = (byte)numRestart.Value;
                }
            }
        }

        /// <summary>
        /// Same pattern, writing parameter 2.
        /// </summary>
        private void numEntry_ValueChangedEvent(object sender, float value)
        {
            if (isLoadDelayParam) return;
            if (dgvSecurity.CurrentRow != null)
            {
                var tmp = (SecurityArea)dgvSecurity[clSecurityAreaObj.Index, dgvSecurity.CurrentRow.Index].Value;
                if (tmp != null)
                {
                    if (tmp.DelayParameters.Count == 0)
                        tmp.SetDefaultDelayParam();
                    tmp.DelayParameters[2] = (byte)numEntry.Value;
                }
            }
        }

        /// <summary>
        /// Same pattern, writing parameter 3.
        /// </summary>
        private void numOut_ValueChangedEvent(object sender, float value)
        {
            if (isLoadDelayParam) return;
            if (dgvSecurity.CurrentRow != null)
            {
                var tmp = (SecurityArea)dgvSecurity[clSecurityAreaObj.Index, dgvSecurity.CurrentRow.Index].Value;
                if (tmp != null)
                {
                    if (tmp.DelayParameters.Count == 0)
                        tmp.SetDefaultDelayParam();
                    tmp.DelayParameters[3] = (byte)numOut.Value;
                }
            }
        }

        /// <summary>
        /// Checked stores 1 and unchecked stores 0 in parameter 5.
        /// </summary>
        private void rbLeave1_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoadDelayParam) return;
            if (dgvSecurity.CurrentRow != null)
            {
                var tmp = (SecurityArea)dgvSecurity[clSecurityAreaObj.Index, dgvSecurity.CurrentRow.Index].Value;
                if (tmp != null)
                {
                    if (tmp.DelayParameters.Count == 0)
                        tmp.SetDefaultDelayParam();
                    if (rbLeave1.Checked)
                        tmp.DelayParameters[5] = 1;
                    else
                        tmp.DelayParameters[5] = 0;
                }
            }
        }

        /// <summary>
        /// Shows the targets of the alarm picked by row: rows 0 to 12 map to AlarmType 1 to 13,
        /// while the last row, index 13, reveals cbBasicAlarmType and hands over to its handler,
        /// which covers AlarmType 14 upward.
        /// </summary>
        private void dgvBasicAlarm_SelectionChanged(object sender, EventArgs e)
        {
            // the page is being closed: the target grid its disposal reaches may have no columns left
            if (Disposing) return;
            if (dgvBasicAlarm.CurrentRow != null)
            {
                // The zone is the area whose LoopID is the zone combo's index plus one, so index 0
                // selects LoopID 1.
                var zone = SecurityModuleTmp.mySecurityArea.Where(p => p.LoopID == cbBasicAlarm.SelectedIndex + 1).FirstOrDefault();
                if (zone != null)
                {
                    cbBasicAlarmType.Visible = dgvBasicAlarm.CurrentRow.Index == 13;
                    if (!cbBasicAlarmType.Visible)
                    {
                        // For example current row 2 looks up AlarmType 3; if the zone has no such
                        // alarm, the target grid keeps what it last showed.
                        var tmp = zone.mySecurityBasicAlarm.Where(p => p.AlarmType == dgvBasicAlarm.CurrentRow.Index + 1).FirstOrDefault();
                        if (tmp != null)
                        {
                            ShowBasicAlarmTarget(tmp);
                        }
                    }
                    else
                    {
                        cbBasicAlarmType_SelectedIndexChanged(cbBasicAlarmType, e);
                    }
                }
            }
        }

        /// <summary>
        /// The sub-type combo is offset by 14: index 0 is AlarmType 14 and index 2 is AlarmType 16.
        /// With nothing selected it is forced to index 0 first; that assignment raises this handler
        /// again, so the lookup then runs twice.
        /// </summary>
        private void cbBasicAlarmType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbBasicAlarmType.SelectedIndex < 0)
                cbBasicAlarmType.SelectedIndex = 0;
            var zone = SecurityModuleTmp.mySecurityArea.Where(p => p.LoopID == cbBasicAlarm.SelectedIndex + 1).FirstOrDefault();
            if (zone != null)
            {
                var tmp = zone.mySecurityBasicAlarm.Where(p => p.AlarmType == cbBasicAlarmType.SelectedIndex + 14).FirstOrDefault();
                if (tmp != null)
                {
                    ShowBasicAlarmTarget(tmp);
                }
            }
        }
    }
}
