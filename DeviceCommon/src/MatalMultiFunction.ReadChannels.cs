/*
 * Reads one channel category of a metal multi-function panel from the device. ReadChannelEnable
 * sends READ_DAT with the large/small type pair and takes the per-channel enable bitmap from the
 * reply. It then rebuilds the matching list (lights, curtains, buttons, PanelAC, PanelFH, music or
 * fresh air) with one entry per LoopID and hands each entry to ReadChannelPropetieValue. That
 * method issues ReadInfo requests addressed as large type, small type, loop and property index,
 * choosing the properties by the object's type and by device-type lists. Buttons also fetch their
 * control targets, and a failed required request ends the whole read with false.
 */
using System;
using System.Linq;

namespace DeviceCommon
{
    public partial class MatalMultiFunction : PanelBasic
    {
        /// <summary>
        /// Returns true when the enable read and every required follow-up read succeed; a type pair
        /// that matches no branch below also returns true after only the enable read. The list
        /// being rebuilt is cleared first, so on false it holds only the channels created before
        /// the failure. Progress goes through OnProcess in a fixed band of ten per category:
        /// buttons 30–40, lights 40–50, curtains 50–60, PanelAC 60–70, PanelFH 70–80, music 80–90
        /// and fresh air 90–100.
        /// </summary>
        public bool ReadChannelEnable(DeviceBasic.DeviceReadPageDefine PageIndex, byte bytLarge, byte bytSamll) 
        {
            try
            {
                #region 读取通道Enable设置

                // The request payload is just the type pair. AddBufToSndList takes the array by
                // ref, and on success the code reads the reply out of the same variable.
                byte[] bytSourceAddr = new byte[] { bytLarge, bytSamll };
                if (HDLUDP.AddBufToSndList(ref bytSourceAddr, (short)enumOPCode.READ_DAT, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                {
                    ProjectStruct cur = CsConst.myProjectList.Where(p => p.ProjectGuid == ProjectGuid).FirstOrDefault();

                    // Reply byte 27 is taken as the channel count, and the bitmap starts at byte
                    // 28. The buffer gets count / 8 + 1 bytes: 12 channels give 2 bytes (28–29),
                    // and 16 channels give 3 bytes, one more than the bits need.
                    byte[] temp = new byte[bytSourceAddr[27] / 8 + 1];
                    // When isReadDefaultConfig is set, the reply's bitmap is ignored and 20 zero
                    // bytes are used, so every FunctionEnable becomes 0. Light, curtain and button
                    // channels then skip their property reads. PanelAC, PanelFH, music and
                    // fresh-air channels are still read, because those loops do not test
                    // FunctionEnable.
                    if (isReadDefaultConfig)
                    {
                        temp = new byte[20];
                    }
                    else
                    {
                        Array.Copy(bytSourceAddr, 28, temp, 0, temp.Length);//从第28位开始时LcFunctionEnable
                    }

                    // Only the pairs 1/12, 2/3, 4/1, 7/0, 8/2, 9/1 and 19/0 rebuild a list; any
                    // other small type under a listed large type falls through with nothing done.
                    if (1 == bytLarge)//light
                    {
                        if (12 == bytSamll)
                        {
                            // Clearing before the loop makes each call replace the light list
                            // rather than append to it. LoopIDs run 1 to LightButtonCount in
                            // order, and a count of 0 leaves the list empty.
                            myCommonLight.Clear();
                            for (byte i = 1; i <= LightButtonCount; i++)
                            {
                                LightBasic LightTemp = new LightBasic(DeviceGuid, ProjectGuid);

                                //判断LoopID对应在数组中的位置(1~8:第1个字节,9~16,第2个字节以此类推)
                                byte tempLightList = temp[(i - 1) / 8];
                                // Channel i uses bit (i - 1) % 8 of its byte; for example, LoopID
                                // 10 reads bit 1 of temp[1].
                                LightTemp.FunctionEnable = CommonFunction.GetBit(tempLightList, (i - 1) % 8);

                                LightTemp.LoopID = i;
                                myCommonLight.Add(LightTemp);
                                // Only enabled lights get their properties read. The entry is
                                // added before the read, so a failing channel stays in the list
                                // when false is returned.
                                if (LightTemp.FunctionEnable == 1)
                                {
                                    if (!ReadChannelPropetieValue(PageIndex, LightTemp, bytLarge, bytSamll))
                                    {
                                        return false;
                                    }
                                }

                                // Progress is an integer in 40–50: with 4 lights, i = 1 gives 40 +
                                // 10 / 4 = 42 and i = 4 gives 50. The division is only reached
                                // inside the loop, so a count of 0 never divides by zero.
                                OnProcess(40 + (10 * i / LightButtonCount));
                            }
                        }
                    }
                    else if (2 == bytLarge)//Curtain
                    {
                        if (3 == bytSamll)
                        {
                            // Curtains follow the light pattern: the list is rebuilt from LoopID 1
                            // with one bitmap bit per channel, and properties are read only for
                            // enabled curtains.
                            myCommonCurtain.Clear();
                            for (byte i = 1; i <= CurtainButtonCount; i++)
                            {
                                CurtainChannelBasic CurtainTemp = new CurtainChannelBasic(DeviceGuid, ProjectGuid);
                                //判断LoopID对应在数组中的位置(1~8:第1个字节,9~16,第2个字节以此类推)
                                byte tempLightList = temp[(i - 1) / 8];
                                CurtainTemp.FunctionEnable = CommonFunction.GetBit(tempLightList, (i - 1) % 8);

                                CurtainTemp.LoopID = i;
                                myCommonCurtain.Add(CurtainTemp);

                                if (CurtainTemp.FunctionEnable == 1)
                                {
                                    if (!ReadChannelPropetieValue(PageIndex, CurtainTemp, bytLarge, bytSamll))
                                    {
                                        return false;
                                    }
                                }

                                OnProcess(50 + (10 * i / CurtainButtonCount));
                            }
                        }
                    }
                    else if (4 == bytLarge)//Button
                    {
                        if (1 == bytSamll)
                        {
                            // Buttons are rebuilt the same way, but each button also gets its
                            // control targets read below: one request for the target bitmap, then
                            // one per enabled target.
                            myButtonList.Clear();
                            for (byte i = 1; i <= ButtonCount; i++)
                            {
                                ButtonBasic ButtonTemp = new ButtonBasic(DeviceGuid, ProjectGuid);
                                //判断LoopID对应在数组中的位置(1~8:第1个字节,9~16,第2个字节以此类推)
                                byte tempLightList = temp[(i - 1) / 8];
                                ButtonTemp.FunctionEnable = CommonFunction.GetBit(tempLightList, (i - 1) % 8);

                                ButtonTemp.LoopID = i;
                                myButtonList.Add(ButtonTemp);

                                if (ButtonTemp.FunctionEnable == 1)
                                {
                                    if (!ReadChannelPropetieValue(PageIndex, ButtonTemp, bytLarge, bytSamll))
                                    {
                                        return false;
                                    }
                                }
                                // Targets are fetched only on a real device read, and they are
                                // fetched even for a button whose FunctionEnable is 0, since this
                                // block sits outside the enable check.
                                if (!isReadDefaultConfig)
                                {
                                    byte KeyTargetCount = 0;
                                    bytSourceAddr = new byte[4];
                                    //获取对应的操作目标
                                    ButtonTemp.KeyTargets.Clear();

                                    bytSourceAddr = new byte[4];
                                    // The target-bitmap request is addressed as type pair, button
                                    // LoopID, and 7 in the last byte.
                                    bytSourceAddr[0] = bytLarge;
                                    bytSourceAddr[1] = bytSamll;
                                    bytSourceAddr[2] = (byte)ButtonTemp.LoopID;
                                    bytSourceAddr[3] = 7;

                                    byte[] bytEnable = null;

                                    // The request is sent with opcode 12034, and the four address
                                    // bytes are repeated as extra arguments. Those arguments are
                                    // evaluated before the call, so they carry the request values,
                                    // not reply bytes.
                                    if (HDLUDP.AddBufToSndList(ref bytSourceAddr, 12034, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, bytLarge, bytSamll, bytSourceAddr[2], bytSourceAddr[3]))
                                    {
                                        // Reply byte 29 is the number of targets, and their enable
                                        // bitmap follows from byte 30.
                                        KeyTargetCount = bytSourceAddr[29];
                                        // The bitmap length is rounded up: 10 targets give 10 / 8
                                        // = 1 with remainder 2, so 2 bytes; 16 targets give
                                        // exactly 2; 0 targets give an empty array, and the loop
                                        // below does not run.
                                        byte tempKeyLen = (byte)(KeyTargetCount / 8);
                                        if (KeyTargetCount % 8 != 0)
                                        {
                                            tempKeyLen++;
                                        }
                                        bytEnable = new byte[tempKeyLen];
                                        Array.Copy(bytSourceAddr, 30, bytEnable, 0, bytEnable.Length);
                                        // This runs only after a successful bitmap read, before
                                        // the per-target requests start.
                                        CommonFunction.TimeBetwnNext(50, this);
                                    }
                                    else
                                    {
                                        // A failed bitmap request aborts the whole read, with this
                                        // button already in myButtonList.
                                        return false;
                                    }
                                    for (byte k = 1; k <= KeyTargetCount; k++)
                                    {
                                        // Target k is read only when its bit is set. Unset targets
                                        // are skipped, so KeyTargets can have gaps in ID and can
                                        // hold fewer entries than KeyTargetCount.
                                        if (CommonFunction.GetBit(bytEnable[(k - 1) / 8], (k - 1) % 8) == 1)
                                        {
                                            bytSourceAddr = new byte[2];
                                            bytSourceAddr[0] = (byte)(ButtonTemp.LoopID);
                                            bytSourceAddr[1] = k;

                                            // Each target is requested with WRITE_EX_EX carrying
                                            // the button LoopID and target number k. Unlike the
                                            // other requests here, the third boolean is true for
                                            // device types in CsConst.minAllWirelessDeviceType.
                                            if (HDLUDP.AddBufToSndList(ref bytSourceAddr, (short)enumOPCode.WRITE_EX_EX, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, bytSourceAddr[0], bytSourceAddr[1]))
                                            {//成功的话
                                                // The target is bound to the project and to the
                                                // owning button's FunctionGuid.
                                                ControlTargets KeyTagetTemp = new ControlTargets(ProjectGuid, ButtonTemp.FunctionGuid);

                                                // ID keeps the target number k, not the position in
                                                // KeyTargets.
                                                KeyTagetTemp.ID = k;

                                                //type
                                                KeyTagetTemp.Type = bytSourceAddr[27];
                                                //subnetid
                                                KeyTagetTemp.SetSubnetIDAndDeviceID(bytSourceAddr[28], bytSourceAddr[29]);

                                                // Reply byte 27 was taken as Type and bytes 28–29 as
                                                // subnet and device IDs; bytes 30–33 fill Param1 to
                                                // Param4.
                                                KeyTagetTemp.Param1 = bytSourceAddr[30];
                                                KeyTagetTemp.Param2 = bytSourceAddr[31];
                                                KeyTagetTemp.Param3 = bytSourceAddr[32];
                                                KeyTagetTemp.Param4 = bytSourceAddr[33];
                                                ButtonTemp.KeyTargets.Add(KeyTagetTemp);
                                            }
                                            else
                                            {
                                                // A failed target request aborts the whole read,
                                                // leaving this button with only the targets read so
                                                // far.
                                                return false;
                                            }
                                        }
                                    }
                                }
                                // The button band is 30–40, computed after the targets, so
                                // progress moves once per button.
                                OnProcess(30 + (10 * i / ButtonCount));
                            }
                        }
                    }
                    else if (7 == bytLarge)//PanelAC
                    {
                        if (0 == bytSamll)
                        {
                            myPanelACList.Clear();
                            // PanelAC channels store their enable bit but do not act on it.
                            for (byte i = 1; i <= ACHVACCount; i++)
                            {
                                PanelAC PanelAcTemp = new PanelAC(DeviceGuid, ProjectGuid);
                                PanelAcTemp.LoopID = i;//序号

                                //判断LoopID对应在数组中的位置(1~8:第1个字节,9~16,第2个字节以此类推)
                                byte tempLightList = temp[(i - 1) / 8];
                                PanelAcTemp.FunctionEnable = CommonFunction.GetBit(tempLightList, (i - 1) % 8);
                                myPanelACList.Add(PanelAcTemp);

                                // Every AC channel's properties are read, disabled ones included,
                                // so a failure on any channel stops the read.
                                if (!ReadChannelPropetieValue(PageIndex, PanelAcTemp, bytLarge, bytSamll))
                                {
                                    return false;
                                }
                                OnProcess(60 + (10 * i / ACHVACCount));
                            }
                        }
                    }
                    else if (8 == bytLarge) //FanHeater Panle
                    {
                        if (2 == bytSamll)
                        {
                            myPanleFHList.Clear();
                            // As with PanelAC, every PanelFH channel is read whatever its bit.
                            for (byte i = 1; i <= FHPanleCount; i++)
                            {
                                PanelFH PanelFHCTemp = new PanelFH(DeviceGuid, ProjectGuid);

                                //判断LoopID对应在数组中的位置(1~8:第1个字节,9~16,第2个字节以此类推)
                                byte tempLightList = temp[(i - 1) / 8];
                                PanelFHCTemp.FunctionEnable = CommonFunction.GetBit(tempLightList, (i - 1) % 8);
                                PanelFHCTemp.LoopID = i;//序号
                                myPanleFHList.Add(PanelFHCTemp);

                                if (!ReadChannelPropetieValue(PageIndex, PanelFHCTemp, bytLarge, bytSamll))
                                {
                                    return false;
                                }
                                OnProcess(70 + (10 * i / FHPanleCount));
                            }
                        }
                    }
                    else if (9 == bytLarge)
                    {
                        if (1 == bytSamll)
                        {
                            myPanelMusic.Clear();
                            // Music channels are likewise read whether enabled or not.
                            for (byte i = 1; i <= MusicThirdCount; i++)
                            {
                                MusicPanel MusicTemp = new MusicPanel(DeviceGuid, ProjectGuid);

                                //判断LoopID对应在数组中的位置(1~8:第1个字节,9~16,第2个字节以此类推)
                                byte tempLightList = temp[(i - 1) / 8];
                                MusicTemp.FunctionEnable = CommonFunction.GetBit(tempLightList, (i - 1) % 8);
                                MusicTemp.LoopID = i;//序号
                                myPanelMusic.Add(MusicTemp);

                                if (!ReadChannelPropetieValue(PageIndex, MusicTemp, bytLarge, bytSamll))
                                {
                                    return false;
                                }
                                OnProcess(80 + (10 * i / MusicThirdCount));
                            }
                        }
                    }
                    else if (19 == bytLarge)
                    {
                        if (0 == bytSamll)
                        {
                            myPanelFreshAir.Clear();
                            // Fresh-air channels are likewise read whatever their bit. They fill
                            // the last progress band, ending at 100 on the last channel.
                            for (byte i = 1; i <= FreshAirSysCount; i++)
                            {
                                PanelFreshAir FreshAirTemp = new PanelFreshAir(DeviceGuid, ProjectGuid);

                                //判断LoopID对应在数组中的位置(1~8:第1个字节,9~16,第2个字节以此类推)
                                byte tempLightList = temp[(i - 1) / 8];
                                FreshAirTemp.FunctionEnable = CommonFunction.GetBit(tempLightList, (i - 1) % 8);
                                FreshAirTemp.LoopID = i;//序号

                                myPanelFreshAir.Add(FreshAirTemp);

                                if (!ReadChannelPropetieValue(PageIndex, FreshAirTemp, bytLarge, bytSamll))
                                {
                                    return false;
                                }

                                OnProcess(90 + (10 * i / FreshAirSysCount));
                            }
                        }
                    }
                }
                else
                {
                    // The enable request itself failed. Nothing has been cleared yet, so the
                    // existing lists are untouched.
                    return false;
                }
                #endregion
            }
            catch (Exception ex)
            {

                // Any exception, such as an index past the end of a reply buffer, is written to
                // debug output and reported as false; lists keep what was built so far.
                System.Diagnostics.Debug.WriteLine(ex.ToString());
                return false;
            }
            return true;
        }
        /// <summary>
        /// 读取单个通道的各个属性的值
        /// </summary>
        /// <param name="PageIndex">读取所在的界面</param>
        /// <param name="temp"></param>
        /// <param name="LargeType"></param>
        /// <param name="SmallType"></param>
        /// <returns></returns>
        public bool ReadChannelPropetieValue(DeviceBasic.DeviceReadPageDefine PageIndex, FunctionBasic temp, byte LargeType, byte SmallType)
        {
            // Every request uses a four-byte address: large type, small type, LoopID, property
            // index. A fresh array is built before each ReadInfo call, and the same index is
            // passed again as ReadInfo's fifth argument, so changing one means changing both.
            byte[] bytSourceAddr = new byte[4];

            bytSourceAddr[0] = LargeType;
            bytSourceAddr[1] = SmallType;
            // LoopID is cast to byte; ReadChannelEnable creates LoopIDs from a byte counter.
            bytSourceAddr[2] = (byte)temp.LoopID;

            // Dispatch is by runtime type, checked in this order; an object of any other type gets
            // no reads and returns true.
            if (temp is LightBasic)
            {//亮度值
                LightBasic LightBasicTemp = (LightBasic)temp;
                bytSourceAddr[3] = 0;
                // A failed required read returns false at once, so later properties of this
                // channel are not requested and the caller stops as well.
                if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 0, false))
                {
                    return false;
                }


                bytSourceAddr = new byte[4];

                bytSourceAddr[0] = LargeType;
                bytSourceAddr[1] = SmallType;
                bytSourceAddr[2] = (byte)temp.LoopID;

                bytSourceAddr[3] = 8;
                // Light property 8 is required for every device type.
                if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 8, false))
                {
                    return false;
                }

