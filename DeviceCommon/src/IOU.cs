/*
 * Models a module that extends DryContact with an embedded HVAC, a Logic, indicator-light status
 * and seasonal temperature settings. SetHVACSubnetIDAndDeviceID and SetmyLogic create the HVAC and
 * Logic on demand and give them this device's GUIDs, type and address.
 * SetIOUAdditionalDevoceNotify then subscribes to all four parts. It re-raises their changes
 * through this device's NotifyPropertyChanged, with name prefixes that show the source.
 * ReadDeviceConfig and SaveDeviceConfig run a fixed sequence of steps, chosen by the page index.
 * They stop at the first failure and report progress as they go.
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace DeviceCommon
{
    /// <summary>
    /// IOU 模块（酒店用干接点与继电器混合模块）：干接点之外还有空调、逻辑、指示灯状态、季节温度设置
    /// </summary>
    [Serializable]
    public class IOU : DryContact
    {
        /// <summary>
        /// 季节设置：夏季、冬季的节能、默认、回家三种情况下的温度、模式与风速，以及切换时执行的目标
        /// </summary>
        [Serializable]
        public class SeasonalSetting : INotifyPropertyChanged
        {
            /// <summary>
            /// Not serialized, so subscribers are not part of the binary-serialized state.
            /// </summary>
            [field: NonSerialized]
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Enable plus eighteen settings: for each season, three situations, each with a
            /// temperature, a mode and a fan-speed byte, stored as given with no range check.
            /// </summary>
            private byte _Enable;
            private byte _SummerEnergySave;
            private byte _SummerEnergySaveMode;
            private byte _SummerEnergySaveFanSpeed;
            private byte _SummerDefault;
            private byte _SummerDefaultMode;
            private byte _SummerDefaultFanSpeed;
            private byte _SummerGetHome;
            private byte _SummerGetHomeMode;
            private byte _SummerGetHomeFanSpeed;
            private byte _WinterEnergySave;
            private byte _WinterEnergySaveMode;
            private byte _WinterEnergySaveFanSpeed;
            private byte _WinterDefault;
            private byte _WinterDefaultMode;
            private byte _WinterDefaultFanSpeed;
            private byte _WinterGetHome;
            private byte _WinterGetHomeMode;
            private byte _WinterGetHomeFanSpeed;

            /// <summary>
            /// Every setter raises Changed even when the value is unchanged, and all of them report
            /// the same name "SeasonalSetting", so listeners learn that something changed but not
            /// which field.
            /// </summary>
            public byte Enable { get { return _Enable; } set { _Enable = value; Changed(); } }

            public byte SummerEnergySave { get { return _SummerEnergySave; } set { _SummerEnergySave = value; Changed(); } }

            public byte SummerEnergySaveMode { get { return _SummerEnergySaveMode; } set { _SummerEnergySaveMode = value; Changed(); } }

            public byte SummerEnergySaveFanSpeed { get { return _SummerEnergySaveFanSpeed; } set { _SummerEnergySaveFanSpeed = value; Changed(); } }

            public byte SummerDefault { get { return _SummerDefault; } set { _SummerDefault = value; Changed(); } }

            public byte SummerDefaultMode { get { return _SummerDefaultMode; } set { _SummerDefaultMode = value; Changed(); } }

            public byte SummerDefaultFanSpeed { get { return _SummerDefaultFanSpeed; } set { _SummerDefaultFanSpeed = value; Changed(); } }

            public byte SummerGetHome { get { return _SummerGetHome; } set { _SummerGetHome = value; Changed(); } }

            public byte SummerGetHomeMode { get { return _SummerGetHomeMode; } set { _SummerGetHomeMode = value; Changed(); } }

            public byte SummerGetHomeFanSpeed { get { return _SummerGetHomeFanSpeed; } set { _SummerGetHomeFanSpeed = value; Changed(); } }

            public byte WinterEnergySave { get { return _WinterEnergySave; } set { _WinterEnergySave = value; Changed(); } }

            public byte WinterEnergySaveMode { get { return _WinterEnergySaveMode; } set { _WinterEnergySaveMode = value; Changed(); } }

            public byte WinterEnergySaveFanSpeed { get { return _WinterEnergySaveFanSpeed; } set { _WinterEnergySaveFanSpeed = value; Changed(); } }

            public byte WinterDefault { get { return _WinterDefault; } set { _WinterDefault = value; Changed(); } }

            public byte WinterDefaultMode { get { return _WinterDefaultMode; } set { _WinterDefaultMode = value; Changed(); } }

            public byte WinterDefaultFanSpeed { get { return _WinterDefaultFanSpeed; } set { _WinterDefaultFanSpeed = value; Changed(); } }

            public byte WinterGetHome { get { return _WinterGetHome; } set { _WinterGetHome = value; Changed(); } }

            public byte WinterGetHomeMode { get { return _WinterGetHomeMode; } set { _WinterGetHomeMode = value; Changed(); } }

            public byte WinterGetHomeFanSpeed { get { return _WinterGetHomeFanSpeed; } set { _WinterGetHomeFanSpeed = value; Changed(); } }

            /// <summary>
            /// Adding or removing targets raises no event from this class.
            /// </summary>
            public ObservableCollection<ControlTargets> Targets = new ObservableCollection<ControlTargets>();

            public bool isSaveSeasonalSetting { get; set; }

            /// <summary>
            /// The IOU forwards this as "mySeasonalSetting_SeasonalSetting".
            /// </summary>
            private void Changed()
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("SeasonalSetting"));
            }
        }

        /// <summary>
        /// JsonProperty makes Newtonsoft serialize this private field, so the JSON always carries
        /// the fixed value "IOU"; IOUJsonMark exposes it read-only.
        /// </summary>
        [JsonProperty]
        private string _IOUJsonMark = "IOU";

        private byte _VoltageAdjust;
        private byte _DoorBellRunTime;

        /// <summary>
        /// 模块内的空调功能
        /// </summary>
        public HVAC myHVAC { get; set; }

        /// <summary>
        /// 模块内的逻辑
        /// </summary>
        public Logic myLogic { get; set; }

        /// <summary>
        /// Created together with the device, unlike myHVAC and myLogic, so it is non-null after
        /// construction unless replaced.
        /// </summary>
        public HotelLEDIndicatorStatus myHotelLEDIndicatorStatus = new HotelLEDIndicatorStatus();

        public SeasonalSetting mySeasonalSetting = new SeasonalSetting();

        public IOU()
        {
        }

        public string IOUJsonMark
        {
            get { return _IOUJsonMark; }
        }

        /// <summary>
        /// 电压校正
        /// </summary>
        public byte VoltageAdjust
        {
            get { return _VoltageAdjust; }
            set
            {
                // Notifies only on a real change; DoorBellRunTime below follows the same rule.
                if (_VoltageAdjust != value)
                {
                    _VoltageAdjust = value;
                    NotifyPropertyChanged(this, "VoltageAdjust");
                }
            }
        }

        /// <summary>
        /// 门铃运行时间
        /// </summary>
        public byte DoorBellRunTime
        {
            get { return _DoorBellRunTime; }
            set
            {
                if (_DoorBellRunTime != value)
                {
                    _DoorBellRunTime = value;
                    NotifyPropertyChanged(this, "DoorBellRunTime");
                }
            }
        }

        /// <summary>
        /// 指示灯状态的页数：每个干接点一页
        /// </summary>
        [JsonIgnore]
        public byte MaxLEDStatusCount
        {
            // One page per dry-contact key; the byte cast truncates, so 256 keys would give 0.
            // JsonIgnore keeps this derived value out of the JSON.
            get { return (byte)myDryContactKey.Count; }
        }

        /// <summary>
        /// 模块内的空调与本设备同一地址
        /// </summary>
        public void SetHVACSubnetIDAndDeviceID()
        {
            // Creates the HVAC on first use, and on every call copies identity and address again,
            // so call it again after this device's address changes to keep the two aligned.
            if (myHVAC == null)
                myHVAC = new HVAC();
            myHVAC.DeviceGuid = DeviceGuid;
            myHVAC.ProjectGuid = ProjectGuid;
            myHVAC.DeviceType = DeviceType;
            myHVAC.SubnetID = SubnetID;
            myHVAC.DeviceID = DeviceID;
            myHVAC.DeviceIP = DeviceIP;
        }

        /// <summary>
        /// 模块内的逻辑与本设备同一地址
        /// </summary>
        public void SetmyLogic()
        {
            // Same pattern as the HVAC: lazy creation, then identity and address copied on each
            // call.
            if (myLogic == null)
                myLogic = new Logic();
            myLogic.DeviceGuid = DeviceGuid;
            myLogic.ProjectGuid = ProjectGuid;
            myLogic.DeviceType = DeviceType;
            myLogic.SubnetID = SubnetID;
            myLogic.DeviceID = DeviceID;
            myLogic.DeviceIP = DeviceIP;
        }

        /// <summary>
        /// 页面打开时连上空调、逻辑、指示灯状态与季节设置的属性通知
        /// </summary>
        public void SetIOUAdditionalDevoceNotify()
        {
            // Both set-up calls run first, so myHVAC and myLogic are non-null before subscribing.
            SetHVACSubnetIDAndDeviceID();
            SetmyLogic();
            // Removing before adding keeps a single subscription per handler however often this
            // runs; removing a handler that is not attached does nothing.
            myHVAC.PropertyChanged -= SubDevice_PropertyChanged;
            myHVAC.PropertyChanged += SubDevice_PropertyChanged;
            myLogic.PropertyChanged -= SubDevice_PropertyChanged;
            myLogic.PropertyChanged += SubDevice_PropertyChanged;
            myHotelLEDIndicatorStatus.PropertyChanged -= HotelLEDIndicatorStatus_PropertyChanged;
            myHotelLEDIndicatorStatus.PropertyChanged += HotelLEDIndicatorStatus_PropertyChanged;
            mySeasonalSetting.PropertyChanged -= SeasonalSetting_PropertyChanged;
            mySeasonalSetting.PropertyChanged += SeasonalSetting_PropertyChanged;
        }

        /// <summary>
        /// Passes the sub-device's four values through unchanged, so listeners see the HVAC or
        /// Logic itself as obj.
        /// </summary>
        private void SubDevice_PropertyChanged(object obj, object function, object property, string propertyname)
        {
            NotifyPropertyChanged(obj, function, property, propertyname);
        }

        private void HotelLEDIndicatorStatus_PropertyChanged(object obj, object property, string propertyname)
        {
            // Adds a prefix to the name. A PleaseWaitDelay change arrives as
            // "myHotelLEDIndicatorStatus_PleaseWaitDelay" with the new value. A target change
            // arrives as "myHotelLEDIndicatorStatus_myLEDIndicatorTargets_" plus the target's own
            // name.
            NotifyPropertyChanged(this, property, null, "myHotelLEDIndicatorStatus_" + propertyname);
        }

        private void SeasonalSetting_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The SeasonalSetting instance is passed as the function argument.
            NotifyPropertyChanged(this, sender, null, "mySeasonalSetting_" + e.PropertyName);
        }

        /// <summary>
        /// 读取配置；isReadRemark 为 false 时不读设备备注
        /// </summary>
        public bool ReadDeviceConfig(DeviceReadPageDefine PageIndex, bool isReadRemark)
        {
            // Each step returns false at its first failure and skips the rest, including the
            // remark read at the end.
            if (!ReadDeviceBasciCommonConfig(PageIndex))
                return false;
            // 回路与干接点：IOU 的回路页，或酒店主机的回路页（基本与回路标签）与干接点标签；场景：场景页或酒店主机的场景标签
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.LoopIOU || PageIndex == DeviceReadPageDefine.IOUChannel
                || PageIndex == DeviceReadPageDefine.LoopHotel || PageIndex == DeviceReadPageDefine.Page_SceneFucntion || PageIndex == DeviceReadPageDefine.Page_DryContact)
            {
                // The factory passed here builds LightRelay objects bound to this device's GUID
                // and project.
                if (!ReadChannels(() => new LightRelay(DeviceGuid, ProjectGuid)))
                    return false;
                // Progress reads 30 after channels, 60 after the dry-contact keys and config, and
                // 90 after scenes; a scene-only page jumps straight to 90.
                OnProcess(30);
                if (!ReadDryContactKeys())
                    return false;
                if (!ReadDryContactConfig())
                    return false;
                OnProcess(60);
            }
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.LightScene || PageIndex == DeviceReadPageDefine.Page_SceneInfo)
            {
                if (!ReadSceneInfo())
                    return false;
                OnProcess(90);
            }
            // 模块内的逻辑：逻辑页（酒店主机高级设置的逻辑标签），按逻辑页面自己的方式整页读取
            if (PageIndex == DeviceReadPageDefine.Page_LogicAndAuotoPro)
            {
                // The logic gets this address first, then is read as a whole with AllInfo,
                // whatever page triggered it.
                SetmyLogic();
                if (!myLogic.ReadDeviceConfig(DeviceReadPageDefine.AllInfo))
                    return false;
            }
            // The overall result is that of the remark and read-pages step, which receives
            // isReadRemark.
            return ReadDeviceRemarkAddSetReadPages(PageIndex, isReadRemark);
        }

        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            // The base-signature overload always reads remarks.
            return ReadDeviceConfig(PageIndex, true);
        }

        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            // Save steps run in a fixed order, base first, and each receives PageIndex; the read
            // path instead filters pages here.
            if (!base.SaveDeviceConfig(PageIndex))
                return false;
            if (!SaveChannels(PageIndex, false))
                return false;
            if (!SaveSceneInfo(PageIndex, 90))
                return false;
            // 模块内的逻辑：逻辑页写入逻辑页面标记了修改的部分
            if (PageIndex == DeviceReadPageDefine.Page_LogicAndAuotoPro)
            {
                // Unlike reading, the logic save receives the page index itself, not AllInfo.
                SetmyLogic();
                if (!myLogic.SaveDeviceConfig(PageIndex))
                    return false;
            }
            // Cleared only after every step succeeded; any failure returns early and leaves the
            // flag set.
            isDeviceInfoChanged = false;
            OnProcess(100);
            return true;
        }
    }
}
