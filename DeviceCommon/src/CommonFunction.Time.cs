/*
 * Converts between DateTime values and 13-digit millisecond timestamps measured from the UnixEpoch
 * field that the partial class declares.
 */
using System;

namespace DeviceCommon
{
    public partial class CommonFunction
    {
        /// <summary>
        /// 时间的 13 位时间戳（1970-01-01 UTC 起的毫秒数，与 ConvertDateTimeLong13 相同）；未指定种类的时间按本地时间
        /// </summary>
        public static long GetTimestampLong(DateTime time)
        {
            // The cast truncates any fractional millisecond toward zero.
            return (long)(time.ToUniversalTime() - UnixEpoch).TotalMilliseconds;
        }

        /// <summary>
        /// 13 位时间戳转为本地时间
        /// </summary>
        public static DateTime ConvertToDateTime(long timestamp13)
        {
            return UnixEpoch.AddMilliseconds(timestamp13).ToLocalTime();
        }
    }
}
