/*
 * Byte helpers of the device model: the pause between two bus requests, bits of a status byte,
 * and the remark text of the bus frames (Encoding.Default, as CommonFunction.Compress uses; a
 * remark read from a frame ends at its first 0 byte), and numbers padded with leading zeros.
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
        /// Waits ms milliseconds before the next request to the device dev.
        /// </summary>
        public static void TimeBetwnNext(int ms, DeviceBasic dev = null)
        {
            if (ms > 0) Thread.Sleep(ms);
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
        /// The bytes of a remark as the frames carry it.
        /// </summary>
        public static byte[] StringToByte(string str)
        {
            if (str == null) return new byte[0];
            return Encoding.Default.GetBytes(str);
        }

        /// <summary>
        /// The remark text of frame bytes, up to the first 0 byte.
        /// </summary>
        public static string Byte2String(byte[] buf)
        {
            if (buf == null) return "";
            int length = Array.IndexOf(buf, (byte)0);
            if (length < 0) length = buf.Length;
            return Encoding.Default.GetString(buf, 0, length);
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
