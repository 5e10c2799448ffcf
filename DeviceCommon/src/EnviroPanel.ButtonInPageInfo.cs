/*
 * One layout entry per page; GetPanelStypeButtonInfo builds these with isHorizontal set to false.
 */
namespace DeviceCommon
{
    public partial class EnviroPanel
    {
        /// <summary>
        /// 面板样式里一页的按键布局：页号与按键是否横排（面板图片编辑按它分页）
        /// </summary>
        public class ButtonInPageInfo
        {
            public byte PageID { get; set; }

            public bool isHorizontal { get; set; }
        }
    }
}
