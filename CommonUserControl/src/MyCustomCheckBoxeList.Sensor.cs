/*
 * Adds a reset to MyCustomCheckBoxeList that empties its Rows collection.
 */
namespace CommonUserControl
{
    public partial class MyCustomCheckBoxeList
    {
        /// <summary>
        /// 重新开始列表：清除已有的行（页面随后逐行添加选项）
        /// </summary>
        public void Initialize()
        {
            Rows.Clear();
        }
    }
}
