/*
 * Edits the brightness of channels tied to targets, with a second grid for the device's function
 * names and modes. Each dgvChannel row keeps its ChannelAndTargetBind in the clChnObj cell, and
 * every channel handler reads its row's data from there. Reading levels gathers one entry per
 * subnet/device pair and fills the brightness cells from the replies inside a FrmLoading task.
 * Clicking the test cell sends one row's level to its device. Upload pushes grid values into
 * targets, light scenes and channel names while isSysTarget is set, then collects the devices to
 * save and runs SaveDeviceConfig in another FrmLoading.
 */
using System;

using CommonUserControl;
using System.Linq;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using DeviceCommon;

namespace Buspro_Studio
{
    public partial class TargetEditTool : CustomUserControl
    {
        #region Function
        /// <summary>
        /// Sets up only the row at e.RowIndex. The test cell is drawn blue, and the brightness cell
        /// becomes a number box limited to 0–100; a LightRelay channel turns it into a drop-down
        /// holding just OFF and ON. A row with no bound channel gets a read-only remark cell,
        /// because upload only writes a remark into a bound channel.
        /// </summary>
        private void dgvChannel_RowsAdded(object sender, System.Windows.Forms.DataGridViewRowsAddedEventArgs e)
        {
            dgvChannel[clChannelTest.Index, e.RowIndex].Style.ForeColor = ControlCommonCscont.SelectedColorBlue;
            dgvChannel[clChannelTest.Index, e.RowIndex].Style.SelectionForeColor = ControlCommonCscont.SelectedColorBlue;

            (dgvChannel[clBrightness.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isSingleNumberInput = true;
            (dgvChannel[clBrightness.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MinValue = 0;
            (dgvChannel[clBrightness.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxValue = 100;

            ChannelAndTargetBind temp = (ChannelAndTargetBind)dgvChannel[clChnObj.Index, e.RowIndex].Value;
            if (temp.BindChannel != null)
            {
                if (temp.BindChannel is LightRelay)
                {
                    (dgvChannel[clBrightness.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                    (dgvChannel[clBrightness.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                    (dgvChannel[clBrightness.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.strOFF);
                    (dgvChannel[clBrightness.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.strON);
                }
            }
            else
                dgvChannel[clChannelRemark.Index, e.RowIndex].ReadOnly = true;


            // Odd rows (1, 3, 5, …) get a light grey back colour, so the grid is striped.
            if (e.RowIndex % 2 != 0)
            {
                dgvChannel.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
        }

        /// <summary>
        /// Collects the devices to read and runs ReadChannelLevel_Function inside a modal
        /// FrmLoading, which this method waits on.
        /// </summary>
        private void btnReadLevel_Click(object sender, EventArgs e)
        {
            try
            {
                    // ReadLevelList keeps one ChannelAndTargetBind per subnet/device pair, the
                    // first row found for it. For example, rows for channels 1 and 2 of device
                    // 1/10 and channel 1 of 1/20 give two entries, so each device is asked only
                    // once.
                    ReadLevelList.Clear();
                    for (int i = 0; i < dgvChannel.RowCount; i++)
                    {
                        ChannelAndTargetBind temp = (ChannelAndTargetBind)dgvChannel[clChnObj.Index, i].Value;
                        if (ReadLevelList.Where(p => p.SubnetID == temp.SubnetID && p.DeviceID == temp.DeviceID).Count() <= 0)
                        {
                            ReadLevelList.Add(temp);
                        }
                    }

                    FrmLoading fLoading = new FrmLoading();
                    fLoading.TaskEventWithoutParam += new ControlCommonCscont.TaskDelegate(ReadChannelLevel_Function);
                    fLoading.ShowDialog(ParentForm);
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Sends one level read per entry of ReadLevelList and writes each reply into every grid
        /// row of that subnet/device pair. Grid changes go through Invoke so they run on the
        /// control's UI thread. When a send returns false, the rows of that device keep their old
        /// values.
        /// </summary>
        private void ReadChannelLevel_Function(CustomTask CustomTaskTmp)
        {
                for (int j = 0; j < ReadLevelList.Count; j++)
                {
                    ChannelAndTargetBind temp = ReadLevelList[j];
                    byte[] arayTmp = null;

                    //使用主机IP地址来发送数据，确保事件正确传输
                    DeviceBasic deviceTmp = CurrentSelectedDeviceBasic;
                    // A project device with the same subnet and device ID and DeviceAddType.Add
                    // replaces CurrentSelectedDeviceBasic, so its DeviceIP and object are used for
                    // the send.
                    if (ProjectStructTmp.myDeviceList.Where(p => p.SubnetID == temp.SubnetID && p.DeviceID == temp.DeviceID && p.DeviceAddType == (DeviceCommon.CommonEnum.DeviceAddType.Add)).Count() > 0)
                    {
                        deviceTmp = ProjectStructTmp.myDeviceList.Where(p => p.SubnetID == temp.SubnetID && p.DeviceID == temp.DeviceID && p.DeviceAddType == (DeviceCommon.CommonEnum.DeviceAddType.Add)).FirstOrDefault();
                    }

                    // DMX devices with 512 channels are read with command 4382, and their levels
                    // start at reply byte 30. Other devices use command 51, with levels starting
                    // at byte 26.
                    if (DMXDeviceTypeList.DMXWith512DeviceType.Contains(deviceTmp.DeviceType))
                    {
                        if (HDLUDP.AddBufToSndList(ref arayTmp, 4382, temp.SubnetID, temp.DeviceID, true, true, false, deviceTmp.DeviceIP, deviceTmp))
                        {

                            Invoke((MethodInvoker)delegate
                            {
                                for (int i = 0; i < dgvChannel.RowCount; i++)
                                {
                                    ChannelAndTargetBind temp1 = (ChannelAndTargetBind)dgvChannel[clChnObj.Index, i].Value;
                                    if (temp1.SubnetID == temp.SubnetID && temp1.DeviceID == temp.DeviceID)
                                    {
                                        // Channel n sits at index 29 + n, so channel 3 reads
                                        // arayTmp[32]. The length check skips channels past the
                                        // end of the reply and leaves their cells unchanged.
                                        if ((arayTmp.Length) > 30 + temp1.Channel - 1)
                                        {
                                            string strTmp = arayTmp[30 + temp1.Channel - 1].ToString();
                                            // A relay shows ON only for a level of exactly 100 and
                                            // OFF for any other value; other channels show the
                                            // number.
                                            if (temp1.BindChannel != null && temp1.BindChannel is LightRelay)
                                            {
                                                if (arayTmp[30 + temp1.Channel - 1] == 100)
                                                    strTmp = ControlCommonCscont.strON;
                                                else
                                                    strTmp = ControlCommonCscont.strOFF;
                                            }
                                            dgvChannel[clBrightness.Index, i].Value = strTmp;
                                        }
                                    }
                                }
                            });
                        }
                    }
                    else
                    {
                        if (HDLUDP.AddBufToSndList(ref arayTmp, 51, temp.SubnetID, temp.DeviceID, false, true, false, deviceTmp.DeviceIP, deviceTmp))
                        {
                            Invoke((MethodInvoker)delegate
                            {
                                for (int i = 0; i < dgvChannel.RowCount; i++)
                                {
                                    ChannelAndTargetBind temp1 = (ChannelAndTargetBind)dgvChannel[clChnObj.Index, i].Value;
                                    if (temp1.SubnetID == temp.SubnetID && temp1.DeviceID == temp.DeviceID)
                                    {
                                        // Same indexing from byte 26: channel n is at index 25 +
                                        // n, so channel 3 reads arayTmp[28].
                                        if ((arayTmp.Length) > 26 + temp1.Channel - 1)
                                        {
                                            string strTmp = arayTmp[26 + temp1.Channel - 1].ToString();
                                            if (temp1.BindChannel != null && temp1.BindChannel is LightRelay)
                                            {
                                                if (arayTmp[26 + temp1.Channel - 1] == 100)
                                                    strTmp = ControlCommonCscont.strON;
                                                else
                                                    strTmp = ControlCommonCscont.strOFF;
                                            }
                                            dgvChannel[clBrightness.Index, i].Value = strTmp;
                                        }
                                    }
                                }
                            });
                        }
                    }
                }
        }
        #endregion

        #region Edit-Function
        /// <summary>
        /// Writes an edited function cell back into the FunctionBasic kept in clChooseKey. The
        /// remark column renames it and marks the name for saving. The mode column sets a
        /// ButtonBasic's Mode: for a panel by converting the text, for a dry contact by the ID of
        /// the mode whose ModeName matches. It then marks the device's modes for saving. An
        /// unmatched dry-contact name or a null cell value throws, and the catch only writes it to
        /// debug output.
        /// </summary>
        private void dgvFunction_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string strTmp = dgvFunction[e.ColumnIndex, e.RowIndex].Value.ToString();
                FunctionBasic temp = (FunctionBasic)dgvFunction[clChooseKey.Index, e.RowIndex].Value;

                if (e.ColumnIndex == clFunctionRemark.Index)
                { 
                    temp.Name = strTmp;
                    temp.isSaveName = true;


                }
                else if (e.ColumnIndex == clMode.Index)
                {

                    if (CurrentSelectedDeviceBasic is PanelBasic)
                    {
                        if (temp is ButtonBasic)
                        {
                            (temp as ButtonBasic).Mode = ButtonMode.ConvertorKeyModeToPublicModeGroup(strTmp);
                            (CurrentSelectedDeviceBasic as PanelBasic).isSaveButtonMode = true;
                        }
                    }
                    else if (CurrentSelectedDeviceBasic is DryContact)
                    {
                        if (temp is ButtonBasic)
                        {
                            (temp as ButtonBasic).Mode = CsConst.myDryContactMode.Where(p => p.ModeName == strTmp).FirstOrDefault().ID;
                            (CurrentSelectedDeviceBasic as DryContact).isSaveDryContactMode = true;
                        }
                    }

                    // Calls dgvFunction_SelectionChanged again so it runs with the changed mode.
                    dgvFunction_SelectionChanged(dgvFunction, e);
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        private void dgvChannel_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // While isLoadTarget is true, every change is ignored, so OutputBrightness does
                // not run.
                if (isLoadTarget)
                    return;

                // RowIndex is -1 for the header row, which holds no ChannelAndTargetBind.
                if (e.RowIndex < 0)
                    return;

                ChannelAndTargetBind temp = (ChannelAndTargetBind)dgvChannel[clChnObj.Index, e.RowIndex].Value;
                string strTmp = dgvChannel[e.ColumnIndex, e.RowIndex].Value.ToString();

                if (e.ColumnIndex == clBrightness.Index)
                {

                    // Relay cells need no check because their drop-down offers only OFF and ON.
                    // Number cells are checked against 0–100 by IsNumStringMode, which is given
                    // the cell itself.
                    if (temp.BindChannel != null && temp.BindChannel is LightRelay)
                    {
                    }
                    else
                    {
                        if ((dgvChannel[clBrightness.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isSingleNumberInput)
                            ControlCommonFunction.IsNumStringMode(strTmp, 0, 100, dgvChannel[e.ColumnIndex, e.RowIndex], false, false);
                    }
                    // OutputBrightness runs for relay and number cells alike, after any check.
                    OutputBrightness(true,e.RowIndex);
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// A mode shown as "N/A" cannot be edited: the cell is made read-only and its drop-down is
        /// turned off. Odd rows are striped as in dgvChannel.
        /// </summary>
        private void dgvFunction_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (dgvFunction[clMode.Index, e.RowIndex].Value != null && dgvFunction[clMode.Index, e.RowIndex].Value.ToString() == "N/A")
            {
                dgvFunction[clMode.Index, e.RowIndex].ReadOnly = true;
                (dgvFunction[clMode.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = false;
            }

            if (e.RowIndex % 2 != 0)
            {
                dgvFunction.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
        }

        /// <summary>
        /// Clicking the test cell sends that row's current brightness to its channel straight away.
        /// </summary>
        private void dgvChannel_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                    return;
                if (e.ColumnIndex == clChannelTest.Index)
                {
                    ChannelAndTargetBind temp = (ChannelAndTargetBind)dgvChannel[clChnObj.Index, e.RowIndex].Value;
                    string strTmp = dgvChannel[clBrightness.Index, e.RowIndex].Value.ToString();

                    // The payload is the channel number, then the level; bytes 2 and 3 stay 0. OFF
                    // gives 0, ON gives 0x64 (100), and other text goes through IsNumStringMode
                    // with the range 0–100. For example, channel 5 set to ON sends {5, 100, 0, 0}.
                    byte[] aryLightData = new byte[4];
                    aryLightData[0] = (byte)temp.Channel;


                    if (strTmp == ControlCommonCscont.strOFF)
                    {
                        aryLightData[1] = 0;
                    }
                    else if (strTmp == ControlCommonCscont.strON)
                    {
                        aryLightData[1] = 0x64;
                    }
                    else
                    {
                        aryLightData[1] = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strTmp, 0, 100, null, false, false));
                    }
                    //使用主机IP地址来发送数据，确保事件正确传输
                    DeviceBasic deviceTmp = CurrentSelectedDeviceBasic;
                    if (ProjectStructTmp.myDeviceList.Where(p => p.SubnetID == temp.SubnetID && p.DeviceID == temp.DeviceID && p.DeviceAddType == (DeviceCommon.CommonEnum.DeviceAddType.Add)).Count() > 0)
                    {
                        deviceTmp = ProjectStructTmp.myDeviceList.Where(p => p.SubnetID == temp.SubnetID && p.DeviceID == temp.DeviceID && p.DeviceAddType == (DeviceCommon.CommonEnum.DeviceAddType.Add)).FirstOrDefault();
                    }

                    // The command 49 frame goes out twice, with TimeBetwnNext(50, …) after each
                    // send.
                    for (int i = 0; i < 2; i++)
                    {
                        HDLUDP.AddBufToSndList(ref aryLightData, 49, temp.SubnetID, temp.DeviceID, false,
                          false, false, deviceTmp.DeviceIP, deviceTmp);
                        CommonFunction.TimeBetwnNext(50, CurrentSelectedDeviceBasic);
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Asks for confirmation and copies the grid into the model only on OK. It then saves the
        /// devices either way and lists the results if any entry is false.
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            try
            {
                FrmHint fh = new FrmHint(ControlCommonCscont.myLanguageList[3025].CurrentDisplay, (byte)DialogButtons.OK, ControlCommonCscont.myLanguageList[3090].CurrentDisplay,
                    ControlCommonCscont.myLanguageList[3091].CurrentDisplay);

                FrmLoading fLoading;
                if (fh.ShowDialog(ParentForm) == DialogResult.OK)
                {
                    // isSysTarget stays true while the grid values are pushed into the model. It
                    // is cleared here and again at the end, so an exception cannot leave it set.
                    isSysTarget = true;
                    for (int i = 0; i < dgvChannel.RowCount; i++)
                    {
                        ChannelAndTargetBind temp = (ChannelAndTargetBind)dgvChannel[clChnObj.Index, i].Value;
                        string strTmp = dgvChannel[clBrightness.Index, i].Value.ToString();
                        string strTmp1 = dgvChannel[clChannelRemark.Index, i].Value.ToString();

                        // OFF maps to 0, ON to 100, and any other text to its number within 0–100,
                        // the same mapping as the test click.
                        byte byTmp = 0;
                        if (strTmp == ControlCommonCscont.strOFF)
                        {
                            byTmp = 0;
                        }
                        else if (strTmp == ControlCommonCscont.strON)
                        {
                            byTmp = 100;
                        }
                        else
                        {
                            byTmp = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strTmp, 0, 100, null, false, false));
                        }
                        // A changed remark renames the bound channel and marks the name for
                        // saving. It also refreshes the name column of each row in
                        // TargetDataGridViewTmp whose target binds the same channel.
                        if (temp.BindChannel != null && temp.BindChannel.Name != strTmp1)
                        {
                            temp.BindChannel.Name = strTmp1;
                            temp.BindChannel.isSaveName = true;

                            for (int j = 0; j < TargetDataGridViewTmp.RowCount; j++)
                            {
                                ControlTargets myControlTargetsTmp = (ControlTargets)TargetDataGridViewTmp[TargetDataGridViewTmp.clControlTarget.Index, j].Value;
                                if (temp.BindChannel.Equals(myControlTargetsTmp.BindChannel))
                                {
                                    TargetDataGridViewTmp[TargetDataGridViewTmp.clName.Index, j].Value = myControlTargetsTmp.strName;
                                }
                            }
                        }

                        if (temp.TargetList != null && temp.TargetList.Count > 0)
                        {


                            for (int x = 0; x < temp.TargetList.Count; x++)
                            {
                                ControlTargets Target = temp.TargetList[x];
                                // Only targets of type 89 take the brightness, in Param2. A
                                // changed target is marked for saving, and its Param2 text in
                                // TargetDataGridViewTmp is rebuilt by GetParamString; the search
                                // stops at the first matching row.
                                if (Target.Type == 89)
                                {
                                    if (Target.Param2 != byTmp)
                                    {
                                        Target.Param2 = byTmp;
                                        Target.isSaveTargets = true;
                                        for (int m = 0; m < TargetDataGridViewTmp.RowCount; m++)
                                        {
                                            ControlTargets myControlTargetsTmp = (ControlTargets)TargetDataGridViewTmp[TargetDataGridViewTmp.clControlTarget.Index, m].Value;
                                            if (myControlTargetsTmp.Equals(Target))
                                            {
                                                string strDisplay = "", strParam1 = "", strParam2 = "", strParam3 = "", strParam4 = "";
                                                TargetDataGridViewTmp.GetParamString(myControlTargetsTmp, ref strDisplay, ref strParam1, ref strParam2, ref strParam3, ref strParam4);

                                                TargetDataGridViewTmp.Rows[m].Cells[TargetDataGridViewTmp.clParam2.Index].Value = strParam2;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        //如果是舞台灯光的话,需要把舞台灯光的亮度跟着自定义模式的亮度变化而变化
                        if (temp.LightSceneList != null && temp.LightSceneList.Count > 0)
                        {
                            for (int j = 0; j < temp.LightSceneList.Count; j++)
                            {
                                // Scenes with LoopID 0 are left alone. The channel's brightness is
                                // at index Channel - 1, so channel 4 writes
                                // SceneBrightnessList[3]. A scene is marked for saving only when
                                // the value changed.
                                if (temp.LightSceneList[j].LoopID != 0)
                                {
                                    if (temp.LightSceneList[j].SceneBrightnessList[temp.Channel - 1] != byTmp)
                                    {
                                        temp.LightSceneList[j].SceneBrightnessList[temp.Channel - 1] = byTmp;
                                        temp.LightSceneList[j].isSaveSceneBrightness = true;
                                    }
                                }
                            }
                        }
                    }
                    isSysTarget = false;
                }

                // SaveDeviceList and SaveResultList are kept in step, with one flag per device.
                // The current device goes first with false, and each other device is added with
                // true.
                SaveDeviceList.Clear();
                SaveResultList.Clear();
                SaveDeviceList.Add(CurrentSelectedDeviceBasic);
                SaveResultList.Add(false);
                for (int i = 0; i < dgvChannel.RowCount; i++)
                {
                    ChannelAndTargetBind temp = (ChannelAndTargetBind)dgvChannel[clChnObj.Index, i].Value;
                    if (ProjectStructTmp.myDeviceList.Where(p => p.SubnetID == temp.SubnetID && p.DeviceID == temp.DeviceID && p.DeviceAddType == (DeviceCommon.CommonEnum.DeviceAddType.Add)).Count() > 0)
                    {
                        DeviceBasic deviceTmp = ProjectStructTmp.myDeviceList.Where(p => p.SubnetID == temp.SubnetID && p.DeviceID == temp.DeviceID && p.DeviceAddType == (DeviceCommon.CommonEnum.DeviceAddType.Add)).FirstOrDefault();
                        // Contains comes before the gateway check, so a gateway is skipped at
                        // every row and never enters the list; continue moves on to the next row.
                        if (!SaveDeviceList.Contains(deviceTmp))
                        {
                            if (deviceTmp is GateWayCommon)
                                continue;
                            SaveDeviceList.Add(deviceTmp);
                            SaveResultList.Add(true);
                        }
                    }
                }
                
                // Targets of type 85 in TargetDataGridViewTmp add their own devices the same way,
                // without duplicates or gateways.
                for (int i = 0; i < TargetDataGridViewTmp.RowCount; i++)
                {
                    ControlTargets target = (ControlTargets)TargetDataGridViewTmp[TargetDataGridViewTmp.clControlTarget.Index, i].Value;              
                    if (target.Type == 85)
                    {
                        if (ProjectStructTmp.myDeviceList.Where(p => p.SubnetID == target.SubnetID && p.DeviceID == target.DeviceID && p.DeviceAddType == (DeviceCommon.CommonEnum.DeviceAddType.Add)).Count() > 0)
                        {
                            DeviceBasic deviceTmp = ProjectStructTmp.myDeviceList.Where(p => p.SubnetID == target.SubnetID && p.DeviceID == target.DeviceID && p.DeviceAddType == (DeviceCommon.CommonEnum.DeviceAddType.Add)).FirstOrDefault();
                            if (!SaveDeviceList.Contains(deviceTmp))
                            {
                                if (deviceTmp is GateWayCommon)
                                    continue;
                                SaveDeviceList.Add(deviceTmp);
                                SaveResultList.Add(true);
                            }
                        }
                    }
                }

               

                //最后
                fLoading = new FrmLoading();
                fLoading.TaskEventWithoutParam += new ControlCommonCscont.TaskDelegate(SaveDeviceConfig);
                fLoading.ShowDialog(ParentForm);

                // FrmHintSaveDevice opens when any entry in SaveResultList is false after
                // SaveDeviceConfig has run.
                if (SaveResultList.Where(p => p == false).Count() > 0)
                {
                    FrmHintSaveDevice fHsd = new FrmHintSaveDevice(SaveDeviceList, SaveResultList);
                    fHsd.ShowDialog(ParentForm);
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
            // Cleared after the catch as well, so an exception thrown while pushing values still
            // leaves isSysTarget false.
            isSysTarget = false;
        }
        #endregion
    }
}
