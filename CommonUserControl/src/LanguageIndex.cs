/*
 * Numbers 3137 to 3141 run without gaps, and EnumLanguageIndex.Sys_ButCol goes on at 3142.
 */
namespace CommonUserControl
{
    /// <summary>
    /// 面板页面标签的文字编号（myLanguageList 的下标，接在 Buspro_Studio.MyControlLanguageDefine 之后）
    /// </summary>
    public enum LanguageIndex
    {
        LB_PRESET_FUNCTION = 3137,
        LB_INDOOR_UNIT = 3138,
        LB_FLOORING_HEATING = 3139,
        LB_MUSIC = 3140,
        LB_LINK_SETTING = 3141
    }
}
