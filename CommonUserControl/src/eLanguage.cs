namespace CommonUserControl
{
    /// <summary>
    /// 界面语言（ControlCommonCscont.LanguageID 的取值）
    /// </summary>
    public enum eLanguage
    {
        English = 0,
    }
}
