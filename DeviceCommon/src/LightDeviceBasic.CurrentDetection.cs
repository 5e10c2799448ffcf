/*
 * Reads the current of every channel with one 0xF0C8 request and keeps the values, in channel
 * order, in ChannelCurrent, then raises a ChannelCurrent change for the device.
 */
using System.Collections.Generic;

namespace DeviceCommon
{
    /// <summary>
    /// 回路电流检测：读取各回路的当前电流
    /// </summary>
    public partial class LightDeviceBasic
    {
        // 回路电流：读取无负载，回复（回路数，每回路电流 2 字节，高位在前）
        public const int ReadChannelCurrentCommand = 0xF0C8;

        /// <summary>
        /// 读到的各回路电流，按回路顺序
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public List<int> ChannelCurrent = new List<int>();

        public bool ReadChannelCurrent()
        {
            byte[] buf = null;
            if (!HDLUDP.AddBufToSndList(ref buf, ReadChannelCurrentCommand, SubnetID, DeviceID, false, true,
                CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                return false;
            int p = HDLUDP.PayloadOffset;
            int end = buf.Length - 2;
            // Cleared only after a successful reply, so a failed read keeps the previous values.
            ChannelCurrent.Clear();
            // Reply byte p is the count; each value is two bytes, high first, e.g. 0x01, 0x2C
            // gives 300; parsing stops at the count or before the last two bytes.
            for (int i = 0; p < end && i < buf[p] && p + 2 + i * 2 < end; i++)
                ChannelCurrent.Add(buf[p + 1 + i * 2] * 256 + buf[p + 2 + i * 2]);
            NotifyPropertyChanged(this, "ChannelCurrent");
            CommonFunction.TimeBetwnNext(10, this);
            return true;
        }
    }
}
