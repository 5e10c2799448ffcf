/*
 * The metal panel's floor-heating page: ShowInfo lists the panel's floor-heating channels in dgvFH
 * and shows the selected one (the first, unless one is selected); ShowFHInfo fills the page from
 * that channel: its modes, range, PWM, cycle, speed, running time, UV, display, temperature
 * source, relays, status and the panel's two protection settings. The handlers here are the ones
 * the designer wires and the other halves do not hold: each copies its control into the selected
 * channel (or the protection setting) and raises the save flag the panel's write reads for it,
 * and returns early while isLoad is set. The sensor grids hold a PanelAC.SensorInfo per row.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    public partial class MetalPanelFHControl : CustomUserControl
    {
        /// <summary>
        /// 当前选择的地热
        /// </summary>
        private PanelFH CurrentSelectFH;

        /// <summary>
        /// 显示地热列表和当前地热
        /// </summary>
        public void ShowInfo()
        {
            // Without a panel there is nothing to list, so the grid and the detail controls keep
            // whatever they showed before.
            if (MatalMultiFunctionTmp == null)
                return;
            // Adding rows and setting cell values raises dgvFH's SelectionChanged and
            // CellValueChanged, and both handlers return while isLoad is set, so filling the grid
            // cannot change the selection or write cell text back into the channels.
            isLoad = true;
            dgvFH.Rows.Clear();
            // The grid is rebuilt from scratch each time, one row per channel and in list order,
            // so row i always shows myPanleFHList[i] right after this loop.
            foreach (PanelFH fh in MatalMultiFunctionTmp.myPanleFHList)
            {
                int row = dgvFH.Rows.Add();
                dgvFH[clEnable.Index, row].Value = fh.FunctionEnable == 1;
                dgvFH[clIndex.Index, row].Value = fh.LoopID.ToString();
                dgvFH[clDeviceRemark.Index, row].Value = fh.Name;
                dgvFH[clDeviceSubnetID.Index, row].Value = fh.BindFunctionSubnetID.ToString();
                dgvFH[clDeviceDeviceID.Index, row].Value = fh.BindFunctionDeviceID.ToString();
                dgvFH[clDeviceChannel.Index, row].Value = fh.BindFunctionChannelID.ToString();
                // The hidden object column keeps a reference to the PanelFH itself, which is how
                // the selection and cell-edit handlers find the channel a row stands for.
                dgvFH[clObject.Index, row].Value = fh;
            }
            isLoad = false;
            // The previous selection is kept when it is still one of the panel's channels;
            // otherwise the first channel is taken, and an empty list gives null, which makes
            // ShowFHInfo return at once.
            if (CurrentSelectFH == null || !MatalMultiFunctionTmp.myPanleFHList.Contains(CurrentSelectFH))
                CurrentSelectFH = MatalMultiFunctionTmp.myPanleFHList.FirstOrDefault();
            ShowFHInfo();
        }

        /// <summary>
        /// 显示当前地热的设置
        /// </summary>
        private void ShowFHInfo()
        {
            // With no channel selected the detail controls are left as they were.
            if (CurrentSelectFH == null)
                return;
            // Every assignment below raises a change event; isLoad makes those handlers return, so
            // loading neither writes values back nor raises any save flag.
            isLoad = true;
            PanelFH fh = CurrentSelectFH;
            // ModeChoose keeps one bit per mode: bit 0 normal, 1 day, 2 night, 3 away, 4 time; a
            // value of 5 (binary 101) checks normal and night only.
            chbNormal.Checked = CommonFunction.GetBit(fh.ModeChoose, 0) == 1;
            chbDay.Checked = CommonFunction.GetBit(fh.ModeChoose, 1) == 1;
            chbNight.Checked = CommonFunction.GetBit(fh.ModeChoose, 2) == 1;
            chbAway.Checked = CommonFunction.GetBit(fh.ModeChoose, 3) == 1;
            chbTime.Checked = CommonFunction.GetBit(fh.ModeChoose, 4) == 1;
            numRange1.Value = fh.FhLowLimit;
            numRange2.Value = fh.FhHighLimit;
            numPMW1.Value = fh.MinPWM;
            numPMW2.Value = fh.MaxPWM;
            // A stored cycle or speed past the end of the list leaves the combo box on whatever
            // item it already showed.
            if (fh.WorkCycle < cbCycle.Items.Count) cbCycle.SelectedIndex = fh.WorkCycle;
            if (fh.WorkSpeed < cbSpeed.Items.Count) cbSpeed.SelectedIndex = fh.WorkSpeed;
            Time1.Hour = fh.StartTimeH;
            Time1.Minute = fh.StartTimeM;
            Time2.Hour = fh.EndTimeH;
            Time2.Minute = fh.EndTimeM;
            chbUVEnable.Checked = fh.UVEnable == 1;
            // Each radio pair maps one value to the first button and every other value to the
            // second, so a ShowTemperatrueEnable of 0 or 7 both check rbOutdoor2.
            if (fh.ShowTemperatrueEnable == 1) rbOutdoor1.Checked = true; else rbOutdoor2.Checked = true;
            if (fh.WorkingMode == 1) rbOnlyControl.Checked = true; else rbControlAndOperation.Checked = true;
            // Only a HeatingType of 2 means cooling; 0, 1 and any other value show heating.
            if (fh.HeatingType == 2) rbWorkCooling.Checked = true; else rbWorkHeating.Checked = true;
            // Source type 1 is external and 2 is average; 0 and any other value show internal.
            if (fh.TemperatureSourceType == 1) rbExternal.Checked = true;
            else if (fh.TemperatureSourceType == 2) rbAverage.Checked = true;
            else rbInternal.Checked = true;
            // The first sensor entry doubles as the temperature source shown in the radio buttons
            // and the three address boxes; with no entries those controls keep their previous
            // state.
            if (fh.mySensorInfo.Count > 0)
            {
                PanelAC.SensorInfo source = fh.mySensorInfo[0];
                // Enable 2 and 3 pick the second and third source buttons; 1, 0 and any other
                // value pick the first.
                if (source.Enable == 2) rbSource2.Checked = true;
                else if (source.Enable == 3) rbSource3.Checked = true;
                else rbSource1.Checked = true;
                txtSourceSubnetID.Text = source.SubnetID.ToString();
                txtSourceDeviceID.Text = source.DeviceID.ToString();
                txtSourceChannel.Text = source.ChannelID.ToString();
            }
            // The whole sensor list is also shown as rows, with the SensorInfo itself kept in
            // clTempSettingObj.
            ShowSensorRows(dgvFHTempSettingSource, fh.mySensorInfo, clTempSettingObj.Index);
            dgvSource.Rows.Clear();
            for (int i = 0; i < fh.myRelayChoose.Count; i++)
            {
                PanelAC.SensorInfo relay = fh.myRelayChoose[i];
                // Cells are filled by position: enabled flag, a 1-based row number, subnet,
                // device, channel, an empty sixth cell and the relay object last, which is the
                // column dgvSource's handlers read as clRelayObject.
                dgvSource.Rows.Add(relay.Enable == 1, (i + 1).ToString(), relay.SubnetID.ToString(), relay.DeviceID.ToString(), relay.ChannelID.ToString(), null, relay);
            }
            // FHStatusMode is 1-based while the combo box is 0-based: mode 3 selects index 2; 0 or
            // a mode above the item count leaves the selection unchanged.
            if (fh.FHStatusMode >= 1 && fh.FHStatusMode <= cbMode.Items.Count) cbMode.SelectedIndex = fh.FHStatusMode - 1;
            sbHeatTemp1.Value = fh.FHStatusNormalTemperature;
            sbHeatTemp2.Value = fh.FHStatusDayTemperature;
            sbHeatTemp3.Value = fh.FHStatusNightTemperature;
            sbHeatTemp4.Value = fh.FHStatusAwayTemperature;
            if (fh.FHStatusSwitch == 1) rbSwitch1.Checked = true; else rbSwitch2.Checked = true;
            // A display unit type of 1 checks rbTemp1; any other value checks rbTemp05.
            if (fh.TemperatureDisplayUnitType == 1) rbTemp1.Checked = true; else rbTemp05.Checked = true;
            // IconID keeps one bit per hidden icon: bit 0 power, bit 1 up/down, bit 2 mode, so a
            // value of 6 checks the up/down and mode boxes.
            ckbIconHidePower.Checked = CommonFunction.GetBit(fh.IconID, 0) == 1;
            ckbIconHideUpDown.Checked = CommonFunction.GetBit(fh.IconID, 1) == 1;
            ckbIconHideMode.Checked = CommonFunction.GetBit(fh.IconID, 2) == 1;
            // Overheat and frost protection belong to the panel rather than to a channel, so the
            // same two settings are shown again whenever the selected channel changes.
            ShowProtectSetting(MatalMultiFunctionTmp.OTPSetting, rbProtect1, rbProtect2, numProtection, cbProtectSource, txtProtectSub, txtProtectDev, txtProtectChn, dgvHeatSource, dataGridViewTextBoxColumn12.Index);
            ShowProtectSetting(MatalMultiFunctionTmp.FPSetting, rbProtect3, rbProtect4, numFrostProtection, cbFrostProtectSource, txtFrostProtectSub, txtFrostProtectDev, txtFrostProtectChn, dgvFrostSource, dataGridViewTextBoxColumn18.Index);
            isLoad = false;
        }

        /// <summary>
        /// Columns 0 to 5 are filled by position in every sensor grid; only the column holding the
        /// SensorInfo differs between grids, so the caller passes its index.
        /// </summary>
        private void ShowSensorRows(DataGridView dgv, System.Collections.Generic.IList<PanelAC.SensorInfo> list, int objectColumn)
        {
            dgv.Rows.Clear();
            for (int i = 0; i < list.Count; i++)
            {
                PanelAC.SensorInfo s = list[i];
                int row = dgv.Rows.Add();
                // Any non-zero Enable shows as checked, so source values 2 and 3 are shown checked
                // as well.
                dgv[0, row].Value = s.Enable != 0;
                // Row numbers are 1-based, so the first entry shows as "1".
                dgv[1, row].Value = (i + 1).ToString();
                dgv[2, row].Value = s.Remark;
                dgv[3, row].Value = s.SubnetID.ToString();
                dgv[4, row].Value = s.DeviceID.ToString();
                dgv[5, row].Value = s.ChannelID.ToString();
                dgv[objectColumn, row].Value = s;
            }
        }

        /// <summary>
        /// Fills one protection block (on/off pair, temperature, source type, source address and
        /// sensor rows) from a panel-level setting; the overheat and frost blocks use the same
        /// layout with different controls.
        /// </summary>
        private void ShowProtectSetting(MatalMultiFunction.ProtectSetting setting, RadioButton rbOn, RadioButton rbOff, IPAddressControlLib.NumberUpDown num,
            ComboBox cbSource, TextBox txtSub, TextBox txtDev, TextBox txtChn, DataGridView dgv, int objectColumn)
        {
            // A missing setting leaves the whole block showing its earlier values.
            if (setting == null)
                return;
            if (setting.bytEnable == 1) rbOn.Checked = true; else rbOff.Checked = true;
            num.Value = setting.bytTemperature;
            // A source type past the end of the combo box list keeps the current selection.
            if (setting.bytTempSourceType < cbSource.Items.Count) cbSource.SelectedIndex = setting.bytTempSourceType;
            txtSub.Text = setting.bytTempSourceSub.ToString();
            txtDev.Text = setting.bytTempSourceDev.ToString();
            txtChn.Text = setting.bytTempSourceChn.ToString();
            ShowSensorRows(dgv, setting.mySensorInfo, objectColumn);
        }

        #region 地热列表
        private void dgvFH_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid is empty, and during ShowInfo's rebuild isLoad
            // keeps the selection from being taken while rows are still being added.
            if (isLoad || dgvFH.CurrentRow == null)
                return;
            // The channel comes from the row's hidden object column rather than from the row
            // index, so it stays correct whatever order the rows have.
            CurrentSelectFH = dgvFH[clObject.Index, dgvFH.CurrentRow.Index].Value as PanelFH;
            ShowFHInfo();
        }

        private void dgvFH_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is the header row, which has no channel.
            if (isLoad || e.RowIndex < 0)
                return;
            PanelFH fh = dgvFH[clObject.Index, e.RowIndex].Value as PanelFH;
            object value = dgvFH[e.ColumnIndex, e.RowIndex].Value;
            // A cleared cell yields null and is ignored, so the channel keeps its last value.
            if (fh == null || value == null)
                return;
            // Each edited column writes straight into the matching field of the row's PanelFH;
            // edits in the index column match no branch and change nothing.
            if (e.ColumnIndex == clEnable.Index)
                fh.FunctionEnable = (byte)(Convert.ToBoolean(value) ? 1 : 0);
            else if (e.ColumnIndex == clDeviceRemark.Index)
                fh.Name = value.ToString();
            else if (e.ColumnIndex == clDeviceSubnetID.Index)
                fh.BindFunctionSubnetID = Convert.ToByte(ControlCommonFunction.IsNumStringMode(value.ToString(), 0, 255));
            else if (e.ColumnIndex == clDeviceDeviceID.Index)
                fh.BindFunctionDeviceID = Convert.ToByte(ControlCommonFunction.IsNumStringMode(value.ToString(), 0, 255));
            else if (e.ColumnIndex == clDeviceChannel.Index)
                fh.BindFunctionChannelID = Convert.ToByte(ControlCommonFunction.IsNumStringMode(value.ToString(), 0, 255));
        }

        /// <summary>
        /// Rows with odd indices get a light grey background, so rows 1, 3, 5 and so on are shaded
        /// against the default background.
        /// </summary>
        private void dgvFH_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (e.RowIndex % 2 != 0)
                dgv.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
        }

        /// <summary>
        /// Header cells, and only those (row index below 0), get a 2-pixel left padding before
        /// painting.
        /// </summary>
        private void PaintHeaderWithPadding(DataGridView dgv, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 && e.ColumnIndex >= 0)
                dgv.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
            // The cell is painted in full here and marked handled, so the grid does not paint it a
            // second time.
            e.Paint(e.CellBounds, DataGridViewPaintParts.All);
            e.Handled = true;
        }

        /// <summary>
        /// The four grids share one header painter; each handler only passes its own grid.
        /// </summary>
        private void dgvFH_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) { PaintHeaderWithPadding(dgvFH, e); }
        private void dgvSource_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) { PaintHeaderWithPadding(dgvSource, e); }
        private void dgvHeatSource_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) { PaintHeaderWithPadding(dgvHeatSource, e); }
        private void dgvFrostSource_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) { PaintHeaderWithPadding(dgvFrostSource, e); }
        #endregion

        #region 继电器与温度来源
        private void dgvSource_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Relay edits need a selected channel, because the save flag is raised on it.
            if (isLoad || e.RowIndex < 0 || CurrentSelectFH == null)
                return;
            PanelAC.SensorInfo relay = dgvSource[clRelayObject.Index, e.RowIndex].Value as PanelAC.SensorInfo;
            object value = dgvSource[e.ColumnIndex, e.RowIndex].Value;
            if (relay == null || value == null)
                return;
            // Only the enable, subnet, device and channel columns change the relay; any other
            // column returns before the save flag, so those edits are not marked for writing.
            if (e.ColumnIndex == clRelayEnable.Index)
                relay.Enable = (byte)(Convert.ToBoolean(value) ? 1 : 0);
            else if (e.ColumnIndex == clSubnetID.Index)
                relay.SubnetID = Convert.ToByte(ControlCommonFunction.IsNumStringMode(value.ToString(), 0, 255));
            else if (e.ColumnIndex == clDeviceID.Index)
                relay.DeviceID = Convert.ToByte(ControlCommonFunction.IsNumStringMode(value.ToString(), 0, 255));
            else if (e.ColumnIndex == clChannel.Index)
                relay.ChannelID = Convert.ToByte(ControlCommonFunction.IsNumStringMode(value.ToString(), 0, 255));
            else
                return;
            // The write of the relay list is keyed on this flag of the channel that owns the
            // edited relay.
            CurrentSelectFH.isSaveRelayChoose = true;
        }

        private void dgvSource_SizeChanged(object sender, EventArgs e)
        {
            // The grid grows to fit its header plus all visible rows plus 2 pixels and never
            // shrinks: a 25-pixel header and four 22-pixel rows give 115, so a grid 100 high
            // becomes 115 and one 130 high stays 130.
            dgvSource.Height = Math.Max(dgvSource.ColumnHeadersHeight + dgvSource.Rows.GetRowsHeight(DataGridViewElementStates.Visible) + 2, dgvSource.Height);
        }

        /// <summary>
        /// 双击选择继电器或保护温度来源的设备
        /// </summary>
        private void ChooseSensorDevice(DataGridView dgv, int objectColumn, int rowIndex, Action changed)
        {
            // A double-click on the header gives a negative row index and opens no chooser.
            if (rowIndex < 0)
                return;
            // The row index goes into the chooser and comes back as row in SureEvent, so the
            // chosen device lands on the row that was double-clicked.
            FrmChooseDeviceNew frm = new FrmChooseDeviceNew(ProjectStructTmp, rowIndex);
            Point location = dgv.PointToScreen(Point.Empty);
            // The chooser opens at the grid's top-left corner, kept at or right of the left screen
            // edge and moved up so its bottom stays inside the primary working area: a grid at 800
            // with a 1040-pixel area and a 400-pixel form opens at 640.
            frm.Location = new Point(Math.Max(0, location.X), Math.Min(location.Y, Math.Max(0, Screen.PrimaryScreen.WorkingArea.Height - frm.Height)));
            // The chosen device supplies remark, guid, subnet and device; the row's channel number
            // is left as it was.
            frm.SureEvent += (device, row) =>
            {
                PanelAC.SensorInfo s = dgv[objectColumn, row].Value as PanelAC.SensorInfo;
                if (s == null) return;
                s.Remark = device.Remark;
                s.DeviceGuid = device.DeviceGuid;
                s.SubnetID = device.SubnetID;
                s.DeviceID = device.DeviceID;
                // The caller's callback raises the save flag of whichever object owns the grid,
                // then ShowFHInfo redraws every grid from the model so the new address appears.
                changed();
                ShowFHInfo();
            };
            // The chooser is modeless, so this method returns at once and the callback runs
            // whenever the user confirms.
            frm.Show();
        }

        private void dgvSource_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Relay rows belong to the selected channel, so the callback marks that channel's
            // relay list for saving.
            ChooseSensorDevice(dgvSource, clRelayObject.Index, e.RowIndex, () => { if (CurrentSelectFH != null) CurrentSelectFH.isSaveRelayChoose = true; });
        }

        private void dgvHeatSource_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Overheat source rows belong to the panel's overheat setting, so the callback marks
            // that setting instead of a channel.
            ChooseSensorDevice(dgvHeatSource, dataGridViewTextBoxColumn12.Index, e.RowIndex, () => { if (MatalMultiFunctionTmp.OTPSetting != null) MatalMultiFunctionTmp.OTPSetting.isSaveInfo = true; });
        }

        private void rbInternal_CheckedChanged(object sender, EventArgs e)
        {
            // Changing a radio button also unchecks its partner, which raises the event too;
            // reacting only to the checked sender writes the value once per switch.
            if (isLoad || CurrentSelectFH == null || !((RadioButton)sender).Checked || CurrentSelectFH.mySensorInfo.Count == 0)
                return;
            // The reverse of the loading mapping: rbSource2 gives 2, rbSource3 gives 3 and
            // anything else 1, so a stored 0 becomes 1 after the first change here.
            CurrentSelectFH.mySensorInfo[0].Enable = (byte)(rbSource2.Checked ? 2 : rbSource3.Checked ? 3 : 1);
            CurrentSelectFH.isSaveTemperatureSource = true;
        }

        /// <summary>
        /// The three source address boxes edit the first sensor entry, the one ShowFHInfo shows in
        /// them, and the setter picks which address part receives the value.
        /// </summary>
        private void SetSourceAddress(Action<PanelAC.SensorInfo, byte> set, string text)
        {
            if (isLoad || CurrentSelectFH == null || CurrentSelectFH.mySensorInfo.Count == 0)
                return;
            set(CurrentSelectFH.mySensorInfo[0], Convert.ToByte(ControlCommonFunction.IsNumStringMode(text, 0, 255)));
            CurrentSelectFH.isSaveTemperatureSource = true;
        }

        private void txtOutdoorSub_TextChanged(object sender, EventArgs e) { SetSourceAddress((s, v) => s.SubnetID = v, txtSourceSubnetID.Text); }
        private void txtOutdoorDev_TextChanged(object sender, EventArgs e) { SetSourceAddress((s, v) => s.DeviceID = v, txtSourceDeviceID.Text); }
        private void txtChannel4_TextChanged(object sender, EventArgs e) { SetSourceAddress((s, v) => s.ChannelID = v, txtSourceChannel.Text); }

        /// <summary>
        /// The on state is taken from rbOutdoor1 whichever button of the pair raised the event:
        /// checked gives 1, unchecked 0.
        /// </summary>
        private void rbOutdoor1_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad || CurrentSelectFH == null)
                return;
            CurrentSelectFH.ShowTemperatrueEnable = (byte)(rbOutdoor1.Checked ? 1 : 0);
            CurrentSelectFH.isSaveShowTemperatrueEnable = true;
        }
        #endregion

        #region 模式、范围与运行
        /// <summary>
        /// Sets or clears one mode bit of the selected channel, using the same bit positions that
        /// ShowFHInfo reads.
        /// </summary>
        private void SetModeBit(int bit, bool isChecked)
        {
            if (isLoad || CurrentSelectFH == null)
                return;
            // Setting bit 1 of 5 (binary 101) gives 7 (111); clearing bit 2 of 5 gives 1 (001).
            CurrentSelectFH.ModeChoose = isChecked ? CurrentSelectFH.ModeChoose | (1 << bit) : CurrentSelectFH.ModeChoose & ~(1 << bit);
            CurrentSelectFH.isSaveMode = true;
        }

        private void chbNormal_CheckedChanged(object sender, EventArgs e) { SetModeBit(0, chbNormal.Checked); }
        private void chbDay_CheckedChanged(object sender, EventArgs e) { SetModeBit(1, chbDay.Checked); }
        private void chbNight_CheckedChanged(object sender, EventArgs e) { SetModeBit(2, chbNight.Checked); }
        private void chbAway_CheckedChanged(object sender, EventArgs e) { SetModeBit(3, chbAway.Checked); }
        private void chbTime_CheckedChanged(object sender, EventArgs e) { SetModeBit(4, chbTime.Checked); }

        private void numRange1_ValueChangedEvent(object sender, float value)
        {
            if (isLoad || CurrentSelectFH == null) return;
            // The float is cast to a byte, which drops the fraction: 25.7 is stored as 25.
            CurrentSelectFH.FhLowLimit = (byte)value;
            CurrentSelectFH.isSaveLimit = true;
        }

        private void numRange2_ValueChangedEvent(object sender, float value)
        {
            if (isLoad || CurrentSelectFH == null) return;
            CurrentSelectFH.FhHighLimit = (byte)value;
            CurrentSelectFH.isSaveLimit = true;
        }

        private void NumPMW1_ValueChangedEvent(object sender, float value)
        {
            if (isLoad || CurrentSelectFH == null) return;
            CurrentSelectFH.MinPWM = (byte)value;
            // Both PWM handlers raise the same issSavePMW flag, so changing either limit marks the
            // pair for writing.
            CurrentSelectFH.issSavePMW = true;
        }

        private void NumPMW2_ValueChangedEvent(object sender, float value)
        {
            if (isLoad || CurrentSelectFH == null) return;
            CurrentSelectFH.MaxPWM = (byte)value;
            CurrentSelectFH.issSavePMW = true;
        }

        /// <summary>
        /// 最小PWM不大于最大PWM
        /// </summary>
        private void numPMW1_Leave(object sender, EventArgs e)
        {
            // On leaving either PWM box the pair is pulled back into order, min no greater than
            // max: leaving min at 80 with max at 60 sets min to 60.
            if (numPMW1.Value > numPMW2.Value) numPMW1.Value = numPMW2.Value;
        }

        private void numPMW2_Leave(object sender, EventArgs e)
        {
            if (numPMW2.Value < numPMW1.Value) numPMW2.Value = numPMW1.Value;
        }

        /// <summary>
        /// PWM范围只对PWM控制有效
        /// </summary>
        private void rbControl1_CheckedChanged(object sender, EventArgs e)
        {
            // The enabled state is computed from rbControl2 alone, so the result is the same
            // whichever button of the pair raised the event.
            numPMW1.Enabled = numPMW2.Enabled = rbControl2.Checked;
        }

        private void CbCycle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 means no item is selected and is not stored; otherwise the index
            // itself is the stored cycle value.
            if (isLoad || CurrentSelectFH == null || cbCycle.SelectedIndex < 0) return;
            CurrentSelectFH.WorkCycle = (byte)cbCycle.SelectedIndex;
            CurrentSelectFH.isSavebytCycle = true;
        }

        private void CbSpeed_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad || CurrentSelectFH == null || cbSpeed.SelectedIndex < 0) return;
            CurrentSelectFH.WorkSpeed = (byte)cbSpeed.SelectedIndex;
            CurrentSelectFH.isSaveWorkSpeed = true;
        }

        private void Time1_TextChanged(object sender, EventArgs e)
        {
            if (isLoad || CurrentSelectFH == null) return;
            // Hour and minute are both copied on any change, so the stored start time always
            // matches the whole control.
            CurrentSelectFH.StartTimeH = Time1.Hour;
            CurrentSelectFH.StartTimeM = Time1.Minute;
            CurrentSelectFH.isSaveRunningTime = true;
        }

        private void Time2_TextChanged(object sender, EventArgs e)
        {
            if (isLoad || CurrentSelectFH == null) return;
            CurrentSelectFH.EndTimeH = Time2.Hour;
            CurrentSelectFH.EndTimeM = Time2.Minute;
            CurrentSelectFH.isSaveRunningTime = true;
        }

        private void chbUVEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad || CurrentSelectFH == null) return;
            CurrentSelectFH.UVEnable = (byte)(chbUVEnable.Checked ? 1 : 0);
            CurrentSelectFH.isSaveUVEnable = true;
        }
        #endregion

        #region 状态（模式与各模式温度）
        private void cbMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad || CurrentSelectFH == null || cbMode.SelectedIndex < 0) return;
            // The inverse of the loading mapping: combo index 2 is stored as mode 3.
            CurrentSelectFH.FHStatusMode = (byte)(cbMode.SelectedIndex + 1);
            CurrentSelectFH.isSaveModeTemprature = true;
        }

        /// <summary>
        /// The four per-mode temperature handlers feed normal, day, night and away in turn, and all
        /// share one save flag with the mode choice.
        /// </summary>
        private void numAuto_ValueChangedEvent(object sender, float value)
        {
            if (isLoad || CurrentSelectFH == null) return;
            CurrentSelectFH.FHStatusNormalTemperature = (byte)value;
            CurrentSelectFH.isSaveModeTemprature = true;
        }

        private void numCool_ValueChangedEvent(object sender, float value)
        {
            if (isLoad || CurrentSelectFH == null) return;
            CurrentSelectFH.FHStatusDayTemperature = (byte)value;
            CurrentSelectFH.isSaveModeTemprature = true;
        }

        private void numHeat_ValueChangedEvent(object sender, float value)
        {
            if (isLoad || CurrentSelectFH == null) return;
            CurrentSelectFH.FHStatusNightTemperature = (byte)value;
            CurrentSelectFH.isSaveModeTemprature = true;
        }

        private void numDry_ValueChangedEvent(object sender, float value)
        {
            if (isLoad || CurrentSelectFH == null) return;
            CurrentSelectFH.FHStatusAwayTemperature = (byte)value;
            CurrentSelectFH.isSaveModeTemprature = true;
        }

        /// <summary>
        /// 立即把当前状态发给面板（同测试）
        /// </summary>
        private void btnSetTempValue_Click(object sender, EventArgs e)
        {
            // Reuses the test button's handler with the same sender and arguments.
            btnTestFH_Click(sender, e);
        }
        #endregion

        #region 隐藏图标
        /// <summary>
        /// Sets or clears one hide-icon bit through the CommonFunction helpers, with the bit
        /// positions ShowFHInfo reads (0 power, 1 up/down, 2 mode).
        /// </summary>
        private void SetIconBit(int bit, bool isChecked)
        {
            if (isLoad || CurrentSelectFH == null) return;
            CurrentSelectFH.IconID = isChecked ? CommonFunction.SetBit(CurrentSelectFH.IconID, bit) : CommonFunction.ClearBit(CurrentSelectFH.IconID, bit);
            CurrentSelectFH.isSaveIconType = true;
        }

        private void ckbIconHidePower_CheckedChanged(object sender, EventArgs e) { SetIconBit(0, ckbIconHidePower.Checked); }
        private void ckbIconHideUpDown_CheckedChanged(object sender, EventArgs e) { SetIconBit(1, ckbIconHideUpDown.Checked); }
        private void ckbIconHideMode_CheckedChanged(object sender, EventArgs e) { SetIconBit(2, ckbIconHideMode.Checked); }
        #endregion

        #region 过温与防冻保护
        private void rbProtect1_CheckedChanged(object sender, EventArgs e)
        {
            // These handlers edit the panel's protection settings, not the selected channel, so
            // they need no channel, only a non-null setting.
            if (isLoad || MatalMultiFunctionTmp.OTPSetting == null) return;
            // The on state is read from rbProtect1 whichever button of the pair changed.
            MatalMultiFunctionTmp.OTPSetting.bytEnable = (byte)(rbProtect1.Checked ? 1 : 0);
            MatalMultiFunctionTmp.OTPSetting.isSaveInfo = true;
        }

        private void rbProtect3_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad || MatalMultiFunctionTmp.FPSetting == null) return;
            // Frost protection follows the same pattern with rbProtect3 as its on button.
            MatalMultiFunctionTmp.FPSetting.bytEnable = (byte)(rbProtect3.Checked ? 1 : 0);
            MatalMultiFunctionTmp.FPSetting.isSaveInfo = true;
        }

        private void numProtection_ValueChangedEvent(object sender, float value)
        {
            if (isLoad || MatalMultiFunctionTmp.OTPSetting == null) return;
            MatalMultiFunctionTmp.OTPSetting.bytTemperature = (byte)value;
            MatalMultiFunctionTmp.OTPSetting.isSaveInfo = true;
        }

        private void numFrostProtection_ValueChangedEvent(object sender, float value)
        {
            if (isLoad || MatalMultiFunctionTmp.FPSetting == null) return;
            MatalMultiFunctionTmp.FPSetting.bytTemperature = (byte)value;
            MatalMultiFunctionTmp.FPSetting.isSaveInfo = true;
        }

        private void cbProtectSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad || MatalMultiFunctionTmp.OTPSetting == null || cbProtectSource.SelectedIndex < 0) return;
            // The combo index is stored as the source type, matching the index ShowProtectSetting
            // selects from it.
            MatalMultiFunctionTmp.OTPSetting.bytTempSourceType = (byte)cbProtectSource.SelectedIndex;
            MatalMultiFunctionTmp.OTPSetting.isSaveInfo = true;
        }

        private void cbFrostProtectSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad || MatalMultiFunctionTmp.FPSetting == null || cbFrostProtectSource.SelectedIndex < 0) return;
            MatalMultiFunctionTmp.FPSetting.bytTempSourceType = (byte)cbFrostProtectSource.SelectedIndex;
            MatalMultiFunctionTmp.FPSetting.isSaveInfo = true;
        }

        private void txtProtectSub_TextChanged(object sender, EventArgs e)
        {
            if (isLoad || MatalMultiFunctionTmp.OTPSetting == null) return;
            // The text passes through IsNumStringMode with the bounds 0 and 255, then is converted
            // to a byte as the overheat source subnet.
            MatalMultiFunctionTmp.OTPSetting.bytTempSourceSub = Convert.ToByte(ControlCommonFunction.IsNumStringMode(txtProtectSub.Text, 0, 255));
            MatalMultiFunctionTmp.OTPSetting.isSaveInfo = true;
        }
        #endregion

        #region 布局
        private void userDLPACControl_Load(object sender, EventArgs e)
        {
            // On the first show the control's display texts are loaded onto its child controls.
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        private void SetWidthToRight(Control c)
        {
            // Stretches a panel so its right edge stays 12 pixels inside this control: a width of
            // 900 with the panel at left 200 gives 688.
            c.Width = this.Width - c.Left - 12;
        }

        private void userDLPFHControl_SizeChanged(object sender, EventArgs e)
        {
            // Each panel's width depends on both this control's width and the panel's left edge,
            // so resizing refits all three panels.
            SetWidthToRight(P4);
            SetWidthToRight(P5);
            SetWidthToRight(P8);
        }

        /// <summary>
        /// A panel that moves keeps its right edge in place by recomputing its width from its new
        /// left position.
        /// </summary>
        private void P4_LocationChanged(object sender, EventArgs e) { SetWidthToRight(P4); }
        private void P5_LocationChanged(object sender, EventArgs e) { SetWidthToRight(P5); }
        private void P8_LocationChanged(object sender, EventArgs e) { SetWidthToRight(P8); }
        #endregion
    }
}
