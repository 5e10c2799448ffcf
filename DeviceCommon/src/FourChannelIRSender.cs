/*
 * Models a four-channel IR transmitter, which a hotel host can also contain, keeping its data in
 * observable collections whose changes are forwarded as property-change notifications. The
 * collections cover channel remarks, IR devices and learned codes, IR air conditioners, universal
 * switches, sequences, the temperature broadcast source and detection data. ReadDeviceConfig and
 * SaveDeviceConfig run the base common read or save first. They then exchange channel remarks and
 * the broadcast source with the device through HDLUDP.AddBufToSndList, where each write opcode is
 * its read opcode plus 2. A failed send stops the sequence at once, and progress is reported
 * through OnProcess.
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// 四通道红外发射模块（酒店主机也带一个）：通道备注、红外设备与学习码、空调、通用开关、序列、温度广播与检测
    /// </summary>
    [Serializable]
    public class FourChannelIRSender : IRSenderBasic
    {
        /// <summary>
        /// 红外序列：若干条通用开关命令依次执行
        /// </summary>
        [Serializable]
        public class UniversalSequence : FunctionBasic
        {
            [JsonProperty]
            private string _UniversalSequenceJsonMark = "UniversalSequence";

            /// <summary>
            /// 序列中的每一步（按通用开关配置的字节）
            /// </summary>
            public ObservableCollection<UniversalFunction> mySequceConfig = new ObservableCollection<UniversalFunction>();

            public UniversalSequence()
            {
                // Both constructors attach the same handler, so the sequence reports changes
                // whichever constructor created it.
                mySequceConfig.CollectionChanged += (s, e) => NotifyPropertyChanged(mySequceConfig, "mySequceConfig");
            }

            public UniversalSequence(Guid guid, Guid project)
                : base(guid, project)
            {
                mySequceConfig.CollectionChanged += (s, e) => NotifyPropertyChanged(mySequceConfig, "mySequceConfig");
            }

            public string UniversalSequenceJsonMark
            {
                get { return _UniversalSequenceJsonMark; }
            }
        }

        #region 操作码
        // 无调用方给出这两项的操作码，按读取/写入成对（写入为读取 + 2）的方式：
        // 通道备注：读取（通道号），回复（通道号，备注 20 字节）
        public const int ReadChannelRemarkCommand = 0x16C0;
        // 温度广播：读取无负载，回复（使能，子网，设备，补偿 + 10，反向）
        public const int ReadBroadcastTempTargetCommand = 0x16C4;
        #endregion

        [JsonProperty]
        private string _FourChannelIRSenderJsonMark = "FourChannelIRSender";

        /// <summary>
        /// 发射通道的备注（按通道号）
        /// </summary>
        public ObservableCollection<FunctionBasic> ChannelRemark = new ObservableCollection<FunctionBasic>();

        /// <summary>
        /// 红外设备与学习到的按键码（IRDeviceID 为设备类型）
        /// </summary>
        public ObservableCollection<IRCode> NewIRCodes = new ObservableCollection<IRCode>();

        /// <summary>
        /// 红外空调
        /// </summary>
        public ObservableCollection<HVACFunction> myIRACList = new ObservableCollection<HVACFunction>();

        /// <summary>
        /// 通用开关
        /// </summary>
        public ObservableCollection<UniversalFunction> myUVList = new ObservableCollection<UniversalFunction>();

        public ObservableCollection<UniversalSequence> myUniversalSequence = new ObservableCollection<UniversalSequence>();

        /// <summary>
        /// 温度广播的来源（使能、地址、通道、补偿）
        /// </summary>
        public ObservableCollection<PanelAC.SensorInfo> myBroadcastTempTarget = new ObservableCollection<PanelAC.SensorInfo>();

        /// <summary>
        /// 检测设置与检测目标
        /// </summary>
        public ObservableCollection<byte> DetectionInfo = new ObservableCollection<byte>();
        public ObservableCollection<PanelAC.SensorInfo> DetectionTarget = new ObservableCollection<PanelAC.SensorInfo>();

        public FourChannelIRSender()
        {
            // Each handler passes the owning sender and the collection's name, so an add or remove
            // surfaces as a property change named after that collection.
            ChannelRemark.CollectionChanged += (s, e) => NotifyPropertyChanged(this, "ChannelRemark");
            NewIRCodes.CollectionChanged += (s, e) => NotifyPropertyChanged(this, "NewIRCodes");
            myIRACList.CollectionChanged += (s, e) => NotifyPropertyChanged(this, "myIRACList");
            myUVList.CollectionChanged += (s, e) => NotifyPropertyChanged(this, "myUVList");
            myUniversalSequence.CollectionChanged += (s, e) => NotifyPropertyChanged(this, "myUniversalSequence");
            myBroadcastTempTarget.CollectionChanged += (s, e) => NotifyPropertyChanged(this, "myBroadcastTempTarget");
            DetectionInfo.CollectionChanged += (s, e) => NotifyPropertyChanged(this, "DetectionInfo");
            DetectionTarget.CollectionChanged += (s, e) => NotifyPropertyChanged(this, "DetectionTarget");
        }

        public string FourChannelIRSenderJsonMark
        {
            get { return _FourChannelIRSenderJsonMark; }
        }

        /// <summary>
        /// 发射通道数：四通道
        /// </summary>
        [JsonIgnore]
        public override byte intMaxValue
        {
            // This value also bounds the remark loop, so channels 1 to 4 are read.
            get { return 4; }
        }

        /// <summary>
        /// 可存的红外设备数（其后一项为“通用”）
        /// </summary>
        public int MaxIRDevice { get; set; }

        /// <summary>
        /// 红外空调数：NewIRCodes 的前几项是空调（码库页只许把空调码放到这几项）；6100 为三个，
        /// 酒店主机内置的为两个，其余四通道模块为四个
        /// </summary>
        [JsonIgnore]
        public int MaxACCount
        {
            get
            {
                // The checks run in order, so a type in the 6100 list gets 3 before the hotel-host
                // list is consulted. Every other type falls back to 4.
                if (HDLIRSenderDeviceType.HDLNewIRModuleDevuceType6100.Contains(DeviceType)) return 3;
                if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(DeviceType)) return 2;
                return 4;
            }
        }

        /// <summary>
        /// 每个红外设备可学习的按键数
        /// </summary>
        public int MaxIRLearnCount { get; set; }

        /// <summary>
        /// 读取设备配置：各通道备注与温度广播来源，再由基类读取备注
        /// </summary>
        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            // The common read's result is ignored. Because of &&, the base remark read runs only
            // if the channel and broadcast read succeeded.
            ReadDeviceBasciCommonConfig(PageIndex);
            return ReadChannelRemarksAndBroadcastTarget() && ReadDeviceRemarkAddSetReadPages(PageIndex);
        }

        /// <summary>
        /// 读取各通道备注与温度广播来源（酒店主机的高级设置也由此读取其码库页）
        /// </summary>
        public bool ReadChannelRemarksAndBroadcastTarget()
        {
            for (byte i = 1; i <= intMaxValue; i++)
            {
                // An existing entry for the channel is reused and a missing one is created, so
                // repeated reads leave one entry per channel rather than adding more.
                FunctionBasic remark = ChannelRemark.FirstOrDefault(p => p.LoopID == i);
                if (remark == null)
                {
                    remark = new FunctionBasic(DeviceGuid, ProjectGuid) { LoopID = i };
                    ChannelRemark.Add(remark);
                }
                byte[] buf = new byte[] { i };
                // The request carries only the channel number. buf is passed by ref and comes back
                // holding the reply, which is why the name is read from it next.
                if (!HDLUDP.AddBufToSndList(ref buf, ReadChannelRemarkCommand, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this, true, i))
                    return false;
                byte[] name = new byte[20];
                // Skips the echoed channel number after the payload start and takes the 20 name
                // bytes.
                Array.Copy(buf, HDLUDP.PayloadOffset + 1, name, 0, 20);
                remark.Name = CommonFunction.Byte2String(name);
                // Clearing the flag keeps a later partial save from rewriting a name that was just
                // read.
                remark.isSaveName = false;
                CommonFunction.TimeBetwnNext(10, this);
                // Progress runs 15, 30, 45 and 60 over the four channels, then 80 after the
                // broadcast source.
                OnProcess(i * 15);
            }
            // Only the first SensorInfo is used, and one is created on the first read so that
            // index 0 exists.
            if (myBroadcastTempTarget.Count == 0)
                myBroadcastTempTarget.Add(new PanelAC.SensorInfo(ProjectGuid));
            PanelAC.SensorInfo info = myBroadcastTempTarget[0];
            byte[] data = null;
            if (!HDLUDP.AddBufToSndList(ref data, ReadBroadcastTempTargetCommand, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                return false;
            // Fields are read at fixed positions 25 to 29 of the whole reply buffer, not relative
            // to PayloadOffset.
            info.Enable = data[25];
            info.SetSubnetIDAndDeviceIDManual(data[26], data[27]);
            info.ChannelID = data[28];
            info.Inversion = data[29];
            CommonFunction.TimeBetwnNext(10, this);
            OnProcess(80);
            return true;
        }

        /// <summary>
        /// 保存设备配置：全部保存或有修改标记时写入通道备注，全部保存时写入温度广播来源
        /// </summary>
        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            // Because of &&, remarks and the broadcast source are written only if the common save
            // succeeded.
            return SaveDeviceBasciCommonConfig(PageIndex) && SaveChannelRemarksAndBroadcastTarget(PageIndex);
        }

        /// <summary>
        /// 写入通道备注（全部保存或有修改标记时）与温度广播来源（全部保存时）
        /// </summary>
        public bool SaveChannelRemarksAndBroadcastTarget(DeviceReadPageDefine PageIndex)
        {
            // With AllInfo every remark is written. Otherwise only remarks flagged isSaveName are
            // written, so after editing channel 2 alone only that remark goes out.
            foreach (FunctionBasic remark in ChannelRemark.Where(p => PageIndex == DeviceReadPageDefine.AllInfo || p.isSaveName))
            {
                // The buffer is 21 bytes: the channel number, then a 20-byte name field. A name
                // encoding to 5 bytes fills bytes 1 to 5 and leaves 6 to 20 zero; a longer name is
                // cut to 20.
                byte[] buf = new byte[21];
                buf[0] = (byte)remark.LoopID;
                byte[] name = CommonFunction.StringToByte(remark.Name);
                Array.Copy(name, 0, buf, 1, Math.Min(20, name.Length));
                // The write opcode is 0x16C2. A failure returns at once and leaves the later
                // remarks still flagged.
                if (!HDLUDP.AddBufToSndList(ref buf, ReadChannelRemarkCommand + 2, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                    return false;
                remark.isSaveName = false;
                CommonFunction.TimeBetwnNext(20, this);
            }
            OnProcess(60);
            // The source is written only on a full save and only if one exists, as enable, subnet,
            // device, channel and inversion with opcode 0x16C6.
            if (PageIndex == DeviceReadPageDefine.AllInfo && myBroadcastTempTarget.Count > 0)
            {
                PanelAC.SensorInfo info = myBroadcastTempTarget[0];
                byte[] buf = new byte[] { info.Enable, info.SubnetID, info.DeviceID, info.ChannelID, (byte)info.Inversion };
                if (!HDLUDP.AddBufToSndList(ref buf, ReadBroadcastTempTargetCommand + 2, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                    return false;
                CommonFunction.TimeBetwnNext(20, this);
            }
            OnProcess(100);
            return true;
        }
    }
}
