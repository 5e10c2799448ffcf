/*
 * Draws a light grey vertical divider one pixel inside a cell's right edge, inset 4 pixels from
 * the top and 5 from the bottom, with a pen disposed after each call.
 */
using System.Drawing;

namespace DeviceCommon
{
    public partial class CommonFunction
    {
        /// <summary>
        /// 在表格单元格右边画一条分隔竖线
        /// </summary>
        public static void PaintLine(Graphics g, Rectangle cellBounds)
        {
            using (Pen pen = new Pen(Color.FromArgb(232, 232, 232)))
            {
                g.DrawLine(pen, cellBounds.Right - 1, cellBounds.Top + 4, cellBounds.Right - 1, cellBounds.Bottom - 5);
            }
        }
    }
}
