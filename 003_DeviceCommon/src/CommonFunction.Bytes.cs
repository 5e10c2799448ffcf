/*
 * Bit and text helpers of the device model: bits of a status byte or word, an unwritten (all 0xFF)
 * setting, and numbers padded with leading zeros.
 */
using System;
using System.Linq;

namespace DeviceCommon
{
    public partial class CommonFunction
    {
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
