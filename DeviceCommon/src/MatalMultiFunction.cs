/*
 * Holds the editable settings of a multi-function panel device and pulls part of them from the
 * device. Stored values include page-enable bits, date and time display bits, per-feature channel
 * counts, and collections of lights, curtains, shortcuts, environment targets and passwords. Most
 * settings have a matching isSave flag. Edits are funnelled into NotifyPropertyChanged. Scalar
 * setters raise the property's own name, and the constructor subscribes to collection and element
 * events so that it can forward them under prefixed names. ReadTypeMaxChannelCount fills the
 * counts, and ReadButtonEnable then rebuilds myButtonList from ButtonCount, so the counts must be
 * read first.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Specialized;
using Newtonsoft.Json;
using System.Collections.ObjectModel;
using System.Dynamic;


namespace DeviceCommon
{
    /// <summary>
    /// 金属多功能面板
    /// </summary>
    [Serializable]
    public partial class MatalMultiFunction : PanelBasic
    {
        #region 金属面板数据源
        /// <summary>
        /// The JsonProperty attribute makes Json.NET include this private field, so serialized
        /// output carries the marker string. Nothing in this class reassigns it, and the public
        /// property below exposes only a getter.
        /// </summary>
        [JsonProperty]
        private string _MatalMultiFunctionJsonMark = "MatalMultiFunctionJsonMark";

        public string MatalMultiFunctionJsonMark
        {
            get { return _MatalMultiFunctionJsonMark; }
        }

        private Int32 _MetalPanelStandbyDelayTime = 0;

        public Int32 MetalPanelStandbyDelayTime
        {
            get { return _MetalPanelStandbyDelayTime; }
            set
            {
                _MetalPanelStandbyDelayTime = value;
                NotifyPropertyChanged(_MetalPanelStandbyDelayTime, "MetalPanelStandbyDelayTime");
            }
        }

        /// <summary>
        /// The isSave flags in this class follow one pattern: the setter stores the value and then
        /// raises a notification with an empty property name, passing the new flag value, rather
        /// than using the flag's own name.
        /// </summary>
        private Boolean _isSaveMetalPanelStandbyDelayTime = false;

        public Boolean isSaveMetalPanelStandbyDelayTime
        {
            get { return _isSaveMetalPanelStandbyDelayTime; }
            set
            {
                _isSaveMetalPanelStandbyDelayTime = value;
                NotifyPropertyChanged(_isSaveMetalPanelStandbyDelayTime, "");
            }
        }
        #region UIStyle
        private byte _UIStyle = 0;

        public byte UIStyle
        {
            get { return _UIStyle; }
            set
            {
                _UIStyle = value;
                NotifyPropertyChanged(_UIStyle, "UIStyle");
            }
        }
        private Boolean _isSaveUIStyle = false;

        public Boolean isSaveUIStyle
        {
            get { return _isSaveUIStyle; }
            set
            {
                _isSaveUIStyle = value;
                NotifyPropertyChanged(_isSaveUIStyle, "");
            }
        }

        /// <summary>
        /// Unlike isSaveIRSensorSensitivity further down, this setter only stores the value and
        /// raises no change notification.
        /// </summary>
        private Boolean _isSaveIRSensorSensitivityEnable = false;

        public Boolean isSaveIRSensorSensitivityEnable
        {
            get { return _isSaveIRSensorSensitivityEnable; }
            set
            {
                _isSaveIRSensorSensitivityEnable = value;
            }
        }

        /// <summary>
        /// These are public fields whose CollectionChanged events the constructor subscribes to.
        /// Assigning a new collection instance to one of them leaves that instance unsubscribed, so
        /// notifications flow only while the original instances are edited in place.
        /// </summary>
        public ObservableCollection<LightBasic> myCommonLight = new ObservableCollection<LightBasic>();
        public ObservableCollection<CurtainChannelBasic> myCommonCurtain = new ObservableCollection<CurtainChannelBasic>();
        public ObservableCollection<byte> ShortcutScene = new ObservableCollection<byte>();
        public ObservableCollection<byte> ShortCutPage = new ObservableCollection<byte>();
        private Boolean _isSaveShortcutScene = false;
        private Boolean _isSaveShortcutPage = false;

        public Boolean isSaveShortcutScene
        {
            get { return _isSaveShortcutScene; }
            set 
            { 
                _isSaveShortcutScene = value;
                NotifyPropertyChanged(_isSaveShortcutScene, "");
            }
        }

        public Boolean isSaveShortcutPage
        {
            get { return _isSaveShortcutPage; }
            set
            {
                _isSaveShortcutPage = value;
                NotifyPropertyChanged(_isSaveShortcutPage, "");
            }
        }

        /// <summary>
        /// EnviromentTarget elements get a PropertyChanged handler when added, while
        /// EnviromentDisplay holds plain bytes and reports only collection changes. The isSave
        /// auto-properties for both raise no notifications.
        /// </summary>
        public ObservableCollection<byte> EnviromentDisplay = new ObservableCollection<byte>();
        public ObservableCollection<PanelAC.SensorInfo> EnviromentTarget = new ObservableCollection<PanelAC.SensorInfo>();

        public bool isSaveEnviromentDisplay { get; set; }
        public bool isSaveEnviromentTarget { get; set; }

        private Boolean _isSaveIRSensorSensitivity = false;

        public Boolean isSaveIRSensorSensitivity
        {
            get { return _isSaveIRSensorSensitivity; }
            set
            {
                _isSaveIRSensorSensitivity = value;
                NotifyPropertyChanged( _isSaveIRSensorSensitivity, "");
            }
        }
        /// <summary>
        /// HumidityCompensation is a single byte. Its setter stores the value as given and notifies
        /// under its own name with no range check.
        /// </summary>
        private byte _HumidityCompensation = 0;

        public byte HumidityCompensation
        {
            get { return _HumidityCompensation; }
            set
            {
                _HumidityCompensation = value;
                NotifyPropertyChanged(_HumidityCompensation, "HumidityCompensation");
            }
        }

        private Boolean _isSaveHumidityCompensation = false;

        public Boolean isSaveHumidityCompensation
        {
            get { return _isSaveHumidityCompensation; }
            set
            {
                _isSaveHumidityCompensation = value;
                NotifyPropertyChanged(_isSaveHumidityCompensation, "");
            }
        }
        private byte _ScreenHorizontalAndVertical = 0;
        public byte ScreenHorizontalAndVertical
        {
            get { return _ScreenHorizontalAndVertical; }
            set
            {
                _ScreenHorizontalAndVertical = value;
                NotifyPropertyChanged(_ScreenHorizontalAndVertical, "ScreenHorizontalAndVertical");
            }
        }

        public Boolean isSaveScreenHorizontalAndVertical { get; set; }

        private byte _VcomValue = 0;

        public byte VcomValue
        {
            get { return _VcomValue; }
            set
            {
                _VcomValue = value;
                NotifyPropertyChanged(_VcomValue, "VcomValue");
            }
        }

        private bool _isSaveVcomValue = false;

        public Boolean isSaveVcomValue
        {
            get { return _isSaveVcomValue; }
            set
            {
                _isSaveVcomValue = value;
                NotifyPropertyChanged(_isSaveVcomValue, "");
            }
        }

        /// <summary>
        /// The page flags are bits of PageEnableList[0]: bit 0 scene, 1 light, 2 curtain, 3 music,
        /// 4 AC, 5 FH, 6 fresh air, 7 thermostat. For types in intDraleLorDimmerDeviceType this
        /// getter reports true whatever the stored bit is, while the setter still edits the bit. If
        /// PageEnableList is null or empty, the getter returns false and the setter does nothing.
        /// </summary>
        public bool bitScenePage
        {
            get
            {
                if(MatalMultiFunctionDeviceTypeList.intDraleLorDimmerDeviceType.Contains(DeviceType))
                    return true;
                bool bit = false;
                if (PageEnableList != null && PageEnableList.Count > 0)
                {
                    // Example: with PageEnableList[0] equal to 0x13 (binary 0001 0011), bits 0, 1
                    // and 4 are set, so the scene, light and AC getters return true and the
                    // curtain getter returns false.
                    bit = CommonFunction.GetBit(PageEnableList[0], 0) == 1;
                }
                return bit;
            }
            set
            {
                if (PageEnableList != null && PageEnableList.Count > 0)
                {
                    if (value)
                        PageEnableList[0] = CommonFunction.SetBit(PageEnableList[0], 0);
                    else
                        PageEnableList[0] = CommonFunction.ClearBit(PageEnableList[0], 0);
                }
            }
        }
        /// <summary>
        /// Uses the same dimmer-type override as bitScenePage: for those types it always reads
        /// true, and a false written here changes only the stored bit 1.
        /// </summary>
        public bool bitLightPage
        {
            get
            {
                if (MatalMultiFunctionDeviceTypeList.intDraleLorDimmerDeviceType.Contains(DeviceType))
                    return true;
                bool bit = false;
                if (PageEnableList != null && PageEnableList.Count > 0)
                {
                    bit = CommonFunction.GetBit(PageEnableList[0], 1) == 1;
                }
                return bit;
            }
            set
            {
                if (PageEnableList != null && PageEnableList.Count > 0)
                {
                    if (value)
                        PageEnableList[0] = CommonFunction.SetBit(PageEnableList[0], 1);
                    else
                        PageEnableList[0] = CommonFunction.ClearBit(PageEnableList[0], 1);
                }
            }
        }
        /// <summary>
        /// Has no device-type override, so the value always comes from bit 2 of the first
        /// PageEnableList byte, or false when that list is missing or empty.
        /// </summary>
        public bool bitCurtainPage
        {
            get
            {
                bool bit = false;
                if (PageEnableList != null && PageEnableList.Count > 0)
                {
                    bit = CommonFunction.GetBit(PageEnableList[0], 2) == 1;
                }
                return bit;
            }
            set
            {
                if (PageEnableList != null && PageEnableList.Count > 0)
                {
                    if (value)
                        PageEnableList[0] = CommonFunction.SetBit(PageEnableList[0], 2);
                    else
                        PageEnableList[0] = CommonFunction.ClearBit(PageEnableList[0], 2);
                }
            }
        }
        /// <summary>
        /// The override here comes from intDraleLorMusicDeviceType, not the dimmer list, so
        /// music-type panels always report this page as enabled.
        /// </summary>
        public bool bitMusicPage
        {
            get
            {
                if (MatalMultiFunctionDeviceTypeList.intDraleLorMusicDeviceType.Contains(DeviceType))
                    return true;
                bool bit = false;
                if (PageEnableList != null && PageEnableList.Count > 0)
                {
                    bit = CommonFunction.GetBit(PageEnableList[0], 3) == 1;
                }
                return bit;
            }
            set
            {
                if (PageEnableList != null && PageEnableList.Count > 0)
                {
                    if (value)
                        PageEnableList[0] = CommonFunction.SetBit(PageEnableList[0], 3);
                    else
                        PageEnableList[0] = CommonFunction.ClearBit(PageEnableList[0], 3);
                }
            }
        }
        /// <summary>
        /// The AC, FH and fresh-air getters share one override. A DeviceType found in any of the
        /// three lists returns true before PageEnableList is consulted, so the stored bit is never
        /// read for those panels.
        /// </summary>
        public bool bitACPage
        {
            get
            {
                bool bit = false;
                if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceSatinTemperaturePanle.Contains(DeviceType)
                    || MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceMPL40E_TILE_Panle.Contains(DeviceType)
                    || MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceBelriRo.Contains(DeviceType))
                    return true;
                if (PageEnableList != null && PageEnableList.Count > 0)
                {
                    bit = CommonFunction.GetBit(PageEnableList[0], 4) == 1;
                }

                return bit;
            }
            set
            {
                if (PageEnableList != null && PageEnableList.Count > 0)
                {
                    if (value)
                        PageEnableList[0] = CommonFunction.SetBit(PageEnableList[0], 4);
                    else
                        PageEnableList[0] = CommonFunction.ClearBit(PageEnableList[0], 4);
                }
            }
        }
        /// <summary>
        /// Same three-list override as bitACPage, with the stored value taken from bit 5.
        /// </summary>
        public bool bitFHPage
        {
            get
            {
                bool bit = false;
                if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceSatinTemperaturePanle.Contains(DeviceType)
                    || MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceMPL40E_TILE_Panle.Contains(DeviceType)
                    || MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceBelriRo.Contains(DeviceType))
                    return true;
                if (PageEnableList != null && PageEnableList.Count > 0)
                {
                    bit = CommonFunction.GetBit(PageEnableList[0], 5) == 1;
                }
                return bit;
            }
            set
            {
                if (PageEnableList != null && PageEnableList.Count > 0)
                {
                    if (value)
                        PageEnableList[0] = CommonFunction.SetBit(PageEnableList[0], 5);
                    else
                        PageEnableList[0] = CommonFunction.ClearBit(PageEnableList[0], 5);
                }
            }
        }
        /// <summary>
        /// Same three-list override as bitACPage, with the stored value taken from bit 6.
        /// </summary>
        public bool bitFreshAir
        {
            get
            {
                bool bit = false;
                if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceSatinTemperaturePanle.Contains(DeviceType)
                    || MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceMPL40E_TILE_Panle.Contains(DeviceType)
                    || MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceBelriRo.Contains(DeviceType))
                    return true;
                if (PageEnableList != null && PageEnableList.Count > 0)
                {
                    bit = CommonFunction.GetBit(PageEnableList[0], 6) == 1;
                }
                return bit;
            }
            set
            {
                if (PageEnableList != null && PageEnableList.Count > 0)
                {
                    if (value)
                        PageEnableList[0] = CommonFunction.SetBit(PageEnableList[0], 6);
                    else
                        PageEnableList[0] = CommonFunction.ClearBit(PageEnableList[0], 6);
                }
            }
        }
        /// <summary>
        /// Like bitCurtainPage, this has no device-type override and reads bit 7 directly.
        /// </summary>
        public bool bitThermostat
        {
            get
            {
                bool bit = false;
                if (PageEnableList != null && PageEnableList.Count > 0)
                {
                    bit = CommonFunction.GetBit(PageEnableList[0], 7) == 1;
                }
                return bit;
            }
            set
            {
                if (PageEnableList != null && PageEnableList.Count > 0)
                {
                    if (value)
                        PageEnableList[0] = CommonFunction.SetBit(PageEnableList[0], 7);
                    else
                        PageEnableList[0] = CommonFunction.ClearBit(PageEnableList[0], 7);
                }
            }
        }

        public bool isSaveDateTimeFormat { get; set; }
        private byte _DateAndTime = 0;

        /// <summary>
        /// DateAndTime packs three display flags: bit 0 week, bit 1 time, bit 2 date. The bit
        /// properties below read and write through this property.
        /// </summary>
        public byte DateAndTime
        {
            get { return _DateAndTime; }
            set
            {
                _DateAndTime = value;
                NotifyPropertyChanged(_DateAndTime, "DateAndTime");
            }
        }

        /// <summary>
        /// Setting a bit goes through the DateAndTime setter, so each change raises a "DateAndTime"
        /// notification. Example: with DateAndTime 5 (binary 101), bitWeek and bitDate read true;
        /// setting bitTime true makes it 7, and clearing bitWeek then makes it 6.
        /// </summary>
        public bool bitWeek
        {
            get
            {
                bool bit = false;
                bit = CommonFunction.GetBit(DateAndTime, 0) == 1;
                return bit;
            }
            set
            {
                if (value)
                    DateAndTime = CommonFunction.SetBit(DateAndTime, 0);
                else
                    DateAndTime = CommonFunction.ClearBit(DateAndTime, 0);
            }
        }

        /// <summary>
        /// Reads and writes bit 1 of DateAndTime through the same setter path as bitWeek.
        /// </summary>
        public bool bitTime
        {
            get
            {
                bool bit = false;
                bit = CommonFunction.GetBit(DateAndTime, 1) == 1;
                return bit;
            }
            set
            {
                if (value)
                    DateAndTime = CommonFunction.SetBit(DateAndTime, 1);
                else
                    DateAndTime = CommonFunction.ClearBit(DateAndTime, 1);
            }
        }

        /// <summary>
        /// Reads and writes bit 2 of DateAndTime. The getter needs no null check because
        /// DateAndTime is a value type.
        /// </summary>
        public bool bitDate
        {
            get
            {
                bool bit = false;
                bit = CommonFunction.GetBit(DateAndTime, 2) == 1;
                return bit;
            }
            set
            {
                if (value)
                    DateAndTime = CommonFunction.SetBit(DateAndTime, 2);
                else
                    DateAndTime = CommonFunction.ClearBit(DateAndTime, 2);
            }
        }

        public Boolean isHavePanelLock { get; set; }//PanelLockEnable
        public Boolean isHaveDecorativeLight { get; set; }//decorative_light_4xN_支持查询量
        public Boolean isHaveKeyIndicatorLight { get; set; }//Key_indicator_light_4xM_支持查询量
        public ObservableCollection<PassWordInfo> myPassWordInfoList = new ObservableCollection<PassWordInfo>();

        /// <summary>
        /// Defaults to true, unlike the isSave flags. The setter raises no notification.
        /// </summary>
        private Boolean _isShowUIStyle = true;

        public Boolean isShowUIStyle
        {
            get { return _isShowUIStyle; }
            set 
            {
                _isShowUIStyle = value;
            }
        }

        #endregion
         /// <summary>
         /// These capability and save flags are plain auto-properties, so changing them raises no
         /// change notification.
         /// </summary>
         public bool isHavePassWordInfo { get; set; }
         public bool isHaveUIVersion { get; set; }
         public bool isHaveFreshAirQueryEnable { get; set; }
         public bool isHaveLightIcon { get; set; }
         public bool isHaveWakeUpControl { get; set; }
         public bool isSaveWakeUpControlEnable { get; set; }
        #endregion
        #region 金属面板数量
        /// <summary> 
        /// 界面支持灯总数
        /// <br />用于在产品表未记录“界面支持灯总数”时的内部使用，此时外部程序（如：解析实例.xml数据、读取在线设备参数成功时等）将填充此属性。
        /// </summary>
        public byte LightButtonCount { get; set; }
        /// <summary> 
        /// 界面支持窗帘总数
        /// <br />用于在产品表未记录“界面支持窗帘总数”时的内部使用，此时外部程序（如：解析实例.xml数据、读取在线设备参数成功时等）将填充此属性。
        /// </summary>
        public byte CurtainButtonCount { get; set; }
        /// <summary> 
        /// 界面支持按钮总数
        /// <br />用于在产品表未记录“界面支持开关按键总数”时的内部使用，此时外部程序（如：解析实例.xml数据、读取在线设备参数成功时等）将填充此属性。
        /// </summary>
        public byte ButtonCount { get; set; }
        /// <summary> 
        /// 界面支持空调通道总数
        /// <br />用于在产品表未记录“界面支持空调总数”时的内部使用，此时外部程序（如：解析实例.xml数据、读取在线设备参数成功时等）将填充此属性。
        /// </summary>
        public byte ACHVACCount { get; set; }
        /// <summary> 
        /// 界面支持地暖控制界面通道总数
        /// <br />用于在产品表未记录“界面支持地暖总数”时的内部使用，此时外部程序（如：解析实例.xml数据、读取在线设备参数成功时等）将填充此属性。
        /// </summary>
        public byte FHPanleCount { get; set; }
        /// <summary> 
        /// 界面支持音乐总数(金属新风面板)
        /// <br />用于在产品表未记录“界面支持音乐总数”时的内部使用，此时外部程序（如：解析实例.xml数据、读取在线设备参数成功时等）将填充此属性。
        /// </summary>
        public byte MusicThirdCount { get; set; }
        /// <summary> 
        /// 界面支持新风总数
        /// </summary>
        public byte FreshAirSysCount { get; set; }
        #endregion
        #region 界面背景色定义
        /*============================金属面板颜色属性用到的属性=================================*/
        public string CurrentHumidity { get; protected set; }
        public string CurrentTemperatrue { get; protected set; }

        /*========================宁金属面板情景属性=======================*/
        private Byte _ShortcutSceneEnable = 0;
        /// <summary>
        /// The setter raises the name "ShortcutScene" with a null value, which is the same name the
        /// ShortcutScene collection handler raises. A listener cannot tell the two sources apart by
        /// name alone.
        /// </summary>
        public Byte ShortcutSceneEnable
        {
            get { return _ShortcutSceneEnable; }
            set
            {
                _ShortcutSceneEnable = value;
                NotifyPropertyChanged(null, "ShortcutScene");
            }
        }
        /// <summary>
        /// These byte settings are auto-properties and raise no notifications, unlike most scalar
        /// settings above.
        /// </summary>
        public Byte bytPanelLock { get; set; }
        public Byte bytFuncSelectedHighLightEnable { get; set; }//FuncSelectedHighLightEnable
        public Byte bytFuncSelectedHighLightBrightness { get; set; }//FuncSelectedHighLightBrightness
        public Byte bytFuncSelectedHighLightSleepBrightness { get; set; }//FuncSelectedHighLightSleepBrightness
        public Byte bytScreePollingTime { get; set; }//ScreenPollingTime
        /// <summary>
        /// The constructor subscribes to MoodLight.PropertyChanged. Replacing this field with
        /// another object leaves the replacement unsubscribed.
        /// </summary>
        public MoodLightObj MoodLight = new MoodLightObj();
        public ObservableCollection<byte> KeyIndicatorLightInfo = new ObservableCollection<byte>();
        private Boolean _isSaveDecorativeLightInfo = false;

        private Boolean _isSaveKeyIndicatorLight = false;
        private Boolean _isSavePanelLock = false;
        private Boolean _isSaveFuncSelectedHighLight = false;
        private Boolean _isSaveScreenPollingTime = false;
        public Boolean isSaveDecorativeLightInfo
        {
            get { return _isSaveDecorativeLightInfo; }
            set
            {
                _isSaveDecorativeLightInfo = value;
                NotifyPropertyChanged(_isSaveDecorativeLightInfo, "");
            }
        }

        public Boolean isSaveKeyIndicatorLight
        {
            get { return _isSaveKeyIndicatorLight; }
            set
            {
                _isSaveKeyIndicatorLight = value;
                NotifyPropertyChanged(_isSaveKeyIndicatorLight, "");
            }
        }

        public Boolean isSavePanelLock
        {
            get { return _isSavePanelLock; }
            set
            {
                _isSavePanelLock = value;
                NotifyPropertyChanged(_isSavePanelLock, "");
            }
        }

        public Boolean isSaveFuncSelectedHighLight
        {
            get { return _isSaveFuncSelectedHighLight; }
            set
            {
                _isSaveFuncSelectedHighLight = value;
                NotifyPropertyChanged(_isSaveFuncSelectedHighLight, "");
            }
        }

        public Boolean isSaveScreenPollingTime
        {
            get { return _isSaveScreenPollingTime; }
            set
            {
                _isSaveScreenPollingTime = value;
                NotifyPropertyChanged(_isSaveScreenPollingTime, "");
            }
        }

        #endregion
        /// <summary>
        /// Every subscription is attached here, once per instance. The collections are created by
        /// field initializers, so they exist before these lines run.
        /// </summary>
        public MatalMultiFunction()
        {
            ShortcutScene.CollectionChanged += ShortcutScene_CollectionChanged;

            KeyIndicatorLightInfo.CollectionChanged += KeyIndicatorLightInfo_CollectionChanged;
            ShortCutPage.CollectionChanged += ShortCutPage_CollectionChanged;
            EnviromentDisplay.CollectionChanged += EnviromentDisplay_CollectionChanged;
            EnviromentTarget.CollectionChanged += EnviromentTarget_CollectionChanged;
            myCommonLight.CollectionChanged += MyCommonLight_CollectionChanged;
            myCommonCurtain.CollectionChanged += myCommonCurtain_CollectionChanged;
            myPassWordInfoList.CollectionChanged += DigitalPassword_CollectionChanged;
            MoodLight.PropertyChanged += MoodLight_PropertyChanged;
        }
        /// <summary>
        /// Forwards any MoodLight change as a single "MoodLight" notification, with the MoodLight
        /// object as the value and the inner property name dropped.
        /// </summary>
        void MoodLight_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(sender, "MoodLight");
        }
        /// <summary>
        /// Any change to KeyIndicatorLightInfo, including a clear, becomes one
        /// "KeyIndicatorLightInfo" notification with a null value.
        /// </summary>
        void KeyIndicatorLightInfo_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyPropertyChanged(null, "KeyIndicatorLightInfo");
        }
        /// <summary>
        /// Handlers are attached only for Add actions. An element placed by setting an index
        /// replaces rather than adds, so that element is not hooked. This handler raises nothing
        /// for the collection change itself.
        /// </summary>
        void DigitalPassword_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (var item in e.NewItems)
                {
                    if (item != null && item is PassWordInfo)
                    {
                        (item as PassWordInfo).PropertyChanged += new PropertyChangedEventHandler(myPassWordInfoList_PropertyChanged);
                    }
                }
            }
        }


        /// <summary>
        /// Forwards an edit to any hooked password entry as "myPassWordInfoList", passing the
        /// changed entry as the value.
        /// </summary>
        private void myPassWordInfoList_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(sender, "myPassWordInfoList");
        }
        /// <summary>
        /// Only Add actions hook elements, and no notification is raised for the collection change
        /// itself. Adding or removing a target is reported only if a target later changes a
        /// property.
        /// </summary>
        void EnviromentTarget_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (var item in e.NewItems)
                {
                    if (item != null && item is PanelAC.SensorInfo)
                    {
                        (item as PanelAC.SensorInfo).PropertyChanged += new PropertyChangedEventHandler(EnviromentTarget_PropertyChanged1);
                    }
                }
            }
        }
        /// <summary>
        /// Passes the whole EnviromentTarget collection as the value rather than the element that
        /// changed.
        /// </summary>
        private void EnviromentTarget_PropertyChanged1(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(EnviromentTarget, "EnviromentTarget");
        }
        /// <summary>
        /// Raised for every collection action, with the collection itself as the value.
        /// </summary>
        void EnviromentDisplay_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyPropertyChanged(EnviromentDisplay, "EnviromentDisplay");
        }

        /// <summary>
        /// After hooking newly added curtains, the handler raises an empty-named notification with
        /// this panel as the value. It does so for every action, including Remove and Reset, which
        /// attach nothing.
        /// </summary>
        void myCommonCurtain_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (var item in e.NewItems)
                {
                    if (item != null && item is CurtainChannelBasic)
                    {
                        (item as CurtainChannelBasic).PropertyChanged += new FunctionBasic.PropertyChangeDelegate(MatalMultiFunction_PropertyChanged);
                    }
                }
            }
            NotifyPropertyChanged(this, "");
        }

        /// <summary>
        /// Raises the names that MatalMultiFunction_PropertyChanged would produce for
        /// FunctionEnable and Name edits, so a caller can refresh one curtain without the element
        /// firing its own event.
        /// </summary>
        public void CurtainNotifyPropertyChanged(CurtainChannelBasic temp)
        {
            NotifyPropertyChanged(temp, "myCommonCurtain_FunctionEnable");
            NotifyPropertyChanged(temp, "myCommonCurtain_Name");
        }

        /// <summary>
        /// Prefixes the element's property name and forwards the element as the value, discarding
        /// propervalue. Example: a curtain raising "Name" becomes "myCommonCurtain_Name" with that
        /// curtain object.
        /// </summary>
        void MatalMultiFunction_PropertyChanged(object obj, object propervalue, string propertyname)
        {
            NotifyPropertyChanged(obj, "myCommonCurtain_" + propertyname);
        }
        /// <summary>
        /// Mirrors the curtain handler: Add actions hook each LightBasic, and every action ends
        /// with an empty-named notification carrying this panel.
        /// </summary>
        void MyCommonLight_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (var item in e.NewItems)
                {
                    if (item != null && item is LightBasic)
                    {
                        (item as LightBasic).PropertyChanged += new FunctionBasic.PropertyChangeDelegate(myCommonLight_PropertyChanged);
                    }
                }
            }
            NotifyPropertyChanged(this, "");
        }
        /// <summary>
        /// 界面各个通道属性变更
        /// </summary>
        /// <param name="temp"></param>
        public void ButtonBasicNotifyPropertyChanged(ButtonBasic temp)
        {
            // Raises three MyButtonList_ names in fixed order for the given button. All three are
            // raised even if only one field changed.
            NotifyPropertyChanged(temp, "MyButtonList_FunctionEnable");
            NotifyPropertyChanged(temp, "MyButtonList_IconType");
            NotifyPropertyChanged(temp, "MyButtonList_Name");
        }
        /// <summary>
        /// Uses the two-argument overload, so unlike element-driven light events below, no separate
        /// property value is passed.
        /// </summary>
        public void LightNotifyPropertyChanged(LightBasic temp)
        {
            NotifyPropertyChanged(temp, "myCommonLight_FunctionEnable");
            NotifyPropertyChanged(temp, "myCommonLight_IconType");
            NotifyPropertyChanged(temp, "myCommonLight_Name");
        }

        /// <summary>
        /// Unlike the curtain forwarder, this keeps the changed value by calling the three-argument
        /// overload. Example: a light raising "IconType" becomes "myCommonLight_IconType".
        /// </summary>
        void myCommonLight_PropertyChanged(object sender, object property, string propertyname)
        {
            NotifyPropertyChanged(sender, property, "myCommonLight_" + propertyname);
        }

        /// <summary>
        /// Both shortcut collections report any action under their own name with a null value.
        /// Listeners must re-read the collection to see what changed.
        /// </summary>
        void ShortCutPage_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyPropertyChanged(null, "ShortCutPage");
        }
        void ShortcutScene_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyPropertyChanged(null, "ShortcutScene");
        }

        /*============================金属面板属性用到的属性=================================*/


        #region
        private const int ReadChannelCountCommand = 0xE548;
        /// <summary>
        /// The two command codes are passed to HDLUDP.AddBufToSndList by the read methods below.
        /// </summary>
        private const int ReadButtonEnableCommand = 0x2F06;

        /// <summary>
        /// 读取能力集
        /// </summary>
        /// <returns></returns>
        public bool ReadTypeMaxChannelCount()
        {
            // Sends a two-byte zeroed payload. buf is passed by ref and is read after success at
            // offsets beyond its original two bytes, so the reply comes back through it. If the
            // send fails, the method returns false and leaves every count unchanged.
            byte[] buf = new byte[2];
            if (HDLUDP.AddBufToSndList(ref buf, ReadChannelCountCommand, SubnetID, DeviceID, false, true, false, DeviceIP, this))
            {
                // In default-config mode the reply is not parsed. Every count gets a general
                // default, and the device-type lists then override it. The lists are tested in
                // this order, so a type found in more than one takes the first match. Example: a
                // dimmer type ends with 3 lights and 3 buttons, and every other count is 0.
                if (isReadDefaultConfig)
                {
                    LightButtonCount = 64;
                    CurtainButtonCount = 8;
                    ButtonCount = 32;
                    ACHVACCount = 8;
                    FHPanleCount = 8;
                    MusicThirdCount = 8;
                    FreshAirSysCount = 8;
                    if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceSatinTemperaturePanle.Contains(DeviceType)
                        || MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceMPL40E_TILE_Panle.Contains(DeviceType)
                        || MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceBelriRo.Contains(DeviceType))
                    {
                        LightButtonCount = 0;
                        CurtainButtonCount = 0;
                        ButtonCount = 0;
                        ACHVACCount = 1;
                        FHPanleCount = 1;
                        MusicThirdCount = 0;
                        FreshAirSysCount = 1;
                    }
                    else if (MatalMultiFunctionDeviceTypeList.intDraleLorDimmerDeviceType.Contains(DeviceType))
                    {
                        LightButtonCount = 3;
                        CurtainButtonCount = 0;
                        ButtonCount = 3;
                        ACHVACCount = 0;
                        FHPanleCount = 0;
                        MusicThirdCount = 0;
                        FreshAirSysCount = 0;
                    }
                    else if (MatalMultiFunctionDeviceTypeList.intDraleLorMusicDeviceType.Contains(DeviceType))
                    {
                        LightButtonCount = 0;
                        CurtainButtonCount = 0;
                        ButtonCount = 0;
                        ACHVACCount = 0;
                        FHPanleCount = 0;
                        MusicThirdCount = 1;
                        FreshAirSysCount = 0;
                    }
                }
                else
                {
                    // buf[16] minus 33 gives the payload length. That length is capped by the
                    // bytes available from index 47 and floored at zero. Example: buf[16] = 42 on
                    // a 60-byte reply gives 9, and min(9, 13) keeps 9, so three 3-byte entries are
                    // parsed.
                    int dataLength = buf.Length > 16 ? buf[16] - 33 : 0;
                    dataLength = Math.Min(dataLength, buf.Length - 47);
                    if (dataLength < 0) dataLength = 0;
                    byte[] tempbuf = new byte[dataLength];
                    Array.Copy(buf, 47, tempbuf, 0, tempbuf.Length);
                    // In each 3-byte entry, the first two bytes select which count to set and the
                    // third byte is its value. Entries with an unmatched pair are ignored,
                    // trailing bytes short of a full entry are skipped, and a repeated pair
                    // overwrites the earlier value. Example: entry 4,1,6 sets ButtonCount to 6.
                    for (int i = 0; i < tempbuf.Length / 3; i++)
                    {
                        if ((tempbuf[i * 3] == 1) && (tempbuf[i * 3 + 1] == 12))
                            LightButtonCount = tempbuf[i * 3 + 2];
                        else if ((tempbuf[i * 3] == 2) && (tempbuf[i * 3 + 1] == 3))
                            CurtainButtonCount = tempbuf[i * 3 + 2];
                        else if ((tempbuf[i * 3] == 4) && (tempbuf[i * 3 + 1] == 1))
                            ButtonCount = tempbuf[i * 3 + 2];
                        else if ((tempbuf[i * 3] == 7) && (tempbuf[i * 3 + 1] == 0))
                            ACHVACCount = tempbuf[i * 3 + 2];
                        else if ((tempbuf[i * 3] == 8) && (tempbuf[i * 3 + 1] == 2))
                        {
                            FHPanleCount = tempbuf[i * 3 + 2];
                            // Example: an entry of 8,2,12 first stores 12, and this clamp lowers
                            // FHPanleCount to 8.
                            if (FHPanleCount > 8) FHPanleCount = 8;//非标界面无法显示8路地暖外的但数据保存不变，以免整体读写覆盖错误
                        }
                        else if ((tempbuf[i * 3] == 9) && (tempbuf[i * 3 + 1] == 1))
                            MusicThirdCount = tempbuf[i * 3 + 2];
                        else if ((tempbuf[i * 3] == 19) && (tempbuf[i * 3 + 1] == 0))
                            FreshAirSysCount = tempbuf[i * 3 + 2];
                    }
                    // Called only on the parsed-reply path. The default-config branch returns
                    // without it.
                    CommonFunction.TimeBetwnNext(10, this);
                }

            }
            else
                return false;
            return true;

        }

        /// <summary>
        /// Delegates the whole read to ReadDeviceConfig with AllInfo. This method adds no logic of
        /// its own and does not change isReadDefaultConfig.
        /// </summary>
        public void ReadMataPanleDefaulConfig()
        {
            ReadDeviceConfig(DeviceReadPageDefine.AllInfo);
        }

        /// <summary>
        /// 情景通道
        /// </summary>
        /// <returns></returns>
        private Boolean ReadButtonEnable()
        {
            // The payload bytes 4 and 1 are the same pair that selects ButtonCount in the reply
            // parsed by ReadTypeMaxChannelCount.
            byte[] buf = new byte[2] { 4, 1 };
            if (HDLUDP.AddBufToSndList(ref buf, ReadButtonEnableCommand, SubnetID, DeviceID, false, true, false, DeviceIP, this))
            {
                // buf[27] is read as a bit count and rounded up to whole bytes plus one. Example:
                // 20 gives 3 bytes, and 16 also gives 3. The copy is limited to what the reply
                // actually holds past index 28, so bytes beyond it stay zero.
                byte[] EnableFunc = new byte[buf[27] / 8 + 1];
                Array.Copy(buf, 28, EnableFunc, 0, Math.Min(EnableFunc.Length, buf.Length - 28));
                // The list is cleared before the loop. Once the send succeeds, the previous
                // buttons are replaced even if ButtonCount is 0, which leaves the list empty.
                myButtonList.Clear();
                for (byte i = 1; i <= ButtonCount; i++)
                {
                    ButtonBasic TempM = new ButtonBasic(DeviceGuid, ProjectGuid);
                    // Button i reads bit (i-1)%8 of byte (i-1)/8. Example: button 10 uses bit 1 of
                    // byte 1. In default-config mode, or when that byte is beyond EnableFunc,
                    // FunctionEnable keeps whatever the ButtonBasic constructor set.
                    if (!isReadDefaultConfig && (i - 1) / 8 < EnableFunc.Length)
                    {
                        byte TempEnable = EnableFunc[(i - 1) / 8];
                        TempM.FunctionEnable = CommonFunction.GetBit(TempEnable, (i - 1) % 8);
                    }
                    TempM.LoopID = i;
                    myButtonList.Add(TempM);
                }
            }
            else
                return false;
            // Returns true once the send succeeds. On failure myButtonList is left exactly as it
            // was.
            return true;
        }

        #endregion
    }
}
