/*
 * Copies settings from two kinds of imported sensor records (MSOUT and MSPU) into the project's
 * sensor objects, one method per kind. Each method reads fixed positions from the source's byte
 * arrays and copies a block only when its array is non-null and long enough; otherwise that block
 * keeps whatever the target already holds. Security entries, logic blocks with their true and
 * false targets, UV remarks and (for MSOUT) tamper alarms become new objects appended to the
 * target's lists. UV remarks are shared per device, so logic blocks that use the same UV number
 * update the same remark entry, and the later block wins.
 */
using DeviceCommon;
using RENVETO_Buspro_Setup_Tool;
using System;
using System.Linq;


namespace Buspro_Studio {
    public partial class OldDataConvert {
        /// <summary>
        /// Fills an outdoor-sensor target from an MSOUT record. project supplies the project Guid
        /// that every created child object is tied to, and SensorBasicTmp.DeviceGuid ties each
        /// logic block to its device. A null or too-short source array skips just that block, so
        /// partly filled records convert without exceptions.
        /// </summary>
        public static void ConverOutSensorDataFunction(ProjectStruct project, MSOUT SonsorTmp, Sensor_MSOUT SensorBasicTmp) {
            // Both indicator flags need two entries, so a single-entry array copies neither.
            if (SonsorTmp.ONLEDs != null && SonsorTmp.ONLEDs.Length > 1) {
                SensorBasicTmp.WorkingIndicatorEnable = SonsorTmp.ONLEDs[0];
                SensorBasicTmp.WaveIndicatorEnable = SonsorTmp.ONLEDs[1];
            }

            // Indexes 0 to 8 map to nine enable flags, so at least nine entries are required and a
            // shorter array leaves all of them unchanged.
            if (SonsorTmp.EnableSensors != null && SonsorTmp.EnableSensors.Length > 8) {
                SensorBasicTmp.TemperatureSensorEnable = SonsorTmp.EnableSensors[0];
                SensorBasicTmp.LuxSensorEnable = SonsorTmp.EnableSensors[1];
                SensorBasicTmp.HumiditySensorEnable = SonsorTmp.EnableSensors[2];
                SensorBasicTmp.WaveSensorEnable = SonsorTmp.EnableSensors[3];
                SensorBasicTmp.DryContact1SensorEnable = SonsorTmp.EnableSensors[4];
                SensorBasicTmp.DryContact2SensorEnable = SonsorTmp.EnableSensors[5];
                SensorBasicTmp.UV1SensorEnable = SonsorTmp.EnableSensors[6];
                SensorBasicTmp.UV2SensorEnable = SonsorTmp.EnableSensors[7];
                SensorBasicTmp.LogicSensorEnable = SonsorTmp.EnableSensors[8];
            }

            // The length check of more than 13 is there because wave sensitivity sits at index 13;
            // indexes 3 to 12 are not read here.
            if (SonsorTmp.ParamSensors != null && SonsorTmp.ParamSensors.Length > 13) {
                SensorBasicTmp.TemperatureCompensation = SonsorTmp.ParamSensors[0];
                SensorBasicTmp.LuxCompensation = SonsorTmp.ParamSensors[1];
                SensorBasicTmp.HumidityCompensation = SonsorTmp.ParamSensors[2];
                SensorBasicTmp.WaveSensitivity = SonsorTmp.ParamSensors[13];
            }

            // Index 0 is the overall simulate switch, and indexes 1 to 4 are the per-sensor
            // simulate switches.
            if (SonsorTmp.SimulateEnable != null && SonsorTmp.SimulateEnable.Length > 4) {
                SensorBasicTmp.SimulateStatus = SonsorTmp.SimulateEnable[0];
                SensorBasicTmp.TemperatureSimulateEnable = SonsorTmp.SimulateEnable[1];
                SensorBasicTmp.LuxSimulateEnable = SonsorTmp.SimulateEnable[2];
                SensorBasicTmp.HumiditySimulateEnable = SonsorTmp.SimulateEnable[3];
                SensorBasicTmp.WaveSimulateEnable = SonsorTmp.SimulateEnable[4];
            }

            // Lux occupies two bytes, high byte first, so for example [1]=1 and [2]=44 give
            // 1*256+44 = 300.
            if (SonsorTmp.ParamSimulate != null && SonsorTmp.ParamSimulate.Length > 4) {
                SensorBasicTmp.TemperatureSimulateValue = SonsorTmp.ParamSimulate[0];
                SensorBasicTmp.LuxSimulateValue = SonsorTmp.ParamSimulate[1] * 256 + SonsorTmp.ParamSimulate[2];
                SensorBasicTmp.HumiditySimulateValue = SonsorTmp.ParamSimulate[3];
                SensorBasicTmp.WaveSimulateValue = SonsorTmp.ParamSimulate[4];
            }

            // Each security entry becomes a new SensorInfo added to the end of the list; nothing
            // already in the list is removed or merged.
            if (SonsorTmp.fireset != null && SonsorTmp.fireset.Count > 0) {
                foreach (var item in SonsorTmp.fireset) {
                    PanelAC.SensorInfo tmp = new PanelAC.SensorInfo(project.ProjectGuid);
                    tmp.ID = item.bytSeuID;
                    tmp.Remark = item.strRemark;
                    tmp.Enable = item.bytTerms;
                    tmp.SubnetID = item.bytSubID;
                    tmp.DeviceID = item.bytDevID;
                    tmp.ChannelID = item.bytArea;
                    SensorBasicTmp.mySensorSecuritySetting.Add(tmp);
                }
            }

            // Each source logic block becomes one SensorLogic, filled in the order below and added
            // to mySensorLogicList only after its UV numbers and targets are settled.
            if (SonsorTmp.logic != null && SonsorTmp.logic.Count > 0) {
                foreach (var logic in SonsorTmp.logic) {
                    SensorBasic.SensorLogic tmpLogic = new SensorBasic.SensorLogic(SensorBasicTmp.DeviceGuid, project.ProjectGuid);
                    tmpLogic.LoopID = logic.ID;
                    tmpLogic.PowerONRecovery = logic.bPowerOnFlag;
                     tmpLogic.Name = logic.Remarklogic;
                    tmpLogic.FunctionEnable = logic.Enabled;
                    tmpLogic.LogicRelation = logic.bytRelation;

                    // The logic-condition flag is cleared first, before the enable array is read,
                    // so a block whose enable array is missing or short still gets a defined value
                    // of 0.
                    tmpLogic.LogicConditionEnable = 0;

                    // Bytes equal to 1 become true and any other value becomes false. The
                    // dry-contact, UV and logic-condition flags go through setters that also
                    // receive the device type, while temperature, lux, humidity and wave are
                    // assigned directly.
                    if (logic.EnableSensors != null && logic.EnableSensors.Length > 9) {
                        tmpLogic.TemperatureSensorEnable =
                            ((logic.EnableSensors[0] == 1) ? true : false);
                        tmpLogic.LuxSensorEnable =
                            ((logic.EnableSensors[1] == 1) ? true : false);
                        tmpLogic.HumiditySensorEnable =
                            ((logic.EnableSensors[2] == 1) ? true : false);
                        tmpLogic.WaveSensorEnable =
                            ((logic.EnableSensors[3] == 1) ? true : false);
                        tmpLogic.SetDryContact1SensorEnable(SensorBasicTmp.DeviceType,
                            ((logic.EnableSensors[4] == 1) ? true : false));
                        tmpLogic.SetDryContact2SensorEnable(SensorBasicTmp.DeviceType,
                            ((logic.EnableSensors[5] == 1) ? true : false));
                        tmpLogic.SetUV1SensorEnable(SensorBasicTmp.DeviceType,
                            ((logic.EnableSensors[6] == 1) ? true : false));
                        tmpLogic.SetUV2SensorEnable(SensorBasicTmp.DeviceType,
                            ((logic.EnableSensors[7] == 1) ? true : false));
                        tmpLogic.SetLogicConditionSensorEnable(SensorBasicTmp.DeviceType,
                            ((logic.EnableSensors[8] == 1) ? true : false));
                    }
                    // The two delay times live outside Paramters but are copied only when
                    // Paramters has at least 18 entries, so a short array also leaves both delays
                    // unset.
                    if (logic.Paramters != null && logic.Paramters.Length > 17) {
                        tmpLogic.TureDelayTime = logic.DelayTimeT;
                        tmpLogic.FalseDelayTime = logic.DelayTimeF;

                        tmpLogic.TemperatureLowLimit =
                            logic.Paramters[0];
                        tmpLogic.TemperatureHighLimit =
                            logic.Paramters[1];
                        // Lux limits are two-byte values, high byte first: [2]=0 and [3]=200 give
                        // a low limit of 200, and [4]=3 and [5]=232 give a high limit of 1000.
                        tmpLogic.LuxLowLimit =
                            logic.Paramters[2] * 256 + logic.Paramters[3];
                        tmpLogic.LuxHighLimit =
                            logic.Paramters[4] * 256 + logic.Paramters[5];
                        tmpLogic.HumidityLowLimit =
                            logic.Paramters[6];
                        tmpLogic.HumidityHighLimit =
                            logic.Paramters[7];

                        // Indexes 8 to 12 are not read; dry-contact, logic-condition and wave
                        // settings start at index 13.
                        tmpLogic.DryContact1SesnroCondition =
                            logic.Paramters[13];
                        tmpLogic.DryContact2SesnroCondition =
                            logic.Paramters[14];
                        tmpLogic.LogicConditionNumber =
                            logic.Paramters[15];
                        tmpLogic.LogicConditionStatus =
                            logic.Paramters[16];
                        tmpLogic.WaveSesnroCondition =
                            logic.Paramters[17];
                    }
                    // UV numbers below 201 are treated as unused, so that UV is skipped completely
                    // and no remark entry is created. Otherwise the device-wide remark with the
                    // same UVID is reused if one exists, or a new one is created. Either way its
                    // remark text and auto-off settings are overwritten by this block.
                    if (logic.UV1 != null && logic.UV1.id >= 201) {
                        SensorBasic.UVRemark tmpUV = null;
                        if (SensorBasicTmp.myUVRemark.Where(p => p.UVID == logic.UV1.id).Count() > 0) {
                            tmpUV = SensorBasicTmp.myUVRemark.Where(p => p.UVID == logic.UV1.id).FirstOrDefault();
                        }
                        else {
                            tmpUV = new SensorBasic.UVRemark();
                            tmpUV.UVID = logic.UV1.id;
                            SensorBasicTmp.myUVRemark.Add(tmpUV);
                        }
                        tmpUV.Remark = logic.UV1.remark;
                        // The auto-off time is kept only when the converted flag equals exactly 1;
                        // any other value stores 0 as the time.
                        tmpUV.AutoOFFEnable = Convert.ToByte(logic.UV1.isAutoOff);
                        if (tmpUV.AutoOFFEnable == 1)
                            tmpUV.AutoOFFTime = logic.UV1.autoOffDelay;
                        else
                            tmpUV.AutoOFFTime = 0;
                        tmpLogic.myLogicUVInfo1.ID = logic.UV1.id;
                        // Numbers above 248 are forced to 201. For example, id 250 still updates
                        // the remark stored under 250, but the logic itself references 201.
                        if (tmpLogic.myLogicUVInfo1.ID < 201 || tmpLogic.myLogicUVInfo1.ID > 248)
                            tmpLogic.myLogicUVInfo1.ID = 201;
                        tmpLogic.myLogicUVInfo1.Condition = logic.UV1.condition;
                    }
                    // Same handling as UV1, except that an out-of-range number falls back to 202,
                    // so the two fallbacks do not collide with each other.
                    if (logic.UV2 != null && logic.UV2.id >= 201) {
                        SensorBasic.UVRemark tmpUV = null;
                        if (SensorBasicTmp.myUVRemark.Where(p => p.UVID == logic.UV2.id).Count() > 0) {
                            tmpUV = SensorBasicTmp.myUVRemark.Where(p => p.UVID == logic.UV2.id).FirstOrDefault();
                        }
                        else {
                            tmpUV = new SensorBasic.UVRemark();
                            tmpUV.UVID = logic.UV2.id;
                            SensorBasicTmp.myUVRemark.Add(tmpUV);
                        }
                        tmpUV.Remark = logic.UV2.remark;
                        tmpUV.AutoOFFEnable = Convert.ToByte(logic.UV2.isAutoOff);
                        if (tmpUV.AutoOFFEnable == 1)
                            tmpUV.AutoOFFTime = logic.UV2.autoOffDelay;
                        else
                            tmpUV.AutoOFFTime = 0;
                        tmpLogic.myLogicUVInfo2.ID = logic.UV2.id;
                        if (tmpLogic.myLogicUVInfo2.ID < 201 || tmpLogic.myLogicUVInfo2.ID > 248)
                            tmpLogic.myLogicUVInfo2.ID = 202;
                        tmpLogic.myLogicUVInfo2.Condition = logic.UV2.condition;
                    }
                    // The two UV slots of a logic must differ. When they match, UV2 becomes UV1
                    // plus one, for example 203 and 203 turn into 203 and 204. A UV1 of 248 cannot
                    // move up, so UV2 becomes 247 instead. This check also runs when neither UV
                    // was imported, and then it compares the IDs the logic object started with.
                    if(tmpLogic.myLogicUVInfo2.ID == tmpLogic.myLogicUVInfo1.ID) {
                        if(tmpLogic.myLogicUVInfo1.ID <= 247) {
                            tmpLogic.myLogicUVInfo2.ID = Convert.ToByte(tmpLogic.myLogicUVInfo1.ID + 1);
                        }
                        else {
                            tmpLogic.myLogicUVInfo2.ID = 247;
                        }
                    }

                    // SetUp entries become the targets run when the logic is true. Their type
                    // codes are converted by ChangeTypeAsPanelType, and each target is marked with
                    // isNeedChangeType and tied to this logic's FunctionGuid.
                    if (logic.SetUp != null && logic.SetUp.Count > 0) {
                        foreach (var st in logic.SetUp) {
                            ControlTargets tmpTag = new ControlTargets(project.ProjectGuid, tmpLogic.FunctionGuid);
                            tmpTag.ID = st.ID;
                            tmpTag.isNeedChangeType = true;
                            tmpTag.Type = ControlTargets.ChangeTypeAsPanelType(st.Type);
                            tmpTag.SetSubnetIDAndDeviceID(st.SubnetID, st.DeviceID);
                            tmpTag.Param1 = st.Param1;
                            tmpTag.Param2 = st.Param2;
                            tmpTag.Param3 = st.Param3;
                            tmpTag.Param4 = st.Param4;
                            tmpLogic.TrueTarget.Add(tmpTag);
                        }
                    }
                    // NoSetUp entries become the false targets, built exactly like the true
                    // targets above.
                    if (logic.NoSetUp != null && logic.NoSetUp.Count > 0) {
                        foreach (var st in logic.NoSetUp) {
                            ControlTargets tmpTag = new ControlTargets(project.ProjectGuid, tmpLogic.FunctionGuid);
                            tmpTag.ID = st.ID;
                            tmpTag.isNeedChangeType = true;
                            tmpTag.Type = ControlTargets.ChangeTypeAsPanelType(st.Type);
                            tmpTag.SetSubnetIDAndDeviceID(st.SubnetID, st.DeviceID);
                            tmpTag.Param1 = st.Param1;
                            tmpTag.Param2 = st.Param2;
                            tmpTag.Param3 = st.Param3;
                            tmpTag.Param4 = st.Param4;
                            tmpLogic.FalseTarget.Add(tmpTag);
                        }
                    }
                    SensorBasicTmp.mySensorLogicList.Add(tmpLogic);
                }
            }

            // Each tamper entry becomes an AntiDemolition with a fresh Guid, and its alarm targets
            // are tied to that Guid.
            if (SonsorTmp.alramSetting != null && SonsorTmp.alramSetting.Count > 0) {
                foreach (DryTamper item in SonsorTmp.alramSetting) {
                    AntiDemolition tmp = new AntiDemolition();
                    tmp.AntiDemolitionGuid = Guid.NewGuid();
                    // The source ID is stored one higher, so 0 becomes dry contact 1.
                    // Convert.ToByte throws OverflowException if the sum exceeds 255.
                    tmp.DryContactID = Convert.ToByte(item.bDryId + 1);
                    tmp.Enable = Convert.ToByte(item.bEnable);
                    // A voltage outside 0 to 255 is skipped, not clamped, so the field keeps the
                    // value the new AntiDemolition object already had; for example 300 leaves
                    // ONVoltage untouched.
                    if (0 <= item.iOnVoltage && item.iOnVoltage <= 255)
                        tmp.ONVoltage = Convert.ToByte(item.iOnVoltage);
                    if (0 <= item.iOffVoltage && item.iOffVoltage <= 255)
                        tmp.OFFVoltage = Convert.ToByte(item.iOffVoltage);

                    if (item.alarmTargets != null && item.alarmTargets.Count > 0) {
                        foreach (var st in item.alarmTargets) {
                            // Unlike logic targets, alarm targets keep the source Type
                            // unconverted, do not set isNeedChangeType, and are marked with
                            // isSaveTargets false.
                            ControlTargets tmpTag = new ControlTargets(project.ProjectGuid, tmp.AntiDemolitionGuid);
                            tmpTag.ID = st.ID;
                            tmpTag.Type = st.Type;

                            Byte buf = st.SubnetID;
                            Byte chn = st.DeviceID;
                            tmpTag.SetSubnetIDAndDeviceID(buf, chn);

                            tmpTag.Param1 = st.Param1;
                            tmpTag.Param2 = st.Param2;
                            tmpTag.Param3 = st.Param3;
                            tmpTag.Param4 = st.Param4;
                            tmpTag.isSaveTargets = false;
                            tmp.AlarmTarget.Add(tmpTag);
                        }
                    }
                    SensorBasicTmp.myAntiDemolition.Add(tmp);
                }
            }
            
            // The power-on delay is copied last and always, with no null or length guard.
            SensorBasicTmp.SensorPowerOnDelay = SonsorTmp.bytDelay;
        }

