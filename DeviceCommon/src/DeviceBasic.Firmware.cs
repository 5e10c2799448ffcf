/*
 * Drives the activation and upgrade exchanges with one device. Each method builds a payload and
 * sends it through HDLUDP.AddBufToSndList, addressed by SubnetID, DeviceID, DeviceIP and
 * isWirelessDevice. The reading calls then parse the reply that comes back in the same buffer.
 * Activation state lives in isHaveFirewareActive, ActiveStatus and strActive, and SetActiveText
 * keeps them in step. ReadFireActiveInfo fills FWID and strUIDHex for an activation request, and
 * ActiveFireActive writes the resulting code. An upgrade is StartUpgrade, then SendUpgradeBlock
 * for each block, then EndUpgrade with the block count.
 */
using System;
using System.Linq;
using CommonUserControl;

namespace DeviceCommon
{
    /// <summary>
    /// 设备基类：固件激活（读取激活状态、读取固件 ID、写入云端给的激活码）与固件升级的三种帧（开始、数据块、结束）。
    /// 这些命令的操作码不在代码中，取命名常量（请求、回复为请求 + 1），与 DeviceBasic.Versions.cs 的版本读取相邻；数据从回复第 25 字节起。
    /// </summary>
    public partial class DeviceBasic
    {
        /// <summary>
        /// 读取激活状态：回复第 25 字节为是否支持激活（1 支持），第 26 字节为状态（79 为已激活）
        /// </summary>
        public const int ReadFireActiveStatusCommand = 0xEF1C;

        /// <summary>
        /// 读取激活信息：回复第 25 字节起 16 字节为固件 ID，其后 12 字节为芯片 UID
        /// </summary>
        public const int ReadFireActiveInfoCommand = 0xEF20;

        /// <summary>
        /// 写入激活码：数据为激活码的 ASCII 字节
        /// </summary>
        public const int WriteFireActiveCommand = 0xEF24;

        /// <summary>
        /// 升级开始：数据为 4 字节文件长度（高位在前）
        /// </summary>
        public const int UpgradeStartCommand = 0xEF28;

        /// <summary>
        /// 升级数据：2 字节块序号（高位在前）加最多 UpgradeBlockSize 字节数据
        /// </summary>
        public const int UpgradeDataCommand = 0xEF2C;

        /// <summary>
        /// 升级结束：2 字节块总数（高位在前）
        /// </summary>
        public const int UpgradeEndCommand = 0xEF30;

        /// <summary>
        /// 每个升级数据块的字节数
        /// </summary>
        public const int UpgradeBlockSize = 64;

        /// <summary>
        /// 已激活的状态值
        /// </summary>
        public const int FireActivedStatus = 79;

        /// <summary>
        /// 固件 ID（十六进制）
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string FWID { get; set; }

        /// <summary>
        /// 激活状态（79 为已激活）
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public int ActiveStatus { get; set; }

