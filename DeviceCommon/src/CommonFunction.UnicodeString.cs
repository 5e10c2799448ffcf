/*
 * Decodes a UTF-16 byte payload into text and yields an empty string for null data.
 */
using System.Text;

namespace DeviceCommon
{
    public partial class CommonFunction
    {
        /// <summary>
        /// 双字节（Unicode）负载转为字符串，去掉补齐的 0；isBigEndian 为高字节在前
        /// </summary>
        public static string Byte22String(byte[] data, bool isBigEndian)
        {
            if (data == null) return "";
            Encoding encoding = isBigEndian ? Encoding.BigEndianUnicode : Encoding.Unicode;
            // An odd trailing byte is dropped, so 5 bytes decode as 4, giving two characters.
            return encoding.GetString(data, 0, data.Length - data.Length % 2).TrimEnd('\0');
        }
    }
}
