/*
 * Draws a label as a filled rounded shape in RoundColor with the text centered on top in
 * ForeColor. Several inherited settings are pinned: AutoSize always reads true, the minimum height
 * is held at 25, text alignment always reads MiddleCenter and the background color always reads
 * Transparent. OnPaint does all the drawing itself. It paints the background, fills a rounded path
 * from ControlCommonFunction.GetRoundRectPath, then draws the text.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace CommonUserControl
{
    /// <summary>
    /// Label 设置圆角. 背景颜色透明颜色无效选项
    /// </summary>
    public class CustomAutoSizeRoundLabel : System.Windows.Forms.Label
    {
        /// <summary>
        /// Fill color of the rounded shape; the RoundColor setter stores it and invalidates so the
        /// next paint uses it.
        /// </summary>
        private Color _RoundColor = Color.Green;

    #region 构造函数

        public CustomAutoSizeRoundLabel() : base()
        {
            
        }

    #endregion

    #region 属性

        [Browsable(false)]
        public override bool AutoSize
        {
            get
            {
                // 此处固定为自动设置大小
                return true;
            }
            set
            {
                // 此处固定为自动设置大小
                base.AutoSize = true;
            }
        }

        public override Size MinimumSize
        {
            get
            {
                // Only the width passes through; the height is forced to 25 on both read and
                // write, so setting (40, 10) stores and reports (40, 25).
                return new Size(base.MinimumSize.Width, 25);
            }
            set
            {
                base.MinimumSize = new Size(value.Width, 25);
            }
        }

        [Browsable(false)]
        public override ContentAlignment TextAlign
        {
            // The getter ignores whatever base holds and always reports MiddleCenter, matching the
            // centered StringFormat used in OnPaint.
            get { return ContentAlignment.MiddleCenter; }
            set
            {
                // 此处固定为圆形时的值
                base.TextAlign = ContentAlignment.MiddleCenter;
            }
        }

        public Color RoundColor
        {
            get { return _RoundColor; }
            set
            {
                _RoundColor = value;
                this.Invalidate(); // 函数将重绘客户区
            }
        }

        [Browsable(false)]
        public override Color BackColor
        {
            // The value passed in is discarded, and the getter always reports Transparent whatever
            // base holds.
            get => Color.Transparent;
            set => base.BackColor = Color.Transparent;
        }

    #endregion

    #region 重载方法

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Only the background is painted first; base.OnPaint is not called, so the text is
            // drawn once, below, on top of the rounded fill.
            base.OnPaintBackground(e);

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias; // 用于去除锯齿
            e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;  //用于去除文字周边黑边，
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic; //去除line间隙必须
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality; //图像质量

            Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);

            using (Brush brush = new SolidBrush(RoundColor))
            {
                // The corner radius is Height / 2 in integer division, so a 25-pixel-high label
                // gets a radius of 12; the path rectangle is one pixel shorter than the control.
                using (GraphicsPath p = ControlCommonFunction.GetRoundRectPath(new RectangleF(0, 0, Width, Height - 1),
                    Height / 2))
                {
                    e.Graphics.FillPath(brush, p); // 填充
                }
            }


            using (Brush brush = new SolidBrush(ForeColor))
            {
                using (StringFormat format = new StringFormat())
                {
                    format.LineAlignment = StringAlignment.Center;
                    format.Alignment = StringAlignment.Center;
                    e.Graphics.DrawString(Text, this.Font, brush, rect, format);
                }
            }

            // Smoothing is set back to None after drawing, since the same Graphics object was
            // switched to anti-aliasing above.
            e.Graphics.SmoothingMode = SmoothingMode.None;
        }

    #endregion
    }
}
