/*
 * Reads version strings from a device and triggers its locate signal. All three readers share
 * ReadDeviceVersion, which sends the request and turns up to 22 reply bytes from offset 25 into a
 * string, or returns null if the send fails. ReadDeviceFireWare and ReadDeviceHardWare store a
 * non-null result in FirmwareVersion or HardwareVersion, keeping the old value on failure.
 * ReadDeviceBaseVersion returns its result without storing it.
 */
using System;

namespace DeviceCommon
{
    /// <summary>
    /// 设备基类：读取固件版本、硬件版本、底座版本，以及让设备自己指示位置（快速查找）。
    /// 这几条命令的操作码不在代码中，取命名常量（请求、回复为请求 + 1）；版本为回复第 25 字节起的字符串（与搜索回复中的固件版本同为 22 字节）。
    /// </summary>
    public partial class DeviceBasic
    {
        /// <summary>
        /// 读取固件版本
        /// </summary>
        public const int ReadFirmwareVersionCommand = 0xEF10;

        /// <summary>
        /// 读取硬件版本
        /// </summary>
        public const int ReadHardwareVersionCommand = 0xEF14;

        /// <summary>
        /// 快速查找：设备指示灯闪烁以便现场找到它
        /// </summary>
        public const int QuickFindDeviceCommand = 0xEF18;

        /// <summary>
        /// 读取底座(基础板)版本
        /// </summary>
        public const int ReadBaseVersionCommand = 0xEF40;

        /// <summary>
        /// 从设备读取固件版本
        /// </summary>
        public bool ReadDeviceFireWare()
        {
            // Assigning FirmwareVersion raises a change notification only when the text differs
            // from the current value.
            string version = ReadDeviceVersion(ReadFirmwareVersionCommand);
            if (version == null) return false;
            FirmwareVersion = version;
            return true;
        }

        /// <summary>
        /// 从设备读取硬件版本
        /// </summary>
        public bool ReadDeviceHardWare()
        {
            string version = ReadDeviceVersion(ReadHardwareVersionCommand);
            if (version == null) return false;
            HardwareVersion = version;
            return true;
        }

        /// <summary>
        /// 从设备读取底座版本；读不到时为空串
        /// </summary>
        public string ReadDeviceBaseVersion()
        {
            return ReadDeviceVersion(ReadBaseVersionCommand) ?? "";
        }

        /// <summary>
        /// 让设备指示自己的位置
        /// </summary>
        public void QuickFindDevice()
        {
            // Sent through the overload without a reply buffer, and the return value is dropped,
            // so the caller gets no confirmation.
            HDLUDP.AddBufToSndList(new byte[] { 1 }, QuickFindDeviceCommand, SubnetID, DeviceID, false, false, isWirelessDevice, DeviceIP, this);
        }

        string ReadDeviceVersion(int command)
        {
            byte[] buf = null;
            if (!HDLUDP.AddBufToSndList(ref buf, command, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                return null;
            // The buffer is a fixed 22 bytes. A 30-byte reply copies 5 bytes and leaves 17 zeros;
            // a reply of 25 bytes or fewer copies nothing, because the count is clamped at 0.
            byte[] version = new byte[22];
            Array.Copy(buf, 25, version, 0, Math.Max(0, Math.Min(22, buf.Length - 25)));
            return CommonFunction.Byte2String(version);
        }
    }
}
