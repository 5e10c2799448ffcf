/*
 * Reads a sensor device's configuration through request and reply exchanges made with
 * HDLUDP.AddBufToSndList, and writes it back the same way. Reads take values from fixed offsets in
 * each reply and store them in the object's fields and in its logic, security, UV and IR lists;
 * saves pack those values back into request payloads. ReadDeviceConfig walks the basic, logic,
 * security and IR sections chosen by PageIndex and clears each section's save flag once it is
 * read. SaveDeviceConfig sends a section when PageIndex is AllInfo or when that section's or
 * item's flag is set. Both call the base class first, pause between exchanges and report progress
 * through OnProcess up to 100.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// Adds sensor-specific read and save steps on top of SensorBasic. Each exchange targets the
    /// device given by SubnetID, DeviceID and DeviceIP. Most requests pass a wireless flag that is
    /// true only when DeviceType is in CsConst.minAllWirelessDeviceType; the constant-lux and IR
    /// requests pass false instead.
    /// </summary>
    [Serializable]
    public class Sensor_8In1 : SensorBasic
    {
        /// <summary>
        /// The JsonProperty attribute makes Newtonsoft.Json include this private field, so
        /// serialized output carries the mark string even though the class exposes no setter.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        private string _Sensor_8In1JsonMark = "Sensor_8In1";        
        /// <summary>
        /// Adds no state of its own; apart from the JSON mark field, everything starts from
        /// SensorBasic's constructor.
        /// </summary>
        public Sensor_8In1() : base() { }

        /// <summary>
        /// Read-only view of the mark field. Nothing in this class assigns the field after it is
        /// initialized.
        /// </summary>
        public string Sensor_8In1JsonMark
        {
            get { return _Sensor_8In1JsonMark; }
        }

        /// <summary>
        /// Same as a full read with AllInfo, so every section is fetched. Whether fixed defaults
        /// replace the values read depends on isReadDefaultConfig, which this method does not set.
        /// </summary>
        public void ReadSensor8In1DefaulConfig()
        {
            ReadDeviceConfig(DeviceReadPageDefine.AllInfo);
        }

        /// <summary>
        /// Returns true only if every exchange for the selected sections succeeds, along with the
        /// final device remark read. The first failed reply returns false, and fields already read
        /// keep their new values. AllInfo runs all four sections in order; any other page runs only
        /// its own section, while the progress calls between sections still run.
        /// </summary>
        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex)
        {
            // Reused for every request. It holds the request payload (or null when there is none),
            // and after a successful AddBufToSndList it holds the reply, whose bytes are read at
            // fixed offsets.
            Byte[] ReVal = null;
            // The base class read runs first; if it fails, no sensor request is sent.
            if (!base.ReadDeviceConfig(PageIndex))          
                return false;   
         
            OnProcess(1);
           
            // Basic section: indicators, input enables, temperature compensation, IR sensitivity
            // and, for some device types, constant lux.
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.SensorBasic)
            {
                #region Sensor Indicator
                // Reply bytes 27 and 28 carry the two indicator settings.
                if(HDLUDP.AddBufToSndList(ref ReVal, 56126, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    IRSensorIndicatorEnable = ReVal[27];
                    WorkingIndicatorEnable = ReVal[28];
                    #region 修包，返回值与实际不符的补救措施
                    // When isReadDefaultConfig is set, the values just read are overwritten with
                    // 1, so both indicators are reported as on whatever the reply said.
                    if (isReadDefaultConfig)
                    {
                        IRSensorIndicatorEnable = 1;
                        WorkingIndicatorEnable = 1;
                    }
                    #endregion
                    // Clearing the save flag marks the indicators as matching the device, so a
                    // later save that is not AllInfo skips them.
                    isSensorIndicator = false;
                    // Short pause before the next request; every successful read in this method is
                    // followed by the same pause of 10.
                    CommonFunction.TimeBetwnNext(10, this);
                }
                else{ return false; }
                #endregion
                OnProcess(2);
                #region [0x165E]
                ReVal = null;//选择哪个传感器有被选上  0x165E
                // Reply bytes 26 to 32 hold seven enable bytes in a fixed order; SaveDeviceConfig
                // sends them back in that same order.
                if(HDLUDP.AddBufToSndList(ref ReVal, 5726, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    TemperatureSensorEnable = ReVal[26];
                    LuxSensorEnable = ReVal[27];
                    IRSensorEnable = ReVal[28];
                    DryContact1SensorEnable = ReVal[29];
                    DryContact2SensorEnable = ReVal[30];
                    UV1SensorEnable = ReVal[31];
                    UV2SensorEnable = ReVal[32];
                    #region 修包，返回值与实际不符的补救措施
                    // Default-config reads report every input as enabled.
                    if (isReadDefaultConfig)
                    {
                        TemperatureSensorEnable = 1;
                        LuxSensorEnable = 1;
                        IRSensorEnable = 1;
                        DryContact1SensorEnable = 1;
                        DryContact2SensorEnable = 1;
                        UV1SensorEnable = 1;
                        UV2SensorEnable = 1;
                    }
                    #endregion
                    isSaveSensorEnable = false;
                    CommonFunction.TimeBetwnNext(10, this);
                }
                else return false;
                #endregion
                OnProcess(3);
                #region [0x1661]
                ReVal = null;//温补参数   0x1661
                // Only byte 26 of this reply is used, as the temperature compensation value.
                if(HDLUDP.AddBufToSndList(ref ReVal, 5697, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    TemperatureCompensation = ReVal[26];
                    isSaveSensorCompensationOrSensitivity = false;
                    CommonFunction.TimeBetwnNext(10, this);
                }
                else return false;

                ReVal = null;//红外 灵敏度  0x1676
                // IR sensitivity comes from reply byte 26. Default-config reads force it to 8.
                if(HDLUDP.AddBufToSndList(ref ReVal, 5742, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    IRSensitivity = ReVal[26];
                    #region 修包，返回值与实际不符的补救措施
                    if (isReadDefaultConfig)
                    {
                        IRSensitivity = 8;
                    }
                    #endregion
                    isSaveSensorCompensationOrSensitivity = false;
                    CommonFunction.TimeBetwnNext(10, this);
                }
                else return false;
                #endregion
                #region[0x16A9]
                // The constant-lux block is read only for device types in
                // RENVETO8in1DeviceTypeWithConstLux. Its request passes false for the wireless
                // flag whatever DeviceType is.
                if (Sensor_8In1DeviceTypeList.RENVETO8in1DeviceTypeWithConstLux.Contains(DeviceType))
                {
                    ReVal = null;
                    if(HDLUDP.AddBufToSndList(ref ReVal, 5801, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                    {
                        ConstantLuxEnable = ReVal[26];
                        // Three 16-bit values are stored high byte first. For example, bytes 0x07
                        // and 0xD0 give 7*256+208 = 2000. SaveDeviceConfig splits them back with
                        // /256 and %256.
                        ConstantLuxValue = ReVal[27] * 256 + ReVal[28];
                        ConstantLuxKP = ReVal[29] * 256 + ReVal[30];
                        ConstantLuxKI = ReVal[31] * 256 + ReVal[32];
                        ConstantLuxCycle = ReVal[33];
                        ConstantLuxLowLimit = ReVal[34];
                        CommonFunction.TimeBetwnNext(10, this);
                        #region 修包，返回值与实际不符的补救措施
                        // ConstantLuxLowLimit is not among the forced defaults, so it keeps the
                        // value read from byte 34.
                        if (isReadDefaultConfig)
                        {
                            ConstantLuxEnable = 1;
                            ConstantLuxValue = 2000;
                            ConstantLuxKP = 1;
                            ConstantLuxKI = 1;
                            ConstantLuxCycle = 1;
                        }
                        #endregion
                        isSaveConstantLux = false;
                    }
                    else return false;
                }
                OnProcess(4);
                #endregion
            }
            // Progress jumps to 10 even when the basic section was not requested, so the progress
            // numbers mark section positions rather than work done.
            OnProcess(10);
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.SensorLogic)
            {
                #region [0x1662]
                ReVal = null;//逻辑开关情况   0x1662
                // From offset 26 the reply holds one enable byte per logic, MaxLogicCount bytes in
                // all.
                if(HDLUDP.AddBufToSndList(ref ReVal, 5722, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    // The enable bytes are copied out because ReVal is reassigned by every
                    // per-logic request below.
                    Byte[] F = new Byte[MaxLogicCount];
                    Array.Copy(ReVal, 26, F, 0, MaxLogicCount);
                    isSaveLogicEnable = false;
                    CommonFunction.TimeBetwnNext(10, this);
                    #region 读取每一个逻辑的具体情况
                    // Logic numbers run from 1 to MaxLogicCount, while F is indexed from 0, hence
                    // F[intI - 1].
                    byte intI = 1;
                    while (intI <= MaxLogicCount)
                    {
                        #region 准备这条逻辑数据
                        SensorLogic oTmp = null;
                        // Reuses the existing entry for this loop number, so its identity and
                        // other fields survive; otherwise a new entry is appended. The list grows
                        // only for numbers not already present.
                        if (mySensorLogicList.Where(p => p.LoopID == intI).Count() > 0)
                        {
                            oTmp = mySensorLogicList.Where(p => p.LoopID == intI).FirstOrDefault();
                        }
                        else
                        {
                            oTmp = new SensorLogic(DeviceGuid, ProjectGuid);
                            oTmp.LoopID = intI;
                            mySensorLogicList.Add(oTmp);
                        }
                        // The enable byte is stored before the name request so that the parameter
                        // branch below can test it.
                        oTmp.FunctionEnable = F[intI - 1];
                        #endregion
                        #region【0x1664】//逻辑名称
                        // The one-byte payload carries the logic number whose name is wanted.
                        ReVal = new Byte[1];
                        ReVal[0] = intI;
                        if(HDLUDP.AddBufToSndList(ref ReVal, 5704, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, ReVal[0]))
                        {
                            // The name is the 20 bytes from reply offset 27, converted with
                            // CommonFunction.Byte2String.
                            Byte[] T = new Byte[20];
                            for (int i = 0; i < 20; i++)
                            {
                                T[i] = ReVal[27 + i];
                            }
                            oTmp.Name = CommonFunction.Byte2String(T);
                            oTmp.isSaveName = false;
                            CommonFunction.TimeBetwnNext(10, this);
                        }
                        else return false;
                        #endregion
                        #region 【0x1670】//逻辑参数
                        // Parameters, UV states and targets are fetched only for enabled logics.
                        // Disabled logics are reset to defaults in the else branch without any
                        // request.
                        if (oTmp.FunctionEnable == 1)
                        {
                            ReVal = new Byte[1];
                            ReVal[0] = intI;
                            if (HDLUDP.AddBufToSndList(ref ReVal, 5712, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, ReVal[0]))
                            {
                                oTmp.LogicRelation = ReVal[27];
                                oTmp.LogicConditionEnable = ReVal[28];
                                // Delay times and lux limits are big-endian 16-bit pairs. The
                                // temperature limits are single bytes at 44 and 45, placed after
                                // the UV fields.
                                oTmp.TureDelayTime = ReVal[29] * 256 + ReVal[30];
                                oTmp.LuxLowLimit = ReVal[31] * 256 + ReVal[32];
                                oTmp.LuxHighLimit = ReVal[33] * 256 + ReVal[34];
                                oTmp.IRSesnroCondition = ReVal[35];//红外触发触发条件
                                oTmp.DryContact1SesnroCondition = ReVal[36];
                                oTmp.DryContact2SesnroCondition = ReVal[37];
                                oTmp.TemperatureLowLimit = ReVal[44];
                                oTmp.TemperatureHighLimit = ReVal[45];
                                oTmp.myLogicUVInfo1.ID = ReVal[38];
                                // UV IDs outside 201..240 are replaced: the first with 201, the
                                // second with 202. For example, raw IDs 0 and 250 become 201 and
                                // 202.
                                if (oTmp.myLogicUVInfo1.ID < 201 || oTmp.myLogicUVInfo1.ID > 240)
                                    oTmp.myLogicUVInfo1.ID = 201;
                                oTmp.myLogicUVInfo1.Condition = ReVal[39];
                                oTmp.myLogicUVInfo2.ID = ReVal[40];
                                if (oTmp.myLogicUVInfo2.ID < 201 || oTmp.myLogicUVInfo2.ID > 240)
                                    oTmp.myLogicUVInfo2.ID = 202;
                                // When both IDs are equal, the second is moved up by one. For
                                // example, both 205 gives 205 and 206, and raw 201 and 201 gives
                                // 201 and 202.
                                if (oTmp.myLogicUVInfo2.ID == oTmp.myLogicUVInfo1.ID)
                                {
                                    if (oTmp.myLogicUVInfo1.ID <= 240)
                                        oTmp.myLogicUVInfo2.ID = (byte)(oTmp.myLogicUVInfo1.ID + 1);
                                    else
                                        oTmp.myLogicUVInfo2.ID = 239;
                                }
                                oTmp.myLogicUVInfo2.Condition = ReVal[41];
                                oTmp.FalseDelayTime = ReVal[42] * 256 + ReVal[43];
                                #region 修包BUG
                                // Default-config reads override the temperature and lux limits and
                                // LogicConditionNumber. LogicConditionEnable, the delays and the
                                // UV values keep what was read.
                                if (isReadDefaultConfig)
                                {
                                    oTmp.TemperatureLowLimit = 40;
                                    oTmp.TemperatureHighLimit = 40;
                                    oTmp.LuxLowLimit = 2000;
                                    oTmp.LuxHighLimit = 2000;
                                    oTmp.LogicConditionNumber = 1;
                                }
                                #endregion
                                // Clearing the save flag means a save that is not AllInfo leaves
                                // these parameters alone until they are edited.
                                oTmp.isSaveLogicLogicConfig = false;
                                CommonFunction.TimeBetwnNext(10, this);
                            }
                            else return false;
                            #region [0x16CE]//UV1
                            // Each UV ID first gets ReadLogicUVRemark and then a status request; a
                            // failure in either aborts the whole read.
                            if (ReadLogicUVRemark(oTmp.myLogicUVInfo1.ID) == false)
                                return false;
                            ReVal = new Byte[1];
                            ReVal[0] = oTmp.myLogicUVInfo1.ID;
                            if(HDLUDP.AddBufToSndList(ref ReVal, 57368, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, ReVal[0]))
                            {
                                // The status from reply byte 26 is stored only on a myUVRemark
                                // entry whose UVID matches. If no entry matches, the reply is
                                // discarded.
                                if (myUVRemark.Where(p => p.UVID == oTmp.myLogicUVInfo1.ID).Count() > 0)
                                {
                                    myUVRemark.Where(p => p.UVID == oTmp.myLogicUVInfo1.ID).FirstOrDefault().CurrentStatus = ReVal[26];
                                }
                                CommonFunction.TimeBetwnNext(10, this);
                            }
                            else return false;
                            if (ReadLogicUVRemark(oTmp.myLogicUVInfo2.ID) == false)
                                return false;
                            ReVal = new Byte[1];
                            ReVal[0] = oTmp.myLogicUVInfo2.ID;
                            if(HDLUDP.AddBufToSndList(ref ReVal, 57368, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, ReVal[0]))
                            {
                                if (myUVRemark.Where(p => p.UVID == oTmp.myLogicUVInfo2.ID).Count() > 0)
                                {
                                    myUVRemark.Where(p => p.UVID == oTmp.myLogicUVInfo2.ID).FirstOrDefault().CurrentStatus = ReVal[26];
                                }
                                CommonFunction.TimeBetwnNext(10, this);
                            }
                            else return false;
                            #endregion
                            #region [0x1672] target
                            // Targets are rebuilt from scratch: the list is cleared, then one
                            // ControlTargets for each target number 1..MaxTargetCount is appended
                            // in order.
                            oTmp.TrueTarget.Clear();
                            for (byte i = 1; i <= MaxTargetCount; i++)
                            {
                                ReVal = new Byte[2];
                                ReVal[0] = intI;
                                ReVal[1] = i;
                                // The payload is the logic number followed by the target number.
                                // Reply bytes 28 to 34 give the type, the destination subnet and
                                // device, and four parameters.
                                if(HDLUDP.AddBufToSndList(ref ReVal, 5716, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, ReVal[0], ReVal[1]))
                                {
                                    // Each target is tied to the logic's FunctionGuid and the
                                    // project.
                                    ControlTargets buf = new ControlTargets(ProjectGuid, oTmp.FunctionGuid);
                                    buf.ID = i;
                                    buf.isNeedChangeType = true;
                                    // isNeedChangeType records that Type holds a converted value,
                                    // so SaveDeviceConfig converts it back with
                                    // GetValueAfterChangeType. Default-config reads set Type to 0,
                                    // which a full save skips.
                                    if (isReadDefaultConfig)
                                        buf.Type = 0;
                                    else
                                        buf.Type = ControlTargets.ChangeTypeAsPanelType(ReVal[28]);
                                    buf.SetSubnetIDAndDeviceID(ReVal[29], ReVal[30]);
                                    buf.Param1 = ReVal[31];
                                    buf.Param2 = ReVal[32];
                                    buf.Param3 = ReVal[33];
                                    buf.Param4 = ReVal[34];
                                    buf.isSaveTargets = false;
                                    oTmp.TrueTarget.Add(buf);
                                    CommonFunction.TimeBetwnNext(10, this);
                                }
                                else return false;
                            }
                            oTmp.FalseTarget.Clear();
                            for (byte i = 1; i <= MaxTargetCount; i++)
                            {
                                ReVal = new Byte[2];
                                // False targets use the same request with the logic number shifted
                                // by MaxLogicCount. For example, with a MaxLogicCount of 12, logic
                                // 3's false targets are read under 15.
                                ReVal[0] = (byte)(intI + MaxLogicCount);
                                ReVal[1] = i;
                                if(HDLUDP.AddBufToSndList(ref ReVal, 5716, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, ReVal[0], ReVal[1]))
                                {
                                    ControlTargets dev = new ControlTargets(ProjectGuid, oTmp.FunctionGuid);
                                    dev.ID = i;
                                    dev.isNeedChangeType = true;
                                    if (isReadDefaultConfig)
                                        dev.Type = 0;
                                    else
                                        dev.Type = ControlTargets.ChangeTypeAsPanelType(ReVal[28]);
                                    dev.SetSubnetIDAndDeviceID(ReVal[29], ReVal[30]);
                                    dev.Param1 = ReVal[31];
                                    dev.Param2 = ReVal[32];
                                    dev.Param3 = ReVal[33];
                                    dev.Param4 = ReVal[34];
                                    dev.isSaveTargets = false;
                                    oTmp.FalseTarget.Add(dev);
                                    CommonFunction.TimeBetwnNext(10, this);
                                }
                                else return false;
                            }
                            #endregion
                        }
                        else
                        {
                            // A disabled logic loses its targets and gets fixed defaults. These
                            // match the limits forced on enabled logics during default-config
                            // reads, and the UV IDs are set to 201 and 202.
                            oTmp.TrueTarget.Clear();
                            oTmp.FalseTarget.Clear();
                            oTmp.LogicRelation = 0;
                            oTmp.TemperatureLowLimit = 40;
                            oTmp.TemperatureHighLimit = 40;
                            oTmp.LuxLowLimit = 2000;
                            oTmp.LuxHighLimit = 2000;
                            oTmp.LogicConditionNumber = 1;
                            oTmp.myLogicUVInfo1.ID = 201;
                            oTmp.myLogicUVInfo2.ID = 202;
                        }
                        //通知进度条
                        OnProcess(10 + intI);
                        // Progress was reported as 10 plus the logic number just handled, e.g. 15
                        // after logic 5.
                        intI++;
                        #endregion
                    }
                    #endregion
                }
                else return false;
                #endregion
            }
           
            // Security section: exactly three entries, rebuilt on each read.
            OnProcess(35);
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.SensorSecurity)
            {
                #region 0x168E-0X1692
                // The list is cleared before the loop, so a failed read leaves only the entries
                // completed so far.
                mySensorSecuritySetting.Clear();
                for (byte intI = 1; intI <= 3; intI++)
                {
                    //标签
                    ReVal = new Byte[1];
                    ReVal[0] = intI;
                    // A new object is made for each ID; earlier entries were dropped by the Clear
                    // above.
                    PanelAC.SensorInfo SecuSetInfo = new PanelAC.SensorInfo(ProjectGuid);
                    SecuSetInfo.ID = intI;
                    // The remark is the 20 bytes from reply offset 27.
                    if(HDLUDP.AddBufToSndList(ref ReVal, 5734, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, ReVal[0]))
                    {
                        Byte[] T = new Byte[20];
                        Array.Copy(ReVal, 27, T, 0, T.Length);
                        SecuSetInfo.Remark = CommonFunction.Byte2String(T);
                        SecuSetInfo.isSaveRemark = false;
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else return false;

                    ReVal = new Byte[2];
                    ReVal[0] = intI;
                    // Two-byte payload with only the first byte set. Reply bytes 27 to 30 give the
                    // enable byte, destination subnet, destination device and channel.
                    if(HDLUDP.AddBufToSndList(ref ReVal, 5738, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, ReVal[0]))
                    {
                        SecuSetInfo.Enable = ReVal[27];
                        Byte DestSubnetID = ReVal[28];
                        Byte DestDeviceID = ReVal[29];
                        SecuSetInfo.ChannelID = ReVal[30];
                        SecuSetInfo.SetSubnetIDAndDeviceIDManual(DestSubnetID, DestDeviceID);
                        SecuSetInfo.isSaveSensorInfo = false;
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else return false;
                    // An entry is added only after both of its requests succeed.
                    mySensorSecuritySetting.Add(SecuSetInfo);

                    OnProcess(35 + intI);
                }
                #endregion
            }
            
            OnProcess(40);
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.SensorIR)
            {
                #region 0x167E
                ReVal = null;//红外内存使用情况
                if(HDLUDP.AddBufToSndList(ref ReVal, 5782, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                {
                    // Used and total space are big-endian pairs at bytes 27-28 and 25-26. For
                    // example, 0x01,0x00 over 0x04,0x00 gives 256/1024 = 0.25.
                    CurrentUseSpace = (double)(ReVal[27] * 256 + ReVal[28]) / (double)(ReVal[25] * 256 + ReVal[26]);
                    CommonFunction.TimeBetwnNext(10, this);
                }
                else return false;
                #endregion
                #region 0x166E
                // Makes sure entries with LoopID 1 to 200 exist, adding empty disabled ones where
                // needed. Existing entries and their codes are left unchanged.
                for (int i = 1; i <= 200; i++)
                {
                    if (IRCodes.Where(p => p.LoopID == i).Count() == 0)
                    {
                        IRCode TmpIR = new IRCode(DeviceGuid, ProjectGuid);
                        TmpIR.IRLength = 0;
                        TmpIR.LoopID = (byte)i;
                        TmpIR.Codes = "";
                        TmpIR.Name = "";
                        TmpIR.FunctionEnable = 0;
                        TmpIR.isDeleteCodes = false;
                        IRCodes.Add(TmpIR);//如果没有这条数据就新添加一条空的
                    }
                }

                // Counters for batching the slot list. LastDiff stays 0 when TotalCount divides
                // evenly by 11.
                int HasCount = 0;
                byte TotalCount = 0;
                byte CurrentLoopID = 0;
                byte LastDiff = 0;
                ReVal = null;
                if(HDLUDP.AddBufToSndList(ref ReVal, 5770, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                {
                    // Reply byte 26 is the number of IR slots in use, and byte 27 is the slot to
                    // start listing from.
                    TotalCount = ReVal[26];
                    CurrentLoopID = ReVal[27];
                    CommonFunction.TimeBetwnNext(10, this);
                }
                else return false;
                // Slots are listed in batches of 11. For example, TotalCount 25 gives HasCount 2
                // plus 1 for the remainder, with LastDiff 3, so the batches ask for 11, 11 and 3.
                // A count of 22 gives two batches of 11 with LastDiff 0, and 0 gives no batch at
                // all.
                if (TotalCount > 11)
                {
                    HasCount = TotalCount / 11;
                    if (TotalCount % 11 != 0)
                    {
                        HasCount++;
                        LastDiff = Convert.ToByte(TotalCount % 11);
                    }
                }
                else if (TotalCount != 0 && TotalCount <= 11)
                {
                    HasCount = 1;
                }
                // Distinct slot numbers reported by the device, at most TotalCount of them.
                List<Byte> ExistLoop = new List<byte>();
                for (int i = 0; i < HasCount; i++)
                {
                    #region 0x1674
                    ReVal = new Byte[2]; 
                    // Each batch starts from the slot that the previous reply reported.
                    ReVal[0] = CurrentLoopID;
                    ReVal[1] = 11;
                    // Only the final batch shrinks to the remainder, and only when there is a
                    // remainder.
                    if (i == HasCount - 1 && LastDiff != 0)
                    {
                        ReVal[1] = LastDiff;
                    }
                    Byte LoopCount = ReVal[1];
                    // Each reply lists LoopCount slot numbers from offset 29, and byte 40 gives
                    // the slot the next batch starts from.
                    if(HDLUDP.AddBufToSndList(ref ReVal, 5772, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                    {
                        CurrentLoopID = ReVal[40];
                        for (int j = 0; j < LoopCount; j++)
                        {
                            if (!ExistLoop.Contains(ReVal[29 + j]) && ExistLoop.Count < TotalCount)
                            {
                                ExistLoop.Add(ReVal[29 + j]);
                            }
                        }
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else return false;
                    #endregion
                }
                // Every IR entry is first marked disabled, so only slots reported in this read end
                // up enabled.
                IRCodes.ToList().ForEach(t => t.FunctionEnable = 0);
                for (int i = 0; i < IRCodes.Count; i++)
                {
                    for (int j = 0; j < ExistLoop.Count; j++)
                    {
                        // Device slot numbers start at 0 while LoopID starts at 1. For example,
                        // reported slots 0 and 5 enable LoopIDs 1 and 6.
                        if (IRCodes[i].LoopID - 1 == Convert.ToInt32(ExistLoop[j]))
                        {
                            IRCodes[i].FunctionEnable = 1;
                            break;
                        }
                    }
                }
                #region 0x167A，读取红外名称
                // Names are fetched only for enabled entries, as two 10-byte halves selected by
                // the second payload byte (0, then 1) and joined in one 20-byte buffer.
                for (int i = 0; i < IRCodes.Count; i++)
                {
                    if (IRCodes[i].FunctionEnable == 1)
                    {
                        ReVal = new Byte[2];
                        ReVal[0] = Convert.ToByte(IRCodes[i].LoopID - 1);
                        ReVal[1] = 0;
                        Byte[] T = new Byte[20];
                        if(HDLUDP.AddBufToSndList(ref ReVal, 5774, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                        {
                            Array.Copy(ReVal, 29, T, 0, 10);
                            CommonFunction.TimeBetwnNext(10, this);
                        }
                        else return false;
                        ReVal = new Byte[2];
                        ReVal[0] = Convert.ToByte(IRCodes[i].LoopID - 1);
                        ReVal[1] = 1;
                        if(HDLUDP.AddBufToSndList(ref ReVal, 5774, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                        {
                            Array.Copy(ReVal, 29, T, 10, 10);
                            CommonFunction.TimeBetwnNext(10, this);
                        }
                        else return false;
                        IRCodes[i].Name = CommonFunction.Byte2String(T);
                    }
                    // Progress moves from 40 toward 50 across the list; e.g. i of 100 in a list of
                    // 200 reports 45.
                    OnProcess(40 + 10 * i / IRCodes.Count);
                }
                #endregion
                #endregion
            }
            //deviceinfo
            if (!ReadDeviceRemarkAddSetReadPages(PageIndex, false))
                return false;
            // Progress reaches 100 only after ReadDeviceRemarkAddSetReadPages succeeds.
            OnProcess(100);
            return true;

        }
        /// <summary>
        /// Writes sections in a fixed order. AllInfo sends everything; any other PageIndex sends
        /// only sections and items whose save flags are set, so PageIndex does not pick a single
        /// section here. Returns false at a failed exchange, and the flags of sections already sent
        /// stay cleared.
        /// </summary>
        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex)
        {
            Byte[] ReVal = null;
            // The base save runs first; if it fails, no sensor request is sent.
            if (!base.SaveDeviceConfig(PageIndex))
                return false; 

            OnProcess(1);
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSensorIndicator)
            {                 
                #region Sensor indicator
                // The leading byte 2 is sent before the two indicator values.
                ReVal = new byte[]{
                        2,
                        IRSensorIndicatorEnable,
                        WorkingIndicatorEnable
                    };
                if(HDLUDP.AddBufToSndList(ref ReVal, 56124, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    isSensorIndicator = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else return false;
                #endregion
            }
            OnProcess(2);
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveSensorEnable)
            {
                #region 逻辑类型 主机类型
                // The seven enable bytes go out in the same order in which they were read from
                // reply bytes 26 to 32.
                ReVal = new Byte[]{
                        TemperatureSensorEnable,
                        LuxSensorEnable,
                        IRSensorEnable,
                        DryContact1SensorEnable,
                        DryContact2SensorEnable,
                        UV1SensorEnable,
                        UV2SensorEnable
                     };
                if(HDLUDP.AddBufToSndList(ref ReVal, 5728, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    isSaveSensorEnable = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else return false;
                #endregion
            }
            OnProcess(5);
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveSensorCompensationOrSensitivity)
            {
                #region 温补参数
                // Four-byte payload with only byte 0 set; the other three stay 0.
                ReVal = new Byte[4];
                ReVal[0] = TemperatureCompensation;
                if(HDLUDP.AddBufToSndList(ref ReVal, 5699, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    isSaveSensorCompensationOrSensitivity = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else return false;
                #endregion
                #region 红外灵敏度
                ReVal = new Byte[1];
                ReVal[0] = IRSensitivity;
                if(HDLUDP.AddBufToSndList(ref ReVal, 5744, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    isSaveSensorCompensationOrSensitivity = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else return false;
                #endregion
            }
            OnProcess(6);
            // Needs AllInfo or the flag, and also a device type in the constant-lux list; other
            // device types never send this block.
            if ((PageIndex == DeviceReadPageDefine.AllInfo || isSaveConstantLux) && Sensor_8In1DeviceTypeList.RENVETO8in1DeviceTypeWithConstLux.Contains(DeviceType))
            {
                // 16-bit values go high byte first; e.g. 2000 becomes 7 and 208. Convert.ToByte
                // throws for values of 65536 or more, because the quotient then exceeds 255.
                ReVal = new byte[]{
                    ConstantLuxEnable,
                    Convert.ToByte(ConstantLuxValue / 256),
                    Convert.ToByte(ConstantLuxValue % 256),
                    Convert.ToByte(ConstantLuxKP / 256),
                    Convert.ToByte(ConstantLuxKP % 256),
                    Convert.ToByte(ConstantLuxKI / 256),
                    Convert.ToByte(ConstantLuxKI % 256),
                    ConstantLuxCycle,
                    ConstantLuxLowLimit
                };
                if(HDLUDP.AddBufToSndList(ref ReVal, 5803, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                {
                    CommonFunction.TimeBetwnNext(20, this);
                    isSaveConstantLux = false;
                }
                else return false;
            }
            OnProcess(7);
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveLogicEnable)
            {
                // One byte per list entry, in list order. With an empty list nothing is sent and
                // isSaveLogicEnable stays set.
                if (mySensorLogicList.Count > 0)
                {
                    ReVal = new Byte[mySensorLogicList.Count];
                    for (byte intI = 0; intI < mySensorLogicList.Count; intI++)
                    {
                        ReVal[intI] = mySensorLogicList[intI].FunctionEnable;
                    }
                    if(HDLUDP.AddBufToSndList(ref ReVal, 5724, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                    {
                        isSaveLogicEnable = false;
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    else return false;
                }
            }
            OnProcess(8);
            // For each logic, the name, parameters, true targets and false targets are each sent
            // only when AllInfo or their own flag calls for it.
            foreach (SensorLogic item in mySensorLogicList)
            {
                #region 逻辑名称
                // The payload is the loop number plus 20 name bytes. Longer encodings are cut at
                // 20, and shorter ones leave zero padding.
                ReVal = new Byte[21];
                ReVal[0] = (Byte)(item.LoopID);
                string N = item.Name;
                if (N == null) N = "";
                // A null name is treated as an empty string before encoding.
                Byte[] tmpB = CommonFunction.StringToByte(N);
                if (tmpB.Length > 20)
                {
                    Array.Copy(tmpB, 0, ReVal, 1, 20);
                }
                else
                {
                    Array.Copy(tmpB, 0, ReVal, 1, tmpB.Length);
                }
                if (item.isSaveName || PageIndex == DeviceReadPageDefine.AllInfo)
                {
                    if(HDLUDP.AddBufToSndList(ref ReVal, 5706, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, ReVal[0]))
                    {
                        item.isSaveName = false;
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    else return false;
                }
                #endregion

                // With AllInfo, only enabled logics send parameters; a set isSaveLogicLogicConfig
                // sends them whatever the enable state.
                if (item.isSaveLogicLogicConfig || (PageIndex == DeviceReadPageDefine.AllInfo && item.FunctionEnable ==1))
                {
                    #region 逻辑参数
                    ReVal = new Byte[21];
                    ReVal[0] = (Byte)(item.LoopID);
                    ReVal[1] = item.LogicRelation;

                    // Each input the logic uses sets one bit: temperature 0x01, lux 0x02, IR 0x04,
                    // dry contact 1 0x08, dry contact 2 0x10, UV1 0x20, UV2 0x40. For example,
                    // temperature and IR give 0x05. The last five bits depend on DeviceType.
                    Byte A = 0;
                    if (item.TemperatureSensorEnable) A = Convert.ToByte(A | 0X01);
                    if (item.LuxSensorEnable) A = Convert.ToByte(A | 0X02);
                    if (item.IRSensorEnable(DeviceType)) A = Convert.ToByte(A | 0X04);
                    if (item.DryContact1SensorEnable(DeviceType)) A = Convert.ToByte(A | 0X08);
                    if (item.DryContact2SensorEnable(DeviceType)) A = Convert.ToByte(A | 0X10);
                    if (item.UV1SensorEnable(DeviceType)) A = Convert.ToByte(A | 0X20);
                    if (item.UV2SensorEnable(DeviceType)) A = Convert.ToByte(A | 0X40);
                    ReVal[2] = A;
                    ReVal[3] = (Byte)(item.TureDelayTime / 256);
                    ReVal[4] = (Byte)(item.TureDelayTime % 256);
                    ReVal[5] = (Byte)(item.LuxLowLimit / 256);
                    ReVal[6] = (Byte)(item.LuxLowLimit % 256);
                    ReVal[7] = (Byte)(item.LuxHighLimit / 256);
                    ReVal[8] = (Byte)(item.LuxHighLimit % 256);
                    ReVal[9] = item.IRSesnroCondition;
                    ReVal[10] = item.DryContact1SesnroCondition;
                    ReVal[11] = item.DryContact2SesnroCondition;
                    // 201 and 202 are written first, so a missing UV entry still sends those IDs,
                    // with a condition of 0.
                    ReVal[12] = 201;
                    ReVal[14] = 202;
                    if (item.myLogicUVInfo1 != null)
                    {
                        ReVal[12] = item.myLogicUVInfo1.ID;
                        ReVal[13] = item.myLogicUVInfo1.Condition;
                    }
                    if (item.myLogicUVInfo2 != null)
                    {
                        ReVal[14] = item.myLogicUVInfo2.ID;
                        ReVal[15] = item.myLogicUVInfo2.Condition;
                    }
                    ReVal[16] = Convert.ToByte(item.FalseDelayTime / 256);
                    ReVal[17] = Convert.ToByte(item.FalseDelayTime % 256);
                    // Temperature limits are written only for types in
                    // RENVETO8in1DeviceTypewithTemperature; other types send 0 in bytes 18 and 19.
                    // Byte 20 is never set.
                    if (Sensor_8In1DeviceTypeList.RENVETO8in1DeviceTypewithTemperature.Contains(DeviceType))
                    {
                        ReVal[18] = Convert.ToByte(item.TemperatureLowLimit);
                        ReVal[19] = Convert.ToByte(item.TemperatureHighLimit);
                    }
                    if(HDLUDP.AddBufToSndList(ref ReVal, 5714, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, ReVal[0]))
                    {
                        item.isSaveLogicLogicConfig = false;
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    else return false;
                    #endregion
                }

                if (item.TrueTarget != null && item.TrueTarget.Count != 0)
                {
                    foreach (ControlTargets tg in item.TrueTarget)
                    {
                        if (PageIndex == DeviceReadPageDefine.AllInfo || tg.isSaveTargets)
                        {
                            #region targets
                            // With AllInfo, targets of type 0 or 255 are not sent but only marked
                            // as saved. A flagged save of such a target still sends it.
                            if (PageIndex == DeviceReadPageDefine.AllInfo && (tg.Type == 0 || tg.Type == 255))
                            {                                    
                                tg.isSaveTargets = false;
                            }
                            else
                            {
                                ReVal = new Byte[9];
                                ReVal[0] = (Byte)(item.LoopID);
                                ReVal[1] = (Byte)(tg.ID);
                                ReVal[2] = tg.Type;
                                // Types read from the device were converted with
                                // ChangeTypeAsPanelType and marked isNeedChangeType, so they are
                                // converted back here before sending.
                                if (tg.isNeedChangeType)
                                {
                                    ReVal[2] = ControlTargets.GetValueAfterChangeType(tg.Type);
                                }
                                ReVal[3] = tg.SubnetID;
                                ReVal[4] = tg.DeviceID;
                                ReVal[5] = tg.Param1;
                                ReVal[6] = tg.Param2;
                                ReVal[7] = tg.Param3;
                                ReVal[8] = tg.Param4;
                                if(HDLUDP.AddBufToSndList(ref ReVal, 5718, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                                {
                                    tg.isSaveTargets = false;
                                    CommonFunction.TimeBetwnNext(20, this);
                                }
                                else return false;
                            }
                            #endregion
                        }
                    }
                }
                if (item.FalseTarget != null && item.FalseTarget.Count != 0)
                {
                    foreach (ControlTargets tg in item.FalseTarget)
                    {
                        if (PageIndex == DeviceReadPageDefine.AllInfo || tg.isSaveTargets)
                        {
                            #region targets
                            if (PageIndex == DeviceReadPageDefine.AllInfo && (tg.Type == 0 || tg.Type == 255))
                            {                                
                                tg.isSaveTargets = false;
                            }
                            else
                            {
                                ReVal = new Byte[9];
                                // False targets use the logic number shifted by MaxLogicCount, as
                                // in the read. Convert.ToByte throws if the sum exceeds 255.
                                ReVal[0] = Convert.ToByte((item.LoopID + MaxLogicCount));
                                ReVal[1] = (Byte)(tg.ID);
                                ReVal[2] = tg.Type;
                                if (tg.isNeedChangeType)
                                {
                                    ReVal[2] = ControlTargets.GetValueAfterChangeType(tg.Type);
                                }
                                ReVal[3] = tg.SubnetID;
                                ReVal[4] = tg.DeviceID;
                                ReVal[5] = tg.Param1;
                                ReVal[6] = tg.Param2;
                                ReVal[7] = tg.Param3;
                                ReVal[8] = tg.Param4;
                                if(HDLUDP.AddBufToSndList(ref ReVal, 5718, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                                {
                                    tg.isSaveTargets = false;
                                    CommonFunction.TimeBetwnNext(20, this);
                                }
                                else return false;
                            }
                            #endregion
                        }
                    }
                }
                // Progress moves from 10 toward 20 by loop number; e.g. logic 6 with a
                // MaxLogicCount of 12 reports 15.
                OnProcess(10 + 10 * item.LoopID / MaxLogicCount);
            }
           
            foreach (UVRemark tmpUV in myUVRemark)
            {
                // UV IDs above 240 are never written.
                if (tmpUV.UVID > 240) continue;//240以上不保存
                if (PageIndex == DeviceReadPageDefine.AllInfo || tmpUV.isSaveUVInfo)
                {
                    #region 逻辑 UV Remark
                    // 24-byte payload: the ID, 20 remark bytes, an auto-off flag and a big-endian
                    // time. For example, AutoOFFTime 300 sends 1, 1, 44, and 0 sends 0, 0, 0.
                    ReVal = new Byte[24];
                    ReVal[0] = Convert.ToByte(tmpUV.UVID);
                    Byte[] T = CommonFunction.StringToByte(tmpUV.Remark);
                    if (T.Length <= 20)
                        Array.Copy(T, 0, ReVal, 1, T.Length);
                    else
                        Array.Copy(T, 0, ReVal, 1, 20);
                    int SetValue = Convert.ToInt32(tmpUV.AutoOFFTime);
                    if (SetValue > 0)
                        ReVal[21] = 1;
                    else
                        ReVal[21] = 0;
                    ReVal[22] = Convert.ToByte(SetValue / 256);
                    ReVal[23] = Convert.ToByte(SetValue % 256);
                    if(HDLUDP.AddBufToSndList(ref ReVal, 5710, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                    {
                        tmpUV.isSaveUVInfo = false;
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    else return false;
                    #endregion
                }
                // Progress moves from 20 toward 30 by position in the list.
                OnProcess(20 + 10 * myUVRemark.IndexOf(tmpUV) / myUVRemark.Count);
            }
            OnProcess(30);
            // Each entry then sends its remark and its info separately, each gated by AllInfo or
            // its own flag.
            if (PageIndex == DeviceReadPageDefine.AllInfo || (mySensorSecuritySetting != null && mySensorSecuritySetting.Count != 0))
            {
                foreach (PanelAC.SensorInfo item in mySensorSecuritySetting)
                {
                    if (PageIndex == DeviceReadPageDefine.AllInfo || item.isSaveRemark)
                    {
                        #region remark
                        // The payload is the ID plus up to 20 remark bytes, cut at 20.
                        ReVal = new Byte[21];
                        ReVal[0] = item.ID;
                        string Re = item.Remark;
                        Byte[] T = CommonFunction.StringToByte(Re);
                        if (T.Length <= 20)
                            Array.Copy(T, 0, ReVal, 1, T.Length);
                        else
                            Array.Copy(T, 0, ReVal, 1, 20);
                        if(HDLUDP.AddBufToSndList(ref ReVal, 5736, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, ReVal[0]))
                        {
                            item.isSaveRemark = false;
                            CommonFunction.TimeBetwnNext(20, this);
                        }
                        else return false;
                        #endregion
                    }
                    if (PageIndex == DeviceReadPageDefine.AllInfo || item.isSaveSensorInfo)
                    {
                        #region 信息
                        // Nine-byte payload; only the first five bytes are set. They carry the
                        // same fields the read took from reply bytes 27 to 30.
                        ReVal = new Byte[9];
                        ReVal[0] = item.ID;
                        ReVal[1] = item.Enable;
                        ReVal[2] = item.SubnetID;
                        ReVal[3] = item.DeviceID;
                        ReVal[4] = item.ChannelID;
                        if(HDLUDP.AddBufToSndList(ref ReVal, 5740, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, ReVal[0]))
                        {
                            item.isSaveSensorInfo = false;
                            CommonFunction.TimeBetwnNext(20, this);
                        }
                        else return false;
                        #endregion
                    }
                    // Progress 31 to 33 for IDs 1 to 3.
                    OnProcess(30 + item.ID);
                }
            }
            OnProcess(40);
            #region 红外
            // One retry is shared across the whole IR save. After the first failed header request
            // the flag is cleared, and any later header failure, for this entry or another,
            // returns false.
            Boolean TryLearnAgain = true;
            foreach (IRCode item in IRCodes)
            {
                // Delete requests go out first and also disable the entry, so a deleted entry
                // skips the upload and naming below.
                if (item.isDeleteCodes)
                {
                    ReVal = new byte[1];
                    ReVal[0] = Convert.ToByte(item.LoopID - 1);
                    if(HDLUDP.AddBufToSndList(ref ReVal, 5786, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                    {
                        item.FunctionEnable = 0;
                        item.isDeleteCodes = false;
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    else return false;
                }
                if (item.FunctionEnable == 1)
                {                     
                    // Code upload depends only on AllInfo; a flagged save alone never resends
                    // codes.
                    if (PageIndex == DeviceReadPageDefine.AllInfo)
                    {
                        #region
                        // Loops until the upload succeeds, which breaks out, or until a header
                        // fails after the shared retry has already been used.
                        while (item.Codes != null && item.Codes != "")
                        {
                            #region
                            string[] DataList = new string[0];
                            // Codes is a ';'-separated list of hex segments. Each segment must
                            // decode to at least 16 bytes, since 16 are copied into Databuf for
                            // every segment.
                            if (item.Codes.Contains(";"))
                                DataList = item.Codes.Split(';');
                            else
                            {
                                DataList = new string[1];
                                DataList[0] = item.Codes;
                            }
                            // Databuf holds 16 bytes per segment; e.g. three segments give 48
                            // bytes.
                            byte[] Databuf = new Byte[DataList.Length * 16];
                            for (int j = 0; j < DataList.Length; j++)
                            {
                                Byte[] Buff = CommonFunction.HexToByte(DataList[j]);
                                Array.Copy(Buff, 0, Databuf, 16 * j, 16);
                            }                                    

                            // The header carries the zero-based slot and bytes 2 and 3 of the
                            // first segment. Each 16-byte segment then follows in its own request.
                            Byte Location = Convert.ToByte(item.LoopID - 1);
                            ReVal = new byte[3];
                            ReVal[0] = Location;
                            ReVal[1] = Databuf[2];
                            ReVal[2] = Databuf[3];
                            if(HDLUDP.AddBufToSndList(ref ReVal, 5778, SubnetID, DeviceID, false, true, false, DeviceIP, this, true))
                            {
                                CommonFunction.TimeBetwnNext(20, this);
                                for (int i = 0; i < DataList.Length; i++)
                                {
                                    ReVal = new Byte[16];
                                    Array.Copy(Databuf, i * 16, ReVal, 0, 16);
                                    if(HDLUDP.AddBufToSndList(ref ReVal, 5780, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                                    {
                                        CommonFunction.TimeBetwnNext(20, this);
                                    }
                                    else return false;
                                }
                                // break ends the retry loop after a full upload.
                                item.isSaveCodes = false;
                                break;
                            }
                            else
                            {
                                if (TryLearnAgain == false)
                                    return false;
                                TryLearnAgain = false;
                                ReVal = null;//发送一路红外，再改值。
                                // After a failed header, this request is sent and its result is
                                // ignored. The code then waits 500*16 = 8000 in TimeBetwnNext's
                                // units before trying the header again.
                                HDLUDP.AddBufToSndList(ref ReVal, 5784, SubnetID, DeviceID, false, false, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this);
                                CommonFunction.TimeBetwnNext(500 * 16, this);
                            }
                            #endregion
                        }
                        #endregion
                    }
                    // The name is split into two 10-byte halves sent with segment byte 0 and then
                    // 1, mirroring the read. Names longer than 20 encoded bytes are cut.
                    if (PageIndex == DeviceReadPageDefine.AllInfo || item.isSaveName)
                    {
                        #region
                        Byte[] tmpName = new Byte[20];
                        {
                            string Re = item.Name;
                            Byte[] T = CommonFunction.StringToByte(Re);
                            if (T.Length <= 20)
                                Array.Copy(T, 0, tmpName, 0, T.Length);
                            else
                                Array.Copy(T, 0, tmpName, 0, 20);
                        }
                        // Payload: slot, segment number, then 10 name bytes.
                        Byte[] CMD = new Byte[1 + 1 + 10];
                        CMD[0] = Convert.ToByte(item.LoopID - 1);
                        CMD[1] = 0;
                        for (int i = 0; i <= 9; i++)
                            CMD[2 + i] = tmpName[i];

                        if (HDLUDP.AddBufToSndList(ref CMD, 5776, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                        {
                            CommonFunction.TimeBetwnNext(20, this);
                        }
                        else return false;

                        CMD = new Byte[1 + 1 + 10];
                        CMD[0] = Convert.ToByte(item.LoopID - 1);
                        CMD[1] = 1;
                        for (int i = 0; i <= 9; i++)
                            CMD[2 + i] = tmpName[10 + i];

                        if(HDLUDP.AddBufToSndList(ref CMD, 5776, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                        {
                            CommonFunction.TimeBetwnNext(20, this);
                        }
                        else return false;
                        #endregion
                    }
                }
                // Progress moves from 40 toward 50 by LoopID; e.g. LoopID 100 of 200 reports 45.
                OnProcess(40 + 10 * item.LoopID / IRCodes.Count);
            }
            #endregion
            // Cleared only after every section succeeds; an early false return leaves it set.
            isDeviceInfoChanged = false;

            OnProcess(100);
            return true;
        }
    }
}
