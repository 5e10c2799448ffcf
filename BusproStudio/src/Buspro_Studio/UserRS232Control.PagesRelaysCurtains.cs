/*
 * Drives the page strip of the RS232 configuration control and the handlers behind its relay and
 * curtain pages. AddPageToolstripLable adds one label per page to myTs, and every label routes its
 * click to PageItem_Click, which stores the page in CurrentSelectedPage, may start a configuration
 * read, and then sets which port grids and interval/count controls are visible for the device
 * type. DisplayPage re-clicks the label matching CurrentSelectedPage, so it must run after the
 * labels exist. Relay edits write straight into RS232Tmp.myOtherRelayList entries and flag them
 * with isSaveInfo or isDelete. Curtain buttons take the curtain number from the current row of
 * CurtainDataGridViewTmp and send it through HDLUDP.AddBufToSndList.
 */
namespace Buspro_Studio
{
    using DeviceCommon;
    using Buspro_Studio.Properties;
    using CommonUserControl;
    using IPAddressControlLib;
    using Newtonsoft.Json;
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using static CommonUserControl.ControlCommonCscont;

    public partial class UserRS232Control : CustomUserControl
    {
        /// <summary>
        /// Adds one page label to myTs; MageLeft is only a left margin in pixels (default 70), and
        /// the PanelPageDefine stored on the label is what PageItem_Click later reads to know which
        /// page was chosen.
        /// </summary>
        private void AddPageToolstripLable(string str, PanelPageDefine page, int MageLeft = 70)
        {
            CustomLabelToolStripMenuItem tempbtn = new CustomLabelToolStripMenuItem();
            tempbtn.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            tempbtn.Margin = new System.Windows.Forms.Padding(MageLeft, 0, 0, 0);
            tempbtn.PanelPageDefine = page;
            tempbtn.Text = str;
            tempbtn.Click += PageItem_Click;
            myTs.Items.Add(tempbtn);
        }

        /// <summary>
        /// Restores the page selection: the first label whose page equals CurrentSelectedPage is
        /// marked selected and clicked in code, so the same visibility logic as a user click runs.
        /// </summary>
        private void DisplayPage()
        {
            bool changed = false;
            for (int i = 0; i < myTs.Items.Count; i++)
            {
                // Strip items that are not CustomLabelToolStripMenuItem are skipped by the type
                // test before the page comparison.
                if (myTs.Items[i] is CustomLabelToolStripMenuItem && (myTs.Items[i] as CustomLabelToolStripMenuItem).PanelPageDefine == CurrentSelectedPage)
                {
                    changed = true;
                    (myTs.Items[i] as CustomLabelToolStripMenuItem).isSelected = true;
                    PageItem_Click(myTs.Items[i], null);
                    break;
                }
            }

            // When no label matches CurrentSelectedPage, the first strip item is selected instead;
            // an empty strip leaves nothing selected.
            if (!changed)
            {
                if (myTs.Items.Count > 0)
                {
                    (myTs.Items[0] as CustomLabelToolStripMenuItem).isSelected = true;
                    PageItem_Click(myTs.Items[0], null);
                }
            }
        }

