/*
 * Encodes the settings shown on the form into one row's 8-byte block of TableInfo.TableInfo. The
 * condition combo's text picks a code for the block's first byte. A switch on that stored byte
 * then decides which controls fill the remaining seven bytes and how they are packed. Bytes that a
 * branch does not write keep what they held before, so a block can still carry values from an
 * earlier condition. btnSave_Click calls this for the current row before it reads the block back,
 * and the chooser callbacks write into the same blocks directly.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using static CommonUserControl.ControlCommonCscont;

namespace Buspro_Studio
{
    /// <summary>
    /// 指标设定
    /// </summary>
    public partial class FrmLogicTableSetting : SplashForm.AlphaForm
    {
        #region UpdateBufferFormAccordinglyID（按照ID更新Buffer）

        /// <summary>
        /// 按照ID更新Buffer
        /// </summary>
        private void UpdateBufferFormAccordinglyID(int intIndex)
        {
            // Each row owns 8 bytes from byte 18 upward, so row 0 uses bytes 18 to 25 and row 3
            // uses bytes 42 to 49. Offset 0 holds the condition code, and offsets 1 to 7 hold that
            // condition's data.
            int courentPos = 18 + intIndex * 8;

            #region 第一段
            // The displayed combo text is compared with language list entries, so matching follows
            // the current display language. Entry 780 maps to 0x0A, after entries 781 to 783, so
            // the codes do not follow the entry numbers in order. When no entry matches, the byte
            // keeps its old code and the switch below works from that.
            if (cbCondition.Text == myLanguageList[775].CurrentDisplay)

                TableInfo.TableInfo[courentPos] = 0x02;

            else if (cbCondition.Text == myLanguageList[776].CurrentDisplay)

                TableInfo.TableInfo[courentPos] = 0x03;

            else if (cbCondition.Text == myLanguageList[777].CurrentDisplay)

                TableInfo.TableInfo[courentPos] = 0x04;

            else if (cbCondition.Text == myLanguageList[778].CurrentDisplay)

                TableInfo.TableInfo[courentPos] = 0x05;

            else if (cbCondition.Text == myLanguageList[779].CurrentDisplay)

                TableInfo.TableInfo[courentPos] = 0x06;

            else if (cbCondition.Text == myLanguageList[781].CurrentDisplay)

                TableInfo.TableInfo[courentPos] = 0x07;

            else if (cbCondition.Text == myLanguageList[782].CurrentDisplay)

                TableInfo.TableInfo[courentPos] = 0x08;

            else if (cbCondition.Text == myLanguageList[783].CurrentDisplay)

                TableInfo.TableInfo[courentPos] = 0x09;

            else if (cbCondition.Text == myLanguageList[780].CurrentDisplay)

                TableInfo.TableInfo[courentPos] = 0x0a;

            else if (cbCondition.Text == myLanguageList[784].CurrentDisplay)

                TableInfo.TableInfo[courentPos] = 0x0b;

            else if (cbCondition.Text == myLanguageList[785].CurrentDisplay)

                TableInfo.TableInfo[courentPos] = 0x0c;

            else if (cbCondition.Text == myLanguageList[786].CurrentDisplay)

                TableInfo.TableInfo[courentPos] = 0x0d;

            else if (cbCondition.Text == myLanguageList[787].CurrentDisplay)

                TableInfo.TableInfo[courentPos] = 0x0e;

            else if (cbCondition.Text == myLanguageList[3021].CurrentDisplay)

                TableInfo.TableInfo[courentPos] = 0x0F;
            #endregion

            // The code is read back from the buffer rather than from the combo, so a code stored
            // earlier still selects its branch when the combo text matched nothing. A code of 0,
            // or any value outside 2 to 15, writes nothing more.
            switch (TableInfo.TableInfo[courentPos])
            {

                #region 年份设定

                case 0x02:
                    if (rbYear1.Checked)
                    {
                        // Offset 1 holds the year mode, 1 to 4, taken from whichever radio button
                        // is checked. If none is checked, the block keeps its earlier data bytes.
                        TableInfo.TableInfo[courentPos + 1] = 0x01;
                        // Years are stored as offsets from 2000, so 2025 in numYear1 stores 25.
                        TableInfo.TableInfo[courentPos + 2] = (byte)((int)this.numYear1.Value - 2000);
                    }
                    else if (rbYear2.Checked)
                    {
                        TableInfo.TableInfo[courentPos + 1] = 0x02;
                        // Mode 2 stores one full date as year minus 2000, month and day in offsets
                        // 2 to 4.
                        TableInfo.TableInfo[courentPos + 2] = (byte)(myData2.CurrentDateTime.Year - 2000);
                        TableInfo.TableInfo[courentPos + 3] = (byte)myData2.CurrentDateTime.Month;
                        TableInfo.TableInfo[courentPos + 4] = (byte)myData2.CurrentDateTime.Day;
                    }
                    else if (rbYear3.Checked)
                    {
                        TableInfo.TableInfo[courentPos + 1] = 0x03;
                        // Mode 3 puts the start year in offset 2 and the end year in offset 5 and
                        // leaves offsets 3 and 4 unchanged. Mode 4 uses the same two positions for
                        // its years.
                        TableInfo.TableInfo[courentPos + 2] = (byte)((int)this.numYearRange1.Value - 2000);
                        TableInfo.TableInfo[courentPos + 5] = (byte)((int)this.numYearRange2.Value - 2000);
                    }
                    else if (rbYear4.Checked)
                    {
                        TableInfo.TableInfo[courentPos + 1] = 0x04;
                        // Mode 4 fills every byte after the mode byte: the start date goes to
                        // offsets 2 to 4 and the end date to offsets 5 to 7. Offset 7 in this case
                        // is therefore the end day, not a trigger flag.
                        TableInfo.TableInfo[courentPos + 2] = (byte)(DateRange1.CurrentDateTime.Year - 2000);
                        TableInfo.TableInfo[courentPos + 3] = (byte)DateRange1.CurrentDateTime.Month;
                        TableInfo.TableInfo[courentPos + 4] = (byte)DateRange1.CurrentDateTime.Day;
                        TableInfo.TableInfo[courentPos + 5] = (byte)(DateRange2.CurrentDateTime.Year - 2000);
                        TableInfo.TableInfo[courentPos + 6] = (byte)DateRange2.CurrentDateTime.Month;
                        TableInfo.TableInfo[courentPos + 7] = (byte)DateRange2.CurrentDateTime.Day;
                    }
                    break;
                #endregion
                #region 月份和日期设定

                case 0x03:
                    if (this.rdMonthAndDay1.Checked)
                    {
                        // Mode 1 is one fixed month and day in offsets 2 and 3. The month and day
                        // ints always fit a byte, for example 12 and 31.
                        TableInfo.TableInfo[courentPos + 1] = 0x01;
                        TableInfo.TableInfo[courentPos + 2] = Convert.ToByte(FixedMonthAndDay.CurrentDateTime.Month);
                        TableInfo.TableInfo[courentPos + 3] = Convert.ToByte(FixedMonthAndDay.CurrentDateTime.Day);
                    }
                    else if (this.rdMonthAndDay2.Checked)
                    {
                        TableInfo.TableInfo[courentPos + 1] = 0x02;
                        // Mode 2 is a range, with its start month and day in offsets 2 and 3 and
                        // its end month and day in offsets 4 and 5.
                        TableInfo.TableInfo[courentPos + 2] = Convert.ToByte(MonthAndDayRange1.CurrentDateTime.Month);
                        TableInfo.TableInfo[courentPos + 3] = Convert.ToByte(MonthAndDayRange1.CurrentDateTime.Day);
                        TableInfo.TableInfo[courentPos + 4] = Convert.ToByte(MonthAndDayRange2.CurrentDateTime.Month);
                        TableInfo.TableInfo[courentPos + 5] = Convert.ToByte(MonthAndDayRange2.CurrentDateTime.Day);
                    }
                    else if (this.rdMonthAndDay3.Checked)
                    {
                        TableInfo.TableInfo[courentPos + 1] = 0x03;
                        // Convert.ToByte on a decimal rounds to the nearest whole number and
                        // throws OverflowException outside 0 to 255.
                        TableInfo.TableInfo[courentPos + 2] = Convert.ToByte(numMonthandDay1.Value);
                        TableInfo.TableInfo[courentPos + 3] = Convert.ToByte(numMonthandDay1.Value);
                        TableInfo.TableInfo[courentPos + 4] = Convert.ToByte(numMonthandDay2.Value);
                        TableInfo.TableInfo[courentPos + 5] = Convert.ToByte(numMonthandDay2.Value);
                    }
                    break;
                #endregion
                #region 星期设定

                case 0x04:
                    if (rbWeek1.Checked)
                    {
                        TableInfo.TableInfo[courentPos + 1] = 0x01;
                        // Week mode 1 stores the cbWeek index as the day byte. An index of -1,
                        // when nothing is selected, becomes 255 through the unchecked cast.
                        TableInfo.TableInfo[courentPos + 2] = (byte)cbWeek.SelectedIndex;
                    }
                    else if (rbWeek2.Checked)
                    {
                        TableInfo.TableInfo[courentPos + 1] = 0x02;
                        // Mode 2 stores the selected indexes of the first and last days of the
                        // range in offsets 2 and 3. Both boxes are enabled only while rbWeek2 is
                        // checked.
                        TableInfo.TableInfo[courentPos + 2] = (byte)cbWeekRange1.SelectedIndex;
                        TableInfo.TableInfo[courentPos + 3] = (byte)cbWeekRange2.SelectedIndex;
                    }
                    break;
                #endregion
                #region 时刻设定

                case 0x05:
                    if (rbTime1.Checked)
                    {
                        // Offset 1 is 1 for a single time taken from rbTime1 and 2 for a range
                        // taken from rbTime2.
                        TableInfo.TableInfo[courentPos + 1] = 0x01;
                        // Index 0 stores type 1 with the hour and minute from myTime. Indexes 1 to
                        // 24 come in groups of three that share one type byte, 2 + (index − 1) /
                        // 3, so index 7 gives 4 and index 22 gives 9. Any other index writes only
                        // the mode byte.
                        if (cbTimeType.SelectedIndex == 0)
                        {
                            TableInfo.TableInfo[courentPos + 2] = 0x01;
                            TableInfo.TableInfo[courentPos + 3] = (byte)Convert.ToInt32(myTime.Hour);
                            TableInfo.TableInfo[courentPos + 4] = (byte)Convert.ToInt32(myTime.Minute);
                        }
                        else if (cbTimeType.SelectedIndex == 1)
                        {
                            TableInfo.TableInfo[courentPos + 2] = 0x02;
                            // The first index of each group stores 0 in offset 3 and leaves offset
                            // 4 as it was.
                            TableInfo.TableInfo[courentPos + 3] = 0x00;
                        }
                        else if (cbTimeType.SelectedIndex == 2)
                        {
                            TableInfo.TableInfo[courentPos + 2] = 0x02;
                            // The second index of each group adds 64 to the hour and the third
                            // adds 128, so hour 6 stores 70 or 134. The minute goes to offset 4
                            // unchanged.
                            TableInfo.TableInfo[courentPos + 3] = (byte)Convert.ToInt32(myTime.Hour + 64);
                            TableInfo.TableInfo[courentPos + 4] = (byte)Convert.ToInt32(myTime.Minute);
                        }
                        else if (cbTimeType.SelectedIndex == 3)
                        {
                            TableInfo.TableInfo[courentPos + 2] = 0x02;
                            TableInfo.TableInfo[courentPos + 3] = (byte)Convert.ToInt32(myTime.Hour + 128);
                            TableInfo.TableInfo[courentPos + 4] = (byte)Convert.ToInt32(myTime.Minute);
                        }
                        else if (cbTimeType.SelectedIndex == 4)
                        {
                            // The same three-way pattern repeats here and below for types 3 to 9.
                            TableInfo.TableInfo[courentPos + 2] = 0x03;
                            TableInfo.TableInfo[courentPos + 3] = 0x00;
                        }
                        else if (cbTimeType.SelectedIndex == 5)
                        {
                            TableInfo.TableInfo[courentPos + 2] = 0x03;
                            TableInfo.TableInfo[courentPos + 3] = (byte)Convert.ToInt32(myTime.Hour + 64);
                            TableInfo.TableInfo[courentPos + 4] = (byte)Convert.ToInt32(myTime.Minute);
                        }
                        else if (cbTimeType.SelectedIndex == 6)
                        {
                            TableInfo.TableInfo[courentPos + 2] = 0x03;
                            TableInfo.TableInfo[courentPos + 3] = (byte)Convert.ToInt32(myTime.Hour + 128);
                            TableInfo.TableInfo[courentPos + 4] = (byte)Convert.ToInt32(myTime.Minute);
                        }
                        else if (cbTimeType.SelectedIndex == 7)
                        {
                            TableInfo.TableInfo[courentPos + 2] = 0x04;
                            TableInfo.TableInfo[courentPos + 3] = 0x00;
                        }
                        else if (cbTimeType.SelectedIndex == 8)
                        {
                            TableInfo.TableInfo[courentPos + 2] = 0x04;
                            TableInfo.TableInfo[courentPos + 3] = (byte)Convert.ToInt32(myTime.Hour + 64);
                            TableInfo.TableInfo[courentPos + 4] = (byte)Convert.ToInt32(myTime.Minute);
                        }
                        else if (cbTimeType.SelectedIndex == 9)
                        {
                            TableInfo.TableInfo[courentPos + 2] = 0x04;
                            TableInfo.TableInfo[courentPos + 3] = (byte)Convert.ToInt32(myTime.Hour + 128);
                            TableInfo.TableInfo[courentPos + 4] = (byte)Convert.ToInt32(myTime.Minute);
                        }
                        else if (cbTimeType.SelectedIndex == 10)
                        {
                            TableInfo.TableInfo[courentPos + 2] = 0x05;
                            TableInfo.TableInfo[courentPos + 3] = 0x00;
                        }
                        else if (cbTimeType.SelectedIndex == 11)
                        {
                            TableInfo.TableInfo[courentPos + 2] = 0x05;
                            TableInfo.TableInfo[courentPos + 3] = (byte)Convert.ToInt32(myTime.Hour + 64);
                            TableInfo.TableInfo[courentPos + 4] = (byte)Convert.ToInt32(myTime.Minute);
                        }
                        else if (cbTimeType.SelectedIndex == 12)
                        {
                            TableInfo.TableInfo[courentPos + 2] = 0x05;
                            TableInfo.TableInfo[courentPos + 3] = (byte)Convert.ToInt32(myTime.Hour + 128);
                            TableInfo.TableInfo[courentPos + 4] = (byte)Convert.ToInt32(myTime.Minute);
                        }
                        else if (cbTimeType.SelectedIndex == 13)
                        {
                            TableInfo.TableInfo[courentPos + 2] = 0x06;
                            TableInfo.TableInfo[courentPos + 3] = 0x00;
                        }
                        else if (cbTimeType.SelectedIndex == 14)
                        {
                            TableInfo.TableInfo[courentPos + 2] = 0x06;
                            TableInfo.TableInfo[courentPos + 3] = (byte)Convert.ToInt32(myTime.Hour + 64);
                            TableInfo.TableInfo[courentPos + 4] = (byte)Convert.ToInt32(myTime.Minute);
                        }
                        else if (cbTimeType.SelectedIndex == 15)
                        {
                            TableInfo.TableInfo[courentPos + 2] = 0x06;
                            TableInfo.TableInfo[courentPos + 3] = (byte)Convert.ToInt32(myTime.Hour + 128);
                            TableInfo.TableInfo[courentPos + 4] = (byte)Convert.ToInt32(myTime.Minute);
                        }
                        else if (cbTimeType.SelectedIndex == 16)
                        {
                            TableInfo.TableInfo[courentPos + 2] = 0x07;
                            TableInfo.TableInfo[courentPos + 3] = 0x00;
                        }
                        else if (cbTimeType.SelectedIndex == 17)
                        {
                            TableInfo.TableInfo[courentPos + 2] = 0x07;
                            TableInfo.TableInfo[courentPos + 3] = (byte)Convert.ToInt32(myTime.Hour + 64);
                            TableInfo.TableInfo[courentPos + 4] = (byte)Convert.ToInt32(myTime.Minute);
                        }
                        else if (cbTimeType.SelectedIndex == 18)
                        {
                            TableInfo.TableInfo[courentPos + 2] = 0x07;
                            TableInfo.TableInfo[courentPos + 3] = (byte)Convert.ToInt32(myTime.Hour + 128);
                            TableInfo.TableInfo[courentPos + 4] = (byte)Convert.ToInt32(myTime.Minute);
                        }
                        else if (cbTimeType.SelectedIndex == 19)
                        {
                            TableInfo.TableInfo[courentPos + 2] = 0x08;
                            TableInfo.TableInfo[courentPos + 3] = 0x00;
                        }
                        else if (cbTimeType.SelectedIndex == 20)
                        {
                            TableInfo.TableInfo[courentPos + 2] = 0x08;
                            TableInfo.TableInfo[courentPos + 3] = (byte)Convert.ToInt32(myTime.Hour + 64);
                            TableInfo.TableInfo[courentPos + 4] = (byte)Convert.ToInt32(myTime.Minute);
                        }
                        else if (cbTimeType.SelectedIndex == 21)
                        {
                            TableInfo.TableInfo[courentPos + 2] = 0x08;
                            TableInfo.TableInfo[courentPos + 3] = (byte)Convert.ToInt32(myTime.Hour + 128);
                            TableInfo.TableInfo[courentPos + 4] = (byte)Convert.ToInt32(myTime.Minute);
                        }
                        else if (cbTimeType.SelectedIndex == 22)
                        {
                            TableInfo.TableInfo[courentPos + 2] = 0x09;
                            TableInfo.TableInfo[courentPos + 3] = 0x00;
                        }
                        else if (cbTimeType.SelectedIndex == 23)
                        {
                            TableInfo.TableInfo[courentPos + 2] = 0x09;
                            TableInfo.TableInfo[courentPos + 3] = (byte)Convert.ToInt32(myTime.Hour + 64);
                            TableInfo.TableInfo[courentPos + 4] = (byte)Convert.ToInt32(myTime.Minute);
                        }
                        else if (cbTimeType.SelectedIndex == 24)
                        {
                            TableInfo.TableInfo[courentPos + 2] = 0x09;
                            TableInfo.TableInfo[courentPos + 3] = (byte)Convert.ToInt32(myTime.Hour + 128);
                            TableInfo.TableInfo[courentPos + 4] = (byte)Convert.ToInt32(myTime.Minute);
                        }
                    }
                    else if (rbTime2.Checked)
                    {
                        // In range mode the start uses offsets 2 to 4 and the end uses offsets 5
                        // to 7, so offset 7 here is the end minute and not a trigger flag.
                        TableInfo.TableInfo[courentPos + 1] = 0x02;
                        // Index 0 is a clock time with its hour and minute. Any other index n
                        // stores n + 1 as the type and leaves the hour and minute bytes as they
                        // were, so index 3 stores 4.
                        if (cbTimeRange1.SelectedIndex == 0)
                        {
                            TableInfo.TableInfo[courentPos + 2] = 0x01;
                            TableInfo.TableInfo[courentPos + 3] = (byte)Convert.ToInt32(TimeRange1.Hour);
                            TableInfo.TableInfo[courentPos + 4] = (byte)Convert.ToInt32(TimeRange1.Minute);
                        }
                        else
                        {
                            TableInfo.TableInfo[courentPos + 2] = Convert.ToByte(cbTimeRange1.SelectedIndex + 1);
                        }
                        // The end of the range follows the same rule in offsets 5 to 7, with
                        // TimeRange2 supplying the clock time.
                        if (cbTimeRange2.SelectedIndex == 0)
                        {
                            TableInfo.TableInfo[courentPos + 5] = 0x01;
                            TableInfo.TableInfo[courentPos + 6] = (byte)Convert.ToInt32(TimeRange2.Hour);
                            TableInfo.TableInfo[courentPos + 7] = (byte)Convert.ToInt32(TimeRange2.Minute);
                        }
                        else
                        {
                            TableInfo.TableInfo[courentPos + 5] = Convert.ToByte(cbTimeRange2.SelectedIndex + 1);
                        }
                    }
                    break;
                #endregion
                #region 照度

                case 0x06:
                    // Offsets 1 and 2 are not written for this code. Offset 3 takes numUV, the
                    // universal switch number that frmUV_SureEvent can set.
                    TableInfo.TableInfo[courentPos + 3] = (byte)numUV.Value;
                    // The status index is multiplied by 255, so index 0 stores 0 and index 1
                    // stores 255.
                    TableInfo.TableInfo[courentPos + 4] = (byte)(cbInternalUV.SelectedIndex * 255);
                    // Every case from here to 0x0F writes offset 7 as 1 when chbTrrigle is checked
                    // and 0 otherwise.
                    if (chbTrrigle.Checked)
                        TableInfo.TableInfo[courentPos + 7] = (byte)1;
                    else
                        TableInfo.TableInfo[courentPos + 7] = (byte)0;
                    break;

                #endregion

                #region 内部温度

                case 0x07:
                    // The subnet and device IDs come from the text boxes that FrmTemp_SureEvent
                    // fills. Each value passes through IsNumStringMode with bounds 0 and 255
                    // before Convert.ToByte.
                    TableInfo.TableInfo[courentPos + 1] = Convert.ToByte(CommonUserControl.ControlCommonFunction.IsNumStringMode(txtTempSub.Text, 0, 255, null, false, false));
                    TableInfo.TableInfo[courentPos + 2] = Convert.ToByte(CommonUserControl.ControlCommonFunction.IsNumStringMode(txtTempDev.Text, 0, 255, null, false, false));
                    TableInfo.TableInfo[courentPos + 3] = (byte)numTempChannel.Value;
                    // Temperatures use sign and magnitude: a negative value has 128 added to its
                    // absolute value, so −5 stores 133 and 5 stores 5. An explicit decimal-to-byte
                    // cast throws OverflowException above 255.
                    if (numTemp1.Value < 0)
                        TableInfo.TableInfo[courentPos + 4] = (byte)(128 + Math.Abs(numTemp1.Value));
                    else if (numTemp1.Value >= 0)
                        TableInfo.TableInfo[courentPos + 4] = (byte)Math.Abs(numTemp1.Value);
                    if (numTemp2.Value < 0)
                        TableInfo.TableInfo[courentPos + 5] = (byte)(128 + Math.Abs(numTemp2.Value));
                    else if (numTemp2.Value >= 0)
                        TableInfo.TableInfo[courentPos + 5] = (byte)Math.Abs(numTemp2.Value);
                    if (chbTrrigle.Checked)
                        TableInfo.TableInfo[courentPos + 7] = (byte)1;
                    else
                        TableInfo.TableInfo[courentPos + 7] = (byte)0;
                    break;
                #endregion
                #region 情景状态设定

                case 0x08:
                    // Subnet, device, zone and scene go to offsets 1 to 4, the same positions
                    // where FrmScene_SureEvent stores them.
                    TableInfo.TableInfo[courentPos + 1] = Convert.ToByte(CommonUserControl.ControlCommonFunction.IsNumStringMode(txtSceneSub.Text, 0, 255, null, false, false));
                    TableInfo.TableInfo[courentPos + 2] = Convert.ToByte(CommonUserControl.ControlCommonFunction.IsNumStringMode(txtSceneDev.Text, 0, 255, null, false, false));
                    TableInfo.TableInfo[courentPos + 3] = Convert.ToByte(numSceneZone.Value);
                    TableInfo.TableInfo[courentPos + 4] = Convert.ToByte(numSceneID.Value);
                    if (chbTrrigle.Checked)
                        TableInfo.TableInfo[courentPos + 7] = (byte)1;
                    else
                        TableInfo.TableInfo[courentPos + 7] = (byte)0;
                    break;
                #endregion
                #region 动作序列设定

                case 0x09:
                    // Sequence conditions use the scene layout, with the sequence number in offset
                    // 4, matching FrmSequence_SureEvent.
                    TableInfo.TableInfo[courentPos + 1] = Convert.ToByte(CommonUserControl.ControlCommonFunction.IsNumStringMode(txtSeqSub.Text, 0, 255, null, false, false));
                    TableInfo.TableInfo[courentPos + 2] = Convert.ToByte(CommonUserControl.ControlCommonFunction.IsNumStringMode(txtSeqDev.Text, 0, 255, null, false, false));
                    TableInfo.TableInfo[courentPos + 3] = Convert.ToByte(numSeqZone.Value);
                    TableInfo.TableInfo[courentPos + 4] = Convert.ToByte(numSequence.Value);
                    if (chbTrrigle.Checked)
                        TableInfo.TableInfo[courentPos + 7] = (byte)1;
                    else
                        TableInfo.TableInfo[courentPos + 7] = (byte)0;
                    break;
                #endregion
                #region 外部照度设定

                case 0x0a:
                    // The device IDs come from the text boxes filled by FrmExternal_SureEvent. The
                    // level goes to offset 3, and the status goes to offset 4 as 0 or 255, as in
                    // the 0x06 case.
                    TableInfo.TableInfo[courentPos + 1] = Convert.ToByte(CommonUserControl.ControlCommonFunction.IsNumStringMode(txtUVSub.Text, 0, 255, null, false, false));
                    TableInfo.TableInfo[courentPos + 2] = Convert.ToByte(CommonUserControl.ControlCommonFunction.IsNumStringMode(txtUVDev.Text, 0, 255, null, false, false));
                    TableInfo.TableInfo[courentPos + 3] = (byte)numExtenalUV.Value;
                    TableInfo.TableInfo[courentPos + 4] = (byte)(cbExtenalUVStatus.SelectedIndex * 255);
                    if (chbTrrigle.Checked)
                        TableInfo.TableInfo[courentPos + 7] = (byte)1;
                    else
                        TableInfo.TableInfo[courentPos + 7] = (byte)0;
                    break;
                #endregion
                #region 场景面板设定

                case 0x0b:
                    // These text boxes are the ones FrmChannel_SureEvent fills, so offset 3 is the
                    // loop ID it chose. Offset 4 is the value from numChannelValue.
                    TableInfo.TableInfo[courentPos + 1] = Convert.ToByte(CommonUserControl.ControlCommonFunction.IsNumStringMode(txtChnSub.Text, 0, 255, null, false, false));
                    TableInfo.TableInfo[courentPos + 2] = Convert.ToByte(CommonUserControl.ControlCommonFunction.IsNumStringMode(txtChnDev.Text, 0, 255, null, false, false));
                    TableInfo.TableInfo[courentPos + 3] = Convert.ToByte(CommonUserControl.ControlCommonFunction.IsNumStringMode(txtChnID.Text, 0, 255, null, false, false));
                    TableInfo.TableInfo[courentPos + 4] = (byte)numChannelValue.Value;
                    if (chbTrrigle.Checked)
                        TableInfo.TableInfo[courentPos + 7] = (byte)1;
                    else
                        TableInfo.TableInfo[courentPos + 7] = (byte)0;
                    break;
                #endregion
                #region 窗帘设定

                case 0x0c:
                    TableInfo.TableInfo[courentPos + 1] = Convert.ToByte(CommonUserControl.ControlCommonFunction.IsNumStringMode(txtCurtainSub.Text, 0, 255, null, false, false));
                    TableInfo.TableInfo[courentPos + 2] = Convert.ToByte(CommonUserControl.ControlCommonFunction.IsNumStringMode(txtCurtainDev.Text, 0, 255, null, false, false));
                    // numCurtainValue is set to the chosen loop ID by FrmCurtain_SureEvent, so
                    // offset 3 repeats that loop. Offset 4 is the raw cbCurtainValue index.
                    TableInfo.TableInfo[courentPos + 3] = Convert.ToByte(numCurtainValue.Value);
                    TableInfo.TableInfo[courentPos + 4] = (byte)cbCurtainValue.SelectedIndex;
                    if (chbTrrigle.Checked)
                        TableInfo.TableInfo[courentPos + 7] = (byte)1;
                    else
                        TableInfo.TableInfo[courentPos + 7] = (byte)0;
                    break;
                #endregion
                #region 面板状态设定

                case 0x0d:
                    TableInfo.TableInfo[courentPos + 1] = Convert.ToByte(CommonUserControl.ControlCommonFunction.IsNumStringMode(txtPanelSub.Text, 0, 255, null, false, false));
                    TableInfo.TableInfo[courentPos + 2] = Convert.ToByte(CommonUserControl.ControlCommonFunction.IsNumStringMode(txtPanelDev.Text, 0, 255, null, false, false));
                    // Offset 3 first takes the raw cbPanelType index. Items whose text equals
                    // entries 3013 to 3020 then overwrite it with fixed numbers (19 to 21, 25 to
                    // 28 and 31) that differ from their list positions.
                    TableInfo.TableInfo[courentPos + 3] = (byte)cbPanelType.SelectedIndex;
                    if (cbPanelType.Text == myLanguageList[3013].CurrentDisplay ||
                        cbPanelType.Text == myLanguageList[3014].CurrentDisplay ||
                        cbPanelType.Text == myLanguageList[3015].CurrentDisplay ||
                        cbPanelType.Text == myLanguageList[3016].CurrentDisplay ||
                        cbPanelType.Text == myLanguageList[3017].CurrentDisplay ||
                        cbPanelType.Text == myLanguageList[3018].CurrentDisplay ||
                        cbPanelType.Text == myLanguageList[3019].CurrentDisplay ||
                        cbPanelType.Text == myLanguageList[3020].CurrentDisplay)
                    {
                        // For example, the item whose text equals entry 3016 stores 25 wherever it
                        // sits in the combo.
                        if (cbPanelType.Text == myLanguageList[3013].CurrentDisplay)
                        {
                            TableInfo.TableInfo[courentPos + 3] = (byte)19;
                        }
                        else if (cbPanelType.Text == myLanguageList[3014].CurrentDisplay)
                        {
                            TableInfo.TableInfo[courentPos + 3] = (byte)20;
                        }
                        else if (cbPanelType.Text == myLanguageList[3015].CurrentDisplay)
                        {
                            TableInfo.TableInfo[courentPos + 3] = (byte)21;
                        }
                        else if (cbPanelType.Text == myLanguageList[3016].CurrentDisplay)
                        {
                            TableInfo.TableInfo[courentPos + 3] = (byte)25;
                        }
                        else if (cbPanelType.Text == myLanguageList[3017].CurrentDisplay)
                        {
                            TableInfo.TableInfo[courentPos + 3] = (byte)26;
                        }
                        else if (cbPanelType.Text == myLanguageList[3018].CurrentDisplay)
                        {
                            TableInfo.TableInfo[courentPos + 3] = (byte)27;
                        }
                        else if (cbPanelType.Text == myLanguageList[3019].CurrentDisplay)
                        {
                            TableInfo.TableInfo[courentPos + 3] = (byte)28;
                        }
                        else if (cbPanelType.Text == myLanguageList[3020].CurrentDisplay)
                        {
                            TableInfo.TableInfo[courentPos + 3] = (byte)31;
                        }
                    }
                    // Offsets 4 and 5 are chosen by index and by text together. Indexes 1 to 3 and
                    // entries 3014, 3015 and 3020 store the cbPanelValue index, and entry 3015
                    // adds one so that index 0 stores 1. Index 3 and those three entries also
                    // store the cbACNo index in offset 5.
                    if (cbPanelType.SelectedIndex == 1 || cbPanelType.SelectedIndex == 2 || cbPanelType.SelectedIndex == 3 || cbPanelType.Text == myLanguageList[3014].CurrentDisplay || cbPanelType.Text == myLanguageList[3015].CurrentDisplay || cbPanelType.Text == myLanguageList[3020].CurrentDisplay)
                    {
                        TableInfo.TableInfo[courentPos + 4] = (byte)cbPanelValue.SelectedIndex;
                        if (cbPanelType.Text == myLanguageList[3015].CurrentDisplay)
                        {
                            TableInfo.TableInfo[courentPos + 4] = (byte)(cbPanelValue.SelectedIndex + 1);
                        }
                        if (cbPanelType.SelectedIndex == 3 || cbPanelType.Text == myLanguageList[3014].CurrentDisplay || cbPanelType.Text == myLanguageList[3015].CurrentDisplay || cbPanelType.Text == myLanguageList[3020].CurrentDisplay)
                        {
                            TableInfo.TableInfo[courentPos + 5] = (byte)cbACNo.SelectedIndex;
                        }
                    }
                    else if (cbPanelType.SelectedIndex == 4 || cbPanelType.SelectedIndex == 7 || cbPanelType.SelectedIndex == 8 || cbPanelType.Text == myLanguageList[3013].CurrentDisplay || cbPanelType.Text == myLanguageList[3016].CurrentDisplay || cbPanelType.Text == myLanguageList[3017].CurrentDisplay || cbPanelType.Text == myLanguageList[3018].CurrentDisplay || cbPanelType.Text == myLanguageList[3019].CurrentDisplay)
                    {
                        // Indexes 4, 7 and 8 and entries 3013 and 3016 to 3019 store a number
                        // parsed from the value text after the CsConst Celsius and Fahrenheit unit
                        // strings are removed. For example, 24 followed by a unit stores 24.
                        string strValue = cbPanelValue.Text;
                        strValue = strValue.Replace(DeviceCommon.CsConst.TemperatureUnitC, "");
                        strValue = strValue.Replace(DeviceCommon.CsConst.TemperatureUnitF, "");
                        // For floor-heating device types, the text of entry 3077 stores 254
                        // instead of a number. Any other text that is not a whole number from 0 to
                        // 255 makes Convert.ToByte throw.
                        if (DeviceCommon.BusRCUDeviceTypeList.HDLRCUDeviceWithLogicHasFloorHeating.Contains(LogicTmp.DeviceType))
                        {
                            if (strValue == myLanguageList[3077].CurrentDisplay)
                            {
                                TableInfo.TableInfo[courentPos + 4] = (byte)254;
                            }
                            else
                            {
                                TableInfo.TableInfo[courentPos + 4] = Convert.ToByte(strValue);
                            }
                        }
                        else
                        {
                            TableInfo.TableInfo[courentPos + 4] = Convert.ToByte(strValue);
                        }
                        TableInfo.TableInfo[courentPos + 5] = (byte)cbACNo.SelectedIndex;
                    }
                    else if (cbPanelType.SelectedIndex == 5 || cbPanelType.SelectedIndex == 6)
                    {
                        // Indexes 5 and 6 store the value index and the AC number index directly.
                        // A choice that matches none of the branches leaves offsets 4 and 5 as
                        // they were.
                        TableInfo.TableInfo[courentPos + 4] = (byte)cbPanelValue.SelectedIndex;
                        TableInfo.TableInfo[courentPos + 5] = (byte)cbACNo.SelectedIndex;
                    }
                    if (chbTrrigle.Checked)
                        TableInfo.TableInfo[courentPos + 7] = (byte)1;
                    else
                        TableInfo.TableInfo[courentPos + 7] = (byte)0;
                    break;
                #endregion
                #region 安防设定

                case 0x0e:
                    TableInfo.TableInfo[courentPos + 1] = Convert.ToByte(CommonUserControl.ControlCommonFunction.IsNumStringMode(txtSecuritySub.Text, 0, 255, null, false, false));
                    TableInfo.TableInfo[courentPos + 2] = Convert.ToByte(CommonUserControl.ControlCommonFunction.IsNumStringMode(txtSecurityDev.Text, 0, 255, null, false, false));
                    // Offset 3 takes numSecurity. Offset 4 takes the cbSecurity index plus one, so
                    // index 0 stores 1.
                    TableInfo.TableInfo[courentPos + 3] = Convert.ToByte(numSecurity.Value);
                    TableInfo.TableInfo[courentPos + 4] = (byte)(cbSecurity.SelectedIndex + 1);
                    if (chbTrrigle.Checked)
                        TableInfo.TableInfo[courentPos + 7] = (byte)1;
                    else
                        TableInfo.TableInfo[courentPos + 7] = (byte)0;
                    break;
                #endregion
                #region 地温

                case 0x0f:
                    // Code 0x0F fills the block exactly as case 0x07 does, from the same
                    // temperature controls, and only the code in offset 0 differs.
                    TableInfo.TableInfo[courentPos + 1] = Convert.ToByte(CommonUserControl.ControlCommonFunction.IsNumStringMode(txtTempSub.Text, 0, 255, null, false, false));
                    TableInfo.TableInfo[courentPos + 2] = Convert.ToByte(CommonUserControl.ControlCommonFunction.IsNumStringMode(txtTempDev.Text, 0, 255, null, false, false));
                    TableInfo.TableInfo[courentPos + 3] = (byte)numTempChannel.Value;
                    if (numTemp1.Value < 0)
                        TableInfo.TableInfo[courentPos + 4] = (byte)(128 + Math.Abs(numTemp1.Value));
                    else if (numTemp1.Value >= 0)
                        TableInfo.TableInfo[courentPos + 4] = (byte)Math.Abs(numTemp1.Value);
                    if (numTemp2.Value < 0)
                        TableInfo.TableInfo[courentPos + 5] = (byte)(128 + Math.Abs(numTemp2.Value));
                    else if (numTemp2.Value >= 0)
                        TableInfo.TableInfo[courentPos + 5] = (byte)Math.Abs(numTemp2.Value);
                    if (chbTrrigle.Checked)
                        TableInfo.TableInfo[courentPos + 7] = (byte)1;
                    else
                        TableInfo.TableInfo[courentPos + 7] = (byte)0;
                    break;
                    #endregion
            }
        }
        #endregion
    }
}
