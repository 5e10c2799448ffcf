/*
 * Copies one floor-heating module's settings from an older setup-tool object into the new
 * DeviceCommon.FHModule model of a project. Raw byte arrays on the old object are unpacked field
 * by field at fixed offsets. Each block is copied only when its array is non-null and long enough
 * to reach the highest index read, so a short or null array leaves those new fields as they were.
 * Channels are built first from the heating list. The two target lists are then attached to those
 * channels by matching loop ID, so the channel pass has to run before the target passes. Pumps and
 * their true and false targets come last and do not refer to channels.
 */
using System;
using System.Linq;

namespace Buspro_Studio
{
    public partial class OldDataConvert
    {
        /// <summary>
        /// Fills NewRelayTmp in place and returns nothing. Collections on it (ChannelSysSetting,
        /// slave list, channels, targets, pumps) are appended to, not cleared, so any entries
        /// already there stay ahead of the converted ones. The project supplies the ProjectGuid
        /// that every new sensor and target object is created with.
        /// </summary>
        public static void ConvertFHDataFunction(DeviceCommon.ProjectStruct project, RENVETO_Buspro_Setup_Tool.FH RelayTmp, DeviceCommon.FHModule NewRelayTmp)
        {
            //时钟&日历(DATE_TIME表--new)
            if (RelayTmp.arayDateTime != null && RelayTmp.arayDateTime.Length > 8)
            {
                // The Length > 8 guard covers index 8, the highest one read. Indexes 0 to 5 map to
                // the date and time fields in order.
                NewRelayTmp.mySystemTime.Year = RelayTmp.arayDateTime[0];
                NewRelayTmp.mySystemTime.Month = RelayTmp.arayDateTime[1];
                NewRelayTmp.mySystemTime.Day = RelayTmp.arayDateTime[2];
                NewRelayTmp.mySystemTime.Hour = RelayTmp.arayDateTime[3];
                NewRelayTmp.mySystemTime.Minute = RelayTmp.arayDateTime[4];
                NewRelayTmp.mySystemTime.Second = RelayTmp.arayDateTime[5];
                // Index 6 is skipped; index 7 feeds the broadcast setting and index 8 the clock
                // type.
                NewRelayTmp.mySystemTime.bytBroadCastTime = RelayTmp.arayDateTime[7];
                NewRelayTmp.mySystemTime.bytClockType = RelayTmp.arayDateTime[8];
            }
            //夏令时(DATE_TIME表--new)
            if (RelayTmp.araySummer != null && RelayTmp.araySummer.Length > 15)
            {
                // The 16 bytes hold two blocks of the same shape, start at 0 to 7 and end at 8 to
                // 15. Each end offset is its start offset plus 8 (0→8, 3→11, 5→13, 6→14, 7→15).
                // Indexes 1, 2, 4, 9, 10 and 12 are not copied.
                NewRelayTmp.mySummers.StartEnable = RelayTmp.araySummer[0];
                NewRelayTmp.mySummers.StartMonth = RelayTmp.araySummer[3];
                NewRelayTmp.mySummers.StartTime = RelayTmp.araySummer[5];
                NewRelayTmp.mySummers.StartWeek = RelayTmp.araySummer[6];
                NewRelayTmp.mySummers.StartDay = RelayTmp.araySummer[7];
                NewRelayTmp.mySummers.EndEnable = RelayTmp.araySummer[8];
                NewRelayTmp.mySummers.EndMonth = RelayTmp.araySummer[11];
                NewRelayTmp.mySummers.EndTime = RelayTmp.araySummer[13];
                NewRelayTmp.mySummers.EndWeek = RelayTmp.araySummer[14];
                NewRelayTmp.mySummers.EndDay = RelayTmp.araySummer[15];
            }
            //室外探头(TH采集--new）
            if (RelayTmp.arayOutdoor != null && RelayTmp.arayOutdoor.Length > 4)
            {
                // Indexes 0 to 4 map one-to-one onto the five outdoor sensor fields, which is why
                // the guard needs at least five bytes.
                NewRelayTmp.myOutdoorSensor.Enable = RelayTmp.arayOutdoor[0];
                NewRelayTmp.myOutdoorSensor.SensorID = RelayTmp.arayOutdoor[1];
                NewRelayTmp.myOutdoorSensor.TemperatueCompensation = RelayTmp.arayOutdoor[2];
                NewRelayTmp.myOutdoorSensor.TemperatureType = RelayTmp.arayOutdoor[3];
                NewRelayTmp.myOutdoorSensor.Currentemperature = RelayTmp.arayOutdoor[4];
            }
            //系统设置
            if (RelayTmp.araySynChannel != null && RelayTmp.araySynChannel.Length > 5)
            {
                // Appends exactly the first six bytes in order; any bytes past index 5 are
                // ignored.
                for (int n = 0; n < 6; n++)
                {
                    NewRelayTmp.ChannelSysSetting.Add(RelayTmp.araySynChannel[n]);
                }
            }
            //主从
            if (RelayTmp.arayHost != null && RelayTmp.arayHost.Length > 14)
            {
                // The guard Length > 14 matches the last slave's channel byte, 5 + (4 - 1) * 3 =
                // 14. Bytes 0 to 2 are the host and slave flags.
                NewRelayTmp.myHostInfo.HostEnable = RelayTmp.arayHost[0];
                NewRelayTmp.myHostInfo.HostChannel = RelayTmp.arayHost[1];
                NewRelayTmp.myHostInfo.SlaveEnable = RelayTmp.arayHost[2];
                // Four slave records of three bytes each start at offset 3 as subnet, device and
                // channel. For n = 2 that is bytes 6, 7 and 8.
                for (byte n = 1; n <= 4; n++)
                {
                    // Slave IDs are 1-based (1 to 4) and follow the byte order of the records.
                    DeviceCommon.PanelAC.SensorInfo gsST = new DeviceCommon.PanelAC.SensorInfo(project.ProjectGuid);
                    gsST.ID = n;
                    gsST.SetSubnetIDAndDeviceIDManual(RelayTmp.arayHost[3 + (n - 1) * 3], RelayTmp.arayHost[4 + (n - 1) * 3]);
                    gsST.ChannelID = RelayTmp.arayHost[5 + (n - 1) * 3];
                    NewRelayTmp.myHostInfo.mySlaveList.Add(gsST);
                }
            }
            
            //设备Enable            
            NewRelayTmp.FHTargetEnable = RelayTmp.FHTargetEnable;
            // These enable flags are copied without any null or length check, unlike the array
            // blocks above.
            NewRelayTmp.RelayTargetEnable = RelayTmp.RelayTargetEnable;
            NewRelayTmp.PumpsEnable = RelayTmp.PumpsEnable;
            #region 根据FH_Channel表，初始化myFHChannel
            // Each old heating entry becomes one new channel. Its LoopID, taken from the entry's
            // ID, is the key the target passes below use to find the channel again.
            if (RelayTmp.myHeating != null && RelayTmp.myHeating.Count > 0)
            {
                foreach (var temp in RelayTmp.myHeating)
                {
                    DeviceCommon.FHModuleChannel gsST = new DeviceCommon.FHModuleChannel(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                    gsST.LoopID = temp.ID;
                    // The channel is added to the list before its fields are set. Later
                    // assignments still show in the list because the same object is held there.
                    NewRelayTmp.myFHChannel.Add(gsST);
                    gsST.Name = temp.strRemark;
                    // Needs at least 11 bytes; indexes 0 to 10 map one-to-one onto the
                    // working-control fields.
                    if (temp.arayWorkControl != null && temp.arayWorkControl.Length > 10)
                    {
                        gsST.ChannelEnableAndType = temp.arayWorkControl[0];  //对应读取指令的 Data5
                        gsST.TemperatureType = temp.arayWorkControl[1];
                        gsST.WorkingControlMode = temp.arayWorkControl[2];
                        gsST.NormalTemperature = temp.arayWorkControl[3];
                        gsST.DayTemperature = temp.arayWorkControl[4];
                        gsST.NightTemperature = temp.arayWorkControl[5];
                        gsST.AwayTemperature = temp.arayWorkControl[6];
                        gsST.TimeMask = temp.arayWorkControl[7];
                        gsST.CurrentTemperature = temp.arayWorkControl[8];
                        gsST.PWDStatus = temp.arayWorkControl[9];
                        gsST.PWDPercent = temp.arayWorkControl[10];
                    }
                    // Needs at least 10 bytes. Index 4 is skipped; 5 is output inversion and 6 to
                    // 9 are the start and end hour and minute.
                    if (temp.arayWorkSetting != null && temp.arayWorkSetting.Length > 9)
                    {
                        gsST.PIDEnable = temp.arayWorkSetting[0];
                        gsST.MinPWM = temp.arayWorkSetting[1];
                        gsST.WorkSpeed = temp.arayWorkSetting[2];
                        gsST.WorkCycle = temp.arayWorkSetting[3];
                        gsST.OutputInversion = temp.arayWorkSetting[5];
                        gsST.StartTimeH = temp.arayWorkSetting[6];
                        gsST.StartTimeM = temp.arayWorkSetting[7];
                        gsST.EndTimeH = temp.arayWorkSetting[8];
                        gsST.EndTimeM = temp.arayWorkSetting[9];
                    }
                    if (temp.arayWorkSetting != null && temp.arayWorkSetting.Length > 10)
                    {
                        // Index 10 is read here whenever the array has 11 or more bytes, whatever
                        // the device type.
                        gsST.Inversion_0T10V = temp.arayWorkSetting[10]; //对应新文件index=10  对应通道工作参数的 Data10.0-1 用来表示地暖输出模拟电压开关量 0～10V反向输出状态。只有个别新型号的地暖面板才有该功能
                    }
                    // The linkage-enable byte sits at index 11 for device types in the 0-10V
                    // inversion list and at index 10 for all others. For the others, index 10
                    // therefore fills both Inversion_0T10V and SysEnable.
                    if (DeviceCommon.FloorHeatingDeviceTypeList.RENVETOFloorHeatingWith0to10VOutputInversionDeviceType.Contains(NewRelayTmp.DeviceType))
                    {
                        if (temp.arayWorkSetting != null && temp.arayWorkSetting.Length > 11)
                        {
                            gsST.SysEnable = temp.arayWorkSetting[11]; //对应新文件index=11  对应通道工作参数的 Data11.0-3 用来表示联动使能。
                        }
                    }
                    else
                    {
                        if (temp.arayWorkSetting != null && temp.arayWorkSetting.Length > 10)
                        {
                            gsST.SysEnable = temp.arayWorkSetting[10]; //对应新文件index=10  对应通道工作参数的 Data11.0-3 用来表示联动使能。
                        }
                        
                    }
                    
                    // Copied for every channel from bNightMinPwm, with no device-type or array
                    // check.
                    gsST.MaxPWM = temp.bNightMinPwm; //对应新文件index=17（20）或22  即其他地暖工作对应的白天时候的最大输出    
                    // G1 device types use a 15-byte sensor layout with a single source sensor. All
                    // other types need 19 bytes and a different arrangement from index 12 on.
                    if (DeviceCommon.FloorHeatingDeviceTypeList.RENVETOFloorHeatingG1DeviceType.Contains(NewRelayTmp.DeviceType))
                    {
                        if (temp.araySensorSetting != null && temp.araySensorSetting.Length > 14)
                        {
                           
                            // G1 layout: 0 is the mode, 1 the source type, 2 the internal sensor,
                            // 3 to 5 one remote sensor, 6 and 7 the protection settings, 8 to 10
                            // the protection sensor, then 11, 12 and 14. Index 13 is not copied.
                            gsST.OperationMode = temp.araySensorSetting[0];
                            gsST.TemperatureSourceType = temp.araySensorSetting[1];
                            gsST.InternalSourceSensorID1 = temp.araySensorSetting[2];
                            // Only one source sensor, with ID 1, is created for G1 types.
                            DeviceCommon.PanelAC.SensorInfo gsST_TR1 = new DeviceCommon.PanelAC.SensorInfo(project.ProjectGuid);
                            gsST_TR1.ID = 1;
                            gsST_TR1.SetSubnetIDAndDeviceIDManual(temp.araySensorSetting[3], temp.araySensorSetting[4]);
                            gsST_TR1.ChannelID = temp.araySensorSetting[5];
                            gsST.mySensorInfo.Add(gsST_TR1);
                           
                            gsST.ProtectionTemperatureEnableAndProtectionTemperatureType = temp.araySensorSetting[6];
                            gsST.ProtectionInternalSensorID = temp.araySensorSetting[7];
                            // The protection sensor also gets ID 1, built from bytes 8 to 10 in
                            // the same subnet, device and channel order.
                            DeviceCommon.PanelAC.SensorInfo gsST_PTR1 = new DeviceCommon.PanelAC.SensorInfo(project.ProjectGuid);
                            gsST_PTR1.ID = 1;
                            gsST_PTR1.SetSubnetIDAndDeviceIDManual(temp.araySensorSetting[8], temp.araySensorSetting[9]);
                            gsST_PTR1.ChannelID = temp.araySensorSetting[10];
                            gsST.myProtectionSensor.Add(gsST_PTR1);
                          
                            gsST.BrocastTemperatureEnableAndMaxTemperature = temp.araySensorSetting[11];
                            gsST.TemperatureCompensation = temp.araySensorSetting[12];
                            gsST.ProtectionCurrentTemperature = temp.araySensorSetting[14];
                        }
                    }
                    else
                    {
                        // The Length > 18 guard covers index 18. Index 17 is never read, and
                        // indexes 2 to 5 are used only by the fallback sensor branch further down.
                        if (temp.araySensorSetting != null && temp.araySensorSetting.Length > 18)
                        {

                            gsST.OperationMode = temp.araySensorSetting[0];
                            gsST.TemperatureSourceType = temp.araySensorSetting[1];
                            gsST.ProtectionTemperatureEnableAndProtectionTemperatureType = temp.araySensorSetting[6];
                            gsST.ProtectionInternalSensorID = temp.araySensorSetting[7];
                            DeviceCommon.PanelAC.SensorInfo gsST_PTR1 = new DeviceCommon.PanelAC.SensorInfo(project.ProjectGuid);
                            gsST_PTR1.ID = 1;
                            gsST_PTR1.SetSubnetIDAndDeviceIDManual(temp.araySensorSetting[8], temp.araySensorSetting[9]);
                            gsST_PTR1.ChannelID = temp.araySensorSetting[10];
                            gsST.myProtectionSensor.Add(gsST_PTR1);
                           
                            gsST.BrocastTemperatureEnableAndMaxTemperature = temp.araySensorSetting[11];
                            // Index 12 is the internal-source enable; indexes 13 to 16 give up to
                            // four internal sensor IDs in order.
                            gsST.InternalSourceEnable = temp.araySensorSetting[12];
                            gsST.InternalSourceSensorID1 = temp.araySensorSetting[13];
                            gsST.InternalSourceSensorID2 = temp.araySensorSetting[14];
                            gsST.InternalSourceSensorID3 = temp.araySensorSetting[15];
                            gsST.InternalSourceSensorID4 = temp.araySensorSetting[16];
                            gsST.ProtectionCurrentTemperature = temp.araySensorSetting[18];
                            // Day/night PWM device types take their temperature sensors from a
                            // separate array. Other types build one sensor from bytes 3 to 5 of
                            // the sensor settings instead.
                            if (DeviceCommon.FloorHeatingDeviceTypeList.RENVETOFloorHeatingDayNightPWMDeviceType.Contains(NewRelayTmp.DeviceType))
                            {
                                // The guard Length > 13 covers the last channel byte, 4 + (4 - 1)
                                // * 3 = 13. Index 0 is not copied and index 1 is the
                                // external-source enable.
                                if (temp.WorkingOutsideTemperatureSensors != null && temp.WorkingOutsideTemperatureSensors.Length > 13)
                                {
                                    gsST.ExternalSourceEnable = temp.WorkingOutsideTemperatureSensors[1];

                                    // Four three-byte sensor records start at offset 2. For n = 1
                                    // the bytes are 2, 3, 4, and for n = 4 they are 11, 12, 13;
                                    // IDs run 1 to 4.
                                    for (byte n = 1; n <= 4; n++)
                                    {
                                        DeviceCommon.PanelAC.SensorInfo ext_Sen = new DeviceCommon.PanelAC.SensorInfo(project.ProjectGuid);
                                        ext_Sen.ID = n;
                                        ext_Sen.SetSubnetIDAndDeviceIDManual(temp.WorkingOutsideTemperatureSensors[2 + (n - 1) * 3], temp.WorkingOutsideTemperatureSensors[3 + (n - 1) * 3]);
                                        ext_Sen.ChannelID = temp.WorkingOutsideTemperatureSensors[4 + (n - 1) * 3];
                                        gsST.mySensorInfo.Add(ext_Sen);
                                    }
                                }
                            }
                            else
                            {
                                // A single sensor with ID 1 is made from subnet byte 3, device
                                // byte 4 and channel byte 5.
                                DeviceCommon.PanelAC.SensorInfo gsST_TR1 = new DeviceCommon.PanelAC.SensorInfo(project.ProjectGuid);
                                gsST_TR1.ID = 1;
                                gsST_TR1.SetSubnetIDAndDeviceIDManual(temp.araySensorSetting[3], temp.araySensorSetting[4]);
                                gsST_TR1.ChannelID = temp.araySensorSetting[5];
                                gsST.mySensorInfo.Add(gsST_TR1);
                            }
                           
                        }
                    }
                   
                    // Bytes 0 and 1 are enable flags. Three flush slots follow as (hour, minute,
                    // interval) triples starting at indexes 2, 5 and 8.
                    if (temp.arayFlush != null && temp.arayFlush.Length > 10)
                    {
                        gsST.TimerFlushEnable = temp.arayFlush[0];
                        gsST.TimerFlushItemEnable = temp.arayFlush[1];
                        gsST.Flush1StartTimeHour = temp.arayFlush[2];
                        gsST.Flush1StartTimeMinute = temp.arayFlush[3];
                        gsST.Flush1Interval = temp.arayFlush[4];
                        gsST.Flush2StartTimeHour = temp.arayFlush[5];
                        gsST.Flush2StartTimeMinute = temp.arayFlush[6];
                        gsST.Flush2Interval = temp.arayFlush[7];
                        gsST.Flush3StartTimeHour = temp.arayFlush[8];
                        gsST.Flush3StartTimeMinute = temp.arayFlush[9];
                        gsST.Flush3Interval = temp.arayFlush[10];
                    }
                }
            }
            #endregion
            #region Target1
            if (RelayTmp.myTargets1 != null && RelayTmp.myTargets1.Count > 0)
            {
                foreach (var temp in RelayTmp.myTargets1)
                {
                    // Takes the first channel whose LoopID equals the group's ID. A group with no
                    // matching channel is skipped and its targets are dropped, which is why
                    // channels are built before this pass.
                    var myChannelTMP = NewRelayTmp.myFHChannel.Where(p => p.LoopID == temp.ID).FirstOrDefault();
                    if (myChannelTMP != null)
                    {
                        if (temp.Targets != null)
                        {
                            foreach (var temp1 in temp.Targets)
                            {
                                // Each target is tied to the owning channel through that channel's
                                // FunctionGuid.
                                DeviceCommon.ControlTargets gsST = new DeviceCommon.ControlTargets(project.ProjectGuid, myChannelTMP.FunctionGuid);
                                gsST.KeyID = (byte)myChannelTMP.LoopID;
                                // Every target in one group gets the same FunctionID, the group's
                                // StatusIndex, while ID and the parameters come from each old
                                // target.
                                gsST.FunctionID = temp.StatusIndex;
                                gsST.ID = (int)temp1.ID;
                                gsST.Type = temp1.Type;
                                gsST.SetSubnetIDAndDeviceID(temp1.SubnetID, temp1.DeviceID);
                                gsST.Param1 = temp1.Param1;
                                gsST.Param2 = temp1.Param2;
                                gsST.Param3 = temp1.Param3;
                                gsST.Param4 = temp1.Param4;
                                myChannelTMP.myTargets1.Add(gsST);
                            }
                        }
                    }
                }
            }
            #endregion
            #region Target2
            // Same matching and copying as the first target list, except the results go into the
            // channel's second target list.
            if (RelayTmp.myTargets2 != null && RelayTmp.myTargets2.Count > 0)
            {
                foreach (var temp in RelayTmp.myTargets2)
                {
                    // Channel lookup works as before; unmatched groups contribute nothing.
                    var myChannelTMP = NewRelayTmp.myFHChannel.Where(p => p.LoopID == temp.ID).FirstOrDefault();
                    if (myChannelTMP != null)
                    {
                        if (temp.Targets != null)
                        {
                            foreach (var temp1 in temp.Targets)
                            {
                                DeviceCommon.ControlTargets gsST = new DeviceCommon.ControlTargets(project.ProjectGuid, myChannelTMP.FunctionGuid);
                                gsST.KeyID = (byte)myChannelTMP.LoopID;
                                gsST.FunctionID = temp.StatusIndex;
                                gsST.ID = (int)temp1.ID;
                                gsST.Type = temp1.Type;
                                gsST.SetSubnetIDAndDeviceID(temp1.SubnetID, temp1.DeviceID);
                                gsST.Param1 = temp1.Param1;
                                gsST.Param2 = temp1.Param2;
                                gsST.Param3 = temp1.Param3;
                                gsST.Param4 = temp1.Param4;
                                myChannelTMP.myTargets2.Add(gsST);
                            }
                        }
                    }
                }
            }
            #endregion
            #region myPumps
            // Pumps are copied as standalone records. ChooseChns is taken over as it is and is not
            // checked against the channels built above.
            if (RelayTmp.myPumps != null && RelayTmp.myPumps.Count > 0)
            {
                foreach (var temp in RelayTmp.myPumps)
                {
                    DeviceCommon.FHModule.Pumps gsST = new DeviceCommon.FHModule.Pumps();
                    gsST.ID = temp.ID;
                    gsST.Enable = temp.Enable;
                    gsST.ChooseChns = temp.ChooseChns;
                    gsST.TrueDelay = temp.TrueDelay;
                    gsST.FalseDelay = temp.FalseDelay;
                    // The pump is added before its target lists are filled; they are filled
                    // through the same reference.
                    NewRelayTmp.myPumps.Add(gsST);
                    //TrueTargets
                    if (temp.TrueTargets != null)
                    {
                        foreach (var temp1 in temp.TrueTargets)
                        {
                            // Pump targets are created with Guid.Empty as their function GUID
                            // because they belong to no channel function, and unlike channel
                            // targets they get no KeyID or FunctionID.
                            DeviceCommon.ControlTargets gsST1 = new DeviceCommon.ControlTargets(project.ProjectGuid, Guid.Empty);
                            gsST1.ID = (int)temp1.ID;
                            gsST1.Type = temp1.Type;
                            gsST1.SetSubnetIDAndDeviceID(temp1.SubnetID, temp1.DeviceID);
                            gsST1.Param1 = temp1.Param1;
                            gsST1.Param2 = temp1.Param2;
                            gsST1.Param3 = temp1.Param3;
                            gsST1.Param4 = temp1.Param4;
                            gsST.TrueTargets.Add(gsST1);
                        }
                    }
                    //FalseTargets
                    if (temp.FalseTargets != null)
                    {
                        // False targets are built the same way as true targets but go into the
                        // pump's FalseTargets list.
                        foreach (var temp1 in temp.FalseTargets)
                        {
                            DeviceCommon.ControlTargets gsST1 = new DeviceCommon.ControlTargets(project.ProjectGuid, Guid.Empty);
                            gsST1.ID = (int)temp1.ID;
                            gsST1.Type = temp1.Type;
                            gsST1.SetSubnetIDAndDeviceID(temp1.SubnetID, temp1.DeviceID);
                            gsST1.Param1 = temp1.Param1;
                            gsST1.Param2 = temp1.Param2;
                            gsST1.Param3 = temp1.Param3;
                            gsST1.Param4 = temp1.Param4;
                            gsST.FalseTargets.Add(gsST1);
                        }
                    }
                }
            }
            #endregion
        }
    }
}
