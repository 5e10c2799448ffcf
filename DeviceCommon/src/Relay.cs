/*
 * A relay device that reads and writes its base settings, switch channels with their parameters,
 * and area scenes page by page. It reports progress at fixed steps and stops with false at the
 * first failure.
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;

namespace DeviceCommon
{
    /// <summary>
    /// 继电器：开关回路、开延时与保护延时、区域场景
    /// </summary>
    [Serializable]
    public class Relay : LightDeviceBasic
    {
        [JsonProperty]
        private string _RelayJsonMark = "Relay";

        /// <summary>
        /// 带空调功能的继电器上的空调
        /// </summary>
        public ObservableCollection<HVACFunction> myHVACFunction = new ObservableCollection<HVACFunction>();

        public Relay()
        {
            // Changes to the HVAC collection raise a "myHVACFunction" property change.
            myHVACFunction.CollectionChanged += (s, e) => NotifyPropertyChanged(this, "myHVACFunction");
        }

        public string RelayJsonMark
        {
            get { return _RelayJsonMark; }
        }

        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            // Unlike the RS232 read, a failed base-settings read stops here.
            if (!ReadDeviceBasciCommonConfig(PageIndex))
                return false;
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.LoopRelay)
            {
                // Channels are created as LightRelay instances, and their parameters are read
                // after them.
                if (!ReadChannels(() => new LightRelay(DeviceGuid, ProjectGuid)))
                    return false;
                OnProcess(30);
                if (!ReadChannelParameters(false))
                    return false;
                OnProcess(50);
            }
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.LightScene)
            {
                if (!ReadSceneInfo())
                    return false;
                OnProcess(90);
            }
            if (!ReadDeviceRemarkAddSetReadPages(PageIndex))
                return false;
            OnProcess(100);
            return true;
        }

        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!SaveDeviceBasciCommonConfig(PageIndex))
                return false;
            // The page index is passed to SaveChannels and SaveSceneInfo, so which pages they
            // write is decided inside them.
            if (!SaveChannels(PageIndex, false))
                return false;
            OnProcess(50);
            if (!SaveSceneInfo(PageIndex, 90))
                return false;
            // The changed flag is cleared only after every write succeeds. Any failure leaves it
            // set.
            isDeviceInfoChanged = false;
            OnProcess(100);
            return true;
        }
    }
}
