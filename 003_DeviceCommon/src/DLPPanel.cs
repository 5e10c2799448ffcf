/*
 * A DLP panel: a wall panel with a screen, read and written as a PanelBasic. Beyond that it marks
 * for saving its humidity source, its custom OLED buttons and, per page, the way the page's buttons
 * combine (PageCombinationWay), when the panel page sees them change.
 */
namespace DeviceCommon
{
    public class DLPPanel : PanelBasic
    {
        /// <summary>
        /// 湿度来源需要保存
        /// </summary>
        public bool isSaveHumiditySource { get; set; }

        /// <summary>
        /// 自定义OLED按键需要保存
        /// </summary>
        public bool isSaveFYOLEDCustomButton { get; set; }

        /// <summary>
        /// 页面的按键组合方式
        /// </summary>
        public class PageCombinationWay
        {
            public bool isSaveCombinationWay { get; set; }
        }
    }
}
