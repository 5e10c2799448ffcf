/*
 * Named interface texts of the panel page's hints. The first commit names the text but not its
 * number; it takes a row of the language table that no other text uses.
 */
namespace Buspro_Studio
{
    /// <summary>
    /// 提示文字的语言索引
    /// </summary>
    public enum EnumLanguageIndex
    {
        /// <summary>
        /// 是否把按键颜色同步到其它按键
        /// </summary>
        Sys_ButCol = 3111,
    }
}
