using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;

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
            public byte AlarmByPassTrigger { get; set; }
            public byte AlarmByPassStatus { get; set; }
            public byte AlarmByPassAlarmEnable { get; set; }
            public byte AlarmByPassAlarmMode { get; set; }
            public byte AlarmByPassEntryDelayTimes { get; set; }
            public byte AlarmByPassNormalSetting { get; set; }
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
            public int ArmingType { get; set; }
            public int ArmingTriggerEnableWhenLeaving { get; set; }
            public bool isSaveArmingTriggerEnableWhenLeaving { get; set; }
            public ObservableCollection<ControlTargets> OnTarget = new ObservableCollection<ControlTargets>();
            public ObservableCollection<ControlTargets> OffTarget = new ObservableCollection<ControlTargets>();
        }

        /// <summary>
        /// 基本报警：报警类型与目标
        /// </summary>
        [Serializable]
        public class SecurityBasicAlarm
        {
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
        public class SecurityArmingModeParameters
        {
            public byte ID { get; set; }
            public byte Enable { get; set; }
            public byte Hour { get; set; }
            public byte Minute { get; set; }
            public byte ModeChoose { get; set; }
            public bool isSaveInfo { get; set; }
        }

        /// <summary>
        /// 假期报警：使能、开始与结束的时分秒，开始与结束时的目标
        /// </summary>
        [Serializable]
        public class SecurityVacationAlarmSetting
        {
            public byte ID { get; set; }
            public byte Enable { get; set; }
            public byte StartHour { get; set; }
            public byte StartMinute { get; set; }
            public byte StartSecond { get; set; }
            public byte EndHour { get; set; }
            public byte EndMinute { get; set; }
            public byte EndSecond { get; set; }
            public bool isSaveVacationTimeInfo { get; set; }
            public ObservableCollection<ControlTargets> OnTarget = new ObservableCollection<ControlTargets>();
            public ObservableCollection<ControlTargets> OffTarget = new ObservableCollection<ControlTargets>();
            public bool isSaveInfo { get; set; }
        }

        #endregion

        [JsonProperty]
        private string _SecurityAreaJsonMark = "SecurityArea";

        /// <summary>
        /// 延时参数：0 启用，1 报警延时，2 进入延时，3 退出延时，4 重新布防，5 离开方式
        /// </summary>
        public ObservableCollection<byte> DelayParameters = new ObservableCollection<byte>();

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
            SetEvent();
        }

        public SecurityArea(Guid guid, Guid project)
            : base(guid, project)
        {
            SetEvent();
        }

        private void SetEvent()
        {
            DelayParameters.CollectionChanged += (s, e) =>
            {
                NotifyPropertyChanged(DelayParameters, "DelayParameters");
            };
            myByPassSettingArmingSetting.CollectionChanged += (s, e) =>
            {
                if (e.NewItems == null) return;
                foreach (PanelAC.SensorInfo info in e.NewItems)
                    info.PropertyChanged += (o, args) => NotifyPropertyChanged(o, "myByPassSettingArmingSetting_" + (args.PropertyName == "Remark" ? "Remark" : "SensorInfo"));
            };
        }

        public string SecurityAreaJsonMark
        {
            get { return _SecurityAreaJsonMark; }
        }

        public bool isSaveDelayParameters { get; set; }

        /// <summary>
        /// 默认延时参数：不启用，报警、进入、退出延时各 10 秒，重新布防，离开方式 0
        /// </summary>
        public void SetDefaultDelayParam()
        {
            DelayParameters.Clear();
            foreach (byte b in new byte[] { 0, 10, 10, 10, 1, 0 })
                DelayParameters.Add(b);
        }
    }
}
