/*
 * Models one floor-heating loop: its setpoints and control values, output parameters, linkage,
 * temperature sources, timed flushing, and two target lists. FHModule passes the loop's reply
 * blocks to SetWorkingControlBytes and SetWorkingSettingBytes. It sends GetWorkingControlBytes and
 * GetWorkingSettingBytes back under the write op-codes, with the loop number prepended. Each
 * setter stores and notifies only when the value differs, raising its group name and then its own
 * name with the new value as the first argument. The owning FHModule re-raises these with a
 * myFHChannel_ prefix. The isSave flags mark which blocks need writing and are cleared when a
 * block is loaded or sent.
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;

namespace DeviceCommon
{
    /// <summary>
    /// 地暖回路：工作控制、工作参数、联动、运行方式与温度来源、定时冲洗，以及两组目标。
    /// 属性变化按设置组通知（WorkingControl、FHConfig、SysEnable、OperationAndSensorSetting、TimerFlushSetting），
    /// 页面据此置对应的保存标志
    /// </summary>
    [Serializable]
    public class FHModuleChannel : FunctionBasic
    {
        // 回路工作控制：负载（回路号），回复（回路号，见 GetWorkingControlBytes）；写入为读取 + 2
        public const int ReadWorkingControlCommand = 0xF0B4;
        // 回路工作参数：负载（回路号），回复（回路号，见 GetWorkingSettingBytes）；写入为读取 + 2
        public const int ReadWorkingSettingCommand = 0xF0B8;

        /// <summary>
        /// JsonProperty makes Json.NET write this private field, so every serialized channel
        /// carries the marker string FHModuleChannel. FHModuleChannelJsonMark exposes it read-only.
        /// </summary>
        [JsonProperty]
        private string _FHModuleChannelJsonMark = "FHModuleChannel";

        /// <summary>
        /// This byte holds more than the on/off state. TestChannel rewrites only its low four bits
        /// and keeps the high four as they were.
        /// </summary>
        private byte _ChannelEnableAndType;
        private int _TemperatureType;
        private int _WorkingControlMode;
        private byte _NormalTemperature;
        private byte _DayTemperature;
        private byte _NightTemperature;
        private byte _AwayTemperature;
        private byte _NormalTemperatureDecimal;
        private byte _DayTemperatureDecimal;
        private byte _NightTemperatureDecimal;
        private byte _AwayTemperatureDecimal;
        private byte _TimeMask;
        private int _TemperatureDisplayUnitType;
        private int _PIDEnable;
        private int _MinPWM;
        /// <summary>
        /// The only field with a non-zero start value. A channel that was never read therefore
        /// sends 100 as byte 12 of the working-setting block.
        /// </summary>
        private int _MaxPWM = 100;
        private byte _WorkSpeed;
        private byte _WorkCycle;
        private int _OutputInversion;
        private int _StartTimeH;
        private int _StartTimeM;
        private int _EndTimeH;
        private int _EndTimeM;
        private int _Inversion_0T10V;
        private byte _SysEnable;
        private bool _isSysTemperature;
        private bool _isSysSwitch;
        private bool _isSysMode;
        private int _OperationMode;
        private byte _TemperatureSourceType;
        private byte _InternalSourceEnable;
        private byte _InternalSourceSensorID1;
        private byte _InternalSourceSensorID2;
        private byte _InternalSourceSensorID3;
        private byte _InternalSourceSensorID4;
        private byte _ExternalSourceEnable;
        private byte _ProtectionTemperatureEnableAndProtectionTemperatureType;
        private byte _ProtectionInternalSensorID;
        private byte _BrocastTemperatureEnableAndMaxTemperature;
        private byte _TemperatureCompensation;
        private int _TimerFlushEnable;
        private byte _TimerFlushItemEnable;
        private bool _isEnableFlush1;
        private bool _isEnableFlush2;
        private bool _isEnableFlush3;
        private byte _Flush1Interval;
        private byte _Flush2Interval;
        private byte _Flush3Interval;
        private byte _Flush1StartTimeHour;
        private byte _Flush1StartTimeMinute;
        private byte _Flush2StartTimeHour;
        private byte _Flush2StartTimeMinute;
        private byte _Flush3StartTimeHour;
        private byte _Flush3StartTimeMinute;

        /// <summary>
        /// 温度来源的传感器
        /// </summary>
        public ObservableCollection<PanelAC.SensorInfo> mySensorInfo = new ObservableCollection<PanelAC.SensorInfo>();

        /// <summary>
        /// 保护温度的传感器
        /// </summary>
        public ObservableCollection<PanelAC.SensorInfo> myProtectionSensor = new ObservableCollection<PanelAC.SensorInfo>();

        /// <summary>
        /// 第三方地暖绑定的设备
        /// </summary>
        public ObservableCollection<PanelAC.SensorInfo> ThirdPartBindDevice = new ObservableCollection<PanelAC.SensorInfo>();

        /// <summary>
        /// 两组目标（开、关）
        /// </summary>
        public ObservableCollection<ControlTargets> myTargets1 = new ObservableCollection<ControlTargets>();

        /// <summary>
        /// FHModule reads and writes this list as target group 2, and myTargets1 as group 1, under
        /// the channel-target op-code, per loop.
        /// </summary>
        public ObservableCollection<ControlTargets> myTargets2 = new ObservableCollection<ControlTargets>();

        /// <summary>
        /// This constructor does not assign Type; only the Guid constructor sets it to FoolHeat.
        /// Both constructors must call SetEvent, or collection edits would raise nothing.
        /// </summary>
        public FHModuleChannel()
        {
            SetEvent();
        }

        /// <summary>
        /// FHModule.ReadDeviceConfig uses this constructor when it has to create loop 1 itself.
        /// </summary>
        public FHModuleChannel(Guid guid, Guid project)
            : base(guid, project)
        {
            Type = CommonEnum.FunctionList.FoolHeat;
            SetEvent();
        }

        /// <summary>
        /// The collections already exist from their field initializers, so these handlers see every
        /// later change. The sensor and protection-sensor lists raise the same
        /// OperationAndSensorSetting name as the scalar settings of that group, with the list as
        /// the first argument.
        /// </summary>
        private void SetEvent()
        {
            mySensorInfo.CollectionChanged += (s, e) => NotifyPropertyChanged(mySensorInfo, "OperationAndSensorSetting");
            myProtectionSensor.CollectionChanged += (s, e) => NotifyPropertyChanged(myProtectionSensor, "OperationAndSensorSetting");
            ThirdPartConfig.CollectionChanged += (s, e) => NotifyPropertyChanged(ThirdPartConfig, "ThirdPartConfig");
            myTargets1.CollectionChanged += (s, e) => TargetsChanged(myTargets1, e, "MyTargets1");
            myTargets2.CollectionChanged += (s, e) => TargetsChanged(myTargets2, e, "MyTargets2");
        }

        /// <summary>
        /// 目标列表的增减，以及其中一个目标的修改（该目标作为 property），都以列表名通知
        /// </summary>
        private void TargetsChanged(ObservableCollection<ControlTargets> targets, System.Collections.Specialized.NotifyCollectionChangedEventArgs e, string name)
        {
            // Only newly added targets are subscribed. An edit inside a target is raised with the
            // target as the first argument, and a change to the list itself with the list; both
            // use MyTargets1 or MyTargets2.
            if (e.NewItems != null)
                foreach (ControlTargets target in e.NewItems)
                    target.PropertyChanged += (o, args) => NotifyPropertyChanged(o, name);
            NotifyPropertyChanged(targets, name);
        }

        public string FHModuleChannelJsonMark
        {
            get { return _FHModuleChannelJsonMark; }
        }

        #region 工作控制：通道使能与类型、温度单位、控制方式、各模式温度（属性变化通知 WorkingControl）

        /// <summary>
        /// Byte 0 of the working-control block. As in every setter below, nothing is raised when
        /// the value is unchanged, so reloading identical data stays silent.
        /// </summary>
        public byte ChannelEnableAndType
        {
            get { return _ChannelEnableAndType; }
            set
            {
                if (_ChannelEnableAndType != value)
                {
                    _ChannelEnableAndType = value;
                    NotifyPropertyChanged(value, "WorkingControl");
                    NotifyPropertyChanged(value, "ChannelEnableAndType");
                }
            }
        }

        /// <summary>
        /// Byte 1 of the working-control block. It is stored as int but sent through a (byte) cast,
        /// so values above 255 wrap; for example, 300 becomes 44.
        /// </summary>
        public int TemperatureType
        {
            get { return _TemperatureType; }
            set
            {
                if (_TemperatureType != value)
                {
                    _TemperatureType = value;
                    NotifyPropertyChanged(value, "WorkingControl");
                    NotifyPropertyChanged(value, "TemperatureType");
                }
            }
        }

        /// <summary>
        /// Byte 2 of the working-control block, sent with the same int-to-byte cast as
        /// TemperatureType.
        /// </summary>
        public int WorkingControlMode
        {
            get { return _WorkingControlMode; }
            set
            {
                if (_WorkingControlMode != value)
                {
                    _WorkingControlMode = value;
                    NotifyPropertyChanged(value, "WorkingControl");
                    NotifyPropertyChanged(value, "WorkingControlMode");
                }
            }
        }

        /// <summary>
        /// Bytes 3 to 6 of the working-control block hold the normal, day, night and away setpoints
        /// in that order. This one is byte 3.
        /// </summary>
        public byte NormalTemperature
        {
            get { return _NormalTemperature; }
            set
            {
                if (_NormalTemperature != value)
                {
                    _NormalTemperature = value;
                    NotifyPropertyChanged(value, "WorkingControl");
                    NotifyPropertyChanged(value, "NormalTemperature");
                }
            }
        }

        /// <summary>
        /// Byte 4 of the working-control block.
        /// </summary>
        public byte DayTemperature
        {
            get { return _DayTemperature; }
            set
            {
                if (_DayTemperature != value)
                {
                    _DayTemperature = value;
                    NotifyPropertyChanged(value, "WorkingControl");
                    NotifyPropertyChanged(value, "DayTemperature");
                }
            }
        }

        /// <summary>
        /// Byte 5 of the working-control block.
        /// </summary>
        public byte NightTemperature
        {
            get { return _NightTemperature; }
            set
            {
                if (_NightTemperature != value)
                {
                    _NightTemperature = value;
                    NotifyPropertyChanged(value, "WorkingControl");
                    NotifyPropertyChanged(value, "NightTemperature");
                }
            }
        }

        /// <summary>
        /// Byte 6 of the working-control block.
        /// </summary>
        public byte AwayTemperature
        {
            get { return _AwayTemperature; }
            set
            {
                if (_AwayTemperature != value)
                {
                    _AwayTemperature = value;
                    NotifyPropertyChanged(value, "WorkingControl");
                    NotifyPropertyChanged(value, "AwayTemperature");
                }
            }
        }

        /// <summary>
        /// The four Decimal values raise WorkingControl, but they are not among the eight bytes
        /// that GetWorkingControlBytes builds or SetWorkingControlBytes reads. Those two methods
        /// neither load nor send them.
        /// </summary>
        public byte NormalTemperatureDecimal
        {
            get { return _NormalTemperatureDecimal; }
            set
            {
                if (_NormalTemperatureDecimal != value)
                {
                    _NormalTemperatureDecimal = value;
                    NotifyPropertyChanged(value, "WorkingControl");
                    NotifyPropertyChanged(value, "NormalTemperatureDecimal");
                }
            }
        }

        public byte DayTemperatureDecimal
        {
            get { return _DayTemperatureDecimal; }
            set
            {
                if (_DayTemperatureDecimal != value)
                {
                    _DayTemperatureDecimal = value;
                    NotifyPropertyChanged(value, "WorkingControl");
                    NotifyPropertyChanged(value, "DayTemperatureDecimal");
                }
            }
        }

        public byte NightTemperatureDecimal
        {
            get { return _NightTemperatureDecimal; }
            set
            {
                if (_NightTemperatureDecimal != value)
                {
                    _NightTemperatureDecimal = value;
                    NotifyPropertyChanged(value, "WorkingControl");
                    NotifyPropertyChanged(value, "NightTemperatureDecimal");
                }
            }
        }

        public byte AwayTemperatureDecimal
        {
            get { return _AwayTemperatureDecimal; }
            set
            {
                if (_AwayTemperatureDecimal != value)
                {
                    _AwayTemperatureDecimal = value;
                    NotifyPropertyChanged(value, "WorkingControl");
                    NotifyPropertyChanged(value, "AwayTemperatureDecimal");
                }
            }
        }

        /// <summary>
        /// Byte 7, the last byte of the working-control block. If a reply has fewer than 8 payload
        /// bytes, FHModule skips the whole block, so this and the other seven stay unchanged.
        /// </summary>
        public byte TimeMask
        {
            get { return _TimeMask; }
            set
            {
                if (_TimeMask != value)
                {
                    _TimeMask = value;
                    NotifyPropertyChanged(value, "WorkingControl");
                    NotifyPropertyChanged(value, "TimeMask");
                }
            }
        }

        /// <summary>
        /// Raises WorkingControl like the values above, but it is not one of the eight wire bytes.
        /// </summary>
        public int TemperatureDisplayUnitType
        {
            get { return _TemperatureDisplayUnitType; }
            set
            {
                if (_TemperatureDisplayUnitType != value)
                {
                    _TemperatureDisplayUnitType = value;
                    NotifyPropertyChanged(value, "WorkingControl");
                    NotifyPropertyChanged(value, "TemperatureDisplayUnitType");
                }
            }
        }

        #endregion

        #region 工作参数：PID、输出范围、速度、周期、反向、工作时段（属性变化通知 FHConfig）

        /// <summary>
        /// Byte 0 of the working-setting block, cast to byte on send.
        /// </summary>
        public int PIDEnable
        {
            get { return _PIDEnable; }
            set
            {
                if (_PIDEnable != value)
                {
                    _PIDEnable = value;
                    NotifyPropertyChanged(value, "FHConfig");
                    NotifyPropertyChanged(value, "PIDEnable");
                }
            }
        }

        /// <summary>
        /// Byte 1 of the working-setting block. The matching MaxPWM is carried separately as the
        /// last byte, 12.
        /// </summary>
        public int MinPWM
        {
            get { return _MinPWM; }
            set
            {
                if (_MinPWM != value)
                {
                    _MinPWM = value;
                    NotifyPropertyChanged(value, "FHConfig");
                    NotifyPropertyChanged(value, "MinPWM");
                }
            }
        }

        /// <summary>
        /// Byte 12 of the working-setting block. It starts at 100, and SetWorkingSettingBytes
        /// overwrites it from the reply.
        /// </summary>
        public int MaxPWM
        {
            get { return _MaxPWM; }
            set
            {
                if (_MaxPWM != value)
                {
                    _MaxPWM = value;
                    NotifyPropertyChanged(value, "FHConfig");
                    NotifyPropertyChanged(value, "MaxPWM");
                }
            }
        }

        /// <summary>
        /// Byte 2 of the working-setting block.
        /// </summary>
        public byte WorkSpeed
        {
            get { return _WorkSpeed; }
            set
            {
                if (_WorkSpeed != value)
                {
                    _WorkSpeed = value;
                    NotifyPropertyChanged(value, "FHConfig");
                    NotifyPropertyChanged(value, "WorkSpeed");
                }
            }
        }

        /// <summary>
        /// Byte 3 of the working-setting block.
        /// </summary>
        public byte WorkCycle
        {
            get { return _WorkCycle; }
            set
            {
                if (_WorkCycle != value)
                {
                    _WorkCycle = value;
                    NotifyPropertyChanged(value, "FHConfig");
                    NotifyPropertyChanged(value, "WorkCycle");
                }
            }
        }

        /// <summary>
        /// Byte 5 of the working-setting block. Byte 4, between WorkCycle and this value, is always
        /// sent as 0 and skipped on read.
        /// </summary>
        public int OutputInversion
        {
            get { return _OutputInversion; }
            set
            {
                if (_OutputInversion != value)
                {
                    _OutputInversion = value;
                    NotifyPropertyChanged(value, "FHConfig");
                    NotifyPropertyChanged(value, "OutputInversion");
                }
            }
        }

        /// <summary>
        /// Bytes 6 and 7 carry the start hour and minute, and bytes 8 and 9 the end hour and
        /// minute. Each int is cast to byte, so only its low eight bits reach the device.
        /// </summary>
        public int StartTimeH
        {
            get { return _StartTimeH; }
            set
            {
                if (_StartTimeH != value)
                {
                    _StartTimeH = value;
                    NotifyPropertyChanged(value, "FHConfig");
                    NotifyPropertyChanged(value, "StartTimeH");
                }
            }
        }

        /// <summary>
        /// Byte 7 of the working-setting block.
        /// </summary>
        public int StartTimeM
        {
            get { return _StartTimeM; }
            set
            {
                if (_StartTimeM != value)
                {
                    _StartTimeM = value;
                    NotifyPropertyChanged(value, "FHConfig");
                    NotifyPropertyChanged(value, "StartTimeM");
                }
            }
        }

        /// <summary>
        /// Byte 8 of the working-setting block.
        /// </summary>
        public int EndTimeH
        {
            get { return _EndTimeH; }
            set
            {
                if (_EndTimeH != value)
                {
                    _EndTimeH = value;
                    NotifyPropertyChanged(value, "FHConfig");
                    NotifyPropertyChanged(value, "EndTimeH");
                }
            }
        }

        /// <summary>
        /// Byte 9 of the working-setting block.
        /// </summary>
        public int EndTimeM
        {
            get { return _EndTimeM; }
            set
            {
                if (_EndTimeM != value)
                {
                    _EndTimeM = value;
                    NotifyPropertyChanged(value, "FHConfig");
                    NotifyPropertyChanged(value, "EndTimeM");
                }
            }
        }

        /// <summary>
        /// Byte 10 of the working-setting block.
        /// </summary>
        public int Inversion_0T10V
        {
            get { return _Inversion_0T10V; }
            set
            {
                if (_Inversion_0T10V != value)
                {
                    _Inversion_0T10V = value;
                    NotifyPropertyChanged(value, "FHConfig");
                    NotifyPropertyChanged(value, "Inversion_0T10V");
                }
            }
        }

        #endregion

        #region 联动（属性变化通知 SysEnable）

        /// <summary>
        /// Byte 11 of the working-setting block, so a linkage change is written under the
        /// working-setting op-code. FHModule.SaveChannel checks isSaveSysEnable alongside
        /// isSaveWorkingSetting for that reason.
        /// </summary>
        public byte SysEnable
        {
            get { return _SysEnable; }
            set
            {
                if (_SysEnable != value)
                {
                    _SysEnable = value;
                    NotifyPropertyChanged(value, "SysEnable");
                    NotifyPropertyChanged(value, "SysEnable");
                }
            }
        }

        /// <summary>
        /// isSysTemperature, isSysSwitch and isSysMode are separate bools that raise the SysEnable
        /// group. GetWorkingSettingBytes sends only the SysEnable byte and none of these three.
        /// </summary>
        public bool isSysTemperature
        {
            get { return _isSysTemperature; }
            set
            {
                if (_isSysTemperature != value)
                {
                    _isSysTemperature = value;
                    NotifyPropertyChanged(value, "SysEnable");
                    NotifyPropertyChanged(value, "isSysTemperature");
                }
            }
        }

        public bool isSysSwitch
        {
            get { return _isSysSwitch; }
            set
            {
                if (_isSysSwitch != value)
                {
                    _isSysSwitch = value;
                    NotifyPropertyChanged(value, "SysEnable");
                    NotifyPropertyChanged(value, "isSysSwitch");
                }
            }
        }

        public bool isSysMode
        {
            get { return _isSysMode; }
            set
            {
                if (_isSysMode != value)
                {
                    _isSysMode = value;
                    NotifyPropertyChanged(value, "SysEnable");
                    NotifyPropertyChanged(value, "isSysMode");
                }
            }
        }

        #endregion

        #region 运行方式与温度来源、保护探头、广播温度（属性变化通知 OperationAndSensorSetting）

        /// <summary>
        /// OperationMode through TemperatureCompensation all raise OperationAndSensorSetting. That
        /// is the group isSaveOperationAndSensorSetting stands for, and the sensor lists raise the
        /// same name.
        /// </summary>
        public int OperationMode
        {
            get { return _OperationMode; }
            set
            {
                if (_OperationMode != value)
                {
                    _OperationMode = value;
                    NotifyPropertyChanged(value, "OperationAndSensorSetting");
                    NotifyPropertyChanged(value, "OperationMode");
                }
            }
        }

        /// <summary>
        /// One byte, raised under OperationAndSensorSetting and then TemperatureSourceType.
        /// </summary>
        public byte TemperatureSourceType
        {
            get { return _TemperatureSourceType; }
            set
            {
                if (_TemperatureSourceType != value)
                {
                    _TemperatureSourceType = value;
                    NotifyPropertyChanged(value, "OperationAndSensorSetting");
                    NotifyPropertyChanged(value, "TemperatureSourceType");
                }
            }
        }

        public byte InternalSourceEnable
        {
            get { return _InternalSourceEnable; }
            set
            {
                if (_InternalSourceEnable != value)
                {
                    _InternalSourceEnable = value;
                    NotifyPropertyChanged(value, "OperationAndSensorSetting");
                    NotifyPropertyChanged(value, "InternalSourceEnable");
                }
            }
        }

        /// <summary>
        /// InternalSourceSensorID1 to InternalSourceSensorID4 are four independent bytes. Each
        /// notifies on its own, under the shared group name and then its own name.
        /// </summary>
        public byte InternalSourceSensorID1
        {
            get { return _InternalSourceSensorID1; }
            set
            {
                if (_InternalSourceSensorID1 != value)
                {
                    _InternalSourceSensorID1 = value;
                    NotifyPropertyChanged(value, "OperationAndSensorSetting");
                    NotifyPropertyChanged(value, "InternalSourceSensorID1");
                }
            }
        }

        public byte InternalSourceSensorID2
        {
            get { return _InternalSourceSensorID2; }
            set
            {
                if (_InternalSourceSensorID2 != value)
                {
                    _InternalSourceSensorID2 = value;
                    NotifyPropertyChanged(value, "OperationAndSensorSetting");
                    NotifyPropertyChanged(value, "InternalSourceSensorID2");
                }
            }
        }

        public byte InternalSourceSensorID3
        {
            get { return _InternalSourceSensorID3; }
            set
            {
                if (_InternalSourceSensorID3 != value)
                {
                    _InternalSourceSensorID3 = value;
                    NotifyPropertyChanged(value, "OperationAndSensorSetting");
                    NotifyPropertyChanged(value, "InternalSourceSensorID3");
                }
            }
        }

        public byte InternalSourceSensorID4
        {
            get { return _InternalSourceSensorID4; }
            set
            {
                if (_InternalSourceSensorID4 != value)
                {
                    _InternalSourceSensorID4 = value;
                    NotifyPropertyChanged(value, "OperationAndSensorSetting");
                    NotifyPropertyChanged(value, "InternalSourceSensorID4");
                }
            }
        }

        public byte ExternalSourceEnable
        {
            get { return _ExternalSourceEnable; }
            set
            {
                if (_ExternalSourceEnable != value)
                {
                    _ExternalSourceEnable = value;
                    NotifyPropertyChanged(value, "OperationAndSensorSetting");
                    NotifyPropertyChanged(value, "ExternalSourceEnable");
                }
            }
        }

        /// <summary>
        /// A single byte, stored and notified like the other values of this group.
        /// </summary>
        public byte ProtectionTemperatureEnableAndProtectionTemperatureType
        {
            get { return _ProtectionTemperatureEnableAndProtectionTemperatureType; }
            set
            {
                if (_ProtectionTemperatureEnableAndProtectionTemperatureType != value)
                {
                    _ProtectionTemperatureEnableAndProtectionTemperatureType = value;
                    NotifyPropertyChanged(value, "OperationAndSensorSetting");
                    NotifyPropertyChanged(value, "ProtectionTemperatureEnableAndProtectionTemperatureType");
                }
            }
        }

        public byte ProtectionInternalSensorID
        {
            get { return _ProtectionInternalSensorID; }
            set
            {
                if (_ProtectionInternalSensorID != value)
                {
                    _ProtectionInternalSensorID = value;
                    NotifyPropertyChanged(value, "OperationAndSensorSetting");
                    NotifyPropertyChanged(value, "ProtectionInternalSensorID");
                }
            }
        }

        public byte BrocastTemperatureEnableAndMaxTemperature
        {
            get { return _BrocastTemperatureEnableAndMaxTemperature; }
            set
            {
                if (_BrocastTemperatureEnableAndMaxTemperature != value)
                {
                    _BrocastTemperatureEnableAndMaxTemperature = value;
                    NotifyPropertyChanged(value, "OperationAndSensorSetting");
                    NotifyPropertyChanged(value, "BrocastTemperatureEnableAndMaxTemperature");
                }
            }
        }

        /// <summary>
        /// Held as an unsigned byte like the other values of this group.
        /// </summary>
        public byte TemperatureCompensation
        {
            get { return _TemperatureCompensation; }
            set
            {
                if (_TemperatureCompensation != value)
                {
                    _TemperatureCompensation = value;
                    NotifyPropertyChanged(value, "OperationAndSensorSetting");
                    NotifyPropertyChanged(value, "TemperatureCompensation");
                }
            }
        }

        #endregion

        #region 定时冲洗（属性变化通知 TimerFlushSetting）

        /// <summary>
        /// The timer-flush values raise TimerFlushSetting, which pairs with isSaveFlushSetting.
        /// TimerFlushEnable is an int, while TimerFlushItemEnable is a byte.
        /// </summary>
        public int TimerFlushEnable
        {
            get { return _TimerFlushEnable; }
            set
            {
                if (_TimerFlushEnable != value)
                {
                    _TimerFlushEnable = value;
                    NotifyPropertyChanged(value, "TimerFlushSetting");
                    NotifyPropertyChanged(value, "TimerFlushEnable");
                }
            }
        }

        public byte TimerFlushItemEnable
        {
            get { return _TimerFlushItemEnable; }
            set
            {
                if (_TimerFlushItemEnable != value)
                {
                    _TimerFlushItemEnable = value;
                    NotifyPropertyChanged(value, "TimerFlushSetting");
                    NotifyPropertyChanged(value, "TimerFlushItemEnable");
                }
            }
        }

        /// <summary>
        /// Flush slots 1 to 3 run in parallel: slot N uses isEnableFlushN, FlushNInterval,
        /// FlushNStartTimeHour and FlushNStartTimeMinute.
        /// </summary>
        public bool isEnableFlush1
        {
            get { return _isEnableFlush1; }
            set
            {
                if (_isEnableFlush1 != value)
                {
                    _isEnableFlush1 = value;
                    NotifyPropertyChanged(value, "TimerFlushSetting");
                    NotifyPropertyChanged(value, "isEnableFlush1");
                }
            }
        }

        public bool isEnableFlush2
        {
            get { return _isEnableFlush2; }
            set
            {
                if (_isEnableFlush2 != value)
                {
                    _isEnableFlush2 = value;
                    NotifyPropertyChanged(value, "TimerFlushSetting");
                    NotifyPropertyChanged(value, "isEnableFlush2");
                }
            }
        }

        public bool isEnableFlush3
        {
            get { return _isEnableFlush3; }
            set
            {
                if (_isEnableFlush3 != value)
                {
                    _isEnableFlush3 = value;
                    NotifyPropertyChanged(value, "TimerFlushSetting");
                    NotifyPropertyChanged(value, "isEnableFlush3");
                }
            }
        }

        /// <summary>
        /// Interval for slot 1, a byte like the slot 2 and slot 3 intervals.
        /// </summary>
        public byte Flush1Interval
        {
            get { return _Flush1Interval; }
            set
            {
                if (_Flush1Interval != value)
                {
                    _Flush1Interval = value;
                    NotifyPropertyChanged(value, "TimerFlushSetting");
                    NotifyPropertyChanged(value, "Flush1Interval");
                }
            }
        }

        public byte Flush2Interval
        {
            get { return _Flush2Interval; }
            set
            {
                if (_Flush2Interval != value)
                {
                    _Flush2Interval = value;
                    NotifyPropertyChanged(value, "TimerFlushSetting");
                    NotifyPropertyChanged(value, "Flush2Interval");
                }
            }
        }

        public byte Flush3Interval
        {
            get { return _Flush3Interval; }
            set
            {
                if (_Flush3Interval != value)
                {
                    _Flush3Interval = value;
                    NotifyPropertyChanged(value, "TimerFlushSetting");
                    NotifyPropertyChanged(value, "Flush3Interval");
                }
            }
        }

        /// <summary>
        /// Start hour and minute of slot 1 are separate bytes and notify separately.
        /// </summary>
        public byte Flush1StartTimeHour
        {
            get { return _Flush1StartTimeHour; }
            set
            {
                if (_Flush1StartTimeHour != value)
                {
                    _Flush1StartTimeHour = value;
                    NotifyPropertyChanged(value, "TimerFlushSetting");
                    NotifyPropertyChanged(value, "Flush1StartTimeHour");
                }
            }
        }

        public byte Flush1StartTimeMinute
        {
            get { return _Flush1StartTimeMinute; }
            set
            {
                if (_Flush1StartTimeMinute != value)
                {
                    _Flush1StartTimeMinute = value;
                    NotifyPropertyChanged(value, "TimerFlushSetting");
                    NotifyPropertyChanged(value, "Flush1StartTimeMinute");
                }
            }
        }

        /// <summary>
        /// Start hour and minute of slot 2.
        /// </summary>
        public byte Flush2StartTimeHour
        {
            get { return _Flush2StartTimeHour; }
            set
            {
                if (_Flush2StartTimeHour != value)
                {
                    _Flush2StartTimeHour = value;
                    NotifyPropertyChanged(value, "TimerFlushSetting");
                    NotifyPropertyChanged(value, "Flush2StartTimeHour");
                }
            }
        }

        public byte Flush2StartTimeMinute
        {
            get { return _Flush2StartTimeMinute; }
            set
            {
                if (_Flush2StartTimeMinute != value)
                {
                    _Flush2StartTimeMinute = value;
                    NotifyPropertyChanged(value, "TimerFlushSetting");
                    NotifyPropertyChanged(value, "Flush2StartTimeMinute");
                }
            }
        }

        /// <summary>
        /// Start hour and minute of slot 3, the last flush slot.
        /// </summary>
        public byte Flush3StartTimeHour
        {
            get { return _Flush3StartTimeHour; }
            set
            {
                if (_Flush3StartTimeHour != value)
                {
                    _Flush3StartTimeHour = value;
                    NotifyPropertyChanged(value, "TimerFlushSetting");
                    NotifyPropertyChanged(value, "Flush3StartTimeHour");
                }
            }
        }

        public byte Flush3StartTimeMinute
        {
            get { return _Flush3StartTimeMinute; }
            set
            {
                if (_Flush3StartTimeMinute != value)
                {
                    _Flush3StartTimeMinute = value;
                    NotifyPropertyChanged(value, "TimerFlushSetting");
                    NotifyPropertyChanged(value, "Flush3StartTimeMinute");
                }
            }
        }

        #endregion

        #region 当前状态（不保存）

        /// <summary>
        /// The current-state values are all JsonIgnore, so they are left out of saved JSON and read
        /// back as zero on a loaded object. Their auto-setters raise no notification.
        /// </summary>
        [JsonIgnore]
        public byte CurrentTemperature { get; set; }

        [JsonIgnore]
        public byte CurrentTempertureDecimal { get; set; }

        [JsonIgnore]
        public byte PWDStatus { get; set; }

        [JsonIgnore]
        public byte PWDPercent { get; set; }

        [JsonIgnore]
        public byte ProtectionCurrentTemperature { get; set; }

        [JsonIgnore]
        public string strCurrentTemperature
        {
            // Joins the whole and decimal bytes with a dot, so 23 and 5 give "23.5". The decimal
            // byte is printed as its plain number.
            get { return CurrentTemperature + "." + CurrentTempertureDecimal; }
        }

        [JsonIgnore]
        public string strProtectionCurrentTemperature
        {
            get { return ProtectionCurrentTemperature.ToString(); }
        }

        #endregion

        #region 保存标志

        /// <summary>
        /// The save flags are set by the page from the group notifications. SetWorkingControlBytes,
        /// SetWorkingSettingBytes and FHModule's save methods clear them.
        /// </summary>
        public bool isSaveWorkingControl { get; set; }

        public bool isSaveWorkingSetting { get; set; }

        public bool isSaveSysEnable { get; set; }

        public bool isSaveOperationAndSensorSetting { get; set; }

        public bool isSaveFlushSetting { get; set; }

        #endregion

        /// <summary>
        /// 工作控制的负载：通道使能与类型、温度单位、控制方式、正常/白天/夜间/离开温度、时间掩码
        /// </summary>
        public byte[] GetWorkingControlBytes()
        {
            // The array is always 8 bytes, which is why FHModule.ReadChannel requires at least 8
            // payload bytes before applying a reply. The int values are cast to byte.
            return new byte[] { ChannelEnableAndType, (byte)TemperatureType, (byte)WorkingControlMode, NormalTemperature, DayTemperature,
                NightTemperature, AwayTemperature, TimeMask };
        }

        /// <summary>
        /// start lets a caller decode from an offset; FHModule passes 0 because ReadChannelBlock
        /// already strips the echoed loop number. This method does no length check of its own.
        /// </summary>
        public void SetWorkingControlBytes(byte[] data, int start)
        {
            ChannelEnableAndType = data[start];
            TemperatureType = data[start + 1];
            WorkingControlMode = data[start + 2];
            NormalTemperature = data[start + 3];
            DayTemperature = data[start + 4];
            NightTemperature = data[start + 5];
            AwayTemperature = data[start + 6];
            TimeMask = data[start + 7];
            // The flag is cleared after the assignments because each changed value raises
            // WorkingControl. Clearing last leaves a freshly loaded channel marked as unchanged.
            isSaveWorkingControl = false;
        }

        /// <summary>
        /// 工作参数的负载：PID、最小输出、速度、周期、保留、输出反向、开始时分、结束时分、0-10V 反向、联动使能、最大输出
        /// </summary>
        public byte[] GetWorkingSettingBytes()
        {
            // The array is always 13 bytes, so FHModule.ReadChannel requires at least 13 before
            // applying a reply. Index 4 is a fixed 0.
            return new byte[] { (byte)PIDEnable, (byte)MinPWM, WorkSpeed, WorkCycle, 0, (byte)OutputInversion, (byte)StartTimeH, (byte)StartTimeM,
                (byte)EndTimeH, (byte)EndTimeM, (byte)Inversion_0T10V, SysEnable, (byte)MaxPWM };
        }

        public void SetWorkingSettingBytes(byte[] data, int start)
        {
            PIDEnable = data[start];
            MinPWM = data[start + 1];
            WorkSpeed = data[start + 2];
            WorkCycle = data[start + 3];
            // Index start + 4 is skipped, matching the constant 0 that GetWorkingSettingBytes puts
            // there.
            OutputInversion = data[start + 5];
            StartTimeH = data[start + 6];
            StartTimeM = data[start + 7];
            EndTimeH = data[start + 8];
            EndTimeM = data[start + 9];
            Inversion_0T10V = data[start + 10];
            SysEnable = data[start + 11];
            MaxPWM = data[start + 12];
            // Both flags are cleared because SysEnable arrives in this same block.
            isSaveWorkingSetting = false;
            isSaveSysEnable = false;
        }

        /// <summary>
        /// 测试：按单元格状态开关通道
        /// </summary>
        public void TestChannel(DeviceBasic device, DataGridViewCell cell)
        {
            // cell.Tag holds the last state this cell sent. Null or 0 means off, so the click
            // switches on; any other value switches off. The cell image is swapped to match.
            byte on;
            if (cell.Tag == null || Convert.ToByte(cell.Tag) == 0)
            {
                on = 1;
                cell.Tag = (byte)1;
                cell.Value = Properties.Resources.ON;
            }
            else
            {
                on = 0;
                cell.Tag = (byte)0;
                cell.Value = Properties.Resources.OFF;
            }
            // Clears the low four bits and writes 0 or 1 there, keeping the high four. For
            // example, 0x23 becomes 0x21 with on = 1 and 0x20 with on = 0.
            ChannelEnableAndType = (byte)((ChannelEnableAndType & 0xF0) | on);
            // The full 8-byte control block goes out, so the current setpoints, mode and time mask
            // are sent along with the new on/off bit. The loop number comes first, as in
            // FHModule.WriteChannelBlock.
            byte[] buf = new byte[] { (byte)LoopID }.Concat(GetWorkingControlBytes()).ToArray();
            // The send result is ignored, and isSaveWorkingControl is not touched here.
            HDLUDP.AddBufToSndList(ref buf, ReadWorkingControlCommand + 2, device.SubnetID, device.DeviceID, false, false,
                CsConst.minAllWirelessDeviceType.Contains(device.DeviceType), device.DeviceIP, device);
        }
    }
}
