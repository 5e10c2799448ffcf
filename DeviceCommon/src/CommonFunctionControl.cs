/*
 * Builds the list of functions that can be chosen as targets for one device. It works by testing
 * the device's runtime class and its membership in device-type lists. Each eligible channel,
 * scene, sequence, button, sensor value or UV entry is passed to AddFunctionToStruct together with
 * the shared result list. The AddTargetType argument decides which groups are offered: several
 * sections are skipped for GVP, MainFunction, WallAppFunction or the link-gateway kinds, while
 * others appear only for Normal or LinkGateway. The method also changes the device model: it
 * creates missing extended channels, IR air conditioners, floor-heating and fresh-air entries,
 * renames stored channels and forces DALI custom sequences into zone 1. The BackgroundWorker is
 * polled inside most loops, and any exception ends the scan with the list gathered so far.
 */
namespace DeviceCommon
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using CommonUserControl;
    using Newtonsoft.Json.Linq;

    public partial class CommonFunctionControl : CustomUserControl
    {
        /// <summary>
        /// Returns the target candidates for the device passed as temp. BackWorkTmp supplies the
        /// cancellation flag. CompanyProjectTmp is used only when a gateway bus object has to be
        /// synchronised into a virtual device. ProjectStructTmp supplies the project GUID for
        /// entries created here, the master gateway comparison and the device list searched for
        /// virtual devices. AddTargetTypeTmp selects which groups of functions are offered. Every
        /// section is an independent block, so the order of the result follows the order of the
        /// blocks below.
        /// </summary>
        public static List<FunctionTargetInfo> CheckFunctionInDevice(BackgroundWorker BackWorkTmp, CompanyProject CompanyProjectTmp, ProjectStruct ProjectStructTmp, DeviceBasic temp, AddTargetType AddTargetTypeTmp)
        {
            // Shared result handed by ref to every AddFunctionToStruct call; if no such call runs,
            // the empty list created here is what the method returns.
            List<FunctionTargetInfo> retinfo = new List<FunctionTargetInfo>();
            // The whole scan runs inside one try. An exception anywhere, for example from a list
            // indexer or a hexadecimal conversion, abandons the remaining sections; the catch
            // writes it to the debug output and the list as far as it got is returned.
            try
            {
                // Light-based devices take this branch, and the nested type tests below choose
                // DMX, panel, dry-contact curtain and I/O unit behaviour. A device that passes
                // this test never reaches the later top-level else-if branches, so anything it
                // should offer must be handled inside this block.
                if (temp is LightDeviceBasic)
                {
                    // Plain light channels are offered one by one in list order.
                    for (int i = 0; i < (temp as LightDeviceBasic).myLightDimmerList.Count; i++)
                    {
                        // Cancellation breaks only this loop. Execution continues with the next
                        // section, whose loops stop at their first check, while single
                        // AddFunctionToStruct calls that sit outside loops still run.
                        if (BackWorkTmp.CancellationPending) break;

                        LightBasic tmp = (temp as LightDeviceBasic).myLightDimmerList[i];
                        // Channels flagged as combined into an air conditioner, into a curtain or
                        // as a fan channel are not listed in this loop.
                        if (!tmp.isCombineAsAC && !tmp.isCombineAsCurtain && !tmp.isFanChannel)
                        {
                            // For types in the generation-two hotel host list a light channel must
                            // have FunctionEnable equal to 1; other light devices list every
                            // uncombined channel whatever that flag holds.
                            if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(temp.DeviceType) && tmp.FunctionEnable != 1) continue;
                            // Light channels pass the Invalid define, the channel name as first
                            // label and an empty second label; most function entries below use the
                            // same pattern.
                            AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, "");
                        }
                    }
                    // Extended channels are offered for DALI dimmer types unless the caller asks
                    // for MainFunction targets. The dry-contact test below is the else of this
                    // test, so a DALI type that passes here skips it, while a DALI type asked for
                    // MainFunction falls through to that test.
                    if (DimmerDeviceType.DALIDimmerDeviceTypeLists.Contains(temp.DeviceType) && AddTargetTypeTmp != AddTargetType.MainFunction)
                    {
                        for (int i = 0; i < (temp as LightDeviceBasic).myExtendChannels.Count; i++)
                        {
                            if (BackWorkTmp.CancellationPending) break;

                            // Each extended channel is labelled from the zone remark list before
                            // it is offered.
                            LightBasic tmp = (temp as LightDeviceBasic).myExtendChannels[i];
                            string TmpRemark = "";
                            if (DimmerDeviceType.DALIDimmerDeviceTypeLists.Contains(temp.DeviceType))
                            {
                                // Extended channel LoopIDs are mapped onto the zone remark list by
                                // subtracting 65, so LoopID 65 reads remark 0 and LoopID 70 reads
                                // remark 5. The count test keeps the index below the list length,
                                // and the remark must be non-null and not blank after Trim to be
                                // used.
                                if ((temp as LightDeviceBasic).myZoneRemark.Count > tmp.LoopID - 65 && (temp as LightDeviceBasic).myZoneRemark[tmp.LoopID - 65].Remark != null && (temp as LightDeviceBasic).myZoneRemark[tmp.LoopID - 65].Remark.Trim() != "")
                                {
                                    // The stored channel's Name is overwritten with the remark, so
                                    // listing targets also changes the device model.
                                    tmp.Name = (temp as LightDeviceBasic).myZoneRemark[tmp.LoopID - 65].Remark;
                                    // The label prefixes the one-based zone number: LoopID 65 with
                                    // remark Hall gives 1-Hall, while the channel name itself is
                                    // just Hall.
                                    TmpRemark = (tmp.LoopID - 64) + "-" + (temp as LightDeviceBasic).myZoneRemark[tmp.LoopID - 65].Remark;
                                }
                                else
                                {
                                    // Without a usable remark the name is built from the zone
                                    // number and the language-list texts at 2067 and 980; LoopID
                                    // 66 gives 2- followed by those two texts joined by a dash,
                                    // and the same string is used as label.
                                    tmp.Name = (tmp.LoopID - 64) + "-" + ControlCommonCscont.myLanguageList[2067].CurrentDisplay + "-" + ControlCommonCscont.myLanguageList[980].CurrentDisplay;
                                    TmpRemark = tmp.Name;
                                }
                            }
                            AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, TmpRemark, "");
                        }
                    }
                    else if (DryContactDeviceType.MS04IOModuleVircutRelayDeviceTypeList.Contains(temp.DeviceType) && temp is DryContact)
                    {
                        for (int i = 0; i < (temp as DryContact).myDryContactKey.Count; i++)
                        {
                            if (BackWorkTmp.CancellationPending) break;

                            // Each key is paired with the extended channel that shares its LoopID.
                            DryContactKey tmp = (temp as DryContact).myDryContactKey[i];
                            LightBasic ChannelTmp;
                            // A key whose LoopID has no extended channel gets a new LightDimmer
                            // with that LoopID and type LightSwitch. The new channel is stored in
                            // the device's extended list, so the next call reuses it instead of
                            // creating another.
                            if ((temp as LightDeviceBasic).myExtendChannels.Where(p => p.LoopID == tmp.LoopID).Count() <= 0)
                            {
                                ChannelTmp = new LightDimmer(temp.DeviceGuid, ProjectStructTmp.ProjectGuid);
                                ChannelTmp.LoopID = tmp.LoopID;
                                ChannelTmp.Type = CommonEnum.FunctionList.LightSwitch;
                                (temp as DryContact).myExtendChannels.Add(ChannelTmp);
                            }
                            else
                            {
                                // With an existing channel, the first one carrying the key's
                                // LoopID is reused.
                                ChannelTmp = (temp as LightDeviceBasic).myExtendChannels.Where(p => p.LoopID == tmp.LoopID).FirstOrDefault();
                            }
                            // The channel takes the key's name on every call, keeping the two in
                            // step before it is offered.
                            ChannelTmp.Name = tmp.Name;
                            AddFunctionToStruct(ref retinfo, ChannelTmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, ChannelTmp.Name, "");
                        }
                    }
                    // Curtain channels of light devices; the null and count tests let classes
                    // without this list pass by.
                    if ((temp as LightDeviceBasic).myCurtainChannel != null && (temp as LightDeviceBasic).myCurtainChannel.Count > 0)
                    {
                        for (int i = 0; i < (temp as LightDeviceBasic).myCurtainChannel.Count; i++)
                        {
                            if (BackWorkTmp.CancellationPending) break;

                            CurtainChannel tmp = (temp as LightDeviceBasic).myCurtainChannel[i];
                            // Only curtains with FunctionEnable 1 are offered, but for hotel hosts
                            // the UV entry below is produced for every curtain, enabled or not.
                            if (tmp.FunctionEnable == 1)
                            {
                                AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, "");
                            }
                            if(temp is HotelHost)
                            {
                                // The curtain's UV number is its index plus 101: the first curtain
                                // uses 101 and the third uses 103. AddSensorBasicSensorEnableUV
                                // may return null, and then no UV entry is added.
                                UniversalFunction uVTmp = AddSensorBasicSensorEnableUV(temp, tmp.Name, i + 101);
                                if (uVTmp != null) AddFunctionToStruct(ref retinfo, uVTmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, uVTmp.Name, "");
                            }
                        }
                    }
                    // DMX, PanelBasic, DryContactCurtain and IOU are tested in this order and only
                    // the first match runs; the sections after this chain apply to every light
                    // device again.
                    if (temp is DMX)
                    {
                        for (int i = 0; i < (temp as DMX).myLogicLight.Count; i++)
                        {
                            if (BackWorkTmp.CancellationPending) break;

                            LogicLight tmp = (temp as DMX).myLogicLight[i];
                            // Logic lights with LogicType 0 are skipped; every other type is
                            // listed.
                            if (tmp.LogicType != 0)
                            {
                                AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, "");
                            }
                        }
                    }
                    else if (temp is PanelBasic)
                    {
                        // Gateway structures are panels too, but they get no button, sleep,
                        // floor-heating or AC entries here.
                        if (!(temp is GatewayStruct))
                        {
                            // Button and sleep entries are offered only for Normal targets.
                            if (AddTargetTypeTmp == AddTargetType.Normal)
                            {
                                // Panels in the remote-control panel list get no button entries;
                                // they can still receive the sleep entries below.
                                if (!RemoteControlPanelDeviceTypeList.RENVETORemoteControlPanelDeviceTypeList.Contains(temp.DeviceType))
                                {
                                    for (int i = 0; i < (temp as PanelBasic).myButtonList.Count; i++)
                                    {
                                        if (BackWorkTmp.CancellationPending) break;

                                        FunctionBasic tmp = (temp as PanelBasic).myButtonList[i];
                                        // Each button yields up to three entries that share its
                                        // name and language text 1314 as second label: shield and
                                        // button-status entries for every panel except the
                                        // multi-function class tested here, and a control entry
                                        // for all.
                                        if (!(temp is MatalMultiFunction))
                                        {
                                            // Shield and status entries come before the control
                                            // entry for the same button, so the result keeps that
                                            // order per button.
                                            AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Shield_button, tmp.Name, ControlCommonCscont.myLanguageList[1314].CurrentDisplay);
                                            AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Control_button_status, tmp.Name, ControlCommonCscont.myLanguageList[1314].CurrentDisplay);
                                        }
                                        AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Control_button, tmp.Name, ControlCommonCscont.myLanguageList[1314].CurrentDisplay);
                                    }
                                    if (!(temp is MatalMultiFunction))
                                    {
                                        // Whole-panel entries pass a null function, a panel
                                        // function category and 0xff as the final argument instead
                                        // of one button, with text 1236 as first label.
                                        AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Shield_button_AllKey, ControlCommonCscont.myLanguageList[1236].CurrentDisplay,
                                            ControlCommonCscont.myLanguageList[1314].CurrentDisplay, (int)PanelFunctionDefines.Cat_Shield_Button, 0xff);
                                        AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Control_button_status_AllKey, ControlCommonCscont.myLanguageList[1236].CurrentDisplay,
                                            ControlCommonCscont.myLanguageList[1314].CurrentDisplay, (int)PanelFunctionDefines.Cat_Button_Status, 0xff);
                                    }
                                    // The whole-panel control entry is added for every panel in
                                    // this block, including the multi-function class that skips
                                    // the other two.
                                    AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Control_button_AllKey, ControlCommonCscont.myLanguageList[1236].CurrentDisplay,
                                        ControlCommonCscont.myLanguageList[1314].CurrentDisplay, (int)PanelFunctionDefines.Cat_Control_Button, 0xff);
                                }
                                // Sleep entries are offered to panel types found in any of the
                                // three sleep-capable lists.
                                if (NormalPanelDeviceTypeList.minPanelHasSleepFunPanelDeviceType.Contains(temp.DeviceType) || DLPPanelDeviceTypeList.minPanelWithSleepMode.Contains(temp.DeviceType) || EnviroPanelDeviceTypeList.EnviroPanelWithSleepFunction.Contains(temp.DeviceType))
                                {
                                    // Values 0x01 to 0x20 give 32 entries, each labelled text 215
                                    // plus the number, such as text-7 for value 7, with 0xffff
                                    // passed as code and the value as final argument.
                                    for (byte i = 0x01; i <= 0x20; i++)
                                    {
                                        if (BackWorkTmp.CancellationPending) break;

                                        AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.LCD_LEDSleep, ControlCommonCscont.myLanguageList[215].CurrentDisplay + "-" + i, ControlCommonCscont.myLanguageList[215].CurrentDisplay, 0xffff, i);
                                    }
                                }
                            }
                            // Floor-heating and AC sub-functions of panels are offered for
                            // WallAppFunction, Normal and the three link-gateway kinds; GVP,
                            // MainFunction and any unnamed kind get none.
                            switch (AddTargetTypeTmp)
                            {
                                case AddTargetType.WallAppFunction:
                                case AddTargetType.Normal:
                                case AddTargetType.LinkGateway:
                                case AddTargetType.LinkGatewayScene:
                                case AddTargetType.LinkGatewayLogic:
                                    for (int i = 0; i < (temp as PanelBasic).myPanleFHList.Count; i++)
                                    {
                                        if (BackWorkTmp.CancellationPending) break;

                                        PanelFH tmp = (temp as PanelBasic).myPanleFHList[i];
                                        // For the multi-function panel class, a floor-heating item
                                        // whose first channel choice is not enabled is skipped; an
                                        // item with no channel choices at all is still listed.
                                        if (temp is MatalMultiFunction && tmp.myFHChannelChoose.Count > 0 && tmp.myFHChannelChoose[0].Enable != 1) continue;
                                        // Floor-heating items pass the PanelFH define rather than
                                        // Invalid, with the item name as label.
                                        AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.PanelFH, tmp.Name, "");
                                    }
                                    for (int i = 0; i < (temp as PanelBasic).myPanelACList.Count; i++)
                                    {
                                        if (BackWorkTmp.CancellationPending) break;

                                        PanelAC tmp = (temp as PanelBasic).myPanelACList[i];
                                        // Panel AC items need Enable equal to 1 and are passed
                                        // with the PanelAC define.
                                        if (tmp.Enable != 1) continue;
                                        AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.PanelAC, tmp.Name, "");
                                    }
                                    break;
                            }
                        }
                    }
                    else if (temp is DryContactCurtain)
                    {
                        // Dry-contact curtains offer every curtain channel, with no enable filter.
                        for (int i = 0; i < (temp as DryContactCurtain).myCurtainChannel.Count; i++)
                        {
                            if (BackWorkTmp.CancellationPending) break;

                            CurtainChannel tmp = (temp as DryContactCurtain).myCurtainChannel[i];
                            AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, "");
                        }
                    }
                    else if (temp is IOU)
                    {
                        // Hotel hosts add enabled HVAC and fan functions for every target kind;
                        // scenes and IR air conditioners then depend on the kind.
                        if (temp is HotelHost)
                        {
                            for (int i = 0; i < (temp as HotelHost).myHVAC.myHVACFunction.Count; i++)
                            {
                                if (BackWorkTmp.CancellationPending) break;

                                FunctionBasic tmp = (temp as HotelHost).myHVAC.myHVACFunction[i];
                                // HVAC functions need FunctionEnable 1.
                                if (tmp.FunctionEnable == 1)
                                {
                                    AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, "");
                                }
                            }

                            for (int i = 0; i < (temp as HotelHost).myFanFunctionList.Count; i++)
                            {
                                if (BackWorkTmp.CancellationPending) break;

                                FunctionBasic tmp = (temp as HotelHost).myFanFunctionList[i];
                                // Fan functions need FunctionEnable 1 as well.
                                if (tmp.FunctionEnable == 1)
                                {
                                    AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, "");
                                }
                            }
                            // Hotel scenes are offered for Normal and any kind not named in the
                            // cases; GVP, MainFunction, WallAppFunction and the link-gateway kinds
                            // skip them.
                            switch (AddTargetTypeTmp)
                            {
                                case AddTargetType.GVP:
                                case AddTargetType.MainFunction:
                                case AddTargetType.WallAppFunction:
                                case AddTargetType.LinkGateway:
                                case AddTargetType.LinkGatewayLogic:
                                case AddTargetType.LinkGatewayScene:
                                    break;
                                default:
                                    for (int i = 0; i < (temp as HotelHost).myHotelSceneInfo.Count; i++)
                                    {
                                        if (BackWorkTmp.CancellationPending) break;

                                        FunctionBasic tmp = (temp as HotelHost).myHotelSceneInfo[i];

                                        // Scenes are offered without an enable test, labelled with
                                        // their own names.
                                        AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, "");
                                    }
                                    break;
                            }
                            // IR air conditioners and IR code entries of the hotel host are
                            // offered for LinkGateway, LinkGatewayScene and MainFunction, and only
                            // for generation-two hotel host types.
                            switch (AddTargetTypeTmp)
                            {
                                case AddTargetType.LinkGateway:
                                case AddTargetType.LinkGatewayScene:
                                case AddTargetType.MainFunction:
                                    if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(temp.DeviceType))
                                    {
                                        // MaxACCount fixes how many AC entries appear, independent
                                        // of how many IR codes exist; LoopIDs run from 1 to
                                        // MaxACCount.
                                        int TmpMaxAcCount = (temp as HotelHost).myIRSender.MaxACCount;
                                        for (int i = 0; i < TmpMaxAcCount; i++)
                                        {
                                            if (BackWorkTmp.CancellationPending) break;

                                            // A new HVACFunction is built first. When the IR AC
                                            // list already holds one with LoopID i+1, the stored
                                            // entry replaces it; otherwise the new one takes the
                                            // LoopID and is stored, so after the loop every LoopID
                                            // in range exists in the list.
                                            HVACFunction TmpFunction = new HVACFunction(temp.DeviceGuid, temp.ProjectGuid);
                                            if ((temp as HotelHost).myIRSender.myIRACList.Where(p => p.LoopID == i + 1).Count() > 0)
                                            {
                                                TmpFunction = (temp as HotelHost).myIRSender.myIRACList.Where(p => p.LoopID == i + 1).FirstOrDefault();
                                            }
                                            else
                                            {
                                                TmpFunction.LoopID = i + 1;
                                                (temp as HotelHost).myIRSender.myIRACList.Add(TmpFunction);
                                            }
                                            // Names come from the IR code at the same index when
                                            // one exists. Example: MaxACCount 4 with one IR code
                                            // names AC 1 from the code, AC 2 and 3 keep the names
                                            // they already had, and AC 4, being last, gets text
                                            // 863 only if its name is blank.
                                            if (i < (temp as HotelHost).myIRSender.NewIRCodes.Count && i < (temp as HotelHost).myIRSender.MaxACCount)
                                            {
                                                TmpFunction.Name = (temp as HotelHost).myIRSender.NewIRCodes[i].Name;
                                            }
                                            else if (i == (TmpMaxAcCount - 1))
                                            {
                                                if (TmpFunction.Name == null || TmpFunction.Name.Trim() == "")
                                                {
                                                    TmpFunction.Name = ControlCommonCscont.myLanguageList[863].CurrentDisplay;
                                                }
                                            }
                                            // Each AC slot is offered whether or not it has an IR
                                            // code or a name.
                                            AddFunctionToStruct(ref retinfo, TmpFunction, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, TmpFunction.Name, "");
                                        }

                                        //红外转发的UV指令了
                                        for (int i = 0; i < (temp as HotelHost).myIRSender.NewIRCodes.Count; i++)
                                        {
                                            if (BackWorkTmp.CancellationPending) break;

                                            // Only IR codes whose IRDeviceID is 4 are listed here,
                                            // with text 855 as second label; codes with other
                                            // device IDs are left out of this loop.
                                            if ((temp as HotelHost).myIRSender.NewIRCodes[i].IRDeviceID == 4)
                                            {
                                                IRCode tmp = (temp as HotelHost).myIRSender.NewIRCodes[i];
                                                AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, ControlCommonCscont.myLanguageList[855].CurrentDisplay);
                                            }
                                        }
                                    }
                                    break;
                            }
                        }
                        // Hotel host module types and bus RCU types get fixed UV entries numbered
                        // 1 to 12, 13 to 18 and 20, whose labels come from consecutive
                        // language-list slots.
                        if (HotelHostDeviceTypeList.RENVETOHotelHostModuleDeviceTypeLists.Contains(temp.DeviceType) || BusRCUDeviceTypeList.HDLRCUDeviceTypeLists.Contains(temp.DeviceType))
                        {
                            UniversalFunction Tmp = null;
                            for (byte i = 1; i <= 12; i++)
                            {
                                // UV i takes text 1880+i, so UV 1 uses slot 1881 and UV 12 uses
                                // slot 1892.
                                Tmp = AddSensorBasicSensorEnableUV(temp, ControlCommonCscont.myLanguageList[1880 + i].CurrentDisplay, i);
                                if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                            }
                            for (byte i = 13; i <= 18; i++)
                            {
                                // UV 13 to 18 take slots 984 to 989, followed by text 818 and the
                                // UV number in brackets; UV 15 uses slot 986 and ends with text
                                // 818 then 15 inside the brackets.
                                Tmp = AddSensorBasicSensorEnableUV(temp, ControlCommonCscont.myLanguageList[984 + i - 13].CurrentDisplay + "(" + ControlCommonCscont.myLanguageList[818].CurrentDisplay + i + ")", i);
                                if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                            }
                            // UV 20 is added on its own; number 19 falls in neither range and is
                            // not requested.
                            Tmp = AddSensorBasicSensorEnableUV(temp, ControlCommonCscont.myLanguageList[1893].CurrentDisplay, 20);
                            if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");

                            // Only the hotel host module types also get UVs 202 and 203; RCU types
                            // stop at 20.
                            if (HotelHostDeviceTypeList.RENVETOHotelHostModuleDeviceTypeLists.Contains(temp.DeviceType))
                            {
                                Tmp = AddSensorBasicSensorEnableUV(temp, ControlCommonCscont.myLanguageList[1894].CurrentDisplay, 202);
                                if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");

                                Tmp = AddSensorBasicSensorEnableUV(temp, ControlCommonCscont.myLanguageList[1895].CurrentDisplay, 203);
                                if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                            }
                        }

                        // RS485 entries exist only on RCU types in the list that are BusRCU
                        // objects with non-null RS232 and RS485 lists.
                        if (BusRCUDeviceTypeList.HDLRCUDeviceTypeHas485ToBus.Contains(temp.DeviceType) && temp is BusRCU && (temp as BusRCU).myRS232 != null && (temp as BusRCU).myRS232.myBusToRS485 != null)
                        {
                            for (int i = 0; i < (temp as BusRCU).myRS232.myBusToRS485.Count; i++)
                            {
                                if (BackWorkTmp.CancellationPending) break;

                                BusToRS232 tmp = (temp as BusRCU).myRS232.myBusToRS485[i];
                                // Entries need FunctionEnable equal to 88; 0 and the entry's
                                // Param1 are passed as the last two AddFunctionToStruct arguments.
                                if (tmp.FunctionEnable == 88) AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, "", 0, tmp.Param1);
                            }
                        }

                        // Logic tables can declare virtual sensors; this scan turns them into UV
                        // entries for RCU types with logic and for generation-two hotel hosts.
                        // These nested loops do not poll cancellation.
                        if (BusRCUDeviceTypeList.HDLRCUDeviceTypeWithLogic.Contains(temp.DeviceType) || HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(temp.DeviceType))
                        {
                            for (int i = 0; i < (temp as IOU).myLogic.myLogicBlock.Count; i++)
                            {
                                Logic.LogicBlock LogicTmp = (temp as IOU).myLogic.myLogicBlock[i];
                                for (int j = 0; j < LogicTmp.TableList.Count; j++)
                                {
                                    Logic.LogicTableInfo TableSensorNameTmp = LogicTmp.TableList[j];

                                    for (int k = 0; k < 4; k++)
                                    {
                                        // Four slots are tested per table, starting at TableInfo
                                        // index 18 with a stride of 8: indexes 18, 26, 34 and 42.
                                        byte FirstTableLoopID = (byte)(18 + k * 8);
                                        // A slot counts when its byte equals the sensor-evaluate
                                        // setting type; its loop ID is the byte three positions
                                        // later, index 21 for the first slot and 45 for the last.
                                        if (TableSensorNameTmp.TableInfo.Count > FirstTableLoopID && TableSensorNameTmp.TableInfo[FirstTableLoopID] == (byte)LogicConfigType.Table_Config_Setting_Type_SensorEvaluate)
                                        {
                                            if (TableSensorNameTmp.TableInfo.Count > (FirstTableLoopID + 3))
                                            {
                                                byte LoopID = TableSensorNameTmp.TableInfo[FirstTableLoopID + 3];
                                                // The label defaults to text 334 plus the loop ID,
                                                // such as text-5 for loop 5, and is replaced by the
                                                // table name when that is not blank.
                                                string strDisplay = string.Format("{0}-{1}", ControlCommonCscont.myLanguageList[334].CurrentDisplay, LoopID);
                                                if (TableSensorNameTmp.Name != null && TableSensorNameTmp.Name.Trim() != "") strDisplay = TableSensorNameTmp.Name;
                                                // The loop ID read from the table becomes the UV
                                                // number requested from
                                                // AddSensorBasicSensorEnableUV.
                                                UniversalFunction VirtualSensorTmp = AddSensorBasicSensorEnableUV(temp, strDisplay, LoopID);
                                                if (VirtualSensorTmp != null) AddFunctionToStruct(ref retinfo, VirtualSensorTmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, VirtualSensorTmp.Name, "");
                                            }
                                            // The break fires on the first matching slot even when
                                            // the table is too short to read its loop ID, so one
                                            // table contributes at most one virtual sensor.
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Any light device with at least one dimmer channel gets one broadcast channel
                    // entry, except for GVP and MainFunction; it passes a null function, the
                    // BroadCastToDown function code and 0xff.
                    if ((temp as LightDeviceBasic).myLightDimmerList.Count > 0)
                    {
                        if (AddTargetTypeTmp != AddTargetType.GVP && AddTargetTypeTmp != AddTargetType.MainFunction)
                        {
                            AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.BroadcastChannel, ControlCommonCscont.myLanguageList[2042].CurrentDisplay, ControlCommonCscont.myLanguageList[2042].CurrentDisplay, (int)DimmerFunctionDefines.BroadCastToDown, 0xff);
                        }
                    }
                    // Broadcast scenes need TotalArea above zero and are offered for Normal,
                    // WallAppFunction and any unnamed kind.
                    if ((temp as LightDeviceBasic).TotalArea > 0)
                    {
                        switch (AddTargetTypeTmp)
                        {
                            case AddTargetType.GVP:
                            case AddTargetType.MainFunction:
                            case AddTargetType.LinkGateway:
                            case AddTargetType.LinkGatewayScene:
                            case AddTargetType.LinkGatewayLogic:
                                break;
                            default:
                                // The bound is inclusive, so MaxSceneCount 12 produces 13 entries
                                // with scene numbers 0 through 12, all sharing text 2169 as both
                                // labels.
                                for (int i = 0; i <= (temp as LightDeviceBasic).MaxSceneCount; i++)
                                {
                                    if (BackWorkTmp.CancellationPending) break;

                                    AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.BroadcastScene, ControlCommonCscont.myLanguageList[2169].CurrentDisplay, ControlCommonCscont.myLanguageList[2169].CurrentDisplay, (int)DimmerFunctionDefines.LightSceneCurrent, i);
                                }
                                break;
                        }
                    }

                    // Stored light scenes are offered only for kinds outside GVP, MainFunction,
                    // WallAppFunction and the link-gateway kinds.
                    switch (AddTargetTypeTmp)
                    {
                        case AddTargetType.GVP:
                        case AddTargetType.MainFunction:
                        case AddTargetType.WallAppFunction:
                        case AddTargetType.LinkGateway:
                        case AddTargetType.LinkGatewayLogic:
                        case AddTargetType.LinkGatewayScene:
                            break;
                        default:
                            bool isAddLightScene = true;
                            if (AddTargetTypeTmp == AddTargetType.LinkGatewayScene && ProjectStructTmp.GateWayCommonForMQTTGateway.Equals(CommonFunction.GetProjectMasterGateway(ProjectStructTmp, "")))
                            {
                                isAddLightScene = false;
                            }
                            if (isAddLightScene && (temp as LightDeviceBasic).myLightSceneClass.Count > 0)
                            {
                                // Scenes are sorted by zone and then by loop, so the result lists
                                // them zone by zone.
                                List<LightSceneClass> LightSceneTmp = ((temp as LightDeviceBasic).myLightSceneClass.OrderBy(p => p.ZoneID).ThenBy(p => p.LoopID)).ToList();
                                if (LightSceneTmp != null && LightSceneTmp.Count > 0)
                                {
                                    for (int i = 0; i < LightSceneTmp.Count; i++)
                                    {
                                        if (BackWorkTmp.CancellationPending) break;

                                        LightSceneClass tmp = LightSceneTmp[i];
                                        // Scenes with a ZoneID below 1 are skipped.
                                        if (tmp.ZoneID < 1) continue;
                                        AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, "");
                                    }
                                }
                            }
                            break;
                    }

                    // Light sequences are offered for every kind except GVP, MainFunction and
                    // WallAppFunction, so the link-gateway kinds do receive them.
                    switch (AddTargetTypeTmp)
                    {
                        case AddTargetType.GVP:
                        case AddTargetType.MainFunction:
                        case AddTargetType.WallAppFunction:
                            break;
                        default:
                            // Sequences are sorted by zone and loop. The first time a zone is
                            // seen, a LoopID 0 entry is emitted ahead of its sequences unless the
                            // device already stores a LoopID 0 sequence for that zone.
                            List<LightSequenceClass> LightSequenceTmp = ((temp as LightDeviceBasic).myLightSequenceClass.OrderBy(p => p.ZoneID).ThenBy(p => p.LoopID)).ToList();
                            if (LightSequenceTmp.Count > 0)
                            {
                                byte CurrentZone = 0;
                                for (int i = 0; i < LightSequenceTmp.Count; i++)
                                {
                                    if (BackWorkTmp.CancellationPending) break;

                                    LightSequenceClass tmp = LightSequenceTmp[i];
                                    if (tmp.ZoneID < 1) continue;
                                    // The list is ascending, so this test is true once per zone.
                                    // Example: zone 1 with loops 2 and 3 and zone 2 with loops 0
                                    // and 1 yields a new loop 0 for zone 1, then 2 and 3, then
                                    // zone 2's stored 0 and 1 with nothing added.
                                    if (tmp.ZoneID > CurrentZone)
                                    {
                                        CurrentZone = tmp.ZoneID;
                                        if ((temp as LightDeviceBasic).myLightSequenceClass.Where(p => p.ZoneID == CurrentZone && p.LoopID == 0).Count() <= 0)
                                        {
                                            // The LoopID 0 entry is built for the result only; it
                                            // is not stored in the device's sequence list.
                                            LightSequenceClass PowerON = new LightSequenceClass(temp.DeviceGuid, ProjectStructTmp.ProjectGuid);
                                            PowerON.ZoneID = CurrentZone;
                                            PowerON.LoopID = 0;
                                            AddFunctionToStruct(ref retinfo, PowerON, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, PowerON.Name, "");
                                        }
                                    }
                                    AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, "");
                                }
                            }
                            // Dimmers also list their DALI custom sequences, all placed into zone
                            // 1.
                            if (temp is Dimmer)
                            {
                                List<LightSequenceClass> DALILightSequenceTmp = ((temp as Dimmer).myDALICustomSequence.OrderBy(p => p.ZoneID).ThenBy(p => p.LoopID)).ToList();
                                if (DALILightSequenceTmp.Count > 0)
                                {
                                    // This loop runs once, with i equal to 1, producing one new
                                    // zone 1, LoopID 0 entry before the custom sequences.
                                    for (byte i = 0x01; i <= 0x01; i++)
                                    {
                                        if (BackWorkTmp.CancellationPending) break;
                                        LightSequenceClass PowerON = new LightSequenceClass(temp.DeviceGuid, ProjectStructTmp.ProjectGuid);
                                        PowerON.ZoneID = i;
                                        PowerON.LoopID = 0;
                                        AddFunctionToStruct(ref retinfo, PowerON, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, PowerON.Name, "");
                                    }
                                    for (int i = 0; i < DALILightSequenceTmp.Count; i++)
                                    {
                                        if (BackWorkTmp.CancellationPending) break;

                                        LightSequenceClass tmp = DALILightSequenceTmp[i];
                                        // The stored sequence object is changed, so its ZoneID
                                        // stays 1 after this call.
                                        if (tmp.ZoneID != 0x01) tmp.ZoneID = 0x01;//zigbee 只回路0有自定义场景
                                        AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, "");
                                    }
                                }
                            }
                            break;
                    }

                    // For LinkGateway and MainFunction, dry-contact keys are offered as functions
                    // unless their strFunction equals language text 183.
                    if (AddTargetTypeTmp == AddTargetType.LinkGateway || AddTargetTypeTmp == AddTargetType.MainFunction)
                    {
                        if (temp is DryContact)
                        {
                            for (int i = 0; i < (temp as DryContact).myDryContactKey.Count; i++)
                            {
                                if (BackWorkTmp.CancellationPending) break;

                                DryContactKey tmp = (temp as DryContact).myDryContactKey[i];
                                if (tmp.strFunction != ControlCommonCscont.myLanguageList[183].CurrentDisplay)
                                    AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, "");
                            }
                        }
                    }

                    // For Normal targets, dry-contact keys get the same three entries as panel
                    // buttons.
                    if (temp is DryContact)
                    {
                        if (AddTargetTypeTmp == AddTargetType.Normal)
                        {
                            for (int i = 0; i < (temp as DryContact).myDryContactKey.Count; i++)
                            {
                                if (BackWorkTmp.CancellationPending) break;

                                FunctionBasic tmp = (temp as DryContact).myDryContactKey[i];
                                AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Shield_button, tmp.Name, ControlCommonCscont.myLanguageList[1314].CurrentDisplay);
                                AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Control_button_status, tmp.Name, ControlCommonCscont.myLanguageList[1314].CurrentDisplay);
                                AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Control_button, tmp.Name, ControlCommonCscont.myLanguageList[1314].CurrentDisplay);
                            }
                            // Three whole-device entries follow the per-key ones, using the
                            // dry-contact function codes instead of the panel categories, and
                            // 0xff.
                            AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Shield_button_AllKey, ControlCommonCscont.myLanguageList[1236].CurrentDisplay, ControlCommonCscont.myLanguageList[1314].CurrentDisplay, (int)DryConactFunctionDefines.Shield_BUTTON_ALL_KEY, 0xff);
                            AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Control_button_status_AllKey, ControlCommonCscont.myLanguageList[1236].CurrentDisplay, ControlCommonCscont.myLanguageList[1314].CurrentDisplay, (int)DryConactFunctionDefines.Cat_BUTTON_ALL_KEY_STATUS, 0xff);
                            AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Control_button_AllKey, ControlCommonCscont.myLanguageList[1236].CurrentDisplay, ControlCommonCscont.myLanguageList[1314].CurrentDisplay, (int)DryConactFunctionDefines.Cat_CONTROL_TASTEN_ALL_KEY, 0xff);
                        }
                    }

                    // Relays in the special type list with a non-null HVAC list add their HVAC
                    // functions that have FunctionEnable 1.
                    if ((temp is Relay) && RelayDeviceTypeList.RelayDeviceTypeSpecial3537.Contains(temp.DeviceType) && (temp as Relay).myHVACFunction != null)
                    {
                        for (int i = 0; i < (temp as Relay).myHVACFunction.Count; i++)
                        {
                            if (BackWorkTmp.CancellationPending) break;

                            HVACFunction tmp = (temp as Relay).myHVACFunction[i];
                            if (tmp.FunctionEnable == 1)
                            {
                                AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, "");
                            }
                        }
                    }
                }
                else if (temp is EnergyModule)
                {
                    // Energy meters are offered only for LinkGateway targets; every other kind
                    // gets nothing from an energy module.
                    if (AddTargetTypeTmp == AddTargetType.LinkGateway)
                    {
                        for (int i = 0; i < (temp as EnergyModule).myEnergyMeterList.Count; i++)
                        {
                            if (BackWorkTmp.CancellationPending) break;

                            FunctionBasic tmp = (temp as EnergyModule).myEnergyMeterList[i];
                            AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, "");
                        }
                    }
                }
                else if (temp is FanControlModule)
                {
                    // Fan control modules offer every fan channel without a filter.
                    for (int i = 0; i < (temp as FanControlModule).myFanChannelList.Count; i++)
                    {
                        if (BackWorkTmp.CancellationPending) break;

                        FunctionBasic tmp = (temp as FanControlModule).myFanChannelList[i];
                        AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, "");
                    }

                }
                else if (temp is CurtainModule)
                {
                    // Curtain modules offer every curtain channel without a filter.
                    for (int i = 0; i < (temp as CurtainModule).myCurtainChannel.Count; i++)
                    {
                        if (BackWorkTmp.CancellationPending) break;

                        FunctionBasic tmp = (temp as CurtainModule).myCurtainChannel[i];
                        AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, "");
                    }

                    // Curtain module types in the listed group add UV 3 and UV 100 with their own
                    // language texts.
                    if (CurtainDeviceTypeList.CMCurtainModuleDeviceType.Contains(temp.DeviceType))
                    {
                        UniversalFunction Tmp = AddSensorBasicSensorEnableUV(temp, ControlCommonCscont.myLanguageList[2558].CurrentDisplay, 3);
                        if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");

                        Tmp = AddSensorBasicSensorEnableUV(temp, ControlCommonCscont.myLanguageList[1496].CurrentDisplay, 100);
                        if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");

                    }


                }
                else if (temp is RollerCurtainModule)
                {
                    for (int i = 0; i < (temp as RollerCurtainModule).myRollerCurtain.Count; i++)
                    {
                        if (BackWorkTmp.CancellationPending) break;

                        RollerCurtain tmp = (temp as RollerCurtainModule).myRollerCurtain[i];
                        // The device's Remark is the label instead of the curtain's name, so every
                        // roller curtain on one module shows the same label.
                        AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, temp.Remark, "");
                    }
                }
                else if (temp is TrietexCurtainModule)
                {
                    for (int i = 0; i < (temp as TrietexCurtainModule).myCurtainTrietex.Count; i++)
                    {
                        if (BackWorkTmp.CancellationPending) break;

                        TrietexCurtain tmp = (temp as TrietexCurtainModule).myCurtainTrietex[i];
                        // These curtains also take the device Remark as their label.
                        AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, temp.Remark, "");
                    }
                }
                else if (temp is Music)
                {
                    for (int i = 0; i < (temp as Music).myMusicModule.Count; i++)
                    {
                        if (BackWorkTmp.CancellationPending) break;

                        MusicModule tmp = (temp as Music).myMusicModule[i];
                        // Music modules are labelled with the device Remark as well.
                        AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, temp.Remark, "");
                    }
                    // One UV per raw music function value from BroadCast_DA to Zone_4_B_Note
                    // inclusive, labelled text 2073 plus the value.
                    for (byte i = (byte)MusicFunction.RawFunction_BroadCast_DA; i <= (byte)MusicFunction.RawFunction_Zone_4_B_Note; i++)
                    {
                        UniversalFunction Tmp = AddSensorBasicSensorEnableUV(temp, ControlCommonCscont.myLanguageList[2073].CurrentDisplay + "-" + i, i);
                        if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                    }
                    for (byte i = (byte)MusicFunction.RawFunction_ZoneStatusAndPower; i <= (byte)MusicFunction.RawFunction_Zone4CollectionStatus; i++)
                    {
                        // These status UVs are labelled text 2074 plus the value minus 150, so a
                        // value of 151 would show as text-1.
                        UniversalFunction Tmp = AddSensorBasicSensorEnableUV(temp, ControlCommonCscont.myLanguageList[2074].CurrentDisplay + "-" + (i - 150), i);
                        if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                    }
                    // The remaining collection, source, volume, bass and audio-input UVs are
                    // requested one at a time, each with its own language text.
                    UniversalFunction CollectionTmp = AddSensorBasicSensorEnableUV(temp, ControlCommonCscont.myLanguageList[2539].CurrentDisplay, (byte)MusicFunction.RawFunction_Zone5CollectionStatus);
                    if (CollectionTmp != null) AddFunctionToStruct(ref retinfo, CollectionTmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, CollectionTmp.Name, "");
                    CollectionTmp = AddSensorBasicSensorEnableUV(temp, ControlCommonCscont.myLanguageList[2540].CurrentDisplay, (byte)MusicFunction.RawFunction_Zone6CollectionStatus);
                    if (CollectionTmp != null) AddFunctionToStruct(ref retinfo, CollectionTmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, CollectionTmp.Name, "");
                    CollectionTmp = AddSensorBasicSensorEnableUV(temp, ControlCommonCscont.myLanguageList[2541].CurrentDisplay, (byte)MusicFunction.RawFunction_Zone7CollectionStatus);
                    if (CollectionTmp != null) AddFunctionToStruct(ref retinfo, CollectionTmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, CollectionTmp.Name, "");
                    CollectionTmp = AddSensorBasicSensorEnableUV(temp, ControlCommonCscont.myLanguageList[2542].CurrentDisplay, (byte)MusicFunction.RawFunction_Zone8CollectionStatus);
                    if (CollectionTmp != null) AddFunctionToStruct(ref retinfo, CollectionTmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, CollectionTmp.Name, "");
                    CollectionTmp = AddSensorBasicSensorEnableUV(temp, ControlCommonCscont.myLanguageList[1622].CurrentDisplay, (byte)MusicFunction.RawFunction_CollectionSource);
                    if (CollectionTmp != null) AddFunctionToStruct(ref retinfo, CollectionTmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, CollectionTmp.Name, "");
                    CollectionTmp = AddSensorBasicSensorEnableUV(temp, ControlCommonCscont.myLanguageList[1623].CurrentDisplay, (byte)MusicFunction.RawFunction_CollectionVolume);
                    if (CollectionTmp != null) AddFunctionToStruct(ref retinfo, CollectionTmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, CollectionTmp.Name, "");
                    CollectionTmp = AddSensorBasicSensorEnableUV(temp, ControlCommonCscont.myLanguageList[1624].CurrentDisplay, (byte)MusicFunction.RawFunction_CollectionBass);
                    if (CollectionTmp != null) AddFunctionToStruct(ref retinfo, CollectionTmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, CollectionTmp.Name, "");
                    CollectionTmp = AddSensorBasicSensorEnableUV(temp, ControlCommonCscont.myLanguageList[2543].CurrentDisplay, (byte)MusicFunction.RawFunction_Zone1AudioInput);
                    if (CollectionTmp != null) AddFunctionToStruct(ref retinfo, CollectionTmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, CollectionTmp.Name, "");
                    CollectionTmp = AddSensorBasicSensorEnableUV(temp, ControlCommonCscont.myLanguageList[2544].CurrentDisplay, (byte)MusicFunction.RawFunction_Zone2AudioInput);
                    if (CollectionTmp != null) AddFunctionToStruct(ref retinfo, CollectionTmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, CollectionTmp.Name, "");
                    CollectionTmp = AddSensorBasicSensorEnableUV(temp, ControlCommonCscont.myLanguageList[2545].CurrentDisplay, (byte)MusicFunction.RawFunction_Zone3AudioInput);
                    if (CollectionTmp != null) AddFunctionToStruct(ref retinfo, CollectionTmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, CollectionTmp.Name, "");
                    CollectionTmp = AddSensorBasicSensorEnableUV(temp, ControlCommonCscont.myLanguageList[2546].CurrentDisplay, (byte)MusicFunction.RawFunction_Zone4AudioInput);
                    if (CollectionTmp != null) AddFunctionToStruct(ref retinfo, CollectionTmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, CollectionTmp.Name, "");
                }
                else if (temp is HVAC)
                {
                    for (int i = 0; i < (temp as HVAC).myHVACFunction.Count; i++)
                    {
                        if (BackWorkTmp.CancellationPending) break;

                        HVACFunction tmp = (temp as HVAC).myHVACFunction[i];
                        // The label defaults to the device Remark; IR air-conditioning types in
                        // the list use the function's own name instead.
                        string TmpRemark = temp.Remark;
                        if (IRACCDeviceTypeList.HDLIRACCDeviceTypeLists.Contains(temp.DeviceType))
                        {
                            TmpRemark = tmp.Name;
                        }
                        // For the AC type list tested here, the loop stops at the first function
                        // whose LoopID exceeds ValidCount. With ValidCount 8, functions before the
                        // first LoopID above 8 are listed and none after it, even if later items
                        // have lower LoopIDs.
                        if (IRACCDeviceTypeList.HDLIRAccDeviceTypeZhongHong.Contains(temp.DeviceType) && temp is IRACC && tmp.LoopID > (temp as IRACC).ValidCount)
                        {
                            break;
                        }
                        AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, TmpRemark, "");
                    }

                    // Types in the list without network add fixed UVs 0x61 to 0x64, four entries,
                    // and 0x65 to 0x6B, seven entries.
                    if (IRACCDeviceTypeList.HDLIRAccDeviceTypeZhongHongWithOutNetwork.Contains(temp.DeviceType))
                    {
                        for (byte i = 0x61; i <= 0x64; i++)
                        {
                            string strRemark = "";
                            // 0x61 to 0x63 pair text 130 with texts 268, 267 and 266; 0x64 pairs
                            // it with text 133.
                            if (i == 0x61) strRemark = ControlCommonCscont.myLanguageList[130].CurrentDisplay + "-" + ControlCommonCscont.myLanguageList[268].CurrentDisplay;
                            else if (i == 0x62) strRemark = ControlCommonCscont.myLanguageList[130].CurrentDisplay + "-" + ControlCommonCscont.myLanguageList[267].CurrentDisplay;
                            else if (i == 0x63) strRemark = ControlCommonCscont.myLanguageList[130].CurrentDisplay + "-" + ControlCommonCscont.myLanguageList[266].CurrentDisplay;
                            else if (i == 0x64) strRemark = ControlCommonCscont.myLanguageList[130].CurrentDisplay + "-" + ControlCommonCscont.myLanguageList[133].CurrentDisplay;
                            UniversalFunction Tmp = AddSensorBasicSensorEnableUV(temp, strRemark, i);
                            if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                        }
                        for (byte i = 0x65; i <= 0x6b; i++)
                        {
                            string strRemark = "";
                            // 0x65 pairs text 131 with text 133; 0x66 to 0x6B append 25 to 30 and
                            // the temperature unit, one degree per step, so 0x68 gives 27.
                            if (i == 0x65) strRemark = ControlCommonCscont.myLanguageList[131].CurrentDisplay + "-" + ControlCommonCscont.myLanguageList[133].CurrentDisplay;
                            else if (i == 0x66) strRemark = ControlCommonCscont.myLanguageList[131].CurrentDisplay + "-25" + CsConst.TemperatureUnitC;
                            else if (i == 0x67) strRemark = ControlCommonCscont.myLanguageList[131].CurrentDisplay + "-26" + CsConst.TemperatureUnitC;
                            else if (i == 0x68) strRemark = ControlCommonCscont.myLanguageList[131].CurrentDisplay + "-27" + CsConst.TemperatureUnitC;
                            else if (i == 0x69) strRemark = ControlCommonCscont.myLanguageList[131].CurrentDisplay + "-28" + CsConst.TemperatureUnitC;
                            else if (i == 0x6a) strRemark = ControlCommonCscont.myLanguageList[131].CurrentDisplay + "-29" + CsConst.TemperatureUnitC;
                            else if (i == 0x6b) strRemark = ControlCommonCscont.myLanguageList[131].CurrentDisplay + "-30" + CsConst.TemperatureUnitC;
                            UniversalFunction Tmp = AddSensorBasicSensorEnableUV(temp, strRemark, i);
                            if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                        }

                        // A missing floor-heating channel or fresh-air item is created with LoopID
                        // 1 and the device remark and stored in the device, for every target kind.
                        if ((temp as HVAC).myFHChannel.Count <= 0)
                        {
                            FHModuleChannel TmpFH = new FHModuleChannel(temp.DeviceGuid, temp.ProjectGuid);
                            TmpFH.Name = temp.Remark;
                            TmpFH.LoopID = 1;
                            (temp as HVAC).myFHChannel.Add(TmpFH);
                        }
                        if ((temp as HVAC).myFreshAirList.Count <= 0)
                        {
                            FreshAirBasic TmpFA = new FreshAirBasic(temp.DeviceGuid, temp.ProjectGuid);
                            TmpFA.Name = temp.Remark;
                            TmpFA.LoopID = 1;
                            (temp as HVAC).myFreshAirList.Add(TmpFA);
                        }

                        // The floor-heating channels and fresh-air items are offered only for
                        // Normal targets.
                        if (AddTargetTypeTmp == AddTargetType.Normal)
                        {
                            //HVAC节能添加地热
                            for (int i = 0; i < (temp as HVAC).myFHChannel.Count; i++)
                            {
                                if (BackWorkTmp.CancellationPending) break;

                                FHModuleChannel tmp = (temp as HVAC).myFHChannel[i];
                                // The name is reset to the device remark on each call. If that
                                // remark is null or blank, the next line stores language text 131
                                // instead.
                                if (tmp.Name == null || tmp.Name != temp.Remark) tmp.Name = temp.Remark;
                                if (tmp.Name == null || tmp.Name.Trim() == "") tmp.Name = ControlCommonCscont.myLanguageList[131].CurrentDisplay;
                                AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, "");
                            }
                            for (int i = 0; i < (temp as HVAC).myFreshAirList.Count; i++)
                            {
                                if (BackWorkTmp.CancellationPending) break;

                                FreshAirBasic tmp = (temp as HVAC).myFreshAirList[i];
                                // Fresh-air items follow the same rule, with text 130 as fallback.
                                if (tmp.Name == null || tmp.Name != temp.Remark) tmp.Name = temp.Remark;
                                if (tmp.Name == null || tmp.Name.Trim() == "") tmp.Name = ControlCommonCscont.myLanguageList[130].CurrentDisplay;
                                AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, "");
                            }
                        }
                    }
                }
                else if (temp is CoolMaster)
                {
                    for (int i = 0; i < (temp as CoolMaster).myHVACFunction.Count; i++)
                    {
                        if (BackWorkTmp.CancellationPending) break;

                        ThirdPartAC tmp = (temp as CoolMaster).myHVACFunction[i];
                        // Third-party AC entries need FunctionEnable 1.
                        if (tmp.FunctionEnable == 1)
                        {
                            string TmpRemark = tmp.Name;
                            // For types in the network list, the label becomes the group byte and
                            // the config bytes decoded with Encoding.Default, joined by a dash.
                            // Under an ASCII-compatible code page, group byte 0x41 and config
                            // bytes 0x31 0x30 give A-10.
                            if (CoolMasterDeviceTypeList.CLModuleWithNet.Contains(temp.DeviceType))
                            {
                                string TmpGroupID = Encoding.Default.GetString(new byte[] { tmp.CoolMasterGroupID });
                                string TmpUnitID = Encoding.Default.GetString(tmp.ThirdPartConfig.ToArray());
                                TmpRemark = TmpGroupID + "-" + TmpUnitID;
                            }
                            AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, TmpRemark, "");
                        }
                    }
                }
                else if (temp is FHModule)
                {
                    for (int i = 0; i < (temp as FHModule).myFHChannel.Count; i++)
                    {
                        if (BackWorkTmp.CancellationPending) break;

                        FHModuleChannel tmp = (temp as FHModule).myFHChannel[i];
                        // Floor-heating modules offer every channel without a filter.
                        AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, "");
                    }
                }
                else if (temp is IRSenderBasic)
                {
                    // In this branch, sensors get UV entries first, then status entries for
                    // link-gateway kinds, then fixed UVs per sensor family.
                    if (temp is SensorBasic)
                    {
                        // UV numbers 0xC9 to 0xF8, that is 201 to 248 and 48 entries, each
                        // labelled text 334 plus the number unless a remark is stored.
                        for (byte i = 0xC9; i <= 0xf8; i++)
                        {
                            if (BackWorkTmp.CancellationPending) break;

                            string strRemark = ControlCommonCscont.myLanguageList[334].CurrentDisplay + "-" + i;
                            // The first UV remark with that UVID and a non-empty Remark wins; a
                            // remark made only of spaces passes this test but is rejected by the
                            // Trim check.
                            if ((temp as SensorBasic).myUVRemark.Count > 0 && (temp as SensorBasic).myUVRemark.Where(p => p.UVID == i && !string.IsNullOrEmpty(p.Remark)).Count() > 0)
                            {
                                SensorBasic.UVRemark ConFigTmp = (temp as SensorBasic).myUVRemark.Where(p => p.UVID == i && !string.IsNullOrEmpty(p.Remark)).FirstOrDefault();
                                if (ConFigTmp.Remark != null && ConFigTmp.Remark.Trim() != "") strRemark = ConFigTmp.Remark;
                            }
                            UniversalFunction Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, strRemark, i);
                            if (Tmp != null)
                            {
                                // strRemark is used as the label rather than Tmp.Name, so a stored
                                // remark shows even if the UV carries another name.
                                AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, strRemark, "");
                            }
                        }
                        // For link-gateway kinds sensors also offer status entries: a null
                        // function, the sensor remark, text 63 and a numeric status code with an
                        // optional sub-index, all passed unchanged to AddFunctionToStruct.
                        switch (AddTargetTypeTmp)
                        {
                            case AddTargetType.LinkGateway:
                            case AddTargetType.LinkGatewayScene:
                            case AddTargetType.LinkGatewayLogic:
                                // For mini sensors the temperature entry is independent; the IR,
                                // microwave, humidity, MASLA and UL lists then form an else-if
                                // chain, so a type in several lists gets only the first match.
                                if (Sensor_MiniDeviceTypeList.RENVETOMiniSenserDeviceTypeList.Contains(temp.DeviceType))
                                {
                                    if (Sensor_MiniDeviceTypeList.SensorsHasTemperatureDeviceTypeList.Contains(temp.DeviceType))
                                    {
                                        //温度
                                        if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 2);
                                    }
                                    if (Sensor_MiniDeviceTypeList.SensorsWithIRDeviceTypeList.Contains(temp.DeviceType))
                                    {
                                        if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 4);
                                        if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 16);
                                    }
                                    else if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(temp.DeviceType))
                                    {
                                        if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 4);
                                        // Microwave types add code 16 with sub-index 3, then code
                                        // 10 twice with sub-indexes 1 and 2 as separate entries.
                                        if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 16, 3);
                                        if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 10, 1);
                                        if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 10, 2);
                                    }
                                    else if (Sensor_MiniDeviceTypeList.SensorsWithHumidityDeviceTypeList.Contains(temp.DeviceType))
                                    {
                                        if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 4);
                                        if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 3);
                                        if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 10, 1);
                                        if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 10, 2);
                                    }
                                    else if (Sensor_MiniDeviceTypeList.SensorMASLADeviceTypeList.Contains(temp.DeviceType))
                                    {
                                        if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 4);
                                        if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 10, 1);
                                        if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 10, 2);
                                    }
                                    else if (Sensor_MiniDeviceTypeList.SensorsWithULDeviceTypeList.Contains(temp.DeviceType))
                                    {
                                        if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 4);
                                        if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 16);
                                    }
                                }
                                else if (Sensor_12In1DeviceTypeList.RENVETO12in1DeviceType.Contains(temp.DeviceType))
                                {
                                    if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 2);
                                    if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 4);
                                    if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 16);
                                    if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 10, 1);
                                    if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 10, 2);
                                }
                                else if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceType.Contains(temp.DeviceType) || Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(temp.DeviceType))
                                {
                                    if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 2);
                                    if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 4);
                                    // Human-sensor 7-in-1 types use code 33 with sub-index 3 where
                                    // other 7-in-1 and 8-in-1 types use code 16.
                                    if (!BackWorkTmp.CancellationPending)
                                    {
                                        if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(temp.DeviceType))
                                            AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 33, 3);
                                        else
                                            AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 16, 3);
                                    }
                                    if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 10, 1);
                                    if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 10, 2);
                                }
                                else if (Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(temp.DeviceType))
                                {
                                    if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 2);
                                    if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 4);
                                    if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 3);
                                    if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 10, 1);
                                    if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 10, 2);
                                }
                                else if (Sensor_MSPUDeviceTypeList.HDLMSPUSenserDeviceTypeList.Contains(temp.DeviceType))
                                {
                                    if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 2);
                                    if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 4);
                                    if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 16);
                                }
                                else if (AirkitSensorDeviceTypeList.AllAirkitSensorDeviceTypeList.Contains(temp.DeviceType))
                                {
                                    // Sensors that support several groups repeat their status
                                    // entries per group.
                                    if (AirkitSensorDeviceTypeList.RENVETOAirQualitySensorWithMoreGroupsSensorDeviceTypeList.Contains(temp.DeviceType))
                                    {
                                        //传感器可多组
                                        int GroupCount = (temp as AirkitSensor).SensorGroupCount;
                                        // A group count of 0 is treated as one group; with 3
                                        // groups the block runs for i equal to 1, 2 and 3 and
                                        // passes i as the sub-index.
                                        if (GroupCount == 0) GroupCount = 1;
                                        for (int i = 1; i <= GroupCount; i++)
                                        {
                                            if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 2, i);
                                            if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 6, i);
                                            if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 3, i);
                                            // Code 7 is added for the two listed types, then code
                                            // 32 for PM10 types and code 5 for the other one.
                                            if (AirkitSensorDeviceTypeList.RENVETOHaylinHeykeSensorDeviceTypeList.Contains(temp.DeviceType) || AirkitSensorDeviceTypeList.RENVETOAirQualitySensorWithPM10DeviceTypeList.Contains(temp.DeviceType))
                                            {
                                                if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 7, i);
                                                // The else belongs to the inner if, so after
                                                // cancellation neither code 32 nor code 5 is added.
                                                if (!BackWorkTmp.CancellationPending)
                                                    if (AirkitSensorDeviceTypeList.RENVETOAirQualitySensorWithPM10DeviceTypeList.Contains(temp.DeviceType))
                                                    {
                                                        AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 32, i);
                                                    }
                                                    else
                                                    {
                                                        AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 5, i);
                                                    }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Single-group sensors get the same codes without a
                                        // sub-index argument.
                                        if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 2);
                                        if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 6);
                                        if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 3);
                                        if (AirkitSensorDeviceTypeList.RENVETOHaylinHeykeSensorDeviceTypeList.Contains(temp.DeviceType) || AirkitSensorDeviceTypeList.RENVETOAirQualitySensorWithPM10DeviceTypeList.Contains(temp.DeviceType))
                                        {
                                            if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 7);
                                            if (!BackWorkTmp.CancellationPending) if (AirkitSensorDeviceTypeList.RENVETOAirQualitySensorWithPM10DeviceTypeList.Contains(temp.DeviceType))
                                                {
                                                    AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 32);
                                                }
                                                else
                                                {
                                                    AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 5);
                                                }
                                        }
                                    }
                                }
                                else if (MillimeterWaveDeviceTypeList.AllMillimeterWaveDeviceTypeList.Contains(temp.DeviceType))
                                {
                                    // Millimetre-wave types add one entry with code 8.
                                    if (!BackWorkTmp.CancellationPending) AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as SensorBasic).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay, 8);
                                }

                                break;
                        }

                        // For every target kind, sensor families then get fixed UVs counting down
                        // from 255, each labelled with a language text; the family decides which
                        // numbers appear.
                        if (Sensor_MiniDeviceTypeList.RENVETOMiniSenserDeviceTypeList.Contains(temp.DeviceType))
                        {
                            // Mini sensors with temperature add UV 255, independent of the family
                            // chain that follows.
                            if (Sensor_MiniDeviceTypeList.SensorsHasTemperatureDeviceTypeList.Contains(temp.DeviceType))
                            {
                                //温度
                                if (!BackWorkTmp.CancellationPending)
                                {
                                    UniversalFunction Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[643].CurrentDisplay, 255);
                                    if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                }
                            }
                            // IR types add UVs 254 and 253; the microwave, humidity, MASLA and UL
                            // families are exclusive alternatives.
                            if (Sensor_MiniDeviceTypeList.SensorsWithIRDeviceTypeList.Contains(temp.DeviceType))
                            {
                                if (!BackWorkTmp.CancellationPending)
                                {
                                    UniversalFunction Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[644].CurrentDisplay, 254);
                                    if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");

                                    if (!BackWorkTmp.CancellationPending)
                                    {
                                        Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[645].CurrentDisplay, 253);
                                        if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                    }
                                }
                            }
                            else if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(temp.DeviceType))
                            {
                                //微波
                                if (!BackWorkTmp.CancellationPending)
                                {
                                    // Microwave types add 254, 252, 251 and 250, skipping 253.
                                    UniversalFunction Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[644].CurrentDisplay, 254);
                                    if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");

                                    if (!BackWorkTmp.CancellationPending)
                                    {
                                        Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[652].CurrentDisplay, 252);
                                        if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                    }

                                    if (!BackWorkTmp.CancellationPending)
                                    {
                                        Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[647].CurrentDisplay, 251);
                                        if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                    }
                                    if (!BackWorkTmp.CancellationPending)
                                    {
                                        Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[648].CurrentDisplay, 250);
                                        if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                    }
                                }
                            }
                            else if (Sensor_MiniDeviceTypeList.SensorsWithHumidityDeviceTypeList.Contains(temp.DeviceType))
                            {
                                //湿度
                                if (!BackWorkTmp.CancellationPending)
                                {
                                    // Humidity types add 254, 253, 251 and 250, with text 653 for
                                    // 253.
                                    UniversalFunction Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[644].CurrentDisplay, 254);
                                    if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                    if (!BackWorkTmp.CancellationPending)
                                    {
                                        Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[653].CurrentDisplay, 253);
                                        if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                    }

                                    if (!BackWorkTmp.CancellationPending)
                                    {
                                        Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[647].CurrentDisplay, 251);
                                        if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                    }
                                    if (!BackWorkTmp.CancellationPending)
                                    {
                                        Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[648].CurrentDisplay, 250);
                                        if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                    }
                                }
                            }
                            else if (Sensor_MiniDeviceTypeList.SensorMASLADeviceTypeList.Contains(temp.DeviceType))
                            {
                                if (!BackWorkTmp.CancellationPending)
                                {
                                    // MASLA types add the same numbers as humidity types but label
                                    // 253 with text 654.
                                    UniversalFunction Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[644].CurrentDisplay, 254);
                                    if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                    if (!BackWorkTmp.CancellationPending)
                                    {
                                        Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[654].CurrentDisplay, 253);
                                        if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                    }

                                    if (!BackWorkTmp.CancellationPending)
                                    {
                                        Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[647].CurrentDisplay, 251);
                                        if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                    }
                                    if (!BackWorkTmp.CancellationPending)
                                    {
                                        Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[648].CurrentDisplay, 250);
                                        if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                    }
                                }
                            }
                            else if (Sensor_MiniDeviceTypeList.SensorsWithULDeviceTypeList.Contains(temp.DeviceType))
                            {
                                if (!BackWorkTmp.CancellationPending)
                                {
                                    // UL types add only 254 and 252.
                                    UniversalFunction Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[644].CurrentDisplay, 254);
                                    if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                    if (!BackWorkTmp.CancellationPending)
                                    {
                                        Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[646].CurrentDisplay, 252);
                                        if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                    }
                                }
                            }
                        }
                        else if (Sensor_MSPUDeviceTypeList.HDLMSPUSenserDeviceTypeList.Contains(temp.DeviceType))
                        {
                            // This family adds 255 to 251, five UVs, and nothing at 250.
                            if (!BackWorkTmp.CancellationPending)
                            {
                                UniversalFunction Tmp = null;
                                // Wireless types in this family skip UV 255 and start at 254.
                                if (!Sensor_MSPUDeviceTypeList.SensorsWirelessDeviceTypeList.Contains(temp.DeviceType))
                                {
                                    //温度
                                    Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[643].CurrentDisplay, 255);
                                    if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                }

                                if (!BackWorkTmp.CancellationPending)
                                {
                                    Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[644].CurrentDisplay, 254);
                                    if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                }

                                if (!BackWorkTmp.CancellationPending)
                                {
                                    Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[645].CurrentDisplay, 253);
                                    if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                }

                                if (!BackWorkTmp.CancellationPending)
                                {
                                    Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[646].CurrentDisplay, 252);
                                    if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                }

                                if (!BackWorkTmp.CancellationPending)
                                {
                                    Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[1215].CurrentDisplay, 251);
                                    if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                }
                            }
                        }
                        else if (Sensor_12In1DeviceTypeList.RENVETO12in1DeviceType.Contains(temp.DeviceType))
                        {
                            // 12-in-1 types add all six UVs from 255 down to 250.
                            if (!BackWorkTmp.CancellationPending)
                            {
                                UniversalFunction Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[643].CurrentDisplay, 255);
                                if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");

                                if (!BackWorkTmp.CancellationPending)
                                {
                                    Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[644].CurrentDisplay, 254);
                                    if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                }

                                if (!BackWorkTmp.CancellationPending)
                                {
                                    Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[645].CurrentDisplay, 253);
                                    if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                }

                                if (!BackWorkTmp.CancellationPending)
                                {
                                    Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[646].CurrentDisplay, 252);
                                    if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                }

                                if (!BackWorkTmp.CancellationPending)
                                {
                                    Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[647].CurrentDisplay, 251);
                                    if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                }

                                if (!BackWorkTmp.CancellationPending)
                                {
                                    Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[648].CurrentDisplay, 250);
                                    if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                }
                            }
                        }
                        else if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceType.Contains(temp.DeviceType))
                        {
                            // 7-in-1 types add 255, 254, 253, 251 and 250; 252 is not requested.
                            if (!BackWorkTmp.CancellationPending)
                            {
                                UniversalFunction Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[643].CurrentDisplay, 255);
                                if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");

                                if (!BackWorkTmp.CancellationPending)
                                {
                                    Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[644].CurrentDisplay, 254);
                                    if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                }

                                if (!BackWorkTmp.CancellationPending)
                                {
                                    String strRemark = ControlCommonCscont.myLanguageList[645].CurrentDisplay;
                                    // Human-sensor variants label UV 253 with text 2625 instead of
                                    // text 645.
                                    if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(temp.DeviceType)) strRemark = ControlCommonCscont.myLanguageList[2625].CurrentDisplay;
                                    Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, strRemark, 253);
                                    if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                }

                                if (!BackWorkTmp.CancellationPending)
                                {
                                    Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[647].CurrentDisplay, 251);
                                    if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                }

                                if (!BackWorkTmp.CancellationPending)
                                {
                                    Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[648].CurrentDisplay, 250);
                                    if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                }
                            }
                        }
                        else if (Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(temp.DeviceType))
                        {
                            // 8-in-1 types add the same five numbers as 7-in-1 types, with text
                            // 645 for 253 in every case.
                            if (!BackWorkTmp.CancellationPending)
                            {
                                UniversalFunction Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[643].CurrentDisplay, 255);
                                if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");

                                if (!BackWorkTmp.CancellationPending)
                                {
                                    Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[644].CurrentDisplay, 254);
                                    if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                }

                                if (!BackWorkTmp.CancellationPending)
                                {
                                    Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[645].CurrentDisplay, 253);
                                    if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                }

                                if (!BackWorkTmp.CancellationPending)
                                {
                                    Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[647].CurrentDisplay, 251);
                                    if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                }

                                if (!BackWorkTmp.CancellationPending)
                                {
                                    Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[648].CurrentDisplay, 250);
                                    if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                }
                            }
                        }
                        else if (Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(temp.DeviceType))
                        {
                            if (!BackWorkTmp.CancellationPending)
                            {
                                // This family adds all six UVs, labelling 253 and 252 with texts
                                // 653 and 652.
                                UniversalFunction Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[643].CurrentDisplay, 255);
                                if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");

                                if (!BackWorkTmp.CancellationPending)
                                {
                                    Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[644].CurrentDisplay, 254);
                                    if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                }

                                if (!BackWorkTmp.CancellationPending)
                                {
                                    Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[653].CurrentDisplay, 253);
                                    if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                }

                                if (!BackWorkTmp.CancellationPending)
                                {
                                    Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[652].CurrentDisplay, 252);
                                    if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                }

                                if (!BackWorkTmp.CancellationPending)
                                {
                                    Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[647].CurrentDisplay, 251);
                                    if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                }
                                if (!BackWorkTmp.CancellationPending)
                                {
                                    Tmp = AddSensorBasicSensorEnableUV((SensorBasic)temp, ControlCommonCscont.myLanguageList[648].CurrentDisplay, 250);
                                    if (Tmp != null) AddFunctionToStruct(ref retinfo, Tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, Tmp.Name, "");
                                }
                            }
                        }
                    }

                    // IR senders in the new-module list are handled only when they are
                    // FourChannelIRSender objects; a listed type of another class offers nothing
                    // from this block.
                    if (HDLIRSenderDeviceType.HDNewIrModuleDeviceTypeLists.Contains(temp.DeviceType))
                    {
                        if (temp is FourChannelIRSender)
                        {
                            int TmpMaxAcCount = (temp as FourChannelIRSender).MaxACCount;
                            // Types in the second listed group get one AC slot beyond MaxACCount:
                            // MaxACCount 4 yields LoopIDs 1 to 5.
                            if (HDLIRSenderDeviceType.RENVETONewIRModuleDeviceType1303.Contains(temp.DeviceType)) TmpMaxAcCount += 1;
                            for (int i = 0; i < TmpMaxAcCount; i++)
                            {
                                if (BackWorkTmp.CancellationPending) break;

                                // As for hotel hosts, a stored AC with LoopID i+1 is reused and a
                                // missing one is created and stored in myIRACList.
                                HVACFunction TmpFunction = new HVACFunction(temp.DeviceGuid, temp.ProjectGuid);
                                if ((temp as FourChannelIRSender).myIRACList.Where(p => p.LoopID == i + 1).Count() > 0)
                                {
                                    TmpFunction = (temp as FourChannelIRSender).myIRACList.Where(p => p.LoopID == i + 1).FirstOrDefault();
                                }
                                else
                                {
                                    TmpFunction.LoopID = i + 1;
                                    (temp as FourChannelIRSender).myIRACList.Add(TmpFunction);
                                }
                                // The second test keeps the extra slot from taking an IR code
                                // name. With MaxACCount 4 and five codes, AC 5 fails i less than 4
                                // and, being last, gets text 863 only when its name is blank.
                                if (i < (temp as FourChannelIRSender).NewIRCodes.Count && i < (temp as FourChannelIRSender).MaxACCount)
                                {
                                    TmpFunction.Name = (temp as FourChannelIRSender).NewIRCodes[i].Name;
                                }
                                else if (i == (TmpMaxAcCount - 1))
                                {
                                    if (TmpFunction.Name == null || TmpFunction.Name.Trim() == "")
                                    {
                                        TmpFunction.Name = ControlCommonCscont.myLanguageList[863].CurrentDisplay;
                                    }
                                }

                                AddFunctionToStruct(ref retinfo, TmpFunction, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, TmpFunction.Name, "");
                            }
                            for (int i = 0; i < (temp as FourChannelIRSender).myUVList.Count; i++)
                            {
                                if (BackWorkTmp.CancellationPending) break;

                                UniversalFunction tmp = (temp as FourChannelIRSender).myUVList[i];
                                // A UV is listed only when its config has the DeviceID slot and
                                // that DeviceID lies between 1 and MaxIRDevice+1; MaxIRDevice 4
                                // accepts device IDs 1 to 5.
                                if (tmp.FourChannelIRUVConfig.Count > (int)FourChannelIRUVConfig.DeviceID)
                                {
                                    if (1 <= tmp.FourChannelIRUVConfig[(int)FourChannelIRUVConfig.DeviceID] && tmp.FourChannelIRUVConfig[(int)FourChannelIRUVConfig.DeviceID] <= (temp as FourChannelIRSender).MaxIRDevice + 1)
                                    {
                                        // Among those, only Control and Answer message types are
                                        // listed, labelled by GetFourChannelIRSenderUVRemark for
                                        // this sender.
                                        if (tmp.FourChannelIRUVConfig[(int)FourChannelIRUVConfig.MessageType] == (byte)FourChannelIRMessage.Control || tmp.FourChannelIRUVConfig[(int)FourChannelIRUVConfig.MessageType] == (byte)FourChannelIRMessage.Answer)
                                        {
                                            AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.GetFourChannelIRSenderUVRemark((FourChannelIRSender)temp), "");
                                        }
                                    }
                                }
                            }
                            for (int i = 0; i < (temp as FourChannelIRSender).myUniversalSequence.Count; i++)
                            {
                                if (BackWorkTmp.CancellationPending) break;

                                FourChannelIRSender.UniversalSequence tmp = (temp as FourChannelIRSender).myUniversalSequence[i];
                                // Universal sequences need FunctionEnable 1.
                                if (tmp.FunctionEnable == 1)
                                {
                                    AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, "");
                                }
                            }

                            // IR codes with IRDeviceID 4 are offered for the same three kinds as
                            // on hotel hosts, with text 855 as second label.
                            switch (AddTargetTypeTmp)
                            {
                                case AddTargetType.LinkGateway:
                                case AddTargetType.LinkGatewayScene:
                                case AddTargetType.MainFunction:
                                    for (int i = 0; i < (temp as FourChannelIRSender).NewIRCodes.Count; i++)
                                    {
                                        if (BackWorkTmp.CancellationPending) break;

                                        if ((temp as FourChannelIRSender).NewIRCodes[i].IRDeviceID == 4)
                                        {
                                            IRCode tmp = (temp as FourChannelIRSender).NewIRCodes[i];
                                            AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, ControlCommonCscont.myLanguageList[855].CurrentDisplay);
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // Other IR senders, including sensors outside the new-module list, list
                        // their IR codes that have FunctionEnable 1.
                        for (int i = 0; i < (temp as IRSenderBasic).IRCodes.Count; i++)
                        {
                            if (BackWorkTmp.CancellationPending) break;

                            IRCode tmp = (temp as IRSenderBasic).IRCodes[i];
                            if (tmp.FunctionEnable == 1)
                            {
                                AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, "");
                            }
                        }
                    }
                }
                else if (temp is RS232)
                {
                    for (int i = 0; i < (temp as RS232).myBusToRS232.Count; i++)
                    {
                        if (BackWorkTmp.CancellationPending) break;

                        BusToRS232 tmp = (temp as RS232).myBusToRS232[i];
                        // RS232 bus entries need FunctionEnable 88 and pass 0 and Param1 as the
                        // last two arguments, as on the RCU.
                        if (tmp.FunctionEnable == 88) AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, "",0, tmp.Param1);
                    }
                    for (int i = 0; i < (temp as RS232).myCurtainList.Count; i++)
                    {
                        if (BackWorkTmp.CancellationPending) break;

                        FunctionBasic tmp = (temp as RS232).myCurtainList[i];
                        // Curtains with FunctionEnable other than 1 are skipped only for types in
                        // the curtain-count list; other RS232 types list every curtain.
                        if (Rs232DeviceTypeList.RS232DeviceListHasCurtainCount.Contains(temp.DeviceType) && tmp.FunctionEnable != 1) continue;
                        AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, "");
                    }
                    for (int i = 0; i < (temp as RS232).myHVACFunction.Count; i++)
                    {
                        if (BackWorkTmp.CancellationPending) break;

                        FunctionBasic tmp = (temp as RS232).myHVACFunction[i];
                        if (tmp.FunctionEnable == 1)
                        {
                            AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, "");

                            // For the listed special type, each enabled HVAC function is mirrored
                            // into the floor-heating channel with the same LoopID, which is
                            // created and stored if missing.
                            if (Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1149.Contains(temp.DeviceType))
                            {
                                FHModuleChannel TmpFH;
                                if ((temp as RS232).myFHChannel.Where(p => p.LoopID == tmp.LoopID).Count() <= 0)
                                {
                                    TmpFH = new FHModuleChannel(temp.DeviceGuid, ProjectStructTmp.ProjectGuid);
                                    TmpFH.LoopID = tmp.LoopID;
                                    (temp as RS232).myFHChannel.Add(TmpFH);
                                }
                                else
                                {
                                    TmpFH = (temp as RS232).myFHChannel.Where(p => p.LoopID == tmp.LoopID).FirstOrDefault();
                                }
                                // The channel takes the HVAC's enable flag and name; its
                                // third-party config is then replaced by the HVAC's bytes.
                                TmpFH.FunctionEnable = tmp.FunctionEnable;
                                TmpFH.Name = tmp.Name;
                                // Clearing before copying replaces the old bytes instead of
                                // appending to them, and copying element by element keeps the two
                                // lists separate objects.
                                TmpFH.ThirdPartConfig.Clear();
                                for (int j = 0; j < tmp.ThirdPartConfig.Count; j++) TmpFH.ThirdPartConfig.Add(tmp.ThirdPartConfig[j]);
                            }
                        }
                    }

                    // This loop runs after the mirroring above, so floor-heating channels just
                    // created or updated from HVAC functions are listed in the same call.
                    for (int i = 0; i < (temp as RS232).myFHChannel.Count; i++)
                    {
                        if (BackWorkTmp.CancellationPending) break;

                        FHModuleChannel tmp = (temp as RS232).myFHChannel[i];
                        if (tmp.FunctionEnable == 1)
                        {
                            AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, "");
                        }
                    }

                    // This device class has three extra HVAC lists, each filtered by
                    // FunctionEnable 1.
                    if (temp is SH5106BG)
                    {
                        for (int i = 0; i < (temp as SH5106BG).myHVACFunction2.Count; i++)
                        {
                            if (BackWorkTmp.CancellationPending) break;

                            HVACFunction tmp = (temp as SH5106BG).myHVACFunction2[i];
                            if (tmp.FunctionEnable == 1)
                            {
                                AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, "");
                            }
                        }
                        for (int i = 0; i < (temp as SH5106BG).myHVACFunction3.Count; i++)
                        {
                            if (BackWorkTmp.CancellationPending) break;

                            HVACFunction tmp = (temp as SH5106BG).myHVACFunction3[i];
                            if (tmp.FunctionEnable == 1)
                            {
                                AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, "");
                            }
                        }
                        for (int i = 0; i < (temp as SH5106BG).myHVACFunction4.Count; i++)
                        {
                            if (BackWorkTmp.CancellationPending) break;

                            HVACFunction tmp = (temp as SH5106BG).myHVACFunction4[i];
                            if (tmp.FunctionEnable == 1)
                            {
                                AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, "");
                            }
                        }
                    }


                    // Fresh-air items need FunctionEnable 1.
                    for (int i = 0; i < (temp as RS232).myFreshAirList.Count; i++)
                    {
                        if (BackWorkTmp.CancellationPending) break;

                        FreshAirBasic tmp = (temp as RS232).myFreshAirList[i];
                        if (tmp.FunctionEnable == 1)
                        {
                            AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, "");
                        }
                    }
                    // ReSetRelayChannels is called before RelayChannels is read, and every channel
                    // in the resulting list is offered without an enable filter.
                    if (Rs232DeviceTypeList.RS232WithOtherRelaySettingDeviceTypeList.Contains(temp.DeviceType))
                    {
                        (temp as RS232).ReSetRelayChannels();
                        for (int i = 0; i < (temp as RS232).RelayChannels.Count; i++)
                        {
                            if (BackWorkTmp.CancellationPending) break;

                            LightBasic tmp = (temp as RS232).RelayChannels[i];
                            AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, "");
                        }
                    }
                }
                else if (temp is RS232ModbusCommonAC)
                {
                    for (int i = 0; i < (temp as RS232ModbusCommonAC).ModbusDevice.Count; i++)
                    {
                        if (BackWorkTmp.CancellationPending) break;

                        ThirdPartAC tmp = (temp as RS232ModbusCommonAC).ModbusDevice[i];
                        // Modbus AC entries need an address from 1 to 254; addresses 0 and 255 are
                        // skipped.
                        if (tmp.ThirdPartACAddress >= 1 && tmp.ThirdPartACAddress <= 254)
                        {
                            AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, "");
                        }
                    }
                }
                else if (temp is Logic)
                {
                    // Logic devices offer every UV in their list.
                    for (int i = 0; i < (temp as Logic).myUvList.Count; i++)
                    {
                        if (BackWorkTmp.CancellationPending) break;

                        UniversalFunction tmp = (temp as Logic).myUvList[i];
                        AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, "");
                    }
                }
                else if (temp is BusWallapp)
                {
                    // Wall app devices offer scene status entries only for LinkGateway targets and
                    // listed types.
                    if (AddTargetTypeTmp == AddTargetType.LinkGateway && BusWallappDeviceTypeList.WallappDeviceTypeList.Contains(temp.DeviceType))
                    {
                        // One entry per scene value from Scene_1 to Scene_8, passing the
                        // SceneStatus code and the scene value, with the device remark and text 63
                        // as labels.
                        for (byte i = (int)BusWallappFunction.Scene_1; i <= (int)BusWallappFunction.Scene_8; i++)
                        {
                            if (BackWorkTmp.CancellationPending) break;

                            AddFunctionToStruct(ref retinfo, null, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, (temp as BusWallapp).Remark, ControlCommonCscont.myLanguageList[63].CurrentDisplay,(int)BusWallappFunction.SceneStatus, i);
                        }
                    }
                }
                else if (temp is GateWayCommon)
                {
                    // Gateway scenes, security entries and bus devices are offered for Normal,
                    // WallAppFunction and any unnamed kind.
                    switch (AddTargetTypeTmp)
                    {
                        case AddTargetType.LinkGateway:
                        case AddTargetType.GVP:
                        case AddTargetType.MainFunction:
                        case AddTargetType.LinkGatewayScene:
                        case AddTargetType.LinkGatewayLogic:
                            break;
                        default:
                            bool isAddLightScene = true;
                            // When the project's gateway field equals the master gateway from
                            // GetProjectMasterGateway, scenes and security entries are skipped,
                            // but bus devices below are still processed.
                            if (ProjectStructTmp.GateWayCommonForMQTTGateway.Equals(CommonFunction.GetProjectMasterGateway(ProjectStructTmp, "")))
                            {
                                isAddLightScene = false;
                            }
                            if (isAddLightScene)
                            {
                                for (int i = 0; i < (temp as GateWayCommon).SceneLists.objects.Count; i++)
                                {
                                    if (BackWorkTmp.CancellationPending) break;

                                    GateWayCommon.sceneObj tmp = (temp as GateWayCommon).SceneLists.objects[i];
                                    // Deleted scenes are skipped; the security loop below skips
                                    // entries by isDeleteLogic.
                                    if (tmp.isDelete) continue;

                                    AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, "");
                                }
                                for (int i = 0; i < (temp as GateWayCommon).SecurityLists.objects.Count; i++)
                                {
                                    if (BackWorkTmp.CancellationPending) break;

                                    GateWayCommon.SecurityObject tmp = (temp as GateWayCommon).SecurityLists.objects[i];
                                    if (tmp.isDeleteLogic) continue;
                                    AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, "");
                                }
                            }
                            if (AddTargetTypeTmp != AddTargetType.LinkGatewayScene && AddTargetTypeTmp != AddTargetType.LinkGatewayLogic)
                            {
                                for (int i = 0; i < (temp as GateWayCommon).myAddDeviceDBToGWDriverBus.objects.Count; i++)
                                {
                                    if (BackWorkTmp.CancellationPending) break;

                                    GateWayCommon.AddDeviceDBBUSObjects AddDeviceDBBUSObjectsTmp = (temp as GateWayCommon).myAddDeviceDBToGWDriverBus.objects[i];
                                    // A bus object is used only when src, spk and the attrs
                                    // net_id, dev_id and channel are all non-empty and src differs
                                    // from the one excluded literal.
                                    if (AddDeviceDBBUSObjectsTmp.src != null && AddDeviceDBBUSObjectsTmp.src != "" && AddDeviceDBBUSObjectsTmp.src != "buspro" && AddDeviceDBBUSObjectsTmp.spk != null && AddDeviceDBBUSObjectsTmp.spk != "" && AddDeviceDBBUSObjectsTmp.attrs.net_id != null && AddDeviceDBBUSObjectsTmp.attrs.net_id != "" && AddDeviceDBBUSObjectsTmp.attrs.dev_id != null && AddDeviceDBBUSObjectsTmp.attrs.dev_id != "" && AddDeviceDBBUSObjectsTmp.attrs.channel != null && AddDeviceDBBUSObjectsTmp.attrs.channel != "")
                                    {
                                        // The object must also have a matching sid in the
                                        // gateway's sid list; that entry supplies the display
                                        // name.
                                        if ((temp as GateWayCommon).SidLists.objects.Where(p => p.sid == AddDeviceDBBUSObjectsTmp.sid).Count() > 0)
                                        {
                                            GateWayCommon.sidObject TempSidTmp = (temp as GateWayCommon).SidLists.objects.Where(p => p.sid == AddDeviceDBBUSObjectsTmp.sid).FirstOrDefault();
                                            VirtualDeviceBasic VirtualDeviceTmp = null;
                                            // The virtual device is looked up in the project by
                                            // SubnetID and DeviceID parsed from net_id and dev_id
                                            // as hexadecimal, so 1A gives 26. A value that is not
                                            // hex makes Convert.ToByte throw, and the outer catch
                                            // returns the list built so far.
                                            if (ProjectStructTmp.myDeviceList.Where(p => p is VirtualDeviceBasic && p.SubnetID == Convert.ToByte(AddDeviceDBBUSObjectsTmp.net_id, 16) && p.DeviceID == Convert.ToByte(AddDeviceDBBUSObjectsTmp.dev_id, 16)).Count() > 0)
                                            {
                                                VirtualDeviceTmp = (VirtualDeviceBasic)ProjectStructTmp.myDeviceList.Where(p => p is VirtualDeviceBasic && p.SubnetID == Convert.ToByte(AddDeviceDBBUSObjectsTmp.net_id, 16) && p.DeviceID == Convert.ToByte(AddDeviceDBBUSObjectsTmp.dev_id, 16)).FirstOrDefault();
                                            }
                                            // When the virtual device or its function at the hex
                                            // channel is missing,
                                            // SysGatewayFunctionAndVirtualFunction is called with
                                            // the gateway, the bus object and its sid entry. The
                                            // device is then looked up again and can still be
                                            // null.
                                            if (VirtualDeviceTmp == null || VirtualDeviceTmp.myFunctionBasic.Where(p => p.LoopID == Convert.ToInt32(AddDeviceDBBUSObjectsTmp.attrs.channel, 16)).Count() <= 0)
                                            {
                                                //没添加到虚拟模块 由添加到网关调用函数转来
                                                CommonFunction.SysGatewayFunctionAndVirtualFunction(CompanyProjectTmp, ProjectStructTmp, (temp as GateWayCommon), AddDeviceDBBUSObjectsTmp, TempSidTmp);
                                                VirtualDeviceTmp = (VirtualDeviceBasic)ProjectStructTmp.myDeviceList.Where(p => p is VirtualDeviceBasic && p.SubnetID == Convert.ToByte(AddDeviceDBBUSObjectsTmp.net_id, 16) && p.DeviceID == Convert.ToByte(AddDeviceDBBUSObjectsTmp.dev_id, 16)).FirstOrDefault();
                                            }
                                            if (VirtualDeviceTmp != null)
                                            {
                                                // The spk string picks the function class to search
                                                // for at the parsed channel, so channel 0A looks for
                                                // LoopID 10. An spk outside the listed groups leaves
                                                // FunctionTmp null and nothing is offered.
                                                FunctionBasic FunctionTmp = null;
                                                if (AddDeviceDBBUSObjectsTmp.spk == "light.switch" || AddDeviceDBBUSObjectsTmp.spk == "panel.socket"
                                                    || AddDeviceDBBUSObjectsTmp.spk == "electrical.socket" || AddDeviceDBBUSObjectsTmp.spk == "electrical.breaker"
                                                    || AddDeviceDBBUSObjectsTmp.spk == "electrical.breakerP3" || AddDeviceDBBUSObjectsTmp.spk == "other.switch.altevo"
                                                    || AddDeviceDBBUSObjectsTmp.spk == "other.switch_water.altevo" || AddDeviceDBBUSObjectsTmp.spk == "other.switch_electric.altevo")
                                                {
                                                    //开关
                                                    if (VirtualDeviceTmp.myFunctionBasic.Where(p => p is LightRelay && p.LoopID == Convert.ToInt32(AddDeviceDBBUSObjectsTmp.attrs.channel, 16)).Count() > 0)
                                                    {
                                                        FunctionTmp = VirtualDeviceTmp.myFunctionBasic.Where(p => p is LightRelay && p.LoopID == Convert.ToInt32(AddDeviceDBBUSObjectsTmp.attrs.channel, 16)).FirstOrDefault();
                                                    }
                                                }
                                                else if (AddDeviceDBBUSObjectsTmp.spk == "light.dimming" || AddDeviceDBBUSObjectsTmp.spk == "light.cct" || AddDeviceDBBUSObjectsTmp.spk == "light.rgbwaf")
                                                {
                                                    //调光
                                                    if (VirtualDeviceTmp.myFunctionBasic.Where(p => p is LightDimmer && p.LoopID == Convert.ToInt32(AddDeviceDBBUSObjectsTmp.attrs.channel, 16)).Count() > 0)
                                                    {
                                                        FunctionTmp = VirtualDeviceTmp.myFunctionBasic.Where(p => p is LightDimmer && p.LoopID == Convert.ToInt32(AddDeviceDBBUSObjectsTmp.attrs.channel, 16)).FirstOrDefault();
                                                    }
                                                }
                                                else if (AddDeviceDBBUSObjectsTmp.spk == "light.rgb" || AddDeviceDBBUSObjectsTmp.spk == "light.rgbw")
                                                {
                                                    //RGB
                                                    if (VirtualDeviceTmp.myFunctionBasic.Where(p => p is LogicLight && p.LoopID == Convert.ToInt32(AddDeviceDBBUSObjectsTmp.attrs.channel, 16)).Count() > 0)
                                                    {
                                                        FunctionTmp = VirtualDeviceTmp.myFunctionBasic.Where(p => p is LogicLight && p.LoopID == Convert.ToInt32(AddDeviceDBBUSObjectsTmp.attrs.channel, 16)).FirstOrDefault();
                                                    }
                                                }
                                                else if (AddDeviceDBBUSObjectsTmp.spk == "curtain.switch" || AddDeviceDBBUSObjectsTmp.spk == "curtain.shades" || AddDeviceDBBUSObjectsTmp.spk == "curtain.dream"
                                                     || AddDeviceDBBUSObjectsTmp.spk == "curtain.trietex" || AddDeviceDBBUSObjectsTmp.spk == "curtain.roller" || AddDeviceDBBUSObjectsTmp.spk == "curtain.shades.xgll")
                                                {
                                                    //窗帘盒子窗帘模块
                                                    if (VirtualDeviceTmp.myFunctionBasic.Where(p => p is CurtainChannelBasic && p.LoopID == Convert.ToInt32(AddDeviceDBBUSObjectsTmp.attrs.channel, 16)).Count() > 0)
                                                    {
                                                        FunctionTmp = VirtualDeviceTmp.myFunctionBasic.Where(p => p is CurtainChannelBasic && p.LoopID == Convert.ToInt32(AddDeviceDBBUSObjectsTmp.attrs.channel, 16)).FirstOrDefault();
                                                    }
                                                }
                                                else if (AddDeviceDBBUSObjectsTmp.spk == "hvac.ac" || AddDeviceDBBUSObjectsTmp.spk == "ac.standard" || AddDeviceDBBUSObjectsTmp.spk == "hvac.cac"
                                                    || AddDeviceDBBUSObjectsTmp.spk == "acst.ac" || AddDeviceDBBUSObjectsTmp.spk == "acst.parent")
                                                {
                                                    //空调
                                                    if (VirtualDeviceTmp.myFunctionBasic.Where(p => p is HVACFunction && p.LoopID == Convert.ToInt32(AddDeviceDBBUSObjectsTmp.attrs.channel, 16)).Count() > 0)
                                                    {
                                                        FunctionTmp = VirtualDeviceTmp.myFunctionBasic.Where(p => p is HVACFunction && p.LoopID == Convert.ToInt32(AddDeviceDBBUSObjectsTmp.attrs.channel, 16)).FirstOrDefault();
                                                    }
                                                }
                                                else if (AddDeviceDBBUSObjectsTmp.spk == "hvac.floorHeat" || AddDeviceDBBUSObjectsTmp.spk == "floorHeat.standard")
                                                {
                                                    //地热模块
                                                    if (VirtualDeviceTmp.myFunctionBasic.Where(p => p is FHModuleChannel && p.LoopID == Convert.ToInt32(AddDeviceDBBUSObjectsTmp.attrs.channel, 16)).Count() > 0)
                                                    {
                                                        FunctionTmp = VirtualDeviceTmp.myFunctionBasic.Where(p => p is FHModuleChannel && p.LoopID == Convert.ToInt32(AddDeviceDBBUSObjectsTmp.attrs.channel, 16)).FirstOrDefault();
                                                    }
                                                }
                                                else if (AddDeviceDBBUSObjectsTmp.spk == "av.music" || AddDeviceDBBUSObjectsTmp.spk == "music.standard")
                                                {
                                                    //音乐
                                                    if (VirtualDeviceTmp.myFunctionBasic.Where(p => p is MusicModule && p.LoopID == Convert.ToInt32(AddDeviceDBBUSObjectsTmp.attrs.channel, 16)).Count() > 0)
                                                    {
                                                        FunctionTmp = VirtualDeviceTmp.myFunctionBasic.Where(p => p is MusicModule && p.LoopID == Convert.ToInt32(AddDeviceDBBUSObjectsTmp.attrs.channel, 16)).FirstOrDefault();
                                                    }
                                                }
                                                else if (AddDeviceDBBUSObjectsTmp.spk == "hvac.airFresh" || AddDeviceDBBUSObjectsTmp.spk == "airFresh.standard"
                                                    || AddDeviceDBBUSObjectsTmp.spk == "airFresh.altevo" || AddDeviceDBBUSObjectsTmp.spk == "hvac.airFresh.altevo")
                                                {
                                                    //新风
                                                    if (VirtualDeviceTmp.myFunctionBasic.Where(p => p is FreshAirBasic && p.LoopID == Convert.ToInt32(AddDeviceDBBUSObjectsTmp.attrs.channel, 16)).Count() > 0)
                                                    {
                                                        FunctionTmp = VirtualDeviceTmp.myFunctionBasic.Where(p => p is FreshAirBasic && p.LoopID == Convert.ToInt32(AddDeviceDBBUSObjectsTmp.attrs.channel, 16)).FirstOrDefault();
                                                    }
                                                }
                                                if (FunctionTmp != null)
                                                {
                                                    // The function takes the sid name, and the entry is
                                                    // added with the virtual device as its device, not
                                                    // the gateway.
                                                    if (FunctionTmp.Name != TempSidTmp.name) FunctionTmp.Name = TempSidTmp.name;
                                                    AddFunctionToStruct(ref retinfo, FunctionTmp, VirtualDeviceTmp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, FunctionTmp.Name, "");
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                    }
                    // Base lights are offered for every target kind, outside the switch above.
                    for (int i = 0; i < (temp as GateWayCommon).myBaseLightList.Count; i++)
                    {
                        if (BackWorkTmp.CancellationPending) break;

                        GateWayCommon.BaseLight tmp = (temp as GateWayCommon).myBaseLightList[i];
                        AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, "");
                    }
                }
                else if (temp is ZigbeeToBusproConverter)
                {
                    for (int i = 0; i < (temp as ZigbeeToBusproConverter).myFunctionList.Count; i++)
                    {
                        if (BackWorkTmp.CancellationPending) break;

                        FunctionBasic tmp = (temp as ZigbeeToBusproConverter).myFunctionList[i];
                        // Converter functions are offered when their strFunction differs from text
                        // 183, and that strFunction is passed as the second label.
                        if (tmp.strFunction!= ControlCommonCscont.myLanguageList[183].CurrentDisplay)
                            AddFunctionToStruct(ref retinfo, tmp, temp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, tmp.Name, tmp.strFunction);
                    }
                }

            }
            catch (Exception ex)
            {
                // Cancellation is not reported here; the caller sees a shorter list in both the
                // cancelled and the failed case.
                Debug.WriteLine(ex.ToString());
            }
            // The result holds whatever the AddFunctionToStruct calls built, in section order,
            // including entries built before an exception or a cancellation.
            return retinfo;
        }
    }
}
