/*
 * Holds one security area's settings as observable collections of nested types and reports edits
 * to them as property-changed notifications of the area. Both constructors call SetEvent, which
 * hooks every collection's CollectionChanged. For each added item, Watch subscribes to the item's
 * own change event, to a zone's sensor list and to its target lists. These become names such as
 * "mySecurityBasicAlarm_Target". Handlers are attached when items are added and are never
 * detached, so a removed item still reports.
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace DeviceCommon
{
    /// <summary>
    /// 安防区域：延时参数、布撤防设置、基本报警、高级报警、旁路与假期报警，各带执行的目标
    /// </summary>
    [Serializable]
    public class SecurityArea : FunctionBasic
    {
        #region 内部类型

        /// <summary>
        /// 旁路（防区）参数：报警使能、报警方式与进入延时（按位）、常态设置、触发方式与当前状态、防区传感器与目标；
        /// 回路号与名称为 FunctionBasic 的 LoopID、Name
        /// </summary>
        [Serializable]
        public class AlarmByPassParameters : FunctionBasic
        {
            /// <summary>
            /// Backing fields let each setter raise "ByPassParameters"; all five share that one
            /// name, so a listener cannot tell which field changed.
            /// </summary>
            private byte _AlarmByPassTrigger;
            private byte _AlarmByPassAlarmEnable;
            private byte _AlarmByPassAlarmMode;
            private byte _AlarmByPassEntryDelayTimes;
            private byte _AlarmByPassNormalSetting;
            // 防区参数的修改以 ByPassParameters 通知
            public byte AlarmByPassTrigger { get { return _AlarmByPassTrigger; } set { _AlarmByPassTrigger = value; NotifyPropertyChanged(this, "ByPassParameters"); } }
            /// <summary>
            /// Plain auto-property: setting the status raises nothing, and SecurityModule neither
            /// reads nor writes it.
            /// </summary>
            public byte AlarmByPassStatus { get; set; }
            public byte AlarmByPassAlarmEnable { get { return _AlarmByPassAlarmEnable; } set { _AlarmByPassAlarmEnable = value; NotifyPropertyChanged(this, "ByPassParameters"); } }
            public byte AlarmByPassAlarmMode { get { return _AlarmByPassAlarmMode; } set { _AlarmByPassAlarmMode = value; NotifyPropertyChanged(this, "ByPassParameters"); } }
            public byte AlarmByPassEntryDelayTimes { get { return _AlarmByPassEntryDelayTimes; } set { _AlarmByPassEntryDelayTimes = value; NotifyPropertyChanged(this, "ByPassParameters"); } }
            public byte AlarmByPassNormalSetting { get { return _AlarmByPassNormalSetting; } set { _AlarmByPassNormalSetting = value; NotifyPropertyChanged(this, "ByPassParameters"); } }
            /// <summary>
            /// SecurityModule reads and writes only element 0 of this list, adding one sensor when
            /// the list is empty.
            /// </summary>
            public ObservableCollection<PanelAC.SensorInfo> ByPassSensorInfo = new ObservableCollection<PanelAC.SensorInfo>();
            public ObservableCollection<ControlTargets> Target = new ObservableCollection<ControlTargets>();
            public bool isSaveInfo { get; set; }
        }

        /// <summary>
        /// 布防设置：布防方式、触发与状态，布防与撤防时的目标
        /// </summary>
        [Serializable]
        public class SecurityArmingSetting : AlarmByPassParameters
        {
            /// <summary>
            /// Inherits every zone field and Target; SecurityModule uses only Target, ArmingType
            /// and the leave-trigger value for arming settings.
            /// </summary>
            private int _ArmingTriggerEnableWhenLeaving;
            public int ArmingType { get; set; }
            /// <summary>
            /// Raised under its own name, not the "ByPassParameters" name of the inherited zone
            /// fields.
            /// </summary>
            public int ArmingTriggerEnableWhenLeaving { get { return _ArmingTriggerEnableWhenLeaving; } set { _ArmingTriggerEnableWhenLeaving = value; NotifyPropertyChanged(this, "ArmingTriggerEnableWhenLeaving"); } }
            public bool isSaveArmingTriggerEnableWhenLeaving { get; set; }
            /// <summary>
            /// OnTarget and OffTarget are not read or saved by SecurityModule, and Watch hooks only
            /// Target for this type.
            /// </summary>
            public ObservableCollection<ControlTargets> OnTarget = new ObservableCollection<ControlTargets>();
            public ObservableCollection<ControlTargets> OffTarget = new ObservableCollection<ControlTargets>();
        }

        /// <summary>
        /// 基本报警：报警类型与目标
        /// </summary>
        [Serializable]
        public class SecurityBasicAlarm
        {
            /// <summary>
            /// AlarmType is the key ReadArea looks items up by, from 1 to the type count.
            /// </summary>
            public int AlarmType { get; set; }
            public ObservableCollection<ControlTargets> Target = new ObservableCollection<ControlTargets>();
            public bool isSaveInfo { get; set; }
        }

        /// <summary>
        /// 高级报警：报警类型与目标
        /// </summary>
        [Serializable]
        public class SecurityAdvanceAlarmingSetting : SecurityBasicAlarm
        {
        }

        /// <summary>
        /// 定时布防（ID 1-3，ModeChoose 为一种模式：0x01 全亮、0x02 定布防、0x04 外出、0x08 夜间）与
        /// 定时撤防（ID 4 起，ModeChoose 按位选择撤防的模式）：使能与时、分
        /// </summary>
        [Serializable]
        public class SecurityArmingModeParameters : INotifyPropertyChanged
        {
            /// <summary>
            /// NonSerialized on the event's backing field keeps subscribers, such as the area's
            /// handlers, out of binary serialization.
            /// </summary>
            [field: NonSerialized]
            public event PropertyChangedEventHandler PropertyChanged;
            private byte _Enable;
            private byte _Hour;
            private byte _Minute;
            private byte _ModeChoose;
            /// <summary>
            /// ID is the lookup key: 1-3 are timed arming and 4 onward timed disarming.
            /// </summary>
            public byte ID { get; set; }
            // 使能、时间与模式的修改以 ChangeInfo 通知
            public byte Enable { get { return _Enable; } set { _Enable = value; Changed(this, PropertyChanged, "ChangeInfo"); } }
            public byte Hour { get { return _Hour; } set { _Hour = value; Changed(this, PropertyChanged, "ChangeInfo"); } }
            public byte Minute { get { return _Minute; } set { _Minute = value; Changed(this, PropertyChanged, "ChangeInfo"); } }
            /// <summary>
            /// For disarming, ModeChoose 0x05 selects modes 0x01 and 0x04 together.
            /// </summary>
            public byte ModeChoose { get { return _ModeChoose; } set { _ModeChoose = value; Changed(this, PropertyChanged, "ChangeInfo"); } }
            public bool isSaveInfo { get; set; }
        }

        /// <summary>
        /// 假期报警：使能、开始与结束的时分秒，开始与结束时的目标
        /// </summary>
        [Serializable]
        public class SecurityVacationAlarmSetting : INotifyPropertyChanged
        {
            [field: NonSerialized]
            public event PropertyChangedEventHandler PropertyChanged;
            /// <summary>
            /// Every time part is one byte, so the start and end times each take three bytes on the
            /// wire.
            /// </summary>
            private byte _Enable, _StartHour, _StartMinute, _StartSecond, _EndHour, _EndMinute, _EndSecond;
            /// <summary>
            /// ReadArea creates IDs 1 up to the module's VacationCount.
            /// </summary>
            public byte ID { get; set; }
            // 使能与时间的修改以 VacationTimeInfo 通知
            public byte Enable { get { return _Enable; } set { _Enable = value; Changed(this, PropertyChanged, "VacationTimeInfo"); } }
            public byte StartHour { get { return _StartHour; } set { _StartHour = value; Changed(this, PropertyChanged, "VacationTimeInfo"); } }
            public byte StartMinute { get { return _StartMinute; } set { _StartMinute = value; Changed(this, PropertyChanged, "VacationTimeInfo"); } }
            public byte StartSecond { get { return _StartSecond; } set { _StartSecond = value; Changed(this, PropertyChanged, "VacationTimeInfo"); } }
            public byte EndHour { get { return _EndHour; } set { _EndHour = value; Changed(this, PropertyChanged, "VacationTimeInfo"); } }
            public byte EndMinute { get { return _EndMinute; } set { _EndMinute = value; Changed(this, PropertyChanged, "VacationTimeInfo"); } }
            public byte EndSecond { get { return _EndSecond; } set { _EndSecond = value; Changed(this, PropertyChanged, "VacationTimeInfo"); } }
            /// <summary>
            /// SecurityModule writes the time block only when this flag is set or when saving
            /// everything; the target lists are saved separately.
            /// </summary>
            public bool isSaveVacationTimeInfo { get; set; }
            public ObservableCollection<ControlTargets> OnTarget = new ObservableCollection<ControlTargets>();
            public ObservableCollection<ControlTargets> OffTarget = new ObservableCollection<ControlTargets>();
            public bool isSaveInfo { get; set; }
        }

        /// <summary>
        /// A null handler, meaning no subscriber, raises nothing; the handler is passed in as read
        /// at call time.
        /// </summary>
        private static void Changed(object sender, PropertyChangedEventHandler handler, string name)
        {
            if (handler != null)
                handler(sender, new PropertyChangedEventArgs(name));
        }

        #endregion

        [JsonProperty]
        private string _SecurityAreaJsonMark = "SecurityArea";

        /// <summary>
        /// 延时参数：0 启用，1 报警延时，2 进入延时，3 退出延时，4 重新布防，5 离开方式
        /// </summary>
        public ObservableCollection<byte> DelayParameters = new ObservableCollection<byte>();

        /// <summary>
        /// Lookup keys: basic and advanced alarms by AlarmType, arming settings by ArmingType,
        /// modes and vacations by ID, zones by LoopID.
        /// </summary>
        public ObservableCollection<SecurityBasicAlarm> mySecurityBasicAlarm = new ObservableCollection<SecurityBasicAlarm>();
        public ObservableCollection<SecurityAdvanceAlarmingSetting> mySecurityAdvanceAlarmingSetting = new ObservableCollection<SecurityAdvanceAlarmingSetting>();
        public ObservableCollection<SecurityArmingSetting> mySecurityArmingSetting = new ObservableCollection<SecurityArmingSetting>();
        public ObservableCollection<SecurityArmingModeParameters> mySecurityArmingModeParameters = new ObservableCollection<SecurityArmingModeParameters>();
        public ObservableCollection<AlarmByPassParameters> myAlarmByPassParameters = new ObservableCollection<AlarmByPassParameters>();
        public ObservableCollection<SecurityVacationAlarmSetting> mySecurityVacationAlarmSetting = new ObservableCollection<SecurityVacationAlarmSetting>();

        /// <summary>
        /// 布撤防终端：可为本区布防、撤防的设备（使能、子网号、设备号、备注）
        /// </summary>
        public ObservableCollection<PanelAC.SensorInfo> myByPassSettingArmingSetting = new ObservableCollection<PanelAC.SensorInfo>();

        public SecurityArea()
        {
            // Both constructors call SetEvent, so the hooks exist whichever constructor built the
            // area.
            SetEvent();
        }

        public SecurityArea(Guid guid, Guid project)
            : base(guid, project)
        {
            SetEvent();
        }

        private void SetEvent()
        {
            // Any change, including Clear, raises "DelayParameters" with the collection as sender.
            DelayParameters.CollectionChanged += (s, e) =>
            {
                NotifyPropertyChanged(DelayParameters, "DelayParameters");
            };
            // A terminal's Remark change reports "myByPassSettingArmingSetting_Remark", and any
            // other property reports "_SensorInfo".
            myByPassSettingArmingSetting.CollectionChanged += (s, e) =>
            {
                // Remove and Reset carry no NewItems, so only added terminals are hooked.
                if (e.NewItems == null) return;
                foreach (PanelAC.SensorInfo info in e.NewItems)
                    info.PropertyChanged += (o, args) => NotifyPropertyChanged(o, "myByPassSettingArmingSetting_" + (args.PropertyName == "Remark" ? "Remark" : "SensorInfo"));
            };
            // 各项与其目标的修改以“列表名_名称”通知，改过的项或目标为 property
            mySecurityBasicAlarm.CollectionChanged += (s, e) => Watch(e, "mySecurityBasicAlarm", item => new[] { ((SecurityBasicAlarm)item).Target });
            // The advanced type derives from SecurityBasicAlarm, so this cast holds.
            mySecurityAdvanceAlarmingSetting.CollectionChanged += (s, e) => Watch(e, "mySecurityAdvanceAlarmingSetting", item => new[] { ((SecurityBasicAlarm)item).Target });
            // Only Target is hooked, so edits in OnTarget or OffTarget raise nothing.
            mySecurityArmingSetting.CollectionChanged += (s, e) => Watch(e, "mySecurityArmingSetting", item => new[] { ((SecurityArmingSetting)item).Target });
            // Timed modes have no targets, so only their own "ChangeInfo" is forwarded, as
            // "mySecurityArmingModeParameters_ChangeInfo".
            mySecurityArmingModeParameters.CollectionChanged += (s, e) => Watch(e, "mySecurityArmingModeParameters", item => new ObservableCollection<ControlTargets>[0]);
            // Both the start and the end target lists are hooked.
            mySecurityVacationAlarmSetting.CollectionChanged += (s, e) => Watch(e, "mySecurityVacationAlarmSetting", item => new[] { ((SecurityVacationAlarmSetting)item).OnTarget, ((SecurityVacationAlarmSetting)item).OffTarget });
            myAlarmByPassParameters.CollectionChanged += (s, e) => Watch(e, "myAlarmByPassParameters", item => new[] { ((AlarmByPassParameters)item).Target });
        }

        /// <summary>
        /// Hooks each added item in three ways: its standard change event, for zones the
        /// three-argument event and sensors, and each target list returned by targetsOf.
        /// </summary>
        private void Watch(System.Collections.Specialized.NotifyCollectionChangedEventArgs e, string list, Func<object, ObservableCollection<ControlTargets>[]> targetsOf)
        {
            if (e.NewItems == null) return;
            foreach (object item in e.NewItems)
            {
                // The mode and vacation types implement this interface and SecurityBasicAlarm does
                // not. So setting a vacation Hour reports
                // "mySecurityVacationAlarmSetting_VacationTimeInfo", while basic alarms report
                // only target changes.
                if (item is INotifyPropertyChanged)
                    ((INotifyPropertyChanged)item).PropertyChanged += (o, args) => NotifyPropertyChanged(o, list + "_" + args.PropertyName);
                // SecurityArmingSetting derives from AlarmByPassParameters, so arming settings
                // also take this branch.
                if (item is AlarmByPassParameters)
                {
                    AlarmByPassParameters zone = (AlarmByPassParameters)item;
                    // A zone field change reports, for example,
                    // "myAlarmByPassParameters_ByPassParameters".
                    zone.PropertyChanged += (o, value, name) => NotifyPropertyChanged(o, list + "_" + name);
                    // One handler shared by every sensor of the zone reports any sensor change as
                    // the zone's "_ByPassParameters", with the zone as sender.
                    PropertyChangedEventHandler sensorChanged = (o, args) => NotifyPropertyChanged(zone, list + "_ByPassParameters");
                    // Sensors present when the zone is added are hooked here; later ones are
                    // hooked through the CollectionChanged handler below.
                    foreach (PanelAC.SensorInfo info in zone.ByPassSensorInfo)
                        info.PropertyChanged += sensorChanged;
                    zone.ByPassSensorInfo.CollectionChanged += (s, a) =>
                    {
                        if (a.NewItems != null)
                            foreach (PanelAC.SensorInfo info in a.NewItems)
                                info.PropertyChanged += sensorChanged;
                    };
                }
                // Targets present now and targets added later each report "_Target", with the
                // target itself as sender.
                foreach (ObservableCollection<ControlTargets> targets in targetsOf(item))
                {
                    foreach (ControlTargets target in targets)
                        target.PropertyChanged += (o, args) => NotifyPropertyChanged(o, list + "_Target");
                    targets.CollectionChanged += (s, a) =>
                    {
                        if (a.NewItems != null)
                            foreach (ControlTargets target in a.NewItems)
                                target.PropertyChanged += (o, args) => NotifyPropertyChanged(o, list + "_Target");
                    };
                }
            }
        }

        public string SecurityAreaJsonMark
        {
            get { return _SecurityAreaJsonMark; }
        }

        /// <summary>
        /// SaveArea writes the area block when this flag or isSaveName is set, then clears both.
        /// </summary>
        public bool isSaveDelayParameters { get; set; }

        /// <summary>
        /// 默认延时参数：不启用，报警、进入、退出延时各 10 秒，重新布防，离开方式 0
        /// </summary>
        public void SetDefaultDelayParam()
        {
            // Clear and six Adds raise "DelayParameters" seven times. Indexes 0-5 receive enable
            // 0, delays 10, 10 and 10, re-arm 1, and leave mode 0.
            DelayParameters.Clear();
            foreach (byte b in new byte[] { 0, 10, 10, 10, 1, 0 })
                DelayParameters.Add(b);
        }
    }
}