        /// <summary>
        /// Called both by user clicks and by DisplayPage with null event args. Any exception is
        /// only written to the debug output, so a failure part-way leaves the remaining controls at
        /// their earlier visibility.
        /// </summary>
        private void PageItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (sender is CustomLabelToolStripMenuItem)
                {
                    CustomLabelToolStripMenuItem s = (CustomLabelToolStripMenuItem)sender;
                    //读取后的显示（DisplayPage）按 CurrentSelectedPage 选页，故先记下所点的页
                    CurrentSelectedPage = s.PanelPageDefine;
                    //如果未有上传或者读取页面，则直接先读该页面数据
                    DeviceBasic.DeviceReadPageDefine pageDef = GetDownloadOrUploadPageIndex();
                    // Only devices added by reading start an automatic read, and only when no
                    // download is running and the page id from GetDownloadOrUploadPageIndex,
                    // compared as an int, is not yet in ReadedPages.
                    if (RS232Tmp.DeviceAddType == CommonEnum.DeviceAddType.ReadAdd)
                    {
                        if (!RS232Tmp.Downloading && !RS232Tmp.ReadedPages.Contains((int)pageDef))
                        {
                            UserConfigControlTmp.ReadDeviceConfig(null, UserConfigControl.DownLoadOrUploadEnum.ConfigRead);
                        }
                    }


                    // Port 1 interval/count follow page91 for every device type; the 4538 branch
                    // below sets them to the same value again.
                    if (SH5106BGPort1Interval != null)
                        SH5106BGPort1Interval.Visible = CurrentSelectedPage == PanelPageDefine.page91;
                    if (SH5106BGPort1Count != null)
                        SH5106BGPort1Count.Visible = CurrentSelectedPage == PanelPageDefine.page91;

                    // Devices in RS232SpecialLFPanel use the Communication, CommPort2 and
                    // CommPort3 pages; every other type uses page91 to page95 for its ports.
                    if (Rs232DeviceTypeList.RS232SpecialLFPanel.Contains(RS232Tmp.DeviceType))
                    {
                        // For these special panels the third-party interval and count controls
                        // belong to the Communication page.
                        if (UserRS232ThirdPartIntervalTmp != null)
                            UserRS232ThirdPartIntervalTmp.Visible = CurrentSelectedPage == PanelPageDefine.Communication;
                        if (UserRS232ThirdPartConfigCountTmp != null)
                            UserRS232ThirdPartConfigCountTmp.Visible = CurrentSelectedPage == PanelPageDefine.Communication;

                        if (SH5106BGPort2Interval != null)
                            SH5106BGPort2Interval.Visible = CurrentSelectedPage == PanelPageDefine.CommPort2;
                        if (SH5106BGPort2Count != null)
                            SH5106BGPort2Count.Visible = CurrentSelectedPage == PanelPageDefine.CommPort2;

                        if (SH5106BGPort3Interval != null)
                            SH5106BGPort3Interval.Visible = CurrentSelectedPage == PanelPageDefine.CommPort3;
                        if (SH5106BGPort3Count != null)
                            SH5106BGPort3Count.Visible = CurrentSelectedPage == PanelPageDefine.CommPort3;
                    }
                    else
                    {
                        // 4538 types additionally tie port 4 and port 5 controls to page94 and
                        // page95 inside this branch.
                        if (SH5106BGDeviceType.SH5106BGDeviceType4538.Contains(RS232Tmp.DeviceType))
                        {
                            if (SH5106BGPort1Interval != null)
                                SH5106BGPort1Interval.Visible = CurrentSelectedPage == PanelPageDefine.page91;
                            if (SH5106BGPort1Count != null)
                                SH5106BGPort1Count.Visible = CurrentSelectedPage == PanelPageDefine.page91;

                            if (SH5106BGPort4Interval != null)
                                SH5106BGPort4Interval.Visible = CurrentSelectedPage == PanelPageDefine.page94;
                            if (SH5106BGPort4Count != null)
                                SH5106BGPort4Count.Visible = CurrentSelectedPage == PanelPageDefine.page94;

                            if (SH5106BGPort5Interval != null)
                                SH5106BGPort5Interval.Visible = CurrentSelectedPage == PanelPageDefine.page95;
                            if (SH5106BGPort5Count != null)
                                SH5106BGPort5Count.Visible = CurrentSelectedPage == PanelPageDefine.page95;
                        }

                        // For every non-special type, port 2 and port 3 controls follow page92 and
                        // page93.
                        if (SH5106BGPort2Interval != null)
                            SH5106BGPort2Interval.Visible = CurrentSelectedPage == PanelPageDefine.page92;
                        if (SH5106BGPort2Count != null)
                            SH5106BGPort2Count.Visible = CurrentSelectedPage == PanelPageDefine.page92;

                        if (SH5106BGPort3Interval != null)
                            SH5106BGPort3Interval.Visible = CurrentSelectedPage == PanelPageDefine.page93;
                        if (SH5106BGPort3Count != null)
                            SH5106BGPort3Count.Visible = CurrentSelectedPage == PanelPageDefine.page93;

                    }

                    // These port 4 and 5 assignments run for every type after the branch, so their
                    // final visibility always follows page94 and page95.
                    if (SH5106BGPort4Interval != null)
                        SH5106BGPort4Interval.Visible = CurrentSelectedPage == PanelPageDefine.page94;
                    if (SH5106BGPort4Count != null)
                        SH5106BGPort4Count.Visible = CurrentSelectedPage == PanelPageDefine.page94;
                    if (SH5106BGPort5Interval != null)
                        SH5106BGPort5Interval.Visible = CurrentSelectedPage == PanelPageDefine.page95;
                    if (SH5106BGPort5Count != null)
                        SH5106BGPort5Count.Visible = CurrentSelectedPage == PanelPageDefine.page95;

                    if (FHDataGridViewTmp != null)
                    {
                        // The FH grid is shared by page92 and CommPort2, so it shows on either of
                        // them.
                        FHDataGridViewTmp.Visible = CurrentSelectedPage == PanelPageDefine.page92 || CurrentSelectedPage == PanelPageDefine.CommPort2;

                    }

                    // One fresh-air grid serves several ports: PortID is switched before
                    // visibility is set. A 4542 device on page93 gets PortID 3 and on page94
                    // PortID 4; a 4538 device on page95 gets PortID 5; any other combination keeps
                    // the previous PortID.
                    if (RS232FreshAirDataGridViewTmp != null)
                    {
                        if (SH5106BGDeviceType.SH5106BGDeviceType4542.Contains(RS232Tmp.DeviceType))
                        {
                            if (CurrentSelectedPage == PanelPageDefine.page93)
                            {
                                RS232FreshAirDataGridViewTmp.PortID = 3;
                            }
                            else if (CurrentSelectedPage == PanelPageDefine.page94)
                            {
                                RS232FreshAirDataGridViewTmp.PortID = 4;
                            }
                        }
                        else if (SH5106BGDeviceType.SH5106BGDeviceType4538.Contains(RS232Tmp.DeviceType))
                        {
                            if (CurrentSelectedPage == PanelPageDefine.page95)
                            {
                                RS232FreshAirDataGridViewTmp.PortID = 5;
                            }
                        }
                        // Visible on page94 and CommPort3 for any type, on page95 only for 4538
                        // types, and on page93 only for 4542 types.
                        RS232FreshAirDataGridViewTmp.Visible = (CurrentSelectedPage == PanelPageDefine.page94
                        || (CurrentSelectedPage == PanelPageDefine.page95 && SH5106BGDeviceType.SH5106BGDeviceType4538.Contains(RS232Tmp.DeviceType))
                        || (CurrentSelectedPage == PanelPageDefine.page93 && SH5106BGDeviceType.SH5106BGDeviceType4542.Contains(RS232Tmp.DeviceType)))
                        || CurrentSelectedPage == PanelPageDefine.CommPort3;
                    }



                    // 4538 devices split the HVAC list over four grids on page91 to page94; every
                    // other type shows only the first grid, on the Communication page.
                    if (SH5106BGDeviceType.SH5106BGDeviceType4538.Contains(RS232Tmp.DeviceType))//分为多个面板显示空调内容
                    {
                        if (HVACDataGridViewTmp != null)
                        {
                            HVACDataGridViewTmp.Visible = CurrentSelectedPage == PanelPageDefine.page91;
                        }
                        if (HVACDataGridViewTmp2 != null)
                        {
                            HVACDataGridViewTmp2.Visible = CurrentSelectedPage == PanelPageDefine.page92;
                        }
                        if (HVACDataGridViewTmp3 != null)
                        {
                            HVACDataGridViewTmp3.Visible = CurrentSelectedPage == PanelPageDefine.page93;
                        }
                        if (HVACDataGridViewTmp4 != null)
                        {
                            HVACDataGridViewTmp4.Visible = CurrentSelectedPage == PanelPageDefine.page94;
                        }
                    }
                    else
                    {
                        if (HVACDataGridViewTmp != null)
                        {
                            HVACDataGridViewTmp.Visible = CurrentSelectedPage == PanelPageDefine.Communication;
                        }
                    }


                    // Runs last, after CurrentSelectedPage and all visibility flags are settled.
                    ShowThirdPartInfo();
                }

            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Clips toolbar painting to the strip width and to the page panel height minus 2 pixels,
        /// so drawing stays within that rectangle.
        /// </summary>
        private void myTs_Paint(object sender, PaintEventArgs e)
        {
            //创建一个矩型区域，保证ToolBar在绘制时的完整性
            System.Drawing.Rectangle clipRectangle = new System.Drawing.Rectangle(0, 0, this.myTs.Width, this.pnlPage.Height - 2);
            e.Graphics.SetClip(clipRectangle);
        }

