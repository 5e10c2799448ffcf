/*
 * Event handlers of the logic-table settings form. Radio buttons turn the week and time inputs on
 * and off. Search buttons open a chooser window beside this form. The chooser's SureEvent callback
 * writes the picked device's subnet and device ID, plus any loop, zone, scene or sequence numbers,
 * into the current TableInfo byte array, in the 8-byte block chosen by the selected dgvTable row,
 * and shows the stored values in text boxes. The isLoad, isLoadRemark and isLoadUVRemark flags
 * stop the change handlers from writing while the form fills its controls. cbChoose replaces
 * TableInfo, so later callbacks write into whichever table is selected when the user confirms.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class FrmLogicTableSetting : SplashForm.AlphaForm
    {
        /// <summary>
        /// The week range boxes are usable only while rbWeek2 is checked, and unchecking it
        /// disables them again.
        /// </summary>
        private void rbWeek2_CheckedChanged(object sender, EventArgs e)
        {
            this.cbWeekRange1.Enabled = this.rbWeek2.Checked;
            this.cbWeekRange2.Enabled = this.rbWeek2.Checked;
        }

        /// <summary>
        /// The time type box and myTime follow rbTime1, so only one time mode's inputs can be
        /// edited at once.
        /// </summary>
        private void rbTime1_CheckedChanged(object sender, EventArgs e)
        {
            this.cbTimeType.Enabled = this.rbTime1.Checked;
            this.myTime.Enabled = this.rbTime1.Checked;
        }

        private void rbTime2_CheckedChanged(object sender, EventArgs e)
        {
            // Both time range pairs follow rbTime2, mirroring how rbTime1 drives its own inputs.
            this.cbTimeRange1.Enabled = this.rbTime2.Checked;
            this.TimeRange1.Enabled = this.rbTime2.Checked;
            this.cbTimeRange2.Enabled = this.rbTime2.Checked;
            this.TimeRange2.Enabled = this.rbTime2.Checked;
        }

        private void cbWeek_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


        private void btnExternalSearch_Click(object sender, EventArgs e)
        {
            // A selected row is required because every callback takes its byte block from
            // dgvTable.CurrentRow.Index.
            if (this.dgvTable.CurrentRow == null)
                return;
            FrmChooseDeviceNew frm = new FrmChooseDeviceNew(this.ProjectStructTmp);
            // The chooser opens flush with this form's right edge and is centred vertically on the
            // primary screen's working area, e.g. working height 1040 and chooser height 400 give
            // y = 320. It is shown modeless, so the row read is the one current when the user
            // confirms.
            frm.Location = new Point(this.Left + this.Width, (Screen.PrimaryScreen.WorkingArea.Height - frm.Height) / 2);
            frm.SureEvent += new FrmChooseDeviceNew.SureDelegate(FrmExternal_SureEvent);
            frm.Show();
        }
        private void FrmExternal_SureEvent(DeviceCommon.DeviceBasic roomGuid, int RowIndex)
        {
            try
            {
                // The target row is read again inside SetGuid, not taken from the callback
                // arguments.
                SetGuid(roomGuid);

                this.txtUVSub.Text = roomGuid.SubnetID.ToString();
                this.txtUVDev.Text = roomGuid.DeviceID.ToString();
            }
            catch (Exception ex)
            {
                // An exception here is only written to the debug output, and the text boxes keep
                // their previous values.
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }
        /// <summary>
        /// 设置并保存GUID 绑定到块
        /// </summary>
        /// <param name="roomGuid"></param>
        private void SetGuid(DeviceCommon.DeviceBasic roomGuid)
        {
            //绑定到指定的块 指定的行
            if (this.TableInfo != null && this.dgvTable.CurrentRow != null)
            {
                //每组占8位
                byte addr = (byte)(18 + this.dgvTable.CurrentRow.Index * 8);
                //TargetDevice Addr1
                if (this.dgvTable.CurrentRow.Index == 0)
                {
                    // The block address is 18 + row × 8, so row 0 gives 18 and its subnet and
                    // device IDs go to bytes 19 and 20. Byte addr + 0 is never written here. Rows
                    // past index 3 match no branch, so nothing is stored for them.
                    this.TableInfo.TargetDeviceGuid1 = roomGuid.DeviceGuid;
                    this.TableInfo.TableInfo[addr + 1] = roomGuid.SubnetID;
                    this.TableInfo.TableInfo[addr + 2] = roomGuid.DeviceID;
                }
                //TargetDevice Addr2
                else if (this.dgvTable.CurrentRow.Index == 1)
                {
                    // Row 1 gives address 26, so the IDs land in bytes 27 and 28, and the GUID
                    // goes to the second target slot.
                    this.TableInfo.TargetDeviceGuid2 = roomGuid.DeviceGuid;
                    this.TableInfo.TableInfo[addr + 1] = roomGuid.SubnetID;
                    this.TableInfo.TableInfo[addr + 2] = roomGuid.DeviceID;
                }
                //TargetDevice Addr3
                else if (this.dgvTable.CurrentRow.Index == 2)
                {
                    // Row 2 gives address 34, so the IDs land in bytes 35 and 36.
                    this.TableInfo.TargetDeviceGuid3 = roomGuid.DeviceGuid;
                    this.TableInfo.TableInfo[addr + 1] = roomGuid.SubnetID;
                    this.TableInfo.TableInfo[addr + 2] = roomGuid.DeviceID;
                }
                //TargetDevice Addr4
                else if (this.dgvTable.CurrentRow.Index == 3)
                {
                    // Row 3 gives address 42, so the IDs land in bytes 43 and 44.
                    this.TableInfo.TargetDeviceGuid4 = roomGuid.DeviceGuid;
                    this.TableInfo.TableInfo[addr + 1] = roomGuid.SubnetID;
                    this.TableInfo.TableInfo[addr + 2] = roomGuid.DeviceID;
                }
            }
        }

        private void btnTempSearch_Click(object sender, EventArgs e)
        {

            // This works the same as the external search, but the result is shown in the
            // temperature text boxes.
            if (this.dgvTable.CurrentRow == null)
                return;
            FrmChooseDeviceNew frm = new FrmChooseDeviceNew(this.ProjectStructTmp);
            frm.Location = new Point(this.Left + this.Width, (Screen.PrimaryScreen.WorkingArea.Height - frm.Height) / 2);
            frm.SureEvent += new FrmChooseDeviceNew.SureDelegate(FrmTemp_SureEvent);
            frm.Show();
        }
        /// <summary>
        /// This goes through the same SetGuid path as the other device callbacks, so the picked
        /// device goes to the current row's block whichever button opened the chooser.
        /// </summary>
        private void FrmTemp_SureEvent(DeviceCommon.DeviceBasic roomGuid, int RowIndex)
        {
            try
            {
                SetGuid(roomGuid);
                this.txtTempSub.Text = roomGuid.SubnetID.ToString();
                this.txtTempDev.Text = roomGuid.DeviceID.ToString();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }

        private void btnPanelSearch_Click(object sender, EventArgs e)
        {
            if (this.dgvTable.CurrentRow == null)
                return;
            FrmChooseDeviceNew frm = new FrmChooseDeviceNew(this.ProjectStructTmp);
            frm.Location = new Point(this.Left + this.Width, (Screen.PrimaryScreen.WorkingArea.Height - frm.Height) / 2);
            frm.SureEvent += new FrmChooseDeviceNew.SureDelegate(FrmPanel_SureEvent);
            frm.Show();
        }
        private void FrmPanel_SureEvent(DeviceCommon.DeviceBasic roomGuid, int RowIndex)
        {
            try
            {
                // The panel device is stored in the shared row block, so it replaces any device
                // another search wrote to that row.
                SetGuid(roomGuid);
                this.txtPanelSub.Text = roomGuid.SubnetID.ToString();
                this.txtPanelDev.Text = roomGuid.DeviceID.ToString();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }

        }

        private void btnSecuritySearch_Click(object sender, EventArgs e)
        {
            if (this.dgvTable.CurrentRow == null)
                return;
            FrmChooseDeviceNew frm = new FrmChooseDeviceNew(this.ProjectStructTmp);
            frm.Location = new Point(this.Left + this.Width, (Screen.PrimaryScreen.WorkingArea.Height - frm.Height) / 2);
            frm.SureEvent += new FrmChooseDeviceNew.SureDelegate(FrmSecurity_SureEvent);
            frm.Show();
        }
        private void FrmSecurity_SureEvent(DeviceCommon.DeviceBasic roomGuid, int RowIndex)
        {
            try
            {
                // The security device shares the same bytes, addr + 1 and addr + 2, as every other
                // target type.
                SetGuid(roomGuid);
                this.txtSecuritySub.Text = roomGuid.SubnetID.ToString();
                this.txtSecurityDev.Text = roomGuid.DeviceID.ToString();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }

        private void btnChannelSearch_Click(object sender, EventArgs e)
        {
            if (this.dgvTable.CurrentRow == null)
                return;
            // The light channel chooser returns a loop ID as well as the device.
            FrmChooseLightChannel frm = new FrmChooseLightChannel(this.ProjectStructTmp);
            frm.Location = new Point(this.Left + this.Width, (Screen.PrimaryScreen.WorkingArea.Height - frm.Height) / 2);
            frm.SureEvent += new FrmChooseLightChannel.SureDelegate(FrmChannel_SureEvent);
            frm.Show();
        }
        private void FrmChannel_SureEvent(DeviceCommon.DeviceBasic deviceguid, byte LoopID, int RowIndex)
        {
            SetGuid(deviceguid);

            // The address is recomputed the same way SetGuid does it. The loop ID goes one byte
            // after the device ID, e.g. row 1 puts it in byte 29.
            int addr = 18 + this.dgvTable.CurrentRow.Index * 8;
            this.TableInfo.TableInfo[addr + 3] = LoopID;
            string myChnID = this.TableInfo.TableInfo[addr + 1] + "-" + this.TableInfo.TableInfo[addr + 2] + "-" + this.TableInfo.TableInfo[addr + 3];
            DeviceCommon.FunctionBasic item = deviceguid.GetFunctionBasicByLoopID(this.TableInfo.TableInfo[addr + 3], 0);

            if (item != null && item.Name != null && item.Name.Trim() != "")
                myChnID += "(" + item.Name + ")";
            // The text boxes are filled from the bytes just stored, so they show what the table
            // now holds, not the raw callback values.
            this.txtChnSub.Text = this.TableInfo.TableInfo[addr + 1].ToString();
            this.txtChnDev.Text = this.TableInfo.TableInfo[addr + 2].ToString();
            this.txtChnID.Text = this.TableInfo.TableInfo[addr + 3].ToString();
        }

        private void btnCurtainSearch_Click(object sender, EventArgs e)
        {
            if (this.dgvTable.CurrentRow == null)
                return;
            // Only the curtain chooser also receives CompanyProjectTmp.
            FrmChooseCurtainChannel frm = new FrmChooseCurtainChannel(this.CompanyProjectTmp, this.ProjectStructTmp);
            frm.Location = new Point(this.Left + this.Width, (Screen.PrimaryScreen.WorkingArea.Height - frm.Height) / 2);
            frm.SureEvent += new FrmChooseCurtainChannel.SureDelegate(FrmCurtain_SureEvent);
            frm.Show();
        }
        private void FrmCurtain_SureEvent(DeviceCommon.DeviceBasic deviceguid, byte LoopID)
        {
            SetGuid(deviceguid);

            int addr = 18 + this.dgvTable.CurrentRow.Index * 8;
            // The curtain loop ID shares byte addr + 3 with the light channel, so picking a
            // curtain replaces a channel chosen earlier for this row.
            this.TableInfo.TableInfo[addr + 3] = LoopID;

            // NumericUpDown.Value throws ArgumentOutOfRangeException when the loop ID lies outside
            // numCurtainValue's Minimum and Maximum.
            this.numCurtainValue.Value = LoopID;
            this.txtCurtainSub.Text = this.TableInfo.TableInfo[addr + 1].ToString();
            this.txtCurtainDev.Text = this.TableInfo.TableInfo[addr + 2].ToString();
        }

        private void btnSceneSearch_Click(object sender, EventArgs e)
        {
            if (this.dgvTable.CurrentRow == null)
                return;
            FrmChooseLightScene frm = new FrmChooseLightScene(this.ProjectStructTmp);
            frm.Location = new Point(this.Left + this.Width, (Screen.PrimaryScreen.WorkingArea.Height - frm.Height) / 2);
            frm.SureEvent += new FrmChooseLightScene.SureDelegate(FrmScene_SureEvent);
            frm.Show();
        }
        private void FrmScene_SureEvent(DeviceCommon.DeviceBasic deviceguid, byte ZoneID, byte SceneID)
        {
            int addr = 18 + this.dgvTable.CurrentRow.Index * 8;
            // The zone goes to addr + 3 and the scene to addr + 4, e.g. row 0 uses bytes 21 and
            // 22.
            this.TableInfo.TableInfo[addr + 3] = ZoneID;
            this.TableInfo.TableInfo[addr + 4] = SceneID;
            this.numSceneZone.Value = ZoneID;
            this.numSceneID.Value = SceneID;

            // SetGuid touches only addr + 1 and addr + 2, so calling it after the zone and scene
            // writes leaves them intact.
            SetGuid(deviceguid);
            this.txtSceneSub.Text = this.TableInfo.TableInfo[addr + 1].ToString();
            this.txtSceneDev.Text = this.TableInfo.TableInfo[addr + 2].ToString();
        }

        private void btnSequenceSearch_Click(object sender, EventArgs e)
        {
            if (this.dgvTable.CurrentRow == null)
                return;
            FrmChooseLightSequence frm = new FrmChooseLightSequence(this.ProjectStructTmp);
            frm.Location = new Point(this.Left + this.Width, (Screen.PrimaryScreen.WorkingArea.Height - frm.Height) / 2);
            frm.SureEvent += new FrmChooseLightSequence.SureDelegate(FrmSequence_SureEvent);
            frm.Show();
        }
        private void FrmSequence_SureEvent(DeviceCommon.DeviceBasic deviceguid, byte ZoneID, byte SequceID)
        {
            int addr = 18 + this.dgvTable.CurrentRow.Index * 8;
            // Sequences use the same layout as scenes: zone at addr + 3 and sequence number at
            // addr + 4.
            this.TableInfo.TableInfo[addr + 3] = ZoneID;
            this.TableInfo.TableInfo[addr + 4] = SequceID;
            this.numSeqZone.Value = ZoneID;
            this.numSequence.Value = SequceID;

            SetGuid(deviceguid);
            this.txtSeqSub.Text = this.TableInfo.TableInfo[addr + 1].ToString();
            this.txtSeqDev.Text = this.TableInfo.TableInfo[addr + 2].ToString();
        }


        private void picSearch1_Click(object sender, EventArgs e)
        {
            if (this.dgvTable.CurrentRow == null)
                return;
            // The universal switch chooser works from LogicTmp and returns only an integer loop
            // number.
            FrmInternalUV frm = new FrmInternalUV(this.LogicTmp);
            frm.Location = new Point(this.Left + this.Width, (Screen.PrimaryScreen.WorkingArea.Height - frm.Height) / 2);
            frm.SureEvent += new FrmInternalUV.SureDelegate(frmUV_SureEvent);
            frm.Show();
        }

        private void frmUV_SureEvent(int roomGuid)
        {
            // The chosen number must fit numUV's range, or NumericUpDown throws.
            this.numUV.Value = roomGuid;
        }

        private void cbOutputScene_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (isLoadRemark)
                return;
            // Combo index n is stored as-is in byte 1. Index 0 is the fixed entry LoadScnetItem
            // adds first, and -1 (nothing selected) is stored as 255 by the unchecked cast.
            this.TableInfo.TableInfo[1] = (byte)this.cbOutputScene.SelectedIndex;
        }

        public void LoadScnetItem(List<string> strList)
        {
            // Clearing first keeps repeated calls from stacking entries. Because one fixed entry
            // comes first, strList[0] ends up at index 1 and is stored in byte 1 as 1.
            this.cbOutputScene.Items.Clear();
            this.cbOutputScene.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[161].CurrentDisplay);
            this.cbOutputScene.Items.AddRange(strList.ToArray());
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling the timer in its own tick makes it fire once per enable, hiding the save
            // hint after one interval.
            this.lbHintSave.Visible = false;
            this.timer1.Enabled = false;
        }

        private void cbChoose_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 occurs while the combo is empty or cleared, and would otherwise index
            // TableList out of range.
            if (this.cbChoose.SelectedIndex < 0)
                return;
            // TableInfo is replaced by reference, so all later edits go straight into that table
            // object in BlockID.TableList.
            this.TableInfo = this.BlockID.TableList[this.cbChoose.SelectedIndex];
            this.ShowInfo();

        }

        private void txtGroupRemark_TextChanged(object sender, EventArgs e)
        {
            if (isLoadRemark)
                return;
            if (isLoad)
                return;
            // The remark is stored on every keystroke, with no separate save step.
            this.TableInfo.ControlGroupRemark = this.txtGroupRemark.Text;
        }

        private void txtUVRemark_TextChanged(object sender, EventArgs e)
        {
            if (isLoadUVRemark)
                return;
            // Universal switch entries are matched by LoopID against numUV, so renaming follows
            // whichever number numUV currently holds.
            DeviceCommon.UniversalFunction ufun = this.LogicTmp.myUvList.Where(p => p.LoopID == (int)this.numUV.Value).FirstOrDefault();
            //已存在 则改名
            if (ufun != null)
                ufun.Name = this.txtUVRemark.Text;
            else//不存在 则添加
            {
                //添加一次页面的标识
                if (!this.LogicTmp.ReadedPages.Contains(4355))
                {
                    // The Contains check keeps page 4355 from being added twice when several new
                    // entries are created.
                    this.LogicTmp.ReadedPages.Add(4355);
                }
                // Only loop numbers 1 to 254 get a new entry. For 0 or 255 the page mark is still
                // added, but the text stays only in the box.
                if (1 <= this.numUV.Value && this.numUV.Value <= 0xFE)
                {
                    ufun = new DeviceCommon.UniversalFunction(this.LogicTmp.DeviceGuid, this.LogicTmp.ProjectGuid);
                    ufun.LoopID = (int)this.numUV.Value;
                    this.LogicTmp.myUvList.Add(ufun);
                    // The entry is added to the list before it is named, so later keystrokes find
                    // it and take the rename branch.
                    ufun.Name = this.txtUVRemark.Text;
                }
            }
        }

        private void btnSetUVRemark_Click(object sender, EventArgs e)
        {
            // Setting Text raises txtUVRemark_TextChanged when the value differs, so this copy
            // also renames or creates the universal switch entry.
            this.txtUVRemark.Text = this.txtTableRemark.Text;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container owns the form's non-control components, such as
            // timer1, and releases them here before the base form disposes its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
