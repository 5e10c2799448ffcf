namespace CommonUserControl
{
    /// <summary>
    /// 按键颜色页的文字编号（myLanguageList 的下标，接在 LanguageIndex 之后）
    /// </summary>
    public enum EnumLanguageIndex
    {
        Sys_ButCol = 3142
    }
}
