/*
 * The bytes of an IR code kept as hex text, two hex digits a byte separated by spaces (as the IR
 * library pages write a code).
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
    }
}
