/*
 * Converts legacy RS232 gateway, curtain and four-channel IR records into the DeviceCommon device
 * models, one static method per device family. Each method reads the legacy object and appends new
 * function objects to the target device's lists. Every new object is bound to the target's
 * DeviceGuid and the project's ProjectGuid. Stored command buffers and packed byte arrays are
 * unpacked by fixed positions, such as a trailing byte that holds a command length, or a bit mask
 * of key enables. The curtain conversion builds its channel list first and then looks up entries
 * in it. The IR conversion lets an enable mask override per-key enable flags that were set earlier
 * in the same call.
 */
using System;
using System.Linq;
using System.Data;
using DeviceCommon;

namespace Buspro_Studio
{
    public partial class OldDataConvert
    {
        /// <summary>
        /// Copies the port settings, the four conversion directions (RS232 to bus, bus to RS232,
        /// RS485 to bus, bus to RS485) and the sensor filter list. Each direction is skipped when
        /// its legacy list is null.
        /// </summary>
        public static void CoverRS232DataFunction(DeviceCommon.ProjectStruct project, RENVETO_Buspro_Setup_Tool.RS232 RS232Old, DeviceCommon.RS232 RS232Tmp)
        {
            RS232Tmp.myRS232PortParam.Param1 = RS232Old.byt232Paut;
            RS232Tmp.myRS232PortParam.Param2 = RS232Old.byt232Paity;

            RS232Tmp.myRS485PortParam.Param1 = RS232Old.byt485Paut;
            RS232Tmp.myRS485PortParam.Param2 = RS232Old.byt485Paity;

            // Param1 and Param2 take the legacy baud and parity bytes for each port. The mode and
            // SomfyID values are copied unchanged.
            RS232Tmp.RS232ToBusMode = RS232Old.bytMode;
            RS232Tmp.SomfyID = RS232Old.SomfyID;

            //1.RS232-控制-BUS
            if (RS232Old.myRS2BUS != null)
            {
                foreach (var tempOri in RS232Old.myRS2BUS)
                {
                    DeviceCommon.RS232ToBus temp = new RS232ToBus(RS232Tmp.DeviceGuid, project.ProjectGuid);
                    temp.LoopID = tempOri.ID;
                    temp.Name = tempOri.Remark;

                    if (tempOri.TmpRS232 != null)
                    {
                        temp.FunctionEnable = tempOri.TmpRS232.blnEnable;
                        temp.FormatType = tempOri.TmpRS232.bytType;
                        if (tempOri.TmpRS232.RSCMD != null && tempOri.TmpRS232.RSCMD.Length > 0)
                        {
                            // The last byte of the stored buffer holds the number of valid command
                            // bytes, and only that many of the bytes before it are copied. For
                            // example, {0x41, 0x42, 0x43, 0, 2} gives EndCount 2 and RSCMD {0x41,
                            // 0x42}. If EndCount is larger than Length - 1, all the bytes before
                            // the count byte are copied.
                            temp.EndCount = tempOri.TmpRS232.RSCMD[tempOri.TmpRS232.RSCMD.Length - 1];
                            for (int i = 0; i < tempOri.TmpRS232.RSCMD.Length - 1; i++)
                            {
                                if (temp.RSCMD.Count < temp.EndCount)
                                    temp.RSCMD.Add(tempOri.TmpRS232.RSCMD[i]);

                            }
                        }
                    }
                    if (tempOri.BUSCMD != null)
                    {
                        foreach (var targetsOri in tempOri.BUSCMD)
                        {
                            ControlTargets targetsTmp = new ControlTargets(project.ProjectGuid, temp.FunctionGuid);
                            // Target IDs are copied unchanged here, while the relay key conversion
                            // subtracts 1.
                            targetsTmp.ID = targetsOri.ID;

                            // For device types in the Modbus-style list, the bus target type is
                            // converted with ChangeTypeAsPanelType and the target is flagged with
                            // isNeedChangeType. All other devices keep the legacy type value.
                            if (Rs232DeviceTypeList.RS232SpecialDeviceTypeAsModbus.Contains(RS232Tmp.DeviceType))
                            {
                                targetsTmp.isNeedChangeType = true;
                                targetsTmp.Type = ControlTargets.ChangeTypeAsPanelType(targetsOri.Type);
                            }
                            else
                                targetsTmp.Type = targetsOri.Type;

                            // Subnet and device are set together through SetSubnetIDAndDeviceID
                            // rather than as two separate fields.
                            targetsTmp.SetSubnetIDAndDeviceID(targetsOri.SubnetID, targetsOri.DeviceID);

                            targetsTmp.Param1 = targetsOri.Param1;
                            targetsTmp.Param2 = targetsOri.Param2;
                            targetsTmp.Param3 = targetsOri.Param3;
                            targetsTmp.Param4 = targetsOri.Param4;
                            temp.Targets.Add(targetsTmp);


                        }
                    }
                    RS232Tmp.myRS232ToBus.Add(temp);

                }
            }
            //2.RS232--被控--BUS
            if (RS232Old.myBUS2RS != null)
            {
                foreach (var tempOri in RS232Old.myBUS2RS)
                {
                    // Each bus-triggered entry holds a list of serial commands. Every command is
                    // stored as an RS232ToBus object in ControlTarget, and its LoopID is taken
                    // from the command's Index.
                    DeviceCommon.BusToRS232 temp = new BusToRS232(RS232Tmp.DeviceGuid, project.ProjectGuid);
                    temp.LoopID = tempOri.ID;
                    temp.Name = tempOri.Remark;
                    // In this direction FunctionEnable comes from the legacy type byte, and Param1
                    // and Param2 come from the legacy parameter bytes.
                    temp.FunctionEnable = tempOri.bytType;
                    temp.Param1 = tempOri.bytParam1;
                    temp.Param2 = tempOri.bytParam2;
                    if (tempOri.RS232CMD != null && tempOri.RS232CMD.Count > 0)
                    {
                        foreach (var CMDOri in tempOri.RS232CMD)
                        {
                            var cmdTemp = new DeviceCommon.RS232ToBus(RS232Tmp.DeviceGuid, project.ProjectGuid);
                            cmdTemp.LoopID = CMDOri.Index;
                            cmdTemp.FunctionEnable = CMDOri.blnEnable;
                            cmdTemp.FormatType = CMDOri.bytType;
                            if (CMDOri.RSCMD != null && CMDOri.RSCMD.Length > 0)
                            {
                                // The serial command uses the same trailing-length layout as the
                                // RS232-to-bus commands above.
                                cmdTemp.EndCount = CMDOri.RSCMD[CMDOri.RSCMD.Length - 1];
                                for (int i = 0; i < CMDOri.RSCMD.Length - 1; i++)
                                {
                                    if (cmdTemp.RSCMD.Count < cmdTemp.EndCount)
                                        cmdTemp.RSCMD.Add(CMDOri.RSCMD[i]);

                                }

                            }
                            temp.ControlTarget.Add(cmdTemp);
                        }
                    }
                    RS232Tmp.myBusToRS232.Add(temp);
                }
            }

            //1.RS485-控制-BUS
            if (RS232Old.my4852BUS != null)
            {
                // The RS485 side repeats the RS232-to-bus conversion step for step, including the
                // Modbus type mapping, but appends to myRS485ToBus.
                foreach (var tempOri in RS232Old.my4852BUS)
                {
                    DeviceCommon.RS232ToBus temp = new RS232ToBus(RS232Tmp.DeviceGuid, project.ProjectGuid);
                    temp.LoopID = tempOri.ID;
                    temp.Name = tempOri.Remark;

                    if (tempOri.TmpRS232 != null)
                    {
                        temp.FunctionEnable = tempOri.TmpRS232.blnEnable;
                        temp.FormatType = tempOri.TmpRS232.bytType;
                        if (tempOri.TmpRS232.RSCMD != null && tempOri.TmpRS232.RSCMD.Length > 0)
                        {
                            temp.EndCount = tempOri.TmpRS232.RSCMD[tempOri.TmpRS232.RSCMD.Length - 1];
                            for (int i = 0; i < tempOri.TmpRS232.RSCMD.Length - 1; i++)
                            {
                                if (temp.RSCMD.Count < temp.EndCount)
                                    temp.RSCMD.Add(tempOri.TmpRS232.RSCMD[i]);

                            }

                        }
                    }
                    if (tempOri.BUSCMD != null)
                    {
                        foreach (var targetsOri in tempOri.BUSCMD)
                        {
                            ControlTargets targetsTmp = new ControlTargets(project.ProjectGuid, temp.FunctionGuid);
                            targetsTmp.ID = targetsOri.ID;
                            if (Rs232DeviceTypeList.RS232SpecialDeviceTypeAsModbus.Contains(RS232Tmp.DeviceType))
                            {
                                targetsTmp.isNeedChangeType = true;
                                targetsTmp.Type = ControlTargets.ChangeTypeAsPanelType(targetsOri.Type);
                            }
                            else
                                targetsTmp.Type = targetsOri.Type;
                            targetsTmp.SetSubnetIDAndDeviceID(targetsOri.SubnetID, targetsOri.DeviceID);

                            targetsTmp.Param1 = targetsOri.Param1;
                            targetsTmp.Param2 = targetsOri.Param2;
                            targetsTmp.Param3 = targetsOri.Param3;
                            targetsTmp.Param4 = targetsOri.Param4;
                            temp.Targets.Add(targetsTmp);
                        }
                    }
                    RS232Tmp.myRS485ToBus.Add(temp);
                }
            }
            if (RS232Old.myBUS2485 != null)
            {
                // Bus-to-RS485 entries are converted the same way as bus-to-RS232 entries, but
                // appended to myBusToRS485.
                foreach (var tempOri in RS232Old.myBUS2485)
                {
                    DeviceCommon.BusToRS232 temp = new BusToRS232(RS232Tmp.DeviceGuid, project.ProjectGuid);
                    temp.LoopID = tempOri.ID;
                    temp.Name = tempOri.Remark;
                    temp.FunctionEnable = tempOri.bytType;
                    temp.Param1 = tempOri.bytParam1;
                    temp.Param2 = tempOri.bytParam2;
                    temp.Name = tempOri.Remark;
                    if (tempOri.RS232CMD != null && tempOri.RS232CMD.Count > 0)
                    {
                        foreach (var CMDOri in tempOri.RS232CMD)
                        {
                            var cmdTemp = new DeviceCommon.RS232ToBus(RS232Tmp.DeviceGuid, project.ProjectGuid);
                            cmdTemp.LoopID = CMDOri.Index;
                            cmdTemp.FunctionEnable = CMDOri.blnEnable;
                            cmdTemp.FormatType = CMDOri.bytType;
                            if (CMDOri.RSCMD != null && CMDOri.RSCMD.Length > 0)
                            {
                                cmdTemp.EndCount = CMDOri.RSCMD[CMDOri.RSCMD.Length - 1];
                                for (int j = 0; j < CMDOri.RSCMD.Length - 1; j++)
                                {
                                    if (cmdTemp.RSCMD.Count < cmdTemp.EndCount)
                                        cmdTemp.RSCMD.Add(CMDOri.RSCMD[j]);

                                }

                            }
                            temp.ControlTarget.Add(cmdTemp);
                        }
                    }
                    RS232Tmp.myBusToRS485.Add(temp);
                }
            }

            if (RS232Old.myFilter != null)
            {
                foreach (var forNextSensorInfoOri in RS232Old.myFilter)
                {
                    // A filter entry is used only when it has at least four bytes: [0] is the ID,
                    // [1] the enable flag, [2] the subnet and [3] the device. Shorter or null
                    // entries are skipped without notice.
                    if (forNextSensorInfoOri != null && forNextSensorInfoOri.Length >= 4)
                    {
                        PanelAC.SensorInfo forNextList2 = new PanelAC.SensorInfo(project.ProjectGuid);
                        forNextList2.ID = forNextSensorInfoOri[0];
                        forNextList2.Enable = forNextSensorInfoOri[1];
                        forNextList2.SetSubnetIDAndDeviceIDManual(forNextSensorInfoOri[2], forNextSensorInfoOri[3]);
                        // isSaveSensorInfo is cleared on every filter entry created here.
                        forNextList2.isSaveSensorInfo = false;
                        RS232Tmp.myFilterList.Add(forNextList2);
                    }
                }
            }
              


        }

