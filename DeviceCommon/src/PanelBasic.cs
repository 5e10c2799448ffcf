/*
 * Core of the panel device. It holds the function lists (buttons, air conditioning, floor heating,
 * music, fresh air), the settings properties with their isSave flags, and the request helpers that
 * every partial read and save uses. ReadPanelData sends a request through HDLUDP.AddBufToSndList
 * and returns the reply bytes after the echoed request payload, minus the last two bytes.
 * SavePanelData sends a write and waits for its reply. Each Read/Save pair uses a write opcode
 * equal to the read opcode plus 2, maps reply bytes through At so that short replies give zeros,
 * and clears its flag only on success.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// 面板类设备：按键、空调页、地暖页、音乐页、新风页以及背光、休眠、广播等面板设置
    /// </summary>
    [Serializable]
    public partial class PanelBasic : DeviceBasic
    {
        #region 操作码
        /// <summary>
        /// 金属面板：READ_DAT 读取某类回路的启用位（负载：大类，小类；回复第 27 字节为回路数，其后按位），
        /// 与 ReadButtonEnable 所用的 0x2F06 相同；WRITE_EX_EX 读取一个按键的一个目标
        /// （负载：按键号，目标号；回复：按键号，目标号，类型，子网，设备，参数1-4），写入为其 + 2
        /// </summary>
        public enum enumOPCode : short
        {
            READ_DAT = 0x2F06,
            WRITE_EX_EX = 0x2F08,
        }
        // 待机：回复（待机时间，待机背光亮度，按键音），写入为读取 + 2（与酒店空调面板旧型号所用的 6425/6427 相同）
        public const int ReadStandbySettingCommand = 0x1919;
        // 以下读取无负载，回复见各方法；写入为读取 + 2，负载同回复
        public const int ReadPanelBrightnessCommand = 0x1A00;
        public const int ReadTemperatureUnitCommand = 0x1A04;
        public const int ReadFZPanelLanguageCommand = 0x1A08;
        public const int ReadBroadcastTemperatureCommand = 0x1A0C;
        public const int ReadTouchPanelSensitivityCommand = 0x1A10;
        public const int ReadPanelButtonColorCommand = 0x1A14;
        public const int ReadSleepGroupCommand = 0x1A18;
        // 房间信息（插卡取电、门铃）：读取无负载，回复（楼栋，楼层，房号高字节，房号低字节）；写入为读取 + 2，负载同回复
        public const int ReadRoomInfoCommand = 0x1A68;
        // 模拟量信息：负载由调用者给出，回复（负载，模拟量数据）
        public const int ReadAnalogInfoCommand = 0x1A1C;
        #endregion

        /// <summary>
        /// JsonProperty makes Newtonsoft serialize this private field; PanelBasicJsonMark exposes
        /// it read-only.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        private string _PanelBasicJsonMark = "PanelBasic";

        /// <summary>
        /// 只能有一个目标的按键模式（模式号不在首个提交中，与 DryContact.SimpleModeList 一样为空）
        /// </summary>
        public static readonly List<byte> SimpleModeList = new List<byte>();
        /// <summary>
        /// 有多个状态（各有目标）的按键模式：面板页面为这些模式列出各状态（9、10、11、14、16、17、18、19、21）
        /// </summary>
        public static readonly List<byte> MultiStatusModeList = new List<byte> { 9, 10, 11, 14, 16, 17, 18, 19, 21 };
        /// <summary>
        /// 无线遥控按键需要读取目标的模式（模式号不在首个提交中，为空）
        /// </summary>
        public static readonly List<byte> WirelessRemoteValidMode = new List<byte>();

        /// <summary>
        /// The constructor hooks this list and the four below it, so items added to them report
        /// their property changes through the panel.
        /// </summary>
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
        /// <summary>
        /// Raw bytes of the sleep-group reply; SaveSleepGroup writes them back unchanged.
        /// </summary>
        public List<byte> SleepGroupList = new List<byte>();
        /// <summary>
        /// 模拟量（温湿度等）广播设置
        /// </summary>
        public List<byte> AnalogInfoBroadcastsetting = new List<byte>();
        public List<byte> ButtonCombination = new List<byte>();
        /// <summary>
        /// One byte per key, filled from the reply by ReadTouchPanelSensitivity and written back
        /// whole.
        /// </summary>
        public List<byte> SensitivityList = new List<byte>();
        public ObservableCollection<byte> DecorativeLightInfo = new ObservableCollection<byte>();

        /// <summary>
        /// Each handler carries its list name as a literal, and listeners must match its spelling
        /// and case, for example "MyButtonList" but "myPanleFHList".
        /// </summary>
        public PanelBasic()
        {
            myButtonList.CollectionChanged += (s, e) => FunctionList_CollectionChanged(e, "MyButtonList");
            myPanelACList.CollectionChanged += (s, e) => FunctionList_CollectionChanged(e, "MyPanelACList");
            myPanleFHList.CollectionChanged += (s, e) => FunctionList_CollectionChanged(e, "myPanleFHList");
            myPanelMusic.CollectionChanged += (s, e) => FunctionList_CollectionChanged(e, "myPanelMusic");
            myPanelFreshAir.CollectionChanged += (s, e) => FunctionList_CollectionChanged(e, "myPanelFreshAir");
        }

        /// <summary>
        /// 新加入的回路的变化以 "列表名_属性名" 报告（列表名即页面所听的名称，如 MyButtonList_Name）
        /// </summary>
        private void FunctionList_CollectionChanged(NotifyCollectionChangedEventArgs e, string list)
        {
            // NewItems is null for removals and resets, so only added items get subscribed.
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems)
                {
                    // Example: renaming an added button raises a change named "MyButtonList_Name".
                    if (item is FunctionBasic)
                        (item as FunctionBasic).PropertyChanged += (obj, propervalue, propertyname) => NotifyPropertyChanged(obj, propervalue, list + "_" + propertyname);
                }
            }
            // Every collection change, including removals, also raises a general notification with
            // an empty name.
            NotifyPropertyChanged(this, "");
        }

        public string PanelBasicJsonMark
        {
            get { return _PanelBasicJsonMark; }
        }

        /// <summary>
        /// 0 means Celsius and 1 Fahrenheit, as read and written by the temperature-unit pair.
        /// </summary>
        public byte TemperatureUnit { get; set; }

        public byte FZLanguageChoose { get; set; }

        public byte BroadcastCompensation { get; set; }

        public byte StandbyBackLightBrightness { get; set; }

        public byte BroadcastEnable { get; set; }

        public int MaxKey { get; set; }

        /// <summary>
        /// Checked by the code that saves the broadcast temperature; cleared by
        /// Read/SaveBroadcastTemperature.
        /// </summary>
        public bool isSaveBroadcastTemperature { get; set; }

        /// <summary>
        /// Forced to 100 on read when isReadDefaultConfig is set.
        /// </summary>
        public byte BackBrightness { get; set; }

        /// <summary>
        /// Filled from reply byte 2 through SetAllDeviceBroadcastTemperature, and sent third by
        /// SaveBroadcastTemperature.
        /// </summary>
        public byte BroadcastDeviceID { get; set; }

        /// <summary>
        /// Filled from reply byte 1, and sent second by SaveBroadcastTemperature.
        /// </summary>
        public byte BroadcastSubnetID { get; set; }

        public bool isSaveTemperatureDisplayUnitType { get; set; }

        /// <summary>
        /// SavePanelCommonConfig writes the unit when this is set; Read/SaveTemperatureUnit clear
        /// it.
        /// </summary>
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

        /// <summary>
        /// SavePanelCommonConfig writes the standby settings when this is set;
        /// Read/SaveStandbySetting clear it.
        /// </summary>
        public bool isSaveStandbySetting { get; set; }

        /// <summary>
        /// SavePanelCommonConfig writes the brightness when this is set; Read/SavePanelBrightness
        /// clear it.
        /// </summary>
        public bool isSavePanelBrightness { get; set; }

        public byte TemperatureDisplayUnitType { get; set; }

        public byte DateFormat { get; set; }

        public byte TimeFormat { get; set; }

        /// <summary>
        /// Reply byte 2 of the standby read, forced to 1 when isReadDefaultConfig is set.
        /// </summary>
        public byte SoundClick { get; set; }

        /// <summary>
        /// Reply byte 0 of the standby read, forced to 10 when isReadDefaultConfig is set.
        /// </summary>
        public byte StandbyDelayTime { get; set; }

        public bool isHaveWhiteBalance { get; set; }

        public bool isHasIRSensorEnable { get; set; }

        public byte TriggerWhenWakeUp { get; set; }

        /// <summary>
        /// Aggregate flag: SavePanelKeys writes all four mode groups when it is set, and clears it
        /// afterwards.
        /// </summary>
        public bool isSaveButtonMode { get; set; }

        public bool isHasBroadcastTemperature { get; set; }

        public int CurrentSeletedPageIndex { get; set; }

        /// <summary>
        /// SaveSleepGroup writes only when this is set or when saving everything.
        /// </summary>
        public bool isSaveSleepGroup { get; set; }

        public bool isSaveButtonDimmingEnableAndMemory4 { get; set; }

        public bool isSaveButtonDimmingEnableAndMemory3 { get; set; }

        public bool isSaveButtonDimmingEnableAndMemory2 { get; set; }

        public bool isSaveButtonDimmingEnableAndMemory1 { get; set; }

        public bool isSaveButtonMode4 { get; set; }

        public bool isSaveButtonMode3 { get; set; }

        public bool isSaveButtonMode2 { get; set; }

        /// <summary>
        /// Per-group flag; SetButtonGroupSaved clears the flag for group 0, and 2 through 4 map to
        /// groups 1 through 3.
        /// </summary>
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

        /// <summary>
        /// SaveTouchPanelSensitivity writes only when this is set or when saving everything.
        /// </summary>
        public bool isSaveSensitivity { get; set; }

        public bool isSaveBackChannellightDelayInfo { get; set; }

        public bool isSaveBroadcastHumidity { get; set; }

        public bool isSavePanelPressTime { get; set; }

        public int bytBaseChannelCount { get; set; }

        public byte FunctionPageCount { get; set; }

        public bool isSaveButtonCombination { get; set; }

        /// <summary>
        /// Aggregate flag for the dimming bits; SavePanelKeys writes all four groups when it is
        /// set.
        /// </summary>
        public bool isSaveButtonDimmingEnableAndMemory { get; set; }

        public bool isSaveButtonLEDStatus { get; set; }

        public bool isSaveButtonLink { get; set; }

        public bool isSaveButtonMutex { get; set; }

        public bool isHaveWirelessBaseDimmingMemory { get; set; }

        public bool isHaveWirelessBaseProtection { get; set; }
        public bool isHaveOtherBrightnessSetting { get; set; }

        public byte StandbyDecorativeLightBrightness { get; set; }

        public byte StandbyScreenBrightness { get; set; }

        /// <summary>
        /// 面板读到的当前广播温度
        /// </summary>
        public byte CurrentBroadcastTemperature { get; set; }

        public string strCurrentBroadcastTempatureHighPrecision { get; set; }

        public string UIVersion { get; set; }

        /// <summary>
        /// 读到的模拟量信息（ReadAnalogInfo 的回复，不含请求负载）
        /// </summary>
        public List<byte> AnalogInfo = new List<byte>();

        /// <summary>
        /// 设置广播温度的目标地址
        /// </summary>
        public void SetAllDeviceBroadcastTemperature(byte subnetID, byte deviceID)
        {
            // ReadBroadcastTemperature also stores reply bytes 1 and 2 through this method.
            BroadcastSubnetID = subnetID;
            BroadcastDeviceID = deviceID;
        }

        #region 面板设置的读写

        /// <summary>
        /// 发送读取请求，返回回复中请求负载之后的数据（不含校验）；失败时为 null
        /// </summary>
        internal byte[] ReadPanelData(int command, params byte[] request)
        {
            // The request is cloned because buf is replaced by the reply through ref, which keeps
            // the caller's array unchanged; a request with no payload is sent as null.
            byte[] buf = request.Length == 0 ? null : (byte[])request.Clone();
            // Whether the device counts as wireless comes from DeviceType being in
            // CsConst.minAllWirelessDeviceType.
            if (!HDLUDP.AddBufToSndList(ref buf, command, SubnetID, DeviceID, false, true,
                CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, request.Length > 0, request))
                return null;
            // The reply echoes the request payload, so it is skipped: with a one-byte request,
            // data starts at PayloadOffset + 1.
            int start = HDLUDP.PayloadOffset + request.Length;
            // Example: a reply of PayloadOffset + 1 + 8 + 2 bytes for a one-byte request gives 8
            // data bytes. A reply too short gives an empty array, not null, so callers read zeros
            // through At.
            byte[] data = new byte[Math.Max(0, buf.Length - start - 2)];
            Array.Copy(buf, start, data, 0, data.Length);
            // Every successful read pauses before the next request; writes pause longer, with 20
            // instead of 10.
            CommonFunction.TimeBetwnNext(10, this);
            return data;
        }

        /// <summary>
        /// 发送写入命令并等待回复
        /// </summary>
        internal bool SavePanelData(int command, params byte[] data)
        {
            // data is never null here: a params call with no arguments passes an empty array. The
            // clone keeps the caller's array unchanged when buf is replaced.
            byte[] buf = (byte[])data.Clone();
            if (!HDLUDP.AddBufToSndList(ref buf, command, SubnetID, DeviceID, false, true,
                CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                return false;
            CommonFunction.TimeBetwnNext(20, this);
            return true;
        }

        /// <summary>
        /// An index past the end gives 0 instead of an exception, so short replies still fill every
        /// property.
        /// </summary>
        private static byte At(byte[] data, int index)
        {
            return index < data.Length ? data[index] : (byte)0;
        }

        /// <summary>
        /// 背光亮度
        /// </summary>
        public bool ReadPanelBrightness()
        {
            byte[] data = ReadPanelData(ReadPanelBrightnessCommand);
            if (data == null) return false;
            // The request is still sent with default config, so a failed request returns false
            // even though the reply would be ignored.
            BackBrightness = isReadDefaultConfig ? (byte)100 : At(data, 0);
            isSavePanelBrightness = false;
            return true;
        }

        public bool SavePanelBrightness()
        {
            if (!SavePanelData(ReadPanelBrightnessCommand + 2, BackBrightness)) return false;
            isSavePanelBrightness = false;
            return true;
        }

        /// <summary>
        /// 待机时间、待机背光亮度、按键音
        /// </summary>
        public bool ReadStandbySetting()
        {
            byte[] data = ReadPanelData(ReadStandbySettingCommand);
            if (data == null) return false;
            StandbyDelayTime = At(data, 0);
            StandbyBackLightBrightness = At(data, 1);
            SoundClick = At(data, 2);
            // The defaults are applied after a successful request and override whatever the panel
            // returned.
            if (isReadDefaultConfig)
            {
                StandbyDelayTime = 10;
                StandbyBackLightBrightness = 100;
                SoundClick = 1;
            }
            isSaveStandbySetting = false;
            return true;
        }

        public bool SaveStandbySetting()
        {
            if (!SavePanelData(ReadStandbySettingCommand + 2, StandbyDelayTime, StandbyBackLightBrightness, SoundClick)) return false;
            isSaveStandbySetting = false;
            return true;
        }

        /// <summary>
        /// 温度单位：0 摄氏度，1 华氏度
        /// </summary>
        public bool ReadTemperatureUnit()
        {
            byte[] data = ReadPanelData(ReadTemperatureUnitCommand);
            if (data == null) return false;
            TemperatureUnit = At(data, 0);
            isSaveTemperatureUnit = false;
            return true;
        }

        public bool SaveTemperatureUnit()
        {
            if (!SavePanelData(ReadTemperatureUnitCommand + 2, TemperatureUnit)) return false;
            isSaveTemperatureUnit = false;
            return true;
        }

        /// <summary>
        /// 面板语言
        /// </summary>
        public bool ReadFZPanelLanguage()
        {
            byte[] data = ReadPanelData(ReadFZPanelLanguageCommand);
            if (data == null) return false;
            FZLanguageChoose = At(data, 0);
            isSaveFZLanguageChoose = false;
            return true;
        }

        public bool SaveFZPanelLanguage()
        {
            if (!SavePanelData(ReadFZPanelLanguageCommand + 2, FZLanguageChoose)) return false;
            isSaveFZLanguageChoose = false;
            return true;
        }

        /// <summary>
        /// 广播温度：启用，目标子网，目标设备，补偿
        /// </summary>
        public bool ReadBroadcastTemperature()
        {
            byte[] data = ReadPanelData(ReadBroadcastTemperatureCommand);
            if (data == null) return false;
            BroadcastEnable = At(data, 0);
            // Reply order is enable, subnet, device, compensation, and SaveBroadcastTemperature
            // sends the same order.
            SetAllDeviceBroadcastTemperature(At(data, 1), At(data, 2));
            BroadcastCompensation = At(data, 3);
            isSaveBroadcastTemperature = false;
            return true;
        }

        public bool SaveBroadcastTemperature()
        {
            if (!SavePanelData(ReadBroadcastTemperatureCommand + 2, BroadcastEnable, BroadcastSubnetID, BroadcastDeviceID, BroadcastCompensation))
                return false;
            isSaveBroadcastTemperature = false;
            return true;
        }

        /// <summary>
        /// 触摸灵敏度，每个按键一个字节
        /// </summary>
        public bool ReadTouchPanelSensitivity()
        {
            byte[] data = ReadPanelData(ReadTouchPanelSensitivityCommand);
            if (data == null) return false;
            // The whole list is replaced, so an empty reply leaves it empty and the save then
            // sends no data bytes.
            SensitivityList.Clear();
            SensitivityList.AddRange(data);
            isSaveSensitivity = false;
            return true;
        }

        public bool SaveTouchPanelSensitivity(DeviceReadPageDefine PageIndex)
        {
            // Outside AllInfo with no flag set, this returns true without sending anything.
            if (PageIndex != DeviceReadPageDefine.AllInfo && !isSaveSensitivity) return true;
            if (!SavePanelData(ReadTouchPanelSensitivityCommand + 2, SensitivityList.ToArray())) return false;
            isSaveSensitivity = false;
            return true;
        }

        /// <summary>
        /// 按键颜色：个数，其后每个按键（按键号，开 R G B，关 R G B）
        /// </summary>
        public bool ReadPanelButtonColor()
        {
            byte[] data = ReadPanelData(ReadPanelButtonColorCommand);
            if (data == null) return false;
            ButtonColorInfoList.Clear();
            // Each entry is 7 bytes, and the loop is bounded by both the count byte and the
            // length. Example: count 2 needs data through index 14, so a 14-byte reply yields only
            // the first entry.
            for (int i = 0; i < At(data, 0) && 1 + i * 7 + 6 < data.Length; i++)
            {
                int p = 1 + i * 7;
                ButtonColorInfo color = new ButtonColorInfo();
                color.LoopID = data[p];
                // FromArgb with three values gives an opaque color.
                color.ONColor = Color.FromArgb(data[p + 1], data[p + 2], data[p + 3]);
                color.OFFColor = Color.FromArgb(data[p + 4], data[p + 5], data[p + 6]);
                ButtonColorInfoList.Add(color);
            }
            return true;
        }

        public bool SavePanelButtonColor(DeviceReadPageDefine PageIndex)
        {
            // A single flagged color causes the whole list to be written, preceded by its count.
            if (PageIndex != DeviceReadPageDefine.AllInfo && !ButtonColorInfoList.Any(p => p.isSaveColor)) return true;
            List<byte> data = new List<byte> { (byte)ButtonColorInfoList.Count };
            foreach (ButtonColorInfo color in ButtonColorInfoList)
                data.AddRange(new byte[] { color.LoopID, color.ONColor.R, color.ONColor.G, color.ONColor.B, color.OFFColor.R, color.OFFColor.G, color.OFFColor.B });
            if (!SavePanelData(ReadPanelButtonColorCommand + 2, data.ToArray())) return false;
            // The flags are cleared only after the write succeeded.
            foreach (ButtonColorInfo color in ButtonColorInfoList)
                color.isSaveColor = false;
            return true;
        }

        /// <summary>
        /// 休眠组
        /// </summary>
        public bool ReadSleepGroup()
        {
            byte[] data = ReadPanelData(ReadSleepGroupCommand);
            if (data == null) return false;
            SleepGroupList.Clear();
            SleepGroupList.AddRange(data);
            isSaveSleepGroup = false;
            return true;
        }

        public bool SaveSleepGroup(DeviceReadPageDefine PageIndex)
        {
            // Outside AllInfo with no flag set, this returns true without sending anything.
            if (PageIndex != DeviceReadPageDefine.AllInfo && !isSaveSleepGroup) return true;
            if (!SavePanelData(ReadSleepGroupCommand + 2, SleepGroupList.ToArray())) return false;
            isSaveSleepGroup = false;
            return true;
        }

        /// <summary>
        /// 房间信息（楼栋、楼层、房号）
        /// </summary>
        public bool ReadRoomInfo(HotelConfigBasicInfo info)
        {
            byte[] data = ReadPanelData(ReadRoomInfoCommand);
            if (data == null) return false;
            info.BuildingID = data.Length > 0 ? data[0] : (byte)0;
            info.FloorID = data.Length > 1 ? data[1] : (byte)0;
            // The room number is two bytes, high byte first, and both must be present; for example
            // 0x01, 0x2C gives 300.
            info.RoomID = data.Length > 3 ? data[2] * 256 + data[3] : 0;
            info.isSaveInfo = false;
            return true;
        }

        public bool SaveRoomInfo(HotelConfigBasicInfo info)
        {
            // The inverse split: RoomID 300 is sent as 1 and 44.
            if (!SavePanelData(ReadRoomInfoCommand + 2, info.BuildingID, info.FloorID,
                (byte)(info.RoomID / 256), (byte)(info.RoomID % 256))) return false;
            info.isSaveInfo = false;
            return true;
        }

        /// <summary>
        /// 读取模拟量信息，request 为请求负载
        /// </summary>
        public bool ReadAnalogInfo(byte[] request)
        {
            // ReadPanelData removes the echoed request, so AnalogInfo holds only the data after it
            // and is replaced on each successful read.
            byte[] data = ReadPanelData(ReadAnalogInfoCommand, request);
            if (data == null) return false;
            AnalogInfo.Clear();
            AnalogInfo.AddRange(data);
            return true;
        }

        #endregion
    }
}
