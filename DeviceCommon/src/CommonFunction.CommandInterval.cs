/*
 * Passes the first interval to the other overload, which sleeps only when the interval is
 * positive.
 */
namespace DeviceCommon
{
    public partial class CommonFunction
    {
        /// <summary>
        /// 两条指令之间的间隔（毫秒）；第二个数值与设备参数一样不改变间隔
        /// </summary>
        public static void TimeBetwnNext(int ms, int maxMs)
        {
            TimeBetwnNext(ms);
        }
    }
}
