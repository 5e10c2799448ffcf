/*
 * Reads one configuration item from a panel device and stores it in memory. A request buffer goes
 * out through HDLUDP.AddBufToSndList, and the array that comes back through the same ref parameter
 * is then read as the reply, with the payload starting at byte 29. Where the values go depends on
 * the caller's arguments. If a channel object (temp) is passed, its runtime type and
 * bytPropertieType pick which of its fields are filled. If temp is null, bytLargeType,
 * bytSmallType and bytPropertieType pick panel-wide fields of this MatalMultiFunction or its
 * MoodLight. Most branches clear the matching isSave flag, and when the shared isReadDefaultConfig
 * field is set, many values are replaced with fixed defaults. The method returns false only when a
 * send fails.
 */
namespace DeviceCommon
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public partial class MatalMultiFunction : PanelBasic
    {
        /// <summary>
        /// temp may be null, which selects panel-level settings. arayTmp is the request: its first
        /// four bytes (five when isNeedCheckMore is true) are read directly, so a shorter array
        /// throws before anything is sent. Because the parameter is ref, the caller's variable ends
        /// up holding the last array this method worked with. For bytPropertieType 7 and 25 that
        /// can be a second request/reply array rather than the first reply. The result is true
        /// after any successful first send, even when no branch below matches the given types.
        /// </summary>
        public bool ReadInfo(FunctionBasic temp, byte[] arayTmp, byte bytLargeType, byte bytSmallType, byte bytPropertieType, bool isNeedCheckMore = false)
        {            
            // This path ignores temp. After a successful send it handles only mood-light step
            // replies (large and small type 0, property 43); every other combination just sends
            // and pauses.
            if (isNeedCheckMore)
            {
                // Five leading request bytes are passed as extra arguments. C# evaluates them
                // before the call, so they carry the request values, not the reply.
                if (HDLUDP.AddBufToSndList(ref arayTmp, 12034, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, arayTmp[0], arayTmp[1], arayTmp[2], arayTmp[3], arayTmp[4]))
                {

                    // Only panel-level type (0,0) is handled here, so a mood-light step read with
                    // any other large/small pair is sent but not stored.
                    if (bytLargeType == 0 && bytSmallType == 0)
                    {
                        if (bytPropertieType == 43)
                        {
                            // An index byte of 255 overwrites the single default colour entry
                            // instead of adding to the step table, so repeated 255 replies keep
                            // only the last colour.
                            if (arayTmp[29] == 255)//0xFF Default Config
                            {
                                // The stored index stays 255, which is how this entry differs from
                                // a regular step.
                                MoodLight.DefaultLightColor.bytIndex = arayTmp[29];
                                MoodLight.DefaultLightColor.bytR = arayTmp[30];
                                MoodLight.DefaultLightColor.bytG = arayTmp[31];
                                MoodLight.DefaultLightColor.bytB = arayTmp[32];
                                // The default colour carries no step time: it is forced to 0 and
                                // byte 33 of the reply is not read for it.
                                MoodLight.DefaultLightColor.bytTime = 0;
                            }
                            else
                            {
                                // Any other index becomes a new step appended to
                                // MoodLightStepTable. Nothing here clears the table or merges
                                // equal indexes, so reading the same step twice adds it twice.
                                MoodLightStepObj obj = new MoodLightStepObj();
                                obj.bytIndex = arayTmp[29];
                                obj.bytR = arayTmp[30];
                                obj.bytG = arayTmp[31];
                                obj.bytB = arayTmp[32];
                                obj.bytTime = arayTmp[33];
                                // The table order follows the order in which replies are
                                // processed, not the index byte.
                                MoodLight.MoodLightStepTable.Add(obj);
                            }
                        }                        
                    }
                    // TimeBetwnNext(10, this) runs only after a successful send, so a failed send
                    // returns false straight away without it.
                    CommonFunction.TimeBetwnNext(10, this);
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Four leading request bytes are passed here, one fewer than in the
                // isNeedCheckMore path.
                if (HDLUDP.AddBufToSndList(ref arayTmp, 12034, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, arayTmp[0], arayTmp[1], arayTmp[2], arayTmp[3]))
                {
                    // A non-null temp is dispatched by runtime type with `is` tests in a fixed
                    // order. If one of these types derives from another listed earlier, the
                    // earlier branch takes it.
                    if (temp != null)
                    {
                        if (temp is LightBasic)
                        {
                            LightBasic lt = (LightBasic)temp;
                            // Property 0 is the channel name for every channel kind below. The
                            // name bytes start at offset 29.
                            if (bytPropertieType == 0)
                            {
                                lt.isSaveName = false;
                                // Light names are 20 bytes, or 25 for device types in
                                // MatalMutiFunctionDeviceAddMoreFunction. Array.Copy from offset
                                // 29 therefore needs a reply of at least 49 or 54 bytes, or it
                                // throws ArgumentException.
                                byte[] ArrayTemp = new byte[20];
                                if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceAddMoreFunction.Contains(DeviceType)) ArrayTemp = new byte[25];
                                Array.Copy(arayTmp, 29, ArrayTemp, 0, ArrayTemp.Length);
                                // A block made entirely of 0xFF counts as an unset name and
                                // becomes an empty string rather than being decoded.
                                if (CommonFunction.isArrayAll255(ArrayTemp))
                                {
                                    lt.Name = "";
                                }
                                else
                                {
                                    // Decoded as UTF-8, then NUL characters are trimmed from both
                                    // ends only. For example, bytes 'H','a','l','l' followed by
                                    // sixteen zeros give "Hall"; a NUL between characters would
                                    // stay in the string.
                                    lt.Name = System.Text.Encoding.UTF8.GetString(ArrayTemp).TrimEnd('\0').TrimStart('\0');
                                }
                            }
                            else if (bytPropertieType == 8)
                            {
                                // Layout of property 8: byte 29 enable, bytes 30 and 31 the bound
                                // subnet and device, byte 33 the light kind, byte 34 the bound
                                // channel. Byte 32 is not read.
                                lt.isSaveChannelPropertie = false;
                                lt.FunctionEnable = arayTmp[29];
                                lt.SetBindFunctionSubnetIDAndDeviceID(arayTmp[30], arayTmp[31]);
                                lt.BindFunctionChannelID = arayTmp[34];
                                // Dimming is the fallback. Byte 33 values 1, 2 and 3 pick switch,
                                // CCT and RGB; 0 or any value above 3 leaves dimming. For example,
                                // 2 gives LightCCT.
                                lt.Type = CommonEnum.FunctionList.LightDimming;
                                if (arayTmp[33] == 1) lt.Type = CommonEnum.FunctionList.LightSwitch;
                                else if (arayTmp[33] == 2) lt.Type = CommonEnum.FunctionList.LightCCT;
                                else if (arayTmp[33] == 3) lt.Type = CommonEnum.FunctionList.LightRGB;
                                // Only for extended device types, and only when the reply has at
                                // least 37 bytes. The delay is big-endian: byte 35 is the high
                                // byte, so 0x01 and 0x2C give 300.
                                if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceAddMoreFunction.Contains(DeviceType) && arayTmp.Length > 36) lt.StairLightAutoCloseDelay = arayTmp[35] * 256 + arayTmp[36];
                            }
                            else if (bytPropertieType == 10)
                            {
                                // The flag is cleared first and raised again only when the value
                                // is rejected below.
                                lt.isSaveIconType = false;
                                lt.IconType = arayTmp[29];
                                // Icon values 0 to 12 are kept as read. A larger value such as 13
                                // is replaced by 0 and isSaveIconType goes back to true, so the
                                // replacement is marked like an unsaved change.
                                if (lt.IconType > 12)
                                {
                                    lt.IconType = 0;
                                    lt.isSaveIconType = true;
                                }
                            }
                        }
                        else if (temp is CurtainChannelBasic)
                        {
                            // Curtain channels follow the same name rule as lights but always use
                            // a 20-byte name, whatever the device type.
                            CurtainChannelBasic ct = (CurtainChannelBasic)temp;
                            if (bytPropertieType == 0)
                            {
                                ct.isSaveName = false;
                                byte[] ArrayTemp = new byte[20];
                                Array.Copy(arayTmp, 29, ArrayTemp, 0, ArrayTemp.Length);
                                if (CommonFunction.isArrayAll255(ArrayTemp))
                                {
                                    ct.Name = "";
                                }
                                else
                                {
                                    ct.Name = System.Text.Encoding.UTF8.GetString(ArrayTemp).TrimEnd('\0').TrimStart('\0');
                                }
                            }                            
                            else if (bytPropertieType == 4)
                            {
                                // Same layout as the light property 8 (enable, bound
                                // subnet/device, kind at 33, channel at 34), but carried on
                                // property 4 for curtains.
                                ct.isSaveChannelPropertie = false;
                                ct.FunctionEnable = arayTmp[29];
                                ct.SetBindFunctionSubnetIDAndDeviceID(arayTmp[30], arayTmp[31]);
                                ct.BindFunctionChannelID = arayTmp[34];
                                // Trietex is the fallback for byte 33 values 0 and above 5. Values
                                // 1 to 5 pick the kinds below; for example, 4 gives
                                // MetalPanelRelayCurtain.
                                ct.Type = CommonEnum.FunctionList.CurtainTrietex; 
                                if (arayTmp[33] == 1) ct.Type = CommonEnum.FunctionList.CurtainRoller;
                                else if (arayTmp[33] == 2) ct.Type = CommonEnum.FunctionList.CurtainModule;
                                else if (arayTmp[33] == 3) ct.Type = CommonEnum.FunctionList.CurtainShutters;
                                else if (arayTmp[33] == 4) ct.Type = CommonEnum.FunctionList.MetalPanelRelayCurtain;
                                else if (arayTmp[33] == 5) ct.Type = CommonEnum.FunctionList.DreamCurtain; //Dream Curtain
                                // Extended device types with a reply longer than 40 bytes carry
                                // one relay channel in bytes 35 to 39. The list is cleared first,
                                // so it holds exactly that one entry afterwards.
                                if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceAddMoreFunction.Contains(DeviceType) &&arayTmp.Length>39)
                                {
                                    ct.myMataPanelCurtainRelayChannel.Clear();
                                    // SensorInfo is built with this panel's ProjectGuid, as every
                                    // SensorInfo in this method is.
                                    PanelAC.SensorInfo obj = new PanelAC.SensorInfo(ProjectGuid);
                                    obj.SetSubnetIDAndDeviceIDManual(arayTmp[35], arayTmp[36]);
                                    obj.ChannelID = arayTmp[37];
                                    // Inversion is little-endian here (byte 38 low, byte 39 high):
                                    // 0x02 and 0x01 give 258. This is the opposite order from the
                                    // stair-light delay above.
                                    obj.Inversion = arayTmp[38] + arayTmp[39] * 256;
                                    ct.myMataPanelCurtainRelayChannel.Add(obj);
                                }
                            }
                        }
                        else if (temp is ButtonBasic)
                        {
                            ButtonBasic but = (ButtonBasic)temp;
                            // Button names use the same fixed 20-byte rule as curtains.
                            if (bytPropertieType == 0)
                            {
                                but.isSaveName = false;
                                byte[] ArrayTemp = new byte[20];
                                Array.Copy(arayTmp, 29, ArrayTemp, 0, ArrayTemp.Length);
                                if (CommonFunction.isArrayAll255(ArrayTemp))
                                {
                                    but.Name = "";
                                }
                                else
                                {
                                    but.Name = System.Text.Encoding.UTF8.GetString(ArrayTemp).TrimEnd('\0').TrimStart('\0');
                                }
                            }
                            else if (bytPropertieType == 8)
                            {
                                // Unlike the light icon, a button icon is stored without a range
                                // check, and its save flag is not raised again for any value.
                                but.IconType = arayTmp[29];
                                but.isSaveMetalPanleIconType = false;
                            }
                            else if (bytPropertieType == 1)
                            {
                                but.isSaveChannelPropertie = false;
                                // Property 1 for buttons is a single mode byte taken as read.
                                but.Mode = arayTmp[29];
                            }
                        }
                        else if (temp is PanelAC)
                        {
                            PanelAC ac = (PanelAC)temp;
                            // AC name handling matches the other channel kinds (20 bytes from
                            // offset 29, all-0xFF means empty).
                            if (bytPropertieType == 0)
                            {
                                ac.isSaveName = false;
                                byte[] ArrayTemp = new byte[20];
                                Array.Copy(arayTmp, 29, ArrayTemp, 0, ArrayTemp.Length);
                                if (CommonFunction.isArrayAll255(ArrayTemp))
                                {
                                    ac.Name = "";
                                }
                                else
                                {
                                    ac.Name = System.Text.Encoding.UTF8.GetString(ArrayTemp).TrimEnd('\0').TrimStart('\0');
                                }
                            }
                            else if (bytPropertieType == 1)
                            {
                                ac.isSaveMode = false;
                                // Byte 29 is a count of options, turned into a count of mask
                                // bytes. For 8 or fewer it is 1. Above 8 it is count/8 + 1 with
                                // integer division, so 10 gives 2 mask bytes.
                                byte NumBytesTemp = arayTmp[29];
                                if (NumBytesTemp > 8) NumBytesTemp = Convert.ToByte(NumBytesTemp / 8 + 1);
                                else NumBytesTemp = 1;
                                // The list is rebuilt from scratch on every read, so values from a
                                // previous read never carry over.
                                ac.ModeChoose.Clear();
                                for (int i = 0; i < NumBytesTemp; i++)
                                {
                                    // isReadDefaultConfig is a field of this class, not a
                                    // parameter. When set, each mask byte becomes 0x1F and the
                                    // reply bytes are not used.
                                    if (isReadDefaultConfig)
                                    {
                                        ac.ModeChoose.Add(0x1F);
                                    }
                                    else
                                    {
                                        // Mask bytes start at offset 30 and are skipped when the
                                        // reply is too short, so a short reply gives a shorter
                                        // list instead of throwing.
                                        if (arayTmp.Length > 30 + i) ac.ModeChoose.Add(arayTmp[30 + i]);
                                    }
                                }
                                // A fixed 5 is appended after the mask bytes, so the list is one
                                // entry longer than the mask count. For example, one mask 0x1F
                                // gives [0x1F, 5].
                                ac.ModeChoose.Add(5);
                            }                            
                            else if (bytPropertieType == 3)
                            {
                                ac.isSaveTemperatureRange = false;
                                // The range list always ends up with two entries, low then high.
                                // The defaults are 0 and 30.
                                ac.TeamperatureRange.Clear();
                                if (isReadDefaultConfig)
                                {
                                    ac.TeamperatureRange.Add(0);
                                    ac.TeamperatureRange.Add(30);
                                }
                                else
                                {
                                    ac.TeamperatureRange.Add(arayTmp[29]);
                                    ac.TeamperatureRange.Add(arayTmp[30]);
                                }
                            }
                            else if (bytPropertieType == 4)
                            {
                                // The AC temperature source is read as exactly one entry. NumTemp
                                // is 1 whether or not defaults are requested, and byte 29 is not
                                // consulted for the count.
                                ac.mySensorInfo.Clear();
                                byte NumTemp = 1;
                                if (isReadDefaultConfig) NumTemp = 1;//Default 1
                                for (byte i = 0; i < NumTemp; i++)
                                {
                                    PanelAC.SensorInfo TempSensorInfo = new PanelAC.SensorInfo(ProjectGuid);
                                    TempSensorInfo.ID = i;
                                    // Each sensor group is 4 bytes starting at 30 + 4*i: enable,
                                    // subnet, device, channel. With one group, bytes 30 to 33 are
                                    // used.
                                    TempSensorInfo.Enable= arayTmp[30 + i * 4];
                                    byte SubnetIDTemp = arayTmp[31 + i * 4];
                                    byte DeviceIDTemp = arayTmp[32 + i * 4];
                                    TempSensorInfo.ChannelID = arayTmp[33 + i * 4];
                                    TempSensorInfo.SetSubnetIDAndDeviceIDManual(SubnetIDTemp, DeviceIDTemp);
                                    // The save flag is kept on each SensorInfo here, not on the AC
                                    // object.
                                    TempSensorInfo.isSaveSensorInfo = false;
                                    ac.mySensorInfo.Add(TempSensorInfo);
                                }
                            }
                            else if (bytPropertieType == 6)
                            {
                                ac.isSaveFan = false;
                                // The fan mask count uses the same option-to-byte conversion as
                                // the mode mask, so a count of 10 gives 2 mask bytes.
                                byte NumBytesTemp = arayTmp[29];
                                if (NumBytesTemp > 8) NumBytesTemp = Convert.ToByte(NumBytesTemp / 8 + 1);
                                else NumBytesTemp = 1;
                                ac.FanSpeedChoose.Clear();
                                for (int i = 0; i < NumBytesTemp; i++)
                                {
                                    if (isReadDefaultConfig)
                                    {
                                        // The default fan mask is 0x0F per mask byte.
                                        ac.FanSpeedChoose.Add(0x0F);
                                    }
                                    else
                                    {
                                        if (arayTmp.Length > 30 + i) ac.FanSpeedChoose.Add(arayTmp[30 + i]);
                                    }
                                }
                                // A fixed 4 is appended after the fan mask bytes, mirroring the
                                // trailing 5 on the mode list. A second flag,
                                // isSaveSpeedAndModeChoose, is cleared here as well.
                                ac.FanSpeedChoose.Add(4);
                                ac.isSaveSpeedAndModeChoose = false;
                            }
                            else if (bytPropertieType == 7)
                            {
                                ac.isSavePowerAndSwing = false;
                                ac.SwingEnable = arayTmp[29];
                                // Swing values 0 to 15 are kept as read. Anything above, such as
                                // 16, is reset to 0 and isSavePowerAndSwing goes back to true.
                                if (ac.SwingEnable > 15)
                                {
                                    ac.SwingEnable = 0;
                                    ac.isSavePowerAndSwing = true;
                                }
                            }
                            else if (bytPropertieType == 8)
                            {
                                ac.isSaveOperationType = false;
                                // Guarded on length, so a reply that ends before byte 29 keeps the
                                // previous operation type.
                                if (arayTmp.Length > 29) ac.OperationType = arayTmp[29];
                            }
                            else if (bytPropertieType == 9)
                            {
                                ac.isSaveEnenergy = false;
                                ac.PowerSaveEnable = arayTmp[29];
                                if (isReadDefaultConfig) ac.PowerSaveEnable = 1;
                            }
                            else if (bytPropertieType == 10)
                            {
                                // Layout of property 10: byte 29 enable, bytes 30 and 31 the HVAC
                                // subnet and device. Byte 32 is not read.
                                ac.isSaveChannelPropertie = false;
                                ac.Enable = arayTmp[29];
                                ac.HVACSubnetID = arayTmp[30];
                                ac.HVACDevID = arayTmp[31];
                                // The thermostat type at byte 33 is read only for device types in
                                // the thermostat list and only when the reply has at least 34
                                // bytes.
                                if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceHAVCWithThermostat.Contains(DeviceType))
                                    if (arayTmp.Length > 33) ac.ThermostatType = arayTmp[33];

                                // The AC number at byte 34 is read for every device type when
                                // present.
                                if (arayTmp.Length > 34) ac.ACNum = arayTmp[34];
                            }
                            else if (bytPropertieType == 11)
                            {
                                ac.isSaveShowTemperatrueEnable = false;
                                // The default is display enabled (1); otherwise the raw byte is
                                // used.
                                if (isReadDefaultConfig) ac.ShowTemperatrueEnable = 1;
                                else ac.ShowTemperatrueEnable = arayTmp[29];
                            }
                        }
                        else if (temp is PanelFH)
                        {
                            // Floor-heating channels follow the same 20-byte name rule.
                            PanelFH fh = (PanelFH)temp;
                            if (bytPropertieType == 0)
                            {
                                fh.isSaveName = false;
                                byte[] ArrayTemp = new byte[20];
                                Array.Copy(arayTmp, 29, ArrayTemp, 0, ArrayTemp.Length);
                                if (CommonFunction.isArrayAll255(ArrayTemp))
                                {
                                    fh.Name = "";
                                }
                                else
                                {
                                    fh.Name = System.Text.Encoding.UTF8.GetString(ArrayTemp).TrimEnd('\0').TrimStart('\0');
                                }
                            }
                            else if (bytPropertieType == 1)
                            {
                                // The mode mask sits at byte 30, not 29, and is a single byte. The
                                // default is 0x1F.
                                fh.isSaveMode = false;
                                if (isReadDefaultConfig) fh.ModeChoose = 0x1F;
                                else fh.ModeChoose = arayTmp[30];
                            }
                            else if (bytPropertieType == 3)
                            {
                                fh.isSaveLimit = false;
                                // The default limits are 5 (low) and 30 (high). Otherwise bytes 29
                                // and 30 hold low then high.
                                if (isReadDefaultConfig)
                                {
                                    fh.FhLowLimit = 5;//Default 5
                                    fh.FhHighLimit = 30;//Default 30
                                }
                                else
                                {
                                    fh.FhLowLimit = arayTmp[29];
                                    fh.FhHighLimit = arayTmp[30];
                                }
                            }
                            else if (bytPropertieType == 4)
                            {
                                fh.mySensorInfo.Clear();
                                // Unlike the AC branch, byte 29 sets the sensor count, and the
                                // default forces 1. A count of n reads n 4-byte groups from offset
                                // 30, so the reply needs 30 + 4n bytes; a count of 2 uses bytes 30
                                // to 37.
                                byte NumTemp = arayTmp[29];
                                if (isReadDefaultConfig) NumTemp = 1;//Default 1
                                for (byte i = 0; i < NumTemp; i++)
                                {
                                    PanelAC.SensorInfo TempSensorInfo = new PanelAC.SensorInfo(ProjectGuid);
                                    TempSensorInfo.ID = i;
                                    TempSensorInfo.Enable = arayTmp[30 + i * 4];
                                    byte SubnetIDTemp = arayTmp[31 + i * 4];
                                    byte DeviceIDTemp = arayTmp[32 + i * 4];
                                    TempSensorInfo.ChannelID = arayTmp[33 + i * 4];
                                    TempSensorInfo.SetSubnetIDAndDeviceIDManual(SubnetIDTemp, DeviceIDTemp);
                                    fh.mySensorInfo.Add(TempSensorInfo);
                                }
                                // The save flag is cleared once, after the whole list has been
                                // rebuilt.
                                fh.isSaveTemperatureSource = false;
                            }                            
                            else if (bytPropertieType == 6)
                            {
                                fh.isSavebytisWorkingMode = false;
                                // The working mode byte is stored as read, with no default
                                // substitution.
                                fh.WorkingMode = arayTmp[29];
                            }
                            else if (bytPropertieType == 7)
                            {
                                fh.isSavebytCycle = false;
                                fh.WorkCycle = arayTmp[29];
                                // The default (1) overwrites the value just read from byte 29.
                                if (isReadDefaultConfig) fh.WorkCycle = 1;
                            }
                            else if (bytPropertieType == 8)
                            {
                                fh.issSavePMW = false;
                                fh.MinPWM = arayTmp[29];
                                fh.MaxPWM = arayTmp[30];
                                // Defaults replace only the maximum (100). The minimum keeps the
                                // value from byte 29.
                                if (isReadDefaultConfig) fh.MaxPWM = 100;
                            }
                            else if (bytPropertieType == 9)
                            {
                                fh.isSaveWorkSpeed = false;
                                // The default work speed is 4.
                                if (isReadDefaultConfig) fh.WorkSpeed = 4;
                                else fh.WorkSpeed = arayTmp[29];
                            }
                            else if (bytPropertieType == 10)
                            {
                                // The heating output channel is one entry with ID 1: enable at
                                // byte 29, subnet and device at 30 and 31, channel at 34. Bytes 32
                                // and 33 are not read.
                                fh.myFHChannelChoose.Clear();
                                PanelAC.SensorInfo TempSensorInfo = new PanelAC.SensorInfo(ProjectGuid);
                                TempSensorInfo.ID = 1;
                                TempSensorInfo.Enable = arayTmp[29];
                                byte SubnetIDTemp = arayTmp[30];
                                byte DeviceIDTemp = arayTmp[31];
                                TempSensorInfo.ChannelID = arayTmp[34];
                                TempSensorInfo.SetSubnetIDAndDeviceIDManual(SubnetIDTemp, DeviceIDTemp);
                                TempSensorInfo.isSaveSensorInfo = false;
                                fh.myFHChannelChoose.Add(TempSensorInfo);
                            }
                            else if (bytPropertieType == 11)
                            {
                                fh.isSaveHeatingType = false;
                                // The heating type byte is stored as read.
                                fh.HeatingType = arayTmp[29];
                            }
                            else if (bytPropertieType == 12)
                            {
                                fh.isSaveRunningTime = false;
                                // Start and end times are hour/minute pairs at bytes 30 to 33;
                                // byte 29 is not used.
                                fh.StartTimeH = arayTmp[30];
                                fh.StartTimeM = arayTmp[31];
                                fh.EndTimeH = arayTmp[32];
                                fh.EndTimeM = arayTmp[33];
                                // Defaults replace only the hours (8 and 17). The minutes still
                                // come from the reply.
                                if (isReadDefaultConfig)
                                {
                                    fh.StartTimeH = 8;
                                    fh.EndTimeH = 17;
                                }
                            }
                            else if (bytPropertieType == 13)
                            {
                                // Byte 29 is the relay count, but defaults force 8. Even then the
                                // loop reads eight 5-byte groups from the reply, which needs at
                                // least 70 bytes (30 + 8*5).
                                byte NumTemp = arayTmp[29];
                                fh.myRelayChoose.Clear();
                                if (isReadDefaultConfig) NumTemp = 8;
                                for (byte i = 0; i < NumTemp; i++)
                                {
                                    PanelAC.SensorInfo TempSensorInfo = new PanelAC.SensorInfo(ProjectGuid);
                                    TempSensorInfo.ID = i;
                                    // Each relay group is 5 bytes at 30 + 5*i: enable, subnet,
                                    // device, channel, inversion. For i = 2 that is bytes 40 to
                                    // 44. Inversion is a single byte here, not the two-byte value
                                    // used for curtains.
                                    TempSensorInfo.Enable = arayTmp[30 + i * 5];
                                    byte SubnetIDTemp = arayTmp[31 + i * 5];
                                    byte DeviceIDTemp = arayTmp[32 + i * 5];
                                    TempSensorInfo.ChannelID = arayTmp[33 + i * 5];
                                    TempSensorInfo.Inversion=arayTmp[34+i*5];
                                    TempSensorInfo.SetSubnetIDAndDeviceIDManual(SubnetIDTemp, DeviceIDTemp);
                                    fh.myRelayChoose.Add(TempSensorInfo);
                                }
                                // The flag is cleared after the list is rebuilt, as with the
                                // sensor list.
                                fh.isSaveRelayChoose = false;
                            }
                            else if (bytPropertieType == 14)
                            {
                                fh.isSaveShowTemperatrueEnable = false;
                                // The default is display enabled (1).
                                if (isReadDefaultConfig) fh.ShowTemperatrueEnable = 1;
                                else fh.ShowTemperatrueEnable = arayTmp[29];
                            }
                            else if (bytPropertieType == 15)
                            {
                                fh.isSaveModeTemprature = false;
                                // Byte 29 is the status mode, followed by the normal, day, night
                                // and away temperatures in bytes 30 to 33.
                                fh.FHStatusMode = arayTmp[29];
                                fh.FHStatusNormalTemperature = arayTmp[30];
                                fh.FHStatusDayTemperature = arayTmp[31];
                                fh.FHStatusNightTemperature = arayTmp[32];
                                fh.FHStatusAwayTemperature = arayTmp[33];
                            }
                            else if (bytPropertieType == 16)
                            {
                                fh.isSaveUVEnable = false;
                                // The UV enable byte is stored as read.
                                fh.UVEnable = arayTmp[29];
                            }
                        }
                        else if (temp is MusicPanel)
                        {
                            // Music panels follow the same 20-byte name rule.
                            MusicPanel mupanle = (MusicPanel)temp;
                            if (bytPropertieType == 0)
                            {
                                mupanle.isSaveName = false;
                                byte[] ArrayTemp = new byte[20];
                                Array.Copy(arayTmp, 29, ArrayTemp, 0, ArrayTemp.Length);
                                if (CommonFunction.isArrayAll255(ArrayTemp))
                                {
                                    mupanle.Name = "";
                                }
                                else
                                {
                                    mupanle.Name = System.Text.Encoding.UTF8.GetString(ArrayTemp).TrimEnd('\0').TrimStart('\0');
                                }
                            }                       
                            else if (bytPropertieType == 2)
                            {
                                mupanle.isSavePlaySourceChoose = false;
                                mupanle.PlaySourceChoose.Clear();
                                // The mask count is computed as for the AC, but it is only used
                                // when defaults are off.
                                byte NumBytesTemp = arayTmp[29];
                                if (NumBytesTemp > 8) NumBytesTemp = Convert.ToByte(NumBytesTemp / 8 + 1);
                                else NumBytesTemp = 1;
                                if (isReadDefaultConfig)
                                {
                                    // Defaults add a single 0x07 regardless of the computed mask
                                    // count. This differs from the AC mode list, which adds one
                                    // default per mask byte.
                                    mupanle.PlaySourceChoose.Add(0x07);
                                }
                                else
                                {
                                    for (byte j = 0; j < NumBytesTemp; j++)
                                    {
                                        if (arayTmp.Length > 30 + j) mupanle.PlaySourceChoose.Add(arayTmp[30 + j]);
                                    }
                                }                                
                                // A fixed 0x03 is appended at the end, so a single read mask 0xFF
                                // gives [0xFF, 0x03].
                                mupanle.PlaySourceChoose.Add(0x03);
                            }
                            else if (bytPropertieType == 3)
                            {
                                // The zone list is cleared and refilled with one entry (ID 1):
                                // enable at byte 29, subnet and device at 30 and 31, channel at
                                // 34.
                                mupanle.myMusicZoneInfo.Clear();
                                mupanle.isSaveChannelPropertie = false;
                                PanelAC.SensorInfo TempSensorInfo = new PanelAC.SensorInfo(ProjectGuid);
                                TempSensorInfo.ID = 1;
                                TempSensorInfo.Enable = arayTmp[29];
                                byte SubnetIDTemp = arayTmp[30];
                                byte DeviceIDTemp = arayTmp[31];
                                // CustomMusic is the fallback. Byte 33 values 4, 5 and 6 pick the
                                // other kinds; 3 and any unlisted value give CustomMusic.
                                mupanle.Type = CommonEnum.FunctionList.CustomMusic;
                                if (arayTmp[33] == 3) mupanle.Type = CommonEnum.FunctionList.CustomMusic;
                                else if (arayTmp[33] == 4) mupanle.Type = CommonEnum.FunctionList.HomePlayMusic;
                                else if (arayTmp[33] == 5) mupanle.Type = CommonEnum.FunctionList.SpeakMusic;
                                else if (arayTmp[33] == 6) mupanle.Type = CommonEnum.FunctionList.HopeMusic;
                                TempSensorInfo.ChannelID = arayTmp[34];
                                TempSensorInfo.SetSubnetIDAndDeviceIDManual(SubnetIDTemp, DeviceIDTemp);
                                TempSensorInfo.isSaveSensorInfo = false;
                                mupanle.myMusicZoneInfo.Add(TempSensorInfo);
                            }
                            else if (bytPropertieType == 4)
                            {
                                mupanle.isSavePauseStop = false;
                                // The pause/stop byte is stored as read.
                                mupanle.PlayPauseStop = arayTmp[29];
                            }
                            else if (bytPropertieType == 5)
                            {
                                mupanle.isSaveChoosePlayer = false;
                                mupanle.ChoosePlayer = arayTmp[29]; //当[0]=0，[1]=4时，全部打开
                                // This check also reads byte 30, so the reply must have at least
                                // 31 bytes. On a match, the stored raw 0 is replaced by 0xFF and
                                // isSaveChoosePlayer goes back to true.
                                if( arayTmp[29] == 0  && arayTmp[30] == 4)
                                {
                                    mupanle.isSaveChoosePlayer = true;
                                    mupanle.ChoosePlayer = 0xFF;                                    
                                }
                            }                            
                        }
                        else if (temp is PanelFreshAir)
                        {
                            // Fresh-air panels follow the same 20-byte name rule.
                            PanelFreshAir metalFreshAir = (PanelFreshAir)temp;
                            if (bytPropertieType == 0)
                            {
                                metalFreshAir.isSaveName = false;
                                byte[] ArrayTemp = new byte[20];
                                Array.Copy(arayTmp, 29, ArrayTemp, 0, ArrayTemp.Length);
                                if (CommonFunction.isArrayAll255(ArrayTemp))
                                {
                                    metalFreshAir.Name = "";
                                }
                                else
                                {
                                    metalFreshAir.Name = System.Text.Encoding.UTF8.GetString(ArrayTemp).TrimEnd('\0').TrimStart('\0');
                                }
                            }
                            else if (bytPropertieType == 1)
                            {
                                metalFreshAir.isSaveMode = false;
                                byte NumBytesTemp = arayTmp[29];
                                if (NumBytesTemp > 8) NumBytesTemp = Convert.ToByte(NumBytesTemp / 8 + 1);
                                else NumBytesTemp = 1;
                                metalFreshAir.MetalPanelModeList.Clear();
                                // Defaults add a single 0x0F mode byte. Otherwise up to the
                                // computed number of mask bytes is taken from offset 30.
                                if (isReadDefaultConfig)
                                {
                                    metalFreshAir.MetalPanelModeList.Add(0x0F);
                                }
                                else
                                {
                                    for (int i = 0; i < NumBytesTemp; i++)
                                    {
                                        if (arayTmp.Length > 30 + i) metalFreshAir.MetalPanelModeList.Add(arayTmp[30 + i]);
                                    }
                                }                                
                                // A fixed 0x04 is appended, so the list is the mask bytes plus one
                                // trailing entry.
                                metalFreshAir.MetalPanelModeList.Add(0x04);
                            }
                            else if (bytPropertieType == 2)
                            {
                                metalFreshAir.isSaveFan = false;
                                byte NumBytesTemp = arayTmp[29];
                                if (NumBytesTemp > 8) NumBytesTemp = Convert.ToByte(NumBytesTemp / 8 + 1);
                                else NumBytesTemp = 1;
                                metalFreshAir.FanSpeedChoose.Clear();
                                if (isReadDefaultConfig)
                                {
                                    // The default fan mask is a single 0x0F, again followed by a
                                    // trailing 4.
                                    metalFreshAir.FanSpeedChoose.Add(0x0F);
                                }
                                else
                                {
                                    for (int i = 0; i < NumBytesTemp; i++)
                                    {
                                        if (arayTmp.Length > 30 + i) metalFreshAir.FanSpeedChoose.Add(arayTmp[30 + i]);
                                    }
                                }                                
                                metalFreshAir.FanSpeedChoose.Add(4);
                            }                            
                            else if (bytPropertieType == 4)
                            {
                                metalFreshAir.isSaveLimit = false;
                                metalFreshAir.TemperatrueLowLimit = arayTmp[29];
                                metalFreshAir.TemperatrueHighLimit = arayTmp[30];
                                // Defaults replace only the high limit (30). The low limit keeps
                                // byte 29.
                                if (isReadDefaultConfig) metalFreshAir.TemperatrueHighLimit = 30;

                            }
                            else if (bytPropertieType == 7)
                            {
                                metalFreshAir.myFreshAirChannel.Clear();
                                metalFreshAir.isSaveChannelPropertie = false;
                                // The enable byte goes on the fresh-air object itself, not on the
                                // channel entry. The entry takes subnet and device from bytes 30
                                // and 31 and the channel from byte 34.
                                metalFreshAir.FunctionEnable = arayTmp[29];
                                PanelAC.SensorInfo TempSensorInfo = new PanelAC.SensorInfo(ProjectGuid);
                                TempSensorInfo.ID = 1;
                                byte SubnetIDTemp = arayTmp[30];
                                byte DeviceIDTemp = arayTmp[31];
                                TempSensorInfo.ChannelID = arayTmp[34];
                                TempSensorInfo.SetSubnetIDAndDeviceIDManual(SubnetIDTemp, DeviceIDTemp);
                                TempSensorInfo.isSaveSensorInfo = false;
                                metalFreshAir.myFreshAirChannel.Add(TempSensorInfo);
                            }
                            else if (bytPropertieType == 9)
                            {
                                metalFreshAir.myAirSensor.Clear();
                                PanelAC.SensorInfo TempSensorInfo = new PanelAC.SensorInfo(ProjectGuid);
                                TempSensorInfo.ID = 1;
                                // Bytes 29 to 33 are five readings copied one to one. The source
                                // address follows at bytes 34 and 35 and the channel at byte 36,
                                // so the reply needs at least 37 bytes.
                                TempSensorInfo.FreshAirCO2 = arayTmp[29];
                                TempSensorInfo.FreshAirPM25 = arayTmp[30];
                                TempSensorInfo.FreshAirTVOC = arayTmp[31];
                                TempSensorInfo.FreshAirIndoor = arayTmp[32];
                                TempSensorInfo.FreshAirOutdoor = arayTmp[33];
                                byte SubnetIDTemp = arayTmp[34];
                                byte DeviceIDTemp = arayTmp[35];
                                TempSensorInfo.ChannelID = arayTmp[36];
                                TempSensorInfo.SetSubnetIDAndDeviceIDManual(SubnetIDTemp, DeviceIDTemp);
                                TempSensorInfo.isSaveSensorInfo = false;
                                metalFreshAir.myAirSensor.Add(TempSensorInfo);
                            }
                            else if (bytPropertieType == 8)
                            {
                                metalFreshAir.isSaveDisplayType = false;
                                // Byte 29 is the display type count and byte 30 the selected type.
                                // Defaults replace only the type, with 7.
                                metalFreshAir.DisplayType = arayTmp[30];
                                metalFreshAir.DisplayTypeCount = arayTmp[29];
                                if (isReadDefaultConfig) metalFreshAir.DisplayType = 7;
                            }                            
                            else if (bytPropertieType == 10)
                            {
                                metalFreshAir.isSaveQuerySetting = false;
                                // The query enable byte is stored as read.
                                metalFreshAir.QueryEnable = arayTmp[29];
                            }
                            else if (bytPropertieType == 11)
                            {
                                metalFreshAir.isSaveUVEnable = false;
                                metalFreshAir.UVEnable = arayTmp[29];
                            }
                        }
                    }
                    else
                    {
                        // With no channel object, (0,0) selects panel-wide settings and (5,1) the
                        // IR sensor. Other pairs only send and pause.
                        if (bytLargeType == 0 && bytSmallType == 0)
                        {
                            if (bytPropertieType == 5)
                            {
                                BackBrightness = arayTmp[29];
                                // The default brightness is 100, replacing byte 29.
                                if (isReadDefaultConfig) BackBrightness = 100;
                                isSavePanelBrightness = false;
                            }
                            else if (bytPropertieType == 6)
                            {
                                TemperatureUnit = arayTmp[29];
                                // The temperature unit byte is stored as read.
                                isSaveTemperatureUnit = false;
                            }
                            else if (bytPropertieType == 9)
                            {
                                // Byte 29 is the time format and byte 30 the date format.
                                TimeFormat = arayTmp[29];
                                DateFormat = arayTmp[30];
                                isSaveDateTimeFormat = false;
                            }
                            else if (bytPropertieType == 33)
                            {
                                TemperatureDisplayUnitType = arayTmp[29];
                                isSaveTemperatureDisplayUnitType = false;
                            }
                            else if (bytPropertieType == 16)
                            {
                                // The delay is big-endian over bytes 29 and 30, so 0x00 and 0x3C
                                // give 60. The default is 10.
                                MetalPanelStandbyDelayTime = arayTmp[29] * 256 + arayTmp[30];
                                if (isReadDefaultConfig) MetalPanelStandbyDelayTime = 10;
                                isSaveMetalPanelStandbyDelayTime = false;
                            }                            
                            else if (bytPropertieType == 29)
                            {
                                // Reply byte 16 equal to 19 turns on the extra brightness fields.
                                // Nothing here sets the flag back to false, so once set, later
                                // replies also read bytes 31 and 32.
                                if (arayTmp[16] == 19)
                                {
                                    isHaveOtherBrightnessSetting = true;
                                }
                                // The standby backlight comes from byte 30; byte 29 is not read in
                                // this branch.
                                StandbyBackLightBrightness = arayTmp[30];
                                if(isHaveOtherBrightnessSetting)
                                {
                                    StandbyDecorativeLightBrightness = arayTmp[31];
                                    StandbyScreenBrightness = arayTmp[32];
                                }
                                isSaveStandbySetting = false;
                            }
                            else if (bytPropertieType == 31)
                            {
                                BackChannelLightColor.Clear();
                                // Byte 29 is the colour count; defaults force 3. Each colour is 3
                                // bytes (R, G, B) at 30 + 3*i, so colour 1 uses bytes 33 to 35.
                                byte NumBytesTemp = arayTmp[29];
                                if (isReadDefaultConfig) NumBytesTemp = 3;
                                for (int i = 0; i < NumBytesTemp; i++)
                                {
                                    ButtonColorInfo obj = new ButtonColorInfo();
                                    // Color.FromArgb with three components gives an opaque colour
                                    // (alpha 255).
                                    obj.ONColor = Color.FromArgb(arayTmp[30 + i * 3], arayTmp[31 + i * 3], arayTmp[32 + i * 3]);
                                    BackChannelLightColor.Add(obj);
                                    // The object is already in the list, so clearing its flag
                                    // after Add still updates the stored entry.
                                    obj.isSaveColor = false;
                                }
                            }
                            else if (bytPropertieType == 18)
                            {
                                isSaveUIStyle = false;
                                // The UI style byte is stored as read.
                                UIStyle = arayTmp[29];
                            }
                            else if (bytPropertieType == 19)
                            {
                                FZLanguageChoose = arayTmp[29];
                                // The language choice byte is stored as read.
                                isSaveFZLanguageChoose = false;
                            }
                            else if (bytPropertieType == 23)
                            {
                                isSaveAnalogInfoBroadcastsetting = false;
                                AnalogInfoBroadcastsetting.Clear();
                                // Always eight bytes, 29 to 36, with no length guard, so the reply
                                // needs at least 37 bytes.
                                for (int i = 0; i < 8; i++) AnalogInfoBroadcastsetting.Add(arayTmp[29 + i]);
                            }
                            else if (bytPropertieType == 7 || bytPropertieType == 28)
                            {
                                // Properties 7 and 28 share the first four payload bytes: enable
                                // at 29, two bytes passed to SetAllDeviceBroadcastTemperature, and
                                // compensation at 32.
                                isSaveBroadcastTemperature = false;
                                BroadcastEnable = arayTmp[29];
                                SetAllDeviceBroadcastTemperature(arayTmp[30], arayTmp[31]);
                                BroadcastCompensation = arayTmp[32];
                                if (bytPropertieType == 7)
                                {
                                    // For property 7, a current temperature of 0 triggers a second
                                    // request below to fetch it.
                                    CurrentBroadcastTemperature = arayTmp[33];
                                    if (CurrentBroadcastTemperature == 0)
                                    {
                                        // arayTmp is replaced by a one-byte payload. From here on
                                        // it refers to the second exchange, and this new array is
                                        // what reaches the caller through ref.
                                        arayTmp = new byte[1] { 1 };
                                        if (HDLUDP.AddBufToSndList(ref arayTmp, 58343, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), true, DeviceIP, this, false))
                                        {
                                            // The value is taken from byte 26 of the second reply
                                            // when present; otherwise the 0 from byte 33 stays.
                                            // Pacing runs here and again after the outer branch.
                                            if (arayTmp.Length > 26) CurrentBroadcastTemperature = arayTmp[26];
                                            CommonFunction.TimeBetwnNext(10, this);
                                        }                                       
                                    }
                                    if (isReadDefaultConfig)
                                    {
                                        // The default compensation for property 7 is 10.
                                        BroadcastCompensation = 10;//Default
                                    }
                                }
                                else
                                {
                                    // Property 28 carries the temperature as 4 bytes at 33 to 36,
                                    // converted with ByteToFloat. It is read only when the reply
                                    // is longer than 38 bytes.
                                    if(arayTmp.Length>38)
                                    {
                                        byte[] TempArray = new byte[4];
                                        Array.Copy(arayTmp, 33, TempArray, 0, 4);
                                        // The "0.0" format rounds to one decimal place, so 23.46
                                        // becomes "23.5".
                                        strCurrentBroadcastTempatureHighPrecision = CommonFunction.ByteToFloat(TempArray).ToString("0.0");
                                    }

                                    if (isReadDefaultConfig)
                                    {
                                        // The default compensation for property 28 is 100, not the
                                        // 10 used for property 7.
                                        BroadcastCompensation = 100;//Default
                                    }
                                }
                                
                            }
                            else if (bytPropertieType == 25)
                            {
                                isSaveHumidityCompensation = false;
                                HumidityCompensation = arayTmp[29];
                                // The default humidity compensation replaces byte 29 before the
                                // extra humidity request is made.
                                if (isReadDefaultConfig) HumidityCompensation = 10;//Default 10
                                // A second request replaces arayTmp, as in the
                                // broadcast-temperature branch. CurrentHumidity is set only when
                                // that send succeeds and its reply reaches byte 27.
                                arayTmp = new byte[2] { 0x45, 0 };
                                if (HDLUDP.AddBufToSndList(ref arayTmp, 58432, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), true, DeviceIP, this, false))
                                {
                                    // The humidity is kept as the decimal text of one byte, so
                                    // 0x37 gives "55".
                                    if (arayTmp.Length > 27) CurrentHumidity = arayTmp[27].ToString();
                                    CommonFunction.TimeBetwnNext(10, this);
                                }
                            }
                            else if (bytPropertieType == 20)
                            {
                                isSavePageEnableList = false;
                                // PageEnableList always ends up with exactly one byte.
                                PageEnableList.Clear();
                                if (isReadDefaultConfig)
                                {
                                    // Device lists are checked in order and the first match
                                    // decides the default. A type in none of them gets 0x7F.
                                    if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceSatinTemperaturePanle.Contains(DeviceType) ||
                                        MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceMPL40E_TILE_Panle.Contains(DeviceType) ||
                                        MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceBelriRo.Contains(DeviceType)) PageEnableList.Add(0x70);
                                    else if (MatalMultiFunctionDeviceTypeList.intDraleLorDimmerDeviceType.Contains(DeviceType)) PageEnableList.Add(0x03);
                                    else if (MatalMultiFunctionDeviceTypeList.intDraleLorMusicDeviceType.Contains(DeviceType)) PageEnableList.Add(0x08);
                                    else PageEnableList.Add(0x7F);
                                }
                                else PageEnableList.Add(arayTmp[29]);
                            }
                            else if (bytPropertieType == 22)
                            {
                                isSaveTimeAndDate = false;
                                DateAndTime = arayTmp[29];
                                // The default date/time setting is 3.
                                if (isReadDefaultConfig) DateAndTime = 3;
                            }
                            else if (bytPropertieType == 14)
                            {
                                isSaveShortcutScene = false;
                                ShortcutScene.Clear();
                                // Three shortcut scenes are read, or five for device types in the
                                // five-scene list, from offset 30.
                                byte NumTemp = 3;
                                if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceWith5SceneShortcutLink.Contains(DeviceType)) NumTemp = 5;
                                // Byte 29 is kept as the enable value and also tested per position
                                // below.
                                ShortcutSceneEnable = arayTmp[29];
                                for (byte i = 0; i < NumTemp; i++)
                                {
                                    ShortcutScene.Add(arayTmp[30 + i]);
                                    // Any position for which GetBit on byte 29 returns 0 is stored
                                    // as scene 0, while the raw scene byte is dropped. For
                                    // example, if position 1 reports 0, the second entry becomes 0
                                    // even when byte 31 holds 9.
                                    if (CommonFunction.GetBit(arayTmp[29], i) == 0)
                                    {
                                        ShortcutScene[i] = 0;
                                    }
                                }
                            }
                            else if (bytPropertieType == 15)
                            {
                                isSaveShortcutPage = false;
                                ShortCutPage.Clear();
                                // There are always four shortcut pages at bytes 30 to 33, each
                                // zeroed when GetBit on byte 29 returns 0 for its position. Byte
                                // 29 itself is not stored here.
                                for (int i = 0; i < 4; i++)
                                {
                                    ShortCutPage.Add(arayTmp[30 + i]);
                                    if (CommonFunction.GetBit(arayTmp[29], i) == 0)
                                    {
                                        ShortCutPage[i] = 0;
                                    }
                                }
                            }
                            else if (bytPropertieType == 21)
                            {
                                isSaveEnviromentDisplay = false;
                                EnviromentDisplay.Clear();
                                // Up to 13 display bytes are taken from offset 30. A short reply
                                // gives fewer entries instead of throwing, and byte 29 is not
                                // stored.
                                for (int i = 0; i < 13; i++)
                                {
                                    if (arayTmp.Length > 30 + i) EnviromentDisplay.Add(arayTmp[30 + i]);
                                }
                            }
                            else if (bytPropertieType == 26)
                            {
                                isSaveEnviromentTarget = false;
                                EnviromentTarget.Clear();
                                // Exactly six targets of 3 bytes each at 30 + 3*i (subnet, device,
                                // channel), so the reply needs 48 bytes. The last target uses
                                // bytes 45 to 47.
                                for (byte i = 0; i < 6; i++)
                                {
                                    PanelAC.SensorInfo TempSensorInfo = new PanelAC.SensorInfo(ProjectGuid);
                                    TempSensorInfo.ID = i;
                                    TempSensorInfo.SetSubnetIDAndDeviceIDManual(arayTmp[30 + i * 3], arayTmp[31 + i * 3]);
                                    TempSensorInfo.ChannelID = arayTmp[32 + i * 3];
                                    EnviromentTarget.Add(TempSensorInfo);
                                }
                            }
                            else if (bytPropertieType == 27)
                            {
                                PassWordInfo TempInfo = new PassWordInfo();
                                // The existing password record of type 1 is reused if there is
                                // one; otherwise a new one is created and added. When several
                                // share the type, only the first is updated.
                                if (myPassWordInfoList.Where(p => p.PassworType == 1).Count() > 0)
                                {
                                    TempInfo = myPassWordInfoList.Where(p => p.PassworType == 1).FirstOrDefault();
                                }
                                else
                                {
                                    TempInfo.PassworType = 1;
                                    myPassWordInfoList.Add(TempInfo);
                                }
                                // Because an existing record is updated in place, fields not
                                // written here keep their earlier values.
                                TempInfo.isSavePassWordInfo = false;
                                TempInfo.PasswordEnable = arayTmp[29];
                                TempInfo.UniversalPasswordEnable = arayTmp[30];
                                TempInfo.DigitalPassword.Clear();
                                // The digital password is always four bytes, 31 to 34, and the
                                // list is cleared first.
                                for (byte i = 0; i < 4; i++) TempInfo.DigitalPassword.Add(arayTmp[31 + i]);
                            }
                            else if (bytPropertieType == 34)
                            {
                                // Property 34 has two meanings. For device types in the
                                // screen-direction list it is the screen orientation byte; for all
                                // others it is the type-2 password record.
                                if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeWithScreenDirect.Contains(DeviceType))
                                {
                                    ScreenHorizontalAndVertical = arayTmp[29];
                                    isSaveScreenHorizontalAndVertical = false;
                                }
                                else
                                {
                                    PassWordInfo TempInfo = new PassWordInfo();
                                    // Same find-or-create rule as the type-1 password, keyed on
                                    // type 2.
                                    if (myPassWordInfoList.Where(p => p.PassworType == 2).Count() > 0)
                                    {
                                        TempInfo = myPassWordInfoList.Where(p => p.PassworType == 2).FirstOrDefault();
                                    }
                                    else
                                    {
                                        TempInfo.PassworType = 2;
                                        myPassWordInfoList.Add(TempInfo);
                                    }
                                    TempInfo.isSavePassWordInfo = false;
                                    TempInfo.PasswordEnable = arayTmp[29];
                                    TempInfo.UniversalPasswordEnable = arayTmp[30];
                                    TempInfo.DigitalPassword.Clear();
                                    for (byte i = 0; i < 4; i++) TempInfo.DigitalPassword.Add(arayTmp[31 + i]);
                                }                                
                            }
                            else if (bytPropertieType == 30)
                            {
                                byte[] ArrayTemp = new byte[20];
                                // Each of the 20 name bytes is copied only if the reply reaches
                                // it. Missing bytes stay 0 in the fresh array, so a short reply
                                // still yields a 20-byte buffer for Byte2String.
                                for (int i = 0; i < 20; i++)
                                {
                                    if (arayTmp.Length > 29 + i) ArrayTemp[i] = arayTmp[29 + i];
                                }
                                UIVersion = CommonFunction.Byte2String(ArrayTemp);
                            }
                            else if (bytPropertieType == 35)
                            {
                                isSaveVcomValue = false;
                                // The Vcom byte is stored as read.
                                VcomValue = arayTmp[29];
                            }
                            else if (bytPropertieType == 36)
                            {
                                // The wake-up trigger comes from byte 30; byte 29 is not read
                                // here.
                                TriggerWhenWakeUp = arayTmp[30];
                                isSaveWakeUpControlEnable = false;
                            }
                            else if (bytPropertieType == 37)
                            {
                                isSaveDecorativeLightInfo = false;
                                DecorativeLightInfo.Clear();
                                // Exactly five decorative-light bytes, 29 to 33, replace the
                                // previous list.
                                for (byte i = 0; i < 5; i++)
                                {
                                    DecorativeLightInfo.Add(arayTmp[29 + i]);
                                }
                            }
                            else if (bytPropertieType == 38)
                            {
                                isSaveKeyIndicatorLight = false;
                                KeyIndicatorLightInfo.Clear();
                                // Exactly two indicator bytes, 29 and 30, replace the previous
                                // list.
                                for (byte i = 0; i < 2; i++)
                                {
                                    KeyIndicatorLightInfo.Add(arayTmp[29 + i]);
                                }
                            }
                            else if (bytPropertieType == 39)
                            {
                                isSavePanelLock = false;
                                // The panel lock byte is stored as read.
                                bytPanelLock = arayTmp[29];
                            }
                            else if (bytPropertieType == 40)
                            {
                                isSaveFuncSelectedHighLight = false;
                                // Three bytes in order: enable at 29, brightness at 30, sleep
                                // brightness at 31.
                                bytFuncSelectedHighLightEnable = arayTmp[29];
                                bytFuncSelectedHighLightBrightness = arayTmp[30];
                                bytFuncSelectedHighLightSleepBrightness = arayTmp[31];
                            }
                            else if (bytPropertieType == 41)
                            {
                                isSaveScreenPollingTime = false;
                                // The polling time byte is stored as read.
                                bytScreePollingTime = arayTmp[29];
                            }
                            else if (bytPropertieType == 42)//Mood Light
                            {
                                // Seven consecutive bytes, 29 to 35, fill the mood-light settings
                                // in the order shown; the step table itself is not touched.
                                MoodLight.isSaveInfo = false;
                                MoodLight.bytOnOff = arayTmp[29];
                                MoodLight.bytWorkBrightness = arayTmp[30];
                                MoodLight.bytSleepBrightness = arayTmp[31];
                                MoodLight.bytMode = arayTmp[32];
                                MoodLight.bytMovementDirection = arayTmp[33];
                                MoodLight.bytStepCount = arayTmp[34];
                                MoodLight.bytColorChangeOrder = arayTmp[35];
                            }
                            else if (bytPropertieType == 43)
                            {
                                // Here every index, 255 included, is appended as an ordinary step.
                                // The 255 default-colour handling exists only in the
                                // isNeedCheckMore path, and the table is not cleared.
                                MoodLightStepObj obj = new MoodLightStepObj();
                                obj.bytIndex = arayTmp[29];
                                obj.bytR = arayTmp[30];
                                obj.bytG = arayTmp[31];
                                obj.bytB = arayTmp[32];
                                obj.bytTime = arayTmp[33];
                                MoodLight.MoodLightStepTable.Add(obj);
                            }
                        }
                        else if (bytLargeType == 5 && bytSmallType == 1)
                        {
                            if (bytPropertieType == 1)
                            {
                                // Reading either IR property also records that the panel has that
                                // feature, through the isHas flags that are set here and nowhere
                                // else in this method.
                                isHasIRSensorEnable = true;
                                isSaveIRSensorSensitivityEnable = false;
                                IRSensorEnable = arayTmp[29];
                                // The default IR enable is 1.
                                if (isReadDefaultConfig) IRSensorEnable = 1;
                            }
                            else if (bytPropertieType == 2)
                            {
                                isHasIRSensorSensitivity = true;
                                isSaveIRSensorSensitivity = false;
                                IRSensorSensitivity = arayTmp[29];
                                // The default IR sensitivity is 100.
                                if (isReadDefaultConfig) IRSensorSensitivity = 100;
                            }
                        }
                    }
                    // This runs after every successful first send, whichever branch ran. In the
                    // two branches that send a second request, it runs after that request's own
                    // call as well.
                    CommonFunction.TimeBetwnNext(10, this);

                }
                else
                {
                    // On a failed send no fields or flags are changed before returning.
                    return false;
                }

            }

            // Reached after any successful send, including type combinations that matched no
            // branch.
            return true;
        }
    }
}