        #region 窗帘
        /// <summary>
        /// The channel, stop-mode and lock-mode steps apply only to CurtainModule targets. The
        /// Trietex and roller steps each add one channel that carries device-wide settings. The
        /// stop and lock steps look up channels created by the first step, so that step must run
        /// first.
        /// </summary>
        public static void ConverCurtaintFunction(DeviceCommon.ProjectStruct project, RENVETO_Buspro_Setup_Tool.Curtain CurtainOld, CurtainBasic CurtainBasicTmp)
        {
            if (CurtainOld.Curtains != null && CurtainOld.Curtains.Count > 0 && CurtainBasicTmp is CurtainModule)
            {
                byte actuatorID;

                // actuatorID is the LoopID handed to the next new channel. It goes up only when a
                // channel is actually appended, so channels are numbered 1, 2, 3… in the order
                // they are added.
                actuatorID = 1;

                foreach (RENVETO_Buspro_Setup_Tool.BasicCurtain tmpAC in CurtainOld.Curtains)
                {
                    CurtainChannel temp = new CurtainChannel(CurtainBasicTmp.DeviceGuid, project.ProjectGuid);
                    temp.LoopID = actuatorID;

                    bool isNewCurtainChannel = true;
                    // Legacy entries are single motor directions, and two of them form one
                    // channel: ids 1 and 2 map to channel 1, ids 3 and 4 to channel 2, and so on.
                    // An odd id looks for LoopID id / 2 + 1 and an even id looks for LoopID id /
                    // 2. If a matching channel already exists, it is reused so both directions are
                    // stored on the same object.
                    for (int i = 0; i < (CurtainBasicTmp as CurtainModule).myCurtainChannel.Count; i++)
                    {
                        if (((tmpAC.id % 2 == 0) && ((CurtainBasicTmp as CurtainModule).myCurtainChannel[i].LoopID == (tmpAC.id / 2)))
                            || ((tmpAC.id % 2 != 0) && ((CurtainBasicTmp as CurtainModule).myCurtainChannel[i].LoopID == (tmpAC.id / 2) + 1)))
                        {
                            isNewCurtainChannel = false;
                            temp = (CurtainBasicTmp as CurtainModule).myCurtainChannel[i];
                            break;
                        }
                    }

                    //正转
                    if ((tmpAC.id - 1) % 2 == 0)
                    {
                        temp.Name = tmpAC.remark;
                        temp.ForwardRunTime = tmpAC.runTime;
                        temp.ForwardOnDelay = tmpAC.onDelay;
                        temp.ForwardOFFDelay = tmpAC.offDelay;
                        if (tmpAC.id == 1)
                            temp.ONMomentaryTime = CurtainOld.intJogTime;
                        else if (tmpAC.id == 3)
                            temp.ONMomentaryTime = CurtainOld.intJogTime2;
                        else if (tmpAC.id == 5)
                            temp.ONMomentaryTime = CurtainOld.intJogTime4;
                        else if (tmpAC.id == 7)
                            temp.ONMomentaryTime = CurtainOld.intJogTime6;
                    }
                    //反转                   
                    else
                    {
                        // Even ids fill the backward fields. id 2 uses intJogTime1, 4 uses
                        // intJogTime3, 6 uses intJogTime5 and 8 uses intJogTime7. Even ids above 8
                        // get no OFFMomentaryTime.
                        temp.BackwardName = tmpAC.remark;
                        temp.BackwardRunTime = tmpAC.runTime;
                        temp.BackwardONDelay = tmpAC.onDelay;
                        temp.BackwardOFFDelay = tmpAC.offDelay;
                        if (tmpAC.id == 2)
                            temp.OFFMomentaryTime = CurtainOld.intJogTime1;
                        else if (tmpAC.id == 4)
                            temp.OFFMomentaryTime = CurtainOld.intJogTime3;
                        else if (tmpAC.id == 6)
                            temp.OFFMomentaryTime = CurtainOld.intJogTime5;
                        else if (tmpAC.id == 8)
                            temp.OFFMomentaryTime = CurtainOld.intJogTime7;
                    }

                    //模块类型通道数
                    if (isNewCurtainChannel && ((tmpAC.id - 1) % 2 == 0 || (CurtainDeviceTypeList.CMCurtainModuleDeviceType.Contains(CurtainBasicTmp.DeviceType) && tmpAC.id == 1)))
                    {
                        actuatorID++;
                        (CurtainBasicTmp as CurtainModule).myCurtainChannel.Add(temp);
                    }
                }
            }

            if (CurtainOld.arayStopModeInfo != null && CurtainOld.arayStopModeInfo.Count > 0 && CurtainBasicTmp is CurtainModule)
            {
                foreach (var temp in CurtainOld.arayStopModeInfo)
                {
                    // Each stop-mode entry needs at least three bytes: [0] is the channel LoopID,
                    // [1] the stop mode and [2] the stop time. Entries for channels that were not
                    // created above are ignored.
                    if(temp != null && temp.Length>2)
                    {
                        CurtainChannel tmpChannel = (CurtainBasicTmp as CurtainModule).myCurtainChannel.Where(p=>p.LoopID == temp[0]).FirstOrDefault();
                        if (tmpChannel != null)
                        {
                            tmpChannel.CutainStopMode = temp[1];
                            tmpChannel.CutainStopModeTime = temp[2];
                        }
                    }
                }
            }

            if (CurtainOld.myLockModeSettings != null && CurtainOld.myLockModeSettings.Count > 0 && CurtainBasicTmp is CurtainModule)
            {
                foreach (var temp in CurtainOld.myLockModeSettings)
                {
                    if (temp != null)
                    {
                        // Lock settings are matched by CurtainNo against the LoopIDs assigned
                        // above. Unmatched entries are ignored.
                        CurtainChannel tmpChannel = (CurtainBasicTmp as CurtainModule).myCurtainChannel.Where(p => p.LoopID == temp.CurtainNo).FirstOrDefault();
                        if (tmpChannel != null)
                        {
                            tmpChannel.LockCurtain = temp.CurtainStatus;
                        }
                    }
                }
            }

            //Trietex
            if (CurtainBasicTmp is TrietexCurtainModule)
            {
                // A Trietex module receives one channel object that holds all the motor,
                // drag-length and auto-off settings from the legacy record.
                TrietexCurtain tmpChannel = new TrietexCurtain(CurtainBasicTmp.DeviceGuid, project.ProjectGuid);
                tmpChannel.MotorRotation = CurtainOld.bytInvert;
                tmpChannel.AutoOffWhenPowerON = CurtainOld.bytAutoMeasure;
                tmpChannel.DragMode = CurtainOld.bytDragMode;
                tmpChannel.LongDragLength = CurtainOld.intDragLong;
                tmpChannel.ShortDragLength = CurtainOld.intDragShort;
                tmpChannel.SafeDragLength = CurtainOld.intDragSafe;

                // Only the first element of the motor parameter array is used. A null or empty
                // array leaves ChuangMingMotorInfo at its default.
                if (CurtainOld.arayChuangMingMotelParam != null && CurtainOld.arayChuangMingMotelParam.Length > 0)
                    tmpChannel.ChuangMingMotorInfo = CurtainOld.arayChuangMingMotelParam[0];
                
                (CurtainBasicTmp as TrietexCurtainModule).LEDEnable = Convert.ToByte(CurtainOld.isCurtainLedEnable);

                (CurtainBasicTmp as TrietexCurtainModule).myCurtainTrietex.Add(tmpChannel);
            }

            //RollerCurtainModule
            if (CurtainBasicTmp is RollerCurtainModule)
            {
                // A roller module likewise receives one channel with just the rotation direction
                // and the first motor parameter.
                RollerCurtain tmpChannel = new RollerCurtain(CurtainBasicTmp.DeviceGuid, project.ProjectGuid);
                tmpChannel.MotorRotation = CurtainOld.bytInvert;
                if (CurtainOld.arayChuangMingMotelParam != null && CurtainOld.arayChuangMingMotelParam.Length > 0)
                    tmpChannel.ChuangMingMotorInfo = CurtainOld.arayChuangMingMotelParam[0];
                (CurtainBasicTmp as RollerCurtainModule).myRollerCurtain.Add(tmpChannel);
            }


        }
        #endregion