        /// <summary>
        /// Opens the IR function dialog modally for the first HVAC function only; nothing happens
        /// when myHVACFunction is empty, and the dialog is disposed once it closes.
        /// </summary>
        private void lbIRFunction_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (RS232Tmp.myHVACFunction.Count > 0)
            {
                FrmACIRFunction tempFrm = new FrmACIRFunction(ProjectStructTmp, RS232Tmp, RS232Tmp.myHVACFunction[0]);
                tempFrm.ShowDialog(this.ParentForm);
                tempFrm.Dispose();
            }
        }

        /// <summary>
        /// Resizes the relay list to the numCount value. The isLoad guard stops writes while
        /// controls are being filled. Entries are never removed here: raising the count appends,
        /// lowering it only flags. Example: with 3 entries, a count of 5 appends Index 4 and 5; a
        /// later count of 2 flags Index 3 to 5 with isDelete, and the list still holds 5 entries.
        /// </summary>
        private void numCount_ValueChangedEvent(object sender, float value)
        {
            if (isLoad == true)
                return;
            byte count = System.Convert.ToByte(numCount.Value);

            // All isDelete flags are cleared first, so entries flagged by an earlier lower count
            // come back with their old data when the count rises again.
            for (int i = 0; i < RS232Tmp.myOtherRelayList.Count; i++)
            {
                RS232.OtherRelayInfo tempList = RS232Tmp.myOtherRelayList[i];
                tempList.isDelete = false;
            }

            // A count equal to the list length takes the else branch, where only entries with
            // Index above count are flagged.
            if (count > RS232Tmp.myOtherRelayList.Count)
            {
                int rows = RS232Tmp.myOtherRelayList.Count;

                for (int i = rows; i < count; i++)
                {
                    // New entries start enabled with ID1 and ID2 at 0xFF, no channels and an empty
                    // remark, and isSaveInfo set so they are included when saving.
                    RS232.OtherRelayInfo temp = new RS232.OtherRelayInfo();
                    // Index is 1-based: loop position i = 3 gives Index 4.
                    temp.Index = System.Convert.ToByte(i + 1);
                    temp.Enable = true;
                    temp.ID1 = 0xFF;
                    temp.ID2 = 0xFF;
                    temp.Remark = "";
                    temp.ChannelCount = 0x00;
                    temp.isDelete = false;
                    temp.isSaveInfo = true;
                    RS232Tmp.myOtherRelayList.Add(temp);
                }
            }
            else//删除
            {
                for (int i = 0; i < RS232Tmp.myOtherRelayList.Count; i++)
                {
                    RS232.OtherRelayInfo tempList = RS232Tmp.myOtherRelayList[i];
                    if (tempList.Index > count)
                    {
                        tempList.isDelete = true;
                    }
                }
            }

            // The new count is stored and flagged for saving before ShowOtherRelaySetting redraws
            // the grid from the list.
            RS232Tmp.myOtherRelayCount = count;
            RS232Tmp.isSaveOtherRelayCount = true;
            ShowOtherRelaySetting();
        }

