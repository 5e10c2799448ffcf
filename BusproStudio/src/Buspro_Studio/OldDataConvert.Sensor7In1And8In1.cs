/*
 * Two converters turn legacy 7-in-1 (Sensor_7in1) and 8-in-1 (MultiSensor) sensor records into the
 * shared SensorBasic model. Both follow the same sequence as the 12-in-1 converter: indicators,
 * sensor enables, compensation, constant lux, simulation (7-in-1 only), security entries, logic
 * blocks and finally the power-on delay. The two legacy formats store the same settings at
 * different array positions, so each method has its own index map even though the target
 * properties match. Each array is read only when it is non-null and above a minimum length;
 * otherwise the target fields stay unchanged. Neither method converts relays.
 */
using DeviceCommon;
using RENVETO_Buspro_Setup_Tool;
using static RENVETO_Buspro_Setup_Tool.UVCMD;
using System;
using System.Linq;


namespace Buspro_Studio
{
    public partial class OldDataConvert
    {

        #region 7代的Sensor数据库

        /// <summary>
        /// Fills the SensorBasic target in place from a legacy 7-in-1 record, whose sensor arrays
        /// skip positions 2 to 4. Nothing is returned, and the target's lists are only appended to,
        /// never cleared.
        /// </summary>
        public static void Conver7In1SensorDataFunction(ProjectStruct project, Sensor_7in1 SonsorTmp, SensorBasic SensorBasicTmp)
        {

            if ((SonsorTmp.ONLEDs != null) && (SonsorTmp.ONLEDs.Length > 1))
            {
                SensorBasicTmp.IRSensorIndicatorEnable = SonsorTmp.ONLEDs[0];
                // In this format the second LED flag is the working indicator, not the UL
                // indicator used by the 12-in-1 record.
                SensorBasicTmp.WorkingIndicatorEnable = SonsorTmp.ONLEDs[1];
            }
            if ((SonsorTmp.EnableSensors != null) && (SonsorTmp.EnableSensors.Length > 10))
            {
                SensorBasicTmp.TemperatureSensorEnable = SonsorTmp.EnableSensors[0];
                SensorBasicTmp.LuxSensorEnable = SonsorTmp.EnableSensors[1];
                // Indices 2 to 4 are not read here. IR starts at index 5 and the remaining sensors
                // follow through index 10, which the guard of at least 11 entries covers exactly.
                SensorBasicTmp.IRSensorEnable = SonsorTmp.EnableSensors[5];
                SensorBasicTmp.DryContact1SensorEnable = SonsorTmp.EnableSensors[6];
                SensorBasicTmp.DryContact2SensorEnable = SonsorTmp.EnableSensors[7];
                SensorBasicTmp.UV1SensorEnable = SonsorTmp.EnableSensors[8];
                SensorBasicTmp.UV2SensorEnable = SonsorTmp.EnableSensors[9];
                SensorBasicTmp.LogicSensorEnable = SonsorTmp.EnableSensors[10];
            }
            if ((SonsorTmp.ParamSensors != null) && (SonsorTmp.ParamSensors.Length > 4))
            {
                SensorBasicTmp.TemperatureCompensation = SonsorTmp.ParamSensors[0];
                SensorBasicTmp.LuxCompensation = SonsorTmp.ParamSensors[1];
                // IR sensitivity sits at index 12, so it needs at least 13 entries. This check is
                // stricter than the outer one, which requires only 5.
                if (SonsorTmp.ParamSensors.Length > 12)
                    SensorBasicTmp.IRSensitivity = SonsorTmp.ParamSensors[12];
            }
            if ((SonsorTmp.EnableBroads != null) && (SonsorTmp.EnableBroads.Length > 8))
            {
                SensorBasicTmp.ConstantLuxEnable = SonsorTmp.EnableBroads[0];
                // Big-endian pair: bytes 0 and 200 give 200, and bytes 2 and 0 give 512.
                SensorBasicTmp.ConstantLuxValue = SonsorTmp.EnableBroads[1] * 256 + SonsorTmp.EnableBroads[2];
                SensorBasicTmp.ConstantLuxKP = SonsorTmp.EnableBroads[3] * 256 + SonsorTmp.EnableBroads[4];
                SensorBasicTmp.ConstantLuxKI = SonsorTmp.EnableBroads[5] * 256 + SonsorTmp.EnableBroads[6];
                SensorBasicTmp.ConstantLuxCycle = SonsorTmp.EnableBroads[7];
                SensorBasicTmp.ConstantLuxLowLimit = SonsorTmp.EnableBroads[8];
            }
            // The array needs at least 7 entries, yet only indices 0 to 3 are used: overall
            // status, then temperature, lux and IR.
            if ((SonsorTmp.SimulateEnable != null) && (SonsorTmp.SimulateEnable.Length > 6))
            {
                SensorBasicTmp.SimulateStatus = SonsorTmp.SimulateEnable[0];
                SensorBasicTmp.TemperatureSimulateEnable = SonsorTmp.SimulateEnable[1];
                SensorBasicTmp.LuxSimulateEnable = SonsorTmp.SimulateEnable[2];
                SensorBasicTmp.IRSimulateEnable = SonsorTmp.SimulateEnable[3];
            }
            if ((SonsorTmp.ParamSimulate != null) && (SonsorTmp.ParamSimulate.Length > 6))
            {
                SensorBasicTmp.TemperatureSimulateValue = SonsorTmp.ParamSimulate[0];
                // The lux simulated value is two bytes, high then low; temperature and IR are one
                // byte each.
                SensorBasicTmp.LuxSimulateValue = SonsorTmp.ParamSimulate[1] * 256 + SonsorTmp.ParamSimulate[2];
                SensorBasicTmp.IRSimulateValue = SonsorTmp.ParamSimulate[3];
            }
            // Security entries are appended one per legacy item, so any entries already on the
            // target remain.
            if ((SonsorTmp.fireset != null) && (SonsorTmp.fireset.Count > 0))
            {
                foreach (SecurityInfo tmpSecurityInfo in SonsorTmp.fireset)
                {
                    PanelAC.SensorInfo tmpSensorInfo = new PanelAC.SensorInfo(project.ProjectGuid);
                    // bytSeuID becomes the entry ID and bytArea becomes ChannelID, as in the
                    // 12-in-1 converter.
                    tmpSensorInfo.ID = tmpSecurityInfo.bytSeuID;
                    tmpSensorInfo.Remark = tmpSecurityInfo.strRemark;
                    tmpSensorInfo.Enable = tmpSecurityInfo.bytTerms;
                    tmpSensorInfo.SubnetID = tmpSecurityInfo.bytSubID;
                    tmpSensorInfo.DeviceID = tmpSecurityInfo.bytDevID;
                    tmpSensorInfo.ChannelID = tmpSecurityInfo.bytArea;
                    SensorBasicTmp.mySensorSecuritySetting.Add(tmpSensorInfo);
                }
            }
            if ((SonsorTmp.logic != null) && (SonsorTmp.logic.Count > 0))
            {
                foreach (Sensor_7in1.Logic logic in SonsorTmp.logic)
                {
                    // One SensorLogic is created per legacy logic block, bound to this device and
                    // project, then filled step by step below.
                    SensorBasic.SensorLogic tmpSensorLogic = new SensorBasic.SensorLogic(SensorBasicTmp.DeviceGuid, project.ProjectGuid);
                    tmpSensorLogic.LoopID = logic.ID;
                    // The 7-in-1 logic stores power-on recovery in Recovery, not in bPowerOnFlag
                    // as the 12-in-1 does.
                    tmpSensorLogic.PowerONRecovery = logic.Recovery;
                    tmpSensorLogic.Name = logic.Remarklogic;
                    tmpSensorLogic.FunctionEnable = logic.Enabled;
                    tmpSensorLogic.LogicRelation = logic.bytRelation;
                    // Condition use is forced off regardless of the source data.
                    tmpSensorLogic.LogicConditionEnable = 0;
                    if ((logic.EnableSensors != null) && (logic.EnableSensors.Length > 10))
                    {
                        // A byte of exactly 1 means enabled and anything else reads as false. The
                        // same offset as the device-level enables applies, with IR through the
                        // logic condition at indices 5 to 10.
                        tmpSensorLogic.TemperatureSensorEnable = logic.EnableSensors[0] == 1;
                        tmpSensorLogic.LuxSensorEnable = logic.EnableSensors[1] == 1;
                        tmpSensorLogic.SetIRSensorEnable(SensorBasicTmp.DeviceType, logic.EnableSensors[5] == 1);
                        tmpSensorLogic.SetDryContact1SensorEnable(SensorBasicTmp.DeviceType, logic.EnableSensors[6] == 1);
                        tmpSensorLogic.SetDryContact2SensorEnable(SensorBasicTmp.DeviceType, logic.EnableSensors[7] == 1);
                        tmpSensorLogic.SetUV1SensorEnable(SensorBasicTmp.DeviceType, logic.EnableSensors[8] == 1);
                        tmpSensorLogic.SetUV2SensorEnable(SensorBasicTmp.DeviceType, logic.EnableSensors[9] == 1);
                        tmpSensorLogic.SetLogicConditionSensorEnable(SensorBasicTmp.DeviceType, logic.EnableSensors[10] == 1);
                    }
                    // The array needs at least 17 entries. Indices 6 to 11 are passed over, and
                    // IR, the dry contacts and the logic condition sit at indices 12 to 16. The
                    // delay times are copied only when this guard passes.
                    if ((logic.Paramters != null) && (logic.Paramters.Length > 16))
                    {
                        tmpSensorLogic.TureDelayTime = logic.DelayTimeT;
                        tmpSensorLogic.FalseDelayTime = logic.DelayTimeF;

                        tmpSensorLogic.TemperatureLowLimit = logic.Paramters[0];
                        tmpSensorLogic.TemperatureHighLimit = logic.Paramters[1];
                        // For example, Paramters[2]=0 and [3]=150 give a low limit of 150, and
                        // [4]=1 and [5]=44 give a high limit of 300.
                        tmpSensorLogic.LuxLowLimit = logic.Paramters[2] * 256 + logic.Paramters[3];
                        tmpSensorLogic.LuxHighLimit = logic.Paramters[4] * 256 + logic.Paramters[5];
                        tmpSensorLogic.IRSesnroCondition = logic.Paramters[12];
                        tmpSensorLogic.DryContact1SesnroCondition = logic.Paramters[13];
                        tmpSensorLogic.DryContact2SesnroCondition = logic.Paramters[14];
                        tmpSensorLogic.LogicConditionNumber = logic.Paramters[15];
                        tmpSensorLogic.LogicConditionStatus = logic.Paramters[16];
                    }
                    // This block is entered only for UV numbers of 201 or more; otherwise
                    // myLogicUVInfo1 keeps its constructed value.
                    if ((logic.UV1 != null) && ((logic.UV1.UvNum >= 201)))
                    {
                        SensorBasic.UVRemark tmpUVRemark = null;
                        // Looks up a device-level remark with this UV number; if none exists, a
                        // new one is created and added. A second remark for the same number is
                        // never added here, so later logic blocks overwrite the shared entry's
                        // fields.
                        if (SensorBasicTmp.myUVRemark.Where(p => p.UVID == logic.UV1.UvNum).Count() > 0)
                        {
                            tmpUVRemark = SensorBasicTmp.myUVRemark.Where(p => p.UVID == logic.UV1.UvNum).FirstOrDefault();
                        }
                        else
                        {
                            tmpUVRemark = new SensorBasic.UVRemark();
                            tmpUVRemark.UVID = logic.UV1.UvNum;
                            SensorBasicTmp.myUVRemark.Add(tmpUVRemark);
                        }
                        tmpUVRemark.Remark = logic.UV1.UvRemark;
                        tmpUVRemark.AutoOFFEnable = Convert.ToByte(logic.UV1.AutoOff);
                        // The auto-off time is kept only when the flag converts to 1; otherwise it
                        // is zeroed.
                        if (tmpUVRemark.AutoOFFEnable == 1)
                            tmpUVRemark.AutoOFFTime = logic.UV1.OffTime;
                        else
                            tmpUVRemark.AutoOFFTime = 0;

                        tmpSensorLogic.myLogicUVInfo1.ID = logic.UV1.UvNum;
                        // Values above 248 reset to 201. The lower check cannot fire, given the
                        // entry condition.
                        if ((tmpSensorLogic.myLogicUVInfo1.ID < 201) || (tmpSensorLogic.myLogicUVInfo1.ID > 248))
                            tmpSensorLogic.myLogicUVInfo1.ID = 201;
                        tmpSensorLogic.myLogicUVInfo1.Condition = logic.UV1.UVCondition;
                    }
                    if ((logic.UV2 != null) && ((logic.UV2.UvNum >= 201)))
                    {
                        SensorBasic.UVRemark tmpUVRemark = null;
                        if (SensorBasicTmp.myUVRemark.Where(p => p.UVID == logic.UV2.UvNum).Count() > 0)
                        {
                            tmpUVRemark = SensorBasicTmp.myUVRemark.Where(p => p.UVID == logic.UV2.UvNum).FirstOrDefault();
                        }
                        else
                        {
                            tmpUVRemark = new SensorBasic.UVRemark();
                            tmpUVRemark.UVID = logic.UV2.UvNum;
                            SensorBasicTmp.myUVRemark.Add(tmpUVRemark);
                        }
                        tmpUVRemark.Remark = logic.UV2.UvRemark;
                        tmpUVRemark.AutoOFFEnable = Convert.ToByte(logic.UV2.AutoOff);
                        if (tmpUVRemark.AutoOFFEnable == 1)
                            tmpUVRemark.AutoOFFTime = logic.UV2.OffTime;
                        else
                            tmpUVRemark.AutoOFFTime = 0;

                        tmpSensorLogic.myLogicUVInfo2.ID = logic.UV2.UvNum;
                        // UV2 falls back to 202 instead, so the two fallbacks never collide.
                        if ((tmpSensorLogic.myLogicUVInfo2.ID < 201) || (tmpSensorLogic.myLogicUVInfo2.ID > 248))
                            tmpSensorLogic.myLogicUVInfo2.ID = 202;
                        tmpSensorLogic.myLogicUVInfo2.Condition = logic.UV2.UVCondition;
                    }
                    // Forces the two slots apart while keeping UV2 within 201 to 248. For example,
                    // 201 and 201 give UV2 = 202, while 248 and 248 give UV2 = 247. This also runs
                    // when both UV blocks were skipped.
                    if (tmpSensorLogic.myLogicUVInfo2.ID == tmpSensorLogic.myLogicUVInfo1.ID)
                    {
                        if (tmpSensorLogic.myLogicUVInfo1.ID <= 247)
                            tmpSensorLogic.myLogicUVInfo2.ID = (byte)(tmpSensorLogic.myLogicUVInfo1.ID + 1);
                        else
                            tmpSensorLogic.myLogicUVInfo2.ID = 247;
                    }
                    // True-branch targets come from SetUp. Each is linked to this logic via
                    // FunctionGuid, and its legacy type code is translated by
                    // ChangeTypeAsPanelType.
                    if (logic.SetUp != null && logic.SetUp.Count > 0)
                    {
                        foreach (RENVETO_Buspro_Setup_Tool.UVCMD.ControlTargets control in logic.SetUp)
                        {
                            DeviceCommon.ControlTargets tmp = new DeviceCommon.ControlTargets(project.ProjectGuid, tmpSensorLogic.FunctionGuid);
                            tmp.ID = control.ID;
                            tmp.isNeedChangeType = true;
                            tmp.Type = DeviceCommon.ControlTargets.ChangeTypeAsPanelType(control.Type);
                            // Subnet and device bytes are passed together through
                            // SetSubnetIDAndDeviceID rather than assigned one by one.
                            tmp.SetSubnetIDAndDeviceID(control.SubnetID, control.DeviceID);
                            tmp.Param1 = control.Param1;
                            tmp.Param2 = control.Param2;
                            tmp.Param3 = control.Param3;
                            tmp.Param4 = control.Param4;
                            tmpSensorLogic.TrueTarget.Add(tmp);
                        }
                    }
                    // NoSetUp items become FalseTarget entries, built identically.
                    if (logic.NoSetUp != null && logic.NoSetUp.Count > 0)
                    {
                        foreach (RENVETO_Buspro_Setup_Tool.UVCMD.ControlTargets control in logic.NoSetUp)
                        {
                            DeviceCommon.ControlTargets tmp = new DeviceCommon.ControlTargets(project.ProjectGuid, tmpSensorLogic.FunctionGuid);
                            tmp.ID = control.ID;
                            tmp.isNeedChangeType = true;
                            tmp.Type = DeviceCommon.ControlTargets.ChangeTypeAsPanelType(control.Type);
                            tmp.SetSubnetIDAndDeviceID(control.SubnetID, control.DeviceID);
                            tmp.Param1 = control.Param1;
                            tmp.Param2 = control.Param2;
                            tmp.Param3 = control.Param3;
                            tmp.Param4 = control.Param4;
                            tmpSensorLogic.FalseTarget.Add(tmp);
                        }
                    }

                    // The logic is added only after all its targets are attached.
                    SensorBasicTmp.mySensorLogicList.Add(tmpSensorLogic);
                }
            }
            // Copied unconditionally at the end, whatever happened above.
            SensorBasicTmp.SensorPowerOnDelay = SonsorTmp.bytDelay;
        }
        #endregion

