/*
 * Copies a mini sensor's settings from an old RENVETO_Buspro_Setup_Tool.MiniSensor into an
 * existing DeviceCommon.SensorBasic, changing the target in place and returning nothing. Flat byte
 * arrays are unpacked index by index into named properties, with 16-bit values rebuilt from high
 * and low bytes. Each array is read only when it is non-null and long enough, so a short or
 * missing array leaves the matching target properties as they were. Security entries become
 * SensorInfo items. Each old logic block becomes a SensorLogic with its conditions, UV references
 * and true and false control targets, and UV remarks are merged into the sensor's myUVRemark list
 * so that blocks using one UV ID share one entry.
 */
using System;
using DeviceCommon;
using static RENVETO_Buspro_Setup_Tool.UVCMD;
using System.Linq;
using static DeviceCommon.PanelAC;
using static DeviceCommon.SensorBasic;
using static DeviceCommon.Sensor_MiniDeviceTypeList;
using static RENVETO_Buspro_Setup_Tool.MiniSensor;

namespace Buspro_Studio
{
    /// <summary>
    /// 旧的数据结构到新的数据结构的转换工具
    /// </summary>
    public partial class OldDataConvert
    {
        /// <summary>
        /// 将微型传感器的旧数据 转换为 新数据
        /// </summary>
        public static void ConverMiniSensorDataFunction(ProjectStruct project, RENVETO_Buspro_Setup_Tool.MiniSensor SonsorTmp, DeviceCommon.SensorBasic SensorBasicTmp)
        {
            // Needs at least two LED flags. Which indicator the first flag drives depends on the
            // device type, and the type lists are checked in order, so the first list that matches
            // wins. A type found in none of the lists gets no indicator set at all.
            if (SonsorTmp.ONLEDs != null && SonsorTmp.ONLEDs.Length > 1)
            {
                // Microwave devices are the only ones here that use both flags: index 0 drives the
                // working indicator and index 1 the wave indicator.
                if (SensorsHasMicrowaveDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                {
                    SensorBasicTmp.WorkingIndicatorEnable = SonsorTmp.ONLEDs[0];
                    SensorBasicTmp.WaveIndicatorEnable = SonsorTmp.ONLEDs[1];
                }
                else if (SensorsWithHumidityDeviceTypeList.Contains(SensorBasicTmp.DeviceType)
                    || SensorMASLADeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                {
                    SensorBasicTmp.WorkingIndicatorEnable = SonsorTmp.ONLEDs[0];
                }
                else if (SensorsWithIRDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                {
                    SensorBasicTmp.IRSensorIndicatorEnable = SonsorTmp.ONLEDs[0];
                }
                else if (SensorsWithULDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                {
                    SensorBasicTmp.ULSensorIndicatorEnable = SonsorTmp.ONLEDs[0];
                }
            }

            // The old enable array must hold at least 12 bytes (indexes 0 to 11); shorter arrays
            // skip every enable flag, not just the missing ones.
            if (SonsorTmp.EnableSensors != null && SonsorTmp.EnableSensors.Length > 11)
            {
                SensorBasicTmp.TemperatureSensorEnable = SonsorTmp.EnableSensors[0];
                SensorBasicTmp.LuxSensorEnable = SonsorTmp.EnableSensors[1];
                SensorBasicTmp.IRSensorEnable = SonsorTmp.EnableSensors[2];
                SensorBasicTmp.WaveSensorEnable = SonsorTmp.EnableSensors[3];
                SensorBasicTmp.ULSensorEnable = SonsorTmp.EnableSensors[4];
                SensorBasicTmp.DryContact1SensorEnable = SonsorTmp.EnableSensors[5];
                SensorBasicTmp.DryContact2SensorEnable = SonsorTmp.EnableSensors[6];
                SensorBasicTmp.UV1SensorEnable = SonsorTmp.EnableSensors[7];
                SensorBasicTmp.UV2SensorEnable = SonsorTmp.EnableSensors[8];
                SensorBasicTmp.LogicSensorEnable = SonsorTmp.EnableSensors[9];
                SensorBasicTmp.HumiditySensorEnable = SonsorTmp.EnableSensors[10];
                SensorBasicTmp.AirQualitySensorEnable = SonsorTmp.EnableSensors[11];
            }

            // Needs at least 5 bytes. The humidity compensation is read from index 4 even though
            // it is assigned before the sensitivities at indexes 2 and 3.
            if (SonsorTmp.ParamSensors != null && SonsorTmp.ParamSensors.Length > 4)
            {
                SensorBasicTmp.TemperatureCompensation = SonsorTmp.ParamSensors[0];
                SensorBasicTmp.LuxCompensation = SonsorTmp.ParamSensors[1];
                SensorBasicTmp.HumidityCompensation = SonsorTmp.ParamSensors[4];
                SensorBasicTmp.IRSensitivity = SonsorTmp.ParamSensors[2];
                SensorBasicTmp.ULSensitivity = SonsorTmp.ParamSensors[3];
                SensorBasicTmp.WaveSensitivity = SonsorTmp.ParamSensors[3];
            }

            // Needs at least 9 bytes. The lux target, KP and KI are each stored as a high byte
            // followed by a low byte.
            if (SonsorTmp.EnableBroads != null && SonsorTmp.EnableBroads.Length > 8)
            {
                SensorBasicTmp.ConstantLuxEnable = SonsorTmp.EnableBroads[0];
                // High byte times 256 plus low byte; for example, bytes 1 and 44 give 1 * 256 + 44
                // = 300.
                SensorBasicTmp.ConstantLuxValue = SonsorTmp.EnableBroads[1] * 256 + SonsorTmp.EnableBroads[2];
                SensorBasicTmp.ConstantLuxKP = SonsorTmp.EnableBroads[3] * 256 + SonsorTmp.EnableBroads[4];
                SensorBasicTmp.ConstantLuxKI = SonsorTmp.EnableBroads[5] * 256 + SonsorTmp.EnableBroads[6];
                SensorBasicTmp.ConstantLuxCycle = SonsorTmp.EnableBroads[7];
                SensorBasicTmp.ConstantLuxLowLimit = SonsorTmp.EnableBroads[8];
            }
            // Needs at least 7 bytes. Index 0 is the overall simulate status, and the per-sensor
            // simulate flags follow from index 1.
            if (SonsorTmp.SimulateEnable != null && SonsorTmp.SimulateEnable.Length > 6)
            {
                SensorBasicTmp.SimulateStatus = SonsorTmp.SimulateEnable[0];
                SensorBasicTmp.TemperatureSimulateEnable = SonsorTmp.SimulateEnable[1];
                SensorBasicTmp.LuxSimulateEnable = SonsorTmp.SimulateEnable[2];
                SensorBasicTmp.IRSimulateEnable = SonsorTmp.SimulateEnable[3];
                SensorBasicTmp.WaveSimulateEnable = SonsorTmp.SimulateEnable[3];
                SensorBasicTmp.ULSimulateEnable = SonsorTmp.SimulateEnable[4];
                SensorBasicTmp.HumiditySimulateEnable = SonsorTmp.SimulateEnable[5];
                SensorBasicTmp.AirQualitySimulateEnable = SonsorTmp.SimulateEnable[6];
            }
            // Needs at least 7 bytes. The lux simulate value takes two bytes (indexes 1 and 2,
            // high byte first), so the later sensors start at index 3.
            if (SonsorTmp.ParamSimulate != null && SonsorTmp.ParamSimulate.Length > 6)
            {
                SensorBasicTmp.TemperatureSimulateValue = SonsorTmp.ParamSimulate[0];
                SensorBasicTmp.LuxSimulateValue = SonsorTmp.ParamSimulate[1] * 256 + SonsorTmp.ParamSimulate[2];
                SensorBasicTmp.IRSimulateValue = SonsorTmp.ParamSimulate[3];
                SensorBasicTmp.WaveSimulateValue = SonsorTmp.ParamSimulate[3];
                SensorBasicTmp.ULSimulateValue = SonsorTmp.ParamSimulate[4];
                SensorBasicTmp.HumiditySimulateValue = SonsorTmp.ParamSimulate[5];
                SensorBasicTmp.AirQualitySimulateValue = SonsorTmp.ParamSimulate[6];
            }

            // Each old security entry becomes one new SensorInfo tied to the project. The entries
            // are appended to the sensor's list, so anything already in mySensorSecuritySetting is
            // kept.
            if (SonsorTmp.fireset != null && SonsorTmp.fireset.Count > 0)
            {
                foreach (SecurityInfo oldItem in SonsorTmp.fireset)
                {
                    // The old field names map one-to-one: bytTerms becomes Enable and bytArea
                    // becomes ChannelID.
                    SensorInfo newItem = new SensorInfo(project.ProjectGuid);
                    newItem.ID = oldItem.bytSeuID;
                    newItem.Remark = oldItem.strRemark;
                    newItem.Enable = oldItem.bytTerms;
                    newItem.SubnetID = oldItem.bytSubID;
                    newItem.DeviceID = oldItem.bytDevID;
                    newItem.ChannelID = oldItem.bytArea;
                    SensorBasicTmp.mySensorSecuritySetting.Add(newItem);
                }
            }
            // Each old logic block is rebuilt as a SensorLogic owned by this sensor's DeviceGuid
            // and the project. It is appended to mySensorLogicList only after its conditions, UV
            // references and targets are all filled in.
            if (SonsorTmp.logic != null && SonsorTmp.logic.Count > 0)
            {
                foreach (RENVETO_Buspro_Setup_Tool.MiniSensor.Logic lg in SonsorTmp.logic)
                {
                    SensorLogic newItem = new SensorLogic(SensorBasicTmp.DeviceGuid, project.ProjectGuid);

                    newItem.LoopID = (int)lg.ID;
                    newItem.PowerONRecovery = lg.Recovery;
                    newItem.Name = lg.Remarklogic;
                    newItem.FunctionEnable = lg.Enabled;
                    newItem.LogicRelation = lg.bytRelation;

                    // The logic-condition enable starts cleared here, before any of the sensor
                    // enable setters below run.
                    newItem.LogicConditionEnable = 0;

                    // At least 10 flags are needed, and a flag counts as enabled only when its
                    // byte is exactly 1. The device type chooses which flags are copied.
                    // Microwave, humidity and MASLA types skip the IR and UL flags, and only the
                    // last branch sets IR and UL, through type-aware setters.
                    if (lg.EnableSensors != null && lg.EnableSensors.Length > 9)
                    {
                        if (SensorsHasMicrowaveDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                        {
                            newItem.TemperatureSensorEnable = lg.EnableSensors[0] == 1;
                            newItem.LuxSensorEnable = lg.EnableSensors[1] == 1;
                            newItem.WaveSensorEnable = lg.EnableSensors[3] == 1;

                            newItem.SetDryContact1SensorEnable(SensorBasicTmp.DeviceType, lg.EnableSensors[5] == 1);
                            newItem.SetDryContact2SensorEnable(SensorBasicTmp.DeviceType, lg.EnableSensors[6] == 1);
                            newItem.SetUV1SensorEnable(SensorBasicTmp.DeviceType, lg.EnableSensors[7] == 1);
                            newItem.SetUV2SensorEnable(SensorBasicTmp.DeviceType, lg.EnableSensors[8] == 1);
                            newItem.SetLogicConditionSensorEnable(SensorBasicTmp.DeviceType, lg.EnableSensors[9] == 1);
                        }
                        else if (SensorsWithHumidityDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                        {
                            newItem.TemperatureSensorEnable = lg.EnableSensors[0] == 1;
                            newItem.LuxSensorEnable = lg.EnableSensors[1] == 1;
                            // The surrounding check only guarantees 10 flags, so the humidity flag
                            // at index 10 has its own length test and is false when the array is
                            // shorter.
                            newItem.HumiditySensorEnable = lg.EnableSensors.Length > 10 && lg.EnableSensors[10] == 1;
                            newItem.SetDryContact1SensorEnable(SensorBasicTmp.DeviceType, lg.EnableSensors[5] == 1);
                            newItem.SetDryContact2SensorEnable(SensorBasicTmp.DeviceType, lg.EnableSensors[6] == 1);
                            newItem.SetUV1SensorEnable(SensorBasicTmp.DeviceType, lg.EnableSensors[7] == 1);
                            newItem.SetUV2SensorEnable(SensorBasicTmp.DeviceType, lg.EnableSensors[8] == 1);
                            newItem.SetLogicConditionSensorEnable(SensorBasicTmp.DeviceType, lg.EnableSensors[9] == 1);
                        }
                        else if (SensorMASLADeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                        {
                            newItem.LuxSensorEnable = lg.EnableSensors[1] == 1;
                            // The air sensor flag at index 11 has the same extra length test,
                            // because only indexes 0 to 9 are guaranteed here.
                            newItem.AirSensorEnable = lg.EnableSensors.Length > 11 && lg.EnableSensors[11] == 1;
                            newItem.SetDryContact1SensorEnable(SensorBasicTmp.DeviceType, lg.EnableSensors[5] == 1);
                            newItem.SetDryContact2SensorEnable(SensorBasicTmp.DeviceType, lg.EnableSensors[6] == 1);
                            newItem.SetUV1SensorEnable(SensorBasicTmp.DeviceType, lg.EnableSensors[7] == 1);
                            newItem.SetUV2SensorEnable(SensorBasicTmp.DeviceType, lg.EnableSensors[8] == 1);
                            newItem.SetLogicConditionSensorEnable(SensorBasicTmp.DeviceType, lg.EnableSensors[9] == 1);
                        }
                        else
                        {
                            newItem.TemperatureSensorEnable = lg.EnableSensors[0] == 1;
                            newItem.LuxSensorEnable = lg.EnableSensors[1] == 1;
                            newItem.SetIRSensorEnable(SensorBasicTmp.DeviceType, lg.EnableSensors[2] == 1);
                            newItem.SetULSensorEnable(SensorBasicTmp.DeviceType, lg.EnableSensors[4] == 1);
                            newItem.SetDryContact1SensorEnable(SensorBasicTmp.DeviceType, lg.EnableSensors[5] == 1);
                            newItem.SetDryContact2SensorEnable(SensorBasicTmp.DeviceType, lg.EnableSensors[6] == 1);
                            newItem.SetUV1SensorEnable(SensorBasicTmp.DeviceType, lg.EnableSensors[7] == 1);
                            newItem.SetUV2SensorEnable(SensorBasicTmp.DeviceType, lg.EnableSensors[8] == 1);
                            newItem.SetLogicConditionSensorEnable(SensorBasicTmp.DeviceType, lg.EnableSensors[9] == 1);
                        }
                    }

                    // At least 18 parameter bytes are needed. The true and false delay times come
                    // from separate fields but are still skipped when the parameter array is
                    // short.
                    if (lg.Paramters != null && lg.Paramters.Length > 17)
                    {
                        newItem.TureDelayTime = lg.DelayTimeT;
                        newItem.FalseDelayTime = lg.DelayTimeF;
                        newItem.TemperatureLowLimit = lg.Paramters[0];
                        newItem.TemperatureHighLimit = lg.Paramters[1];
                        // Lux limits are two-byte values, high byte first; for example, bytes 2
                        // and 88 give 2 * 256 + 88 = 600.
                        newItem.LuxLowLimit = lg.Paramters[2] * 256 + lg.Paramters[3];
                        newItem.LuxHighLimit = lg.Paramters[4] * 256 + lg.Paramters[5];
                        newItem.IRSesnroCondition = lg.Paramters[6];
                        newItem.ULSesnroCondition = lg.Paramters[7];
                        // Indexes 14 to 17 hold humidity and air quality, and 9 to 13 hold the
                        // logic and contact conditions; index 8 is not read.
                        newItem.HumidityLowLimit = lg.Paramters[14];
                        newItem.HumidityHighLimit = lg.Paramters[15];
                        newItem.AirQualityLowLimit = lg.Paramters[16];
                        newItem.AirQualityHighLimit = lg.Paramters[17];
                        newItem.LogicConditionNumber = lg.Paramters[9];
                        newItem.LogicConditionStatus = lg.Paramters[10];
                        newItem.WaveSesnroCondition = lg.Paramters[11];
                        newItem.DryContact1SesnroCondition = lg.Paramters[12];
                        newItem.DryContact2SesnroCondition = lg.Paramters[13];
                    }

                    // Only UV numbers of 201 and up are carried over. The UV's remark and auto-off
                    // settings are stored once per UV ID on the sensor, and the logic keeps just
                    // the ID and its condition.
                    if (lg.UV1 != null && lg.UV1.UvNum >= 201)
                    {
                        UVRemark UvRemarkItem1 = null;
                        // If another logic block already created a remark for this UV ID, that
                        // entry is reused and overwritten rather than duplicated.
                        if (SensorBasicTmp.myUVRemark.Where(p => p.UVID == lg.UV1.UvNum).Count() > 0)
                        {
                            UvRemarkItem1 = SensorBasicTmp.myUVRemark.Where(p => p.UVID == lg.UV1.UvNum).FirstOrDefault();
                        }
                        else
                        {
                            UvRemarkItem1 = new UVRemark();
                            UvRemarkItem1.UVID = lg.UV1.UvNum;
                            SensorBasicTmp.myUVRemark.Add(UvRemarkItem1);
                        }
                        UvRemarkItem1.Remark = lg.UV1.UvRemark;
                        UvRemarkItem1.AutoOFFEnable = Convert.ToByte(lg.UV1.AutoOff);

                        // The off time is kept only when auto-off is 1; any other value stores 0.
                        if (UvRemarkItem1.AutoOFFEnable == 1)
                            UvRemarkItem1.AutoOFFTime = lg.UV1.OffTime;
                        else
                            UvRemarkItem1.AutoOFFTime = 0;

                        newItem.myLogicUVInfo1.ID = lg.UV1.UvNum;
                        // The logic's UV reference must fall in 201 to 248. Because of the guard
                        // above, only numbers over 248 reach the fallback; for example, 250
                        // becomes 201, while its remark stays filed under 250.
                        if (newItem.myLogicUVInfo1.ID < 201 || newItem.myLogicUVInfo1.ID > 248)
                            newItem.myLogicUVInfo1.ID = 201;
                        newItem.myLogicUVInfo1.Condition = lg.UV1.UVCondition;
                    }

                    // Same handling as UV1, except an out-of-range number falls back to 202, so
                    // the two fallbacks differ.
                    if (lg.UV2 != null && lg.UV2.UvNum >= 201)
                    {
                        UVRemark UvRemarkItem2 = null;
                        if (SensorBasicTmp.myUVRemark.Where(p => p.UVID == lg.UV2.UvNum).Count() > 0)
                        {
                            UvRemarkItem2 = SensorBasicTmp.myUVRemark.Where(p => p.UVID == lg.UV2.UvNum).FirstOrDefault();
                        }
                        else
                        {
                            UvRemarkItem2 = new UVRemark();
                            UvRemarkItem2.UVID = lg.UV2.UvNum;
                            SensorBasicTmp.myUVRemark.Add(UvRemarkItem2);
                        }

                        UvRemarkItem2.Remark = lg.UV2.UvRemark;
                        UvRemarkItem2.AutoOFFEnable = Convert.ToByte(lg.UV2.AutoOff);
                        if (UvRemarkItem2.AutoOFFEnable == 1)
                            UvRemarkItem2.AutoOFFTime = lg.UV2.OffTime;
                        else
                            UvRemarkItem2.AutoOFFTime = 0;
                        newItem.myLogicUVInfo2.ID = lg.UV2.UvNum;
                        if (newItem.myLogicUVInfo2.ID < 201 || newItem.myLogicUVInfo2.ID > 248)
                            newItem.myLogicUVInfo2.ID = 202;
                        newItem.myLogicUVInfo2.Condition = lg.UV2.UVCondition;
                    }

                    // The two UV references of one logic must differ. When they match, UV2 moves
                    // up by one, for example 201 to 202; at 248 it moves down to 247 instead.
                    if (newItem.myLogicUVInfo2.ID == newItem.myLogicUVInfo1.ID)
                    {
                        if (newItem.myLogicUVInfo1.ID <= 247)
                            newItem.myLogicUVInfo2.ID = (byte)(newItem.myLogicUVInfo1.ID + 1);
                        else
                            newItem.myLogicUVInfo2.ID = 247;
                    }

                    // Each old true target is rebuilt under this logic's FunctionGuid, so that
                    // GUID must already exist when newItem is constructed. The type is marked for
                    // conversion and mapped through ChangeTypeAsPanelType before the subnet,
                    // device and four parameters are copied.
                    if (lg.SetUp != null && lg.SetUp.Count > 0)
                    {
                        foreach (RENVETO_Buspro_Setup_Tool.UVCMD.ControlTargets ct in lg.SetUp)
                        {
                            DeviceCommon.ControlTargets newCt = new DeviceCommon.ControlTargets(project.ProjectGuid, newItem.FunctionGuid);
                            newCt.ID = (int)ct.ID;
                            newCt.isNeedChangeType = true;
                            newCt.Type = DeviceCommon.ControlTargets.ChangeTypeAsPanelType(ct.Type);
                            newCt.SetSubnetIDAndDeviceID(ct.SubnetID, ct.DeviceID);
                            newCt.Param1 = ct.Param1;
                            newCt.Param2 = ct.Param2;
                            newCt.Param3 = ct.Param3;
                            newCt.Param4 = ct.Param4;
                            newItem.TrueTarget.Add(newCt);
                        }
                    }

                    // The false targets go through the same conversion as the true targets and are
                    // added to FalseTarget.
                    if (lg.NoSetUp != null && lg.NoSetUp.Count > 0)
                    {
                        foreach (RENVETO_Buspro_Setup_Tool.UVCMD.ControlTargets ct in lg.NoSetUp)
                        {
                            DeviceCommon.ControlTargets newCt = new DeviceCommon.ControlTargets(project.ProjectGuid, newItem.FunctionGuid);
                            newCt.ID = (int)ct.ID;
                            newCt.isNeedChangeType = true;
                            newCt.Type = DeviceCommon.ControlTargets.ChangeTypeAsPanelType(ct.Type);
                            newCt.SetSubnetIDAndDeviceID(ct.SubnetID, ct.DeviceID);
                            newCt.Param1 = ct.Param1;
                            newCt.Param2 = ct.Param2;
                            newCt.Param3 = ct.Param3;
                            newCt.Param4 = ct.Param4;
                            newItem.FalseTarget.Add(newCt);
                        }

                    }

                    // The logic is added only after all its fields and targets are set.
                    SensorBasicTmp.mySensorLogicList.Add(newItem);
                }
            }
            // The power-on delay is copied whether or not any of the arrays above were present.
            SensorBasicTmp.SensorPowerOnDelay = SonsorTmp.bytDelay;

        }

    }
}
