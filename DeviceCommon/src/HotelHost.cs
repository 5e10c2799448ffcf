/*
 * Holds the configuration of a hotel host controller: hotel scenes, room states, ports,
 * third-party panels, card-reader mode and owner logic, kept in observable collections and
 * notifying properties. The constructor and the collection handlers pass item and collection
 * changes upward as host-level notifications, each name prefixed with its collection's name, so
 * one listener on the host hears edits made deep inside the tree. Loading a project loses these
 * handlers, so SetHotelHostAdditionalDevoceNotify must run again to re-attach the per-item ones.
 * ReadDeviceConfig and SaveDeviceConfig choose which section readers or writers run from the page
 * index and the device generation. They stop at the first failure and hand over to the base class
 * only when every chosen section succeeds.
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
    /// 酒店主机：房间控制器之外，还有取电卡、门铃、房态、酒店场景、主人逻辑、扩展回路与第三方面板
    /// </summary>
    [Serializable]
    public partial class HotelHost : BusRCU
    {
        #region 内部类型

        /// <summary>
        /// 酒店场景：各功能是否参与（按位）、灯光亮度与时间、空调窗帘门铃、风机、干接点、地暖、目标
        /// </summary>
        [Serializable]
        public class HotelSceneInfo : FunctionBasic
        {
            public byte ZoneID { get; set; }

            /// <summary>
            /// 参与场景的功能，按位（0 灯光，1 空调窗帘门铃，2 干接点 …）
            /// </summary>
            public ObservableCollection<byte> SceneFunctionEnableList = new ObservableCollection<byte>();
            public ObservableCollection<byte> SceneBrightnessList = new ObservableCollection<byte>();
            public ObservableCollection<byte> SceneLightRunTime = new ObservableCollection<byte>();
            public ObservableCollection<byte> SceneACAndCurtainAndDoorBell = new ObservableCollection<byte>();
            public ObservableCollection<byte> SceneFan = new ObservableCollection<byte>();
            public ObservableCollection<byte> SceneDryContact = new ObservableCollection<byte>();
            public ObservableCollection<byte> SceneBlockPanelList = new ObservableCollection<byte>();
            public ObservableCollection<FHModuleChannel> SceneFHConfig = new ObservableCollection<FHModuleChannel>();
            public ObservableCollection<ControlTargets> SceneControlTargets = new ObservableCollection<ControlTargets>();

            /// <summary>
            /// Both constructors call SetEvent. The field initialisers create the collections
            /// before either constructor body runs, so every subscription finds a list that is not
            /// null.
            /// </summary>
            public HotelSceneInfo()
            {
                SetEvent();
            }

            public HotelSceneInfo(Guid guid, Guid project)
                : base(guid, project)
            {
                SetEvent();
            }

            private void SetEvent()
            {
                // Each handler passes the collection itself and its field name. A scene added to
                // HotelHost.myHotelSceneInfo that raises "SceneFan" reaches host listeners as
                // "MyHotelSceneInfo_SceneFan".
                SceneFunctionEnableList.CollectionChanged += (s, e) => NotifyPropertyChanged(SceneFunctionEnableList, "SceneFunctionEnableList");
                SceneBrightnessList.CollectionChanged += (s, e) => NotifyPropertyChanged(SceneBrightnessList, "SceneBrightnessList");
                SceneLightRunTime.CollectionChanged += (s, e) => NotifyPropertyChanged(SceneLightRunTime, "SceneLightRunTime");
                SceneACAndCurtainAndDoorBell.CollectionChanged += (s, e) => NotifyPropertyChanged(SceneACAndCurtainAndDoorBell, "SceneACAndCurtainAndDoorBell");
                SceneFan.CollectionChanged += (s, e) => NotifyPropertyChanged(SceneFan, "SceneFan");
                SceneDryContact.CollectionChanged += (s, e) => NotifyPropertyChanged(SceneDryContact, "SceneDryContact");
                SceneBlockPanelList.CollectionChanged += (s, e) => NotifyPropertyChanged(SceneBlockPanelList, "SceneBlockPanelList");
            }

            public bool isSaveSceneFunctionEnable { get; set; }
            public bool isSaveSceneLightRuntime { get; set; }
            public bool isSaveSceneLightBrightness { get; set; }
            public bool isSaveSceneACAndCurtainAndDoorBell { get; set; }
            public bool isSaveSceneFan { get; set; }
            public bool isSaveGenerationTwoDoorBell { get; set; }
            public bool isSaveGenerationTwoDryContact { get; set; }
            public bool isSaveSceneBlockPanelList { get; set; }
        }

        /// <summary>
        /// 房态：房态号与所绑定的场景
        /// </summary>
        [Serializable]
        public class HotelRoomStatus
        {
            public enum HotelRoomStatusEnum
            {
                /// <summary>
                /// Thirteen states, numbered 0 to 12, and each enum value equals the number in its
                /// name.
                /// </summary>
                RoomStatus0 = 0, RoomStatus1, RoomStatus2, RoomStatus3, RoomStatus4, RoomStatus5, RoomStatus6,
                RoomStatus7, RoomStatus8, RoomStatus9, RoomStatus10, RoomStatus11, RoomStatus12,
            }

            public HotelRoomStatusEnum ID { get; set; }

            public byte Enable { get; set; }

            public byte BindScene { get; set; }

            public byte Delay { get; set; }

            public bool isSaveInfo { get; set; }
        }

        /// <summary>
        /// 主机端口的用途与参数
        /// </summary>
        [Serializable]
        public class HotelHostPortInfo
        {
            public byte ID { get; set; }

            public byte Enable { get; set; }

            public byte Type { get; set; }

            public byte Param1 { get; set; }

            public byte Param2 { get; set; }

            public byte Param3 { get; set; }

            public bool isSaveInfo { get; set; }
        }

        /// <summary>
        /// 第三方面板：使能、地址，以及它占用的干接点范围
        /// </summary>
        [Serializable]
        public class HotelHosteThirdPartPanel
        {
            public byte ID { get; set; }

            public byte Enable { get; set; }

            public byte SubnetID { get; set; }

            public byte DeviceID { get; set; }

            /// <summary>
            /// DryContactStart and DryContactEnd form an inclusive range of loop IDs. While Enable
            /// is 1, CheckHotelHostThridPartPanelDryContactEnable reports each dry contact inside
            /// that range as unavailable.
            /// </summary>
            public byte DryContactStart { get; set; }

            public byte DryContactEnd { get; set; }

            public bool isSaveInfo { get; set; }
        }

        /// <summary>
        /// 插卡取电方式与检测时间
        /// </summary>
        [Serializable]
        public class HostelHostCardReadWays
        {
            public int Ways { get; set; }

            public int IndoorDetectionTime { get; set; }

            public int NoActionDetectionTime { get; set; }

            public int WithActionDetectionTime { get; set; }

            public int OutdoorDetectionTime { get; set; }

            public bool isSaveInfo { get; set; }
        }

        /// <summary>
        /// 主人逻辑（有人、无人、睡眠等模式的判断与输出）
        /// </summary>
        [Serializable]
        public class HotelHostOwnerLogic : INotifyPropertyChanged
        {
            public enum HotelHostOwnerLogicDefine
            {
                /// <summary>
                /// Values are explicit where the series jumps. Logic02 is 2 and the next three
                /// count on as 3, 4 and 5. Value 1 has no name, and the night-shield entries sit at
                /// 2049 to 2052.
                /// </summary>
                EnterShildLogic = 0,
                Logic02 = 2,
                RoomOccupiedModeLogic,
                UnmanaegModeLogics,
                UnmanaegModeShildLogic,
                RoomOccupiedModeNightShildLogic2049 = 2049,
                RoomOccupiedModeNightShildLogic2050 = 2050,
                RoomOccupiedModeNightShildLogic2051 = 2051,
                RoomOccupiedModeNightShildLogic2052 = 2052,
            }

            /// <summary>
            /// 逻辑成立时输出的场景
            /// </summary>
            [Serializable]
            public class LogicOuputBindScene
            {
                public enum LogicOuputBindSceneNameDefineEnum
                {
                    /// <summary>
                    /// Values run from 0 to 3 in declaration order.
                    /// </summary>
                    RoomOccupiedDayWelocmeGust = 0,
                    RoomOccupiedNightWelcomeGust,
                    UnmanaegModeDayWelocmeBackHome,
                    UnmanaegModeNightWelocmeBackHome,
                }

                public LogicOuputBindSceneNameDefineEnum LogicOuputBindSceneNameDefine { get; set; }

                public string Name { get; set; }

                public byte Enable { get; set; }

                public byte SceneNo { get; set; }

                public int Delay { get; set; }

                public bool isSaveInfo { get; set; }
            }

            /// <summary>
            /// 睡眠模式下空调进入节能
            /// </summary>
            [Serializable]
            public class SleepModeACEnergySaving
            {
                public byte Enable { get; set; }

                public int Delay { get; set; }

                public bool isSaveInfo { get; set; }
            }

            /// <summary>
            /// 绑定或屏蔽的干接点
            /// </summary>
            [Serializable]
            public class BindOrShildDryContactKey
            {
                public byte DryContactKey { get; set; }

                public byte Enable { get; set; }
            }

            /// <summary>
            /// NonSerialized on the backing field keeps subscribers out of binary serialization.
            /// After deserialization the event is null until handlers are attached again, and
            /// Changed tolerates that.
            /// </summary>
            [field: NonSerialized]
            public event PropertyChangedEventHandler PropertyChanged;

            private int _StarHour;
            private int _StarMinute;
            private int _EndHour;
            private int _EndMinute;
            private byte _Enable;
            private byte _LogicTrueOutputType;
            private byte _GateMagnetismAlarmType;
            private int _GateMagnetismAlarmDetectionTime;
            private int _UnmannedModeDetectiontime;
            private int _CheckInTimeoutTime;
            private int _ShildFunctionListDelay;

            public HotelHostOwnerLogicDefine ID { get; set; }

            /// <summary>
            /// Raises "BasicInfo" instead of its own name, as CheckInTimeoutTime does, so a
            /// listener keyed on that name hears both. These setters raise on every assignment,
            /// even of an equal value, unlike HotelHost's own properties.
            /// </summary>
            public byte Enable { get { return _Enable; } set { _Enable = value; Changed("BasicInfo"); } }

            public int StarHour { get { return _StarHour; } set { _StarHour = value; Changed("StarHour"); } }

            public int StarMinute { get { return _StarMinute; } set { _StarMinute = value; Changed("StarMinute"); } }

            /// <summary>
            /// Raises "StarHour", the same name the start hour uses, so one listener name covers
            /// both hours. EndMinute likewise shares "StarMinute".
            /// </summary>
            public int EndHour { get { return _EndHour; } set { _EndHour = value; Changed("StarHour"); } }

            public int EndMinute { get { return _EndMinute; } set { _EndMinute = value; Changed("StarMinute"); } }

            public byte LogicTrueOutputType { get { return _LogicTrueOutputType; } set { _LogicTrueOutputType = value; Changed("LogicTrueOutputType"); } }

            /// <summary>
            /// Both gate-magnetism setters raise the same name, "GateMagnetismDrycontact", so a
            /// listener cannot tell the type from the detection time by name.
            /// </summary>
            public byte GateMagnetismAlarmType { get { return _GateMagnetismAlarmType; } set { _GateMagnetismAlarmType = value; Changed("GateMagnetismDrycontact"); } }

            public int GateMagnetismAlarmDetectionTime { get { return _GateMagnetismAlarmDetectionTime; } set { _GateMagnetismAlarmDetectionTime = value; Changed("GateMagnetismDrycontact"); } }

            public int UnmannedModeDetectiontime { get { return _UnmannedModeDetectiontime; } set { _UnmannedModeDetectiontime = value; Changed("UnmannedModeDetectiontime"); } }

            public int CheckInTimeoutTime { get { return _CheckInTimeoutTime; } set { _CheckInTimeoutTime = value; Changed("BasicInfo"); } }

            /// <summary>
            /// Raises "ShildFunctionList", the same name the ShildFunctionList collection raises
            /// when its contents change.
            /// </summary>
            public int ShildFunctionListDelay { get { return _ShildFunctionListDelay; } set { _ShildFunctionListDelay = value; Changed("ShildFunctionList"); } }

            /// <summary>
            /// These sleep-mode settings are plain auto-properties and raise no change notification
            /// when assigned.
            /// </summary>
            public byte SleepModeAreaDryContactStart { get; set; }
            public byte SleepModeAreaDryContactEnd { get; set; }
            public byte SleepModeAreaThirdPartPanelStart { get; set; }
            public byte SleepModeAreaThirdPartPanelEnd { get; set; }
            public int SleepModeEnterDeepSleepModeDelay { get; set; }
            public int iSleepModeEnterDeepSleepModeDelay { get; set; }
            public int SleepModeACEnterECODelay { get; set; }
            public byte SleepModeReadingLightBindDryContact { get; set; }
            public byte SleepModeDryContactButton { get; set; }

            /// <summary>
            /// 夜间有人模式下屏蔽的功能
            /// </summary>
            public ObservableCollection<byte> RoomOccupiedNightShildList = new ObservableCollection<byte>();

            /// <summary>
            /// 屏蔽的功能
            /// </summary>
            public ObservableCollection<byte> ShildFunctionList = new ObservableCollection<byte>();

            /// <summary>
            /// The constructor does not watch this collection, the dry-contact bind list or the AC
            /// saving object, so edits to them raise nothing through PropertyChanged.
            /// </summary>
            public ObservableCollection<LogicOuputBindScene> myLogicOuputBindScene = new ObservableCollection<LogicOuputBindScene>();

            public ObservableCollection<BindOrShildDryContactKey> BindDryContact = new ObservableCollection<BindOrShildDryContactKey>();

            public SleepModeACEnergySaving mySleepModeACEnergySaving = new SleepModeACEnergySaving();

            /// <summary>
            /// Ties the two shield lists to Changed, so adding, removing or clearing entries raises
            /// the list's own name.
            /// </summary>
            public HotelHostOwnerLogic()
            {
                RoomOccupiedNightShildList.CollectionChanged += (s, e) => Changed("RoomOccupiedNightShildList");
                ShildFunctionList.CollectionChanged += (s, e) => Changed("ShildFunctionList");
            }

            public bool isSaveBasicInfo { get; set; }
            public bool isSaveGateMagnetismInfo { get; set; }
            public bool isSaveRoomOccupiedStartAndEndTime { get; set; }
            public bool isSaveLogicTrueOutputType { get; set; }
            public bool isSaveRoomOccupiedNightShildInfo { get; set; }
            public bool isSaveRoomOccupiedDayShildInfo { get; set; }
            public bool isSaveUnmanneShildInfo { get; set; }
            public bool isSaveUnmannedModeDetectiontime { get; set; }
            public bool isSaveRoomOccupiedDayWelcomeGuest { get; set; }
            public bool isSaveRoomOccupiedNightWelcomeGuest { get; set; }
            public bool isSaveRoomOccupiedDayBackHome { get; set; }
            public bool isSaveRoomOccupiedNightBackHome { get; set; }

            /// <summary>
            /// Checks PropertyChanged for null before invoking it. A setter called with no
            /// subscribers, such as right after deserialization, therefore just stores its value.
            /// </summary>
            private void Changed(string name)
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        // 扩展回路起始地址：读取无负载，回复（起始地址）；写入为读取 + 2
        public const int ReadSubModuleStartAddressCommand = 0xF0C0;

        // 第二代主机基本标签（网络参数）的页面号
        public const int GenerationTwoBasicPage = 0x0901;

        /// <summary>
        /// JsonProperty makes Newtonsoft.Json serialize this private field, so the output carries
        /// the "HotelHost" mark. HotelHostJsonMark exposes it read-only.
        /// </summary>
        [JsonProperty]
        private string _HotelHostJsonMark = "HotelHost";

        private byte _CardReadType;
        private int _ExtendDoorbellUVConrtolEnable;
        private byte _ExtendChannelStartAddress;
        private int _RoomOccupiedLeaveDelay;

        public ObservableCollection<HotelSceneInfo> myHotelSceneInfo = new ObservableCollection<HotelSceneInfo>();
        public ObservableCollection<HotelRoomStatus> myHotelRoomStatus = new ObservableCollection<HotelRoomStatus>();
        public ObservableCollection<HotelHostPortInfo> myHotelHostPortInfo = new ObservableCollection<HotelHostPortInfo>();
        public ObservableCollection<HotelHosteThirdPartPanel> myHotelHosteThirdPartPanel = new ObservableCollection<HotelHosteThirdPartPanel>();
        public ObservableCollection<HotelHostOwnerLogic> myHotelHostOwnerLogic = new ObservableCollection<HotelHostOwnerLogic>();
        public HostelHostCardReadWays myHotelHostCardReadWays = new HostelHostCardReadWays();

        /// <summary>
        /// 取电卡（最多两个）与扩展门铃
        /// </summary>
        public ObservableCollection<PanelAC.SensorInfo> myCardReaderInfo = new ObservableCollection<PanelAC.SensorInfo>();
        public ObservableCollection<PanelAC.SensorInfo> myExtendDoorbell = new ObservableCollection<PanelAC.SensorInfo>();

        /// <summary>
        /// 过滤的面板（地址、通道、使能）
        /// </summary>
        public ObservableCollection<PanelAC.SensorInfo> myFilterPanelList = new ObservableCollection<PanelAC.SensorInfo>();

        public ObservableCollection<FanFunctionBasic> myFanFunctionList = new ObservableCollection<FanFunctionBasic>();
        public ObservableCollection<FHModuleChannel> myFHChannel = new ObservableCollection<FHModuleChannel>();

        /// <summary>
        /// 门长时间未关的报警设置（使能、延时、类型、回路、场景 …）
        /// </summary>
        public ObservableCollection<byte> DoorLongTimeOpenAlarm = new ObservableCollection<byte>();

        /// <summary>
        /// 门铃状态触发的干接点
        /// </summary>
        public ObservableCollection<byte> DoorbellStatusTriggleDryContact = new ObservableCollection<byte>();

        /// <summary>
        /// 通用开关触发的场景
        /// </summary>
        public ObservableCollection<byte> myUVTriggleSceneList = new ObservableCollection<byte>();

        /// <summary>
        /// 回来时恢复的功能
        /// </summary>
        public ObservableCollection<byte> RestoreListWhenBackAgain = new ObservableCollection<byte>();

        /// <summary>
        /// Room status, door alarm, UV scene and restore lists raise only a collection-level name.
        /// The scene, owner-logic, doorbell, fan and floor-heating lists also hook each added item.
        /// </summary>
        public HotelHost()
        {
            myHotelSceneInfo.CollectionChanged += MyHotelSceneInfo_CollectionChanged;
            myHotelRoomStatus.CollectionChanged += (s, e) => NotifyPropertyChanged(this, "myHotelRoomStatus");
            myHotelHostOwnerLogic.CollectionChanged += MyHotelHostOwnerLogic_CollectionChanged;
            myExtendDoorbell.CollectionChanged += MyExtendDoorbell_CollectionChanged;
            myFanFunctionList.CollectionChanged += MyFanFunctionList_CollectionChanged;
            myFHChannel.CollectionChanged += MyFHChannel_CollectionChanged;
            DoorLongTimeOpenAlarm.CollectionChanged += (s, e) => NotifyPropertyChanged(this, "DoorLongTimeOpenAlarm");
            myUVTriggleSceneList.CollectionChanged += (s, e) => NotifyPropertyChanged(this, "myUVTriggleSceneList");
            RestoreListWhenBackAgain.CollectionChanged += (s, e) => NotifyPropertyChanged(this, "RestoreListWhenBackAgain");
        }

        public string HotelHostJsonMark
        {
            get { return _HotelHostJsonMark; }
        }

        #region 通知

        /// <summary>
        /// Only an Add action hooks the new items. Remove, Replace, Move and Reset skip the loop
        /// and raise just "myHotelSceneInfo".
        /// </summary>
        private void MyHotelSceneInfo_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (var v in e.NewItems)
                {
                    // Items that are not HotelSceneInfo are skipped. Each scene change is
                    // re-raised with the scene as the object, the new value, and the property name
                    // prefixed by "MyHotelSceneInfo_".
                    if (v is HotelSceneInfo)
                        (v as HotelSceneInfo).PropertyChanged += (obj, value, name) => NotifyPropertyChanged(this, obj, value, "MyHotelSceneInfo_" + name);
                }
            }
            NotifyPropertyChanged(this, "myHotelSceneInfo");
        }

        /// <summary>
        /// Detaching before attaching keeps one FanFunction_PropertyChanged per fan, even if the
        /// same item is added again or SetHotelHostAdditionalDevoceNotify runs later. Removing a
        /// handler that is not attached does nothing.
        /// </summary>
        private void MyFanFunctionList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (var v in e.NewItems)
                {
                    if (v is FanFunctionBasic)
                    {
                        (v as FanFunctionBasic).PropertyChanged -= FanFunction_PropertyChanged;
                        (v as FanFunctionBasic).PropertyChanged += FanFunction_PropertyChanged;
                    }
                }
            }
            NotifyPropertyChanged(this, "myFanFunctionList");
        }

        /// <summary>
        /// Forwards the fan, its new value and the name, so a fan property named X reaches host
        /// listeners as "myFanFunctionList_X".
        /// </summary>
        private void FanFunction_PropertyChanged(object obj, object propervalue, string propertyname)
        {
            NotifyPropertyChanged(this, obj, propervalue, "myFanFunctionList_" + propertyname);
        }

        /// <summary>
        /// Uses the same detach-then-attach pattern as the fan list, with names prefixed
        /// "myFHChannel_".
        /// </summary>
        private void MyFHChannel_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (var v in e.NewItems)
                {
                    if (v is FHModuleChannel)
                    {
                        (v as FHModuleChannel).PropertyChanged -= FHChannel_PropertyChanged;
                        (v as FHModuleChannel).PropertyChanged += FHChannel_PropertyChanged;
                    }
                }
            }
            NotifyPropertyChanged(this, "myFHChannel");
        }

        private void FHChannel_PropertyChanged(object obj, object propervalue, string propertyname)
        {
            NotifyPropertyChanged(this, obj, propervalue, "myFHChannel_" + propertyname);
        }

        /// <summary>
        /// Owner logic raises standard PropertyChangedEventArgs, which carry no value, so null is
        /// forwarded as the value. Setting StarHour on an item yields
        /// "myHotelHostOwnerLogic_StarHour".
        /// </summary>
        private void MyHotelHostOwnerLogic_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (var v in e.NewItems)
                {
                    if (v is HotelHostOwnerLogic)
                        (v as HotelHostOwnerLogic).PropertyChanged += (o, args) => NotifyPropertyChanged(this, o, null, "myHotelHostOwnerLogic_" + args.PropertyName);
                }
            }
            NotifyPropertyChanged(this, "myHotelHostOwnerLogic");
        }

        /// <summary>
        /// Every property change of an added doorbell sensor becomes the single name
        /// "myExtendDoorbell_SensorInfo", with null as the value. Listeners learn which sensor
        /// changed but not which property.
        /// </summary>
        private void MyExtendDoorbell_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (var v in e.NewItems)
                {
                    if (v is PanelAC.SensorInfo)
                        (v as PanelAC.SensorInfo).PropertyChanged += (o, args) => NotifyPropertyChanged(this, o, null, "myExtendDoorbell_SensorInfo");
                }
            }
            NotifyPropertyChanged(this, "myExtendDoorbell");
        }

        /// <summary>
        /// 页面打开时连上酒店部分的属性通知（读入的项目里事件不会保存）
        /// </summary>
        public void SetHotelHostAdditionalDevoceNotify()
        {
            // Each loop runs -= then +=, leaving each item with one copy of these named handlers.
            // Calling this every time a page opens therefore does not stack subscriptions from
            // earlier calls.
            foreach (HotelSceneInfo scene in myHotelSceneInfo)
            {
                scene.PropertyChanged -= HotelSceneInfo_PropertyChanged;
                scene.PropertyChanged += HotelSceneInfo_PropertyChanged;
            }
            foreach (FanFunctionBasic fan in myFanFunctionList)
            {
                fan.PropertyChanged -= FanFunction_PropertyChanged;
                fan.PropertyChanged += FanFunction_PropertyChanged;
            }
            foreach (FHModuleChannel channel in myFHChannel)
            {
                channel.PropertyChanged -= FHChannel_PropertyChanged;
                channel.PropertyChanged += FHChannel_PropertyChanged;
            }
            foreach (HotelHostOwnerLogic logic in myHotelHostOwnerLogic)
            {
                logic.PropertyChanged -= HotelHostOwnerLogic_PropertyChanged;
                logic.PropertyChanged += HotelHostOwnerLogic_PropertyChanged;
            }
        }

        /// <summary>
        /// Produces the same prefixed name as the Add-time scene hook, so listeners handle changes
        /// from either path alike.
        /// </summary>
        private void HotelSceneInfo_PropertyChanged(object obj, object propervalue, string propertyname)
        {
            NotifyPropertyChanged(this, obj, propervalue, "MyHotelSceneInfo_" + propertyname);
        }

        /// <summary>
        /// Like the Add-time owner-logic hook, this forwards null as the value because the standard
        /// event args carry none.
        /// </summary>
        private void HotelHostOwnerLogic_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(this, sender, null, "myHotelHostOwnerLogic_" + e.PropertyName);
        }

        #endregion

        #region 属性

        /// <summary>
        /// 取电方式
        /// </summary>
        public byte CardReadType
        {
            get { return _CardReadType; }
            set
            {
                // The equality check means that assigning the current value raises nothing. The
                // three properties below behave the same way.
                if (_CardReadType != value)
                {
                    _CardReadType = value;
                    NotifyPropertyChanged(this, "CardReadType");
                }
            }
        }

        /// <summary>
        /// 扩展门铃控制通用开关的使能
        /// </summary>
        public int ExtendDoorbellUVConrtolEnable
        {
            get { return _ExtendDoorbellUVConrtolEnable; }
            set
            {
                if (_ExtendDoorbellUVConrtolEnable != value)
                {
                    _ExtendDoorbellUVConrtolEnable = value;
                    NotifyPropertyChanged(this, "ExtendDoorbellUVConrtolEnable");
                }
            }
        }

        /// <summary>
        /// 扩展回路的起始地址
        /// </summary>
        public byte ExtendChannelStartAddress
        {
            get { return _ExtendChannelStartAddress; }
            set
            {
                if (_ExtendChannelStartAddress != value)
                {
                    _ExtendChannelStartAddress = value;
                    NotifyPropertyChanged(this, "ExtendChannelStartAddress");
                }
            }
        }

        /// <summary>
        /// 离开有人模式的延时（秒）
        /// </summary>
        public int RoomOccupiedLeaveDelay
        {
            get { return _RoomOccupiedLeaveDelay; }
            set
            {
                if (_RoomOccupiedLeaveDelay != value)
                {
                    _RoomOccupiedLeaveDelay = value;
                    NotifyPropertyChanged(this, "RoomOccupiedLeaveDelay");
                }
            }
        }

        #endregion

        #region 保存标志

        public bool isSaveAcAndCurtainAndDoorbellAllocation { get; set; }
        public bool isSaveFanDelay { get; set; }
        public bool isSaveFanListAllocation { get; set; }
        public bool isSaveACPanelSysList { get; set; }
        public bool isSaveAirConditionerDelay { get; set; }
        public bool isSaveDoorbellStatusTriggleDryContact { get; set; }
        public bool isSavemyUVTriggleSceneList { get; set; }
        public bool isSavemyExtendDoorbellInfo { get; set; }
        public bool isSavemyCardReaderInfo { get; set; }
        public bool isSaveRoomOccupiedLeaveDelay { get; set; }
        public bool isSaveRestoreListWhenBackAgain { get; set; }
        public bool isSaveMyHotelHostThirdPartPanelEnable { get; set; }
        public bool isSaveHotelRoomStatus { get; set; }
        public bool isSaveDoorLongTimeOpenAlarm { get; set; }

        #endregion

        /// <summary>
        /// 干接点数：型号表给出 51 路、120 路干接点的酒店主机按其读取，其余按回路数
        /// </summary>
        protected override int DryContactCount
        {
            get
            {
                // The 51-channel lists are checked first, so a type found in both a 51 list and
                // the 120 list reports 51. A type in none of the lists falls back to the base
                // count.
                if (HotelHostDeviceTypeList.HotelHostHas51DryChnsDeviceTypeList.Contains(DeviceType)
                    || HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoWith51DrycontactDeviceTypeLists.Contains(DeviceType))
                    return 51;
                if (HotelHostDeviceTypeList.HotelHostHas120DryChnsDeviceTypeList.Contains(DeviceType))
                    return 120;
                return base.DryContactCount;
            }
        }

        /// <summary>
        /// 干接点在第三方面板占用的范围内且该面板启用时不可用
        /// </summary>
        public override bool CheckHotelHostThridPartPanelDryContactEnable(DryContactKey key)
        {
            // Any is false for an empty panel list, so the result is then true. Example: an
            // enabled panel with start 5 and end 8 makes LoopID 5 and 8 false and 9 true. A panel
            // whose Enable is 0, or whose start exceeds its end, blocks nothing.
            return !myHotelHosteThirdPartPanel.Any(p => p.Enable == 1 && key.LoopID >= p.DryContactStart && key.LoopID <= p.DryContactEnd);
        }

        /// <summary>
        /// 按空调、地暖、风机与窗帘的回路配置标出每个回路的组合用途
        /// </summary>
        public void CheckLightChannelCombinationInfo()
        {
            // Each flag is recomputed from the current configs, so a channel removed from a
            // function loses its flag on the next call. One channel can carry several flags at
            // once.
            foreach (LightBasic light in myLightDimmerList)
            {
                // The loop ID is narrowed to byte so it can be compared with the byte channel
                // lists held in each function's config.
                byte id = (byte)light.LoopID;
                // Only functions whose FunctionEnable equals 1 count, and with no HVAC object the
                // AC flag is false. Example: an enabled AC whose channel config holds 3 and 4
                // marks channels 3 and 4 as AC.
                light.isCombineAsAC = myHVAC != null && myHVAC.myHVACFunction.Any(p => p.FunctionEnable == 1 && p.HotelHostACChannelConfig.Contains(id));
                light.isCombineAsFH = myFHChannel.Any(p => p.FunctionEnable == 1 && p.BindFunctionChannelID == id);
                light.isFanChannel = myFanFunctionList.Any(p => p.FunctionEnable == 1 && p.HotelHostFanChannelConfig.Contains(id));
                light.isCombineAsCurtain = myCurtainChannel.Any(p => p.FunctionEnable == 1 && p.HotelHostCurtainChannelConfig.Contains(id));
            }
        }

        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            // PageIndex is compared as an integer with GenerationTwoBasicPage. On the function
            // page, element binds are read only when isGenerationTwo is true. On the logic page,
            // filter panels are read only when it is false, owner logic only when it is true, and
            // IR codes and channel remarks only when hasIRItems is set.
            if ((int)PageIndex == GenerationTwoBasicPage && !ReadNetworkInfo())
                return false;
            // 回路标签的（第二代）二元绑定、空调、窗帘、地暖与风扇
            if ((PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.Page_SceneFucntion) && !((!isGenerationTwo || ReadElementBinds()) && ReadHVACs() && ReadCurtains() && ReadFHChannels() && ReadFans()))
                return false;
            // 场景标签的酒店场景与房态
            if ((PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.Page_SceneInfo) && !ReadHotelScenesAndRoomStatus())
                return false;
            // 高级设置的其他设置、（第一代）锁面板过滤、（第二代）红外学习码、码库页的通道备注与温度广播来源和主人逻辑
            if ((PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.Page_LogicAndAuotoPro) && !(ReadOtherSettings() && (isGenerationTwo || ReadFilterPanels()) && (!hasIRItems || ReadIRCodes() && myIRSender.ReadChannelRemarksAndBroadcastTarget()) && (!isGenerationTwo || ReadOwnerLogics())))
                return false;
            // Reached only when every reader selected for the page returned true. The && chains
            // short-circuit, so the first failing reader stops the rest. Example: Page_SceneInfo
            // runs just the scene and room-status reader, then the base reader, while AllInfo runs
            // every group in order.
            return base.ReadDeviceConfig(PageIndex);
        }

        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            // Mirrors ReadDeviceConfig section for section and passes PageIndex to most writers.
            // SaveOtherSettings takes no page, and the IR channel remarks are always saved with
            // AllInfo, whatever page is being saved.
            if ((int)PageIndex == GenerationTwoBasicPage && !SaveBasicNetworkInfo(PageIndex))
                return false;
            if ((PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.Page_SceneFucntion) && !((!isGenerationTwo || SaveElementBinds(PageIndex)) && SaveHVACs(PageIndex) && SaveCurtains(PageIndex) && SaveFHChannels(PageIndex) && SaveFans(PageIndex)))
                return false;
            if ((PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.Page_SceneInfo) && !SaveHotelScenesAndRoomStatus(PageIndex))
                return false;
            if ((PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.Page_LogicAndAuotoPro) && !(SaveOtherSettings() && (isGenerationTwo || SaveFilterPanels(PageIndex)) && (!hasIRItems || SaveIRCodes(PageIndex) && myIRSender.SaveChannelRemarksAndBroadcastTarget(DeviceReadPageDefine.AllInfo)) && (!isGenerationTwo || SaveOwnerLogics(PageIndex))))
                return false;
            // Runs only after every selected writer returned true. A failure stops the later
            // writers but does not undo the ones that already ran.
            return base.SaveDeviceConfig(PageIndex);
        }

        /// <summary>
        /// 读取扩展回路的起始地址
        /// </summary>
        public bool ReadSubModuleStartAddressInformation()
        {
            // buf starts null and is passed by ref. After a successful send the code reads the
            // reply from buf, taking the start address from its first payload byte.
            byte[] buf = null;
            if (!HDLUDP.AddBufToSndList(ref buf, ReadSubModuleStartAddressCommand, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                return false;
            // Assigning through the property raises "ExtendChannelStartAddress" only when the
            // value differs from the stored one.
            ExtendChannelStartAddress = buf[HDLUDP.PayloadOffset];
            // Calls the pause between requests with 10. The save path passes 20.
            CommonFunction.TimeBetwnNext(10, this);
            return true;
        }

        public bool SaveSubModuleStartAddressInformation()
        {
            // The payload is the single start-address byte.
            byte[] buf = new byte[] { ExtendChannelStartAddress };
            // The write command is the read command plus 2, so 0xF0C0 + 2 = 0xF0C2. On failure the
            // method returns false without pausing.
            if (!HDLUDP.AddBufToSndList(ref buf, ReadSubModuleStartAddressCommand + 2, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                return false;
            CommonFunction.TimeBetwnNext(20, this);
            return true;
        }
    }
}