        /// <summary>
        /// Stretches the grid to keep a 12 pixel gap to the right and bottom edges of its panel;
        /// both handlers below call it whenever the grid moves or the panel resizes.
        /// </summary>
        private void SetdgvOtherRelaySettingSize()
        {
            this.dgvOtherRelaySetting.Width = this.pnlOtherRelaySetting.Width - this.dgvOtherRelaySetting.Left - 12;
            this.dgvOtherRelaySetting.Height = this.pnlOtherRelaySetting.Height - this.dgvOtherRelaySetting.Top - 12;
        }

        private void dgvOtherRelaySetting_LocationChanged(object sender, EventArgs e)
        {
            SetdgvOtherRelaySettingSize();
        }

        private void pnlOtherRelaySetting_SizeChanged(object sender, EventArgs e)
        {
            SetdgvOtherRelaySettingSize();
        }
        /// <summary>
        /// A header click (RowIndex below 0) is ignored. Otherwise the detail grid is rebuilt with
        /// one row per channel of the relay in the hidden clObj cell, numbered from ID2. Example:
        /// ID2 10 and ChannelCount 3 give rows "10", "11", "12".
        /// </summary>
        private void dgvOtherRelaySetting_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            object obj = dgvOtherRelaySetting.Rows[e.RowIndex].Cells[clObj.Index].Value;
            
