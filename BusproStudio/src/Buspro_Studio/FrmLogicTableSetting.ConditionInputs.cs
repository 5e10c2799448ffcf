/*
 * Handlers for the condition editor of the logic table settings form. They switch which condition
 * input panel is shown, rebuild the panel-type value list, refresh the UV, scene and sequence
 * remarks from devices bound to the table, and write edits straight into the selected table's byte
 * buffer (TableInfo.TableInfo) or into the logic's power-on trigger bytes. Handlers that write
 * return early while isLoad or isLoadRemark is set, so the form can fill its controls without
 * writing anything back. The grid's current row (0 to 3) picks both the condition row offset 18 +
 * row * 8 and which of BindDevice1 to BindDevice4 supplies remarks. SetEnable re-runs the radio
 * handlers so the enabled state of the date and time inputs follows the loaded radio choices.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class FrmLogicTableSetting : SplashForm.AlphaForm
    {
        #region 添加判断条件
        /// <summary>
        /// Each panel is chosen by comparing the combo text with localized strings 775 to 787, so
        /// the choice follows the displayed language text and not the index. Entries 781 and 3021
        /// share the temperature panel. The trigger panel appears for every condition except year,
        /// date, week and time.
        /// </summary>
        private void cbCondition_SelectedIndexChanged(object sender, EventArgs e)
        {
            pnlYear.Visible = (cbCondition.Text == ControlCommonCscont.myLanguageList[775].CurrentDisplay);
            pnlDate.Visible = (cbCondition.Text == ControlCommonCscont.myLanguageList[776].CurrentDisplay);
            pnlWeek.Visible = (cbCondition.Text == ControlCommonCscont.myLanguageList[777].CurrentDisplay);
            pnlTime.Visible = (cbCondition.Text == ControlCommonCscont.myLanguageList[778].CurrentDisplay);
            pnlInternalUV.Visible = (cbCondition.Text == ControlCommonCscont.myLanguageList[779].CurrentDisplay);//内部UV
            pnlExtenalUV.Visible = (cbCondition.Text == ControlCommonCscont.myLanguageList[780].CurrentDisplay);//外部UV
            pnlTemperature.Visible = (cbCondition.Text == ControlCommonCscont.myLanguageList[781].CurrentDisplay || cbCondition.Text == ControlCommonCscont.myLanguageList[3021].CurrentDisplay);
            pnlScene.Visible = (cbCondition.Text == ControlCommonCscont.myLanguageList[782].CurrentDisplay);
            pnlSequence.Visible = (cbCondition.Text == ControlCommonCscont.myLanguageList[783].CurrentDisplay);
            pnlChannel.Visible = (cbCondition.Text == ControlCommonCscont.myLanguageList[784].CurrentDisplay);
            pnlCurtain.Visible = (cbCondition.Text == ControlCommonCscont.myLanguageList[785].CurrentDisplay);
            pnlPanel.Visible = (cbCondition.Text == ControlCommonCscont.myLanguageList[786].CurrentDisplay);
            pnlSecurity.Visible = (cbCondition.Text == ControlCommonCscont.myLanguageList[787].CurrentDisplay);
            pnlTriggle.Visible = (pnlInternalUV.Visible || pnlExtenalUV.Visible || pnlTemperature.Visible || pnlScene.Visible || pnlSequence.Visible || pnlChannel.Visible || pnlCurtain.Visible || pnlPanel.Visible || pnlSecurity.Visible);

            // The flag stays raised while the UV remark is cleared, the same way
            // numUV_ValueChangedEvent does it.
            isLoadUVRemark = true;
            txtUVRemark.Text = "";
            isLoadUVRemark = false;

            // Remark labels are cleared on every condition switch and are filled again only by the
            // value-change handlers below.
            lbExtenalUVRemakValue.Text = "";
            lbSceneRemarkValue.Text = "";
            lbSequenceRemarkValue.Text = "";

            // Entry 781 allows -127 to 127, and entry 3021 allows 0 to 100. Any other condition
            // leaves the limits as they were last set.
            if (cbCondition.Text == ControlCommonCscont.myLanguageList[781].CurrentDisplay)
            {
                numTemp1.MaxNum = 127;
                numTemp2.MaxNum = 127;
                numTemp1.MinNum = -127;
                numTemp2.MinNum = -127;
                lbTempRange.Text = ControlCommonCscont.myLanguageList[3022].CurrentDisplay;
            }
            else if (cbCondition.Text == ControlCommonCscont.myLanguageList[3021].CurrentDisplay)
            {
                numTemp1.MaxNum = 100;
                numTemp2.MaxNum = 100;
                numTemp1.MinNum = 0;
                numTemp2.MinNum = 0;
                lbTempRange.Text = ControlCommonCscont.myLanguageList[3023].CurrentDisplay;
            }
        }
        /// <summary>
        /// The first time range picker is visible only when entry 0 is selected. cbTimeRange2 below
        /// does the same for the second picker.
        /// </summary>
        private void cbTimeRange1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cbTimeRange1.SelectedIndex == 0)
                TimeRange1.Visible = true;
            else
                TimeRange1.Visible = false;
        }
        private void cbTimeRange2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbTimeRange2.SelectedIndex == 0)
                TimeRange2.Visible = true;
            else
                TimeRange2.Visible = false;
        }
        private void numUV_ValueChangedEvent(object sender, float value)
        {
            isLoadUVRemark = true;
            this.txtUVRemark.Text = "";
            // The UV whose LoopID equals the spin value is looked up. The first match's name
            // becomes the remark, and no match leaves it empty.
            UniversalFunction uv = LogicTmp.myUvList.Where(p => p.LoopID == value).FirstOrDefault();
            if (uv != null) this.txtUVRemark.Text = uv.Name;
            isLoadUVRemark = false;
        }
        /// <summary>
        /// Here value is the zone. It is then replaced by numSceneID.Value, so the remark pairs the
        /// new zone with the scene number currently shown.
        /// </summary>
        private void numSceneZone_ValueChangedEvent(object sender, float value)
        {
            if (dgvTable.CurrentRow == null) return;
            lbSceneRemarkValue.Text = "";
            // Convert.ToByte rounds the float to the nearest whole number and throws for values
            // outside 0 to 255.
            byte zoneNo = Convert.ToByte(value);
            value = numSceneID.Value;
            // The grid row picks the device: row 0 uses BindDevice1, row 1 uses BindDevice2, and
            // so on. Any other row, or a row with no bound device, leaves the remark empty.
            if (dgvTable.CurrentRow.Index == 0)
            {
                DeviceBasic deviceBasic = TableInfo.BindDevice1(ProjectStructTmp);
                if (deviceBasic != null)
                {
                    lbSceneRemarkValue.Text = deviceBasic.GetLightDeviceSceneRemark(zoneNo, (byte)value, false);
                }
            }
            else if (dgvTable.CurrentRow.Index == 1)
            {
                DeviceBasic deviceBasic = TableInfo.BindDevice2(ProjectStructTmp);
                if (deviceBasic != null)
                {
                    lbSceneRemarkValue.Text = deviceBasic.GetLightDeviceSceneRemark(zoneNo, (byte)value, false);
                }
            }
            else if (dgvTable.CurrentRow.Index == 2)
            {
                DeviceBasic deviceBasic = TableInfo.BindDevice3(ProjectStructTmp);
                if (deviceBasic != null)
                {
                    lbSceneRemarkValue.Text = deviceBasic.GetLightDeviceSceneRemark(zoneNo, (byte)value, false);
                }
            }
            else if (dgvTable.CurrentRow.Index == 3)
            {
                DeviceBasic deviceBasic = TableInfo.BindDevice4(ProjectStructTmp);
                if (deviceBasic != null)
                {
                    lbSceneRemarkValue.Text = deviceBasic.GetLightDeviceSceneRemark(zoneNo, (byte)value, false);
                }
            }
        }
        /// <summary>
        /// Here value is the scene number. The zone comes from the stored buffer at row start + 3,
        /// for example row 2 gives 18 + 16 + 3 = 37. The remark therefore uses the saved zone byte,
        /// not the zone spin box.
        /// </summary>
        private void numSceneID_ValueChangedEvent(object sender, float value)
        {
            if (dgvTable.CurrentRow == null) return;
            lbSceneRemarkValue.Text = "";
            int begin = 18 + dgvTable.CurrentRow.Index * 8;
            byte zoneNo = TableInfo.TableInfo[begin + 3];
            if (dgvTable.CurrentRow.Index == 0)
            {
                DeviceBasic deviceBasic = TableInfo.BindDevice1(ProjectStructTmp);
                if (deviceBasic != null)
                {
                    lbSceneRemarkValue.Text = deviceBasic.GetLightDeviceSceneRemark(zoneNo, (byte)value, false);
                }
            }
            else if (dgvTable.CurrentRow.Index == 1)
            {
                DeviceBasic deviceBasic = TableInfo.BindDevice2(ProjectStructTmp);
                if (deviceBasic != null)
                {
                    lbSceneRemarkValue.Text = deviceBasic.GetLightDeviceSceneRemark(zoneNo, (byte)value, false);
                }
            }
            else if (dgvTable.CurrentRow.Index == 2)
            {
                DeviceBasic deviceBasic = TableInfo.BindDevice3(ProjectStructTmp);
                if (deviceBasic != null)
                {
                    lbSceneRemarkValue.Text = deviceBasic.GetLightDeviceSceneRemark(zoneNo, (byte)value, false);
                }
            }
            else if (dgvTable.CurrentRow.Index == 3)
            {
                DeviceBasic deviceBasic = TableInfo.BindDevice4(ProjectStructTmp);
                if (deviceBasic != null)
                {
                    lbSceneRemarkValue.Text = deviceBasic.GetLightDeviceSceneRemark(zoneNo, (byte)value, false);
                }
            }
        }

        /// <summary>
        /// This mirrors numSceneZone_ValueChangedEvent for sequences: value is the zone, and the
        /// sequence number is taken from numSequence.
        /// </summary>
        private void numSeqZone_ValueChangedEvent(object sender, float value)
        {
            if (dgvTable.CurrentRow == null) return;
            lbSequenceRemarkValue.Text = "";
            int begin = 18 + dgvTable.CurrentRow.Index * 8;
            byte zoneNo = Convert.ToByte(value);
            value = numSequence.Value;
            if (dgvTable.CurrentRow.Index == 0)
            {
                DeviceBasic deviceBasic = TableInfo.BindDevice1(ProjectStructTmp);
                if (deviceBasic != null)
                {
                    lbSequenceRemarkValue.Text = deviceBasic.GetLightDeviceSequenceRemark(zoneNo, (byte)value, false);
                }
            }
            else if (dgvTable.CurrentRow.Index == 1)
            {
                DeviceBasic deviceBasic = TableInfo.BindDevice2(ProjectStructTmp);
                if (deviceBasic != null)
                {
                    lbSequenceRemarkValue.Text = deviceBasic.GetLightDeviceSequenceRemark(zoneNo, (byte)value, false);
                }
            }
            else if (dgvTable.CurrentRow.Index == 2)
            {
                DeviceBasic deviceBasic = TableInfo.BindDevice3(ProjectStructTmp);
                if (deviceBasic != null)
                {
                    lbSequenceRemarkValue.Text = deviceBasic.GetLightDeviceSequenceRemark(zoneNo, (byte)value, false);
                }
            }
            else if (dgvTable.CurrentRow.Index == 3)
            {
                DeviceBasic deviceBasic = TableInfo.BindDevice4(ProjectStructTmp);
                if (deviceBasic != null)
                {
                    lbSequenceRemarkValue.Text = deviceBasic.GetLightDeviceSequenceRemark(zoneNo, (byte)value, false);
                }
            }
        }
        /// <summary>
        /// This mirrors numSceneID_ValueChangedEvent: value is the sequence number, and the zone is
        /// the stored byte at row start + 3.
        /// </summary>
        private void numSequence_ValueChangedEvent(object sender, float value)
        {
            if (dgvTable.CurrentRow == null) return;
            lbSequenceRemarkValue.Text = "";
            int begin = 18 + dgvTable.CurrentRow.Index * 8;
            byte zoneNo = TableInfo.TableInfo[begin + 3];
            if (dgvTable.CurrentRow.Index == 0)
            {
                DeviceBasic deviceBasic = TableInfo.BindDevice1(ProjectStructTmp);
                if (deviceBasic != null)
                {
                    lbSequenceRemarkValue.Text = deviceBasic.GetLightDeviceSequenceRemark(zoneNo, (byte)value, false);
                }
            }
            else if (dgvTable.CurrentRow.Index == 1)
            {
                DeviceBasic deviceBasic = TableInfo.BindDevice2(ProjectStructTmp);
                if (deviceBasic != null)
                {
                    lbSequenceRemarkValue.Text = deviceBasic.GetLightDeviceSequenceRemark(zoneNo, (byte)value, false);
                }
            }
            else if (dgvTable.CurrentRow.Index == 2)
            {
                DeviceBasic deviceBasic = TableInfo.BindDevice3(ProjectStructTmp);
                if (deviceBasic != null)
                {
                    lbSequenceRemarkValue.Text = deviceBasic.GetLightDeviceSequenceRemark(zoneNo, (byte)value, false);
                }
            }
            else if (dgvTable.CurrentRow.Index == 3)
            {
                DeviceBasic deviceBasic = TableInfo.BindDevice4(ProjectStructTmp);
                if (deviceBasic != null)
                {
                    lbSequenceRemarkValue.Text = deviceBasic.GetLightDeviceSequenceRemark(zoneNo, (byte)value, false);
                }
            }
        }
        private void numCurtain_ValueChangedEvent(object sender, float value)
        {
            if (dgvTable.CurrentRow == null) return;
        }

        private void cbPanelType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Everything optional is hidden first, and each branch below shows only what its
            // selection needs.
            cbPanelValue.Visible = false;
            lbPanelStatus.Visible = false;
            pnlACNum.Visible = false;
            //温控器类型
            if ((cbPanelType.SelectedIndex >= 3 && cbPanelType.SelectedIndex <= 8) ||
                 cbPanelType.Text == ControlCommonCscont.myLanguageList[3013].CurrentDisplay ||     //系统设定
                 cbPanelType.Text == ControlCommonCscont.myLanguageList[3014].CurrentDisplay ||     //模式
                 cbPanelType.Text == ControlCommonCscont.myLanguageList[3015].CurrentDisplay ||     //控制阀门
                 cbPanelType.Text == ControlCommonCscont.myLanguageList[3016].CurrentDisplay ||     //温度设置
                 cbPanelType.Text == ControlCommonCscont.myLanguageList[3017].CurrentDisplay ||     //温度控制范围
                 cbPanelType.Text == ControlCommonCscont.myLanguageList[3018].CurrentDisplay ||     //校正
                 cbPanelType.Text == ControlCommonCscont.myLanguageList[3019].CurrentDisplay ||      //温度精度
                 cbPanelType.Text == ControlCommonCscont.myLanguageList[3020].CurrentDisplay        //当前继电器
                )
            {
                // The AC number panel is shown for entries 3 to 8 or for any thermostat text from
                // 3013 to 3020. The first AC number is chosen if none is selected yet.
                pnlACNum.Visible = true;
                if (cbACNo.Items.Count > 0 && cbACNo.SelectedIndex < 0) cbACNo.SelectedIndex = 0;
            }
            // Only the first matching branch fills the value list. Entries 1 and 2 get two on/off
            // items (586, 585). Entry 3 or the mode text 3014 gets the 115/114 pair, so entry 3
            // never reaches the branches below.
            if (cbPanelType.SelectedIndex == 1 ||
                cbPanelType.SelectedIndex == 2 ||
                cbPanelType.SelectedIndex == 3 ||
                cbPanelType.Text == ControlCommonCscont.myLanguageList[3014].CurrentDisplay //模式
                )
            {
                cbPanelValue.Visible = true;
                lbPanelStatus.Visible = true;
                cbPanelValue.Items.Clear();
                if (cbPanelType.SelectedIndex == 1 || cbPanelType.SelectedIndex == 2)
                {
                    //开关机
                    cbPanelValue.Items.Add(ControlCommonCscont.myLanguageList[586].CurrentDisplay);
                    cbPanelValue.Items.Add(ControlCommonCscont.myLanguageList[585].CurrentDisplay);
                }
                else
                {
                    //局域本地
                    cbPanelValue.Items.Add(ControlCommonCscont.myLanguageList[115].CurrentDisplay);
                    cbPanelValue.Items.Add(ControlCommonCscont.myLanguageList[114].CurrentDisplay);
                }
            }
            else if (cbPanelType.SelectedIndex == 5)//温控器模式
            {
                cbPanelValue.Visible = true;
                lbPanelStatus.Visible = true;
                cbPanelValue.Items.Clear();
                for (int i = 265; i <= 268; i++)
                {
                    cbPanelValue.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
                }
            }
            else if (cbPanelType.SelectedIndex == 6)//风机盘管风机速度
            {
                cbPanelValue.Visible = true;
                lbPanelStatus.Visible = true;
                cbPanelValue.Items.Clear();
                for (int i = 269; i <= 273; i++)
                {
                    cbPanelValue.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
                }
            }
            else if (cbPanelType.SelectedIndex == 4 ||
                cbPanelType.SelectedIndex == 7 ||
                cbPanelType.SelectedIndex == 8 ||
                cbPanelType.Text == ControlCommonCscont.myLanguageList[3013].CurrentDisplay ||  //系统设定
                cbPanelType.Text == ControlCommonCscont.myLanguageList[3016].CurrentDisplay || //设置温度点
                cbPanelType.Text == ControlCommonCscont.myLanguageList[3017].CurrentDisplay || //温度控制范围
                cbPanelType.Text == ControlCommonCscont.myLanguageList[3018].CurrentDisplay || //温控器校正
                cbPanelType.Text == ControlCommonCscont.myLanguageList[3019].CurrentDisplay 
                )//当前温度范围
            {
                cbPanelValue.Visible = true;
                lbPanelStatus.Visible = true;
                cbPanelValue.Items.Clear();
                // The list holds 0 to 30 °C (items 0 to 30) and then 32 to 86 °F (items 31 to 85),
                // so item 31 is 32 °F. Floor-heating device types get one extra item at index 86.
                for (int i = 0; i <= 30; i++)
                {
                    cbPanelValue.Items.Add(i + DeviceCommon.CsConst.TemperatureUnitC);
                }
                for (int i = 32; i <= 86; i++)
                {
                    cbPanelValue.Items.Add(i + DeviceCommon.CsConst.TemperatureUnitF);
                }
                if (BusRCUDeviceTypeList.HDLRCUDeviceWithLogicHasFloorHeating.Contains(LogicTmp.DeviceType))
                {
                    cbPanelValue.Items.Add(ControlCommonCscont.myLanguageList[3077].CurrentDisplay);    // 显示周设定温度
                }
            }
            else if (cbPanelType.Text == ControlCommonCscont.myLanguageList[3015].CurrentDisplay)   //控制阀门
            {
                cbPanelValue.Visible = true;
                lbPanelStatus.Visible = true;
                cbPanelValue.Items.Clear();
                // The valve state offers the five texts 284 to 288.
                for (int i = 284; i <= 288; i++)
                {
                    cbPanelValue.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
                }
            }
            else if (cbPanelType.Text == ControlCommonCscont.myLanguageList[3020].CurrentDisplay)//当前继电器
            {
                cbPanelValue.Visible = true;
                lbPanelStatus.Visible = true;
                cbPanelValue.Items.Clear();
                // The relay state offers three items: cooling, heating and off.
                cbPanelValue.Items.Add(ControlCommonCscont.myLanguageList[292].CurrentDisplay);//冷却或制冷状态中
                cbPanelValue.Items.Add(ControlCommonCscont.myLanguageList[293].CurrentDisplay);//加热或保温状态中
                cbPanelValue.Items.Add(ControlCommonCscont.myLanguageList[265].CurrentDisplay);//关闭
            }

            // For device types with floor heating, the AC number label gets text 2096, or text
            // 1648 for entries 10 to 16.
            if (BusRCUDeviceTypeList.HDLRCUDeviceWithLogicHasFloorHeating.Contains(LogicTmp.DeviceType))
            {
                lbACNo.Text = ControlCommonCscont.myLanguageList[2096].CurrentDisplay;
                if (cbPanelType.SelectedIndex >= 10 && cbPanelType.SelectedIndex <= 16)
                {
                    // 填写地热设定温度序数
                    lbACNo.Text = ControlCommonCscont.myLanguageList[1648].CurrentDisplay;
                }
            }
            

            // Items.Clear resets the selection, so a rebuilt list always starts on its first
            // entry.
            if (cbPanelValue.SelectedIndex < 0 && cbPanelValue.Items.Count > 0) cbPanelValue.SelectedIndex = 0;
        }

        private void cbRelationShip_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (isLoadRemark) return;
            // Byte 0 holds the relationship as SelectedIndex + 1, so the first entry is stored as
            // 1.
            TableInfo.TableInfo[0] = (byte)(cbRelationShip.SelectedIndex + 1);
        }
        private void txtTableRemark_TextChanged(object sender, EventArgs e)
        {
            if (isLoadRemark) return;
            if (isLoad) return;
            // The combo item at the same index i as the table in BlockID.TableList is renamed to
            // "LoopID-Name", so cbChoose is expected to hold the tables in TableList order.
            TableInfo.Name = txtTableRemark.Text;
            for (int i = 0; i < BlockID.TableList.Count; i++)
            {
                if (BlockID.TableList[i].Equals(TableInfo))
                {
                    cbChoose.Items[i] = TableInfo.LoopID + @"-" + TableInfo.Name;
                    break;
                }
            }
        }
        private void chbPowerOn_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (isLoadRemark) return;
            // PowerOnTriggleEnable holds three bytes per block, low byte first, with one bit per
            // table for tables 1 to 24. For example, block 2 and table 5 use bytes 3 to 5, and
            // table 5 is bit 4 (value 16) of byte 3.
            int value = LogicTmp.PowerOnTriggleEnable[(BlockID.LoopID - 1) * 3 + 2] * 65536 + LogicTmp.PowerOnTriggleEnable[(BlockID.LoopID - 1) * 3 + 1] * 256 + LogicTmp.PowerOnTriggleEnable[(BlockID.LoopID - 1) * 3];
            if (chbPowerOn.Checked)
                value |= (1 << (TableInfo.LoopID - 1));
            else
                value &= (0xffffff - (1 << (TableInfo.LoopID - 1)));
            // The 24-bit value is split back into high, middle and low bytes at the block's three
            // positions.
            LogicTmp.PowerOnTriggleEnable[(BlockID.LoopID - 1) * 3 + 2] = Convert.ToByte((value / 65536) & 0xff);
            LogicTmp.PowerOnTriggleEnable[(BlockID.LoopID - 1) * 3 + 1] = Convert.ToByte((value & 0xffff) / 256);
            LogicTmp.PowerOnTriggleEnable[(BlockID.LoopID - 1) * 3] = Convert.ToByte((value & 0xffff) % 256);
        }
        private void myDelay_TextChanged(object sender, EventArgs e)
        {
            if (isLoadRemark) return;
            if (isLoad) return;
            // The delay in seconds is stored high byte first in bytes 6 and 7. For example, 300 s
            // gives 1 and 44. The byte cast keeps only the low 8 bits of totalSec / 256.
            int totalSec = PublicFunction.ConvertTimeToSecond(myDelay.Text);
            TableInfo.TableInfo[6] = (byte)(totalSec / 256);
            TableInfo.TableInfo[7] = (byte)(totalSec % 256);
        }
        private void cbTimeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The time input is hidden for every third entry starting at 1 (1, 4, 7 up to 19) and
            // shown for all other entries.
            if (cbTimeType.SelectedIndex == 1 ||
                  cbTimeType.SelectedIndex == 4 ||
                  cbTimeType.SelectedIndex == 7 ||
                  cbTimeType.SelectedIndex == 10 ||
                  cbTimeType.SelectedIndex == 13 ||
                  cbTimeType.SelectedIndex == 16 ||
                  cbTimeType.SelectedIndex == 19)
            {
                lbTime.Visible = false;
                myTime.Visible = false;
            }
            else
            {
                lbTime.Visible = true;
                myTime.Visible = true;
            }
        }
        private void dgvTable_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (isLoad) return;
                if (isLoadRemark) return;
                // Header cells and empty values are ignored, so only real edits in data cells
                // reach the buffer.
                if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
                if (dgvTable[(e.ColumnIndex), (e.RowIndex)].Value == null) return;
                if (e.ColumnIndex == clEnable.Index)
                {
                    string temp = dgvTable[(e.ColumnIndex), (e.RowIndex)].Value.ToString();
                    int begin = 18 + e.RowIndex * 8;
                    // The cell value is compared as text without regard to case, so a boolean
                    // true, which prints as "True", matches.
                    if (temp.ToLower() == "true")
                    {
                        P1.Enabled = true;
                        // Checking a row sets its type byte to 6 and forces condition entry 4.
                        // Unchecking sets the type to 0 and clears the condition choice.
                        cbCondition.SelectedIndex = 4;
                        TableInfo.TableInfo[begin] = (byte)6;
                    }
                    else
                    {
                        P1.Enabled = false;
                        cbCondition.SelectedIndex = -1;
                        TableInfo.TableInfo[begin] = (byte)0;
                    }
                    // Descriptions are rebuilt from the whole buffer, but only the edited row's
                    // name cell is updated. Re-running the selection handler then refreshes the
                    // editor for that row.
                    string[] result = PublicFunction.GetDescriptionsFromBuffer(ProjectStructTmp, TableInfo, LogicTmp);
                    for (int i = 0; i < result.Length; i++)
                    {
                        if (i == e.RowIndex)
                        {
                            dgvTable[clName.Index, (e.RowIndex)].Value = result[i];
                            dgvTable_SelectionChanged(dgvTable, e);
                            break;
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                // Any failure in the edit is only written to debug output, so the grid keeps the
                // value the user entered.
                System.Diagnostics.Debug.WriteLine(ee.ToString());
            }
        }

        /// <summary>
        /// Each radio handler reads its Checked state directly and ignores its arguments, so
        /// calling it with a null EventArgs syncs the enabled inputs, for example after loading.
        /// </summary>
        private void SetEnable()
        {
            rbYear1_CheckedChanged(rbYear1, null);
            rbYear2_CheckedChanged(rbYear2, null);
            rbYear3_CheckedChanged(rbYear3, null);
            rbYear4_CheckedChanged(rbYear3, null);

            rdMonthAndDay1_CheckedChanged(rdMonthAndDay1, null);
            rdMonthAndDay2_CheckedChanged(rdMonthAndDay2, null);
            rdMonthAndDay3_CheckedChanged(rdMonthAndDay3, null);

            rbWeek1_CheckedChanged(rbWeek1, null);
            rbWeek2_CheckedChanged(rbWeek2, null);

            rbTime1_CheckedChanged(rbTime1, null);
            rbTime2_CheckedChanged(rbTime2, null);
        }


        /// <summary>
        /// Each year radio enables only its own inputs. Because the radios share the same
        /// CheckedChanged pattern, switching radios disables the inputs of the one that was left.
        /// </summary>
        private void rbYear1_CheckedChanged(object sender, EventArgs e)
        {
            numYear1.Enabled = rbYear1.Checked;
        }

        private void rbYear2_CheckedChanged(object sender, EventArgs e)
        {
            myData2.Enabled = rbYear2.Checked;
        }

        private void rbYear3_CheckedChanged(object sender, EventArgs e)
        {
            numYearRange1.Enabled = rbYear3.Checked;
            numYearRange2.Enabled = rbYear3.Checked;
        }

        private void rbYear4_CheckedChanged(object sender, EventArgs e)
        {
            DateRange1.Enabled = rbYear4.Checked;
            DateRange2.Enabled = rbYear4.Checked;
        }

        /// <summary>
        /// Month-and-day mode 1 enables the fixed date, mode 2 the date range, and mode 3 the two
        /// numeric inputs.
        /// </summary>
        private void rdMonthAndDay1_CheckedChanged(object sender, EventArgs e)
        {
            FixedMonthAndDay.Enabled = rdMonthAndDay1.Checked;
        }

        private void rdMonthAndDay2_CheckedChanged(object sender, EventArgs e)
        {
            MonthAndDayRange1.Enabled = rdMonthAndDay2.Checked;
            MonthAndDayRange2.Enabled = rdMonthAndDay2.Checked;
        }

        private void rdMonthAndDay3_CheckedChanged(object sender, EventArgs e)
        {
            numMonthandDay1.Enabled = rdMonthAndDay3.Checked;
            numMonthandDay2.Enabled = rdMonthAndDay3.Checked;
        }

        /// <summary>
        /// In week mode 1, the weekday list can be edited only while this radio is checked.
        /// </summary>
        private void rbWeek1_CheckedChanged(object sender, EventArgs e)
        {
            cbWeek.Enabled = rbWeek1.Checked;
        }

        #endregion

    }
}
