/*
 * Byte helpers of the device model: the pause between two bus requests, names and remarks carried
 * in payloads as UTF-8 bytes padded with zeros, bits of a status byte or word, an unwritten (all
 * 0xFF) setting, and numbers padded with leading zeros.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;

namespace DeviceCommon
{
    public partial class CommonFunction
    {
        /// <summary>
        /// 两条指令之间的间隔（毫秒）；device 为发指令的设备
        /// </summary>
        public static void TimeBetwnNext(int ms, DeviceBasic device = null)
        {
            if (ms > 0)
                Thread.Sleep(ms);
        }

        /// <summary>
        /// 负载中的名称（UTF-8，去掉补齐的 0）
        /// </summary>
        public static string Byte2String(byte[] data)
        {
            if (data == null) return "";
            return Encoding.UTF8.GetString(data).TrimEnd('\0').TrimStart('\0');
        }

        /// <summary>
        /// 名称转为负载字节（UTF-8）
        /// </summary>
        public static byte[] StringToByte(string str)
        {
            if (str == null) return new byte[0];
            return Encoding.UTF8.GetBytes(str);
        }

        public static byte GetBit(byte value, int bit)
        {
            return (byte)((value >> bit) & 1);
        }

        public static int GetBit(int value, int bit)
        {
            return (value >> bit) & 1;
        }

        public static byte SetBit(byte value, int bit)
        {
            return (byte)(value | (1 << bit));
        }

        public static int SetBit(int value, int bit)
        {
            return value | (1 << bit);
        }

        public static byte ClearBit(byte value, int bit)
        {
            return (byte)(value & ~(1 << bit));
        }

        public static int ClearBit(int value, int bit)
        {
            return value & ~(1 << bit);
        }

        /// <summary>
        /// True when every byte is 0xFF (an unwritten setting).
        /// </summary>
        public static bool isArrayAll255(byte[] buf)
        {
            return buf != null && buf.All(b => b == 0xFF);
        }

        /// <summary>
        /// str padded on the left with '0' to length characters.
        /// </summary>
        public static string AddLeftZero(string str, int length)
        {
            return (str ?? "").PadLeft(length, '0');
        }
    }
}