        #region 8代的Sensor数据库

        /// <summary>
        /// Converts a legacy 8-in-1 MultiSensor record into SensorBasic. Unlike the 7-in-1 path, it
        /// has no simulation fields, reads sensor enables contiguously from index 0, and caps UV
        /// numbers at 240.
        /// </summary>
        public static void Conver8In1SensorDataFunction(ProjectStruct project, MultiSensor SonsorTmp, SensorBasic SensorBasicTmp)
        {
            if ((SonsorTmp.ONLEDs != null) && (SonsorTmp.ONLEDs.Length > 1))
            {
                SensorBasicTmp.IRSensorIndicatorEnable = SonsorTmp.ONLEDs[0];
                SensorBasicTmp.WorkingIndicatorEnable = SonsorTmp.ONLEDs[1];
            }
            if ((SonsorTmp.EnableSensors != null) && (SonsorTmp.EnableSensors.Length > 10))
            {
                SensorBasicTmp.TemperatureSensorEnable = SonsorTmp.EnableSensors[0];
                SensorBasicTmp.LuxSensorEnable = SonsorTmp.EnableSensors[1];
                // The enables are contiguous here, running from IR at index 2 to UV2 at index 6.
                // The guard still requires 11 entries, and no logic-sensor enable is set.
                SensorBasicTmp.IRSensorEnable = SonsorTmp.EnableSensors[2];
                SensorBasicTmp.DryContact1SensorEnable = SonsorTmp.EnableSensors[3];
                SensorBasicTmp.DryContact2SensorEnable = SonsorTmp.EnableSensors[4];
                SensorBasicTmp.UV1SensorEnable = SonsorTmp.EnableSensors[5];
                SensorBasicTmp.UV2SensorEnable = SonsorTmp.EnableSensors[6];
            }
            if ((SonsorTmp.ParamSensors != null) && (SonsorTmp.ParamSensors.Length > 4))
            {
                SensorBasicTmp.TemperatureCompensation = SonsorTmp.ParamSensors[0];
                // Index 1 feeds IR sensitivity here, not lux compensation, and LuxCompensation is
                // left untouched by this converter.
                SensorBasicTmp.IRSensitivity = SonsorTmp.ParamSensors[1];
            }
            if ((SonsorTmp.EnableBroads != null) && (SonsorTmp.EnableBroads.Length > 8))
            {
                SensorBasicTmp.ConstantLuxEnable = SonsorTmp.EnableBroads[0];
                SensorBasicTmp.ConstantLuxValue = SonsorTmp.EnableBroads[1] * 256 + SonsorTmp.EnableBroads[2];
                SensorBasicTmp.ConstantLuxKP = SonsorTmp.EnableBroads[3] * 256 + SonsorTmp.EnableBroads[4];
                SensorBasicTmp.ConstantLuxKI = SonsorTmp.EnableBroads[5] * 256 + SonsorTmp.EnableBroads[6];
                SensorBasicTmp.ConstantLuxCycle = SonsorTmp.EnableBroads[7];
                SensorBasicTmp.ConstantLuxLowLimit = SonsorTmp.EnableBroads[8];
            }
            // No simulation block precedes this, so the target's simulate settings keep their
            // prior values.
            if ((SonsorTmp.fireset != null) && (SonsorTmp.fireset.Count > 0))
            {
                foreach (SecurityInfo tmpSecurityInfo in SonsorTmp.fireset)
                {
                    PanelAC.SensorInfo tmpSensorInfo = new PanelAC.SensorInfo(project.ProjectGuid);
                    tmpSensorInfo.ID = tmpSecurityInfo.bytSeuID;
                    tmpSensorInfo.Remark = tmpSecurityInfo.strRemark;
                    tmpSensorInfo.Enable = tmpSecurityInfo.bytTerms;
                    tmpSensorInfo.SubnetID = tmpSecurityInfo.bytSubID;
                    tmpSensorInfo.DeviceID = tmpSecurityInfo.bytDevID;
                    tmpSensorInfo.ChannelID = tmpSecurityInfo.bytArea;
                    SensorBasicTmp.mySensorSecuritySetting.Add(tmpSensorInfo);
                }
            }
            if ((SonsorTmp.logic != null) && (SonsorTmp.logic.Count > 0))
            {
                foreach (MultiSensor.Logic logic in SonsorTmp.logic)
                {
                    SensorBasic.SensorLogic tmpSensorLogic = new SensorBasic.SensorLogic(SensorBasicTmp.DeviceGuid, project.ProjectGuid);
                    tmpSensorLogic.LoopID = logic.ID;
                    // As in the 7-in-1 format, power-on recovery comes from Recovery.
                    tmpSensorLogic.PowerONRecovery = logic.Recovery;
                    tmpSensorLogic.Name = logic.Remarklogic;
                    tmpSensorLogic.FunctionEnable = logic.Enabled;
                    tmpSensorLogic.LogicRelation = logic.bytRelation;
                    tmpSensorLogic.LogicConditionEnable = 0;
                    // The array needs at least 8 entries. Indices 0 to 7 follow the device-level
                    // order, with the logic-condition flag at index 7.
                    if ((logic.EnableSensors != null) && (logic.EnableSensors.Length > 7))
                    {
                        tmpSensorLogic.TemperatureSensorEnable = logic.EnableSensors[0] == 1;
                        tmpSensorLogic.LuxSensorEnable = logic.EnableSensors[1] == 1;
                        tmpSensorLogic.SetIRSensorEnable(SensorBasicTmp.DeviceType, logic.EnableSensors[2] == 1); 
                        tmpSensorLogic.SetDryContact1SensorEnable(SensorBasicTmp.DeviceType, logic.EnableSensors[3] == 1);
                        tmpSensorLogic.SetDryContact2SensorEnable(SensorBasicTmp.DeviceType, logic.EnableSensors[4] == 1);
                        tmpSensorLogic.SetUV1SensorEnable(SensorBasicTmp.DeviceType, logic.EnableSensors[5] == 1);
                        tmpSensorLogic.SetUV2SensorEnable(SensorBasicTmp.DeviceType, logic.EnableSensors[6] == 1);
                        tmpSensorLogic.SetLogicConditionSensorEnable(SensorBasicTmp.DeviceType, logic.EnableSensors[7] == 1);
                    }
                    if ((logic.Paramters != null) && (logic.Paramters.Length > 16))
                    {
                        // The delay times are again copied only when Paramters passes its length
                        // check of at least 17.
                        tmpSensorLogic.TureDelayTime = logic.DelayTimeT;
                        tmpSensorLogic.FalseDelayTime = logic.DelayTimeF;
                        // Lux limits lead this array: Paramters[0]=2 and [1]=88 give 2 * 256 + 88
                        // = 600.
                        tmpSensorLogic.LuxLowLimit = logic.Paramters[0] * 256 + logic.Paramters[1];
                        tmpSensorLogic.LuxHighLimit = logic.Paramters[2] * 256 + logic.Paramters[3];
                        tmpSensorLogic.IRSesnroCondition = logic.Paramters[4];
                        // The temperature limits sit at 7 and 8, after the dry contacts at 5 and
                        // 6. Indices 9 to 14 are not read, yet the guard demands 17 entries so
                        // that the logic condition at 15 and 16 exists.
                        tmpSensorLogic.TemperatureLowLimit = logic.Paramters[7];
                        tmpSensorLogic.TemperatureHighLimit = logic.Paramters[8];
                        tmpSensorLogic.DryContact1SesnroCondition = logic.Paramters[5];
                        tmpSensorLogic.DryContact2SesnroCondition = logic.Paramters[6];
                        tmpSensorLogic.LogicConditionNumber = logic.Paramters[15];
                        tmpSensorLogic.LogicConditionStatus = logic.Paramters[16];
                    }
                    // UV numbers below 201 leave myLogicUVInfo1 unchanged.
                    if ((logic.UV1 != null) && ((logic.UV1.UvNum >= 201)))
                    {
                        SensorBasic.UVRemark tmpUVRemark = null;
                        // Shares one device-level remark per UV number across logic blocks,
                        // creating it on first use.
                        if (SensorBasicTmp.myUVRemark.Where(p => p.UVID == logic.UV1.UvNum).Count() > 0)
                        {
                            tmpUVRemark = SensorBasicTmp.myUVRemark.Where(p => p.UVID == logic.UV1.UvNum).FirstOrDefault();
                        }
                        else
                        {
                            tmpUVRemark = new SensorBasic.UVRemark();
                            tmpUVRemark.UVID = logic.UV1.UvNum;
                            SensorBasicTmp.myUVRemark.Add(tmpUVRemark);
                        }
                        tmpUVRemark.Remark = logic.UV1.UvRemark;
                        tmpUVRemark.AutoOFFEnable = Convert.ToByte(logic.UV1.AutoOff);
                        // The off time survives only when auto-off converts to 1.
                        if (tmpUVRemark.AutoOFFEnable == 1)
                            tmpUVRemark.AutoOFFTime = logic.UV1.OffTime;
                        else
                            tmpUVRemark.AutoOFFTime = 0;

                        tmpSensorLogic.myLogicUVInfo1.ID = logic.UV1.UvNum;
                        // The 8-in-1 accepts UV numbers only up to 240, so 241 and above fall back
                        // to 201.
                        if ((tmpSensorLogic.myLogicUVInfo1.ID < 201) || (tmpSensorLogic.myLogicUVInfo1.ID > 240))
                            tmpSensorLogic.myLogicUVInfo1.ID = 201;
                        tmpSensorLogic.myLogicUVInfo1.Condition = logic.UV1.UVCondition;
                    }
                    if ((logic.UV2 != null) && ((logic.UV2.UvNum >= 201)))
                    {
                        SensorBasic.UVRemark tmpUVRemark = null;
                        if (SensorBasicTmp.myUVRemark.Where(p => p.UVID == logic.UV2.UvNum).Count() > 0)
                        {
                            tmpUVRemark = SensorBasicTmp.myUVRemark.Where(p => p.UVID == logic.UV2.UvNum).FirstOrDefault();
                        }
                        else
                        {
                            tmpUVRemark = new SensorBasic.UVRemark();
                            tmpUVRemark.UVID = logic.UV2.UvNum;
                            SensorBasicTmp.myUVRemark.Add(tmpUVRemark);
                        }
                        tmpUVRemark.Remark = logic.UV2.UvRemark;
                        tmpUVRemark.AutoOFFEnable = Convert.ToByte(logic.UV2.AutoOff);
                        if (tmpUVRemark.AutoOFFEnable == 1)
                            tmpUVRemark.AutoOFFTime = logic.UV2.OffTime;
                        else
                            tmpUVRemark.AutoOFFTime = 0;

                        tmpSensorLogic.myLogicUVInfo2.ID = logic.UV2.UvNum;
                        // The UV2 fallback is 202, within the same 201 to 240 range.
                        if ((tmpSensorLogic.myLogicUVInfo2.ID < 201) || (tmpSensorLogic.myLogicUVInfo2.ID > 240))
                            tmpSensorLogic.myLogicUVInfo2.ID = 202;
                        tmpSensorLogic.myLogicUVInfo2.Condition = logic.UV2.UVCondition;
                    }
                    // Keeps the slots distinct within 201 to 240. For example, both 201 gives UV2
                    // = 202, and both 240 gives UV2 = 239.
                    if (tmpSensorLogic.myLogicUVInfo2.ID == tmpSensorLogic.myLogicUVInfo1.ID)
                    {
                        if (tmpSensorLogic.myLogicUVInfo1.ID <= 239)
                            tmpSensorLogic.myLogicUVInfo2.ID = (byte)(tmpSensorLogic.myLogicUVInfo1.ID + 1);
                        else
                            tmpSensorLogic.myLogicUVInfo2.ID = 239;
                    }
                    // SetUp becomes TrueTarget and NoSetUp becomes FalseTarget, each tied to the
                    // logic's FunctionGuid with isNeedChangeType set.
                    if (logic.SetUp != null && logic.SetUp.Count > 0)
                    {
                        foreach (RENVETO_Buspro_Setup_Tool.UVCMD.ControlTargets control in logic.SetUp)
                        {
                            DeviceCommon.ControlTargets tmp = new DeviceCommon.ControlTargets(project.ProjectGuid, tmpSensorLogic.FunctionGuid);
                            tmp.ID = control.ID;
                            tmp.isNeedChangeType = true;
                            tmp.Type = DeviceCommon.ControlTargets.ChangeTypeAsPanelType(control.Type);
                            tmp.SetSubnetIDAndDeviceID(control.SubnetID, control.DeviceID);
                            tmp.Param1 = control.Param1;
                            tmp.Param2 = control.Param2;
                            tmp.Param3 = control.Param3;
                            tmp.Param4 = control.Param4;
                            tmpSensorLogic.TrueTarget.Add(tmp);
                        }
                    }
                    if (logic.NoSetUp != null && logic.NoSetUp.Count > 0)
                    {
                        foreach (RENVETO_Buspro_Setup_Tool.UVCMD.ControlTargets control in logic.NoSetUp)
                        {
                            DeviceCommon.ControlTargets tmp = new DeviceCommon.ControlTargets(project.ProjectGuid, tmpSensorLogic.FunctionGuid);
                            tmp.ID = control.ID;
                            tmp.isNeedChangeType = true;
                            tmp.Type = DeviceCommon.ControlTargets.ChangeTypeAsPanelType(control.Type);
                            tmp.SetSubnetIDAndDeviceID(control.SubnetID, control.DeviceID);
                            tmp.Param1 = control.Param1;
                            tmp.Param2 = control.Param2;
                            tmp.Param3 = control.Param3;
                            tmp.Param4 = control.Param4;
                            tmpSensorLogic.FalseTarget.Add(tmp);
                        }
                    }

                    // The logic is appended only after its target lists are complete.
                    SensorBasicTmp.mySensorLogicList.Add(tmpSensorLogic);
                }
            }
            // Set even when every guarded section was skipped; this method converts no relay data.
            SensorBasicTmp.SensorPowerOnDelay = SonsorTmp.bytDelay;
        }

        #endregion
    }
}
