/*
 * A rounded panel with a border EdgeWidth pixels wide, used as a frame around a list; the inside
 * is filled with the panel's BackColor.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CommonUserControl
{
    /// <summary>
    /// 圆角边框面板
    /// </summary>
    public class RoundCornerPanel : CustomRoundPathPanel
    {
        private int _EdgeWidth = 1;

        /// <summary>
        /// 边框宽度
        /// </summary>
        [DefaultValue(1)]
        public int EdgeWidth
        {
            get { return _EdgeWidth; }
            set { _EdgeWidth = value < 1 ? 1 : value; Invalidate(); }
        }

        public RoundCornerPanel()
        {
            this.PathColor = Color.Transparent;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (!this.BorderVisiable || this.Width <= _EdgeWidth || this.Height <= _EdgeWidth)
            {
                base.OnPaint(e);
                return;
            }
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            float half = _EdgeWidth / 2f;
            RectangleF rect = new RectangleF(half, half, this.Width - _EdgeWidth, this.Height - _EdgeWidth);
            using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(rect, System.Math.Max(this.CornerRadius, 1)))
            using (Pen pen = new Pen(this.BorderColor, _EdgeWidth))
            {
                e.Graphics.DrawPath(pen, path);
            }
            e.Graphics.SmoothingMode = SmoothingMode.None;
        }
    }
}