            if (obj is RS232.OtherRelayInfo)
            {
                OtherRelaySettingGrid.Rows.Clear();
                int channel = (obj as RS232.OtherRelayInfo).ChannelCount;
                int ID2 = (obj as RS232.OtherRelayInfo).ID2;
                // An ID2 above 48, including the default 0xFF, makes numbering start at 0 instead.
                if (ID2 > 48)
                    ID2 = 0;
                for (int i = 0; i < channel; i++)
                {
                    
                    // Each row holds an empty first cell, true in the second cell and the channel
                    // number as text in the third.
                    object[] rValue = { "", true, (ID2 + i).ToString() };
                    OtherRelaySettingGrid.Rows.Add(rValue);
                }
                
            }
        }
        /// <summary>
        /// Copies one edited cell back into the OtherRelayInfo held in the row's clObj cell and
        /// sets isSaveInfo; only the property for the edited column changes, and edits during
        /// isLoad are ignored.
        /// </summary>
        private void dgvOtherRelaySetting_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad == true)
                return;

            if (dgvOtherRelaySetting.Rows.Count <= 0)
                return;
            object obj = dgvOtherRelaySetting.Rows[e.RowIndex].Cells[clObj.Index].Value;
            // Every column is first read as a string and then converted for its target property.
            string value = Convert.ToString(dgvOtherRelaySetting.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);

            if (obj is RS232.OtherRelayInfo)
            {
                if (e.ColumnIndex == clEnable.Index)
                {
                    (obj as RS232.OtherRelayInfo).Enable = Convert.ToBoolean(value);
                    (obj as RS232.OtherRelayInfo).isSaveInfo = true;
                }
                if (e.ColumnIndex == clRemark.Index)
                {
                    (obj as RS232.OtherRelayInfo).Remark = value;
                    (obj as RS232.OtherRelayInfo).isSaveInfo = true;
                }
                if (e.ColumnIndex == clID1.Index)
                {
                    (obj as RS232.OtherRelayInfo).ID1 = System.Convert.ToByte(value);
                    (obj as RS232.OtherRelayInfo).isSaveInfo = true;
                }
                if (e.ColumnIndex == clID2.Index)
                {
                    (obj as RS232.OtherRelayInfo).ID2 = System.Convert.ToByte(value);
                    (obj as RS232.OtherRelayInfo).isSaveInfo = true;
                }
                if (e.ColumnIndex == clChannelCount.Index)
                {
                    (obj as RS232.OtherRelayInfo).ChannelCount = System.Convert.ToByte(value);
                    (obj as RS232.OtherRelayInfo).isSaveInfo = true;
                }
            }
        }
        /// <summary>
        /// After the modal address dialog closes, LEWU curtain types redraw channel info so changed
        /// addresses show in the curtain grid.
        /// </summary>
        private void btnModifyAddress_Click(object sender, EventArgs e)
        {
            FrmModifyThirdPartAddress frm = new FrmModifyThirdPartAddress(RS232Tmp);
            frm.ShowDialog(this);
            frm.Dispose();

            if (Rs232DeviceTypeList.RS232CurtainLEWUDeviceTypeList.Contains(RS232Tmp.DeviceType))
            {
                if (CurtainDataGridViewTmp != null)
                {
                    CurtainDataGridViewTmp.ShowChannelInfo();
                }
            }
        }
        /// <summary>
        /// Queries the selected curtain of a read-added device with 0xE3E2 requests: byte 0 holds
        /// the curtain number and byte 2 is 2 for the length label, then 3 for the angle label on
        /// types in RS232CurtainRefreshWithAngleDeviceTypeList.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (RS232Tmp != null && RS232Tmp.DeviceAddType == CommonEnum.DeviceAddType.ReadAdd)
                {
                    {//读取电机位置,angle
                        if (CurtainDataGridViewTmp.CurrentRow != null && CurtainDataGridViewTmp.CurrentRow.Index >= 0)
                        {
                            byte[] value = new byte[3];
                            int index = 0;
                            index = CurtainDataGridViewTmp.CurrentRow.Index;
                            value[2] = 2;

                            // The curtain number cell is parsed through Int16 and then narrowed to
                            // a byte, so numbers above 255 throw here and land in the catch below.
                            value[0] = System.Convert.ToByte(System.Convert.ToInt16(CurtainDataGridViewTmp.Rows[index].Cells[CurtainDataGridViewTmp.clCurtainNo.Index].Value.ToString()));
                            if (HDLUDP.AddBufToSndList(ref value, 0xE3E2, RS232Tmp.SubnetID, RS232Tmp.DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(RS232Tmp.DeviceType), RS232Tmp.DeviceIP, RS232Tmp))
                            {
                                // value[26] is read from the buffer that the ref call leaves in
                                // value. Values up to 100 show as a percent; 221, 238 and 255 map
                                // to language entries 2536, 2537 and 2538; any other value leaves
                                // the label text unchanged.
                                if (value[26] <= 100)
                                    lbCurrentLenValue.Text = value[26].ToString() + "%";
                                else if (value[26] == 221)
                                    lbCurrentLenValue.Text = myLanguageList[2536].CurrentDisplay;
                                else if (value[26] == 238)
                                    lbCurrentLenValue.Text = myLanguageList[2537].CurrentDisplay;
                                else if (value[26] == 255)
                                    lbCurrentLenValue.Text = myLanguageList[2538].CurrentDisplay;

                                lbCurrentLenValue.Visible = true;
                                // Labels are laid out left to right with 12 pixel gaps, and the
                                // refresh button is moved behind the last visible label.
                                lbCurrentLenValue.Left = lbCurrentLen.Left + lbCurrentLen.Width + 12;
                                btnRefresh.Left = lbCurrentLenValue.Left + lbCurrentLenValue.Width + 12;
                            }
                            else
                            {
                                // A failed request hides the label and returns early, so the
                                // cursor is reset here because the final reset is skipped.
                                lbCurrentLenValue.Visible = false;
                                Cursor.Current = Cursors.Default;
                                return;
                            }
                            // The angle request is sent only after the length request succeeded,
                            // and reuses the same row index.
                            if (Rs232DeviceTypeList.RS232CurtainRefreshWithAngleDeviceTypeList.Contains(RS232Tmp.DeviceType))
                            {
                                value = new byte[3];
                                value[2] = 3;

                                value[0] = System.Convert.ToByte(System.Convert.ToInt16(CurtainDataGridViewTmp.Rows[index].Cells[CurtainDataGridViewTmp.clCurtainNo.Index].Value.ToString()));
                                if (HDLUDP.AddBufToSndList(ref value, 0xE3E2, RS232Tmp.SubnetID, RS232Tmp.DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(RS232Tmp.DeviceType), RS232Tmp.DeviceIP, RS232Tmp))
                                {
                                    lbCurrentAngleValue.Visible = true;
                                    lbCurrentAngleValue.Left = lbCurrentLenValue.Left + lbCurrentLenValue.Width + 12;
                                    lbCurrentAngleValue.Text = value[26].ToString() + "°";

                                    btnRefresh.Left = lbCurrentAngleValue.Left + lbCurrentAngleValue.Width + 12;
                                }
                                else
                                {
                                    lbCurrentAngleValue.Visible = false;
                                    Cursor.Current = Cursors.Default;
                                    return;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only logged; execution then falls through to the cursor reset.
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Sends 0xE3E0 for the selected curtain with action byte 1, only for read-added devices;
        /// the send result is ignored, so nothing is shown on failure.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (RS232Tmp != null && RS232Tmp.DeviceAddType == CommonEnum.DeviceAddType.ReadAdd)
            {
                {//开窗
                    if (CurtainDataGridViewTmp.CurrentRow != null && CurtainDataGridViewTmp.CurrentRow.Index >= 0)
                    {
                        byte[] value = new byte[3];
                        int index = 0;
                        index = CurtainDataGridViewTmp.CurrentRow.Index;

                        // Unlike the refresh handler, the curtain number is parsed straight to a
                        // byte.
                        value[0] = System.Convert.ToByte(CurtainDataGridViewTmp.Rows[index].Cells[CurtainDataGridViewTmp.clCurtainNo.Index].Value.ToString());
                        value[1] = 1;

                        HDLUDP.AddBufToSndList(ref value, 0xE3E0, RS232Tmp.SubnetID, RS232Tmp.DeviceID, false, false, CsConst.minAllWirelessDeviceType.Contains(RS232Tmp.DeviceType), RS232Tmp.DeviceIP, RS232Tmp);
                    }
                }
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Same request as the open button, with action byte 0.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (RS232Tmp != null && RS232Tmp.DeviceAddType == CommonEnum.DeviceAddType.ReadAdd)
            {
                {//停止
                    if (CurtainDataGridViewTmp.CurrentRow != null && CurtainDataGridViewTmp.CurrentRow.Index >= 0)
                    {
                        byte[] value = new byte[3];
                        int index = 0;
                        index = CurtainDataGridViewTmp.CurrentRow.Index;

                        value[0] = System.Convert.ToByte(CurtainDataGridViewTmp.Rows[index].Cells[CurtainDataGridViewTmp.clCurtainNo.Index].Value.ToString());
                        value[1] = 0;

                        HDLUDP.AddBufToSndList(ref value, 0xE3E0, RS232Tmp.SubnetID, RS232Tmp.DeviceID, false, false, CsConst.minAllWirelessDeviceType.Contains(RS232Tmp.DeviceType), RS232Tmp.DeviceIP, RS232Tmp);
                    }
                }
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Same request as the open button, with action byte 2.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (RS232Tmp != null && RS232Tmp.DeviceAddType == CommonEnum.DeviceAddType.ReadAdd)
            {
                {//关窗
                    if (CurtainDataGridViewTmp.CurrentRow != null && CurtainDataGridViewTmp.CurrentRow.Index >= 0)
                    {
                        byte[] value = new byte[3];
                        int index = 0;
                        index = CurtainDataGridViewTmp.CurrentRow.Index;

                        value[0] = System.Convert.ToByte(CurtainDataGridViewTmp.Rows[index].Cells[CurtainDataGridViewTmp.clCurtainNo.Index].Value.ToString());
                        value[1] = 2;

                        HDLUDP.AddBufToSndList(ref value, 0xE3E0, RS232Tmp.SubnetID, RS232Tmp.DeviceID, false, false, CsConst.minAllWirelessDeviceType.Contains(RS232Tmp.DeviceType), RS232Tmp.DeviceIP, RS232Tmp);
                    }
                }
            }
            Cursor.Current = Cursors.Default;
        }
        private void btnIni_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends 0x7034 with the selected curtain number and 1 in a 2-byte buffer, without the
        /// read-added check used by the buttons above.
        /// </summary>
        private void chbOpen_Click(object sender, EventArgs e)
        {
            if (CurtainDataGridViewTmp.CurrentRow == null || CurtainDataGridViewTmp.CurrentRow.Index < 0)
            {
                return;
            }
            byte[] value = new byte[2];
            int index = 0;
            index = CurtainDataGridViewTmp.CurrentRow.Index;
            value[0] = System.Convert.ToByte(CurtainDataGridViewTmp.Rows[index].Cells[CurtainDataGridViewTmp.clCurtainNo.Index].Value.ToString());
            value[1] = 1;
            // On success the code waits through CommonFunction.TimeBetwnNext(10, RS232Tmp); on
            // failure a timeout message is shown.
            if (HDLUDP.AddBufToSndList(ref value, 0x7034, RS232Tmp.SubnetID, RS232Tmp.DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(RS232Tmp.DeviceType), RS232Tmp.DeviceIP, RS232Tmp))
            {
                CommonFunction.TimeBetwnNext(10, RS232Tmp);
            }
            else
            {
                BusproConst.frmProgramTmp.ShowTimeoutMessage("");
            }
        }

        /// <summary>
        /// Mirrors chbOpen_Click with 2 in the second byte.
        /// </summary>
        private void chbClose_Click(object sender, EventArgs e)
        {
            if (CurtainDataGridViewTmp.CurrentRow == null || CurtainDataGridViewTmp.CurrentRow.Index < 0)
            {
                return;
            }
            byte[] value = new byte[2];
            int index = 0;
            index = CurtainDataGridViewTmp.CurrentRow.Index;
            value[0] = System.Convert.ToByte(CurtainDataGridViewTmp.Rows[index].Cells[CurtainDataGridViewTmp.clCurtainNo.Index].Value.ToString());
            value[1] = 2;
            if (HDLUDP.AddBufToSndList(ref value, 0x7034, RS232Tmp.SubnetID, RS232Tmp.DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(RS232Tmp.DeviceType), RS232Tmp.DeviceIP, RS232Tmp))
            {
                CommonFunction.TimeBetwnNext(10, RS232Tmp);
            }
            else
            {
                BusproConst.frmProgramTmp.ShowTimeoutMessage("");
            }
        }
    }
}
