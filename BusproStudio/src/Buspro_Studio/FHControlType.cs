/*
 * Byte-backed mode values start at 1, so a zero byte matches no named mode.
 */
namespace Buspro_Studio
{
    /// <summary>
    /// 地暖控制项的取值：工作模式（普通、白天、夜间、离开、自动，从 1 起）
    /// </summary>
    public static class FHControlType
    {
        public enum FOperationMode : byte
        {
            Normal = 1,
            Day = 2,
            Night = 3,
            Away = 4,
            Auto = 5,
        }
    }
}
