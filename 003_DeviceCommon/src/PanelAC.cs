using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace DeviceCommon
{
    /// <summary>
    /// 面板上的空调页：空调地址、温度范围、模式与风速选择、外接传感器和同步从机
    /// </summary>
    [Serializable]
    public class PanelAC : FunctionBasic
    {
        /// <summary>
        /// 外接传感器（或窗帘继电器回路）：地址、回路号、启用与反向
        /// </summary>
        [Serializable]
        public class SensorInfo : INotifyPropertyChanged
        {
            [JsonProperty]
            private string _SensorInfoJsonMark = "SensorInfo";

            private byte _ID;
            private byte _Enable;
            private byte _SubnetID;
            private byte _DeviceID;
            private byte _ChannelID;
            private int _Inversion;
            private string _Remark = "";

            [field: NonSerialized]
            public event PropertyChangedEventHandler PropertyChanged;

            public SensorInfo()
            {
            }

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

        /// <summary>
        /// 空调从机（同步控制或附加空调）：序号、启用与地址
        /// </summary>
        [Serializable]
        public class ACSlaveInfo : INotifyPropertyChanged
        {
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

            public bool isSavePanelSlaveList { get; set; }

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

        public ObservableCollection<SensorInfo> mySensorInfo = new ObservableCollection<SensorInfo>();
        public ObservableCollection<ACSlaveInfo> ACSynchronousList = new ObservableCollection<ACSlaveInfo>();
        public ObservableCollection<ACSlaveInfo> ACSlaveInfoList = new ObservableCollection<ACSlaveInfo>();
        /// <summary>
        /// 温度范围：制冷、制热、自动、除湿的下限与上限
        /// </summary>
        public List<byte> TeamperatureRange = new List<byte>();
        public List<byte> ModeChoose = new List<byte>();
        public List<byte> FanSpeedChoose = new List<byte>();
        public List<byte> ACDefaultSetting = new List<byte>();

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

        public bool isSaveControlACRunning { get; set; }

        public bool isSaveIRACEnable { get; set; }

        public bool isSaveHVACInfo { get; set; }

        public bool isSaveACDefaultSetting { get; set; }

        public bool isSaveEnviroACSeting { get; set; }

        public bool isSaveTemperatureType { get; set; }

        #endregion
    }
}
