/*
 * Copies a legacy 12-in-1 sensor record field by field into the current Sensor_12In1 model, and
 * appends security entries, logic blocks, UV remarks and relay setups to the target's lists. Each
 * legacy array is read only when it is non-null and longer than a fixed minimum; otherwise the
 * matching target fields keep the values they already had. Two-byte quantities are rebuilt as high
 * byte times 256 plus low byte. Every created child object is stamped with project.ProjectGuid,
 * and logic blocks and relays also get SensorBasicTmp.DeviceGuid, so both must be set before the
 * call.
 */
using System;
using System.Linq;

namespace Buspro_Studio
{
    public partial class OldDataConvert
    {

        /// <summary>
        /// 把旧格式的传感器信息 转成了 基本传感器对象
        /// </summary>
        public static void Conver12In1SensorDataFunction(DeviceCommon.ProjectStruct  project,RENVETO_Buspro_Setup_Tool.Sensor_12in1 SonsorTmp, DeviceCommon.Sensor_12In1 SensorBasicTmp)
        {
            // The array needs at least 2 entries so both indicator flags exist; a one-element
            // array skips both.
            if (SonsorTmp.ONLEDs != null && SonsorTmp.ONLEDs.Length > 1) {
                SensorBasicTmp.IRSensorIndicatorEnable = SonsorTmp.ONLEDs[0];
                SensorBasicTmp.ULSensorIndicatorEnable = SonsorTmp.ONLEDs[1];
            }

            // The guard needs at least 11 entries although only indices 0 to 8 are read, so a 9-
            // or 10-element array leaves every enable flag untouched.
            if (SonsorTmp.EnableSensors != null && SonsorTmp.EnableSensors.Length > 10) {
                SensorBasicTmp.TemperatureSensorEnable = SonsorTmp.EnableSensors[0];
                SensorBasicTmp.LuxSensorEnable = SonsorTmp.EnableSensors[1];
                SensorBasicTmp.IRSensorEnable = SonsorTmp.EnableSensors[2];
                SensorBasicTmp.ULSensorEnable = SonsorTmp.EnableSensors[3];
                SensorBasicTmp.DryContact1SensorEnable = SonsorTmp.EnableSensors[4];
                SensorBasicTmp.DryContact2SensorEnable = SonsorTmp.EnableSensors[5];
                SensorBasicTmp.UV1SensorEnable = SonsorTmp.EnableSensors[6];
                SensorBasicTmp.UV2SensorEnable = SonsorTmp.EnableSensors[7];
                SensorBasicTmp.LogicSensorEnable = SonsorTmp.EnableSensors[8];
            }

            // The array needs at least 5 entries. Indices 0 to 3 map in order to temperature
            // compensation, lux compensation, IR sensitivity and UL sensitivity.
            if (SonsorTmp.ParamSensors != null && SonsorTmp.ParamSensors.Length > 4) {
                SensorBasicTmp.TemperatureCompensation = SonsorTmp.ParamSensors[0];
                SensorBasicTmp.LuxCompensation = SonsorTmp.ParamSensors[1];
                SensorBasicTmp.IRSensitivity = SonsorTmp.ParamSensors[2];
                SensorBasicTmp.ULSensitivity = SonsorTmp.ParamSensors[3];
            }

            if (SonsorTmp.EnableBroads != null && SonsorTmp.EnableBroads.Length > 8)
            {
                SensorBasicTmp.ConstantLuxEnable = SonsorTmp.EnableBroads[0];
                // Big-endian pair: bytes 1 and 44 give 1 * 256 + 44 = 300. KP and KI below are
                // combined the same way.
                SensorBasicTmp.ConstantLuxValue = SonsorTmp.EnableBroads[1] * 256 + SonsorTmp.EnableBroads[2];
                SensorBasicTmp.ConstantLuxKP = SonsorTmp.EnableBroads[3] * 256 + SonsorTmp.EnableBroads[4];
                SensorBasicTmp.ConstantLuxKI = SonsorTmp.EnableBroads[5] * 256 + SonsorTmp.EnableBroads[6];
                SensorBasicTmp.ConstantLuxCycle = SonsorTmp.EnableBroads[7];
                SensorBasicTmp.ConstantLuxLowLimit = SonsorTmp.EnableBroads[8];
            }

            // The array needs at least 7 entries, yet only indices 0 to 4 are copied. Index 0 is
            // the overall simulate status and indices 1 to 4 are the per-sensor switches.
            if (SonsorTmp.SimulateEnable != null && SonsorTmp.SimulateEnable.Length > 6)
            {
                SensorBasicTmp.SimulateStatus = SonsorTmp.SimulateEnable[0];
                SensorBasicTmp.TemperatureSimulateEnable = SonsorTmp.SimulateEnable[1];
                SensorBasicTmp.LuxSimulateEnable = SonsorTmp.SimulateEnable[2];
                SensorBasicTmp.IRSimulateEnable = SonsorTmp.SimulateEnable[3];
                SensorBasicTmp.ULSimulateEnable = SonsorTmp.SimulateEnable[4];
            }

            if (SonsorTmp.ParamSimulate != null && SonsorTmp.ParamSimulate.Length > 6)
            {
                SensorBasicTmp.TemperatureSimulateValue = SonsorTmp.ParamSimulate[0];
                // Lux simulation spans two bytes, high byte first, while the other simulated
                // values are single bytes.
                SensorBasicTmp.LuxSimulateValue = SonsorTmp.ParamSimulate[1] * 256 + SonsorTmp.ParamSimulate[2];
                SensorBasicTmp.IRSimulateValue = SonsorTmp.ParamSimulate[3];
                SensorBasicTmp.ULSimulateValue = SonsorTmp.ParamSimulate[4];
            }

            // Each legacy security entry becomes a new SensorInfo appended to the target. Nothing
            // clears the list first, so calling twice on the same target duplicates the entries.
            if (SonsorTmp.fireset != null && SonsorTmp.fireset.Count > 0)
            {
                foreach (RENVETO_Buspro_Setup_Tool.UVCMD.SecurityInfo item in SonsorTmp.fireset)
                {
                    DeviceCommon.PanelAC.SensorInfo info = new DeviceCommon.PanelAC.SensorInfo(project.ProjectGuid);
                    info.ID = item.bytSeuID;
                    info.Remark = item.strRemark;
                    info.Enable = item.bytTerms;
                    info.SubnetID = item.bytSubID;
                    info.DeviceID = item.bytDevID;
                    // The legacy area byte lands in ChannelID.
                    info.ChannelID = item.bytArea;
                    SensorBasicTmp.mySensorSecuritySetting.Add(info);
                }
            }

            if (SonsorTmp.logic != null && SonsorTmp.logic.Count > 0)
            {
                foreach (RENVETO_Buspro_Setup_Tool.Sensor_12in1.Logic logicTmp in SonsorTmp.logic)
                {
                    // Every logic block gets a fresh SensorLogic bound to this device and project.
                    // It is appended to mySensorLogicList only after its targets are filled.
                    DeviceCommon.SensorBasic.SensorLogic logic = new DeviceCommon.SensorBasic.SensorLogic(SensorBasicTmp.DeviceGuid,project.ProjectGuid);
                    logic.LoopID = logicTmp.ID;
                    logic.PowerONRecovery = logicTmp.bPowerOnFlag;
                    logic.Name = logicTmp.Remarklogic;
                    logic.FunctionEnable = logicTmp.Enabled;
                    logic.LogicRelation = logicTmp.bytRelation;
                    // Logic-condition use is forced off here whatever the legacy data held.
                    logic.LogicConditionEnable = 0;

                    //逻辑的传感器使能
                    if (logicTmp.EnableSensors != null && logicTmp.EnableSensors.Length >8)
                    {
                        // Only a stored value of exactly 1 counts as enabled, so 0, 2 or any other
                        // byte becomes false. The setters below also take the device type, while
                        // temperature and lux are plain assignments.
                        logic.TemperatureSensorEnable = logicTmp.EnableSensors[0] == 1;
                        logic.LuxSensorEnable = logicTmp.EnableSensors[1] == 1;
                        logic.SetIRSensorEnable(SensorBasicTmp.DeviceType, logicTmp.EnableSensors[2] == 1);
                        logic.SetULSensorEnable(SensorBasicTmp.DeviceType, logicTmp.EnableSensors[3] == 1);
                        logic.SetDryContact1SensorEnable(SensorBasicTmp.DeviceType, logicTmp.EnableSensors[4] == 1);
                        logic.SetDryContact2SensorEnable(SensorBasicTmp.DeviceType, logicTmp.EnableSensors[5] == 1);
                        logic.SetUV1SensorEnable(SensorBasicTmp.DeviceType, logicTmp.EnableSensors[6] == 1);
                        logic.SetUV2SensorEnable(SensorBasicTmp.DeviceType, logicTmp.EnableSensors[7] == 1);
                        logic.SetLogicConditionSensorEnable(SensorBasicTmp.DeviceType, logicTmp.EnableSensors[8] == 1);
                    }

                    //逻辑传感器阈值设置
                    if (logicTmp.Paramters != null && logicTmp.Paramters.Length > 11) {
                        
                        // The delay times are not array members, but they are still copied only
                        // when Paramters has at least 12 entries.
                        logic.TureDelayTime = logicTmp.DelayTimeT;
                        logic.FalseDelayTime = logicTmp.DelayTimeF;
                        logic.TemperatureLowLimit = logicTmp.Paramters[0];
                        logic.TemperatureHighLimit = logicTmp.Paramters[1];
                        // Limits are rebuilt from byte pairs. For example, Paramters[2]=3 and
                        // [3]=232 give 3 * 256 + 232 = 1000.
                        logic.LuxLowLimit = logicTmp.Paramters[2] * 256 + logicTmp.Paramters[3];
                        logic.LuxHighLimit = logicTmp.Paramters[4] * 256 + logicTmp.Paramters[5];
                        logic.IRSesnroCondition = logicTmp.Paramters[6];
                        logic.ULSesnroCondition = logicTmp.Paramters[7];
                        logic.DryContact1SesnroCondition = logicTmp.Paramters[8];
                        logic.DryContact2SesnroCondition = logicTmp.Paramters[9];
                        logic.LogicConditionNumber = logicTmp.Paramters[10];
                        logic.LogicConditionStatus = logicTmp.Paramters[11];

                    }

                    // UV numbers below 201 skip this block entirely, leaving myLogicUVInfo1 as the
                    // new SensorLogic initialised it.
                    if (logicTmp.UV1 != null && logicTmp.UV1.UvNum >= 201)
                    {
                        DeviceCommon.SensorBasic.UVRemark SelectedUV = null;
                        // Reuses the device-level remark for this UV number if one exists, or else
                        // creates and registers one. Several logic blocks naming the same UV
                        // therefore share one entry, and the last block processed sets its remark
                        // and auto-off values.
                        if (SensorBasicTmp.myUVRemark.Where(p => p.UVID == logicTmp.UV1.UvNum).Count() > 0) { SelectedUV = SensorBasicTmp.myUVRemark.Where(p => p.UVID == logicTmp.UV1.UvNum).FirstOrDefault(); }
                        else
                        {
                            SelectedUV = new DeviceCommon.SensorBasic.UVRemark();
                            SelectedUV.UVID = logicTmp.UV1.UvNum;
                            SensorBasicTmp.myUVRemark.Add(SelectedUV);
                        }
                        SelectedUV.Remark = logicTmp.UV1.UvRemark;
                        SelectedUV.AutoOFFEnable = Convert.ToByte(logicTmp.UV1.AutoOff);
                        // The off time is kept only when auto-off is 1; any other value zeroes it.
                        if (SelectedUV.AutoOFFEnable == 1) SelectedUV.AutoOFFTime = logicTmp.UV1.OffTime; else SelectedUV.AutoOFFTime = 0;

                        logic.myLogicUVInfo1.ID = logicTmp.UV1.UvNum;
                        // Numbers above 248 fall back to 201. The lower bound cannot trigger,
                        // because the block is entered only with UvNum of 201 or more.
                        if (logic.myLogicUVInfo1.ID < 201 || logic.myLogicUVInfo1.ID > 248) logic.myLogicUVInfo1.ID = 201;
                        logic.myLogicUVInfo1.Condition = logicTmp.UV1.UVCondition;
                    }

                    if (logicTmp.UV2 != null && logicTmp.UV2.UvNum >= 201)
                    {
                        DeviceCommon.SensorBasic.UVRemark SelectedUV = null;
                        if (SensorBasicTmp.myUVRemark.Where(p => p.UVID == logicTmp.UV2.UvNum).Count() > 0) {SelectedUV = SensorBasicTmp.myUVRemark.Where(p => p.UVID == logicTmp.UV2.UvNum).FirstOrDefault();}
                        else
                        {
                            SelectedUV = new DeviceCommon.SensorBasic.UVRemark();
                            SelectedUV.UVID = logicTmp.UV2.UvNum;
                            SensorBasicTmp.myUVRemark.Add(SelectedUV);
                        }
                        SelectedUV.Remark = logicTmp.UV2.UvRemark;
                        SelectedUV.AutoOFFEnable = Convert.ToByte(logicTmp.UV2.AutoOff);
                        if (SelectedUV.AutoOFFEnable == 1) SelectedUV.AutoOFFTime = logicTmp.UV2.OffTime; else SelectedUV.AutoOFFTime = 0;
                        logic.myLogicUVInfo2.ID = logicTmp.UV2.UvNum;
                        // An out-of-range UV2 falls back to 202, one above UV1's fallback.
                        if (logic.myLogicUVInfo2.ID < 201 || logic.myLogicUVInfo2.ID > 248) logic.myLogicUVInfo2.ID = 202;
                        logic.myLogicUVInfo2.Condition = logicTmp.UV2.UVCondition;
                    }

                    // Keeps the two UV slots distinct. If both are 201, UV2 becomes 202; if both
                    // are 248, UV2 becomes 247. This check runs even when neither UV block
                    // executed, comparing the IDs the new SensorLogic started with.
                    if (logic.myLogicUVInfo2.ID == logic.myLogicUVInfo1.ID) { if (logic.myLogicUVInfo1.ID > 247) logic.myLogicUVInfo2.ID = 247; else logic.myLogicUVInfo2.ID = Convert.ToByte(logic.myLogicUVInfo1.ID + 1); }


                    if (logicTmp.SetUp != null && logicTmp.SetUp.Count > 0)
                    {
                        foreach (RENVETO_Buspro_Setup_Tool.UVCMD.ControlTargets item in logicTmp.SetUp)
                        {
                            // Passing logic.FunctionGuid ties each target to this logic block;
                            // SetUp entries become true-branch targets.
                            DeviceCommon.ControlTargets ct = new DeviceCommon.ControlTargets(project.ProjectGuid, logic.FunctionGuid);
                            ct.ID = item.ID;
                            ct.isNeedChangeType = true;
                            // The legacy type code is translated through ChangeTypeAsPanelType,
                            // and isNeedChangeType is set true on every converted target.
                            ct.Type = DeviceCommon.ControlTargets.ChangeTypeAsPanelType(item.Type);
                            ct.SetSubnetIDAndDeviceID(item.SubnetID, item.DeviceID);
                            ct.Param1 = item.Param1;
                            ct.Param2 = item.Param2;
                            ct.Param3 = item.Param3;
                            ct.Param4 = item.Param4;

                            logic.TrueTarget.Add(ct);

                        }
                    }

                    // NoSetUp entries are built the same way but go to FalseTarget.
                    if (logicTmp.NoSetUp != null && logicTmp.NoSetUp.Count > 0)
                    {
                        foreach (RENVETO_Buspro_Setup_Tool.UVCMD.ControlTargets item in logicTmp.NoSetUp)
                        {
                            DeviceCommon.ControlTargets ct = new DeviceCommon.ControlTargets(project.ProjectGuid, logic.FunctionGuid);

                            ct.ID = item.ID;
                            ct.isNeedChangeType = true;
                            ct.Type = DeviceCommon.ControlTargets.ChangeTypeAsPanelType( item.Type);
                            ct.SetSubnetIDAndDeviceID(item.SubnetID, item.DeviceID);
                            ct.Param1 = item.Param1;
                            ct.Param2 = item.Param2;
                            ct.Param3 = item.Param3;
                            ct.Param4 = item.Param4;
                            logic.FalseTarget.Add(ct);
                        }
                    }

                    SensorBasicTmp.mySensorLogicList.Add(logic);
                }
            }
       
            // A relay's position in the array decides its LoopID: MyRelays[0] becomes loop 1 and
            // MyRelays[2] becomes loop 3. Null entries are skipped but still use up their number.
            if (SonsorTmp.MyRelays != null && SonsorTmp.MyRelays.Length != 0) {
                for (int i = 0; i < SonsorTmp.MyRelays.Length; i++)
                {
                    RENVETO_Buspro_Setup_Tool.Sensor_12in1.RelaySetup item = SonsorTmp.MyRelays[i];
                    // Setup needs at least 8 bytes. Byte 0 is not read, bytes 1 to 3 are single
                    // values, and bytes 4–5 and 6–7 form big-endian run times.
                    if (item != null && item.Setup.Length > 7) 
                    { 
                        DeviceCommon.Sensor_12In1.Sensor12Ini1RelayInfo SetupTmp = new  DeviceCommon.Sensor_12In1.Sensor12Ini1RelayInfo(SensorBasicTmp.DeviceGuid,
                            project.ProjectGuid);
                        SetupTmp.LoopID = Convert.ToByte(i + 1);
                        SetupTmp.Name = item.RelayName;//数据文件保存继电器名称
                        SetupTmp.WorkMode = item.Setup[1];
                        SetupTmp.OnDelay = item.Setup[2];
                        SetupTmp.ProtectDelay = item.Setup[3];
                        SetupTmp.ONRuntime = item.Setup[4] * 256 + item.Setup[5];
                        SetupTmp.OFFRuntime = item.Setup[6] * 256 + item.Setup[7];
                        SensorBasicTmp.myRelayInfo.Add(SetupTmp);
                    }


                }
            }
            // The power-on delay is copied unconditionally, even when every guarded block above
            // was skipped.
            SensorBasicTmp.SensorPowerOnDelay = SonsorTmp.bytDelay;
        }


    }
}
