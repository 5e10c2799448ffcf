/*
 * Models one air-conditioner page of a panel and moves its settings to and from that panel. Each
 * settings block has a read command, and its write uses the same command plus 2. Both go through
 * the owning PanelBasic, with the page's LoopID as the AC number. Reads fill properties and lists
 * from the reply, taking absent bytes as 0 or dropping incomplete entries, and clear the block's
 * save flag. Saves build the same byte layout back and clear the flag only when the write
 * succeeds. Sensor and slave entries raise PropertyChanged, and changes to the three entry
 * collections are passed on through NotifyPropertyChanged.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// 面板上的空调页：空调地址、温度范围、模式与风速选择、外接传感器和同步从机
    /// </summary>
    [Serializable]
    public partial class PanelAC : FunctionBasic
    {
        /// <summary>
        /// 外接传感器（或窗帘继电器回路）：地址、回路号、启用与反向
        /// </summary>
        [Serializable]
        public partial class SensorInfo : INotifyPropertyChanged
        {
            /// <summary>
            /// This field is private, but [JsonProperty] makes Json.NET write it, so every
            /// serialized sensor entry carries this fixed mark; the public side is read-only.
            /// </summary>
            [JsonProperty]
            private string _SensorInfoJsonMark = "SensorInfo";

            private byte _ID;
            private byte _Enable;
            private byte _SubnetID;
            private byte _DeviceID;
            private byte _ChannelID;
            private int _Inversion;
            private string _Remark = "";

            /// <summary>
            /// NonSerialized on the backing field keeps the event's subscribers out of binary
            /// serialization, so a deserialized entry starts with none.
            /// </summary>
            [field: NonSerialized]
            public event PropertyChangedEventHandler PropertyChanged;

            public SensorInfo()
            {
            }

            /// <summary>
            /// Read methods use this constructor so that an entry built from a panel reply knows
            /// which project BindDevice should search.
            /// </summary>
            public SensorInfo(Guid project)
            {
                ProjectGuid = project;
            }

            public string SensorInfoJsonMark
            {
                get { return _SensorInfoJsonMark; }
            }

            public Guid ProjectGuid { get; set; }

            /// <summary>
            /// 所绑定设备
            /// </summary>
            public Guid DeviceGuid { get; set; }

            /// <summary>
            /// Like the other notifying properties here, the setter raises PropertyChanged only
            /// when the value actually changes, so assigning the same value again stays silent.
            /// </summary>
            public byte ID
            {
                get { return _ID; }
                set { if (_ID != value) { _ID = value; NotifyPropertyChanged("ID"); } }
            }

            public byte Enable
            {
                get { return _Enable; }
                set { if (_Enable != value) { _Enable = value; NotifyPropertyChanged("Enable"); } }
            }

            public byte SubnetID
            {
                get { return _SubnetID; }
                set { if (_SubnetID != value) { _SubnetID = value; NotifyPropertyChanged("SubnetID"); } }
            }

            public byte DeviceID
            {
                get { return _DeviceID; }
                set { if (_DeviceID != value) { _DeviceID = value; NotifyPropertyChanged("DeviceID"); } }
            }

            public byte ChannelID
            {
                get { return _ChannelID; }
                set { if (_ChannelID != value) { _ChannelID = value; NotifyPropertyChanged("ChannelID"); } }
            }

            public int Inversion
            {
                get { return _Inversion; }
                set { if (_Inversion != value) { _Inversion = value; NotifyPropertyChanged("Inversion"); } }
            }

            public string Remark
            {
                get { return _Remark; }
                set { if (_Remark != value) { _Remark = value; NotifyPropertyChanged("Remark"); } }
            }

            /// <summary>
            /// Unlike the backed properties above, these plain auto-properties never raise
            /// PropertyChanged.
            /// </summary>
            public byte FreshAirOutdoor { get; set; }

            public byte FreshAirIndoor { get; set; }

            public byte FreshAirTVOC { get; set; }

            public byte FreshAirPM25 { get; set; }

            public byte FreshAirCO2 { get; set; }

            public bool isSaveSensorInfo { get; set; }

            public bool isSaveRemark { get; set; }

            public bool isSavemyFreshAirUVConfig { get; set; }

            /// <summary>
            /// 设置地址但不置保存标志（从设备读取时使用）
            /// </summary>
            public void SetSubnetIDAndDeviceIDManual(byte subnetID, byte deviceID)
            {
                _SubnetID = subnetID;
                _DeviceID = deviceID;
            }

            /// <summary>
            /// Writes the backing field directly, so no PropertyChanged is raised for the subnet.
            /// </summary>
            public void SetSubnetIDManual(byte subnetID)
            {
                _SubnetID = subnetID;
            }

            public void SetDeviceIDManual(byte deviceID)
            {
                _DeviceID = deviceID;
            }

            protected virtual void NotifyPropertyChanged(string propertyName)
            {
                // With no subscriber the event field is null, and invoking it would throw, hence
                // the check.
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
        }

        /// <summary>
        /// 空调从机（同步控制或附加空调）：序号、启用与地址
        /// </summary>
        [Serializable]
        public class ACSlaveInfo : INotifyPropertyChanged
        {
            /// <summary>
            /// Same fixed, serialized mark scheme as SensorInfo, for slave entries.
            /// </summary>
            [JsonProperty]
            private string _ACSlaveInfoJsonMark = "ACSlaveInfo";

            private byte _ID;
            private byte _Enable;
            private byte _SubnetID;
            private byte _DeviceID;

            [field: NonSerialized]
            public event PropertyChangedEventHandler PropertyChanged;

            public ACSlaveInfo()
            {
            }

            public ACSlaveInfo(Guid project)
            {
                ProjectGuid = project;
            }

            public string ACSlaveInfoJsonMark
            {
                get { return _ACSlaveInfoJsonMark; }
            }

            public Guid ProjectGuid { get; set; }

            public byte ID
            {
                get { return _ID; }
                set { if (_ID != value) { _ID = value; NotifyPropertyChanged("ID"); } }
            }

            public byte Enable
            {
                get { return _Enable; }
                set { if (_Enable != value) { _Enable = value; NotifyPropertyChanged("Enable"); } }
            }

            public byte SubnetID
            {
                get { return _SubnetID; }
                set { if (_SubnetID != value) { _SubnetID = value; NotifyPropertyChanged("SubnetID"); } }
            }

            public byte DeviceID
            {
                get { return _DeviceID; }
                set { if (_DeviceID != value) { _DeviceID = value; NotifyPropertyChanged("DeviceID"); } }
            }

            /// <summary>
            /// Per-entry flag: FillSlaves sets it false for each entry it builds, and
            /// SavePanelSlaveList clears it on every entry of ACSlaveInfoList after a successful
            /// write.
            /// </summary>
            public bool isSavePanelSlaveList { get; set; }

            /// <summary>
            /// 同步的空调面板：所在项目中地址为 SubnetID、DeviceID 的设备，找不到时为空
            /// </summary>
            [JsonIgnore]
            public DeviceBasic BindDevice
            {
                get
                {
                    // Searched on every get. Null project slots are skipped, and if two devices
                    // share the same subnet and device ID, the first one in the list is returned.
                    ProjectStruct project = CsConst.myProjectList.Where(p => p != null && p.ProjectGuid == ProjectGuid).FirstOrDefault();
                    if (project == null)
                        return null;
                    return project.myDeviceList.Where(d => d.SubnetID == SubnetID && d.DeviceID == DeviceID).FirstOrDefault();
                }
            }

            /// <summary>
            /// These setters change the address without PropertyChanged; FillSlaves uses them when
            /// it builds entries from a reply.
            /// </summary>
            public void SetSubnetIDManual(byte subnetID)
            {
                _SubnetID = subnetID;
            }

            public void SetDeviceIDManual(byte deviceID)
            {
                _DeviceID = deviceID;
            }

            protected virtual void NotifyPropertyChanged(string propertyName)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
        }

        [JsonProperty]
        private string _PanelACJsonMark = "PanelAC";

        /// <summary>
        /// SetEvent watches these exact instances. Assigning a new collection to any of these
        /// public fields would leave it unwatched, so the read methods clear and refill instead.
        /// </summary>
        public ObservableCollection<SensorInfo> mySensorInfo = new ObservableCollection<SensorInfo>();
        /// <summary>
        /// Both lists use the same entry type and the same slave byte layout. ACSynchronousList
        /// goes with ReadACSysnchronousListCommand, and ACSlaveInfoList goes with
        /// ReadPanelSlaveListCommand.
        /// </summary>
        public ObservableCollection<ACSlaveInfo> ACSynchronousList = new ObservableCollection<ACSlaveInfo>();
        public ObservableCollection<ACSlaveInfo> ACSlaveInfoList = new ObservableCollection<ACSlaveInfo>();
        /// <summary>
        /// 温度范围：制冷、制热、自动、除湿的下限与上限
        /// </summary>
        public List<byte> TeamperatureRange = new List<byte>();
        /// <summary>
        /// Mode and fan-speed codes; SaveACSpeedAndModeChoose writes each list's length as a count
        /// byte ahead of its items.
        /// </summary>
        public List<byte> ModeChoose = new List<byte>();
        public List<byte> FanSpeedChoose = new List<byte>();
        public List<byte> ACDefaultSetting = new List<byte>();

        /// <summary>
        /// Hooks the collections but leaves Type unset; only the Guid constructor also sets Type to
        /// ACPanel.
        /// </summary>
        public PanelAC()
        {
            SetEvent();
        }

        public PanelAC(Guid guid, Guid project)
            : base(guid, project)
        {
            Type = CommonEnum.FunctionList.ACPanel;
            SetEvent();
        }

        /// <summary>
        /// Every add, remove or clear on these collections is forwarded as a change naming that
        /// collection. A read that clears a list and then adds three entries therefore raises four
        /// notifications.
        /// </summary>
        private void SetEvent()
        {
            mySensorInfo.CollectionChanged += (s, e) => { NotifyPropertyChanged(mySensorInfo, "mySensorInfo"); };
            ACSynchronousList.CollectionChanged += (s, e) => { NotifyPropertyChanged(ACSynchronousList, "ACSynchronousList"); };
            ACSlaveInfoList.CollectionChanged += (s, e) => { NotifyPropertyChanged(ACSlaveInfoList, "ACSlaveInfoList"); };
        }

        public string PanelACJsonMark
        {
            get { return _PanelACJsonMark; }
        }

        #region 空调地址与设置

        /// <summary>
        /// AC number inside the HVAC device at HVACSubnetID and HVACDevID; ReadHVACInfo fills these
        /// three from reply bytes 3, 1 and 2.
        /// </summary>
        public byte ACNum { get; set; }

        public byte HVACSubnetID { get; set; }

        public byte HVACDevID { get; set; }

        public byte Enable { get; set; }

        public byte IconID { get; set; }

        public byte SwingEnable { get; set; }

        public byte PowerSaveEnable { get; set; }

        public byte ShowTemperatrueEnable { get; set; }

        public byte OperationType { get; set; }

        public byte ThermostatType { get; set; }

        /// <summary>
        /// Held as an int but sent as one byte by SaveACSysnchronousList, so only values 0 to 255
        /// survive a save and read back.
        /// </summary>
        public int SynchronousEnable { get; set; }

        public int PageID { get; set; }

        public byte TemperatureType { get; set; }

        public byte SensorType { get; set; }

        public byte ControlWays { get; set; }

        public byte IRACEnable { get; set; }

        public byte IRAutoControl { get; set; }

        public byte SendIRWhenPowerOn { get; set; }

        public byte PowerONStatus { get; set; }

        public byte ControlACRunning { get; set; }

        /// <summary>
        /// Byte 1 of the sensor block; it is sent together with SensorType ahead of the sensor
        /// list.
        /// </summary>
        public byte TemperatureCompensation { get; set; }

        public byte FhHighLimit { get; set; }

        public byte FhLowLimit { get; set; }

        public byte EnviroWorkingFan { get; set; }

        public byte EnviroWorkingWind { get; set; }

        public byte EnviroWorkingMode { get; set; }

        public byte EnviroACFanSpeed { get; set; }

        public byte EnviroACMode { get; set; }

        #endregion

        #region 当前状态（不保存）

        /// <summary>
        /// The live-status properties are skipped in JSON. ReadCurrentStatus fills Power,
        /// ModeAndSpeed, ACLock and the five whole temperatures, and SaveCurrentStatus sends them.
        /// ShaoFanMode, CurrentRunningStatus and the Decimal bytes are not part of that block.
        /// </summary>
        [JsonIgnore]
        public byte Power { get; set; }

        [JsonIgnore]
        public byte ShaoFanMode { get; set; }

        [JsonIgnore]
        public byte ModeAndSpeed { get; set; }

        [JsonIgnore]
        public byte ACLock { get; set; }

        [JsonIgnore]
        public byte CurrentRunningStatus { get; set; }

        /// <summary>
        /// Temperatures are ints here but travel as single bytes. Reads widen the byte, and saves
        /// cast back to the low byte, so a value of 256 would go out as 0.
        /// </summary>
        [JsonIgnore]
        public int CurrentTemperature { get; set; }

        [JsonIgnore]
        public int CoolTemperature { get; set; }

        [JsonIgnore]
        public int HeatTemperature { get; set; }

        [JsonIgnore]
        public int AutoTemperature { get; set; }

        [JsonIgnore]
        public int ChuShiTemperature { get; set; }

        [JsonIgnore]
        public byte DecimalCurrentTemperature { get; set; }

        [JsonIgnore]
        public byte DecimalCoolTemperature { get; set; }

        [JsonIgnore]
        public byte DecimalHeatTemperature { get; set; }

        [JsonIgnore]
        public byte DecimalAutoTemperature { get; set; }

        [JsonIgnore]
        public byte DecimalChuShiTemperature { get; set; }

        #endregion

        #region 保存标志

        /// <summary>
        /// Each flag marks one block as changed. The Read and Save methods below clear their
        /// block's flag once the transfer succeeds and leave it untouched on failure.
        /// </summary>
        public bool isSavePowerAndSwing { get; set; }

        public bool isSaveTemperatureRange { get; set; }

        public bool isSaveShowTemperatrueEnable { get; set; }

        public bool isSaveEnenergy { get; set; }

        public bool isSaveFan { get; set; }

        public bool isSaveMode { get; set; }

        public bool isSaveSpeedAndModeChoose { get; set; }

        public bool isSaveSensorInfo { get; set; }

        public bool isSaveOperationType { get; set; }

        public bool isSaveSynchronousACList { get; set; }

        public bool isSaveAddtionalACList { get; set; }

        public bool isSaveACStatus { get; set; }

        /// <summary>
        /// Both IR automatic-control methods clear this flag, because their block carries
        /// ControlACRunning together with three other bytes.
        /// </summary>
        public bool isSaveControlACRunning { get; set; }

        public bool isSaveIRACEnable { get; set; }

        public bool isSaveHVACInfo { get; set; }

        public bool isSaveACDefaultSetting { get; set; }

        public bool isSaveEnviroACSeting { get; set; }

        public bool isSaveTemperatureType { get; set; }

        #endregion
        #region 读写（经所在面板发送；负载以空调号 LoopID 开头，回复同样以它开头）

        // 读取请求：负载（空调号），回复（空调号，数据）；写入为读取 + 2，负载同回复
        public const int ReadHVACInfoCommand = 0x1A20;
        /// <summary>
        /// Read commands are spaced 4 apart, and each write is its read plus 2: 0x1A24 reads speed
        /// and mode, and 0x1A26 writes them.
        /// </summary>
        public const int ReadACSpeedAndModeChooseCommand = 0x1A24;
        public const int ReadPanelTemperatureRangeCommand = 0x1A28;
        public const int ReadIRACEnableCommand = 0x1A2C;
        public const int ReadACSavePowerAndSwingCommand = 0x1A30;
        public const int ReadIRAutomaticControlCommand = 0x1A34;
        public const int ReadCurrentStatusCommand = 0x1A38;
        public const int ReadACSensorInfoCommand = 0x1A3C;
        public const int ReadInfraredCommand = 0x1A40;
        public const int ReadACSysnchronousListCommand = 0x1A44;
        public const int ReadPanelSlaveListCommand = 0x1A48;

        /// <summary>
        /// 空调的红外码（按温度单位读取）
        /// </summary>
        public List<byte> InfraredCodes = new List<byte>();

        public bool isSaveInfrared { get; set; }

        /// <summary>
        /// Bounds-safe fetch that returns 0 for any missing index. A 3-byte HVAC reply therefore
        /// leaves OperationType and ThermostatType at 0 instead of throwing.
        /// </summary>
        private static byte At(byte[] data, int index)
        {
            return index < data.Length ? data[index] : (byte)0;
        }

        /// <summary>
        /// Sends the read command with the LoopID byte as its payload. A null result means the read
        /// failed, and every caller then returns false before touching its fields.
        /// </summary>
        private byte[] Read(PanelBasic device, int command)
        {
            return device.ReadPanelData(command, (byte)LoopID);
        }

        private bool Save(PanelBasic device, int command, IEnumerable<byte> data)
        {
            // The write command is the read plus 2, with LoopID placed first. For example,
            // SaveIRACEnable on loop 3 sends {3, IRACEnable} with 0x1A2E.
            return device.SavePanelData(command + 2, new byte[] { (byte)LoopID }.Concat(data).ToArray());
        }

        /// <summary>
        /// 空调地址：启用，子网，设备，空调号，控制方式，温控器类型
        /// </summary>
        public bool ReadHVACInfo(PanelBasic device)
        {
            byte[] data = Read(device, ReadHVACInfoCommand);
            if (data == null) return false;
            Enable = At(data, 0);
            HVACSubnetID = At(data, 1);
            HVACDevID = At(data, 2);
            ACNum = At(data, 3);
            OperationType = At(data, 4);
            ThermostatType = At(data, 5);
            isSaveHVACInfo = false;
            return true;
        }

        public bool SaveHVACInfo(PanelBasic device)
        {
            // Uses the same six-byte order as ReadHVACInfo, so reading and then saving writes back
            // exactly what was read.
            if (!Save(device, ReadHVACInfoCommand, new byte[] { Enable, HVACSubnetID, HVACDevID, ACNum, OperationType, ThermostatType }))
                return false;
            isSaveHVACInfo = false;
            return true;
        }

        /// <summary>
        /// 风速与模式选择：风速个数，风速，模式个数，模式
        /// </summary>
        public bool ReadACSpeedAndModeChoose(PanelBasic device)
        {
            byte[] data = Read(device, ReadACSpeedAndModeChooseCommand);
            if (data == null) return false;
            // The fan count is capped by the bytes actually present. For reply {3, 1,2,3, 2, 0,1}:
            // fans is 3, speeds are {1,2,3}, the mode count at index 4 is 2, and modes are {0,1}.
            // For an empty reply, both counts come out 0 and both lists end up empty.
            int fans = Math.Min(At(data, 0), Math.Max(0, data.Length - 1));
            FanSpeedChoose.Clear();
            FanSpeedChoose.AddRange(data.Skip(1).Take(fans));
            ModeChoose.Clear();
            // The mode count sits right after the fan speeds, at index 1 + fans. Take stops early
            // at the end of the array if fewer modes are present.
            ModeChoose.AddRange(data.Skip(2 + fans).Take(At(data, 1 + fans)));
            isSaveSpeedAndModeChoose = false;
            return true;
        }

        public bool SaveACSpeedAndModeChoose(PanelBasic device)
        {
            // Mirrors the read layout, with counts cast to one byte. For example, fans {1,2} and
            // modes {0} produce {2, 1,2, 1, 0}.
            List<byte> data = new List<byte> { (byte)FanSpeedChoose.Count };
            data.AddRange(FanSpeedChoose);
            data.Add((byte)ModeChoose.Count);
            data.AddRange(ModeChoose);
            if (!Save(device, ReadACSpeedAndModeChooseCommand, data)) return false;
            isSaveSpeedAndModeChoose = false;
            return true;
        }

        /// <summary>
        /// 温度范围（按温度单位保存）
        /// </summary>
        public bool ReadPanelTemperatureRange(PanelBasic device)
        {
            byte[] data = Read(device, ReadPanelTemperatureRangeCommand);
            if (data == null) return false;
            TeamperatureRange.Clear();
            // Byte 0 of the reply is the temperature unit and is dropped, so the list holds only
            // the limits that follow it.
            TeamperatureRange.AddRange(data.Skip(1));
            isSaveTemperatureRange = false;
            return true;
        }

        public bool SavePanelTemperatureRange(byte temperatureUnit, PanelBasic device)
        {
            // The caller's unit is put back ahead of the limits, in the position the read
            // discarded.
            if (!Save(device, ReadPanelTemperatureRangeCommand, new byte[] { temperatureUnit }.Concat(TeamperatureRange))) return false;
            isSaveTemperatureRange = false;
            return true;
        }

        public bool ReadIRACEnable(PanelBasic device)
        {
            byte[] data = Read(device, ReadIRACEnableCommand);
            if (data == null) return false;
            IRACEnable = At(data, 0);
            isSaveIRACEnable = false;
            return true;
        }

        public bool SaveIRACEnable(PanelBasic device)
        {
            if (!Save(device, ReadIRACEnableCommand, new byte[] { IRACEnable })) return false;
            isSaveIRACEnable = false;
            return true;
        }

        /// <summary>
        /// 节能与扫风
        /// </summary>
        public bool ReadACSavePowerAndSwing(PanelBasic device)
        {
            byte[] data = Read(device, ReadACSavePowerAndSwingCommand);
            if (data == null) return false;
            PowerSaveEnable = At(data, 0);
            SwingEnable = At(data, 1);
            isSavePowerAndSwing = false;
            return true;
        }

        public bool SaveACSavePowerAndSwing(PanelBasic device)
        {
            if (!Save(device, ReadACSavePowerAndSwingCommand, new byte[] { PowerSaveEnable, SwingEnable })) return false;
            isSavePowerAndSwing = false;
            return true;
        }

        /// <summary>
        /// 自动控制：红外自动控制，上电发送红外，上电状态，控制空调运行
        /// </summary>
        public bool ReadIRAutomaticControl(PanelBasic device)
        {
            byte[] data = Read(device, ReadIRAutomaticControlCommand);
            if (data == null) return false;
            IRAutoControl = At(data, 0);
            SendIRWhenPowerOn = At(data, 1);
            PowerONStatus = At(data, 2);
            ControlACRunning = At(data, 3);
            // The flag for this four-byte block is isSaveControlACRunning.
            isSaveControlACRunning = false;
            return true;
        }

        public bool SaveIRAutomaticControl(PanelBasic device)
        {
            if (!Save(device, ReadIRAutomaticControlCommand, new byte[] { IRAutoControl, SendIRWhenPowerOn, PowerONStatus, ControlACRunning }))
                return false;
            isSaveControlACRunning = false;
            return true;
        }

        /// <summary>
        /// 当前状态：开关，模式与风速，锁定，当前、制冷、制热、自动、除湿温度
        /// </summary>
        public bool ReadCurrentStatus(PanelBasic device)
        {
            byte[] data = Read(device, ReadCurrentStatusCommand);
            if (data == null) return false;
            Power = At(data, 0);
            ModeAndSpeed = At(data, 1);
            ACLock = At(data, 2);
            // Only whole degrees are read here; the Decimal temperature fields keep their old
            // values.
            CurrentTemperature = At(data, 3);
            CoolTemperature = At(data, 4);
            HeatTemperature = At(data, 5);
            AutoTemperature = At(data, 6);
            ChuShiTemperature = At(data, 7);
            isSaveACStatus = false;
            return true;
        }

        public bool SaveCurrentStatus(PanelBasic device)
        {
            // Always sends all eight status bytes. Changing only Power, as TestChannel does, also
            // resends the mode, the lock and the temperatures as currently held.
            if (!Save(device, ReadCurrentStatusCommand, new byte[] { Power, ModeAndSpeed, ACLock, (byte)CurrentTemperature,
                (byte)CoolTemperature, (byte)HeatTemperature, (byte)AutoTemperature, (byte)ChuShiTemperature }))
                return false;
            isSaveACStatus = false;
            return true;
        }

        /// <summary>
        /// 外接传感器：传感器类型，温度补偿，个数，其后每个（启用，子网，设备，回路）
        /// </summary>
        public bool ReadACSensorInfo(PanelBasic device)
        {
            byte[] data = Read(device, ReadACSensorInfoCommand);
            if (data == null) return false;
            SensorType = At(data, 0);
            TemperatureCompensation = At(data, 1);
            mySensorInfo.Clear();
            // Stops at the count or at the first incomplete 4-byte entry. With count 2 and a
            // 10-byte reply, entry 1 would need index 10, so only one sensor is kept.
            for (int i = 0; i < At(data, 2) && 3 + i * 4 + 3 < data.Length; i++)
            {
                int p = 3 + i * 4;
                SensorInfo sensor = new SensorInfo(ProjectGuid);
                // IDs are 1-based positions in the reply. Setting them through the properties
                // raises PropertyChanged on the new entry, which has no subscriber yet.
                sensor.ID = (byte)(i + 1);
                sensor.Enable = data[p];
                sensor.ChannelID = data[p + 3];
                // The address goes in without PropertyChanged, as for data just read from the
                // panel.
                sensor.SetSubnetIDAndDeviceIDManual(data[p + 1], data[p + 2]);
                sensor.isSaveSensorInfo = false;
                mySensorInfo.Add(sensor);
            }
            isSaveSensorInfo = false;
            return true;
        }

        public bool SaveACSensorInfo(PanelBasic device)
        {
            // Writes the number of entries currently held, so adding or removing sensors in the
            // list changes the block's length and count byte.
            List<byte> data = new List<byte> { SensorType, TemperatureCompensation, (byte)mySensorInfo.Count };
            foreach (SensorInfo sensor in mySensorInfo)
                data.AddRange(new byte[] { sensor.Enable, sensor.SubnetID, sensor.DeviceID, sensor.ChannelID });
            if (!Save(device, ReadACSensorInfoCommand, data)) return false;
            // Entry flags are cleared only after the write has succeeded.
            foreach (SensorInfo sensor in mySensorInfo)
                sensor.isSaveSensorInfo = false;
            isSaveSensorInfo = false;
            return true;
        }

        /// <summary>
        /// 红外码：负载（空调号，温度单位），回复（空调号，温度单位，红外码）；isShowProcess 时在
        /// processStart 起的进度上报告 onProcess
        /// </summary>
        public bool ReadInfrared(PanelBasic device, int temperatureUnit, bool isShowProcess = true, int processStart = 0, Action<int> onProcess = null)
        {
            // Unlike the other reads, the payload carries the temperature unit after LoopID, and
            // the whole reply is kept in InfraredCodes.
            byte[] data = device.ReadPanelData(ReadInfraredCommand, (byte)LoopID, (byte)temperatureUnit);
            if (data == null) return false;
            InfraredCodes.Clear();
            InfraredCodes.AddRange(data);
            isSaveInfrared = false;
            // Progress is reported once, as processStart + 1, and only when it is requested and a
            // callback is supplied.
            if (isShowProcess && onProcess != null) onProcess(processStart + 1);
            return true;
        }

        public bool SaveInfrared(PanelBasic device, DeviceBasic.DeviceReadPageDefine PageIndex)
        {
            // Outside a full save, an unchanged code block is skipped and still counts as success.
            if (PageIndex != DeviceBasic.DeviceReadPageDefine.AllInfo && !isSaveInfrared) return true;
            // The unit byte is taken from the panel's TemperatureUnit, not from a parameter, and
            // is placed between LoopID and the codes.
            if (!device.SavePanelData(ReadInfraredCommand + 2, new byte[] { (byte)LoopID, device.TemperatureUnit }.Concat(InfraredCodes).ToArray()))
                return false;
            isSaveInfrared = false;
            return true;
        }

        private static List<byte> SlaveBytes(ObservableCollection<ACSlaveInfo> list)
        {
            // A count byte, then three bytes per slave (enable, subnet, device); two slaves give 7
            // bytes.
            List<byte> data = new List<byte> { (byte)list.Count };
            foreach (ACSlaveInfo slave in list)
                data.AddRange(new byte[] { slave.Enable, slave.SubnetID, slave.DeviceID });
            return data;
        }

        private void FillSlaves(ObservableCollection<ACSlaveInfo> list, byte[] data)
        {
            list.Clear();
            // Keeps only complete 3-byte entries. With count 2 and 6 bytes, the second entry would
            // need index 6 and is dropped.
            for (int i = 0; i < At(data, 0) && 1 + i * 3 + 2 < data.Length; i++)
            {
                int p = 1 + i * 3;
                ACSlaveInfo slave = new ACSlaveInfo(ProjectGuid);
                slave.ID = (byte)(i + 1);
                slave.Enable = data[p];
                slave.SetSubnetIDManual(data[p + 1]);
                slave.SetDeviceIDManual(data[p + 2]);
                slave.isSavePanelSlaveList = false;
                list.Add(slave);
            }
        }

        /// <summary>
        /// 同步空调：同步启用，个数，其后每个（启用，子网，设备）
        /// </summary>
        public bool ReadACSysnchronousList(PanelBasic device)
        {
            byte[] data = Read(device, ReadACSysnchronousListCommand);
            if (data == null) return false;
            // Byte 0 is the enable. The rest, starting with the slave count, has the
            // additional-slave layout and goes through FillSlaves.
            SynchronousEnable = At(data, 0);
            FillSlaves(ACSynchronousList, data.Skip(1).ToArray());
            isSaveSynchronousACList = false;
            return true;
        }

        public bool SaveACSysnchronousList(PanelBasic device)
        {
            // The enable byte is put back ahead of the shared slave layout, mirroring the read.
            if (!Save(device, ReadACSysnchronousListCommand, new byte[] { (byte)SynchronousEnable }.Concat(SlaveBytes(ACSynchronousList))))
                return false;
            isSaveSynchronousACList = false;
            return true;
        }

        /// <summary>
        /// 附加从机：个数，其后每个（启用，子网，设备）
        /// </summary>
        public bool ReadPanelSlaveList(PanelBasic device)
        {
            byte[] data = Read(device, ReadPanelSlaveListCommand);
            if (data == null) return false;
            // This reply starts directly with the slave count, with no enable byte before it.
            FillSlaves(ACSlaveInfoList, data);
            isSaveAddtionalACList = false;
            return true;
        }

        public bool SavePanelSlaveList(PanelBasic device)
        {
            if (!Save(device, ReadPanelSlaveListCommand, SlaveBytes(ACSlaveInfoList))) return false;
            // Entry flags and the list flag are cleared only after the write succeeded.
            foreach (ACSlaveInfo slave in ACSlaveInfoList)
                slave.isSavePanelSlaveList = false;
            isSaveAddtionalACList = false;
            return true;
        }

        #endregion
    }
}
