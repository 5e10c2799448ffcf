using System;

using Newtonsoft.Json;
using System.Collections.ObjectModel;

namespace DeviceCommon
{
    /// <summary>
    /// 能源模块：电表回路在 myEnergyMeterList 中
    /// </summary>
    [Serializable]
    public partial class EnergyModule : DeviceBasic
    {
        // 无调用方给出刷新间隔的操作码，按读取/写入成对（写入为读取 + 2）的方式：读取无负载，回复（刷新间隔）
        public const int ReadRefreshIntervalCommand = 0xD920;

        [JsonProperty]
        private string _EnergyModuleJsonMark = "EnergyModule";
        public string EnergyModuleJsonMark
        {
            get { return _EnergyModuleJsonMark; }
        }

        public ObservableCollection<EnergyMeter> myEnergyMeterList = new ObservableCollection<EnergyMeter>();

        private byte _RefreshInterval;

        public EnergyModule()
        {
        }

        /// <summary>
        /// 刷新间隔（0-255）
        /// </summary>
        public byte RefreshInterval
        {
            set
            {
                _RefreshInterval = value;
                NotifyPropertyChanged(_RefreshInterval, "RefreshInterval");
            }
            get
            {
                return _RefreshInterval;
            }
        }
        public bool isSaveRefreshInterval { get; set; }

        /// <summary>
        /// 读取设备配置：基本信息页读取刷新间隔，再由基类读取备注
        /// </summary>
        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            ReadDeviceBasciCommonConfig(PageIndex);
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.EnergyBasicInfoPage)
            {
                byte[] buf = null;
                if (!HDLUDP.AddBufToSndList(ref buf, ReadRefreshIntervalCommand, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                    return false;
                _RefreshInterval = buf[25];
                isSaveRefreshInterval = false;
                CommonFunction.TimeBetwnNext(10, this);
                OnProcess(80);
            }
            return ReadDeviceRemarkAddSetReadPages(PageIndex);
        }

        /// <summary>
        /// 保存设备配置：全部保存或有修改标记时写入刷新间隔
        /// </summary>
        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!SaveDeviceBasciCommonConfig(PageIndex))
                return false;
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveRefreshInterval)
            {
                byte[] buf = new byte[] { RefreshInterval };
                if (!HDLUDP.AddBufToSndList(ref buf, ReadRefreshIntervalCommand + 2, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                    return false;
                isSaveRefreshInterval = false;
                CommonFunction.TimeBetwnNext(20, this);
            }
            OnProcess(100);
            return true;
        }
    }
}
