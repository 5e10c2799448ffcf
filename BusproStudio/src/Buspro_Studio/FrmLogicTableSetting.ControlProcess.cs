using System;
using System.Linq;
using CommonUserControl;
using DeviceCommon;
using SplashForm;
using static CommonUserControl.ControlCommonCscont;

namespace Buspro_Studio
{
    public partial class FrmLogicTableSetting : AlphaForm
    {
        // Convert data in a logic row to UI
        private void DisplayToFormAccordinglyID(int Index) {
            try {
                if (TableInfo.TableInfo.Count <= 0)
                    return;

                if (cbCondition.Items.Count <= 0)
                    return;

                isLoad = true;
                var tmpIndex = 18 + Index * 8;
                if (TableInfo.TableInfo[tmpIndex] > 0x0f || TableInfo.TableInfo[tmpIndex] == 0)
                    TableInfo.TableInfo[tmpIndex] = 16;
                if (TableInfo.TableInfo[tmpIndex] >= 0x02 && TableInfo.TableInfo[tmpIndex] <= 0x0f) {
                    switch (TableInfo.TableInfo[tmpIndex]) {
                        case 0x02:
                            cbCondition.SelectedIndex = 0;
                            break;
                        case 0x03:
                            cbCondition.SelectedIndex = 1;
                            break;
                        case 0x04:
                            cbCondition.SelectedIndex = 2;
                            break;
                        case 0x05:
                            cbCondition.SelectedIndex = 3;
                            break;
                        case 0x06:
                            cbCondition.SelectedIndex = 4;
                            break;
                        case 0x0a:
                            cbCondition.SelectedIndex = 5;
                            break;
                        case 0x07:
                            cbCondition.SelectedIndex = 6;
                            break;
                        case 0x08:
                            cbCondition.SelectedIndex = 7;
                            break;
                        case 0x09:
                            cbCondition.SelectedIndex = 8;
                            break;
                        case 0x0b:
                            cbCondition.SelectedIndex = 9;
                            break;
                        case 0x0c:
                            cbCondition.SelectedIndex = 10;
                            break;
                        case 0x0d:
                            cbCondition.SelectedIndex = 11;
                            break;
                        case 0x0e:
                            cbCondition.SelectedIndex = 12;
                            break;
                        case 0x0f:
                            if (cbCondition.Items.Count >= 14)
                                cbCondition.SelectedIndex = 13;
                            break;
                    }
                } else {
                    cbCondition.SelectedIndex = -1;
                }

                cbCondition_SelectedIndexChanged(cbCondition, null);

                switch (TableInfo.TableInfo[tmpIndex]) {
                    case 0x02: {
                            if (TableInfo.TableInfo[tmpIndex + 1] == 0x01) {
                                rbYear1.Checked = true;
                                numYear1.Value = 2000 + TableInfo.TableInfo[tmpIndex + 2];
                            } else if (TableInfo.TableInfo[tmpIndex + 1] == 0x02) {
                                rbYear2.Checked = true;
                                var tmpYear = 2000 + TableInfo.TableInfo[tmpIndex + 2];
                                var tmpMonth = TableInfo.TableInfo[tmpIndex + 3];
                                if (tmpMonth > 12 || tmpMonth < 1) {
                                    TableInfo.TableInfo[tmpIndex + 3] = 0x01;
                                    tmpMonth = 1;
                                }
                                var tmpDay = TableInfo.TableInfo[tmpIndex + 4];
                                if (tmpDay > DateTime.DaysInMonth(tmpYear, tmpMonth) || tmpDay < 1) {
                                    TableInfo.TableInfo[tmpIndex + 4] = 0x01;
                                    tmpDay = 1;
                                }

                                myData2.CurrentDateTime = new DateTime(tmpYear, tmpMonth, tmpDay);
                            } else if (TableInfo.TableInfo[tmpIndex + 1] == 0x03) {
                                rbYear3.Checked = true;
                                numYearRange1.Value = 2000 + TableInfo.TableInfo[tmpIndex + 2];
                                numYearRange2.Value = 2000 + TableInfo.TableInfo[tmpIndex + 5];
                            } else if (TableInfo.TableInfo[tmpIndex + 1] == 0x04) {
                                rbYear4.Checked = true;

                                var tmpYear = 2000 + TableInfo.TableInfo[tmpIndex + 2];
                                var tmpMonth = TableInfo.TableInfo[tmpIndex + 3];
                                if (tmpMonth > 12 || tmpMonth < 1) {
                                    TableInfo.TableInfo[tmpIndex + 3] = 0x01;
                                    tmpMonth = 1;
                                }
                                var tmpDay = TableInfo.TableInfo[tmpIndex + 4];
                                if (tmpDay > DateTime.DaysInMonth(tmpYear, tmpMonth) || tmpDay < 1) {
                                    TableInfo.TableInfo[tmpIndex + 4] = 0x01;
                                    tmpDay = 1;
                                }
                                var tmpYear1 = 2000 + TableInfo.TableInfo[tmpIndex + 5];
                                var tmpMonth1 = TableInfo.TableInfo[tmpIndex + 6];
                                if (tmpMonth1 > 12 || tmpMonth1 < 1) {
                                    TableInfo.TableInfo[tmpIndex + 6] = 0x01;
                                    tmpMonth1 = 1;
                                }

                                var tmpDay1 = TableInfo.TableInfo[tmpIndex + 7];
                                if (tmpDay1 > DateTime.DaysInMonth(tmpYear1, tmpMonth1) || tmpDay1 < 1) {
                                    TableInfo.TableInfo[tmpIndex + 7] = 0x01;
                                    tmpDay1 = 1;
                                }

                                DateRange1.CurrentDateTime = new DateTime(tmpYear, tmpMonth, tmpDay);
                                DateRange2.CurrentDateTime = new DateTime(tmpYear1, tmpMonth1, tmpDay1);
                            }

                            break;
                        }

                    case 0x03: {
                            if (TableInfo.TableInfo[tmpIndex + 1] == 0x01) {
                                rdMonthAndDay1.Checked = true;
                                var tmpYear = DateTime.Now.Year;
                                var tmpMonth = TableInfo.TableInfo[tmpIndex + 2];
                                if (tmpMonth > 12 || tmpMonth < 1) {
                                    TableInfo.TableInfo[tmpIndex + 2] = 0x01;
                                    tmpMonth = 1;
                                }
                                var tmpDay = TableInfo.TableInfo[tmpIndex + 3];
                                if (tmpDay > 31 || tmpDay < 1) {
                                    TableInfo.TableInfo[tmpIndex + 3] = 0x01;
                                    tmpDay = 1;
                                }
                                if (tmpMonth == 2 && tmpDay == 29)
                                    while (!DateTime.IsLeapYear(tmpYear)) tmpYear++;
                                FixedMonthAndDay.CurrentDateTime = new DateTime(tmpYear, tmpMonth, tmpDay);
                            } else if (TableInfo.TableInfo[tmpIndex + 1] == 0x02) {
                                rdMonthAndDay2.Checked = true;
                                var tmpYear = DateTime.Now.Year;
                                var tmpMonth = TableInfo.TableInfo[tmpIndex + 2];
                                if (tmpMonth > 12 || tmpMonth < 1) {
                                    TableInfo.TableInfo[tmpIndex + 2] = 0x01;
                                    tmpMonth = 1;
                                }
                                var tmpDay = TableInfo.TableInfo[tmpIndex + 3];
                                if (tmpDay > 31 || tmpDay < 1) {
                                    TableInfo.TableInfo[tmpIndex + 3] = 0x01;
                                    tmpDay = 1;
                                }

                                var tmpMonth1 = TableInfo.TableInfo[tmpIndex + 4];
                                if (tmpMonth1 > 12 || tmpMonth1 < 1) {
                                    TableInfo.TableInfo[tmpIndex + 4] = 0x01;
                                    tmpMonth1 = 1;
                                }
                                var tmpDay1 = TableInfo.TableInfo[tmpIndex + 5];
                                if (tmpDay1 > 31 || tmpDay1 < 1) {
                                    TableInfo.TableInfo[tmpIndex + 5] = 0x01;
                                    tmpDay1 = 1;
                                }
                                if ((tmpMonth == 2 && tmpDay == 29) || (tmpMonth1 == 2 && tmpDay1 == 29))
                                    while (!DateTime.IsLeapYear(tmpYear)) tmpYear++;
                                MonthAndDayRange1.CurrentDateTime = new DateTime(tmpYear, tmpMonth, tmpDay);
                                MonthAndDayRange2.CurrentDateTime = new DateTime(tmpYear, tmpMonth1, tmpDay1);

                            } else if (TableInfo.TableInfo[tmpIndex + 1] == 0x03) {
                                rdMonthAndDay3.Checked = true;
                                if (TableInfo.TableInfo[tmpIndex + 3] >= numMonthandDay1.MinNum && TableInfo.TableInfo[tmpIndex + 3] <= numMonthandDay1.MaxNum) {
                                    numMonthandDay1.Value = TableInfo.TableInfo[tmpIndex + 3];
                                } else {
                                    TableInfo.TableInfo[tmpIndex + 3] = 0x01;
                                    numMonthandDay1.Value = 1;
                                }
                                numMonthandDay2.Value = TableInfo.TableInfo[tmpIndex + 5];
                            }

                            break;
                        }
                    case 0x04: {
                            if (TableInfo.TableInfo[tmpIndex + 1] == 0x01) {
                                rbWeek1.Checked = true;
                                if (TableInfo.TableInfo[tmpIndex + 2] < cbWeek.Items.Count)
                                    cbWeek.SelectedIndex = TableInfo.TableInfo[tmpIndex + 2];
                                else {
                                    TableInfo.TableInfo[tmpIndex + 2] = 0x00;
                                    cbWeek.SelectedIndex = 0;
                                }
                            } else if (TableInfo.TableInfo[tmpIndex + 1] == 0x02) {
                                rbWeek2.Checked = true;
                                if (TableInfo.TableInfo[tmpIndex + 2] < cbWeekRange1.Items.Count)
                                    cbWeekRange1.SelectedIndex = TableInfo.TableInfo[tmpIndex + 2];
                                else {
                                    TableInfo.TableInfo[tmpIndex + 2] = 0x00;
                                    cbWeekRange1.SelectedIndex = 0;
                                }
                                if (TableInfo.TableInfo[tmpIndex + 3] < cbWeekRange2.Items.Count)
                                    cbWeekRange2.SelectedIndex = TableInfo.TableInfo[tmpIndex + 3];
                                else {
                                    TableInfo.TableInfo[tmpIndex + 3] = 0x00;
                                    cbWeekRange2.SelectedIndex = 0;
                                }
                            }

                            break;
                        }
                    case 0x05: {
                            if (TableInfo.TableInfo[tmpIndex + 1] == 0x01) {
                                rbTime1.Checked = true;
                                if (TableInfo.TableInfo[tmpIndex + 2] == 0x01) {
                                    cbTimeType.SelectedIndex = 0;
                                    if (TableInfo.TableInfo[tmpIndex + 3] > 23)
                                        TableInfo.TableInfo[tmpIndex + 3] = 0x00;

                                    if (TableInfo.TableInfo[tmpIndex + 4] > 59)
                                        TableInfo.TableInfo[tmpIndex + 4] = 0x00;

                                    myTime.Hour = TableInfo.TableInfo[tmpIndex + 3];
                                    myTime.Minute = TableInfo.TableInfo[tmpIndex + 4];
                                } else if (TableInfo.TableInfo[tmpIndex + 2] == 0x02) {
                                    if (TableInfo.TableInfo[tmpIndex + 3] >= 128) {
                                        cbTimeType.SelectedIndex = 3;
                                        if ((TableInfo.TableInfo[tmpIndex + 3] - 128) > 23) {
                                            TableInfo.TableInfo[tmpIndex + 3] = 128;
                                        }
                                        myTime.Hour = (byte)(TableInfo.TableInfo[tmpIndex + 3] - 128);
                                        if (TableInfo.TableInfo[tmpIndex + 4] > 59)
                                            TableInfo.TableInfo[tmpIndex + 4] = 0x01;
                                        myTime.Minute = TableInfo.TableInfo[tmpIndex + 4];
                                    } else if (TableInfo.TableInfo[tmpIndex + 3] >= 64) {
                                        cbTimeType.SelectedIndex = 2;
                                        if ((TableInfo.TableInfo[tmpIndex + 3] - 64) > 23) {
                                            TableInfo.TableInfo[tmpIndex + 3] = 64;
                                        }
                                        myTime.Hour = (byte)(TableInfo.TableInfo[tmpIndex + 3] - 64);
                                        if (TableInfo.TableInfo[tmpIndex + 4] > 59)
                                            TableInfo.TableInfo[tmpIndex + 4] = 0x01;
                                        myTime.Minute = TableInfo.TableInfo[tmpIndex + 4];
                                    } else
                                        cbTimeType.SelectedIndex = 1;
                                } else if (TableInfo.TableInfo[tmpIndex + 2] == 0x03) {
                                    if (TableInfo.TableInfo[tmpIndex + 3] >= 128) {
                                        cbTimeType.SelectedIndex = 6;
                                        if ((TableInfo.TableInfo[tmpIndex + 3] - 128) > 23) {
                                            TableInfo.TableInfo[tmpIndex + 3] = 128;
                                        }
                                        myTime.Hour = (byte)(TableInfo.TableInfo[tmpIndex + 3] - 128);
                                        if (TableInfo.TableInfo[tmpIndex + 4] > 59)
                                            TableInfo.TableInfo[tmpIndex + 4] = 0x01;
                                        myTime.Minute = TableInfo.TableInfo[tmpIndex + 4];
                                    } else if (TableInfo.TableInfo[tmpIndex + 3] >= 64) {
                                        cbTimeType.SelectedIndex = 5;
                                        if ((TableInfo.TableInfo[tmpIndex + 3] - 64) > 23) {
                                            TableInfo.TableInfo[tmpIndex + 3] = 64;
                                        }
                                        myTime.Hour = (byte)(TableInfo.TableInfo[tmpIndex + 3] - 64);
                                        if (TableInfo.TableInfo[tmpIndex + 4] > 59)
                                            TableInfo.TableInfo[tmpIndex + 4] = 0x01;
                                        myTime.Minute = TableInfo.TableInfo[tmpIndex + 4];
                                    } else
                                        cbTimeType.SelectedIndex = 4;
                                } else if (TableInfo.TableInfo[tmpIndex + 2] == 0x04) {
                                    if (TableInfo.TableInfo[tmpIndex + 3] >= 128) {
                                        cbTimeType.SelectedIndex = 9;
                                        if ((TableInfo.TableInfo[tmpIndex + 3] - 128) > 23) {
                                            TableInfo.TableInfo[tmpIndex + 3] = 128;
                                        }
                                        myTime.Hour = (byte)(TableInfo.TableInfo[tmpIndex + 3] - 128);
                                        if (TableInfo.TableInfo[tmpIndex + 4] > 59)
                                            TableInfo.TableInfo[tmpIndex + 4] = 0x01;
                                        myTime.Minute = TableInfo.TableInfo[tmpIndex + 4];
                                    } else if (TableInfo.TableInfo[tmpIndex + 3] >= 64) {
                                        cbTimeType.SelectedIndex = 8;
                                        if ((TableInfo.TableInfo[tmpIndex + 3] - 64) > 23) {
                                            TableInfo.TableInfo[tmpIndex + 3] = 64;
                                        }
                                        myTime.Hour = (byte)(TableInfo.TableInfo[tmpIndex + 3] - 64);
                                        if (TableInfo.TableInfo[tmpIndex + 4] > 59)
                                            TableInfo.TableInfo[tmpIndex + 4] = 0x01;
                                        myTime.Minute = TableInfo.TableInfo[tmpIndex + 4];
                                    } else
                                        cbTimeType.SelectedIndex = 7;
                                } else if (TableInfo.TableInfo[tmpIndex + 2] == 0x05) {
                                    if (TableInfo.TableInfo[tmpIndex + 3] >= 128) {
                                        cbTimeType.SelectedIndex = 12;
                                        if ((TableInfo.TableInfo[tmpIndex + 3] - 128) > 23) {
                                            TableInfo.TableInfo[tmpIndex + 3] = 128;
                                        }
                                        myTime.Hour = (byte)(TableInfo.TableInfo[tmpIndex + 3] - 128);
                                        if (TableInfo.TableInfo[tmpIndex + 4] > 59)
                                            TableInfo.TableInfo[tmpIndex + 4] = 0x01;
                                        myTime.Minute = TableInfo.TableInfo[tmpIndex + 4];
                                    } else if (TableInfo.TableInfo[tmpIndex + 3] >= 64) {
                                        cbTimeType.SelectedIndex = 11;
                                        if ((TableInfo.TableInfo[tmpIndex + 3] - 64) > 23) {
                                            TableInfo.TableInfo[tmpIndex + 3] = 64;
                                        }
                                        myTime.Hour = (byte)(TableInfo.TableInfo[tmpIndex + 3] - 64);
                                        if (TableInfo.TableInfo[tmpIndex + 4] > 59)
                                            TableInfo.TableInfo[tmpIndex + 4] = 0x01;
                                        myTime.Minute = TableInfo.TableInfo[tmpIndex + 4];
                                    } else
                                        cbTimeType.SelectedIndex = 10;
                                } else if (TableInfo.TableInfo[tmpIndex + 2] == 0x06) {
                                    if (TableInfo.TableInfo[tmpIndex + 3] >= 128) {
                                        cbTimeType.SelectedIndex = 15;
                                        if ((TableInfo.TableInfo[tmpIndex + 3] - 128) > 23) {
                                            TableInfo.TableInfo[tmpIndex + 3] = 128;
                                        }
                                        myTime.Hour = (byte)(TableInfo.TableInfo[tmpIndex + 3] - 128);
                                        if (TableInfo.TableInfo[tmpIndex + 4] > 59)
                                            TableInfo.TableInfo[tmpIndex + 4] = 0x01;
                                        myTime.Minute = TableInfo.TableInfo[tmpIndex + 4];
                                    } else if (TableInfo.TableInfo[tmpIndex + 3] >= 64) {
                                        cbTimeType.SelectedIndex = 14;
                                        if ((TableInfo.TableInfo[tmpIndex + 3] - 64) > 23) {
                                            TableInfo.TableInfo[tmpIndex + 3] = 64;
                                        }
                                        myTime.Hour = (byte)(TableInfo.TableInfo[tmpIndex + 3] - 64);
                                        if (TableInfo.TableInfo[tmpIndex + 4] > 59)
                                            TableInfo.TableInfo[tmpIndex + 4] = 0x01;
                                        myTime.Minute = TableInfo.TableInfo[tmpIndex + 4];
                                    } else
                                        cbTimeType.SelectedIndex = 13;
                                } else if (TableInfo.TableInfo[tmpIndex + 2] == 0x07) {
                                    if (TableInfo.TableInfo[tmpIndex + 3] >= 128) {
                                        cbTimeType.SelectedIndex = 18;
                                        if ((TableInfo.TableInfo[tmpIndex + 3] - 128) > 23) {
                                            TableInfo.TableInfo[tmpIndex + 3] = 128;
                                        }
                                        myTime.Hour = (byte)(TableInfo.TableInfo[tmpIndex + 3] - 128);
                                        if (TableInfo.TableInfo[tmpIndex + 4] > 59)
                                            TableInfo.TableInfo[tmpIndex + 4] = 0x01;
                                        myTime.Minute = TableInfo.TableInfo[tmpIndex + 4];
                                    } else if (TableInfo.TableInfo[tmpIndex + 3] >= 64) {
                                        cbTimeType.SelectedIndex = 17;
                                        if ((TableInfo.TableInfo[tmpIndex + 3] - 64) > 23) {
                                            TableInfo.TableInfo[tmpIndex + 3] = 64;
                                        }
                                        myTime.Hour = (byte)(TableInfo.TableInfo[tmpIndex + 3] - 64);
                                        if (TableInfo.TableInfo[tmpIndex + 4] > 59)
                                            TableInfo.TableInfo[tmpIndex + 4] = 0x01;
                                        myTime.Minute = TableInfo.TableInfo[tmpIndex + 4];
                                    } else
                                        cbTimeType.SelectedIndex = 16;
                                } else if (TableInfo.TableInfo[tmpIndex + 2] == 0x08) {
                                    if (TableInfo.TableInfo[tmpIndex + 3] >= 128) {
                                        cbTimeType.SelectedIndex = 21;
                                        if ((TableInfo.TableInfo[tmpIndex + 3] - 128) > 23) {
                                            TableInfo.TableInfo[tmpIndex + 3] = 128;
                                        }
                                        myTime.Hour = (byte)(TableInfo.TableInfo[tmpIndex + 3] - 128);
                                        if (TableInfo.TableInfo[tmpIndex + 4] > 59)
                                            TableInfo.TableInfo[tmpIndex + 4] = 0x01;
                                        myTime.Minute = TableInfo.TableInfo[tmpIndex + 4];
                                    } else if (TableInfo.TableInfo[tmpIndex + 3] >= 64) {
                                        cbTimeType.SelectedIndex = 20;
                                        if ((TableInfo.TableInfo[tmpIndex + 3] - 64) > 23) {
                                            TableInfo.TableInfo[tmpIndex + 3] = 64;
                                        }
                                        myTime.Hour = (byte)(TableInfo.TableInfo[tmpIndex + 3] - 64);
                                        if (TableInfo.TableInfo[tmpIndex + 4] > 59)
                                            TableInfo.TableInfo[tmpIndex + 4] = 0x01;
                                        myTime.Minute = TableInfo.TableInfo[tmpIndex + 4];
                                    } else
                                        cbTimeType.SelectedIndex = 19;
                                } else if (TableInfo.TableInfo[tmpIndex + 2] == 0x09) {
                                    if (TableInfo.TableInfo[tmpIndex + 3] >= 128) {
                                        cbTimeType.SelectedIndex = 24;
                                        if ((TableInfo.TableInfo[tmpIndex + 3] - 128) > 23) {
                                            TableInfo.TableInfo[tmpIndex + 3] = 128;
                                        }
                                        myTime.Hour = (byte)(TableInfo.TableInfo[tmpIndex + 3] - 128);
                                        if (TableInfo.TableInfo[tmpIndex + 4] > 59)
                                            TableInfo.TableInfo[tmpIndex + 4] = 0x01;
                                        myTime.Minute = TableInfo.TableInfo[tmpIndex + 4];
                                    } else if (TableInfo.TableInfo[tmpIndex + 3] >= 64) {
                                        cbTimeType.SelectedIndex = 23;
                                        if ((TableInfo.TableInfo[tmpIndex + 3] - 64) > 23) {
                                            TableInfo.TableInfo[tmpIndex + 3] = 64;
                                        }
                                        myTime.Hour = (byte)(TableInfo.TableInfo[tmpIndex + 3] - 64);
                                        if (TableInfo.TableInfo[tmpIndex + 4] > 59)
                                            TableInfo.TableInfo[tmpIndex + 4] = 0x01;
                                        myTime.Minute = TableInfo.TableInfo[tmpIndex + 4];
                                    } else
                                        cbTimeType.SelectedIndex = 22;
                                }
                            } else if (TableInfo.TableInfo[tmpIndex + 1] == 0x02) {
                                rbTime2.Checked = true;

                                if (TableInfo.TableInfo[tmpIndex + 2] == 0x01) {
                                    if (TableInfo.TableInfo[tmpIndex + 3] > 23)
                                        TableInfo.TableInfo[tmpIndex + 3] = 0x00;

                                    if (TableInfo.TableInfo[tmpIndex + 4] > 59)
                                        TableInfo.TableInfo[tmpIndex + 4] = 0x00;

                                    TimeRange1.Hour = TableInfo.TableInfo[tmpIndex + 3];
                                    TimeRange1.Minute = TableInfo.TableInfo[tmpIndex + 4];
                                }
                                if (TableInfo.TableInfo[tmpIndex + 2] >= 0x01 && TableInfo.TableInfo[tmpIndex + 2] <= 0x09) {
                                    cbTimeRange1.SelectedIndex = TableInfo.TableInfo[tmpIndex + 2] - 1;
                                } else {
                                    TableInfo.TableInfo[tmpIndex + 2] = 0x01;
                                    cbTimeRange1.SelectedIndex = 0;
                                }
                                cbTimeRange1_SelectedIndexChanged(null, null);

                                if (TableInfo.TableInfo[tmpIndex + 5] == 0x01) {
                                    if (TableInfo.TableInfo[tmpIndex + 6] > 23)
                                        TableInfo.TableInfo[tmpIndex + 6] = 0x00;

                                    if (TableInfo.TableInfo[tmpIndex + 7] > 59)
                                        TableInfo.TableInfo[tmpIndex + 7] = 0x00;

                                    TimeRange2.Hour = TableInfo.TableInfo[tmpIndex + 6];
                                    TimeRange2.Minute = TableInfo.TableInfo[tmpIndex + 7];
                                }
                                if (TableInfo.TableInfo[tmpIndex + 5] >= 0x02 && TableInfo.TableInfo[tmpIndex + 5] <= 0x09) {
                                    cbTimeRange2.SelectedIndex = TableInfo.TableInfo[tmpIndex + 5] - 1;
                                } else {
                                    cbTimeRange2.SelectedIndex = 0;
                                }
                                cbTimeRange2_SelectedIndexChanged(null, null);

                            }

                            break;
                        }
                    case 0x06: {
                            isLoadUVRemark = true;
                            numUV.Value = TableInfo.TableInfo[tmpIndex + 3];
                            var u = LogicTmp.myUvList.Where(p => p.LoopID == numUV.Value).FirstOrDefault();
                            if (u != null)
                                txtUVRemark.Text = u.Name;
                            isLoadUVRemark = false;

                            cbInternalUV.SelectedIndex = TableInfo.TableInfo[tmpIndex + 4] / 0xff;
                            chbTrrigle.Checked = TableInfo.TableInfo[tmpIndex + 7] == 0x01;
                            break;
                        }
                    case 0x07: {
                            txtTempSub.Text = TableInfo.TableInfo[tmpIndex + 1].ToString();
                            txtTempDev.Text = TableInfo.TableInfo[tmpIndex + 2].ToString();
                            numTempChannel.Value = TableInfo.TableInfo[tmpIndex + 3];

                            if (TableInfo.TableInfo[tmpIndex + 4] > 0x80)
                                numTemp1.Value = -(TableInfo.TableInfo[tmpIndex + 4] - 0x80);
                            else
                                numTemp1.Value = TableInfo.TableInfo[tmpIndex + 4];

                            if (TableInfo.TableInfo[tmpIndex + 5] > 0x80)
                                numTemp2.Value = -(TableInfo.TableInfo[tmpIndex + 5] - 0x80);
                            else
                                numTemp2.Value = TableInfo.TableInfo[tmpIndex + 5];

                            chbTrrigle.Checked = TableInfo.TableInfo[tmpIndex + 7] == 0x01;
                            break;
                        }
                    case 0x08: {
                            lbSceneRemarkValue.Text = "";
                            txtSceneSub.Text = TableInfo.TableInfo[tmpIndex + 1].ToString();
                            txtSceneDev.Text = TableInfo.TableInfo[tmpIndex + 2].ToString();
                            numSceneZone.Value = TableInfo.TableInfo[tmpIndex + 3];
                            numSceneID.Value = TableInfo.TableInfo[tmpIndex + 4];
                            chbTrrigle.Checked = TableInfo.TableInfo[tmpIndex + 7] == 0x01;
                            break;
                        }
                    case 0x09: {
                            lbSequenceRemarkValue.Text = "";
                            txtSeqSub.Text = TableInfo.TableInfo[tmpIndex + 1].ToString();
                            txtSeqDev.Text = TableInfo.TableInfo[tmpIndex + 2].ToString();
                            numSeqZone.Value = TableInfo.TableInfo[tmpIndex + 3];
                            numSequence.Value = TableInfo.TableInfo[tmpIndex + 4];
                            chbTrrigle.Checked = TableInfo.TableInfo[tmpIndex + 7] == 0x01;
                            break;
                        }
                    case 0x0a: {
                            txtUVSub.Text = TableInfo.TableInfo[tmpIndex + 1].ToString();
                            txtUVDev.Text = TableInfo.TableInfo[tmpIndex + 2].ToString();
                            numExtenalUV.Value = TableInfo.TableInfo[tmpIndex + 3];

                            cbExtenalUVStatus.SelectedIndex = TableInfo.TableInfo[tmpIndex + 4] / 0xff;
                            chbTrrigle.Checked = TableInfo.TableInfo[tmpIndex + 7] == 0x01;
                            break;
                        }
                    case 0x0b: {
                            txtChnSub.Text = TableInfo.TableInfo[tmpIndex + 1].ToString();
                            txtChnDev.Text = TableInfo.TableInfo[tmpIndex + 2].ToString();

                            txtChnID.Text = TableInfo.TableInfo[tmpIndex + 3].ToString();
                            numChannelValue.Value = TableInfo.TableInfo[tmpIndex + 4];
                            chbTrrigle.Checked = TableInfo.TableInfo[tmpIndex + 7] == 0x01;
                            break;
                        }
                    case 0x0c: {
                            txtCurtainSub.Text = TableInfo.TableInfo[tmpIndex + 1].ToString();
                            txtCurtainDev.Text = TableInfo.TableInfo[tmpIndex + 2].ToString();
                            numCurtainValue.Value = TableInfo.TableInfo[tmpIndex + 3];
                            if (TableInfo.TableInfo[tmpIndex + 4] <= 0x67)
                                cbCurtainValue.SelectedIndex = TableInfo.TableInfo[tmpIndex + 4];
                            else
                                cbCurtainValue.SelectedIndex = -1;
                            chbTrrigle.Checked = TableInfo.TableInfo[tmpIndex + 7] == 0x01;
                            break;
                        }
                    case 0x0d: {
                            txtPanelSub.Text = TableInfo.TableInfo[tmpIndex + 1].ToString();
                            txtPanelDev.Text = TableInfo.TableInfo[tmpIndex + 2].ToString();

                            if (TableInfo.TableInfo[tmpIndex + 3] >= 0x13) {
                                if (TableInfo.TableInfo[tmpIndex + 3] == 0x13)       //Bypass
                                    cbPanelType.Text = myLanguageList[3013].CurrentDisplay;
                                else if (TableInfo.TableInfo[tmpIndex + 3] == 0x14)  //Alarm Clock Interval
                                    cbPanelType.Text = myLanguageList[3014].CurrentDisplay;
                                else if (TableInfo.TableInfo[tmpIndex + 3] == 0x15)   //Alarm Clock Relative Time
                                    cbPanelType.Text = myLanguageList[3015].CurrentDisplay;
                                else if (TableInfo.TableInfo[tmpIndex + 3] == 0x19)  //HVAC Fan
                                    cbPanelType.Text = myLanguageList[3016].CurrentDisplay;
                                else if (TableInfo.TableInfo[tmpIndex + 3] == 0x1A) //HVAC Temperature
                                    cbPanelType.Text = myLanguageList[3017].CurrentDisplay;
                                else if (TableInfo.TableInfo[tmpIndex + 3] == 0x1B) //HVAC Work Mode
                                    cbPanelType.Text = myLanguageList[3018].CurrentDisplay;
                                else if (TableInfo.TableInfo[tmpIndex + 3] == 0x1C) //HVAC Setpoint
                                    cbPanelType.Text = myLanguageList[3019].CurrentDisplay;
                                else if (TableInfo.TableInfo[tmpIndex + 3] == 0x1F)  //HVAC Mode
                                    cbPanelType.Text = myLanguageList[3020].CurrentDisplay;
                            } else {
                                if (TableInfo.TableInfo[tmpIndex + 3] < cbPanelType.Items.Count)
                                    cbPanelType.SelectedIndex = TableInfo.TableInfo[tmpIndex + 3];
                                else
                                    cbPanelType.SelectedIndex = 0;
                            }

                            cbPanelType_SelectedIndexChanged(null, null);

                            if (cbPanelType.SelectedIndex == 0x01 || cbPanelType.SelectedIndex == 0x02 || cbPanelType.SelectedIndex == 0x03
                                || cbPanelType.SelectedIndex == 0x05 || cbPanelType.SelectedIndex == 0x06
                                || cbPanelType.Text == myLanguageList[3014].CurrentDisplay) {
                                if (TableInfo.TableInfo[tmpIndex + 4] > cbPanelValue.Items.Count)
                                    TableInfo.TableInfo[tmpIndex + 4] = 0x00;

                                if (TableInfo.TableInfo[tmpIndex + 4] < cbPanelValue.Items.Count)
                                    cbPanelValue.SelectedIndex = TableInfo.TableInfo[tmpIndex + 4];
                            } else if (cbPanelType.Text == myLanguageList[3015].CurrentDisplay) {
                                if (TableInfo.TableInfo[tmpIndex + 4] <= 0x05 && TableInfo.TableInfo[tmpIndex + 4] >= 0x01) {
                                    cbPanelValue.SelectedIndex = TableInfo.TableInfo[tmpIndex + 4] - 1;
                                }
                            } else if (cbPanelType.SelectedIndex == 0x04 || cbPanelType.SelectedIndex == 0x07 || cbPanelType.SelectedIndex == 0x08
                                || cbPanelType.Text == myLanguageList[3013].CurrentDisplay //Bypass Status
                                || cbPanelType.Text == myLanguageList[3016].CurrentDisplay //HVAC Fan
                                || cbPanelType.Text == myLanguageList[3017].CurrentDisplay //HVAC Temperature
                                || cbPanelType.Text == myLanguageList[3018].CurrentDisplay //HVAC Work Mode
                                || cbPanelType.Text == myLanguageList[3019].CurrentDisplay //HVAC Setpoint
                                ) {
                                if (TableInfo.TableInfo[tmpIndex + 4] <= 0x1e)
                                    cbPanelValue.SelectedIndex = TableInfo.TableInfo[tmpIndex + 4];
                                else if (TableInfo.TableInfo[tmpIndex + 4] >= 0x20 && TableInfo.TableInfo[tmpIndex + 4] <= 0x56)
                                    cbPanelValue.SelectedIndex = TableInfo.TableInfo[tmpIndex + 4] - 1;
                                else {
                                    if (BusRCUDeviceTypeList.HDLRCUDeviceWithLogicHasFloorHeating.Contains(LogicTmp.DeviceType)) {
                                        if (TableInfo.TableInfo[tmpIndex + 4] == 0xfe) {
                                            //Use for display Floor Heating 
                                            cbPanelValue.Text = myLanguageList[3077].CurrentDisplay;
                                        } else {
                                            cbPanelValue.SelectedIndex = 0;
                                        }
                                    }
                                    else {
                                        cbPanelValue.SelectedIndex = 0;
                                    }
                                }
                            }

                            if (cbPanelType.SelectedIndex == 0x03 || cbPanelType.SelectedIndex == 0x04 || cbPanelType.SelectedIndex == 0x05
                                || cbPanelType.SelectedIndex == 0x06 || cbPanelType.SelectedIndex == 0x07 || cbPanelType.SelectedIndex == 0x08
                                || cbPanelType.Text == myLanguageList[3013].CurrentDisplay //Bypass
                                || cbPanelType.Text == myLanguageList[3014].CurrentDisplay //Alarm Clock Interval
                                || cbPanelType.Text == myLanguageList[3015].CurrentDisplay //Alarm Clock Relative Time
                                || cbPanelType.Text == myLanguageList[3016].CurrentDisplay //HVAC Fan
                                || cbPanelType.Text == myLanguageList[3017].CurrentDisplay //HVAC Temperature
                                || cbPanelType.Text == myLanguageList[3018].CurrentDisplay //HVAC Work Mode
                                || cbPanelType.Text == myLanguageList[3019].CurrentDisplay //HVAC Setpoint
                                || cbPanelType.Text == myLanguageList[3020].CurrentDisplay //HVAC Mode
                                ) {

                                if (cbACNo.Items.Count > 0) {
                                    if (TableInfo.TableInfo[tmpIndex + 5] < cbACNo.Items.Count) {
                                        cbACNo.SelectedIndex = TableInfo.TableInfo[tmpIndex + 5];
                                    } else {
                                        cbACNo.SelectedIndex = 0;
                                    }
                                }
                            }
                            chbTrrigle.Checked = TableInfo.TableInfo[tmpIndex + 7] == 0x01;
                            break;
                        }
                    case 0x0e: {
                            txtSecuritySub.Text = TableInfo.TableInfo[tmpIndex + 1].ToString();
                            txtSecurityDev.Text = TableInfo.TableInfo[tmpIndex + 2].ToString();
                            numSecurity.Value = TableInfo.TableInfo[tmpIndex + 3];

                            if (TableInfo.TableInfo[tmpIndex + 4] - 0x01 < cbSecurity.Items.Count)
                                cbSecurity.SelectedIndex = TableInfo.TableInfo[tmpIndex + 4] - 0x01;
                            else {
                                cbSecurity.SelectedIndex = 0x00;
                                TableInfo.TableInfo[tmpIndex + 4] = 0x01;
                            }

                            chbTrrigle.Checked = TableInfo.TableInfo[tmpIndex + 7] == 0x01;
                            break;
                        }
                    case 0x0f: {
                            txtTempSub.Text = TableInfo.TableInfo[tmpIndex + 1].ToString();
                            txtTempDev.Text = TableInfo.TableInfo[tmpIndex + 2].ToString();
                            numTempChannel.Value = TableInfo.TableInfo[tmpIndex + 3];

                            if (TableInfo.TableInfo[tmpIndex + 4] > 0x80)
                                numTemp1.Value = -(TableInfo.TableInfo[tmpIndex + 4] - 0x80);
                            else
                                numTemp1.Value = TableInfo.TableInfo[tmpIndex + 4];

                            if (TableInfo.TableInfo[tmpIndex + 5] > 0x80)
                                numTemp2.Value = -(TableInfo.TableInfo[tmpIndex + 5] - 0x80);
                            else
                                numTemp2.Value = TableInfo.TableInfo[tmpIndex + 5];

                            chbTrrigle.Checked = TableInfo.TableInfo[tmpIndex + 7] == 0x01;
                            break;
                        }
                }
            } catch (Exception exc) {
                #if DEBUG
                System.Diagnostics.Debug.WriteLine(exc.ToString());
                #endif
            }
            isLoad = false;
        }
    }
}
