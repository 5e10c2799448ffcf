/*
 * Edits and redraws the arming, vacation, auto-arming, auto-disarming and bypass settings grids of
 * the user security page. In each of these grids, one column of every row holds that row's
 * settings object. CellValueChanged handlers turn the edited cell's text into bytes or bit flags
 * on that object. SelectionChanged handlers rebuild the target grid, and for bypass the radio
 * buttons and check boxes, from the current row's object. The isLoad flag mutes the edit handlers
 * while data is loading, and isLoadBypassParam stops the bypass radio handlers from writing back
 * while dgvBypass_SelectionChanged fills those controls.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using System.Linq;
using CommonUserControl;
using DeviceCommon;
using static DeviceCommon.PanelAC;
using static DeviceCommon.SecurityArea;

#endregion

namespace Buspro_Studio {
    public partial class UserSecurityControl : CommonUserControl.CustomUserControl {
        #region User Security
        // Arming Disarming
        private void dgvAdvanceArming_SelectionChanged(object sender, EventArgs e) {
            // the page is being closed: the target grid its disposal reaches may have no columns left
            if (Disposing) return;
			// The target grid is cleared first, so a row with no object or an empty list shows
			// nothing instead of the previous row's targets.
			VacationTargetDataGridView.Rows.Clear();
			
            if (dgvAdvanceArming.CurrentRow != null) {
                SecurityVacationAlarmSetting selectTmp = (SecurityVacationAlarmSetting)dgvAdvanceArming[clVacation5.Index, dgvAdvanceArming.CurrentRow.Index].Value;
                if (selectTmp != null) {
                    // Selected index 0 shows OnTarget and any other index shows OffTarget. Sorting
                    // by ID with OrderBy builds a new list for display and leaves the stored
                    // list's order untouched.
                    if (cbVacationTarget.SelectedIndex == 0) {
                        if (selectTmp.OnTarget.Count > 0) {
                            var sortedTargets = selectTmp.OnTarget.OrderBy(p => p.ID).ToList();
                            VacationTargetDataGridView.ShowTargetList(sortedTargets, TargetDataGridView.TargetEnum.Button);
                        }
                    } else {
                        if (selectTmp.OffTarget.Count > 0) {
                            var sortedTargets = selectTmp.OffTarget.OrderBy(p => p.ID).ToList();
                            VacationTargetDataGridView.ShowTargetList(sortedTargets, TargetDataGridView.TargetEnum.Button);
                        }
                    }
                }
            }
        }

        private void cbVacationTarget_SelectedIndexChanged(object sender, EventArgs e) {
			// Outside loading, a change of list redraws the target grid through the selection
			// handler, so the grid always matches the picked list.
			if(this.isLoad)return;
            dgvAdvanceArming_SelectionChanged(dgvAdvanceArming, e);
        }

        private void dgvArmingAndDisArming_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
			if(this.isLoad)return;
			// Negative indices come from header cells, which carry no settings object.
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
			// Writing "" into a null cell raises CellValueChanged again, and that second pass
			// takes the else branch with an empty value. For the clArmingAndDisarming1 column, an
			// empty value counts as not "true" and stores 1.
			if (dgvArmingAndDisArming[e.ColumnIndex, e.RowIndex].Value == null) {
				dgvArmingAndDisArming[e.ColumnIndex, e.RowIndex].Value = "";
			} else {
				// The settings object lives in column clArmingAndDisarming4 of the same row. A
				// null there makes every edit on that row a no-op.
				SecurityArmingSetting Obj = (SecurityArmingSetting)dgvArmingAndDisArming[clArmingAndDisarming4.Index, e.RowIndex].Value;
				string val = dgvArmingAndDisArming[e.ColumnIndex, e.RowIndex].Value.ToString();
				if (Obj != null) {
					if (e.ColumnIndex == clArmingAndDisarming1.Index) {
						// The mapping here is reversed against the Enable columns of the other
						// grids: "true" (checked) stores 0 and any other text stores 1.
						if (val.ToLower() == "true") {
							Obj.ArmingTriggerEnableWhenLeaving = 0;
						} else {
							Obj.ArmingTriggerEnableWhenLeaving = 1;
						}
					}
				}
			}
		}

        private void btnArmingAdd_Click(object sender, EventArgs e) {
            // Adding is refused once the target grid already shows 32 rows. The hint text is
            // language entry 1135 with "32" filled in. A form shown with ShowDialog is not
            // disposed when it closes, hence the explicit Dispose.
            if (ArmingAndDisarmingTargetDataGirdView.RowCount >= 32) {
                var FrmHints = new FrmHint(string.Format(ControlCommonCscont.myLanguageList[1135].CurrentDisplay, "32"));
                FrmHints.ShowDialog(this.ParentForm);
                FrmHints.Dispose();
                return;
            }
            ShowUserFunctionControl();
        }

        private void btnArmingDel_Click(object sender, EventArgs e) {
            List<DeviceCommon.ControlTargets> delList = new List<DeviceCommon.ControlTargets>();
            // Selected target rows are collected bottom-up. Each row keeps its ControlTargets
            // object in the clControlTarget column, and that object is what gets removed from the
            // settings list.
            for (int j = ArmingAndDisarmingTargetDataGirdView.RowCount - 1; j >= 0; j--) {
                //如果该按钮被选中
                if (ArmingAndDisarmingTargetDataGirdView.Rows[j].Selected) {
                    var v1 = ArmingAndDisarmingTargetDataGirdView.Rows[j].Cells[ArmingAndDisarmingTargetDataGirdView.clControlTarget.Index].Value;
                    delList.Add((ControlTargets)v1);
                }
            }

            // Deletion only touches the settings object of the arming row that is current now.
            // With no current row, the collected targets are dropped and nothing is redrawn.
            if (dgvArmingAndDisArming.CurrentRow != null) {
                DeviceCommon.SecurityArea.SecurityArmingSetting selectTmp = (DeviceCommon.SecurityArea.SecurityArmingSetting)dgvArmingAndDisArming[clArmingAndDisarming4.Index, dgvArmingAndDisArming.CurrentRow.Index].Value;
                if (selectTmp != null) {
                    if (delList.Count > 0) {
                        for (int i = delList.Count - 1; i >= 0; i--)
                            selectTmp.Target.Remove(delList[i]);
                    }
                }
                // The redraw runs whether or not anything was removed, so the target grid is
                // rebuilt from the updated list. The null EventArgs is passed through unchanged.
                dgvArmingAndDisArming_SelectionChanged(dgvArmingAndDisArming, null);
            }
        }

        // vacation
        private void btnVacationAdd_Click(object sender, EventArgs e) {
            // The cap counts the rows of VacationTargetDataGridView, which shows only the list
            // currently chosen in cbVacationTarget. The 32 limit is therefore checked per list.
            if (VacationTargetDataGridView.RowCount >= 32) {
                var FrmHints = new FrmHint(string.Format(ControlCommonCscont.myLanguageList[1135].CurrentDisplay, "32"));
                FrmHints.ShowDialog(this.ParentForm);
                FrmHints.Dispose();
                return;
            }
            ShowUserFunctionControl();
        }

        private void btnVacatinDel_Click(object sender, EventArgs e) {
            List<DeviceCommon.ControlTargets> delList = new List<DeviceCommon.ControlTargets>();
            for (int j = VacationTargetDataGridView.RowCount - 1; j >= 0; j--) {
                //如果该按钮被选中
                var v = VacationTargetDataGridView.Rows[j].Selected;
                if (v)
                {
                    var v1 = VacationTargetDataGridView.Rows[j].Cells[VacationTargetDataGridView.clControlTarget.Index].Value;
                    delList.Add((ControlTargets)v1);
                }
            }

            if (dgvAdvanceArming.CurrentRow != null) {
                SecurityVacationAlarmSetting selectTmp = (SecurityVacationAlarmSetting)dgvAdvanceArming[clVacation5.Index, dgvAdvanceArming.CurrentRow.Index].Value;
                if (selectTmp != null) {
                    if (delList.Count > 0) {
                        for (int i = delList.Count - 1; i >= 0; i--) {
                            // Index 0 removes from OnTarget and index 1 from OffTarget. Any other
                            // index, for example -1 with nothing chosen, removes nothing, although
                            // the display code shows OffTarget for every index other than 0.
                            if (cbVacationTarget.SelectedIndex == 0)
                                selectTmp.OnTarget.Remove(delList[i]);
                            else if (cbVacationTarget.SelectedIndex == 1)
                                selectTmp.OffTarget.Remove(delList[i]);
                        }
                    }
                }
                // Redrawing after removal keeps the grid in step with the list the rows were just
                // deleted from.
                dgvAdvanceArming_SelectionChanged(dgvAdvanceArming, e);
            }
        }

        private void dgvAdvanceArming_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
			if(this.isLoad)return;
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
			if (dgvAdvanceArming[e.ColumnIndex, e.RowIndex].Value == null) {
				dgvAdvanceArming[e.ColumnIndex, e.RowIndex].Value = "";
			} else {
				// The vacation settings object is taken from column clVacation5 of the edited row.
				SecurityVacationAlarmSetting Obj = (SecurityVacationAlarmSetting)dgvAdvanceArming[clVacation5.Index, e.RowIndex].Value;
				string val = dgvAdvanceArming[e.ColumnIndex, e.RowIndex].Value.ToString();
				if (Obj != null) {
					// "true" (checked) stores Enable = 1 and any other text stores 0.
					if (e.ColumnIndex == clVacation1.Index) {
						if (val.ToLower() == "true") {
							Obj.Enable = 1;
						} else {
							Obj.Enable = 0;
						}
					} else if (e.ColumnIndex == clVacation3.Index) {// “Time Start”
						// The normalized text is written back into the cell, which raises this
						// handler again and normalizes the same value once more. Splitting on ':'
						// and reading three parts requires the result to be an h:m:s string. For
						// example, "08:30:15" gives StartHour 8, StartMinute 30 and StartSecond
						// 15. Convert.ToByte throws on a part that is not a number from 0 to 255.
						string tmp = PublicFunction.CheckHourAndMinuteAndSeconds(val);
						dgvAdvanceArming[e.ColumnIndex, e.RowIndex].Value = tmp;
						string[] str = tmp.Split(':');
						Obj.StartHour = Convert.ToByte(str[0]);
						Obj.StartMinute = Convert.ToByte(str[1]);
						Obj.StartSecond = Convert.ToByte(str[2]);
					} else if (e.ColumnIndex == clVacation4.Index) {// “Time End”
						// The end time follows the same path as the start time and fills EndHour,
						// EndMinute and EndSecond.
						string tmp = PublicFunction.CheckHourAndMinuteAndSeconds(val);
						dgvAdvanceArming[e.ColumnIndex, e.RowIndex].Value = tmp;
						string[] str = tmp.Split(':');
						Obj.EndHour = Convert.ToByte(str[0]);
						Obj.EndMinute = Convert.ToByte(str[1]);
						Obj.EndSecond = Convert.ToByte(str[2]);
					}
				}
			}
        }

        private void dgvAutoDisArming_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
			if(this.isLoad)return;
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
			if (dgvAutoDisArming[e.ColumnIndex, e.RowIndex].Value == null) {
				dgvAutoDisArming[e.ColumnIndex, e.RowIndex].Value = "";
			} else {
				// The auto-disarming settings object is in column clAutoDisarming8 of the edited
				// row.
				SecurityArmingModeParameters Obj = (SecurityArmingModeParameters)dgvAutoDisArming[clAutoDisarming8.Index, e.RowIndex].Value;
				string val = dgvAutoDisArming[e.ColumnIndex, e.RowIndex].Value.ToString();
				if (Obj != null) {
					if (e.ColumnIndex == clAutoDisarming1.Index) {
						if (val.ToLower() == "true") {
							Obj.Enable = 1;
						} else {
							Obj.Enable = 0;
						}
					} else if (e.ColumnIndex == clAutoDisarming3.Index) {// “Time Start”
						// Only hour and minute are kept here, so the normalized text is read as
						// two ':'-separated parts. For example, "22:05" gives Hour 22 and Minute
						// 5.
						string tmp = CommonFunction.CheckHourAndMinute(val);
						dgvAutoDisArming[e.ColumnIndex, e.RowIndex].Value = tmp;
						string[] str = tmp.Split(':');
						Obj.Hour = Convert.ToByte(str[0]);
						Obj.Minute = Convert.ToByte(str[1]);
					} else if (e.ColumnIndex == clAutoDisarming4.Index) {
						// Columns clAutoDisarming4 to clAutoDisarming7 drive bits 0 to 3 of
						// ModeChoose one at a time. Each tick changes only its own bit, so several
						// modes can be on together.
						if (val.ToLower() == "true") {
							Obj.ModeChoose = Convert.ToByte(CommonFunction.SetBit(Obj.ModeChoose, 0));
						} else {
							Obj.ModeChoose = Convert.ToByte(CommonFunction.ClearBit(Obj.ModeChoose, 0));
						}
					} else if (e.ColumnIndex == clAutoDisarming5.Index) {
						if (val.ToLower() == "true") {
							Obj.ModeChoose = Convert.ToByte(CommonFunction.SetBit(Obj.ModeChoose, 1));
						} else {
							Obj.ModeChoose = Convert.ToByte(CommonFunction.ClearBit(Obj.ModeChoose, 1));
						}
					} else if (e.ColumnIndex == clAutoDisarming6.Index) {
						if (val.ToLower() == "true") {
							Obj.ModeChoose = Convert.ToByte(CommonFunction.SetBit(Obj.ModeChoose, 2));
						} else {
							Obj.ModeChoose = Convert.ToByte(CommonFunction.ClearBit(Obj.ModeChoose, 2));
						}
					} else if (e.ColumnIndex == clAutoDisarming7.Index) {
						if (val.ToLower() == "true") {
							Obj.ModeChoose = Convert.ToByte(CommonFunction.SetBit(Obj.ModeChoose, 3));
						} else {
							Obj.ModeChoose = Convert.ToByte(CommonFunction.ClearBit(Obj.ModeChoose, 3));
						}
					}
				}
			}
		}

        private void dgvAutoArming_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
			if(this.isLoad)return;
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
			if (dgvAutoArming[e.ColumnIndex, e.RowIndex].Value == null) {
				dgvAutoArming[e.ColumnIndex, e.RowIndex].Value = "";
			} else {
				// The auto-arming settings object is in column clArming5 of the edited row.
				SecurityArmingModeParameters Obj = (SecurityArmingModeParameters)dgvAutoArming[clArming5.Index, e.RowIndex].Value;
				string val = dgvAutoArming[e.ColumnIndex, e.RowIndex].Value.ToString();
				if (Obj != null) {
					if (e.ColumnIndex == clArming1.Index) {
						if (val.ToLower() == "true") {
							Obj.Enable = 1;
						} else {
							Obj.Enable = 0;
						}
					} else if (e.ColumnIndex == clArming3.Index) {// “Time Start”
						string tmp = CommonFunction.CheckHourAndMinute(val);
						dgvAutoArming[e.ColumnIndex, e.RowIndex].Value = tmp;
						string[] str = tmp.Split(':');
						Obj.Hour = Convert.ToByte(str[0]);
						Obj.Minute = Convert.ToByte(str[1]);
					} else if (e.ColumnIndex == clArming4.Index) {
						if (val == clArming4.Items[1])
							Obj.ModeChoose = 0x02;
						else if (val == clArming4.Items[2])
							Obj.ModeChoose = 0x04;
						else if (val == clArming4.Items[3])
							Obj.ModeChoose = 0x08;
						else
							Obj.ModeChoose = 0x01;
					}
				}
			}
		}
        // Bypass
        private void dgvBypass_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
            // The background is painted first and the content after it. Header cells (RowIndex
            // below 0) get a 2-pixel left padding before their content is drawn. Setting Handled
            // stops the grid's default painting from drawing the cell a second time.
            e.PaintBackground(e.CellBounds, true);
            if (e.RowIndex < 0) {
                e.CellStyle.Padding = new Padding(2, 0, 0, 0);
            }
            e.PaintContent(e.CellBounds);
            e.Handled = true;
        }

        private void cbByPass_SelectedIndexChanged(object sender, EventArgs e) {
			// While loading, the bypass details are not refreshed.
			if(this.isLoad)return;
            ShowBypassInfo();
        }

        private void cbAdvance_SelectedIndexChanged(object sender, EventArgs e) {
			// While loading, the advance details are not refreshed.
			if(this.isLoad)return;
            ShowAdvanceInfo();
        }

        private void dgvBypass_SelectionChanged(object sender, EventArgs e) {
            // the page is being closed: the target grid its disposal reaches may have no columns left
            if (Disposing) return;
            // Setting checkboxes and radio buttons below raises their CheckedChanged handlers.
            // With this flag set, those handlers return at once instead of writing the displayed
            // values back into the object.
            isLoadBypassParam = true;
			BypassTargetDataGridView.Rows.Clear();

            if (dgvBypass.CurrentRow != null) {
                AlarmByPassParameters selectTmp = (AlarmByPassParameters)dgvBypass[clBypass7.Index, dgvBypass.CurrentRow.Index].Value;
                if (selectTmp != null) {
                    // The enable state is read from the first sensor entry only. An empty sensor
                    // list shows the bypass as disabled.
                    if (selectTmp.ByPassSensorInfo.Count > 0 && selectTmp.ByPassSensorInfo[0].Enable == 1)
                        rbEnableBypass.Checked = true;
                    else
                        rbDisableBypass.Checked = true;

                    // AlarmByPassTrigger 1 checks the close-mode radio, and any other value checks
                    // open mode.
                    if (selectTmp.AlarmByPassTrigger == 1)
                        rbBypassModeClose.Checked = true;
                    else
                        rbBypassModeOpen.Checked = true;

					string curstatus;
					// Status 1 shows language entry 962, status 2 shows entry 963, and every other
					// value shows entry 961.
					if (selectTmp.AlarmByPassStatus == 1)
						curstatus = ControlCommonCscont.myLanguageList[962].CurrentDisplay;
					else if (selectTmp.AlarmByPassStatus == 2)
						curstatus = ControlCommonCscont.myLanguageList[963].CurrentDisplay;
					else
						curstatus = ControlCommonCscont.myLanguageList[961].CurrentDisplay;
                    lbCurrentStatusValue.Text = curstatus;

                    // Type index 1 is chosen only when AlarmByPassAlarmMode is 0 and bits 7, 6 and
                    // 5 of AlarmByPassNormalSetting are all clear. For example, mode 0 with
                    // setting 0x1F gives index 1, while setting 0x20 or a non-zero mode gives
                    // index 0.
                    if (!((selectTmp.AlarmByPassAlarmMode == 0) && (CommonFunction.GetBit(selectTmp.AlarmByPassNormalSetting, 7) == 0) && 
                        (CommonFunction.GetBit(selectTmp.AlarmByPassNormalSetting, 6) == 0) && (CommonFunction.GetBit(selectTmp.AlarmByPassNormalSetting, 5) == 0))) {
                        cbBypassType.SelectedIndex = 0;
                    } else {
                        cbBypassType.SelectedIndex = 1;
                    }

                    // The highest set bit among bits 4 to 0 picks the radio. If none of them is
                    // set, no radio is touched, and the choice left from the previously selected
                    // row stays checked.
                    if (CommonFunction.GetBit(selectTmp.AlarmByPassAlarmMode, 4) == 1)
                        rbCurrent.Checked = true;
                    else if (CommonFunction.GetBit(selectTmp.AlarmByPassAlarmMode, 3) == 1)
                        rbEmergencey.Checked = true;
                    else if (CommonFunction.GetBit(selectTmp.AlarmByPassAlarmMode, 2) == 1)
                        rbRed.Checked = true;
                    else if (CommonFunction.GetBit(selectTmp.AlarmByPassAlarmMode, 1) == 1)
                        rbGas.Checked = true;
                    else if (CommonFunction.GetBit(selectTmp.AlarmByPassAlarmMode, 0) == 1)
                        rbFire.Checked = true;

                    // Bits 7, 6 and 5 are read by the same priority rule. With none of them set,
                    // the earlier radio choice is left as it was.
                    if (CommonFunction.GetBit(selectTmp.AlarmByPassNormalSetting, 7) == 1)
                        rbTemperature.Checked = true;
                    else if (CommonFunction.GetBit(selectTmp.AlarmByPassNormalSetting, 6) == 1)
                        rbPower.Checked = true;
                    else if (CommonFunction.GetBit(selectTmp.AlarmByPassNormalSetting, 5) == 1)
                        rbSilent.Checked = true;

                    // Bits 4 to 0 of AlarmByPassNormalSetting map to five independent check boxes,
                    // and each one is set explicitly in both directions.
                    if (CommonFunction.GetBit(selectTmp.AlarmByPassNormalSetting, 4) == 1)
                        chbDay.Checked = true;
                    else
                        chbDay.Checked = false;

                    if (CommonFunction.GetBit(selectTmp.AlarmByPassNormalSetting, 3) == 1)
                        chbNightWithGuest.Checked = true;
                    else
                        chbNightWithGuest.Checked = false;

                    if (CommonFunction.GetBit(selectTmp.AlarmByPassNormalSetting, 2) == 1)
                        chbNight.Checked = true;
                    else
                        chbNight.Checked = false;

                    if (CommonFunction.GetBit(selectTmp.AlarmByPassNormalSetting, 1) == 1)
                        chbLeave.Checked = true;
                    else
                        chbLeave.Checked = false;

                    if (CommonFunction.GetBit(selectTmp.AlarmByPassNormalSetting, 0) == 1)
                        chbVacation.Checked = true;
                    else
                        chbVacation.Checked = false;

                    // Bit 7 of AlarmByPassEntryDelayTimes is the entry-delay switch. Bits 2, 1 and
                    // 0 then pick 4X, 2X or 1X in that priority, and with none set the earlier
                    // choice is left as it was.
                    if (CommonFunction.GetBit(selectTmp.AlarmByPassEntryDelayTimes, 7) == 1)
                        rbEntryEnable.Checked = true;
                    else
                        rbEntryDisable.Checked = true;

                    if (CommonFunction.GetBit(selectTmp.AlarmByPassEntryDelayTimes, 2) == 1)
                        rb4X.Checked = true;
                    else if (CommonFunction.GetBit(selectTmp.AlarmByPassEntryDelayTimes, 1) == 1)
                        rb2X.Checked = true;
                    else if (CommonFunction.GetBit(selectTmp.AlarmByPassEntryDelayTimes, 0) == 1)
                        rb1X.Checked = true;

                    if (selectTmp.Target.Count > 0) {
                        var sortedTargets = selectTmp.Target.OrderBy(p => p.ID).ToList();
                        BypassTargetDataGridView.ShowTargetList(sortedTargets, TargetDataGridView.TargetEnum.Button);
                    }
                }
            }
            // The flag is cleared only after every control has been filled, so user clicks made
            // afterwards are written back again.
            isLoadBypassParam = false;
        }

        private void dgvBypass_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
			if(this.isLoad)return;
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
			if (dgvBypass[e.ColumnIndex, e.RowIndex].Value == null) {
				dgvBypass[e.ColumnIndex, e.RowIndex].Value = "";
			} else {
				// The bypass settings object is in column clBypass7 of the edited row.
				AlarmByPassParameters Obj = (AlarmByPassParameters)dgvBypass[clBypass7.Index, e.RowIndex].Value;
				string val = dgvBypass[e.ColumnIndex, e.RowIndex].Value.ToString();
				if (Obj != null) {
					if (e.ColumnIndex == clBypass1.Index) {
						if (val.ToLower() == "true") {
							Obj.AlarmByPassAlarmEnable = 1;

						} else {
							Obj.AlarmByPassAlarmEnable = 0;
						}
					} else if (e.ColumnIndex == clBypass3.Index) {
						Obj.Name = val;
					} else if (e.ColumnIndex == clBypass4.Index) {//“Area”
						// Area, Device and Channel all write into the first sensor entry. That
						// entry is created on demand with the project's GUID, so the first of
						// these edits on an empty list still has a target. Each value is checked
						// for the range 0 to 255 before it is converted.
						if(Obj.ByPassSensorInfo.Count <= 0){
							Obj.ByPassSensorInfo.Add(new SensorInfo(ProjectStructTmp.ProjectGuid));
						}
						Obj.ByPassSensorInfo[0].SubnetID = Convert.ToByte(ControlCommonFunction.IsNumStringMode(val, 0, 255, dgvBypass[e.ColumnIndex, e.RowIndex]));
					} else if (e.ColumnIndex == clBypass5.Index) {//“Device”
						if(Obj.ByPassSensorInfo.Count <= 0){
							Obj.ByPassSensorInfo.Add(new SensorInfo(ProjectStructTmp.ProjectGuid));
						}
						Obj.ByPassSensorInfo[0].DeviceID = Convert.ToByte(ControlCommonFunction.IsNumStringMode(val, 0, 255, dgvBypass[e.ColumnIndex, e.RowIndex]));
					} else if (e.ColumnIndex == clBypass6.Index) {//“Channel”
						if(Obj.ByPassSensorInfo.Count <= 0){
							Obj.ByPassSensorInfo.Add(new SensorInfo(ProjectStructTmp.ProjectGuid));
						}
						Obj.ByPassSensorInfo[0].ChannelID = Convert.ToByte(ControlCommonFunction.IsNumStringMode(val, 0, 255, dgvBypass[e.ColumnIndex, e.RowIndex]));
					}
				}
			}
        }

        private void rbEnableBypass_CheckedChanged(object sender, EventArgs e) {
            // While dgvBypass_SelectionChanged fills the controls, this handler writes nothing
            // back.
            if (isLoadBypassParam) return;

            if (dgvBypass.CurrentRow != null) {
                AlarmByPassParameters selectTmp = (AlarmByPassParameters)dgvBypass[clBypass7.Index, dgvBypass.CurrentRow.Index].Value;
                if (selectTmp != null) {
                    // The enable choice is stored only when a sensor entry exists. With an empty
                    // list, the click changes the radio but not the settings.
                    if (selectTmp.ByPassSensorInfo.Count > 0) {
                        if (rbEnableBypass.Checked)
                            selectTmp.ByPassSensorInfo[0].Enable = 1;
                        else
                            selectTmp.ByPassSensorInfo[0].Enable = 0;
                    }
                }
            }
        }

        private void rbBypassModeOpen_CheckedChanged(object sender, EventArgs e) {
            if (isLoadBypassParam) return;

            if (dgvBypass.CurrentRow != null) {
                AlarmByPassParameters selectTmp = (AlarmByPassParameters)dgvBypass[clBypass7.Index, dgvBypass.CurrentRow.Index].Value;
                if (selectTmp != null) {
                    // The value is read from the close-mode radio whichever button of the pair
                    // raised the event, so both buttons give the same stored result.
                    if (rbBypassModeClose.Checked)
                        selectTmp.AlarmByPassTrigger = 1;
                    else
                        selectTmp.AlarmByPassTrigger = 0;
                }
            }
        }

        private void rbSilent_CheckedChanged(object sender, EventArgs e) {
            // Like the other bypass radio handlers, this one is muted while the controls are being
            // filled, so SetByPassInfo runs only for user changes on the current row's object.
            if (isLoadBypassParam) return;

            if (dgvBypass.CurrentRow != null) {
                AlarmByPassParameters selectTmp = (AlarmByPassParameters)dgvBypass[clBypass7.Index, dgvBypass.CurrentRow.Index].Value;
                if (selectTmp != null) {
                    SetByPassInfo(selectTmp);
                }
            }
        }


        #endregion
    }
}
