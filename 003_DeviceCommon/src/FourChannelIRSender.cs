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
                if (HDLIRSenderDeviceType.HDLNewIRModuleDevuceType6100.Contains(DeviceType)) return 3;
                if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(DeviceType)) return 2;
                return 4;
            }
        }

        /// <summary>
        /// 每个红外设备可学习的按键数
        /// </summary>
        public int MaxIRLearnCount { get; set; }
    }
}
