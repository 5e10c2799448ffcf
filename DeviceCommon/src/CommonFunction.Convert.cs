/*
 * Conversions of payload bytes: the bytes of an IR code kept as hex text (two hex digits a byte
 * separated by spaces, as the IR library pages write a code), and a 4-byte float as the callers
 * order it (least significant byte first).
 */
using System;
using System.Linq;

namespace DeviceCommon
{
    public partial class CommonFunction
    {
        public static byte[] HexToByte(string hex)
        {
            if (string.IsNullOrEmpty(hex)) return new byte[0];
            return hex.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                      .Select(s => Convert.ToByte(s, 16)).ToArray();
        }

        public static float ByteToFloat(byte[] buf)
        {
            return BitConverter.ToSingle(buf, 0);
        }
    }
}
