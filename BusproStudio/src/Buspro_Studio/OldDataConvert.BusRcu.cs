/*
 * Copies one RCU device's settings from the older tool's MHRCU record into a new BusRCU, one
 * section after another. The sections are the exclusion list, LED indicator key lists, port
 * parameters, curtains, light channels and their zone numbers, zones and scenes, and dry-contact
 * keys. They continue with security sensors, serial conversions on both ports, filters, the
 * doorbell key, HVAC, logic and clock. Most sections skip a null or too-short source and leave the
 * target's value as it was. HVAC and logic are handed to ConvertRCUHVACDataFunction and
 * ConverLogicDataFunction of this partial class.
 */
using DeviceCommon;
using RENVETO_Buspro_Setup_Tool;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Buspro_Studio
{
    /// <summary>
    /// 旧数据文件转换类 其他文件粘贴复制在该类中
    /// </summary>
    public partial class OldDataConvert
    {
        /// <summary>
        /// RCU继电器数据迁移
        /// </summary>
        /// <param name="project"></param>
        /// <param name="RelayTmp"></param>
        /// <param name="NewRelayTmp"></param>
        public static void ConvertBusRCUDataFunction(ProjectStruct project, MHRCU RelayTmp, BusRCU NewRelayTmp)
        {
            // The four Set... calls on the target run before any section writes to its sub-objects
            // such as myRS232, myLogic, myHVAC and myAdditionalNormalPanle; new sections belong
            // after them.
            NewRelayTmp.SetmyAdditionalNormalPanle();
            NewRelayTmp.SetmyRS232();
            NewRelayTmp.SetHVACSubnetIDAndDeviceID();
            NewRelayTmp.SetmyLogic();
            // Scalar values like this one are copied as they are, with no null or range check.
            NewRelayTmp.DimmingLowLimit = RelayTmp.dimmerLow;
            #region 互斥
            // Each exclusion byte is appended in source order, duplicates included, after whatever
            // MutualExclusion already holds.
            if (RelayTmp.bytAryExclusion != null && RelayTmp.bytAryExclusion.Length > 0)
            {
                for (int i = 0; i < RelayTmp.bytAryExclusion.Length; i++)
                {
                    NewRelayTmp.MutualExclusion.Add(RelayTmp.bytAryExclusion[i]);
                }
            }
            #endregion
            #region 按键灯状态
            // arayUVStaus holds one block of 2 × n bytes per LED channel, where n is 6, or 9 for
            // the special 3521 device types. The first n bytes of a block become the off-state key
            // list and the next n the on-state list.
            if (RelayTmp.arayUVStaus != null && RelayTmp.arayUVStaus.Length > 0)
            {
                // Channels 1 to MaxLEDStatusCount each produce an off and an on config, even when
                // the array is too short to fill them.
                for (byte channel = 1; channel <= NewRelayTmp.MaxLEDStatusCount; channel++)
                {
                    // n is set inside the loop but depends only on the device type, so it is the
                    // same for every channel.
                    int intChannelCount = 6;
                    if (BusRCUDeviceTypeList.HDLRCUDeviceTypeSpecial3521.Contains(NewRelayTmp.DeviceType))
                    {
                        intChannelCount = 9;
                    }
                    // OnOFFType 0x00 is given to the list from the first half of the block, 0x01
                    // to the one from the second half.
                    HotelLEDIndicatorStatus.DryContactLedConfig myDryContactLedConfig = new HotelLEDIndicatorStatus.DryContactLedConfig();
                    myDryContactLedConfig.ID = channel;
                    myDryContactLedConfig.OnOFFType = 0x00;
                    // Off-state range starts at (channel − 1) × 2n: for n = 6 and channel 2 it
                    // covers indices 12 to 17; for n = 9 it covers 18 to 26.
                    for (int j = (channel - 1) * (intChannelCount * 2); j < (channel - 1) * (intChannelCount * 2) + (intChannelCount); j++)
                    {
                        // Indices past the end of the array are skipped, not padded, so a short
                        // source gives a short or empty list.
                        if (RelayTmp.arayUVStaus.Length > j)
                            myDryContactLedConfig.UVlistConfig.Add(RelayTmp.arayUVStaus[j]);
                    }
                    // The off config is added before the on config, so each channel appends two
                    // entries in that order.
                    NewRelayTmp.myHotelLEDIndicatorStatus.myDryContactLedConfig.Add(myDryContactLedConfig);
                    HotelLEDIndicatorStatus.DryContactLedConfig myDryContactLedConfigON = new HotelLEDIndicatorStatus.DryContactLedConfig();
                    myDryContactLedConfigON.ID = channel;
                    myDryContactLedConfigON.OnOFFType = 0x01;
                    // On-state range starts right after the off-state bytes: for n = 6 and channel
                    // 2 it covers indices 18 to 23.
                    for (int j = (channel - 1) * (intChannelCount * 2) + (intChannelCount); j < (channel - 1) * (intChannelCount * 2) + (intChannelCount) + (intChannelCount); j++)
                    {
                        //"灯开的按键配置"
                        if (RelayTmp.arayUVStaus.Length > j)
                            myDryContactLedConfigON.UVlistConfig.Add(RelayTmp.arayUVStaus[j]);
                    }
                    NewRelayTmp.myHotelLEDIndicatorStatus.myDryContactLedConfig.Add(myDryContactLedConfigON);
                }
            }
            // Copied even when the key-list array is missing or empty.
            NewRelayTmp.myHotelLEDIndicatorStatus.PleaseWaitDelay = RelayTmp.WaitDelay;//等待时间
            #endregion
            NewRelayTmp.myRS232.RS232ToBusMode = RelayTmp.bytMode;
            NewRelayTmp.myRS232.myRS232PortParam.Param1 = RelayTmp.Port485Param1;
            NewRelayTmp.myRS232.myRS232PortParam.Param2 = RelayTmp.Port485Param2;

            NewRelayTmp.myRS232.myRS485PortParam.Param1 = RelayTmp.Port485Param1;
            NewRelayTmp.myRS232.myRS485PortParam.Param2 = RelayTmp.Port485Param2;
            #region 场景面板灯位号
            // This lookup only finds light records already in myLightDimmerList before the channel
            // loop below adds the old channels; the same mapping runs again after that loop. Byte
            // i is the zone of LoopID i + 1, so arayZoneChnInfo[0] goes to channel 1.
            if (RelayTmp.arayZoneChnInfo != null && RelayTmp.arayZoneChnInfo.Length > 0)
            {
                for (int i = 0; i < RelayTmp.arayZoneChnInfo.Length; i++)
                {
                    // FirstOrDefault gives null for a channel number with no light record, and
                    // that byte is then skipped.
                    var temp = NewRelayTmp.myLightDimmerList.Where(p => p.LoopID == (i + 1)).FirstOrDefault();
                    if (temp != null)
                    {
                        temp.ZoneID = RelayTmp.arayZoneChnInfo[i];
                    }
                }
            }
            #endregion
            NewRelayTmp.VoltageAdjust = RelayTmp.AdjustV;
            // At least two bytes are needed: byte 0 becomes BroadcastChannel and byte 1
            // VoltageType. A one-byte array changes neither.
            if (RelayTmp.arayBroadcastChannel != null && RelayTmp.arayBroadcastChannel.Length > 1)
            {
                NewRelayTmp.BroadcastChannel = RelayTmp.arayBroadcastChannel[0];
                NewRelayTmp.VoltageType = RelayTmp.arayBroadcastChannel[1];
            }

            #region "窗帘"
            // Each old curtain becomes a new CurtainChannel tied to this device and project by
            // their GUIDs. Its ID is kept as LoopID, and the bool Enable turns into FunctionEnable
            // 1 or 0.
            if (RelayTmp.Curtains != null && RelayTmp.Curtains.Count > 0)
            {
                foreach (MHRCU.Curtain myCurtain in RelayTmp.Curtains)
                {
                    CurtainChannel CurtainChannelTmp = new CurtainChannel(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                    CurtainChannelTmp.LoopID = myCurtain.ID;
                    CurtainChannelTmp.ForwardRunTime = myCurtain.Runtime;
                    CurtainChannelTmp.ForwardOnDelay = myCurtain.StartDelay;
                    CurtainChannelTmp.ForwardOFFDelay = myCurtain.CloseDelay;
                    if (myCurtain.Enable == true)
                        CurtainChannelTmp.FunctionEnable = 1;
                    else
                        CurtainChannelTmp.FunctionEnable = 0;
                    NewRelayTmp.myCurtainChannel.Add(CurtainChannelTmp);
                }
            }
            #endregion
            #region "通道"
            // Every old channel becomes a LightRelay unless the device type and channel number
            // call for a LightDimmer.
            if (RelayTmp.ChnList != null && RelayTmp.ChnList.Count > 0)
            {
                foreach (MHRCU.Channel LightTmp in RelayTmp.ChnList)//新增
                {
                    LightBasic LightBasicTmp = new LightRelay(NewRelayTmp.DeviceGuid, project.ProjectGuid);//继电器
                    // Dimmer channels are every channel above 2 on RENVETO IOU types and channels
                    // 18 to 21 on HDL RCU types. For example, channel 19 on an HDL RCU becomes a
                    // LightDimmer, while channel 17 stays a LightRelay.
                    if ((IOUDeviceTypeList.RENVETOIouDeviceType.Contains(NewRelayTmp.DeviceType) && LightTmp.ID > 2)
                        || (BusRCUDeviceTypeList.HDLRCUDeviceTypeLists.Contains(NewRelayTmp.DeviceType) && LightTmp.ID >= 18 && LightTmp.ID <= 21)
                        )
                    {
                        LightBasicTmp = new LightDimmer(NewRelayTmp.DeviceGuid, project.ProjectGuid);//调光灯
                    }
                    // Channel 22 on HDL RCU types only gets the doorbell flag; its record type was
                    // already chosen above.
                    if (BusRCUDeviceTypeList.HDLRCUDeviceTypeLists.Contains(NewRelayTmp.DeviceType) && LightTmp.ID == 22)
                    {
                        LightBasicTmp.isDoorbellChannel = true;
                    }
                    LightBasicTmp.LoopID = LightTmp.ID;
                    LightBasicTmp.Name = LightTmp.Remark;
                    // Each numeric setting is copied only when it lies in 0 to 255, so
                    // Convert.ToByte is never reached with a value that does not fit a byte.
                    // Otherwise the new record keeps the value it was created with.
                    if (LightTmp.PowerOnDelay >= 0 && LightTmp.PowerOnDelay <= 255)
                        LightBasicTmp.OnDelay = Convert.ToByte(LightTmp.PowerOnDelay);
                    if (LightTmp.ProtectDealy >= 0 && LightTmp.ProtectDealy <= 255)
                        LightBasicTmp.ProtectDelay = Convert.ToByte(LightTmp.ProtectDealy);
                    LightBasicTmp.StairsEnable = Convert.ToByte(LightTmp.stairsEnable);
                    LightBasicTmp.StairLightAutoCloseDelay = LightTmp.AutoClose;
                    if (LightTmp.MinValue >= 0 && LightTmp.MinValue <= 255)
                        LightBasicTmp.Minimum = Convert.ToByte(LightTmp.MinValue);
                    if (LightTmp.MaxValue >= 0 && LightTmp.MaxValue <= 255)
                        LightBasicTmp.MaxLimit = Convert.ToByte(LightTmp.MaxValue);
                    if (LightTmp.MaxLevel >= 0 && LightTmp.MaxLevel <= 255)
                        LightBasicTmp.MaxLevel = Convert.ToByte(LightTmp.MaxLevel);
                    // Channels are added here, before the zone and combination-limit sections
                    // below look them up by LoopID.
                    NewRelayTmp.myLightDimmerList.Add(LightBasicTmp);
                }
            }
            #endregion
            #region 场景面板灯位号
            // Runs after the channel loop, so the old channels added there now receive their zone
            // byte; LoopID i + 1 takes arayZoneChnInfo[i].
            if (RelayTmp.arayZoneChnInfo != null && RelayTmp.arayZoneChnInfo.Length > 0)
            {
                for (int i = 0; i < RelayTmp.arayZoneChnInfo.Length; i++)
                {
                    var temp = NewRelayTmp.myLightDimmerList.Where(p => p.LoopID == (i + 1)).FirstOrDefault();
                    if (temp != null)
                    {
                        temp.ZoneID = RelayTmp.arayZoneChnInfo[i];
                    }
                }
            }
            #endregion
            // Areas are taken in ascending ID order. Each appends one entry to myZoneRemark,
            // PowerOnRestoreFlag and CustomRestoreScene, so all three lists receive the areas in
            // that same order whatever the source order is.
            if (RelayTmp.Areas != null && RelayTmp.Areas.Count > 0)
            {
                // OrderBy followed by ToList builds a sorted copy; RelayTmp.Areas itself keeps its
                // order.
                List<MHRCU.Area> AreasBuf = RelayTmp.Areas.OrderBy(p => p.ID).ToList();
                foreach (MHRCU.Area AreaTmp in AreasBuf)
                {
                    ZoneRemark ZoneRemarkTmp = new ZoneRemark();
                    ZoneRemarkTmp.Remark = AreaTmp.Remark;
                    NewRelayTmp.myZoneRemark.Add(ZoneRemarkTmp);
                    // 0xFF marks an area with no power-on restore scene, giving flag 0 and scene
                    // 0. Any other value, for example 3, gives flag 1 and restore scene 3.
                    if (AreaTmp.bytDefaultSce == 0xff)
                    {
                        NewRelayTmp.PowerOnRestoreFlag.Add(0x00);
                        NewRelayTmp.CustomRestoreScene.Add(0);
                    }
                    else
                    {
                        NewRelayTmp.PowerOnRestoreFlag.Add(0x01);
                        NewRelayTmp.CustomRestoreScene.Add(AreaTmp.bytDefaultSce);
                    }
                }
                // TotalArea counts every source area, duplicate IDs included; Convert.ToByte
                // throws OverflowException when there are more than 255.
                NewRelayTmp.TotalArea = Convert.ToByte(RelayTmp.Areas.Count);
            }
            #region 场景
            // Scenes are read area by area in ascending area ID.
            if (RelayTmp.Areas != null && RelayTmp.Areas.Count > 0)
            {
                List<MHRCU.Area> AreasBuf = RelayTmp.Areas.OrderBy(p => p.ID).ToList();
                foreach (MHRCU.Area temp in AreasBuf)
                {
                    if (temp.Scen != null && temp.Scen.Count > 0)
                    {
                        foreach (MHRCU.Scene scene in temp.Scen)
                        {
                            // A scene whose (area ID, scene ID) pair already exists in
                            // myLightSceneClass is skipped, so the first occurrence wins and later
                            // duplicates are dropped.
                            if (NewRelayTmp.myLightSceneClass.Where(p => p.ZoneID == temp.ID && p.LoopID == scene.ID).Count() <= 0)
                            {
                                // The new scene stores its area ID as ZoneID and its own ID as
                                // LoopID, the same pair the duplicate check compares.
                                LightSceneClass LightSceneClassTmp = new LightSceneClass(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                                LightSceneClassTmp.LoopID = scene.ID;
                                LightSceneClassTmp.ZoneID = temp.ID;
                                LightSceneClassTmp.Name = scene.Remark;
                                if (scene.light != null && scene.light.Count > 0)
                                {
                                    // Brightness bytes are appended in source order, one per entry
                                    // of scene.light; a null or empty list leaves
                                    // SceneBrightnessList as it was created.
                                    scene.light.ForEach(t => LightSceneClassTmp.SceneBrightnessList.Add(t));
                                }
                                LightSceneClassTmp.SceneRunTime = scene.Time;
                                NewRelayTmp.myLightSceneClass.Add(LightSceneClassTmp);
                            }
                        }
                    }
                }
            }
            #endregion
            #region 按键
            // Each old MS04 key becomes a DryContactKey. On targets and off targets both end up in
            // its single KeyTargets list, told apart by FunctionID 0x01 and 0x00.
            if (RelayTmp.MSKeys != null && RelayTmp.MSKeys.Count > 0)
            {
                foreach (MS04Key MS04Tmp in RelayTmp.MSKeys)
                {
                    DryContactKey DryContactKeyTmp = new DryContactKey(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                    DryContactKeyTmp.LoopID = (int)MS04Tmp.ID;
                    DryContactKeyTmp.Name = MS04Tmp.Remark;
                    DryContactKeyTmp.Mode = MS04Tmp.Mode;
                    DryContactKeyTmp.KeyEnable = MS04Tmp.bytEnable;
                    DryContactKeyTmp.ControlEnable = MS04Tmp.bytReflag;
                    DryContactKeyTmp.DryContactDimmingWays = MS04Tmp.IsDimmer;
                    DryContactKeyTmp.DryContactDimmingMemoryEnable = MS04Tmp.SaveDimmer;
                    #region 延时
                    // At least two bytes are needed: byte 0 becomes OFFDelay and byte 1 Delay.
                    // Otherwise both keep their initial values.
                    if (MS04Tmp.ONOFFDelay != null && MS04Tmp.ONOFFDelay.Length > 1)
                    {
                        DryContactKeyTmp.OFFDelay = MS04Tmp.ONOFFDelay[0];
                        DryContactKeyTmp.Delay = MS04Tmp.ONOFFDelay[1];
                    }
                    #endregion
                    #region 按键控制设备
                    if (MS04Tmp.KeyTargets != null)
                    {
                        // Null entries are skipped, so a key can end up with fewer targets than
                        // the source list has.
                        for (int j = 0; j < MS04Tmp.KeyTargets.Count; j++)
                        {
                            if (MS04Tmp.KeyTargets[j] != null)
                            {
                                // Targets are tied to this key through its FunctionGuid.
                                ControlTargets ControlTargetsTmp = new ControlTargets(project.ProjectGuid, DryContactKeyTmp.FunctionGuid);
                                // KeyID is the key's own LoopID as a byte; Convert.ToByte throws
                                // OverflowException for a LoopID outside 0 to 255.
                                ControlTargetsTmp.KeyID = Convert.ToByte(DryContactKeyTmp.LoopID);
                                ControlTargetsTmp.FunctionID = 0x01;//开关为1,关为0
                                ControlTargetsTmp.ID = MS04Tmp.KeyTargets[j].ID - 1;//原来的ID是从1开始要减1
                                ControlTargetsTmp.SubnetID = MS04Tmp.KeyTargets[j].SubnetID;
                                ControlTargetsTmp.DeviceID = MS04Tmp.KeyTargets[j].DeviceID;
                                ControlTargetsTmp.Type = MS04Tmp.KeyTargets[j].Type;
                                ControlTargetsTmp.Param1 = MS04Tmp.KeyTargets[j].Param1;
                                ControlTargetsTmp.Param2 = MS04Tmp.KeyTargets[j].Param2;
                                ControlTargetsTmp.Param3 = MS04Tmp.KeyTargets[j].Param3;
                                ControlTargetsTmp.Param4 = MS04Tmp.KeyTargets[j].Param4;
                                // Each target passes through CheckControlTargetType, together with
                                // the target device, before it is stored.
                                CheckControlTargetType(ControlTargetsTmp, NewRelayTmp);
                                DryContactKeyTmp.KeyTargets.Add(ControlTargetsTmp);
                            }
                        }
                    }
                    // Off targets get the same copy as on targets, including the ID minus 1, and
                    // are appended after all of the key's on targets.
                    if (MS04Tmp.KeyOffTargets != null)
                    {
                        for (int j = 0; j < MS04Tmp.KeyOffTargets.Count; j++)
                        {
                            if (MS04Tmp.KeyOffTargets[j] != null)
                            {
                                ControlTargets ControlTargetsTmp = new ControlTargets(project.ProjectGuid, DryContactKeyTmp.FunctionGuid);
                                ControlTargetsTmp.KeyID = Convert.ToByte(DryContactKeyTmp.LoopID);
                                ControlTargetsTmp.FunctionID = 0x00;//分离
                                ControlTargetsTmp.ID = MS04Tmp.KeyOffTargets[j].ID - 1;
                                ControlTargetsTmp.SubnetID = MS04Tmp.KeyOffTargets[j].SubnetID;
                                ControlTargetsTmp.DeviceID = MS04Tmp.KeyOffTargets[j].DeviceID;
                                ControlTargetsTmp.Type = MS04Tmp.KeyOffTargets[j].Type;
                                ControlTargetsTmp.Param1 = MS04Tmp.KeyOffTargets[j].Param1;
                                ControlTargetsTmp.Param2 = MS04Tmp.KeyOffTargets[j].Param2;
                                ControlTargetsTmp.Param3 = MS04Tmp.KeyOffTargets[j].Param3;
                                ControlTargetsTmp.Param4 = MS04Tmp.KeyOffTargets[j].Param4;
                                CheckControlTargetType(ControlTargetsTmp, NewRelayTmp);
                                DryContactKeyTmp.KeyTargets.Add(ControlTargetsTmp);
                            }
                        }
                    }
                    #endregion
                    NewRelayTmp.myDryContactKey.Add(DryContactKeyTmp);
                }
            }
            #endregion
            #region 人体传感器
            // Each linked security sensor becomes a PanelAC.SensorInfo: bytTerms feeds Enable,
            // bytArea feeds ChannelID, and ID, remark, subnet and device map directly.
            if (RelayTmp.myKeySeu != null && RelayTmp.myKeySeu.Count > 0)
            {
                foreach (UVCMD.SecurityInfo SUETmp in RelayTmp.myKeySeu)
                {
                    PanelAC.SensorInfo SensorSecuritySettingTmp = new PanelAC.SensorInfo(project.ProjectGuid);
                    SensorSecuritySettingTmp.ID = SUETmp.bytSeuID;
                    SensorSecuritySettingTmp.Remark = SUETmp.strRemark;
                    SensorSecuritySettingTmp.Enable = SUETmp.bytTerms;
                    SensorSecuritySettingTmp.SubnetID = SUETmp.bytSubID;
                    SensorSecuritySettingTmp.DeviceID = SUETmp.bytDevID;
                    SensorSecuritySettingTmp.ChannelID = SUETmp.bytArea;
                    NewRelayTmp.mySensorSecuritySetting.Add(SensorSecuritySettingTmp);
                }
            }
            #endregion
            #region 透传
            // In RS232-to-bus entries, the command is a byte array whose last byte is a count,
            // stored as EndCount, followed in front by the command bytes themselves.
            if (RelayTmp.myRS2BUS != null)
            {
                foreach (Rs232ToBus Rs232ToBusTmp in RelayTmp.myRS2BUS)
                {
                    // Each entry becomes an RS232ToBus under this device, with its ID as LoopID
                    // and its remark as Name.
                    RS232ToBus myRs232ToBusTmp = new RS232ToBus(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                    myRs232ToBusTmp.LoopID = Rs232ToBusTmp.ID;
                    myRs232ToBusTmp.Name = Rs232ToBusTmp.remark;
                    // Without rs232Param the entry keeps only its ID, name and targets.
                    if (Rs232ToBusTmp.rs232Param != null)
                    {
                        myRs232ToBusTmp.FunctionEnable = Rs232ToBusTmp.rs232Param.enable;
                        myRs232ToBusTmp.FormatType = Rs232ToBusTmp.rs232Param.type;
                        // A null or empty command leaves EndCount and RSCMD as created.
                        if (Rs232ToBusTmp.rs232Param.RSCMD != null && Rs232ToBusTmp.rs232Param.RSCMD.Length > 0)
                        {
                            myRs232ToBusTmp.EndCount = Rs232ToBusTmp.rs232Param.RSCMD[Rs232ToBusTmp.rs232Param.RSCMD.Length - 1];
                            // Bytes are copied only while fewer than EndCount are stored. For
                            // RSCMD {0x41, 0x42, 0x43, 0x02}, EndCount is 2 and only 0x41 and 0x42
                            // are kept. If EndCount exceeds the bytes present, all bytes before
                            // the last one are kept.
                            for (int j = 0; j < Rs232ToBusTmp.rs232Param.RSCMD.Length - 1; j++)
                            {
                                if (myRs232ToBusTmp.RSCMD.Count < myRs232ToBusTmp.EndCount)//超出则停止赋值
                                    myRs232ToBusTmp.RSCMD.Add(Rs232ToBusTmp.rs232Param.RSCMD[j]);
                            }
                        }
                    }
                    if (Rs232ToBusTmp.busTargets != null)
                    {
                        foreach (UVCMD.ControlTargets busTargetsTmp in Rs232ToBusTmp.busTargets)
                        {
                            ControlTargets ControlTargetsBuf = new ControlTargets(project.ProjectGuid, myRs232ToBusTmp.FunctionGuid);
                            // Unlike the dry-contact key targets, the target ID is copied here
                            // without subtracting 1.
                            ControlTargetsBuf.ID = (int)busTargetsTmp.ID;
                            // For device types in RS232SpecialDeviceTypeAsModbus, the type is
                            // translated with ChangeTypeAsPanelType and isNeedChangeType is set.
                            // All other device types copy the type byte unchanged.
                            if (Rs232DeviceTypeList.RS232SpecialDeviceTypeAsModbus.Contains(NewRelayTmp.DeviceType))
                            {
                                ControlTargetsBuf.isNeedChangeType = true;
                                ControlTargetsBuf.Type = ControlTargets.ChangeTypeAsPanelType(busTargetsTmp.Type);
                            }
                            else
                            {
                                ControlTargetsBuf.Type = busTargetsTmp.Type;
                            }
                            // Subnet and device go through SetSubnetIDAndDeviceID instead of being
                            // set field by field as in the key section.
                            ControlTargetsBuf.SetSubnetIDAndDeviceID(busTargetsTmp.SubnetID, busTargetsTmp.DeviceID);
                            ControlTargetsBuf.Param1 = busTargetsTmp.Param1;
                            ControlTargetsBuf.Param2 = busTargetsTmp.Param2;
                            ControlTargetsBuf.Param3 = busTargetsTmp.Param3;
                            ControlTargetsBuf.Param4 = busTargetsTmp.Param4;
                            myRs232ToBusTmp.Targets.Add(ControlTargetsBuf);
                        }
                    }
                    NewRelayTmp.myRS232.myRS232ToBus.Add(myRs232ToBusTmp);
                }
            }
            // In bus-to-RS232 entries, bytType becomes FunctionEnable. Each Rs232Param command
            // becomes an RS232ToBus record inside the entry's ControlTarget list, with Index as
            // LoopID.
            if (RelayTmp.myBUS2RS != null)
            {
                foreach (MHRCU.BUS2RS BUS2RSTmp in RelayTmp.myBUS2RS)
                {
                    BusToRS232 myBusToRS232Tmp = new BusToRS232(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                    myBusToRS232Tmp.LoopID = (int)BUS2RSTmp.ID;
                    myBusToRS232Tmp.Name = BUS2RSTmp.Remark;
                    myBusToRS232Tmp.FunctionEnable = BUS2RSTmp.bytType;
                    myBusToRS232Tmp.Param1 = BUS2RSTmp.bytParam1;
                    myBusToRS232Tmp.Param2 = BUS2RSTmp.bytParam2;
                    myBusToRS232Tmp.Name = BUS2RSTmp.Remark;
                    if (BUS2RSTmp.RS232CMD != null && BUS2RSTmp.RS232CMD.Count > 0)
                    {
                        foreach (Rs232Param Rs232ToBusParam1Tmp in BUS2RSTmp.RS232CMD)
                        {
                            RS232ToBus myRs232ToBusTmp = new RS232ToBus(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                            myRs232ToBusTmp.LoopID = Rs232ToBusParam1Tmp.Index;
                            myRs232ToBusTmp.FunctionEnable = Rs232ToBusParam1Tmp.enable;
                            myRs232ToBusTmp.FormatType = Rs232ToBusParam1Tmp.type;
                            if (Rs232ToBusParam1Tmp.RSCMD != null && Rs232ToBusParam1Tmp.RSCMD.Length > 0)
                            {
                                // The same count-byte rule as above: for {0x10, 0x20, 0x01},
                                // EndCount is 1 and only 0x10 is kept.
                                myRs232ToBusTmp.EndCount = Rs232ToBusParam1Tmp.RSCMD[Rs232ToBusParam1Tmp.RSCMD.Length - 1];
                                for (int i = 0; i < Rs232ToBusParam1Tmp.RSCMD.Length - 1; i++)
                                {
                                    if (myRs232ToBusTmp.RSCMD.Count < myRs232ToBusTmp.EndCount)//超出则停止赋值
                                        myRs232ToBusTmp.RSCMD.Add(Rs232ToBusParam1Tmp.RSCMD[i]);
                                }
                            }
                            // These command records go into the bus-to-RS232 entry, not into
                            // myRS232ToBus.
                            myBusToRS232Tmp.ControlTarget.Add(myRs232ToBusTmp);
                        }
                    }
                    NewRelayTmp.myRS232.myBusToRS232.Add(myBusToRS232Tmp);
                }
            }
            #endregion
            #region 
            // The same conversion as the RS232-to-bus block above, but entries come from my4852BUS
            // and go to myRS485ToBus.
            if (RelayTmp.my4852BUS != null)
            {
                foreach (Rs232ToBus Rs232ToBusTmp in RelayTmp.my4852BUS)
                {
                    RS232ToBus myRs232ToBusTmp = new RS232ToBus(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                    myRs232ToBusTmp.LoopID = Rs232ToBusTmp.ID;
                    myRs232ToBusTmp.Name = Rs232ToBusTmp.remark;
                    if (Rs232ToBusTmp.rs232Param != null)
                    {
                        myRs232ToBusTmp.FunctionEnable = Rs232ToBusTmp.rs232Param.enable;
                        myRs232ToBusTmp.FormatType = Rs232ToBusTmp.rs232Param.type;
                        if (Rs232ToBusTmp.rs232Param.RSCMD != null && Rs232ToBusTmp.rs232Param.RSCMD.Length > 0)
                        {
                            myRs232ToBusTmp.EndCount = Rs232ToBusTmp.rs232Param.RSCMD[Rs232ToBusTmp.rs232Param.RSCMD.Length - 1];
                            for (int i = 0; i < Rs232ToBusTmp.rs232Param.RSCMD.Length - 1; i++)
                            {
                                if (myRs232ToBusTmp.RSCMD.Count < myRs232ToBusTmp.EndCount)//超出则停止赋值
                                    myRs232ToBusTmp.RSCMD.Add(Rs232ToBusTmp.rs232Param.RSCMD[i]);
                            }
                        }
                    }
                    if (Rs232ToBusTmp.busTargets != null)
                    {
                        foreach (UVCMD.ControlTargets busTargetsTmp in Rs232ToBusTmp.busTargets)
                        {
                            ControlTargets ControlTargetsBuf = new ControlTargets(project.ProjectGuid, myRs232ToBusTmp.FunctionGuid);
                            ControlTargetsBuf.ID = (int)busTargetsTmp.ID;
                            if (Rs232DeviceTypeList.RS232SpecialDeviceTypeAsModbus.Contains(NewRelayTmp.DeviceType))
                            {
                                ControlTargetsBuf.isNeedChangeType = true;
                                ControlTargetsBuf.Type = ControlTargets.ChangeTypeAsPanelType(busTargetsTmp.Type);
                            }
                            else
                            {
                                ControlTargetsBuf.Type = busTargetsTmp.Type;
                            }
                            ControlTargetsBuf.SetSubnetIDAndDeviceID(busTargetsTmp.SubnetID, busTargetsTmp.DeviceID);
                            ControlTargetsBuf.Param1 = busTargetsTmp.Param1;
                            ControlTargetsBuf.Param2 = busTargetsTmp.Param2;
                            ControlTargetsBuf.Param3 = busTargetsTmp.Param3;
                            ControlTargetsBuf.Param4 = busTargetsTmp.Param4;
                            myRs232ToBusTmp.Targets.Add(ControlTargetsBuf);
                        }
                    }
                    NewRelayTmp.myRS232.myRS485ToBus.Add(myRs232ToBusTmp);
                }
            }
            // The same conversion as the bus-to-RS232 block above, reading myBUS2485 and filling
            // myBusToRS485.
            if (RelayTmp.myBUS2485 != null)
            {
                foreach (MHRCU.BUS2RS BUS2485Tmp in RelayTmp.myBUS2485)
                {
                    BusToRS232 myBusToRS485Tmp = new BusToRS232(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                    myBusToRS485Tmp.LoopID = (int)BUS2485Tmp.ID;
                    myBusToRS485Tmp.Name = BUS2485Tmp.Remark;
                    myBusToRS485Tmp.FunctionEnable = BUS2485Tmp.bytType;
                    myBusToRS485Tmp.Param1 = BUS2485Tmp.bytParam1;
                    myBusToRS485Tmp.Param2 = BUS2485Tmp.bytParam2;
                    myBusToRS485Tmp.Name = BUS2485Tmp.Remark;
                    if (BUS2485Tmp.RS232CMD != null && BUS2485Tmp.RS232CMD.Count > 0)
                    {
                        foreach (Rs232Param Rs232ToBusParam1Tmp in BUS2485Tmp.RS232CMD)
                        {
                            RS232ToBus myRs232ToBusTmp = new RS232ToBus(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                            myRs232ToBusTmp.LoopID = Rs232ToBusParam1Tmp.Index;
                            myRs232ToBusTmp.FunctionEnable = Rs232ToBusParam1Tmp.enable;
                            myRs232ToBusTmp.FormatType = Rs232ToBusParam1Tmp.type;
                            if (Rs232ToBusParam1Tmp.RSCMD != null && Rs232ToBusParam1Tmp.RSCMD.Length > 0)
                            {
                                myRs232ToBusTmp.EndCount = Rs232ToBusParam1Tmp.RSCMD[Rs232ToBusParam1Tmp.RSCMD.Length - 1];
                                for (int i = 0; i < Rs232ToBusParam1Tmp.RSCMD.Length - 1; i++)
                                {
                                    if (myRs232ToBusTmp.RSCMD.Count < myRs232ToBusTmp.EndCount)//超出则停止赋值
                                        myRs232ToBusTmp.RSCMD.Add(Rs232ToBusParam1Tmp.RSCMD[i]);
                                }
                            }
                            myBusToRS485Tmp.ControlTarget.Add(myRs232ToBusTmp);
                        }
                    }
                    NewRelayTmp.myRS232.myBusToRS485.Add(myBusToRS485Tmp);
                }
            }
            #endregion
            #region 串口滤波
            // Each filter entry needs at least four bytes: 0 is the ID, 1 enable, 2 subnet and 3
            // device. Null or shorter entries are dropped, and any extra bytes are ignored.
            if (RelayTmp.myFilter != null)
            {
                foreach (byte[] filterTmp in RelayTmp.myFilter)
                {
                    if (filterTmp != null && filterTmp.Length > 3)
                    {
                        PanelAC.SensorInfo myFilterTmpTmp = new PanelAC.SensorInfo(project.ProjectGuid);
                        myFilterTmpTmp.ID = filterTmp[0];
                        myFilterTmpTmp.Enable = filterTmp[1];
                        myFilterTmpTmp.SetSubnetIDAndDeviceIDManual(filterTmp[2], filterTmp[3]);
                        myFilterTmpTmp.isSaveSensorInfo = false;
                        NewRelayTmp.myRS232.myFilterList.Add(myFilterTmpTmp);
                    }
                }
            }
            #endregion
            #region 大瓦数点动调光灯
            // Byte i belongs to the light with LoopID i + 17, so index 0 is channel 17 and index 4
            // is channel 21. Indices whose channel has no light record are ignored. The section
            // runs after the channel loop, so old channels can be found.
            if (RelayTmp.arayCombinationLimit != null && RelayTmp.arayCombinationLimit.Length > 0)
            {
                for (int i = 0; i < RelayTmp.arayCombinationLimit.Length; i++)
                {
                    var t = NewRelayTmp.myLightDimmerList.Where(p => p.LoopID == (i + 17)).FirstOrDefault();
                    if (t != null)
                    {
                        t.MinnumWhenComDimming = RelayTmp.arayCombinationLimit[i];
                    }
                }
            }
            #endregion
            // Runs before the doorbell and function-enable sections, both of which index
            // myButtonList[0].
            NewRelayTmp.AddDoorbellButton();
            #region 门铃按键
            // Only the first non-null PanelKey entry is converted, because of the break. It
            // overwrites the ID, name, mode and OFFDelay of button 0 and appends its targets.
            if (RelayTmp.PanelKey != null && RelayTmp.PanelKey.Count > 0)
            {
                foreach (RENVETO_Buspro_Setup_Tool.Doorbell Tmp in RelayTmp.PanelKey)
                {
                    if (Tmp != null)
                    {
                        // Every field goes onto the button already at index 0; no new button is
                        // created here.
                        ButtonBasic KeyTmp = NewRelayTmp.myAdditionalNormalPanle.myButtonList[0];//只取第一个
                        KeyTmp.LoopID = Tmp.ID;
                        KeyTmp.Name = Tmp.Remark;
                        KeyTmp.Mode = Tmp.Mode;
                        KeyTmp.OFFDelay = Tmp.Delay;
                        if (Tmp.KeyTargets != null)
                        {
                            foreach (UVCMD.ControlTargets KTtmp in Tmp.KeyTargets)
                            {
                                if (KTtmp != null)
                                {
                                    ControlTargets myKTtmp = new ControlTargets(project.ProjectGuid, KeyTmp.FunctionGuid);
                                    // The target ID is kept as it is here. FunctionID comes from
                                    // intStatus only when that value fits in 0 to 255; otherwise
                                    // it keeps its initial value.
                                    myKTtmp.ID = (int)KTtmp.ID;
                                    if (KTtmp.intStatus >= 0 && KTtmp.intStatus <= 255)
                                        myKTtmp.FunctionID = Convert.ToByte(KTtmp.intStatus);
                                    myKTtmp.SubnetID = KTtmp.SubnetID;
                                    myKTtmp.DeviceID = KTtmp.DeviceID;
                                    myKTtmp.Type = KTtmp.Type;
                                    myKTtmp.Param1 = KTtmp.Param1;
                                    myKTtmp.Param2 = KTtmp.Param2;
                                    myKTtmp.Param3 = KTtmp.Param3;
                                    myKTtmp.Param4 = KTtmp.Param4;
                                    // Targets are appended after any KeyTargets button 0 already
                                    // holds.
                                    KeyTmp.KeyTargets.Add(myKTtmp);
                                }
                            }
                        }
                        break;
                    }
                }
            }
            #endregion
            #region HVAC
            // HVAC data is converted with no null check, passing the old and new myHVAC objects as
            // they are.
            ConvertRCUHVACDataFunction(project, RelayTmp.myHVAC, NewRelayTmp.myHVAC);
            #endregion
            #region 0号场景按键使能
            // At least two bytes are needed: byte 0 sets the enable of HVAC function 0 and byte 1
            // that of additional button 0. Both collections are indexed at element 0, which must
            // already exist.
            if (RelayTmp.arayFunctionEnable != null && RelayTmp.arayFunctionEnable.Length > 1)
            {
                NewRelayTmp.myHVAC.myHVACFunction[0].FunctionEnable = RelayTmp.arayFunctionEnable[0];//RCU_HVAC 0号场景
                NewRelayTmp.myAdditionalNormalPanle.myButtonList[0].FunctionEnable = RelayTmp.arayFunctionEnable[1];//额外按键 0号场景
            }
            #endregion
            #region 设备逻辑
            // Logic conversion is skipped entirely when the old record has none, and myLogic is
            // not touched here.
            if (RelayTmp.myNewLogic != null)
            {
                ConverLogicDataFunction(project, RelayTmp.myNewLogic, NewRelayTmp.myLogic);
            }
            #endregion
            #region 时间
            // At least eight bytes are needed: bytes 0 to 5 are year, month, day, hour, minute and
            // second, byte 6 is not read, and byte 7 becomes bytBroadCastTime.
            if (RelayTmp.arayTime != null && RelayTmp.arayTime.Length > 7)
            {
                NewRelayTmp.myLogic.mySystemTime.Year = RelayTmp.arayTime[0];
                NewRelayTmp.myLogic.mySystemTime.Month = RelayTmp.arayTime[1];
                NewRelayTmp.myLogic.mySystemTime.Day = RelayTmp.arayTime[2];
                NewRelayTmp.myLogic.mySystemTime.Hour = RelayTmp.arayTime[3];
                NewRelayTmp.myLogic.mySystemTime.Minute = RelayTmp.arayTime[4];
                NewRelayTmp.myLogic.mySystemTime.Second = RelayTmp.arayTime[5];
                NewRelayTmp.myLogic.mySystemTime.bytBroadCastTime = RelayTmp.arayTime[7];
            }
            #endregion
        }
    }
}
