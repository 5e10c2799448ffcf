/*
 * Extends DryContact with dimmer output channels, scenes and a dimming-profile save flag. Reading
 * fetches the common config, then dimmer channels and keys for LoopDryD, scenes for LightScene,
 * then the remark; saving runs the DryContact save first, then channels and scenes.
 */
using Newtonsoft.Json;
using System;

namespace DeviceCommon
{
    /// <summary>
    /// 调光干接点模块：干接点之外带调光输出回路
    /// </summary>
    [Serializable]
    public class DryContactD : DryContact
    {
        [JsonProperty]
        private string _DryContactDJsonMark = "DryContactD";

        public DryContactD()
        {
        }

        public string DryContactDJsonMark
        {
            get { return _DryContactDJsonMark; }
        }

        /// <summary>
        /// 调光曲线已修改
        /// </summary>
        public bool isSaveDimmingProfile { get; set; }

        /// <summary>
        /// 读取配置；isReadRemark 为 false 时不读设备备注
        /// </summary>
        public bool ReadDeviceConfig(DeviceReadPageDefine PageIndex, bool isReadRemark)
        {
            if (!ReadDeviceBasciCommonConfig(PageIndex))
                return false;
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.LoopDryD)
            {
                // The factory given to ReadChannels builds LightDimmer channels for this module's
                // guid and project.
                if (!ReadChannels(() => new LightDimmer(DeviceGuid, ProjectGuid)))
                    return false;
                OnProcess(30);
                if (!ReadDryContactKeys())
                    return false;
                OnProcess(60);
            }
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.LightScene)
            {
                if (!ReadSceneInfo())
                    return false;
                OnProcess(90);
            }
            return ReadDeviceRemarkAddSetReadPages(PageIndex, isReadRemark);
        }

        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            return ReadDeviceConfig(PageIndex, true);
        }

        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!base.SaveDeviceConfig(PageIndex))
                return false;
            // Passes true here where DryContact2R passes false; progress ends at 100 only after
            // the scenes have been saved.
            if (!SaveChannels(PageIndex, true))
                return false;
            if (!SaveSceneInfo(PageIndex, 90))
                return false;
            isDeviceInfoChanged = false;
            OnProcess(100);
            return true;
        }
    }
}
