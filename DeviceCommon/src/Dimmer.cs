/*
 * Models a dimmer module and drives its full read and write passes. ReadDeviceConfig and
 * SaveDeviceConfig chain, in order, the shared device steps, the channel list, the per-channel
 * parameter bytes, scenes, sequences and DALI ballasts, reporting progress as they go and stopping
 * at the first step that fails. Each per-channel parameter travels as one frame that holds one
 * byte per channel. Each parameter has a save flag that the write honours and that a successful
 * read or write clears, while AllInfo writes everything regardless of the flags.
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// 调光器：调光回路、回路参数、区域场景以及 DALI 镇流器分组
    /// </summary>
    [Serializable]
    public partial class Dimmer : LightDeviceBasic
    {
        /// <summary>
        /// DALI 的一个镇流器地址或分组：id 地址号，bytType 0xF0 为分组，group 组内的地址（文字），
        /// bytFunctionType 功能类型（1 至 7），bytBrightness 测试亮度
        /// </summary>
        [Serializable]
        public class DALIGroupObj
        {
            public int id { get; set; }

            public byte bytType { get; set; }

            public byte bytFunctionType { get; set; }

            public byte bytBrightness { get; set; }

            public ObservableCollection<string> group = new ObservableCollection<string>();

            public bool isSaveGroupInfo { get; set; }
        }

        /// <summary>
        /// 一个 DALI2 镇流器（显示其信息的窗体按它打开）
        /// </summary>
        [Serializable]
        public partial class DALIChannelInfo
        {
        }

        /// <summary>
        /// MarkedTypeConverter finds this field by its JsonMark suffix and uses its value "Dimmer"
        /// to create a Dimmer when reading a project file.
        /// </summary>
        [JsonProperty]
        private string _DimmerJsonMark = "Dimmer";

        // 每回路一个字节的参数：读取无负载，回复按回路顺序；写入为读取 + 2
        public const int ReadPowerFailureLevelCommand = 0xF042;
        public const int ReadPowerOnLevelCommand = 0xF046;
        public const int ReadMinnumWhenComDimmingCommand = 0xF04A;
        public const int ReadFireIntensityCommand = 0xF04E;
        public const int ReadDimmingProfileCommand = 0xF052;

        /// <summary>
        /// These backing fields let the setters below raise a change only when the value really
        /// differs.
        /// </summary>
        private int _DimmingMode;
        private byte _CurveForDALI;

        public ObservableCollection<DALIGroupObj> DALIGroupLists = new ObservableCollection<DALIGroupObj>();

        /// <summary>
        /// DALI 自定义序列
        /// </summary>
        public ObservableCollection<LightSequenceClass> myDALICustomSequence = new ObservableCollection<LightSequenceClass>();

        public Dimmer()
        {
            // Each add, remove or replace in the collection raises a DALIGroupLists change; edits
            // to an item's own properties do not.
            DALIGroupLists.CollectionChanged += (s, e) => NotifyPropertyChanged(this, "DALIGroupLists");
        }

        /// <summary>
        /// Read-only, so other code can see the mark but cannot change it.
        /// </summary>
        public string DimmerJsonMark
        {
            get { return _DimmerJsonMark; }
        }

        /// <summary>
        /// 整个设备的调光方式（前沿/后沿）
        /// </summary>
        public int DimmingMode
        {
            get { return _DimmingMode; }
            set
            {
                // Skips the notification when the value is unchanged, so assigning back a value
                // that was just read raises no change.
                if (_DimmingMode != value)
                {
                    _DimmingMode = value;
                    NotifyPropertyChanged(this, "DimmingMode");
                }
            }
        }

        /// <summary>
        /// DALI 调光曲线
        /// </summary>
        public byte CurveForDALI
        {
            get { return _CurveForDALI; }
            set
            {
                if (_CurveForDALI != value)
                {
                    _CurveForDALI = value;
                    NotifyPropertyChanged(this, "CurveForDALI");
                }
            }
        }

        /// <summary>
        /// 设备的前沿/后沿取值与界面相反
        /// </summary>
        public bool isHasDimmingModeProblem { get; set; }

        /// <summary>
        /// 每个回路单独设定调光方式
        /// </summary>
        public bool isHasDimmingModeInEachChannel { get; set; }

        /// <summary>
        /// 设备当前温度（读取状态时更新）
        /// </summary>
        [JsonIgnore]
        public int CurrentTemperature { get; set; }

        [JsonIgnore]
        public string strCurrentTemp
        {
            // For example, 35 becomes "35" followed by CsConst.TemperatureUnitC.
            get { return CurrentTemperature + CsConst.TemperatureUnitC; }
        }

        /// <summary>
        /// SaveDeviceConfig sends the ballast list only while this is true, and SaveDALIBallasts
        /// clears it after a successful send.
        /// </summary>
        [JsonIgnore]
        public bool isUploadBallastInfo { get; set; }

        /// <summary>
        /// A value of 255 sends every ballast; any other value sends only the ballasts marked
        /// isUpload.
        /// </summary>
        [JsonIgnore]
        public int bytUploadBallastType { get; set; }

        #region 保存标志

        /// <summary>
        /// These flags request a write outside AllInfo; SaveDimmerParameters clears its five after
        /// writing them, and ReadDimmerParameters clears them after reading.
        /// </summary>
        public bool isSaveMinnumWhenComDimming { get; set; }

        public bool isSavePowerFailureLevel { get; set; }

        public bool isSavePowerOnLevel { get; set; }

        public bool isSaveDimmingModeAndCurve { get; set; }

        public bool isSaveFireIntensity { get; set; }

        public bool isSaveCurveForDALI { get; set; }

        public bool isSaveDali2ZoneOrGroup { get; set; }

        public bool isSaveDali2ZoneOrGroupFunctionType { get; set; }

        public bool isSaveDALIAddresList { get; set; }

        public bool isSaveNetworkInfo { get; set; }

        #endregion

        /// <summary>
        /// Each section runs for AllInfo or for its own pages, in a fixed order with progress 30,
        /// 40, 50, 90, 95 and 100. Any failing step returns false and leaves the later sections
        /// unread.
        /// </summary>
        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!ReadDeviceBasciCommonConfig(PageIndex))
                return false;
            // The dimmer page reads its channel tab as DimmerBasic and its scene tab as Scene
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.LoopDimmer || PageIndex == DeviceReadPageDefine.DimmerBasic)
            {
                // The factory makes every channel a LightDimmer, which the dimmer-only parameter
                // reads below depend on.
                if (!ReadChannels(() => new LightDimmer(DeviceGuid, ProjectGuid)))
                    return false;
                OnProcess(30);
                if (!ReadChannelParameters(true))
                    return false;
                OnProcess(40);
                if (!ReadDimmerParameters())
                    return false;
                OnProcess(50);
            }
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.LightScene || PageIndex == DeviceReadPageDefine.Scene)
            {
                if (!ReadSceneInfo())
                    return false;
                OnProcess(90);
            }
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.LightSequence)
            {
                if (!ReadSequences())
                    return false;
                OnProcess(95);
            }
            // On AllInfo, ballasts are read only for device types in DALIDimmerDeviceTypeLists;
            // the DALI2Ballasts page reads them for any type.
            if ((PageIndex == DeviceReadPageDefine.AllInfo && DimmerDeviceType.DALIDimmerDeviceTypeLists.Contains(DeviceType)) || PageIndex == DeviceReadPageDefine.DALI2Ballasts)
            {
                if (!ReadDALIBallasts())
                    return false;
            }
            if (!ReadDeviceRemarkAddSetReadPages(PageIndex))
                return false;
            OnProcess(100);
            return true;
        }

        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            // Every section is called whatever the page. The dimmer parameters and the sequences
            // choose what to send from AllInfo or from their save flags.
            if (!SaveDeviceBasciCommonConfig(PageIndex))
                return false;
            if (!SaveChannels(PageIndex, true))
                return false;
            OnProcess(40);
            if (!SaveDimmerParameters(PageIndex))
                return false;
            OnProcess(60);
            if (!SaveSceneInfo(PageIndex, 90))
                return false;
            if (!SaveSequences(PageIndex))
                return false;
            if (isUploadBallastInfo && !SaveDALIBallasts())
                return false;
            // Cleared only after every section has succeeded, so a failed save leaves the device
            // marked as changed.
            isDeviceInfoChanged = false;
            OnProcess(100);
            return true;
        }

        /// <summary>
        /// 读取断电、上电亮度、组合调光最低值、消防亮度与调光曲线
        /// </summary>
        public bool ReadDimmerParameters()
        {
            // Each reply carries one byte per channel in channel order, and the lambda stores that
            // byte on its channel.
            if (!ReadChannelBytes(ReadPowerFailureLevelCommand, (l, v) => l.PowerFailureLevel = v)) return false;
            if (!ReadChannelBytes(ReadPowerOnLevelCommand, (l, v) => l.PowerOnLevel = v)) return false;
            // Combined-dimming minimum, fire intensity and profile exist only on LightDimmer
            // channels; other channel types skip the byte.
            if (!ReadChannelBytes(ReadMinnumWhenComDimmingCommand, (l, v) => { if (l is LightDimmer) (l as LightDimmer).MinnumWhenComDimming = v; })) return false;
            if (!ReadChannelBytes(ReadFireIntensityCommand, (l, v) => { if (l is LightDimmer) (l as LightDimmer).FireIntensity = v; })) return false;
            if (!ReadChannelBytes(ReadDimmingProfileCommand, (l, v) => { if (l is LightDimmer) (l as LightDimmer).DimmingProfile = v; })) return false;
            // The flags are cleared only when all five reads have succeeded.
            isSavePowerFailureLevel = false;
            isSavePowerOnLevel = false;
            isSaveMinnumWhenComDimming = false;
            isSaveFireIntensity = false;
            isSaveDimmingModeAndCurve = false;
            return true;
        }

        public bool SaveDimmerParameters(DeviceReadPageDefine PageIndex)
        {
            bool all = PageIndex == DeviceReadPageDefine.AllInfo;
            if (all || isSavePowerFailureLevel)
            {
                if (!SaveChannelBytes(ReadPowerFailureLevelCommand + 2, l => l.PowerFailureLevel)) return false;
                isSavePowerFailureLevel = false;
            }
            if (all || isSavePowerOnLevel)
            {
                if (!SaveChannelBytes(ReadPowerOnLevelCommand + 2, l => l.PowerOnLevel)) return false;
                isSavePowerOnLevel = false;
            }
            if (all || isSaveMinnumWhenComDimming)
            {
                // Channels that are not LightDimmer contribute 0 instead of a stored value.
                if (!SaveChannelBytes(ReadMinnumWhenComDimmingCommand + 2, l => l is LightDimmer ? (l as LightDimmer).MinnumWhenComDimming : (byte)0)) return false;
                isSaveMinnumWhenComDimming = false;
            }
            if (all || isSaveFireIntensity)
            {
                if (!SaveChannelBytes(ReadFireIntensityCommand + 2, l => l is LightDimmer ? (l as LightDimmer).FireIntensity : (byte)0)) return false;
                isSaveFireIntensity = false;
            }
            // The profile is also written when any channel has isSave0To10VOutputTypeAndCurve set.
            // After a successful write, every channel's flag is cleared along with the device
            // flag.
            if (all || isSaveDimmingModeAndCurve || myLightDimmerList.OfType<LightDimmer>().Any(p => p.isSave0To10VOutputTypeAndCurve))
            {
                if (!SaveChannelBytes(ReadDimmingProfileCommand + 2, l => l is LightDimmer ? (byte)(l as LightDimmer).DimmingProfile : (byte)0)) return false;
                isSaveDimmingModeAndCurve = false;
                foreach (LightDimmer dimmer in myLightDimmerList.OfType<LightDimmer>())
                    dimmer.isSave0To10VOutputTypeAndCurve = false;
            }
            return true;
        }
    }
}
