/*
 * Holds the configuration of a floor-heating module and moves it to and from the device through
 * HDLUDP request/reply exchanges. ReadDeviceConfig and SaveDeviceConfig go through the pages in a
 * fixed order: loops (remark, working control, working setting), then system time and daylight
 * saving, then the target page (target enables, loop targets, pumps). They return false at the
 * first exchange that fails. Loops, pumps and the four sub-objects raise PropertyChanged, and the
 * constructor and collection handlers re-raise those events as this module's notifications,
 * prefixed with the source field name. Loop, daylight-saving, target-enable and pump blocks are
 * sent only when their isSave flag is set or the whole device is saved, and each flag is cleared
 * once its block has gone out.
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// 地暖模块：地暖回路、水泵、室外温度、主从机、回路联动、系统时间与夏令时
    /// </summary>
    [Serializable]
    public class FHModule : DeviceBasic
    {
        #region 内部类型

        /// <summary>
        /// 水泵：选择的回路、开关延时与开、关时的目标
        /// </summary>
        [Serializable]
        public class Pumps : INotifyPropertyChanged
        {
            /// <summary>
            /// NonSerialized on the event's backing field keeps handlers, including the relay
            /// FHModule attaches, out of binary serialization. A deserialized pump therefore has no
            /// subscribers until something hooks it again.
            /// </summary>
            [field: NonSerialized]
            public event PropertyChangedEventHandler PropertyChanged;

            private byte _Enable;
            private byte _ChooseChns;
            private byte _TrueDelay;
            private byte _FalseDelay;

            /// <summary>
            /// This pump number is sent as the first payload byte of the pump and pump-target
            /// requests, in place of a loop number.
            /// </summary>
            public byte ID { get; set; }

            /// <summary>
            /// Enable, ChooseChns, TrueDelay and FalseDelay all raise Config and have no equality
            /// check, so assigning an unchanged value still notifies. FHModule re-raises it as
            /// myPumps_Config.
            /// </summary>
            public byte Enable { get { return _Enable; } set { _Enable = value; Changed("Config"); } }

            /// <summary>
            /// 选择的回路（按位）
            /// </summary>
            public byte ChooseChns { get { return _ChooseChns; } set { _ChooseChns = value; Changed("Config"); } }

            /// <summary>
            /// Payload bytes 2 and 3 of the pump block follow enable (byte 0) and the chosen-loop
            /// bit mask (byte 1).
            /// </summary>
            public byte TrueDelay { get { return _TrueDelay; } set { _TrueDelay = value; Changed("Config"); } }

            public byte FalseDelay { get { return _FalseDelay; } set { _FalseDelay = value; Changed("Config"); } }

            /// <summary>
            /// These targets are used when the pump switches on. ReadTargetPage and SaveTargetPage
            /// exchange them with switch value 1.
            /// </summary>
            public ObservableCollection<ControlTargets> TrueTargets = new ObservableCollection<ControlTargets>();

            /// <summary>
            /// These targets are used when the pump switches off, exchanged with switch value 0.
            /// </summary>
            public ObservableCollection<ControlTargets> FalseTargets = new ObservableCollection<ControlTargets>();

            /// <summary>
            /// Set by the page. SaveTargetPage writes the four-byte pump block when this flag is
            /// set or on a full save, then clears it; ReadTargetPage clears it after loading.
            /// </summary>
            public bool isSavePump { get; set; }

            /// <summary>
            /// 开、关目标的修改以 TrueTargets、FalseTargets 通知，发送者为改过的目标
            /// </summary>
            public Pumps()
            {
                // Each lambda captures its list name so HookTargets can tag relayed target edits.
                // Adding or removing a target raises nothing on the pump itself.
                TrueTargets.CollectionChanged += (s, e) => HookTargets(e, "TrueTargets");
                FalseTargets.CollectionChanged += (s, e) => HookTargets(e, "FalseTargets");
            }

            private void HookTargets(NotifyCollectionChangedEventArgs e, string name)
            {
                // Remove and reset actions carry no new items and stop here. Only targets added
                // after construction are subscribed.
                if (e.NewItems == null) return;
                foreach (ControlTargets target in e.NewItems)
                    target.PropertyChanged += (o, args) => { if (PropertyChanged != null) PropertyChanged(o, new PropertyChangedEventArgs(name)); };
            }

            private void Changed(string name)
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// 室外温度：使能、探头号、补偿、温度单位、当前温度，以及总线上的室外温度来源
        /// </summary>
        [Serializable]
        public class OutdoorSensor : INotifyPropertyChanged
        {
            [field: NonSerialized]
            public event PropertyChangedEventHandler PropertyChanged;

            private byte _Enable;
            private byte _SensorID;
            private byte _TemperatueCompensation;
            private byte _TemperatureType;

            /// <summary>
            /// All four settings raise SensorID rather than their own names, so listeners learn
            /// only that the sensor group changed. FHModule sees this as myOutdoorSensor_SensorID.
            /// </summary>
            public byte Enable { get { return _Enable; } set { _Enable = value; Changed("SensorID"); } }

            public byte SensorID { get { return _SensorID; } set { _SensorID = value; Changed("SensorID"); } }

            public byte TemperatueCompensation { get { return _TemperatueCompensation; } set { _TemperatueCompensation = value; Changed("SensorID"); } }

            public byte TemperatureType { get { return _TemperatureType; } set { _TemperatureType = value; Changed("SensorID"); } }

            /// <summary>
            /// JsonIgnore keeps the live reading out of saved JSON. Assigning it raises no
            /// notification.
            /// </summary>
            [JsonIgnore]
            public byte Currentemperature { get; set; }

            /// <summary>
            /// This class subscribes to neither this list nor the entries in it.
            /// </summary>
            public ObservableCollection<FHSensorInfo> mySensorInfo = new ObservableCollection<FHSensorInfo>();

            public bool isSaveOutdoorSensorID { get; set; }

            private void Changed(string name)
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// 总线上的一个温度来源
        /// </summary>
        [Serializable]
        public class FHSensorInfo : INotifyPropertyChanged
        {
            [field: NonSerialized]
            public event PropertyChangedEventHandler PropertyChanged;

            private byte _Enable;
            private byte _SubnetID;
            private byte _DeviceID;
            private byte _ChannelID;

            public byte ID { get; set; }

            /// <summary>
            /// All four fields raise mySensorInfo, the name of the OutdoorSensor list that holds
            /// these entries, without an equality check.
            /// </summary>
            public byte Enable { get { return _Enable; } set { _Enable = value; Changed("mySensorInfo"); } }

            public byte SubnetID { get { return _SubnetID; } set { _SubnetID = value; Changed("mySensorInfo"); } }

            public byte DeviceID { get { return _DeviceID; } set { _DeviceID = value; Changed("mySensorInfo"); } }

            public byte ChannelID { get { return _ChannelID; } set { _ChannelID = value; Changed("mySensorInfo"); } }

            public bool isSaveInfo { get; set; }

            private void Changed(string name)
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// 主从机：主机使能、主机通道、从机使能与从机
        /// </summary>
        [Serializable]
        public class FHHostInfo : INotifyPropertyChanged
        {
            [field: NonSerialized]
            public event PropertyChangedEventHandler PropertyChanged;

            private byte _HostEnable;
            private byte _HostChannel;
            private byte _SlaveEnable;

            /// <summary>
            /// All three settings raise HostInfoSetting, which FHModule re-raises as
            /// myHostInfo_HostInfoSetting.
            /// </summary>
            public byte HostEnable { get { return _HostEnable; } set { _HostEnable = value; Changed("HostInfoSetting"); } }

            public byte HostChannel { get { return _HostChannel; } set { _HostChannel = value; Changed("HostInfoSetting"); } }

            public byte SlaveEnable { get { return _SlaveEnable; } set { _SlaveEnable = value; Changed("HostInfoSetting"); } }

            public ObservableCollection<PanelAC.SensorInfo> mySlaveList = new ObservableCollection<PanelAC.SensorInfo>();

            public bool isSaveSlaveInfo { get; set; }

            private void Changed(string name)
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        #region 操作码
        // 回路备注：负载（回路号），回复（回路号，备注 20 字节）；写入为读取 + 2
        public const int ReadChannelRemarkCommand = 0xF0B0;
        // 回路工作控制与工作参数见 FHModuleChannel.ReadWorkingControlCommand、ReadWorkingSettingCommand
        public const int ReadWorkingControlCommand = FHModuleChannel.ReadWorkingControlCommand;
        /// <summary>
        /// This aliases the FHModuleChannel constant so both classes send identical op-codes.
        /// SaveChannel adds 2 to get the write op-code.
        /// </summary>
        public const int ReadWorkingSettingCommand = FHModuleChannel.ReadWorkingSettingCommand;
        // 夏令时写入（读取见 Summers.ReadSummers）
        public const int WriteSummersCommand = 7452;
        // 目标页：地暖目标与继电器目标的使能：读取无负载，回复（地暖目标使能，继电器目标使能）；写入为读取 + 2，负载同回复
        public const int ReadTargetEnableCommand = 0xF2A8;
        // 水泵：负载（水泵号），回复（水泵号，使能，选择的回路，开延时，关延时）；写入为读取 + 2，负载同回复
        public const int ReadPumpCommand = 0xF2AC;
        // 水泵的一个目标（同按键目标）：负载（水泵号，1 开 / 0 关，目标号），回复（水泵号，开关，目标号，类型，子网，设备，参数1-4）；写入为读取 + 2，负载同回复
        public const int ReadPumpTargetCommand = 0xF2B0;
        // 回路的一个目标：负载（回路号，目标组 1 / 2，目标号），回复同水泵目标；写入为读取 + 2，负载同回复
        public const int ReadChannelTargetCommand = 0xF2B4;
        // 每组目标的目标号 1 至此值（与按键目标相同）
        public const int MaxTargetID = ButtonBasic.MaxKeyTargetID;
        #endregion

        /// <summary>
        /// JsonProperty makes Json.NET write this private field, so every serialized module carries
        /// the marker string FHModule. FHModuleJsonMark exposes it read-only.
        /// </summary>
        [JsonProperty]
        private string _FHModuleJsonMark = "FHModule";

        private byte _FHTargetEnable;
        private byte _RelayTargetEnable;
        private byte _PumpsEnable;

        /// <summary>
        /// Loops are read and saved in list order, but LoopID, not list position, is what goes on
        /// the wire. ReadDeviceConfig adds loop 1 when the list is empty.
        /// </summary>
        public ObservableCollection<FHModuleChannel> myFHChannel = new ObservableCollection<FHModuleChannel>();

        /// <summary>
        /// Pumps work the same way: ReadTargetPage adds pump 1 when the list is empty, and pump.ID
        /// goes on the wire.
        /// </summary>
        public ObservableCollection<Pumps> myPumps = new ObservableCollection<Pumps>();

        /// <summary>
        /// 回路联动设置，每回路一个字节
        /// </summary>
        public ObservableCollection<byte> ChannelSysSetting = new ObservableCollection<byte>();

        /// <summary>
        /// These four sub-objects are hooked once, in SetNotify. Assigning a new instance to one of
        /// these fields leaves the new instance without a relay.
        /// </summary>
        public OutdoorSensor myOutdoorSensor = new OutdoorSensor();

        public FHHostInfo myHostInfo = new FHHostInfo();

        public SystemTime mySystemTime = new SystemTime();

        public Summers mySummers = new Summers();

        /// <summary>
        /// The handlers must be attached before any loop or pump is added, because the collection
        /// handlers subscribe to items only at the moment they are added.
        /// </summary>
        public FHModule()
        {
            myFHChannel.CollectionChanged += MyFHChannel_CollectionChanged;
            myPumps.CollectionChanged += MyPumps_CollectionChanged;
            // Any change to ChannelSysSetting is raised for the list as a whole. The notification
            // carries no index or value.
            ChannelSysSetting.CollectionChanged += (s, e) => NotifyPropertyChanged(this, "ChannelSysSetting");
            SetNotify();
        }

        public string FHModuleJsonMark
        {
            get { return _FHModuleJsonMark; }
        }

        #region 通知

        /// <summary>
        /// Only Add actions subscribe to new channels, but every action raises myFHChannel. A
        /// channel's own notice arrives as myFHChannel_ plus its name with the value passed along.
        /// For example, a day-setpoint change gives myFHChannel_WorkingControl followed by
        /// myFHChannel_DayTemperature.
        /// </summary>
        private void MyFHChannel_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (var v in e.NewItems)
                {
                    if (v is FHModuleChannel)
                        (v as FHModuleChannel).PropertyChanged += (obj, value, name) => NotifyPropertyChanged(this, obj, value, "myFHChannel_" + name);
                }
            }
            NotifyPropertyChanged(this, "myFHChannel");
        }

        /// <summary>
        /// Pumps follow the same pattern, except the relayed value is null and the pump is the
        /// sender. For example, changing a pump delay raises myPumps_Config, and editing an
        /// on-target raises myPumps_TrueTargets.
        /// </summary>
        private void MyPumps_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (var v in e.NewItems)
                {
                    if (v is Pumps)
                        (v as Pumps).PropertyChanged += (o, args) => NotifyPropertyChanged(this, o, null, "myPumps_" + args.PropertyName);
                }
            }
            NotifyPropertyChanged(this, "myPumps");
        }

        /// <summary>
        /// Called only from the constructor. Each relay puts the field name before the sub-object's
        /// property name, for example mySummers_ plus whatever Summers raises.
        /// </summary>
        private void SetNotify()
        {
            mySystemTime.PropertyChanged += (o, args) => NotifyPropertyChanged(this, o, null, "mySystemTime_" + args.PropertyName);
            mySummers.PropertyChanged += (o, args) => NotifyPropertyChanged(this, o, null, "mySummers_" + args.PropertyName);
            myOutdoorSensor.PropertyChanged += (o, args) => NotifyPropertyChanged(this, o, null, "myOutdoorSensor_" + args.PropertyName);
            myHostInfo.PropertyChanged += (o, args) => NotifyPropertyChanged(this, o, null, "myHostInfo_" + args.PropertyName);
        }

        #endregion

        #region 属性

        /// <summary>
        /// 地暖目标、继电器目标与水泵的使能
        /// </summary>
        public byte FHTargetEnable
        {
            // This is payload byte 0 of the target-enable block. RelayTargetEnable is byte 1, and
            // both setters raise only when the value actually changes.
            get { return _FHTargetEnable; }
            set
            {
                if (_FHTargetEnable != value)
                {
                    _FHTargetEnable = value;
                    NotifyPropertyChanged(this, "FHTargetEnable");
                }
            }
        }

        public byte RelayTargetEnable
        {
            get { return _RelayTargetEnable; }
            set
            {
                if (_RelayTargetEnable != value)
                {
                    _RelayTargetEnable = value;
                    NotifyPropertyChanged(this, "RelayTargetEnable");
                }
            }
        }

        /// <summary>
        /// This value is not part of the two-byte target-enable block that ReadTargetPage and
        /// SaveTargetPage exchange.
        /// </summary>
        public byte PumpsEnable
        {
            get { return _PumpsEnable; }
            set
            {
                if (_PumpsEnable != value)
                {
                    _PumpsEnable = value;
                    NotifyPropertyChanged(this, "PumpsEnable");
                }
            }
        }

        /// <summary>
        /// Set by the page. It is cleared after ReadTargetPage loads the two enable bytes or
        /// SaveTargetPage writes them.
        /// </summary>
        public bool isSaveChannelTargetEnable { get; set; }

        public bool isSaveChannelSysSetting { get; set; }

        #endregion

        #region 读写

        /// <summary>
        /// Each section runs only for AllInfo or its own page. Any failure returns false at once
        /// and skips the later sections. Progress goes 0 to 60 across the loops, then 80, 90 and
        /// 100.
        /// </summary>
        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!ReadDeviceBasciCommonConfig(PageIndex))
                return false;
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.FloorHeatingChannel)
            {
                // This ensures a first read of a fresh module has at least loop 1 to fetch.
                if (myFHChannel.Count <= 0)
                    myFHChannel.Add(new FHModuleChannel(DeviceGuid, ProjectGuid) { LoopID = 1 });
                // The loop iterates over a copy, so handlers that change myFHChannel during the
                // read cannot break the enumeration.
                foreach (FHModuleChannel channel in myFHChannel.ToList())
                {
                    if (!ReadChannel(channel))
                        return false;
                    // Loop IDs are scaled into the 0 to 60 progress range. With four loops, loop 2
                    // reports 2 * 60 / 4 = 30 and loop 4 reports 60; Math.Max keeps the divisor at
                    // least 1.
                    OnProcess(channel.LoopID * 60 / Math.Max(1, myFHChannel.Count));
                }
            }
            // the system time and daylight saving are shown on the FH setting tab, whose page is FloorHeatingChannel
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.FloorHeatingChannel)
            {
                if (!mySystemTime.ReaSystemTime(this))
                    return false;
                if (!mySummers.ReadSummers(SubnetID, DeviceID, DeviceType, DeviceIP, this))
                    return false;
                // Cleared right after loading so the values just read are not written back unless
                // edited.
                mySummers.isSaveInfo = false;
                OnProcess(80);
            }
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.FloorHeatingTarget)
            {
                if (!ReadTargetPage())
                    return false;
                OnProcess(90);
            }
            if (!ReadDeviceRemarkAddSetReadPages(PageIndex))
                return false;
            OnProcess(100);
            return true;
        }

        /// <summary>
        /// Every loop, daylight saving and the target page are visited whatever PageIndex is.
        /// PageIndex only chooses between a full write (AllInfo) and writing flagged blocks, and it
        /// is passed on to SaveSystemTime. isDeviceInfoChanged is cleared only when every step
        /// succeeds.
        /// </summary>
        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!SaveDeviceBasciCommonConfig(PageIndex))
                return false;
            bool all = PageIndex == DeviceReadPageDefine.AllInfo;
            foreach (FHModuleChannel channel in myFHChannel.ToList())
            {
                if (!SaveChannel(channel, all))
                    return false;
            }
            OnProcess(60);
            if (!mySystemTime.SaveSystemTime(PageIndex, this, false))
                return false;
            // On a partial save, the && short-circuit means SaveSummers is not called at all
            // unless isSaveInfo is set.
            if ((all || mySummers.isSaveInfo) && !mySummers.SaveSummers(SubnetID, DeviceID, DeviceType, DeviceIP, this))
                return false;
            if (!SaveTargetPage(all))
                return false;
            isDeviceInfoChanged = false;
            OnProcess(100);
            return true;
        }

        /// <summary>
        /// Sends a one-byte payload (a loop or pump number); on success, buf holds the reply. The
        /// copy skips the byte at PayloadOffset, which is the echoed number, and leaves off the
        /// last two bytes. For example, a reply of PayloadOffset + 23 bytes yields 23 - 3 = 20
        /// payload bytes. A reply too short gives an empty array, and a failed exchange gives null,
        /// which callers turn into false.
        /// </summary>
        private byte[] ReadChannelBlock(int command, byte loopID)
        {
            byte[] buf = new byte[] { loopID };
            if (!HDLUDP.AddBufToSndList(ref buf, command, SubnetID, DeviceID, false, true,
                CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, buf[0]))
                return null;
            byte[] payload = new byte[Math.Max(0, buf.Length - HDLUDP.PayloadOffset - 3)];
            Array.Copy(buf, HDLUDP.PayloadOffset + 1, payload, 0, payload.Length);
            // Called after each successful read, before the next request. Writes use 20 instead of
            // 10.
            CommonFunction.TimeBetwnNext(10, this);
            return payload;
        }

        /// <summary>
        /// The number goes first and data follows, which is the same layout as the read reply, so
        /// GetWorkingControlBytes and GetWorkingSettingBytes output can be passed straight in.
        /// </summary>
        private bool WriteChannelBlock(int command, byte loopID, byte[] data)
        {
            byte[] buf = new byte[] { loopID }.Concat(data).ToArray();
            if (!HDLUDP.AddBufToSndList(ref buf, command, SubnetID, DeviceID, false, true,
                CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, buf[0]))
                return false;
            CommonFunction.TimeBetwnNext(20, this);
            return true;
        }

        /// <summary>
        /// 读取一个回路的备注、工作控制与工作参数
        /// </summary>
        public bool ReadChannel(FHModuleChannel channel)
        {
            byte[] remark = ReadChannelBlock(ReadChannelRemarkCommand, (byte)channel.LoopID);
            if (remark == null) return false;
            // At most 20 bytes become the name, so a shorter reply gives a shorter remark.
            // isSaveName is then cleared so the loaded remark is not written back.
            byte[] name = new byte[Math.Min(20, remark.Length)];
            Array.Copy(remark, name, name.Length);
            channel.Name = CommonFunction.Byte2String(name);
            channel.isSaveName = false;
            byte[] control = ReadChannelBlock(ReadWorkingControlCommand, (byte)channel.LoopID);
            if (control == null) return false;
            // A reply shorter than the 8-byte control block or the 13-byte setting block is
            // skipped without failing. The channel then keeps its earlier values and ReadChannel
            // still returns true.
            if (control.Length >= 8) channel.SetWorkingControlBytes(control, 0);
            byte[] setting = ReadChannelBlock(ReadWorkingSettingCommand, (byte)channel.LoopID);
            if (setting == null) return false;
            if (setting.Length >= 13) channel.SetWorkingSettingBytes(setting, 0);
            return true;
        }

        /// <summary>
        /// 写入一个回路改过的备注、工作控制与工作参数（all 时全部写入）
        /// </summary>
        public bool SaveChannel(FHModuleChannel channel, bool all)
        {
            if (all || channel.isSaveName)
            {
                // The remark is always sent as 20 bytes: a 5-byte name is followed by 15 zero
                // bytes, and anything past 20 bytes is dropped.
                byte[] name = new byte[20];
                byte[] text = CommonFunction.StringToByte(channel.Name);
                Array.Copy(text, name, Math.Min(20, text.Length));
                if (!WriteChannelBlock(ReadChannelRemarkCommand + 2, (byte)channel.LoopID, name)) return false;
                channel.isSaveName = false;
            }
            if (all || channel.isSaveWorkingControl)
            {
                if (!WriteChannelBlock(ReadWorkingControlCommand + 2, (byte)channel.LoopID, channel.GetWorkingControlBytes())) return false;
                channel.isSaveWorkingControl = false;
            }
            // SysEnable lives in byte 11 of the working-setting block, so a linkage edit alone
            // also sends the whole 13-byte block.
            if (all || channel.isSaveWorkingSetting || channel.isSaveSysEnable)
            {
                if (!WriteChannelBlock(ReadWorkingSettingCommand + 2, (byte)channel.LoopID, channel.GetWorkingSettingBytes())) return false;
                channel.isSaveWorkingSetting = false;
                channel.isSaveSysEnable = false;
            }
            return true;
        }

        /// <summary>
        /// 目标页：目标使能，各回路的两组目标，各水泵（没有水泵时建立第一个）的设置与开、关目标
        /// </summary>
        public bool ReadTargetPage()
        {
            // The request has no payload, and the two enable bytes start right at PayloadOffset
            // with no echoed number to skip. That is why ReadChannelBlock is not used here.
            byte[] buf = null;
            if (!HDLUDP.AddBufToSndList(ref buf, ReadTargetEnableCommand, SubnetID, DeviceID, false, true,
                CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                return false;
            FHTargetEnable = buf[HDLUDP.PayloadOffset];
            RelayTargetEnable = buf[HDLUDP.PayloadOffset + 1];
            // Cleared after the assignments, which raise FHTargetEnable and RelayTargetEnable
            // notifications whenever the values change.
            isSaveChannelTargetEnable = false;
            foreach (FHModuleChannel channel in myFHChannel.ToList())
            {
                // Target group 1 fills myTargets1 and group 2 fills myTargets2. Each group covers
                // target numbers up to MaxTargetID for this loop.
                if (!ControlTargets.ReadList(this, ReadChannelTargetCommand, channel.myTargets1, MaxTargetID, (byte)channel.LoopID, 1)) return false;
                if (!ControlTargets.ReadList(this, ReadChannelTargetCommand, channel.myTargets2, MaxTargetID, (byte)channel.LoopID, 2)) return false;
            }
            if (myPumps.Count <= 0)
                myPumps.Add(new Pumps { ID = 1 });
            foreach (Pumps pump in myPumps.ToList())
            {
                // ReadChannelBlock is reused with the pump number in place of the loop number.
                // config[0] to config[3] are enable, chosen loops, on delay and off delay.
                byte[] config = ReadChannelBlock(ReadPumpCommand, pump.ID);
                if (config == null) return false;
                pump.Enable = config[0];
                pump.ChooseChns = config[1];
                pump.TrueDelay = config[2];
                pump.FalseDelay = config[3];
                // Each of the four assignments raised Config, so the flag can only be reset after
                // the last one.
                pump.isSavePump = false;
                if (!ControlTargets.ReadList(this, ReadPumpTargetCommand, pump.TrueTargets, MaxTargetID, pump.ID, 1)) return false;
                if (!ControlTargets.ReadList(this, ReadPumpTargetCommand, pump.FalseTargets, MaxTargetID, pump.ID, 0)) return false;
            }
            return true;
        }

        /// <summary>
        /// 目标页：写入改过的目标使能、回路目标、水泵设置与水泵目标（all 时全部写入）
        /// </summary>
        public bool SaveTargetPage(bool all)
        {
            if (all || isSaveChannelTargetEnable)
            {
                byte[] buf = new byte[] { FHTargetEnable, RelayTargetEnable };
                if (!HDLUDP.AddBufToSndList(ref buf, ReadTargetEnableCommand + 2, SubnetID, DeviceID, false, true,
                    CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                    return false;
                isSaveChannelTargetEnable = false;
            }
            foreach (FHModuleChannel channel in myFHChannel.ToList())
            {
                // The all flag is handed to SaveList so a full save writes every target, not only
                // edited ones.
                if (!ControlTargets.SaveList(this, ReadChannelTargetCommand, channel.myTargets1, all, (byte)channel.LoopID, 1)) return false;
                if (!ControlTargets.SaveList(this, ReadChannelTargetCommand, channel.myTargets2, all, (byte)channel.LoopID, 2)) return false;
            }
            foreach (Pumps pump in myPumps.ToList())
            {
                // The four-byte pump block is written only when flagged or on a full save. The
                // pump's two target lists are still passed to SaveList either way.
                if (all || pump.isSavePump)
                {
                    if (!WriteChannelBlock(ReadPumpCommand + 2, pump.ID, new byte[] { pump.Enable, pump.ChooseChns, pump.TrueDelay, pump.FalseDelay })) return false;
                    pump.isSavePump = false;
                }
                if (!ControlTargets.SaveList(this, ReadPumpTargetCommand, pump.TrueTargets, all, pump.ID, 1)) return false;
                if (!ControlTargets.SaveList(this, ReadPumpTargetCommand, pump.FalseTargets, all, pump.ID, 0)) return false;
            }
            return true;
        }

        /// <summary>
        /// 测试页：读取一个回路的工作控制（当前的开关、模式与温度）
        /// </summary>
        public void ReadFHChannelTestInfo(byte loopID, FHModuleChannel channel)
        {
            // loopID is sent as given and is not checked against channel.LoopID. A failed exchange
            // or a reply under 8 bytes is ignored, and the channel stays as it was.
            byte[] control = ReadChannelBlock(ReadWorkingControlCommand, loopID);
            if (control != null && control.Length >= 8)
                channel.SetWorkingControlBytes(control, 0);
        }

        /// <summary>
        /// 测试页：写入一个回路的工作控制
        /// </summary>
        public void SaveFHChannelTestInfo(FHModuleChannel channel)
        {
            // The flag is cleared only when the write succeeds, so a failed test write stays
            // pending for the next save.
            if (WriteChannelBlock(ReadWorkingControlCommand + 2, (byte)channel.LoopID, channel.GetWorkingControlBytes()))
                channel.isSaveWorkingControl = false;
        }

        #endregion
    }
}
