namespace Buspro_Studio
{
    public partial class UserPanelControl : CommonUserControl.CustomUserControl
    {
        /// <summary>
        /// 当前选中的页面（子页面按此显示按键）
        /// </summary>
        internal byte SelectedPage
        {
            get { return CurrentSelectedPage; }
        }
    }
}
