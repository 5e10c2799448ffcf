/*
 * Reads an HVAC module's settings from the device into memory and writes edited settings back, one
 * command exchange after another through HDLUDP.AddBufToSndList. ReadDeviceConfig and
 * SaveDeviceConfig both work on the first HVACFunction in myHVACFunction. The read creates that
 * loop when the list is empty, and both methods pick which command blocks to run by testing
 * DeviceType against the HVACDeviceTypeList sets. For most inline blocks, a read command's reply
 * fields are taken from byte 25 onward, and the matching write command sends the same fields in
 * the same order from byte 0. Per-block isSave flags link the two sides: inline reads clear them,
 * and a save sends a block only when the page is AllInfo or its flag is set, clearing the flag
 * after a successful send. Changes to the loop list, its items and two device-level integer lists
 * are forwarded to NotifyPropertyChanged.
 */
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;

namespace DeviceCommon
{
    /// <summary>
    /// Network device model for an HVAC module. The device-level collections below sit beside
    /// per-loop settings held in HVACFunction objects, and the overrides of ReadDeviceConfig and
    /// SaveDeviceConfig move those values between this object and the device.
    /// </summary>
    [Serializable]
    public class HVAC : NetworkDeviceBasic
    {
        /// <summary>
        /// Json.NET writes this private field because of the JsonProperty attribute, so serialized
        /// output carries the marker. Nothing in this class assigns it after the initializer, and
        /// the property below exposes it read-only.
        /// </summary>
        [JsonProperty]
        private string _HVACJsonMark = "HVAC";
        /// <summary>
        /// HVAC 设备的标识
        /// </summary>
        public string HVACJsonMark
        {
            get { return _HVACJsonMark; }
        }

        /// <summary>
        /// The constructor attaches no CollectionChanged handler to myFHChannel or myFreshAirList,
        /// so changes to them raise no notification from this class, and none of the methods here
        /// reads or writes them.
        /// </summary>
        public ObservableCollection<FHModuleChannel> myFHChannel = new ObservableCollection<FHModuleChannel>();
        public ObservableCollection<FreshAirBasic> myFreshAirList = new ObservableCollection<FreshAirBasic>();
        /// <summary>
        /// Only element 0 is used here. ReadDeviceConfig adds a loop with LoopID 1 when the list is
        /// empty, and SaveDeviceConfig skips every HVAC step when it is empty. Items added through
        /// Add get their PropertyChanged forwarded by MyHVACFunction_CollectionChanged.
        /// </summary>
        public ObservableCollection<HVACFunction> myHVACFunction = new ObservableCollection<HVACFunction>();

        /// <summary>
        /// Holds five 16-bit values kept on the device rather than on the loop. The 3804 read fills
        /// indexes 0–4, and the save writes indexes 0–4 without checking the count, so the save
        /// needs at least five entries.
        /// </summary>
        public ObservableCollection<int> SpecialPMWOutput = new ObservableCollection<int>();
        /// <summary>
        /// Holds two 16-bit delays that ReadSpecialRelaySwitchDely fills and
        /// SaveSpecialRelaySwitchDely sends. The save sends four zero bytes when fewer than two are
        /// present.
        /// </summary>
        public ObservableCollection<int> SpecialRelaySwitchDelay = new ObservableCollection<int>();

        /// <summary>
        /// Every change to SpecialRelaySwitchDelay raises a notification named
        /// "SpecialRelaySwitchDelay". That includes the Clear and each Add in
        /// ReadSpecialRelaySwitchDely, so one successful read raises three.
        /// </summary>
        private void SpecialRelaySwitchDely_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            NotifyPropertyChanged(this, "SpecialRelaySwitchDelay");
        }

        /// <summary>
        /// Field initializers run before this body, so all three collections exist when the
        /// handlers are attached. The handlers belong to these particular instances: assigning a
        /// new collection to one of the public fields would leave that collection without change
        /// notification.
        /// </summary>
        public HVAC()
        {
            myHVACFunction.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(MyHVACFunction_CollectionChanged);
            SpecialPMWOutput.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(SpecialPMWOutputSetting_CollectionChanged);
            SpecialRelaySwitchDelay.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(SpecialRelaySwitchDely_CollectionChanged);
        }

