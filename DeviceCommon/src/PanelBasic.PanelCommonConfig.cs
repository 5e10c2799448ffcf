/*
 * Chains the device-level common configuration with three panel settings: backlight brightness,
 * standby settings and temperature unit. Reading sends the panel requests only for the all-info or
 * panel-basic page, and reports 20, 40 and 60 percent after each step. Saving writes each setting
 * when saving everything or when its flag is set. It reports the same progress steps even for a
 * setting it skips. The first failure returns false.
 */
using System;

namespace DeviceCommon
{
    /// <summary>
    /// 面板公共设置的读写（背光亮度、待机设置、温度单位），各类面板的 ReadDeviceConfig/SaveDeviceConfig 共用
    /// </summary>
    public partial class PanelBasic
    {
        /// <summary>
        /// 数码管显示类型：0 温度，1 温度与湿度
        /// </summary>
        public byte FYPanleTempAndHumidityDisplayType { get; set; }

        /// <summary>
        /// 背光通道待机显示：[0] 待机时背光通道是否保持显示（0/1），[1] 延时（秒）
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<byte> BackChannellightDelayInfo = new System.Collections.ObjectModel.ObservableCollection<byte>();

        /// <summary>
        /// 读取面板公共设置
        /// </summary>
        protected bool ReadPanelCommonConfig(DeviceReadPageDefine PageIndex)
        {
            // The device-level read runs for every page, before the page check below.
            if (!ReadDeviceBasciCommonConfig(PageIndex)) return false;
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.PanelBasic)
            {
                if (!ReadPanelBrightness()) return false;
                OnProcess(20);
                if (!ReadStandbySetting()) return false;
                OnProcess(40);
                if (!ReadTemperatureUnit()) return false;
                OnProcess(60);
            }
            return true;
        }

        /// <summary>
        /// 保存面板公共设置：全部保存或对应标记有修改时写入
        /// </summary>
        protected bool SavePanelCommonConfig(DeviceReadPageDefine PageIndex)
        {
            // The device-level save also runs for every page, first; saving the panel settings
            // depends only on AllInfo or their flags.
            if (!SaveDeviceBasciCommonConfig(PageIndex)) return false;
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSavePanelBrightness)
            {
                if (!SavePanelBrightness()) return false;
            }
            OnProcess(20);
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveStandbySetting)
            {
                if (!SaveStandbySetting()) return false;
            }
            OnProcess(40);
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveTemperatureUnit)
            {
                if (!SaveTemperatureUnit()) return false;
            }
            OnProcess(60);
            return true;
        }
    }
}
