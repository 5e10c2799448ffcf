/*
 * Reconfigures the three parameter cells of one row in the target grid so each is edited the way
 * the row's command type needs. SetParamDisplay first reads the current cell texts, then empties
 * each parameter cell's drop-down list and calls SetCellAllFlagFalse on it. It then walks a chain
 * of branches keyed on temp.Type. Inside some branches it also looks at temp.Param1, Param2 or
 * Param3, the bound device, or the grid's iCurrentDeviceType. Each branch switches on one input
 * mode per cell (drop-down, percent, single number, text with hint, or minute/second time) and
 * sets its limits, and a drop-down whose new list lacks the old text is reset to its first entry.
 * The method ends by running CheckCellInvalid on the three parameter cells and repainting the
 * grid. It expects all four cells to hold values and the parameter cells to be
 * CustomComboBoxDatagridvieCell instances.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using CommonUserControl;
using DeviceCommon;


namespace Buspro_Studio
{
    /// <summary>
    /// More Action Items DataGridView类
    /// </summary>
    public partial class TargetDataGridView : BaseDataGirdViewControl
    {
        #region 显示参数
        /// <summary>
        /// 显示参数
        /// </summary>
        /// <param name="temp">参数值</param>
        /// <param name="rowindex">当前行</param>
        public void SetParamDisplay(ControlTargets temp, int rowindex)
        {
            // The texts are captured before the lists are cleared below. Later membership tests
            // therefore compare the row's old displayed text with the freshly built entries.
            // Value.ToString() requires every one of these four cells to hold a non-null value, or
            // a NullReferenceException leaves this method before any cell is touched.
            string strCurrentType = this[clType.Index, rowindex].Value.ToString();
            // The Param1 text is consulted only by the drop-down checks of the HDL-MIM218, panel
            // working mode and get/set time branches; everywhere else the Param1 layout comes from
            // temp or the edit mode.
            string strCurrentParam1 = this[clParam1.Index, rowindex].Value.ToString();
            // The Param2 text drives the numeric test in the sequence branch, the IsNumStringMode
            // calls in the tunable light branch, and every Param2 list-membership check.
            string strCurrentParam2 = this[clParam2.Index, rowindex].Value.ToString();
            // The Param3 text is parsed as minute:second in the sequence and York branches and is
            // tested against the Param3 lists of several panel, MIM218 and working-mode cases.
            string strCurrentParam3 = this[clParam3.Index, rowindex].Value.ToString();

            (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Clear();
            (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Clear();
            (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Clear();

            (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).SetCellAllFlagFalse();
            (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).SetCellAllFlagFalse();
            (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).SetCellAllFlagFalse();

            // Every branch starts from reset cells, because all three parameter cells were just
            // emptied and passed through SetCellAllFlagFalse. A cell a branch does not touch keeps
            // that cleared state and its old value. A Type that matches no branch only gets the
            // final validity checks and repaint.
            if (temp.Type == (byte)ControlConst.BusProtocol.ProtocolSequenceGroupOfHVAC || temp.Type == (byte)ControlConst.BusProtocol.ProtocolSequenceGroupOfHVACLocktovalue)
            {
                #region Sequence
                // Param1 gets the three-character, 0–255 text editor only while isOpenEditMode is
                // true; otherwise it keeps the cleared state. The padding places the text inside
                // TextInputRect with a 4-pixel inset. With clParam1.Width 120, TextInputRect.Left
                // 10 and Width 40, the left padding is 10 + 4 = 14 and the right padding is 120 −
                // 10 − 40 + 4 = 74, so the text spans x 14 to x 46.
                if (isOpenEditMode)
                {
                    //IDD
                    (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).isTextInputAndHint = true;
                    (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;
                    (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxValue = 255;
                    (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).Style.Padding = new Padding(TextInputRect.Left + 4, 3, clParam1.Width - TextInputRect.Left - TextInputRect.Width + 4, 4);
                    (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).strTextInputHint = "(" + ControlCommonCscont.myLanguageList[112].CurrentDisplay + ")";
                }
                //Loop/%
                if (ControlCommonFunction.IsNumeric(strCurrentParam2))
                {
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isPercentInput = true;
                    // The Param2 mode is decided from its current text alone. A text such as "75"
                    // passes IsNumeric and stays a percent value, while a word such as strON leads
                    // to the OFF/ON drop-down below. The width-changed path for clParam2 runs
                    // right after isPercentInput is set, so width-dependent layout is recomputed
                    // for the new mode even though the column width did not change.
                    this.OnColumnWidthChanged(new DataGridViewColumnEventArgs(clParam2));
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;
                }


                else
                {
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(strOFF);
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(strON);
                    // The old text is tested against the two-entry list just built. Only a text
                    // exactly equal to strOFF or strON passes, so any other word fails the test.
                    if (!(this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Contains(strCurrentParam2))
                    {
                        // Resetting to Items[0] makes strOFF the fallback, so the cell always
                        // holds a value the drop-down can show. Because this branch is reached
                        // only for non-numeric text, a percent value is never overwritten here.
                        this[clParam2.Index, rowindex].Value = (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items[0];
                    }
                }


                //Time
                byte minute = 0;
                // Minute and seconds both default to 0. A Param3 text without a colon, including
                // an empty one, therefore opens the time editor at 0 minutes and 0 seconds.
                byte seconds = 0;
                // Only a colon-separated text is parsed. For example, "3:15" gives minute 3 and
                // seconds 15, and "12:05" gives 12 and 5 because Convert.ToByte accepts the
                // leading zero.
                if (strCurrentParam3.Contains(":"))
                {
                    // Each part must be a whole number from 0 to 255. A part such as "ab" throws
                    // FormatException, and "300" throws OverflowException; either exception
                    // propagates out of SetParamDisplay. Only the first two colon-separated parts
                    // are read, so "1:2:3" yields 1 and 2.
                    minute = System.Convert.ToByte(strCurrentParam3.Split(':')[0]);
                    // Split runs again for the seconds part. A text ending in the colon, such as
                    // "5:", gives an empty second part, which Convert.ToByte rejects with
                    // FormatException.
                    seconds = System.Convert.ToByte(strCurrentParam3.Split(':')[1]);
                }
                (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).isMinuteAndSecondsInput = true;
                (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).Minute = minute;
                (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).Seconds = seconds;
                // The tooltip is emptied whenever the cell becomes a minute/second editor.
                // MaxInputLength is 2 for this colon-separated editor, while the delay-time cells
                // further down use 3.
                this[clParam3.Index, rowindex].ToolTipText = "";
                (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxInputLength = 2;
                #endregion
            }
            else if (temp.Type == (byte)ControlConst.BusProtocol.ProtocolControlFloorHeatingSystemTemperatureAndMode || temp.Type == (byte)ControlConst.BusProtocol.ProtocolControlFloorHeatingTemperaureAndModeLocktovalue)
            {
                #region Control Floor Heating Temperature
                //temperature
                (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).isTextInputAndHint = true;
                (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;
                (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxValue = 255;
                (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).Style.Padding = new Padding(TextInputRect.Left + 4, 3, clParam1.Width - TextInputRect.Left - TextInputRect.Width + 4, 4);
                (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).strTextInputHint = "(" + ControlCommonCscont.myLanguageList[1458].CurrentDisplay + ")";

                //Floor Heating System
                (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isTextInputAndHint = true;
                (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;
                (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxValue = 255;
                (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Style.Padding = new Padding(TextInputRect.Left + 4, 3, clParam2.Width - TextInputRect.Left - TextInputRect.Width + 4, 4);
                // The enclosing branch admits exactly these two Types, so one of the two hints is
                // always set. Apart from this Param2 hint, the two floor-heating Types share the
                // same layout: two three-character, 0–255 text boxes with TextInputRect padding,
                // and Param1 always carries the hint from language entry 1458.
                if (temp.Type == (byte)ControlConst.BusProtocol.ProtocolControlFloorHeatingSystemTemperatureAndMode)
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).strTextInputHint = "(" + ControlCommonCscont.myLanguageList[1459].CurrentDisplay + ")";
                else if (temp.Type == (byte)ControlConst.BusProtocol.ProtocolControlFloorHeatingTemperaureAndModeLocktovalue)
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).strTextInputHint = "(" + ControlCommonCscont.myLanguageList[1575].CurrentDisplay + ")";

                #endregion
            }
            else if (temp.Type == (byte)ControlConst.BusProtocol.ProtocolControlFloorHeatingTemperaureJustAdjustment)
            {
                #region Control Floor Heating Temperature Just Adjustment
                //temperature
                (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                // Adds four entries, each the text of language entry 1898 followed by "-1" through
                // "-4". Param1 becomes a drop-down here without the current-value reset the other
                // lists use.
                for (byte i = 1; i <= 4; i++)
                {
                    (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[1898].CurrentDisplay + "-" + i);
                }

                //Time
                (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isPercentInput = true;
                (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;

                //By percent
                (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).isSingleNumberInput = true;
                (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;
                // The width-changed path runs for the percent cell clParam2 and the number cell
                // clParam3 after both modes are set. clParam1 is a drop-down in this branch and is
                // not refreshed.
                this.OnColumnWidthChanged(new DataGridViewColumnEventArgs(clParam2));
                // Param3 is a three-character single-number box with no MaxValue set in this
                // branch.
                this.OnColumnWidthChanged(new DataGridViewColumnEventArgs(clParam3));
                #endregion
            }
            else if (temp.Type == (byte)ControlConst.BusProtocol.ProtocolControlFloorHeatingModeBySingleLogic)
            {
                #region Floor Heating / Control floor heating mode by single logic
                //IDD
                if (isOpenEditMode)
                {
                    (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).isTextInputAndHint = true;
                    (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;
                    (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxValue = 255;
                    (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).Style.Padding = new Padding(TextInputRect.Left + 4, 3, clParam1.Width - TextInputRect.Left - TextInputRect.Width + 4, 4);
                    (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).strTextInputHint = "(" + ControlCommonCscont.myLanguageList[818].CurrentDisplay + ")";
                }

                //Floor Heating Loop
                (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(strOFF);
                (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(strON);
                (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Style.Padding = new Padding(4, 0, 4, 0);
                // The same OFF/ON rule as the sequence branch applies: a text not found in the new
                // list becomes strOFF. Unlike that branch, Param2 here is always a drop-down,
                // whatever its text, and its padding is set to 4 pixels left and right with no top
                // or bottom padding.
                if (!(this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Contains(strCurrentParam2))
                {
                    // Param3 is not touched in this branch, so it keeps the cleared state and its
                    // earlier value.
                    this[clParam2.Index, rowindex].Value = (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items[0];
                }

                #endregion
            }
            else if (temp.Type == (byte)ControlConst.BusProtocol.ProtocolControlTunableLightRGBControlledForLightingGroupHDLxxB)
            {
                #region Tunable Light/RGB Controlled For Lighting Group
                //IDD
                (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).isTextInputAndHint = true;
                (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;
                (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxValue = 255;
                (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).strTextInputHint = "(" + ControlCommonCscont.myLanguageList[1576].CurrentDisplay + ")";
                // This text box gets no explicit padding, unlike the other text-with-hint cells.
                // The width-changed path for clParam1 is run instead. Param1 is a text input for
                // every Param3 value, and temp.Param1's numeric value also steers Param2 below
                // when Param3 is not 1, 2, 3 or 5.
                this.OnColumnWidthChanged(new DataGridViewColumnEventArgs(clParam1));

                //对象类型
                if (temp.Param3 == 1)
                {
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(strStop);
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(strOpen);
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(strClose);
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Style.Padding = new Padding(clParam2.DefaultCellStyle.Padding.Left, 0, 0, 0);
                }
                else if (temp.Param3 == 2)//调节百分比
                {
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isPercentInput = true;
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;
                    // For Param3 equal to 2, the cell's value is replaced by what IsNumStringMode
                    // returns for the old Param2 text with the bounds 0 and 100. A text left over
                    // from a drop-down or angle layout therefore goes through that helper before
                    // it is shown.
                    this[clParam2.Index, rowindex].Value = ControlCommonFunction.IsNumStringMode(strCurrentParam2, 0, 100);
                    // The width path runs only after both the percent mode and the new value are
                    // in place.
                    this.OnColumnWidthChanged(new DataGridViewColumnEventArgs(clParam2));
                }
                else if (temp.Param3 == 3)//角度
                {
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isSingleNumberInput = true;
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxValue = 180;
                    // This is the same replacement as the percent case, but with the bounds 0 and
                    // 180, matching MaxValue 180 set just above.
                    this[clParam2.Index, rowindex].Value = ControlCommonFunction.IsNumStringMode(strCurrentParam2, 0, 180);
                    // After Param2 is set up, every Param3 case falls through to the common Param3
                    // drop-down built at the end of this branch.
                    this.OnColumnWidthChanged(new DataGridViewColumnEventArgs(clParam2));
                }
                else if (temp.Param3 == 5)//fade light direction
                {
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.strDirectUp + "-" + ControlCommonCscont.strJog);
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.strDirectDown + "-" + ControlCommonCscont.strJog);
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Style.Padding = new Padding(clParam2.DefaultCellStyle.Padding.Left, 0, 0, 0);
                }
                else
                {
                    // This is reached only when Param3 is not 1, 2, 3 or 5. The range test relies
                    // on the numeric order of the TunableLightOperationType members. Every Param1
                    // whose byte lies from LuminanceMode0_100PercentageSingle to
                    // LuminanceMode0_100PercentageHSB inclusive is treated as a percent operation,
                    // including any member whose value falls between those two.
                    if (temp.Param1 >= (byte)ControlConst.TunableLightOperationType.LuminanceMode0_100PercentageSingle
                        && temp.Param1 <= (byte)ControlConst.TunableLightOperationType.LuminanceMode0_100PercentageHSB)
                    {
                        (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isPercentInput = true;
                        (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;
                        // This applies the same 0–100 handling as Param3 2, chosen here from
                        // Param1 instead of Param3.
                        this[clParam2.Index, rowindex].Value = ControlCommonFunction.IsNumStringMode(strCurrentParam2, 0, 100);
                        // The width path runs for clParam2 only; clParam1 was refreshed at the
                        // start of the branch.
                        this.OnColumnWidthChanged(new DataGridViewColumnEventArgs(clParam2));
                    }
                    else if (temp.Param1 >= (byte)ControlConst.TunableLightOperationType.LuminanceMode0_180SingleAngle
                        && temp.Param1 <= (byte)ControlConst.TunableLightOperationType.LuminanceMode0_180HSB
                        )
                    {
                        (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isSingleNumberInput = true;
                        (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;
                        (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxValue = 180;
                        // This applies the same 0–180 handling as Param3 3. A Param1 outside both
                        // ranges falls to the Stop/Open/Close list below.
                        this[clParam2.Index, rowindex].Value = ControlCommonFunction.IsNumStringMode(strCurrentParam2, 0, 180);
                        // Whatever Param2 becomes, Param3 always ends as the four-entry list
                        // strSwitch, strPercent, strAngle, strJog, with no check of its current
                        // text and with the column's default left padding.
                        this.OnColumnWidthChanged(new DataGridViewColumnEventArgs(clParam2));
                    }
                    else
                    {
                        (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Clear();
                        (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(strStop);
                        (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(strOpen);
                        (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(strClose);
                        (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Style.Padding = new Padding(clParam2.DefaultCellStyle.Padding.Left, 0, 0, 0);
                    }
                }

                //按照实际参数来设置值
                (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Clear();
                (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(strSwitch);
                (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(strPercent);
                (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(strAngle);
                (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.strJog);
                (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).Style.Padding = new Padding(clParam3.DefaultCellStyle.Padding.Left, 0, 0, 0);
                #endregion
            }
            else if (temp.Type == (byte)ControlConst.BusProtocol.ProtocolControllingLoopDivisionInscenePanel)
            {
                #region Controlling Loop Division In scene Panel
                //Enable
                //只读，因为旧项目会随着这个值的变化而变化，而且给webapp解析的时候是固定发送这个值就可以了
                (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).ReadOnly = true;
                (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).isDropDown = false;
                (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).isPercentInput = false;
                (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).isSingleNumberInput = false;

                //Device LoopID
                if (temp.Param1 == (byte)ControlConst.PanelFunction.ButtonLedIndication
                    || temp.Param1 == (byte)ControlConst.PanelFunction.ButtonLedIndicationHotel
                    || temp.Param1 == (byte)ControlConst.PanelFunction.ProgramAftrerReturnValueOperateDeviceExecutioncommand
                    || temp.Param1 == (byte)ControlConst.PanelFunction.ProgramAftrerReturnValueOperateDefenceZone
                    || temp.Param1 == (byte)ControlConst.PanelFunction.ProgrammingCommandWithReturnValue
                    || temp.Param1 == (byte)ControlConst.PanelFunction.ProgramRunStopINDication)
                {
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[115].CurrentDisplay);
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[114].CurrentDisplay);
                    // This branch makes Param1 read-only and turns its editors off before
                    // dispatching on temp.Param1. For these six panel functions, Param2 is a
                    // two-entry list from language entries 115 and 114, and a text not in it is
                    // reset to entry 115.
                    if (!(this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Contains(strCurrentParam2))
                    {
                        // The Param2 reset happens before Param3 is built, and the Param3 choice
                        // below depends only on temp.Param1.
                        this[clParam2.Index, rowindex].Value = (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items[0];
                    }

                    //Button no./fire no./program no
                    if ((byte)ControlConst.PanelFunction.ProgramRunStopINDication == temp.Param1)
                    {
                        (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[235].CurrentDisplay);
                        // Builds Param3 as language entry 235, then entry 960 with "-1" to "-8",
                        // then entry 1231: ten entries in all, with entry 235 at index 0.
                        for (int i = 1; i <= 8; i++)
                        {
                            (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[960].CurrentDisplay + "-" + i);
                        }
                        (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[1231].CurrentDisplay);
                        // Only ProgramRunStopINDication gets this Param3 check.
                        // ButtonLedIndication, ButtonLedIndicationHotel and the two ProgramAftrer
                        // functions leave Param3 in the cleared state with its old value.
                        if (!(this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Contains(strCurrentParam3))
                        {
                            // A stored Param3 text that is not one of the ten entries becomes
                            // entry 235.
                            this[clParam3.Index, rowindex].Value = (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).Items[0];
                        }
                    }
                    else if ((byte)ControlConst.PanelFunction.ProgrammingCommandWithReturnValue == temp.Param1)
                    {
                        (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).isTextInputAndHint = true;
                        (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;
                        (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxValue = 255;
                        // Param3 becomes a three-character, 0–255 text box with the hint from
                        // language entry 2096. The same setup recurs for NightviewOperation,
                        // SceneApproximates, SceneMacroControl, SingleChannelControl and the relay
                        // curtains.
                        this.OnColumnWidthChanged(new DataGridViewColumnEventArgs(clParam3));
                        (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).strTextInputHint = "(" + ControlCommonCscont.myLanguageList[2096].CurrentDisplay + ")";
                    }
                }
                else if (temp.Param1 == (byte)ControlConst.PanelFunction.NightviewOperation)
                {
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[1497].CurrentDisplay);
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[1496].CurrentDisplay);
                    // NightviewOperation uses a two-entry list from language entries 1497 and
                    // 1496, in that order, with entry 1497 as the fallback.
                    if (!(this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Contains(strCurrentParam2))
                    {
                        // Param3 then gets the shared 0–255 hinted text box.
                        this[clParam2.Index, rowindex].Value = (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items[0];
                    }

                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).isTextInputAndHint = true;
                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;
                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxValue = 255;
                    // Here the width path runs before the hint is set. Both steps touch only
                    // clParam3, so the order does not change the result.
                    this.OnColumnWidthChanged(new DataGridViewColumnEventArgs(clParam3));
                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).strTextInputHint = "(" + ControlCommonCscont.myLanguageList[2096].CurrentDisplay + ")";
                }
                else if (temp.Param1 == (byte)ControlConst.PanelFunction.FloorHeatingTemperatureIncrease || temp.Param1 == (byte)ControlConst.PanelFunction.FloorHeatingTemperatureDecrease)
                {
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isPercentInput = true;
                    // For floor-heating increase and decrease, only Param2 is set, as a
                    // three-character percent box. Param3 keeps the cleared state and its old
                    // value.
                    this.OnColumnWidthChanged(new DataGridViewColumnEventArgs(clParam2));
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;
                }
                else if (temp.Param1 == (byte)ControlConst.PanelFunction.PanelWithFreshAirPM25AdjustmentAndDisplay
                    || temp.Param1 == (byte)ControlConst.PanelFunction.FreshAirTemperatureAdjustmentAndDisplay
                    || temp.Param1 == (byte)ControlConst.PanelFunction.FreshAirCO2AdjustmentAndDisplay
                    || temp.Param1 == (byte)ControlConst.PanelFunction.ReadFreshAirPM25Value)
                {
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                    // All four fresh-air functions make Param2 a drop-down. The entries depend on
                    // the function and the bound device, and each list ends with a fixed entry:
                    // 1235 for the PM2.5 adjustment, 1236 for the other three.
                    if (temp.Param1 == (byte)ControlConst.PanelFunction.PanelWithFreshAirPM25AdjustmentAndDisplay)
                    {
                        // With a DLPPanel bound, the list follows the panel's DeviceType group
                        // tests. With no bound device, or a device of another class, ten generic
                        // entries are used. The group tests run in order, so a DeviceType found in
                        // minFZDLPDeviceType never reaches the later groups.
                        if (temp.BindDevice != null && temp.BindDevice is DLPPanel)
                        {
                            //不算任何拓展按钮
                            if (DLPPanelDeviceTypeList.minFZDLPDeviceType.Contains(temp.BindDevice.DeviceType))
                            {
                                // Six numbered entries (language entry 255 followed directly by 1
                                // to 6, with no dash) come first, then entries 534, 537 and 535.
                                // That makes nine entries before the final 1235.
                                for (int i = 1; i <= 6; i++)
                                {
                                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[255].CurrentDisplay + i.ToString());
                                }
                                (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[534].CurrentDisplay);
                                (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[537].CurrentDisplay);
                                (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[535].CurrentDisplay);
                            }
                            //有四个参数
                            else if (DLPPanelDeviceTypeList.minDLPWithNewWindDeviceType.Contains(temp.BindDevice.DeviceType))
                            {
                                (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[534].CurrentDisplay);
                                // A type in minDLPWithNewWindDeviceType always gets entry 534.
                                // Entry 535 is added unless the type is in
                                // mintDLPwithoutFloorHeating, and entry 536 is added unless it is
                                // in NewWindPanleWithoutFreshAir. The list therefore holds one to
                                // three entries before the final one.
                                if (!DLPPanelDeviceTypeList.mintDLPwithoutFloorHeating.Contains(temp.BindDevice.DeviceType))
                                {
                                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[535].CurrentDisplay);
                                }
                                // Because the two exclusion tests are independent, a type in both
                                // exclusion lists ends with only entry 534 and the final 1235.
                                if (!DLPPanelDeviceTypeList.NewWindPanleWithoutFreshAir.Contains(temp.BindDevice.DeviceType))
                                {
                                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[536].CurrentDisplay);
                                }
                            }
                            //有5个参数
                            else
                            {
                                // Any other DLPPanel type gets four numbered entries plus 534 and
                                // 537. Entry 535 follows unless the type is in
                                // ZenroviaDLPDeviceType or HDL3PLCDSpecialDeviceType, and entry 536
                                // follows only if the type is in HDlDLPWithFreshAirDeviceType.
                                // That gives six to eight entries before the final one.
                                for (int i = 1; i <= 4; i++)
                                {
                                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[255].CurrentDisplay + i.ToString());
                                }
                                (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[534].CurrentDisplay);
                                (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[537].CurrentDisplay);
                                // Entry 535 needs the type to be absent from both lists;
                                // membership in either one drops it.
                                if (!DLPPanelDeviceTypeList.ZenroviaDLPDeviceType.Contains(temp.BindDevice.DeviceType)
                                    && !DLPPanelDeviceTypeList.HDL3PLCDSpecialDeviceType.Contains(temp.BindDevice.DeviceType))
                                {
                                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[535].CurrentDisplay);
                                }
                                // Unlike the new-wind group, entry 536 here is opt-in: it is added
                                // only for types in HDlDLPWithFreshAirDeviceType.
                                if (DLPPanelDeviceTypeList.HDlDLPWithFreshAirDeviceType.Contains(temp.BindDevice.DeviceType))
                                {
                                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[536].CurrentDisplay);
                                }
                            }
                        }
                        else
                        {
                            // With no DLPPanel bound, the fallback is ten entries: language entry
                            // 309 with "-1" to "-10".
                            for (int i = 1; i <= 10; i++)
                            {
                                (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[309].CurrentDisplay + "-" + i);
                            }
                        }
                        (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[1235].CurrentDisplay);
                    }
                    else if (temp.Param1 == (byte)ControlConst.PanelFunction.FreshAirTemperatureAdjustmentAndDisplay
                        || temp.Param1 == (byte)ControlConst.PanelFunction.ReadFreshAirPM25Value)
                    {
                        // The panel's own buttons are listed only when a PanelBasic with at least
                        // one button is bound. A missing device, another class, or an empty button
                        // list falls back to the 254 generic loop entries.
                        if (temp.BindDevice != null && temp.BindDevice is PanelBasic && (temp.BindDevice as PanelBasic).myButtonList.Count > 0)
                        {
                            // Buttons are added in myButtonList order, not sorted by LoopID.
                            for (int j = 0; j < (temp.BindDevice as PanelBasic).myButtonList.Count; j++)
                            {
                                ButtonBasic p = (temp.BindDevice as PanelBasic).myButtonList[j];
                                // Each button gives entry 219, "-", its LoopID and, when its
                                // trimmed Name is not empty, the name in brackets. For example,
                                // LoopID 3 named Hall yields the entry text plus "-3(Hall)", and
                                // an unnamed button yields just "-3".
                                if (p.Name.Trim() != "")
                                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[219].CurrentDisplay + "-" + p.LoopID + "(" + p.Name + ")");
                                else
                                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[219].CurrentDisplay + "-" + p.LoopID);
                            }
                        }
                        else
                        {
                            // 254 generic entries, language entry 219 with "-1" to "-254", stand
                            // in for a missing or empty button list.
                            for (int j = 1; j <= 254; j++)
                            {
                                (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[219].CurrentDisplay + "-" + j);
                            }
                        }
                        (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[1236].CurrentDisplay);
                    }
                    else if (temp.Param1 == (byte)ControlConst.PanelFunction.FreshAirCO2AdjustmentAndDisplay)
                    {
                        // The CO2 list starts with the same button listing as the temperature and
                        // PM2.5 read branch.
                        if (temp.BindDevice != null && temp.BindDevice is PanelBasic && (temp.BindDevice as PanelBasic).myButtonList.Count > 0)
                        {
                            for (int j = 0; j < (temp.BindDevice as PanelBasic).myButtonList.Count; j++)
                            {
                                ButtonBasic p = (temp.BindDevice as PanelBasic).myButtonList[j];
                                // A name made only of spaces counts as empty after Trim, so that
                                // button is listed by LoopID alone.
                                if (p.Name.Trim() != "")
                                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[219].CurrentDisplay + "-" + p.LoopID + "(" + p.Name + ")");
                                else
                                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[219].CurrentDisplay + "-" + p.LoopID);
                            }
                            // Four extra entries, 1237 to 1240, are appended only for a DLPPanel
                            // whose DeviceType is in min8ButtonDLPDeviceType or
                            // min14ButtonDLPDeviceType. This test runs only when buttons were
                            // listed, never in the 254-entry fallback.
                            if ((DLPPanelDeviceTypeList.min8ButtonDLPDeviceType.Contains(temp.BindDevice.DeviceType)
                                || DLPPanelDeviceTypeList.min14ButtonDLPDeviceType.Contains(temp.BindDevice.DeviceType))
                                && temp.BindDevice is DLPPanel)
                            {
                                (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[1237].CurrentDisplay);
                                (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[1238].CurrentDisplay);
                                (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[1239].CurrentDisplay);
                                (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[1240].CurrentDisplay);
                            }
                        }
                        else
                        {
                            // The fallback matches the temperature branch's: 254 loop entries
                            // followed by entry 1236.
                            for (int j = 1; j <= 254; j++)
                            {
                                (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[219].CurrentDisplay + "-" + j);
                            }
                        }
                        (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[1236].CurrentDisplay);
                    }

                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[582].CurrentDisplay);
                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[581].CurrentDisplay);
                    // For all four fresh-air functions, Param3 is the two-entry list of language
                    // entries 582 and 581, and a text outside it becomes entry 582.
                    if (!(this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Contains(strCurrentParam3))
                    {
                        this[clParam3.Index, rowindex].Value = (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).Items[0];
                    }
                }
                else if (temp.Param1 == (byte)ControlConst.PanelFunction.SceneApproximates)
                {
                    //Approximates Loop No.
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                    // Five entries from consecutive language entries 269 to 273; i runs from 0 to
                    // 4 inclusive.
                    for (int i = 0; i <= 4; i++)
                    {
                        (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[269 + i].CurrentDisplay);
                    }

                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).isTextInputAndHint = true;
                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;
                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxValue = 255;
                    // Param3 is the shared 0–255 hinted text box, with no check of the Param2 text
                    // against the five entries.
                    this.OnColumnWidthChanged(new DataGridViewColumnEventArgs(clParam3));
                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).strTextInputHint = "(" + ControlCommonCscont.myLanguageList[2096].CurrentDisplay + ")";
                }
                else if (temp.Param1 == (byte)ControlConst.PanelFunction.SceneMacroControl)
                {
                    //Macro Control No.
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                    // Four entries from language entries 265 to 268; the loop runs i from 0 to 3,
                    // so entry 265 comes first.
                    for (int i = 0; i <= 3; i++)
                    {
                        (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[265 + i].CurrentDisplay);
                    }

                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).isTextInputAndHint = true;
                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;
                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxValue = 255;
                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).strTextInputHint = "(" + ControlCommonCscont.myLanguageList[2096].CurrentDisplay + ")";
                    // Both the hint and the width refresh affect only clParam3, so setting the
                    // hint first here gives the same result as the reverse order used elsewhere.
                    this.OnColumnWidthChanged(new DataGridViewColumnEventArgs(clParam3));
                }
                else if (temp.Param1 == (byte)ControlConst.PanelFunction.SingleChannelControlHotel
                    || temp.Param1 == (byte)ControlConst.PanelFunction.SingleChannelControl)
                {
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isSingleNumberInput = true;
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxInputLength = 2;
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxValue = 255;
                    // Both SingleChannelControl variants make Param2 a single-number box with
                    // MaxInputLength 2 and MaxValue 255.
                    this.OnColumnWidthChanged(new DataGridViewColumnEventArgs(clParam2));

                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).isTextInputAndHint = true;
                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;
                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxValue = 255;
                    // Param3 gets the shared three-character, 0–255 text box with the hint from
                    // entry 2096.
                    this.OnColumnWidthChanged(new DataGridViewColumnEventArgs(clParam3));
                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).strTextInputHint = "(" + ControlCommonCscont.myLanguageList[2096].CurrentDisplay + ")";
                }
                else if (temp.Param1 == (byte)ControlConst.PanelFunction.SceneControl
                    || temp.Param1 == (byte)ControlConst.PanelFunction.SceneControlHotel)
                {
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isSingleNumberInput = true;
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxInputLength = 2;
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxValue = 255;
                    // Scene control uses the same Param2 number box. Param3 becomes the nine-entry
                    // list of entry 960 with "-1" to "-8" followed by entry 1231.
                    this.OnColumnWidthChanged(new DataGridViewColumnEventArgs(clParam2));

                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                    // The Param3 list is not checked against the stored text here, so the old
                    // value stays even if it is not one of the nine entries.
                    for (int i = 1; i <= 8; i++)
                    {
                        (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[960].CurrentDisplay + "-" + i);
                    }
                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[1231].CurrentDisplay);
                }
                else if (temp.Param1 == (byte)ControlConst.PanelFunction.CurtainRelay
                    || temp.Param1 == (byte)ControlConst.PanelFunction.CurtainRelayLower
                    || temp.Param1 == (byte)ControlConst.PanelFunction.CurtainRelayStop
                    || temp.Param1 == (byte)ControlConst.PanelFunction.CurtainLowVoltage)
                {
                    //窗帘开合控制-常开继电器，常闭继电器，继电器停止，低压窗帘
                    //开合点状态
                    if (BusRCUDeviceTypeList.HDLRCUDeviceWithLogicHasFloorHeating.Contains(iCurrentDeviceType))
                    {
                        // Param2 value 254 gets special handling only when the grid's
                        // iCurrentDeviceType is in HDLRCUDeviceWithLogicHasFloorHeating. For other
                        // device types, 254 is just a number in the 0–255 box.
                        if (temp.Param2 == 254)//有点动状态的
                        {
                            (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isSingleNumberInput = false;
                            // When Param2 is 254, the cell shows the text of language entry 3077
                            // with the number editor off, and the next line makes it read-only.
                            // The cell value becomes this display text, not the byte 254.
                            this[clParam2.Index, rowindex].Value = ControlCommonCscont.myLanguageList[3077].CurrentDisplay;//点动
                            (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).ReadOnly = true;
                            // The width path runs after the display text is set and the cell is
                            // locked.
                            this.OnColumnWidthChanged(new DataGridViewColumnEventArgs(clParam2));
                        }
                        else
                        {
                            (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isSingleNumberInput = true;
                            (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxInputLength = 2;
                            (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxValue = 255;
                            // Any other Param2 value gets the plain two-character number box with
                            // MaxValue 255.
                            this.OnColumnWidthChanged(new DataGridViewColumnEventArgs(clParam2));
                        }
                    }
                    else
                    {
                        (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isSingleNumberInput = true;
                        (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxInputLength = 2;
                        (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxValue = 255;
                        // Device types outside HDLRCUDeviceWithLogicHasFloorHeating always get the
                        // plain number box, whatever Param2 holds.
                        this.OnColumnWidthChanged(new DataGridViewColumnEventArgs(clParam2));
                    }

                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).isTextInputAndHint = true;
                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;
                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxValue = 255;
                    // Whatever Param2 became, Param3 for the relay curtains is the shared 0–255
                    // hinted text box.
                    this.OnColumnWidthChanged(new DataGridViewColumnEventArgs(clParam3));
                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).strTextInputHint = "(" + ControlCommonCscont.myLanguageList[2096].CurrentDisplay + ")";
                }
                else if (temp.Param1 == (byte)ControlConst.PanelFunction.VersatileSceneMode)
                {
                    //Scene Mode
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                    // Five scene-mode entries from language entries 284 to 288; i runs from 0 to
                    // 4.
                    for (int i = 0; i < 5; i++)
                    {
                        (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[284 + i].CurrentDisplay);
                    }

                    //Scene
                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                    // The scene list is the same as in scene control: entry 960 with "-1" to "-8",
                    // then entry 1231, without a check of the stored text.
                    for (int i = 1; i <= 8; i++)
                    {
                        (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[960].CurrentDisplay + "-" + i);
                    }
                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[1231].CurrentDisplay);
                }
                else if (temp.Param1 == (byte)ControlConst.PanelFunction.CurtainStepByStep
                    || temp.Param1 == (byte)ControlConst.PanelFunction.CurtainModbusOnTerm
                    || temp.Param1 == (byte)ControlConst.PanelFunction.ContactCurtainController4032
                    || temp.Param1 == (byte)ControlConst.PanelFunction.CurtainModbusTCP)
                {
                    //窗帘开合控制-gear
                    //开合点状态
                    if (BusRCUDeviceTypeList.HDLRCUDeviceWithLogicHasFloorHeating.Contains(iCurrentDeviceType))
                    {
                        // This applies the same rule for value 254 as the relay curtain branch.
                        // The other difference in this branch is Param3, which becomes the
                        // nine-entry scene list instead of a hinted text box.
                        if (temp.Param2 == 254)//有点动状态的
                        {
                            (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isSingleNumberInput = false;
                            this[clParam2.Index, rowindex].Value = ControlCommonCscont.myLanguageList[3077].CurrentDisplay;
                            (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).ReadOnly = true;
                            // The width path runs once the display text for value 254 is in place.
                            this.OnColumnWidthChanged(new DataGridViewColumnEventArgs(clParam2));
                        }
                        else
                        {
                            (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isSingleNumberInput = true;
                            (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxInputLength = 2;
                            (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxValue = 255;
                            // Values other than 254 get the plain two-character number box.
                            this.OnColumnWidthChanged(new DataGridViewColumnEventArgs(clParam2));
                        }
                    }
                    else
                    {
                        (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isSingleNumberInput = true;
                        (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxInputLength = 2;
                        (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxValue = 255;
                        // Device types outside the floor-heating RCU group always get the number
                        // box here too.
                        this.OnColumnWidthChanged(new DataGridViewColumnEventArgs(clParam2));
                    }

                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                    // Param3 is the same nine-entry scene list as in scene control, with no check
                    // of the stored text.
                    for (int i = 1; i <= 8; i++)
                    {
                        (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[960].CurrentDisplay + "-" + i);
                    }
                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[1231].CurrentDisplay);
                }
                else if (temp.Param1 == (byte)ControlConst.PanelFunction.PanelWithFreshAirPM25Display)
                {
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                    // PanelWithFreshAirPM25Display builds Param2 with the same DLPPanel
                    // device-type rules as the PM2.5 adjustment branch. It adds no final entry
                    // 1235, builds no Param3 list, and does not check the stored Param2 text.
                    if (temp.BindDevice != null && temp.BindDevice is DLPPanel)
                    {
                        //不算任何拓展按钮
                        if (DLPPanelDeviceTypeList.minFZDLPDeviceType.Contains(temp.BindDevice.DeviceType))
                        {
                            // minFZDLPDeviceType gives the same nine entries as in the adjustment
                            // branch.
                            for (int i = 1; i <= 6; i++)
                            {
                                (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[255].CurrentDisplay + i.ToString());
                            }
                            (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[534].CurrentDisplay);
                            (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[537].CurrentDisplay);
                            (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[535].CurrentDisplay);
                        }
                        //有四个参数
                        else if (DLPPanelDeviceTypeList.minDLPWithNewWindDeviceType.Contains(temp.BindDevice.DeviceType))
                        {
                            (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[534].CurrentDisplay);
                            // As in the adjustment branch, entries 535 and 536 depend on two
                            // independent exclusion lists.
                            if (!DLPPanelDeviceTypeList.mintDLPwithoutFloorHeating.Contains(temp.BindDevice.DeviceType))
                            {
                                (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[535].CurrentDisplay);
                            }
                            if (!DLPPanelDeviceTypeList.NewWindPanleWithoutFreshAir.Contains(temp.BindDevice.DeviceType))
                            {
                                (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[536].CurrentDisplay);
                            }
                        }
                        //有5个参数
                        else
                        {
                            // Other DLPPanel types get four numbered entries and 534 and 537, plus
                            // the conditional 535 and 536.
                            for (int i = 1; i <= 4; i++)
                            {
                                (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[255].CurrentDisplay + i.ToString());
                            }
                            (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[534].CurrentDisplay);
                            (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[537].CurrentDisplay);
                            // Entry 535 is dropped for types in ZenroviaDLPDeviceType or
                            // HDL3PLCDSpecialDeviceType.
                            if (!DLPPanelDeviceTypeList.ZenroviaDLPDeviceType.Contains(temp.BindDevice.DeviceType)
                                && !DLPPanelDeviceTypeList.HDL3PLCDSpecialDeviceType.Contains(temp.BindDevice.DeviceType))
                            {
                                (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[535].CurrentDisplay);
                            }
                            // Entry 536 is added only for types in HDlDLPWithFreshAirDeviceType.
                            if (DLPPanelDeviceTypeList.HDlDLPWithFreshAirDeviceType.Contains(temp.BindDevice.DeviceType))
                            {
                                (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[536].CurrentDisplay);
                            }
                        }
                    }
                    else
                    {
                        // Ten generic entries of language entry 309 are used when no DLPPanel is
                        // bound.
                        for (int i = 1; i <= 10; i++)
                        {
                            (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[309].CurrentDisplay + "-" + i);
                        }
                    }
                }
                else if (temp.Param1 == (byte)ControlConst.PanelFunction.ButtonLoopLedIndicationUsedForControlWithEscenedeviceButtonIndicat)
                {
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[235].CurrentDisplay);
                    // Param2 starts with language entry 235, so that entry is always at index 0
                    // and is the reset target below. The panel's buttons or the 254 generic loops
                    // follow it.
                    if (temp.BindDevice != null && temp.BindDevice is PanelBasic && (temp.BindDevice as PanelBasic).myButtonList.Count > 0)
                    {
                        for (int j = 0; j < (temp.BindDevice as PanelBasic).myButtonList.Count; j++)
                        {
                            // Buttons are taken in myButtonList order.
                            ButtonBasic p = (temp.BindDevice as PanelBasic).myButtonList[j];
                            // Unlike the fresh-air lists, a named button appears by its Name
                            // alone, without entry 219 or its LoopID. An unnamed one shows entry
                            // 219 and its LoopID, for example "-5" appended for LoopID 5.
                            if (p.Name.Trim() != "")
                                (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(p.Name);
                            else
                            {
                                (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[219].CurrentDisplay + "-" + p.LoopID);
                            }
                        }
                    }
                    else
                    {
                        // The fallback of 254 loop entries applies when no PanelBasic with buttons
                        // is bound.
                        for (int j = 1; j <= 254; j++)
                        {
                            (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[219].CurrentDisplay + "-" + j);
                        }
                    }

                    // The check runs after both the fixed first entry and the button entries are
                    // in place. A stored button name therefore stays only if the bound panel still
                    // has a button with that exact name.
                    if (!(this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Contains(strCurrentParam2))
                    {
                        // Otherwise the value becomes entry 235. Param3 is not touched for this
                        // function.
                        this[clParam2.Index, rowindex].Value = (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items[0];
                    }

                }

                #endregion
            }
            else if (temp.Type == (byte)ControlConst.BusProtocol.ProtocolControlHDL_MIM218)
            {
                #region HDL-MIM218
                //Loop NO.
                (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(strOFF);
                (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(strON);
                // For HDL-MIM218, every parameter cell is a drop-down and each is checked against
                // its list. Param1 is OFF/ON and falls back to strOFF.
                if (!(this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Contains(strCurrentParam1))
                {
                    this[clParam1.Index, rowindex].Value = (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).Items[0];
                }

                //logic of function 1～8 LoopID Type Value
                (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(strStop);
                (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[268].CurrentDisplay);
                (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[267].CurrentDisplay);
                (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[266].CurrentDisplay);
                // Param2 offers strStop followed by language entries 268, 267 and 266, in that
                // descending order, with strStop as the fallback.
                if (!(this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Contains(strCurrentParam2))
                {
                    this[clParam2.Index, rowindex].Value = (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items[0];
                }

                //判断逻辑回路号的方式
                (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[1408].CurrentDisplay);
                (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[265].CurrentDisplay);
                (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[1409].CurrentDisplay);
                (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[498].CurrentDisplay);
                // Param3 offers entries 1408, 265, 1409 and 498, and a text outside them becomes
                // entry 1408.
                if (!(this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Contains(strCurrentParam3))
                {
                    this[clParam3.Index, rowindex].Value = (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).Items[0];
                }
                #endregion
            }
            else if (temp.Type == (byte)ControlConst.BusProtocol.ProtocolPanelWorkingMode)
            {
                //operation type Lock Scene Run
                (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                // For panel working mode, when the current device type is in
                // HDLRemoteControlPanelWithColorTempRangeSettingAndSpecialTarget, Param1 lists
                // only entries 1599 and 1600. Any other type gets the eight entries 1596 to 1603.
                if (RemoteControlPanelDeviceTypeList.HDLRemoteControlPanelWithColorTempRangeSettingAndSpecialTarget.Contains(iCurrentDeviceType))
                {
                    (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[1599].CurrentDisplay);//1599	LOCK
                    (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[1600].CurrentDisplay);//1600	UNLOCK
                }
                else
                {
                    // The loop is inclusive at both ends, so it adds 1603 − 1596 + 1 = 8 entries.
                    for (int i = 1596; i <= 1603; i++) (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
                }

                // A Param1 text outside the list just built becomes its first entry: 1599 for that
                // device type, 1596 otherwise.
                if (!(this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Contains(strCurrentParam1))
                {
                    this[clParam1.Index, rowindex].Value = (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).Items[0];
                }

                //LOCK or UNLOCK
                if (RemoteControlPanelDeviceTypeList.HDLRemoteControlPanelWithColorTempRangeSettingAndSpecialTarget.Contains(iCurrentDeviceType))
                {
                    // For that device type, temp.Param1 may only be
                    // OperationTypeLockSceneRunLongTimeS1 or
                    // Lock_Scene_Run_CloseAll_And_Run_LongTime60_s; any other value is replaced.
                    if (temp.Param1 != (byte)ControlConst.BusPanelWorkingType.OperationTypeLockSceneRunLongTimeS1
                        && temp.Param1 != (byte)ControlConst.BusPanelWorkingType.Lock_Scene_Run_CloseAll_And_Run_LongTime60_s
                        )
                    {
                        // This changes temp itself, so the Param2 and Param3 layout chosen below
                        // follows OperationTypeLockSceneRunLongTimeS1 even when the stored value
                        // was something else. The Param1 cell text is not changed by this line.
                        temp.Param1 = (byte)ControlConst.BusPanelWorkingType.OperationTypeLockSceneRunLongTimeS1;
                    }
                }

                // From here on, the layout of Param2 and Param3 follows temp.Param1. A value that
                // matches none of the cases leaves both cells cleared, apart from the width
                // refresh after the chain.
                if (temp.Param1 == (byte)ControlConst.BusPanelWorkingType.OperationTypeLockLogic4Targets)
                {
                    //1607	LOCK Logics(4 Targets)
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                    // Four entries, language entries 1604 to 1607, are added, with entry 1604 as
                    // the fallback.
                    for (int i = 1604; i <= 1607; i++) (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
                    // Param3 keeps the cleared state for this operation type.
                    if (!(this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Contains(strCurrentParam2))
                    {
                        this[clParam2.Index, rowindex].Value = (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items[0];
                    }
                }
                else if (temp.Param1 == (byte)ControlConst.BusPanelWorkingType.OperationTypeLockSceneRun)
                {
                    //1611	LOCK Scene Run(60s)
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                    // Entries 1608 to 1611 are added, with entry 1608 as the fallback.
                    for (int i = 1608; i <= 1611; i++) (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
                    // Param3 is not set for this operation type either.
                    if (!(this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Contains(strCurrentParam2))
                    {
                        this[clParam2.Index, rowindex].Value = (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items[0];
                    }
                }
                else if (temp.Param1 == (byte)ControlConst.BusPanelWorkingType.OperationTypeLockNightviewS7)
                {
                    //1617 运行夜光配置
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                    // Six entries, language entries 1612 to 1617, are added.
                    for (int i = 1612; i <= 1617; i++) (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);

                    if (!(this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Contains(strCurrentParam2))
                    {
                        // After the reset, Param3 becomes a three-character, 0–255 number box only
                        // when temp.Param2 is KeepState3 or KeepState6. The test reads
                        // temp.Param2, not the cell just checked, so resetting the Param2 cell
                        // does not affect it.
                        this[clParam2.Index, rowindex].Value = (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items[0];
                    }

                    //显示7/21位
                    if (temp.Param2 == (byte)ControlConst.BusPanelSolroVoSwitchKeep.KeepState3
                        || temp.Param2 == (byte)ControlConst.BusPanelSolroVoSwitchKeep.KeepState6)
                    {
                        (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).isSingleNumberInput = true;
                        (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;
                        (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxValue = 255;
                    }
                }
                else if (temp.Param1 == (byte)ControlConst.BusPanelWorkingType.OperationTypeLockSceneRunLongTimeS1)
                {
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                    // Entries 1618 to 1621 are added for the long-time scene run. This case is
                    // also the one forced for the restricted device type above. Param3 stays
                    // cleared.
                    for (int i = 1618; i <= 1621; i++) (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
                    if (!(this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Contains(strCurrentParam2))
                    {
                        this[clParam2.Index, rowindex].Value = (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items[0];
                    }
                }
                else if (temp.Param1 == (byte)ControlConst.BusPanelWorkingType.Lock_Scene_Run_CloseAll_And_Run_LongTime60_s)
                {
                    //1624 运行场景-
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                    // Entries 1622 to 1624 are added, with entry 1622 as the fallback.
                    for (int i = 1622; i <= 1624; i++) (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);

                    if (!(this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Contains(strCurrentParam2))
                    {
                        this[clParam2.Index, rowindex].Value = (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items[0];
                    }

                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                    // Param3 always starts with entries 1625 and 1626.
                    for (int i = 1625; i <= 1626; i++) (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
                    // When temp.Param2 equals 1, 80 more entries follow: entry 1082 with ":0" to
                    // ":79", making 82 entries in all. Otherwise the list has two entries. The
                    // test uses temp.Param2, not the Param2 cell text.
                    if (temp.Param2 == 1)
                    {
                        for (int i = 0; i < 80; i++) (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[1082].CurrentDisplay + ":" + i.ToString());
                    }
                    // A stored text ending in ":5" is kept when temp.Param2 is 1, but is reset to
                    // entry 1625 when it is not, because the list then holds only two entries.
                    if (!(this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Contains(strCurrentParam3))
                    {
                        this[clParam3.Index, rowindex].Value = (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).Items[0];
                    }
                }
                else if (temp.Param1 == (byte)ControlConst.BusPanelWorkingType.OperationTypeLockOperationAndOperationValue)
                {
                    //操作和操作值
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isTextInputAndHint = true;
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxValue = 255;
                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).isTextInputAndHint = true;
                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxInputLength = 5;
                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxValue = 65535;

                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).strTextInputHint = "(" + ControlCommonCscont.myLanguageList[2074].CurrentDisplay + ")";
                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).strTextInputHint = "(" + ControlCommonCscont.myLanguageList[2073].CurrentDisplay + ")";
                }
                else if (temp.Param1 == (byte)ControlConst.BusPanelWorkingType.OperationTypeLockReadFlashGroupNOAndSend
                    || temp.Param1 == (byte)ControlConst.BusPanelWorkingType.OperationTypeLockReadFlashGroupNOAndReadIP)
                {
                    //读闪灯分组序号 发送从小到大闪灯分组序号
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[1627].CurrentDisplay);
                    // Param2 lists entry 1627, then "SD:1" to "SD:48", then "FTP:1" to "FTP:48":
                    // 97 entries. SD number n sits at index n, and FTP number n at index 48 + n.
                    for (int i = 1; i <= 48; i++)
                    {
                        (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add("SD:" + i);
                    }
                    for (int i = 1; i <= 48; i++)
                    {
                        (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add("FTP:" + i);
                    }

                    // A stored text outside the 97 entries becomes entry 1627.
                    if (!(this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Contains(strCurrentParam2))
                    {
                        // Param3 then becomes a five-character number box allowing 0 to 65535.
                        this[clParam2.Index, rowindex].Value = (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items[0];
                    }

                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).isSingleNumberInput = true;
                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxInputLength = 5;
                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxValue = 65535;
                }
                // The width-changed handling for clParam2 and clParam3 runs once after whichever
                // working-mode case applied, even when neither cell changed mode.
                this.OnColumnWidthChanged(new DataGridViewColumnEventArgs(clParam2));
                this.OnColumnWidthChanged(new DataGridViewColumnEventArgs(clParam3));
            }
            else if (temp.Type == (byte)ControlConst.BusProtocol.ProtocolSettingDripRate)
            {
                //buzzer setting
                (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                // Param2 gets eleven entries, language entries 235 to 245 inclusive, with entry
                // 235 as the fallback. Param1 and Param3 stay cleared for this Type.
                for (int i = 235; i <= 245; i++) (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
                if (!(this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Contains(strCurrentParam2))
                {
                    this[clParam2.Index, rowindex].Value = (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Items[0];
                }
            }
            else if (temp.Type == (byte)ControlConst.BusProtocol.ProtocolGetSetTime)
            {
                //setting
                (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(strDisableSleep);
                (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Add(strEnableSleep);
                // Param1 is a two-entry list, strDisableSleep then strEnableSleep, and falls back
                // to strDisableSleep.
                if (!(this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).Items.Contains(strCurrentParam1))
                {
                    this[clParam1.Index, rowindex].Value = (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).Items[0];
                }

                // Param2 and Param3 become three-character percent boxes only when temp.Param1 is
                // 1; any other value leaves them cleared. The test reads temp, not the Param1 cell
                // just checked.
                if (temp.Param1 == 1)
                {
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isPercentInput = true;
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;
                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).isPercentInput = true;
                    (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;
                    // Both percent cells get the width refresh only in this case.
                    this.OnColumnWidthChanged(new DataGridViewColumnEventArgs(clParam2));
                    this.OnColumnWidthChanged(new DataGridViewColumnEventArgs(clParam3));
                }
            }
            else if (temp.Type == (byte)ControlConst.BusProtocol.ProtocolDelayControl)
            {
                // The delay layout is chosen from the Type cell's displayed text, not from temp.
                // When that text equals language entry 2086, Param2 becomes a five-character
                // number box up to 10000. Any other text turns Param1 and Param2 into
                // minute/second editors.
                if (strCurrentType == ControlCommonCscont.myLanguageList[2086].CurrentDisplay)
                {
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isSingleNumberInput = true;
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxInputLength = 5;
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxValue = 10000;
                    // In this case Param1 and Param3 keep the cleared state.
                    this.OnColumnWidthChanged(new DataGridViewColumnEventArgs(clParam2));
                }
                else
                {
                    //Delay Time
                    (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).isMinuteAndSecondsInput = true;
                    (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).Minute = temp.Param1;
                    (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).Seconds = temp.Param2;
                    (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).strTimeSplit = "/";
                    // Param1 takes temp.Param1 as minutes and temp.Param2 as seconds, with
                    // strTimeSplit set to "/". MaxInputLength is 3 here, against 2 for the
                    // colon-parsed time cells.
                    this[clParam1.Index, rowindex].ToolTipText = "";
                    (this[clParam1.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;

                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).isMinuteAndSecondsInput = true;
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Minute = temp.Param3;
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).Seconds = temp.Param4;
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).strTimeSplit = "/";
                    // Param2 takes temp.Param3 as minutes and temp.Param4 as seconds, so four
                    // bytes of temp fill the two time cells. Unlike the sequence branch, nothing
                    // is parsed from the cell text.
                    this[clParam2.Index, rowindex].ToolTipText = "";
                    (this[clParam2.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;
                }
            }
            else if (temp.Type == (byte)ControlConst.BusProtocol.ProtocolYorkAirCondition)
            {
                // The York air-conditioning Type repeats the sequence branch's time handling on
                // Param3, and Param1 and Param2 stay cleared.
                byte minute = 0;
                byte seconds = 0;
                // When the text has a colon, it is parsed as minute:second. Otherwise both values
                // stay 0, so "" or "10" opens at 0 and 0.
                if (strCurrentParam3.Contains(":"))
                {
                    // This has the same Convert.ToByte requirement as the sequence branch: each
                    // part must be a whole number from 0 to 255, or the exception leaves the
                    // method.
                    minute = System.Convert.ToByte(strCurrentParam3.Split(':')[0]);
                    seconds = System.Convert.ToByte(strCurrentParam3.Split(':')[1]);
                }
                (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).isMinuteAndSecondsInput = true;
                (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).Minute = minute;
                (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).Seconds = seconds;
                // The tooltip is emptied and the input length is set to 2, exactly as in the
                // sequence branch.
                this[clParam3.Index, rowindex].ToolTipText = "";
                (this[clParam3.Index, rowindex] as CustomComboBoxDatagridvieCell).MaxInputLength = 2;
            }

            // Validation runs for all three parameter cells after every branch, including a Type
            // that matched none. CheckCellInvalid therefore always sees the final input mode and
            // value of each cell.
            CheckCellInvalid(rowindex, clParam1.Index);
            CheckCellInvalid(rowindex, clParam2.Index);
            CheckCellInvalid(rowindex, clParam3.Index);
            // Invalidate queues a repaint of the whole grid, so the changed editors, lists and
            // hints are drawn.
            this.Invalidate();
        }
        #endregion

    }
}
