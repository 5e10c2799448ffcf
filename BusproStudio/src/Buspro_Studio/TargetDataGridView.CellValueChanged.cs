/*
 * Keeps the ControlTargets object stored in each grid row in step with what the user types or
 * picks in that row's cells. One CellValueChanged handler finds which column changed and checks
 * the text against a numeric range or a fixed set of display strings. It then writes the result
 * into the target's SubnetID, DeviceID, Type or Param1 to Param4 bytes, with the mapping chosen by
 * target.Type and, for some types, by Param1. After edits that change how other cells should read,
 * it asks GetParamString for fresh text and SetParamDisplay for the matching cell setup. The
 * shared isLoad flag is raised around these programmatic cell writes so the handler ignores the
 * change events they cause, and it is cleared again at the end whatever happens.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Linq.Expressions;

using myCustonForm;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    public partial class TargetDataGridView : BaseDataGirdViewControl
    {
        /// <summary>
        /// Runs for every cell value change in the grid, including changes this handler makes
        /// itself. Each target byte comes from one edited cell. A parse or conversion failure
        /// throws and is caught at the bottom, so assignments made before the failure stay and the
        /// rest of the handler is skipped.
        /// </summary>
        private void TargetDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // isLoad is also true while this handler rewrites dependent cells. Returning here
                // keeps those writes from being treated as user edits and from running the parsing
                // below a second time.
                if (isLoad)
                    return;    // 初始化加载数据时,datagridview数值变化事件不处理

                // Header cells report an index of -1, which the grid indexer below cannot take.
                if (e.ColumnIndex < 0 || e.RowIndex < 0)
                    return;

                // A cell cleared to null has nothing to parse, so the target is left as it was.
                if (this[e.ColumnIndex, e.RowIndex].Value == null)
                    return;     // 空白的项 直接退出

                // Every later check works on this display text. Numeric columns parse it, and
                // option columns compare it with localized captions, so those matches depend on
                // the text shown in the current UI language.
                string cell = this[e.ColumnIndex, e.RowIndex].Value.ToString();
                // The row's command object is held as the value of the clControlTarget column. If
                // that cell holds anything else, the as cast yields null and the edit changes
                // nothing.
                ControlTargets target = this[clControlTarget.Index, e.RowIndex].Value as ControlTargets;
                if (target != null)
                {
                    // Subnet and device IDs take the full byte range 0 to 255, and the edited cell
                    // is passed to the range check along with the bounds.
                    if (e.ColumnIndex == clSubnetID.Index)
                    {
                        target.SubnetID = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cell, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                    }
                    else if (e.ColumnIndex == clDeviceID.Index)
                    {
                        target.DeviceID = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cell, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                    }
                    else if (e.ColumnIndex == clType.Index)
                    {
                        // The Type column shows a display string, so the matching entry is found
                        // by comparing strCurrent with the cell text, and its KeyFunType becomes
                        // target.Type. Text that matches no entry leaves Type and the other cells
                        // unchanged.
                        foreach (TargetControlType TargetControlType in CsConst.TargetControlTypeList)
                        {
                            if (TargetControlType.strCurrent == cell)
                            {
                                target.Type = (byte)TargetControlType.KeyFunType;
                                // Every parameter starts as "N/A", so any string GetParamString
                                // does not fill shows as not applicable for the new type.
                                string dis = "N/A";
                                string dmx = "N/A";
                                string eum = "N/A";
                                string f = "N/A";
                                string type = TargetControlType.strCurrent;
                                // isLoad is raised before the four parameter cells are rewritten.
                                // Without it, the writes below would re-enter this handler and
                                // overwrite target bytes by parsing the new text.
                                isLoad = true;
                                GetParamString(target, ref type, ref dis, ref dmx, ref eum, ref f);
                                // A parameter cell is written only when it is not the column just
                                // edited and its text differs from the new string. For example, if
                                // Param1 already reads "N/A" and dis is "N/A", no write happens.
                                // These ToString calls rely on every parameter cell holding a
                                // value.
                                if (e.ColumnIndex != clParam1.Index && this[clParam1.Index, e.RowIndex].Value.ToString() != dis)
                                    this[clParam1.Index, e.RowIndex].Value = dis;
                                if (e.ColumnIndex != clParam2.Index && this[clParam2.Index, e.RowIndex].Value.ToString() != dmx)
                                    this[clParam2.Index, e.RowIndex].Value = dmx;
                                if (e.ColumnIndex != clParam3.Index && this[clParam3.Index, e.RowIndex].Value.ToString() != eum)
                                    this[clParam3.Index, e.RowIndex].Value = eum;
                                if (e.ColumnIndex != clParam4.Index && this[clParam4.Index, e.RowIndex].Value.ToString() != f)
                                    this[clParam4.Index, e.RowIndex].Value = f;
                                // isLoad is cleared before SetParamDisplay, so any cell values
                                // that call changes are handled as normal edits.
                                isLoad = false;
                                SetParamDisplay(target, e.RowIndex);
                                // Reruns the grid's column-width-changed handling for the edited
                                // column after the row's cells were rebuilt. The break stops at
                                // the first type entry whose display text matches.
                                OnColumnWidthChanged(new DataGridViewColumnEventArgs(Columns[e.ColumnIndex]));
                                break;
                            }
                        }
                    }
                    else               // 其他列
                    {
                        // The type display text is kept for the branches further down that compare
                        // it with localized names, task control and the KeyFunType 118 entry. It
                        // is also passed by ref to GetParamString, which may replace it.
                        string type = this[clType.Index, e.RowIndex].Value.ToString();
                        // The branches switch on target.Type, not on the cell text, so the byte
                        // layout follows the type stored in the target. Only the last branch
                        // matches by display text.
                        if (target.Type == 89 || target.Type == 101)   // 延时开关或定时开关
                        {
                            if (e.ColumnIndex == clParam1.Index)
                            {
                                // Param1 takes any byte from 0 to 255.
                                target.Param1 = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cell, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                            }
                            else if (e.ColumnIndex == clParam2.Index)
                            {
                                // The ON and OFF captions map to 100 and 0. Any other text must be
                                // a number from 0 to 100, so typing "100" and choosing ON store
                                // the same byte.
                                if (cell == strON)
                                    target.Param2 = 100;
                                else if (cell == strOFF)
                                    target.Param2 = 0;
                                else
                                    target.Param2 = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cell, 0, 100, this[e.ColumnIndex, e.RowIndex], false, false));
                            }
                            else if (e.ColumnIndex == clParam3.Index)
                            {
                                // Param3 updates the target only when the cell is in
                                // minute-and-seconds mode. Such a cell keeps Minute and Seconds as
                                // separate fields, and isMinuteInput tells which of its two boxes
                                // was typed into, so the edited text is only one half of the time.
                                if ((this[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).isMinuteAndSecondsInput)
                                {
                                    // Minutes accept 0 to 60, and a value of 60 forces seconds to
                                    // 0, so the stored time never goes past 60:00.
                                    if ((this[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).isMinuteInput) //当前时间第一个输入框
                                    {
                                        (this[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).Minute = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cell, 0, 60, null, false, false));
                                        if ((this[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).Minute == 60)
                                        {
                                            (this[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).Seconds = 0;
                                        }
                                    }
                                    else
                                    {
                                        // With minutes already at 60, a seconds entry is
                                        // discarded. Seconds are reset, the cell value is set to
                                        // 0, and RefreshEdit makes the open editor show 0.
                                        // Otherwise seconds accept 0 to 59.
                                        if ((this[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).Minute == 60)
                                        {
                                            (this[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).Seconds = 0;
                                            this[e.ColumnIndex, e.RowIndex].Value = 0;
                                            this[e.ColumnIndex, e.RowIndex].DataGridView.RefreshEdit();
                                        }
                                        else
                                        {
                                            (this[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).Seconds = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cell, 0, 59, null, false, false));
                                        }
                                    }

                                    // The total in seconds is split into a high and a low byte.
                                    // For example, 2:05 is 125, giving Param3 0 and Param4 125,
                                    // and 10:00 is 600, giving 2 and 88. The maximum 60:00 is
                                    // 3600, giving 14 and 16.
                                    int time = (this[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).Minute * 60 + (this[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).Seconds;
                                    target.Param3 = System.Convert.ToByte(time / 256);
                                    target.Param4 = System.Convert.ToByte(time % 256);
                                }

                            }
                        }
                        else if (target.Type == 85 || target.Type == 86 || target.Type == 100)    // 灯光调光 或 dry
                        {
                            // Both parameters take a raw byte from 0 to 255, with no option
                            // captions.
                            if (e.ColumnIndex == clParam1.Index)
                            {
                                target.Param1 = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cell, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                            }
                            else if (e.ColumnIndex == clParam2.Index)
                            {
                                target.Param2 = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cell, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                            }
                            // The name cell is reassigned from target.strName after any edit of
                            // this type, so the name text follows whatever strName yields from the
                            // current values. This also runs when a column other than Param1 or
                            // Param2 was edited.
                            this[clName.Index, e.RowIndex].Value = target.strName;
                        }
                        else if (target.Type == 109)   // DALI-DIM设备控制 格式如“1-2”
                        {
                            if (e.ColumnIndex == clParam1.Index)
                            {
                                // The Param1 column holds text of the form "a-b", and only the
                                // part after the first dash is kept, in Param3, so "1-2" stores 2.
                                // Text without a dash throws and is logged by the catch below.
                                target.Param3 = System.Convert.ToByte(cell.Split(new char[] { '-' })[1]);
                            }
                            else if (e.ColumnIndex == clParam2.Index)
                            {
                                // Param2 takes 0 to 100, and the Param3 column writes Param4 with
                                // 0 to 255. For this type, the columns do not line up one to one
                                // with the target fields.
                                target.Param2 = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cell, 0, 100, this[e.ColumnIndex, e.RowIndex], false, false));
                            }
                            else if (e.ColumnIndex == clParam3.Index)
                            {
                                target.Param4 = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cell, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                            }
                        }
                        else if (target.Type == 92)   // 窗帘
                        {
                            if (e.ColumnIndex == clParam1.Index)
                            {
                                // The lower bound here is 1, not 0. After Param1 changes,
                                // SetParamDisplay runs again for the row.
                                target.Param1 = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cell, 1, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                                SetParamDisplay(target, e.RowIndex);
                            }
                            else if (e.ColumnIndex == clParam2.Index)
                            {
                                // Stop, Open and Close map to 0, 1 and 2. The two Jog captions are
                                // built as direction text plus "-" plus the Jog text, and they map
                                // to 0 and 0x80.
                                if (cell == strStop)
                                    target.Param2 = 0;
                                else if (cell == strOpen)
                                    target.Param2 = 1;
                                else if (cell == strClose)
                                    target.Param2 = 2;
                                else if (cell == ControlCommonCscont.strDirectUp + "-" + ControlCommonCscont.strJog)
                                {
                                    target.Param2 = 0;  // 角度调整为Jog模式时,角度值默认为0或0x80
                                }
                                else if (cell == ControlCommonCscont.strDirectDown + "-" + ControlCommonCscont.strJog)
                                {
                                    target.Param2 = 0x80;  // 角度调整为Jog模式时,角度值默认为0或0x80
                                }
                                else
                                {
                                    // A percent sign is stripped before parsing, so "45%" becomes
                                    // "45". The cell's isPercentInput flag then picks the range: 0
                                    // to 100 when set, otherwise 0 to 180.
                                    if (cell.Contains("%"))
                                        cell = cell.Replace("%", "");
                                    if ((this[clParam2.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isPercentInput)
                                        target.Param2 = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cell, 0, 100, this[e.ColumnIndex, e.RowIndex], false, false));
                                    else
                                        target.Param2 = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cell, 0, 180, this[e.ColumnIndex, e.RowIndex], false, false));
                                }
                            }
                            else if (e.ColumnIndex == clParam3.Index)
                            {
                                // Param3 holds the mode: Switch 1, Percent 2, Angle 3, Jog 5.
                                // Switch only has the values 0 to 2 in Param2, so a larger value
                                // left from another mode is reset to 0. Text matching none of the
                                // captions keeps Param3 but still refreshes the row below.
                                if (cell == strSwitch)
                                {
                                    target.Param3 = 1;
                                    if (target.Param2 > 2)
                                        target.Param2 = 0;
                                }
                                else if (cell == strPercent)
                                {
                                    target.Param3 = 2;
                                }
                                else if (cell == strAngle)
                                {
                                    target.Param3 = 3;
                                }
                                else if (cell == ControlCommonCscont.strJog)
                                {
                                    target.Param3 = 5;
                                    // In Jog mode, Param2 is kept only when it is exactly 0 or
                                    // 0x80, and any other value becomes 0.
                                    if (target.Param2 != 0 && target.Param2 != 0x80)
                                        target.Param2 = 0;
                                }
                                // After a mode change, the Param2 text depends on the new mode, so
                                // GetParamString rebuilds it. Only the Param2 cell is rewritten,
                                // with isLoad raised so the write is not parsed back as a user
                                // edit. The type argument is the Type cell text read above.
                                string dis = "N/A";
                                string dmx = "N/A";
                                string eum = "N/A";
                                string f = "N/A";
                                isLoad = true;
                                GetParamString(target, ref type, ref dis, ref dmx, ref eum, ref f);
                                if (e.ColumnIndex != clParam2.Index && this[clParam2.Index, e.RowIndex].Value.ToString() != dmx)
                                    this[clParam2.Index, e.RowIndex].Value = dmx;
                                isLoad = false;
                                SetParamDisplay(target, e.RowIndex);
                            }
                        }
                        else if (target.Type == 88) // FCU温控器控制参数
                        {
                            // Param1 is taken from the cell only while the cell is editable. When
                            // the row has made Param1 read-only, changes to its text leave the
                            // target untouched.
                            if (e.ColumnIndex == clParam1.Index)
                            {
                                if (!this[e.ColumnIndex, e.RowIndex].ReadOnly)
                                {
                                    target.Param1 = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cell, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                                }
                            }
                            else if (e.ColumnIndex == clParam2.Index)
                            {
                                // Only the ON caption gives 0xff, and every other text, OFF
                                // included, gives 0.
                                if (cell == strON)
                                    target.Param2 = 0xff;
                                else
                                    target.Param2 = 0;
                                this[clName.Index, e.RowIndex].Value = target.strName;    // FCU的开关选项改变时,该行名称变更(变灰)
                            }
                        }
                        else if (target.Type == 95)  // page page control
                        {
                            // For this type, Param1 is a sub-command set elsewhere, and it decides
                            // what Param2 and Param3 mean. Each branch below handles one group of
                            // Param1 values, and values outside every group leave the target
                            // unchanged.
                            if (target.Param1 == 1 || target.Param1 == 11 || target.Param1 == 2 || target.Param1 == 24 || target.Param1 == 3 || target.Param1 == 20)
                            {
                                if (e.ColumnIndex == clParam2.Index)
                                {
                                    // Param2 is 1 only when the text equals that caption, and any
                                    // other text stores 0. Param3 is handled only for sub-commands
                                    // 20 and 3, so for 1, 11, 2 and 24 a Param3 edit changes
                                    // nothing.
                                    if (cell == ControlCommonCscont.myLanguageList[114].CurrentDisplay)        // 控制项: true
                                        target.Param2 = 1;
                                    else
                                        target.Param2 = 0;                                 // 控制项: false
                                }
                                else if (e.ColumnIndex == clParam3.Index)
                                {
                                    // For sub-command 20, the clear caption stores 0xff, and text
                                    // with a dash stores the number after the first dash, so "x-7"
                                    // gives 7. Any other text keeps the old Param3.
                                    if (20 == target.Param1)                           // Delay (page test delay page)
                                    {
                                        if (cell == ControlCommonCscont.myLanguageList[1231].CurrentDisplay)   // 控制项: 清除
                                            target.Param3 = 0xff;
                                        else if (cell.Contains("-"))
                                        {                                              // 控制项: 新页面/子页面
                                            target.Param3 = System.Convert.ToByte(cell.Split(new char[] { '-' })[1]);
                                        }
                                    }
                                    else if (3 == target.Param1)                       // 设置定时器参数 (page set timer counter)
                                    {
                                        target.Param3 = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cell, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                                    }
                                }
                            }
                            else if (target.Param1 == 12)        // 设置门号 (page set door)
                            {
                                if (e.ColumnIndex == clParam2.Index)
                                {
                                    if (cell == ControlCommonCscont.myLanguageList[1496].CurrentDisplay)    // 控制项: 显示
                                        target.Param2 = 1;
                                    else
                                        target.Param2 = 0;                              // 控制项: 隐藏
                                }
                                else if (e.ColumnIndex == clParam3.Index)
                                {
                                    target.Param3 = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cell, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                                }
                            }
                            else if (target.Param1 == 13 || target.Param1 == 14)    // Adjust backlight/Adjust InkColor (page page control adjust backlight/inkcolor)
                            {
                                // There is no column check here, so an edit in any parameter
                                // column of this row is parsed as 0 to 100 into Param2.
                                target.Param2 = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cell, 0, 100, this[e.ColumnIndex, e.RowIndex], false, false));
                            }
                            else if (target.Param1 == 16 || target.Param1 == 15 || target.Param1 == 17 || target.Param1 == 18)        // jump define (page page control jump to define);button selected(page page control button selected); button set status(page page control button set status); trigger button(page page control trigger button)      
                            {
                                // Sub-commands 16, 15 or 18, and 17 each use a different lookup on
                                // the target to turn the chosen text into a byte. For 16, 15 and
                                // 18, the clear caption is checked first and stores 0xff. For all
                                // four, the Param3 column is a two-way choice: one caption gives
                                // 1, anything else 0.
                                if (e.ColumnIndex == clParam2.Index)
                                {
                                    if (target.Param1 == 16)         // page jump define - jump to define
                                    {
                                        if (cell == ControlCommonCscont.myLanguageList[1235].CurrentDisplay) // 控制项: 清除
                                            target.Param2 = 0xff;
                                        else
                                            target.Param2 = target.GetPageControlPage(cell);   // 获得一个page代号
                                    }
                                    else if (target.Param1 == 15 || target.Param1 == 18)   // button selected'trigger button
                                    {
                                        if (cell == ControlCommonCscont.myLanguageList[1236].CurrentDisplay) // 控制项: 清除
                                            target.Param2 = 0xff;
                                        else
                                            target.Param2 = target.GetstrButtonControlButtonID(cell);
                                    }
                                    else if (target.Param1 == 17)                          // button set status
                                    {
                                        target.Param2 = target.GetButtonStatusControlID(cell);
                                    }
                                }
                                else if (e.ColumnIndex == clParam3.Index)
                                {
                                    if (cell == ControlCommonCscont.myLanguageList[581].CurrentDisplay)
                                        target.Param3 = 1;
                                    else
                                        target.Param3 = 0;
                                }
                            }
                            else if (target.Param1 == 6)        // multimedia initialize  (page page control multimedia initialize)
                            {
                                // The mode captions map to 0 to 4 in the order Cool, Heat, Fan,
                                // Auto, Dry, and unknown text leaves Param2 unchanged. Param3
                                // takes any byte.
                                if (e.ColumnIndex == clParam2.Index)
                                {
                                    if (cell == ControlCommonCscont.strACModeCool)
                                        target.Param2 = 0;
                                    else if (cell == ControlCommonCscont.strACModeHeat)
                                        target.Param2 = 1;
                                    else if (cell == ControlCommonCscont.strACModeFan)
                                        target.Param2 = 2;
                                    else if (cell == ControlCommonCscont.strACModeAuto)
                                        target.Param2 = 3;
                                    else if (cell == ControlCommonCscont.strACModeDry)
                                        target.Param2 = 4;
                                }
                                else if (e.ColumnIndex == clParam3.Index)
                                {
                                    target.Param3 = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cell, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                                }
                            }
                            else if (target.Param1 == 5)        // AC-FanSpeed (page page control multimedia initialize AC-FanSpeed)
                            {
                                if (e.ColumnIndex == clParam2.Index)
                                {
                                    // The fan captions map Auto to 0, High to 1, Medium to 2 and
                                    // Low to 3, and unknown text leaves Param2 unchanged.
                                    if (cell == ControlCommonCscont.strACFanAuto)
                                        target.Param2 = 0;
                                    else if (cell == ControlCommonCscont.strACFanHigh)
                                        target.Param2 = 1;
                                    else if (cell == ControlCommonCscont.strACFanMedium)
                                        target.Param2 = 2;
                                    else if (cell == ControlCommonCscont.strACFanLow)
                                        target.Param2 = 3;
                                }
                                else if (e.ColumnIndex == clParam3.Index)
                                {
                                    target.Param3 = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cell, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                                }
                            }
                            else if (target.Param1 == 10 || target.Param1 == 9)         // multimedia initialize (Temp-InitVal low byte/Temp-InitVal high byte)
                            {
                                // Both columns take a raw byte from 0 to 255, each into its own
                                // field.
                                if (e.ColumnIndex == clParam2.Index)
                                    target.Param2 = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cell, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                                else if (e.ColumnIndex == clParam3.Index)
                                {
                                    target.Param3 = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cell, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                                }
                            }
                            else if (target.Param1 == 22 || target.Param1 == 23)         // video initialize (Freq-Chanel)
                            {
                                // Param2 takes a raw byte. In Param3, the forbid caption stores
                                // 0xff; otherwise the text is matched against "<caption>-1" up to
                                // "<caption>-8" and the suffix is stored, so the "-3" entry stores
                                // 3. No match leaves Param3 unchanged.
                                if (e.ColumnIndex == clParam2.Index)
                                    target.Param2 = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cell, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                                else if (e.ColumnIndex == clParam3.Index)
                                {
                                    if (cell == ControlCommonCscont.myLanguageList[1231].CurrentDisplay)   // 控制项:禁止
                                        target.Param3 = 0xff;
                                    else
                                    {
                                        for (byte i = 1; i <= 8; i++)
                                        {
                                            if (cell == ControlCommonCscont.myLanguageList[960].CurrentDisplay + "-" + i.ToString())    // 控制项:showing-1~8
                                            {
                                                target.Param3 = i;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            else if (target.Param1 == 4 || target.Param1 == 8 || target.Param1 == 19 || target.Param1 == 7)         // audio initialize (ChColor-AppMMVol, MMVol-RadioSrc)
                            {
                                // The N/A caption stores 0xfe instead of a parsed number. Any
                                // other text parses as 0 to 255, so a typed 254 and that caption
                                // store the same byte.
                                if (e.ColumnIndex == clParam2.Index)
                                {
                                    if (cell == ControlCommonCscont.myLanguageList[3077].CurrentDisplay)   // 控制项:N/A
                                        target.Param2 = 0xfe;
                                    else
                                        target.Param2 = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cell, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                                }
                                else if (e.ColumnIndex == clParam3.Index)
                                    target.Param3 = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cell, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                            }
                            else if (target.Param1 == 21)        // AV Switch (AV Switch AV indx)
                            {
                                if (e.ColumnIndex == clParam2.Index)
                                {
                                    // The five captions are consecutive list entries starting at
                                    // 284, so the entry at 284 + 2 stores 3. Text that matches
                                    // none of them leaves Param2 unchanged.
                                    for (byte i = 0; i < 5; i++)
                                    {
                                        if (cell == ControlCommonCscont.myLanguageList[284 + i].CurrentDisplay)
                                        {
                                            target.Param2 = System.Convert.ToByte(i + 1);  // 控制项为 1-5,该值从0开始,因此需要转换
                                            break;
                                        }
                                    }
                                }
                                else if (e.ColumnIndex == clParam3.Index)
                                {
                                    if (cell == ControlCommonCscont.myLanguageList[1231].CurrentDisplay)   // 控制项:禁止
                                        target.Param3 = 0xff;
                                    else
                                    {
                                        // This uses the same numbered "-1" to "-8" matching as the
                                        // video branch, and a miss leaves Param3 unchanged.
                                        for (byte i = 1; i <= 8; i++)
                                        {
                                            if (cell == ControlCommonCscont.myLanguageList[960].CurrentDisplay + "-" + i.ToString())    // 控制项:showing-1~8
                                            {
                                                target.Param3 = i;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            else if (target.Param1 == 25 || target.Param1 == 26 || target.Param1 == 27 || target.Param1 == 28)         // DALI Special Color Temp Set(DALI lamp spec-color-temp-set)
                            {
                                // This follows the audio branch's pattern: one caption stores 0xfe
                                // in Param2, otherwise a byte is parsed. Param3 uses the clear
                                // caption for 0xff or the numbered entries 1 to 8.
                                if (e.ColumnIndex == clParam2.Index)
                                {
                                    if (cell == ControlCommonCscont.myLanguageList[3077].CurrentDisplay)   // 控制项:当前DALI灯亮
                                        target.Param2 = 0xfe;
                                    else
                                        target.Param2 = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cell, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                                }
                                else if (e.ColumnIndex == clParam3.Index)
                                {
                                    if (cell == ControlCommonCscont.myLanguageList[1231].CurrentDisplay)   // 控制项:清除
                                        target.Param3 = 0xff;
                                    else
                                    {
                                        for (byte i = 1; i <= 8; i++)
                                        {
                                            if (cell == ControlCommonCscont.myLanguageList[960].CurrentDisplay + "-" + i.ToString())    // 控制项:showing-1~8
                                            {
                                                target.Param3 = i;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }

                            else if (target.Param1 == 29)   // page page control jump to define - ordinary
                            {
                                // Only Param2 is handled, with no clear caption, so the stored
                                // byte is whatever the page lookup returns for the text.
                                if (e.ColumnIndex == clParam2.Index)
                                {
                                    target.Param2 = target.GetPageControlPage(cell);   // 获得一个page代号
                                }
                            }
                            else if (target.Param1 == 30)   // page page control button selected  - ordinary
                            {
                                // As with sub-command 29, only Param2 is handled, through the
                                // button lookup and without a clear caption.
                                if (e.ColumnIndex == clParam2.Index)
                                {
                                    target.Param2 = target.GetstrButtonControlButtonID(cell);
                                }
                            }
                        }
                        else if (target.Type == 116)  // high priority multimedia list
                        {
                            // This type shifts fields by one. The Param1 column drives Param2 (ON
                            // gives 1, else 0), the Param2 column drives Param3, and the Param3
                            // column drives Param4. Each of the last two maps three captions to 1,
                            // 2 and 3 and any other text to 0.
                            if (e.ColumnIndex == clParam1.Index)
                            {
                                if (cell == strON)
                                    target.Param2 = 1;
                                else
                                    target.Param2 = 0;
                            }
                            else if (e.ColumnIndex == clParam2.Index)
                            {
                                if (cell == ControlCommonCscont.myLanguageList[268].CurrentDisplay)   // high
                                    target.Param3 = 1;
                                else if (cell == ControlCommonCscont.myLanguageList[267].CurrentDisplay)   // middle
                                    target.Param3 = 2;
                                else if (cell == ControlCommonCscont.myLanguageList[266].CurrentDisplay)   // low
                                    target.Param3 = 3;
                                else
                                    target.Param3 = 0;
                            }
                            else if (e.ColumnIndex == clParam3.Index)
                            {
                                if (cell == ControlCommonCscont.myLanguageList[265].CurrentDisplay)   // alarm
                                    target.Param4 = 1;
                                else if (cell == ControlCommonCscont.myLanguageList[1409].CurrentDisplay)   // call
                                    target.Param4 = 2;
                                else if (cell == ControlCommonCscont.myLanguageList[498].CurrentDisplay)   // doorbell
                                    target.Param4 = 3;
                                else
                                    target.Param4 = 0;
                            }
                        }
                        else if (target.Type == 102)  // 场景控制
                        {
                            // The off caption stores 0. Otherwise scenes 1 to 10 are matched
                            // against the ten entries after it, so the entry at 235 + 4 stores 4.
                            // The loop does not stop at a match, and unmatched text leaves Param2
                            // unchanged.
                            if (e.ColumnIndex == clParam2.Index)
                            {
                                if (cell == ControlCommonCscont.myLanguageList[235].CurrentDisplay)   // 场景关闭
                                {
                                    target.Param2 = 0;
                                }
                                else
                                {
                                    for (byte i = 1; i <= 10; i++)        // 场景开启值通过场景名称(235+i)确定
                                    {
                                        if (cell == ControlCommonCscont.myLanguageList[235 + i].CurrentDisplay)
                                        {
                                            target.Param2 = i;
                                        }
                                    }
                                }
                            }
                        }
                        else if (target.Type == 103)   // 影音播放控制
                        {
                            // The eight actions sit at entries 1596 to 1603, so Param1 becomes i -
                            // 1595, in the range 1 to 8, and the entry at 1598 stores 3. Param2
                            // and Param3 are parsed according to the current Param1, so the action
                            // must be chosen before those columns are edited.
                            if (e.ColumnIndex == clParam1.Index)
                            {
                                for (int i = 1596; i <= 1603; i++)   // song/volume increce/volume descend/change song resource/fm -reduce/fm =increce/fm =reduce/test fm
                                {
                                    if (cell == ControlCommonCscont.myLanguageList[i].CurrentDisplay)
                                    {
                                        target.Param1 = System.Convert.ToByte(i - 1595);
                                    }
                                }
                            }
                            else if (e.ColumnIndex == clParam2.Index)
                            {
                                // Each action has its own run of captions for Param2, numbered
                                // from 1 in caption order. Text matching none of the current
                                // action's captions leaves Param2 unchanged.
                                if (target.Param1 == 1)            //song
                                {
                                    if (cell == ControlCommonCscont.myLanguageList[1604].CurrentDisplay)    // local-all song
                                    {
                                        target.Param2 = 1;
                                    }
                                    else if (cell == ControlCommonCscont.myLanguageList[1605].CurrentDisplay)    // local-admin song
                                    {
                                        target.Param2 = 2;
                                    }
                                    else if (cell == ControlCommonCscont.myLanguageList[1606].CurrentDisplay)    // local-client song
                                    {
                                        target.Param2 = 3;
                                    }
                                    else if (cell == ControlCommonCscont.myLanguageList[1607].CurrentDisplay)    // local-fm
                                    {
                                        target.Param2 = 4;
                                    }
                                }

                                else if (target.Param1 == 2)       // volume increce
                                {
                                    if (cell == ControlCommonCscont.myLanguageList[1608].CurrentDisplay)
                                    {
                                        target.Param2 = 1;
                                    }
                                    else if (cell == ControlCommonCscont.myLanguageList[1609].CurrentDisplay)
                                    {
                                        target.Param2 = 2;
                                    }
                                    else if (cell == ControlCommonCscont.myLanguageList[1610].CurrentDisplay)
                                    {
                                        target.Param2 = 3;
                                    }
                                    else if (cell == ControlCommonCscont.myLanguageList[1611].CurrentDisplay)
                                    {
                                        target.Param2 = 4;
                                    }
                                }

                                else if (target.Param1 == 3)       // volume descend
                                {
                                    if (cell == ControlCommonCscont.myLanguageList[1612].CurrentDisplay)    // local-all song
                                    {
                                        target.Param2 = 1;
                                    }
                                    else if (cell == ControlCommonCscont.myLanguageList[1613].CurrentDisplay)    // local-admin song
                                    {
                                        target.Param2 = 2;
                                    }
                                    else if (cell == ControlCommonCscont.myLanguageList[1614].CurrentDisplay)    // local-client song
                                    {
                                        target.Param2 = 3;
                                    }
                                    else if (cell == ControlCommonCscont.myLanguageList[1615].CurrentDisplay)    // local-fm
                                    {
                                        target.Param2 = 4;
                                    }
                                    else if (cell == ControlCommonCscont.myLanguageList[1616].CurrentDisplay)    // all
                                    {
                                        target.Param2 = 5;
                                    }
                                    else if (cell == ControlCommonCscont.myLanguageList[1617].CurrentDisplay)    // others
                                    {
                                        target.Param2 = 6;
                                    }
                                }
                                else if (target.Param1 == 4)       // change song resource
                                {
                                    if (cell == ControlCommonCscont.myLanguageList[1618].CurrentDisplay)    // local
                                    {
                                        target.Param2 = 1;
                                    }
                                    else if (cell == ControlCommonCscont.myLanguageList[1619].CurrentDisplay)    // Host
                                    {
                                        target.Param2 = 2;
                                    }
                                    else if (cell == ControlCommonCscont.myLanguageList[1620].CurrentDisplay)    // SD
                                    {
                                        target.Param2 = 3;
                                    }
                                    else if (cell == ControlCommonCscont.myLanguageList[1621].CurrentDisplay)    // FTP
                                    {
                                        target.Param2 = 4;
                                    }
                                }
                                else if (target.Param1 == 5)       // fm -reduce
                                {
                                    if (cell == ControlCommonCscont.myLanguageList[1622].CurrentDisplay)    // GO BACK
                                    {
                                        target.Param2 = 1;
                                    }
                                    else if (cell == ControlCommonCscont.myLanguageList[1623].CurrentDisplay)    // GO FORWARD
                                    {
                                        target.Param2 = 2;
                                    }
                                    else if (cell == ControlCommonCscont.myLanguageList[1624].CurrentDisplay)
                                    {
                                        target.Param2 = 3;
                                    }
                                }
                                else if (target.Param1 == 6)       // fm =increce
                                {
                                    // For action 6, Param2 is a raw byte from 0 to 255.
                                    target.Param2 = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cell, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                                }
                                else if (target.Param1 == 7 || target.Param1 == 8)       // fm =reduce and test fm
                                {
                                    // The previous caption stores 0x40, "SD:n" stores n + 0x40 and
                                    // "FTP:n" stores n + 0x80, so "SD:5" gives 69 and "FTP:5"
                                    // gives 133. The number after the colon must fit a byte. A sum
                                    // above 255, such as "FTP:200" giving 328, throws in
                                    // Convert.ToByte, is logged by the catch and leaves Param2
                                    // unchanged.
                                    if (cell == ControlCommonCscont.myLanguageList[1627].CurrentDisplay)    // previous
                                    {
                                        target.Param2 = 0x40;
                                    }
                                    else if (cell.StartsWith("SD:"))    // SD:000..999
                                    {
                                        target.Param2 = System.Convert.ToByte(System.Convert.ToByte(cell.Split(new char[] { ':' })[1]) + 0x40);
                                    }
                                    else if (cell.StartsWith("FTP:"))      // FTP:000..999
                                    {
                                        target.Param2 = System.Convert.ToByte(System.Convert.ToByte(cell.Split(new char[] { ':' })[1]) + 0x80);
                                    }
                                }
                            }
                            else if (e.ColumnIndex == clParam3.Index)
                            {
                                // Param3 is read only for some action and Param2 pairs: action 3
                                // with Param2 3 or 6, and action 4 with Param2 3. Other pairs
                                // ignore the edit, although the row is still refreshed below.
                                if (target.Param1 == 3)
                                {
                                    if (target.Param2 == 3 || target.Param2 == 6)     // Others/Load Local music file
                                    {
                                        target.Param3 = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cell, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                                    }
                                }
                                else if (target.Param1 == 4)
                                {
                                    if (target.Param2 == 3)       // SD/music index
                                    {
                                        target.Param3 = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cell, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                                    }
                                }
                                else if (target.Param1 == 5)
                                {
                                    // Seek back and seek forward store 1 and 2 in Param3. Text
                                    // with a colon stores 3 and puts 79 minus the number after the
                                    // colon in Param4, so ":0" gives 79 and ":79" gives 0. A
                                    // number above 79 gives a negative result that Convert.ToByte
                                    // rejects, and the catch logs it.
                                    if (cell == ControlCommonCscont.myLanguageList[1625].CurrentDisplay)    // seek back
                                    {
                                        target.Param3 = 1;
                                    }
                                    else if (cell == ControlCommonCscont.myLanguageList[1626].CurrentDisplay)    // seek forward
                                    {
                                        target.Param3 = 2;
                                    }
                                    else if (cell.Contains(":"))
                                    {
                                        target.Param3 = 3;
                                        target.Param4 = System.Convert.ToByte(79 - System.Convert.ToByte(cell.Split(new char[] { ':' })[1]));
                                    }
                                }
                                else if (target.Param1 == 6)       // fm =increce/fm =reduce
                                {
                                    // The number, 0 to 65535, is split into a high byte in Param3
                                    // and a low byte in Param4. For example, 1000 gives 3 and 232,
                                    // and 65535 gives 255 and 255.
                                    int index = System.Convert.ToInt32(ControlCommonFunction.IsNumStringMode(cell, 0, 65535, this[e.ColumnIndex, e.RowIndex], false, false));
                                    target.Param3 = System.Convert.ToByte(index / 256);
                                    target.Param4 = System.Convert.ToByte(index % 256);
                                }
                                else if (target.Param1 == 7 || target.Param1 == 8)       // fm =reduce and test fm
                                {
                                    // Actions 7 and 8 use the same 16-bit split as action 6.
                                    int index = System.Convert.ToInt32(ControlCommonFunction.IsNumStringMode(cell, 0, 65535, this[e.ColumnIndex, e.RowIndex], false, false));
                                    target.Param3 = System.Convert.ToByte(index / 256);
                                    target.Param4 = System.Convert.ToByte(index % 256);
                                }
                            }
                            // Any edit of this type can change what the other cells should show,
                            // so all four parameter cells except the edited one are rebuilt from
                            // GetParamString under isLoad. SetParamDisplay then runs with isLoad
                            // cleared. If an exception was thrown above, this refresh is skipped.
                            string dis = "N/A";
                            string dmx = "N/A";
                            string eum = "N/A";
                            string f = "N/A";
                            isLoad = true;
                            GetParamString(target, ref type, ref dis, ref dmx, ref eum, ref f);
                            if (e.ColumnIndex != clParam1.Index && this[clParam1.Index, e.RowIndex].Value.ToString() != dis)
                                this[clParam1.Index, e.RowIndex].Value = dis;
                            if (e.ColumnIndex != clParam2.Index && this[clParam2.Index, e.RowIndex].Value.ToString() != dmx)
                                this[clParam2.Index, e.RowIndex].Value = dmx;
                            if (e.ColumnIndex != clParam3.Index && this[clParam3.Index, e.RowIndex].Value.ToString() != eum)
                                this[clParam3.Index, e.RowIndex].Value = eum;
                            if (e.ColumnIndex != clParam4.Index && this[clParam4.Index, e.RowIndex].Value.ToString() != f)
                                this[clParam4.Index, e.RowIndex].Value = f;
                            isLoad = false;
                            SetParamDisplay(target, e.RowIndex);
                        }
                        else if (target.Type == 112)     // drive sleep sensor status
                        {
                            // Only the disable and enable captions change Param1. The cells below
                            // are then set from Param1 either way, so other text re-applies the
                            // current state.
                            if (e.ColumnIndex == clParam1.Index)
                            {
                                if (cell == strDisableSleep)
                                    target.Param1 = 0;
                                else if (cell == strEnableSleep)
                                    target.Param1 = 1;
                                if (target.Param1 == 1)        // 选择“Drive Sleep Sensor”时,相应值不应为“N/A”
                                {
                                    // Enabling copies the stored Param3 and Param4 into the two
                                    // cells as text and switches both cells to percent input of at
                                    // most 3 characters. These writes are made with isLoad false,
                                    // so they pass through this handler again and parse back into
                                    // Param3 and Param4 with the 0 to 100 range.
                                    this[clParam2.Index, e.RowIndex].Value = target.Param3.ToString();
                                    this[clParam3.Index, e.RowIndex].Value = target.Param4.ToString();
                                    (this[clParam2.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isPercentInput = true;
                                    (this[clParam2.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;
                                    (this[clParam3.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isPercentInput = true;
                                    (this[clParam3.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;
                                    // The width-changed handling is rerun for both columns after
                                    // their input mode changes.
                                    OnColumnWidthChanged(new DataGridViewColumnEventArgs(clParam2));
                                    OnColumnWidthChanged(new DataGridViewColumnEventArgs(clParam3));
                                }
                                else
                                {
                                    (this[clParam2.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).SetCellAllFlagFalse();
                                    (this[clParam3.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).SetCellAllFlagFalse();
                                    this[clParam2.Index, e.RowIndex].Value = "N/A";
                                    this[clParam3.Index, e.RowIndex].Value = "N/A";
                                }
                                // Both dependent cells are rechecked whichever way the choice
                                // went, after their values and flags were set.
                                CheckCellInvalid(e.RowIndex, clParam2.Index);
                                CheckCellInvalid(e.RowIndex, clParam3.Index);
                            }
                            else if (e.ColumnIndex == clParam2.Index)
                            {
                                target.Param3 = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cell, 0, 100, this[e.ColumnIndex, e.RowIndex], false, false));
                            }
                            else if (e.ColumnIndex == clParam3.Index)
                            {
                                target.Param4 = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cell, 0, 100, this[e.ColumnIndex, e.RowIndex], false, false));
                            }
                        }
                        else if (target.Type == 104)     // task control
                        {
                            // Task control is split by the Type cell's display text rather than by
                            // a number. For the entry at 2086, only the Param2 column is used, as
                            // a count of 0 to 10000 split into two bytes: 1000 gives Param3 3 and
                            // Param4 232, and 10000 gives 39 and 16.
                            if (type == ControlCommonCscont.myLanguageList[2086].CurrentDisplay)
                            {
                                if (e.ColumnIndex == clParam2.Index)
                                {
                                    int index = System.Convert.ToInt32(ControlCommonFunction.IsNumStringMode(cell, 0, 10000, this[e.ColumnIndex, e.RowIndex], false, false));
                                    target.Param3 = System.Convert.ToByte(index / 256);
                                    target.Param4 = System.Convert.ToByte(index % 256);
                                }
                            }
                            else
                            {
                                // Otherwise the Param1 and Param2 columns each hold a
                                // minute-and-seconds pair, with both parts 0 to 255 and no cap at
                                // 60. Unlike the delay and free-time branches, minute and second
                                // are stored as separate bytes: the Param1 column fills Param1 and
                                // Param2, and the Param2 column fills Param3 and Param4.
                                if (e.ColumnIndex == clParam1.Index || e.ColumnIndex == clParam2.Index)
                                {
                                    if ((this[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).isMinuteAndSecondsInput)
                                    {
                                        if ((this[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).isMinuteInput) //当前时间第一个输入框
                                        {
                                            (this[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).Minute = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cell, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                                        }
                                        else
                                        {
                                            (this[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).Seconds = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cell, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                                        }
                                    }

                                    // Both bytes are copied from the cell even when only one half
                                    // changed, so the target mirrors the cell's current pair. A
                                    // cell not in minute-and-seconds mode still copies whatever
                                    // Minute and Seconds it holds.
                                    if (e.ColumnIndex == clParam1.Index)
                                    {
                                        target.Param1 = System.Convert.ToByte((this[clParam1.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Minute);
                                        target.Param2 = System.Convert.ToByte((this[clParam1.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Seconds);
                                    }
                                    else if (e.ColumnIndex == clParam2.Index)
                                    {
                                        target.Param3 = System.Convert.ToByte((this[clParam2.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Minute);
                                        target.Param4 = System.Convert.ToByte((this[clParam2.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Seconds);
                                    }
                                }
                            }
                        }
                        else if (type == CsConst.TargetControlTypeList.Find(p => p.KeyFunType == 118).strCurrent) // free time control
                        {
                            // This is reached only when no numeric type above matched and the Type
                            // text equals the display name of the entry whose KeyFunType is 118.
                            // Param3 is handled as in the delay branch: minutes 0 to 60, seconds 0
                            // to 59, and seconds reset when minutes reach 60.
                            if (e.ColumnIndex == clParam3.Index)
                            {
                                if ((this[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).isMinuteAndSecondsInput)
                                {
                                    if ((this[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).isMinuteInput) //当前时间第一个输入框
                                    {
                                        (this[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).Minute = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cell, 0, 60, null, false, false));
                                        if ((this[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).Minute == 60)
                                        {
                                            (this[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).Seconds = 0;
                                        }
                                    }
                                    else
                                    {
                                        if ((this[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).Minute == 60)
                                        {
                                            (this[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).Seconds = 0;
                                            this[e.ColumnIndex, e.RowIndex].Value = 0;
                                            this[e.ColumnIndex, e.RowIndex].DataGridView.RefreshEdit();
                                        }
                                        else
                                        {
                                            (this[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).Seconds = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cell, 0, 59, null, false, false));
                                        }
                                    }

                                    // This uses the same high and low byte split as the delay
                                    // branch, so 5:30 is 330, giving Param3 1 and Param4 74.
                                    int time = (this[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).Minute * 60 + (this[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).Seconds;
                                    target.Param3 = System.Convert.ToByte(time / 256);
                                    target.Param4 = System.Convert.ToByte(time % 256);
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Parse, range, split and lookup failures in the branches above all end here and
                // are only written to debug output. The target keeps any fields assigned before
                // the failure, and this catch shows nothing to the user.
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }

            // This sits after the try/catch so isLoad is cleared on every path, including an
            // exception thrown between raising the flag and its matching clear. A flag left true
            // would make the handler ignore every later edit.
            isLoad = false;
        }
    }
}
