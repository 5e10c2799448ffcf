/*
 * Event handlers here copy user edits from text boxes, radio buttons, the sensor grid and the
 * temperature boxes into one of three places: the selected channel CurrentSelectFH, the OTPSetting
 * and FPSetting objects of MatalMultiFunctionTmp, or the PanelFH held in the first row of dgvFH.
 * They raise those objects' save flags where the objects have them. The shared isLoad flag gates
 * every writer: while it is true the controls are being filled from data, so handlers return
 * before touching the model and no change is recorded. The test and refresh buttons branch on the
 * device type to pick one of three temperature forms: whole degrees, whole degrees plus a tenths
 * byte (packed by ConvertFloatToBytes and unpacked by ConvertBytesToTemperature), or values
 * already stored on the channel. A grid double-click opens a device chooser whose confirm event
 * writes the chosen device back into that row's sensor object.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    public partial class MetalPanelFHControl : CustomUserControl
    {
        /// <summary>
        /// Copies the typed value into OTPSetting.bytTempSourceDev and raises isSaveInfo. The text
        /// goes through IsNumStringMode with bounds 0 and 255 before Convert.ToByte, and nothing
        /// happens while isLoad is set or when OTPSetting is null.
        /// </summary>
        private void txtProtectDev_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (MatalMultiFunctionTmp.OTPSetting != null)
            {
                MatalMultiFunctionTmp.OTPSetting.bytTempSourceDev = Convert.ToByte(ControlCommonFunction.IsNumStringMode(txtProtectDev.Text, 0, 255));
                MatalMultiFunctionTmp.OTPSetting.isSaveInfo = true;
            }
        }
        /// <summary>
        /// Same pattern as the device box above, but for the channel field bytTempSourceChn of the
        /// same OTPSetting.
        /// </summary>
        private void txtProtectChn_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (MatalMultiFunctionTmp.OTPSetting != null)
            {
                MatalMultiFunctionTmp.OTPSetting.bytTempSourceChn = Convert.ToByte(ControlCommonFunction.IsNumStringMode(txtProtectChn.Text, 0, 255));
                MatalMultiFunctionTmp.OTPSetting.isSaveInfo = true;
            }
        }
        /// <summary>
        /// The three handlers from here mirror the OTP pair for FPSetting, which also has a subnet
        /// field. Each writes one byte and sets FPSetting.isSaveInfo, and each is skipped during
        /// loading or when FPSetting is null.
        /// </summary>
        private void txtFrostProtectSub_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (MatalMultiFunctionTmp.FPSetting != null)
            {
                MatalMultiFunctionTmp.FPSetting.bytTempSourceSub = Convert.ToByte(ControlCommonFunction.IsNumStringMode(txtFrostProtectSub.Text, 0, 255));
                MatalMultiFunctionTmp.FPSetting.isSaveInfo = true;
            }
        }
        private void txtFrostProtectDev_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (MatalMultiFunctionTmp.FPSetting != null)
            {
                MatalMultiFunctionTmp.FPSetting.bytTempSourceDev = Convert.ToByte(ControlCommonFunction.IsNumStringMode(txtFrostProtectDev.Text, 0, 255));
                MatalMultiFunctionTmp.FPSetting.isSaveInfo = true;
            }
        }
        private void txtFrostProtectChn_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (MatalMultiFunctionTmp.FPSetting != null)
            {
                MatalMultiFunctionTmp.FPSetting.bytTempSourceChn = Convert.ToByte(ControlCommonFunction.IsNumStringMode(txtFrostProtectChn.Text, 0, 255));
                MatalMultiFunctionTmp.FPSetting.isSaveInfo = true;
            }
        }

        private void cbSetACMode_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void customButton2_Click(object sender, EventArgs e)
        {

        }

        private void sbHeatTemp1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void numFrostProtection_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// 将浮点数转换为整数+小数部分的字节数组
        /// </summary>
        /// <param name="value">温度值</param>
        /// <returns>字节数组 [整数部分, 小数部分]</returns>
        public static byte[] ConvertFloatToBytes(float value)
        {
            // 提取整数部分（向下取整）
            int integerPart = (int)Math.Floor(value);

            // 计算小数部分
            float fractionalPart = value - integerPart;

            // 将小数部分转换为 0-9 的整数（四舍五入到最近的十分位）
            int decimalValue = (int)Math.Round(fractionalPart * 10, MidpointRounding.AwayFromZero);

            // 确保小数部分在 0-9 范围内
            if (decimalValue < 0) decimalValue = 0;
            // Clamping matters when the fraction rounds up to a whole: 21.96 leaves a fraction
            // near 0.96, 9.6 rounds to 10, and the clamp returns [21, 9] instead of carrying into
            // the integer byte.
            if (decimalValue > 9) decimalValue = 9;

            // 返回字节数组
            return new byte[] { (byte)integerPart, (byte)decimalValue };
        }

        /// <summary>
        /// Builds a test frame for the selected loop. Its first bytes, 8, 2, the loop ID and 15,
        /// are the same for every device type, while its length and tail depend on which
        /// device-type list holds MatalMultiFunctionTmp.DeviceType. The first list is checked
        /// first, so a type in both gets the 10-byte form. The buffer then goes to SaveInfo
        /// together with the same 8, 2 and 15 values.
        /// </summary>
        private void btnTestFH_Click(object sender, EventArgs e)
        {
            // Nine bytes is the layout used only when neither list matches; the other branches
            // replace this array.
            byte[] buf = new byte[9];
            if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(MatalMultiFunctionTmp.DeviceType))
            {
                buf = new byte[10];
                // Byte 9 carries the on/off choice: 1 when rbSwitch1 is checked, otherwise 0.
                buf[9] = 0;
                if (rbSwitch1.Checked)
                {
                    buf[9] = 1;
                }

                buf[0] = 8;
                buf[1] = 2;
                buf[2] = (byte)CurrentSelectFH.LoopID;
                buf[3] = 15;
                // The mode is sent 1-based, so the first combo item goes out as 1. Bytes 5 to 8
                // take the four whole-degree temperatures in mode order.
                buf[4] = (byte)(cbMode.SelectedIndex + 1);
                buf[5] = (byte)sbHeatTemp1.Value;
                buf[6] = (byte)sbHeatTemp2.Value;
                buf[7] = (byte)sbHeatTemp3.Value;
                buf[8] = (byte)sbHeatTemp4.Value;
            }
            else if (MatalMultiFunctionDeviceTypeList.WelvetroPanelWithTemperatureAccuaryDevcieTypeList.Contains(MatalMultiFunctionTmp.DeviceType))
            {
                // Fourteen bytes: whole degrees stay in bytes 5 to 8 as in the short form, and the
                // matching tenths go to bytes 10 to 13. A first temperature of 22.5 puts 22 in
                // byte 5 and 5 in byte 10. Byte 9 stays 0 from allocation unless rbSwitch1 is
                // checked.
                buf = new byte[14];
                if (rbSwitch1.Checked)
                {
                    buf[9] = 1;
                }

                buf[0] = 8;
                buf[1] = 2;
                buf[2] = (byte)CurrentSelectFH.LoopID;
                buf[3] = 15;
                buf[4] = (byte)(cbMode.SelectedIndex + 1);
                byte[] tempBytes;
                tempBytes = ConvertFloatToBytes(sbHeatTemp1WithSplit.Value);
                buf[5] = tempBytes[0];
                buf[10] = tempBytes[1];
                tempBytes = ConvertFloatToBytes(sbHeatTemp2WithSplit.Value);
                buf[6] = tempBytes[0];
                buf[11] = tempBytes[1];
                tempBytes = ConvertFloatToBytes(sbHeatTemp3WithSplit.Value);
                buf[7] = tempBytes[0];
                buf[12] = tempBytes[1];
                tempBytes = ConvertFloatToBytes(sbHeatTemp4WithSplit.Value);
                buf[8] = tempBytes[0];
                buf[13] = tempBytes[1];

            }
            else
            {
                // This branch reads no form controls; the frame is built from the mode and four
                // temperatures already stored on CurrentSelectFH.
                buf[0] = 8;
                buf[1] = 2;
                buf[2] = (byte)CurrentSelectFH.LoopID;
                buf[3] = 15;
                buf[4] = CurrentSelectFH.FHStatusMode;
                buf[5] = CurrentSelectFH.FHStatusNormalTemperature;
                buf[6] = CurrentSelectFH.FHStatusDayTemperature;
                buf[7] = CurrentSelectFH.FHStatusNightTemperature;
                buf[8] = CurrentSelectFH.FHStatusAwayTemperature;
            }
            MatalMultiFunctionTmp.SaveInfo(CurrentSelectFH, buf, 8, 2, 15, false);
        }

        private void dgvFHTempSettingSource_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks arrive with row -1 and are ignored. The row index is handed to the
            // chooser and comes back through SureEvent, which is how FrmChoose_SureEvent knows
            // which row to update.
            if (e.RowIndex < 0)
                return;
            FrmChooseDeviceNew frmchoose = new FrmChooseDeviceNew(ProjectStructTmp, e.RowIndex);
            int locY = P1.PointToScreen(dgvFHTempSettingSource.Location).Y;
            int locX = P1.PointToScreen(dgvFHTempSettingSource.Location).X;
            // The left edge is clamped to 0, and the top is pulled up so the form's bottom stays
            // inside the primary screen's working area. With a 1040-pixel working height and a
            // 400-pixel form, a top of 800 becomes 640.
            if (locX < 0)
            {
                locX = 0;
            }
            if (locY + frmchoose.Height > Screen.PrimaryScreen.WorkingArea.Height)
            {
                locY = Screen.PrimaryScreen.WorkingArea.Height - frmchoose.Height;
            }
            frmchoose.Location = new System.Drawing.Point(locX, locY);
            frmchoose.SureEvent += FrmChoose_SureEvent;
            // Show is modeless, so this handler returns at once and the choice arrives later
            // through the event.
            frmchoose.Show();
        }
        /// <summary>
        /// The object column holds the row's PanelAC.SensorInfo itself. Setting its remark, device
        /// GUID, subnet and device ID here changes that object directly, before ShowFHInfo is
        /// called.
        /// </summary>
        private void FrmChoose_SureEvent(DeviceBasic roomGuid, int RowIndex)
        {
            PanelAC.SensorInfo tmpsi = (PanelAC.SensorInfo)dgvFHTempSettingSource[clTempSettingObj.Index, RowIndex].Value;
            tmpsi.Remark = roomGuid.Remark;


            tmpsi.DeviceGuid = roomGuid.DeviceGuid;


            tmpsi.SubnetID = roomGuid.SubnetID;
            tmpsi.DeviceID = roomGuid.DeviceID;
            ShowFHInfo();
        }

        /// <summary>
        /// Every cell gets custom painting: header cells (row below 0) get a 2-pixel left padding,
        /// then all parts are drawn with the normal look. Handled is set so the grid skips its own
        /// painting of the cell.
        /// </summary>
        private void dgvFHTempSettingSource_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                dgvFHTempSettingSource.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
            }
            e.Paint(e.CellBounds, DataGridViewPaintParts.All);
            e.Handled = true;
        }

        /// <summary>
        /// Writes a grid edit into CurrentSelectFH.mySensorInfo at the same row index, so grid rows
        /// and that list must stay in the same order. Any exception, including a failed byte
        /// conversion, is caught and only written to the debug output; sensor fields set before the
        /// failure keep their new values.
        /// </summary>
        private void dgvFHTempSettingSource_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (isLoad)
                    return;
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;
                if (dgvFHTempSettingSource[e.ColumnIndex, e.RowIndex].Value == null)
                    return;
                // Enable stores the reading way as its 1-based position in the column's items,
                // with 0 meaning disabled, so choosing the second item gives 2. A value missing
                // from the items gives IndexOf -1 and therefore 0.
                if (e.ColumnIndex == clTempSettingEnable.Index)
                {
                    bool isEnable = Convert.ToBoolean(dgvFHTempSettingSource[e.ColumnIndex, e.RowIndex].Value);
                    // Unchecking locks the row's subnet, device, channel and reading-way cells;
                    // checking unlocks them.
                    dgvFHTempSettingSource[clTempSettingSub.Index, e.RowIndex].ReadOnly = !isEnable;
                    dgvFHTempSettingSource[clTempSettingDev.Index, e.RowIndex].ReadOnly = !isEnable;
                    dgvFHTempSettingSource[clTempSettingChn.Index, e.RowIndex].ReadOnly = !isEnable;
                    dgvFHTempSettingSource[clTempSettingReadingWay.Index, e.RowIndex].ReadOnly = !isEnable;
                    if (isEnable)
                    {
                        CurrentSelectFH.mySensorInfo[e.RowIndex].Enable = (byte)(clTempSettingReadingWay.Items.IndexOf(dgvFHTempSettingSource[clTempSettingReadingWay.Index, e.RowIndex].Value.ToString()) + 1);

                    }
                    else
                        CurrentSelectFH.mySensorInfo[e.RowIndex].Enable = 0;
                }
                else if (e.ColumnIndex == clTempSettingSub.Index)
                {
                    // Typing a subnet by hand drops any device picked through the chooser. The
                    // GUID is cleared and the remark blanked, and the remark is refilled only if
                    // SetSubnetIDManual leaves a BindDevice. Writing the remark cell raises this
                    // handler again, but that column matches no branch, so it is ignored.
                    CurrentSelectFH.mySensorInfo[e.RowIndex].DeviceGuid = Guid.Empty;
                    dgvFHTempSettingSource[clTempSettingDevciceRemark.Index, e.RowIndex].Value = "";
                    byte subnetid = Convert.ToByte(ControlCommonFunction.IsNumStringMode(dgvFHTempSettingSource[e.ColumnIndex, e.RowIndex].Value.ToString(), 0,
                                                                                                                   255, dgvFHTempSettingSource[e.ColumnIndex, e.RowIndex]));
                    CurrentSelectFH.mySensorInfo[e.RowIndex].SetSubnetIDManual(subnetid);
                    if (CurrentSelectFH.mySensorInfo[e.RowIndex].BindDevice != null)
                    {
                        dgvFHTempSettingSource[clTempSettingDevciceRemark.Index, e.RowIndex].Value = CurrentSelectFH.mySensorInfo[e.RowIndex].BindDevice.Remark;
                    }

                }
                else if (e.ColumnIndex == clTempSettingDev.Index)
                {
                    // Same reset as the subnet column, here for a hand-typed device ID through
                    // SetDeviceIDManual.
                    CurrentSelectFH.mySensorInfo[e.RowIndex].DeviceGuid = Guid.Empty;
                    dgvFHTempSettingSource[clTempSettingDevciceRemark.Index, e.RowIndex].Value = "";
                    byte deviceid = Convert.ToByte(ControlCommonFunction.IsNumStringMode(dgvFHTempSettingSource[e.ColumnIndex, e.RowIndex].Value.ToString(), 0,
                                                                                                                 255, dgvFHTempSettingSource[e.ColumnIndex, e.RowIndex]));
                    CurrentSelectFH.mySensorInfo[e.RowIndex].SetDeviceIDManual(deviceid);

                    if (CurrentSelectFH.mySensorInfo[e.RowIndex].BindDevice != null)
                    {
                        dgvFHTempSettingSource[clTempSettingDevciceRemark.Index, e.RowIndex].Value = CurrentSelectFH.mySensorInfo[e.RowIndex].BindDevice.Remark;
                    }

                }
                else if (e.ColumnIndex == clTempSettingChn.Index)
                {
                    CurrentSelectFH.mySensorInfo[e.RowIndex].ChannelID = Convert.ToByte(ControlCommonFunction.IsNumStringMode(dgvFHTempSettingSource[e.ColumnIndex, e.RowIndex].Value.ToString(), 0,
                                                                                                                   255, dgvFHTempSettingSource[e.ColumnIndex, e.RowIndex]));
                }
                else if (e.ColumnIndex == clTempSettingReadingWay.Index)
                {
                    // A new reading way takes effect directly as the Enable value, using the same
                    // 1-based index as the enable column.
                    CurrentSelectFH.mySensorInfo[e.RowIndex].Enable = (byte)(clTempSettingReadingWay.Items.IndexOf(dgvFHTempSettingSource[clTempSettingReadingWay.Index, e.RowIndex].Value.ToString()) + 1);
                }
            }
            catch (Exception es)
            {
                Debug.WriteLine(es.ToString());
            }
        }

        private void dgvFHTempSettingSource_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Alternate shading: odd row indices such as 1 and 3 get a light grey background,
            // while even rows keep the default.
            if (e.RowIndex % 2 != 0)
            {
                dgvFHTempSettingSource.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
        }

        private void rbInternal_CheckedChanged_1(object sender, EventArgs e)
        {
            // Visibility is set before the isLoad check, so the grid matches the radio state even
            // while data is loading. The grid is hidden only for the internal source.
            if (rbInternal.Checked)
                dgvFHTempSettingSource.Visible = false;
            else
                dgvFHTempSettingSource.Visible = true;
            if (isLoad)
                return;

            // TemperatureSourceType is 1 for external, 2 for average and 0 otherwise, which covers
            // the internal button.
            if (rbExternal.Checked)
                CurrentSelectFH.TemperatureSourceType = 1;
            else if (rbAverage.Checked)
                CurrentSelectFH.TemperatureSourceType = 2;
            else
                CurrentSelectFH.TemperatureSourceType = 0;
        }

        private void P4_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// A value of 1 in byte 34 of the channel read checks rbSwitch1, and any other value checks
        /// rbSwitch2; the matching language-list text, returned, starts the status line.
        /// </summary>
        private string ShowSwitchState(byte bytSwitch)
        {
            if (bytSwitch == 1)
            {
                rbSwitch1.Checked = true;
                return ControlCommonCscont.myLanguageList[114].CurrentDisplay;
            }
            rbSwitch2.Checked = true;
            return ControlCommonCscont.myLanguageList[115].CurrentDisplay;
        }

        /// <summary>
        /// 将整数+小数部分的字节数组转换为浮点数
        /// </summary>
        /// <param name="integerPart">整数部分</param>
        /// <param name="fractionalPart">小数部分（1个十分位值）</param>
        /// <returns>温度值</returns>
        public static float ConvertBytesToTemperature(byte integerPart, byte fractionalPart)
        {
            // 计算十分之一温度值
            float tenthDegrees = fractionalPart / 10.0f;

            // 组合整数+小数部分
            float result = integerPart + tenthDegrees;

            // Bytes 22 and 5 give 22 + 0.5 = 22.5. The tenths byte is not range-checked here, so a
            // value of 12 would add 1.2.
            return result;
        }
        /// <summary>
        /// Reads the loop's current state back and shows it. isLoad is held true while controls are
        /// filled, so their change handlers, such as rbSwitch1_CheckedChanged and the mode and
        /// accuracy handlers, do not write the shown values back into CurrentSelectFH. Device types
        /// in neither list only get the cursor change.
        /// </summary>
        private void btnRefreshFH_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (CurrentSelectFH != null)
            {
                if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(MatalMultiFunctionTmp.DeviceType))
                {
                    isLoad = true;
                    // The four-byte request uses the same 8, 2, loop ID, 15 header as the test
                    // frame. buf is passed by ref, and after a true return it is read from index
                    // 29 onward as the reply.
                    byte[] buf = new byte[4];
                    buf[0] = 8;
                    buf[1] = 2;
                    buf[2] = (byte)CurrentSelectFH.LoopID;
                    buf[3] = 15;
                    if (HDLUDP.AddBufToSndList(ref buf, 12034, MatalMultiFunctionTmp.SubnetID, MatalMultiFunctionTmp.DeviceID, false, true, false, MatalMultiFunctionTmp.DeviceIP, MatalMultiFunctionTmp, true, buf[0], buf[1], buf[2], buf[3]))
                    {
                        string str2 = "";
                        // Reply byte 29 is the 1-based mode. It is applied only when it lies
                        // between 1 and the combo's item count, so 0 or a larger value leaves the
                        // selection unchanged.
                        if (buf[29] <= cbMode.Items.Count && buf[29] >= 1)
                            cbMode.SelectedIndex = buf[29] - 1;
                        // Bytes 30 to 33 are the four temperatures. Each is applied only within
                        // that box's MinNum to MaxNum, otherwise the box keeps its old value.
                        if (buf[30] >= sbHeatTemp1.MinNum && buf[30] <= sbHeatTemp1.MaxNum)
                        {
                            sbHeatTemp1.Value = buf[30];
                        }
                        if (buf[31] >= sbHeatTemp2.MinNum && buf[31] <= sbHeatTemp2.MaxNum)
                        {
                            sbHeatTemp2.Value = buf[31];
                        }
                        if (buf[32] >= sbHeatTemp3.MinNum && buf[32] <= sbHeatTemp3.MaxNum)
                        {
                            sbHeatTemp3.Value = buf[32];
                        }
                        if (buf[33] >= sbHeatTemp4.MinNum && buf[33] <= sbHeatTemp4.MaxNum)
                        {
                            sbHeatTemp4.Value = buf[33];
                        }
                        str2 = ShowSwitchState(buf[34]);
                        // The status temperature comes from the box that matches the reported
                        // mode: mode 2 with 24 in the second box gives 24 plus the unit. A mode
                        // outside 1 to 4 shows 0.
                        string str = "0" + CsConst.TemperatureUnitC;
                        if (buf[29] == 1)
                        {
                            str = sbHeatTemp1.Value + CsConst.TemperatureUnitC;

                        }
                        else if (buf[29] == 2)
                        {
                            str = sbHeatTemp2.Value + CsConst.TemperatureUnitC;

                        }
                        else if (buf[29] == 3)
                        {
                            str = sbHeatTemp3.Value + CsConst.TemperatureUnitC;

                        }
                        else if (buf[29] == 4)
                        {
                            str = sbHeatTemp4.Value + CsConst.TemperatureUnitC;

                        }
                        // The label ends up as switch text, temperature and mode text joined by
                        // commas.
                        str2 = str2 + "," + str;
                        str2 = str2 + "," + cbMode.Text;

                        lbFHTestingCurrentStatus.Text = str2;
                    }
                    isLoad = false;
                }
                else if (MatalMultiFunctionDeviceTypeList.WelvetroPanelWithTemperatureAccuaryDevcieTypeList.Contains(MatalMultiFunctionTmp.DeviceType))
                {
                    isLoad = true;
                    byte[] buf = new byte[4];
                    buf[0] = 8;
                    buf[1] = 2;
                    buf[2] = (byte)CurrentSelectFH.LoopID;
                    buf[3] = 15;
                    if (HDLUDP.AddBufToSndList(ref buf, 12034, MatalMultiFunctionTmp.SubnetID, MatalMultiFunctionTmp.DeviceID, false, true, false, MatalMultiFunctionTmp.DeviceIP, MatalMultiFunctionTmp, true, buf[0], buf[1], buf[2], buf[3]))
                    {
                        string str2 = "";
                        if (buf[29] <= cbMode.Items.Count && buf[29] >= 1)
                            cbMode.SelectedIndex = buf[29] - 1;
                        // Only the first tenths byte is reset to 0 when it exceeds 9. Bytes 22 at
                        // index 30 and 5 at index 35 show as 22.5.
                        if (buf[35] > 9)
                        {
                            buf[35] = 0;
                        }
                        float t1;
                        t1 = ConvertBytesToTemperature(buf[30], buf[35]);
                        if (t1 >= sbHeatTemp1WithSplit.MinNum && t1 <= sbHeatTemp1WithSplit.MaxNum)
                        {
                            sbHeatTemp1WithSplit.Value = t1;
                        }
                        float t2;
                        t2 = ConvertBytesToTemperature(buf[31], buf[36]);
                        if (t2 >= sbHeatTemp2WithSplit.MinNum && t2 <= sbHeatTemp2WithSplit.MaxNum)
                        {
                            sbHeatTemp2WithSplit.Value = t2;
                        }
                        float t3;
                        t3 = ConvertBytesToTemperature(buf[32], buf[37]);
                        if (t3 >= sbHeatTemp3WithSplit.MinNum && t3 <= sbHeatTemp3WithSplit.MaxNum)
                        {
                            sbHeatTemp3WithSplit.Value = t3;
                        }
                        float t4;
                        t4 = ConvertBytesToTemperature(buf[33], buf[38]);
                        if (t4 >= sbHeatTemp4WithSplit.MinNum && t4 <= sbHeatTemp4WithSplit.MaxNum)
                        {
                            sbHeatTemp4WithSplit.Value = t4;
                        }


                        str2 = ShowSwitchState(buf[34]);
                        // As in the whole-degree branch, the shown temperature follows the
                        // reported mode, now with its tenths, such as 22.5 plus the unit.
                        string str = "0" + CsConst.TemperatureUnitC;
                        if (buf[29] == 1)
                        {
                            str = sbHeatTemp1WithSplit.Value + CsConst.TemperatureUnitC;

                        }
                        else if (buf[29] == 2)
                        {
                            str = sbHeatTemp2WithSplit.Value + CsConst.TemperatureUnitC;

                        }
                        else if (buf[29] == 3)
                        {
                            str = sbHeatTemp3WithSplit.Value + CsConst.TemperatureUnitC;

                        }
                        else if (buf[29] == 4)
                        {
                            str = sbHeatTemp4WithSplit.Value + CsConst.TemperatureUnitC;

                        }
                        str2 = str2 + "," + str;
                        str2 = str2 + "," + cbMode.Text;

                        lbFHTestingCurrentStatus.Text = str2;
                    }
                    isLoad = false;
                }
            }
            // Restores the normal cursor set aside at the start of the click.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Working mode goes to the PanelFH held in the first row of dgvFH, not to CurrentSelectFH.
        /// It is 1 for control only and 0 for control and operation, and stays unchanged if neither
        /// button is checked. An empty grid means nothing is written.
        /// </summary>
        private void rbOnlyControl_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (dgvFH.Rows.Count > 0)
            {
                PanelFH pf = (PanelFH)dgvFH[clObject.Index, 0].Value;
                if (rbOnlyControl.Checked)
                    pf.WorkingMode = 1;
                else if (rbControlAndOperation.Checked)
                    pf.WorkingMode = 0;

            }
        }

        /// <summary>
        /// HeatingType is 2 for cooling and 0 for heating on the same first-row PanelFH, and it is
        /// unchanged if neither button is checked.
        /// </summary>
        private void rbWorkHeating_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (dgvFH.Rows.Count > 0)
            {
                PanelFH pf = (PanelFH)dgvFH[clObject.Index, 0].Value;
                if (rbWorkCooling.Checked)
                    pf.HeatingType = 2;
                else if (rbWorkHeating.Checked)
                    pf.HeatingType = 0;
            }
        }

        /// <summary>
        /// Compensation packs a signed whole value into one byte: 0x80 marks a negative value and
        /// the rest holds the whole degrees, while a half degree goes to
        /// TemperatureCompensationDecimal. For -2.5, plus is 0x80 and the text loses its sign and
        /// fraction to give 2, so Compensation becomes 0x82 (130); |-2.5 % 1| is 0.5, so the
        /// decimal is 5. A value of 3 gives 3 and 0.
        /// </summary>
        private void numSetACTemp_ValueChangedEvent(object sender, float value)
        {
            if (isLoad)
                return;
            byte plus = 0;
            if (value < 0)
            {
                plus = 0x80;
            }
            CurrentSelectFH.Compensation = Convert.ToByte(plus + Convert.ToByte(value.ToString().Replace("-", "").Split('.')[0]));
            if (Math.Abs(value % 1) == 0.5)
            {
                CurrentSelectFH.TemperatureCompensationDecimal = 5;
            }
            else
            {
                CurrentSelectFH.TemperatureCompensationDecimal = 0;
            }
            CurrentSelectFH.isSaveTemperatureCompensation = true;
        }


        /// <summary>
        /// Switches the four split-temperature boxes between tenths input and whole-degree input,
        /// and only for device types in the accuracy list. High accuracy turns on isFloadInput and
        /// isLimitFloatInput and allows four characters, room for text like 22.5. Low accuracy
        /// turns them off and allows three.
        /// </summary>
        private void SetTemperatureAccuary(bool isHigh)
        {
            if (MatalMultiFunctionDeviceTypeList.WelvetroPanelWithTemperatureAccuaryDevcieTypeList.Contains(MatalMultiFunctionTmp.DeviceType))
            {
                sbHeatTemp1WithSplit.isFloadInput = isHigh;
                sbHeatTemp2WithSplit.isFloadInput = isHigh;
                sbHeatTemp3WithSplit.isFloadInput = isHigh;
                sbHeatTemp4WithSplit.isFloadInput = isHigh;

                sbHeatTemp1WithSplit.isLimitFloatInput = isHigh;
                sbHeatTemp2WithSplit.isLimitFloatInput = isHigh;
                sbHeatTemp3WithSplit.isLimitFloatInput = isHigh;
                sbHeatTemp4WithSplit.isLimitFloatInput = isHigh;
                if (isHigh)
                {
                    sbHeatTemp1WithSplit.MaxLength = 4;
                    sbHeatTemp2WithSplit.MaxLength = 4;
                    sbHeatTemp3WithSplit.MaxLength = 4;
                    sbHeatTemp4WithSplit.MaxLength = 4;
                    // Value is reassigned to itself only where the text does not match the new
                    // mode: no decimal point while high accuracy is on here, or a decimal point
                    // left over in the low branch below.
                    if (!sbHeatTemp1WithSplit.Text.Contains("."))
                    {
                        sbHeatTemp1WithSplit.Value = sbHeatTemp1WithSplit.Value;
                    }
                    if (!sbHeatTemp2WithSplit.Text.Contains("."))
                    {
                        sbHeatTemp2WithSplit.Value = sbHeatTemp2WithSplit.Value;
                    }
                    if (!sbHeatTemp3WithSplit.Text.Contains("."))
                    {
                        sbHeatTemp3WithSplit.Value = sbHeatTemp3WithSplit.Value;
                    }
                    if (!sbHeatTemp4WithSplit.Text.Contains("."))
                    {
                        sbHeatTemp4WithSplit.Value = sbHeatTemp4WithSplit.Value;
                    }
                }
                else
                {
                    sbHeatTemp1WithSplit.MaxLength = 3;
                    sbHeatTemp2WithSplit.MaxLength = 3;
                    sbHeatTemp3WithSplit.MaxLength = 3;
                    sbHeatTemp4WithSplit.MaxLength = 3;
                    if (sbHeatTemp1WithSplit.Text.Contains("."))
                    {
                        sbHeatTemp1WithSplit.Value = sbHeatTemp1WithSplit.Value;
                    }
                    if (sbHeatTemp2WithSplit.Text.Contains("."))
                    {
                        sbHeatTemp2WithSplit.Value = sbHeatTemp2WithSplit.Value;
                    }
                    if (sbHeatTemp3WithSplit.Text.Contains("."))
                    {
                        sbHeatTemp3WithSplit.Value = sbHeatTemp3WithSplit.Value;
                    }
                    if (sbHeatTemp4WithSplit.Text.Contains("."))
                    {
                        sbHeatTemp4WithSplit.Value = sbHeatTemp4WithSplit.Value;
                    }
                }
            }
        }

        private void rbTemp1_CheckedChanged(object sender, EventArgs e)
        {
            // Precision is set before the isLoad check, so loading a channel also brings the boxes
            // to the loaded precision. rbTemp05 checked means tenths input.
            SetTemperatureAccuary(rbTemp05.Checked);
            if (isLoad)
                return;
            if (CurrentSelectFH != null)
            {
                // The display unit type is 1 when rbTemp1 is checked and 0 otherwise, and the save
                // flag is raised in both cases.
                if (rbTemp1.Checked)
                    CurrentSelectFH.TemperatureDisplayUnitType = 1;
                else
                    CurrentSelectFH.TemperatureDisplayUnitType = 0;
                CurrentSelectFH.isSaveTemperatureDisplayUnitType = true;
            }
        }

        private void rbSwitch1_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            // With no mode selected the switch choice is ignored. Otherwise FHStatusSwitch becomes
            // 1 for rbSwitch1 and 0 for the other button.
            if (cbMode.SelectedIndex < 0)
                return;

            if (CurrentSelectFH != null)
            {
                if (rbSwitch1.Checked)
                    CurrentSelectFH.FHStatusSwitch = 1;
                else
                    CurrentSelectFH.FHStatusSwitch = 0;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Standard disposal: the designer's components container is released only on explicit
            // disposal, and the base control then disposes its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
