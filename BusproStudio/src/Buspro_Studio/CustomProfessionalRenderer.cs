/*
 * A menu renderer that keeps the professional look but paints selected item backgrounds flat,
 * draws separators as one-pixel white lines, and omits the image margin. Strips are outlined only
 * when the border colour differs from the strip's own. Top-level menu bar items get the shared
 * hover colour, drop-down items get white, and other strip types fall back to the base drawing.
 */
using System.Windows.Forms;
using System.Drawing;
using CommonUserControl;


//菜单条

namespace Buspro_Studio
{
    /// <summary>
    /// 菜单栏背景自定义渲染
    /// </summary>
    public class CustomProfessionalRenderer : ToolStripProfessionalRenderer
    {
        /// <summary>
        /// 菜单栏背景自定义渲染
        /// </summary>
        public CustomProfessionalRenderer()
        {
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            //菜单栏的下边框
            if (e.BackColor != e.ToolStrip.BackColor)
            {
                // Draws a solid grey rectangle around the affected bounds. When the event colour
                // equals the strip's back colour, no border is drawn at all.
                ControlPaint.DrawBorder(e.Graphics, e.AffectedBounds,
                    Color.FromArgb(187, 187, 187), ButtonBorderStyle.Solid);
            }
        }

        protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
        {
            base.OnRenderArrow(e);
        }

        protected override void OnRenderGrip(ToolStripGripRenderEventArgs e)
        {
            //菜单栏上的"-"号
            base.OnRenderGrip(e);
        }

        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            //菜单项获得焦点时的背景色

            //sender : e.Graphics, e.Item, e.Toolstrip
            Graphics g = e.Graphics;
            ToolStripItem item = e.Item;
            ToolStrip ts = e.ToolStrip;

            // Both brushes are created on every call and disposed at the end, whichever branch
            // runs.
            Brush brush1 = new SolidBrush(ControlCommonCscont.MouseEnterColor);
            Brush brush2 = new SolidBrush(Color.White);

            if (ts is MenuStrip)
            {
                //菜单栏
                if (e.Item.Selected)
                {
                    // The item background is drawn in item coordinates, so the fill starts at 0,0
                    // and covers exactly the item's size.
                    Rectangle rect1 = new Rectangle(new Point(0, 0), item.Size);
                    g.FillRectangle(brush1, rect1);
                }
            }
            else if (ts is ToolStripDropDown)
            {
                //二级菜单
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                if (item.Selected)
                {
                    Rectangle rect1 = new Rectangle(0, 0, item.Width, item.Height);
                    g.FillRectangle(brush2, rect1);
                }
            }
            else
            {
                //下拉按钮等
                base.OnRenderMenuItemBackground(e);

            }

            brush1.Dispose();
            brush2.Dispose();
        }

        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            //绘制分隔线

            //去掉原分割线图形变化
            Brush brush1 = new SolidBrush(Color.White);
            // The line starts 3 pixels in, at half the item height. For an item 23 high and 200
            // wide, it is drawn at y=11 from x=3 across a width of 200.
            e.Graphics.FillRectangle(brush1, new Rectangle(3, e.Item.Height / 2, e.Item.Width, 1));
            brush1.Dispose();
        }

        protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
        {
            //去掉菜单项点击后左边出现的灰色块
        }
    }
}
