/*
 * Holds the display state of one group in the device list: its fixed name, whether it is expanded
 * or selected, and the rectangles where its text, expand marker and image were drawn.
 */
using System.Drawing;

namespace DeviceCommon
{
    /// <summary>
    /// 设备列表中一个分区里的设备分类（按 DeviceBasic.DeviceCategory 归类），
    /// 记住它是否展开、选中，以及列表绘制时的位置
    /// </summary>
    public class DeviceCatalog
    {
        //分类名称
        public string CatalogName { get; private set; }
        //折叠 是否展開
        public bool isExtend { get; set; } = false;
        //选中
        public bool isSelected { get; set; } = false;

        public Rectangle StringRectangleF { get; set; }
        public Rectangle ExtendRectangleF { get; set; }
        public Rectangle ImageRectangleF { get; set; }

        /// <summary>
        /// 分类图标；分类的图片不在本程序中，是空白的占位图
        /// </summary>
        public Image Image { get; } = new Bitmap(16, 16);

        /// <summary>
        /// CatalogName can be set only here.
        /// </summary>
        public DeviceCatalog(string catalogName)
        {
            CatalogName = catalogName;
        }
    }
}
