/*
 * Save Data To Device: writes the whole configuration of each checked device of the house to the
 * device (SaveDeviceConfig of every page), one device after another.
 */
using System.ComponentModel;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 数据上传：把房屋中勾选设备的配置写入设备
    /// </summary>
    [ToolboxItem(false)]
    public class UploadData : DeviceBatchControl
    {
        private UserMainControl UserMainControlTmp;

        public UploadData(CompanyProject company, UserMainControl main)
            : base(company)
        {
            UserMainControlTmp = main;
            AddButton("Save To Device", (s, e) => RunForCheckedDevices(d => d.SaveDeviceConfig(DeviceBasic.DeviceReadPageDefine.AllInfo)));
        }
    }
}