        /// <summary>
        /// Fills a PU-type sensor target from an MSPU record. It follows the same block-by-block
        /// guarded pattern as the MSOUT conversion, but the array layouts hold IR, ultrasonic and
        /// button sensors instead of humidity, wave and dry contacts. This kind has no tamper-alarm
        /// section.
        /// </summary>
        public static void ConverMSPUSensorDataFunction(ProjectStruct project, MSPU SonsorTmp, Sensor_MSPU SensorBasicTmp) {
            // This flag is set unconditionally, before any source data is read.
            SensorBasicTmp.isHasLEDWorkState = true;

            // Index 0 maps to the IR indicator and index 1 to the UL indicator, so both need at
            // least two entries.
            if (SonsorTmp.ONLEDs != null && SonsorTmp.ONLEDs.Length > 1) {
                SensorBasicTmp.IRSensorIndicatorEnable = SonsorTmp.ONLEDs[0];
                SensorBasicTmp.ULSensorIndicatorEnable = SonsorTmp.ONLEDs[1];
            }

            // Only indexes 0 to 7 are copied, but the block runs only when the array has at least
            // 12 entries; a shorter array leaves every enable flag unchanged.
            if (SonsorTmp.EnableSensors != null && SonsorTmp.EnableSensors.Length > 11) {
                SensorBasicTmp.TemperatureSensorEnable = SonsorTmp.EnableSensors[0];
                SensorBasicTmp.LuxSensorEnable = SonsorTmp.EnableSensors[1];
                SensorBasicTmp.IRSensorEnable = SonsorTmp.EnableSensors[2];
                SensorBasicTmp.ULSensorEnable = SonsorTmp.EnableSensors[3];
                SensorBasicTmp.ButtonSensorEnable = SonsorTmp.EnableSensors[4];
                SensorBasicTmp.UV1SensorEnable = SonsorTmp.EnableSensors[5];
                SensorBasicTmp.UV2SensorEnable = SonsorTmp.EnableSensors[6];
                SensorBasicTmp.LogicSensorEnable = SonsorTmp.EnableSensors[7];
            }

            // Needs at least five entries, although only indexes 0 to 3 are read.
            if (SonsorTmp.ParamSensors != null && SonsorTmp.ParamSensors.Length > 4) {
                SensorBasicTmp.TemperatureCompensation = SonsorTmp.ParamSensors[0];
                SensorBasicTmp.LuxCompensation = SonsorTmp.ParamSensors[1];
                SensorBasicTmp.IRSensitivity = SonsorTmp.ParamSensors[2];
                SensorBasicTmp.ULSensitivity = SonsorTmp.ParamSensors[3];
            }

            // Index 0 is the overall simulate switch, followed by temperature, lux, IR and UL in
            // indexes 1 to 4.
            if (SonsorTmp.SimulateEnable != null && SonsorTmp.SimulateEnable.Length > 4) {
                SensorBasicTmp.SimulateStatus = SonsorTmp.SimulateEnable[0];
                SensorBasicTmp.TemperatureSimulateEnable = SonsorTmp.SimulateEnable[1];
                SensorBasicTmp.LuxSimulateEnable = SonsorTmp.SimulateEnable[2];
                SensorBasicTmp.IRSimulateEnable = SonsorTmp.SimulateEnable[3];
                SensorBasicTmp.ULSimulateEnable = SonsorTmp.SimulateEnable[4];
            }

            // Requires at least seven entries but reads only indexes 0 to 4. Lux is two bytes,
            // high first: [1]=2 and [2]=88 give 600.
            if (SonsorTmp.ParamSimulate != null && SonsorTmp.ParamSimulate.Length > 6) {
                SensorBasicTmp.TemperatureSimulateValue = SonsorTmp.ParamSimulate[0];
                SensorBasicTmp.LuxSimulateValue = SonsorTmp.ParamSimulate[1] * 256 + SonsorTmp.ParamSimulate[2];
                SensorBasicTmp.IRSimulateValue = SonsorTmp.ParamSimulate[3];
                SensorBasicTmp.ULSimulateValue = SonsorTmp.ParamSimulate[4];
            }

            // Security entries are converted exactly as in the MSOUT method, each one appended as
            // a new SensorInfo.
            if (SonsorTmp.fireset != null && SonsorTmp.fireset.Count > 0) {
                foreach (var item in SonsorTmp.fireset) {
                    PanelAC.SensorInfo tmp = new PanelAC.SensorInfo(project.ProjectGuid);
                    tmp.ID = item.bytSeuID;
                    tmp.Remark = item.strRemark;
                    tmp.Enable = item.bytTerms;
                    tmp.SubnetID = item.bytSubID;
                    tmp.DeviceID = item.bytDevID;
                    tmp.ChannelID = item.bytArea;
                    SensorBasicTmp.mySensorSecuritySetting.Add(tmp);
                }
            }

            // Each MSPU logic block becomes one SensorLogic. The source field names differ from
            // MSOUT (Recovery, UvNum, UvRemark, AutoOff, OffTime, UVCondition), but the resulting
            // objects follow the same rules.
            if (SonsorTmp.logic != null && SonsorTmp.logic.Count > 0) {
                foreach (MSPU.Logic logic in SonsorTmp.logic) {
                    SensorBasic.SensorLogic tmpLogic = new SensorBasic.SensorLogic(SensorBasicTmp.DeviceGuid, project.ProjectGuid);
                    tmpLogic.LoopID = logic.ID;
                    tmpLogic.PowerONRecovery = logic.Recovery;
                    tmpLogic.Name = logic.Remarklogic;
                    tmpLogic.FunctionEnable = logic.Enabled;
                    tmpLogic.LogicRelation = logic.bytRelation;

                    // Cleared before the enable array is read, so blocks without enable data still
                    // end with 0.
                    tmpLogic.LogicConditionEnable = 0;

                    // The eight enable bytes map to temperature, lux, IR, UL, button, UV1, UV2 and
                    // the logic condition; only a value of 1 counts as enabled. IR, UL, the two
                    // UVs and the logic condition go through setters that also receive the device
                    // type.
                    if (logic.EnableSensors != null && logic.EnableSensors.Length > 7) {
                        tmpLogic.TemperatureSensorEnable =
                            ((logic.EnableSensors[0] == 1) ? true : false);
                        tmpLogic.LuxSensorEnable =
                            ((logic.EnableSensors[1] == 1) ? true : false);
                        tmpLogic.SetIRSensorEnable(SensorBasicTmp.DeviceType, ((logic.EnableSensors[2] == 1) ? true : false));
                        tmpLogic.SetULSensorEnable(SensorBasicTmp.DeviceType, ((logic.EnableSensors[3] == 1) ? true : false));
                        tmpLogic.ButtonSensorEnable =
                            ((logic.EnableSensors[4] == 1) ? true : false);
                        tmpLogic.SetUV1SensorEnable(SensorBasicTmp.DeviceType,
                            ((logic.EnableSensors[5] == 1) ? true : false));
                        tmpLogic.SetUV2SensorEnable(SensorBasicTmp.DeviceType,
                            ((logic.EnableSensors[6] == 1) ? true : false));
                        tmpLogic.SetLogicConditionSensorEnable(SensorBasicTmp.DeviceType,
                            ((logic.EnableSensors[7] == 1) ? true : false));
                    }
                    // At least 11 parameter bytes are required; the delay times are copied only
                    // together with the limits, so a short array leaves both delays unset.
                    if (logic.Paramters != null && logic.Paramters.Length > 10) {
                        tmpLogic.TureDelayTime = logic.DelayTimeT;
                        tmpLogic.FalseDelayTime = logic.DelayTimeF;
                        tmpLogic.TemperatureLowLimit =
                            logic.Paramters[0];
                        tmpLogic.TemperatureHighLimit =
                            logic.Paramters[1];
                        // Two-byte lux limits, high byte first: [2]=1 and [3]=0 give 256.
                        tmpLogic.LuxLowLimit =
                            logic.Paramters[2] * 256 + logic.Paramters[3];
                        tmpLogic.LuxHighLimit =
                            logic.Paramters[4] * 256 + logic.Paramters[5];
                        // In this layout the IR, UL and button conditions sit directly after the
                        // lux limits at indexes 6 to 8, and the logic-condition number and status
                        // follow at 9 and 10.
                        tmpLogic.IRSesnroCondition =
                            logic.Paramters[6];
                        tmpLogic.ULSesnroCondition =
                            logic.Paramters[7];
                        tmpLogic.ButtonSesnroCondition =
                            logic.Paramters[8];
                        tmpLogic.LogicConditionNumber =
                            logic.Paramters[9];
                        tmpLogic.LogicConditionStatus =
                            logic.Paramters[10];
                    }
                    // A UV number below 201 skips the UV entirely. Otherwise the shared device
                    // remark for that number is reused or created, and its text and auto-off
                    // settings are overwritten by this block.
                    if (logic.UV1 != null && logic.UV1.UvNum >= 201) {
                        SensorBasic.UVRemark tmpUV = null;
                        if (SensorBasicTmp.myUVRemark.Where(p => p.UVID == logic.UV1.UvNum).Count() > 0) {
                            tmpUV = SensorBasicTmp.myUVRemark.Where(p => p.UVID == logic.UV1.UvNum).FirstOrDefault();
                        }
                        else { 
                            tmpUV = new SensorBasic.UVRemark();
                            tmpUV.UVID = logic.UV1.UvNum;
                            SensorBasicTmp.myUVRemark.Add(tmpUV);
                        }
                        tmpUV.Remark = logic.UV1.UvRemark;
                        // The time is stored only when the converted auto-off flag is exactly 1;
                        // otherwise it is set to 0.
                        tmpUV.AutoOFFEnable = Convert.ToByte(logic.UV1.AutoOff);
                        if (tmpUV.AutoOFFEnable == 1)
                            tmpUV.AutoOFFTime = logic.UV1.OffTime;
                        else
                            tmpUV.AutoOFFTime = 0;
                        tmpLogic.myLogicUVInfo1.ID = logic.UV1.UvNum;
                        // Numbers above 248 fall back to 201 in the logic, while the remark stays
                        // filed under the original number.
                        if (tmpLogic.myLogicUVInfo1.ID < 201 || tmpLogic.myLogicUVInfo1.ID > 248)
                            tmpLogic.myLogicUVInfo1.ID = 201;
                        tmpLogic.myLogicUVInfo1.Condition = logic.UV1.UVCondition;
                    }
                    // Mirrors UV1, with 202 as the fallback for numbers outside 201 to 248.
                    if (logic.UV2 != null && logic.UV2.UvNum >= 201) {
                        SensorBasic.UVRemark tmpUV = null;
                        if (SensorBasicTmp.myUVRemark.Where(p => p.UVID == logic.UV2.UvNum).Count() > 0) {
                            tmpUV = SensorBasicTmp.myUVRemark.Where(p => p.UVID == logic.UV2.UvNum).FirstOrDefault();
                        }
                        else {
                            tmpUV = new SensorBasic.UVRemark();
                            tmpUV.UVID = logic.UV2.UvNum;
                            SensorBasicTmp.myUVRemark.Add(tmpUV);
                        }
                        tmpUV.Remark = logic.UV2.UvRemark;
                        tmpUV.AutoOFFEnable = Convert.ToByte(logic.UV2.AutoOff);
                        if (tmpUV.AutoOFFEnable == 1)
                            tmpUV.AutoOFFTime = logic.UV2.OffTime;
                        else
                            tmpUV.AutoOFFTime = 0;
                        tmpLogic.myLogicUVInfo2.ID = logic.UV2.UvNum;
                        if (tmpLogic.myLogicUVInfo2.ID < 201 || tmpLogic.myLogicUVInfo2.ID > 248)
                            tmpLogic.myLogicUVInfo2.ID = 202;
                        tmpLogic.myLogicUVInfo2.Condition = logic.UV2.UVCondition;
                    }
                    // Keeps the two UV slots distinct: a match moves UV2 to UV1 plus one, or to
                    // 247 when UV1 is 248. For example, 210 and 210 become 210 and 211.
                    if (tmpLogic.myLogicUVInfo2.ID == tmpLogic.myLogicUVInfo1.ID) {
                        if (tmpLogic.myLogicUVInfo1.ID <= 247) {
                            tmpLogic.myLogicUVInfo2.ID = Convert.ToByte(tmpLogic.myLogicUVInfo1.ID + 1);
                        }
                        else {
                            tmpLogic.myLogicUVInfo2.ID = 247;
                        }
                    }

                    // True targets have their type codes converted with ChangeTypeAsPanelType and
                    // are tied to this logic's FunctionGuid.
                    if (logic.SetUp != null && logic.SetUp.Count > 0) {
                        foreach (var st in logic.SetUp) {
                            ControlTargets tmpTag = new ControlTargets(project.ProjectGuid, tmpLogic.FunctionGuid);
                            tmpTag.ID = st.ID;
                            tmpTag.isNeedChangeType = true;
                            tmpTag.Type = ControlTargets.ChangeTypeAsPanelType(st.Type);
                            tmpTag.SetSubnetIDAndDeviceID(st.SubnetID, st.DeviceID);
                            tmpTag.Param1 = st.Param1;
                            tmpTag.Param2 = st.Param2;
                            tmpTag.Param3 = st.Param3;
                            tmpTag.Param4 = st.Param4;
                            tmpLogic.TrueTarget.Add(tmpTag);
                        }
                    }
                    // False targets are built the same way as the true targets and added to
                    // FalseTarget.
                    if (logic.NoSetUp != null && logic.NoSetUp.Count > 0) {
                        foreach (var st in logic.NoSetUp) {
                            ControlTargets tmpTag = new ControlTargets(project.ProjectGuid, tmpLogic.FunctionGuid);
                            tmpTag.ID = st.ID;
                            tmpTag.isNeedChangeType = true;
                            tmpTag.Type = ControlTargets.ChangeTypeAsPanelType(st.Type);
                            tmpTag.SetSubnetIDAndDeviceID(st.SubnetID, st.DeviceID);
                            tmpTag.Param1 = st.Param1;
                            tmpTag.Param2 = st.Param2;
                            tmpTag.Param3 = st.Param3;
                            tmpTag.Param4 = st.Param4;
                            tmpLogic.FalseTarget.Add(tmpTag);
                        }
                    }
                    // The logic is added only after its targets and UV numbers are complete.
                    SensorBasicTmp.mySensorLogicList.Add(tmpLogic);
                }
            }


            // Copied unconditionally at the end, as in the MSOUT method.
            SensorBasicTmp.SensorPowerOnDelay = SonsorTmp.bytDelay;
        }

    }
}
