/*
 * Copies one hotel host's settings from an older HotelModule object into a newer
 * DeviceCommon.HotelHost inside the given project. A single static method works through the source
 * section by section: room states, lights, air conditioners, curtains, doorbell, dry-contact keys,
 * filter panels, fans, scenes, delays, card readers and LED indicators. Each section first checks
 * that the source array or list is non-null and long enough, then reads fixed offsets into new
 * objects. Those objects are appended to the target's lists, so converting twice into the same
 * target adds the entries twice. Multi-byte delays are read high byte first.
 */
using System.Linq;

namespace Buspro_Studio
{
    public partial class OldDataConvert
    {
        /// <summary>
        /// Fills NewRelayTmp in place and returns nothing. New child objects are tied to
        /// NewRelayTmp.DeviceGuid and project.ProjectGuid, so both must be set before the call.
        /// Sections whose source data is null or too short are skipped and leave the target's
        /// defaults unchanged.
        /// </summary>
        public static void ConvertHotelHostFunction(DeviceCommon.ProjectStruct project, HDL_Buspro_Setup_Tool.HotelModule RelayTmp, DeviceCommon.HotelHost NewRelayTmp)
        {
            // The length test needs at least 13 entries, because the loop below reads indexes 0
            // through 12.
            if (null != RelayTmp.StatesWithCardsScenes && RelayTmp.StatesWithCardsScenes.Length > 12)
            {
                for (int i = 0; i <= 12; i++)
                {
                    DeviceCommon.HotelHost.HotelRoomStatus roomStatus = null;
                    // An existing room status with the same ID is reused, so bindings already on
                    // the target are updated rather than duplicated. A missing status is created
                    // with ID i and appended.
                    if (NewRelayTmp.myHotelRoomStatus.Where(p => (int)p.ID == i).Count() > 0)
                        roomStatus = NewRelayTmp.myHotelRoomStatus.Where(p => (int)p.ID == i).FirstOrDefault();
                    else
                    {
                        roomStatus = new DeviceCommon.HotelHost.HotelRoomStatus();
                        roomStatus.ID = (DeviceCommon.HotelHost.HotelRoomStatus.HotelRoomStatusEnum)i;
                        NewRelayTmp.myHotelRoomStatus.Add(roomStatus);
                    }

                    // Every branch copies the scene at the index equal to the status ID, so the
                    // chain is the same as reading StatesWithCardsScenes[(int)roomStatus.ID]. For
                    // example, the status with ID 3 gets entry 3.
                    if (roomStatus.ID == 0)
                        roomStatus.BindScene = RelayTmp.StatesWithCardsScenes[0];
                    else if (roomStatus.ID == (DeviceCommon.HotelHost.HotelRoomStatus.HotelRoomStatusEnum)1)
                        roomStatus.BindScene = RelayTmp.StatesWithCardsScenes[1];
                    else if (roomStatus.ID == (DeviceCommon.HotelHost.HotelRoomStatus.HotelRoomStatusEnum)2)
                        roomStatus.BindScene = RelayTmp.StatesWithCardsScenes[2];
                    else if (roomStatus.ID == (DeviceCommon.HotelHost.HotelRoomStatus.HotelRoomStatusEnum)3)
                        roomStatus.BindScene = RelayTmp.StatesWithCardsScenes[3];
                    else if (roomStatus.ID == (DeviceCommon.HotelHost.HotelRoomStatus.HotelRoomStatusEnum)4)
                        roomStatus.BindScene = RelayTmp.StatesWithCardsScenes[4];
                    else if (roomStatus.ID == (DeviceCommon.HotelHost.HotelRoomStatus.HotelRoomStatusEnum)5)
                        roomStatus.BindScene = RelayTmp.StatesWithCardsScenes[5];
                    else if (roomStatus.ID == (DeviceCommon.HotelHost.HotelRoomStatus.HotelRoomStatusEnum)6)
                        roomStatus.BindScene = RelayTmp.StatesWithCardsScenes[6];
                    else if (roomStatus.ID == (DeviceCommon.HotelHost.HotelRoomStatus.HotelRoomStatusEnum)7)
                        roomStatus.BindScene = RelayTmp.StatesWithCardsScenes[7];
                    else if (roomStatus.ID == (DeviceCommon.HotelHost.HotelRoomStatus.HotelRoomStatusEnum)8)
                        roomStatus.BindScene = RelayTmp.StatesWithCardsScenes[8];
                    else if (roomStatus.ID == (DeviceCommon.HotelHost.HotelRoomStatus.HotelRoomStatusEnum)9)
                        roomStatus.BindScene = RelayTmp.StatesWithCardsScenes[9];
                    else if (roomStatus.ID == (DeviceCommon.HotelHost.HotelRoomStatus.HotelRoomStatusEnum)10)
                        roomStatus.BindScene = RelayTmp.StatesWithCardsScenes[10];
                    else if (roomStatus.ID == (DeviceCommon.HotelHost.HotelRoomStatus.HotelRoomStatusEnum)11)
                        roomStatus.BindScene = RelayTmp.StatesWithCardsScenes[11];
                    else if (roomStatus.ID == (DeviceCommon.HotelHost.HotelRoomStatus.HotelRoomStatusEnum)12)
                        roomStatus.BindScene = RelayTmp.StatesWithCardsScenes[12];
                }
            }

            // This is copied whether or not any of the sections below run.
            NewRelayTmp.DimmingLowLimit = RelayTmp.dimmerLow;
            // Exactly the first 18 bytes are appended. A shorter array is skipped as a whole, not
            // partly copied.
            if (null != RelayTmp.arayCustomScene && RelayTmp.arayCustomScene.Length > 17)
            {
                for (int i = 0; i < 18; i++)
                    NewRelayTmp.myUVTriggleSceneList.Add(RelayTmp.arayCustomScene[i]);
            }

            if (null != RelayTmp.ChnList && RelayTmp.ChnList.Count > 0)
            {
                foreach (HDL_Buspro_Setup_Tool.HotelModule.Channel chn in RelayTmp.ChnList)
                {
                    // Each old channel becomes its own LightBasic. It keeps the channel's ID as
                    // its loop number and the channel's remark as its name.
                    DeviceCommon.LightBasic light = new DeviceCommon.LightBasic(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                    light.LoopID = chn.ID;
                    light.Name = chn.Remark;

                    // Convert.ToByte throws OverflowException outside 0–255. Values outside that
                    // range are therefore skipped and the light keeps its default, and the same
                    // applies to MinValue, MaxValue and MaxLevel below.
                    if (chn.PowerOnDelay >= 0 && chn.PowerOnDelay <= 255)
                        light.OnDelay = System.Convert.ToByte(chn.PowerOnDelay);
                    light.ProtectDelay = System.Convert.ToByte(chn.ProtectDealy);
                    if (chn.MinValue >= 0 && chn.MinValue <= 255)
                        light.Minimum = System.Convert.ToByte(chn.MinValue);
                    if (chn.MaxValue >= 0 && chn.MaxValue <= 255)
                        light.MaxLimit = System.Convert.ToByte(chn.MaxValue);
                    if (chn.MaxLevel >= 0 && chn.MaxLevel <= 255)
                        light.MaxLevel = System.Convert.ToByte(chn.MaxLevel);
                    NewRelayTmp.myLightDimmerList.Add(light);
                }
            }
            if (null != RelayTmp.AcLists && RelayTmp.AcLists.Count > 0)
            {
                // Loop numbers start at 1 while list indexes start at 0. For example, the third AC
                // in AcLists (index 2) becomes HVAC loop 3.
                for (byte i = 1; i <= RelayTmp.AcLists.Count; i++)
                {
                    HDL_Buspro_Setup_Tool.HotelModule.AC acRelay = RelayTmp.AcLists[i - 1];
                    DeviceCommon.HVACFunction hvac = new DeviceCommon.HVACFunction(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                    hvac.LoopID = i;
                    // The object is added before its fields are filled. This works because the
                    // list holds the same reference, so the values set below appear in the list.
                    NewRelayTmp.myHVAC.myHVACFunction.Add(hvac);
                    hvac.Name = acRelay.Remark;

                    hvac.HotelHostACType = acRelay.bytACType;
                    hvac.HotelHostACNum = acRelay.bytControlACNum;
                    hvac.FunctionEnable = System.Convert.ToByte(acRelay.Enable);
                    hvac.CentreAirEnable = acRelay.isEnableCentreAir;

                    // Exactly five mode and fan bytes are copied, and only when at least five
                    // exist.
                    if (null != acRelay.ModesAndFan && acRelay.ModesAndFan.Length > 4)
                    {
                        for (int x = 0; x < 5; x++)
                        {
                            hvac.HotelHostACChannelConfig.Add(acRelay.ModesAndFan[x]);
                        }
                    }

                    // The panel bytes come in triplets of enable, subnet ID and device ID, one
                    // triplet per panel for three panels. For example, panel x = 2 reads bytes 6,
                    // 7 and 8, which is why nine bytes are required.
                    if (null != acRelay.acPanelList && acRelay.acPanelList.Length > 8)
                    {
                        for (int x = 0; x < 3; x++)
                        {
                            DeviceCommon.PanelAC.SensorInfo acPanel = new DeviceCommon.PanelAC.SensorInfo(project.ProjectGuid);
                            acPanel.Enable = acRelay.acPanelList[x * 3];
                            acPanel.SetSubnetIDAndDeviceIDManual(acRelay.acPanelList[1 + x * 3], acRelay.acPanelList[2 + x * 3]);
                            hvac.myHotelHostACPanelStatusSys.Add(acPanel);
                        }
                    }

                    // ModesDelay[0] is the unit byte and bytes 1–2 form a 16-bit compressor-on
                    // delay, high byte first. For example, 0x01 and 0x2C give 300. The remaining
                    // three delays are single bytes.
                    if (null != acRelay.ModesDelay && acRelay.ModesDelay.Length > 5)
                    {
                        hvac.CompressorOnDelayUnit = acRelay.ModesDelay[0];
                        hvac.CompressorOnDelay = acRelay.ModesDelay[1] * 256 + acRelay.ModesDelay[2];
                        hvac.CompressorOFFDelay = acRelay.ModesDelay[3];
                        hvac.FanONDelay = acRelay.ModesDelay[4];
                        hvac.FanOFFDelay = acRelay.ModesDelay[5];
                    }
                }
            }
            if (null != RelayTmp.ExistedCurtains && RelayTmp.ExistedCurtains.Count > 0)
            {
                for (int i = 0; i < RelayTmp.ExistedCurtains.Count; i++)
                {
                    // Curtain loop numbers are the list position plus one, so the first existing
                    // curtain becomes loop 1.
                    HDL_Buspro_Setup_Tool.HotelModule.Curtain cur = RelayTmp.ExistedCurtains[i];
                    DeviceCommon.CurtainChannel chn = new DeviceCommon.CurtainChannel(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                    chn.LoopID = i + 1;
                    NewRelayTmp.myCurtainChannel.Add(chn);
                    chn.Name = cur.Remark;

                    // The six bytes are three 16-bit values, each written high byte first. Bytes
                    // 0–1 hold the on delay, 2–3 the protect delay and 4–5 the run time. For
                    // example, 0x00 and 0x3C give 60.
                    if (null != cur.OnDelay && cur.OnDelay.Length > 5)
                    {
                        chn.ForwardOnDelay = cur.OnDelay[0] * 256 + cur.OnDelay[1];
                        chn.ForwardProtectDelay = cur.OnDelay[2] * 256 + cur.OnDelay[3];
                        chn.ForwardRunTime = cur.OnDelay[4] * 256 + cur.OnDelay[5];
                    }
                    // The backward direction uses the same six-byte layout as the forward
                    // direction above.
                    if (null != cur.OffDelay && cur.OffDelay.Length > 5)
                    {
                        chn.BackwardONDelay = cur.OffDelay[0] * 256 + cur.OffDelay[1];
                        chn.BackwardProtectDelay = cur.OffDelay[2] * 256 + cur.OffDelay[3];
                        chn.BackwardRunTime = cur.OffDelay[4] * 256 + cur.OffDelay[5];
                    }
                    chn.FunctionEnable = System.Convert.ToByte(cur.Enable);
                    // Only the first two bytes are kept, forward first and then backward.
                    if (null != cur.FardwardAndBackWard && cur.FardwardAndBackWard.Length > 1)
                    {
                        chn.HotelHostCurtainChannelConfig.Add(cur.FardwardAndBackWard[0]);
                        chn.HotelHostCurtainChannelConfig.Add(cur.FardwardAndBackWard[1]);
                    }
                }
            }

            // The doorbell enable below and the first PanelKey near the end both write to
            // myButtonList[0], so this call has to run before them.
            NewRelayTmp.AddDoorbellButton();
            if (null != RelayTmp.hotelDoorbell)
                NewRelayTmp.myAdditionalNormalPanle.myButtonList[0].FunctionEnable = System.Convert.ToByte(RelayTmp.hotelDoorbell.Enable);
            // This step runs only for device types in RENVETOItalyHostModule. Dimmer loops 9 to 13
            // take FunctionEnable from Relay0to10VList entries 0 to 4 (loop 9 uses entry 0), and
            // dimmer loops that do not exist are skipped.
            if (DeviceCommon.HotelHostDeviceTypeList.RENVETOItalyHostModule.Contains(NewRelayTmp.DeviceType))
            {
                for (int i = 9; i <= 13; i++)
                {
                    if (NewRelayTmp.myLightDimmerList.Where(p => p.LoopID == i).Count() > 0)
                    {
                        DeviceCommon.LightBasic dimmer = NewRelayTmp.myLightDimmerList.Where(p => p.LoopID == i).FirstOrDefault();
                        // 2017.4.14 fix the empty reference problem
                        if (RelayTmp.Relay0to10VList != null && RelayTmp.Relay0to10VList.Count > i - 9)
                        {
                            dimmer.FunctionEnable = RelayTmp.Relay0to10VList[i - 9].BoundRelay;
                        }
                    }
                }
            }
            // The dimming low limit is set again here with the same value as above.
            if (null != RelayTmp.MSKeys && RelayTmp.MSKeys.Count > 0)
            {
                NewRelayTmp.DimmingLowLimit = RelayTmp.dimmerLow;
                // Each old MS04 key becomes a DryContactKey that keeps the key's ID as its loop
                // number.
                foreach (HDL_Buspro_Setup_Tool.MS04Key mSKey in RelayTmp.MSKeys)
                {
                    DeviceCommon.DryContactKey dryContactKey = new DeviceCommon.DryContactKey(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                    dryContactKey.LoopID = mSKey.ID;
                    dryContactKey.Name = mSKey.Remark;
                    dryContactKey.Mode = mSKey.Mode;

                    dryContactKey.KeyEnable = mSKey.bytEnable;
                    dryContactKey.ControlEnable = mSKey.bytReflag;

                    dryContactKey.DryContactDimmingWays = mSKey.IsDimmer;
                    dryContactKey.DryContactDimmingMemoryEnable = mSKey.SaveDimmer;

                    dryContactKey.MinOutputInputLevel = mSKey.MaxOutputLevel;
                    dryContactKey.MaxOutputInputLevel = mSKey.InputOrOutputLevel;
                    dryContactKey.InputOutputType = mSKey.InputOrOutputType;

                    // Byte 0 is the off delay and byte 1 the general delay, and both are needed
                    // before either is set.
                    if (null != mSKey.ONOFFDelay && mSKey.ONOFFDelay.Length > 1)
                    {
                        dryContactKey.OFFDelay = mSKey.ONOFFDelay[0];
                        dryContactKey.Delay = mSKey.ONOFFDelay[1];
                    }
                    // Null entries in the target arrays are skipped.
                    if (null != mSKey.KeyTargets)
                    {
                        foreach (HDL_Buspro_Setup_Tool.UVCMD.ControlTargets sourceTarget in mSKey.KeyTargets)
                        {
                            if (null != sourceTarget)
                            {
                                // ON targets are marked with FunctionID 1 and OFF targets with
                                // FunctionID 0. Both kinds go into the same KeyTargets list, so
                                // FunctionID is the only field that tells them apart.
                                DeviceCommon.ControlTargets controlTarget = new DeviceCommon.ControlTargets(project.ProjectGuid, dryContactKey.FunctionGuid);
                                controlTarget.KeyID = System.Convert.ToByte(dryContactKey.LoopID);
                                controlTarget.FunctionID = 1;
                                // Target IDs are moved down by one here, so source target 1
                                // becomes 0. LED targets further down keep their IDs unchanged.
                                controlTarget.ID = sourceTarget.ID - 1;
                                controlTarget.SubnetID = sourceTarget.SubnetID;
                                controlTarget.DeviceID = sourceTarget.DeviceID;
                                controlTarget.Type = sourceTarget.Type;
                                controlTarget.Param1 = sourceTarget.Param1;
                                controlTarget.Param2 = sourceTarget.Param2;
                                controlTarget.Param3 = sourceTarget.Param3;
                                controlTarget.Param4 = sourceTarget.Param4;
                                // Every target is passed through CheckControlTargetType together
                                // with the host before it is stored.
                                CheckControlTargetType(controlTarget, NewRelayTmp);
                                dryContactKey.KeyTargets.Add(controlTarget);
                            }
                        }
                    }
                    if (null != mSKey.KeyOffTargets)
                    {
                        foreach (HDL_Buspro_Setup_Tool.UVCMD.ControlTargets sourceTarget in mSKey.KeyOffTargets)
                        {
                            if (null != sourceTarget)
                            {
                                DeviceCommon.ControlTargets controlTarget = new DeviceCommon.ControlTargets(project.ProjectGuid, dryContactKey.FunctionGuid);
                                controlTarget.KeyID = System.Convert.ToByte(dryContactKey.LoopID);
                                // OFF targets mirror the ON block above, with FunctionID 0 in
                                // place of 1.
                                controlTarget.FunctionID = 0;
                                controlTarget.ID = sourceTarget.ID - 1;
                                controlTarget.SubnetID = sourceTarget.SubnetID;
                                controlTarget.DeviceID = sourceTarget.DeviceID;
                                controlTarget.Type = sourceTarget.Type;
                                controlTarget.Param1 = sourceTarget.Param1;
                                controlTarget.Param2 = sourceTarget.Param2;
                                controlTarget.Param3 = sourceTarget.Param3;
                                controlTarget.Param4 = sourceTarget.Param4;
                                CheckControlTargetType(controlTarget, NewRelayTmp);
                                dryContactKey.KeyTargets.Add(controlTarget);
                            }
                        }
                    }
                    // The key is added only after all of its targets are attached.
                    NewRelayTmp.myDryContactKey.Add(dryContactKey);
                }
            }

            // panelControlList is read as a 16 × 16 grid of 256 entries in order, with x counting
            // every entry.
            if (null != RelayTmp.panelControlList && RelayTmp.panelControlList.Count > 0)
            {
                int x = 0;
                for (byte i = 1; i <= 16; i++)
                {
                    for (byte j = 0; j < 16; j++)
                    {
                        // Entries that are null or shorter than three bytes add no panel, but x
                        // still advances. This keeps each panel's ID equal to its position in the
                        // list. For example, i = 2 and j = 3 give x = 19 and ID 19.
                        byte[] bytes = RelayTmp.panelControlList[x];
                        if (null != bytes && bytes.Length > 2)
                        {
                            DeviceCommon.PanelAC.SensorInfo filterPanel = new DeviceCommon.PanelAC.SensorInfo(project.ProjectGuid);
                            filterPanel.ID = System.Convert.ToByte((i - 1) * 16 + j);
                            filterPanel.SetSubnetIDAndDeviceIDManual(bytes[0], bytes[1]);
                            // Bytes 0 and 1 hold the panel's subnet ID and device ID, and byte 2
                            // holds its channel.
                            filterPanel.ChannelID = bytes[2];
                            NewRelayTmp.myFilterPanelList.Add(filterPanel);
                        }
                        x++;
                    }
                }
            }
            // Each enable byte covers eight panels, one per bit. Bit j of byte i sets the enable
            // of the panel with ID i*8 + j, so bit 5 of byte 2 controls panel 21.
            if (null != RelayTmp.arayPanelControlEnable && RelayTmp.arayPanelControlEnable.Length > 0)
            {
                for (int i = 0; i < RelayTmp.arayPanelControlEnable.Length; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        DeviceCommon.PanelAC.SensorInfo filterPanel = NewRelayTmp.myFilterPanelList.Where(p => p.ID == System.Convert.ToByte(i * 8 + j)).FirstOrDefault();
                        // Bits that refer to panel IDs not created above are ignored.
                        if (null != filterPanel)
                        {
                            filterPanel.Enable = DeviceCommon.CommonFunction.GetBit(RelayTmp.arayPanelControlEnable[i], j);
                        }
                    }
                }
            }

            if (null != RelayTmp.FanList && RelayTmp.FanList.Count > 0)
            {
                foreach (HDL_Buspro_Setup_Tool.HotelModule.Fan fan in RelayTmp.FanList)
                {
                    DeviceCommon.FanFunctionBasic fanFunction = new DeviceCommon.FanFunctionBasic(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                    fanFunction.Name = fan.Remark;
                    // Fan loop numbers are the source fan ID plus one, so a fan with ID 0 becomes
                    // loop 1.
                    fanFunction.LoopID = fan.ID + 1;
                    NewRelayTmp.myFanFunctionList.Add(fanFunction);

                    fanFunction.FunctionEnable = System.Convert.ToByte(fan.Enable);
                    // Only the first FanRelay byte is kept as the channel configuration.
                    if (null != fan.FanRelay && fan.FanRelay.Length > 0)
                        fanFunction.HotelHostFanChannelConfig.Add(fan.FanRelay[0]);

                    // Byte 0 is the on delay and byte 1 the off delay.
                    if (null != fan.FanDelay && fan.FanDelay.Length > 1)
                    {
                        fanFunction.FanOnDelay = fan.FanDelay[0];
                        fanFunction.FanOffDelay = fan.FanDelay[1];
                    }
                }
            }

            if (null != RelayTmp.sceneLists && RelayTmp.sceneLists.Length > 0)
            {
                for (int i = 0; i < RelayTmp.sceneLists.Length; i++)
                {
                    HDL_Buspro_Setup_Tool.HotelModule.sceneInHost sceneInHostRelay = RelayTmp.sceneLists[i];
                    DeviceCommon.HotelHost.HotelSceneInfo sceneInfo = new DeviceCommon.HotelHost.HotelSceneInfo(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                    // Loop number and zone number are both the scene's position plus one.
                    sceneInfo.LoopID = i + 1;
                    NewRelayTmp.myHotelSceneInfo.Add(sceneInfo);
                    sceneInfo.ZoneID = System.Convert.ToByte(i + 1);
                    sceneInfo.Name = sceneInHostRelay.Remark;
                    // These 40 bytes must come first in SceneACAndCurtainAndDoorBell. The Param2
                    // values of commands 52–58 below are appended after them in that order.
                    if (null != sceneInHostRelay.AcParams && sceneInHostRelay.AcParams.Length > 39)
                    {
                        for (int j = 0; j < 40; j++)
                        {
                            sceneInfo.SceneACAndCurtainAndDoorBell.Add(sceneInHostRelay.AcParams[j]);
                        }
                    }

                    // Scene commands are read only when more than 64 exist, because indexes 0
                    // through 64 are used. The 32 button-block bytes further down are inside this
                    // block and are skipped along with it.
                    if (null != sceneInHostRelay.commandsGroup && sceneInHostRelay.commandsGroup.Count > 64)
                    {
                        // Commands 0–47 each give one enable flag (0 when Type is 4, otherwise 1),
                        // a brightness from Param2 and a run time from Param4.
                        for (byte j = 0; j < 48; j++)
                        {
                            if (sceneInHostRelay.commandsGroup[j].Type == 4)
                            {
                                sceneInfo.SceneFunctionEnableList.Add(0);
                            }
                            else
                            {
                                sceneInfo.SceneFunctionEnableList.Add(1);
                            }
                            sceneInfo.SceneBrightnessList.Add(sceneInHostRelay.commandsGroup[j].Param2);
                            sceneInfo.SceneLightRunTime.Add(sceneInHostRelay.commandsGroup[j].Param4);
                        }
                        // Commands 48–51 give only an enable flag, which is 0 when Type is 14.
                        for (byte j = 0; j < 4; j++)
                        {
                            if (sceneInHostRelay.commandsGroup[j + 48].Type == 14)
                            {
                                sceneInfo.SceneFunctionEnableList.Add(0);
                            }
                            else
                            {
                                sceneInfo.SceneFunctionEnableList.Add(1);
                            }
                        }

                        // Commands 52–57 each append their Param2 to the AC/curtain/doorbell list
                        // and an enable flag, which is 0 when Type is 7.
                        for (byte j = 0; j < 6; j++)
                        {
                            sceneInfo.SceneACAndCurtainAndDoorBell.Add(sceneInHostRelay.commandsGroup[j + 52].Param2);

                            if (sceneInHostRelay.commandsGroup[j + 52].Type == 7)
                            {
                                sceneInfo.SceneFunctionEnableList.Add(0);
                            }
                            else
                            {
                                sceneInfo.SceneFunctionEnableList.Add(1);
                            }
                        }
                        // Command 58's Type is stored directly as the flag, not reduced to 0 or 1.
                        sceneInfo.SceneFunctionEnableList.Add(sceneInHostRelay.commandsGroup[58].Type);

                        sceneInfo.SceneACAndCurtainAndDoorBell.Add(sceneInHostRelay.commandsGroup[58].Param2);


                        // By this point the enable list holds 48 + 4 + 6 + 1 = 59 entries. The
                        // flag for command 59, the scene enable and the fan mask bring it to 62.
                        if (sceneInHostRelay.commandsGroup[59].Type == 101)
                            sceneInfo.SceneFunctionEnableList.Add(0);
                        else
                            sceneInfo.SceneFunctionEnableList.Add(1);

                        sceneInfo.SceneFunctionEnableList.Add(System.Convert.ToByte(sceneInHostRelay.enable));

                        // Commands 60–64 are packed into one byte, with bit k set when command
                        // 60+k has a Type other than 102. For example, if only commands 60 and 62
                        // differ from 102, the mask is 5. Their Param2 values still go to
                        // SceneFan.
                        byte bytEnableFunctionFan = 0;
                        // 2017.4.14 由于风力先於是否使能，所以0/1会反转，暂时修改
                        for (int k = 0; k < 5; k++)
                        {
                            if (sceneInHostRelay.commandsGroup[60 + k].Type != 102)
                            {
                                bytEnableFunctionFan = DeviceCommon.CommonFunction.SetBit(bytEnableFunctionFan, k);
                            }
                            sceneInfo.SceneFan.Add(sceneInHostRelay.commandsGroup[60 + k].Param2);
                        }
                        sceneInfo.SceneFunctionEnableList.Add(bytEnableFunctionFan);

                        // Exactly the first 32 button bytes are copied.
                        if (null != sceneInHostRelay.arayButtonList && sceneInHostRelay.arayButtonList.Length > 31)
                        {
                            for (byte j = 0; j < 32; j++)
                            {
                                sceneInfo.SceneBlockPanelList.Add(sceneInHostRelay.arayButtonList[j]);
                            }
                        }
                    }
                }
            }

            // The leave delay is a 16-bit value, high byte first, so 0x00 and 0x78 give 120.
            if (null != RelayTmp.leaveDelay && RelayTmp.leaveDelay.Length > 1)
                NewRelayTmp.RoomOccupiedLeaveDelay = RelayTmp.leaveDelay[0] * 256 + RelayTmp.leaveDelay[1];

            // Exactly 61 restore bytes are copied, and a shorter array is skipped completely.
            if (null != RelayTmp.RestoreListWhenBackAgain && RelayTmp.RestoreListWhenBackAgain.Length > 60)
            {
                for (int i = 0; i < 61; i++)
                {
                    NewRelayTmp.RestoreListWhenBackAgain.Add(RelayTmp.RestoreListWhenBackAgain[i]);
                }
            }

            // Exactly nine door-alarm bytes are copied.
            if (null != RelayTmp.DoorAlarmInformation && RelayTmp.DoorAlarmInformation.Length > 8)
            {
                for (int i = 0; i < 9; i++)
                {
                    NewRelayTmp.DoorLongTimeOpenAlarm.Add(RelayTmp.DoorAlarmInformation[i]);
                }
            }

            // Byte 0 is the reader type. Two readers with IDs 0 and 1 follow, reader i taking its
            // subnet ID and device ID from bytes 1+2i and 2+2i, so reader 1 uses bytes 3 and 4.
            if (null != RelayTmp.CardReader && RelayTmp.CardReader.Length > 4)
            {
                NewRelayTmp.CardReadType = RelayTmp.CardReader[0];
                for (byte i = 0; i < 2; i++)
                {
                    DeviceCommon.PanelAC.SensorInfo cardReader = new DeviceCommon.PanelAC.SensorInfo(project.ProjectGuid);
                    cardReader.ID = i;
                    cardReader.SetSubnetIDAndDeviceIDManual(RelayTmp.CardReader[1 + 2 * i], RelayTmp.CardReader[2 + 2 * i]);
                    NewRelayTmp.myCardReaderInfo.Add(cardReader);
                }
            }

            // Bytes 0–1 give the extension doorbell's address and byte 2 gives its UV control
            // enable.
            if (null != RelayTmp.DoorbellInformation && RelayTmp.DoorbellInformation.Length > 2)
            {
                DeviceCommon.PanelAC.SensorInfo doorbell = new DeviceCommon.PanelAC.SensorInfo(project.ProjectGuid);
                doorbell.SetSubnetIDAndDeviceIDManual(RelayTmp.DoorbellInformation[0], RelayTmp.DoorbellInformation[1]);
                NewRelayTmp.myExtendDoorbell.Add(doorbell);

                NewRelayTmp.ExtendDoorbellUVConrtolEnable = RelayTmp.DoorbellInformation[2];
            }

            if (null != RelayTmp.arayUVStaus && RelayTmp.arayUVStaus.Length > 0)
            {
                // 2017.4.24 # 取消开关各一路改为开关各一路
                for (byte i = 1; i <= NewRelayTmp.MaxLEDStatusCount; i++)
                {
                    // Each LED status uses a 12-byte block of arayUVStaus: the first six bytes set
                    // the ON configuration and the next six the OFF configuration. For example,
                    // status 2 reads bytes 12–17 for ON and 18–23 for OFF.
                    byte indexCount = 6;
                    DeviceCommon.HotelLEDIndicatorStatus.DryContactLedConfig ledOnConfig = new DeviceCommon.HotelLEDIndicatorStatus.DryContactLedConfig();
                    ledOnConfig.ID = i;
                    ledOnConfig.OnOFFType = 0;
                    for (int j = (i - 1) * (indexCount * 2); j < ((i - 1) * (indexCount * 2)) + indexCount; j++)
                    {
                        // Bytes past the end of the array are skipped, so the configurations of
                        // later statuses can have fewer than six entries.
                        if (RelayTmp.arayUVStaus.Length > j)
                            ledOnConfig.UVlistConfig.Add(RelayTmp.arayUVStaus[j]);
                    }
                    NewRelayTmp.myHotelLEDIndicatorStatus.myDryContactLedConfig.Add(ledOnConfig);

                    DeviceCommon.HotelLEDIndicatorStatus.DryContactLedConfig ledOffConfig = new DeviceCommon.HotelLEDIndicatorStatus.DryContactLedConfig();
                    ledOffConfig.ID = i;
                    ledOffConfig.OnOFFType = 1;
                    for (int j = (i - 1) * (indexCount * 2) + indexCount; j < ((i - 1) * (indexCount * 2)) + indexCount + indexCount; j++)
                    {
                        if (RelayTmp.arayUVStaus.Length > j)
                            ledOffConfig.UVlistConfig.Add(RelayTmp.arayUVStaus[j]);
                    }
                    NewRelayTmp.myHotelLEDIndicatorStatus.myDryContactLedConfig.Add(ledOffConfig);

                    // Each LED status also gets a button with the same loop number, which carries
                    // its control targets.
                    DeviceCommon.ButtonBasic ledButton = new DeviceCommon.ButtonBasic(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                    ledButton.LoopID = i;
                    NewRelayTmp.myHotelLEDIndicatorStatus.myLEDIndicatorTargets.Add(ledButton);

                    // Targets are taken from the LedTargetInfo button whose ID matches the status
                    // number. A status with no matching button ends up with an empty target list.
                    HDL_Buspro_Setup_Tool.HDLButton ledTargetButton = RelayTmp.LedTargetInfo.Where(p => p.ID == i).FirstOrDefault();
                    if (null != ledTargetButton && null != ledTargetButton.KeyTargets)
                    {
                        foreach (HDL_Buspro_Setup_Tool.UVCMD.ControlTargets ControlTargetsRelay in ledTargetButton.KeyTargets)
                        {
                            DeviceCommon.ControlTargets ControlTargetsDevice = new DeviceCommon.ControlTargets(NewRelayTmp.ProjectGuid, ledButton.FunctionGuid);
                            ControlTargetsDevice.ID = ControlTargetsRelay.ID;
                            ControlTargetsDevice.Type = ControlTargetsRelay.Type;
                            // The address is set with SetSubnetIDAndDeviceID here, while most
                            // other places in this method use the Manual variant.
                            ControlTargetsDevice.SetSubnetIDAndDeviceID(ControlTargetsRelay.SubnetID, ControlTargetsRelay.DeviceID);
                            ControlTargetsDevice.Param1 = ControlTargetsRelay.Param1;
                            ControlTargetsDevice.Param2 = ControlTargetsRelay.Param2;
                            ControlTargetsDevice.Param3 = ControlTargetsRelay.Param3;
                            ControlTargetsDevice.Param4 = ControlTargetsRelay.Param4;
                            ledButton.KeyTargets.Add(ControlTargetsDevice);
                        }
                    }
                }
            }

            // The wait delay is copied whether or not any LED data exists.
            NewRelayTmp.myHotelLEDIndicatorStatus.PleaseWaitDelay = RelayTmp.WaitDelay;

            // Only the first non-null PanelKey is used: it overwrites the doorbell button's loop,
            // name, mode and delay and adds its targets. The break below then ends the loop.
            if (null != RelayTmp.PanelKey && RelayTmp.PanelKey.Count > 0)
            {
                foreach (HDL_Buspro_Setup_Tool.HDLButton pKey in RelayTmp.PanelKey)
                {
                    if (null != pKey)
                    {
                        DeviceCommon.ButtonBasic doorbellButton = NewRelayTmp.myAdditionalNormalPanle.myButtonList[0];
                        doorbellButton.LoopID = pKey.ID;
                        doorbellButton.Name = pKey.Remark;
                        doorbellButton.Mode = pKey.Mode;
                        doorbellButton.OFFDelay = pKey.Delay;
                        if (null != pKey.KeyTargets)
                        {
                            foreach (HDL_Buspro_Setup_Tool.UVCMD.ControlTargets uVCMDRelay in pKey.KeyTargets)
                            {
                                if (null != uVCMDRelay)
                                {
                                    DeviceCommon.ControlTargets controlTarget = new DeviceCommon.ControlTargets(project.ProjectGuid, doorbellButton.FunctionGuid);
                                    controlTarget.ID = uVCMDRelay.ID;
                                    //== 0 为离开， 1为进入
                                    if (0 <= uVCMDRelay.intStatus && uVCMDRelay.intStatus <= 255)
                                        controlTarget.FunctionID = System.Convert.ToByte(uVCMDRelay.intStatus);
                                    controlTarget.SubnetID = uVCMDRelay.SubnetID;
                                    controlTarget.DeviceID = uVCMDRelay.DeviceID;
                                    controlTarget.Type = uVCMDRelay.Type;
                                    controlTarget.Param1 = uVCMDRelay.Param1;
                                    controlTarget.Param2 = uVCMDRelay.Param2;
                                    controlTarget.Param3 = uVCMDRelay.Param3;
                                    controlTarget.Param4 = uVCMDRelay.Param4;
                                    doorbellButton.KeyTargets.Add(controlTarget);
                                }
                            }
                        }
                        break;
                    }
                }
            }
        }
    }
}
