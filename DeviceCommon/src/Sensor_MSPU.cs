/*
 * Reads and writes one sensor device's configuration through request/reply exchanges made with
 * HDLUDP.AddBufToSndList, keeping the values in members inherited from SensorBasic.
 * ReadDeviceConfig runs the base read first. Then, depending on the page requested, it fills
 * simulation, indicator, enable and compensation values, the per-loop logic with its true/false
 * targets and UV states, and security entries 3 and 4, and finishes with
 * ReadDeviceRemarkAddSetReadPages. SaveDeviceConfig runs the base save, then sends each block only
 * for a full save or when that block's dirty flag is set, clearing the flag after a successful
 * send. Any failed exchange makes either method return false at once, so blocks already handled
 * stay applied. Each write buffer puts a value at its read reply offset minus 26, so matching read
 * and write layouts line up.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using System.Windows.Forms;
using System.Data;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;

namespace DeviceCommon
{
    /// <summary>
    /// Sensor device model that adds a JSON marker, an indicator-light capability flag, and
    /// overrides of the base read and save that handle this device's extra pages.
    /// </summary>
    [Serializable]
    public class Sensor_MSPU : SensorBasic//开口栓感应器
    {
        /// <summary>
        /// Newtonsoft serializes this private field because of JsonProperty, so the marker text is
        /// written into the saved JSON along with the other data.
        /// </summary>
        [JsonProperty]
        private string _Sensor_MSPUJsonMark = "Sensor_MSPUJsonMark";

        /// <summary>
        /// Starts true and is serialized. ReadDeviceConfig sets it to false when the indicator read
        /// fails. After that, later reads skip that request and SaveDeviceConfig skips the
        /// indicator block, and the false value is kept in saved JSON.
        /// </summary>
        [JsonProperty]
        public bool isHasLEDWorkState = true;//是否有开关的状态灯控制
        /// <summary>
        /// Does nothing beyond the implicit base constructor call. All defaults come from field
        /// initializers.
        /// </summary>
        public Sensor_MSPU()
        {

        }
        #region 计算属性
        /// <summary>
        /// Read-only access to the serialized marker field. No setter exists, so the value can only
        /// change through deserialization of the private field.
        /// </summary>
        public string Sensor_MSPUJsonMark
        {
            get
            {
                return _Sensor_MSPUJsonMark;
            }
        }
        #endregion
        /// <summary>
        /// 读出感应器默认配置
        /// </summary>
        public void ReadSensorMSPUDefaulConfig()
        {
            // Does a full read and discards the bool result, so a caller can't tell success from
            // failure here. It does not set isReadDefaultConfig itself; the default overrides
            // inside the read apply only if that flag is already set.
            ReadDeviceConfig(DeviceReadPageDefine.AllInfo);
        }
        /// <summary>
        /// Returns false as soon as the base read or any request fails, and true after every
        /// selected page and the remark pages are read. OnProcess reports progress with 1, 2, 3, 5,
        /// 10, 10 plus the loop number, 35, 45 and finally 100.
        /// </summary>
        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex)
        {/*0为全部读出*/
            byte[] Loopidreadbuffer = null;
            // The base read runs first; if it fails, nothing specific to this class is requested.
            if (!base.ReadDeviceConfig(PageIndex)) return false;//读出基本信息
            OnProcess(1);
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.SensorBasic)//读出感应器主页信息 
            {
                #region 读出模拟值
                Loopidreadbuffer = null;
                // Sends request 5664 with no payload. On success, the reply is read back out of
                // the same buffer by index.
                if (HDLUDP.AddBufToSndList(ref Loopidreadbuffer, 5664, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    // A status of 1 means the per-sensor simulation enables in the reply are used.
                    // Any other value forces all four enables to 0 while the simulated values are
                    // still stored.
                    this.SimulateStatus = Loopidreadbuffer[26];
                    if (SimulateStatus == 1)
                    {//模拟值功能已经打开
                     //模拟值设置生效后，使用模拟值而不使用实际读出的值
                        TemperatureSimulateEnable = Loopidreadbuffer[27];
                        LuxSimulateEnable = Loopidreadbuffer[28];
                        IRSimulateEnable = Loopidreadbuffer[32];
                        ULSimulateEnable = Loopidreadbuffer[40];
                    }
                    else
                    {
                        TemperatureSimulateEnable = 0;
                        LuxSimulateEnable = 0;
                        IRSimulateEnable = 0;
                        ULSimulateEnable = 0;
                    }
                    TemperatureSimulateValue = Loopidreadbuffer[33];
                    // Two bytes combine high byte first. For example, bytes 3 and 232 give 3 * 256
                    // + 232 = 1000. SaveDeviceConfig splits it back with / 256 and % 256.
                    LuxSimulateValue = Loopidreadbuffer[34] * 256 + Loopidreadbuffer[35];
                    // The IR value is read only when index 39 exists (length at least 40), and the
                    // UL value only when index 41 exists, so a shorter reply leaves the earlier
                    // values untouched.
                    if (Loopidreadbuffer.Length > 39)
                    {
                        IRSimulateValue = Loopidreadbuffer[39];
                    }
                    if (Loopidreadbuffer.Length > 41)
                        ULSimulateValue = Loopidreadbuffer[41];
                    // Clears the dirty flag so values just read from the device are not counted as
                    // unsaved edits on the next partial save.
                    isSaveSimulate = false;
                    CommonFunction.TimeBetwnNext(10, this);
                }
                else return false;
                #endregion
                #region 读出感应器LED状态灯
                // Skipped once an earlier indicator read has failed and cleared the flag.
                if (isHasLEDWorkState)
                {
                    Loopidreadbuffer = null;
                    // A failure here does not abort the read. It only marks the device as lacking
                    // indicator control, unlike the other requests in this method.
                    if (HDLUDP.AddBufToSndList(ref Loopidreadbuffer, 56126, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                    {
                        IRSensorIndicatorEnable = Loopidreadbuffer[27];
                        ULSensorIndicatorEnable = Loopidreadbuffer[28];
                        // When isReadDefaultConfig is set, the replied indicator values are
                        // replaced with 1. The request still has to succeed first.
                        if (isReadDefaultConfig)
                        {
                            IRSensorIndicatorEnable = 1;
                            ULSensorIndicatorEnable = 1;
                        }
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else
                    {
                        isHasLEDWorkState = false;
                    }

                }
                #endregion
                OnProcess(2);
                #region 读出感应器使能
                Loopidreadbuffer = null;
                // Reply offsets 26, 27, 31, 32, 34, 35, 36 and 37 map to write indexes 0, 1, 5, 6,
                // 8, 9, 10 and 11 in SaveDeviceConfig's request 5662.
                if (HDLUDP.AddBufToSndList(ref Loopidreadbuffer, 5660, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    this.TemperatureSensorEnable = Loopidreadbuffer[26];
                    this.LuxSensorEnable = Loopidreadbuffer[27];
                    this.IRSensorEnable = Loopidreadbuffer[31];
                    this.ULSensorEnable = Loopidreadbuffer[37];
                    this.ButtonSensorEnable = Loopidreadbuffer[32];
                    this.UV1SensorEnable = Loopidreadbuffer[34];
                    this.UV2SensorEnable = Loopidreadbuffer[35];
                    this.LogicSensorEnable = Loopidreadbuffer[36];
                    // With isReadDefaultConfig set, every sensor enable is forced to 1 whatever
                    // the device replied.
                    if (isReadDefaultConfig)
                    {
                        TemperatureSensorEnable = 1;
                        LuxSensorEnable = 1;
                        IRSensorEnable = 1;
                        ULSensorEnable = 1;
                        ButtonSensorEnable = 1;
                        UV1SensorEnable = 1;
                        UV2SensorEnable = 1;
                        LogicSensorEnable = 1;
                    }
                    CommonFunction.TimeBetwnNext(10, this);
                }
                else return false;
                #endregion
                OnProcess(3);

                OnProcess(5);
                #region 读出温湿度，光照度地方补偿
                Loopidreadbuffer = null;
                // Compensation comes from reply offsets 26 and 27, and IR/UL sensitivity from 38
                // and 39. With isReadDefaultConfig set, both sensitivities become 8.
                if (HDLUDP.AddBufToSndList(ref Loopidreadbuffer, 5632, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    this.TemperatureCompensation = Loopidreadbuffer[26];
                    this.LuxCompensation = Loopidreadbuffer[27];
                    this.IRSensitivity = Loopidreadbuffer[38];
                    this.ULSensitivity = Loopidreadbuffer[39];
                    if (isReadDefaultConfig)
                    {
                        IRSensitivity = 8;
                        ULSensitivity = 8;
                    }
                    CommonFunction.TimeBetwnNext(10, this);
                }
                else return false;
                #endregion
            }
            OnProcess(10);
            // Logic is read for every loop number from 1 to MaxLogicCount, whatever was in
            // mySensorLogicList before.
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.SensorLogic)//读出感应器逻辑配置
            {
                #region 读出感应器逻辑开关
                Loopidreadbuffer = null;
                // Request 5656 supplies one function-enable byte per loop from offset 26. Request
                // 5681 then supplies the power-on recovery bytes from the same offset. Both must
                // succeed before any loop is read.
                if (HDLUDP.AddBufToSndList(ref Loopidreadbuffer, 5656, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    byte[] FunctionEnable = new byte[MaxLogicCount];//功能使能
                    byte[] oMasterpoweron = new byte[MaxLogicCount];//存储主电源上电恢复
                    // Array.Copy throws ArgumentException if the reply holds fewer than 26 +
                    // MaxLogicCount bytes.
                    Array.Copy(Loopidreadbuffer, 26, FunctionEnable, 0, MaxLogicCount);
                    CommonFunction.TimeBetwnNext(10, this);
                    Loopidreadbuffer = null;
                    if (HDLUDP.AddBufToSndList(ref Loopidreadbuffer, 5681, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                    {
                        Array.Copy(Loopidreadbuffer, 26, oMasterpoweron, 0, oMasterpoweron.Length);
                        // The delay byte sits right after the recovery bytes. With a MaxLogicCount
                        // of 24, recovery occupies 26..49 and the delay is index 50.
                        // SaveDeviceConfig writes it as the last byte after the recovery bytes.
                        SensorPowerOnDelay = Loopidreadbuffer[25 + MaxLogicCount + 1];
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else  return false; 
                    #endregion
                    for (byte intI = 1; intI <= MaxLogicCount; intI++)
                    {
                        #region 循环读出感应器逻辑设置
                        SensorLogic oTmp = null;
                        // An existing entry with this LoopID is updated in place, so its
                        // FunctionGuid, which is used for its targets, is kept. Otherwise a new
                        // entry is created and appended.
                        if (mySensorLogicList.Where(p => p.LoopID == intI).Count() > 0)//如果回路存在，则修改缓冲区
                        {
                            oTmp = mySensorLogicList.Where(p => p.LoopID == intI).FirstOrDefault();
                        }
                        else//不存在则为新建
                        {
                            oTmp = new SensorLogic(DeviceGuid, ProjectGuid);
                            oTmp.LoopID = intI;
                            mySensorLogicList.Add(oTmp);
                        }
                        #region 存储主电源上电操作
                        // Index intI - 1 because loop numbers start at 1 while the arrays start at
                        // 0.
                        oTmp.PowerONRecovery = oMasterpoweron[intI - 1];
                        if (isReadDefaultConfig)//如果为默认配置，则所有的开关都为恢复状态
                            oTmp.PowerONRecovery = 1;
                        #endregion
                        #region 功能使能
                        oTmp.FunctionEnable = FunctionEnable[intI - 1];
                        #endregion
                        #region 名称
                        // The request payload is the loop number alone, also passed as the
                        // trailing argument. The name is the 20 bytes starting at reply offset 27.
                        Loopidreadbuffer = new byte[] { intI };
                        if (HDLUDP.AddBufToSndList(ref Loopidreadbuffer, 5638, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, Loopidreadbuffer[0]))
                        {
                            byte[] ab = new byte[20];
                            for (int x = 0; x < 20; x++)
                            {
                                ab[x] = Loopidreadbuffer[27 + x];
                            }
                            oTmp.Name = CommonFunction.Byte2String(ab);
                            oTmp.isSaveName = false;
                            CommonFunction.TimeBetwnNext(10, this);
                        }
                        else return false;

                        #endregion
                        // Only enabled loops have their logic, UV states and targets read.
                        // Disabled loops get the fixed defaults in the else branch, with both
                        // target lists emptied.
                        if (oTmp.FunctionEnable == 1)
                        {
                            #region 逻辑配置
                            Loopidreadbuffer = new byte[] { intI };
                            if (HDLUDP.AddBufToSndList(ref Loopidreadbuffer, 5646, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, Loopidreadbuffer[0]))
                            {
                                oTmp.LogicRelation = Loopidreadbuffer[27];
                                // The condition-enable mask combines two bytes high byte first.
                                // For example, 1 and 33 give 289, the same layout SaveDeviceConfig
                                // builds at its indexes 2 and 3.
                                int a = Loopidreadbuffer[28] * 256 + Loopidreadbuffer[29];
                                oTmp.LogicConditionEnable = a;
                                oTmp.TureDelayTime = Loopidreadbuffer[30] * 256 + Loopidreadbuffer[31];
                                oTmp.FalseDelayTime = Loopidreadbuffer[32] * 256 + Loopidreadbuffer[33];
                                oTmp.TemperatureLowLimit = Loopidreadbuffer[34];
                                oTmp.TemperatureHighLimit = Loopidreadbuffer[35];
                                oTmp.LuxLowLimit = Loopidreadbuffer[36] * 256 + Loopidreadbuffer[37];
                                oTmp.LuxHighLimit = Loopidreadbuffer[38] * 256 + Loopidreadbuffer[39];
                                oTmp.IRSesnroCondition = Loopidreadbuffer[46];
                                oTmp.ButtonSesnroCondition = Loopidreadbuffer[47];
                                oTmp.ULSesnroCondition = Loopidreadbuffer[55];
                                oTmp.myLogicUVInfo1.ID = Loopidreadbuffer[49];
                                // UV IDs are kept within 201..248. An out-of-range first ID
                                // becomes 201 and an out-of-range second ID becomes 202.
                                if (oTmp.myLogicUVInfo1.ID < 201 || oTmp.myLogicUVInfo1.ID > 248)
                                    oTmp.myLogicUVInfo1.ID = 201;
                                oTmp.myLogicUVInfo1.Condition = Loopidreadbuffer[50];
                                oTmp.myLogicUVInfo2.ID = Loopidreadbuffer[51];
                                if (oTmp.myLogicUVInfo2.ID < 201 || oTmp.myLogicUVInfo2.ID > 248)
                                    oTmp.myLogicUVInfo2.ID = 202;
                                // The two UV IDs must differ. If both read 201, the second becomes
                                // 202; if both are 248, the second becomes 247.
                                if (oTmp.myLogicUVInfo2.ID == oTmp.myLogicUVInfo1.ID)
                                {
                                    if (oTmp.myLogicUVInfo1.ID <= 247)
                                        oTmp.myLogicUVInfo2.ID = (byte)(oTmp.myLogicUVInfo1.ID + 1);
                                    else oTmp.myLogicUVInfo2.ID = 247;
                                }
                                oTmp.myLogicUVInfo2.Condition = Loopidreadbuffer[52];
                                oTmp.LogicConditionNumber = Loopidreadbuffer[53];
                                oTmp.LogicConditionStatus = Loopidreadbuffer[54];
                                // With isReadDefaultConfig set, the replied limits and condition
                                // number are replaced by fixed defaults. Relation, delays and
                                // conditions keep their replied values.
                                if (isReadDefaultConfig)//如果是默认配置，则温湿度和光照度的优先限制应为2000
                                {
                                    oTmp.TemperatureLowLimit = 40;
                                    oTmp.TemperatureHighLimit = 40;
                                    oTmp.HumidityLowLimit = 40;
                                    oTmp.HumidityHighLimit = 40;
                                    oTmp.LuxLowLimit = 2000;
                                    oTmp.LuxHighLimit = 2000;
                                    oTmp.LogicConditionNumber = 1;
                                }
                                oTmp.isSaveLogicLogicConfig = false;
                                CommonFunction.TimeBetwnNext(10, this);
                            }
                            else return false;
                            #endregion
                            #region 默认恢复，UV的远程地址
                            // For each UV ID, ReadLogicUVRemark must succeed before request 57368
                            // runs. Reply byte 26 is stored as CurrentStatus on the matching
                            // myUVRemark entry; if none matches, the status is discarded.
                            if (!ReadLogicUVRemark(oTmp.myLogicUVInfo1.ID)) return false;
                            Loopidreadbuffer = new byte[] { oTmp.myLogicUVInfo1.ID };
                            if (HDLUDP.AddBufToSndList(ref Loopidreadbuffer, 57368, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, Loopidreadbuffer[0]))
                            {
                                if (myUVRemark.Where(p => p.UVID == oTmp.myLogicUVInfo1.ID).Count() > 0)
                                {
                                    myUVRemark.Where(p => p.UVID == oTmp.myLogicUVInfo1.ID).FirstOrDefault().CurrentStatus = Loopidreadbuffer[26];
                                }
                                CommonFunction.TimeBetwnNext(10, this);
                            }
                            else return false;
                            if (!ReadLogicUVRemark(oTmp.myLogicUVInfo2.ID)) return false;
                            Loopidreadbuffer = new byte[] { oTmp.myLogicUVInfo2.ID };
                            if (HDLUDP.AddBufToSndList(ref Loopidreadbuffer, 57368, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, Loopidreadbuffer[0]))
                            {
                                if (myUVRemark.Where(p => p.UVID == oTmp.myLogicUVInfo2.ID).Count() > 0)
                                {
                                    myUVRemark.Where(p => p.UVID == oTmp.myLogicUVInfo2.ID).FirstOrDefault().CurrentStatus = Loopidreadbuffer[26];
                                }
                                CommonFunction.TimeBetwnNext(10, this);
                            }
                            else return false;
                            #endregion
                            #region 逻辑-条件为真时目标控制内容
                            // Targets are rebuilt from scratch, with one request per target number
                            // from 1 to MaxTargetCount. Offset 28 holds the type, 29-30 the subnet
                            // and device IDs, and 31-34 the four parameters.
                            oTmp.TrueTarget.Clear();
                            for (byte intJ = 1; intJ <= MaxTargetCount; intJ++)
                            {
                                Loopidreadbuffer = new byte[] { intI, intJ };
                                if (HDLUDP.AddBufToSndList(ref Loopidreadbuffer, 5650, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, Loopidreadbuffer[0], Loopidreadbuffer[1]))
                                {
                                    ControlTargets oTmp2 = new ControlTargets(this.ProjectGuid, oTmp.FunctionGuid);
                                    oTmp2.ID = intJ;
                                    // Marks the type as converted by ChangeTypeAsPanelType, so
                                    // SaveDeviceConfig converts it back through
                                    // GetValueAfterChangeType before sending.
                                    oTmp2.isNeedChangeType = true;
                                    // Under default-config reading the type becomes 0, and a full
                                    // save then skips type 0 targets instead of sending them.
                                    if (isReadDefaultConfig)
                                        oTmp2.Type = 0;
                                    else
                                        oTmp2.Type = ControlTargets.ChangeTypeAsPanelType(Loopidreadbuffer[28]);
                                    oTmp2.SetSubnetIDAndDeviceID(Loopidreadbuffer[29], Loopidreadbuffer[30]);
                                    oTmp2.Param1 = Loopidreadbuffer[31];
                                    oTmp2.Param2 = Loopidreadbuffer[32];
                                    oTmp2.Param3 = Loopidreadbuffer[33];
                                    oTmp2.Param4 = Loopidreadbuffer[34];
                                    oTmp2.isSaveTargets = false;
                                    oTmp.TrueTarget.Add(oTmp2);
                                    CommonFunction.TimeBetwnNext(10, this);
                                }
                                else return false;
                            }
                            #endregion
                            #region 逻辑-条件为假时目标控制内容
                            oTmp.FalseTarget.Clear();
                            for (byte intJ = 1; intJ <= MaxTargetCount; intJ++)
                            {
                                // False targets share command 5650 but use the loop number plus
                                // MaxLogicCount. For example, loop 2 with a MaxLogicCount of 24 is
                                // requested as 26. SaveDeviceConfig uses the same offset.
                                Loopidreadbuffer = new byte[] { (byte)(intI + MaxLogicCount), intJ };
                                if (HDLUDP.AddBufToSndList(ref Loopidreadbuffer, 5650, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, Loopidreadbuffer[0], Loopidreadbuffer[1]))
                                {
                                    ControlTargets oTmp2 = new ControlTargets(this.ProjectGuid, oTmp.FunctionGuid);
                                    oTmp2.ID = intJ;
                                    oTmp2.isNeedChangeType = true;
                                    if (isReadDefaultConfig)
                                        oTmp2.Type = 0;
                                    else
                                        oTmp2.Type = ControlTargets.ChangeTypeAsPanelType(Loopidreadbuffer[28]);
                                    oTmp2.SetSubnetIDAndDeviceID(Loopidreadbuffer[29], Loopidreadbuffer[30]);
                                    oTmp2.Param1 = Loopidreadbuffer[31];
                                    oTmp2.Param2 = Loopidreadbuffer[32];
                                    oTmp2.Param3 = Loopidreadbuffer[33];
                                    oTmp2.Param4 = Loopidreadbuffer[34];
                                    oTmp2.isSaveTargets = false;
                                    oTmp.FalseTarget.Add(oTmp2);
                                    CommonFunction.TimeBetwnNext(10, this);
                                }
                                else return false;
                            }
                            #endregion
                        }
                        else//功能未被使能
                        {
                            oTmp.TrueTarget.Clear(); oTmp.FalseTarget.Clear();
                            oTmp.LogicRelation = 0;
                            oTmp.TemperatureLowLimit = 40;
                            oTmp.TemperatureHighLimit = 40;
                            oTmp.HumidityLowLimit = 40;
                            oTmp.HumidityHighLimit = 40;
                            oTmp.LuxLowLimit = 2000;
                            oTmp.LuxHighLimit = 2000;
                            oTmp.LogicConditionNumber = 1;
                            oTmp.myLogicUVInfo1.ID = 201;
                            oTmp.myLogicUVInfo2.ID = 202;
                        }
                        #endregion
                        // Progress runs from 11 up to 10 + MaxLogicCount, one step per loop.
                        OnProcess(10 + intI);
                    }//for循环结束
                }
                else return false;//读出感应器逻辑开关失败
            }
            OnProcess(35);
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.SensorSecurity)
            {
                // The list is rebuilt each time, and only entries 3 and 4 are read. Each needs a
                // remark request (5668) and a linkage request (5672), and a failure of either
                // aborts.
                mySensorSecuritySetting.Clear();
                for (byte intI = 3; intI <= 4; intI++)
                {
                    #region 读出备注
                    Loopidreadbuffer = new byte[] { intI };
                    PanelAC.SensorInfo sensor = new PanelAC.SensorInfo(this.ProjectGuid);
                    sensor.ID = intI;
                    if (HDLUDP.AddBufToSndList(ref Loopidreadbuffer, 5668, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, Loopidreadbuffer[0]))
                    {
                        byte[] ab = new byte[20];
                        Array.Copy(Loopidreadbuffer, 27, ab, 0, ab.Length);
                        sensor.Remark = CommonFunction.Byte2String(ab);
                        sensor.isSaveRemark = false;
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else return false;
                    #endregion
                    #region 读出联动设
                    Loopidreadbuffer = new byte[] { intI, 0 };
                    // The payload is the entry ID followed by 0, but only the ID is passed as the
                    // trailing argument.
                    if (HDLUDP.AddBufToSndList(ref Loopidreadbuffer, 5672, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, Loopidreadbuffer[0]))
                    {
                        sensor.Enable = Loopidreadbuffer[27];
                        byte oub1 = Loopidreadbuffer[28];
                        byte oub2 = Loopidreadbuffer[29];
                        sensor.ChannelID = Loopidreadbuffer[30];
                        sensor.SetSubnetIDAndDeviceIDManual(oub1, oub2);
                        sensor.isSaveSensorInfo = false;
                        mySensorSecuritySetting.Add(sensor);
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else return false;
                    #endregion
                    // Evaluates to 45 for both IDs: 3 * 10 / 3 + 35 and 4 * 10 / 4 + 35.
                    OnProcess(intI * 10 / intI + 35);
                }
            }
            // Runs for every page selection after the class-specific pages. Its failure returns
            // false before progress reaches 100.
            if (!ReadDeviceRemarkAddSetReadPages(PageIndex, false)) return false;
            OnProcess(100);
            return true;
        }
        /// <summary>
        /// Each block is sent for a full save or when its own dirty flag is set, and the flag is
        /// cleared only after that send succeeds. A failure returns false, leaving later flags set
        /// so a later save can resend them.
        /// </summary>
        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex)
        {
            byte[] Loopidreadbuffer = null;
            // The base save must succeed before any block of this class is sent.
            if (!base.SaveDeviceConfig(PageIndex)) return false;//保存基本信息
            OnProcess(1);
            if (isHasLEDWorkState)
            {
                #region 保存感应器LED状态灯信息
                // Runs only while the device is still marked as having indicator control. A failed
                // indicator read turns that off for saving too.
                if (PageIndex == DeviceReadPageDefine.AllInfo || isSensorIndicator)
                {
                    Loopidreadbuffer = new byte[] { 2, IRSensorIndicatorEnable, ULSensorIndicatorEnable };
                    if (HDLUDP.AddBufToSndList(ref Loopidreadbuffer, 56124, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                    {
                        isSensorIndicator = false;
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    else  return false;
                }
                #endregion
            }
            OnProcess(2);
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveSensorEnable)
            {
                #region 保存感应器是否使能
                // Unset indexes 2-4 and 7 go out as 0. Each value sits at its read offset minus
                // 26; for example, the IR enable read at 31 goes to index 5.
                Loopidreadbuffer = new byte[12];
                Loopidreadbuffer[0] = this.TemperatureSensorEnable;
                Loopidreadbuffer[1] = this.LuxSensorEnable;
                Loopidreadbuffer[5] = this.IRSensorEnable;
                Loopidreadbuffer[6] = this.ButtonSensorEnable;
                Loopidreadbuffer[8] = this.UV1SensorEnable;
                Loopidreadbuffer[9] = this.UV2SensorEnable;
                Loopidreadbuffer[10] = this.LogicSensorEnable;
                Loopidreadbuffer[11] = this.ULSensorEnable;
                if (HDLUDP.AddBufToSndList(ref Loopidreadbuffer, 5662, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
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
                #region 保存感应器温度补偿，亮度补偿，敏感度等
                // Indexes 6-10 are filled with fixed constants, and 2-5 and 11 stay 0, because
                // this class keeps no values for those positions.
                Loopidreadbuffer = new byte[14];
                Loopidreadbuffer[0] = this.TemperatureCompensation;
                Loopidreadbuffer[1] = this.LuxCompensation;
                Loopidreadbuffer[6] = 2;
                Loopidreadbuffer[7] = 5;
                Loopidreadbuffer[8] = 2;
                Loopidreadbuffer[9] = 2;
                Loopidreadbuffer[10] = 2;
                Loopidreadbuffer[12] = this.IRSensitivity;
                Loopidreadbuffer[13] = this.ULSensitivity;
                if (HDLUDP.AddBufToSndList(ref Loopidreadbuffer, 5634, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    isSaveSensorCompensationOrSensitivity = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else return false;
                #endregion
            }
            OnProcess(6);
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveSimulate)
            {
                #region 模拟值设置
                // Same layout as read request 5664 shifted by 26: the enables at 0-2, 6 and 14,
                // and the values at 7-9, 13 and 15. Indexes 10-12 are fixed constants.
                Loopidreadbuffer = new byte[16];
                Loopidreadbuffer[0] = this.SimulateStatus;
                Loopidreadbuffer[1] = this.TemperatureSimulateEnable;
                Loopidreadbuffer[2] = this.LuxSimulateEnable;
                Loopidreadbuffer[6] = this.IRSimulateEnable;
                Loopidreadbuffer[14] = this.ULSimulateEnable;
                Loopidreadbuffer[7] = this.TemperatureSimulateValue;
                // Convert.ToByte throws OverflowException if LuxSimulateValue is 65536 or more,
                // because the high byte no longer fits.
                Loopidreadbuffer[8] = Convert.ToByte(this.LuxSimulateValue / 256);
                Loopidreadbuffer[9] = Convert.ToByte(this.LuxSimulateValue % 256);
                Loopidreadbuffer[10] = 20;
                Loopidreadbuffer[11] = 2;
                Loopidreadbuffer[12] = 2;
                Loopidreadbuffer[13] = Convert.ToByte(IRSimulateValue);
                Loopidreadbuffer[15] = Convert.ToByte(ULSimulateValue);
                if (HDLUDP.AddBufToSndList(ref Loopidreadbuffer, 5666, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    isSaveSimulate = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else return false;
                #endregion
            }
            OnProcess(10);
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveLogicEnable)
            {
                // Nothing is sent when the list is empty, even for a full save.
                if (mySensorLogicList.Count > 0)
                {
                    #region 保存感应器逻辑开关
                    // Bytes follow list order, so position i carries the entry at index i whatever
                    // its LoopID. After a full read, that order is loop 1 upwards.
                    Loopidreadbuffer = new byte[mySensorLogicList.Count];
                    for (byte intI = 0; intI < mySensorLogicList.Count; intI++)
                    {
                        Loopidreadbuffer[intI] = mySensorLogicList[intI].FunctionEnable;
                    }
                    if (HDLUDP.AddBufToSndList(ref Loopidreadbuffer, 5658, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                    {
                        isSaveLogicEnable = false;
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    else return false;
                    #endregion
                }
            }
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveLogicPowerOnRecovery)//保存主电源上电恢复
            {
                #region 保存主电源上电恢复
                // One byte per loop followed by the delay byte, matching the read layout. Unlike
                // the enable block, this is sent even when the list is empty, as the delay byte
                // alone.
                Loopidreadbuffer = new byte[mySensorLogicList.Count + 1];
                Loopidreadbuffer[Loopidreadbuffer.Length - 1] = SensorPowerOnDelay;
                for (byte intI = 0; intI < mySensorLogicList.Count; intI++)
                {
                    Loopidreadbuffer[intI] = mySensorLogicList[intI].PowerONRecovery;
                }
                if (HDLUDP.AddBufToSndList(ref Loopidreadbuffer, 5683, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    isSaveLogicPowerOnRecovery = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else return false;
                #endregion
            }
            #region 保存回路
            // The name buffer is built for every loop but sent only for a full save or a dirty
            // name. Target and logic sends below check their own flags.
            foreach (SensorLogic p in mySensorLogicList)
            {
                Loopidreadbuffer = new byte[21];
                Loopidreadbuffer[0] = (byte)p.LoopID;
                string name = p.Name;
                // A null name is sent as an empty one. The encoded name is cut to 20 bytes to fit
                // indexes 1-20.
                if (name == null) name = "";
                byte[] ab = CommonFunction.StringToByte(name);
                if (ab.Length > 20)
                {
                    Array.Copy(ab, 0, Loopidreadbuffer, 1, 20);
                }
                else
                {
                    Array.Copy(ab, 0, Loopidreadbuffer, 1, ab.Length);
                }
                #region 名称
                if (p.isSaveName || PageIndex == DeviceReadPageDefine.AllInfo)
                {
                    if (HDLUDP.AddBufToSndList(ref Loopidreadbuffer, 5640, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, Loopidreadbuffer[0]))
                    {
                        p.isSaveName = false;
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    else return false;
                }
                #endregion
                #region 逻辑
                // A full save sends logic only for enabled loops. A dirty flag sends it whatever
                // FunctionEnable holds.
                if (p.isSaveLogicLogicConfig || (PageIndex == DeviceReadPageDefine.AllInfo && p.FunctionEnable == 1))//只有逻辑使能才保存逻辑配置
                {
                    Loopidreadbuffer = new byte[30];
                    Loopidreadbuffer[0] = (byte)p.LoopID;
                    Loopidreadbuffer[1] = p.LogicRelation;
                    // Condition mask bits: temperature 1, lux 2, IR 32, button 64, UV1 256, UV2
                    // 512, logic 1024, UL 2048. For example, temperature, IR and UV1 give 289,
                    // sent as bytes 1 and 33.
                    ushort byt = 0;
                    if (p.TemperatureSensorEnable)
                        byt |= 1;
                    if (p.LuxSensorEnable)
                        byt |= 2;
                    if (p.IRSensorEnable(DeviceType))
                        byt |= 32;
                    if (p.ButtonSensorEnable)
                        byt |= 64;
                    if (p.UV1SensorEnable(DeviceType))
                        byt |= 256;
                    if (p.UV2SensorEnable(DeviceType))
                        byt |= 512;
                    if (p.LogicConditionSensorEnable(DeviceType))
                        byt |= 1024;
                    if (p.ULSensorEnable(DeviceType))
                        byt |= 2048;
                    Loopidreadbuffer[2] = (byte)(byt / 256);
                    Loopidreadbuffer[3] = (byte)(byt % 256);
                    Loopidreadbuffer[4] = (byte)(p.TureDelayTime / 256);
                    Loopidreadbuffer[5] = (byte)(p.TureDelayTime % 256);
                    Loopidreadbuffer[6] = (byte)(p.FalseDelayTime / 256);
                    Loopidreadbuffer[7] = (byte)(p.FalseDelayTime % 256);
                    Loopidreadbuffer[8] = p.TemperatureLowLimit;
                    Loopidreadbuffer[9] = p.TemperatureHighLimit;
                    Loopidreadbuffer[10] = (byte)(p.LuxLowLimit / 256);
                    Loopidreadbuffer[11] = (byte)(p.LuxLowLimit % 256);
                    Loopidreadbuffer[12] = (byte)(p.LuxHighLimit / 256);
                    Loopidreadbuffer[13] = (byte)(p.LuxHighLimit % 256);
                    Loopidreadbuffer[14] = 20;
                    Loopidreadbuffer[15] = 20;
                    Loopidreadbuffer[20] = p.IRSesnroCondition;
                    // Condition values of 255 are sent as 0. The same applies to the button and UL
                    // conditions below.
                    if (Loopidreadbuffer[20] == 0xff)
                    {
                        Loopidreadbuffer[20] = 0;
                    }
                    Loopidreadbuffer[21] = p.ButtonSesnroCondition;
                    if (Loopidreadbuffer[21] == 255)
                    {
                        Loopidreadbuffer[21] = 0;
                    }
                    Loopidreadbuffer[29] = p.ULSesnroCondition;
                    if (Loopidreadbuffer[29] == 255)
                        Loopidreadbuffer[29] = 0;
                    // A null UV entry leaves its ID and condition bytes at 0.
                    if (p.myLogicUVInfo1 != null)
                    {
                        Loopidreadbuffer[23] = p.myLogicUVInfo1.ID;
                        Loopidreadbuffer[24] = p.myLogicUVInfo1.Condition;
                    }
                    if (p.myLogicUVInfo2 != null)
                    {
                        Loopidreadbuffer[25] = p.myLogicUVInfo2.ID;
                        Loopidreadbuffer[26] = p.myLogicUVInfo2.Condition;
                    }
                    Loopidreadbuffer[27] = p.LogicConditionNumber;
                    Loopidreadbuffer[28] = p.LogicConditionStatus;
                    if (HDLUDP.AddBufToSndList(ref Loopidreadbuffer, 5648, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, Loopidreadbuffer[0]))
                    {
                        p.isSaveLogicLogicConfig = false;
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    else return false;
                }
                #endregion
                #region 真
                if (p.TrueTarget != null && p.TrueTarget.Count != 0)
                {
                    foreach (ControlTargets p2 in p.TrueTarget)
                    {
                        if (PageIndex == DeviceReadPageDefine.AllInfo || p2.isSaveTargets)
                        {
                            // A full save skips targets of type 0 or 255 and marks them saved
                            // without sending. A target sent only because it is dirty is sent
                            // whatever its type.
                            if (PageIndex == DeviceReadPageDefine.AllInfo && (p2.Type == 0 || p2.Type == 255)) {
                                p2.isSaveTargets = false;
                                continue;
                            }
                            Loopidreadbuffer = new byte[9];
                            Loopidreadbuffer[0] = (byte)p.LoopID;
                            Loopidreadbuffer[1] = (byte)p2.ID;
                            Loopidreadbuffer[2] = p2.Type;
                            // Targets read from the device carry this flag, so their type is
                            // converted back before sending. Other targets send their type
                            // unchanged.
                            if (p2.isNeedChangeType)
                            {
                                Loopidreadbuffer[2] = ControlTargets.GetValueAfterChangeType(p2.Type);
                            }
                            Loopidreadbuffer[3] = p2.SubnetID;
                            Loopidreadbuffer[4] = p2.DeviceID;
                            Loopidreadbuffer[5] = p2.Param1;
                            Loopidreadbuffer[6] = p2.Param2;
                            Loopidreadbuffer[7] = p2.Param3;
                            Loopidreadbuffer[8] = p2.Param4;
                            if (HDLUDP.AddBufToSndList(ref Loopidreadbuffer, 5652, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, Loopidreadbuffer[0], Loopidreadbuffer[1]))
                            {
                                p2.isSaveTargets = false;
                                CommonFunction.TimeBetwnNext(20, this);
                            }
                            else return false;
                        }
                    }
                }
                #endregion
                #region 假
                if (p.FalseTarget != null && p.FalseTarget.Count != 0)
                {
                    foreach (ControlTargets p2 in p.FalseTarget)
                    {
                        if (PageIndex == DeviceReadPageDefine.AllInfo || p2 .isSaveTargets)
                        {
                            if (PageIndex == DeviceReadPageDefine.AllInfo && (p2.Type == 0 || p2.Type == 255))
                            {
                                p2.isSaveTargets = false;
                                continue;
                            }
                            Loopidreadbuffer = new byte[9];
                            // False targets are addressed as the loop number plus MaxLogicCount,
                            // as in the read. Convert.ToByte throws if the sum exceeds 255.
                            Loopidreadbuffer[0] = Convert.ToByte(p.LoopID + MaxLogicCount);
                            Loopidreadbuffer[1] = (byte)p2.ID;
                            Loopidreadbuffer[2] = p2.Type;
                            if (p2.isNeedChangeType)
                            {
                                Loopidreadbuffer[2] = ControlTargets.GetValueAfterChangeType(p2.Type);
                            }
                            Loopidreadbuffer[3] = p2.SubnetID;
                            Loopidreadbuffer[4] = p2.DeviceID;
                            Loopidreadbuffer[5] = p2.Param1;
                            Loopidreadbuffer[6] = p2.Param2;
                            Loopidreadbuffer[7] = p2.Param3;
                            Loopidreadbuffer[8] = p2.Param4;
                            if (HDLUDP.AddBufToSndList(ref Loopidreadbuffer, 5652, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, Loopidreadbuffer[0], Loopidreadbuffer[1]))
                            {
                                p2.isSaveTargets = false;
                                CommonFunction.TimeBetwnNext(20, this);
                            }
                            else return false;
                        }
                    }
                }
                #endregion
            }
            // Each remark is sent as its UV ID, 20 remark bytes, an auto-off flag and a two-byte
            // time. Progress is reported as 50 after every entry, whether sent or not.
            foreach (UVRemark uVRemark in myUVRemark)
            {
                #region 保存UV
                if (PageIndex == DeviceReadPageDefine.AllInfo || uVRemark.isSaveUVInfo)
                {
                    Loopidreadbuffer = new byte[24];
                    Loopidreadbuffer[0] = Convert.ToByte(uVRemark.UVID);
                    byte[] remarkBytes = CommonFunction.StringToByte(uVRemark.Remark);
                    if (remarkBytes.Length <= 20)
                        Array.Copy(remarkBytes, 0, Loopidreadbuffer, 1, remarkBytes.Length);
                    else
                        Array.Copy(remarkBytes, 0, Loopidreadbuffer, 1, 20);
                    // The flag at index 21 is 1 only for a positive time. For example, 300 goes
                    // out as 1, then 1 and 44. A time of 65536 or more makes Convert.ToByte throw
                    // on the high byte.
                    int autoOffTime = Convert.ToInt32(uVRemark.AutoOFFTime);
                    if (autoOffTime > 0)
                        Loopidreadbuffer[21] = 1;
                    else Loopidreadbuffer[21] = 0;
                    Loopidreadbuffer[22] = Convert.ToByte(autoOffTime / 256);
                    Loopidreadbuffer[23] = Convert.ToByte(autoOffTime % 256);
                    if (HDLUDP.AddBufToSndList(ref Loopidreadbuffer, 5644, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, Loopidreadbuffer[0]))
                    {
                        uVRemark.isSaveUVInfo = false;
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    else return false;
                }
                OnProcess(50);
                #endregion
            }
            // Each entry sends its remark (5670) and its linkage (5674), each only for a full save
            // or when its own flag is set.
            if (PageIndex == DeviceReadPageDefine.AllInfo || (mySensorSecuritySetting != null && mySensorSecuritySetting.Count != 0))//保存开口栓的设置到感应器
            {
                #region 开口栓的备注与连动

                foreach (PanelAC.SensorInfo p in mySensorSecuritySetting)
                {
                    if (PageIndex == DeviceReadPageDefine.AllInfo || p.isSaveRemark)
                    {
                        Loopidreadbuffer = new byte[21];
                        Loopidreadbuffer[0] = p.ID;
                        string s = p.Remark;
                        byte[] ab = CommonFunction.StringToByte(s);
                        if (ab.Length <= 20)
                            Array.Copy(ab, 0, Loopidreadbuffer, 1, ab.Length);
                        else
                            Array.Copy(ab, 0, Loopidreadbuffer, 1, 20);
                        if (HDLUDP.AddBufToSndList(ref Loopidreadbuffer, 5670, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true,
                            Loopidreadbuffer[0]))
                        {
                            p.isSaveRemark = false;
                            CommonFunction.TimeBetwnNext(20, this);
                        }
                        else  return false ;
                    }
                    if (PageIndex == DeviceReadPageDefine.AllInfo || p.isSaveSensorInfo)
                    {
                        Loopidreadbuffer = new byte[9];
                        Loopidreadbuffer[0] = p.ID;
                        Loopidreadbuffer[1] = p.Enable;
                        // An Enable value above 2 is sent as 0.
                        if (Loopidreadbuffer[1] > 2)
                            Loopidreadbuffer[1] = 0;
                        Loopidreadbuffer[2] = p.SubnetID;
                        Loopidreadbuffer[3] = p.DeviceID;
                        Loopidreadbuffer[4] = p.ChannelID;
                        if (HDLUDP.AddBufToSndList(ref Loopidreadbuffer, 5674, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true,
                            Loopidreadbuffer[0]))
                        {
                            p.isSaveSensorInfo = false;
                            CommonFunction.TimeBetwnNext(20, this);
                        }
                        else   return false ;
                    }
                }
                OnProcess(80);
                #endregion
            }

            #endregion
            // Cleared only after every block has been sent or skipped without failure. An early
            // return leaves it set.
            isDeviceInfoChanged = false;
            OnProcess(100);
            return true;
        }
    }
}
