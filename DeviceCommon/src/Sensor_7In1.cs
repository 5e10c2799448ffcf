/*
 * Reads and writes the configuration of a seven-in-one sensor device through request and reply
 * exchanges with HDLUDP. The results are kept in properties and observable collections that raise
 * change notifications. ReadDeviceConfig and SaveDeviceConfig first run the base class version,
 * then go through the basic, logic and security sections in a fixed order. Each exchange passes a
 * payload in through a ref buffer and gets the reply back in the same variable, with the reply
 * payload starting at index 26. Reads clear each section's isSave dirty flag. Saves send a section
 * on a full save or when its flag is set, and most failed exchanges end the call with false,
 * keeping what was done so far.
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace DeviceCommon
{
    [Serializable]
    public partial class Sensor_7In1 : SensorBasic
    {
        /// <summary>
        /// Json.NET writes this private field because of the attribute, so its fixed value goes
        /// into the object's JSON; Sensor_7In1JsonMark exposes it read-only.
        /// </summary>
        [JsonProperty]
        string _Sensor_7In1JsonMark = "Sensor_7In1";

        /// <summary>
        /// Group settings that ReadDeviceConfig fills with groups 1 to 4 for human-sensor types and
        /// SaveDeviceConfig writes back. It is a public field, so assigning a new collection would
        /// drop the CollectionChanged subscription made in the constructor.
        /// </summary>
        public ObservableCollection<PresenceSensorGroup> myGroupConfig = new ObservableCollection<PresenceSensorGroup>();

        public Sensor_7In1()
        {
            // Hooks collection changes so that each group added later relays its own property
            // changes through this sensor.
            myGroupConfig.CollectionChanged += MyGroupConfig_CollectionChanged;
        }

        /// <summary>
        /// Only Add actions attach the group relay handler, and only to entries that are
        /// PresenceSensorGroup instances. Every action, including the Clear at the start of each
        /// group read, reports myGroupConfig itself as changed.
        /// </summary>
        private void MyGroupConfig_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {
                foreach (var tmp in e.NewItems)
                {
                    if (tmp != null && tmp is PresenceSensorGroup) (tmp as PresenceSensorGroup).PropertyChanged += GroupConfig_PropertyChanged;
                }
            }
            NotifyPropertyChanged(myGroupConfig);
        }

        /// <summary>
        /// Relays a group change with the group as the value and the name prefixed by
        /// myGroupConfig_. For example, a GroupEnable change arrives as myGroupConfig_Info, because
        /// the group raises Info for it.
        /// </summary>
        private void GroupConfig_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(sender, "myGroupConfig_" + e.PropertyName);
        }

        public string Sensor_7In1JsonMark => _Sensor_7In1JsonMark;

        /// <summary>
        /// All five presence-check setters report under the shared name PresenceCheckInfo, so a
        /// listener sees one name for the whole block. None of them sets isSavePresenceCheck, so an
        /// edit reaches the device only on a full save or once that flag is set to true.
        /// </summary>
        private byte _PresenceCheckLevel;
        public byte PresenceCheckLevel
        {
            get { return _PresenceCheckLevel; }
            set
            {
                _PresenceCheckLevel = value;
                NotifyPropertyChanged(_PresenceCheckLevel, "PresenceCheckInfo");
            }
        }
        /// <summary>
        /// Travels to the device as two bytes, high byte first; for example, 300 is sent as 1 and
        /// 44. Values of 65536 or more make Convert.ToByte throw during SaveDeviceConfig.
        /// </summary>
        private int _PresenceCheckDelay;
        public int PresenceCheckDelay
        {
            get { return _PresenceCheckDelay; }
            set
            {
                _PresenceCheckDelay = value;
                NotifyPropertyChanged(_PresenceCheckDelay, "PresenceCheckInfo");
            }
        }
        private byte _PresenceCheckLED;
        public byte PresenceCheckLED
        {
            get { return _PresenceCheckLED; }
            set
            {
                _PresenceCheckLED = value;
                NotifyPropertyChanged(_PresenceCheckLED, "PresenceCheckInfo");
            }
        }
        private byte _PresenceCheckMicroMotion;
        public byte PresenceCheckMicroMotion
        {
            get { return _PresenceCheckMicroMotion; }
            set
            {
                _PresenceCheckMicroMotion = value;
                NotifyPropertyChanged(_PresenceCheckMicroMotion, "PresenceCheckInfo");
            }
        }
        private byte _PresenceCheckEnable;
        public byte PresenceCheckEnable
        {
            get { return _PresenceCheckEnable; }
            set
            {
                _PresenceCheckEnable = value;
                NotifyPropertyChanged(_PresenceCheckEnable, "PresenceCheckInfo");
            }
        }
        /// <summary>
        /// Dirty flag for the presence-check block. It is cleared by a read and after a successful
        /// write with 0x1640, and a true value makes a partial save send the block.
        /// </summary>
        private bool _isSavePresenceCheck;
        public bool isSavePresenceCheck
        {
            get { return _isSavePresenceCheck; }
            set
            {
                _isSavePresenceCheck = value;
                NotifyPropertyChanged(_isSavePresenceCheck);
            }
        }

        /// <summary>
        /// Runs a full read and then, for human-sensor types only, sets SensorBroadcastSetting to
        /// 1. The read's result is not checked, so the setting is applied either way.
        /// </summary>
        public void ReadSensor7In1DefaulConfig()
        {
            // AllInfo makes ReadDeviceConfig cover the basic, logic and security sections.
            ReadDeviceConfig(DeviceReadPageDefine.AllInfo);
            if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(DeviceType)) SensorBroadcastSetting = 1;
        }

        /// <summary>
        /// Reads the sections chosen by PageIndex. AllInfo reads all three sections; SensorBasic,
        /// SensorLogic and SensorSecurity each read one. Sections read before a failure stay
        /// updated when the method returns false.
        /// </summary>
        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex)
        {
            // One buffer variable is reused for every exchange. It is set to null or to the
            // request payload before each call, and afterwards it holds the device's reply, whose
            // payload begins at index 26.
            byte[] Buf = null;
            // The base class read runs first, and its failure stops everything here.
            if (!base.ReadDeviceConfig(PageIndex)) return false;
            // Progress steps run 1 to 7 in the basic section, then 10, then 10 plus the loop
            // number during logic. After that come 35, then 50 after each security entry, and
            // finally 100.
            OnProcess(1);
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.SensorBasic)
            {
                // Indicator settings: human-sensor types carry the two indicator bytes at payload
                // offsets 0 and 1, other types at 1 and 2. The seventh argument is true for types
                // in minAllWirelessDeviceType, a choice repeated for most commands below.
                if (HDLUDP.AddBufToSndList(ref Buf, 0xdb3e, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(DeviceType))
                    {
                        IRSensorIndicatorEnable = Buf[26 + 0];
                        WorkingIndicatorEnable = Buf[26 + 1];
                    }
                    else
                    {
                        IRSensorIndicatorEnable = Buf[26 + 1];
                        WorkingIndicatorEnable = Buf[26 + 2];
                    }
                    // With isReadDefaultConfig set, the values just read are replaced by fixed
                    // defaults. The overwrite comes only after a successful reply, so a failed
                    // exchange ends the read before any default is applied.
                    if (isReadDefaultConfig)
                    {
                        IRSensorIndicatorEnable = 1;
                        WorkingIndicatorEnable = 1;
                    }
                    // Clears the indicator dirty flag so that a following partial save does not
                    // resend what was just read; each section below does the same with its own
                    // flag.
                    isSensorIndicator = false;
                    CommonFunction.TimeBetwnNext(10, this);
                }
                else return false;
                OnProcess(2);
                Buf = null;
                // Sensor enable flags sit at payload offsets 0, 1 and 5 to 10; offsets 2 to 4 and
                // 11 are not read.
                if (HDLUDP.AddBufToSndList(ref Buf, 0x161c, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    TemperatureSensorEnable = Buf[26 + 0];
                    LuxSensorEnable = Buf[26 + 1];
                    IRSensorEnable = Buf[26 + 5];
                    DryContact1SensorEnable = Buf[26 + 6];
                    DryContact2SensorEnable = Buf[26 + 7];
                    UV1SensorEnable = Buf[26 + 8];
                    UV2SensorEnable = Buf[26 + 9];
                    LogicSensorEnable = Buf[26 + 10];
                    // GroupStatusEnable sits at index 38 (26 + 12), so it is taken only when the
                    // reply has at least 39 bytes. A shorter reply leaves the previous value in
                    // place.
                    if (Buf.Length > 38) GroupStatusEnable = Buf[26 + 12];
                    if (isReadDefaultConfig)
                    {
                        TemperatureSensorEnable = 1;
                        LuxSensorEnable = 1;
                        IRSensorEnable = 1;
                        DryContact1SensorEnable = 1;
                        DryContact2SensorEnable = 1;
                        UV1SensorEnable = 1;
                        UV2SensorEnable = 1;
                        LogicSensorEnable = 1;
                        GroupStatusEnable = 1;
                    }
                    isSaveSensorEnable = false;
                    CommonFunction.TimeBetwnNext(10, this);
                }
                else return false;
                OnProcess(3);
                Buf = null;
                // Compensation and sensitivity: lux compensation at offset 1 is taken only for
                // human-sensor types, and IR sensitivity comes from offset 12.
                if (HDLUDP.AddBufToSndList(ref Buf, 0x1600, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    TemperatureCompensation = Buf[26 + 0];
                    if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(DeviceType)) LuxCompensation = Buf[26 + 1];
                    IRSensitivity = Buf[26 + 12];
                    if (isReadDefaultConfig) IRSensitivity = 8;
                    isSaveSensorCompensationOrSensitivity = false;
                    CommonFunction.TimeBetwnNext(10, this);
                }
                else return false;
                // Constant-brightness settings exist only for types in
                // RENVETO7in1DeviceTypeWithConstBright, and this request passes a fixed false as
                // its seventh argument whatever the wireless type.
                if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeWithConstBright.Contains(DeviceType))
                {
                    Buf = null;
                    if (HDLUDP.AddBufToSndList(ref Buf, 0x16a9, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                    {
                        ConstantLuxEnable = Buf[26 + 0];
                        // Two-byte values are high byte first: bytes 7 and 208 give 7*256 + 208 =
                        // 2000, the default target value used below.
                        ConstantLuxValue = (Buf[26 + 1] * 256) + Buf[26 + 2];
                        ConstantLuxKP = (Buf[26 + 3] * 256) + Buf[26 + 4];
                        ConstantLuxKI = (Buf[26 + 5] * 256) + Buf[26 + 6];
                        ConstantLuxCycle = Buf[26 + 7];
                        ConstantLuxLowLimit = Buf[26 + 8];
                        // The defaults leave ConstantLuxLowLimit as read from the device.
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
                    else return false;
                }
                OnProcess(4);
                Buf = null;
                // Simulation block: the three enable bytes are taken only when SimulateStatus is 1
                // and are zeroed otherwise. The simulated values themselves are read in both
                // cases.
                if (HDLUDP.AddBufToSndList(ref Buf, 0x1620, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    SimulateStatus = Buf[26 + 0];
                    if (SimulateStatus == 1)
                    {
                        TemperatureSimulateEnable = Buf[26 + 1];
                        LuxSimulateEnable = Buf[26 + 2];
                        IRSimulateEnable = Buf[26 + 6];
                    }
                    else
                    {
                        TemperatureSimulateEnable = 0;
                        LuxSimulateEnable = 0;
                        IRSimulateEnable = 0;
                    }
                    TemperatureSimulateValue = Buf[26 + 7];
                    LuxSimulateValue = (Buf[26 + 8] * 256) + Buf[26 + 9];
                    IRSimulateValue = Buf[26 + 13];
                    isSaveSimulate = false;
                    CommonFunction.TimeBetwnNext(10, this);
                }
                OnProcess(5);
                // Presence-check block, for human-sensor types only. Each assignment here goes
                // through a setter that raises PresenceCheckInfo.
                if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(DeviceType))
                {
                    Buf = null;
                    if (HDLUDP.AddBufToSndList(ref Buf, 0x1642, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                    {
                        PresenceCheckLevel = Buf[26 + 0];
                        PresenceCheckDelay = (Buf[26 + 1] * 256) + Buf[26 + 2];
                        PresenceCheckLED = Buf[26 + 3];
                        PresenceCheckMicroMotion = Buf[26 + 4];
                        PresenceCheckEnable = Buf[26 + 5];
                        // The dirty flag is cleared before the defaults are applied. Because the
                        // presence setters do not touch it, default values stay unsent until a
                        // full save or until isSavePresenceCheck is set.
                        isSavePresenceCheck = false;
                        CommonFunction.TimeBetwnNext(10, this);
                        if (isReadDefaultConfig)
                        {
                            PresenceCheckLevel = 10;
                            PresenceCheckDelay = 30;
                            PresenceCheckLED = 1;
                            PresenceCheckMicroMotion = 1;
                            PresenceCheckEnable = 1;
                        }
                    }
                    else return false;
                }
                OnProcess(6);
                if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(DeviceType))
                {
                    // Rebuilds the group list from scratch. Clear raises a collection
                    // notification, and each Add below attaches GroupConfig_PropertyChanged to the
                    // new group.
                    myGroupConfig.Clear();
                    for (byte GroupID = 1; GroupID <= 4; GroupID++)
                    {
                        // Each group object is built with its number before the request and is
                        // added only if the reply arrives.
                        PresenceSensorGroup buf = new PresenceSensorGroup
                        {
                            GroupID = GroupID
                        };
                        // The request payload is the group number, which is also passed as the
                        // trailing argument. The reply carries GroupEnable at index 27 and the two
                        // slave-enable bitmasks at 28 and 29.
                        Buf = new byte[] { GroupID };
                        if (HDLUDP.AddBufToSndList(ref Buf, 0x1646, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, Buf[0]))
                        {
                            buf.GroupEnable = Buf[27];
                            byte Group1to8 = Buf[28];
                            byte Group9to16 = Buf[29];
                            for (int i = 0; i < 16; i++)
                            {
                                // Slave i occupies indices 30+2i and 31+2i and is created only if
                                // the reply reaches index 31+2i. For example, a 40-byte reply
                                // yields slaves 0 to 4 (31 + 2*4 = 39), and a reply of 62 bytes or
                                // more yields all 16.
                                if (Buf.Length > 31 + (i * 2))
                                {
                                    PanelAC.SensorInfo tmp = new PanelAC.SensorInfo(ProjectGuid);
                                    // Slaves 0 to 7 take their enable from bit index i of the
                                    // first mask, and slaves 8 to 15 from bit index i-8 of the
                                    // second. SaveDeviceConfig rebuilds both masks the same way.
                                    if (i < 8)
                                    {
                                        tmp.Enable = CommonFunction.GetBit(Group1to8, i);
                                    }
                                    else
                                    {
                                        tmp.Enable = CommonFunction.GetBit(Group9to16, i - 8);
                                    }
                                    tmp.SetSubnetIDAndDeviceIDManual(Buf[30 + (i * 2)], Buf[31 + (i * 2)]);
                                    buf.SlaveList.Add(tmp);
                                }
                            }
                            // The flag is cleared before Add, so the group's relay to this sensor
                            // is not yet attached when this notification fires.
                            buf.isSaveGroupInfo = false;
                            myGroupConfig.Add(buf);
                            CommonFunction.TimeBetwnNext(10, this);
                        }
                        else return false;
                    }
                }
                OnProcess(7);
            }
            OnProcess(10);
            // Logic section: loop enables and power-on recovery come from two bulk requests first,
            // then loops 1 to MaxLogicCount are fetched one at a time.
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.SensorLogic)
            {
                Buf = null;
                if (HDLUDP.AddBufToSndList(ref Buf, 0x1618, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    // Both arrays hold one byte per loop, at index i-1 for loop i. Array.Copy
                    // needs replies of at least 26 + MaxLogicCount bytes.
                    byte[] LogicEn = new byte[MaxLogicCount];
                    byte[] PowerOn = new byte[MaxLogicCount];
                    Array.Copy(Buf, 26, LogicEn, 0, MaxLogicCount);
                    isSaveLogicEnable = false;
                    CommonFunction.TimeBetwnNext(10, this);
                    Buf = null;
                    if (HDLUDP.AddBufToSndList(ref Buf, 0x1631, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                    {
                        Array.Copy(Buf, 26, PowerOn, 0, PowerOn.Length);
                        // The power-on delay sits right after the per-loop bytes, at index 26 +
                        // MaxLogicCount; for example, with a MaxLogicCount of 12 that is index 38.
                        SensorPowerOnDelay = Buf[25 + MaxLogicCount + 1];
                        isSaveLogicPowerOnRecovery = false;
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else return false;
                    // An existing SensorLogic with the same LoopID is updated in place, so other
                    // references to it see the new values. A loop with no match gets a new object,
                    // which is appended after it has been read.
                    for (byte i = 1; i <= MaxLogicCount; i++)
                    {
                        SensorLogic tmp = null;
                        bool isNew = true;
                        if (mySensorLogicList.Where(p => p.LoopID == i).Count() > 0)
                        {
                            tmp = mySensorLogicList.Where(p => p.LoopID == i).FirstOrDefault();
                            isNew = false;
                        }
                        else
                        {
                            tmp = new SensorLogic(DeviceGuid, ProjectGuid)
                            {
                                LoopID = i
                            };
                        }
                        // PowerONRecovery and FunctionEnable come from the bulk arrays, and
                        // FunctionEnable decides below whether the detail and target requests are
                        // made at all.
                        tmp.PowerONRecovery = PowerOn[i - 1];
                        if (isReadDefaultConfig) tmp.PowerONRecovery = 1;
                        tmp.FunctionEnable = LogicEn[i - 1];
                        Buf = new byte[] { i };
                        // Loop name: the request payload is the loop number, and the reply holds
                        // 20 name bytes from index 27, turned into text by Byte2String.
                        if (HDLUDP.AddBufToSndList(ref Buf, 0x1606, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, Buf[0]))
                        {
                            var NameArray = new byte[20];
                            for (int j = 0; j < 20; j++)
                            {
                                NameArray[j] = Buf[26 + 1 + j];
                            }
                            tmp.Name = CommonFunction.Byte2String(NameArray);
                            tmp.isSaveName = false;
                            CommonFunction.TimeBetwnNext(10, this);
                        }
                        else return false;
                        if (tmp.FunctionEnable == 1) //历史遗留问题，如果这个Loop没有Enable，则无法获取其具体信息
                        {
                            // Detail request for an enabled loop. The condition mask at offsets 2
                            // and 3 is stored as a raw 16-bit number in LogicConditionEnable.
                            Buf = new byte[] { i };
                            if (HDLUDP.AddBufToSndList(ref Buf, 0x160e, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, Buf[0]))
                            {
                                tmp.LogicRelation = Buf[26 + 1];
                                var tmpNumber = (Buf[26 + 2] * 256) + Buf[26 + 3];
                                tmp.LogicConditionEnable = tmpNumber;
                                tmp.TureDelayTime = (Buf[26 + 4] * 256) + Buf[26 + 5];
                                tmp.FalseDelayTime = (Buf[26 + 6] * 256) + Buf[26 + 7];
                                tmp.TemperatureLowLimit = Buf[26 + 8];
                                tmp.TemperatureHighLimit = Buf[26 + 9];
                                tmp.LuxLowLimit = (Buf[26 + 10] * 256) + Buf[26 + 11];
                                tmp.LuxHighLimit = (Buf[26 + 12] * 256) + Buf[26 + 13];
                                // Offsets 14 to 19 of the detail reply are not read; the
                                // sensor-condition bytes resume at offset 20.
                                tmp.IRSesnroCondition = Buf[26 + 20];
                                tmp.DryContact1SesnroCondition = Buf[26 + 21];
                                tmp.DryContact2SesnroCondition = Buf[26 + 22];
                                tmp.myLogicUVInfo1.ID = Buf[26 + 23];
                                // UV IDs outside 201 to 248 are replaced, the first with 201 and
                                // the second with 202; for example, a 0 read for the first becomes
                                // 201.
                                if (tmp.myLogicUVInfo1.ID < 201 || tmp.myLogicUVInfo1.ID > 248) tmp.myLogicUVInfo1.ID = 201;
                                tmp.myLogicUVInfo1.Condition = Buf[26 + 24];
                                tmp.myLogicUVInfo2.ID = Buf[26 + 25];
                                if (tmp.myLogicUVInfo2.ID < 201 || tmp.myLogicUVInfo2.ID > 248) tmp.myLogicUVInfo2.ID = 202;
                                // The two UV IDs must differ: a duplicate second ID becomes the
                                // first plus 1, or 247 when the first is 248. For example, both
                                // 201 gives 202 for the second, and both 248 gives 247.
                                if (tmp.myLogicUVInfo2.ID == tmp.myLogicUVInfo1.ID)
                                {
                                    if (tmp.myLogicUVInfo1.ID <= 247)
                                        tmp.myLogicUVInfo2.ID = (byte)(tmp.myLogicUVInfo1.ID + 1);
                                    else
                                        tmp.myLogicUVInfo2.ID = 247;
                                }
                                tmp.myLogicUVInfo2.Condition = Buf[26 + 26];
                                tmp.LogicConditionNumber = Buf[26 + 27];
                                tmp.LogicConditionStatus = Buf[26 + 28];
                                if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(DeviceType))
                                {
                                    // Hold times and the group condition for human-sensor types
                                    // live at indices 56 to 61. They are read only when the reply
                                    // is longer than 61 bytes; a shorter reply keeps the object's
                                    // previous values.
                                    if (Buf.Length > 61)
                                    {
                                        tmp.HumanSensorHoldTime = Buf[26 + 30] * 256 + Buf[26 + 31];
                                        tmp.GroupnNumber = Buf[26 + 32];
                                        tmp.GroupnStatus = Buf[26 + 33];
                                        tmp.GroupHoldTime = Buf[26 + 34] * 256 + Buf[26 + 35];
                                    }
                                }
                                // Default-config limits replace the device's values, while UV IDs,
                                // conditions and relation stay as read.
                                if (isReadDefaultConfig)
                                {
                                    tmp.TemperatureLowLimit = 40;
                                    tmp.TemperatureHighLimit = 40;
                                    tmp.LuxLowLimit = 0;
                                    tmp.LuxHighLimit = 0;
                                    tmp.LogicConditionNumber = 1;
                                }
                                tmp.isSaveLogicLogicConfig = false;
                                CommonFunction.TimeBetwnNext(20, this);
                                // For each UV switch the loop uses, its remark is read first and
                                // then its current status through 0xe018. The status byte at
                                // offset 0 is stored only if myUVRemark already holds an entry
                                // with that UVID; otherwise it is dropped.
                                if (!ReadLogicUVRemark(tmp.myLogicUVInfo1.ID)) return false;
                                Buf = new byte[] { tmp.myLogicUVInfo1.ID };
                                if (HDLUDP.AddBufToSndList(ref Buf, 0xe018, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, Buf[0]))
                                {
                                    if (myUVRemark.Where(p => p.UVID == tmp.myLogicUVInfo1.ID).Count() > 0)
                                    {
                                        myUVRemark.Where(p => p.UVID == tmp.myLogicUVInfo1.ID).FirstOrDefault().CurrentStatus = Buf[26 + 0];
                                    }

                                    CommonFunction.TimeBetwnNext(10, this);
                                }
                                else return false;
                                if (!ReadLogicUVRemark(tmp.myLogicUVInfo2.ID)) return false;
                                Buf = new byte[] { tmp.myLogicUVInfo2.ID };
                                if (HDLUDP.AddBufToSndList(ref Buf, 0xe018, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, Buf[0]))
                                {
                                    if (myUVRemark.Where(p => p.UVID == tmp.myLogicUVInfo2.ID).Count() > 0)
                                    {
                                        myUVRemark.Where(p => p.UVID == tmp.myLogicUVInfo2.ID).FirstOrDefault().CurrentStatus = Buf[26 + 0];
                                    }
                                    CommonFunction.TimeBetwnNext(10, this);
                                }
                                else return false;
                            }
                            else return false;
                            // Targets are rebuilt from scratch: slot j of loop i is requested with
                            // payload {i, j} for j from 1 to MaxTargetCount.
                            tmp.TrueTarget.Clear();
                            for (byte j = 1; j <= MaxTargetCount; j++)
                            {
                                Buf = new byte[] { i, j };
                                if (HDLUDP.AddBufToSndList(ref Buf, 0x1612, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, Buf[0], Buf[1]))
                                {
                                    // The device's type byte is converted with
                                    // ChangeTypeAsPanelType, and isNeedChangeType lets
                                    // SaveDeviceConfig convert it back with
                                    // GetValueAfterChangeType. A default-config read forces type
                                    // 0, which a full save then skips.
                                    ControlTargets tmp2 = new ControlTargets(ProjectGuid, tmp.FunctionGuid);
                                    tmp2.ID = j;
                                    tmp2.isNeedChangeType = true;
                                    if (isReadDefaultConfig) tmp2.Type = 0;
                                    else
                                    {
                                        tmp2.Type = ControlTargets.ChangeTypeAsPanelType(Buf[26 + 2]);
                                    }
                                    // Reply layout for each target: subnet and device at offsets 3
                                    // and 4, and four parameter bytes at offsets 5 to 8.
                                    tmp2.SetSubnetIDAndDeviceID(Buf[26 + 3], Buf[26 + 4]);
                                    tmp2.Param1 = Buf[26 + 5];
                                    tmp2.Param2 = Buf[26 + 6];
                                    tmp2.Param3 = Buf[26 + 7];
                                    tmp2.Param4 = Buf[26 + 8];
                                    tmp2.isSaveTargets = false;
                                    tmp.TrueTarget.Add(tmp2);
                                    CommonFunction.TimeBetwnNext(10, this);
                                }
                                else return false;
                            }

                            tmp.FalseTarget.Clear();
                            for (byte j = 1; j <= MaxTargetCount; j++)
                            {
                                // False targets are requested at loop number plus MaxLogicCount;
                                // for example, loop 2 with a MaxLogicCount of 24 is requested as
                                // 26. The reply layout matches that of true targets.
                                Buf = new byte[] { (byte)(i + MaxLogicCount), j };
                                if (HDLUDP.AddBufToSndList(ref Buf, 0x1612, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, Buf[0], Buf[1]))
                                {
                                    ControlTargets tmp2 = new ControlTargets(ProjectGuid, tmp.FunctionGuid);
                                    tmp2.ID = j;
                                    tmp2.isNeedChangeType = true;
                                    if (isReadDefaultConfig) tmp2.Type = 0;
                                    else
                                    {
                                        tmp2.Type = ControlTargets.ChangeTypeAsPanelType(Buf[26 + 2]);
                                    }
                                    tmp2.SetSubnetIDAndDeviceID(Buf[26 + 3], Buf[26 + 4]);
                                    tmp2.Param1 = Buf[26 + 5];
                                    tmp2.Param2 = Buf[26 + 6];
                                    tmp2.Param3 = Buf[26 + 7];
                                    tmp2.Param4 = Buf[26 + 8];
                                    tmp2.isSaveTargets = false;
                                    tmp.FalseTarget.Add(tmp2);
                                    CommonFunction.TimeBetwnNext(10, this);
                                }
                                else return false;
                            }
                        }
                        else
                        {
                            // A disabled loop is not queried further. Its targets are emptied, and
                            // its relation, limits, condition number and UV IDs get the same
                            // values a default-config read gives, with UV IDs 201 and 202.
                            tmp.TrueTarget.Clear();
                            tmp.FalseTarget.Clear();
                            tmp.LogicRelation = 0;
                            tmp.TemperatureLowLimit = 40;
                            tmp.TemperatureHighLimit = 40;
                            tmp.LuxLowLimit = 0;
                            tmp.LuxHighLimit = 0;
                            tmp.LogicConditionNumber = 1;
                            tmp.myLogicUVInfo1.ID = 201;
                            tmp.myLogicUVInfo2.ID = 202;
                        }
                        // New loops are appended after existing entries, so the list order can
                        // differ from LoopID order when it already held some loops.
                        // SaveDeviceConfig writes the bulk enable and power-on bytes by list
                        // position.
                        if (isNew) mySensorLogicList.Add(tmp);
                        OnProcess(10 + i);
                    }
                }
                else return false;
            }
            OnProcess(35);
            // Security section: the list is rebuilt with three entries. Each entry is read first
            // as a remark (0x1624) and then as enable, address and channel (0x1628).
            if (PageIndex == DeviceReadPageDefine.SensorSecurity || PageIndex == DeviceReadPageDefine.AllInfo)
            {
                mySensorSecuritySetting.Clear();
                for (byte i = 1; i <= 3; i++)
                {
                    Buf = new byte[] { i };
                    PanelAC.SensorInfo buf = new PanelAC.SensorInfo(ProjectGuid);
                    buf.ID = i;
                    if (HDLUDP.AddBufToSndList(ref Buf, 0x1624, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, Buf[0]))
                    {
                        var NameArray = new byte[20];
                        // The remark is 20 bytes from index 27.
                        Array.Copy(Buf, 27, NameArray, 0, NameArray.Length);
                        buf.Remark = CommonFunction.Byte2String(NameArray);
                        buf.isSaveRemark = false;
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else return false;
                    Buf = new byte[] { i };
                    if (HDLUDP.AddBufToSndList(ref Buf, 0x1628, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, Buf[0]))
                    {
                        buf.Enable = Buf[26 + 1];
                        // These locals hide the device's own SubnetID and DeviceID inside this
                        // block. The stored address is therefore the one reported at reply offsets
                        // 2 and 3, not this sensor's own address.
                        var SubnetID = Buf[26 + 2];
                        var DeviceID = Buf[26 + 3];
                        buf.ChannelID = Buf[26 + 4];
                        buf.SetSubnetIDAndDeviceIDManual(SubnetID, DeviceID);
                        buf.isSaveSensorInfo = false;
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else return false;
                    mySensorSecuritySetting.Add(buf);
                    OnProcess(50);
                }

            }
            // A final call with the same page and false must also succeed for the read to report
            // true.
            if (!ReadDeviceRemarkAddSetReadPages(PageIndex, false)) return false;
            OnProcess(100);
            return true;
        }

        /// <summary>
        /// Writes the sections in a fixed order. Other pages than AllInfo select nothing by
        /// themselves: they send only sections whose dirty flag is set. Each flag is cleared after
        /// a successful write, and most failed writes return false at once.
        /// </summary>
        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex)
        {
            byte[] Buf = null;
            // The base class save runs first, and if it fails nothing from this class is written.
            if (!base.SaveDeviceConfig(PageIndex)) return false;
            OnProcess(1);
            // isSensorIndicator serves as the indicator section's dirty flag, and the read clears
            // it.
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSensorIndicator)
            {
                // The payload is a constant 2 followed by the IR and working indicator bytes. The
                // same layout is written for every device type, although the read takes these
                // bytes from different offsets for human-sensor types.
                Buf = new byte[] { 02, IRSensorIndicatorEnable, WorkingIndicatorEnable };
                if (HDLUDP.AddBufToSndList(ref Buf, 0xDB3C, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    isSensorIndicator = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else return false;
            }
            OnProcess(2);
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveSensorEnable)
            {
                // Mirrors the read offsets. Human-sensor types get a thirteenth byte for
                // GroupStatusEnable, and positions 2 to 4 and 11 are sent as 0.
                Buf = new byte[12];
                if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(DeviceType)) Buf = new byte[13];
                Buf[0] = TemperatureSensorEnable;
                Buf[1] = LuxSensorEnable;
                Buf[5] = IRSensorEnable;
                Buf[6] = DryContact1SensorEnable;
                Buf[7] = DryContact2SensorEnable;
                Buf[8] = UV1SensorEnable;
                Buf[9] = UV2SensorEnable;
                Buf[10] = LogicSensorEnable;
                if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(DeviceType)) Buf[12] = GroupStatusEnable;
                if (HDLUDP.AddBufToSndList(ref Buf, 0x161E, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    isSaveSensorEnable = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else return false;
            }
            OnProcess(5);
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveSensorCompensationOrSensitivity)
            {
                // The fixed bytes at positions 6 to 10 go out with every compensation write. Lux
                // compensation at position 1 is filled only for human-sensor types and stays 0
                // otherwise.
                Buf = new byte[14];
                Buf[0] = TemperatureCompensation;
                if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(DeviceType)) Buf[1] = LuxCompensation;
                Buf[6] = 2;
                Buf[7] = 5;
                Buf[8] = 2;
                Buf[9] = 2;
                Buf[10] = 2;
                Buf[12] = IRSensitivity;
                if (HDLUDP.AddBufToSndList(ref Buf, 0x1602, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    isSaveSensorCompensationOrSensitivity = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else return false;
            }
            OnProcess(6);
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveConstantLux)
            {
                if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeWithConstBright.Contains(DeviceType))
                {
                    // Each 16-bit value is split high byte then low byte with Convert.ToByte,
                    // which throws OverflowException for 65536 or more; for example, 2000 is sent
                    // as 7 and 208.
                    Buf = new byte[] { ConstantLuxEnable, Convert.ToByte(ConstantLuxValue / 256), Convert.ToByte(ConstantLuxValue % 256), Convert.ToByte(ConstantLuxKP / 256), Convert.ToByte(ConstantLuxKP % 256), Convert.ToByte(ConstantLuxKI / 256), Convert.ToByte(ConstantLuxKI % 256), ConstantLuxCycle, ConstantLuxLowLimit };
                    if (HDLUDP.AddBufToSndList(ref Buf, 0x16AB, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                    {
                        CommonFunction.TimeBetwnNext(20, this);
                        isSaveConstantLux = false;
                    }
                    else return false;
                }
            }
            OnProcess(7);
            // Presence-check and group writes apply only to human-sensor types, the same types
            // whose read fills them.
            if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(DeviceType))
            {
                if (PageIndex == DeviceReadPageDefine.AllInfo || isSavePresenceCheck)
                {
                    // Uses the same six-byte layout the read parses from 0x1642; for example, a
                    // delay of 30 becomes 0 and 30.
                    Buf = new byte[] { PresenceCheckLevel, Convert.ToByte(PresenceCheckDelay / 256), Convert.ToByte(PresenceCheckDelay % 256), PresenceCheckLED, PresenceCheckMicroMotion, PresenceCheckEnable };
                    if (HDLUDP.AddBufToSndList(ref Buf, 0x1640, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                    {
                        CommonFunction.TimeBetwnNext(20, this);
                        isSavePresenceCheck = false;
                    }
                    else return false;
                }
            }
            OnProcess(8);
            if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(DeviceType))
            {
                for (byte i = 0; i < myGroupConfig.Count; i++)
                {
                    PresenceSensorGroup buf = myGroupConfig[i];
                    if (PageIndex == DeviceReadPageDefine.AllInfo || buf.isSaveGroupInfo)
                    {
                        // A 36-byte payload: group number, enable, two slave bitmasks, then
                        // address pairs at 4+2i for up to 16 slaves, filling indices 4 to 35.
                        // Slots without a slave stay 0.
                        Buf = new byte[36];
                        Buf[0] = buf.GroupID;
                        Buf[1] = buf.GroupEnable;
                        byte Group1to8 = 0;
                        byte Group9to16 = 0;
                        // Bit index i of the first mask, or i-8 of the second, is set for each
                        // slave whose Enable is 1, the reverse of the read. For example, enabled
                        // slaves 0 and 9 set bit index 0 of the first mask and bit index 1 of the
                        // second.
                        for (int i1 = 0; i1 < buf.SlaveList.Count; i1++)
                        {
                            if (i1 < 8 && buf.SlaveList[i1].Enable == 1)
                            {
                                Group1to8 = CommonFunction.SetBit(Group1to8, i1);
                            }
                            if (i1 >= 8 && buf.SlaveList[i1].Enable == 1)
                            {
                                Group9to16 = CommonFunction.SetBit(Group9to16, i1 - 8);
                            }
                            Buf[4 + (i1 * 2)] = buf.SlaveList[i1].SubnetID;
                            Buf[5 + (i1 * 2)] = buf.SlaveList[i1].DeviceID;
                        }
                        Buf[2] = Group1to8;
                        Buf[3] = Group9to16;
                        if (HDLUDP.AddBufToSndList(ref Buf, 0x1644, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, Buf[0]))
                        {
                            buf.isSaveGroupInfo = false;
                            CommonFunction.TimeBetwnNext(20, this);
                        }
                        else return false;
                    }
                }
            }
            OnProcess(7);
            OnProcess(10);
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveSimulate)
            {
                // Mirrors the read offsets, with fixed values at positions 10 to 12 and zeros at 3
                // to 5, 14 and 15.
                Buf = new byte[16];
                Buf[0] = SimulateStatus;
                Buf[1] = TemperatureSimulateEnable;
                Buf[2] = LuxSimulateEnable;
                Buf[6] = IRSimulateEnable;
                Buf[7] = TemperatureSimulateValue;
                Buf[8] = Convert.ToByte(LuxSimulateValue / 256);
                Buf[9] = Convert.ToByte(LuxSimulateValue % 256);
                Buf[10] = 20;
                Buf[11] = 2;
                Buf[12] = 2;
                Buf[13] = Convert.ToByte(IRSimulateValue);
                if (HDLUDP.AddBufToSndList(ref Buf, 0x1622, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    isSaveSimulate = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
            }
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveLogicEnable)
            {
                // Sent only if the list has loops, as one byte per entry in list order. Position k
                // therefore matches loop k+1, as the read expects, only while the list is sorted
                // by LoopID.
                if (mySensorLogicList.Count > 0)
                {
                    Buf = new byte[mySensorLogicList.Count];
                    for (byte i = 0; i < mySensorLogicList.Count; i++)
                    {
                        Buf[i] = mySensorLogicList[i].FunctionEnable;
                    }
                    if (HDLUDP.AddBufToSndList(ref Buf, 0x161a, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                    {
                        isSaveLogicEnable = false;
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    else return false;
                }
            }
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveLogicPowerOnRecovery)
            {
                // One byte per loop in list order, followed by SensorPowerOnDelay as the last
                // byte; this matches the read layout of 0x1631 when the list holds MaxLogicCount
                // loops. An empty list sends the delay byte alone.
                Buf = new byte[mySensorLogicList.Count + 1];
                Buf[Buf.Length - 1] = SensorPowerOnDelay;
                for (byte i = 0; i < mySensorLogicList.Count; i++)
                {
                    Buf[i] = mySensorLogicList[i].PowerONRecovery;
                }
                if (HDLUDP.AddBufToSndList(ref Buf, 0x1633, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    isSaveLogicPowerOnRecovery = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else return false;
            }
            // Each loop writes in turn its name, its detail configuration, its true targets and
            // then its false targets.
            foreach (var tmp in mySensorLogicList)
            {
                if (PageIndex == DeviceReadPageDefine.AllInfo || tmp.isSaveName)
                {
                    // The payload is the loop number followed by up to 20 name bytes. Longer names
                    // are cut to 20 bytes, shorter ones are padded with zeros, and a null name is
                    // sent as empty text.
                    Buf = new byte[21];
                    Buf[0] = (byte)tmp.LoopID;
                    var tmpName = CommonFunction.StringToByte(tmp.Name ?? "");
                    if (tmpName.Length > 20)
                    {
                        Array.Copy(tmpName, 0, Buf, 1, 20);
                    }
                    else
                    {
                        Array.Copy(tmpName, 0, Buf, 1, tmpName.Length);
                    }
                    if (tmp.isSaveName || PageIndex == DeviceReadPageDefine.AllInfo)
                    {
                        if (HDLUDP.AddBufToSndList(ref Buf, 0x1608, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, Buf[0]))
                        {
                            tmp.isSaveName = false;
                            CommonFunction.TimeBetwnNext(20, this);
                        }
                        else return false;
                    }
                }
                // On a full save only enabled loops send their details, matching the read, which
                // fetches details only for enabled loops. A dirty loop is sent whether it is
                // enabled or not.
                if (tmp.isSaveLogicLogicConfig || (PageIndex == DeviceReadPageDefine.AllInfo && tmp.FunctionEnable == 1))
                {
                    Buf = new byte[30];
                    if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(DeviceType))
                    {
                        Buf = new byte[36];
                    }
                    Buf[0] = (byte)tmp.LoopID;
                    Buf[1] = tmp.LogicRelation;
                    // The mask is rebuilt from the loop's per-sensor checks instead of being taken
                    // from LogicConditionEnable. For example, temperature, IR and UV1 give 0x0121,
                    // which is sent as 0x01 then 0x21.
                    int ConditionEnable = 0;
                    if (tmp.TemperatureSensorEnable) ConditionEnable |= 0x0001;
                    if (tmp.LuxSensorEnable) ConditionEnable |= 0x0002;
                    if (tmp.IRSensorEnable(DeviceType)) ConditionEnable |= 0x0020;
                    if (tmp.DryContact1SensorEnable(DeviceType)) ConditionEnable |= 0x0040;
                    if (tmp.DryContact2SensorEnable(DeviceType)) ConditionEnable |= 0x0080;
                    if (tmp.UV1SensorEnable(DeviceType)) ConditionEnable |= 0x0100;
                    if (tmp.UV2SensorEnable(DeviceType)) ConditionEnable |= 0x0200;
                    if (tmp.LogicConditionSensorEnable(DeviceType)) ConditionEnable |= 0x0400;
                    if (tmp.GroupStatusSensorEnable) ConditionEnable |= 0x1000;
                    Buf[2] = (byte)(ConditionEnable / 256);
                    Buf[3] = (byte)(ConditionEnable % 256);
                    Buf[4] = (byte)(tmp.TureDelayTime / 256);
                    Buf[5] = (byte)(tmp.TureDelayTime % 256);
                    Buf[6] = (byte)(tmp.FalseDelayTime / 256);
                    Buf[7] = (byte)(tmp.FalseDelayTime % 256);
                    Buf[8] = tmp.TemperatureLowLimit;
                    Buf[9] = tmp.TemperatureHighLimit;
                    Buf[10] = (byte)(tmp.LuxLowLimit / 256);
                    Buf[11] = (byte)(tmp.LuxLowLimit % 256);
                    Buf[12] = (byte)(tmp.LuxHighLimit / 256);
                    Buf[13] = (byte)(tmp.LuxHighLimit % 256);
                    // Fixed 0x14 bytes at positions 14 and 15, while positions 16 to 19 and 29 are
                    // sent as 0.
                    Buf[14] = 0x14;
                    Buf[15] = 0x14;
                    Buf[20] = tmp.IRSesnroCondition;
                    Buf[21] = tmp.DryContact1SesnroCondition;
                    Buf[22] = tmp.DryContact2SesnroCondition;
                    // Positions 23 and 24 start as 201 and 202 and are overwritten when
                    // myLogicUVInfo1 exists. Positions 25 and 26 stay 0 when myLogicUVInfo2 is
                    // null.
                    Buf[23] = 201;
                    Buf[24] = 202;
                    if (tmp.myLogicUVInfo1 != null)
                    {
                        Buf[23] = tmp.myLogicUVInfo1.ID;
                        Buf[24] = tmp.myLogicUVInfo1.Condition;
                    }
                    if (tmp.myLogicUVInfo2 != null)
                    {
                        Buf[25] = tmp.myLogicUVInfo2.ID;
                        Buf[26] = tmp.myLogicUVInfo2.Condition;
                    }
                    Buf[27] = tmp.LogicConditionNumber;
                    Buf[28] = tmp.LogicConditionStatus;
                    if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(DeviceType))
                    {
                        // Out-of-range values are corrected on the object itself before sending.
                        // Hold times are capped at 3600, which is sent as 14 and 16; a group
                        // number outside 1 to 4 becomes 1, and a group status above 1 becomes 0.
                        if (tmp.HumanSensorHoldTime > 3600) tmp.HumanSensorHoldTime = 3600;
                        Buf[30] = Convert.ToByte(tmp.HumanSensorHoldTime / 256);
                        Buf[31] = Convert.ToByte(tmp.HumanSensorHoldTime % 256);
                        if (tmp.GroupnNumber < 1 || tmp.GroupnNumber > 4) tmp.GroupnNumber = 1;
                        Buf[32] = tmp.GroupnNumber;
                        if (tmp.GroupnStatus > 1) tmp.GroupnStatus = 0;
                        Buf[33] = tmp.GroupnStatus;
                        if (tmp.GroupHoldTime > 3600) tmp.GroupHoldTime = 3600;
                        Buf[34] = Convert.ToByte(tmp.GroupHoldTime / 256);
                        Buf[35] = Convert.ToByte(tmp.GroupHoldTime % 256);
                    }
                    // The loop number is passed again as the trailing argument, as for every
                    // per-loop command here.
                    if (HDLUDP.AddBufToSndList(ref Buf, 0x1610, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, Buf[0]))
                    {
                        tmp.isSaveLogicLogicConfig = false;
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    else return false;
                }
                // Each target goes out in its own request with loop, slot, type, address and four
                // parameters. On a full save, slots of type 0 or 255 are skipped and only marked
                // clean; on a partial save a dirty slot with those types is still sent.
                if (tmp.TrueTarget != null && tmp.TrueTarget.Count != 0)
                {
                    foreach (var tmp2 in tmp.TrueTarget)
                    {
                        if (PageIndex == DeviceReadPageDefine.AllInfo || tmp2.isSaveTargets)
                        {
                            if (PageIndex==DeviceReadPageDefine.AllInfo && (tmp2.Type==0 || tmp2.Type==255))
                            {
                                tmp2.isSaveTargets = false;
                                continue;
                            }
                            Buf = new byte[9];
                            Buf[0] = (byte)tmp.LoopID;
                            Buf[1] = (byte)tmp2.ID;
                            Buf[2] = tmp2.Type;
                            // Types converted during the read are converted back to the device's
                            // value here.
                            if (tmp2.isNeedChangeType)
                            {
                                Buf[2] = ControlTargets.GetValueAfterChangeType(tmp2.Type);
                            }
                            Buf[3] = tmp2.SubnetID;
                            Buf[4] = tmp2.DeviceID;
                            Buf[5] = tmp2.Param1;
                            Buf[6] = tmp2.Param2;
                            Buf[7] = tmp2.Param3;
                            Buf[8] = tmp2.Param4;
                            if (HDLUDP.AddBufToSndList(ref Buf, 0x1614, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, Buf[0], Buf[1]))
                            {
                                tmp2.isSaveTargets = false;
                                CommonFunction.TimeBetwnNext(20, this);
                            }
                            else return false;
                        }
                    }
                }

                // False targets are addressed at loop number plus 24, or plus 12 for types in
                // RENVETO7in1DeviceTypeWith12Logic. For example, loop 3 goes out as 27 or 15, and
                // Convert.ToByte throws if the sum passes 255.
                int MaxPanelLogicCount = 24;
                if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeWith12Logic.Contains(DeviceType)) MaxPanelLogicCount = 12;
                if (tmp.FalseTarget != null && tmp.FalseTarget.Count != 0)
                {
                    foreach (var tmp2 in tmp.FalseTarget)
                    {
                        if (PageIndex == DeviceReadPageDefine.AllInfo || tmp2.isSaveTargets)
                        {
                            if (PageIndex == DeviceReadPageDefine.AllInfo && (tmp2.Type == 0 || tmp2.Type == 255))
                            {
                                tmp2.isSaveTargets = false;
                                continue;
                            }
                            Buf = new byte[9];
                            Buf[0] = Convert.ToByte(tmp.LoopID + MaxPanelLogicCount);
                            Buf[1] = (byte)tmp2.ID;
                            Buf[2] = tmp2.Type;
                            if (tmp2.isNeedChangeType)
                            {
                                Buf[2] = ControlTargets.GetValueAfterChangeType(tmp2.Type);
                            }
                            Buf[3] = tmp2.SubnetID;
                            Buf[4] = tmp2.DeviceID;
                            Buf[5] = tmp2.Param1;
                            Buf[6] = tmp2.Param2;
                            Buf[7] = tmp2.Param3;
                            Buf[8] = tmp2.Param4;
                            if (HDLUDP.AddBufToSndList(ref Buf, 0x1614, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, Buf[0], Buf[1]))
                            {
                                tmp2.isSaveTargets = false;
                                CommonFunction.TimeBetwnNext(20, this);
                            }
                            else return false;
                        }
                    }
                }
            }

            // UV remarks are written for every entry in myUVRemark, not only for those that loops
            // use. The payload is the UV ID, 20 remark bytes and the auto-off block.
            foreach (var tmp in myUVRemark)
            {
                if (PageIndex == DeviceReadPageDefine.AllInfo || tmp.isSaveUVInfo)
                {
                    Buf = new byte[24];
                    Buf[0] = Convert.ToByte(tmp.UVID);
                    byte[] tmpRemark = CommonFunction.StringToByte(tmp.Remark);
                    if (tmpRemark.Length <= 20)
                        Array.Copy(tmpRemark, 0, Buf, 1, tmpRemark.Length);
                    else
                        Array.Copy(tmpRemark, 0, Buf, 1, 20);
                    // Auto-off uses a flag byte of 1 when the time is positive and 0 otherwise,
                    // then the time as two bytes; for example, 600 gives 1, 2 and 88.
                    int tmpTime = Convert.ToInt32(tmp.AutoOFFTime);
                    if (tmpTime > 0)
                        Buf[21] = 0x01;
                    else
                        Buf[21] = 0x00;
                    Buf[22] = Convert.ToByte(tmpTime / 256);
                    Buf[23] = Convert.ToByte(tmpTime % 256);
                    if (HDLUDP.AddBufToSndList(ref Buf, 0x160C, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, Buf[0]))
                    {
                        tmp.isSaveUVInfo = false;
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    else return false;
                }
            }
            OnProcess(50);
            // Security entries are visited whenever the list has entries. Each entry is written
            // only on a full save or when its own remark or info flag is set.
            if (PageIndex == DeviceReadPageDefine.AllInfo || (mySensorSecuritySetting != null && mySensorSecuritySetting.Count != 0))
            {
                foreach (var tmp in mySensorSecuritySetting)
                {
                    if (PageIndex == DeviceReadPageDefine.AllInfo || tmp.isSaveRemark)
                    {
                        Buf = new byte[21];
                        Buf[0] = tmp.ID;
                        var tmpName = tmp.Remark;
                        var tmpNameArray = CommonFunction.StringToByte(tmpName);
                        if (tmpNameArray.Length <= 20) Array.Copy(tmpNameArray, 0, Buf, 1, tmpNameArray.Length);
                        else Array.Copy(tmpNameArray, 0, Buf, 1, 20);
                        if (HDLUDP.AddBufToSndList(ref Buf, 0x1626, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, Buf[0]))
                        {
                            tmp.isSaveRemark = false;
                            CommonFunction.TimeBetwnNext(20, this);
                        }
                        else return false;
                    }
                    if (PageIndex == DeviceReadPageDefine.AllInfo || tmp.isSaveSensorInfo)
                    {
                        Buf = new byte[9];
                        Buf[0] = tmp.ID;
                        Buf[1] = tmp.Enable;
                        // Enable values above 2 are sent as 0 while the object keeps its own
                        // value, and positions 5 to 8 of the 9-byte payload stay 0.
                        if (Buf[1] > 2) Buf[1] = 0;
                        Buf[2] = tmp.SubnetID;
                        Buf[3] = tmp.DeviceID;
                        Buf[4] = tmp.ChannelID;
                        if (HDLUDP.AddBufToSndList(ref Buf, 0x162A, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, Buf[0]))
                        {
                            tmp.isSaveSensorInfo = false;
                            CommonFunction.TimeBetwnNext(20, this);
                        }
                        else return false;
                    }

                }
                OnProcess(80);
            }
            // Reached only if the method has not returned false above, so a failed write leaves
            // isDeviceInfoChanged and the remaining dirty flags as they were.
            isDeviceInfoChanged = false;
            OnProcess(100);
            return true;
        }

        #region 内部类

        /// <summary>
        /// Holds one presence group's number, enable and slave sensors. Slave-list changes, slave
        /// property changes and GroupEnable all raise Info, which Sensor_7In1 relays as
        /// myGroupConfig_Info, while a GroupID change raises nothing.
        /// </summary>
        public class PresenceSensorGroup : System.ComponentModel.INotifyPropertyChanged
        {
            private bool _isSaveGroupInfo = false;
            public ObservableCollection<PanelAC.SensorInfo> SlaveList = new ObservableCollection<PanelAC.SensorInfo>();

            public PresenceSensorGroup()
            {
                // Hooks slave-list changes so that each added slave's own changes raise Info on
                // the group.
                SlaveList.CollectionChanged += SlaveList_CollectionChanged;
            }

            /// <summary>
            /// Only added slaves get the relay handler, and only if they are PanelAC.SensorInfo
            /// instances. Every collection action, including Clear, raises Info.
            /// </summary>
            private void SlaveList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
            {
                if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
                {
                    foreach (var tmp in e.NewItems)
                    {
                        if (tmp != null && tmp is PanelAC.SensorInfo) (tmp as PanelAC.SensorInfo).PropertyChanged += PresenceSensorGroup_PropertyChanged;
                    }
                }
                NotifyPropertyChanged("Info");
            }

            private void PresenceSensorGroup_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
            {
                NotifyPropertyChanged("Info");
            }

            public byte GroupID { get; set; }
            /// <summary>
            /// The backing value is kept as a private auto-property, and the public GroupEnable
            /// wraps it to raise Info.
            /// </summary>
            private byte _GroupEnable { get; set; }
            public byte GroupEnable
            {
                get
                {
                    return _GroupEnable;
                }
                set
                {
                    _GroupEnable = value;
                    NotifyPropertyChanged("Info");
                }
            }
            /// <summary>
            /// When true, a partial SaveDeviceConfig sends this group. It is cleared after a read
            /// and after a successful write, and each set raises a notification.
            /// </summary>
            public bool isSaveGroupInfo
            {
                get { return _isSaveGroupInfo; }
                set
                {
                    _isSaveGroupInfo = value;
                    NotifyPropertyChanged("");
                }
            }

            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            /// <summary>
            /// Raises PropertyChanged with this group as the sender when at least one handler is
            /// attached.
            /// </summary>
            protected virtual void NotifyPropertyChanged(string propertyName)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }

        #endregion
    }
}
