/*
 * Builds the channel list for the targets chosen for a panel key or dry-contact input, showing
 * each light channel those targets set and the brightness they give it. A selection change in
 * cbType refreshes the target grid, then LoadSigleControlLightScene works in two modal loading
 * steps. First it finds the devices whose channel or scene data is not yet in memory, and
 * ReadChannelInfo reads them one by one. Then FrmLoadList_TaskEventWithoutParam groups every
 * target by subnet, device and channel, and AddChannelObj adds one dgvChannel row per group.
 * NeedReadDeviceList is the state the two steps share, and it is rebuilt on each load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DeviceCommon;
using CommonUserControl;
using Buspro_Studio.Properties;
namespace Buspro_Studio
{
    public partial class TargetEditTool : CustomUserControl
    {
        /// <summary>
        /// Does nothing until cbType has a selection and the current function row holds a
        /// ButtonBasic in the clChooseKey column. Only then does it redraw the target grid and
        /// rebuild the channel list.
        /// </summary>
        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbType.SelectedIndex < 0)
                return;
            if (dgvFunction.CurrentRow != null && dgvFunction.CurrentRow.Index >= 0)
            {
                if (dgvFunction[clChooseKey.Index, dgvFunction.CurrentRow.Index].Value != null)
                {
                    if (dgvFunction[clChooseKey.Index, dgvFunction.CurrentRow.Index].Value is ButtonBasic)
                    {
                        ButtonBasic bb = (ButtonBasic)dgvFunction[clChooseKey.Index, dgvFunction.CurrentRow.Index].Value;
                        // Panels pass the combo index when cbType is visible and 0 when it is
                        // hidden. Dry contacts map the index through GetDryContactTargetType with
                        // the selected button. Any other device type keeps the grid as it is but
                        // still reloads the channels below.
                        if (CurrentSelectedDeviceBasic is PanelBasic)
                        {
                            TargetDataGridViewTmp.ShowTargets(CurrentSelectedDeviceBasic.DeviceType, (cbType.Visible ? cbType.SelectedIndex : 0));
                        }
                        else if (CurrentSelectedDeviceBasic is DryContact)
                        {
                            TargetDataGridViewTmp.ShowTargets(CurrentSelectedDeviceBasic.DeviceType, (int)UserDryContactControl.GetDryContactTargetType(CurrentSelectedDeviceBasic, bb, cbType.SelectedIndex));
                        }
                        LoadSigleControlLightScene();
                    }
                }
            }
        }

        /// <summary>
        /// 加载Target中选中场景
        /// </summary>
        public void LoadSigleControlLightScene()
        {
            // Any exception from the reads or the grid is written to debug output and shown in a
            // message box owned by the parent form.
            try
            {
                // The grid is emptied first because AddChannelObj numbers each new row from the
                // current RowCount.
                dgvChannel.Rows.Clear();

                // Cleared so that only devices needed by the current targets are read;
                // ReadChannelInfo walks this list.
                NeedReadDeviceList.Clear();
                #region 获取Trigger和Mode的CMD列表
                if (TargetDataGridViewTmp != null)
                {
                    List<ControlTargets> cmdList = new List<ControlTargets>();
                    for (int i = 0; i < TargetDataGridViewTmp.RowCount; i++)
                    {
                        ControlTargets cmd = (ControlTargets)TargetDataGridViewTmp[TargetDataGridViewTmp.clControlTarget.Index, i].Value;
                        // Only type 0x59 and 0x55 targets can call for a device read. A Param1 of
                        // 0xff is skipped here and again when channels are built.
                        if (cmd.Type == 0x59 || cmd.Type == 0x55)
                        {
                            if (cmd.Type == 0x59 && cmd.Param1 == 0xff || cmd.Type == 0x55 && cmd.Param1 == 0xff)
                            {
                                continue;
                            }
                            cmdList.Add(cmd);
                        }
                    }

                    #region 删除全部场景状态
                    // This first cmdList is used only to decide what to read. The channel list is
                    // built later from a fresh copy of every grid row, so the removals here do not
                    // hide any target from the display.
                    if (cmdList.Count > 0)
                    {
                        var sceneCmdList = cmdList.Where(p => p.Type == 0x55);
                        // Groups scene targets by subnet, device and Param1, the value later
                        // matched against a zone ID.
                        var ss = from p in sceneCmdList
                                 group p by new { p.SubnetID, p.DeviceID, p.Param1 };
                        foreach (var group in ss)
                        {
                            if (group.Count() < 2)
                            {
                                continue;
                            }
                            // Sorts the group by Param2 and removes every entry but the last, so
                            // each zone keeps only its highest Param2. For example, scene targets
                            // 3, 5 and 2 on zone 1 leave only 5.
                            var rowList = group.OrderBy(p => p.Param2).ToList();
                            for (int i = 0; i < rowList.Count - 1; i++)
                            {
                                if (cmdList.Contains(rowList[i]))
                                {
                                    cmdList.Remove(rowList[i]);
                                }
                            }
                        }
                        // This order sets the order in which devices join NeedReadDeviceList, and
                        // so the order in which they are read.
                        cmdList = cmdList.OrderBy(p => p.SubnetID).ThenBy(p => p.DeviceID).ThenBy(p => p.Type).ThenBy(p => p.Param1).ToList();
                    }
                    #endregion
                    for (int i = 0; i < cmdList.Count; i++)
                    {
                        ControlTargets cmd = cmdList[i];
                        if (cmd.Type == 0x59)
                        {
                            // Only devices already added to the project can be read. A target
                            // whose subnet and device ID match no such device, or a device that is
                            // not a LightDeviceBasic, is skipped.
                            DeviceBasic device = ProjectStructTmp.myDeviceList.Where(p => p.SubnetID == cmd.SubnetID && p.DeviceID == cmd.DeviceID && p.DeviceAddType == CommonEnum.DeviceAddType.Already).FirstOrDefault();
                            if (device == null || !(device is LightDeviceBasic))
                            {
                                continue;
                            }
                            // Param1 is checked against the channel count with a strict
                            // greater-than, so channels up to and including MaxChannelCount pass.
                            // With 12 channels, 12 is kept and 13 is dropped.
                            if (cmd.Param1 > (device as LightDeviceBasic).MaxChannelCount)
                            {
                                continue;
                            }
                            // Set to true when the device's channel page for its type is missing
                            // from ReadedPages, meaning the device still has to be read. A type
                            // not listed here is never read for channel data.
                            bool isDeviceReal = false;
                            if (device is Relay && !device.ReadedPages.Contains(0x0201))
                            {
                                isDeviceReal = true;
                            }
                            else if (device is Dimmer && !device.ReadedPages.Contains(0x0101))
                            {
                                isDeviceReal = true;
                            }
                            else if (device is DMX && !device.ReadedPages.Contains(0x0401))
                            {
                                isDeviceReal = true;
                            }
                            else if (device is DryContact2R && !device.ReadedPages.Contains(0x0604))
                            {
                                isDeviceReal = true;
                            }
                            else if (device is DryContactD && !device.ReadedPages.Contains(0x0606))
                            {
                                isDeviceReal = true;
                            }
                            else if (device is IOU && !device.ReadedPages.Contains(0x0609))
                            {
                                isDeviceReal = true;
                            }
                            else if (device is PanelBasic && !device.ReadedPages.Contains(0x0510))
                            {
                                isDeviceReal = true;
                            }
                            else if(device is HotelHost && !device.ReadedPages.Contains(0x0614))
                            {
                                isDeviceReal = true;
                            }
                            if (!isDeviceReal)
                            {
                                continue;
                            }
                            TargetNeedReadInfo tnr = new TargetNeedReadInfo();
                            // Devices share one TargetNeedReadInfo each, so a device with both
                            // channel and scene targets is read once with both flags set.
                            if (NeedReadDeviceList.Where(p => p.DeviceTmp.Equals(device)).Count() > 0)
                            {
                                tnr = NeedReadDeviceList.Where(p => p.DeviceTmp.Equals(device)).FirstOrDefault();
                            }
                            else
                            {
                                tnr.DeviceTmp = (LightDeviceBasic)device;
                                NeedReadDeviceList.Add(tnr);
                            }
                            tnr.isReadChannelInfo = true;
                        }
                        else if (cmd.Type == 0x55)
                        {
                            DeviceBasic device = ProjectStructTmp.myDeviceList.Where(p => p.SubnetID == cmd.SubnetID && p.DeviceID == cmd.DeviceID && p.DeviceAddType == CommonEnum.DeviceAddType.Already).FirstOrDefault();
                            if (device == null || !(device is LightDeviceBasic))
                            {
                                continue;
                            }
                            // HotelHost devices are never queued for scene data, even when they
                            // have scene targets.
                            if (device is HotelHost)
                            {
                                continue;
                            }
                            // Param1 is taken as a zone here and may equal MaxZoneCount.
                            if (cmd.Param1 > (device as LightDeviceBasic).MaxZoneCount)
                            {
                                continue;
                            }
                            bool isAdd = false;
                            // A read is queued when the scene page 0x64 has not been read at all,
                            // or when no loaded scene matches this zone and Param2 as LoopID.
                            if (!device.ReadedPages.Contains(0x64) || (device as LightDeviceBasic).myLightSceneClass.Where(p => p.ZoneID == cmd.Param1 && p.LoopID == cmd.Param2).Count() <= 0)
                            {
                                isAdd = true;
                            }
                            if (isAdd)
                            {
                                TargetNeedReadInfo tnr = new TargetNeedReadInfo();
                                if (NeedReadDeviceList.Where(p => p.DeviceTmp.Equals(device)).Count() > 0)
                                {
                                    tnr = NeedReadDeviceList.Where(p => p.DeviceTmp.Equals(device)).FirstOrDefault();
                                }
                                else
                                {
                                    tnr.DeviceTmp = (LightDeviceBasic)device;
                                    NeedReadDeviceList.Add(tnr);
                                }
                                tnr.isReadSceneInfo = true;
                                // Device types in DMXHas99SerialDeviceTypeLists read scenes one
                                // zone at a time, so each needed zone is recorded once.
                                // ReadChannelInfo then loops over these zones.
                                if (DMXDeviceTypeList.DMXHas99SerialDeviceTypeLists.Contains(device.DeviceType))
                                {
                                    if (!tnr.ReadZoneList.Contains(cmd.Param1))
                                    {
                                        tnr.ReadZoneList.Add(cmd.Param1);
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion
                // ShowDialog blocks until the loading form closes, so its task, which calls
                // ReadChannelInfo, finishes before the channel list is built below.
                if (NeedReadDeviceList.Count > 0)
                {
                    FrmLoading frmLoading = new FrmLoading();
                    frmLoading.TaskEventWithoutParam += Frm_TaskEventWithoutParam;
                    frmLoading.ShowDialog(ParentForm);
                }

                // This pass copies every grid row, including 0xff and filtered rows. The handler
                // then skips the ones it cannot use.
                if (TargetDataGridViewTmp != null)
                {
                    List<ControlTargets> cmdList = new List<ControlTargets>();
                    for (int i = 0; i < TargetDataGridViewTmp.RowCount; i++)
                    {
                        ControlTargets cmd = (ControlTargets)TargetDataGridViewTmp[TargetDataGridViewTmp.clControlTarget.Index, i].Value;
                        cmdList.Add(cmd);
                    }

                    FrmLoading frmLoading = new FrmLoading(cmdList);
                    // The loading form hands cmdList back as the object argument of
                    // FrmLoadList_TaskEventWithoutParam.
                    frmLoading.TaskEventWithObject += new ControlCommonCscont.TaskDelegateWithobject(FrmLoadList_TaskEventWithoutParam);
                    frmLoading.ShowDialog(this.ParentForm);
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
                MessageBox.Show(this.ParentForm, ex.Message);
            }
        }

        /// <summary>
        /// 加载目标对应的渠道
        /// </summary>
        /// <param name="CustomTaskTmp"></param>
        /// <param name="cmdList"></param>
        private void FrmLoadList_TaskEventWithoutParam(Object cmdList, CustomTask CustomTaskTmp)
        {
            try
            {
                // Does nothing unless the object passed in is a List<ControlTargets>. Errors are
                // only written to debug output and are not shown to the user.
                if (cmdList != null && cmdList is List<ControlTargets>)
                {
                    #region 获取全部配置的对象

                    // Holds one ChannelAndTargetBind per subnet, device and channel. Each one's
                    // TargetList keeps the targets that reach that channel, in grid row order.
                    List<ChannelAndTargetBind> ctbList = new List<ChannelAndTargetBind>();

                    for (int i = 0; i < (cmdList as List<ControlTargets>).Count; i++)
                    {
                        ControlTargets cmd = (cmdList as List<ControlTargets>)[i];

                        if (cmd.Type == 0x59 && cmd.Param1 == 0xff || cmd.Type == 0x55 && cmd.Param1 == 0xff)
                            continue;
                        // A 0x59 target binds straight to channel Param1. Unlike the scene branch,
                        // it does not check that the device exists in the project.
                        if (cmd.Type == 0x59)
                        {
                            if (ctbList.Where(p => p.SubnetID == cmd.SubnetID && p.DeviceID == cmd.DeviceID && p.Channel == cmd.Param1).Count() <= 0)
                            {
                                ChannelAndTargetBind ctb = new ChannelAndTargetBind();
                                ctb.ProjectStructTmp = ProjectStructTmp;
                                ctb.SubnetID = cmd.SubnetID;
                                ctb.DeviceID = cmd.DeviceID;
                                ctb.Channel = cmd.Param1;
                                ctb.TargetList.Add(cmd);
                                ctbList.Add(ctb);
                            }
                            else
                            {
                                ChannelAndTargetBind ctb = ctbList.Where(p => p.SubnetID == cmd.SubnetID && p.DeviceID == cmd.DeviceID && p.Channel == cmd.Param1).FirstOrDefault();
                                ctb.TargetList.Add(cmd);
                            }
                        }
                        else if (cmd.Type == 0x55)
                        {
                            // A scene target is used only when the device is in the project and a
                            // scene with this zone (Param1) and LoopID (Param2) is already loaded.
                            // ReadChannelInfo fills that data first.
                            if (ProjectStructTmp.myDeviceList.Where(p => p.SubnetID == cmd.SubnetID && p.DeviceID == cmd.DeviceID && p.DeviceAddType == CommonEnum.DeviceAddType.Already).Count() > 0)
                            {
                                DeviceBasic device = ProjectStructTmp.myDeviceList.Where(p => p.SubnetID == cmd.SubnetID && p.DeviceID == cmd.DeviceID && p.DeviceAddType == CommonEnum.DeviceAddType.Already).FirstOrDefault();
                                if (device is LightDeviceBasic && (device as LightDeviceBasic).myLightSceneClass.Where(p => p.ZoneID == cmd.Param1 && p.LoopID == cmd.Param2).Count() > 0)
                                {
                                    LightSceneClass lsc = (device as LightDeviceBasic).myLightSceneClass.Where(p => p.ZoneID == cmd.Param1 && p.LoopID == cmd.Param2).FirstOrDefault();
                                    // A scene reaches every channel in myLightDimmerList whose
                                    // ZoneID is the target's zone. Its LoopID becomes the channel
                                    // number of the binding.
                                    List<LightBasic> myLightBasicList = (device as LightDeviceBasic).myLightDimmerList.Where(p => p.ZoneID == cmd.Param1).ToList();
                                    if (myLightBasicList != null && myLightBasicList.Count > 0)
                                    {
                                        #region 合成新渠道加入列表
                                        foreach (LightBasic lb in myLightBasicList)
                                        {
                                            // When the channel already has a binding, for example
                                            // from an earlier 0x59 target, the scene is added to
                                            // it. Each scene target also adds its scene and device
                                            // to the lists of every channel it touches.
                                            if (ctbList.Where(p => p.SubnetID == cmd.SubnetID && p.DeviceID == cmd.DeviceID && p.Channel == lb.LoopID).Count() <= 0)
                                            {
                                                ChannelAndTargetBind ctb = new ChannelAndTargetBind();
                                                ctb.ProjectStructTmp = ProjectStructTmp;
                                                ctb.SubnetID = cmd.SubnetID;
                                                ctb.DeviceID = cmd.DeviceID;
                                                ctb.Channel = lb.LoopID;
                                                ctb.TargetList.Add(cmd);
                                                ctb.LightSceneList.Add(lsc);
                                                ctb.LightDeviceBasicList.Add((LightDeviceBasic)device);
                                                ctbList.Add(ctb);
                                            }
                                            else
                                            {
                                                ChannelAndTargetBind ctb = ctbList.Where(p => p.SubnetID == cmd.SubnetID && p.DeviceID == cmd.DeviceID && p.Channel == lb.LoopID).FirstOrDefault();
                                                ctb.TargetList.Add(cmd);
                                                ctb.LightSceneList.Add(lsc);
                                                ctb.LightDeviceBasicList.Add((LightDeviceBasic)device);
                                            }
                                        }
                                        #endregion
                                    }
                                }
                            }
                        }
                    }

                    #endregion
                    #region 将渠道加入列表
                    
                    // Rows are added in ctbList order: channels from the first target that reaches
                    // them come first.
                    for (int i = 0; i < ctbList.Count; i++)
                    {
                        ChannelAndTargetBind chn = ctbList[i];
                        AddChannelObj(chn);
                    }
                    
                    #endregion

                    // After all rows exist, OutputBrightness is called only when chbOutput is
                    // checked.
                    if (chbOutput.Checked)
                        OutputBrightness(false, 0);
                }
            }

            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// 将渠道加入列表
        /// </summary>
        /// <param name="chn"></param>
        private void AddChannelObj(ChannelAndTargetBind chn)
        {
            // Channels with no BindChannel show "N/A" as their name.
            string deviceName = "N/A";
            if (chn.BindChannel != null)
                deviceName = chn.BindChannel.Name;
            byte brightness = 0;
            // Only the last target bound to the channel sets the shown brightness, so a later grid
            // row overrides an earlier one. If 0x59 sets channel 3 to 50 and a later scene covers
            // channel 3, the scene's value is shown.
            if (chn.TargetList.Count > 0)
            {
                ControlTargets cmdTmp = chn.TargetList[chn.TargetList.Count - 1];
                // A 0x59 target gives its Param2 directly as the brightness.
                if (cmdTmp.Type == 0x59)
                {
                    brightness = cmdTmp.Param2;
                }
                else if (cmdTmp.Type == 0x55)
                {
                    // Channels are 1-based in SceneBrightnessList, so channel 4 needs a list count
                    // above 3 and reads index 3. If the list is too short, the brightness stays 0.
                    if (chn.LightSceneList.Count > 0 && chn.LightSceneList[chn.LightSceneList.Count - 1].SceneBrightnessList.Count > chn.Channel - 1)
                    {
                        brightness = chn.LightSceneList[chn.LightSceneList.Count - 1].SceneBrightnessList[chn.Channel - 1];
                        // A scene with LoopID 0 always shows 0, whatever its brightness list
                        // holds.
                        if (chn.LightSceneList[chn.LightSceneList.Count - 1].LoopID == 0)
                            brightness = 0;
                    }
                }
            }

            string HasLBrightness = brightness.ToString();
            // Relay channels show ON only at exactly 100. Every other value, including 1 to 99,
            // shows OFF.
            if (chn.BindChannel != null && chn.BindChannel is LightRelay)
            {
                if (brightness == 100)
                    HasLBrightness = ControlCommonCscont.strON;
                else
                    HasLBrightness = ControlCommonCscont.strOFF;
            }
            // The last cell keeps the ChannelAndTargetBind itself, so the binding can be reached
            // from its row later.
            object[] obj = new object[] { dgvChannel.RowCount + 1, chn.SubnetID, chn.DeviceID, chn.Channel, deviceName, HasLBrightness, ControlCommonCscont.myLanguageList[2945].CurrentDisplay, chn };
            // This can run inside the loading task, so the row is added through Invoke and
            // AddSearchProject when the call is off the grid's thread.
            if (dgvChannel.InvokeRequired)
            {
                dgvChannel.Invoke(new dlgRowsAddObj(AddSearchProject), new object[] { obj });
            }
            else
            {
                dgvChannel.Rows.Add(obj);
            }
        }

        private void AddSearchProject(object[] obj)
        {
            dgvChannel.Rows.Add(obj);
        }

        /// <summary>
        /// 加载Scene数据
        /// </summary>
        /// <param name="CustomTaskTmp"></param>
        private void Frm_TaskEventWithoutParam(CustomTask CustomTaskTmp)
        {
            // Runs as the task of the first loading dialog in LoadSigleControlLightScene.
            ReadChannelInfo(CustomTaskTmp);
        }

        private void ReadChannelInfo(CustomTask CustomTaskTmp)
        {
            try
            {
                // Each queued device is read in turn. An abort request stops the loop before the
                // next device and leaves the rest unread.
                for (int i = 0; i < NeedReadDeviceList.Count; i++)
                {
                    if (CustomTaskTmp != null && CustomTaskTmp.IsAborting)
                    {
                        break;
                    }
                    TargetNeedReadInfo tnr = NeedReadDeviceList[i];
                    if (tnr.DeviceTmp != null)
                    {
                        // Each device type reads its own loop page. PanelBasic reads its key page,
                        // and a type not listed here reads nothing.
                        if (tnr.isReadChannelInfo)
                        {
                            // Downloading stays true only while a device's reads run. It is set
                            // back to false after each block and again in the loop at the end.
                            tnr.DeviceTmp.Downloading = true;
                            DeviceBasic.DeviceReadPageDefine resetPage = 0;
                            if (tnr.DeviceTmp is Relay)
                            {
                                resetPage = DeviceBasic.DeviceReadPageDefine.LoopRelay;
                                (tnr.DeviceTmp as Relay).ReadDeviceConfig((DeviceBasic.DeviceReadPageDefine.LoopRelay));
                            }
                            else if (tnr.DeviceTmp is Dimmer)
                            {
                                resetPage = DeviceBasic.DeviceReadPageDefine.LoopDimmer;
                                (tnr.DeviceTmp as Dimmer).ReadDeviceConfig((DeviceBasic.DeviceReadPageDefine.LoopDimmer));
                            }
                            else if (tnr.DeviceTmp is DMX)
                            {
                                resetPage = DeviceBasic.DeviceReadPageDefine.LoopDMX;
                                (tnr.DeviceTmp as DMX).ReadDeviceConfig((DeviceBasic.DeviceReadPageDefine.LoopDMX));
                            }
                            else if (tnr.DeviceTmp is DryContact2R)
                            {
                                resetPage = DeviceBasic.DeviceReadPageDefine.Loop2R;
                                (tnr.DeviceTmp as DryContact2R).ReadDeviceConfig((DeviceBasic.DeviceReadPageDefine.Loop2R));
                            }
                            else if (tnr.DeviceTmp is DryContactD)
                            {
                                resetPage = DeviceBasic.DeviceReadPageDefine.LoopDryD;
                                (tnr.DeviceTmp as DryContactD).ReadDeviceConfig((DeviceBasic.DeviceReadPageDefine.LoopDryD), false);
                            }
                            else if(tnr.DeviceTmp is HotelHost)
                            {
                                resetPage = DeviceBasic.DeviceReadPageDefine.LoopHotel;
                                (tnr.DeviceTmp as HotelHost).ReadDeviceConfig((DeviceBasic.DeviceReadPageDefine.LoopHotel), false);
                            }
                            else if (tnr.DeviceTmp is IOU)
                            {
                                resetPage = DeviceBasic.DeviceReadPageDefine.LoopIOU;
                                (tnr.DeviceTmp as IOU).ReadDeviceConfig((DeviceBasic.DeviceReadPageDefine.LoopIOU), false);
                            }
                            else if (tnr.DeviceTmp is PanelBasic)
                            {
                                resetPage = DeviceBasic.DeviceReadPageDefine.Key;
                                ((DeviceBasic)tnr.DeviceTmp as PanelBasic).ReadDeviceConfig((DeviceBasic.DeviceReadPageDefine.Key));
                            }
                            tnr.DeviceTmp.Downloading = false;
                        }
                        if (tnr.isReadSceneInfo)
                        {
                            tnr.DeviceTmp.Downloading = true;
                            DeviceBasic.DeviceReadPageDefine resetPage = DeviceBasic.DeviceReadPageDefine.LightScene;
                            // For these types, each recorded zone is set as ReadZoneID with a
                            // scene range of 0 to 255 before the LightScene page is read. A device
                            // with three zones is read three times.
                            if (DMXDeviceTypeList.DMXHas99SerialDeviceTypeLists.Contains(tnr.DeviceTmp.DeviceType))
                            {
                                for (int j = 0; j < tnr.ReadZoneList.Count; j++)
                                {
                                    tnr.DeviceTmp.ReadZoneID = tnr.ReadZoneList[j];
                                    tnr.DeviceTmp.ReadSceneIDStart = 0;
                                    tnr.DeviceTmp.ReadSceneIDEnd = 255;
                                    (tnr.DeviceTmp as DMX).ReadDeviceConfig((DeviceBasic.DeviceReadPageDefine.LightScene));
                                }
                            }
                            else
                            {
                                // Other types read the whole LightScene page in one call. The
                                // dry-contact and IOU types pass false as a second argument.
                                if (tnr.DeviceTmp is Relay)
                                {
                                    (tnr.DeviceTmp as Relay).ReadDeviceConfig((DeviceBasic.DeviceReadPageDefine.LightScene));
                                }
                                else if (tnr.DeviceTmp is Dimmer)
                                {
                                    (tnr.DeviceTmp as Dimmer).ReadDeviceConfig((DeviceBasic.DeviceReadPageDefine.LightScene));
                                }
                                else if (tnr.DeviceTmp is DMX)
                                {
                                    (tnr.DeviceTmp as DMX).ReadDeviceConfig((DeviceBasic.DeviceReadPageDefine.LightScene));
                                }
                                else if (tnr.DeviceTmp is DryContact2R)
                                {
                                    (tnr.DeviceTmp as DryContact2R).ReadDeviceConfig((DeviceBasic.DeviceReadPageDefine.LightScene), false);
                                }
                                else if (tnr.DeviceTmp is DryContactD)
                                {
                                    (tnr.DeviceTmp as DryContactD).ReadDeviceConfig((DeviceBasic.DeviceReadPageDefine.LightScene), false);
                                }
                                 else if (tnr.DeviceTmp is IOU)
                                {
                                    (tnr.DeviceTmp as IOU).ReadDeviceConfig((DeviceBasic.DeviceReadPageDefine.LightScene), false);
                                }
                            }
                            tnr.DeviceTmp.Downloading = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure on one device ends reading for all devices after it; it is only
                // logged.
                Debug.WriteLine(ex.ToString());
            }
            // Runs even after an exception or abort, so no queued device is left with Downloading
            // set to true.
            for (int i = 0; i < NeedReadDeviceList.Count; i++)
            {
                TargetNeedReadInfo tnr = NeedReadDeviceList[i];
                if (tnr.DeviceTmp != null)
                {
                    tnr.DeviceTmp.Downloading = false;
                }
            }
        }
    }
}
