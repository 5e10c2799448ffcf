/*
 * Read Device Config: reads the whole configuration of each checked device of the house from the
 * bus into the project (ReadDeviceConfig of every page), one device after another.
 */
using System.ComponentModel;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 批量读取设备配置
    /// </summary>
    [ToolboxItem(false)]
    public class ReadDeviceConfig : DeviceBatchControl
    {
        public ReadDeviceConfig(CompanyProject company)
            : base(company)
        {
            AddButton("Read", (s, e) => RunForCheckedDevices(d => d.ReadDeviceConfig(DeviceBasic.DeviceReadPageDefine.AllInfo)));
        }
    }
}
