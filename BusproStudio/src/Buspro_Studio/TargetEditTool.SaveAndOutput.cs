/*
 * Writes edited device settings back to hardware, keeps this editor's panels sized, paints the
 * channel grid headers, sends live brightness from the channel grid, and opens the scene runtime
 * window. SaveDeviceConfig walks SaveDeviceList in order, picks a save routine by the device's
 * concrete type, and records each result at the same index in SaveResultList. OutputBrightness
 * reads the brightness column of dgvChannel in three phases: it groups scenes and DALI2 channels,
 * sends direct channel commands, then sends the grouped scene and DALI2 values. btnRuntime_Click
 * first reads missing scene data through a loading dialog, then groups the found scenes by device
 * for FrmSceneRuntime.
 */
using CommonUserControl;
using DeviceCommon;
using Newtonsoft.Json.Linq;
using SplashForm;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static CommonUserControl.ControlCommonCscont;
using static CommonUserControl.ControlCommonFunction;

namespace Buspro_Studio
{
    public partial class TargetEditTool : CustomUserControl
    {
        /// <summary>
        /// CustomTaskTmp may be null, and the loop then runs without an abort check. Once an abort
        /// is seen, devices later in the list are not saved and keep their previous SaveResultList
        /// values. The final loop clears Uploading on every device in the list, whether the save
        /// loop ended normally, by abort or by exception.
        /// </summary>
        void SaveDeviceConfig(CustomTask CustomTaskTmp)
        {
            try
            {
                for (int i = 0; i < SaveDeviceList.Count; i++)
                {
                    if (CustomTaskTmp != null)
                    {
                        if (CustomTaskTmp.IsAborting)
                            break;
                    }
                    bool isSaved = false;
                    DeviceBasic devTmp = SaveDeviceList[i];
                    devTmp.Uploading = true;
                    DeviceBasic.DeviceReadPageDefine PageTmp = devTmp.PageIndex;
                    // For Relay, the remark of each channel flagged isSaveName is saved first. The
                    // first failed remark skips the scene save and leaves isSaved false. When
                    // every flagged remark succeeds, or none is flagged, the result comes from
                    // SaveSceneInfo with the page and the byte 30.
                    if (devTmp is Relay)
                    {
                        bool UnSuccess = false;
                        foreach (LightBasic ChnTmp in (devTmp as Relay).myLightDimmerList)
                        {
                            if(ChnTmp.isSaveName)
                            {
                                isSaved = (devTmp as Relay).SaveChannelReamrk(ChnTmp);
                                if (!isSaved)
                                {
                                    UnSuccess = true;
                                    break;
                                }
                            }
                        }
                        if (!UnSuccess)
                        {
                            isSaved = (devTmp as Relay).SaveSceneInfo(PageTmp, (Byte)30);
                        }
                    }
                    else if (devTmp is Dimmer)
                    {
                        // Same remark-then-scene order as the Relay branch, using the Dimmer's
                        // channel list and its SaveSceneInfo.
                        bool UnSuccess = false;
                        foreach (LightBasic ChnTmp in (devTmp as Dimmer).myLightDimmerList)
                        {
                            if (ChnTmp.isSaveName)
                            {
                                isSaved = (devTmp as Dimmer).SaveChannelReamrk(ChnTmp);
                                if (!isSaved)
                                {
                                    UnSuccess = true;
                                    break;
                                }
                            }
                        }
                        if (!UnSuccess)
                        {
                            isSaved = (devTmp as Dimmer).SaveSceneInfo(PageTmp, (Byte)30);
                        }
                    }
                    else if (devTmp is DMX)
                    {
                        // Same remark-then-scene order as the Relay branch, applied to a DMX
                        // device.
                        bool UnSuccess = false;
                        foreach (LightBasic ChnTmp in (devTmp as DMX).myLightDimmerList)
                        {
                            if (ChnTmp.isSaveName)
                            {
                                isSaved = (devTmp as DMX).SaveChannelReamrk(ChnTmp);
                                if (!isSaved)
                                {
                                    UnSuccess = true;
                                    break;
                                }
                            }
                        }
                        if (!UnSuccess)
                        {
                            isSaved = (devTmp as DMX).SaveSceneInfo(PageTmp, (Byte)30);
                        }
                    }
                    else if (devTmp is NormalPanle)
                    {
                        // The panel and module types below each save through their own
                        // SaveDeviceConfig with the device's PageIndex. The checks form an else-if
                        // chain, so a device that matches an earlier type never reaches a later
                        // branch. A device that matches no branch keeps isSaved false.
                        isSaved = (devTmp as NormalPanle).SaveDeviceConfig(PageTmp);
                    }
                    else if (devTmp is DLPPanel)
                    {
                        isSaved = (devTmp as DLPPanel).SaveDeviceConfig(PageTmp);
                    }
                    else if (devTmp is EnviroPanel)
                    {
                        isSaved = (devTmp as EnviroPanel).SaveDeviceConfig(PageTmp);
                    }
                    else if (devTmp is MatalMultiFunction)
                    {
                        isSaved = (devTmp as MatalMultiFunction).SaveDeviceConfig(PageTmp);
                    }
                    else if (devTmp is RemoteControlPanel)
                    {
                        isSaved = (devTmp as RemoteControlPanel).SaveDeviceConfig(PageTmp);
                    }
                    else if (devTmp is HotelACPanel)
                    {
                        isSaved = (devTmp as HotelACPanel).SaveDeviceConfig(PageTmp);
                    }
                    else if (devTmp is Doorbell)
                    {
                        isSaved = (devTmp as Doorbell).SaveDeviceConfig(PageTmp);
                    }
                    else if (devTmp is HotelCardReader)
                    {
                        isSaved = (devTmp as HotelCardReader).SaveDeviceConfig(PageTmp);
                    }
                    else if (devTmp is DryContact)
                    {
                        // These checks run only for devices that are DryContact. Any DryContact
                        // that matches none of the listed types falls back to
                        // DryContact.SaveDeviceConfig at the end.
                        if(devTmp is DryContact2R)
                        {
                            isSaved = (devTmp as DryContact2R).SaveDeviceConfig(PageTmp);
                        }
                        else if(devTmp is DryContactCurtain)
                        {
                            isSaved = (devTmp as DryContactCurtain).SaveDeviceConfig(PageTmp);
                        }
                        else if(devTmp is DryContactD)
                        {
                            isSaved = (devTmp as DryContactD).SaveDeviceConfig(PageTmp);
                        }
                        else if(devTmp is HotelHost)
                        {
                            isSaved = (devTmp as HotelHost).SaveDeviceConfig(PageTmp);
                        }
                        else if(devTmp is BusRCU)
                        {
                            isSaved = (devTmp as BusRCU).SaveDeviceConfig(PageTmp);
                        }
                        else if (devTmp is IOU)
                        {
                            isSaved = (devTmp as IOU).SaveDeviceConfig(PageTmp);
                        }
                        else
                        {
                            isSaved = (devTmp as DryContact).SaveDeviceConfig(PageTmp);
                        }
                    }
                    else if (devTmp is Logic)
                    {
                        isSaved = (devTmp as Logic).SaveDeviceConfig(PageTmp);
                    }
                    // The index guard leaves the result unrecorded when SaveResultList is shorter
                    // than SaveDeviceList, so a short list gives no out-of-range error.
                    if (SaveResultList.Count > i)SaveResultList[i] = isSaved;
                    devTmp.Uploading = false;
                }
            }
            catch (Exception ex)
            {
                // The exception ends the whole save loop, so devices after the failing one are not
                // attempted. It is only written to debug output.
                Debug.WriteLine(ex.ToString());
            }

            // This loop runs after both the normal path and the catch path, so no device is left
            // marked as uploading.
            for (int i = 0; i < SaveDeviceList.Count; i++)
            {
                DeviceBasic chn = SaveDeviceList[i];
                chn.Uploading = false;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Nothing happens when no handler is attached to CloseEvent.
            if (CloseEvent != null)
                CloseEvent(this, e);
        }

        #region   WinForm Func

        private void pnlConfig1_SizeChanged(object sender, EventArgs e)
        {
            // Both panels are sized from pnlConfig1, so they follow every resize of the container.
            SetPnlTargeSize();
            SetPnlButtonSize();
        }

        void SetPnlButtonSize()
        {
            // The button panel stretches to 6 pixels short of the container's right edge; for
            // example, a container width of 800 with pnlButton.Left at 100 gives a width of 694.
            pnlButton.Width = pnlConfig1.Width - pnlButton.Left - 6;
        }

        void SetPnlTargeSize()
        {
            // The target panel gets a 6-pixel margin on the right and a 12-pixel margin at the
            // bottom; a 600-high container with pnlTarget.Top at 40 gives a height of 548.
            pnlTarget.Width = pnlConfig1.Width - pnlTarget.Left - 6;
            pnlTarget.Height = pnlConfig1.Height - pnlTarget.Top - 12;
        }

        private void pnlChannel2_LocationChanged(object sender, EventArgs e)
        {
            SetPnlChannel2Size();
        }

        private void pnlChannel2_SizeChanged(object sender, EventArgs e)
        {
            // Resizing pnlChannel2 re-lays out the grid and repositions the read-level button
            // together.
            SetdgvChannelSize();
            SetbtnReadLevelLeft();
        }

        #endregion

        /// <summary>
        /// Each cell is painted by hand: background first, then content. Header cells other than
        /// the subnet, device and channel ID columns get a 2-pixel left padding before their
        /// content is drawn. Setting Handled stops the grid from running its default painting over
        /// this output.
        /// </summary>
        private void dgvChannel_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            e.PaintBackground(e.CellBounds, true);
            if (e.RowIndex < 0)
            {
                if (e.ColumnIndex != clSubnetID.Index && e.ColumnIndex != clDeviceID.Index && e.ColumnIndex != clChannelID.Index)
                    dgvChannel.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
                e.PaintContent(e.CellBounds);
            }
            else
            {
                e.PaintContent(e.CellBounds);
            }
            e.Handled = true;
        }

