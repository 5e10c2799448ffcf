/*
 * Copies an old MS04-family device configuration (RelayTmp) into a new DryContact model
 * (NewRelayTmp), one section at a time. Each block first checks that its source list or array is
 * non-null and non-empty, and otherwise leaves the target as it was. Output channels and keys are
 * built first. Later blocks find them again by LoopID to add function types, input/output levels,
 * zones and combination dimming, so the order of the blocks matters. Type checks on the source
 * (the MS04Generation classes, MixHotelModuleWithZone) and on the target (DryContactD, IOU,
 * DryContactCurtain) decide which extra sections run. Zone, scene and logic data are handed to
 * other OldDataConvert methods.
 */
using System;
using System.Linq;
using DeviceCommon;

namespace Buspro_Studio
{
    public partial class OldDataConvert
    {
        public static void ConverDryContactDataFunction(ProjectStruct project, RENVETO_Buspro_Setup_Tool.MS04 RelayTmp, DryContact NewRelayTmp)
        {
            NewRelayTmp.SetmyAdditionalNormalPanle();

            // DimmingLowLimit and the LED voltage type are copied directly, with no range check,
            // before any channel or key is built.
            NewRelayTmp.DimmingLowLimit = RelayTmp.dimmerLow;
            NewRelayTmp.LEDIndicatorVoltageType = RelayTmp.bLedOutputMode;

            // One output channel object is created per source channel, in source order, and
            // appended to myLightDimmerList. Later lookups by LoopID take the first match, so a
            // duplicate channel ID only receives the later per-index data once.
            if (RelayTmp.ChnList != null && RelayTmp.ChnList.Count > 0)
            {
                foreach (var temp in RelayTmp.ChnList)
                {
                    // A relay channel is the default. It is replaced below when the target is a
                    // DryContactD, or when an IOU device type and channel ID call for a dimmer.
                    LightBasic tempLightDimmer = new LightRelay(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                    if (NewRelayTmp is DryContactD)
                    {
                        tempLightDimmer = new LightDimmer(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                    }
                    else if (NewRelayTmp is IOU)
                    {
                        // An IOU target gets a dimmer channel in two cases: its type is in
                        // RENVETOIouDeviceType and the channel ID is 1 or 2 (or lower), or its
                        // type is in HDLRCUDeviceTypeLists and the ID is from 18 to 21. Example:
                        // an HDLRCUDeviceTypeLists device with channel 19 gets a dimmer, and
                        // channel 17 keeps the relay.
                        if ((IOUDeviceTypeList.RENVETOIouDeviceType.Contains(NewRelayTmp.DeviceType) && temp.ID <= 2) ||
                            (BusRCUDeviceTypeList.HDLRCUDeviceTypeLists.Contains(NewRelayTmp.DeviceType) && temp.ID >= 18 && temp.ID <= 21))
                        {
                            tempLightDimmer = new LightDimmer(NewRelayTmp.DeviceGuid, project.ProjectGuid); ;
                        }
                        // On HDLRCUDeviceTypeLists devices, channel 22 is flagged as the doorbell
                        // channel. This check runs after the dimmer choice, so it sets the flag on
                        // whichever object was chosen, which for ID 22 is the relay.
                        if (BusRCUDeviceTypeList.HDLRCUDeviceTypeLists.Contains(NewRelayTmp.DeviceType) && temp.ID == 22)
                        {
                            tempLightDimmer.isDoorbellChannel = true;
                        }
                    
                    }

                    tempLightDimmer.LoopID = temp.ID;
                    tempLightDimmer.Name = temp.Remark;
                    // Each byte-sized value is range-checked before Convert.ToByte, because that
                    // call throws OverflowException outside 0–255. A value that is out of range is
                    // skipped, and the new channel keeps the default of its constructor.
                    if (temp.PowerOnDelay >= 0 && temp.PowerOnDelay <= 255)
                        tempLightDimmer.OnDelay = Convert.ToByte(temp.PowerOnDelay);
                    if (temp.ProtectDealy >= 0 && temp.ProtectDealy <= 255)
                        tempLightDimmer.ProtectDelay = Convert.ToByte(temp.ProtectDealy);
                    // stairsEnable is converted with no range check, unlike the delay and level
                    // fields around it.
                    tempLightDimmer.StairsEnable = Convert.ToByte(temp.stairsEnable);
                    tempLightDimmer.StairLightAutoCloseDelay = temp.AutoClose;

                    // Only dimmer channels carry a dimming profile, so CurveID is copied only when
                    // the object built above is a LightDimmer and the value fits in a byte.
                    if (tempLightDimmer is LightDimmer && temp.CurveID >= 0 && temp.CurveID <= 255)
                        (tempLightDimmer as LightDimmer).DimmingProfile = Convert.ToByte(temp.CurveID);
                    if (temp.MinValue >= 0 && temp.MinValue <= 255)
                        tempLightDimmer.Minimum = Convert.ToByte(temp.MinValue);
                    if (temp.MaxValue >= 0 && temp.MaxValue <= 255)
                        tempLightDimmer.MaxLimit = Convert.ToByte(temp.MaxValue);
                    if (temp.MaxLevel >= 0 && temp.MaxLevel <= 255)
                        tempLightDimmer.MaxLevel = Convert.ToByte(temp.MaxLevel);
                    // Channels are appended even when some fields were skipped as out of range.
                    // The LoopID lookups further down depend on these entries.
                    NewRelayTmp.myLightDimmerList.Add(tempLightDimmer);
                }
            }

            // Builds one DryContactKey per source key. These keys must exist before the
            // function-ID, type, max/min and alarm-inversion blocks below, which find keys by
            // LoopID and skip any ID they cannot find.
            if (RelayTmp.MSKeys != null && RelayTmp.MSKeys.Count > 0)
            {
                NewRelayTmp.DimmingLowLimit = RelayTmp.dimmerLow;

                foreach (var temp in RelayTmp.MSKeys)
                {
                    DryContactKey tempKey = new DryContactKey(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                    tempKey.LoopID = temp.ID;
                    tempKey.Name = temp.Remark;
                    tempKey.Mode = temp.Mode;
                    tempKey.KeyEnable = temp.bytEnable;
                    tempKey.ControlEnable = temp.bytReflag;

                    tempKey.DryContactDimmingWays = temp.IsDimmer;
                    tempKey.DryContactDimmingMemoryEnable = temp.SaveDimmer;

                    // Only arrays of two or more elements are used. Element 0 becomes OFFDelay and
                    // element 1 becomes Delay, and shorter arrays leave both at their defaults.
                    if (temp.ONOFFDelay != null && temp.ONOFFDelay.Length > 1)//MS04a keys帧中有delay on delay off，开的delay是20字节w，存的是38字节，delay on 数据添加在最后
                    {
                        tempKey.OFFDelay = temp.ONOFFDelay[0];
                        tempKey.Delay = temp.ONOFFDelay[1];
                    }


                    if (temp.KeyTargets != null)
                    {
                        foreach (var att in temp.KeyTargets)
                        {

                            if (att != null)
                            {
                                // Each target is owned by the key through its FunctionGuid, and
                                // FunctionID 1 marks it as an "on" target. Convert.ToByte on
                                // LoopID throws if the key ID does not fit in a byte.
                                ControlTargets attTemp = new ControlTargets(project.ProjectGuid, tempKey.FunctionGuid);
                                attTemp.KeyID = Convert.ToByte(tempKey.LoopID);
                                attTemp.FunctionID = 1;
                                // For MS04NormalDeviceTypeList devices, and for
                                // RENVETOIouDeviceType devices not in IOUDeviceTypeUseE000CMD, the
                                // stored target ID is one higher than the new model expects, so it
                                // is decreased. Example: a stored ID of 3 becomes 2. All other
                                // device types keep the ID unchanged.
                                if (DryContactDeviceType.MS04NormalDeviceTypeList.Contains(NewRelayTmp.DeviceType) ||
                                    (IOUDeviceTypeList.RENVETOIouDeviceType.Contains(NewRelayTmp.DeviceType) &&//0,1,2   0:off. 1-2:on. 
                                    !IOUDeviceTypeList.IOUDeviceTypeUseE000CMD.Contains(NewRelayTmp.DeviceType)))
                                {
                                    attTemp.ID = att.ID - 1;
                                }
                                else 
                                {
                                    attTemp.ID = att.ID;
                                }
                                attTemp.SubnetID = att.SubnetID;
                                attTemp.DeviceID = att.DeviceID;
                                attTemp.Type = att.Type;
                                attTemp.Param1 = att.Param1;
                                attTemp.Param2 = att.Param2;
                                attTemp.Param3 = att.Param3;
                                attTemp.Param4 = att.Param4;
                                // CheckControlTargetType runs after every field is copied, so it
                                // sees the complete target together with the owning device.
                                CheckControlTargetType(attTemp, NewRelayTmp);
                                tempKey.KeyTargets.Add(attTemp);
                            }
                        }
                    }

                    // "Off" targets go through the same copy and ID adjustment as the "on"
                    // targets. They are added to the same KeyTargets list and told apart only by
                    // FunctionID 0.
                    if (temp.KeyOffTargets != null)
                    {
                        foreach (var att in temp.KeyOffTargets)
                        {
                            if (att != null)
                            {
                                ControlTargets attTemp = new ControlTargets(project.ProjectGuid, tempKey.FunctionGuid);
                                attTemp.KeyID = Convert.ToByte(tempKey.LoopID);
                                attTemp.FunctionID = 0;
                                if (DryContactDeviceType.MS04NormalDeviceTypeList.Contains(NewRelayTmp.DeviceType) ||
                                    (IOUDeviceTypeList.RENVETOIouDeviceType.Contains(NewRelayTmp.DeviceType) &&//0,1,2   0:off. 1-2:on. 
                                    !IOUDeviceTypeList.IOUDeviceTypeUseE000CMD.Contains(NewRelayTmp.DeviceType)))
                                {
                                    attTemp.ID = att.ID - 1;
                                }
                                else 
                                {
                                    attTemp.ID = att.ID;
                                }
                                attTemp.SubnetID = att.SubnetID;
                                attTemp.DeviceID = att.DeviceID;
                                attTemp.Type = att.Type;
                                attTemp.Param1 = att.Param1;
                                attTemp.Param2 = att.Param2;
                                attTemp.Param3 = att.Param3;
                                attTemp.Param4 = att.Param4;
                                CheckControlTargetType(attTemp, NewRelayTmp);
                                tempKey.KeyTargets.Add(attTemp);
                            }
                        }
                    }

                    // The key is added only after both target lists are filled. Null entries in
                    // either target list were skipped, so the target count can be lower than in
                    // the source.
                    NewRelayTmp.myDryContactKey.Add(tempKey);
                }
            }

            // Function types are matched to keys by LoopID == temp.ID. An ID with no matching key
            // is ignored.
            if (RelayTmp.myFunctionIDs != null && RelayTmp.myFunctionIDs.Count > 0)
            {
                foreach (var temp in RelayTmp.myFunctionIDs)
                {
                    DryContactKey tempKey;
                    tempKey = NewRelayTmp.myDryContactKey.Where(p => p.LoopID == temp.ID).FirstOrDefault();
                    if (tempKey != null)
                    {
                        // The enum value is built from two bytes, high byte first. Example:
                        // iLargeType 2 and iSmallType 5 give 2 * 256 + 5 = 517.
                        tempKey.Type = (CommonEnum.FunctionList)(temp.iLargeType * 256 + temp.iSmallType);
                    }
                }
            }

            // arayType, arayMax and arayMin are indexed from zero while key LoopIDs start at 1.
            // Element i therefore goes to the key with LoopID i + 1, and elements with no matching
            // key are dropped.
            if (RelayTmp.arayType != null && RelayTmp.arayType.Length > 0)
            {
                for (int i = 0; i < RelayTmp.arayType.Length; i++)
                {
                    DryContactKey tempKey;
                    tempKey = NewRelayTmp.myDryContactKey.Where(p => p.LoopID == i + 1).FirstOrDefault();
                    if (tempKey != null)
                    {
                        tempKey.InputOutputType = RelayTmp.arayType[i];
                    }
                }
            }

            if (RelayTmp.arayMax != null && RelayTmp.arayMax.Length > 0)
            {
                for (int i = 0; i < RelayTmp.arayMax.Length; i++)
                {
                    DryContactKey tempKey;
                    tempKey = NewRelayTmp.myDryContactKey.Where(p => p.LoopID == i + 1).FirstOrDefault();
                    if (tempKey != null)
                    {
                        tempKey.MaxOutputInputLevel = RelayTmp.arayMax[i];
                    }
                }
            }

            if (RelayTmp.arayMin != null && RelayTmp.arayMin.Length > 0)
            {
                for (int i = 0; i < RelayTmp.arayMin.Length; i++)
                {
                    DryContactKey tempKey;
                    tempKey = NewRelayTmp.myDryContactKey.Where(p => p.LoopID == i + 1).FirstOrDefault();
                    if (tempKey != null)
                    {
                        tempKey.MinOutputInputLevel = RelayTmp.arayMin[i];
                    }
                }
            }

            // This array differs from the three above: element 0 is not used and element i goes to
            // LoopID i. That is why the guard needs at least two elements.
            if (RelayTmp.arayAlarmOutputInversion != null && RelayTmp.arayAlarmOutputInversion.Length > 1)
            {
                for (int i = 1; i < RelayTmp.arayAlarmOutputInversion.Length; i++)
                {
                    DryContactKey tempKey;
                    tempKey = NewRelayTmp.myDryContactKey.Where(p => p.LoopID == i).FirstOrDefault();
                    if (tempKey != null)
                    {
                        tempKey.AlarmReverse = RelayTmp.arayAlarmOutputInversion[i];
                    }
                }
            }

            // Each security entry from the old format becomes a PanelAC.SensorInfo owned by the
            // project and is appended in source order. No range check is applied.
            if (RelayTmp.myKeySeu != null && RelayTmp.myKeySeu.Count > 0)
            {
                foreach (var temp in RelayTmp.myKeySeu)
                {
                    PanelAC.SensorInfo tempSensorSecuritySetting = new PanelAC.SensorInfo(project.ProjectGuid);
                    tempSensorSecuritySetting.ID = temp.bytSeuID;
                    tempSensorSecuritySetting.Remark = temp.strRemark;
                    tempSensorSecuritySetting.Enable = temp.bytTerms;
                    tempSensorSecuritySetting.SubnetID = temp.bytSubID;
                    tempSensorSecuritySetting.DeviceID = temp.bytDevID;
                    tempSensorSecuritySetting.ChannelID = temp.bytArea;

                    NewRelayTmp.mySensorSecuritySetting.Add(tempSensorSecuritySetting);
                }

            }

            if (RelayTmp.myAlramWhenDestroy != null && RelayTmp.myAlramWhenDestroy.Count > 0)
            {
                foreach (var temp in RelayTmp.myAlramWhenDestroy)
                {
                    // Each anti-demolition entry gets a new GUID first, so that its alarm targets,
                    // built next, can be created with that GUID as their owner.
                    AntiDemolition tempAntiDemolition = new AntiDemolition();
                    tempAntiDemolition.AntiDemolitionGuid = Guid.NewGuid();
                    // The dry contact index is stored zero-based in the old data and one-based
                    // here. Example: bDryId 0 becomes DryContactID 1. Convert.ToByte throws if the
                    // result falls outside 0–255.
                    tempAntiDemolition.DryContactID = Convert.ToByte(temp.bDryId + 1);
                    tempAntiDemolition.Enable = Convert.ToByte(temp.bEnable);
                    if (temp.iOnVoltage >= 0 && temp.iOnVoltage <= 255)
                        tempAntiDemolition.ONVoltage = Convert.ToByte(temp.iOnVoltage);
                    if (temp.iOffVoltage >= 0 && temp.iOffVoltage <= 255)
                        tempAntiDemolition.OFFVoltage = Convert.ToByte(temp.iOffVoltage);

                    if (temp.alarmTargets != null && temp.alarmTargets.Count > 0)
                    {
                        foreach (var attemp in temp.alarmTargets)
                        {
                            ControlTargets attempTemp = new ControlTargets(project.ProjectGuid, tempAntiDemolition.AntiDemolitionGuid);
                            attempTemp.ID = (int)attemp.ID;
                            attempTemp.Type = attemp.Type;
                            byte sId = attemp.SubnetID;
                            byte dId = attemp.DeviceID;
                            // Subnet and device IDs are set together through
                            // SetSubnetIDAndDeviceID rather than by the separate property
                            // assignments used for key targets.
                            attempTemp.SetSubnetIDAndDeviceID(sId, dId);
                            attempTemp.Param1 = attemp.Param1;
                            attempTemp.Param2 = attemp.Param2;
                            attempTemp.Param3 = attemp.Param3;
                            attempTemp.Param4 = attemp.Param4;
                            attempTemp.isSaveTargets = false;//don't save alarm targets
                            tempAntiDemolition.AlarmTarget.Add(attempTemp);
                        }
                    }

                    NewRelayTmp.myAntiDemolition.Add(tempAntiDemolition);
                }
            }

            // Mutual-exclusion bytes are appended in the order they are stored, and no
            // de-duplication is done.
            if (RelayTmp.bytAryExclusion != null && RelayTmp.bytAryExclusion.Length > 0)
            {
                for (int i = 0; i < RelayTmp.bytAryExclusion.Length; i++)
                {
                    NewRelayTmp.MutualExclusion.Add(RelayTmp.bytAryExclusion[i]);
                }
            }

            // Only the GenerationOneT source carries temperatureSensors. They are added before
            // TemperatureChans is read, so that block can merge into them by ChannelID.
            if (RelayTmp is RENVETO_Buspro_Setup_Tool.MS04GenerationOneT)
            {
                if ((RelayTmp as RENVETO_Buspro_Setup_Tool.MS04GenerationOneT).temperatureSensors != null && (RelayTmp as RENVETO_Buspro_Setup_Tool.MS04GenerationOneT).temperatureSensors.Count > 0)
                {
                    foreach (var temp in (RelayTmp as RENVETO_Buspro_Setup_Tool.MS04GenerationOneT).temperatureSensors)
                    {
                        TemperatureSensor temperatureSensor = new TemperatureSensor(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                        temperatureSensor.ChannelID = temp.channelID;
                        temperatureSensor.BroadcastEnable = Convert.ToByte(temp.enableBroadcast);
                        temperatureSensor.BroadcastSubnetID = temp.broadcastToSubnetID;
                        temperatureSensor.BroadcastDeviceID = temp.broadcastToDeviceID;
                        temperatureSensor.AdjustValue = temp.adjustTemperature;
                        temperatureSensor.AlarmEnable = temp.bAlarmEnable;
                        temperatureSensor.AlarmLowLimit = temp.bLowLimit;
                        temperatureSensor.AlarmHighLimit = temp.bHighLimit;
                        NewRelayTmp.myTemperatureSensor.Add(temperatureSensor);
                    }
                }
            }

            // For each temperature channel, a sensor already in the list with the same ChannelID
            // is reused and its broadcast and adjust settings are kept. Only a new channel gets
            // those fields from this record. Both paths then set ChannelType and the R values.
            if (RelayTmp.TemperatureChans != null && RelayTmp.TemperatureChans.Count > 0)
            {
                foreach (var temp in RelayTmp.TemperatureChans)
                {
                    TemperatureSensor temperatureSensor = new TemperatureSensor(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                    // The sensor built just above is discarded when a match exists, and the
                    // existing object is updated in place instead.
                    if (NewRelayTmp.myTemperatureSensor.Where(p => p.ChannelID == temp.ChnID).Count() > 0)
                    {
                        temperatureSensor = NewRelayTmp.myTemperatureSensor.Where(p => p.ChannelID == temp.ChnID).FirstOrDefault();
                    }
                    else 
                    {
                        temperatureSensor.ChannelID = temp.ChnID;
                        temperatureSensor.BroadcastEnable = temp.blnBroadTemp;
                        temperatureSensor.BroadcastSubnetID = temp.bytSubID;
                        temperatureSensor.BroadcastDeviceID = temp.bytDevID;
                        temperatureSensor.AdjustValue = temp.byAdjustVal;

                        NewRelayTmp.myTemperatureSensor.Add(temperatureSensor);
                    }
                    
                    temperatureSensor.ChannelType = temp.bytTheType;
                    // The R values need at least six bytes, read as three high/low pairs. Example:
                    // bytes 0x01, 0x2C give R1 = 1 * 256 + 44 = 300. A shorter array leaves R1–R3
                    // unchanged.
                    if (temp.bytRValue != null && temp.bytRValue.Length > 5)
                    {
                        temperatureSensor.R1 = temp.bytRValue[0] * 256 + temp.bytRValue[1];
                        temperatureSensor.R2 = temp.bytRValue[2] * 256 + temp.bytRValue[3];
                        temperatureSensor.R3 = temp.bytRValue[4] * 256 + temp.bytRValue[5];
                    }
                }
            }

            // GenerationOneD sources add a power-on restore flag and, when DimProFile has data,
            // one dimming curve with ID 1 that holds every profile byte in order.
            if (RelayTmp is RENVETO_Buspro_Setup_Tool.MS04GenerationOneD)
            {
                NewRelayTmp.RestoreWhenPoweron = (RelayTmp as RENVETO_Buspro_Setup_Tool.MS04GenerationOneD).RestoreWhenPoweron;

                if ((RelayTmp as RENVETO_Buspro_Setup_Tool.MS04GenerationOneD).DimProFile != null && (RelayTmp as RENVETO_Buspro_Setup_Tool.MS04GenerationOneD).DimProFile.Length > 0)
                {
                    DimmingCurveSetting tempDimmingCurveSetting = new DimmingCurveSetting();
                    tempDimmingCurveSetting.ID = 1;
                    for (int i = 0; i < (RelayTmp as RENVETO_Buspro_Setup_Tool.MS04GenerationOneD).DimProFile.Length; i++)
                    {
                        tempDimmingCurveSetting.CurveData.Add((RelayTmp as RENVETO_Buspro_Setup_Tool.MS04GenerationOneD).DimProFile[i]);
                    }

                    NewRelayTmp.myDimmingCurveSetting.Add(tempDimmingCurveSetting);
                }
            }

            // For mixed hotel modules, zone numbers are matched to output channels by index:
            // element i goes to the channel with LoopID i + 1. The zone and scene conversions run
            // after the channels have their zones.
            if (RelayTmp is RENVETO_Buspro_Setup_Tool.MixHotelModuleWithZone)
            {
                if ((RelayTmp as RENVETO_Buspro_Setup_Tool.MixHotelModuleWithZone).arayZoneChnInfo != null && (RelayTmp as RENVETO_Buspro_Setup_Tool.MixHotelModuleWithZone).arayZoneChnInfo.Length > 0)
                {
                    for (int i = 0; i < (RelayTmp as RENVETO_Buspro_Setup_Tool.MixHotelModuleWithZone).arayZoneChnInfo.Length; i++)
                    {
                        LightBasic tempLightDimmer;
                        tempLightDimmer = NewRelayTmp.myLightDimmerList.Where(p => p.LoopID == i + 1).FirstOrDefault();
                        if (tempLightDimmer != null)
                        {
                            tempLightDimmer.ZoneID = (RelayTmp as RENVETO_Buspro_Setup_Tool.MixHotelModuleWithZone).arayZoneChnInfo[i];
                        }
                    }
                }
                ConverDryContactZoneFunction(project, (RelayTmp as RENVETO_Buspro_Setup_Tool.MixHotelModuleWithZone), NewRelayTmp);
                ConverDryConactSceneFunction(project, (RelayTmp as RENVETO_Buspro_Setup_Tool.MixHotelModuleWithZone), NewRelayTmp);
            }

            if (RelayTmp is RENVETO_Buspro_Setup_Tool.MS04GenerationOneCurtain)
            {
                // The target must be a DryContactCurtain when the source is a
                // GenerationOneCurtain; otherwise the as-cast gives null and the Add call throws.
                // The single channel always gets LoopID 1. It is added before its fields are set,
                // which works because the list holds the same object.
                CurtainChannel tempCurtainChannel = new CurtainChannel(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                tempCurtainChannel.LoopID = 1;
                (NewRelayTmp as DryContactCurtain).myCurtainChannel.Add(tempCurtainChannel);
                tempCurtainChannel.Name = (RelayTmp as RENVETO_Buspro_Setup_Tool.MS04GenerationOneCurtain).Chans.remark;
                tempCurtainChannel.ForwardOnDelay = (RelayTmp as RENVETO_Buspro_Setup_Tool.MS04GenerationOneCurtain).Chans.onDelay;
                tempCurtainChannel.ForwardOFFDelay = (RelayTmp as RENVETO_Buspro_Setup_Tool.MS04GenerationOneCurtain).Chans.offDelay;
                tempCurtainChannel.ForwardRunTime = (RelayTmp as RENVETO_Buspro_Setup_Tool.MS04GenerationOneCurtain).Chans.runTime;
                tempCurtainChannel.BackwardRunTime = (RelayTmp as RENVETO_Buspro_Setup_Tool.MS04GenerationOneCurtain).Chans.runTimeOff;
            }

            // The minimum for combination dimming is applied by index, from element i to LoopID i
            // + 1, like the zone data. It only reaches channels created from ChnList above.
            if (RelayTmp.arayDimmingWhenCombination != null && RelayTmp.arayDimmingWhenCombination.Length > 0)
            {
                for (int i = 0; i < RelayTmp.arayDimmingWhenCombination.Length; i++)
                {
                    LightBasic tempLightDimmer;
                    tempLightDimmer = NewRelayTmp.myLightDimmerList.Where(p => p.LoopID == i + 1).FirstOrDefault();
                    if (tempLightDimmer != null)
                    {
                        tempLightDimmer.MinnumWhenComDimming = RelayTmp.arayDimmingWhenCombination[i];
                    }
                }
            }

            if (RelayTmp.arayUVStaus != null && RelayTmp.arayUVStaus.Length > 0)
            {
                if (NewRelayTmp is IOU)
                {
                    // Each LED status page produces two configs with the same page ID: OnOFFType 0
                    // from the first UVChnCount bytes of the page block and OnOFFType 1 from the
                    // next UVChnCount bytes. Indices beyond the array are skipped, so the lists
                    // can be short.
                    for (byte page = 1; page <= (NewRelayTmp as IOU).MaxLEDStatusCount; page++)
                    {
                        // Each page block is 2 * UVChnCount bytes long. With 6 channels, page 1
                        // reads "on" bytes 0–5 and "off" bytes 6–11, and page 2 starts at 12. With
                        // 9 channels (MS04HotelMixModulewith8LED), page 1 reads 0–8 and 9–17.
                        byte UVChnCount = 6;
                        if (IOUDeviceTypeList.MS04HotelMixModulewith8LED.Contains(NewRelayTmp.DeviceType))
                            UVChnCount = 9;
                        HotelLEDIndicatorStatus.DryContactLedConfig tempDryContactLedConfig = new HotelLEDIndicatorStatus.DryContactLedConfig();
                        tempDryContactLedConfig.ID = page;
                        tempDryContactLedConfig.OnOFFType = 0;
                        for (int i = ((page - 1) * (UVChnCount * 2)); i < ((page - 1) * (UVChnCount * 2) + UVChnCount); i++)//page1 byte0-11 on(第一位无效所以对应1-12)，byte12-23,off， 以6路为一组通道
                        {
                            if (RelayTmp.arayUVStaus.Length > i)
                                tempDryContactLedConfig.UVlistConfig.Add(RelayTmp.arayUVStaus[i]);
                        }
                        (NewRelayTmp as IOU).myHotelLEDIndicatorStatus.myDryContactLedConfig.Add(tempDryContactLedConfig);

                        HotelLEDIndicatorStatus.DryContactLedConfig tempOFFDryContactLedConfig = new HotelLEDIndicatorStatus.DryContactLedConfig();
                        tempOFFDryContactLedConfig.ID = page;
                        tempOFFDryContactLedConfig.OnOFFType = 1;
                        for (int i = ((page - 1) * (UVChnCount * 2) + UVChnCount); i < ((page - 1) * (UVChnCount * 2) + UVChnCount + UVChnCount); i++)
                        {
                            if (RelayTmp.arayUVStaus.Length > i)
                                tempOFFDryContactLedConfig.UVlistConfig.Add(RelayTmp.arayUVStaus[i]);
                        }
                        (NewRelayTmp as IOU).myHotelLEDIndicatorStatus.myDryContactLedConfig.Add(tempOFFDryContactLedConfig);
                    }
                }
            }

            // Any IOU target receives voltage, door bell and "please wait" settings, whatever its
            // source subtype.
            if (NewRelayTmp is IOU)
            {
                (NewRelayTmp as IOU).VoltageType = RelayTmp.bytVotoge;
                (NewRelayTmp as IOU).VoltageAdjust = RelayTmp.AdjustV;

                (NewRelayTmp as IOU).DoorBellRunTime = RelayTmp.bytDoorBellRunTime;

                (NewRelayTmp as IOU).myHotelLEDIndicatorStatus.PleaseWaitDelay = RelayTmp.WaitDelay;
                if (IOUDeviceTypeList.RENVETOIouDeviceType.Contains(NewRelayTmp.DeviceType))
                {
                    // The number of curtain channels depends on the device type: 1 by default, 2
                    // or 5 for the listed curtain variants. A channel is created for each count
                    // even when arayCurtain is null.
                    byte testCount = 1;//curtain number
                    if (IOUDeviceTypeList.MS04HotelMixModulewithTwoCurtain.Contains(NewRelayTmp.DeviceType))
                        testCount = 2;
                    else if (IOUDeviceTypeList.MS04HotelMixModulewithFiveCurtain.Contains(NewRelayTmp.DeviceType))
                        testCount = 5;
                    for (byte page = 1; page <= testCount; page++)
                    {
                        CurtainChannel tempCurtainChannel = new CurtainChannel(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                        tempCurtainChannel.LoopID = page;
                        if (RelayTmp.arayCurtain != null)
                        {
                            // arayCurtain holds three bytes per curtain: an enable byte at (LoopID
                            // - 1) * 3 and then a high and low run-time byte. Curtain 2 therefore
                            // reads its enable flag from index 3.
                            if (tempCurtainChannel.LoopID == 1 && RelayTmp.arayCurtain.Length > 0)
                                tempCurtainChannel.FunctionEnable = RelayTmp.arayCurtain[0];
                            if (tempCurtainChannel.LoopID == 2 && RelayTmp.arayCurtain.Length > 3)
                                tempCurtainChannel.FunctionEnable = RelayTmp.arayCurtain[3];
                            if (tempCurtainChannel.LoopID == 3 && RelayTmp.arayCurtain.Length > 6)
                                tempCurtainChannel.FunctionEnable = RelayTmp.arayCurtain[6];
                            if (tempCurtainChannel.LoopID == 4 && RelayTmp.arayCurtain.Length > 9)
                                tempCurtainChannel.FunctionEnable = RelayTmp.arayCurtain[9];
                            if (tempCurtainChannel.LoopID == 5 && RelayTmp.arayCurtain.Length > 12)
                                tempCurtainChannel.FunctionEnable = RelayTmp.arayCurtain[12];

                            // Both run-time bytes must exist before they are read. Example: for
                            // curtain 1, bytes [1] = 0x00 and [2] = 0x78 give ForwardRunTime 0 *
                            // 256 + 120 = 120.
                            if (RelayTmp.arayCurtain.Length > (1 + (tempCurtainChannel.LoopID - 1) * 3 + 1))
                            {
                                tempCurtainChannel.ForwardRunTime = RelayTmp.arayCurtain[(1 + (tempCurtainChannel.LoopID - 1) * 3)] * 256 + RelayTmp.arayCurtain[(1 + (tempCurtainChannel.LoopID - 1) * 3 + 1)];
                            }
                        }
                        (NewRelayTmp as IOU).myCurtainChannel.Add(tempCurtainChannel);
                    }
                }
            }

            // Seasonal settings are copied only when the summer and winter parts are both present
            // and the target is an IOU. A missing part leaves the whole seasonal block, including
            // its targets, unchanged.
            if (RelayTmp.mySeasonTemperatureSetting != null && RelayTmp.mySeasonTemperatureSetting.summer != null && RelayTmp.mySeasonTemperatureSetting.winter != null && NewRelayTmp is IOU)
            {
                (NewRelayTmp as IOU).mySeasonalSetting.Enable = Convert.ToByte(RelayTmp.mySeasonTemperatureSetting.isEnable);

                (NewRelayTmp as IOU).mySeasonalSetting.SummerEnergySave = RelayTmp.mySeasonTemperatureSetting.summer.bytEnergyTemp;
                (NewRelayTmp as IOU).mySeasonalSetting.SummerDefault = RelayTmp.mySeasonTemperatureSetting.summer.bytDefault;
                (NewRelayTmp as IOU).mySeasonalSetting.SummerGetHome = RelayTmp.mySeasonTemperatureSetting.summer.bytWelcome;

                (NewRelayTmp as IOU).mySeasonalSetting.WinterEnergySave = RelayTmp.mySeasonTemperatureSetting.winter.bytEnergyTemp;
                (NewRelayTmp as IOU).mySeasonalSetting.WinterDefault = RelayTmp.mySeasonTemperatureSetting.winter.bytDefault;
                (NewRelayTmp as IOU).mySeasonalSetting.WinterGetHome = RelayTmp.mySeasonTemperatureSetting.winter.bytWelcome;

                (NewRelayTmp as IOU).mySeasonalSetting.SummerEnergySaveMode = RelayTmp.mySeasonTemperatureSetting.summer.bytEnergyMode;
                (NewRelayTmp as IOU).mySeasonalSetting.SummerDefaultMode = RelayTmp.mySeasonTemperatureSetting.summer.bytDefaultMode;
                (NewRelayTmp as IOU).mySeasonalSetting.SummerGetHomeMode = RelayTmp.mySeasonTemperatureSetting.summer.bytWelcomeMode;

                (NewRelayTmp as IOU).mySeasonalSetting.WinterEnergySaveMode = RelayTmp.mySeasonTemperatureSetting.winter.bytEnergyMode;
                (NewRelayTmp as IOU).mySeasonalSetting.WinterDefaultMode = RelayTmp.mySeasonTemperatureSetting.winter.bytDefaultMode;
                (NewRelayTmp as IOU).mySeasonalSetting.WinterGetHomeMode = RelayTmp.mySeasonTemperatureSetting.winter.bytWelcomeMode;

                (NewRelayTmp as IOU).mySeasonalSetting.SummerEnergySaveFanSpeed = RelayTmp.mySeasonTemperatureSetting.summer.bytEnergyFan;
                (NewRelayTmp as IOU).mySeasonalSetting.SummerDefaultFanSpeed = RelayTmp.mySeasonTemperatureSetting.summer.bytDefaultFan;
                (NewRelayTmp as IOU).mySeasonalSetting.SummerGetHomeFanSpeed = RelayTmp.mySeasonTemperatureSetting.summer.bytWelcomeFan;

                (NewRelayTmp as IOU).mySeasonalSetting.WinterEnergySaveFanSpeed = RelayTmp.mySeasonTemperatureSetting.winter.bytEnergyFan;
                (NewRelayTmp as IOU).mySeasonalSetting.WinterDefaultFanSpeed = RelayTmp.mySeasonTemperatureSetting.winter.bytDefaultFan;
                (NewRelayTmp as IOU).mySeasonalSetting.WinterGetHomeFanSpeed = RelayTmp.mySeasonTemperatureSetting.winter.bytWelcomeFan;

                if (RelayTmp.mySeasonTemperatureSetting.mySeasonTemperatureTargetObj != null && RelayTmp.mySeasonTemperatureSetting.mySeasonTemperatureTargetObj.Count > 0)
                {
                    foreach (var temp in RelayTmp.mySeasonTemperatureSetting.mySeasonTemperatureTargetObj)
                    {
                        // Seasonal targets are created with Guid.Empty as their owner, unlike key
                        // and alarm targets. Their ID is copied with no minus-one adjustment.
                        ControlTargets attempTemp = new ControlTargets(project.ProjectGuid, Guid.Empty);
                        attempTemp.ID = temp.ID;
                        attempTemp.SubnetID = temp.SubnetID;
                        attempTemp.DeviceID = temp.DeviceID;
                        attempTemp.Type = temp.Type;
                        attempTemp.Param1 = temp.Param1;
                        attempTemp.Param2 = temp.Param2;
                        attempTemp.Param3 = temp.Param3;
                        attempTemp.Param4 = temp.Param4;
                        (NewRelayTmp as IOU).mySeasonalSetting.Targets.Add(attempTemp);
                    }
                }
            }

            // Lock states are applied to curtain channels by matching CurtainNo to LoopID. They
            // therefore only affect channels that exist at this point, such as those built in the
            // IOU block above; unmatched or null entries are skipped.
            if (RelayTmp.myLockModeSettings != null && RelayTmp.myLockModeSettings.Count > 0 && NewRelayTmp is IOU)
            {
                foreach (var temp in RelayTmp.myLockModeSettings)
                {
                    if (temp != null)
                    {
                        CurtainChannel tempCurtainChannel;
                        tempCurtainChannel = (NewRelayTmp as IOU).myCurtainChannel.Where(p => p.LoopID == temp.CurtainNo).FirstOrDefault();
                        if (tempCurtainChannel != null)
                        {
                            tempCurtainChannel.LockCurtain = temp.CurtainStatus;
                        }
                    }
                }
            }

            // Logic is converted only for IOU targets. SetmyLogic runs first, and its myLogic is
            // then passed to ConverLogicDataFunction as the destination.
            if (NewRelayTmp is IOU && RelayTmp.myNewLogic != null)
            {
                (NewRelayTmp as IOU).SetmyLogic();
                ConverLogicDataFunction(project, RelayTmp.myNewLogic, (NewRelayTmp as IOU).myLogic);
            }
        }
    }
}
