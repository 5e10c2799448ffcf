/*
 * Names for the interface texts the wall-panel page compares a button row's type with. The
 * button grid writes the same texts into its type column, so a row and the page's branches agree
 * on them: a button with targets, and the air-conditioner, floor-heating, music and link entries
 * of the panel, each under the text the panel page's own tabs use for that kind.
 */
namespace Buspro_Studio
{
    /// <summary>
    /// 按键类型的语言索引
    /// </summary>
    public enum LanguageIndex
    {
        /// <summary>
        /// 预设功能（按键设置）
        /// </summary>
        LB_PRESET_FUNCTION = 219,
        /// <summary>
        /// 室内机（空调）
        /// </summary>
        LB_INDOOR_UNIT = 534,
        /// <summary>
        /// 地热
        /// </summary>
        LB_FLOORING_HEATING = 535,
        /// <summary>
        /// 音乐
        /// </summary>
        LB_MUSIC = 537,
        /// <summary>
        /// 链接设置
        /// </summary>
        LB_LINK_SETTING = 503,
    }
}
