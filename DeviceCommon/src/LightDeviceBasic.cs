/*
 * Base for lighting devices that keeps their channels, zones, scenes, sequences and related
 * settings and reads or writes them with HDLUDP.AddBufToSndList. Changes to the collections, and
 * to each channel, curtain, scene or sequence added to them, are re-raised as property changes of
 * the device, item changes prefixed with the collection's name. Reads overwrite the local objects
 * from each reply and clear the matching isSave flag; saves send only what is flagged unless the
 * page is AllInfo. Scene and parameter reads only fill channels already in myLightDimmerList, so
 * ReadChannels, which creates missing ones, and a known TotalArea come first.
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// 灯光类设备基类（调光器、继电器、DMX、干接点、酒店主机）：回路、区域、场景、序列，
    /// 以及回路备注与调光参数的读写
    /// </summary>
    [Serializable]
    public partial class LightDeviceBasic : DeviceBasic
    {
        /// <summary>
        /// Saved in the JSON despite being private, so the serialized device carries this class
        /// marker.
        /// </summary>
        [JsonProperty]
        private string _LightDeviceBasicJsonMark = "LightDeviceBasic";

        #region 操作码
        // 读取回路备注：负载（回路号），回复（回路号，备注 20 字节）；写入为读取 + 2
        public const int ReadChannelRemarkCommand = 0xF00E;
        public const int WriteChannelRemarkCommand = 0xF010;
        // 调光参数：读取时无负载，回复按回路顺序每回路一个字节；写入为读取 + 2，负载同回复
        public const int ReadMinimumCommand = 0xF016;
        public const int ReadMaxLimitCommand = 0xF01A;
        public const int ReadMaxLevelCommand = 0xF022;
        public const int ReadOnDelayCommand = 0xF026;
        public const int ReadProtectDelayCommand = 0xF02A;
        // 场景：负载（区域号，场景号），回复（区域号，场景号，运行时间高低字节，区域内各回路亮度）；写入为读取 + 2
        public const int ReadSceneCommand = 0xF02E;
        public const int WriteSceneCommand = 0xF030;
        #endregion

        /// <summary>
        /// 回路
        /// </summary>
        public ObservableCollection<LightBasic> myLightDimmerList = new ObservableCollection<LightBasic>();

        /// <summary>
        /// 扩展回路（DALI 扩展、干接点输出等）
        /// </summary>
        public ObservableCollection<LightBasic> myExtendChannels = new ObservableCollection<LightBasic>();

        /// <summary>
        /// Entry n - 1 holds the name of zone n; CheckMaxZoneCount grows it to TotalArea and
        /// LightBasic.strZone reads it.
        /// </summary>
        public ObservableCollection<ZoneRemark> myZoneRemark = new ObservableCollection<ZoneRemark>();

        /// <summary>
        /// A scene is found by ZoneID plus LoopID, which holds the scene number; ReadSceneInfo adds
        /// scenes it does not find.
        /// </summary>
        public ObservableCollection<LightSceneClass> myLightSceneClass = new ObservableCollection<LightSceneClass>();

        /// <summary>
        /// Looked up by ZoneID plus LoopID, the sequence number, as scenes are.
        /// </summary>
        public ObservableCollection<LightSequenceClass> myLightSequenceClass = new ObservableCollection<LightSequenceClass>();

        public ObservableCollection<DimmingCurveSetting> myDimmingCurveSetting = new ObservableCollection<DimmingCurveSetting>();

        /// <summary>
        /// 由回路组成的窗帘
        /// </summary>
        public ObservableCollection<CurtainChannel> myCurtainChannel = new ObservableCollection<CurtainChannel>();

        /// <summary>
        /// 各区域上电恢复方式，按区域号减一存放（0 恢复断电前，1 恢复指定场景）
        /// </summary>
        public ObservableCollection<byte> PowerOnRestoreFlag = new ObservableCollection<byte>();

        /// <summary>
        /// 各区域上电恢复的场景，按区域号减一存放
        /// </summary>
        public ObservableCollection<byte> CustomRestoreScene = new ObservableCollection<byte>();

        /// <summary>
        /// 互斥回路设置，按回路号减一存放
        /// </summary>
        public ObservableCollection<byte> MutualExclusion = new ObservableCollection<byte>();

        private int _TotalArea;
        /// <summary>
        /// 0 means not set; see MaxChannelCount.
        /// </summary>
        private int _MaxChannelCount;
        private int _BroadcastChannel;
        private byte _BroadcastChannelSeconds;
        private int _VoltageType;

        /// <summary>
        /// myExtendChannels and myDimmingCurveSetting get no handler here, so their changes raise
        /// nothing from this class.
        /// </summary>
        public LightDeviceBasic()
        {
            myLightDimmerList.CollectionChanged += MyLightDimmerList_CollectionChanged;
            myLightSceneClass.CollectionChanged += MyLightSceneClass_CollectionChanged;
            myLightSequenceClass.CollectionChanged += MyLightSequenceClass_CollectionChanged;
            myZoneRemark.CollectionChanged += (s, e) => NotifyPropertyChanged(this, "myZoneRemark");
            myCurtainChannel.CollectionChanged += MyCurtainChannel_CollectionChanged;
            PowerOnRestoreFlag.CollectionChanged += (s, e) => NotifyPropertyChanged(this, "PowerOnRestoreFlag");
            CustomRestoreScene.CollectionChanged += (s, e) => NotifyPropertyChanged(this, "CustomRestoreScene");
            MutualExclusion.CollectionChanged += (s, e) => NotifyPropertyChanged(this, "MutualExclusion");
        }

        public string LightDeviceBasicJsonMark
        {
            get { return _LightDeviceBasicJsonMark; }
        }

        private void MyLightDimmerList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only added items are hooked to forward their changes; every action, including remove
            // and reset, still raises myLightDimmerList.
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (var v in e.NewItems)
                {
                    if (v is LightBasic)
                        (v as LightBasic).PropertyChanged += LightBasic_PropertyChanged;
                }
            }
            NotifyPropertyChanged(this, "myLightDimmerList");
        }

        private void LightBasic_PropertyChanged(object obj, object propervalue, string propertyname)
        {
            // obj is the channel that changed, so listeners can tell which one, and the prefix
            // keeps these names apart from the device's own properties.
            NotifyPropertyChanged(this, obj, propervalue, "myLightDimmerList_" + propertyname);
        }

        private void MyCurtainChannel_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (var v in e.NewItems)
                {
                    if (v is CurtainChannel)
                        (v as CurtainChannel).PropertyChanged += (obj, value, name) => NotifyPropertyChanged(this, obj, value, "myCurtainChannel_" + name);
                }
            }
            NotifyPropertyChanged(this, "myCurtainChannel");
        }

        private void MyLightSceneClass_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (var v in e.NewItems)
                {
                    if (v is LightSceneClass)
                        (v as LightSceneClass).PropertyChanged += (obj, value, name) => NotifyPropertyChanged(this, obj, value, "myLightSceneClass_" + name);
                }
            }
            NotifyPropertyChanged(this, "myLightSceneClass");
        }

        private void MyLightSequenceClass_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (var v in e.NewItems)
                {
                    if (v is LightSequenceClass)
                        (v as LightSequenceClass).PropertyChanged += (obj, value, name) => NotifyPropertyChanged(this, obj, value, "myLightSequenceClass_" + name);
                }
            }
            NotifyPropertyChanged(this, "myLightSequenceClass");
        }

        #region 属性

        /// <summary>
        /// 区域总数
        /// </summary>
        public int TotalArea
        {
            get { return _TotalArea; }
            set
            {
                if (_TotalArea != value)
                {
                    _TotalArea = value;
                    NotifyPropertyChanged(this, "TotalArea");
                }
            }
        }

        /// <summary>
        /// 回路数；没有设定时为已有回路数
        /// </summary>
        public int MaxChannelCount
        {
            // Example: with no set value and 8 channels in the list this gives 8; once set to 12
            // it gives 12 whatever the list holds. The setter raises no change.
            get { return _MaxChannelCount > 0 ? _MaxChannelCount : myLightDimmerList.Count; }
            set { _MaxChannelCount = value; }
        }

        /// <summary>
        /// 区域最多与回路一样多
        /// </summary>
        [JsonIgnore]
        public int MaxZoneCount
        {
            // CheckMaxZoneCount caps TotalArea at this value.
            get { return MaxChannelCount; }
        }

        /// <summary>
        /// 每个区域的场景数（场景 0 至 12）
        /// </summary>
        [JsonIgnore]
        public virtual int MaxSceneCount
        {
            // ReadSceneInfo includes this bound, so 13 scenes, 0 to 12, are read per zone.
            get { return 12; }
        }

        [JsonIgnore]
        public virtual byte MaxSequenceCount
        {
            get { return 6; }
        }

        /// <summary>
        /// 序列的最大步数
        /// </summary>
        [JsonIgnore]
        public virtual long bytMaxSteps
        {
            get { return 12; }
        }

        public bool isHaveBroadcastChannel { get; set; }

        /// <summary>
        /// 广播回路状态（1 开启）
        /// </summary>
        public int BroadcastChannel
        {
            get { return _BroadcastChannel; }
            set
            {
                if (_BroadcastChannel != value)
                {
                    _BroadcastChannel = value;
                    NotifyPropertyChanged(this, "BroadcastChannel");
                }
            }
        }

        public byte BroadcastChannelSeconds
        {
            get { return _BroadcastChannelSeconds; }
            set
            {
                if (_BroadcastChannelSeconds != value)
                {
                    _BroadcastChannelSeconds = value;
                    NotifyPropertyChanged(this, "BroadcastChannelSeconds");
                }
            }
        }

        /// <summary>
        /// 电压类型：0 为 220V，1 为 110V
        /// </summary>
        public int VoltageType
        {
            get { return _VoltageType; }
            set
            {
                if (_VoltageType != value)
                {
                    _VoltageType = value;
                    NotifyPropertyChanged(this, "VoltageType");
                }
            }
        }

        /// <summary>
        /// 现场输出：手动添加的设备在修改场景时直接输出
        /// </summary>
        public bool isFieldOutput { get; set; }

        #endregion

        #region 列表过滤（不保存）

        [JsonIgnore]
        public string FilterName { get; set; }

        [JsonIgnore]
        public int FilterZoneID { get; set; }

        [JsonIgnore]
        public Guid FileterRoomGuid { get; set; }

        [JsonIgnore]
        public bool FileterProjectSelected { get; set; }

        /// <summary>
        /// 按区域读取场景时的区域号与场景号范围
        /// </summary>
        [JsonIgnore]
        public byte ReadZoneID { get; set; }

        [JsonIgnore]
        public byte ReadSceneIDStart { get; set; }

        [JsonIgnore]
        public byte ReadSceneIDEnd { get; set; }

        #endregion

        #region 保存标志

        /// <summary>
        /// isSaveMinimum to isSaveProtectDelay are cleared by their Read and Save methods on
        /// success, and SaveChannels writes only those set unless the page is AllInfo.
        /// </summary>
        public bool isSaveMinimum { get; set; }

        public bool isSaveMaxLimit { get; set; }

        public bool isSaveMaxLevel { get; set; }

        public bool isSaveOnDelay { get; set; }

        public bool isSaveProtectDelay { get; set; }

        public bool isSaveChannelLink { get; set; }

        public bool isSaveCurtainEnable { get; set; }

        public bool isSaveBroadcastChannel { get; set; }

        #endregion

        /// <summary>
        /// 区域总数不超过回路数；回路所在区域超出时归为未分区
        /// </summary>
        public void CheckMaxZoneCount()
        {
            // Example: 4 channels, TotalArea 6: TotalArea becomes 4, a channel in zone 5 moves to
            // 0, and myZoneRemark grows to 4 entries; extra entries are never removed.
            if (TotalArea > MaxZoneCount)
                TotalArea = MaxZoneCount;
            foreach (LightBasic light in myLightDimmerList)
            {
                if (light.ZoneID > TotalArea)
                    light.ZoneID = 0;
            }
            while (myZoneRemark.Count < TotalArea)
                myZoneRemark.Add(new ZoneRemark());
        }

        /// <summary>
        /// 场景备注：该区域该场景的名称
        /// </summary>
        public override string GetLightDeviceSceneRemark(byte zoneID, byte sceneID, bool isShowNumber)
        {
            // Example: zone 1, scene 3 named "Dinner" gives "3-Dinner" with numbers and "Dinner"
            // without; an unnamed or unknown scene gives "3" or "". The first match wins if a
            // scene is listed twice.
            LightSceneClass scene = myLightSceneClass.Where(p => p.ZoneID == zoneID && p.LoopID == sceneID).FirstOrDefault();
            string name = scene == null ? "" : scene.Name;
            return isShowNumber ? sceneID + (name == "" ? "" : "-" + name) : name;
        }

        public override string GetLightDeviceSequenceRemark(byte zoneID, byte sequenceID, bool isShowNumber)
        {
            // Same rules as scene names, applied to sequences.
            LightSequenceClass sequence = myLightSequenceClass.Where(p => p.ZoneID == zoneID && p.LoopID == sequenceID).FirstOrDefault();
            string name = sequence == null ? "" : sequence.Name;
            return isShowNumber ? sequenceID + (name == "" ? "" : "-" + name) : name;
        }

        #region 回路备注

        /// <summary>
        /// 读取一个回路的备注
        /// </summary>
        public bool ReadChannelRemark(LightBasic channel)
        {
            // Payload is the channel number; on success buf holds the reply, payload from
            // HDLUDP.PayloadOffset, and the code treats the last two bytes as outside it.
            byte[] buf = new byte[] { (byte)channel.LoopID };
            if (!HDLUDP.AddBufToSndList(ref buf, ReadChannelRemarkCommand, SubnetID, DeviceID, false, true,
                CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, buf[0]))
                return false;
            byte[] name = new byte[20];
            // Copies the name bytes after the echoed channel number, at most 20 and stopping two
            // bytes before the end; a shorter reply leaves the rest of name as zeros.
            Array.Copy(buf, HDLUDP.PayloadOffset + 1, name, 0, Math.Min(20, buf.Length - HDLUDP.PayloadOffset - 3));
            channel.Name = CommonFunction.Byte2String(name);
            // The name now matches the device, so it no longer needs saving.
            channel.isSaveName = false;
            CommonFunction.TimeBetwnNext(10, this);
            return true;
        }

        /// <summary>
        /// 写入一个回路的备注（20 字节）
        /// </summary>
        public bool SaveChannelReamrk(LightBasic channel)
        {
            // Channel number plus a fixed 20-byte name: longer encodings are cut at 20 bytes,
            // shorter ones padded with zeros.
            byte[] buf = new byte[21];
            buf[0] = (byte)channel.LoopID;
            byte[] name = CommonFunction.StringToByte(channel.Name);
            Array.Copy(name, 0, buf, 1, Math.Min(20, name.Length));
            if (!HDLUDP.AddBufToSndList(ref buf, WriteChannelRemarkCommand, SubnetID, DeviceID, false, true,
                CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, buf[0]))
                return false;
            // Cleared only after a successful send, so a failed write keeps the name flagged.
            channel.isSaveName = false;
            CommonFunction.TimeBetwnNext(20, this);
            return true;
        }

        #endregion

        #region 场景

        /// <summary>
        /// 区域内的回路，按回路号
        /// </summary>
        public System.Collections.Generic.List<LightBasic> GetZoneChannels(byte zoneID)
        {
            // Zone 0 returns the unzoned channels. This LoopID order is the byte order of channel
            // levels in scene messages, so reads and saves must both use it.
            return myLightDimmerList.Where(p => p.ZoneID == zoneID).OrderBy(p => p.LoopID).ToList();
        }

        /// <summary>
        /// 读取各区域的场景（区域 1 至 TotalArea，场景 0 至 MaxSceneCount）；ReadZoneID 不为 0 时只读该区域
        /// 中 ReadSceneIDStart 至 ReadSceneIDEnd 的场景
        /// </summary>
        public bool ReadSceneInfo()
        {
            // With TotalArea 0, or ReadZoneID above TotalArea, nothing is read and the method
            // still returns true. Any failed request stops the whole read with false, leaving
            // earlier scenes updated.
            for (int zone = 1; zone <= TotalArea; zone++)
            {
                if (ReadZoneID != 0 && zone != ReadZoneID)
                    continue;
                int first = ReadZoneID != 0 ? ReadSceneIDStart : 0;
                // Example: ReadZoneID 2, start 3, end 20 reads scenes 3 to 12 of zone 2; a start
                // above the end reads none.
                int last = ReadZoneID != 0 ? Math.Min((int)ReadSceneIDEnd, MaxSceneCount) : MaxSceneCount;
                var channels = GetZoneChannels((byte)zone);
                for (int sceneID = first; sceneID <= last; sceneID++)
                {
                    byte[] buf = new byte[] { (byte)zone, (byte)sceneID };
                    if (!HDLUDP.AddBufToSndList(ref buf, ReadSceneCommand, SubnetID, DeviceID, false, true,
                        CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, buf[0], buf[1]))
                        return false;
                    LightSceneClass scene = myLightSceneClass.Where(p => p.ZoneID == zone && p.LoopID == sceneID).FirstOrDefault();
                    // Scenes missing locally are created for this device and project.
                    if (scene == null)
                    {
                        scene = new LightSceneClass(DeviceGuid, ProjectGuid);
                        scene.ZoneID = (byte)zone;
                        scene.LoopID = (byte)sceneID;
                        myLightSceneClass.Add(scene);
                    }
                    // Skips the echoed zone and scene numbers; the run time comes high byte first,
                    // e.g. 0x01, 0x2C gives 300.
                    int start = HDLUDP.PayloadOffset + 2;
                    scene.SceneRunTime = buf[start] * 256 + buf[start + 1];
                    // 亮度按回路号减一存放，区域外的回路保持原值
                    while (scene.SceneBrightnessList.Count < MaxChannelCount)
                        scene.SceneBrightnessList.Add(0);
                    // The i-th level byte belongs to the i-th zone channel in LoopID order.
                    // Example: zone channels 2 and 5 with levels 80 and 40 set list entries 1 and
                    // 4 to 80 and 40.
                    for (int i = 0; i < channels.Count && start + 2 + i < buf.Length - 2; i++)
                    {
                        int index = channels[i].LoopID - 1;
                        if (index >= 0 && index < scene.SceneBrightnessList.Count)
                            scene.SceneBrightnessList[index] = buf[start + 2 + i];
                    }
                    // Levels now match the device, so the scene needs no save.
                    scene.isSaveSceneBrightness = false;
                    CommonFunction.TimeBetwnNext(10, this);
                }
            }
            return true;
        }

        /// <summary>
        /// 写入改过的场景（AllInfo 时写入全部）；process 为写完后的进度
        /// </summary>
        public bool SaveSceneInfo(DeviceReadPageDefine PageIndex, byte process)
        {
            // Iterates a copy of the list, so changes to myLightSceneClass while sending cannot
            // break the loop.
            foreach (LightSceneClass scene in myLightSceneClass.ToList())
            {
                if (PageIndex != DeviceReadPageDefine.AllInfo && !scene.isSaveSceneBrightness)
                    continue;
                var channels = GetZoneChannels(scene.ZoneID);
                // Zone, scene, run time high and low, then one level per zone channel; e.g. run
                // time 300 becomes 1 and 44.
                byte[] buf = new byte[4 + channels.Count];
                buf[0] = scene.ZoneID;
                buf[1] = (byte)scene.LoopID;
                buf[2] = (byte)(scene.SceneRunTime / 256);
                buf[3] = (byte)(scene.SceneRunTime % 256);
                for (int i = 0; i < channels.Count; i++)
                {
                    int index = channels[i].LoopID - 1;
                    // A channel whose level entry is missing sends 0.
                    if (index >= 0 && index < scene.SceneBrightnessList.Count)
                        buf[4 + i] = scene.SceneBrightnessList[index];
                }
                if (!HDLUDP.AddBufToSndList(ref buf, WriteSceneCommand, SubnetID, DeviceID, false, true,
                    CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, buf[0], buf[1]))
                    return false;
                scene.isSaveSceneBrightness = false;
                CommonFunction.TimeBetwnNext(20, this);
            }
            // Progress is reported only after every scene is written; a failure returns before it.
            OnProcess(process);
            return true;
        }

        #endregion

        #region 回路与调光参数（读写设备时使用）

        /// <summary>
        /// 按回路数补齐回路（newChannel 建立缺少的回路），并读取回路备注
        /// </summary>
        public bool ReadChannels(Func<LightBasic> newChannel, bool isReadRemark = true)
        {
            // Covers channels 1 to MaxChannelCount; newChannel lets the caller choose the channel
            // class for missing ones. The first failed remark read returns false, leaving later
            // channels unread.
            for (byte i = 1; i <= MaxChannelCount; i++)
            {
                LightBasic channel = myLightDimmerList.Where(p => p.LoopID == i).FirstOrDefault();
                if (channel == null)
                {
                    channel = newChannel();
                    channel.LoopID = i;
                    myLightDimmerList.Add(channel);
                }
                if (isReadRemark && !ReadChannelRemark(channel))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// 读取阀值、上限、最大值（调光回路）或开延时、保护延时（继电器回路）
        /// </summary>
        public bool ReadChannelParameters(bool isDimming)
        {
            // && stops at the first failed read, so later parameters keep their old values and
            // save flags.
            if (isDimming)
                return ReadMinimum() && ReadMaxLimit() && ReadMaxLevel();
            return ReadOnDelay() && ReadProtectDelay();
        }

        /// <summary>
        /// 写入改过的回路备注和回路参数（AllInfo 时全部写入）
        /// </summary>
        public bool SaveChannels(DeviceReadPageDefine PageIndex, bool isDimming)
        {
            bool all = PageIndex == DeviceReadPageDefine.AllInfo;
            // Names go first, then parameters; the first failure returns false and leaves every
            // later flag set.
            foreach (LightBasic channel in myLightDimmerList.ToList())
            {
                if ((all || channel.isSaveName) && !SaveChannelReamrk(channel))
                    return false;
            }
            if (isDimming)
            {
                if ((all || isSaveMinimum) && !SaveMinimum()) return false;
                if ((all || isSaveMaxLimit) && !SaveMaxLimit()) return false;
                if ((all || isSaveMaxLevel) && !SaveMaxLevel()) return false;
            }
            else
            {
                if ((all || isSaveOnDelay) && !SaveOnDelay()) return false;
                if ((all || isSaveProtectDelay) && !SaveProtectDelay()) return false;
            }
            return true;
        }

        #endregion

        #region 调光参数（每回路一个字节）

        /// <summary>
        /// Shared reader for settings held as one byte per channel; set stores each byte into its
        /// channel.
        /// </summary>
        protected bool ReadChannelBytes(int command, Action<LightBasic, byte> set)
        {
            byte[] buf = null;
            if (!HDLUDP.AddBufToSndList(ref buf, command, SubnetID, DeviceID, false, true,
                CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                return false;
            // Payload length without the last two bytes. Channel LoopID k takes payload byte k -
            // 1; e.g. with 4 bytes, channels 1 to 4 are set and channel 6 keeps its value.
            int count = buf.Length - HDLUDP.PayloadOffset - 2;
            foreach (LightBasic light in myLightDimmerList)
            {
                if (light.LoopID >= 1 && light.LoopID <= count)
                    set(light, buf[HDLUDP.PayloadOffset + light.LoopID - 1]);
            }
            CommonFunction.TimeBetwnNext(10, this);
            return true;
        }

        protected bool SaveChannelBytes(int command, Func<LightBasic, byte> get)
        {
            // One byte per channel up to MaxChannelCount, at LoopID - 1; positions with no channel
            // stay 0 and channels beyond the count are not sent.
            byte[] buf = new byte[MaxChannelCount];
            foreach (LightBasic light in myLightDimmerList)
            {
                if (light.LoopID >= 1 && light.LoopID <= buf.Length)
                    buf[light.LoopID - 1] = get(light);
            }
            if (!HDLUDP.AddBufToSndList(ref buf, command, SubnetID, DeviceID, false, true,
                CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                return false;
            CommonFunction.TimeBetwnNext(20, this);
            return true;
        }

        public bool ReadMinimum()
        {
            // The flag is cleared only when the read succeeded; the same holds for each read and
            // save pair below.
            if (!ReadChannelBytes(ReadMinimumCommand, (l, v) => l.Minimum = v)) return false;
            isSaveMinimum = false;
            return true;
        }

        public bool SaveMinimum()
        {
            // The write command is the read command plus 2, e.g. 0xF016 + 2 = 0xF018.
            if (!SaveChannelBytes(ReadMinimumCommand + 2, l => l.Minimum)) return false;
            isSaveMinimum = false;
            return true;
        }

        public bool ReadMaxLimit()
        {
            if (!ReadChannelBytes(ReadMaxLimitCommand, (l, v) => l.MaxLimit = v)) return false;
            isSaveMaxLimit = false;
            return true;
        }

        public bool SaveMaxLimit()
        {
            if (!SaveChannelBytes(ReadMaxLimitCommand + 2, l => l.MaxLimit)) return false;
            isSaveMaxLimit = false;
            return true;
        }

        public bool ReadMaxLevel()
        {
            if (!ReadChannelBytes(ReadMaxLevelCommand, (l, v) => l.MaxLevel = v)) return false;
            isSaveMaxLevel = false;
            return true;
        }

        public bool SaveMaxLevel()
        {
            if (!SaveChannelBytes(ReadMaxLevelCommand + 2, l => l.MaxLevel)) return false;
            isSaveMaxLevel = false;
            return true;
        }

        public bool ReadOnDelay()
        {
            if (!ReadChannelBytes(ReadOnDelayCommand, (l, v) => l.OnDelay = v)) return false;
            isSaveOnDelay = false;
            return true;
        }

        public bool SaveOnDelay()
        {
            if (!SaveChannelBytes(ReadOnDelayCommand + 2, l => l.OnDelay)) return false;
            isSaveOnDelay = false;
            return true;
        }

        public bool ReadProtectDelay()
        {
            if (!ReadChannelBytes(ReadProtectDelayCommand, (l, v) => l.ProtectDelay = v)) return false;
            isSaveProtectDelay = false;
            return true;
        }

        public bool SaveProtectDelay()
        {
            if (!SaveChannelBytes(ReadProtectDelayCommand + 2, l => l.ProtectDelay)) return false;
            isSaveProtectDelay = false;
            return true;
        }

        #endregion
    }
}
