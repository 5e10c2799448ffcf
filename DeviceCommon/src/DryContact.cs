/*
 * Models a dry-contact module: a set of DryContactKey inputs, temperature sensors, security sensor
 * settings, anti-demolition items and an optional attached panel. The constructor hooks the
 * collections so that a change on a child item is raised again as a prefixed change of this
 * module. ReadDeviceConfig reads the common config, then each key's remark, settings and targets,
 * then three module-level settings, and ends with the device remark. SaveDeviceConfig writes the
 * same parts; unless the page is AllInfo, only parts marked by save flags are sent. Each write
 * opcode is its read opcode plus 2, and every method returns false at the first failed exchange.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// 干接点模块：干接点（按键）及其目标、温度探头、安防输入、防拆报警、附带的面板功能（背光、睡眠组）
    /// </summary>
    [Serializable]
    public partial class DryContact : LightDeviceBasic
    {
        /// <summary>
        /// [JsonProperty] makes Newtonsoft serialize this private field, so the saved JSON carries
        /// the fixed text "DryContact"; the subclasses add their own mark fields the same way.
        /// </summary>
        [JsonProperty]
        private string _DryContactJsonMark = "DryContact";

        #region 操作码
        // 干接点备注：负载（干接点号），回复（干接点号，备注 20 字节）；写入为读取 + 2
        public const int ReadKeyRemarkCommand = 0xF062;
        // 干接点设置：负载（干接点号），回复（干接点号，模式，使能，控制使能，开延时，关延时，输入输出类型，
        // 调光方式，调光记忆，最大值，最小值，报警取反）；写入为读取 + 2
        public const int ReadKeyConfigCommand = 0xF066;
        // 设备设置：回复（调光下限，上电恢复，指示灯电压类型）；写入为读取 + 2
        public const int ReadDryContactConfigCommand = 0xF06A;
        #endregion

        /// <summary>
        /// 只能有一个目标的按键模式
        /// </summary>
        public static readonly List<byte> SimpleModeList = new List<byte>();

        /// <summary>
        /// 有两组目标（两种状态）的按键模式
        /// </summary>
        public static readonly List<byte> MultiStatusModeList = new List<byte> { 0, 9, 10, 11, 12 };

        /// <summary>
        /// One entry per dry contact, matched by LoopID rather than by position; ReadDryContactKeys
        /// adds an entry for any loop number that has none.
        /// </summary>
        public ObservableCollection<DryContactKey> myDryContactKey = new ObservableCollection<DryContactKey>();

        /// <summary>
        /// Changes to a sensor's properties are raised again under names such as
        /// "myTemperatureSensor_" plus the property name.
        /// </summary>
        public ObservableCollection<TemperatureSensor> myTemperatureSensor = new ObservableCollection<TemperatureSensor>();

        /// <summary>
        /// Security sensor settings reuse PanelAC.SensorInfo; their changes are raised again with
        /// the "mySensorSecuritySetting_" prefix.
        /// </summary>
        public ObservableCollection<PanelAC.SensorInfo> mySensorSecuritySetting = new ObservableCollection<PanelAC.SensorInfo>();

        /// <summary>
        /// For these items only collection-level changes are raised; nothing here subscribes to the
        /// items' own property changes.
        /// </summary>
        public ObservableCollection<AntiDemolition> myAntiDemolition = new ObservableCollection<AntiDemolition>();

        /// <summary>
        /// 模块附带的面板功能（背光、指示灯、睡眠组等）
        /// </summary>
        public PanelBasic myAdditionalNormalPanle { get; set; }

        /// <summary>
        /// Backing fields for the three module-level settings, which are read and written together
        /// in one command as three consecutive payload bytes.
        /// </summary>
        private byte _DimmingLowLimit;
        private int _RestoreWhenPoweron;
        private int _LEDIndicatorVoltageType;

        public DryContact()
        {
            // The collections are empty at this point, so per-item hooks are attached by the
            // CollectionChanged handlers as items are added, or by
            // SetDryContactAdditionalDevoceNotify for items that are already present.
            myDryContactKey.CollectionChanged += MyDryContactKey_CollectionChanged;
            myTemperatureSensor.CollectionChanged += MyTemperatureSensor_CollectionChanged;
            mySensorSecuritySetting.CollectionChanged += MySensorSecuritySetting_CollectionChanged;
            // Anti-demolition items get only this collection-level notification, whatever the
            // action.
            myAntiDemolition.CollectionChanged += (s, e) => NotifyPropertyChanged(this, "myAntiDemolition");
        }

        /// <summary>
        /// Read-only, with no setter, so the mark text cannot be changed through the property.
        /// </summary>
        public string DryContactJsonMark
        {
            get { return _DryContactJsonMark; }
        }

        #region 通知

        /// <summary>
        /// On Add, each new key is unhooked and then hooked, so a key that is already subscribed
        /// still ends with a single subscription. Every action, including Remove and Reset, still
        /// raises "myDryContactKey".
        /// </summary>
        private void MyDryContactKey_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (var v in e.NewItems)
                {
                    if (v is DryContactKey)
                    {
                        (v as DryContactKey).PropertyChanged -= DryContactKey_PropertyChanged;
                        (v as DryContactKey).PropertyChanged += DryContactKey_PropertyChanged;
                    }
                }
            }
            NotifyPropertyChanged(this, "myDryContactKey");
        }

        private void DryContactKey_PropertyChanged(object obj, object propervalue, string propertyname)
        {
            // A key whose Delay changes is raised here as "myDryContactKey_Delay", together with
            // the key and the value that the key passed.
            NotifyPropertyChanged(this, obj, propervalue, "myDryContactKey_" + propertyname);
        }

        /// <summary>
        /// Follows the same pattern as the key handler, but temperature sensors use the standard
        /// PropertyChangedEventArgs.
        /// </summary>
        private void MyTemperatureSensor_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (var v in e.NewItems)
                {
                    if (v is TemperatureSensor)
                    {
                        (v as TemperatureSensor).PropertyChanged -= TemperatureSensor_PropertyChanged;
                        (v as TemperatureSensor).PropertyChanged += TemperatureSensor_PropertyChanged;
                    }
                }
            }
            NotifyPropertyChanged(this, "myTemperatureSensor");
        }

        private void TemperatureSensor_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The standard event carries no value, so null takes the value position in the
            // forwarded notification.
            NotifyPropertyChanged(this, sender, null, "myTemperatureSensor_" + e.PropertyName);
        }

        /// <summary>
        /// Follows the same Add-only hooking pattern for the security sensor settings.
        /// </summary>
        private void MySensorSecuritySetting_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (var v in e.NewItems)
                {
                    if (v is PanelAC.SensorInfo)
                    {
                        (v as PanelAC.SensorInfo).PropertyChanged -= SensorInfo_PropertyChanged;
                        (v as PanelAC.SensorInfo).PropertyChanged += SensorInfo_PropertyChanged;
                    }
                }
            }
            NotifyPropertyChanged(this, "mySensorSecuritySetting");
        }

        private void SensorInfo_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(this, sender, null, "mySensorSecuritySetting_" + e.PropertyName);
        }

        private void AdditionalNormalPanle_PropertyChanged(object obj, object function, object property, string propertyname)
        {
            // Passes the panel's own function and property arguments on unchanged and only
            // prefixes the name with "myAdditionalNormalPanle_".
            NotifyPropertyChanged(this, function, property, "myAdditionalNormalPanle_" + propertyname);
        }

        /// <summary>
        /// 页面打开时重新连上各子对象的属性通知（读入的项目里事件不会保存）
        /// </summary>
        public void SetDryContactAdditionalDevoceNotify()
        {
            // Each item is unhooked before it is hooked, so calling this method repeatedly still
            // leaves exactly one subscription per item. The anti-demolition items are not
            // included.
            foreach (DryContactKey key in myDryContactKey)
            {
                key.PropertyChanged -= DryContactKey_PropertyChanged;
                key.PropertyChanged += DryContactKey_PropertyChanged;
            }
            foreach (TemperatureSensor sensor in myTemperatureSensor)
            {
                sensor.PropertyChanged -= TemperatureSensor_PropertyChanged;
                sensor.PropertyChanged += TemperatureSensor_PropertyChanged;
            }
            foreach (PanelAC.SensorInfo info in mySensorSecuritySetting)
            {
                info.PropertyChanged -= SensorInfo_PropertyChanged;
                info.PropertyChanged += SensorInfo_PropertyChanged;
            }
            // The attached panel is optional; when it is null this step is skipped.
            if (myAdditionalNormalPanle != null)
            {
                myAdditionalNormalPanle.PropertyChanged -= AdditionalNormalPanle_PropertyChanged;
                myAdditionalNormalPanle.PropertyChanged += AdditionalNormalPanle_PropertyChanged;
            }
        }

        /// <summary>
        /// 建立附带的面板（地址、型号与本设备相同）
        /// </summary>
        public void SetmyAdditionalNormalPanle()
        {
            // A panel is created only when missing, so an existing panel keeps its own settings;
            // its identity and address fields are overwritten on every call.
            if (myAdditionalNormalPanle == null)
                myAdditionalNormalPanle = new PanelBasic();
            myAdditionalNormalPanle.DeviceGuid = DeviceGuid;
            myAdditionalNormalPanle.ProjectGuid = ProjectGuid;
            myAdditionalNormalPanle.DeviceType = DeviceType;
            myAdditionalNormalPanle.SubnetID = SubnetID;
            myAdditionalNormalPanle.DeviceID = DeviceID;
            myAdditionalNormalPanle.DeviceIP = DeviceIP;
            // Unhooking before hooking keeps a single subscription when this method runs more than
            // once.
            myAdditionalNormalPanle.PropertyChanged -= AdditionalNormalPanle_PropertyChanged;
            myAdditionalNormalPanle.PropertyChanged += AdditionalNormalPanle_PropertyChanged;
        }

        #endregion

        #region 属性

        /// <summary>
        /// 调光下限
        /// </summary>
        public byte DimmingLowLimit
        {
            get { return _DimmingLowLimit; }
            set
            {
                // The notification is raised only when the value differs, so a read that returns
                // the stored value raises nothing. The other two settings below follow the same
                // rule.
                if (_DimmingLowLimit != value)
                {
                    _DimmingLowLimit = value;
                    NotifyPropertyChanged(this, "DimmingLowLimit");
                }
            }
        }

        /// <summary>
        /// 上电恢复
        /// </summary>
        public int RestoreWhenPoweron
        {
            get { return _RestoreWhenPoweron; }
            set
            {
                if (_RestoreWhenPoweron != value)
                {
                    _RestoreWhenPoweron = value;
                    NotifyPropertyChanged(this, "RestoreWhenPoweron");
                }
            }
        }

        /// <summary>
        /// 指示灯电压类型
        /// </summary>
        public int LEDIndicatorVoltageType
        {
            get { return _LEDIndicatorVoltageType; }
            set
            {
                if (_LEDIndicatorVoltageType != value)
                {
                    _LEDIndicatorVoltageType = value;
                    NotifyPropertyChanged(this, "LEDIndicatorVoltageType");
                }
            }
        }

        #endregion

        #region 保存标志

        /// <summary>
        /// Module-wide flags for key settings: one flag stands for that setting on every key. The
        /// code here only clears them, in ClearKeyConfigFlags.
        /// </summary>
        public bool isSaveDryContactMode { get; set; }

        public bool isSaveDryContactEnable { get; set; }

        public bool isSaveDryContactControlEnable { get; set; }

        public bool isSaveDryContactDimmingWays { get; set; }

        public bool isSaveDryContactDimmingMemoryEnable { get; set; }

        public bool isSaveOutputInputType { get; set; }

        public bool isSaveOutputInputMinLevel { get; set; }

        public bool isSaveOutputInputMaxLevel { get; set; }

        public bool isSaveDryConatcAlarmReverse { get; set; }

        /// <summary>
        /// These three flags gate SaveDryContactConfig and are not part of isSaveKeyConfig.
        /// </summary>
        public bool isSaveDimmingLowLimit { get; set; }

        public bool isRestoreWhenPoweron { get; set; }

        public bool isSaveLEDIndicatorVoltageType { get; set; }

        /// <summary>
        /// 干接点的设置有改动
        /// </summary>
        [JsonIgnore]
        public bool isSaveKeyConfig
        {
            get
            {
                // True when any module-wide key flag is set or any key has a type or delay change.
                // Name changes (isSaveName) are left out because SaveDryContactKeys checks those
                // per key.
                return isSaveDryContactMode || isSaveDryContactEnable || isSaveDryContactControlEnable || isSaveDryContactDimmingWays
                    || isSaveDryContactDimmingMemoryEnable || isSaveOutputInputType || isSaveOutputInputMinLevel || isSaveOutputInputMaxLevel
                    || isSaveDryConatcAlarmReverse || myDryContactKey.Any(p => p.isSaveType || p.isSaveONDelay || p.isSaveOFFDelay);
            }
        }

        #endregion

        /// <summary>
        /// 干接点是否可用；酒店主机的第三方面板会占用干接点
        /// </summary>
        public virtual bool CheckHotelHostThridPartPanelDryContactEnable(DryContactKey key)
        {
            // The base version returns true for every key; a derived class can override it to
            // report an occupied contact.
            return true;
        }

        #region 读写

        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            // Stops and returns false at the first failed step, so a failure part-way leaves the
            // model partly refreshed.
            if (!ReadDeviceBasciCommonConfig(PageIndex))
                return false;
            // Keys and module settings are read only for these three pages; other pages skip to
            // the remark step.
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.Page_DryContact
                || PageIndex == DeviceReadPageDefine.DryContactChannel)
            {
                if (!ReadDryContactKeys())
                    return false;
                // ReadDryContactKeys itself reports progress from 0 to 40, and these values
                // continue from there.
                OnProcess(50);
                if (!ReadDryContactConfig())
                    return false;
                OnProcess(60);
            }
            // The remark step runs for every page, including pages that skipped the dry-contact
            // reads.
            if (!ReadDeviceRemarkAddSetReadPages(PageIndex))
                return false;
            OnProcess(100);
            return true;
        }

        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            // No page filter is applied here; each save step decides from PageIndex and the save
            // flags whether it sends anything.
            if (!SaveDeviceBasciCommonConfig(PageIndex))
                return false;
            if (!SaveDryContactKeys(PageIndex))
                return false;
            OnProcess(50);
            if (!SaveDryContactConfig(PageIndex))
                return false;
            // Cleared only after every step has succeeded, so a failed save leaves the device
            // marked as changed.
            isDeviceInfoChanged = false;
            OnProcess(100);
            return true;
        }

        /// <summary>
        /// 干接点数：回路数（MaxChannelCount），没有设定回路数时为已有的干接点数
        /// </summary>
        protected virtual int DryContactCount
        {
            // Example: with MaxChannelCount 0 and four keys already present, four contacts are
            // read; with MaxChannelCount 0 and no keys, nothing is read.
            get { return MaxChannelCount > 0 ? MaxChannelCount : myDryContactKey.Count; }
        }

        /// <summary>
        /// 读取每个干接点（1 至 DryContactCount）的备注、设置与目标
        /// </summary>
        public bool ReadDryContactKeys()
        {
            // The count is taken once, so keys added inside the loop do not change how many
            // contacts are read.
            int count = DryContactCount;
            for (byte i = 1; i <= count; i++)
            {
                // Keys are matched by LoopID, so a collection that is out of order or has gaps
                // still lines up, and a missing number gets a new key.
                DryContactKey key = myDryContactKey.Where(p => p.LoopID == i).FirstOrDefault();
                if (key == null)
                {
                    key = new DryContactKey(DeviceGuid, ProjectGuid);
                    key.LoopID = i;
                    myDryContactKey.Add(key);
                }
                // The request payload is just the loop number. After the call buf holds the reply,
                // while the trailing buf[0] argument was already evaluated as the loop number.
                byte[] buf = new byte[] { i };
                if (!HDLUDP.AddBufToSndList(ref buf, ReadKeyRemarkCommand, SubnetID, DeviceID, false, true,
                    CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, buf[0]))
                    return false;
                byte[] name = new byte[20];
                // The reply holds the loop number, then up to 20 name bytes, and the last two
                // frame bytes are excluded: with payload offset p, a reply of p+23 bytes copies
                // Min(20, 20) = 20 bytes. A shorter reply copies fewer bytes and the rest of the
                // name stays zero.
                Array.Copy(buf, HDLUDP.PayloadOffset + 1, name, 0, Math.Min(20, buf.Length - HDLUDP.PayloadOffset - 3));
                key.Name = CommonFunction.Byte2String(name);
                // The name now matches the device, so it is no longer marked for saving.
                key.isSaveName = false;
                CommonFunction.TimeBetwnNext(10, this);

                buf = new byte[] { i };
                if (!HDLUDP.AddBufToSndList(ref buf, ReadKeyConfigCommand, SubnetID, DeviceID, false, true,
                    CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, buf[0]))
                    return false;
                int start = HDLUDP.PayloadOffset + 1;
                // The 11 settings follow the loop number and must all lie before the last two
                // frame bytes. If the reply is shorter, the key keeps its previous settings.
                if (buf.Length - 2 >= start + 11)
                {
                    key.Mode = buf[start];
                    key.KeyEnable = buf[start + 1];
                    key.ControlEnable = buf[start + 2];
                    key.Delay = buf[start + 3];
                    key.OFFDelay = buf[start + 4];
                    key.InputOutputType = buf[start + 5];
                    key.DryContactDimmingWays = buf[start + 6];
                    key.DryContactDimmingMemoryEnable = buf[start + 7];
                    key.MaxOutputInputLevel = buf[start + 8];
                    key.MinOutputInputLevel = buf[start + 9];
                    key.AlarmReverse = buf[start + 10];
                }
                // These flags are cleared whether or not the settings were parsed.
                key.isSaveType = false;
                key.isSaveONDelay = false;
                key.isSaveOFFDelay = false;
                CommonFunction.TimeBetwnNext(10, this);
                // 按键目标同面板按键：读取已有的目标号
                if (key.KeyTargets.Any(p => p != null) && !ControlTargets.ReadList(this, (int)PanelBasic.enumOPCode.WRITE_EX_EX, key.KeyTargets,
                    key.KeyTargets.Where(p => p != null).Max(p => p.ID), i))
                    return false;
                // Example: with 8 contacts, contact 2 reports 2*40/8 = 10 and the last contact
                // reports 40.
                OnProcess(i * 40 / Math.Max(1, count));
            }
            // The module-wide flags are cleared once after all keys, because each flag covers
            // every key.
            ClearKeyConfigFlags();
            return true;
        }

        /// <summary>
        /// Clears only the module-wide key flags; per-key flags and the three module-setting flags
        /// are cleared where their commands are sent.
        /// </summary>
        private void ClearKeyConfigFlags()
        {
            isSaveDryContactMode = false;
            isSaveDryContactEnable = false;
            isSaveDryContactControlEnable = false;
            isSaveDryContactDimmingWays = false;
            isSaveDryContactDimmingMemoryEnable = false;
            isSaveOutputInputType = false;
            isSaveOutputInputMinLevel = false;
            isSaveOutputInputMaxLevel = false;
            isSaveDryConatcAlarmReverse = false;
        }

        /// <summary>
        /// 写入改过的干接点备注、设置与目标（AllInfo 时全部写入）
        /// </summary>
        public bool SaveDryContactKeys(DeviceReadPageDefine PageIndex)
        {
            bool all = PageIndex == DeviceReadPageDefine.AllInfo;
            // Evaluated once before the loop: the loop clears each key's flags as it goes, so
            // checking isSaveKeyConfig again could turn false part-way. Because the module-wide
            // flags do not say which key changed, any flagged change resends every key's settings.
            bool config = all || isSaveKeyConfig;
            // Iterates a copy, so a change to the collection during the sends does not break the
            // enumeration.
            foreach (DryContactKey key in myDryContactKey.ToList())
            {
                if (all || key.isSaveName)
                {
                    // Layout is the loop number followed by 20 name bytes; a longer name is cut at
                    // 20 bytes and a shorter one leaves zero bytes after it.
                    byte[] buf = new byte[21];
                    buf[0] = (byte)key.LoopID;
                    byte[] name = CommonFunction.StringToByte(key.Name);
                    Array.Copy(name, 0, buf, 1, Math.Min(20, name.Length));
                    if (!HDLUDP.AddBufToSndList(ref buf, ReadKeyRemarkCommand + 2, SubnetID, DeviceID, false, true,
                        CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, buf[0]))
                        return false;
                    key.isSaveName = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                if (config)
                {
                    // Uses the same 12-byte order that the read parses: the loop number, then mode
                    // through alarm reverse, with Max before Min. The int settings are cast to
                    // byte.
                    byte[] buf = new byte[] { (byte)key.LoopID, key.Mode, (byte)key.KeyEnable, (byte)key.ControlEnable, key.Delay, key.OFFDelay,
                        key.InputOutputType, (byte)key.DryContactDimmingWays, (byte)key.DryContactDimmingMemoryEnable,
                        key.MaxOutputInputLevel, key.MinOutputInputLevel, key.AlarmReverse };
                    if (!HDLUDP.AddBufToSndList(ref buf, ReadKeyConfigCommand + 2, SubnetID, DeviceID, false, true,
                        CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, buf[0]))
                        return false;
                    key.isSaveType = false;
                    key.isSaveONDelay = false;
                    key.isSaveOFFDelay = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                // Targets are passed to SaveList for every key, with the all flag, whether or not
                // the name or settings were sent.
                if (!ControlTargets.SaveList(this, (int)PanelBasic.enumOPCode.WRITE_EX_EX, key.KeyTargets, all, (byte)key.LoopID))
                    return false;
            }
            // Reached only when every key succeeded; an early return leaves the module-wide flags
            // set, so the next save sends the settings again.
            ClearKeyConfigFlags();
            return true;
        }

        /// <summary>
        /// 读取调光下限、上电恢复与指示灯电压类型
        /// </summary>
        public bool ReadDryContactConfig()
        {
            // A null buffer sends the request without payload; afterwards buf holds the reply.
            byte[] buf = null;
            if (!HDLUDP.AddBufToSndList(ref buf, ReadDryContactConfigCommand, SubnetID, DeviceID, false, true,
                CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                return false;
            // Unlike the per-key replies, this reply has no loop number: the three values start at
            // the payload offset and must lie before the last two frame bytes.
            int start = HDLUDP.PayloadOffset;
            if (buf.Length - 2 >= start + 3)
            {
                DimmingLowLimit = buf[start];
                RestoreWhenPoweron = buf[start + 1];
                LEDIndicatorVoltageType = buf[start + 2];
            }
            // The flags are cleared even when the reply was too short to parse.
            isSaveDimmingLowLimit = false;
            isRestoreWhenPoweron = false;
            isSaveLEDIndicatorVoltageType = false;
            CommonFunction.TimeBetwnNext(10, this);
            return true;
        }

        public bool SaveDryContactConfig(DeviceReadPageDefine PageIndex)
        {
            // Unless the page is AllInfo, nothing is sent when none of the three flags is set, and
            // the method reports success.
            if (PageIndex != DeviceReadPageDefine.AllInfo && !isSaveDimmingLowLimit && !isRestoreWhenPoweron && !isSaveLEDIndicatorVoltageType)
                return true;
            // The int settings are cast to byte, so only their low byte is sent.
            byte[] buf = new byte[] { DimmingLowLimit, (byte)RestoreWhenPoweron, (byte)LEDIndicatorVoltageType };
            if (!HDLUDP.AddBufToSndList(ref buf, ReadDryContactConfigCommand + 2, SubnetID, DeviceID, false, true,
                CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                return false;
            isSaveDimmingLowLimit = false;
            isRestoreWhenPoweron = false;
            isSaveLEDIndicatorVoltageType = false;
            CommonFunction.TimeBetwnNext(20, this);
            return true;
        }

        #endregion
    }
}
