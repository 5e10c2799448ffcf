/*
 * Adds per-port third-party settings to the multi-port RS232 module: after the base RS232 read or
 * save, each port's device count and refresh interval are read or written. PortParams builds the
 * port list from the device type and adds any missing ports to mySH5106BGRSPortSetting, which
 * ThirdPartPort also searches. AllInfo processes every port of the model. Any other page goes
 * through ThirdPartPort, which maps the page to one port. It returns null for pages outside that
 * range or for ports not yet in the list, and such pages are skipped.
 */
using System.Collections.Generic;
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// SH5106BG 页面显示和编辑的各串口参数
    /// </summary>
    public partial class SH5106BG
    {
        /// <summary>
        /// 各串口的参数（ID 为 SH5106BGRSPort）
        /// </summary>
        public List<RS232PortParam> mySH5106BGRSPortSetting = new List<RS232PortParam>();

        /// <summary>
        /// 各型号的串口：页面按串口号分页（4541 为第 2、4 口，4542 为第 2-4 口，4538 为第 1-5 口）
        /// </summary>
        public static readonly byte[] Ports4541 = new byte[] { 2, 4 };
        public static readonly byte[] Ports4542 = new byte[] { 2, 3, 4 };
        public static readonly byte[] Ports4538 = new byte[] { 1, 2, 3, 4, 5 };

        /// <summary>
        /// 本型号的串口，尚无时按型号建立
        /// </summary>
        protected override List<RS232PortParam> PortParams()
        {
            // The first device-type set that contains DeviceType decides the ports; an unmatched
            // type gives an empty array, so nothing is added and the list is returned as it is.
            byte[] ports = SH5106BGDeviceType.SH5106BGDeviceType4541.Contains(DeviceType) ? Ports4541
                : SH5106BGDeviceType.SH5106BGDeviceType4542.Contains(DeviceType) ? Ports4542
                : SH5106BGDeviceType.SH5106BGDeviceType4538.Contains(DeviceType) ? Ports4538 : new byte[0];
            // Only missing IDs are added, so repeated calls do not duplicate ports and keep
            // entries already set.
            foreach (byte id in ports)
                if (!mySH5106BGRSPortSetting.Any(p => p.ID == id))
                    mySH5106BGRSPortSetting.Add(new RS232PortParam { ID = id });
            return mySH5106BGRSPortSetting;
        }

        /// <summary>
        /// 第三方页的串口：页面 2054-2058 为第 1-5 口
        /// </summary>
        private RS232PortParam ThirdPartPort(DeviceReadPageDefine PageIndex)
        {
            // The port is the page's offset from DeviceReadPage2053, so the page right after it
            // gives port 1.
            int id = (int)PageIndex - (int)DeviceReadPageDefine.DeviceReadPage2053;
            // The range test sits in the predicate, so an offset outside 1-5, or a port missing
            // from the list, yields null.
            return mySH5106BGRSPortSetting.FirstOrDefault(p => p.ID == id && id >= 1 && id <= 5);
        }

        /// <summary>
        /// 读取设备配置：RS232 的各页，第三方页读取该串口的设备数量与刷新间隔
        /// </summary>
        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!base.ReadDeviceConfig(PageIndex))
                return false;
            // On AllInfo, PortParams may first add ports; any other page gives a one-item list
            // that can hold null.
            foreach (RS232PortParam port in PageIndex == DeviceReadPageDefine.AllInfo ? PortParams() : new List<RS232PortParam> { ThirdPartPort(PageIndex) })
            {
                byte count, interval;
                // The null case lets non-port pages return true after the base read.
                if (port == null) continue;
                // A failed port returns false at once; ports handled earlier keep their new
                // values.
                if (!ReadThirdPartSetting(port.ID, out count, out interval))
                    return false;
                port.ThirdPardConfigCount = count;
                port.ThirdPardRefreshInterval = interval;
                port.isSaveThirdPardConfigCount = port.isSaveThirdPardRefreshInterval = false;
            }
            return true;
        }

        /// <summary>
        /// 保存设备配置：RS232 的各页，第三方页写入该串口的设备数量与刷新间隔
        /// </summary>
        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!base.SaveDeviceConfig(PageIndex))
                return false;
            // Save does not check the two save flags: AllInfo writes every port, and a port page
            // writes its port even when unchanged.
            foreach (RS232PortParam port in PageIndex == DeviceReadPageDefine.AllInfo ? PortParams() : new List<RS232PortParam> { ThirdPartPort(PageIndex) })
            {
                if (port == null) continue;
                if (!SaveThirdPartSetting(port.ID, port.ThirdPardConfigCount, port.ThirdPardRefreshInterval))
                    return false;
                port.isSaveThirdPardConfigCount = port.isSaveThirdPardRefreshInterval = false;
            }
            return true;
        }
    }
}
