/*
 * Reads and writes a plain key panel's configuration as a chain of steps in a fixed order: common
 * settings, button settings, keys, then sleep group. The read chain also adds remarks and the
 * record of read pages. Each chain stops at its first failed step and returns false.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace DeviceCommon
{
    /// <summary>
    /// 普通按键面板
    /// </summary>
    [Serializable]
    public class NormalPanle : PanelBasic
    {
        [JsonProperty()]
        string _NormalPanleJsonMark = nameof(NormalPanle);

        public NormalPanle() : base()
        {
        }

        public string NormalPanleJsonMark { get => _NormalPanleJsonMark; }

        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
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
            // Progress reaches 100 only after all four saves succeed, because any failure returns
            // before this line.
            OnProcess(100);
            return true;
        }
    }
}
