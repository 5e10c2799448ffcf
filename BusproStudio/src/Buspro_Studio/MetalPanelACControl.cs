/*
 * Edits the air-conditioner entry held in CurrentSelectAC for the panel device
 * MatalMultiFunctionTmp, and can send it a live mode and temperature command. Each edit handler
 * copies a control's value into a CurrentSelectAC field and, where there is one, sets the matching
 * isSave flag. Handlers return early while isLoad is set, so filling the controls from stored data
 * does not count as an edit. Decimal values are turned into a whole-number byte and a fraction
 * byte by splitting their text form on '.' or ',', because the separator depends on the current
 * culture. The sensor grid writes each row into mySensorInfo at the same index, and
 * double-clicking a row opens a device picker whose callback writes the chosen device back into
 * that row.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DeviceCommon;
using System.Diagnostics;
using CommonUserControl;
using IPAddressControlLib;

namespace Buspro_Studio
{
    public partial class MetalPanelACControl : CommonUserControl.CustomUserControl
    {
        /// <summary>
        /// Builds a 7-byte payload: BigClass, MinClass and LoopID of the selected AC, the fixed
        /// byte 0x0F, the mode list index, then the temperature's whole part and fraction digits.
        /// For example, mode index 1 at 24.5 gives ..., 0x0F, 1, 24, 5.
        /// </summary>
        private void btnSetTempValue_Click(object sender, EventArgs e)
        {
            byte[] data = new byte[7];
            data[0] = CurrentSelectAC.BigClass;
            data[1] = CurrentSelectAC.MinClass;
            data[2] = (byte)CurrentSelectAC.LoopID;
            data[3] = 0x0F;
            data[4] = (byte)cbSetACMode.SelectedIndex;
            // decimal.ToString() uses the current culture, so the separator may be '.' or ','.
            // Both are handled and split the same way.
            if (numSetACTemp.Value.ToString().Contains("."))
            {
                data[5] = Convert.ToByte(numSetACTemp.Value.ToString().Split('.')[0]);
                data[6] = Convert.ToByte(numSetACTemp.Value.ToString().Split('.')[1]);
            }
            else if (numSetACTemp.Value.ToString().Contains(","))
            {
                data[5] = Convert.ToByte(numSetACTemp.Value.ToString().Split(',')[0]);
                data[6] = Convert.ToByte(numSetACTemp.Value.ToString().Split(',')[1]);
            }
            else
            {
                // A value with no fractional text is a whole number, so the cast keeps the full
                // value and the fraction byte is 0.
                data[5] = (byte)numSetACTemp.Value;
                data[6] = (byte)0;
            }
            // Queues the frame as command 0x2F04 to the panel's subnet, device ID and IP. The
            // first four payload bytes are also passed separately.
            HDLUDP.AddBufToSndList(ref data, 0x2F04, MatalMultiFunctionTmp.SubnetID,  MatalMultiFunctionTmp.DeviceID, false, true, false, MatalMultiFunctionTmp.DeviceIP, MatalMultiFunctionTmp, true, data[0], data[1], data[2], data[3]);
        }

        /// <summary>
        /// Stores the offset with a +10 bias so negative offsets fit in a byte. For example, -3 is
        /// stored as 7 and 0 as 10. Convert.ToByte rounds the float and throws if the biased value
        /// falls outside 0..255.
        /// </summary>
        private void numAdjust_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            if (CurrentSelectAC != null)
            {
                CurrentSelectAC.TemperatureCompensation = Convert.ToByte(value + 10);
            }
        }

        /// <summary>
        /// The grid's visibility is updated before the isLoad check so that it matches the radio
        /// state even while loading. Knob wall-mounted device types always show the sensor grid,
        /// while other types hide it only for the internal sensor. SensorType is 1 for external, 2
        /// for average and 0 otherwise.
        /// </summary>
        private void rbInternal_CheckedChanged(object sender, EventArgs e)
        {
            if (DeviceCommon.MatalMultiFunctionDeviceTypeList.XTKnobControlWallMountedDeviceTypeList.Contains(MatalMultiFunctionTmp.DeviceType))
            {
                dgvSource.Visible = true;
            }
            else
            {
                if (rbInternal.Checked) dgvSource.Visible = false;
                else dgvSource.Visible = true;
            }
            if (isLoad) return;
            if (rbExternal.Checked) CurrentSelectAC.SensorType = 1;
            else if (rbAverage.Checked) CurrentSelectAC.SensorType = 2;
            else CurrentSelectAC.SensorType = 0;
        }
        #region 温度设置
        /// <summary>
        /// The header row (RowIndex -1) is ignored. The picker opens modeless and is given the row
        /// index, which it hands back through SureEvent so the choice lands on the same row.
        /// </summary>
        private void dgvSource_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) { return; }
            FrmChooseDeviceNew frm = new FrmChooseDeviceNew(ProjectStructTmp, e.RowIndex);
            int location_y = P1.PointToScreen(dgvSource.Location).Y;
            int location_x = P1.PointToScreen(dgvSource.Location).X;
            // Clamps the picker so it never starts left of the screen, and so its bottom edge
            // stays inside the primary screen's working area.
            if (location_x < 0)
            {
                location_x = 0;
            }
            if (location_y + frm.Height > Screen.PrimaryScreen.WorkingArea.Height)
            {
                location_y = Screen.PrimaryScreen.WorkingArea.Height - frm.Height;
            }
            frm.Location = new System.Drawing.Point(location_x, location_y);
            frm.SureEvent += new FrmChooseDeviceNew.SureDelegate(FrmChoose_SureEvent);
            frm.Show();
        }

        /// <summary>
        /// Copies the chosen device's remark, GUID, subnet ID and device ID onto the SensorInfo
        /// object kept in the row's clObject cell. ShowSelectACInfo then redraws the page from
        /// CurrentSelectAC.
        /// </summary>
        private void FrmChoose_SureEvent(DeviceBasic roomGuid, int RowIndex)
        {
            PanelAC.SensorInfo SensorInfoTmp = (PanelAC.SensorInfo)dgvSource[clObject.Index, RowIndex].Value;
            SensorInfoTmp.Remark = roomGuid.Remark;
            SensorInfoTmp.DeviceGuid = roomGuid.DeviceGuid;
            SensorInfoTmp.SubnetID = roomGuid.SubnetID;
            SensorInfoTmp.DeviceID = roomGuid.DeviceID;
            ShowSelectACInfo();
        }

        /// <summary>
        /// Header cells get a 2-pixel left padding. Every cell is then painted with all default
        /// parts, and Handled is set so the grid does not paint it a second time.
        /// </summary>
        private void dgvSource_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                //这里修改列表中列的对齐方式
                dgvSource.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            }
            e.Paint(e.CellBounds, DataGridViewPaintParts.All);
            e.Handled = true;
        }

        /// <summary>
        /// Maps one edited cell of the sensor grid onto mySensorInfo[RowIndex]. Any conversion or
        /// range exception is only written to debug output, so a bad entry leaves the model
        /// unchanged.
        /// </summary>
        private void dgvSource_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (isLoad) return;
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (dgvSource[e.ColumnIndex, e.RowIndex].Value == null) return;
                // Enabling a row unlocks its subnet, device, channel and read-type cells, and
                // disabling locks them again. Enable holds 0 for off, or the read-type item index
                // plus 1. For example, choosing the second read type gives Enable = 2, and text
                // not found in Items gives -1 + 1 = 0.
                if (e.ColumnIndex == clSourceEnable.Index)
                {
                    bool isEnable = Convert.ToBoolean(dgvSource[e.ColumnIndex, e.RowIndex].Value);
                    dgvSource[clSourceSubentID.Index, e.RowIndex].ReadOnly = !isEnable;
                    dgvSource[clSourceDeviceID.Index, e.RowIndex].ReadOnly = !isEnable;
                    dgvSource[clSourceChn.Index, e.RowIndex].ReadOnly = !isEnable;
                    dgvSource[clReadType.Index, e.RowIndex].ReadOnly = !isEnable;
                    if (isEnable)
                    {
                        CurrentSelectAC.mySensorInfo[e.RowIndex].Enable = (byte)(clReadType.Items.IndexOf(dgvSource[clReadType.Index, e.RowIndex].Value.ToString()) + 1);
                    }
                    else CurrentSelectAC.mySensorInfo[e.RowIndex].Enable = 0;
                }
                else if (e.ColumnIndex == clSourceSubentID.Index)
                {
                    // Typing a subnet ID by hand drops the GUID binding and clears the remark
                    // first. If SetSubnetIDManual resolves a BindDevice, that device's remark is
                    // shown again. The typed text is checked against the range 0..0xFF for that
                    // cell.
                    CurrentSelectAC.mySensorInfo[e.RowIndex].DeviceGuid = Guid.Empty;
                    dgvSource[clSourceRemark.Index, e.RowIndex].Value = "";
                    byte temp = Convert.ToByte(ControlCommonFunction.IsNumStringMode(dgvSource[e.ColumnIndex, e.RowIndex].Value.ToString(), 0, 0xFF, dgvSource[e.ColumnIndex, e.RowIndex], false, false));
                    CurrentSelectAC.mySensorInfo[e.RowIndex].SetSubnetIDManual(temp);
                    if (CurrentSelectAC.mySensorInfo[e.RowIndex].BindDevice != null)
                    {
                        dgvSource[clSourceRemark.Index, e.RowIndex].Value = CurrentSelectAC.mySensorInfo[e.RowIndex].BindDevice.Remark;
                    }
                }
                else if (e.ColumnIndex == clSourceDeviceID.Index)
                {
                    // Works the same as the subnet branch, but for the device ID.
                    CurrentSelectAC.mySensorInfo[e.RowIndex].DeviceGuid = Guid.Empty;
                    dgvSource[clSourceRemark.Index, e.RowIndex].Value = "";
                    byte temp = Convert.ToByte(ControlCommonFunction.IsNumStringMode(dgvSource[e.ColumnIndex, e.RowIndex].Value.ToString(), 0, 0xFF, dgvSource[e.ColumnIndex, e.RowIndex], false, false));
                    CurrentSelectAC.mySensorInfo[e.RowIndex].SetDeviceIDManual(temp);
                    if (CurrentSelectAC.mySensorInfo[e.RowIndex].BindDevice != null)
                    {
                        dgvSource[clSourceRemark.Index, e.RowIndex].Value = CurrentSelectAC.mySensorInfo[e.RowIndex].BindDevice.Remark;
                    }
                }
                else if (e.ColumnIndex == clSourceChn.Index)
                {
                    // The channel number is range-checked against 0..0xFF in the same way before
                    // it is stored.
                    CurrentSelectAC.mySensorInfo[e.RowIndex].ChannelID = Convert.ToByte(ControlCommonFunction.IsNumStringMode(dgvSource[e.ColumnIndex, e.RowIndex].Value.ToString(), 0, 0xFF, dgvSource[e.ColumnIndex, e.RowIndex], false, false));
                }
                else if (e.ColumnIndex == clReadType.Index)
                {
                    // Changing the read type re-encodes Enable as the item index plus 1. This cell
                    // is read-only while the row is disabled.
                    CurrentSelectAC.mySensorInfo[e.RowIndex].Enable = (byte)(clReadType.Items.IndexOf(dgvSource[clReadType.Index, e.RowIndex].Value.ToString()) + 1);
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }
        /// <summary>
        /// Shades every odd-indexed row light grey to give alternating row colours.
        /// </summary>
        private void dgvSource_RowsAdded_1(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (e.RowIndex % 2 != 0)
            {
                dgvSource.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
        }
        /// <summary>
        /// Recomputes the restore panel's width whenever the panel moves.
        /// </summary>
        private void pnlRestore_LocationChanged(object sender, EventArgs e)
        {
            SetPnlRestoreWidth();
        }

        /// <summary>
        /// Power-on state is 0 when rbStatus2 is checked and 1 otherwise.
        /// </summary>
        private void rbStatus1_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (rbStatus2.Checked) CurrentSelectAC.PowerONStatus = 0;
            else CurrentSelectAC.PowerONStatus = 1;
        }
        #endregion

        private void pnlTempSource_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// IconID is a bit mask of hidden icons: bit 0 power, bit 1 up/down, bit 2 mode, bit 3 fan
        /// speed. A set bit means the icon is hidden. Each checkbox toggles only its own bit and
        /// marks the icon setting for saving.
        /// </summary>
        private void ckbIconHidePower_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (CurrentSelectAC != null)
            {
                if (ckbIconHidePower.Checked) CurrentSelectAC.IconID = CommonFunction.SetBit(CurrentSelectAC.IconID, 0);
                else CurrentSelectAC.IconID = CommonFunction.ClearBit(CurrentSelectAC.IconID, 0);
                CurrentSelectAC.isSaveIconType = true;
            }
        }


        /// <summary>
        /// Bit 2 is the mode icon.
        /// </summary>
        private void ckbIconHideMode_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (CurrentSelectAC != null)
            {
                if (ckbIconHideMode.Checked) CurrentSelectAC.IconID = CommonFunction.SetBit(CurrentSelectAC.IconID, 2);
                else CurrentSelectAC.IconID = CommonFunction.ClearBit(CurrentSelectAC.IconID, 2);
                CurrentSelectAC.isSaveIconType = true;
            }
        }

        /// <summary>
        /// Bit 1 is the up/down icon.
        /// </summary>
        private void ckbIconHideUpDown_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (CurrentSelectAC != null)
            {
                if (ckbIconHideUpDown.Checked) CurrentSelectAC.IconID = CommonFunction.SetBit(CurrentSelectAC.IconID, 1);
                else CurrentSelectAC.IconID = CommonFunction.ClearBit(CurrentSelectAC.IconID, 1);
                CurrentSelectAC.isSaveIconType = true;
            }
        }

        /// <summary>
        /// Recomputes P6's width after it moves.
        /// </summary>
        private void P6_LocationChanged(object sender, EventArgs e)
        {
            SetP6Width();
        }

        /// <summary>
        /// Writes TemperatureCompensation as sign and magnitude: bit 7 (0x80) marks a negative
        /// value, and the low bits hold the whole part without its minus sign.
        /// TemperatureCompensationDecimal is 5 for a .5 value and 0 for any other fraction. For
        /// example, -2.5 gives "2.5", so 0x80 + 2 = 0x82 with decimal 5, and -0.5 gives 0x80 with
        /// decimal 5.
        /// </summary>
        private void numSetACTemp_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            byte decimals = 0;
            if (value < 0)
            {
                decimals = 0x80;
            }
            // float.ToString follows the current culture, so both decimal separators are handled.
            // Only the whole part is kept here; the half step is detected below.
            if (value.ToString().Contains("."))
            {
                CurrentSelectAC.TemperatureCompensation = Convert.ToByte(decimals + Convert.ToByte(value.ToString().Replace("-", "").Split('.')[0]));
            }
            else if (value.ToString().Contains(","))
            {
                CurrentSelectAC.TemperatureCompensation = Convert.ToByte(decimals + Convert.ToByte(value.ToString().Replace("-", "").Split(',')[0]));
            }
            else
            {
                CurrentSelectAC.TemperatureCompensation = Convert.ToByte(decimals + Convert.ToByte(value.ToString().Replace("-", "")));
            }
            if (Math.Abs(value % 1) == 0.5)//设置值是否有小数？
            {
                CurrentSelectAC.TemperatureCompensationDecimal = 5;
            }
            else
            {
                CurrentSelectAC.TemperatureCompensationDecimal = 0;
            }
            CurrentSelectAC.isSaveTemperatureCompensation = true;
        }

        /// <summary>
        /// Recomputes the auto fan-speed panel's width after it moves.
        /// </summary>
        private void pnlAutoWindTempSetting_LocationChanged(object sender, EventArgs e)
        {
            SetpnlAutoWindTempSettingWidth();
        }

        /// <summary>
        /// ACDefaultSetting holds six bytes: indexes 0, 1 and 2 are the whole parts of the low,
        /// medium and high thresholds, and indexes 3, 4 and 5 are their fraction digits. For
        /// example, a low threshold of 26.5 sets [0] = 26 and [3] = 5. When the list does not have
        /// exactly six entries, the change is ignored and nothing is marked for saving.
        /// </summary>
        private void numAutoWindLow_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            string tmp = value.ToString();
            if (CurrentSelectAC.ACDefaultSetting.Count == 6)
            {
                if (tmp.Contains("."))
                {
                    CurrentSelectAC.ACDefaultSetting[0] = Convert.ToByte(tmp.Split('.')[0]);
                    if (tmp.Contains("."))
                    {
                        CurrentSelectAC.ACDefaultSetting[3] = Convert.ToByte(tmp.Split('.')[1]);
                    }
                    else
                    {
                        CurrentSelectAC.ACDefaultSetting[3] = 0;
                    }
                }
                else if (tmp.Contains(","))
                {
                    CurrentSelectAC.ACDefaultSetting[0] = Convert.ToByte(tmp.Split(',')[0]);
                    if (tmp.Contains(","))
                    {
                        CurrentSelectAC.ACDefaultSetting[3] = Convert.ToByte(tmp.Split(',')[1]);
                    }
                    else
                    {
                        CurrentSelectAC.ACDefaultSetting[3] = 0;
                    }
                }
                else
                {
                    CurrentSelectAC.ACDefaultSetting[0] = Convert.ToByte(tmp);
                    CurrentSelectAC.ACDefaultSetting[3] = 0;
                }
                CurrentSelectAC.isSaveACDefaultSetting = true;
            }
        }

        /// <summary>
        /// Before the isLoad check, this caps the low threshold at the medium value, so the limit
        /// also applies to loaded values. Medium is stored in [1] and [4].
        /// </summary>
        private void numAutoWindMedium_ValueChangedEvent(object sender, float value)
        {
            numAutoWindLow.MaxNum = value;
            if (isLoad) return;
            string tmp = value.ToString();
            if (CurrentSelectAC.ACDefaultSetting.Count == 6)
            {
                if (tmp.Contains("."))
                {
                    CurrentSelectAC.ACDefaultSetting[1] = Convert.ToByte(tmp.Split('.')[0]);
                    if (tmp.Contains("."))
                    {
                        CurrentSelectAC.ACDefaultSetting[4] = Convert.ToByte(tmp.Split('.')[1]);
                    }
                    else
                    {
                        CurrentSelectAC.ACDefaultSetting[4] = 0;
                    }
                }
                else if (tmp.Contains(","))
                {
                    CurrentSelectAC.ACDefaultSetting[1] = Convert.ToByte(tmp.Split(',')[0]);
                    if (tmp.Contains(","))
                    {
                        CurrentSelectAC.ACDefaultSetting[4] = Convert.ToByte(tmp.Split(',')[1]);
                    }
                    else
                    {
                        CurrentSelectAC.ACDefaultSetting[4] = 0;
                    }
                }
                else
                {
                    CurrentSelectAC.ACDefaultSetting[1] = Convert.ToByte(tmp);
                    CurrentSelectAC.ACDefaultSetting[4] = 0;
                }
                CurrentSelectAC.isSaveACDefaultSetting = true;
            }
        }

        /// <summary>
        /// Caps medium at the high value, so the chain low ≤ medium ≤ high is kept by the controls.
        /// High is stored in [2] and [5].
        /// </summary>
        private void numAutoWindHigh_ValueChangedEvent(object sender, float value)
        {
            numAutoWindMedium.MaxNum = value;
            if (isLoad) return;
            string tmp = value.ToString();
            if (CurrentSelectAC.ACDefaultSetting.Count == 6)
            {
                if (tmp.Contains("."))
                {
                    CurrentSelectAC.ACDefaultSetting[2] = Convert.ToByte(tmp.Split('.')[0]);
                    if (tmp.Contains("."))
                    {
                        CurrentSelectAC.ACDefaultSetting[5] = Convert.ToByte(tmp.Split('.')[1]);
                    }
                    else
                    {
                        CurrentSelectAC.ACDefaultSetting[5] = 0;
                    }
                }
                else if (tmp.Contains(","))
                {
                    CurrentSelectAC.ACDefaultSetting[2] = Convert.ToByte(tmp.Split(',')[0]);
                    if (tmp.Contains(","))
                    {
                        CurrentSelectAC.ACDefaultSetting[5] = Convert.ToByte(tmp.Split(',')[1]);
                    }
                    else
                    {
                        CurrentSelectAC.ACDefaultSetting[5] = 0;
                    }
                }
                else
                {
                    CurrentSelectAC.ACDefaultSetting[2] = Convert.ToByte(tmp);
                    CurrentSelectAC.ACDefaultSetting[5] = 0;
                }
                CurrentSelectAC.isSaveACDefaultSetting = true;
            }
        }

        /// <summary>
        /// Bit 3 is the fan-speed icon.
        /// </summary>
        private void ckbIconHideFanSpeed_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (CurrentSelectAC != null)
            {
                if (ckbIconHideFanSpeed.Checked) CurrentSelectAC.IconID = CommonFunction.SetBit(CurrentSelectAC.IconID, 3);
                else CurrentSelectAC.IconID = CommonFunction.ClearBit(CurrentSelectAC.IconID, 3);
                CurrentSelectAC.isSaveIconType = true;
            }
        }

        /// <summary>
        /// The display unit type is 1 when rbTemp1 is checked and 0 otherwise, and it is marked for
        /// saving.
        /// </summary>
        private void rbTemp1_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (CurrentSelectAC != null)
            {
                if (rbTemp1.Checked) CurrentSelectAC.TemperatureDisplayUnitType = 1;
                else CurrentSelectAC.TemperatureDisplayUnitType = 0;
                CurrentSelectAC.isSaveTemperatureDisplayUnitType = true;
            }
        }

        /// <summary>
        /// Disposes the components container only on an explicit Dispose, not when called from a
        /// finalizer, and always calls the base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