        private void chbOutput_CheckedChanged(object sender, EventArgs e)
        {
            // Only checking the box triggers output. Unchecking does nothing here. The output runs
            // inside a modal FrmLoading through its task event, and the dialog is disposed once it
            // closes.
            if (chbOutput.Checked)
            {
                FrmLoading FrmTest = new FrmLoading();
                FrmTest.TaskEventWithoutParam += new ControlCommonCscont.TaskDelegate(FrmTest_TaskEventWithoutParam);
                FrmTest.ShowDialog(ParentForm);
                FrmTest.Dispose();
            }
        }

        /// <summary>
        /// Does nothing unless chbOutput is checked. When isOutputOne is true, the row loops handle
        /// only RowIndex. A brightness cell equal to strOFF gives 0 and strON gives 100. Any other
        /// text gives the result of IsNumStringMode with the range 0 to 100, passed to
        /// Convert.ToByte.
        /// </summary>
        private void OutputBrightness(bool isOutputOne = false, int RowIndex = 0)
        {
            if (chbOutput.Checked)
            {
                List<LightSenceOutputDefine> LightSenceOutputDefineList = new List<LightSenceOutputDefine>();
                List<DALI2LightChannel> DALI2LightChannelList = new List<DALI2LightChannel>();
                for (int i = 0; i < dgvChannel.RowCount; i++)
                {
                    if (isOutputOne && i != RowIndex)
                        continue;
                    // Each row's clChnObj cell must hold a ChannelAndTargetBind, because the value
                    // is cast directly.
                    ChannelAndTargetBind temp = (ChannelAndTargetBind)dgvChannel[clChnObj.Index, i].Value;
                    if (temp.LightSceneList != null && temp.LightSceneList.Count > 0)
                    {
                        for (int j = 0; j < temp.LightSceneList.Count; j++)
                        {
                            LightSenceOutputDefine ltmp;
                            bool IsNew = true;
                            ltmp = null;
                            // A scene already collected from an earlier row or index is reused
                            // rather than added again, so each scene object has only one output
                            // entry.
                            if (LightSenceOutputDefineList.Where(p => p.LightSceneClassTmp == temp.LightSceneList[j]).Count()>0)
                            {
                                ltmp = LightSenceOutputDefineList.Where(p => p.LightSceneClassTmp == temp.LightSceneList[j]).FirstOrDefault();
                                IsNew = false;
                            }
                            if (IsNew)
                            {
                                // LightSceneList and LightDeviceBasicList are matched by index, so
                                // a scene with no device at the same index is skipped when it is
                                // new.
                                if (temp.LightDeviceBasicList.Count > j)
                                {
                                    // Non-DALI2 devices are driven through scene output. DALI2
                                    // device types are instead driven per channel, using the row's
                                    // bound channel and the brightness of the current row.
                                    if (!DimmerDeviceType.DALINew2DimmerDeviceTypeLists.Contains(temp.LightDeviceBasicList[j].DeviceType))
                                    {
                                        ltmp = new LightSenceOutputDefine();
                                        ltmp.LightSceneClassTmp = temp.LightSceneList[j];
                                        ltmp.LightDeviceBasicTmp = temp.LightDeviceBasicList[j];
                                        LightSenceOutputDefineList.Add(ltmp);
                                    }
                                    else
                                    {
                                        if (temp.BindChannel != null)
                                        {
                                            string StrTmp = dgvChannel[clBrightness.Index, i].Value.ToString();
                                            DALI2LightChannel d2Tmp = new DALI2LightChannel();
                                            d2Tmp.FunctionBasicTmp = temp.BindChannel;
                                            d2Tmp.LightDeviceBasicTmp = temp.LightDeviceBasicList[j];
                                            Byte Level = 0;
                                            if (StrTmp == strOFF)
                                            {
                                                Level = 0;
                                            }
                                            else if (StrTmp == strON)
                                            {
                                                Level = 100;
                                            }
                                            else
                                            {
                                                Level = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(StrTmp, 0, 100));
                                            }
                                            d2Tmp.Brightness = Level;
                                            // A bound channel is added only once, so the first row
                                            // that reaches it fixes its brightness.
                                            if (!DALI2LightChannelList.Select(p=>p.FunctionBasicTmp).Contains(temp.BindChannel))
                                                DALI2LightChannelList.Add(d2Tmp);
                                        }
                                    }
                                }
                            }
                            // The scene's brightness array is rebuilt from every grid row, even
                            // when isOutputOne is set. For example, with MaxChannelCount 4 and one
                            // row on Channel 3 showing "50" that lists this scene, buf becomes
                            // 0,0,50,0. The length test keeps the write inside buf. A row is
                            // written only if some scene in its list has a nonzero LoopID.
                            if (ltmp != null)
                            {
                                byte[] buf = new byte[ltmp.LightDeviceBasicTmp.MaxChannelCount];
                                for (int k = 0; k < dgvChannel.RowCount; k++)
                                {
                                    string StrTmp = dgvChannel[clBrightness.Index, k].Value.ToString();
                                    Byte Level = 0;
                                    if (StrTmp == strOFF)
                                    {
                                        Level = 0;
                                    }
                                    else if (StrTmp == strON)
                                    {
                                        Level = 100;
                                    }
                                    else
                                    {
                                        Level = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(StrTmp, 0, 100));
                                    }
                                    ChannelAndTargetBind temp1 = (ChannelAndTargetBind)dgvChannel[clChnObj.Index, k].Value;
                                    if (temp1.LightSceneList != null && temp1.LightSceneList.Count > 0 && temp1.LightSceneList.Contains(ltmp.LightSceneClassTmp))
                                    {
                                        for (int i1 = 0; i1 < temp1.LightSceneList.Count; i1++)
                                        {
                                            if (buf.Length > (temp1.Channel - 1) && temp1.LightSceneList[i1].LoopID != 0)
                                            {
                                                buf[temp1.Channel - 1] = Level;
                                            }
                                        }
                                    }
                                }

                                // Clearing first means a reused scene holds only the latest
                                // rebuilt values and never an appended copy.
                                ltmp.SceneBrightnessList.Clear();

                                buf.ToList().ForEach(delegate (byte p)
                                {
                                    ltmp.SceneBrightnessList.Add(p);
                                });
                            }
                        }

                    }
                }
                // Second phase: every ControlTargets of type Channel on a row sends a 4-byte
                // buffer holding the row's channel number and level, with the last two bytes left
                // 0. A row with two Channel targets sends the same buffer twice.
                for (int i = 0; i < dgvChannel.RowCount; i++)
                {
                    if (isOutputOne && i != RowIndex)
                        continue;
                    ChannelAndTargetBind temp = (ChannelAndTargetBind)dgvChannel[clChnObj.Index, i].Value;
                    string StrTmp = dgvChannel[clBrightness.Index, i].Value.ToString();
                    Byte Level = 0;
                    if (StrTmp == strOFF)
                    {
                        Level = 0;
                    }
                    else if (StrTmp == strON)
                    {
                        Level = 100;
                    }
                    else
                    {
                        Level = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(StrTmp, 0, 100));
                    }
                    if (temp.TargetList != null && temp.TargetList.Count > 0)
                    {
                        for (int j = 0; j < temp.TargetList.Count; j++)
                        {
                            ControlTargets tmp = temp.TargetList[j];
                            if (tmp.Type == ControlTypeTargetDefine.Channel)
                            {
                                byte[] buf = new byte[4];
                                buf[0] = (byte)temp.Channel;
                                buf[1] = Level;
                                // The send uses the project device matching the row's subnet and
                                // device IDs. When none matches, it falls back to
                                // CurrentSelectedDeviceBasic, whose IP is then used.
                                DeviceBasic targetTmp = CurrentSelectedDeviceBasic;
                                if (ProjectStructTmp.myDeviceList.Where(p => p.SubnetID == temp.SubnetID && p.DeviceID == temp.DeviceID).Count() > 0)
                                {
                                    targetTmp = ProjectStructTmp.myDeviceList.Where(p => p.SubnetID == temp.SubnetID && p.DeviceID == temp.DeviceID ).FirstOrDefault();
                                }
                                HDLUDP.AddBufToSndList(ref buf, 49, temp.SubnetID, temp.DeviceID, false, false, false, targetTmp.DeviceIP, targetTmp);
                                // CommonFunction.TimeBetwnNext is called with 50 after each send,
                                // before the next buffer is queued.
                                CommonFunction.TimeBetwnNext(50, targetTmp);
                            }
                        }
                    }
                }
                // Third phase: each collected scene is sent once with its rebuilt brightness list
                // through UserDimmerControl.SceneBrightOnput.
                if (LightSenceOutputDefineList != null && LightSenceOutputDefineList.Count > 0)
                {
                    for (int i = 0; i < LightSenceOutputDefineList.Count; i++)
                    {
                        LightSenceOutputDefine Light = LightSenceOutputDefineList[i];
                        if (!DimmerDeviceType.DALINew2DimmerDeviceTypeLists.Contains(Light.LightDeviceBasicTmp.DeviceType))
                        {
                            UserDimmerControl.SceneBrightOnput(Light.LightDeviceBasicTmp, Light.LightSceneClassTmp, true, Light.SceneBrightnessList);
                        }
                    }
                }
                if (DALI2LightChannelList != null && DALI2LightChannelList.Count > 0)
                {
                    // DALI2 entries are sent only when the bound channel is a LightBasic. The
                    // buffer carries that channel's LoopID and the brightness stored during the
                    // first phase, and goes to the light device's own subnet, device ID and IP.
                    foreach (DALI2LightChannel tmp in DALI2LightChannelList)
                    {
                        if (tmp.FunctionBasicTmp is LightBasic)
                        {
                            byte[] buf = new byte[4];
                            buf[0] = (byte)tmp.FunctionBasicTmp.LoopID;
                            buf[1] = tmp.Brightness;
                            HDLUDP.AddBufToSndList(ref buf, 49, tmp.LightDeviceBasicTmp.SubnetID, tmp.LightDeviceBasicTmp.DeviceID, false, false, false, tmp.LightDeviceBasicTmp.DeviceIP, tmp.LightDeviceBasicTmp);
                            CommonFunction.TimeBetwnNext(50, tmp.LightDeviceBasicTmp);
                        }
                    }
                }
            }
        }

        private void FrmTest_TaskEventWithoutParam(CustomTask CustomTaskTmp)
        {
            // The loading-dialog task always sends all rows, because isOutputOne keeps its default
            // of false.
            OutputBrightness();
        }

        private void num1_LocationChanged(object sender, EventArgs e)
        {
            // Keeps btnRuntime 8 pixels to the left of num1 whenever num1 moves.
            btnRuntime.Left = num1.Left - btnRuntime.Width - 8;
        }

        /// <summary>
        /// Runs two passes over the target grid. The first pass lists devices whose RunScene scene
        /// data is not loaded yet, and reads them in a loading dialog through
        /// Frm_TaskEventWithoutParam. The second pass collects the scenes that now exist, keyed by
        /// device. FrmSceneRuntime opens even when TargetDataGridViewTmp is null, with an empty
        /// dictionary.
        /// </summary>
        private void btnRuntime_Click(object sender, EventArgs e)
        {
            Dictionary<LightDeviceBasic, List<LightSceneClass>> HotelTargetDictionary = new Dictionary<LightDeviceBasic, List<LightSceneClass>>();
            if (TargetDataGridViewTmp != null)
            {
                // The list is rebuilt on every click, so devices from an earlier click are not
                // read again unless they are still needed.
                NeedReadDeviceList.Clear();
                for (int i = 0; i < TargetDataGridViewTmp.RowCount; i++)
                {
                    ControlTargets target = (ControlTargets)TargetDataGridViewTmp[TargetDataGridViewTmp.clControlTarget.Index, i].Value;
                    if(target.Type == ControlTypeTargetDefine.RunScene)
                    {
                        // Only project devices with DeviceAddType.Add are considered; Param1 is
                        // used as the zone and Param2 as the scene loop.
                        if(ProjectStructTmp.myDeviceList.Where(p=>p.SubnetID == target.SubnetID && p.DeviceID == target.DeviceID && p.DeviceAddType == CommonEnum.DeviceAddType.Add).Count() > 0)
                        {
                            DeviceBasic device = ProjectStructTmp.myDeviceList.Where(p => p.SubnetID == target.SubnetID && p.DeviceID == target.DeviceID && p.DeviceAddType == CommonEnum.DeviceAddType.Add).FirstOrDefault();
                            // HotelHost devices, and zones above MaxZoneCount, are not queued for
                            // reading. A zone equal to MaxZoneCount still qualifies.
                            if (device is LightDeviceBasic && !(device is HotelHost) && !(target.Param1 > ((LightDeviceBasic)device).MaxZoneCount))
                            {
                                bool NeedRead = false;
                                // A read is needed when page YieldNo1 has not been read, or when
                                // no scene matches the target's zone and loop.
                                if (device.ReadedPages.Contains((int)DeviceBasic.DeviceReadPageDefine.YieldNo1) && ((LightDeviceBasic)device).myLightSceneClass.Where(p=>p.ZoneID == target.Param1 && p.LoopID== target.Param2).Count()>0)
                                {

                                }
                                else
                                {
                                    NeedRead = true;
                                }
                                if (NeedRead)
                                {
                                    TargetNeedReadInfo info = new TargetNeedReadInfo();
                                    // Several targets on the same device share one read entry, so
                                    // each device is read once.
                                    if (NeedReadDeviceList.Where(p => p.DeviceTmp.Equals(device)).Count() > 0)
                                    {
                                        info = NeedReadDeviceList.Where(p => p.DeviceTmp.Equals(device)).FirstOrDefault();
                                    }
                                    else
                                    {
                                        info.DeviceTmp = (LightDeviceBasic)device;
                                        NeedReadDeviceList.Add(info);
                                    }
                                    info.isReadSceneInfo = true;
                                    // Only device types in DMXHas99SerialDeviceTypeLists get an
                                    // explicit zone list, with each zone added once. Other devices
                                    // only get isReadSceneInfo set.
                                    if (DMXDeviceTypeList.DMXHas99SerialDeviceTypeLists.Contains(device.DeviceType))
                                    {
                                        if (!info.ReadZoneList.Contains(target.Param1))
                                        {
                                            info.ReadZoneList.Add(target.Param1);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                if(NeedReadDeviceList.Count > 0)
                {
                    FrmLoading frmLoading = new FrmLoading();
                    frmLoading.TaskEventWithoutParam += new ControlCommonCscont.TaskDelegate(Frm_TaskEventWithoutParam);
                    frmLoading.ShowDialog(ParentForm);
                    frmLoading.Dispose();
                }
                // This pass leaves out the HotelHost and zone-limit checks. Any LightDeviceBasic
                // whose scene is found contributes, and targets whose scene is still missing after
                // the read are dropped.
                for (int i = 0; i < TargetDataGridViewTmp.RowCount; i++)
                {
                    ControlTargets target = (ControlTargets)TargetDataGridViewTmp[TargetDataGridViewTmp.clControlTarget.Index, i].Value;
                    if (target.Type == ControlTypeTargetDefine.RunScene)
                    {
                        if (ProjectStructTmp.myDeviceList.Where(p => p.SubnetID == target.SubnetID && p.DeviceID == target.DeviceID && p.DeviceAddType == CommonEnum.DeviceAddType.Add).Count() > 0)
                        {
                            DeviceBasic device = ProjectStructTmp.myDeviceList.Where(p => p.SubnetID == target.SubnetID && p.DeviceID == target.DeviceID && p.DeviceAddType == CommonEnum.DeviceAddType.Add).FirstOrDefault();
                            if (device is LightDeviceBasic)
                            {
                                LightSceneClass SenceTmp = ((LightDeviceBasic)device).myLightSceneClass.Where(p => p.ZoneID == target.Param1 && p.LoopID == target.Param2).FirstOrDefault();
                                if (SenceTmp != null)
                                {
                                    // Keys are matched with Equals. A scene targeted by two rows
                                    // is added to its device's list twice, because nothing removes
                                    // duplicates.
                                    if (HotelTargetDictionary.Keys.Where(p => p.Equals(device)).Count() > 0)
                                    {
                                        HotelTargetDictionary.Where(p => p.Key.Equals(device)).FirstOrDefault().Value.Add(SenceTmp);
                                    }
                                    else
                                    {
                                        HotelTargetDictionary.Add((LightDeviceBasic)device, new List<LightSceneClass>() { SenceTmp });
                                    }
                                }
                            }

                        }

                    }
                }
            }
            FrmSceneRuntime frm = new FrmSceneRuntime(ProjectStructTmp, HotelTargetDictionary);
            frm.ShowDialog(ParentForm);
            frm.Dispose();
        }
    }
}
