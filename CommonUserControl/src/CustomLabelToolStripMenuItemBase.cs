/*
 * A ToolStripLabel drawn as a tab: it paints its own background, a hover band, its text shifted
 * down by BottomPadding, and a short blue underline when selected. Clicking it deselects every
 * sibling of the same type in the parent strip and selects itself, so at most one such label per
 * strip shows as selected. Mouse enter and leave set a flag and repaint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CommonUserControl
{
    /// <summary>
    /// 用来实现等分 自定义显示文字的
    /// </summary>
    public class CustomLabelToolStripMenuItemBase : ToolStripLabel
    {
        bool isMouseEnter = false;
        bool _Selected = false;
        /// <summary>
        /// Number of pixels by which the text and the hover band are pushed below the vertical
        /// centre.
        /// </summary>
        int _BottomPadding = 10;
        StringFormat sf = new StringFormat();
        public CustomLabelToolStripMenuItemBase()
            : base()
        {

            // Text is centred both ways inside the drawing rectangle.
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
        }

        public bool isSelected
        {
            get { return this._Selected; }
            // Both setters repaint, so a change shows at once.
            set { this._Selected = value; this.Invalidate(); }
        }
        public int BottomPadding
        {
            get { return this._BottomPadding; }
            set { this._BottomPadding = value; this.Invalidate(); }
        }

        [Browsable(false)]
        public ControlCommonCscont.PanelPageDefine PanelPageDefine { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;////设为高质量 
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;//控制文字抗锯齿 
            Brush brush = new SolidBrush(this.BackColor);
            Brush brush1 = new SolidBrush(this.ForeColor);
            SizeF sizef = e.Graphics.MeasureString(this.Text, this.Font);


            // The hover band is 26 pixels tall, centred and then moved down by BottomPadding; with
            // Height 40 and BottomPadding 10 it spans y 17 to 43.
            RectangleF r1 = new RectangleF(0, this.Height / 2 - 13 + BottomPadding, this.Width, 26);
            if (isMouseEnter)
            {
                brush.Dispose();
                brush = new SolidBrush(ControlCommonCscont.MouseEnterLightBlueColor);
            }


            // When hovered, only the band is filled; otherwise the whole item is filled with
            // BackColor.
            if (isMouseEnter)
            {
                e.Graphics.FillRectangle(brush, r1);
            }
            else
                e.Graphics.FillRectangle(brush, new Rectangle(0, 0, this.Width, this.Height));

            if (isSelected)
            {
                brush1.Dispose();
                brush1 = new SolidBrush(ControlCommonCscont.SelectedColorBlue);
                using (Pen p = new Pen(ControlCommonCscont.SelectedColorBlue, 2))
                {

                    // The underline is 20 pixels long, centred, 3 pixels above the bottom edge;
                    // with Width 100 it runs from x 40 to 60.
                    Point p1 = new Point((this.Width - 20) / 2, this.Height - 3);
                    Point p2 = new Point((this.Width - 20) / 2 + 20, this.Height - 3);
                    e.Graphics.DrawLine(p, p1, p2);
                }
            }

            if (this.Text.Trim() != "")
            {
                Rectangle Dis = new Rectangle(0, 0, this.Width, this.Height);
                //偏移量
                Dis.Offset(0, BottomPadding);
                e.Graphics.DrawString(this.Text, this.Font, brush1, Dis, sf);
            }

            brush.Dispose();
            brush1.Dispose();


            e.Graphics.SmoothingMode = SmoothingMode.None;//清除文字抗锯齿 
        }
        protected override void OnClick(EventArgs e)
        {
            // All siblings of this type are deselected first and then this one is selected, so
            // clicking an already selected item keeps it selected.
            for (int i = 0; i < this.Parent.Items.Count; i++)
            {
                if (this.Parent.Items[i] is CustomLabelToolStripMenuItemBase)
                {
                    (this.Parent.Items[i] as CustomLabelToolStripMenuItemBase).isSelected = false;
                }
            }

            isSelected = true;
            base.OnClick(e);
        }
        protected override void OnMouseEnter(EventArgs e)
        {

            isMouseEnter = true;

            base.OnMouseEnter(e);
            this.Invalidate();
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            isMouseEnter = false;
            base.OnMouseLeave(e);
            this.Invalidate();
        }

    }





}
