/*
 * The day of the month a daylight-saving rule falls on in a given year: the rule names a month,
 * the occurrence of a weekday in it (1 to 4, 5 or more = the last one) and the weekday (0 =
 * Sunday … 6 = Saturday). The logic module's summer-time frame carries this date beside the rule.
 */
using System;

namespace DeviceCommon
{
    public partial class CommonFunction
    {
        public static byte GetData(int year, byte month, byte day, byte week)
        {
            if (month < 1 || month > 12) return 1;
            int daysInMonth = DateTime.DaysInMonth(year, month);
            int first = ((week % 7) - (int)new DateTime(year, month, 1).DayOfWeek + 7) % 7 + 1;
            int occurrence = Math.Max(1, (int)day);
            int date = first + 7 * (occurrence - 1);
            while (date > daysInMonth) date -= 7;
            return (byte)date;
        }
    }
}