        #region 红外转发
        /// <summary>
        /// Builds the four channel remarks, learned IR codes, broadcast and detection targets, key
        /// codes with their enable mask, universal switch entries and sequences. Each section is
        /// skipped when its legacy source is null.
        /// </summary>
        public static void ConvertIRFunction(DeviceCommon.ProjectStruct project, RENVETO_Buspro_Setup_Tool.NewIR RelayTmp, FourChannelIRSender NewRelayTmp)
        {
            // The four remarks always get LoopIDs 1–4. A null legacy string leaves that channel's
            // default name in place.
            DeviceCommon.FunctionBasic Channel1 = new DeviceCommon.FunctionBasic(NewRelayTmp.DeviceGuid, project.ProjectGuid);
            Channel1.LoopID = 1;
            if (RelayTmp.str1 != null)
                Channel1.Name = RelayTmp.str1;
            NewRelayTmp.ChannelRemark.Add(Channel1);
            
            DeviceCommon.FunctionBasic Channel2 = new DeviceCommon.FunctionBasic(NewRelayTmp.DeviceGuid, project.ProjectGuid);
            Channel2.LoopID = 2;
            if (RelayTmp.str2 != null)
                Channel2.Name = RelayTmp.str2;
            NewRelayTmp.ChannelRemark.Add(Channel2);
            
            DeviceCommon.FunctionBasic Channel3 = new DeviceCommon.FunctionBasic(NewRelayTmp.DeviceGuid, project.ProjectGuid);
            Channel3.LoopID = 3;
            if (RelayTmp.str3 != null)
                Channel3.Name = RelayTmp.str3;
            NewRelayTmp.ChannelRemark.Add(Channel3);

            DeviceCommon.FunctionBasic Channel4 = new DeviceCommon.FunctionBasic(NewRelayTmp.DeviceGuid, project.ProjectGuid);
            Channel4.LoopID = 4;
            if (RelayTmp.str4 != null)
                Channel4.Name = RelayTmp.str4;
            NewRelayTmp.ChannelRemark.Add(Channel4);
           


            // Learned codes go to NewIRCodes. Codes configured on keys are added to the separate
            // IRCodes list further below.
            if (RelayTmp.IRCodes != null)
            {
                foreach (var tempKeyStudining in RelayTmp.IRCodes)
                {
                    DeviceCommon.IRCode temp = new DeviceCommon.IRCode(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                    temp.LoopID = tempKeyStudining.KeyID;
                    temp.IRDeviceID = tempKeyStudining.DevID;

                    temp.IRDeviceCodeIndex = tempKeyStudining.IRIndex;
                    temp.IRLength = tempKeyStudining.IRLength;
                    temp.Name = tempKeyStudining.Remark;

                    temp.Codes = tempKeyStudining.Codes;
                    NewRelayTmp.NewIRCodes.Add(temp);
                }
            }

            // Five bytes are read by position: [0] is the enable flag, [1] and [2] the subnet and
            // device, [3] the channel and [4] the inversion. Because the fields are written
            // through index 0, myBroadcastTempTarget is expected to be empty on entry.
            if (RelayTmp.arayBrocast != null)
            {
                NewRelayTmp.myBroadcastTempTarget.Add(new PanelAC.SensorInfo(project.ProjectGuid));
                NewRelayTmp.myBroadcastTempTarget[0].Enable = RelayTmp.arayBrocast[0];
                NewRelayTmp.myBroadcastTempTarget[0].SetSubnetIDAndDeviceIDManual(RelayTmp.arayBrocast[1], RelayTmp.arayBrocast[2]);
                NewRelayTmp.myBroadcastTempTarget[0].ChannelID = RelayTmp.arayBrocast[3];
                NewRelayTmp.myBroadcastTempTarget[0].Inversion = RelayTmp.arayBrocast[4];
            }

            if (RelayTmp.IRKeys != null)
            {
                foreach (RENVETO_Buspro_Setup_Tool.UVCMD.IRCode tmpIR in RelayTmp.IRKeys)
                {
                    DeviceCommon.IRCode temp = new DeviceCommon.IRCode(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                    temp.LoopID = tmpIR.KeyID;
                    // The code object is added before its fields are set. Because it is the same
                    // reference, the list entry still receives the values.
                    NewRelayTmp.IRCodes.Add(temp);
                    temp.FunctionEnable = tmpIR.Enable;
                    temp.Name = tmpIR.Remark1;
                    temp.CodesTemperatureID = tmpIR.iAcListNum;
                    temp.Codes = tmpIR.Codes;
                }
            }
            // The enable mask overrides the FunctionEnable values just copied from the keys. Bytes
            // are read from last to first, and within each byte from the lowest bit up, so
            // position n - 1 of the string is the bit for LoopID n.
            if (RelayTmp.arayEnable != null && RelayTmp.arayEnable.Length > 0)
            {
                string tempEnableStr = "";
                for (int i = RelayTmp.arayEnable.Length - 1; i >= 0; i--)
                {
                    // Example: arayEnable {0x00, 0x05}. Byte 0x05 becomes "00000101", which is
                    // read as "10100000", and then byte 0x00 adds eight zeros. Keys 1 and 3 are
                    // enabled and key 2 is disabled.
                    string strTmpTmp = Convert.ToString(RelayTmp.arayEnable[i], 2);
                    strTmpTmp = DeviceCommon.CommonFunction.AddLeftZero(strTmpTmp, 8);
                    for (int j = 7; j >= 0; j--)
                    {
                        string subStr = strTmpTmp.Substring(j, 1);
                        tempEnableStr = tempEnableStr + subStr;
                    }
                }

                for (int i = 0; i < NewRelayTmp.IRCodes.Count; i++)
                {
                    // A LoopID beyond the end of the mask string leaves the key disabled. LoopID
                    // must be at least 1 for the Substring index to be valid.
                    if (tempEnableStr.Length >= NewRelayTmp.IRCodes[i].LoopID && tempEnableStr.Substring(NewRelayTmp.IRCodes[i].LoopID - 1, 1) == "1")
                        NewRelayTmp.IRCodes[i].FunctionEnable = 0x01;
                    else
                        NewRelayTmp.IRCodes[i].FunctionEnable = 0x00;
                }
            }

            if (RelayTmp.uvList != null)
            {
                foreach (var tempUV in RelayTmp.uvList)
                {
                    // An entry needs at least 11 bytes: [0] is the LoopID and [1] the status.
                    // Bytes 0–10, including those two, are copied into the config list.
                    if (tempUV.Length > 10)
                    {
                        DeviceCommon.UniversalFunction tempU = new UniversalFunction(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                        tempU.LoopID = tempUV[0];
                        tempU.FourChannelIRUVStatus = tempUV[1];
                        for (int i = 0; i < 11; i++)
                            tempU.FourChannelIRUVConfig.Add(tempUV[i]);
                        NewRelayTmp.myUVList.Add(tempU);
                    }
                }
            }
            if (RelayTmp.Sequences != null)
            {
                foreach (var tmpSequence in RelayTmp.Sequences)
                {
                    FourChannelIRSender.UniversalSequence tmpSquenceCMD = new FourChannelIRSender.UniversalSequence(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                    tmpSquenceCMD.LoopID = tmpSequence.ID;
                    tmpSquenceCMD.Name = tmpSequence.Remark;
                    tmpSquenceCMD.FunctionEnable = tmpSequence.Enable;
                    if (tmpSequence.uvList != null)
                    {
                        foreach (var tempUV in tmpSequence.uvList)
                        {
                            // Sequence steps need at least 12 bytes. Here the LoopID is byte [1],
                            // not [0], and bytes 0–11 are copied in full.
                            if (tempUV != null && tempUV.Length > 11)
                            {
                                DeviceCommon.UniversalFunction tempU = new UniversalFunction(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                                tempU.LoopID = tempUV[1];
                                for (byte i = 0; i < 12; i++)
                                    tempU.FourChannelIRUVConfig.Add(tempUV[i]);
                                tmpSquenceCMD.mySequceConfig.Add(tempU);
                            }
                        }
                    }
                    NewRelayTmp.myUniversalSequence.Add(tmpSquenceCMD);
                }
            }

            if (RelayTmp.arayDetection1 != null)
            {
                // The first detection array is copied byte for byte, with no length check.
                for (int i = 0; i < RelayTmp.arayDetection1.Length; i++)
                    NewRelayTmp.DetectionInfo.Add(RelayTmp.arayDetection1[i]);
            }

            // The second detection array needs five bytes: [1] is the enable flag, [2] the
            // channel, and [3] and [4] the subnet and device. Byte [0] is not read.
            if (RelayTmp.arayDetection2 != null && RelayTmp.arayDetection2.Length > 4)
            {
                PanelAC.SensorInfo Tmp = new PanelAC.SensorInfo(project.ProjectGuid);
                Tmp.Enable = RelayTmp.arayDetection2[1];
                Tmp.ChannelID = RelayTmp.arayDetection2[2];
                Tmp.SetSubnetIDAndDeviceIDManual(RelayTmp.arayDetection2[3], RelayTmp.arayDetection2[4]);
                NewRelayTmp.DetectionTarget.Add(Tmp);
            }

        }

        #endregion
    }
}
