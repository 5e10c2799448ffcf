/*
 * Copies an older HVAC module's settings into a DeviceCommon.HVAC device. Nearly everything goes
 * to the device's first HVACFunction, which is created as loop 1 when the list is empty. Each
 * source byte array is read only when it is non-null and long enough for the fixed offsets used.
 * Multi-byte values usually put the high byte first, but CompressorProtectDelay puts the low byte
 * first. The layout of the host and slave block depends on which special device-type list contains
 * the target's type. The PWM outputs and the two switch delays go to device-level lists on
 * NewRelayTmp rather than to the function.
 */
using DeviceCommon;
using System;
using System.Linq;

namespace Buspro_Studio
{
    public partial class OldDataConvert
    {
        public static void ConvertHVACDataFunction(ProjectStruct project,RENVETO_Buspro_Setup_Tool.HVAC RelayTmp, HVAC NewRelayTmp)
        {
            HVACFunction NewFunction = null;
            // When a function already exists, only the first one is updated; any others are left
            // as they are.
            if(NewRelayTmp.myHVACFunction.Count <= 0)
            {
                NewFunction = new HVACFunction(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                NewFunction.LoopID = 1;
                NewRelayTmp.myHVACFunction.Add(NewFunction);
            }
            else
            {
                NewFunction = NewRelayTmp.myHVACFunction[0];
            }
            //Get ACSetUp
            if (RelayTmp.aryAirTime != null && RelayTmp.aryAirTime.Length > 5)
            {
                // Bytes 0–3 are single-byte delays. Bytes 4–5 form the compressor protect delay
                // with byte 5 as the high byte, so 0x2C and 0x01 give 300.
                NewFunction.FanProtectDelay = RelayTmp.aryAirTime[0];
                NewFunction.FanOFFDelay = RelayTmp.aryAirTime[1];
                NewFunction.CompressorOnDelay = RelayTmp.aryAirTime[2];
                NewFunction.CompressorOFFDelay = RelayTmp.aryAirTime[3];
                NewFunction.CompressorProtectDelay = RelayTmp.aryAirTime[5] * 256 + RelayTmp.aryAirTime[4];
            }
            if (RelayTmp.arayWindEle != null && RelayTmp.arayWindEle.Length > 4)
            {
                for (int i = 0; i < 5; i++)
                {
                    NewFunction.FanVoltageList.Add(RelayTmp.arayWindEle[i]);
                }
            }
            // These three values are written by index rather than appended, so they overwrite
            // entries 0–2 of RelayTestStatus.
            if (RelayTmp.arayTest != null && RelayTmp.arayTest.Length > 2)
            {
                for (int i = 0; i < 3; i++)
                {
                    NewFunction.RelayTestStatus[i] = RelayTmp.arayTest[i];
                }
            }

            // Five cooling steps with IDs 1–5 are read, and byte 0 is not used. Step i takes its
            // temperature from byte i, its time from bytes 6+2(i−1) and 7+2(i−1) with the high
            // byte first, and its voltage from byte 15+i. For example, step 3 reads bytes 3, 10–11
            // and 18, and step 5 needs byte 20, which is why 21 bytes are required.
            if (RelayTmp.arayTemperaturDifferent1 != null && RelayTmp.arayTemperaturDifferent1.Length > 20)
            {
                for (byte i = 1; i <= 5; i++)
                {
                    HVACFunction.SpecialHVACTemperatureLogic tempModel = new HVACFunction.SpecialHVACTemperatureLogic();
                    tempModel.ID = i;
                    tempModel.Temperature = RelayTmp.arayTemperaturDifferent1[i];
                    tempModel.Time = RelayTmp.arayTemperaturDifferent1[6 + (i - 1) * 2] * 256 + RelayTmp.arayTemperaturDifferent1[7 + (i - 1) * 2];
                    tempModel.Voltage = RelayTmp.arayTemperaturDifferent1[15 + i];
                    NewFunction.CoolingLogic.Add(tempModel);
                }
            }
            // Three heating steps with IDs 1–3 are read. Step i takes its temperature from byte i,
            // its time from bytes 4+2(i−1) and 5+2(i−1), and its three switches from the triplet
            // starting at 10+3(i−1). For example, step 2 reads bytes 2, 6–7 and 13–15, and step
            // 3's last switch at byte 18 is why 19 bytes are required.
            if (RelayTmp.arayTemperaturDifferent2 != null && RelayTmp.arayTemperaturDifferent2.Length > 18)
            {
                for (byte i = 1; i <= 3; i++)
                {
                    HVACFunction.SpecialHVACTemperatureLogic tempModel = new HVACFunction.SpecialHVACTemperatureLogic();
                    tempModel.ID = i;
                    tempModel.Temperature = RelayTmp.arayTemperaturDifferent2[i];
                    tempModel.Time = RelayTmp.arayTemperaturDifferent2[4 + (i - 1) * 2] * 256 + RelayTmp.arayTemperaturDifferent2[5 + (i - 1) * 2];
                    tempModel.Switch1 = RelayTmp.arayTemperaturDifferent2[10 + (i - 1) * 3];
                    tempModel.Switch2 = RelayTmp.arayTemperaturDifferent2[11 + (i - 1) * 3];
                    tempModel.Switch3 = RelayTmp.arayTemperaturDifferent2[12 + (i - 1) * 3];
                    NewFunction.HeatingLogic.Add(tempModel);
                }
            }

            if (RelayTmp.arayRelayDelay != null && RelayTmp.arayRelayDelay.Length > 11)
            {
                for (int i = 0; i < 6; i++)
                {
                    // Twelve bytes are read as six 16-bit delays, high byte first.
                    NewFunction.SpecialRelayDelay.Add(RelayTmp.arayRelayDelay[i * 2] * 256 + RelayTmp.arayRelayDelay[1 + i * 2]);
                }
            }

            NewFunction.TemperatureType = RelayTmp.TemperatureType;
            if (RelayTmp.bytAryWindAndMode != null && RelayTmp.bytAryWindAndMode.Length > 10)
            {
                // Bytes 0–4 give the fan speed choices and bytes 5–10 the mode choices.
                for (int i = 0; i < 5; i++)
                {
                    NewFunction.FanSpeedChoose.Add(RelayTmp.bytAryWindAndMode[i]);
                }
                for (int i = 5; i < 11; i++)
                {
                    NewFunction.ModeChoose.Add(RelayTmp.bytAryWindAndMode[i]);
                }
            }

            if (RelayTmp.bytTempArea != null && RelayTmp.bytTempArea.Length > 10)
            {
                // Bytes 0–5, 7 and 8 go into TeamperatureRange for eight entries, while byte 6 is
                // not copied. Bytes 9 and 10 give the floor-heating limits.
                for (int i = 0; i < 6; i++)
                {
                    if(RelayTmp.bytTempArea.Length > i)
                        NewFunction.TeamperatureRange.Add(RelayTmp.bytTempArea[i]);
                }
                if (RelayTmp.bytTempArea.Length > 8)
                {
                    NewFunction.TeamperatureRange.Add(RelayTmp.bytTempArea[7]);
                    NewFunction.TeamperatureRange.Add(RelayTmp.bytTempArea[8]);
                }
                NewFunction.FhLowLimit = RelayTmp.bytTempArea[9];
                NewFunction.FhHighLimit = RelayTmp.bytTempArea[10];
            }
            NewFunction.PowerSaveEnable = RelayTmp.bytSavePower;
            NewFunction.SwingEnable = RelayTmp.bytWind;
            // Byte 0 is the operation type. Bytes 1–6 and 7–12 are two identical groups of enable,
            // sensor ID, compensation, subnet ID, device ID and channel.
            if (RelayTmp.AryACSetup != null && RelayTmp.AryACSetup.Length > 12)
            {
                NewFunction.myHVACDS18B20Info.OperationType = RelayTmp.AryACSetup[0];
                NewFunction.myHVACDS18B20Info.SourceEnable1 = RelayTmp.AryACSetup[1];
                NewFunction.myHVACDS18B20Info.DS18B20ID1 = RelayTmp.AryACSetup[2];
                NewFunction.myHVACDS18B20Info.TemperaturCompensation1 = RelayTmp.AryACSetup[3];
                NewFunction.myHVACDS18B20Info.SubnetID1 = RelayTmp.AryACSetup[4];
                NewFunction.myHVACDS18B20Info.DeviceID1 = RelayTmp.AryACSetup[5];
                NewFunction.myHVACDS18B20Info.ChannelID1 = RelayTmp.AryACSetup[6];
                NewFunction.myHVACDS18B20Info.SourceEnable2 = RelayTmp.AryACSetup[7];
                NewFunction.myHVACDS18B20Info.DS18B20ID2 = RelayTmp.AryACSetup[8];
                NewFunction.myHVACDS18B20Info.TemperaturCompensation2 = RelayTmp.AryACSetup[9];
                NewFunction.myHVACDS18B20Info.SubnetID2 = RelayTmp.AryACSetup[10];
                NewFunction.myHVACDS18B20Info.DeviceID2 = RelayTmp.AryACSetup[11];
                NewFunction.myHVACDS18B20Info.ChannelID2 = RelayTmp.AryACSetup[12];
            }
            // 737-type devices use enable, host channel and slave enable in bytes 0–2, then eight
            // slave triplets of subnet ID, device ID and channel. Slave i starts at byte 3+3(i−1),
            // so slave 8 reads bytes 24–26 and the block needs 27 bytes.
            if(HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType737.Contains(NewRelayTmp.DeviceType))
            {
                if (RelayTmp.AryHost != null && RelayTmp.AryHost.Length > 26)
                {
                    NewFunction.myHVACHostInfo.Enable = RelayTmp.AryHost[0];
                    NewFunction.myHVACHostInfo.HostChannel = RelayTmp.AryHost[1];
                    NewFunction.myHVACHostInfo.SlaveEnable = RelayTmp.AryHost[2];
                    for (byte i = 1; i <= 8; i++)
                    {
                        PanelAC.SensorInfo sensorInfo = new PanelAC.SensorInfo(project.ProjectGuid);
                        sensorInfo.ID = i;
                        sensorInfo.SetSubnetIDAndDeviceIDManual(RelayTmp.AryHost[3 + (i - 1) * 3], RelayTmp.AryHost[4 + (i - 1) * 3]);
                        sensorInfo.ChannelID = RelayTmp.AryHost[5 + (i - 1) * 3];
                        NewFunction.myHVACHostInfo.mySlaveList.Add(sensorInfo);
                    }
                }
            }
            else if (HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType728.Contains(NewRelayTmp.DeviceType) ||
                    HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType3809.Contains(NewRelayTmp.DeviceType))
            {
                // 728- and 3809-type devices have enable and slave enable in bytes 0–1, then six
                // slave address pairs starting at byte 2+2(i−1). Slave 6 reads bytes 12–13, so 14
                // bytes are required, and these slaves get no channel.
                if (RelayTmp.AryHost != null && RelayTmp.AryHost.Length > 13)
                {
                    NewFunction.myHVACHostInfo.Enable = RelayTmp.AryHost[0];
                    NewFunction.myHVACHostInfo.SlaveEnable = RelayTmp.AryHost[1];
                    for (byte i = 1; i <= 6; i++)
                    {
                        PanelAC.SensorInfo sensorInfo = new PanelAC.SensorInfo(project.ProjectGuid);
                        sensorInfo.ID = i;
                        sensorInfo.SetSubnetIDAndDeviceIDManual(RelayTmp.AryHost[2 + (i - 1) * 2], RelayTmp.AryHost[3 + (i - 1) * 2]);
                        NewFunction.myHVACHostInfo.mySlaveList.Add(sensorInfo);
                    }
                }
            }
            else
            {
                // All other types take enable from byte 1 and slave enable from byte 2, and byte 0
                // is not read. Eight address pairs start at byte 3, so slave 8 uses bytes 17–18.
                // The host's own address comes from bytes 19–20, and each part has its own length
                // check.
                if (RelayTmp.AryHost!=null)
                {
                    if (RelayTmp.AryHost.Length > 18)
                    {
                        NewFunction.myHVACHostInfo.Enable = RelayTmp.AryHost[1];
                        NewFunction.myHVACHostInfo.SlaveEnable = RelayTmp.AryHost[2];
                        for (byte i = 1; i <= 8; i++)
                        {
                            PanelAC.SensorInfo sensorInfo = new PanelAC.SensorInfo(project.ProjectGuid);
                            sensorInfo.ID = i;
                            sensorInfo.SetSubnetIDAndDeviceIDManual(RelayTmp.AryHost[3 + (i - 1) * 2], RelayTmp.AryHost[4 + (i - 1) * 2]);
                            NewFunction.myHVACHostInfo.mySlaveList.Add(sensorInfo);
                        }
                    }
                    
                    if (RelayTmp.AryHost.Length > 20)
                        NewFunction.myHVACHostInfo.SetSubnetIDAndDeviceIDManual(RelayTmp.AryHost[19], RelayTmp.AryHost[20]);
                }
            }
           
            if (RelayTmp.arayMode!=null&& RelayTmp.arayMode.Length>3)
            {
                // Exactly four operation-mode bytes are appended.
                for(int i=0;i< 4; i++)
                {
                    NewFunction.HVACOperationLogicMode.Add(RelayTmp.arayMode[i]);
                }
            }
            if(RelayTmp.arayRelay!=null&& RelayTmp.arayRelay.Length > 5)
            {
                // Exactly six relay-restore bytes are appended.
                for (int i = 0; i < 6; i++)
                {
                    NewFunction.HVACOperationRelayRestore.Add(RelayTmp.arayRelay[i]);
                }
            }
            // araComplex holds five seven-byte records, and the first byte of each record is not
            // read. Record i starts at j = 7i, so record 4 reads bytes 29–34, which is why 35
            // bytes are required. IDs here start at 0, while the cooling and heating steps start
            // at 1.
            if (RelayTmp.araComplex != null && RelayTmp.araComplex.Length > 34)
            {
                for (byte i = 0; i < 5; i++)
                {
                    int j = i * 7;

                    HVACFunction.HVACOperationComplexModeConfig ConfigModel = new HVACFunction.HVACOperationComplexModeConfig();
                    ConfigModel.ID = i;
                    ConfigModel.ModeISwitch = RelayTmp.araComplex[1 + j];
                    ConfigModel.ModeIDelay = RelayTmp.araComplex[2 + j];
                    ConfigModel.ModeIISwitch = RelayTmp.araComplex[3 + j];
                    ConfigModel.ModeIIDelay = RelayTmp.araComplex[4 + j];
                    ConfigModel.ModeIIISwitch = RelayTmp.araComplex[5 + j];
                    ConfigModel.ModeIIIDelay = RelayTmp.araComplex[6 + j];
                    NewFunction.myHVACOperationComplexModeConfig.Add(ConfigModel);
                }
            }
            NewFunction.HVACOperationReadTemperatureInterval = RelayTmp.Interval;
            // With at least 23 bytes, bytes 0–3 set the basic fields and four bus sensors follow
            // as triplets at 4–15. Bytes 16–17 are not read, and bytes 18–22 give the DS18B20
            // settings.
            if(RelayTmp.arayProtect!=null)
            {
                if(RelayTmp.arayProtect.Length>22)
                {
                    NewFunction.myHVACOperationAndHeatingProtect.OperationType = RelayTmp.arayProtect[0];
                    NewFunction.myHVACOperationAndHeatingProtect.TemperatureSourceType = RelayTmp.arayProtect[1];
                    NewFunction.myHVACOperationAndHeatingProtect.TemperatureCompensation = RelayTmp.arayProtect[2];
                    NewFunction.myHVACOperationAndHeatingProtect.BusTemperatureEnable = RelayTmp.arayProtect[3];
                    for (int i = 1; i <= 4; i++)
                    {
                        PanelAC.SensorInfo sensorInfo = new PanelAC.SensorInfo(project.ProjectGuid);
                        sensorInfo.SetSubnetIDAndDeviceIDManual(RelayTmp.arayProtect[4 + (i - 1) * 3], RelayTmp.arayProtect[5 + (i - 1) * 3]);
                        sensorInfo.ChannelID = RelayTmp.arayProtect[6 + (i - 1) * 3];
                        NewFunction.myHVACOperationAndHeatingProtect.myBusSensorList.Add(sensorInfo);
                    }
                    NewFunction.myHVACOperationAndHeatingProtect.DS18B20IDEnable = RelayTmp.arayProtect[18];
                    NewFunction.myHVACOperationAndHeatingProtect.DS18B20ID1 = RelayTmp.arayProtect[19];
                    NewFunction.myHVACOperationAndHeatingProtect.DS18B20ID2 = RelayTmp.arayProtect[20];
                    NewFunction.myHVACOperationAndHeatingProtect.DS18B20ID3 = RelayTmp.arayProtect[21];
                    NewFunction.myHVACOperationAndHeatingProtect.DS18B20ID4 = RelayTmp.arayProtect[22];
                }
                // The heat-protection flag becomes true only when all 36 bytes exist. Range1 is
                // read from byte 30 and Range2 from byte 29.
                if(RelayTmp.arayProtect.Length>35)
                {
                    NewFunction.isHaveHVACOperationAndHeatingProtect = true;
                    NewFunction.myHVACOperationAndHeatingProtect.HeatProtectionEnable = RelayTmp.arayProtect[23];
                    NewFunction.myHVACOperationAndHeatingProtect.HeatProtectionMode = RelayTmp.arayProtect[24];
                    NewFunction.myHVACOperationAndHeatingProtect.HeatProtectionDS18B20ID= RelayTmp.arayProtect[25];
                    NewFunction.myHVACOperationAndHeatingProtect.SetSubnetIDAndDeviceIDManual(RelayTmp.arayProtect[26], RelayTmp.arayProtect[27]);
                    NewFunction.myHVACOperationAndHeatingProtect.HeatProtectionChannelID = RelayTmp.arayProtect[28];
                    NewFunction.myHVACOperationAndHeatingProtect.HeatProtectionRange1 = RelayTmp.arayProtect[30];
                    NewFunction.myHVACOperationAndHeatingProtect.HeatProtectionRange2 = RelayTmp.arayProtect[29];
                    NewFunction.myHVACOperationAndHeatingProtect.HeatProtectionCompensation = RelayTmp.arayProtect[31];
                    NewFunction.myHVACOperationAndHeatingProtect.HeatProtectionProtectWay = RelayTmp.arayProtect[32];
                    NewFunction.myHVACOperationAndHeatingProtect.HeatProtectionTemperaturType = RelayTmp.arayProtect[33];
                    NewFunction.myHVACOperationAndHeatingProtect.CurrentTemperature = RelayTmp.arayProtect[34];
                    NewFunction.myHVACOperationAndHeatingProtect.HeatProtectionCurrentStatus = RelayTmp.arayProtect[35];
                }
            }
            // The twelve bytes form three groups of four, each an on delay and an off delay with
            // the high byte first. They are appended as on, off, on, off, on, off for six entries.
            if(RelayTmp.arayCompressorDelay!=null && RelayTmp.arayCompressorDelay.Length>11)
            {
                for (int i = 0; i < 3; i++)
                {
                    int OnDelay = RelayTmp.arayCompressorDelay[i * 4] * 256 + RelayTmp.arayCompressorDelay[1 + i * 4];
                    int OffDelay = RelayTmp.arayCompressorDelay[2 + i * 4] * 256 + RelayTmp.arayCompressorDelay[3 + i * 4];
                    NewFunction.SpecialCompressONOFFDelay.Add(OnDelay);
                    NewFunction.SpecialCompressONOFFDelay.Add(OffDelay);
                }
            }
            // Five 16-bit PWM values, high byte first, go to the device-level list rather than to
            // the function.
            if (RelayTmp.arayPWMOutput != null && RelayTmp.arayPWMOutput.Length > 9)
            {
                for (int i = 0; i < 5; i++)
                {
                    int PWMOutput = RelayTmp.arayPWMOutput[i * 2] * 256 + RelayTmp.arayPWMOutput[1 + i * 2];
                    NewRelayTmp.SpecialPMWOutput.Add(PWMOutput);
                }

            }
            NewFunction.CoolingONKeepTime = RelayTmp.ThrottleTime1;
            NewFunction.CoolingOFFKeepTime = RelayTmp.ThrottleTime2;
            NewFunction.SpecialFanProtectDelay = RelayTmp.bytFanProtectDelay;
            // Every slave byte is appended, however many there are.
            if (RelayTmp.araySlave != null && RelayTmp.araySlave.Length != 0)
            {
                for (int i = 0; i < RelayTmp.araySlave.Length; i++)
                    NewFunction.SpecialSlaveEnableChoose.Add(RelayTmp.araySlave[i]);
            }
            // These are always added to the device, fan speed delay first and mode delay second.
            NewRelayTmp.SpecialRelaySwitchDelay.Add(RelayTmp.iFanSpeedSwitchDelay);
            NewRelayTmp.SpecialRelaySwitchDelay.Add(RelayTmp.iModeSwitchDelay);
        }
    }
}
