/*
 * Holds one HVAC channel's settings and live status, and moves them to and from a device in
 * fixed-layout byte blocks. Each Read method fetches a block through ReadBlock with its read
 * opcode, unpacks it by position through At, sets the properties and clears that block's isSave
 * flag; a short reply yields zeros rather than an exception. Each Save method packs the same
 * fields, sends them with the opcode plus 2 through WriteBlock, and clears the flag only on
 * success. Both constructors hook collection events that forward changes to NotifyPropertyChanged.
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DeviceCommon
{
    /// <summary>
    /// 空调（HVAC）回路：延时、温度范围、风速与模式选择、主从机、温度来源与加热保护、运行模式，
    /// 以及酒店主机上的空调配置。读写方法的 device 为所属的 HVAC 设备
    /// </summary>
    [Serializable]
    public class HVACFunction : ACCommon
    {
        #region 内部类型

        /// <summary>
        /// 特殊型号的温差逻辑：温度、时间，制冷时的电压或加热时的三路开关
        /// </summary>
        [Serializable]
        public class SpecialHVACTemperatureLogic
        {
            public byte ID { get; set; }
            public byte Temperature { get; set; }
            public int Time { get; set; }
            public byte Voltage { get; set; }
            public byte Switch1 { get; set; }
            public byte Switch2 { get; set; }
            public byte Switch3 { get; set; }
        }

        /// <summary>
        /// 复杂模式：三级的开关与延时
        /// </summary>
        [Serializable]
        public class HVACOperationComplexModeConfig
        {
            /// <summary>
            /// ID is the group's index, 0 to 4. SaveHVACOperationComplexModeConfig uses it as the
            /// group's position in the payload and does not send entries with an ID of 5 or more.
            /// </summary>
            public byte ID { get; set; }
            public byte ModeISwitch { get; set; }
            public byte ModeIDelay { get; set; }
            public byte ModeIISwitch { get; set; }
            public byte ModeIIDelay { get; set; }
            public byte ModeIIISwitch { get; set; }
            public byte ModeIIIDelay { get; set; }
        }

        /// <summary>
        /// 两路 DS18B20 温度来源（探头号、补偿、目标地址与通道）
        /// </summary>
        [Serializable]
        public class HVACDS18B20Info
        {
            /// <summary>
            /// ProjectGuid is copied from the owning HVACFunction's project by its guid
            /// constructor; otherwise it stays Guid.Empty.
            /// </summary>
            public Guid ProjectGuid { get; set; }
            public byte OperationType { get; set; }
            public byte SourceEnable1 { get; set; }
            public byte DS18B20ID1 { get; set; }
            public byte TemperaturCompensation1 { get; set; }
            public byte SubnetID1 { get; set; }
            public byte DeviceID1 { get; set; }
            public byte ChannelID1 { get; set; }
            public byte SourceEnable2 { get; set; }
            public byte DS18B20ID2 { get; set; }
            public byte TemperaturCompensation2 { get; set; }
            public byte SubnetID2 { get; set; }
            public byte DeviceID2 { get; set; }
            public byte ChannelID2 { get; set; }
            /// <summary>
            /// The JsonIgnore properties hold live readings, so they are left out of the saved JSON
            /// and are 0 after loading, while the configuration properties above round-trip.
            /// </summary>
            [JsonIgnore]
            public byte Temperature1 { get; set; }
            [JsonIgnore]
            public byte Temperature2 { get; set; }
            [JsonIgnore]
            public byte TemperatureUnit1 { get; set; }
            [JsonIgnore]
            public byte TemperatureUnit2 { get; set; }

            /// <summary>
            /// Sets source 1's target subnet and device in one call; source 2 has its own setter
            /// below with the same shape.
            /// </summary>
            public void SetSubnetIDAndDeviceIDManual1(byte subnetID, byte deviceID)
            {
                SubnetID1 = subnetID;
                DeviceID1 = deviceID;
            }

            public void SetSubnetIDAndDeviceIDManual2(byte subnetID, byte deviceID)
            {
                SubnetID2 = subnetID;
                DeviceID2 = deviceID;
            }
        }

        /// <summary>
        /// 主从机：主机使能、主机通道、从机使能、从机列表与主机地址
        /// </summary>
        [Serializable]
        public class HVACHostInfo
        {
            /// <summary>
            /// ReadHVACHostFunction overwrites this with device.ProjectGuid on every successful
            /// read.
            /// </summary>
            public Guid ProjectGuid { get; set; }
            public byte Enable { get; set; }
            public byte HostChannel { get; set; }
            public byte SlaveEnable { get; set; }
            public byte HostSubnetID { get; set; }
            public byte HostDeviceID { get; set; }
            /// <summary>
            /// mySlaveList is a public field. ReadHVACHostFunction replaces its contents with eight
            /// entries with IDs 1 to 8. SaveHVACHostFunction packs entries by list position, not by
            /// ID, so reordering the list changes which slave lands in which slot.
            /// </summary>
            public ObservableCollection<PanelAC.SensorInfo> mySlaveList = new ObservableCollection<PanelAC.SensorInfo>();

            public void SetSubnetIDAndDeviceIDManual(byte subnetID, byte deviceID)
            {
                HostSubnetID = subnetID;
                HostDeviceID = deviceID;
            }
        }

        /// <summary>
        /// 温度来源（总线温度、DS18B20）与加热保护
        /// </summary>
        [Serializable]
        public class HVACOperationAndHeatingProtect
        {
            /// <summary>
            /// OperationType through DS18B20ID4 make up the ProtectionInterval block, and the
            /// HeatProtection properties make up the HeatProtection block, so the two groups are
            /// read and saved separately.
            /// </summary>
            public byte OperationType { get; set; }
            public byte TemperatureSourceType { get; set; }
            public byte TemperatureCompensation { get; set; }
            public byte BusTemperatureEnable { get; set; }
            /// <summary>
            /// ReadHVACProtectionInterval rebuilds this list as four sensors with IDs 1 to 4;
            /// SaveHVACProtectionInterval sends back at most the first four entries.
            /// </summary>
            public ObservableCollection<PanelAC.SensorInfo> myBusSensorList = new ObservableCollection<PanelAC.SensorInfo>();
            public byte DS18B20IDEnable { get; set; }
            public byte DS18B20ID1 { get; set; }
            public byte DS18B20ID2 { get; set; }
            public byte DS18B20ID3 { get; set; }
            public byte DS18B20ID4 { get; set; }
            public byte HeatProtectionEnable { get; set; }
            public byte HeatProtectionMode { get; set; }
            public byte HeatProtectionDS18B20ID { get; set; }
            public byte HeatProtectionChannelID { get; set; }
            /// <summary>
            /// On the wire, Range2 comes before Range1, at payload bytes 4 and 5.
            /// </summary>
            public byte HeatProtectionRange1 { get; set; }
            public byte HeatProtectionRange2 { get; set; }
            public byte HeatProtectionCompensation { get; set; }
            public byte HeatProtectionProtectWay { get; set; }
            public byte HeatProtectionTemperaturType { get; set; }
            public byte HeatProtectionSubnetID { get; set; }
            public byte HeatProtectionDeviceID { get; set; }
            [JsonIgnore]
            public byte CurrentTemperature { get; set; }
            [JsonIgnore]
            public byte HeatProtectionCurrentStatus { get; set; }

            public void SetSubnetIDAndDeviceIDManual(byte subnetID, byte deviceID)
            {
                HeatProtectionSubnetID = subnetID;
                HeatProtectionDeviceID = deviceID;
            }
        }

        #endregion

        #region 操作码
        // 读取为下列值，写入为读取 + 2；负载的排列见各读取方法
        public const int ReadRelayStatusCommand = 0x1C92;
        /// <summary>
        /// The F0xx read opcodes step by 4, so each write code (read + 2) falls between two reads
        /// without colliding: 0xF080 reads, 0xF082 writes, and 0xF084 is the next read. Likewise,
        /// 0x1C92 is written as 0x1C94, 0x1C42 as 0x1C44, and the status block 0xF0A8 as 0xF0AA.
        /// </summary>
        public const int ReadTemperatureTypeCommand = 0xF080;
        public const int ReadSpeedAndModeChooseCommand = 0xF084;
        public const int ReadTemperatureRangeCommand = 0xF088;
        public const int ReadPowerAndSwingCommand = 0xF08C;
        public const int ReadCompressorDelayCommand = 0xF090;
        public const int ReadHostFunctionCommand = 0x1C42;
        public const int ReadHeatProtectionCommand = 0xF094;
        public const int ReadProtectionIntervalCommand = 0xF098;
        public const int ReadCoolModeCommand = 0xF09C;
        public const int ReadCoolModeRelayRestoreCommand = 0xF0A0;
        public const int ReadComplexModeConfigCommand = 0xF0A4;
        public const int ReadACStatusCommand = 0xF0A8;
        #endregion

        /// <summary>
        /// [JsonProperty] makes Newtonsoft serialize this private field, so every saved
        /// HVACFunction carries the "HVACFunction" marker; the getter below is read-only and
        /// nothing here changes the value.
        /// </summary>
        [JsonProperty]
        private string _HVACFunctionJsonMark = "HVACFunction";

        /// <summary>
        /// Backing fields for the properties below. Assign through the properties, because only the
        /// setters call NotifyPropertyChanged.
        /// </summary>
        private byte _FanProtectDelay;
        private byte _FanOFFDelay;
        private byte _FanONDelay;
        private int _CompressorOnDelay;
        private byte _CompressorOFFDelay;
        private int _CompressorProtectDelay;
        private byte _CompressorOnDelayUnit;
        private int _HotelHostACType;
        private byte _HotelHostACNum;
        private bool _CentreAirEnable;
        private byte _TemperatureType;
        private byte _FhLowLimit;
        private byte _FhHighLimit;
        private byte _PowerSaveEnable;
        private byte _SwingEnable;
        private byte _HVACOperationReadTemperatureInterval;
        private int _CoolingONKeepTime;
        private int _CoolingOFFKeepTime;
        private int _SpecialFanProtectDelay;
        private byte _ACPower;
        private byte _ACMode;
        private byte _ACFanSpeed;
        private byte _ACSetTemperature;

        public ObservableCollection<SpecialHVACTemperatureLogic> CoolingLogic = new ObservableCollection<SpecialHVACTemperatureLogic>();
        public ObservableCollection<SpecialHVACTemperatureLogic> HeatingLogic = new ObservableCollection<SpecialHVACTemperatureLogic>();
        public ObservableCollection<int> SpecialCompressONOFFDelay = new ObservableCollection<int>();
        public ObservableCollection<int> SpecialRelayDelay = new ObservableCollection<int>();
        public ObservableCollection<byte> SpecialSlaveEnableChoose = new ObservableCollection<byte>();
        public ObservableCollection<byte> FanVoltageList = new ObservableCollection<byte>();
        /// <summary>
        /// RelayTestStatus starts with three zero bytes, so SaveHVACRelayStatus before any read
        /// sends 0, 0, 0. The other byte lists start empty, and Bytes pads them with zeros when
        /// they are saved.
        /// </summary>
        public ObservableCollection<byte> RelayTestStatus = new ObservableCollection<byte>(new byte[3]);
        public ObservableCollection<byte> FanSpeedChoose = new ObservableCollection<byte>();
        public ObservableCollection<byte> ModeChoose = new ObservableCollection<byte>();
        public ObservableCollection<byte> TeamperatureRange = new ObservableCollection<byte>();
        public ObservableCollection<byte> HVACOperationLogicMode = new ObservableCollection<byte>();
        public ObservableCollection<byte> HVACOperationRelayRestore = new ObservableCollection<byte>();
        public ObservableCollection<HVACOperationComplexModeConfig> myHVACOperationComplexModeConfig = new ObservableCollection<HVACOperationComplexModeConfig>();

        /// <summary>
        /// 酒店主机的空调回路配置：低、中、高风，加热，制冷所用的回路号
        /// </summary>
        public ObservableCollection<byte> HotelHostACChannelConfig = new ObservableCollection<byte>();

        /// <summary>
        /// 酒店主机空调对应的温控器
        /// </summary>
        public ObservableCollection<PanelAC.SensorInfo> myHotelHostACPanelStatusSys = new ObservableCollection<PanelAC.SensorInfo>();

        /// <summary>
        /// 第三方空调绑定的设备
        /// </summary>
        public ObservableCollection<PanelAC.SensorInfo> ThirdPartBindDevice = new ObservableCollection<PanelAC.SensorInfo>();

        /// <summary>
        /// These three objects are created once and updated in place by the Read methods, so a
        /// reference held elsewhere sees the new values. Only the sensor and slave lists inside
        /// them get fresh entries on each read.
        /// </summary>
        public HVACDS18B20Info myHVACDS18B20Info = new HVACDS18B20Info();
        public HVACHostInfo myHVACHostInfo = new HVACHostInfo();
        public HVACOperationAndHeatingProtect myHVACOperationAndHeatingProtect = new HVACOperationAndHeatingProtect();

        /// <summary>
        /// Hooks the collection events but assigns neither Type nor the nested ProjectGuid values.
        /// </summary>
        public HVACFunction()
        {
            SetEvent();
        }

        /// <summary>
        /// base(guid, project) runs first. Type is then set to HVAC, and the project is copied into
        /// the DS18B20 and host objects.
        /// </summary>
        public HVACFunction(Guid guid, Guid project)
            : base(guid, project)
        {
            Type = CommonEnum.FunctionList.HVAC;
            myHVACDS18B20Info.ProjectGuid = project;
            myHVACHostInfo.ProjectGuid = project;
            SetEvent();
        }

        /// <summary>
        /// Called once by each constructor, so each handler is attached once per instance.
        /// ThirdPartConfig comes from ACCommon. HotelHostACChannelConfig changes are reported under
        /// "BindFunctionPropertie", the same name HotelHostACType uses.
        /// </summary>
        private void SetEvent()
        {
            HotelHostACChannelConfig.CollectionChanged += (s, e) => NotifyPropertyChanged(HotelHostACChannelConfig, "BindFunctionPropertie");
            ThirdPartConfig.CollectionChanged += (s, e) => NotifyPropertyChanged(ThirdPartConfig, "ThirdPartConfig");
            myHotelHostACPanelStatusSys.CollectionChanged += MyHotelHostACPanelStatusSys_CollectionChanged;
        }

        /// <summary>
        /// Only Add actions are handled. Each SensorInfo among the new items gets a handler that
        /// passes its PropertyChanged to NotifyPropertyChanged under
        /// "myHotelHostACPanelStatusSys_SensorInfo", with the item as the first argument;
        /// non-SensorInfo items are skipped.
        /// </summary>
        private void MyHotelHostACPanelStatusSys_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (var v in e.NewItems)
                {
                    if (v is PanelAC.SensorInfo)
                        (v as PanelAC.SensorInfo).PropertyChanged += (o, args) => NotifyPropertyChanged(o, "myHotelHostACPanelStatusSys_SensorInfo");
                }
            }
        }

        public string HVACFunctionJsonMark
        {
            get { return _HVACFunctionJsonMark; }
        }

        #region 属性

        /// <summary>
        /// 风机保护延时
        /// </summary>
        public byte FanProtectDelay
        {
            get { return _FanProtectDelay; }
            set
            {
                // Assigning the current value does nothing. A change stores the value, then calls
                // NotifyPropertyChanged under the group name "HVACDelayConfig", which the seven
                // delay properties share, and then under its own name. Every property below uses
                // the same equality guard, with or without a group name.
                if (_FanProtectDelay != value)
                {
                    _FanProtectDelay = value;
                    NotifyPropertyChanged(value, "HVACDelayConfig");
                    NotifyPropertyChanged(value, "FanProtectDelay");
                }
            }
        }

        /// <summary>
        /// 风机关延时
        /// </summary>
        public byte FanOFFDelay
        {
            get { return _FanOFFDelay; }
            set
            {
                if (_FanOFFDelay != value)
                {
                    _FanOFFDelay = value;
                    NotifyPropertyChanged(value, "HVACDelayConfig");
                    NotifyPropertyChanged(value, "FanOFFDelay");
                }
            }
        }

        /// <summary>
        /// 风机开延时
        /// </summary>
        public byte FanONDelay
        {
            get { return _FanONDelay; }
            set
            {
                if (_FanONDelay != value)
                {
                    _FanONDelay = value;
                    NotifyPropertyChanged(value, "HVACDelayConfig");
                    NotifyPropertyChanged(value, "FanONDelay");
                }
            }
        }

        /// <summary>
        /// 压缩机开延时
        /// </summary>
        public int CompressorOnDelay
        {
            // CompressorOnDelay is an int, but the delay block carries it in one byte.
            // ReadHVACCompressorDelay yields 0 to 255, and SaveHVACCompressorDelay sends only the
            // low 8 bits, so 300 goes out as 44.
            get { return _CompressorOnDelay; }
            set
            {
                if (_CompressorOnDelay != value)
                {
                    _CompressorOnDelay = value;
                    NotifyPropertyChanged(value, "HVACDelayConfig");
                    NotifyPropertyChanged(value, "CompressorOnDelay");
                }
            }
        }

        /// <summary>
        /// 压缩机关延时
        /// </summary>
        public byte CompressorOFFDelay
        {
            get { return _CompressorOFFDelay; }
            set
            {
                if (_CompressorOFFDelay != value)
                {
                    _CompressorOFFDelay = value;
                    NotifyPropertyChanged(value, "HVACDelayConfig");
                    NotifyPropertyChanged(value, "CompressorOFFDelay");
                }
            }
        }

        /// <summary>
        /// 压缩机保护延时
        /// </summary>
        public int CompressorProtectDelay
        {
            // Travels as two bytes, low byte first, so values from 0 to 65535 round-trip through
            // the delay block.
            get { return _CompressorProtectDelay; }
            set
            {
                if (_CompressorProtectDelay != value)
                {
                    _CompressorProtectDelay = value;
                    NotifyPropertyChanged(value, "HVACDelayConfig");
                    NotifyPropertyChanged(value, "CompressorProtectDelay");
                }
            }
        }

        /// <summary>
        /// 压缩机开延时单位
        /// </summary>
        public byte CompressorOnDelayUnit
        {
            get { return _CompressorOnDelayUnit; }
            set
            {
                if (_CompressorOnDelayUnit != value)
                {
                    _CompressorOnDelayUnit = value;
                    NotifyPropertyChanged(value, "HVACDelayConfig");
                    NotifyPropertyChanged(value, "CompressorOnDelayUnit");
                }
            }
        }

        /// <summary>
        /// 酒店主机空调类型（1 至 8）
        /// </summary>
        public int HotelHostACType
        {
            // The setter accepts any int; nothing here holds the value to the 1 to 8 range. A
            // change is reported under "BindFunctionPropertie" as well as under its own name.
            get { return _HotelHostACType; }
            set
            {
                if (_HotelHostACType != value)
                {
                    _HotelHostACType = value;
                    NotifyPropertyChanged(value, "BindFunctionPropertie");
                    NotifyPropertyChanged(value, "HotelHostACType");
                }
            }
        }

        /// <summary>
        /// 酒店主机控制的空调号
        /// </summary>
        public byte HotelHostACNum
        {
            get { return _HotelHostACNum; }
            set
            {
                if (_HotelHostACNum != value)
                {
                    _HotelHostACNum = value;
                    NotifyPropertyChanged(value, "HotelHostACNum");
                }
            }
        }

        /// <summary>
        /// 中央空调使能
        /// </summary>
        public bool CentreAirEnable
        {
            get { return _CentreAirEnable; }
            set
            {
                if (_CentreAirEnable != value)
                {
                    _CentreAirEnable = value;
                    NotifyPropertyChanged(value, "CentreAirEnable");
                }
            }
        }

        /// <summary>
        /// 温度单位（0 摄氏，1 华氏）
        /// </summary>
        public byte TemperatureType
        {
            // TemperatureType is its own one-byte block. SavePanelTemperatureRange takes the unit
            // as a parameter and does not read this property.
            get { return _TemperatureType; }
            set
            {
                if (_TemperatureType != value)
                {
                    _TemperatureType = value;
                    NotifyPropertyChanged(value, "TemperatureType");
                }
            }
        }

        /// <summary>
        /// 地暖温度下限
        /// </summary>
        public byte FhLowLimit
        {
            // FhLowLimit and FhHighLimit are bytes 9 and 10 of the temperature-range block.
            get { return _FhLowLimit; }
            set
            {
                if (_FhLowLimit != value)
                {
                    _FhLowLimit = value;
                    NotifyPropertyChanged(value, "FhLowLimit");
                }
            }
        }

        /// <summary>
        /// 地暖温度上限
        /// </summary>
        public byte FhHighLimit
        {
            get { return _FhHighLimit; }
            set
            {
                if (_FhHighLimit != value)
                {
                    _FhHighLimit = value;
                    NotifyPropertyChanged(value, "FhHighLimit");
                }
            }
        }

        /// <summary>
        /// 省电使能
        /// </summary>
        public byte PowerSaveEnable
        {
            get { return _PowerSaveEnable; }
            set
            {
                if (_PowerSaveEnable != value)
                {
                    _PowerSaveEnable = value;
                    NotifyPropertyChanged(value, "PowerSaveEnable");
                }
            }
        }

        /// <summary>
        /// 扫风使能
        /// </summary>
        public byte SwingEnable
        {
            get { return _SwingEnable; }
            set
            {
                if (_SwingEnable != value)
                {
                    _SwingEnable = value;
                    NotifyPropertyChanged(value, "SwingEnable");
                }
            }
        }

        /// <summary>
        /// 读取温度的间隔
        /// </summary>
        public byte HVACOperationReadTemperatureInterval
        {
            // Byte 21, the last byte of the ProtectionInterval block; it is stored here rather
            // than on myHVACOperationAndHeatingProtect.
            get { return _HVACOperationReadTemperatureInterval; }
            set
            {
                if (_HVACOperationReadTemperatureInterval != value)
                {
                    _HVACOperationReadTemperatureInterval = value;
                    NotifyPropertyChanged(value, "HVACOperationReadTemperatureInterval");
                }
            }
        }

        /// <summary>
        /// 制冷开保持时间
        /// </summary>
        public int CoolingONKeepTime
        {
            get { return _CoolingONKeepTime; }
            set
            {
                if (_CoolingONKeepTime != value)
                {
                    _CoolingONKeepTime = value;
                    NotifyPropertyChanged(value, "CoolingONKeepTime");
                }
            }
        }

        /// <summary>
        /// 制冷关保持时间
        /// </summary>
        public int CoolingOFFKeepTime
        {
            get { return _CoolingOFFKeepTime; }
            set
            {
                if (_CoolingOFFKeepTime != value)
                {
                    _CoolingOFFKeepTime = value;
                    NotifyPropertyChanged(value, "CoolingOFFKeepTime");
                }
            }
        }

        /// <summary>
        /// 风机保护延时（特殊型号）
        /// </summary>
        public int SpecialFanProtectDelay
        {
            get { return _SpecialFanProtectDelay; }
            set
            {
                if (_SpecialFanProtectDelay != value)
                {
                    _SpecialFanProtectDelay = value;
                    NotifyPropertyChanged(value, "SpecialFanProtectDelay");
                }
            }
        }

        /// <summary>
        /// 当前开关
        /// </summary>
        public byte ACPower
        {
            get { return _ACPower; }
            set
            {
                // The four status properties report under "ACStatus" as well as under their own
                // names. ReadCurrentStatus fills them from bytes 0 to 3, and SaveCurrentStatus
                // sends them in that order.
                if (_ACPower != value)
                {
                    _ACPower = value;
                    NotifyPropertyChanged(value, "ACStatus");
                    NotifyPropertyChanged(value, "ACPower");
                }
            }
        }

        /// <summary>
        /// 当前模式
        /// </summary>
        public byte ACMode
        {
            get { return _ACMode; }
            set
            {
                if (_ACMode != value)
                {
                    _ACMode = value;
                    NotifyPropertyChanged(value, "ACStatus");
                    NotifyPropertyChanged(value, "ACMode");
                }
            }
        }

        /// <summary>
        /// 当前风速
        /// </summary>
        public byte ACFanSpeed
        {
            get { return _ACFanSpeed; }
            set
            {
                if (_ACFanSpeed != value)
                {
                    _ACFanSpeed = value;
                    NotifyPropertyChanged(value, "ACStatus");
                    NotifyPropertyChanged(value, "ACFanSpeed");
                }
            }
        }

        /// <summary>
        /// 当前设定温度
        /// </summary>
        public byte ACSetTemperature
        {
            get { return _ACSetTemperature; }
            set
            {
                if (_ACSetTemperature != value)
                {
                    _ACSetTemperature = value;
                    NotifyPropertyChanged(value, "ACStatus");
                    NotifyPropertyChanged(value, "ACSetTemperature");
                }
            }
        }

        #endregion

        #region 保存标志

        /// <summary>
        /// Each flag is cleared by its block's Read and Save after a successful exchange. The Save
        /// methods that take a PageIndex send only when the flag is true or PageIndex is AllInfo,
        /// so code that edits a block must set its flag for an ordinary save to reach the device.
        /// </summary>
        public bool isSaveTemperatureType { get; set; }
        public bool isSaveSpeedAndModeChoose { get; set; }
        public bool isSaveTemperatureRange { get; set; }
        public bool isSavePowerAndSwing { get; set; }
        public bool isSaveCompressorDelay { get; set; }
        public bool isSaveProtectionInterval { get; set; }
        public bool isSaveHeatProtection { get; set; }
        public bool isSaveCoolMode { get; set; }
        public bool isSaveCoolModeRelayRestore { get; set; }
        public bool isSaveComplexModeConfig { get; set; }
        public bool isSaveHVACHostInfo { get; set; }
        public bool isSaveHVACDS18B20Info { get; set; }
        public bool isSaveSpecialCompressONOFFDelay { get; set; }
        /// <summary>
        /// Defaults to true, unlike the other flags.
        /// </summary>
        public bool isHaveSpecialCompressONOFFDelay { get; set; } = true;
        public bool isSaveCoolingKeepTime { get; set; }
        public bool isSaveSpecialFanProtectDelay { get; set; }
        public bool isSaveCoolingLogic { get; set; }
        public bool isSaveHeatingLogic { get; set; }
        public bool isSaveSpecialRelayDelay { get; set; }
        public bool isSaveSpecialSlaveEnableChoose { get; set; }
        public bool isSaveFanVoltage { get; set; }
        public bool isSaveRelayTestStatus { get; set; }
        /// <summary>
        /// A successful ReadHVACHeatProtection sets this to true; nothing in this class sets it
        /// back to false.
        /// </summary>
        public bool isHaveHVACOperationAndHeatingProtect { get; set; }

        #endregion

        #region 收发

        /// <summary>
        /// 读取一块设置，返回回复的负载；失败时为 null
        /// </summary>
        private static byte[] ReadBlock(DeviceBasic device, int command)
        {
            // buf starts null and is passed by ref; after a successful exchange it is read as the
            // reply frame. The wireless argument is true when the device type is in
            // CsConst.minAllWirelessDeviceType. On a failed send the method returns null before
            // the pause, and every Read method then returns without changing anything.
            byte[] buf = null;
            if (!HDLUDP.AddBufToSndList(ref buf, command, device.SubnetID, device.DeviceID, false, true,
                CsConst.minAllWirelessDeviceType.Contains(device.DeviceType), device.DeviceIP, device))
                return null;
            // The payload is the part of the reply after HDLUDP.PayloadOffset, minus the final two
            // bytes, so a reply of L bytes yields L − PayloadOffset − 2 payload bytes.
            byte[] payload = new byte[buf.Length - HDLUDP.PayloadOffset - 2];
            Array.Copy(buf, HDLUDP.PayloadOffset, payload, 0, payload.Length);
            // The pause runs only after a successful exchange; reads pass 10 and writes pass 20 to
            // CommonFunction.TimeBetwnNext.
            CommonFunction.TimeBetwnNext(10, device);
            return payload;
        }

        private static bool WriteBlock(DeviceBasic device, int command, byte[] payload)
        {
            // payload is passed by ref to AddBufToSndList; every Save method builds a fresh array
            // for each call.
            if (!HDLUDP.AddBufToSndList(ref payload, command, device.SubnetID, device.DeviceID, false, true,
                CsConst.minAllWirelessDeviceType.Contains(device.DeviceType), device.DeviceIP, device))
                return false;
            CommonFunction.TimeBetwnNext(20, device);
            return true;
        }

        private static byte At(byte[] payload, int index)
        {
            // Indexes past the end read as 0, so a reply shorter than the layout leaves trailing
            // fields at 0 instead of throwing; At(new byte[3], 5) is 0.
            return index < payload.Length ? payload[index] : (byte)0;
        }

        private static void Fill(ObservableCollection<byte> list, byte[] payload, int start, int count)
        {
            // The list is cleared first and always ends with exactly count entries.
            // Fill(ModeChoose, payload, 5, 6) copies payload[5] through payload[10], and with an
            // 8-byte payload the last three entries become 0. Clear and each Add raise
            // CollectionChanged.
            list.Clear();
            for (int i = start; i < start + count; i++)
                list.Add(At(payload, i));
        }

        private static byte[] Bytes(ObservableCollection<byte> list, int count)
        {
            // The result has a fixed length: a shorter list is padded with zeros and a longer one
            // is cut. A three-entry FanSpeedChoose packs as a, b, c, 0, 0, and a seven-entry list
            // keeps only its first five.
            byte[] bytes = new byte[count];
            for (int i = 0; i < count && i < list.Count; i++)
                bytes[i] = list[i];
            return bytes;
        }

        #endregion

        #region 当前状态与继电器

        /// <summary>
        /// 读取当前状态：开关、模式、风速、设定温度、当前温度
        /// </summary>
        public void ReadCurrentStatus(DeviceBasic device)
        {
            // Bytes 0 to 3 are power, mode, fan speed and set temperature, and byte 4 is the
            // current temperature, which goes to myHVACOperationAndHeatingProtect. A failed read
            // leaves everything unchanged. isSaveACStatus comes from ACCommon.
            byte[] payload = ReadBlock(device, ReadACStatusCommand);
            if (payload == null) return;
            ACPower = At(payload, 0);
            ACMode = At(payload, 1);
            ACFanSpeed = At(payload, 2);
            ACSetTemperature = At(payload, 3);
            myHVACOperationAndHeatingProtect.CurrentTemperature = At(payload, 4);
            isSaveACStatus = false;
        }

        public void SaveCurrentStatus(DeviceBasic device)
        {
            // Writes only the four settable bytes; the current temperature is not sent. If the
            // write fails, isSaveACStatus keeps its value.
            if (WriteBlock(device, ReadACStatusCommand + 2, new byte[] { ACPower, ACMode, ACFanSpeed, ACSetTemperature }))
                isSaveACStatus = false;
        }

        /// <summary>
        /// 读取继电器测试状态（三个字节）
        /// </summary>
        public bool ReadHVACRelayStatus(DeviceBasic device)
        {
            // Returns false and leaves RelayTestStatus untouched when the read fails; otherwise
            // the list is rebuilt with exactly three bytes.
            byte[] payload = ReadBlock(device, ReadRelayStatusCommand);
            if (payload == null) return false;
            Fill(RelayTestStatus, payload, 0, 3);
            isSaveRelayTestStatus = false;
            return true;
        }

        public void SaveHVACRelayStatus(DeviceBasic device)
        {
            if (WriteBlock(device, ReadRelayStatusCommand + 2, Bytes(RelayTestStatus, 3)))
                isSaveRelayTestStatus = false;
        }

        #endregion

        #region 面板相关设置

        public bool ReadTemperatureType(DeviceBasic device)
        {
            byte[] payload = ReadBlock(device, ReadTemperatureTypeCommand);
            if (payload == null) return false;
            TemperatureType = At(payload, 0);
            isSaveTemperatureType = false;
            return true;
        }

        public bool SaveTemperatureType(DeviceBasic device)
        {
            if (!WriteBlock(device, ReadTemperatureTypeCommand + 2, new byte[] { TemperatureType })) return false;
            isSaveTemperatureType = false;
            return true;
        }

        /// <summary>
        /// 风速选择（5 个字节）与模式选择（6 个字节）
        /// </summary>
        public bool ReadACSpeedAndModeChoose(DeviceBasic device)
        {
            // One 11-byte block: bytes 0 to 4 fill FanSpeedChoose and bytes 5 to 10 fill
            // ModeChoose.
            byte[] payload = ReadBlock(device, ReadSpeedAndModeChooseCommand);
            if (payload == null) return false;
            Fill(FanSpeedChoose, payload, 0, 5);
            Fill(ModeChoose, payload, 5, 6);
            isSaveSpeedAndModeChoose = false;
            return true;
        }

        public bool SaveACSpeedAndModeChoose(DeviceBasic device)
        {
            // Packs in the same order as the read, with each list cut or padded to its length
            // first, so the block is always 11 bytes.
            byte[] payload = Bytes(FanSpeedChoose, 5).Concat(Bytes(ModeChoose, 6)).ToArray();
            if (!WriteBlock(device, ReadSpeedAndModeChooseCommand + 2, payload)) return false;
            isSaveSpeedAndModeChoose = false;
            return true;
        }

        /// <summary>
        /// 温度范围（8 个字节）与地暖上下限；第一个字节为温度单位
        /// </summary>
        public bool ReadPanelTemperatureRange(DeviceBasic device)
        {
            // Byte 0 is the unit and is not stored here. The range list starts at byte 1, so
            // TeamperatureRange[0] is payload[1], and the floor-heating limits follow at bytes 9
            // and 10.
            byte[] payload = ReadBlock(device, ReadTemperatureRangeCommand);
            if (payload == null) return false;
            Fill(TeamperatureRange, payload, 1, 8);
            FhLowLimit = At(payload, 9);
            FhHighLimit = At(payload, 10);
            isSaveTemperatureRange = false;
            return true;
        }

        public bool SavePanelTemperatureRange(byte temperatureType, DeviceBasic device)
        {
            // Rebuilds the 11-byte layout: the temperatureType argument as byte 0, then the eight
            // range bytes, then FhLowLimit and FhHighLimit.
            byte[] payload = new byte[] { temperatureType }.Concat(Bytes(TeamperatureRange, 8)).Concat(new byte[] { FhLowLimit, FhHighLimit }).ToArray();
            if (!WriteBlock(device, ReadTemperatureRangeCommand + 2, payload)) return false;
            isSaveTemperatureRange = false;
            return true;
        }

        public bool ReadACSavePowerAndSwing(DeviceBasic device)
        {
            byte[] payload = ReadBlock(device, ReadPowerAndSwingCommand);
            if (payload == null) return false;
            PowerSaveEnable = At(payload, 0);
            SwingEnable = At(payload, 1);
            isSavePowerAndSwing = false;
            return true;
        }

        public bool SaveACSavePowerAndSwing(DeviceBasic device)
        {
            if (!WriteBlock(device, ReadPowerAndSwingCommand + 2, new byte[] { PowerSaveEnable, SwingEnable })) return false;
            isSavePowerAndSwing = false;
            return true;
        }

        #endregion

        #region 运行设置

        /// <summary>
        /// 延时：风机保护、风机关、压缩机开、压缩机关、压缩机保护（低字节、高字节）
        /// </summary>
        public bool ReadHVACCompressorDelay(DeviceBasic device)
        {
            byte[] payload = ReadBlock(device, ReadCompressorDelayCommand);
            if (payload == null) return false;
            FanProtectDelay = At(payload, 0);
            FanOFFDelay = At(payload, 1);
            CompressorOnDelay = At(payload, 2);
            CompressorOFFDelay = At(payload, 3);
            // CompressorProtectDelay is little-endian across bytes 4 and 5: bytes 44 and 1 give 1
            // × 256 + 44 = 300.
            CompressorProtectDelay = At(payload, 5) * 256 + At(payload, 4);
            isSaveCompressorDelay = false;
            return true;
        }

        public bool SaveHVACCompressorDelay(DeviceBasic.DeviceReadPageDefine PageIndex, DeviceBasic device)
        {
            // Outside AllInfo, an unflagged block counts as saved, and the method returns true
            // without sending anything.
            if (PageIndex != DeviceBasic.DeviceReadPageDefine.AllInfo && !isSaveCompressorDelay) return true;
            // Splits CompressorProtectDelay back into low and high bytes, the inverse of the read:
            // 300 gives 300 % 256 = 44 and 300 / 256 = 1.
            byte[] payload = new byte[] { FanProtectDelay, FanOFFDelay, (byte)CompressorOnDelay, CompressorOFFDelay,
                (byte)(CompressorProtectDelay % 256), (byte)(CompressorProtectDelay / 256) };
            if (!WriteBlock(device, ReadCompressorDelayCommand + 2, payload)) return false;
            isSaveCompressorDelay = false;
            return true;
        }

        /// <summary>
        /// 主从机：主机使能，从机使能，8 个从机（子网号、设备号），主机地址
        /// </summary>
        public bool ReadHVACHostFunction(DeviceBasic device)
        {
            byte[] payload = ReadBlock(device, ReadHostFunctionCommand);
            if (payload == null) return false;
            // ProjectGuid is refreshed from the device before the slaves are built; byte 0 of the
            // block is not read.
            myHVACHostInfo.ProjectGuid = device.ProjectGuid;
            myHVACHostInfo.Enable = At(payload, 1);
            myHVACHostInfo.SlaveEnable = At(payload, 2);
            myHVACHostInfo.mySlaveList.Clear();
            // Slave i (1 to 8) sits at bytes 1 + 2i and 2 + 2i, so slave 1 uses bytes 3 and 4 and
            // slave 8 uses bytes 17 and 18; the host address follows at bytes 19 and 20. The list
            // is always rebuilt with exactly eight entries.
            for (byte i = 1; i <= 8; i++)
            {
                PanelAC.SensorInfo slave = new PanelAC.SensorInfo(device.ProjectGuid);
                slave.ID = i;
                slave.SetSubnetIDAndDeviceIDManual(At(payload, 1 + i * 2), At(payload, 2 + i * 2));
                myHVACHostInfo.mySlaveList.Add(slave);
            }
            myHVACHostInfo.SetSubnetIDAndDeviceIDManual(At(payload, 19), At(payload, 20));
            isSaveHVACHostInfo = false;
            return true;
        }

        public bool SaveHVACHostFunction(DeviceBasic.DeviceReadPageDefine PageIndex, DeviceBasic device)
        {
            if (PageIndex != DeviceBasic.DeviceReadPageDefine.AllInfo && !isSaveHVACHostInfo) return true;
            // A 21-byte block with byte 0 left at 0. Slaves are placed by list position: entries
            // past the eighth are dropped, and missing entries leave zeros.
            byte[] payload = new byte[21];
            payload[1] = myHVACHostInfo.Enable;
            payload[2] = myHVACHostInfo.SlaveEnable;
            for (int i = 0; i < 8 && i < myHVACHostInfo.mySlaveList.Count; i++)
            {
                payload[3 + i * 2] = myHVACHostInfo.mySlaveList[i].SubnetID;
                payload[4 + i * 2] = myHVACHostInfo.mySlaveList[i].DeviceID;
            }
            payload[19] = myHVACHostInfo.HostSubnetID;
            payload[20] = myHVACHostInfo.HostDeviceID;
            if (!WriteBlock(device, ReadHostFunctionCommand + 2, payload)) return false;
            isSaveHVACHostInfo = false;
            return true;
        }

        /// <summary>
        /// 加热保护：使能、模式、探头、通道、范围 2、范围 1、补偿、保护方式、温度单位、当前温度、当前状态
        /// </summary>
        public bool ReadHVACHeatProtection(DeviceBasic device)
        {
            byte[] payload = ReadBlock(device, ReadHeatProtectionCommand);
            if (payload == null) return false;
            HVACOperationAndHeatingProtect p = myHVACOperationAndHeatingProtect;
            p.HeatProtectionEnable = At(payload, 0);
            p.HeatProtectionMode = At(payload, 1);
            p.HeatProtectionDS18B20ID = At(payload, 2);
            p.HeatProtectionChannelID = At(payload, 3);
            // Range2 precedes Range1 on the wire, and bytes 9 and 10 are live values that
            // SaveHVACHeatProtection does not write back.
            p.HeatProtectionRange2 = At(payload, 4);
            p.HeatProtectionRange1 = At(payload, 5);
            p.HeatProtectionCompensation = At(payload, 6);
            p.HeatProtectionProtectWay = At(payload, 7);
            p.HeatProtectionTemperaturType = At(payload, 8);
            p.CurrentTemperature = At(payload, 9);
            p.HeatProtectionCurrentStatus = At(payload, 10);
            // Records that a heat-protection block has been read successfully.
            isHaveHVACOperationAndHeatingProtect = true;
            isSaveHeatProtection = false;
            return true;
        }

        public bool SaveHVACHeatProtection(DeviceBasic.DeviceReadPageDefine PageIndex, DeviceBasic device)
        {
            if (PageIndex != DeviceBasic.DeviceReadPageDefine.AllInfo && !isSaveHeatProtection) return true;
            HVACOperationAndHeatingProtect p = myHVACOperationAndHeatingProtect;
            // Nine bytes only: the read layout of bytes 0 to 8, without the current temperature
            // and status.
            byte[] payload = new byte[] { p.HeatProtectionEnable, p.HeatProtectionMode, p.HeatProtectionDS18B20ID, p.HeatProtectionChannelID,
                p.HeatProtectionRange2, p.HeatProtectionRange1, p.HeatProtectionCompensation, p.HeatProtectionProtectWay, p.HeatProtectionTemperaturType };
            if (!WriteBlock(device, ReadHeatProtectionCommand + 2, payload)) return false;
            isSaveHeatProtection = false;
            return true;
        }

        /// <summary>
        /// 温度来源与读取间隔：运行方式、来源类型、补偿、总线温度使能、4 个总线温度（子网号、设备号、通道），
        /// DS18B20 使能与 4 个探头号、读取间隔
        /// </summary>
        public bool ReadHVACProtectionInterval(DeviceBasic device)
        {
            byte[] payload = ReadBlock(device, ReadProtectionIntervalCommand);
            if (payload == null) return false;
            HVACOperationAndHeatingProtect p = myHVACOperationAndHeatingProtect;
            p.OperationType = At(payload, 0);
            p.TemperatureSourceType = At(payload, 1);
            p.TemperatureCompensation = At(payload, 2);
            p.BusTemperatureEnable = At(payload, 3);
            p.myBusSensorList.Clear();
            // Bus sensor i (1 to 4) takes three bytes starting at 4 + 3(i − 1): sensor 1 uses
            // bytes 4, 5 and 6, and sensor 4 uses bytes 13, 14 and 15, ending just before the
            // DS18B20 fields at byte 16.
            for (byte i = 1; i <= 4; i++)
            {
                PanelAC.SensorInfo sensor = new PanelAC.SensorInfo(device.ProjectGuid);
                sensor.ID = i;
                sensor.SetSubnetIDAndDeviceIDManual(At(payload, 4 + (i - 1) * 3), At(payload, 5 + (i - 1) * 3));
                sensor.ChannelID = At(payload, 6 + (i - 1) * 3);
                p.myBusSensorList.Add(sensor);
            }
            // The DS18B20 enable and four probe numbers occupy bytes 16 to 20. The read interval
            // at byte 21 goes to the class-level HVACOperationReadTemperatureInterval rather than
            // into p.
            p.DS18B20IDEnable = At(payload, 16);
            p.DS18B20ID1 = At(payload, 17);
            p.DS18B20ID2 = At(payload, 18);
            p.DS18B20ID3 = At(payload, 19);
            p.DS18B20ID4 = At(payload, 20);
            HVACOperationReadTemperatureInterval = At(payload, 21);
            isSaveProtectionInterval = false;
            return true;
        }

        public bool SaveHVACProtectionInterval(DeviceBasic.DeviceReadPageDefine PageIndex, DeviceBasic device)
        {
            if (PageIndex != DeviceBasic.DeviceReadPageDefine.AllInfo && !isSaveProtectionInterval) return true;
            HVACOperationAndHeatingProtect p = myHVACOperationAndHeatingProtect;
            // 22 bytes matching the read layout. Bus sensors are placed by list position, at most
            // four, and absent sensors leave zeros.
            byte[] payload = new byte[22];
            payload[0] = p.OperationType;
            payload[1] = p.TemperatureSourceType;
            payload[2] = p.TemperatureCompensation;
            payload[3] = p.BusTemperatureEnable;
            for (int i = 0; i < 4 && i < p.myBusSensorList.Count; i++)
            {
                payload[4 + i * 3] = p.myBusSensorList[i].SubnetID;
                payload[5 + i * 3] = p.myBusSensorList[i].DeviceID;
                payload[6 + i * 3] = p.myBusSensorList[i].ChannelID;
            }
            payload[16] = p.DS18B20IDEnable;
            payload[17] = p.DS18B20ID1;
            payload[18] = p.DS18B20ID2;
            payload[19] = p.DS18B20ID3;
            payload[20] = p.DS18B20ID4;
            payload[21] = HVACOperationReadTemperatureInterval;
            if (!WriteBlock(device, ReadProtectionIntervalCommand + 2, payload)) return false;
            isSaveProtectionInterval = false;
            return true;
        }

        /// <summary>
        /// 运行模式（4 个字节）
        /// </summary>
        public bool ReadHVACCoolMode(DeviceBasic device)
        {
            byte[] payload = ReadBlock(device, ReadCoolModeCommand);
            if (payload == null) return false;
            Fill(HVACOperationLogicMode, payload, 0, 4);
            isSaveCoolMode = false;
            return true;
        }

        public bool SaveHVACCoolMode(DeviceBasic.DeviceReadPageDefine PageIndex, DeviceBasic device)
        {
            if (PageIndex != DeviceBasic.DeviceReadPageDefine.AllInfo && !isSaveCoolMode) return true;
            // Bytes pads or cuts HVACOperationLogicMode to exactly four bytes, so a list edited to
            // another length still sends the fixed block.
            if (!WriteBlock(device, ReadCoolModeCommand + 2, Bytes(HVACOperationLogicMode, 4))) return false;
            isSaveCoolMode = false;
            return true;
        }

        /// <summary>
        /// 继电器恢复（6 个字节）
        /// </summary>
        public bool ReadHVACCoolModeRealyRestore(DeviceBasic device)
        {
            byte[] payload = ReadBlock(device, ReadCoolModeRelayRestoreCommand);
            if (payload == null) return false;
            Fill(HVACOperationRelayRestore, payload, 0, 6);
            isSaveCoolModeRelayRestore = false;
            return true;
        }

        public bool SaveHVACCoolModeRealyRestore(DeviceBasic.DeviceReadPageDefine PageIndex, DeviceBasic device)
        {
            if (PageIndex != DeviceBasic.DeviceReadPageDefine.AllInfo && !isSaveCoolModeRelayRestore) return true;
            // Bytes pads or cuts HVACOperationRelayRestore to the six-byte block.
            if (!WriteBlock(device, ReadCoolModeRelayRestoreCommand + 2, Bytes(HVACOperationRelayRestore, 6))) return false;
            isSaveCoolModeRelayRestore = false;
            return true;
        }

        /// <summary>
        /// 复杂模式：5 组，每组 7 个字节（序号，I 级开关、延时，II 级开关、延时，III 级开关、延时）
        /// </summary>
        public bool ReadyHVACOperationComplexModeConfig(DeviceBasic device)
        {
            byte[] payload = ReadBlock(device, ReadComplexModeConfigCommand);
            if (payload == null) return false;
            myHVACOperationComplexModeConfig.Clear();
            // Group i starts at byte 7i. Its first byte is skipped and the ID comes from the loop,
            // so group 2 reads its switches and delays from bytes 15 to 20. The list always ends
            // with five entries, IDs 0 to 4.
            for (byte i = 0; i < 5; i++)
            {
                HVACOperationComplexModeConfig config = new HVACOperationComplexModeConfig();
                config.ID = i;
                config.ModeISwitch = At(payload, 1 + i * 7);
                config.ModeIDelay = At(payload, 2 + i * 7);
                config.ModeIISwitch = At(payload, 3 + i * 7);
                config.ModeIIDelay = At(payload, 4 + i * 7);
                config.ModeIIISwitch = At(payload, 5 + i * 7);
                config.ModeIIIDelay = At(payload, 6 + i * 7);
                myHVACOperationComplexModeConfig.Add(config);
            }
            isSaveComplexModeConfig = false;
            return true;
        }

        public bool SaveHVACOperationComplexModeConfig(DeviceBasic.DeviceReadPageDefine PageIndex, DeviceBasic device)
        {
            if (PageIndex != DeviceBasic.DeviceReadPageDefine.AllInfo && !isSaveComplexModeConfig) return true;
            // 35 bytes, seven per group, placed by ID rather than list order, with byte 7 × ID
            // carrying the ID itself. Entries with an ID of 5 or more are filtered out, a repeated
            // ID overwrites the earlier entry's slot, and a missing ID leaves its seven bytes at
            // zero.
            byte[] payload = new byte[35];
            foreach (HVACOperationComplexModeConfig config in myHVACOperationComplexModeConfig.Where(p => p.ID < 5))
            {
                payload[config.ID * 7] = config.ID;
                payload[1 + config.ID * 7] = config.ModeISwitch;
                payload[2 + config.ID * 7] = config.ModeIDelay;
                payload[3 + config.ID * 7] = config.ModeIISwitch;
                payload[4 + config.ID * 7] = config.ModeIIDelay;
                payload[5 + config.ID * 7] = config.ModeIIISwitch;
                payload[6 + config.ID * 7] = config.ModeIIIDelay;
            }
            if (!WriteBlock(device, ReadComplexModeConfigCommand + 2, payload)) return false;
            isSaveComplexModeConfig = false;
            return true;
        }

        #endregion

        /// <summary>
        /// 第二代酒店主机：每种空调类型都有低、中、高风，加热，制冷五个回路配置
        /// </summary>
        public void SysHotelHostTypeAndChannelConfig(int deviceType)
        {
            // Only grows the list to five entries, adding zeros; it never shrinks the list or
            // changes existing entries, so a second call adds nothing. Each Add is reported under
            // "BindFunctionPropertie" through the handler from SetEvent.
            while (HotelHostACChannelConfig.Count < 5)
                HotelHostACChannelConfig.Add(0);
        }

        /// <summary>
        /// 测试：按单元格状态开关空调
        /// </summary>
        public void TestChannel(DeviceBasic device, DataGridViewCell cell)
        {
            // The toggle follows the cell's Tag, not ACPower. A null or 0 Tag turns the unit on
            // and anything else turns it off; Convert.ToByte throws if the Tag holds a value it
            // cannot convert.
            if (cell.Tag == null || Convert.ToByte(cell.Tag) == 0)
            {
                ACPower = 1;
                cell.Tag = (byte)1;
                cell.Value = Properties.Resources.ON;
            }
            else
            {
                ACPower = 0;
                cell.Tag = (byte)0;
                cell.Value = Properties.Resources.OFF;
            }
            // Sends all four status bytes, so mode, fan speed and set temperature are re-sent with
            // their current values along with the new power state.
            SaveCurrentStatus(device);
        }
    }
}
