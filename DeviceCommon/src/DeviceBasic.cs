/*
 * Holds what every device record shares: address, model, remark, identity Guids, version strings
 * and page bookkeeping, plus many runtime flags that JsonIgnore keeps out of saved JSON. Most
 * settable properties compare the new value and call NotifyPropertyChanged only on a change; that
 * call marks isDeviceInfoChanged and raises PropertyChanged. OnProcess reports read/write progress
 * through both the progress event and PropertyChanged. GetAllFunctions collects loops by
 * reflection from the public collection fields of the concrete subclass, and the lookup methods
 * search its result. Subclasses override the virtual model text, value limit and scene or sequence
 * remarks.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;

namespace DeviceCommon
{
    /// <summary>
    /// 设备基类：地址、型号、备注、读写页面以及属性变化通知
    /// </summary>
    [Serializable]
    public partial class DeviceBasic
    {
        /// <summary>
        /// 读写页面定义：0 读取所有信息，其余值对应界面上的一页或一组设置
        /// </summary>
        public enum DeviceReadPageDefine
        {
            // 页面号与 ReadedPages 中记录的页面号一致
            AllInfo = 0,
            /// <summary>
            /// These page numbers are explicit. ReadedPages stores page numbers as ints and is not
            /// JsonIgnore'd, so changing a value changes the meaning of saved lists.
            /// </summary>
            YieldNo1 = 0x64,
            LoopDimmer = 0x0101,
            LoopRelay = 0x0201,
            LoopDMX = 0x0401,
            // 面板页面的标签与页面（UserPanelControl.GetDownloadOrUploadPageIndex：1280 + 页）：基本信息、按键、
            // 页面总览（尚无页面时）、地热页、空调页
            PanelBasic = 0x0501,
            PanelButton = 0x0502,
            PanelPageOverview = 0x0503,
            PanelFH = 0x0508,
            PanelAC = 0x051C,
            Loop2R = 0x0604,
            LoopDryD = 0x0606,
            LoopIOU = 0x0609,
            LoopHotel = 0x0614,
            LogicReadOnBlock = 0x1102,
            DeviceReadPage2049 = 2049,
            DeviceReadPage2050 = 2050,
            DeviceReadPage2051 = 2051,
            DeviceReadPage2052 = 2052,
            DeviceReadPage2053 = 2053,
            DeviceReadPage2054 = 2054,
            DeviceReadPage2055 = 2055,
            DeviceReadPage2056 = 2056,
            DeviceReadPage2057 = 2057,
            DeviceReadPage2058 = 2058,
            DeviceReadPage2059 = 2059,
            DeviceReadPage2060 = 2060,
            DeviceReadPage2061 = 2061,
            DeviceReadPage2062 = 2062,
            DeviceReadPage2063 = 2063,
            DeviceReadPage2064 = 2064,
            DeviceReadPage2065 = 2065,
            // 其余页面
            All = 0x2000,
            /// <summary>
            /// Members without a value count up from All: AllConfig is 0x2001, None is 0x2002 and
            /// so on, so inserting a member in this run shifts every later number.
            /// </summary>
            AllConfig,
            None,
            Null,
            myNULL,
            ReadNone,
            ReadDefault,
            NOGetPage,
            Config0,
            PageIndex0InforMation,
            Eff,
            Font,
            Key,
            Scene,
            LocalScene,
            LightScene,
            LightSequence,
            DimmerBasic,
            P1HDLDimmerAllInfo,
            P1HDLDimmerCurrentStatus,
            P1HDLDimmerSetParamter,
            P1HDLDimmerRunningTimeInfo,
            P1HDLDimmerWorkingTimeInfo,
            DALI2Ballasts,
            RelayChannel,
            PanelMusic,
            PanelFreshAir,
            PanelMetalLight,
            PanelMetalCurtain,
            mySceneButtonSet,
            myLEDSleepGroup,
            UserEnviroPanelStyle_SaveHKVersionPanelStyle,
            Page_SceneFucntion,
            Page_SceneInfo,
            Page_LogicAndAuotoPro,
            Page_DryContact,
            DryContactChannel,
            DryContactRelay,
            DryContactDimmer,
            DryContactCurtain,
            DryContactCurrent,
            // IOU 在干接点页面（UserDryContactControl）上打开，其干接点标签请求的就是 DryContactChannel
            IOUChannel = DryContactChannel,
            /// <summary>
            /// Without this explicit value, the next member would follow the alias and repeat
            /// DryContactRelay's number. DryContactCurrent + 1 is left unassigned, and the members
            /// after this count up from here.
            /// </summary>
            DryContactTemperature = DryContactCurrent + 2,
            DryContactSecurity,
            DryContactAdditionalLED,
            Page_HotelHost_Port,
            DeviceReadPage1,
            LogicBasic,
            LogicTable,
            LogicUV,
            SensorBasic,
            SensorLogic,
            SensorSecurity,
            SensorIR,
            SensorRangeAndLogic,
            P2HaikeSenserStatus,
            HVACBasic,
            HVACOperation,
            FloorHeatingSetting,
            FloorHeatingChannel,
            FloorHeatingTarget,
            Request_DeviceTamperatureFHParaArea,
            GatewayBasic,
            GatewayFunction,
            GatewayFilter,
            GatewayDriver,
            GatewayRemoteControl,
            E_SecurityAreaSetupPage,
            E_ArmingAndDisarmingPage,
            E_AlarmSettingPage,
            E_AdvancedAlarmSettngPage,
            E_ByPassSettingPage,
            EnergyBasicInfoPage,
            EnergyLocalInfoPage,
            EnergyPulseInfoPage,
            EnergyModbusInfoPage,
            EnergyHistoryInfoPage,
            TypeBacNetBasic,
            TypeBacNetControlTarget,
            BacNetBasicInfo = TypeBacNetBasic, // BacNet reads by these names the pages its page asks for
            BacNetConfigList = TypeBacNetControlTarget,
            /// <summary>
            /// Counts on from the alias above, so its value is TypeBacNetControlTarget + 1.
            /// </summary>
            无效,
            转换器,
            第一页, //工程导入时设备的页面号（无编号，取本枚举接下来的空号）
        }

        /// <summary>
        /// 属性变化：obj 发生变化的对象，function 所属回路（可为空），property 新的值，propertyname 属性名
        /// </summary>
        public delegate void PropertyChangeDelegate(object obj, object function, object property, string propertyname);

        /// <summary>
        /// The event's backing field is excluded from binary serialization, so subscribers are not
        /// written out with the device.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangeDelegate PropertyChanged;

        private int _DeviceType;
        private byte _SubnetID;
        private byte _DeviceID;
        /// <summary>
        /// OldSubnetID and OldDeviceID are set through plain setters that raise no notification and
        /// do not mark the device changed.
        /// </summary>
        private byte _OldSubnetID;
        private byte _OldDeviceID;
        private string _DeviceIP = "";
        private string _Remark = "";
        private string _MAC = "";
        /// <summary>
        /// Each new instance gets its own Guid. Equals compares devices by this value, and loading
        /// a project can replace it through the DeviceGuid setter.
        /// </summary>
        private Guid _DeviceGuid = Guid.NewGuid();
        private Guid _ProjectGuid;
        private Guid _DeviceChildNodeGuid;
        private CommonEnum.DeviceAddType _DeviceAddType;
        private string _FirmwareVersion = "";
        private string _HardwareVersion = "";
        private bool _isSaveRemark = false;
        private bool _DeviceOnlineStatus = false;
        private bool _isSelected = false;
        private int _CurrenProcess = 0;

        public DeviceBasic()
        {
            // The add time is the moment of construction; a deserializer that sets the property
            // afterwards replaces it.
            AddInProjectDateTime = DateTime.Now;
        }

        #region 地址与型号

        /// <summary>
        /// 设备型号
        /// </summary>
        public int DeviceType
        {
            get { return _DeviceType; }
            set
            {
                // The notifying setters share this pattern: an equal value returns silently, so
                // assigning the same type twice raises nothing and leaves isDeviceInfoChanged
                // alone.
                if (_DeviceType != value)
                {
                    _DeviceType = value;
                    // This two-argument call binds to the overload whose first parameter is the
                    // property value. Handlers therefore receive the device itself as property and
                    // read the new value from it.
                    NotifyPropertyChanged(this, "DeviceType");
                }
            }
        }

        /// <summary>
        /// 子网号；修改后需要同步到设备
        /// </summary>
        public byte SubnetID
        {
            get { return _SubnetID; }
            set
            {
                if (_SubnetID != value)
                {
                    _SubnetID = value;
                    NotifyPropertyChanged(this, "SubnetID");
                }
            }
        }

        /// <summary>
        /// 设备号
        /// </summary>
        public byte DeviceID
        {
            get { return _DeviceID; }
            set
            {
                if (_DeviceID != value)
                {
                    _DeviceID = value;
                    NotifyPropertyChanged(this, "DeviceID");
                }
            }
        }

        /// <summary>
        /// 设备上当前的子网号（修改地址前）
        /// </summary>
        public byte OldSubnetID
        {
            get { return _OldSubnetID; }
            set { _OldSubnetID = value; }
        }

        /// <summary>
        /// 设备上当前的设备号（修改地址前）
        /// </summary>
        public byte OldDeviceID
        {
            get { return _OldDeviceID; }
            set { _OldDeviceID = value; }
        }

        /// <summary>
        /// 设备或其所在网关的IP
        /// </summary>
        public string DeviceIP
        {
            get { return _DeviceIP; }
            set
            {
                // Strings compare by value, so assigning the same IP text again raises nothing.
                if (_DeviceIP != value)
                {
                    _DeviceIP = value;
                    NotifyPropertyChanged(this, "DeviceIP");
                }
            }
        }

        /// <summary>
        /// 设备备注；要写入设备时由修改处置 isSaveRemark
        /// </summary>
        public string Remark
        {
            get { return _Remark; }
            set
            {
                if (_Remark != value)
                {
                    _Remark = value;
                    NotifyPropertyChanged(this, "Remark");
                }
            }
        }

        /// <summary>
        /// A plain flag: changing it raises no notification.
        /// </summary>
        public bool isSaveRemark
        {
            get { return _isSaveRemark; }
            set { _isSaveRemark = value; }
        }

        public string MAC
        {
            get { return _MAC; }
            set
            {
                if (_MAC != value)
                {
                    _MAC = value;
                    NotifyPropertyChanged(this, "MAC");
                }
            }
        }

        public Guid DeviceGuid
        {
            get { return _DeviceGuid; }
            set { _DeviceGuid = value; }
        }

        public Guid ProjectGuid
        {
            get { return _ProjectGuid; }
            set { _ProjectGuid = value; }
        }

        /// <summary>
        /// 设备所在的设备目录节点
        /// </summary>
        public Guid DeviceChildNodeGuid
        {
            get { return _DeviceChildNodeGuid; }
            set
            {
                if (_DeviceChildNodeGuid != value)
                {
                    _DeviceChildNodeGuid = value;
                    NotifyPropertyChanged(this, "DeviceChildNodeGuid");
                }
            }
        }

        public CommonEnum.DeviceAddType DeviceAddType
        {
            get { return _DeviceAddType; }
            set
            {
                if (_DeviceAddType != value)
                {
                    _DeviceAddType = value;
                    NotifyPropertyChanged(this, "DeviceAddType");
                }
            }
        }

        public DateTime AddInProjectDateTime { get; set; }

        public string FirmwareVersion
        {
            get { return _FirmwareVersion; }
            set
            {
                if (_FirmwareVersion != value)
                {
                    _FirmwareVersion = value;
                    NotifyPropertyChanged(this, "FirmwareVersion");
                }
            }
        }

        /// <summary>
        /// Unlike FirmwareVersion, this setter raises no notification and does not set
        /// isDeviceInfoChanged.
        /// </summary>
        public string HardwareVersion
        {
            get { return _HardwareVersion; }
            set { _HardwareVersion = value; }
        }

        public string MCUHint { get; set; }

        public string UpgradeVersion { get; set; }

        public string DeviceSecretKey { get; set; }

        /// <summary>
        /// 已经读取过的页面（页面号）
        /// </summary>
        public List<int> ReadedPages = new List<int>();

        /// <summary>
        /// Holds the current page request and, unlike ReadedPages, is excluded from JSON.
        /// </summary>
        [JsonIgnore]
        public DeviceReadPageDefine PageIndex { get; set; }

        #endregion

        #region 型号信息（由型号决定，不保存）

        /// <summary>
        /// 型号名称
        /// </summary>
        [JsonIgnore]
        public virtual string strModel
        {
            // The default model text is the type number, so DeviceType 1234 gives "1234";
            // subclasses override it.
            get { return DeviceType.ToString(); }
        }

        /// <summary>
        /// 型号描述
        /// </summary>
        [JsonIgnore]
        public virtual string strDescription
        {
            // Uses the runtime class name, so a subclass instance reports its own class rather
            // than DeviceBasic.
            get { return GetType().Name; }
        }

        /// <summary>
        /// 设备分类名（即设备类名）
        /// </summary>
        [JsonIgnore]
        public string DeviceCategory
        {
            get { return GetType().Name; }
        }

        /// <summary>
        /// 列表中显示的提示：地址、型号与备注
        /// </summary>
        [JsonIgnore]
        public string DeviceHint
        {
            // Subnet 1, device 20, model "1234" and remark "Hall" give "1-20 1234 Hall"; an empty
            // remark leaves a trailing space.
            get { return SubnetID + "-" + DeviceID + " " + strModel + " " + Remark; }
        }

        [JsonIgnore]
        public string strSupplier { get; set; }

        [JsonIgnore]
        public string strUIDHex { get; set; }

        [JsonIgnore]
        public string strActive { get; set; }

        /// <summary>
        /// 回路的最大值（调光亮度等）
        /// </summary>
        [JsonIgnore]
        public virtual byte intMaxValue
        {
            // Default loop maximum; subclasses override it for other ranges.
            get { return 100; }
        }

        #endregion

        #region 运行状态（不保存）

        [JsonIgnore]
        public Rectangle StringRectangle { get; set; }

        [JsonIgnore]
        public bool DeviceOnlineStatus
        {
            get { return _DeviceOnlineStatus; }
            set
            {
                if (_DeviceOnlineStatus != value)
                {
                    _DeviceOnlineStatus = value;
                    // Online changes notify, but NotifyPropertyChanged excludes them from the
                    // isDeviceInfoChanged mark.
                    NotifyPropertyChanged(this, "DeviceOnlineStatus");
                }
            }
        }

        [JsonIgnore]
        public bool isSelected
        {
            get { return _isSelected; }
            set { _isSelected = value; }
        }

        [JsonIgnore]
        public bool isDragOver { get; set; }

        [JsonIgnore]
        public bool isSearchByGroupBroadcast { get; set; }

        [JsonIgnore]
        public bool isHotelSend { get; set; }

        [JsonIgnore]
        public bool isHotelCommandSearch { get; set; }

        [JsonIgnore]
        public bool isHasE548Resopne { get; set; }

        [JsonIgnore]
        public bool isNeedSysDeviceAddress { get; set; }

        [JsonIgnore]
        public bool isSettingDeviceInfoAndNoChangeStatus { get; set; }

        [JsonIgnore]
        public bool isStopSysDeviceTarget { get; set; }

        [JsonIgnore]
        public bool isStarNewSysDeviceTarget { get; set; }

        [JsonIgnore]
        public bool isSysingDeviceTarget { get; set; }

        [JsonIgnore]
        public bool isReadDefaultConfig { get; set; }

        [JsonIgnore]
        public bool isDeviceInfoChanged { get; set; }

        [JsonIgnore]
        public bool isNeedUpdateToAccess { get; set; }

        [JsonIgnore]
        public bool isUpgrading { get; set; }

        [JsonIgnore]
        public bool Downloading { get; set; }

        [JsonIgnore]
        public bool DownloadFail { get; set; }

        [JsonIgnore]
        public bool Uploading { get; set; }

        [JsonIgnore]
        public bool UploaFail { get; set; }

        [JsonIgnore]
        public bool isUploaded { get; set; }

        [JsonIgnore]
        public bool Resetting { get; set; }

        [JsonIgnore]
        public bool ResetFail { get; set; }

        [JsonIgnore]
        public bool ResetSuccess { get; set; }

        [JsonIgnore]
        public bool isReadedFirewareActive { get; set; }

        [JsonIgnore]
        public bool isHaveFirewareActive { get; set; }

        /// <summary>
        /// 读写进度（百分比）
        /// </summary>
        [JsonIgnore]
        public int CurrenProcess
        {
            // Read-only; OnProcess is its one writer.
            get { return _CurrenProcess; }
        }

        [JsonIgnore]
        public List<UpgradeLog> DeviceUpgradeLog = new List<UpgradeLog>();

        [JsonIgnore]
        public List<byte[]> CMD_E5F8Queue = new List<byte[]>();

        /// <summary>
        /// 启用的传感器通用开关
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<UniversalFunction> mySensorEnableUVList = new System.Collections.ObjectModel.ObservableCollection<UniversalFunction>();

        #endregion

        #region 通知

        /// <summary>
        /// 读写进度变化
        /// </summary>
        public void OnProcess(int process)
        {
            // The value is stored before either notification, so handlers that read CurrenProcess
            // see the new percentage. PropertyChanged is raised directly rather than through the
            // virtual NotifyPropertyChanged, so overrides are skipped and isDeviceInfoChanged is
            // untouched.
            _CurrenProcess = process;
            DownloadOrUploadProcessEvent?.Invoke(process);
            if (PropertyChanged != null)
            {
                PropertyChanged(this, null, process, "CurrenProcess");
            }
        }

        /// <summary>
        /// When propertyName is omitted, the compiler supplies the calling member's name; the
        /// setters in this class pass the name explicitly.
        /// </summary>
        public void NotifyPropertyChanged(object property, [System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            NotifyPropertyChanged(this, null, property, propertyName);
        }

        public void NotifyPropertyChanged(object function, object property, string propertyName)
        {
            NotifyPropertyChanged(this, function, property, propertyName);
        }

        public virtual void NotifyPropertyChanged(object obj, object function, object property, string propertyName)
        {
            // Progress and online status are runtime state, so they raise the event without
            // marking the device as changed. Every other name sets isDeviceInfoChanged, even when
            // no handler is subscribed.
            if (propertyName != "CurrenProcess" && propertyName != "DeviceOnlineStatus")
            {
                isDeviceInfoChanged = true;
            }
            if (PropertyChanged != null)
            {
                PropertyChanged(obj, function, property, propertyName);
            }
        }

        #endregion

        #region 比较与查找

        /// <summary>
        /// 同一设备：同一个 DeviceGuid
        /// </summary>
        public bool Equals(DeviceBasic other)
        {
            // Identity is the Guid alone: two records with different addresses but the same
            // DeviceGuid are equal, and null is never equal.
            if (other == null) return false;
            return DeviceGuid == other.DeviceGuid;
        }

        /// <summary>
        /// 设备中的全部回路（所有以 FunctionBasic 为元素的集合）
        /// </summary>
        public IEnumerable<FunctionBasic> GetAllFunctions()
        {
            var list = new List<FunctionBasic>();
            // Only public instance fields of the concrete subclass are scanned, not properties, so
            // a loop collection exposed as a property or a private field is not found.
            foreach (var field in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                // string is an IEnumerable of char, so it is excluded explicitly; arrays and lists
                // both pass.
                if (!typeof(IEnumerable).IsAssignableFrom(field.FieldType) || field.FieldType == typeof(string))
                    continue;
                var items = field.GetValue(this) as IEnumerable;
                if (items == null) continue;
                // Only one level is walked: FunctionBasic items are kept, other items are ignored,
                // and nested collections are not entered. A loop held in two fields appears twice.
                foreach (var item in items)
                {
                    if (item is FunctionBasic)
                        list.Add(item as FunctionBasic);
                }
            }
            // Order follows Type.GetFields, which .NET does not guarantee, and the list is rebuilt
            // by reflection on every call.
            return list;
        }

        /// <summary>
        /// 按回路Guid与回路类型找到回路
        /// </summary>
        public FunctionBasic GetFunctionBasicByGuid(string strGuid, CommonEnum.FunctionList type)
        {
            // First tries Guid plus type, and only if nothing matches runs a second full scan by
            // Guid alone. The match is on the text of FunctionGuid, so strGuid must equal its
            // ToString form exactly.
            return GetAllFunctions().Where(p => p.FunctionGuid.ToString() == strGuid && p.Type == type).FirstOrDefault()
                ?? GetAllFunctions().Where(p => p.FunctionGuid.ToString() == strGuid).FirstOrDefault();
        }

        /// <summary>
        /// 按回路号找到回路；type 为 0 时不区分回路类型
        /// </summary>
        public FunctionBasic GetFunctionBasicByLoopID(byte loopID, int type)
        {
            // type 0 matches any loop type, so loopID 3 with type 0 returns the first loop 3
            // found; type 5 also requires (int)Type == 5. No match gives null.
            return GetAllFunctions().Where(p => p.LoopID == loopID && (type == 0 || (int)p.Type == type)).FirstOrDefault();
        }

        /// <summary>
        /// 灯光设备的场景备注；不是灯光设备时为空
        /// </summary>
        public virtual string GetLightDeviceSceneRemark(byte zoneID, byte sceneID, bool isShowNumber)
        {
            // Base version: with isShowNumber true, scene 7 gives "7"; otherwise it gives an empty
            // string.
            return isShowNumber ? sceneID.ToString() : "";
        }

        /// <summary>
        /// 灯光设备的序列备注；不是灯光设备时为空
        /// </summary>
        public virtual string GetLightDeviceSequenceRemark(byte zoneID, byte sequenceID, bool isShowNumber)
        {
            return isShowNumber ? sequenceID.ToString() : "";
        }

        /// <summary>
        /// 字符串的自然排序键：数字段按数值比较
        /// </summary>
        public static string CompareStrings(string str)
        {
            if (str == null) return "";
            // Each digit run is left-padded to 10 digits, so "Room2" becomes "Room0000000002" and
            // "Room10" becomes "Room0000000010", and an ordinal compare puts 2 before 10. Runs
            // longer than 10 digits are not shortened.
            return System.Text.RegularExpressions.Regex.Replace(str, @"\d+", m => m.Value.PadLeft(10, '0'));
        }

        public virtual void Dispose()
        {
            // Clears all subscribers, so no handler receives this device's events afterwards.
            PropertyChanged = null;
        }

        #endregion
    }
}