        /// <summary>
        /// 读取激活状态，并刷新 strActive（不支持激活为 N/A，未激活为 2862 号文字）
        /// </summary>
        public bool GetDeviceFireActiveStatus()
        {
            // buf starts null and is passed by ref. When the send succeeds, the reply is read from
            // buf, with its data starting at offset 25.
            byte[] buf = null;
            if (!HDLUDP.AddBufToSndList(ref buf, ReadFireActiveStatusCommand, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                return false;
            // Indexes 25 and 26 are read below, so a reply shorter than 27 bytes is rejected and
            // the fields keep their previous values.
            if (buf.Length < 27)
                return false;
            // Any value other than 1 counts as not supporting activation.
            isHaveFirewareActive = buf[25] == 1;
            ActiveStatus = buf[26];
            // isReadedFirewareActive marks that the status came from the device; SetActiveText
            // then turns the two values into the display text.
            isReadedFirewareActive = true;
            SetActiveText();
            return true;
        }

        /// <summary>
        /// 读取固件 ID 与芯片 UID（激活请求要带上它们）
        /// </summary>
        public bool ReadFireActiveInfo()
        {
            byte[] buf = null;
            if (!HDLUDP.AddBufToSndList(ref buf, ReadFireActiveInfoCommand, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                return false;
            // The 16-byte firmware ID plus the 12-byte UID need the reply to reach index 52.
            // Anything shorter than 53 bytes fails without touching FWID or strUIDHex.
            if (buf.Length < 25 + 28)
                return false;
            // Each byte becomes two uppercase hex digits, so FWID is 32 characters and strUIDHex
            // (bytes 41 to 52) is 24; a byte 0x0A reads as "0A".
            FWID = string.Concat(buf.Skip(25).Take(16).Select(b => b.ToString("X2")));
            strUIDHex = string.Concat(buf.Skip(41).Take(12).Select(b => b.ToString("X2")));
            return true;
        }

        /// <summary>
        /// 把云端给的激活码写入设备；写入成功后设备为已激活
        /// </summary>
        public bool ActiveFireActive(string strActiveCode)
        {
            // A null code is sent as an empty payload, and Encoding.ASCII replaces any non-ASCII
            // character with '?'.
            byte[] buf = System.Text.Encoding.ASCII.GetBytes(strActiveCode ?? "");
            if (!HDLUDP.AddBufToSndList(ref buf, WriteFireActiveCommand, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                return false;
            // On a successful send the status is set straight to the activated value, without
            // reading it back from the device.
            ActiveStatus = FireActivedStatus;
            SetActiveText();
            return true;
        }

        private void SetActiveText()
        {
            // Order matters: a device not marked as supporting activation shows N/A whatever
            // ActiveStatus holds. Here isHaveFirewareActive is set only by
            // GetDeviceFireActiveStatus.
            if (!isHaveFirewareActive) strActive = "N/A";
            else if (ActiveStatus == FireActivedStatus) strActive = "OK";
            else strActive = ControlCommonCscont.myLanguageList[2862].CurrentDisplay;
        }

        /// <summary>
        /// 升级开始：告诉设备文件长度
        /// </summary>
        public bool StartUpgrade(int fileLength)
        {
            // Big-endian: a 70000-byte file (0x00011170) is sent as 00 01 11 70, with each byte
            // cast keeping the low 8 bits of its shift.
            byte[] buf = new byte[] { (byte)(fileLength >> 24), (byte)(fileLength >> 16), (byte)(fileLength >> 8), (byte)fileLength };
            return HDLUDP.AddBufToSndList(ref buf, UpgradeStartCommand, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this);
        }

        /// <summary>
        /// 发送一个升级数据块
        /// </summary>
        public bool SendUpgradeBlock(int blockIndex, byte[] data)
        {
            // data must not be null, and its length is not checked against UpgradeBlockSize here.
            // Block number 300 (0x012C) goes out as 01 2C ahead of the data.
            byte[] buf = new byte[2 + data.Length];
            buf[0] = (byte)(blockIndex >> 8);
            buf[1] = (byte)blockIndex;
            Array.Copy(data, 0, buf, 2, data.Length);
            // The two block-number bytes are passed again as the trailing arguments of the send.
            return HDLUDP.AddBufToSndList(ref buf, UpgradeDataCommand, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this, true, buf[0], buf[1]);
        }

        /// <summary>
        /// 升级结束：告诉设备块总数
        /// </summary>
        public bool EndUpgrade(int blockCount)
        {
            // Only the low 16 bits are sent, so a count above 65535 wraps. A 130-byte file in
            // 64-byte blocks is 3 blocks (64, 64, 2) and goes out as 00 03.
            byte[] buf = new byte[] { (byte)(blockCount >> 8), (byte)blockCount };
            return HDLUDP.AddBufToSndList(ref buf, UpgradeEndCommand, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this);
        }
    }
}
