using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace DeviceCommon
{
    /// <summary>
    /// 遥控面板
    /// </summary>
    [Serializable]
    public class RemoteControlPanel : PanelBasic
    {
        [JsonProperty()]
        string _RemoteControlPanelJsonMark = nameof(RemoteControlPanel);

        public RemoteControlPanel() : base()
        {
        }

        public string RemoteControlPanelJsonMark { get => _RemoteControlPanelJsonMark; }

        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!ReadPanelCommonConfig(PageIndex)) return false;
            return ReadDeviceRemarkAddSetReadPages(PageIndex);
        }

        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!SavePanelCommonConfig(PageIndex)) return false;
            OnProcess(100);
            return true;
        }
    }
}
