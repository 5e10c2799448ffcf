/*
 * Helpers the device classes use around each bus request: the pause between two requests, and
 * the names and remarks carried in payloads as UTF-8 bytes padded with zeros.
 */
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
    }
}