        /// <summary>
        /// Raised for every change to SpecialPMWOutput under the name "SpecialPMWOutputSetting",
        /// which differs from the field name, so listeners must match this exact string. The 3804
        /// read clears the list and then adds five values, which gives six notifications.
        /// </summary>
        private void SpecialPMWOutputSetting_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            NotifyPropertyChanged(this, "SpecialPMWOutputSetting");
        }

        /// <summary>
        /// Only an Add action subscribes the new items to the forwarding handler; other actions,
        /// such as Replace, attach nothing. Every action, whatever its kind, ends in a notification
        /// with an empty property name.
        /// </summary>
        private void MyHVACFunction_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {
                foreach (var v in e.NewItems)
                {
                    if (v is HVACFunction)
                    {
                        (v as HVACFunction).PropertyChanged += HVACFunction_PropertyChanged;
                    }
                }
            }
            NotifyPropertyChanged(this, "");
        }

        /// <summary>
        /// Forwards a loop's change with the original sender and value, prefixing the name: a
        /// property named "P" arrives as "myHVACFunction_P".
        /// </summary>
        private void HVACFunction_PropertyChanged(object obj, Object propervalue, string propertyname)
        {
            NotifyPropertyChanged(obj, propervalue, "myHVACFunction_" + propertyname);
        }

        /// <summary>
        /// Dirty flag for SpecialPMWOutput. The 3804 read clears it, and SaveDeviceConfig sends the
        /// five values when the flag is set or the page is AllInfo, then clears it on success.
        /// Nothing in this class sets it to true.
        /// </summary>
        private bool _isSaveSpecialPMWOutput = false;
        public bool isSaveSpecialPMWOutput
        {
            set { _isSaveSpecialPMWOutput = value; }

            get { return _isSaveSpecialPMWOutput; }
        }

        /// <summary>
        /// Dirty flag for SpecialRelaySwitchDelay. ReadSpecialRelaySwitchDely clears it, and so
        /// does a successful SaveSpecialRelaySwitchDely.
        /// </summary>
        public bool isSaveSpecialRelaySwitchDelay { set; get; }

        /// <summary>
        /// Runs the full AllInfo read and discards its result, so a caller cannot tell from this
        /// method whether the read succeeded.
        /// </summary>
        public void ReadHVACDefaulConfig()
        {
            ReadDeviceConfig(DeviceReadPageDefine.AllInfo);
        }

        /// <summary>
        /// Reads the requested page in a fixed order of blocks and returns false at the first
        /// failed checked exchange. On failure the loop may already hold values from earlier blocks
        /// of the same call. AllInfo runs every block, HVACBasic and HVACOperation run their own
        /// blocks plus the shared protection and cool-mode blocks, and any other page runs only the
        /// common config and remark steps.
        /// </summary>
        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex)
        {
            // The base common configuration comes first; if it fails, the whole read stops before
            // any HVAC command is sent.
            if (!ReadDeviceBasciCommonConfig(PageIndex))
                return false;

            HVACFunction function = null;
            // Guarantees a loop object for the rest of the method: a new one with LoopID 1 when
            // the list is empty, otherwise the existing first element, whose values are
            // overwritten in place.
            if (myHVACFunction.Count <= 0)
            {
                function = new HVACFunction(DeviceGuid, ProjectGuid);
                function.LoopID = 1;
                myHVACFunction.Add(function);
            }
            else
            {
                function = myHVACFunction[0];
            }
            // The result of the status read is not checked, so a failure here does not stop the
            // configuration read.
            function.ReadCurrentStatus(this);
            // Shared reply buffer for the inline exchanges. AddBufToSndList takes it by ref, and
            // the code reads reply bytes from it afterwards.
            byte[] arrayRead = null;
            // Runs on AllInfo or HVACBasic: relay status, the inline 728, 3801 and 3807 blocks,
            // and the four delegated panel reads.
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.HVACBasic)
            {
                // By De Morgan, the negated conjunction is true exactly when DeviceType is in at
                // least one of the twelve lists named inside it; the trailing test adds the 3811
                // list. Only those types read relay status here, and a failed read ends the
                // method.
                if (!(!HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType106.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType726.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType731.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType732.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType722.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType727.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType3807.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType734.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType735.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType739.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType728.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType751.Contains(DeviceType))
                    || HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType3811.Contains(DeviceType))
                {
                    if (!function.ReadHVACRelayStatus(this))
                        return false;

                }
                // The OnProcess values rise through the method and end at 100 on success.
                OnProcess(1);
                // 728 types read six compressor on/off delays, but only while
                // isSaveSpecialCompressONOFFDelay is false, so values flagged for saving are not
                // replaced by the device's values.
                if (HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType728.Contains(DeviceType))
                {
                    if (!function.isSaveSpecialCompressONOFFDelay)
                    {
                        arrayRead = null;
                        // A failed exchange does not end the read. It clears
                        // isHaveSpecialCompressONOFFDelay instead, and SaveDeviceConfig then skips
                        // the 13637 write for this loop.
                        if (HDLUDP.AddBufToSndList(ref arrayRead, 13639, SubnetID, DeviceID, false, true, false, DeviceIP, _DeviceBasic: this))
                        {
                            function.SpecialCompressONOFFDelay.Clear();
                            for (int i = 0; i < 3; i++)
                            {
                                // Each pass takes two big-endian 16-bit values from four
                                // consecutive bytes. Pass i=1 reads bytes 29–30 and 31–32, so the
                                // six values come from bytes 25–36 in order. Bytes 0x01 and 0x2C
                                // give 1*256+44 = 300.
                                int Delay = arrayRead[(25 + i * 4)] * 256 + arrayRead[(26 + i * 4)];
                                int Delay2 = arrayRead[(27 + i * 4)] * 256 + arrayRead[(28 + i * 4)];
                                function.SpecialCompressONOFFDelay.Add(Delay);
                                function.SpecialCompressONOFFDelay.Add(Delay2);
                            }
                            function.isSaveSpecialCompressONOFFDelay = false;
                            // CommonFunction.TimeBetwnNext follows each successful exchange, with
                            // 10 after reads here and 20 after writes in SaveDeviceConfig.
                            CommonFunction.TimeBetwnNext(10, this);
                        }
                        else
                        {
                            function.isHaveSpecialCompressONOFFDelay = false;
                        }
                    }
                }
                OnProcess(2);
                // Keep times and the fan protect delay are read for 3801 types, except those also
                // in 3803. Unlike the 728 block, a failure in either exchange ends the read.
                if (HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType3801.Contains(DeviceType))
                {
                    if (!HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType3803.Contains(DeviceType))
                    {
                        arrayRead = null;
                        if (HDLUDP.AddBufToSndList(ref arrayRead, 13653, SubnetID, DeviceID, false, true, false, DeviceIP, _DeviceBasic: this))
                        {
                            // The ON keep time comes from bytes 25–26 and the OFF keep time from
                            // 27–28, each high byte first.
                            function.CoolingONKeepTime = arrayRead[25] * 256 + arrayRead[26];
                            function.CoolingOFFKeepTime = arrayRead[27] * 256 + arrayRead[28];

                            function.isSaveCoolingKeepTime = false;
                            CommonFunction.TimeBetwnNext(10, this);
                        }
                        else
                            return false;

                        // The second exchange of the block reads a single 16-bit delay from bytes
                        // 25–26.
                        arrayRead = null;
                        if (HDLUDP.AddBufToSndList(ref arrayRead, 13657, SubnetID, DeviceID, false, true, false, DeviceIP, _DeviceBasic: this))
                        {
                            function.SpecialFanProtectDelay = arrayRead[25] * 256 + arrayRead[26];
                            CommonFunction.TimeBetwnNext(10, this);
                            function.isSaveSpecialFanProtectDelay = false;
                        }
                        else
                            return false;
                    }
                }

                OnProcess(3);
                // 3807 types read two pages of temperature logic through command 13701, then six
                // relay delays through 13705. Any failed exchange ends the read.
                if (HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType3807.Contains(DeviceType))
                {
                    // The one content byte matches the page: a zero byte here with Page 0 for
                    // cooling, and 0x01 with Page 1 for the heating read below.
                    arrayRead = new byte[1];
                    if (HDLUDP.AddBufToSndList(ref arrayRead, 13701, SubnetID, DeviceID, false, true, false, DeviceIP, _DeviceBasic: this, isRead: true, Page: 0))
                    {
                        function.CoolingLogic.Clear();
                        // Five cooling steps: temperature at byte 24+i (25–29), time as a 16-bit
                        // value at 30+2(i-1) (30–39), and voltage at 39+i (40–44). For i=2 that is
                        // bytes 26, 32–33 and 41. The save writes the same fields in this order
                        // from byte 0.
                        for (byte i = 1; i <= 5; i++)
                        {
                            HVACFunction.SpecialHVACTemperatureLogic logic = new HVACFunction.SpecialHVACTemperatureLogic();
                            logic.ID = i;
                            logic.Temperature = arrayRead[24 + i];
                            logic.Time = arrayRead[30 + 2*(i-1)] * 256 + arrayRead[31 + 2*(i-1)];
                            logic.Voltage = arrayRead[39 + i];
                            function.CoolingLogic.Add(logic);
                        }
                        function.isSaveCoolingLogic = false;
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else
                        return false;

                    arrayRead = new byte[1] { 0x01 };
                    if (HDLUDP.AddBufToSndList(ref arrayRead, 13701, SubnetID, DeviceID, false, true, false, DeviceIP, _DeviceBasic: this, isRead: true, Page: 1))
                    {
                        function.HeatingLogic.Clear();
                        // Three heating steps: temperature at 25–27, time at 28–33, and three
                        // switch bytes per step at 34+3(i-1). For i=3 that is temperature byte 27,
                        // time bytes 32–33 and switch bytes 40, 41 and 42.
                        for (byte i = 1; i <= 3; i++)
                        {
                            HVACFunction.SpecialHVACTemperatureLogic logic = new HVACFunction.SpecialHVACTemperatureLogic();
                            logic.ID = i;
                            logic.Temperature = arrayRead[24 + i];
                            logic.Time = arrayRead[28 + 2 * (i - 1)] * 256 + arrayRead[29 + 2 * (i - 1)];
                            logic.Switch1 = arrayRead[34 + 3 * (i-1)];
                            logic.Switch2 = arrayRead[35 + 3 * (i-1)];
                            logic.Switch3 = arrayRead[36 + 3 * (i-1)];
                            function.HeatingLogic.Add(logic);
                        }
                        function.isSaveHeatingLogic = false;
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else
                        return false;

                    arrayRead = null;
                    if (HDLUDP.AddBufToSndList(ref arrayRead, 13705, SubnetID, DeviceID, false, true, false, DeviceIP, _DeviceBasic: this))
                    {
                        function.SpecialRelayDelay.Clear();
                        // Reads six big-endian 16-bit delays from bytes 25–36 and stores them by
                        // index 0–5 in SpecialRelayDelay.
                        for (int i = 0; i < 6; i++)
                        {
                            int Delay = arrayRead[25 + i * 2] * 256 + arrayRead[26 + i * 2];
                            function.SpecialRelayDelay.Add(Delay);
                        }
                        function.isSaveSpecialRelayDelay = false;
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else
                        return false;
                }

                OnProcess(5);
                // True exactly when DeviceType is in at least one of the thirteen lists named
                // inside the negation, or in the 3811 list. The four delegated reads then run in
                // order, and each one ends the method on failure.
                if (!(!HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType730.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType733.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType726.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType731.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType732.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType722.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType734.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType735.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType737.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType739.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType727.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType728.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType3807.Contains(DeviceType))
                    || HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType3811.Contains(DeviceType))
                {
                    if (!function.ReadTemperatureType(this))
                        return false;
                    OnProcess(6);
                    if (!function.ReadACSpeedAndModeChoose(this))
                        return false;
                    OnProcess(7);
                    if (!function.ReadPanelTemperatureRange(this))
                        return false;

                    OnProcess(8);
                    if (!function.ReadACSavePowerAndSwing(this))
                        return false;
                }
                OnProcess(9);
            }
            OnProcess(10);
            // HVACOperation blocks follow, each gated by its own device-type list: compressor
            // delay, 010V fan values, sensor sources, host/slave mapping, slave choice and PWM
            // outputs.
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.HVACOperation)
            {
                if (HVACDeviceTypeList.HDLHVACModuleWithCompressorDelay.Contains(DeviceType))
                {
                    if (!function.ReadHVACCompressorDelay(this))
                        return false;
                }
                OnProcess(11);
                //读取010v风速设置
                if (HVACDeviceTypeList.HDLHVACHas010VWindsSetting.Contains(DeviceType))
                {
                    // Reset to null so that the previous reply is not passed into the next
                    // request.
                    arrayRead = null;
                    // The seventh argument is true only for types in
                    // CsConst.minAllWirelessDeviceType; the inline reads of the basic page always
                    // pass false there.
                    if (HDLUDP.AddBufToSndList(ref arrayRead, 0xE3F8, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, _DeviceBasic: this))
                    {
                        function.FanVoltageList.Clear();
                        // When isReadDefaultConfig is set, the four values come from the fixed
                        // list 1, 1, 3, 0 instead of the reply, but the exchange must still
                        // succeed for the list to be replaced. Otherwise bytes 25–28 are copied
                        // unchanged.
                        if (isReadDefaultConfig)
                        {
                            function.FanVoltageList.Add(1);
                            function.FanVoltageList.Add(1);
                            function.FanVoltageList.Add(3);
                            function.FanVoltageList.Add(0);
                        }
                        else
                        {
                            for (int i = 0; i < 4; i++)
                                function.FanVoltageList.Add(arrayRead[25 + i]);
                        }

                        function.isSaveFanVoltage = false;
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else
                        return false;
                }
                OnProcess(12);
                // Both 733 and 737 types read sensor-source settings; only 737 also takes the
                // three-byte slave layout further down.
                if (HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType733.Contains(DeviceType) || HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType737.Contains(DeviceType))
                {
                    arrayRead = null;
                    if (HDLUDP.AddBufToSndList(ref arrayRead, 0x1CA6, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, _DeviceBasic: this))
                    {
                        // The sensor-source object gets the device's ProjectGuid before its fields
                        // are filled, and it is assigned only when it differs.
                        if (function.myHVACDS18B20Info.ProjectGuid != ProjectGuid)
                            function.myHVACDS18B20Info.ProjectGuid = ProjectGuid;
                        // Bytes 25–37 map in order: the operation type, then two groups of enable,
                        // sensor ID, compensation, subnet/device pair and channel. The save sends
                        // the same thirteen fields in this order.
                        function.myHVACDS18B20Info.OperationType = arrayRead[25];
                        function.myHVACDS18B20Info.SourceEnable1 = arrayRead[26];
                        function.myHVACDS18B20Info.DS18B20ID1 = arrayRead[27];
                        function.myHVACDS18B20Info.TemperaturCompensation1 = arrayRead[28];
                        // Subnet and device IDs are set through the setter method rather than
                        // through properties; the save reads them back as SubnetID1 and DeviceID1.
                        function.myHVACDS18B20Info.SetSubnetIDAndDeviceIDManual1(arrayRead[29], arrayRead[30]);
                        function.myHVACDS18B20Info.ChannelID1 = arrayRead[31];
                        function.myHVACDS18B20Info.SourceEnable2 = arrayRead[32];
                        function.myHVACDS18B20Info.DS18B20ID2 = arrayRead[33];
                        function.myHVACDS18B20Info.TemperaturCompensation2 = arrayRead[34];
                        function.myHVACDS18B20Info.SetSubnetIDAndDeviceIDManual2(arrayRead[35], arrayRead[36]);
                        function.myHVACDS18B20Info.ChannelID2 = arrayRead[37];

                        function.isSaveHVACDS18B20Info = false;
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else
                        return false;
                }
                OnProcess(13);
                // The host/slave mapping is chosen by the first matching list: 737, then 728 or
                // 3809, otherwise the delegated ReadHVACHostFunction unless the type is in 3807.
                // SaveDeviceConfig tests the lists in the same order, with an extra 3805 branch
                // before its delegated case.
                if (HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType737.Contains(DeviceType))
                {
                    arrayRead = null;
                    if (HDLUDP.AddBufToSndList(ref arrayRead, 13577, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, _DeviceBasic: this))
                    {
                        if (function.myHVACHostInfo.ProjectGuid != ProjectGuid)
                            function.myHVACHostInfo.ProjectGuid = ProjectGuid;
                        function.myHVACHostInfo.Enable = arrayRead[25];
                        function.myHVACHostInfo.HostChannel = arrayRead[26];
                        function.myHVACHostInfo.SlaveEnable = arrayRead[27];
                        function.myHVACHostInfo.mySlaveList.Clear();
                        // Eight slaves of three bytes each start at byte 28, in the order subnet,
                        // device, channel. Slave i=8 uses bytes 49, 50 and 51, so the reply must
                        // reach byte 51.
                        for (byte i = 1; i <= 8; i++)
                        {
                            PanelAC.SensorInfo _sensorinfo = new PanelAC.SensorInfo(ProjectGuid);
                            _sensorinfo.ID = i;
                            _sensorinfo.SetSubnetIDAndDeviceIDManual(arrayRead[28 + (i - 1) * 3], arrayRead[29 + (i - 1) * 3]);
                            _sensorinfo.ChannelID = arrayRead[30 + (i-1)*3];
                            function.myHVACHostInfo.mySlaveList.Add(_sensorinfo);
                        }
                        CommonFunction.TimeBetwnNext(10, this);
                        function.isSaveHVACHostInfo = false;
                    }
                    else
                        return false;
                }
                else if (HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType728.Contains(DeviceType) ||
                         HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType3809.Contains(DeviceType))
                {
                    arrayRead = null;
                    // This layout has no host channel and no per-slave channel; enable and slave
                    // enable sit at bytes 25 and 26.
                    if (HDLUDP.AddBufToSndList(ref arrayRead, 13581, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, _DeviceBasic: this))
                    {
                        function.myHVACHostInfo.Enable = arrayRead[25];
                        function.myHVACHostInfo.SlaveEnable = arrayRead[26];
                        function.myHVACHostInfo.mySlaveList.Clear();
                        // Six slaves of two bytes each start at byte 27; slave i=6 reads bytes 37
                        // and 38.
                        for (byte i = 1; i <= 6; i++)
                        {
                            PanelAC.SensorInfo _sensorinfo = new PanelAC.SensorInfo(ProjectGuid);
                            _sensorinfo.ID = i;
                            _sensorinfo.SetSubnetIDAndDeviceIDManual(arrayRead[27 + (i - 1) * 2], arrayRead[28 + (i - 1) * 2]);
                            function.myHVACHostInfo.mySlaveList.Add(_sensorinfo);
                        }
                        CommonFunction.TimeBetwnNext(10, this);
                        function.isSaveHVACHostInfo = false;
                    }
                    else
                        return false;
                }
                else
                {
                    if (!HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType3807.Contains(DeviceType))
                    {
                        if (!function.ReadHVACHostFunction(this))
                            return false;
                    }
                }

                OnProcess(14);
                // 3805 types read four slave-choice bytes from 26–29 and do not store byte 25. The
                // save rebuilds a leading byte as the count of entries equal to 1.
                if (HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType3805.Contains(DeviceType))
                {
                    arrayRead = null;
                    if (HDLUDP.AddBufToSndList(ref arrayRead, 0x7022, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, _DeviceBasic: this))
                    {
                        function.SpecialSlaveEnableChoose.Clear();
                        for (byte i = 0; i < 4; i++)
                            function.SpecialSlaveEnableChoose.Add(arrayRead[26 + i]);
                        CommonFunction.TimeBetwnNext(10, this);
                        function.isSaveSpecialSlaveEnableChoose = false;
                    }
                    else
                        return false;
                }
                OnProcess(15);
                if (HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType3804.Contains(DeviceType))
                {
                    arrayRead = null;
                    if (HDLUDP.AddBufToSndList(ref arrayRead, 0x355D, SubnetID, DeviceID, false, true, false, DeviceIP, _DeviceBasic: this))
                    {
                        // These values go into the device's own SpecialPMWOutput, not into the
                        // loop, and each Clear and Add raises the "SpecialPMWOutputSetting"
                        // notification. Five big-endian values come from bytes 25–34; bytes 0x03
                        // and 0xE8 give 1000.
                        SpecialPMWOutput.Clear();
                        for (int i = 0; i < 5; i++)
                        {
                            int Value = arrayRead[25 + i * 2] * 256 + arrayRead[26 + i * 2];
                            SpecialPMWOutput.Add(Value);
                        }
                        // The flag is cleared after the adds, so the read itself leaves nothing
                        // pending for the PWM save.
                        isSaveSpecialPMWOutput = false;
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else
                        return false;
                }
                OnProcess(16);

            }

            OnProcess(20);

            // Protection settings are read for all three page values, not only for AllInfo.
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.HVACBasic || PageIndex == DeviceReadPageDefine.HVACOperation)
            {
                // True exactly when DeviceType is in one of the nine lists inside the negation, or
                // in 3811. Heat protection is then read first and the protection interval second.
                if (!(!HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType726.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType732.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType722.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType734.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType735.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType739.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType727.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType728.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType3807.Contains(DeviceType))
                    || HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType3811.Contains(DeviceType))
                {
                    if (!function.ReadHVACHeatProtection(this))
                        return false;
                    OnProcess(21);
                    if (!function.ReadHVACProtectionInterval(this))
                        return false;
                    OnProcess(22);
                }
            }

            OnProcess(30);
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.HVACBasic || PageIndex == DeviceReadPageDefine.HVACOperation)
            {
                // Here the 726 test is paired with 3808: a type in 726 qualifies only when it is
                // not also in 3808. The whole condition is true for such a type, for any type in
                // 727, 728, 732, 722, 734, 735 or 739, and for 3811.
                if (!(!(HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType726.Contains(DeviceType) && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType3808.Contains(DeviceType))
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType727.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType728.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType732.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType722.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType734.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType735.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType739.Contains(DeviceType))
                    || HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType3811.Contains(DeviceType))
                {
                    if (!function.ReadHVACCoolMode(this))
                        return false;
                    OnProcess(31);
                    // Relay restore and the complex mode parameters are read only on AllInfo or
                    // HVACBasic, and never for 722 or 3811 types. The cool mode itself is also
                    // read on HVACOperation.
                    if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.HVACBasic)
                    {
                        if (!HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType722.Contains(DeviceType)
                            && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType3811.Contains(DeviceType))
                        {

                            if (!function.ReadHVACCoolModeRealyRestore(this))
                                return false;
                            OnProcess(32);
                            //读取操作的复杂模式参数
                            if (!function.ReadyHVACOperationComplexModeConfig(this))
                                return false;
                            OnProcess(33);
                        }
                    }
                }
            }

            // The remark step runs last, after every HVAC block, and its failure still makes the
            // whole read return false.
            if (!ReadDeviceRemarkAddSetReadPages(PageIndex, true))
                return false;
            OnProcess(100);
            return true;
        }

        /// <summary>
        /// Writes in a fixed order, sending each inline block when PageIndex is AllInfo or the
        /// block's dirty flag is set, and returns false at the first failed checked exchange.
        /// Unlike the read, the page value does not gate the inline blocks, so a save on HVACBasic
        /// still sends any flagged operation block.
        /// </summary>
        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex)
        {
            byte[] arraySend = null;
            // The base configuration is saved first, and its failure stops everything.
            if (!base.SaveDeviceConfig(PageIndex))
                return false;
            OnProcess(1);
            HVACFunction function = null;
            // With no loop present, only the base save runs; the method still clears
            // isDeviceInfoChanged and returns true.
            if (myHVACFunction.Count > 0)
            {
                function = myHVACFunction[0];
                
                // The compressor delay is delegated with the page value, before any inline block.
                if (HVACDeviceTypeList.HDLHVACModuleWithCompressorDelay.Contains(DeviceType))
                {
                    if (!function.SaveHVACCompressorDelay(PageIndex, this))
                        return false;
                }


                if (HVACDeviceTypeList.HDLHVACHas010VWindsSetting.Contains(DeviceType))
                {
                    // The payload is the fan-voltage list copied byte for byte, so its length
                    // follows the list's count; a read fills four. It goes out on 0xE3FA, which
                    // pairs with the 0xE3F8 read.
                    if (PageIndex == DeviceReadPageDefine.AllInfo || function.isSaveFanVoltage)
                    {
                        arraySend = new byte[function.FanVoltageList.Count];
                        function.FanVoltageList.CopyTo(arraySend, 0);
                        if (HDLUDP.AddBufToSndList(ref arraySend, 0xE3FA, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, _DeviceBasic: this))
                        {
                            function.isSaveFanVoltage = false;
                            CommonFunction.TimeBetwnNext(20, this);
                        }
                        else
                            return false;
                        OnProcess(4);
                    }
                }

                if (HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType728.Contains(DeviceType))
                {
                    // Skipped when the last read of command 13639 failed, because that failure
                    // cleared isHaveSpecialCompressONOFFDelay.
                    if (function.isHaveSpecialCompressONOFFDelay)
                    {
                        if (PageIndex == DeviceReadPageDefine.AllInfo || function.isSaveSpecialCompressONOFFDelay)
                        {
                            // Six values are written high byte (v/256) then low byte (v%256), in
                            // the order they were read, so 300 becomes 1 and 44. Convert.ToByte
                            // throws OverflowException for a value above 65535 or below zero, and
                            // fewer than six entries make the indexer throw.
                            arraySend = new byte[12];
                            arraySend[0] = System.Convert.ToByte(function.SpecialCompressONOFFDelay[0] / 256);
                            arraySend[1] = System.Convert.ToByte(function.SpecialCompressONOFFDelay[0] % 256);
                            arraySend[2] = System.Convert.ToByte(function.SpecialCompressONOFFDelay[1] / 256);
                            arraySend[3] = System.Convert.ToByte(function.SpecialCompressONOFFDelay[1] % 256);
                            arraySend[4] = System.Convert.ToByte(function.SpecialCompressONOFFDelay[2] / 256);
                            arraySend[5] = System.Convert.ToByte(function.SpecialCompressONOFFDelay[2] % 256);
                            arraySend[6] = System.Convert.ToByte(function.SpecialCompressONOFFDelay[3] / 256);
                            arraySend[7] = System.Convert.ToByte(function.SpecialCompressONOFFDelay[3] % 256);
                            arraySend[8] = System.Convert.ToByte(function.SpecialCompressONOFFDelay[4] / 256);
                            arraySend[9] = System.Convert.ToByte(function.SpecialCompressONOFFDelay[4] % 256);
                            arraySend[10] = System.Convert.ToByte(function.SpecialCompressONOFFDelay[5] / 256);
                            arraySend[11] = System.Convert.ToByte(function.SpecialCompressONOFFDelay[5] % 256);
                            if (HDLUDP.AddBufToSndList(ref arraySend, 13637, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, _DeviceBasic: this))
                            {
                                function.isSaveSpecialCompressONOFFDelay = false;
                                CommonFunction.TimeBetwnNext(20, this);
                            }
                            else
                                return false;
                            OnProcess(5);
                        }
                    }
                }
                // Uses the same 3801-but-not-3803 selection as the read. The two values go out as
                // separate commands, each with its own flag.
                if (HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType3801.Contains(DeviceType))
                {
                    if (!HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType3803.Contains(DeviceType))
                    {
                        if (PageIndex == DeviceReadPageDefine.AllInfo || function.isSaveCoolingKeepTime)
                        {
                            // Sends the ON keep time, then the OFF keep time, high byte first,
                            // mirroring bytes 25–28 of the 13653 reply.
                            arraySend = new byte[4];
                            arraySend[0] = System.Convert.ToByte(function.CoolingONKeepTime / 256);
                            arraySend[1] = System.Convert.ToByte(function.CoolingONKeepTime % 256);
                            arraySend[2] = System.Convert.ToByte(function.CoolingOFFKeepTime / 256);
                            arraySend[3] = System.Convert.ToByte(function.CoolingOFFKeepTime % 256);
                            if (HDLUDP.AddBufToSndList(ref arraySend, 13655, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, _DeviceBasic: this))
                            {
                                function.isSaveCoolingKeepTime = false;
                                CommonFunction.TimeBetwnNext(20, this);
                            }
                            else
                                return false;
                            OnProcess(6);
                        }

                        if (PageIndex == DeviceReadPageDefine.AllInfo || function.isSaveSpecialFanProtectDelay)
                        {
                            arraySend = new byte[2];
                            arraySend[0] = System.Convert.ToByte(function.SpecialFanProtectDelay / 256);
                            arraySend[1] = System.Convert.ToByte(function.SpecialFanProtectDelay % 256);

                            if (HDLUDP.AddBufToSndList(ref arraySend, 13659, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, _DeviceBasic: this))
                            {
                                function.isSaveSpecialFanProtectDelay = false;
                                CommonFunction.TimeBetwnNext(20, this);
                            }
                            else
                                return false;
                            OnProcess(7);
                        }
                    }
                }

                // Every type outside 3800 and 3805 sends the three relay test bytes here. A
                // success clears isSaveRelayTestStatus, so for these types the SaveHVACRelayStatus
                // call near the end runs again only on AllInfo.
                if (!HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType3800.Contains(DeviceType) && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType3805.Contains(DeviceType))
                {
                    if (PageIndex == DeviceReadPageDefine.AllInfo || function.isSaveRelayTestStatus)
                    {
                        arraySend = new byte[3];
                        arraySend[0] = function.RelayTestStatus[0];
                        arraySend[1] = function.RelayTestStatus[1];
                        arraySend[2] = function.RelayTestStatus[2];
                        if (HDLUDP.AddBufToSndList(ref arraySend, 0x1C94, SubnetID, DeviceID, false, true, false, DeviceIP, _DeviceBasic: this))
                        {
                            function.isSaveRelayTestStatus = false;
                            CommonFunction.TimeBetwnNext(20, this);
                        }
                        else
                            return false;
                        OnProcess(8);
                    }
                }

                if (HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType3804.Contains(DeviceType))
                {
                    // Written from the device-level list and flag, not from the loop.
                    if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveSpecialPMWOutput)
                    {
                        // Five values go out as high/low byte pairs in index order; 1000 becomes 3
                        // and 232.
                        byte[] content = new byte[10];
                        content[0] = System.Convert.ToByte(SpecialPMWOutput[0] / 256);
                        content[1] = System.Convert.ToByte(SpecialPMWOutput[0] % 256);
                        content[2] = System.Convert.ToByte(SpecialPMWOutput[1] / 256);
                        content[3] = System.Convert.ToByte(SpecialPMWOutput[1] % 256);
                        content[4] = System.Convert.ToByte(SpecialPMWOutput[2] / 256);
                        content[5] = System.Convert.ToByte(SpecialPMWOutput[2] % 256);
                        content[6] = System.Convert.ToByte(SpecialPMWOutput[3] / 256);
                        content[7] = System.Convert.ToByte(SpecialPMWOutput[3] % 256);
                        content[8] = System.Convert.ToByte(SpecialPMWOutput[4] / 256);
                        content[9] = System.Convert.ToByte(SpecialPMWOutput[4] % 256);

                        arraySend = content;
                        if (HDLUDP.AddBufToSndList(ref arraySend, 0x355F, SubnetID, DeviceID, false, true, false, DeviceIP, _DeviceBasic: this))
                        {
                            isSaveSpecialPMWOutput = false;
                            CommonFunction.TimeBetwnNext(20, this);
                        }
                        else
                        {
                            return false;
                        }
                        OnProcess(9);
                    }
                }

                if (HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType3807.Contains(DeviceType))
                {
                    // The cooling payload mirrors the 13701 page-0 reply shifted down by 25:
                    // temperatures at 0–4, times at 5–14, voltages at 15–19, then a final zero
                    // byte at 20. It indexes CoolingLogic 0–4, so it needs the five steps a read
                    // creates.
                    if (PageIndex == DeviceReadPageDefine.AllInfo || function.isSaveCoolingLogic)
                    {
                        byte[] content = new byte[21];
                        content[0 + 0] = function.CoolingLogic[0].Temperature;
                        content[0 + 1] = function.CoolingLogic[1].Temperature;
                        content[0 + 2] = function.CoolingLogic[2].Temperature;
                        content[0 + 3] = function.CoolingLogic[3].Temperature;
                        content[0 + 4] = function.CoolingLogic[4].Temperature;

                        content[0 + 5] = System.Convert.ToByte(function.CoolingLogic[0].Time / 256);
                        content[1 + 5] = System.Convert.ToByte(function.CoolingLogic[0].Time % 256);
                        content[2 + 5] = System.Convert.ToByte(function.CoolingLogic[1].Time / 256);
                        content[3 + 5] = System.Convert.ToByte(function.CoolingLogic[1].Time % 256);
                        content[4 + 5] = System.Convert.ToByte(function.CoolingLogic[2].Time / 256);
                        content[5 + 5] = System.Convert.ToByte(function.CoolingLogic[2].Time % 256);
                        content[6 + 5] = System.Convert.ToByte(function.CoolingLogic[3].Time / 256);
                        content[7 + 5] = System.Convert.ToByte(function.CoolingLogic[3].Time % 256);
                        content[8 + 5] = System.Convert.ToByte(function.CoolingLogic[4].Time / 256);
                        content[9 + 5] = System.Convert.ToByte(function.CoolingLogic[4].Time % 256);

                        content[0 + 15] = function.CoolingLogic[0].Voltage;
                        content[0 + 16] = function.CoolingLogic[1].Voltage;
                        content[0 + 17] = function.CoolingLogic[2].Voltage;
                        content[0 + 18] = function.CoolingLogic[3].Voltage;
                        content[0 + 19] = function.CoolingLogic[4].Voltage;

                        content[0 + 20] = 0;


                        arraySend = content;
                        // Cooling and heating both go out on command 0x3583, with payloads of
                        // different lengths: 21 and 19 bytes.
                        if (HDLUDP.AddBufToSndList(ref arraySend, 0x3583, SubnetID, DeviceID, false, true, false, DeviceIP, _DeviceBasic: this))
                        {
                            function.isSaveCoolingLogic = false;
                            CommonFunction.TimeBetwnNext(20, this);
                        }
                        else
                        {
                            return false;
                        }
                        OnProcess(10);
                    }
                    if (PageIndex == DeviceReadPageDefine.AllInfo || function.isSaveHeatingLogic)
                    {
                        // The heating payload mirrors the page-1 reply shifted down by 25:
                        // temperatures at 0–2, times at 3–8, switches at 9–17 in step order, then
                        // a zero at 18.
                        byte[] content = new byte[19];
                        content[0 + 0] = function.HeatingLogic[0].Temperature;
                        content[0 + 1] = function.HeatingLogic[1].Temperature;
                        content[0 + 2] = function.HeatingLogic[2].Temperature;

                        content[0 + 3] = System.Convert.ToByte(function.HeatingLogic[0].Time / 256);
                        content[1 + 3] = System.Convert.ToByte(function.HeatingLogic[0].Time % 256);
                        content[2 + 3] = System.Convert.ToByte(function.HeatingLogic[1].Time / 256);
                        content[3 + 3] = System.Convert.ToByte(function.HeatingLogic[1].Time % 256);
                        content[4 + 3] = System.Convert.ToByte(function.HeatingLogic[2].Time / 256);
                        content[5 + 3] = System.Convert.ToByte(function.HeatingLogic[2].Time % 256);

                        content[0 + 9] = function.HeatingLogic[0].Switch1;
                        content[0 + 10] = function.HeatingLogic[0].Switch2;
                        content[0 + 11] = function.HeatingLogic[0].Switch3;
                        content[0 + 12] = function.HeatingLogic[1].Switch1;
                        content[0 + 13] = function.HeatingLogic[1].Switch2;
                        content[0 + 14] = function.HeatingLogic[1].Switch3;
                        content[0 + 15] = function.HeatingLogic[2].Switch1;
                        content[0 + 16] = function.HeatingLogic[2].Switch2;
                        content[0 + 17] = function.HeatingLogic[2].Switch3;

                        content[0 + 18] = 0;

                        arraySend = content;
                        if (HDLUDP.AddBufToSndList(ref arraySend, 0x3583, SubnetID, DeviceID, false, true, false, DeviceIP, _DeviceBasic: this))
                        {
                            function.isSaveHeatingLogic = false;
                            CommonFunction.TimeBetwnNext(20, this);
                        }
                        else
                        {
                            return false;
                        }
                        OnProcess(11);
                    }

                    if (PageIndex == DeviceReadPageDefine.AllInfo || function.isSaveSpecialRelayDelay)
                    {
                        // Relay delays go out as six 16-bit slots in index order, except slot 1,
                        // whose bytes 2 and 3 are always zero. Index 5 is still used, so
                        // SpecialRelayDelay needs six entries.
                        byte[] content = new byte[12];
                        content[0 + 0] = System.Convert.ToByte(function.SpecialRelayDelay[0] / 256);
                        content[0 + 1] = System.Convert.ToByte(function.SpecialRelayDelay[0] % 256);
                        content[0 + 2] = 0;
                        content[0 + 3] = 0;
                        content[0 + 4] = System.Convert.ToByte(function.SpecialRelayDelay[2] / 256);
                        content[0 + 5] = System.Convert.ToByte(function.SpecialRelayDelay[2] % 256);
                        content[0 + 6] = System.Convert.ToByte(function.SpecialRelayDelay[3] / 256);
                        content[0 + 7] = System.Convert.ToByte(function.SpecialRelayDelay[3] % 256);
                        content[0 + 8] = System.Convert.ToByte(function.SpecialRelayDelay[4] / 256);
                        content[0 + 9] = System.Convert.ToByte(function.SpecialRelayDelay[4] % 256);
                        content[0 + 10] = System.Convert.ToByte(function.SpecialRelayDelay[5] / 256);
                        content[0 + 11] = System.Convert.ToByte(function.SpecialRelayDelay[5] % 256);

                        arraySend = content;
                        // Write command 13703 pairs with read command 13705.
                        if (HDLUDP.AddBufToSndList(ref arraySend, 13703, SubnetID, DeviceID, false, true, false, DeviceIP, _DeviceBasic: this))
                        {
                            function.isSaveSpecialRelayDelay = false;
                            CommonFunction.TimeBetwnNext(20, this);
                        }
                        else
                        {
                            return false;
                        }
                        OnProcess(12);
                    }


                }

                #region 新风读取
                // Sensor-source settings for 733 or 737 types are sent in the order the 0x1CA6
                // read filled them.
                if (HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType733.Contains(DeviceType) || HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType737.Contains(DeviceType))
                {
                    if (PageIndex == DeviceReadPageDefine.AllInfo || function.isSaveHVACDS18B20Info)
                    {
                        arraySend = new byte[13];
                        arraySend[0] = function.myHVACDS18B20Info.OperationType;
                        arraySend[1] = function.myHVACDS18B20Info.SourceEnable1;
                        arraySend[2] = function.myHVACDS18B20Info.DS18B20ID1;
                        arraySend[3] = function.myHVACDS18B20Info.TemperaturCompensation1;
                        arraySend[4] = function.myHVACDS18B20Info.SubnetID1;
                        arraySend[5] = function.myHVACDS18B20Info.DeviceID1;
                        arraySend[6] = function.myHVACDS18B20Info.ChannelID1;
                        arraySend[7] = function.myHVACDS18B20Info.SourceEnable2;
                        arraySend[8] = function.myHVACDS18B20Info.DS18B20ID2;
                        arraySend[9] = function.myHVACDS18B20Info.TemperaturCompensation2;
                        arraySend[10] = function.myHVACDS18B20Info.SubnetID2;
                        arraySend[11] = function.myHVACDS18B20Info.DeviceID2;
                        arraySend[12] = function.myHVACDS18B20Info.ChannelID2;

                        if (HDLUDP.AddBufToSndList(ref arraySend, 0x1CA4, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, _DeviceBasic: this))
                        {
                            function.isSaveHVACDS18B20Info = false;
                            CommonFunction.TimeBetwnNext(20, this);
                        }
                        else
                            return false;
                        OnProcess(13);
                    }
                }

                //新风可以独立的设置室内盒子
                if (HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType737.Contains(DeviceType))
                {
                    if (PageIndex == DeviceReadPageDefine.AllInfo || function.isSaveHVACHostInfo)
                    {
                        // 3 header bytes plus 8 slaves of 3 bytes make 27 bytes, matching reply
                        // bytes 25–51 of the 13577 read; mySlaveList must hold eight entries.
                        arraySend = new byte[3 + 8 * 3];
                        arraySend[0] = function.myHVACHostInfo.Enable;
                        arraySend[1] = function.myHVACHostInfo.HostChannel;
                        arraySend[2] = function.myHVACHostInfo.SlaveEnable;
                        arraySend[3] = function.myHVACHostInfo.mySlaveList[0].SubnetID;
                        arraySend[4] = function.myHVACHostInfo.mySlaveList[0].DeviceID;
                        arraySend[5] = function.myHVACHostInfo.mySlaveList[0].ChannelID;
                        arraySend[6] = function.myHVACHostInfo.mySlaveList[1].SubnetID;
                        arraySend[7] = function.myHVACHostInfo.mySlaveList[1].DeviceID;
                        arraySend[8] = function.myHVACHostInfo.mySlaveList[1].ChannelID;
                        arraySend[9] = function.myHVACHostInfo.mySlaveList[2].SubnetID;
                        arraySend[10] = function.myHVACHostInfo.mySlaveList[2].DeviceID;
                        arraySend[11] = function.myHVACHostInfo.mySlaveList[2].ChannelID;
                        arraySend[12] = function.myHVACHostInfo.mySlaveList[3].SubnetID;
                        arraySend[13] = function.myHVACHostInfo.mySlaveList[3].DeviceID;
                        arraySend[14] = function.myHVACHostInfo.mySlaveList[3].ChannelID;
                        arraySend[15] = function.myHVACHostInfo.mySlaveList[4].SubnetID;
                        arraySend[16] = function.myHVACHostInfo.mySlaveList[4].DeviceID;
                        arraySend[17] = function.myHVACHostInfo.mySlaveList[4].ChannelID;
                        arraySend[18] = function.myHVACHostInfo.mySlaveList[5].SubnetID;
                        arraySend[19] = function.myHVACHostInfo.mySlaveList[5].DeviceID;
                        arraySend[20] = function.myHVACHostInfo.mySlaveList[5].ChannelID;
                        arraySend[21] = function.myHVACHostInfo.mySlaveList[6].SubnetID;
                        arraySend[22] = function.myHVACHostInfo.mySlaveList[6].DeviceID;
                        arraySend[23] = function.myHVACHostInfo.mySlaveList[6].ChannelID;
                        arraySend[24] = function.myHVACHostInfo.mySlaveList[7].SubnetID;
                        arraySend[25] = function.myHVACHostInfo.mySlaveList[7].DeviceID;
                        arraySend[26] = function.myHVACHostInfo.mySlaveList[7].ChannelID;

                        if (HDLUDP.AddBufToSndList(ref arraySend, 13575, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, _DeviceBasic: this))
                        {
                            function.isSaveHVACHostInfo = false;
                            CommonFunction.TimeBetwnNext(20, this);
                        }
                        else
                            return false;
                        OnProcess(14);
                    }
                }
                else if (HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType728.Contains(DeviceType) || HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType3809.Contains(DeviceType))
                {
                    if (PageIndex == DeviceReadPageDefine.AllInfo || function.isSaveHVACHostInfo)
                    {
                        // 2 header bytes plus 6 slaves of 2 bytes make 14 bytes, matching reply
                        // bytes 25–38 of the 13581 read.
                        arraySend = new byte[2 + 6 * 2];
                        arraySend[0] = function.myHVACHostInfo.Enable;
                        arraySend[1] = function.myHVACHostInfo.SlaveEnable;
                        arraySend[2] = function.myHVACHostInfo.mySlaveList[0].SubnetID;
                        arraySend[3] = function.myHVACHostInfo.mySlaveList[0].DeviceID;
                        arraySend[4] = function.myHVACHostInfo.mySlaveList[1].SubnetID;
                        arraySend[5] = function.myHVACHostInfo.mySlaveList[1].DeviceID;
                        arraySend[6] = function.myHVACHostInfo.mySlaveList[2].SubnetID;
                        arraySend[7] = function.myHVACHostInfo.mySlaveList[2].DeviceID;
                        arraySend[8] = function.myHVACHostInfo.mySlaveList[3].SubnetID;
                        arraySend[9] = function.myHVACHostInfo.mySlaveList[3].DeviceID;
                        arraySend[10] = function.myHVACHostInfo.mySlaveList[4].SubnetID;
                        arraySend[11] = function.myHVACHostInfo.mySlaveList[4].DeviceID;
                        arraySend[12] = function.myHVACHostInfo.mySlaveList[5].SubnetID;
                        arraySend[13] = function.myHVACHostInfo.mySlaveList[5].DeviceID;

                        if (HDLUDP.AddBufToSndList(ref arraySend, 13579, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, _DeviceBasic: this))
                        {
                            function.isSaveHVACHostInfo = false;
                            CommonFunction.TimeBetwnNext(20, this);
                        }
                        else
                            return false;
                        OnProcess(15);
                    }
                }
                else if (HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType3805.Contains(DeviceType))
                {
                    if (PageIndex == DeviceReadPageDefine.AllInfo || function.isSaveHVACHostInfo)
                    {
                        // The 3805 host payload is a zero lead byte, enable, slave enable, eight
                        // subnet/device pairs, then the host subnet and device at 19 and 20, for 3
                        // + 16 + 2 = 21 bytes. On the read side, 3805 types take the general
                        // ReadHVACHostFunction path unless they also match an earlier list.
                        arraySend = new byte[3 + (2 * 8) + 2];
                        arraySend[0] = 0x00;
                        arraySend[1] = function.myHVACHostInfo.Enable;
                        arraySend[2] = function.myHVACHostInfo.SlaveEnable;
                        arraySend[3] = function.myHVACHostInfo.mySlaveList[0].SubnetID;
                        arraySend[4] = function.myHVACHostInfo.mySlaveList[0].DeviceID;
                        arraySend[5] = function.myHVACHostInfo.mySlaveList[1].SubnetID;
                        arraySend[6] = function.myHVACHostInfo.mySlaveList[1].DeviceID;
                        arraySend[7] = function.myHVACHostInfo.mySlaveList[2].SubnetID;
                        arraySend[8] = function.myHVACHostInfo.mySlaveList[2].DeviceID;
                        arraySend[9] = function.myHVACHostInfo.mySlaveList[3].SubnetID;
                        arraySend[10] = function.myHVACHostInfo.mySlaveList[3].DeviceID;
                        arraySend[11] = function.myHVACHostInfo.mySlaveList[4].SubnetID;
                        arraySend[12] = function.myHVACHostInfo.mySlaveList[4].DeviceID;
                        arraySend[13] = function.myHVACHostInfo.mySlaveList[5].SubnetID;
                        arraySend[14] = function.myHVACHostInfo.mySlaveList[5].DeviceID;
                        arraySend[15] = function.myHVACHostInfo.mySlaveList[6].SubnetID;
                        arraySend[16] = function.myHVACHostInfo.mySlaveList[6].DeviceID;
                        arraySend[17] = function.myHVACHostInfo.mySlaveList[7].SubnetID;
                        arraySend[18] = function.myHVACHostInfo.mySlaveList[7].DeviceID;
                        arraySend[19] = function.myHVACHostInfo.HostSubnetID;
                        arraySend[20] = function.myHVACHostInfo.HostDeviceID;

                        if (HDLUDP.AddBufToSndList(ref arraySend, 7236, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, _DeviceBasic: this))
                        {
                            function.isSaveHVACHostInfo = false;
                            CommonFunction.TimeBetwnNext(20, this);
                        }
                        else
                            return false;
                        OnProcess(16);
                    }

                    if (PageIndex == DeviceReadPageDefine.AllInfo || function.isSaveSpecialSlaveEnableChoose)
                    {
                        // Byte 0 starts at zero and counts the entries equal to 1, so {1, 0, 1, 1}
                        // is sent as {3, 1, 0, 1, 1}. SpecialSlaveEnableChoose needs four entries.
                        arraySend = new byte[5];
                        arraySend[0] = 0x00;
                        arraySend[1] = function.SpecialSlaveEnableChoose[0];
                        arraySend[2] = function.SpecialSlaveEnableChoose[1];
                        arraySend[3] = function.SpecialSlaveEnableChoose[2];
                        arraySend[4] = function.SpecialSlaveEnableChoose[3];

                        for (int i = 0; i <= 3; i++)
                        {
                            if (function.SpecialSlaveEnableChoose[i] == 0x01)
                            {
                                arraySend[0] = System.Convert.ToByte(arraySend[0] + 0x01);
                            }
                        }

                        if (HDLUDP.AddBufToSndList(ref arraySend, 0x7024, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, _DeviceBasic: this))
                        {
                            function.isSaveSpecialSlaveEnableChoose = false;
                            CommonFunction.TimeBetwnNext(20, this);
                        }
                        else
                            return false;
                    }
                }
                else
                {
                    // Types in none of the lists above use the delegated host save, except 3807
                    // types, which have no host mapping step on either the read side or the save
                    // side.
                    if (!HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType3807.Contains(DeviceType))
                    {
                        if (!function.SaveHVACHostFunction(PageIndex, this))
                            return false;
                    }
                }
                #endregion
                OnProcess(17);

                // Uses the same nine-list set as the protection read. The interval is saved before
                // heat protection, the reverse of the read order.
                if (!(!HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType726.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType732.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType722.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType727.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType728.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType734.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType735.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType739.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType3807.Contains(DeviceType))
                    || HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType3811.Contains(DeviceType))
                {
                    if (!function.SaveHVACProtectionInterval(PageIndex, this))
                        return false;
                    if (!function.SaveHVACHeatProtection(PageIndex, this))
                        return false;
                    OnProcess(20);
                }

                // Uses the same condition as the cool-mode read. Unlike the read, relay restore
                // and complex mode are not limited to AllInfo or HVACBasic here; the page is
                // passed down to each delegated save.
                if (!(!(HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType726.Contains(DeviceType) && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType3808.Contains(DeviceType))
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType727.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType728.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType732.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType722.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType734.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType735.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType739.Contains(DeviceType))
                    || HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType3811.Contains(DeviceType))
                {
                    if (!function.SaveHVACCoolMode(PageIndex, this))
                        return false;
                    OnProcess(21);
                    if (!HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType722.Contains(DeviceType)
                       && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType3811.Contains(DeviceType))
                    {
                        if (!function.SaveHVACCoolModeRealyRestore(PageIndex, this))
                            return false;
                        OnProcess(22);
                        //保存操作的复杂模式参数
                        if (!function.SaveHVACOperationComplexModeConfig(PageIndex, this))
                            return false;
                        OnProcess(23);
                    }
                }

                // Uses the same thirteen-list set as the delegated basic reads. Each of the four
                // saves runs on AllInfo or when its own flag is set.
                if (!(!HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType730.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType733.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType726.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType731.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType732.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType722.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType734.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType735.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType737.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType739.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType727.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType728.Contains(DeviceType)
                    && !HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType3807.Contains(DeviceType))
                    || HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType3811.Contains(DeviceType))
                {
                    if (PageIndex == DeviceReadPageDefine.AllInfo || function.isSaveTemperatureType)
                        if (!function.SaveTemperatureType(this))
                            return false;
                    if (PageIndex == DeviceReadPageDefine.AllInfo || function.isSaveSpeedAndModeChoose)
                        if (!function.SaveACSpeedAndModeChoose(this))
                            return false;
                    // The range save receives the loop's current TemperatureType, which the step
                    // above may have just written.
                    if (PageIndex == DeviceReadPageDefine.AllInfo || function.isSaveTemperatureRange)
                        if (!function.SavePanelTemperatureRange(function.TemperatureType, this))
                            return false;
                    if (PageIndex == DeviceReadPageDefine.AllInfo || function.isSavePowerAndSwing)
                        if (!function.SaveACSavePowerAndSwing(this))
                            return false;

                }
                // The results of these two final saves are ignored, so a failure here still lets
                // the method report success.
                if (PageIndex == DeviceReadPageDefine.AllInfo || function.isSaveRelayTestStatus)
                    function.SaveHVACRelayStatus(this);
                if (PageIndex == DeviceReadPageDefine.AllInfo || function.isSaveACStatus)
                    function.SaveCurrentStatus(this);
            }
            // Cleared only after every step above has succeeded; any early false return leaves it
            // as it was.
            isDeviceInfoChanged = false;
            arraySend = null;
            OnProcess(100);
            return true;
        }

        /// <summary>
        /// 读新风的转换开关延时状态
        /// </summary>
        /// <returns></returns>
        public bool ReadSpecialRelaySwitchDely()
        {
            // A separate exchange that ReadDeviceConfig does not call.
            byte[] arraySend = null;
            // The list is cleared before the exchange, so a failed read leaves it empty, and a
            // later save then sends four zero bytes.
            SpecialRelaySwitchDelay.Clear();
            if (HDLUDP.AddBufToSndList(ref arraySend, 13751, SubnetID, DeviceID, false, true, false, DeviceIP, _DeviceBasic: this))
            {
                // Reads two big-endian values from bytes 25–28; bytes 0x00 and 0x64 give 100.
                SpecialRelaySwitchDelay.Add(arraySend[25] * 256 + arraySend[26]);
                SpecialRelaySwitchDelay.Add(arraySend[27] * 256 + arraySend[28]);
                isSaveSpecialRelaySwitchDelay = false;
                CommonFunction.TimeBetwnNext(10, this);
            }
            else
                return false;
            return true;
        }

        /// <summary>
        /// 存储新风转换开关延时状态
        /// </summary>
        /// <returns></returns>
        public bool SaveSpecialRelaySwitchDely(DeviceReadPageDefine PageIndex)
        {
            // Sends only on AllInfo or when the flag is set; otherwise it returns true without any
            // exchange.
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveSpecialRelaySwitchDelay)
            {
                byte[] arraySend = new byte[4];
                // With fewer than two values, the zero-filled array goes out unchanged. Values are
                // sent high byte first, so 1000 becomes 3 and 232, and a value above 65535 makes
                // Convert.ToByte throw OverflowException.
                if (SpecialRelaySwitchDelay.Count >= 2)
                {
                    arraySend[0] = System.Convert.ToByte(SpecialRelaySwitchDelay[0] / 256);
                    arraySend[1] = System.Convert.ToByte(SpecialRelaySwitchDelay[0] % 256);
                    arraySend[2] = System.Convert.ToByte(SpecialRelaySwitchDelay[1] / 256);
                    arraySend[3] = System.Convert.ToByte(SpecialRelaySwitchDelay[1] % 256);
                }
                if (HDLUDP.AddBufToSndList(ref arraySend, 13749, SubnetID, DeviceID, false, true, false, DeviceIP, _DeviceBasic: this))
                {
                    isSaveSpecialRelaySwitchDelay = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else
                    return false;
            }
            return true;
        }
    }

}
