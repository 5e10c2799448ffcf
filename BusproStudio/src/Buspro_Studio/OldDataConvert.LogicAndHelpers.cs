/*
 * Copies configuration from legacy device objects (the RENVETO_Buspro_Setup_Tool types) into the
 * DeviceCommon model. Every method is static and returns nothing: it takes the project for its
 * ProjectGuid, a source object and a target object, and assigns fields or appends to the target's
 * lists. Legacy byte arrays are read at fixed offsets. Each block is guarded by a length or null
 * check, so a missing or short array leaves those target fields as they were. Most helpers append
 * without clearing first, so running one twice on the same target duplicates entries. The relay
 * current/alarm helper finds relays by LoopID, so it only has effect after the channel helper has
 * filled the same target.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Timers;
using System.Windows.Forms;
using DeviceCommon;
using static DeviceCommon.PanelAC;
using RENVETO_Buspro_Setup_Tool;
using HVAC = DeviceCommon.HVAC;
using Relay = RENVETO_Buspro_Setup_Tool.Relay;

namespace Buspro_Studio
{
    public partial class OldDataConvert
    {
        /// <summary>
        /// Fills one HVAC function on the target from the MYHVAC fields. Each byte-array block is
        /// applied only when its array is long enough for the highest index that block reads.
        /// List-valued settings are appended, so entries already present stay in front.
        /// </summary>
        private static void ConvertRCUHVACDataFunction(ProjectStruct project, MYHVAC RelayTmp, HVAC NewRelayTmp)
        {
            // Only the first HVAC function is ever used. If the list is empty, a new one with
            // LoopID 1 is created and added; otherwise element 0 is reused and overwritten.
            HVACFunction newHVAC = null;
            if (NewRelayTmp.myHVACFunction.Count <= 0)
            {
                //如果功能列表中没有HVAC功能则新建
                newHVAC = new HVACFunction(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                newHVAC.LoopID = 1;
                NewRelayTmp.myHVACFunction.Add(newHVAC);
            }
            else
            {
                newHVAC = NewRelayTmp.myHVACFunction[0];
            }

            newHVAC.PowerSaveEnable = RelayTmp.chbPower;
            newHVAC.SwingEnable = RelayTmp.chbWind;
            newHVAC.TemperatureType = RelayTmp.bytTempType;
            // Needs at least three bytes. The copy assigns by index, so RelayTestStatus must
            // already hold three elements or the assignment throws.
            if (RelayTmp.arayTest != null && RelayTmp.arayTest.Length > 2)
            {
                for (int i = 0; i < 3; i++)
                {
                    newHVAC.RelayTestStatus[i] = RelayTmp.arayTest[i];
                }
            }
            // Needs four bytes, read in fixed order: fan protect delay, fan off delay, compressor
            // on delay, compressor off delay.
            if (RelayTmp.arayTime != null && RelayTmp.arayTime.Length > 3)
            {
                newHVAC.FanProtectDelay = RelayTmp.arayTime[0];
                newHVAC.FanOFFDelay = RelayTmp.arayTime[1];
                newHVAC.CompressorOnDelay = RelayTmp.arayTime[2];
                newHVAC.CompressorOFFDelay = RelayTmp.arayTime[3];
            }
            // Layout: byte 1 is enable, byte 2 is slave enable, and bytes 3 to 18 hold eight
            // subnet/device pairs. Byte 0 is not read. Length > 18 covers the last pair, because
            // slave 8 reads indexes 17 and 18.
            if (RelayTmp.arayHost != null && RelayTmp.arayHost.Length > 18)
            {
                newHVAC.myHVACHostInfo.Enable = RelayTmp.arayHost[1];
                newHVAC.myHVACHostInfo.SlaveEnable = RelayTmp.arayHost[2];
                // Slave IDs run 1 to 8. Slave i reads indexes 1+2i and 2+2i, e.g. slave 3 reads
                // bytes 7 and 8. New slaves are appended to mySlaveList.
                for (byte i = 1; i <= 8; i++)
                {
                    SensorInfo NewSensorInfo = new SensorInfo(project.ProjectGuid);
                    NewSensorInfo.ID = i;
                    NewSensorInfo.SetSubnetIDAndDeviceIDManual(RelayTmp.arayHost[3 + (i - 1) * 2], RelayTmp.arayHost[4 + (i - 1) * 2]);
                    newHVAC.myHVACHostInfo.mySlaveList.Add(NewSensorInfo);
                }
            }
            // Needs 11 bytes: indexes 0 to 4 become five fan-speed choices and indexes 5 to 10
            // become six mode choices.
            if (RelayTmp.bytAryWindAndMode != null && RelayTmp.bytAryWindAndMode.Length > 10)
            {
                for (int i = 0; i < 5; i++)
                {
                    newHVAC.FanSpeedChoose.Add(RelayTmp.bytAryWindAndMode[i]);
                }
                for (int i = 5; i < 11; i++)
                {
                    newHVAC.ModeChoose.Add(RelayTmp.bytAryWindAndMode[i]);
                }
            }
            // The outer guard already ensures 11 bytes. TeamperatureRange therefore gets indexes 0
            // to 5, then 7 and 8, which is eight values; index 6 is not copied. Indexes 9 and 10
            // go to FhLowLimit and FhHighLimit.
            if (RelayTmp.bytTempArea != null && RelayTmp.bytTempArea.Length > 10)
            {
                for (int i = 0; i < 6; i++)
                {
                    if (RelayTmp.bytTempArea.Length > i)
                        newHVAC.TeamperatureRange.Add(RelayTmp.bytTempArea[i]);
                }
                if (RelayTmp.bytTempArea.Length > 8)
                {
                    newHVAC.TeamperatureRange.Add(RelayTmp.bytTempArea[7]);
                    newHVAC.TeamperatureRange.Add(RelayTmp.bytTempArea[8]);
                }
                newHVAC.FhLowLimit = RelayTmp.bytTempArea[9];
                newHVAC.FhHighLimit = RelayTmp.bytTempArea[10];
            }
            // Four operation-logic mode bytes, appended in order.
            if (RelayTmp.arayMode != null && RelayTmp.arayMode.Length > 3)
            {
                for (int i = 0; i < 4; i++)
                {
                    newHVAC.HVACOperationLogicMode.Add(RelayTmp.arayMode[i]);
                }
            }
            // Six relay-restore bytes, appended in order.
            if (RelayTmp.arayRelay != null && RelayTmp.arayRelay.Length > 5)
            {
                for (int i = 0; i < 6; i++)
                {
                    newHVAC.HVACOperationRelayRestore.Add(RelayTmp.arayRelay[i]);
                }
            }
            // Five configurations of seven bytes each. Configuration i reads three switch/delay
            // pairs at 1+7i to 6+7i, so the byte at 7i (0, 7, 14, 21, 28) is never read. The last
            // one, i=4, reads 29 to 34, which is why Length > 34 is required.
            if (RelayTmp.araComplex != null && RelayTmp.araComplex.Length > 34)
            {
                for (byte i = 0; i < 5; i++)
                {
                    HVACFunction.HVACOperationComplexModeConfig NewHVACOperationComplexModeConfig = new HVACFunction.HVACOperationComplexModeConfig();
                    NewHVACOperationComplexModeConfig.ID = i;
                    NewHVACOperationComplexModeConfig.ModeISwitch = RelayTmp.araComplex[1 + i * 7];
                    NewHVACOperationComplexModeConfig.ModeIDelay = RelayTmp.araComplex[2 + i * 7];
                    NewHVACOperationComplexModeConfig.ModeIISwitch = RelayTmp.araComplex[3 + i * 7];
                    NewHVACOperationComplexModeConfig.ModeIIDelay = RelayTmp.araComplex[4 + i * 7];
                    NewHVACOperationComplexModeConfig.ModeIIISwitch = RelayTmp.araComplex[5 + i * 7];
                    NewHVACOperationComplexModeConfig.ModeIIIDelay = RelayTmp.araComplex[6 + i * 7];
                    newHVAC.myHVACOperationComplexModeConfig.Add(NewHVACOperationComplexModeConfig);
                }
            }
            // Copied unconditionally, unlike the array-based settings above.
            newHVAC.HVACOperationReadTemperatureInterval = RelayTmp.Interval;
            // Two tiers. With 23 bytes (Length > 22), the operation type, temperature source and
            // bus sensors are set. With 36 bytes (Length > 35), heating-protection values are also
            // set and isHaveHVACOperationAndHeatingProtect is turned on. A shorter array leaves
            // that flag untouched.
            if (RelayTmp.arayProtect != null)
            {
                if (RelayTmp.arayProtect.Length > 22)
                {
                    newHVAC.myHVACOperationAndHeatingProtect.OperationType = RelayTmp.arayProtect[0];
                    newHVAC.myHVACOperationAndHeatingProtect.TemperatureSourceType = RelayTmp.arayProtect[1];
                    newHVAC.myHVACOperationAndHeatingProtect.TemperatureCompensation = RelayTmp.arayProtect[2];
                    newHVAC.myHVACOperationAndHeatingProtect.BusTemperatureEnable = RelayTmp.arayProtect[3];
                    // Four bus sensors of three bytes each (subnet, device, channel) starting at
                    // index 4. Sensor 4 reads 13, 14 and 15, so indexes 16 and 17 are not read
                    // before the DS18B20 fields at 18 to 22.
                    for (byte i = 1; i <= 4; i++)
                    {
                        SensorInfo NewSensorInfo = new SensorInfo(project.ProjectGuid);
                        NewSensorInfo.SetSubnetIDAndDeviceIDManual(RelayTmp.arayProtect[4 + (i - 1) * 3], RelayTmp.arayProtect[5 + (i - 1) * 3]);
                        NewSensorInfo.ChannelID = RelayTmp.arayProtect[6 + (i - 1) * 3];
                        newHVAC.myHVACOperationAndHeatingProtect.myBusSensorList.Add(NewSensorInfo);
                    }
                    newHVAC.myHVACOperationAndHeatingProtect.DS18B20IDEnable = RelayTmp.arayProtect[18];
                    newHVAC.myHVACOperationAndHeatingProtect.DS18B20ID1 = RelayTmp.arayProtect[19];
                    newHVAC.myHVACOperationAndHeatingProtect.DS18B20ID2 = RelayTmp.arayProtect[20];
                    newHVAC.myHVACOperationAndHeatingProtect.DS18B20ID3 = RelayTmp.arayProtect[21];
                    newHVAC.myHVACOperationAndHeatingProtect.DS18B20ID4 = RelayTmp.arayProtect[22];
                }
                if (RelayTmp.arayProtect.Length > 35)
                {
                    // The only place this flag is set.
                    newHVAC.isHaveHVACOperationAndHeatingProtect = true;
                    newHVAC.myHVACOperationAndHeatingProtect.HeatProtectionEnable = RelayTmp.arayProtect[23];
                    newHVAC.myHVACOperationAndHeatingProtect.HeatProtectionMode = RelayTmp.arayProtect[24];
                    newHVAC.myHVACOperationAndHeatingProtect.HeatProtectionDS18B20ID = RelayTmp.arayProtect[25];
                    newHVAC.myHVACOperationAndHeatingProtect.SetSubnetIDAndDeviceIDManual(RelayTmp.arayProtect[26], RelayTmp.arayProtect[27]);
                    newHVAC.myHVACOperationAndHeatingProtect.HeatProtectionChannelID = RelayTmp.arayProtect[28];
                    // Range1 takes byte 30 and Range2 takes byte 29, the reverse of index order;
                    // keep this pairing when changing offsets.
                    newHVAC.myHVACOperationAndHeatingProtect.HeatProtectionRange1 = RelayTmp.arayProtect[30];
                    newHVAC.myHVACOperationAndHeatingProtect.HeatProtectionRange2 = RelayTmp.arayProtect[29];
                    newHVAC.myHVACOperationAndHeatingProtect.HeatProtectionCompensation = RelayTmp.arayProtect[31];
                    newHVAC.myHVACOperationAndHeatingProtect.HeatProtectionProtectWay = RelayTmp.arayProtect[32];
                    newHVAC.myHVACOperationAndHeatingProtect.HeatProtectionTemperaturType = RelayTmp.arayProtect[33];
                    newHVAC.myHVACOperationAndHeatingProtect.CurrentTemperature = RelayTmp.arayProtect[34];
                    newHVAC.myHVACOperationAndHeatingProtect.HeatProtectionCurrentStatus = RelayTmp.arayProtect[35];
                }
            }
        }

        /// <summary>
        /// Converts a logic module: position bytes, summer-time rules, system time, flags, power-on
        /// triggers, logic blocks with their tables and control targets, and finally a fixed set of
        /// 254 universal functions.
        /// </summary>
        public static void ConverLogicDataFunction(ProjectStruct project, RENVETO_Buspro_Setup_Tool.Logic RelayTmp, DeviceCommon.Logic NewRelayTmp)
        {
            // Every position byte is appended in source order.
            if (RelayTmp.LogicPos != null && RelayTmp.LogicPos.Length > 0)
            {
                for (int i = 0; i < RelayTmp.LogicPos.Length; i++)
                {
                    NewRelayTmp.LongitudeAndLatitude.Add(RelayTmp.LogicPos[i]);
                }
            }
            // Needs 16 bytes. The start rule reads indexes 0, 3, 5, 6 and 7; the end rule reads 8,
            // 11, 13, 14 and 15. Indexes 1, 2, 4, 9, 10 and 12 are not read.
            if (RelayTmp.LogicSummerTime != null && RelayTmp.LogicSummerTime.Length > 15)
            {
                NewRelayTmp.mySummers.StartEnable = RelayTmp.LogicSummerTime[0];
                NewRelayTmp.mySummers.StartMonth = RelayTmp.LogicSummerTime[3];
                NewRelayTmp.mySummers.StartTime = RelayTmp.LogicSummerTime[5];
                NewRelayTmp.mySummers.StartWeek = RelayTmp.LogicSummerTime[6];
                NewRelayTmp.mySummers.StartDay = RelayTmp.LogicSummerTime[7];
                NewRelayTmp.mySummers.EndEnable = RelayTmp.LogicSummerTime[8];
                NewRelayTmp.mySummers.EndMonth = RelayTmp.LogicSummerTime[11];
                NewRelayTmp.mySummers.EndTime = RelayTmp.LogicSummerTime[13];
                NewRelayTmp.mySummers.EndWeek = RelayTmp.LogicSummerTime[14];
                NewRelayTmp.mySummers.EndDay = RelayTmp.LogicSummerTime[15];
            }
            // Six bytes in order year, month, day, hour, minute, second, copied as-is.
            if (RelayTmp.DateTimeAry != null && RelayTmp.DateTimeAry.Length > 5)
            {
                NewRelayTmp.mySystemTime.Year = RelayTmp.DateTimeAry[0];
                NewRelayTmp.mySystemTime.Month = RelayTmp.DateTimeAry[1];
                NewRelayTmp.mySystemTime.Day = RelayTmp.DateTimeAry[2];
                NewRelayTmp.mySystemTime.Hour = RelayTmp.DateTimeAry[3];
                NewRelayTmp.mySystemTime.Minute = RelayTmp.DateTimeAry[4];
                NewRelayTmp.mySystemTime.Second = RelayTmp.DateTimeAry[5];
            }
            // Convert.ToByte on a bool gives 1 for true and 0 for false.
            NewRelayTmp.mySystemTime.bytBroadCastTime = Convert.ToByte(RelayTmp.isBroadcastTime);
            NewRelayTmp.EquipmentEnable = RelayTmp.EquipmentEnable;
            NewRelayTmp.isHaveUVSwitchRestore = RelayTmp.isShowUV;
            NewRelayTmp.UVSwitchRestoreEnable = RelayTmp.bytUVState;

            // Every power-on trigger byte is appended in source order.
            if (RelayTmp.arayPowerOn != null && RelayTmp.arayPowerOn.Length > 0)
            {
                for (int i = 0; i < RelayTmp.arayPowerOn.Length; i++)
                {
                    NewRelayTmp.PowerOnTriggleEnable.Add(RelayTmp.arayPowerOn[i]);
                }
            }
            // Each non-null MyDesign entry becomes a logic block with LoopID equal to its index
            // plus 1. A null entry is skipped but still uses up its number, e.g. MyDesign[0] null
            // and MyDesign[1] set gives a single block with LoopID 2.
            if (RelayTmp.MyDesign != null && RelayTmp.MyDesign.Length > 0)
            {
                for (int i = 0; i < RelayTmp.MyDesign.Length; i++)
                {
                    if (RelayTmp.MyDesign[i] != null)
                    {
                        DeviceCommon.Logic.LogicBlock NewLogicBlock = new DeviceCommon.Logic.LogicBlock(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                        NewLogicBlock.LoopID = i + 1;
                        NewLogicBlock.Name = RelayTmp.MyDesign[i].Remark;
                        NewRelayTmp.myLogicBlock.Add(NewLogicBlock);
                        // TableIDs[0] is the count of valid tables. 255 is treated as zero, and
                        // the count is capped at the device's TableCount.
                        if (RelayTmp.MyDesign[i].TableIDs != null && RelayTmp.MyDesign[i].TableIDs.Length > 0)
                        {
                            NewLogicBlock.TotalValidTableWhenRead = RelayTmp.MyDesign[i].TableIDs[0];
                            if (NewLogicBlock.TotalValidTableWhenRead == 255)
                                NewLogicBlock.TotalValidTableWhenRead = 0;
                            if (NewLogicBlock.TotalValidTableWhenRead > NewRelayTmp.TableCount)
                            {
                                NewLogicBlock.TotalValidTableWhenRead = NewRelayTmp.TableCount;
                            }
                            if (NewLogicBlock.TotalValidTableWhenRead != 0)
                            {
                                // Table IDs start at TableIDs[1]. Example: TableIDs {3, 5, 0, 7}
                                // with TableCount 10 gives count 3. j=1 creates table 5, j=2 is
                                // skipped because the ID is 0, and j=3 creates table 7.
                                for (int j = 1; j <= NewLogicBlock.TotalValidTableWhenRead; j++)
                                {
                                    if (RelayTmp.MyDesign[i].TableIDs.Length > j)
                                    {
                                        // Zero IDs and IDs above TableCount are skipped, but later
                                        // positions are still processed.
                                        if (RelayTmp.MyDesign[i].TableIDs[j] != 0 && RelayTmp.MyDesign[i].TableIDs[j] <= NewRelayTmp.TableCount)
                                        {
                                            DeviceCommon.Logic.LogicTableInfo NewLogicTableInfo = new DeviceCommon.Logic.LogicTableInfo(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                                            NewLogicTableInfo.LoopID = RelayTmp.MyDesign[i].TableIDs[j];
                                            NewLogicTableInfo.BlockID = Convert.ToByte(NewLogicBlock.LoopID);
                                            NewLogicBlock.TableList.Add(NewLogicTableInfo);
                                            // Pins, remarks and control-group remarks are indexed
                                            // by position j-1. ArmCmds below is indexed by the
                                            // table ID minus 1. For j=1 with table ID 5, MyPins[0]
                                            // is read but ArmCmds[4].
                                            if (RelayTmp.MyDesign[i].MyPins != null && RelayTmp.MyDesign[i].MyPins.Count > j - 1)
                                            {
                                                byte[] Tmp = RelayTmp.MyDesign[i].MyPins[j - 1];
                                                if (Tmp != null && Tmp.Length > 0)
                                                {
                                                    for (int k = 0; k < Tmp.Length; k++)
                                                    {
                                                        NewLogicTableInfo.TableInfo.Add(Tmp[k]);
                                                    }
                                                }
                                            }
                                            if (RelayTmp.MyDesign[i].Remarks != null && RelayTmp.MyDesign[i].Remarks.Length > j - 1)
                                            {
                                                NewLogicTableInfo.Name = RelayTmp.MyDesign[i].Remarks[j - 1];
                                            }
                                            if (RelayTmp.MyDesign[i].ControlGroupReamrks != null && RelayTmp.MyDesign[i].ControlGroupReamrks.Length > j - 1)
                                            {
                                                NewLogicTableInfo.ControlGroupRemark = RelayTmp.MyDesign[i].ControlGroupReamrks[j - 1];
                                            }
                                            if (RelayTmp.MyDesign[i].ArmCmds != null && RelayTmp.MyDesign[i].ArmCmds.Length > NewLogicTableInfo.LoopID - 1)
                                            {
                                                List<RENVETO_Buspro_Setup_Tool.UVCMD.ControlTargets> ControlTargetsListTmp = RelayTmp.MyDesign[i].ArmCmds[NewLogicTableInfo.LoopID - 1];
                                                if (ControlTargetsListTmp != null && ControlTargetsListTmp.Count > 0)
                                                {
                                                    for (int k = 0; k < ControlTargetsListTmp.Count; k++)
                                                    {
                                                        RENVETO_Buspro_Setup_Tool.UVCMD.ControlTargets OldControTarget = ControlTargetsListTmp[k];
                                                        // Each target is tied to the table through its
                                                        // FunctionGuid. Type is first copied raw and then
                                                        // replaced by ChangeTypeAsPanelType, and
                                                        // isNeedChangeType marks that the conversion was
                                                        // applied.
                                                        DeviceCommon.ControlTargets NewControlTarget = new DeviceCommon.ControlTargets(project.ProjectGuid, NewLogicTableInfo.FunctionGuid);
                                                        NewControlTarget.ID = (int)OldControTarget.ID;
                                                        NewControlTarget.SubnetID = OldControTarget.SubnetID;
                                                        NewControlTarget.DeviceID = OldControTarget.DeviceID;
                                                        NewControlTarget.Type = OldControTarget.Type;
                                                        NewControlTarget.Param1 = OldControTarget.Param1;
                                                        NewControlTarget.Param2 = OldControTarget.Param2;
                                                        NewControlTarget.Param3 = OldControTarget.Param3;
                                                        NewControlTarget.Param4 = OldControTarget.Param4;
                                                        NewControlTarget.isNeedChangeType = true;       // 标记需要改变
                                                        NewControlTarget.Type = DeviceCommon.ControlTargets.ChangeTypeAsPanelType(NewControlTarget.Type);
                                                        NewLogicTableInfo.Targets.Add(NewControlTarget);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Always creates exactly 254 universal functions with LoopID 1 to 254, whatever the
            // source holds. Since i is a byte, raising the bound to 255 would make the loop
            // condition never false.
            for (byte i = 1; i <= 254; i++)
            {
                UniversalFunction NewUniversalFunction = new UniversalFunction(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                NewUniversalFunction.LoopID = i;
                // A name is taken from UvRemarks[i-1] only when that slot exists and is non-null;
                // otherwise the new function keeps its default name.
                if (RelayTmp.UvRemarks != null && RelayTmp.UvRemarks.Length > i - 1)
                {
                    if (RelayTmp.UvRemarks[i - 1] != null)
                    {
                        NewUniversalFunction.Name = RelayTmp.UvRemarks[i - 1];
                    }
                }
                NewRelayTmp.myUvList.Add(NewUniversalFunction);
            }
        }

        /// <summary>
        /// Converts a control target's Type with ChangeTypeAsPanelType when the device's type is in
        /// any of the listed groups. IOU types are included only when they are not also in the E000
        /// command list. Devices outside these groups leave the target unchanged.
        /// </summary>
        private static void CheckControlTargetType(DeviceCommon.ControlTargets ControlTargetsTmp, DeviceBasic DeviceBasicTmp)
        {
            if (DryContactDeviceType.MS04NormalDeviceTypeList.Contains(DeviceBasicTmp.DeviceType) ||
                            (IOUDeviceTypeList.RENVETOIouDeviceType.Contains(DeviceBasicTmp.DeviceType) && !IOUDeviceTypeList.IOUDeviceTypeUseE000CMD.Contains(DeviceBasicTmp.DeviceType)) ||
                            BusRCUDeviceTypeList.HDLRCUDeviceTypeLists.Contains(DeviceBasicTmp.DeviceType)
                            || HotelHostDeviceTypeList.RENVETOHotelHostModuleDeviceTypeLists.Contains(DeviceBasicTmp.DeviceType))
            {
                ControlTargetsTmp.isNeedChangeType = true;       // 标记需要改变
                ControlTargetsTmp.Type = DeviceCommon.ControlTargets.ChangeTypeAsPanelType(ControlTargetsTmp.Type);
            }
        }

        /// <summary>
        /// Creates one LightRelay per channel, with LoopID taken from the channel ID, and appends
        /// it to myLightDimmerList.
        /// </summary>
        private static void ConverRelayChannelFunction(ProjectStruct project, Relay RelayTmp, LightDeviceBasic NewRelayTmp)
        {
            foreach (RelayChannel item in RelayTmp.Chans)
            {
                LightRelay NewLightRelay0 = new LightRelay(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                NewLightRelay0.LoopID = item.ID;
                NewLightRelay0.Name = item.Remark;
                // Each delay is copied only when it fits in 0 to 255, since Convert.ToByte throws
                // outside that range. For example, an OnDelay of 300 leaves the relay's default
                // OnDelay in place.
                if (item.OnDelay >= 0 && item.OnDelay <= 255)
                    NewLightRelay0.OnDelay = Convert.ToByte(item.OnDelay);
                if (item.OFFDelay >= 0 && item.OFFDelay <= 255)
                    NewLightRelay0.OFFDelay = Convert.ToByte(item.OFFDelay);
                if (item.ProtectDelay >= 0 && item.ProtectDelay <= 255)
                    NewLightRelay0.ProtectDelay = Convert.ToByte(item.ProtectDelay);
                if (item.OFFProtectDelay >= 0 && item.OFFProtectDelay <= 255)
                    NewLightRelay0.OFFProtectDelay = Convert.ToByte(item.OFFProtectDelay);
                NewLightRelay0.StairsEnable = item.bytOnStair;
                NewLightRelay0.StairLightAutoCloseDelay = item.intONTime;
                NewRelayTmp.myLightDimmerList.Add(NewLightRelay0);
            }
        }

        /// <summary>
        /// Applies per-channel current and alarm data to relays already in myLightDimmerList. The
        /// relay is found by matching LoopID to the item's Channel, and only the first match is
        /// used. Items with no matching LightRelay are ignored.
        /// </summary>
        private static void ConverRelayCurrentAlarmSetting(ProjectStruct project, Relay RelayTmp, LightDeviceBasic NewRelayTmp)
        {
            if (RelayTmp.CurrentInfoList != null && RelayTmp.CurrentInfoList.Count > 0)
            {
                foreach (Relay.CurrentInfo item in RelayTmp.CurrentInfoList)
                {
                    var q = from p in NewRelayTmp.myLightDimmerList
                            where p.LoopID == item.Channel
                            select p;
                    LightBasic LightDimmerListTmp = q.FirstOrDefault();
                    if (LightDimmerListTmp != null && LightDimmerListTmp is LightRelay)
                    {
                        (LightDimmerListTmp as LightRelay).CurrentLoadDuration = item.Duration;
                    }
                }
            }
            if (RelayTmp.AlarmSettingList != null && RelayTmp.AlarmSettingList.Count > 0)
            {
                foreach (Relay.AlarmSetting item in RelayTmp.AlarmSettingList)
                {
                    var q = from p in NewRelayTmp.myLightDimmerList
                            where p.LoopID == item.Channel
                            select p;
                    LightBasic LightDimmerListTmp = q.FirstOrDefault();
                    if (LightDimmerListTmp != null && LightDimmerListTmp is LightRelay)
                    {
                        // bytType 1 sets the load-short alarm. 2 sets the overload alarm with
                        // MaxCurrent as its limit. 3 sets the overcurrent alarm with MaxCurrent
                        // and MinCurrent as its two limits. Any other value changes nothing.
                        if (item.bytType == 1)
                        {
                            (LightDimmerListTmp as LightRelay).LoadshortAlarm = item.isAlarm;
                        }
                        else if (item.bytType == 2)
                        {
                            (LightDimmerListTmp as LightRelay).ExceedloadAlarm = item.isAlarm;
                            (LightDimmerListTmp as LightRelay).ExceedloadLimit = item.MaxCurrent;
                        }
                        else if (item.bytType == 3)
                        {
                            (LightDimmerListTmp as LightRelay).ExceedCurrentAlarm = item.isAlarm;
                            (LightDimmerListTmp as LightRelay).ExceedCurrentLimit1 = item.MaxCurrent;
                            (LightDimmerListTmp as LightRelay).ExceedCurrentLimit2 = item.MinCurrent;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Areas are processed in ascending ID order. Each area appends one entry to myZoneRemark,
        /// PowerOnRestoreFlag and CustomRestoreScene, so the three lists stay index-aligned.
        /// </summary>
        private static void ConverDryContactZoneFunction(ProjectStruct project, MixHotelModuleWithZone RelayTmp, LightDeviceBasic NewRelayTmp)
        {
            if (RelayTmp.Areas != null && RelayTmp.Areas.Count > 0)
            {
                var g = from p in RelayTmp.Areas
                        orderby p.ID ascending
                        select p;
                foreach (MixHotelModuleWithZone.Area item in g.ToList())
                {
                    ZoneRemark NewZoneRemark = new ZoneRemark();
                    NewZoneRemark.Remark = item.Remark;
                    NewRelayTmp.myZoneRemark.Add(NewZoneRemark);
                    // A default scene of 255 means no power-on restore and gives flag 0 with scene
                    // 0. Any other value, e.g. 4, gives flag 1 with scene 4.
                    if (item.bytDefaultSce == 255)
                    {
                        NewRelayTmp.PowerOnRestoreFlag.Add(0);
                        NewRelayTmp.CustomRestoreScene.Add(0);
                    }
                    else
                    {
                        NewRelayTmp.PowerOnRestoreFlag.Add(1);
                        NewRelayTmp.CustomRestoreScene.Add(item.bytDefaultSce);
                    }
                }
                // Set from the area count. Convert.ToByte throws if there are more than 255 areas.
                NewRelayTmp.TotalArea = Convert.ToByte(RelayTmp.Areas.Count);
            }
        }
        /// <summary>
        /// Creates one LightSceneClass per area scene, keyed by ZoneID (area ID) and LoopID (scene
        /// ID). Areas are visited in ID order.
        /// </summary>
        private static void ConverDryConactSceneFunction(ProjectStruct project, MixHotelModuleWithZone RelayTmp, LightDeviceBasic NewRelayTmp)
        {
            if (RelayTmp.Areas != null && RelayTmp.Areas.Count > 0)
            {
                var g = from p in RelayTmp.Areas
                        orderby p.ID ascending
                        select p;
                foreach (MixHotelModuleWithZone.Area item in g.ToList())
                {
                    if (item.Scen != null && item.Scen.Count > 0)
                    {
                        foreach (MixHotelModuleWithZone.Scene scene in item.Scen)
                        {
                            // A scene whose zone and loop IDs already exist on the target is
                            // skipped, so repeated calls or duplicate source entries do not add it
                            // twice.
                            if (NewRelayTmp.myLightSceneClass.Where(p => p.ZoneID == item.ID && p.LoopID == scene.ID).Count() <= 0)
                            {
                                LightSceneClass LightSceneClassTmp = new LightSceneClass(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                                LightSceneClassTmp.LoopID = scene.ID;
                                LightSceneClassTmp.ZoneID = item.ID;
                                LightSceneClassTmp.Name = scene.Remark;
                                if (scene.light != null && scene.light.Count > 0)
                                {
                                    // Brightness values are appended in the scene's light order,
                                    // one entry per value.
                                    scene.light.ForEach(t =>
                                        LightSceneClassTmp.SceneBrightnessList.Add(t));
                                }
                                LightSceneClassTmp.SceneRunTime = scene.Time;
                                NewRelayTmp.myLightSceneClass.Add(LightSceneClassTmp);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same zone conversion as for the dry-contact module, but reading Relay areas. Remarks,
        /// restore flags and restore scenes are appended index-aligned in ascending area-ID order.
        /// A default scene of 255 maps to flag 0 and scene 0.
        /// </summary>
        private static void ConverRelayZoneFunction(ProjectStruct project, Relay RelayTmp, LightDeviceBasic NewRelayTmp)
        {
            if (RelayTmp.Areas != null && RelayTmp.Areas.Count > 0)
            {
                var g = from p in RelayTmp.Areas
                        orderby p.ID ascending
                        select p;
                foreach (Relay.Area item in g.ToList())
                {
                    ZoneRemark NewZoneRemark = new ZoneRemark();
                    NewZoneRemark.Remark = item.Remark;
                    NewRelayTmp.myZoneRemark.Add(NewZoneRemark);
                    if (item.bytDefaultSce == 255)
                    {
                        NewRelayTmp.PowerOnRestoreFlag.Add(0);
                        NewRelayTmp.CustomRestoreScene.Add(0);
                    }
                    else
                    {
                        NewRelayTmp.PowerOnRestoreFlag.Add(1);
                        NewRelayTmp.CustomRestoreScene.Add(item.bytDefaultSce);
                    }
                }
                NewRelayTmp.TotalArea = Convert.ToByte(RelayTmp.Areas.Count);
            }
        }
    }
}
