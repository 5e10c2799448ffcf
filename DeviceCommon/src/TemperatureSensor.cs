/*
 * Holds one temperature probe's settings and raises change notifications by settings group rather
 * than by property: type and resistances raise ResistanceInfo, the broadcast target, its enable
 * and the compensation raise BroadcastInfo, and the alarm settings raise AlarmInfo. ChannelID is
 * the one exception and raises its own name. Each setter notifies only when the value really
 * changes. The broadcast target device is resolved on demand by finding ProjectGuid in the global
 * project list and then DeviceGuid inside that project.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// 温度探头：通道、类型与电阻参数、温度广播、温度报警。属性变化按设置组通知
    /// （ResistanceInfo、BroadcastInfo、AlarmInfo），页面据此置对应的保存标志
    /// </summary>
    [Serializable]
    public class TemperatureSensor : INotifyPropertyChanged
    {
        /// <summary>
        /// NonSerialized on the event's backing field keeps UI subscribers out of binary
        /// serialization.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        private byte _ChannelID;
        private byte _ChannelType;
        private int _R1;
        private int _R2;
        private int _R3;
        private byte _BroadcastEnable;
        private byte _BroadcastSubnetID;
        private byte _BroadcastDeviceID;
        /// <summary>
        /// Only AdjustValue has a non-zero default; every other byte setting starts at 0.
        /// </summary>
        private byte _AdjustValue = 10;
        private byte _AlarmEnable;
        private byte _AlarmLowLimit;
        private byte _AlarmHighLimit;
        private Guid _DeviceGuid;

        /// <summary>
        /// Leaves both owning GUIDs as Guid.Empty, so BindDevice can match only a project whose
        /// ProjectGuid is also empty.
        /// </summary>
        public TemperatureSensor()
        {
        }

        /// <summary>
        /// guid 所属设备，project 所属项目
        /// </summary>
        public TemperatureSensor(Guid guid, Guid project)
        {
            // The owning GUIDs are plain auto-properties, so setting them raises no notification.
            SensorDeviceGuid = guid;
            ProjectGuid = project;
        }

        /// <summary>
        /// This is the probe's own device, while DeviceGuid below is the broadcast target.
        /// </summary>
        public Guid SensorDeviceGuid { get; set; }

        public Guid ProjectGuid { get; set; }

        /// <summary>
        /// 广播目标设备
        /// </summary>
        public Guid DeviceGuid
        {
            get { return _DeviceGuid; }
            set
            {
                // Assigning the current GUID again raises nothing, so rebinding to the same device
                // does not flag the broadcast group.
                if (_DeviceGuid != value)
                {
                    _DeviceGuid = value;
                    OnPropertyChanged("BroadcastInfo");
                }
            }
        }

        /// <summary>
        /// 广播目标设备：所在项目中 DeviceGuid 对应的设备，找不到时为空
        /// </summary>
        [JsonIgnore]
        public DeviceBasic BindDevice
        {
            get
            {
                // The search runs on every get with no caching: it takes the first non-null
                // project whose ProjectGuid matches, so changes to the project list show at once.
                ProjectStruct project = CsConst.myProjectList.Where(p => p != null && p.ProjectGuid == ProjectGuid).FirstOrDefault();
                // Null when the project is missing or no target has been chosen yet (Guid.Empty).
                if (project == null || DeviceGuid == Guid.Empty)
                    return null;
                // Returns the first device with a matching DeviceGuid, or null if none matches.
                return project.myDeviceList.Where(d => d.DeviceGuid == DeviceGuid).FirstOrDefault();
            }
        }

        /// <summary>
        /// 温度探头通道号
        /// </summary>
        public byte ChannelID
        {
            get { return _ChannelID; }
            set
            {
                // ChannelID alone notifies under its own name rather than a group name.
                if (_ChannelID != value)
                {
                    _ChannelID = value;
                    OnPropertyChanged("ChannelID");
                }
            }
        }

        /// <summary>
        /// 探头类型
        /// </summary>
        public byte ChannelType
        {
            get { return _ChannelType; }
            set
            {
                if (_ChannelType != value)
                {
                    _ChannelType = value;
                    // The type and the three resistance values share one group, so a change to any
                    // one of them flags the whole resistance block.
                    OnPropertyChanged("ResistanceInfo");
                }
            }
        }

        /// <summary>
        /// 电阻参数 1
        /// </summary>
        public int R1
        {
            get { return _R1; }
            set
            {
                if (_R1 != value)
                {
                    _R1 = value;
                    OnPropertyChanged("ResistanceInfo");
                }
            }
        }

        /// <summary>
        /// 电阻参数 2
        /// </summary>
        public int R2
        {
            get { return _R2; }
            set
            {
                if (_R2 != value)
                {
                    _R2 = value;
                    OnPropertyChanged("ResistanceInfo");
                }
            }
        }

        /// <summary>
        /// 电阻参数 3
        /// </summary>
        public int R3
        {
            get { return _R3; }
            set
            {
                if (_R3 != value)
                {
                    _R3 = value;
                    OnPropertyChanged("ResistanceInfo");
                }
            }
        }

        /// <summary>
        /// 广播温度使能
        /// </summary>
        public byte BroadcastEnable
        {
            get { return _BroadcastEnable; }
            set
            {
                if (_BroadcastEnable != value)
                {
                    _BroadcastEnable = value;
                    OnPropertyChanged("BroadcastInfo");
                }
            }
        }

        /// <summary>
        /// 手动设置广播的子网号/设备号（不引发修改通知）
        /// </summary>
        public void SetSubnetIDManual(byte subnetID)
        {
            // Bypasses the setter, so no BroadcastInfo is raised, unlike assigning
            // BroadcastSubnetID.
            _BroadcastSubnetID = subnetID;
        }

        /// <summary>
        /// The device-ID counterpart, and it is also silent.
        /// </summary>
        public void SetDeviceIDManual(byte deviceID)
        {
            _BroadcastDeviceID = deviceID;
        }

        /// <summary>
        /// 广播目标子网号
        /// </summary>
        public byte BroadcastSubnetID
        {
            get { return _BroadcastSubnetID; }
            set
            {
                if (_BroadcastSubnetID != value)
                {
                    _BroadcastSubnetID = value;
                    OnPropertyChanged("BroadcastInfo");
                }
            }
        }

        /// <summary>
        /// 广播目标设备号
        /// </summary>
        public byte BroadcastDeviceID
        {
            get { return _BroadcastDeviceID; }
            set
            {
                if (_BroadcastDeviceID != value)
                {
                    _BroadcastDeviceID = value;
                    OnPropertyChanged("BroadcastInfo");
                }
            }
        }

        /// <summary>
        /// 温度补偿（10 为不补偿）
        /// </summary>
        public byte AdjustValue
        {
            get { return _AdjustValue; }
            set
            {
                if (_AdjustValue != value)
                {
                    _AdjustValue = value;
                    // The compensation belongs to the BroadcastInfo group and has no group of its
                    // own.
                    OnPropertyChanged("BroadcastInfo");
                }
            }
        }

        /// <summary>
        /// 温度报警使能
        /// </summary>
        public byte AlarmEnable
        {
            get { return _AlarmEnable; }
            set
            {
                if (_AlarmEnable != value)
                {
                    _AlarmEnable = value;
                    OnPropertyChanged("AlarmInfo");
                }
            }
        }

        /// <summary>
        /// 报警下限（最高位为负号）
        /// </summary>
        public byte AlarmLowLimit
        {
            get { return _AlarmLowLimit; }
            set
            {
                if (_AlarmLowLimit != value)
                {
                    _AlarmLowLimit = value;
                    // The limits are kept as raw bytes and the sign bit is left to callers; under
                    // the note above, 0x85 reads as -5.
                    OnPropertyChanged("AlarmInfo");
                }
            }
        }

        /// <summary>
        /// 报警上限（最高位为负号）
        /// </summary>
        public byte AlarmHighLimit
        {
            get { return _AlarmHighLimit; }
            set
            {
                if (_AlarmHighLimit != value)
                {
                    _AlarmHighLimit = value;
                    OnPropertyChanged("AlarmInfo");
                }
            }
        }

        /// <summary>
        /// 当前温度（读取状态时更新）
        /// </summary>
        [JsonIgnore]
        public byte CurrentTemperature { get; set; }

        /// <summary>
        /// These are save flags, one per group; nothing in this class sets or clears them.
        /// </summary>
        public bool isSaveResistanceInfo { get; set; }

        public bool isSaveBroadcastInfo { get; set; }

        public bool isSaveAlarmInfo { get; set; }

        private void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
