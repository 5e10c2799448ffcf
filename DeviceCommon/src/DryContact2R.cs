/*
 * Extends DryContact with relay output channels and scenes. Reading fetches the common config,
 * then relay channels and keys for the Loop2R page, then scenes for LightScene, then the remark;
 * saving runs the whole DryContact save first, then channels and scenes.
 */
using Newtonsoft.Json;
using System;

namespace DeviceCommon
{
    /// <summary>
    /// 两路继电器干接点模块：干接点之外带两路继电器输出
    /// </summary>
    [Serializable]
    public class DryContact2R : DryContact
    {
        [JsonProperty]
        private string _DryContact2RJsonMark = "DryContact2R";

        public DryContact2R()
        {
        }

        public string DryContact2RJsonMark
        {
            get { return _DryContact2RJsonMark; }
        }

        /// <summary>
        /// 读取配置；isReadRemark 为 false 时不读设备备注
        /// </summary>
        public bool ReadDeviceConfig(DeviceReadPageDefine PageIndex, bool isReadRemark)
        {
            if (!ReadDeviceBasciCommonConfig(PageIndex))
                return false;
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.Loop2R)
            {
                // The factory given to ReadChannels builds LightRelay channels for this module's
                // guid and project.
                if (!ReadChannels(() => new LightRelay(DeviceGuid, ProjectGuid)))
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
            // The base save already set progress to 100 and cleared isDeviceInfoChanged; both are
            // set again only after channels and scenes succeed.
            if (!base.SaveDeviceConfig(PageIndex))
                return false;
            if (!SaveChannels(PageIndex, false))
                return false;
            if (!SaveSceneInfo(PageIndex, 90))
                return false;
            isDeviceInfoChanged = false;
            OnProcess(100);
            return true;
        }
    }
}
