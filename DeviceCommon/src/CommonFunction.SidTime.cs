/*
 * The time stamp inside the gateway's ids (oid, sid, scene sid): seconds since 1970-01-01 UTC,
 * written as 8 hex digits.
 */
using System;

namespace DeviceCommon
{
    public partial class CommonFunction
    {
        /// <summary>
        /// Seconds since 1970-01-01 UTC of the present moment (10 digits).
        /// </summary>
        public static long ConvertDateTimeLong()
        {
            return GetTimestampInt(DateTime.Now);
        }

        /// <summary>
        /// The low 4 bytes of value as 8 hex digits, high byte first.
        /// </summary>
        public static void ConvertIntToByteArray(long value, ref string strHex)
        {
            strHex = ((uint)value).ToString("X8");
        }
    }
}