                // Property 10 is read only for the 2192 list, or when isHaveLightIcon is set.
                if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceType2192.Contains(DeviceType) || isHaveLightIcon)
                {
                    bytSourceAddr = new byte[4];

                    bytSourceAddr[0] = LargeType;
                    bytSourceAddr[1] = SmallType;
                    bytSourceAddr[2] = (byte)temp.LoopID;

                    bytSourceAddr[3] = 10;
                    // The result is ignored, so a failure here does not stop the read.
                    ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 10, false);
                }

            }
            else if (temp is CurtainChannelBasic)
            {
                CurtainChannelBasic CurtainChannelBasicTemp = (CurtainChannelBasic)temp;

                // Curtains read exactly two properties, 0 and 4, and both are required.
                bytSourceAddr[3] = 0;
                if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 0, false))
                {
                    return false;
                }

                bytSourceAddr = new byte[4];

                bytSourceAddr[0] = LargeType;
                bytSourceAddr[1] = SmallType;
                bytSourceAddr[2] = (byte)temp.LoopID;

                bytSourceAddr[3] = 4;
                if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 4, false))
                {
                    return false;
                }
            }
            else if (temp is ButtonBasic)
            {
                ButtonBasic PanelButtonTemp = (ButtonBasic)temp;

                bytSourceAddr[3] = 0;
                // Buttons read property 0 always, property 8 unless the type is in
                // intDraleLorDimmerDeviceType, and property 1 only for
                // MatalMutiFunctionDeviceWithSceneMode; each one read is required.
                if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 0, false))
                {
                    return false;
                }

                if (!MatalMultiFunctionDeviceTypeList.intDraleLorDimmerDeviceType.Contains(DeviceType))//DIMMERMIT排除
                {
                    bytSourceAddr = new byte[4];

                    bytSourceAddr[0] = LargeType;
                    bytSourceAddr[1] = SmallType;
                    bytSourceAddr[2] = (byte)temp.LoopID;


                    bytSourceAddr[3] = 8;
                    if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 8, false))
                    {
                        return false;
                    }
                }

                if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceWithSceneMode.Contains(DeviceType))
                {
                    bytSourceAddr = new byte[4];

                    bytSourceAddr[0] = LargeType;
                    bytSourceAddr[1] = SmallType;
                    bytSourceAddr[2] = (byte)temp.LoopID;

                    bytSourceAddr[3] = 1;
                    if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 1, false))
                    {
                        return false;
                    }
                }
            }
            /*
            AC :LargeType 7 SmallType 0
             */
            else if (temp is PanelAC)
            {
                PanelAC PanelACTemp = (PanelAC)temp;

                bytSourceAddr[3] = 0;//enable
                // PanelAC reads properties in the order 0, 1, 3, 4, 6, 9, 7, 10, 11, infrared, 8.
                // The device-type lists below drop 4, 9 or 11, or add 7.
                if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 0, false))
                {
                    return false;
                }

                bytSourceAddr = new byte[4];

                bytSourceAddr[0] = LargeType;
                bytSourceAddr[1] = SmallType;
                bytSourceAddr[2] = (byte)temp.LoopID;


                bytSourceAddr[3] = 1;//mode
                if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 1, false))
                {
                    return false;
                }


                bytSourceAddr = new byte[4];

                bytSourceAddr[0] = LargeType;
                bytSourceAddr[1] = SmallType;
                bytSourceAddr[2] = (byte)temp.LoopID;


                bytSourceAddr[3] = 3;//Fan
                if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 3, false))
                {
                    return false;
                }

                // For MatalMultiFunctionDeviceBelriRo, property 4 is skipped here, and so is
                // property 9 below.
                if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceBelriRo.Contains(DeviceType))//SimulBasic44排除
                {
                    bytSourceAddr = new byte[4];

                    bytSourceAddr[0] = LargeType;
                    bytSourceAddr[1] = SmallType;
                    bytSourceAddr[2] = (byte)temp.LoopID;


                    bytSourceAddr[3] = 4;//tem
                    if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 4, false))
                    {
                        return false;
                    }
                }
                bytSourceAddr = new byte[4];

                bytSourceAddr[0] = LargeType;
                bytSourceAddr[1] = SmallType;
                bytSourceAddr[2] = (byte)temp.LoopID;


                bytSourceAddr[3] = 6;//Scene
                if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 6, false))
                {
                    return false;
                }

                if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceBelriRo.Contains(DeviceType))//SimulBasic44排除
                {
                    bytSourceAddr = new byte[4];

                    bytSourceAddr[0] = LargeType;
                    bytSourceAddr[1] = SmallType;
                    bytSourceAddr[2] = (byte)temp.LoopID;


                    bytSourceAddr[3] = 9;//Cool Heat Swing
                    if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 9, false))
                    {
                        return false;
                    }
                }

                // Property 7 is read only for MatalMutiFunctionDeviceWithACSwing types, and it
                // comes after 9.
                if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceWithACSwing.Contains(DeviceType))
                {
                    bytSourceAddr = new byte[4];

                    bytSourceAddr[0] = LargeType;
                    bytSourceAddr[1] = SmallType;
                    bytSourceAddr[2] = (byte)temp.LoopID;


                    bytSourceAddr[3] = 7;//swing
                    if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 7, false))
                    {
                        return false;
                    }
                }

                bytSourceAddr = new byte[4];

                bytSourceAddr[0] = LargeType;
                bytSourceAddr[1] = SmallType;
                bytSourceAddr[2] = (byte)temp.LoopID;


                bytSourceAddr[3] = 10;//ModeLine Disable
                if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 10, false))
                {
                    return false;
                }

                // Property 11 is skipped when the type is in any of the three lists.
                if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceSatinTemperaturePanle.Contains(DeviceType) &&
                    !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceMPL40E_TILE_Panle.Contains(DeviceType) &&
                    !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceBelriRo.Contains(DeviceType))
                {
                    bytSourceAddr = new byte[4];

                    bytSourceAddr[0] = LargeType;
                    bytSourceAddr[1] = SmallType;
                    bytSourceAddr[2] = (byte)temp.LoopID;


                    bytSourceAddr[3] = 11;//FreshAirStatus
                    if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 11, false))
                    {
                        return false;
                    }
                }

                // Infrared codes are fetched only when reading for PageIndex0InforMation and when
                // the type is in MatalMultiFunctionDeviceTypeWithACIRCodes.
                if (PageIndex == DeviceBasic.DeviceReadPageDefine.PageIndex0InforMation//只有普通控制面板界面才需要读取红外信号
                    && MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeWithACIRCodes.Contains(DeviceType))
                {
                    // Enable is tested after this channel's earlier reads. The ReadInfrared result
                    // is not checked, so a failed infrared read does not fail the channel.
                    if ((temp as PanelAC).Enable == 1) (temp as PanelAC).ReadInfrared(this, 0, false, 0, null);
                }

                bytSourceAddr = new byte[4];

                bytSourceAddr[0] = LargeType;
                bytSourceAddr[1] = SmallType;
                bytSourceAddr[2] = (byte)temp.LoopID;


                bytSourceAddr[3] = 8;//ACAllMode
                // Property 8 is read last and its result is ignored, so a PanelAC channel counts
                // as read once the required reads above pass.
                ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 8, false);
            }
            else if (temp is PanelFH)//Fh
            {
                PanelFH PanelFHTemp = (PanelFH)temp;

                bytSourceAddr[3] = 0;//enable
                // PanelFH reads 0, 1, 3, 4, 6 to 13, 14, 15 and 16 in that order. Properties 4, 14
                // and 15 drop for BelriRo, 12 and 14 drop for the Satin and MPL40E lists, and 16
                // is read only for UV-enable types.
                if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 0, false))
                {
                    return false;
                }


                bytSourceAddr = new byte[4];

                bytSourceAddr[0] = LargeType;
                bytSourceAddr[1] = SmallType;
                bytSourceAddr[2] = (byte)temp.LoopID;


                bytSourceAddr[3] = 1;//mode
                if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 1, false))
                {
                    return false;
                }

                bytSourceAddr = new byte[4];

                bytSourceAddr[0] = LargeType;
                bytSourceAddr[1] = SmallType;
                bytSourceAddr[2] = (byte)temp.LoopID;


                bytSourceAddr[3] = 3;//Fan
                if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 3, false))
                {
                    return false;
                }

                if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceBelriRo.Contains(DeviceType))//SimulBasic44排除
                {
                    bytSourceAddr = new byte[4];

                    bytSourceAddr[0] = LargeType;
                    bytSourceAddr[1] = SmallType;
                    bytSourceAddr[2] = (byte)temp.LoopID;


                    bytSourceAddr[3] = 4;//temp
                    if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 4, false))
                    {
                        return false;
                    }
                }

                bytSourceAddr = new byte[4];

                bytSourceAddr[0] = LargeType;
                bytSourceAddr[1] = SmallType;
                bytSourceAddr[2] = (byte)temp.LoopID;


                bytSourceAddr[3] = 6;//Scene
                if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 6, false))
                {
                    return false;
                }

                bytSourceAddr = new byte[4];

                bytSourceAddr[0] = LargeType;
                bytSourceAddr[1] = SmallType;
                bytSourceAddr[2] = (byte)temp.LoopID;


                bytSourceAddr[3] = 7;//Timer
                if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 7, false))
                {
                    return false;
                }

                bytSourceAddr = new byte[4];

                bytSourceAddr[0] = LargeType;
                bytSourceAddr[1] = SmallType;
                bytSourceAddr[2] = (byte)temp.LoopID;


                bytSourceAddr[3] = 8;//Ion
                if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 8, false))
                {
                    return false;
                }

                bytSourceAddr = new byte[4];

                bytSourceAddr[0] = LargeType;
                bytSourceAddr[1] = SmallType;
                bytSourceAddr[2] = (byte)temp.LoopID;


                bytSourceAddr[3] = 9;//Humidification
                if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 9, false))
                {
                    return false;
                }

                bytSourceAddr = new byte[4];

                bytSourceAddr[0] = LargeType;
                bytSourceAddr[1] = SmallType;
                bytSourceAddr[2] = (byte)temp.LoopID;


                bytSourceAddr[3] = 10;//Oxygen
                if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 10, false))
                {
                    return false;
                }


                bytSourceAddr = new byte[4];

                bytSourceAddr[0] = LargeType;
                bytSourceAddr[1] = SmallType;
                bytSourceAddr[2] = (byte)temp.LoopID;


                bytSourceAddr[3] = 11;//fan
                if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 11, false))
                {
                    return false;
                }

                // Unlike property 14 below, property 12 is still read for BelriRo types.
                if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceSatinTemperaturePanle.Contains(DeviceType) &&
                    !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceMPL40E_TILE_Panle.Contains(DeviceType))
                {
                    bytSourceAddr = new byte[4];

                    bytSourceAddr[0] = LargeType;
                    bytSourceAddr[1] = SmallType;
                    bytSourceAddr[2] = (byte)temp.LoopID;

                    bytSourceAddr[3] = 12;//Deodorant
                    if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 12, false))
                    {
                        return false;
                    }
                }

                bytSourceAddr = new byte[4];

                bytSourceAddr[0] = LargeType;
                bytSourceAddr[1] = SmallType;
                bytSourceAddr[2] = (byte)temp.LoopID;


                bytSourceAddr[3] = 13;//Safe
                if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 13, false))
                {
                    return false;
                }

                if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceSatinTemperaturePanle.Contains(DeviceType) &&
                    !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceMPL40E_TILE_Panle.Contains(DeviceType) &&
                    !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceBelriRo.Contains(DeviceType))
                {
                    bytSourceAddr = new byte[4];

                    bytSourceAddr[0] = LargeType;
                    bytSourceAddr[1] = SmallType;
                    bytSourceAddr[2] = (byte)temp.LoopID;


                    bytSourceAddr[3] = 14;//AirRacket
                    if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 14, false))
                    {
                        return false;
                    }
                }

                if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceBelriRo.Contains(DeviceType))//SimulBasic44排除
                {
                    bytSourceAddr = new byte[4];

                    bytSourceAddr[0] = LargeType;
                    bytSourceAddr[1] = SmallType;
                    bytSourceAddr[2] = (byte)temp.LoopID;

                    bytSourceAddr[3] = 15;//NumOfModeLine
                    // Property 15's result is ignored; the other PanelFH reads that run are all
                    // required.
                    ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 15, false);
                }

                // Property 16 is read only for MatalMutiFunctionWithUVEnable types, and it is the
                // last PanelFH request.
                if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionWithUVEnable.Contains(DeviceType))
                {
                    bytSourceAddr = new byte[4];
                    bytSourceAddr[0] = LargeType;
                    bytSourceAddr[1] = SmallType;
                    bytSourceAddr[2] = (byte)temp.LoopID;

                    bytSourceAddr[3] = 16;//UV Enable
                    if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 16, false))
                    {
                        return false;
                    }
                }

            }
            else if (temp is MusicPanel)//Music
            {
                MusicPanel MusicPanelTemp = (MusicPanel)temp;

                bytSourceAddr[3] = 0;//PowerEnable
                // Music always reads properties 0, 2 and 3; property 1 is never requested here.
                if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 0, false))
                {
                    return false;
                }


                bytSourceAddr = new byte[4];

                bytSourceAddr[0] = LargeType;
                bytSourceAddr[1] = SmallType;
                bytSourceAddr[2] = (byte)temp.LoopID;


                bytSourceAddr[3] = 2;//VolUpDowmEnable
                if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 2, false))
                {
                    return false;
                }


                bytSourceAddr = new byte[4];

                bytSourceAddr[0] = LargeType;
                bytSourceAddr[1] = SmallType;
                bytSourceAddr[2] = (byte)temp.LoopID;


                bytSourceAddr[3] = 3;//Mute
                if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 3, false))
                {
                    return false;
                }

                // Play (4) needs the PlayType list, and Random (5) also needs the type to be
                // outside intDraleLorMusicDeviceType, so 5 is never read without 4.
                if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeListWithPlayType.Contains(DeviceType))
                {
                    bytSourceAddr = new byte[4];

                    bytSourceAddr[0] = LargeType;
                    bytSourceAddr[1] = SmallType;
                    bytSourceAddr[2] = (byte)temp.LoopID;


                    bytSourceAddr[3] = 4;//Play
                    if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 4, false))
                    {
                        return false;
                    }

                    if (!MatalMultiFunctionDeviceTypeList.intDraleLorMusicDeviceType.Contains(DeviceType))
                    {
                        bytSourceAddr = new byte[4];

                        bytSourceAddr[0] = LargeType;
                        bytSourceAddr[1] = SmallType;
                        bytSourceAddr[2] = (byte)temp.LoopID;


                        bytSourceAddr[3] = 5;//Random
                        if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 5, false))
                        {
                            return false;
                        }
                    }

                }
            }
            else if (temp is PanelFreshAir)//FreshAir
            {
                PanelFreshAir PanelFreshAirTemp = (PanelFreshAir)temp;

                bytSourceAddr[3] = 0;//PowerEnable
                // Fresh air reads property 0 always, 1 and 2 unless BelriRo, 7 always, 4 and 8
                // unless Satin, MPL40E or BelriRo, 10 when isHaveFreshAirQueryEnable is set, 11
                // for UV types, and 9 only for the 2192 list.
                if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 0, false))
                {
                    return false;
                }


                if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceBelriRo.Contains(DeviceType))//SimulBasic44排除
                {
                    bytSourceAddr = new byte[4];

                    bytSourceAddr[0] = LargeType;
                    bytSourceAddr[1] = SmallType;
                    bytSourceAddr[2] = (byte)temp.LoopID;


                    bytSourceAddr[3] = 1;//Speed Enable
                    if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 1, false))
                    {
                        return false;
                    }


                    bytSourceAddr = new byte[4];

                    bytSourceAddr[0] = LargeType;
                    bytSourceAddr[1] = SmallType;
                    bytSourceAddr[2] = (byte)temp.LoopID;


                    bytSourceAddr[3] = 2;//Whole power
                    if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 2, false))
                    {
                        return false;
                    }
                }

                bytSourceAddr = new byte[4];

                bytSourceAddr[0] = LargeType;
                bytSourceAddr[1] = SmallType;
                bytSourceAddr[2] = (byte)temp.LoopID;

                // Property 7 is requested between 2 and 4, so the request order is not the index
                // order.
                bytSourceAddr[3] = 7;//SelfSwitch
                if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 7, false))
                {
                    return false;
                }

                if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceSatinTemperaturePanle.Contains(DeviceType) &&
                    !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceMPL40E_TILE_Panle.Contains(DeviceType) &&
                    !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceBelriRo.Contains(DeviceType))
                {
                    bytSourceAddr = new byte[4];

                    bytSourceAddr[0] = LargeType;
                    bytSourceAddr[1] = SmallType;
                    bytSourceAddr[2] = (byte)temp.LoopID;


                    bytSourceAddr[3] = 4;//HandOrAuto
                    if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 4, false))
                    {
                        return false;
                    }


                    bytSourceAddr = new byte[4];

                    bytSourceAddr[0] = LargeType;
                    bytSourceAddr[1] = SmallType;
                    bytSourceAddr[2] = (byte)temp.LoopID;


                    bytSourceAddr[3] = 8;//Speed Level
                    if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 8, false))
                    {
                        return false;
                    }
                }

                if (isHaveFreshAirQueryEnable)//有空气质量查询功能时才读取其使能
                {
                    bytSourceAddr = new byte[4];

                    bytSourceAddr[0] = LargeType;
                    bytSourceAddr[1] = SmallType;
                    bytSourceAddr[2] = (byte)temp.LoopID;


                    bytSourceAddr[3] = 10;//空气质量查询使能
                    if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 10, false))
                    {
                        return false;
                    }
                }

                if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionWithUVEnable.Contains(DeviceType))
                {
                    bytSourceAddr = new byte[4];

                    bytSourceAddr[0] = LargeType;
                    bytSourceAddr[1] = SmallType;
                    bytSourceAddr[2] = (byte)temp.LoopID;


                    bytSourceAddr[3] = 11;//UV Enable
                    if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 11, false))
                    {
                        return false;
                    }
                }

                // Property 9 is the last fresh-air request, after 10 and 11.
                if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceType2192.Contains(DeviceType))
                {//只有2192设备读取这个
                    bytSourceAddr = new byte[4];

                    bytSourceAddr[0] = LargeType;
                    bytSourceAddr[1] = SmallType;
                    bytSourceAddr[2] = (byte)temp.LoopID;


                    bytSourceAddr[3] = 9;
                    if (!ReadInfo(temp, bytSourceAddr, LargeType, SmallType, 9, false))
                    {
                        return false;
                    }
                }
            }
            // This is reached only when every required read for the channel passed; ignored reads
            // may still have failed.
            return true;
        }
    }
}
