/*
 * Holds a DLP panel's page combination ways and custom button bytes, and runs its device exchange
 * through PanelBasic's shared steps. Reading and saving both go through common settings, button
 * settings, keys and the sleep group in that order, and return false at the first step that fails.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace DeviceCommon
{
    /// <summary>
    /// DLP 触摸屏面板
    /// </summary>
    [Serializable]
    public class DLPPanel : PanelBasic
    {
        [JsonProperty()]
        string _DLPPanelJsonMark = nameof(DLPPanel);

        public DLPPanel() : base()
        {
        }

        public string DLPPanelJsonMark { get => _DLPPanelJsonMark; }

        /// <summary>
        /// 页面组合方式：页号与组合方式
        /// </summary>
        [Serializable]
        public class PageCombinationWay
        {
            public byte ID { get; set; }

            public byte CombinationWay { get; set; }

            public bool isSaveCombinationWay { get; set; }
        }

        public List<PageCombinationWay> PageCombinationWays = new List<PageCombinationWay>();

        /// <summary>
        /// 数码管自定义按键
        /// </summary>
        public List<byte> FYOLEDCustomButton = new List<byte>();

        public bool isSaveFYOLEDCustomButton { get; set; }

        public bool isSaveHumiditySource { get; set; }

        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            // The remark read and the ReadedPages bookkeeping run only after all four reads
            // succeed.
            if (!ReadPanelCommonConfig(PageIndex)) return false;
            if (!ReadPanelButtonSetting(PageIndex)) return false;
            if (!ReadPanelKeys(PageIndex)) return false;
            if (!ReadPanelSleepGroup(PageIndex)) return false;
            return ReadDeviceRemarkAddSetReadPages(PageIndex);
        }

        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!SavePanelCommonConfig(PageIndex)) return false;
            if (!SavePanelButtonSetting(PageIndex)) return false;
            if (!SavePanelKeys(PageIndex)) return false;
            if (!SaveSleepGroup(PageIndex)) return false;
            // No shared final step follows the saves, so progress is set to 100 here.
            OnProcess(100);
            return true;
        }
    }
}
