/*
 * Reads and writes a sensor device's stored configuration through request/reply exchanges, and
 * forwards change notifications from its relay entries. ReadDeviceConfig runs the base read, then,
 * for the chosen page or AllInfo, sends a chain of requests. It copies reply fields at fixed
 * offsets from 25 upward into properties, SensorLogic objects and their targets, security entries,
 * relay entries and IR code slots. SaveDeviceConfig runs the base save, then sends each area when
 * the page is AllInfo or that area's save flag is set, and clears the flag on success. Most failed
 * exchanges end either method with false, and OnProcess reports progress from 1 up to 100.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// 12合1传感器
    /// </summary>
    [Serializable]
    public class Sensor_12In1 : SensorBasic
    {
        /// <summary>
        /// Private, but JsonProperty keeps it in serialized JSON. Sensor_12In1JsonMark returns the
        /// same fixed string.
        /// </summary>
        [JsonProperty()]
        private String _Sensor_12In1JsonMark = "Sensor_12In1";
        /// <summary>
        /// Relay entries keyed by LoopID. The read finds or adds LoopID 1 and 2, and the 0x33 reply
        /// fills CurrentBrightness by list position. The save sends each entry in list order.
        /// </summary>
        public ObservableCollection<Sensor12Ini1RelayInfo> myRelayInfo = new ObservableCollection<Sensor12Ini1RelayInfo>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public Sensor_12In1()
        {
            // Only objects built through this constructor subscribe. From then on, the handler
            // attaches to each relay as it is added.
            myRelayInfo.CollectionChanged += MyRelayInfo_CollectionChanged;
        }
        /// <summary>
        /// Runs for every collection change. Only Add actions subscribe the new items, while the
        /// whole-object notification at the end fires for Add, Remove, Reset and every other action
        /// alike.
        /// </summary>
        private void MyRelayInfo_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (object item in e.NewItems)
                {
                    if (item != null && item is Sensor12Ini1RelayInfo)
                    {
                        (item as Sensor12Ini1RelayInfo).PropertyChanged += Sensor_12In1_PropertyChanged;
                    }
                }
            }
            NotifyPropertyChanged(this, "");
        }

        /// <summary>
        /// Re-raises a relay's notification on this object, keeping the sender and value and
        /// prefixing the name. For example, ONRuntime's setter raises with the name RelayInfo,
        /// which leaves here as myRelayInfo_RelayInfo, and an empty name leaves as myRelayInfo_.
        /// </summary>
        void Sensor_12In1_PropertyChanged(object obj, object propervalue, string propertyname)
        {
            NotifyPropertyChanged(obj, propervalue, "myRelayInfo_" + propertyname);
        }

        /// <summary>
        /// 保存类型
        /// </summary>
        public String Sensor_12In1JsonMark
        {
            get
            {
                return _Sensor_12In1JsonMark;
            }
        }
        /// <summary>
        /// 12合1传感器继电器信息
        /// </summary>
        [Serializable]
        public class Sensor12Ini1RelayInfo : LightRelay
        {
            /// <summary>
            /// JSON marker in the same style as the outer class's: the field is private but written
            /// through JsonProperty, and the read-only Sensor12Ini1RelayInfoJsonMask exposes it.
            /// </summary>
            [JsonProperty()]
            private String _Sensor12Ini1RelayInfoJsonMask = "Sensor12Ini1RelayInfo";

            /// <summary>
            /// 保存类型
            /// </summary>
            public String Sensor12Ini1RelayInfoJsonMask
            {
                get
                {
                    return _Sensor12Ini1RelayInfoJsonMask;
                }
            }
            /// <summary>
            /// Save flag covering WorkMode, OnDelay, ProtectDelay and the two runtimes.
            /// JsonProperty keeps it in serialized JSON. The read sets it false after loading, and
            /// the save clears it after a successful 0x1680 exchange.
            /// </summary>
            [JsonProperty()]
            private bool _isSaveSensor12Ini1RelayInfo = false;

            private int _ONRuntime = 0;
            private int _OFFRuntime = 0;
            private byte _WorkMode = 0;

            /// <summary>
            /// 构造函数
            /// </summary>
            public Sensor12Ini1RelayInfo()
            { }

            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="guid"></param>
            /// <param name="project"></param>
            public Sensor12Ini1RelayInfo(Guid guid, Guid project) : base(guid, project) { }

            /// <summary>
            /// 亮灯运行时间 最小1 单位 100ms
            /// </summary>
            public int ONRuntime
            {
                get { return _ONRuntime; }
                // Assigning raises a notification with the new value and the name RelayInfo, but
                // does not set isSaveSensor12Ini1RelayInfo. A save with a page other than AllInfo
                // therefore sends the change only if that flag is set separately.
                set { _ONRuntime = value; NotifyPropertyChanged(_ONRuntime, "RelayInfo"); }
            }

            /// <summary>
            /// 灭灯运行时间 最小1 单位 100ms
            /// </summary>
            public int OFFRuntime
            {
                get { return _OFFRuntime; }
                set { _OFFRuntime = value; NotifyPropertyChanged(_OFFRuntime, "RelayInfo"); }
            }

            /// <summary>
            /// 工作模式
            /// </summary>
            public Byte WorkMode
            {
                get { return _WorkMode; }
                set { _WorkMode = value; NotifyPropertyChanged(_WorkMode, "RelayInfo"); }
            }
            /// <summary>
            /// 标记此设备分类信息需保存
            /// </summary>
            public bool isSaveSensor12Ini1RelayInfo
            {
                get { return _isSaveSensor12Ini1RelayInfo; }
                set { _isSaveSensor12Ini1RelayInfo = value; NotifyPropertyChanged(_isSaveSensor12Ini1RelayInfo, ""); }
            }
        }

        /// <summary>
        /// 读取所有设备内容
        /// </summary>
        public void ReadSensor12In1DefaulConfig()
        {
            // Reads every page by passing AllInfo. It does not touch isReadDefaultConfig, so
            // defaults replace read values only when that flag was already set.
            ReadDeviceConfig(DeviceReadPageDefine.AllInfo);
        }
        /// <summary>
        /// 读取设备参数
        /// </summary>
        /// <param name="PageIndex">页确认</param>
        /// <returns>读取成功</returns>
        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex)
        {
            // Holds each request's payload before a call and, after a successful call, the reply
            // the code reads from. It is reset to null or rebuilt before every request.
            Byte[] buf = null;
            // The base read runs first, and a failure there skips every page handled here.
            if (!base.ReadDeviceConfig(PageIndex)) { return false; }//调用基类方法
            OnProcess(1);
            //五：指示灯配置
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.SensorBasic)
            {
                // This request and the five after it run only for AllInfo or SensorBasic, and each
                // failure returns false at once. Here, reply bytes 27 and 28 carry the two
                // indicator switches.
                if (HDLUDP.AddBufToSndList(ref buf, 0xDB7E, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    IRSensorIndicatorEnable = buf[27];//红外传感器：0-关闭，1-打开
                    ULSensorIndicatorEnable = buf[28]; //紫外传感器：0-关闭，1-打开
                    // With isReadDefaultConfig set, the reply must still arrive, but its values
                    // are then overwritten with fixed defaults. The same pattern repeats through
                    // the method.
                    if (isReadDefaultConfig)
                    {
                        IRSensorIndicatorEnable = 1;
                        ULSensorIndicatorEnable = 1;
                    }
                    // Clearing the save flag marks the freshly read values as unchanged, so a
                    // later flagged save does not resend them.
                    isSensorIndicator = false;
                    CommonFunction.TimeBetwnNext(10, this);
                }
                else { return false; }
                //六：传感器使能配置
                OnProcess(2);
                buf = null;
                // Nine enable bytes at reply offsets 26 to 34, in the same order the save packs
                // them into payload bytes 0 to 8 for 0x1660.
                if (HDLUDP.AddBufToSndList(ref buf, 0x165E, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    TemperatureSensorEnable = buf[26];
                    LuxSensorEnable = buf[27];
                    IRSensorEnable = buf[28];
                    ULSensorEnable = buf[29];
                    DryContact1SensorEnable = buf[30];
                    DryContact2SensorEnable = buf[31];
                    UV1SensorEnable = buf[32];
                    UV2SensorEnable = buf[33];
                    LogicSensorEnable = buf[34];
                    if (isReadDefaultConfig)
                    {
                        TemperatureSensorEnable = 1;
                        LuxSensorEnable = 1;
                        IRSensorEnable = 1;
                        ULSensorEnable = 1;
                        DryContact1SensorEnable = 1;
                        DryContact2SensorEnable = 1;
                        UV1SensorEnable = 1;
                        UV2SensorEnable = 1;
                        LogicSensorEnable = 1;
                    }
                    isSaveSensorEnable = false;
                    CommonFunction.TimeBetwnNext(10, this);
                }
                else
                {
                    return false;
                }
                //七：补偿温度、照度配置
                OnProcess(3);
                buf = null;
                // No flag is cleared after compensation. The save sends compensation and
                // sensitivity together under isSaveSensorCompensationOrSensitivity, which is
                // cleared after the sensitivity read.
                if (HDLUDP.AddBufToSndList(ref buf, 0x1641, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    TemperatureCompensation = buf[26];
                    LuxCompensation = buf[27];
                    CommonFunction.TimeBetwnNext(10, this);
                }
                else { return false; }

                //八：灵敏度配置
                buf = null;
                // Sensitivity bytes come from offsets 26 and 27 and default to 8 each. Clearing
                // the shared flag here covers the compensation values read just before.
                if (HDLUDP.AddBufToSndList(ref buf, 0x166E, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    IRSensitivity = buf[26];
                    ULSensitivity = buf[27];
                    if (isReadDefaultConfig)
                    {
                        IRSensitivity = 8;
                        ULSensitivity = 8;
                    }
                    isSaveSensorCompensationOrSensitivity = false;
                    CommonFunction.TimeBetwnNext(10, this);
                }
                else { return false; }

                //九：恒照度配置
                buf = null;
                // Unlike its neighbours, this request passes false in place of the wireless-type
                // check. Two-byte values are high byte first: bytes 0x07 and 0xD0 give 7 * 256 +
                // 208 = 2000. ConstantLuxLowLimit keeps its read value even in default mode.
                if (HDLUDP.AddBufToSndList(ref buf, 0x16A9, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                {
                    ConstantLuxEnable = buf[26];
                    ConstantLuxValue = buf[27] * 256 + buf[28];
                    ConstantLuxKP = buf[29] * 256 + buf[30];
                    ConstantLuxKI = buf[31] * 256 + buf[32];
                    ConstantLuxCycle = buf[33];
                    ConstantLuxLowLimit = buf[34];
                    if (isReadDefaultConfig)
                    {
                        ConstantLuxEnable = 1;
                        ConstantLuxValue = 2000;
                        ConstantLuxKP = 1;
                        ConstantLuxKI = 1;
                        ConstantLuxCycle = 1;
                    }
                    CommonFunction.TimeBetwnNext(10, this);
                    isSaveConstantLux = false;
                }
                else { return false; }
                //十一：模拟状态配置    
                OnProcess(4);
                buf = null;
                // A SimulateStatus of 1 takes the four per-sensor switches from bytes 27 to 30,
                // and any other value forces them to 0. The simulated values at 31 to 35 are read
                // either way, with the lux value high byte first.
                if (HDLUDP.AddBufToSndList(ref buf, 0x1662, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    SimulateStatus = buf[26];
                    if (SimulateStatus == 1)
                    {
                        TemperatureSimulateEnable = buf[27];
                        LuxSimulateEnable = buf[28];
                        IRSimulateEnable = buf[29];
                        ULSimulateEnable = buf[30];
                    }
                    else
                    {
                        TemperatureSimulateEnable = 0;
                        LuxSimulateEnable = 0;
                        IRSimulateEnable = 0;
                        ULSimulateEnable = 0;
                    }
                    TemperatureSimulateValue = buf[31];
                    LuxSimulateValue = buf[32] * 256 + buf[33];
                    IRSimulateValue = buf[34];
                    ULSimulateValue = buf[35];
                    isSaveSimulate = false;
                    CommonFunction.TimeBetwnNext(10, this);
                }
                else { return false; }
            }

            //十二：逻辑使能
            OnProcess(10);
            // Logic section, run for AllInfo or SensorLogic. The enable list and the
            // power-on-recovery list come first. Then, for each logic, the name is read, plus the
            // conditions, UV states and targets when the logic is enabled.
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.SensorLogic)
            {
                buf = null;
                if (HDLUDP.AddBufToSndList(ref buf, 0x165A, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    // Both arrays hold one byte per logic, at index i - 1 for logic i. The copy
                    // takes MaxLogicCount bytes from reply byte 26, so the reply must be at least
                    // 26 + MaxLogicCount bytes long or Array.Copy throws.
                    Byte[] loopArray = new Byte[MaxLogicCount];
                    Byte[] relayArray = new Byte[MaxLogicCount];
                    Array.Copy(buf, 26, loopArray, 0, loopArray.Length);
                    isSaveLogicEnable = false;
                    CommonFunction.TimeBetwnNext(10, this);
                    //十四：逻辑断电恢复
                    buf = null;
                    // Nested in the enable read's success branch, so it runs only when that read
                    // worked. Its reply gives the recovery bytes from offset 26 and
                    // SensorPowerOnDelay at byte 50.
                    if (HDLUDP.AddBufToSndList(ref buf, 0x169E, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                    {
                        Array.Copy(buf, 26, relayArray, 0, MaxLogicCount);
                        SensorPowerOnDelay = buf[50];
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else { return false; }

                    // A byte counter numbers the logics from 1 to MaxLogicCount, matching the
                    // LoopID values kept in mySensorLogicList.
                    for (byte i = 1; i <= MaxLogicCount; i++)
                    {
                        //十三：逻辑1-10配置
                        SensorLogic oTmp;
                        bool isnew = true;

                        // An existing entry with this LoopID is updated in place, so references to
                        // it stay valid. Only when none exists is a new one built; isnew then
                        // makes it get appended at the end of the iteration.
                        if (mySensorLogicList.Where(p => p.LoopID == i).Count() > 0)
                        {
                            oTmp = mySensorLogicList.Where(p => p.LoopID == i).FirstOrDefault();
                            isnew = false;
                        }
                        else
                        {
                            oTmp = new SensorLogic(DeviceGuid, ProjectGuid);
                            oTmp.LoopID = i;
                        }
                        oTmp.FunctionEnable = loopArray[i - 1];
                        oTmp.PowerONRecovery = relayArray[i - 1];
                        // Default mode forces power-on recovery to 1 for every logic, enabled or
                        // not.
                        if (isReadDefaultConfig) oTmp.PowerONRecovery = 1;
                        #region
                        // The payload is just the logic number, which is also passed as the
                        // trailing argument. Reply bytes 27 to 46 hold the 20-byte name.
                        buf = new Byte[1];
                        buf[0] = i;
                        if (HDLUDP.AddBufToSndList(ref buf, 0x1648, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, buf[0]))
                        {
                            Byte[] nameTmp = new Byte[20];
                            for (int j = 0; j < 20; j++)
                            {
                                nameTmp[j] = buf[27 + j];
                            }
                            oTmp.Name = CommonFunction.Byte2String(nameTmp);
                            oTmp.isSaveName = false;
                            CommonFunction.TimeBetwnNext(10, this);
                        }
                        else { return false; }
                        #region
                        // Only logics with FunctionEnable 1 read conditions, UV states and
                        // targets. Any other value takes the else branch, which clears the targets
                        // and sets defaults without further requests.
                        if (oTmp.FunctionEnable == 1)
                        {
                            buf = new Byte[1];
                            buf[0] = i;
                            if (HDLUDP.AddBufToSndList(ref buf, 0x1650, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, buf[0]))
                            {
                                // Reply layout for 0x1650: relation at 27; a two-byte condition
                                // mask at 28-29; true delay at 30-31; temperature limits at 32-33;
                                // lux limits at 34-37; four condition bytes at 38-41; two UV
                                // ID/condition pairs at 42-45; false delay at 46-47; condition
                                // count and status at 48-49.
                                oTmp.LogicRelation = buf[27];
                                oTmp.LogicConditionEnable = buf[28] * 256 + buf[29];
                                oTmp.TureDelayTime = buf[30] * 256 + buf[31];
                                oTmp.TemperatureLowLimit = buf[32];
                                oTmp.TemperatureHighLimit = buf[33];
                                oTmp.LuxLowLimit = buf[34] * 256 + buf[35];
                                oTmp.LuxHighLimit = buf[36] * 256 + buf[37];
                                oTmp.IRSesnroCondition = buf[38];
                                oTmp.ULSesnroCondition = buf[39];
                                oTmp.DryContact1SesnroCondition = buf[40];
                                oTmp.DryContact2SesnroCondition = buf[41];
                                oTmp.myLogicUVInfo1.ID = buf[42];
                                // UV IDs outside 201 to 248 fall back to 201 for the first and 202
                                // for the second, so a first ID read as 0 becomes 201.
                                if (oTmp.myLogicUVInfo1.ID < 201 || oTmp.myLogicUVInfo1.ID > 248) oTmp.myLogicUVInfo1.ID = 201;
                                oTmp.myLogicUVInfo1.Condition = buf[43];
                                oTmp.myLogicUVInfo2.ID = buf[44];
                                if (oTmp.myLogicUVInfo2.ID < 201 || oTmp.myLogicUVInfo2.ID > 248) oTmp.myLogicUVInfo2.ID = 202;
                                // Equal IDs are split apart. Both 201 make the second 202; both
                                // 248 make the second 247, since 249 would fall outside the range.
                                if (oTmp.myLogicUVInfo2.ID == oTmp.myLogicUVInfo1.ID)
                                {
                                    if (oTmp.myLogicUVInfo1.ID <= 247)
                                        oTmp.myLogicUVInfo2.ID = (byte)(oTmp.myLogicUVInfo1.ID + 1);
                                    else
                                        oTmp.myLogicUVInfo2.ID = 247;
                                }
                                oTmp.myLogicUVInfo2.Condition = buf[45];
                                oTmp.FalseDelayTime = buf[46] * 256 + buf[47];
                                oTmp.LogicConditionNumber = buf[48];
                                oTmp.LogicConditionStatus = buf[49];
                                // Default mode overwrites the limits and the condition count, but
                                // keeps the relation, delays and UV settings taken from the reply.
                                if (isReadDefaultConfig)
                                {
                                    oTmp.TemperatureLowLimit = 40;
                                    oTmp.TemperatureHighLimit = 40;
                                    oTmp.LuxLowLimit = 2000;
                                    oTmp.LuxHighLimit = 2000;
                                    oTmp.LogicConditionNumber = 1;
                                }
                                oTmp.isSaveLogicLogicConfig = false;
                                CommonFunction.TimeBetwnNext(10, this);
                            }
                            else { return false; }

                            // Each UV ID needs ReadLogicUVRemark to succeed, followed by a 0xE018
                            // request with that ID. Reply byte 26 is stored as CurrentStatus on
                            // the myUVRemark entry with the same UVID, and is dropped when no such
                            // entry exists.
                            if (!ReadLogicUVRemark(oTmp.myLogicUVInfo1.ID)) { return false; }
                            buf = new Byte[1];
                            buf[0] = oTmp.myLogicUVInfo1.ID;
                            if (HDLUDP.AddBufToSndList(ref buf, 0xE018, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, buf[0]))
                            {
                                if (myUVRemark.Where(p => p.UVID == oTmp.myLogicUVInfo1.ID).Count() > 0)
                                {
                                    myUVRemark.Where(p => p.UVID == oTmp.myLogicUVInfo1.ID).FirstOrDefault().CurrentStatus = buf[26];
                                }
                                CommonFunction.TimeBetwnNext(10, this);
                            }
                            else { return false; }
                            if (!ReadLogicUVRemark(oTmp.myLogicUVInfo2.ID)) { return false; }
                            buf = new Byte[1];
                            buf[0] = oTmp.myLogicUVInfo2.ID;
                            if (HDLUDP.AddBufToSndList(ref buf, 0xE018, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, buf[0]))
                            {
                                if (myUVRemark.Where(p => p.UVID == oTmp.myLogicUVInfo2.ID).Count() > 0)
                                {
                                    myUVRemark.Where(p => p.UVID == oTmp.myLogicUVInfo2.ID).FirstOrDefault().CurrentStatus = buf[26];
                                }
                                CommonFunction.TimeBetwnNext(10, this);
                            }
                            else { return false; }
                            // Targets are rebuilt from scratch on each read, with MaxTargetCount
                            // requests per list. Each payload carries the logic number and the
                            // target number, and both are also passed as trailing arguments.
                            oTmp.TrueTarget.Clear();
                            for (byte j = 1; j <= MaxTargetCount; j++)
                            {
                                buf = new Byte[2];
                                buf[0] = i;
                                buf[1] = j;
                                if (HDLUDP.AddBufToSndList(ref buf, 0x1654, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, buf[0], buf[1]))
                                {
                                    // The type arrives as reply byte 28 and goes through
                                    // ControlTargets.ChangeTypeAsPanelType. isNeedChangeType is
                                    // set, so the save passes it through GetValueAfterChangeType
                                    // before sending. Default mode uses Type 0 instead, which a
                                    // full save skips.
                                    ControlTargets dev = new ControlTargets(ProjectGuid, oTmp.FunctionGuid);
                                    dev.ID = j;
                                    dev.isNeedChangeType = true;
                                    if (isReadDefaultConfig)
                                        dev.Type = 0;
                                    else
                                        dev.Type = ControlTargets.ChangeTypeAsPanelType(buf[28]);
                                    // Reply bytes 29 and 30 give the target's subnet and device,
                                    // and 31 to 34 its four parameters.
                                    dev.SetSubnetIDAndDeviceID(buf[29], buf[30]);
                                    dev.Param1 = buf[31];
                                    dev.Param2 = buf[32];
                                    dev.Param3 = buf[33];
                                    dev.Param4 = buf[34];
                                    dev.isSaveTargets = false;
                                    oTmp.TrueTarget.Add(dev);
                                    CommonFunction.TimeBetwnNext(10, this);
                                }
                                else { return false; }
                            }
                            oTmp.FalseTarget.Clear();
                            for (byte j = 1; j <= MaxTargetCount; j++)
                            {
                                buf = new Byte[2];
                                // False targets share the 0x1654 request with true targets but are
                                // addressed as logic number plus MaxLogicCount. For example, if
                                // MaxLogicCount were 10, logic 3's false targets would be block
                                // 13.
                                buf[0] = (byte)(i + MaxLogicCount);
                                buf[1] = j;
                                if (HDLUDP.AddBufToSndList(ref buf, 0x1654, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, buf[0], buf[1]))
                                {
                                    ControlTargets dev = new ControlTargets(ProjectGuid, oTmp.FunctionGuid);
                                    dev.ID = j;
                                    dev.isNeedChangeType = true;
                                    if (isReadDefaultConfig)
                                        dev.Type = 0;
                                    else
                                        dev.Type = ControlTargets.ChangeTypeAsPanelType(buf[28]);
                                    dev.SetSubnetIDAndDeviceID(buf[29], buf[30]);
                                    dev.Param1 = buf[31];
                                    dev.Param2 = buf[32];
                                    dev.Param3 = buf[33];
                                    dev.Param4 = buf[34];
                                    dev.isSaveTargets = false;
                                    oTmp.FalseTarget.Add(dev);
                                    CommonFunction.TimeBetwnNext(10, this);
                                }
                                else { return false; }
                            }
                        }
                        else
                        {
                            // A disabled logic keeps its name and recovery byte but loses its
                            // targets. It gets the same limit and count defaults as default mode,
                            // with UV IDs 201 and 202.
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
                        #endregion
                        #endregion
                        // When the list starts empty, new entries are appended in LoopID order,
                        // which the save relies on for its list-order payloads. Progress then
                        // rises by one per logic, starting at 11.
                        if (isnew) mySensorLogicList.Add(oTmp);
                        OnProcess(10 + i);
                    }
                }
                else { return false; }
            }
            OnProcess(35);
            //安防的传感器设置
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.SensorSecurity)
            {
                // Security entries are rebuilt from nothing each time: four entries with IDs 1 to
                // 4, each needing a remark request followed by a settings request.
                mySensorSecuritySetting.Clear();
                for (byte i = 1; i <= 4; i++)
                {
                    buf = new Byte[1];
                    buf[0] = i;
                    PanelAC.SensorInfo security = new PanelAC.SensorInfo(ProjectGuid);
                    security.ID = i;
                    if (HDLUDP.AddBufToSndList(ref buf, 0x1666, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, buf[0]))
                    {
                        Byte[] remarkTmp = new Byte[20];
                        Array.Copy(buf, 27, remarkTmp, 0, remarkTmp.Length);
                        security.Remark = CommonFunction.Byte2String(remarkTmp);
                        security.isSaveRemark = false;
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else { return false; }
                    // Two-byte payload whose second byte stays 0. In the reply, byte 27 is the
                    // enable, bytes 28 and 29 are the subnet and device handed to
                    // SetSubnetIDAndDeviceIDManual, and byte 30 is the channel.
                    buf = new Byte[2];
                    buf[0] = i;
                    if (HDLUDP.AddBufToSndList(ref buf, 0x166A, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, buf[0]))
                    {
                        security.Enable = buf[27];
                        Byte subnetIDTmp = buf[28];
                        Byte deviceIDTmp = buf[29];
                        security.ChannelID = buf[30];
                        security.SetSubnetIDAndDeviceIDManual(subnetIDTmp, deviceIDTmp);
                        security.isSaveSensorInfo = false;
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else { return false; }
                    mySensorSecuritySetting.Add(security);
                    OnProcess(35 + i);
                }

                // The two relay entries, LoopID 1 and 2, are read inside the security block, so
                // they load only for AllInfo or SensorSecurity.
                for (Byte i = 1; i <= 2; i++)
                {
                    Sensor12Ini1RelayInfo relay = null;
                    if (myRelayInfo.Count > 0 && myRelayInfo.Where(p => p.LoopID == i).Count() > 0)
                    {
                        relay = myRelayInfo.Where(p => p.LoopID == i).FirstOrDefault();
                    }
                    else
                    {
                        relay = new Sensor12Ini1RelayInfo(DeviceGuid, ProjectGuid);
                        relay.LoopID = i;
                        // On objects built with the constructor, Add fires CollectionChanged,
                        // which subscribes the new relay before its fields are filled. The
                        // assignments below are therefore forwarded as well.
                        myRelayInfo.Add(relay);
                    }
                    #region
                    buf = new Byte[1];
                    buf[0] = i;
                    // Relay requests pass false where most requests pass the wireless-type check.
                    // Reply bytes 27 to 46 give the 20-byte name.
                    if (HDLUDP.AddBufToSndList(ref buf, 0x1682, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, buf[0]))
                    {
                        Byte[] nameTmp = new Byte[20];
                        for (int j = 0; j < 20; j++)
                        {
                            nameTmp[j] = buf[27 + j];
                        }
                        relay.Name = CommonFunction.Byte2String(nameTmp);
                        relay.isSaveName = false;
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else
                    {
                        return false;
                    }
                    #endregion
                    #region
                    buf = new Byte[1];
                    buf[0] = i;
                    if (HDLUDP.AddBufToSndList(ref buf, 0x167E, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, buf[0]))
                    {
                        // Work mode, on delay and protect delay are single bytes at 27 to 29. The
                        // two runtimes are high byte first at 30-31 and 32-33, and default mode
                        // sets both to 1.
                        relay.WorkMode = buf[27];
                        relay.OnDelay = buf[28];
                        relay.ProtectDelay = buf[29];
                        relay.ONRuntime = buf[30] * 256 + buf[31];
                        relay.OFFRuntime = buf[32] * 256 + buf[33];
                        if (isReadDefaultConfig)
                        {
                            relay.ONRuntime = 1;
                            relay.OFFRuntime = 1;
                        }
                        relay.isSaveSensor12Ini1RelayInfo = false;
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else { return false; }
                    #endregion
                }

                buf = null;
                // Reply bytes from offset 26 give one brightness value per relay, by list
                // position. Unlike the surrounding requests, a failure here does not stop the
                // read.
                if (HDLUDP.AddBufToSndList(ref buf, 0x33, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                {
                    for (int i = 0; i < myRelayInfo.Count; i++)
                    {
                        myRelayInfo[i].CurrentBrightness = buf[26 + i];
                    }
                    CommonFunction.TimeBetwnNext(10, this);
                }
            }
            //红外码
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.SensorIR)
            {
                buf = null;
                // Runs only for AllInfo or SensorIR. CurrentUseSpace is the two-byte value at
                // 27-28 divided by the two-byte value at 25-26, as a fraction: 100 over 500 gives
                // 0.2.
                if (HDLUDP.AddBufToSndList(ref buf, 0x1696, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                {
                    CurrentUseSpace = ((Double)(buf[27] * 256 + buf[28])) / ((Double)(buf[25] * 256 + buf[26]));
                    CommonFunction.TimeBetwnNext(10, this);
                }
                else { return false; }

                // Ensures slots with LoopID 1 to 200 exist, adding empty disabled ones and leaving
                // existing slots untouched.
                for (int i = 1; i <= 200; i++)
                {
                    if (!(IRCodes.Where(p => p.LoopID == i).Count() > 0))
                    {
                        IRCode o1 = new IRCode(DeviceGuid, ProjectGuid);
                        o1.IRLength = 0;
                        o1.LoopID = (byte)i;
                        o1.Codes = "";
                        o1.Name = "";
                        o1.FunctionEnable = 0;
                        o1.isDeleteCodes = false;
                        IRCodes.Add(o1);
                    }
                }

                int m = 0;
                Byte codeCount = 0;
                Byte index = 0;
                Byte countIn11 = 0;

                #region
                buf = null;
                // Reply byte 26 is how many codes the device holds, and byte 27 is the index to
                // start listing from.
                if (HDLUDP.AddBufToSndList(ref buf, 0x168A, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                {
                    codeCount = buf[26];
                    index = buf[27];
                    CommonFunction.TimeBetwnNext(10, this);
                }
                else { return false; }

                // Splits the count into requests of up to 11. With 25 codes, m = 3 and the last
                // request asks for 3. With 22, m = 2 and countIn11 is 0, so both requests ask for
                // 11. With 1 to 11 codes there is one request that still asks for 11, because
                // countIn11 stays 0.
                if (codeCount > 11)
                {
                    m = codeCount / 11;
                    if (codeCount % (11) != 0)
                    {
                        m++;
                        countIn11 = Convert.ToByte(codeCount % (11));
                    }
                }
                else if (codeCount == 0)
                {
                    m = 0;
                }
                else if (codeCount <= 11)
                {
                    m = 1;
                }

                List<Byte> codeLoopList = new List<byte>();
                for (int j = 0; j < m; j++)
                {
                    buf = new Byte[2];
                    buf[0] = index;
                    buf[1] = 11;
                    // Only the last request shrinks, and only when countIn11 is non-zero.
                    if (j == m - 1 && countIn11 != 0)
                    {
                        buf[1] = countIn11;
                    }
                    Byte countn = buf[1];
                    if (HDLUDP.AddBufToSndList(ref buf, 0x168C, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                    {
                        // Each reply supplies the next request's start index at byte 40, and up to
                        // countn loop numbers starting at byte 29.
                        index = buf[40];
                        for (int s = 0; s < countn; s++)
                        {
                            // Duplicates are skipped, and the list stops growing at codeCount.
                            // This cap also discards the extra entries of an 11-wide request when
                            // the device holds fewer codes.
                            if (!codeLoopList.Contains(buf[29 + s]) && codeLoopList.Count < codeCount)
                            {
                                codeLoopList.Add(buf[29 + s]);
                            }
                        }
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else { return false; }
                }

                // Every slot is disabled first, then re-enabled only if its number appears in the
                // device's list.
                IRCodes.ToList().ForEach(t => t.FunctionEnable = 0);
                for (int i = 0; i < IRCodes.Count; i++)
                {
                    for (int j = 0; j < codeLoopList.Count; j++)
                    {
                        // Device loop numbers start at 0 while LoopID starts at 1, so a listed 0
                        // enables the slot with LoopID 1.
                        if (IRCodes[i].LoopID - 1 == Convert.ToInt32(codeLoopList[j]))
                        {
                            IRCodes[i].FunctionEnable = 1;
                            break;
                        }
                    }
                }

                // Names of enabled slots arrive in two 10-byte halves, part 0 then part 1, each
                // taken from reply byte 29. They are joined into the 20-byte irName before
                // conversion.
                for (int i = 0; i < IRCodes.Count; i++)
                {
                    if (IRCodes[i].FunctionEnable == 1)
                    {
                        buf = new Byte[2];
                        buf[0] = Convert.ToByte(IRCodes[i].LoopID - 1);
                        buf[1] = 0;
                        Byte[] irName = new Byte[20];
                        if (HDLUDP.AddBufToSndList(ref buf, 0x168E, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                        {
                            Array.Copy(buf, 29, irName, 0, 10);
                            CommonFunction.TimeBetwnNext(10, this);
                        }
                        else { return false; }
                        buf = new Byte[2];
                        buf[0] = Convert.ToByte(IRCodes[i].LoopID - 1);
                        buf[1] = 1;
                        if (HDLUDP.AddBufToSndList(ref buf, 0x168E, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                        {
                            Array.Copy(buf, 29, irName, 10, 10);
                            CommonFunction.TimeBetwnNext(10, this);
                        }
                        else { return false; }
                        IRCodes[i].Name = CommonFunction.Byte2String(irName);
                    }
                    // Integer progress from 40 toward 50: slot index 100 of 200 gives 40 + 1000 /
                    // 200 = 45.
                    OnProcess(40 + 10 * i / IRCodes.Count);
                }
                #endregion

            }
            // ReadDeviceRemarkAddSetReadPages runs last for every page choice, with false as its
            // second argument, and its failure also returns false.
            if (!ReadDeviceRemarkAddSetReadPages(PageIndex, false)) { return false; }
            OnProcess(100);

            return true;
        }

        /// <summary>
        /// 保存设备参数
        /// </summary>
        /// <param name="PageIndex">页确认</param>
        /// <returns>保存成功</returns>
        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex)
        {
            Byte[] buf = null;
            // The base save runs first, and a failure there stops before any area below is sent.
            if (!base.SaveDeviceConfig(PageIndex)) { return false; }//调用基类方法
            OnProcess(1);
            //五：指示灯配置
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSensorIndicator) //红外传感器：0-关闭，1-打开,紫外传感器：0-关闭，1-打开
            {
                // The payload starts with a fixed 2, followed by the two indicator bytes. This
                // area, like most below, is sent for AllInfo or when its own flag is set.
                buf = new Byte[] { 2, IRSensorIndicatorEnable, ULSensorIndicatorEnable };
                if (HDLUDP.AddBufToSndList(ref buf, 0xDB7C, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    isSensorIndicator = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else { return false; }
            }
            //六：传感器使能配置
            OnProcess(2);
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveSensorEnable)
            {
                // Nine enable bytes, in the order the read took them from reply bytes 26 to 34.
                buf = new Byte[9];
                buf[0] = TemperatureSensorEnable;
                buf[1] = LuxSensorEnable;
                buf[2] = IRSensorEnable;
                buf[3] = ULSensorEnable;
                buf[4] = DryContact1SensorEnable;
                buf[5] = DryContact2SensorEnable;
                buf[6] = UV1SensorEnable;
                buf[7] = UV2SensorEnable;
                buf[8] = LogicSensorEnable;
                if (HDLUDP.AddBufToSndList(ref buf, 0x1660, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    isSaveSensorEnable = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else { return false; }
            }
            //七：补偿温度、照度配置
            OnProcess(5);
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveSensorCompensationOrSensitivity)
            {
                // Four-byte payload with the two compensation bytes first and bytes 2-3 left at 0.
                // Compensation and sensitivity share one flag, which is cleared only after the
                // second request succeeds.
                buf = new Byte[4];
                buf[0] = TemperatureCompensation;
                buf[1] = LuxCompensation;
                if (HDLUDP.AddBufToSndList(ref buf, 0x1643, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else { return false; }
                //八：灵敏度配置
                buf = new Byte[2];
                buf[0] = IRSensitivity;
                buf[1] = ULSensitivity;
                if (HDLUDP.AddBufToSndList(ref buf, 0x1670, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    isSaveSensorCompensationOrSensitivity = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else { return false; }
            }

            OnProcess(6);
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveConstantLux)
            {
                //九：恒照度配置
                buf = new Byte[] { ConstantLuxEnable, Convert.ToByte(ConstantLuxValue / 256), Convert.ToByte(ConstantLuxValue % 256), Convert.ToByte(ConstantLuxKP / 256), Convert.ToByte(ConstantLuxKP % 256), Convert.ToByte(ConstantLuxKI / 256), Convert.ToByte(ConstantLuxKI % 256), ConstantLuxCycle, ConstantLuxLowLimit };
                if (HDLUDP.AddBufToSndList(ref buf, 0x16AB, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                {
                    CommonFunction.TimeBetwnNext(20, this);
                    isSaveConstantLux = false;
                }
                else { return false; }
            }
            //十一：模拟状态配置    
            OnProcess(7);
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveSimulate)
            {
                // Sixteen bytes: status, the four switches and the simulated values in bytes 0 to
                // 9, fixed bytes at 10 to 12, and zeros at 13 to 15. Convert.ToByte throws if
                // IRSimulateValue or ULSimulateValue leaves 0 to 255.
                buf = new Byte[16];
                buf[0] = SimulateStatus;
                buf[1] = TemperatureSimulateEnable;
                buf[2] = LuxSimulateEnable;
                buf[3] = IRSimulateEnable;
                buf[4] = ULSimulateEnable;
                buf[5] = TemperatureSimulateValue;
                buf[6] = Convert.ToByte(LuxSimulateValue / 256);
                buf[7] = Convert.ToByte(LuxSimulateValue % 256);
                buf[8] = Convert.ToByte(IRSimulateValue);
                buf[9] = Convert.ToByte(ULSimulateValue);
                buf[10] = 0x14;
                buf[11] = 0x02;
                buf[12] = 0x02;
                if (HDLUDP.AddBufToSndList(ref buf, 0x1664, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    isSaveSimulate = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else { return false; }
            }
            //十二：逻辑使能
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveLogicEnable)
            {
                // One enable byte per entry, by list position rather than LoopID, so the list must
                // stay in LoopID order. The read builds it that way when it starts empty.
                buf = new Byte[mySensorLogicList.Count];
                for (Byte i = 0; i < mySensorLogicList.Count; i++)
                {
                    buf[i] = mySensorLogicList[i].FunctionEnable;
                }
                if (HDLUDP.AddBufToSndList(ref buf, 0x165C, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    isSaveLogicEnable = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else { return false; }
            }
            //十四：逻辑断电恢复
            OnProcess(8);
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveLogicPowerOnRecovery)
            {
                // Recovery bytes in list order, followed by SensorPowerOnDelay as the final byte.
                buf = new Byte[mySensorLogicList.Count + 1];
                buf[buf.Length - 1] = SensorPowerOnDelay;
                for (Byte i = 0; i < mySensorLogicList.Count; i++)
                {
                    buf[i] = mySensorLogicList[i].PowerONRecovery;
                }
                if (HDLUDP.AddBufToSndList(ref buf, 0x16A0, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    isSaveLogicPowerOnRecovery = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else { return false; }
            }

            OnProcess(9);
            //十三：逻辑1-10配置
            foreach (SensorLogic rel in mySensorLogicList)
            {
                // Name payload: the logic number, then up to 20 name bytes. Longer names are
                // truncated, shorter ones are padded with zeros, and a null name is sent as empty.
                buf = new Byte[21];
                buf[0] = Convert.ToByte(rel.LoopID);
                Byte[] tmp = CommonFunction.StringToByte(rel.Name ?? "");
                if (tmp.Length > 20)
                {
                    Array.Copy(tmp, 0, buf, 1, 20);
                }
                else
                {
                    Array.Copy(tmp, 0, buf, 1, tmp.Length);
                }
                #region
                // Names are sent on a full save whether or not the logic is enabled.
                if (rel.isSaveName || PageIndex == DeviceReadPageDefine.AllInfo)
                {
                    if (HDLUDP.AddBufToSndList(ref buf, 0x164A, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, buf[0]))
                    {
                        rel.isSaveName = false;
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    else { return false; }
                }
                #endregion
                // Conditions are sent when flagged, or on a full save only for enabled logics.
                // This matches the read, which fetches them only for enabled logics.
                if (rel.isSaveLogicLogicConfig || (PageIndex == DeviceReadPageDefine.AllInfo && rel.FunctionEnable == 1))
                {
                    #region
                    // 33-byte buffer in which bytes 0 to 23 are filled and the rest are sent as
                    // zero.
                    buf = new Byte[33];
                    buf[0] = Convert.ToByte(rel.LoopID);
                    buf[1] = rel.LogicRelation;
                    // Only the low 9 bits are kept before sending, so 1023 becomes 511.
                    if (rel.LogicConditionEnable > 511)
                    {
                        rel.LogicConditionEnable = rel.LogicConditionEnable & 0x1ff;
                    }
                    buf[2] = Convert.ToByte(rel.LogicConditionEnable / 256);
                    buf[3] = Convert.ToByte(rel.LogicConditionEnable % 256);
                    buf[4] = Convert.ToByte(rel.TureDelayTime / 256);
                    buf[5] = Convert.ToByte(rel.TureDelayTime % 256);
                    buf[6] = rel.TemperatureLowLimit;
                    buf[7] = rel.TemperatureHighLimit;
                    buf[8] = Convert.ToByte(rel.LuxLowLimit / 256);
                    buf[9] = Convert.ToByte(rel.LuxLowLimit % 256);
                    buf[10] = Convert.ToByte(rel.LuxHighLimit / 256);
                    buf[11] = Convert.ToByte(rel.LuxHighLimit % 256);
                    buf[12] = rel.IRSesnroCondition;
                    buf[13] = rel.ULSesnroCondition;
                    buf[14] = rel.DryContact1SesnroCondition;
                    buf[15] = rel.DryContact2SesnroCondition;
                    // 0xc9 and 0xca are 201 and 202, the same fallback UV IDs the read uses. They
                    // stay in place when the matching UV info object is null, with that condition
                    // byte left at 0.
                    buf[16] = 0xc9;
                    buf[18] = 0xca;
                    if (rel.myLogicUVInfo1 != null)
                    {
                        buf[16] = rel.myLogicUVInfo1.ID;
                        buf[17] = rel.myLogicUVInfo1.Condition;
                    }
                    if (rel.myLogicUVInfo2 != null)
                    {
                        buf[18] = rel.myLogicUVInfo2.ID;
                        buf[19] = rel.myLogicUVInfo2.Condition;
                    }
                    buf[20] = Convert.ToByte(rel.FalseDelayTime / 256);
                    buf[21] = Convert.ToByte(rel.FalseDelayTime % 256);
                    buf[22] = rel.LogicConditionNumber;
                    buf[23] = rel.LogicConditionStatus;

                    if (HDLUDP.AddBufToSndList(ref buf, 0x1652, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, (Byte)rel.LoopID))
                    {
                        rel.isSaveLogicLogicConfig = false;
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    else { return false; }
                    #endregion
                }
                if (rel.TrueTarget != null && rel.TrueTarget.Count != 0)
                {
                    foreach (ControlTargets targer in rel.TrueTarget)
                    {
                        if (PageIndex == DeviceReadPageDefine.AllInfo || targer.isSaveTargets)
                        {
                            // On a full save, targets of Type 0 or 0xff are skipped and their flag
                            // is cleared. Reads in default mode create Type 0 targets.
                            if (PageIndex == DeviceReadPageDefine.AllInfo && (targer.Type == 0 || targer.Type == 0xff))
                            {
                                targer.isSaveTargets = false;
                                continue;
                            }
                            buf = new Byte[9];
                            buf[0] = Convert.ToByte(rel.LoopID);
                            buf[1] = Convert.ToByte(targer.ID);
                            buf[2] = targer.Type;
                            // Targets built by the read carry isNeedChangeType, so their type goes
                            // through GetValueAfterChangeType before sending.
                            if (targer.isNeedChangeType)
                            {
                                buf[2] = ControlTargets.GetValueAfterChangeType(targer.Type);
                            }
                            buf[3] = targer.SubnetID;
                            buf[4] = targer.DeviceID;
                            buf[5] = targer.Param1;
                            buf[6] = targer.Param2;
                            buf[7] = targer.Param3;
                            buf[8] = targer.Param4;
                            if (HDLUDP.AddBufToSndList(ref buf, 0x1656, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, buf[0], buf[1]))
                            {
                                targer.isSaveTargets = false;
                                CommonFunction.TimeBetwnNext(20, this);
                            }
                            else { return false; }
                        }
                    }
                }

                if (rel.FalseTarget != null && rel.FalseTarget.Count != 0)
                {
                    foreach (ControlTargets targer in rel.FalseTarget)
                    {
                        if (PageIndex == DeviceReadPageDefine.AllInfo || targer.isSaveTargets)
                        {
                            if (PageIndex == DeviceReadPageDefine.AllInfo && (targer.Type == 0 || targer.Type == 0xff))
                            {
                                targer.isSaveTargets = false;
                                continue;
                            }
                            buf = new Byte[9];
                            // False targets use logic number plus MaxLogicCount as the block
                            // number, the same addressing the read uses.
                            buf[0] = Convert.ToByte(rel.LoopID + MaxLogicCount);
                            buf[1] = Convert.ToByte(targer.ID);
                            buf[2] = targer.Type;
                            if (targer.isNeedChangeType)
                            {
                                buf[2] = ControlTargets.GetValueAfterChangeType(targer.Type);
                            }
                            buf[3] = targer.SubnetID;
                            buf[4] = targer.DeviceID;
                            buf[5] = targer.Param1;
                            buf[6] = targer.Param2;
                            buf[7] = targer.Param3;
                            buf[8] = targer.Param4;
                            if (HDLUDP.AddBufToSndList(ref buf, 0x1656, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, buf[0], buf[1]))
                            {
                                targer.isSaveTargets = false;
                                CommonFunction.TimeBetwnNext(20, this);
                            }
                            else { return false; }
                        }
                    }
                }
                // Progress reaches 10 + LoopID after each logic, then 35 before the UV section.
                OnProcess(10 + rel.LoopID);
            }
            OnProcess(35);
            //UV远程    
            foreach (UVRemark UV in myUVRemark)
            {
                // UV entries are sent for AllInfo or when flagged: the ID, up to 20 remark bytes,
                // an on/off byte and the two-byte AutoOFFTime.
                if (PageIndex == DeviceReadPageDefine.AllInfo || UV.isSaveUVInfo)
                {
                    buf = new Byte[24];
                    buf[0] = Convert.ToByte(UV.UVID);

                    Byte[] Remark = CommonFunction.StringToByte(UV.Remark);
                    if (Remark.Length > 20)
                    {
                        Array.Copy(Remark, 0, buf, 1, 20);
                    }
                    else
                    {
                        Array.Copy(Remark, 0, buf, 1, Remark.Length);
                    }
                    // An AutoOFFTime of 300 gives buf[21] = 1, buf[22] = 1 and buf[23] = 44. A
                    // value of 0 or less sets buf[21] to 0, and a negative value makes
                    // Convert.ToByte throw.
                    int requestT = Convert.ToInt32(UV.AutoOFFTime);
                    if (requestT > 0) buf[21] = 1;
                    else buf[21] = 0;
                    buf[22] = Convert.ToByte(requestT / 256);
                    buf[23] = Convert.ToByte(requestT % 256);

                    if (HDLUDP.AddBufToSndList(ref buf, 0x164E, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, buf[0]))
                    {
                        UV.isSaveUVInfo = false;
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    else { return false; }
                    // Progress advances from 35 by list position: entry 5 of 10 gives 35 + 50 / 10
                    // = 40. Entries that are not sent report nothing.
                    OnProcess(35 + 10 * myUVRemark.IndexOf(UV) / myUVRemark.Count);
                }
            }
            //设置安防传感器
            if (PageIndex == DeviceReadPageDefine.AllInfo || mySensorSecuritySetting != null && mySensorSecuritySetting.Count != 0)
            {
                foreach (PanelAC.SensorInfo security in mySensorSecuritySetting)
                {
                    if (PageIndex == DeviceReadPageDefine.AllInfo || security.isSaveRemark)
                    {
                        buf = new Byte[21];
                        buf[0] = security.ID;
                        String Remark = security.Remark;
                        Byte[] tmp = CommonFunction.StringToByte(Remark);
                        if (tmp.Length > 20)
                        {
                            Array.Copy(tmp, 0, buf, 1, 20);
                        }
                        else
                        {
                            Array.Copy(tmp, 0, buf, 1, tmp.Length);
                        }
                        if (HDLUDP.AddBufToSndList(ref buf, 0x1668, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, buf[0]))
                        {
                            security.isSaveRemark = false;
                            CommonFunction.TimeBetwnNext(20, this);
                        }
                        else { return false; }
                    }
                    if (PageIndex == DeviceReadPageDefine.AllInfo || security.isSaveSensorInfo)
                    {
                        // Settings payload: ID, enable, subnet, device and channel, the same
                        // fields the read took from reply bytes 27 to 30.
                        buf = new Byte[5];
                        buf[0] = security.ID;
                        buf[1] = security.Enable;
                        buf[2] = security.SubnetID;
                        buf[3] = security.DeviceID;
                        buf[4] = security.ChannelID;
                        if (HDLUDP.AddBufToSndList(ref buf, 0x166C, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, buf[0]))
                        {
                            security.isSaveSensorInfo = false;
                            CommonFunction.TimeBetwnNext(20, this);
                        }
                        else { return false; }
                    }
                    // Security IDs 1 to 4 give progress 46 to 49.
                    OnProcess(45 + security.ID);
                }
            }

            OnProcess(50);
            //红外码
            Boolean isFirst = true;
            // For each IR slot, a deletion is handled first; enabled slots then get their codes
            // (on a full save only) and their name.
            foreach (IRCode ir in IRCodes)
            {
                // A deletion clears FunctionEnable before the enabled check below, so a deleted
                // slot is not re-uploaded in the same pass.
                if (ir.isDeleteCodes)
                {
                    buf = new Byte[1];
                    buf[0] = Convert.ToByte(ir.LoopID - 1);
                    if (HDLUDP.AddBufToSndList(ref buf, 0x169A, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                    {
                        ir.FunctionEnable = 0;
                        ir.isDeleteCodes = false;
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    else { return false; }
                }
                if (ir.FunctionEnable == 1)
                {
                    // Codes are uploaded only on a full save; no per-slot flag triggers this step.
                    if (PageIndex == DeviceReadPageDefine.AllInfo)
                    {
                        // The loop normally runs once, and a second time only after the single
                        // retry below. Every path through it ends in break, continue or return.
                        while (true)
                        {
                            String code = ir.Codes;
                            // Slots whose code string is null, empty or lacks ':' send no codes.
                            if (code == null || code == "" || !code.Contains(":"))
                            {
                                break;
                            }
                            String[] codeTmp = new String[0];
                            // Semicolons separate hex segments, and each segment fills its own
                            // 16-byte block. A segment that converts to fewer than 16 bytes makes
                            // Array.Copy throw.
                            if (code.Contains(";"))
                                codeTmp = code.Split(new char[] { ';' });
                            else
                            {
                                codeTmp = new String[1];
                                codeTmp[0] = code;
                            }
                            Byte[] codeIRTmp = new Byte[codeTmp.Length * 16];
                            for (int l = 0; l < codeTmp.Length; l++)
                            {
                                Byte[] tmpOne = CommonFunction.HexToByte(codeTmp[l]);
                                Array.Copy(tmpOne, 0, codeIRTmp, 16 * l, 16);
                            }
                            Byte index = Convert.ToByte(ir.LoopID - 1);
                            buf = new Byte[3];
                            buf[0] = index;
                            // Header request: the slot index plus bytes 2 and 3 of the first
                            // segment. On success, each segment follows as its own 16-byte
                            // request.
                            buf[1] = codeIRTmp[2];
                            buf[2] = codeIRTmp[3];
                            if (HDLUDP.AddBufToSndList(ref buf, 0x1692, SubnetID, DeviceID, false, true, false, DeviceIP, this, true))
                            {
                                CommonFunction.TimeBetwnNext(20, this);
                                for (int l = 0; l < codeTmp.Length; l++)
                                {
                                    buf = new Byte[16];
                                    Array.Copy(codeIRTmp, l * 16, buf, 0, 16);
                                    if (HDLUDP.AddBufToSndList(ref buf, 0x1694, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                                    {
                                        CommonFunction.TimeBetwnNext(20, this);
                                    }
                                    else { return false; }
                                }
                                ir.isSaveCodes = false;
                            }
                            else
                            {
                                // isFirst spans the whole save, so only the first header failure
                                // gets a retry. 0x1698 is sent with its result ignored,
                                // TimeBetwnNext gets 8000 instead of 20, and continue repeats this
                                // slot. Any later header failure returns false.
                                if (isFirst)
                                {
                                    isFirst = false;
                                    buf = null;
                                    HDLUDP.AddBufToSndList(ref buf, 0x1698, SubnetID, DeviceID, false, false, false, DeviceIP, this);
                                    CommonFunction.TimeBetwnNext(8000, this);
                                    continue;
                                }
                                else { return false; }
                            }
                            // Reached only after a successful header and segment upload.
                            break;
                        }
                    }
                    // Names go out as two 12-byte requests. Each holds the slot index, a part
                    // number of 0 or 1, and 10 name bytes from the zero-padded 20-byte copy.
                    if (PageIndex == DeviceReadPageDefine.AllInfo || ir.isSaveName)
                    {
                        //红外码名称保存
                        Byte[] name20Tmp = new Byte[20];
                        String irName = ir.Name;
                        Byte[] irNameByte = CommonFunction.StringToByte(irName);
                        if (irNameByte.Length > 20)
                        {
                            Array.Copy(irNameByte, 0, name20Tmp, 0, 20);
                        }
                        else
                        {
                            Array.Copy(irNameByte, 0, name20Tmp, 0, irNameByte.Length);
                        }
                        Byte[] name10Tmp = new Byte[12];
                        name10Tmp[0] = Convert.ToByte(ir.LoopID - 1);
                        name10Tmp[1] = 0;
                        for (int l = 0; l <= 9; l++) name10Tmp[2 + l] = name20Tmp[l];
                        if (HDLUDP.AddBufToSndList(ref name10Tmp, 0x1690, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                        {
                            CommonFunction.TimeBetwnNext(20, this);
                        }
                        else { return false; }

                        name10Tmp = new Byte[12];
                        name10Tmp[0] = Convert.ToByte(ir.LoopID - 1);
                        name10Tmp[1] = 1;
                        for (int l = 0; l <= 9; l++) name10Tmp[2 + l] = name20Tmp[10 + l];
                        if (HDLUDP.AddBufToSndList(ref name10Tmp, 0x1690, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                        {
                            CommonFunction.TimeBetwnNext(20, this);
                        }
                        else { return false; }
                        ir.isSaveName = false;
                    }
                }
                // Integer progress: LoopID 200 of 200 slots gives 50 + 2000 / 200 = 60.
                OnProcess(50 + 10 * ir.LoopID / IRCodes.Count);
            }

            //保存继电器名称功能
            for (Byte i = 0; i < myRelayInfo.Count; i++)
            {
                // Each relay sends its name with 0x1684 and its work settings with 0x1680, each
                // for AllInfo or when its own flag is set.
                Sensor12Ini1RelayInfo relayTmp = myRelayInfo[i];
                if (PageIndex == DeviceReadPageDefine.AllInfo || relayTmp.isSaveName)
                {
                    buf = new Byte[21];
                    buf[0] = Convert.ToByte(relayTmp.LoopID);
                    Byte[] tmp = CommonFunction.StringToByte(relayTmp.Name);
                    if (tmp.Length > 20)
                    {
                        Array.Copy(tmp, 0, buf, 1, 20);
                    }
                    else
                    {
                        Array.Copy(tmp, 0, buf, 1, tmp.Length);
                    }
                    if (HDLUDP.AddBufToSndList(ref buf, 0x1684, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, buf[0]))
                    {
                        relayTmp.isSaveName = false;
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    else { return false; }
                }
                if (PageIndex == DeviceReadPageDefine.AllInfo || relayTmp.isSaveSensor12Ini1RelayInfo)
                {
                    buf = new Byte[8];
                    buf[0] = Convert.ToByte(relayTmp.LoopID);
                    buf[1] = relayTmp.WorkMode;
                    buf[2] = relayTmp.OnDelay;
                    buf[3] = relayTmp.ProtectDelay;
                    // Runtimes of 0 or less are raised to 1 before packing, which also raises a
                    // notification. A runtime of 300 is sent as 1 and 44.
                    if (relayTmp.ONRuntime <= 0) relayTmp.ONRuntime = 1;
                    if (relayTmp.OFFRuntime <= 0) relayTmp.OFFRuntime = 1;
                    buf[4] = Convert.ToByte(relayTmp.ONRuntime / 256);
                    buf[5] = Convert.ToByte(relayTmp.ONRuntime % 256);
                    buf[6] = Convert.ToByte(relayTmp.OFFRuntime / 256);
                    buf[7] = Convert.ToByte(relayTmp.OFFRuntime % 256);
                    if (HDLUDP.AddBufToSndList(ref buf, 0x1680, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, buf[0]))
                    {
                        relayTmp.isSaveSensor12Ini1RelayInfo = false;
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    else { return false; }
                }
            }

            // Reached only when no step returned false. An early false return leaves
            // isDeviceInfoChanged as it was.
            isDeviceInfoChanged = false;
            OnProcess(100);

            return true;
        }
    }
}
