using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace DeviceCommon
{
    /// <summary>
    /// 面板类设备：按键、空调页、地暖页、音乐页、新风页以及背光、休眠、广播等面板设置
    /// </summary>
    [Serializable]
    public class PanelBasic : DeviceBasic
    {
        [Newtonsoft.Json.JsonProperty]
        private string _PanelBasicJsonMark = "PanelBasic";

        public ObservableCollection<ButtonBasic> myButtonList = new ObservableCollection<ButtonBasic>();
        public ObservableCollection<PanelAC> myPanelACList = new ObservableCollection<PanelAC>();
        public ObservableCollection<PanelFH> myPanleFHList = new ObservableCollection<PanelFH>();
        public ObservableCollection<MusicPanel> myPanelMusic = new ObservableCollection<MusicPanel>();
        public ObservableCollection<PanelFreshAir> myPanelFreshAir = new ObservableCollection<PanelFreshAir>();

        /// <summary>
        /// 背光回路的颜色
        /// </summary>
        public List<ButtonColorInfo> BackChannelLightColor = new List<ButtonColorInfo>();
        /// <summary>
        /// 按键的颜色
        /// </summary>
        public List<ButtonColorInfo> ButtonColorInfoList = new List<ButtonColorInfo>();
        /// <summary>
        /// 页面启用（按位）
        /// </summary>
        public List<byte> PageEnableList = new List<byte>();
        public List<byte> SleepGroupList = new List<byte>();
        /// <summary>
        /// 模拟量（温湿度等）广播设置
        /// </summary>
        public List<byte> AnalogInfoBroadcastsetting = new List<byte>();
        public List<byte> ButtonCombination = new List<byte>();
        public List<byte> SensitivityList = new List<byte>();
        public ObservableCollection<byte> DecorativeLightInfo = new ObservableCollection<byte>();

        public PanelBasic()
        {
            myButtonList.CollectionChanged += FunctionList_CollectionChanged;
            myPanelACList.CollectionChanged += FunctionList_CollectionChanged;
            myPanleFHList.CollectionChanged += FunctionList_CollectionChanged;
            myPanelMusic.CollectionChanged += FunctionList_CollectionChanged;
            myPanelFreshAir.CollectionChanged += FunctionList_CollectionChanged;
        }

        /// <summary>
        /// 新加入的回路的变化以 "回路类名_属性名" 报告
        /// </summary>
        private void FunctionList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems)
                {
                    if (item is FunctionBasic)
                        (item as FunctionBasic).PropertyChanged += Function_PropertyChanged;
                }
            }
            NotifyPropertyChanged(this, "");
        }

        private void Function_PropertyChanged(object obj, object propervalue, string propertyname)
        {
            NotifyPropertyChanged(obj, propervalue, obj.GetType().Name + "_" + propertyname);
        }

        public string PanelBasicJsonMark
        {
            get { return _PanelBasicJsonMark; }
        }

        public int TemperatureUnit { get; set; }

        public byte FZLanguageChoose { get; set; }

        public byte BroadcastCompensation { get; set; }

        public byte StandbyBackLightBrightness { get; set; }

        public byte BroadcastEnable { get; set; }

        public int MaxKey { get; set; }

        public bool isSaveBroadcastTemperature { get; set; }

        public byte BackBrightness { get; set; }

        public byte BroadcastDeviceID { get; set; }

        public byte BroadcastSubnetID { get; set; }

        public bool isSaveTemperatureDisplayUnitType { get; set; }

        public bool isSaveTemperatureUnit { get; set; }

        public bool isSaveFZLanguageChoose { get; set; }

        public bool isSaveTimeAndDate { get; set; }

        public byte IRSensorSensitivity { get; set; }

        public bool isHasIRSensorSensitivity { get; set; }

        public byte IRSensorEnable { get; set; }

        public bool isSaveAnalogInfoBroadcastsetting { get; set; }

        public bool isSavePageEnableList { get; set; }

        public int DLPImageHeight { get; set; }

        public int DLPImageWidth { get; set; }

        public bool isSaveStandbySetting { get; set; }

        public bool isSavePanelBrightness { get; set; }

        public byte TemperatureDisplayUnitType { get; set; }

        public byte DateFormat { get; set; }

        public byte TimeFormat { get; set; }

        public byte SoundClick { get; set; }

        public byte StandbyDelayTime { get; set; }

        public bool isHaveWhiteBalance { get; set; }

        public bool isHasIRSensorEnable { get; set; }

        public byte TriggerWhenWakeUp { get; set; }

        public bool isSaveButtonMode { get; set; }

        public bool isHasBroadcastTemperature { get; set; }

        public int CurrentSeletedPageIndex { get; set; }

        public bool isSaveSleepGroup { get; set; }

        public bool isSaveButtonDimmingEnableAndMemory4 { get; set; }

        public bool isSaveButtonDimmingEnableAndMemory3 { get; set; }

        public bool isSaveButtonDimmingEnableAndMemory2 { get; set; }

        public bool isSaveButtonDimmingEnableAndMemory1 { get; set; }

        public bool isSaveButtonMode4 { get; set; }

        public bool isSaveButtonMode3 { get; set; }

        public bool isSaveButtonMode2 { get; set; }

        public bool isSaveButtonMode1 { get; set; }

        public string strSleepGroupList { get; set; }

        public bool RoundButtonPanel { get; set; }

        public bool isTouchPanel { get; set; }

        public bool isSaveFYPanleTempAndHumidityDisplayType { get; set; }

        public bool isSaveFYPanleTempAndHumidityDisplayEnable { get; set; }

        public bool isSaveMechaniSwitchOFFDelay { get; set; }

        public bool isSaveWirelessBaseProtection { get; set; }

        public bool isSaveShortcutLink { get; set; }

        public bool isSaveTemperatureControlType { get; set; }

        public bool isSaveSensitivity { get; set; }

        public bool isSaveBackChannellightDelayInfo { get; set; }

        public bool isSaveBroadcastHumidity { get; set; }

        public bool isSavePanelPressTime { get; set; }

        public int bytBaseChannelCount { get; set; }

        public byte FunctionPageCount { get; set; }

        public bool isSaveButtonCombination { get; set; }

        public bool isSaveButtonDimmingEnableAndMemory { get; set; }

        public bool isSaveButtonLEDStatus { get; set; }

        public bool isSaveButtonLink { get; set; }

        public bool isSaveButtonMutex { get; set; }

        public bool isHaveWirelessBaseDimmingMemory { get; set; }

        public bool isHaveWirelessBaseProtection { get; set; }
    }
}
