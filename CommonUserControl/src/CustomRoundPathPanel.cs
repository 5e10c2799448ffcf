/*
 * A Panel drawn as a rounded rectangle: filled with PathColor inside a CornerRadius path, the
 * path outlined in BorderColor when BorderVisiable is set, and Image, when set, drawn at the left
 * of the panel, centred vertically. The panel's own BackColor shows only outside the corners.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CommonUserControl
{
    /// <summary>
    /// 圆角面板
    /// </summary>
    public class CustomRoundPathPanel : Panel
    {
        private Color _BorderColor = ControlCommonCscont.BorderColor;
        private Color _PathColor = Color.White;
        private bool _BorderVisiable = true;
        private int _CornerRadius = 4;
        private Image _Image = null;

        public CustomRoundPathPanel()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
                ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// 边框颜色
        /// </summary>
        public Color BorderColor
        {
            get { return _BorderColor; }
            set { _BorderColor = value; Invalidate(); }
        }

        /// <summary>
        /// 填充颜色
        /// </summary>
        public Color PathColor
        {
            get { return _PathColor; }
            set { _PathColor = value; Invalidate(); }
        }

        /// <summary>
        /// 是否显示边框
        /// </summary>
        [DefaultValue(true)]
        public bool BorderVisiable
        {
            get { return _BorderVisiable; }
            set { _BorderVisiable = value; Invalidate(); }
        }

        /// <summary>
        /// 圆角半径
        /// </summary>
        [DefaultValue(4)]
        public int CornerRadius
        {
            get { return _CornerRadius; }
            set { _CornerRadius = value < 0 ? 0 : value; Invalidate(); }
        }

        /// <summary>
        /// 左侧图片
        /// </summary>
        public Image Image
        {
            get { return _Image; }
            set { _Image = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.Width < 2 || this.Height < 2) return;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            float radius = System.Math.Min(_CornerRadius, System.Math.Min(this.Width - 1, this.Height - 1) / 2f);
            RectangleF rect = new RectangleF(0, 0, this.Width - 1, this.Height - 1);
            using (GraphicsPath path = radius > 0 ? ControlCommonFunction.GetRoundRectPath(rect, radius) : new GraphicsPath())
            {
                if (radius <= 0) path.AddRectangle(rect);
                using (Brush brush = new SolidBrush(_PathColor))
                {
                    e.Graphics.FillPath(brush, path);
                }
                if (_BorderVisiable)
                {
                    using (Pen pen = new Pen(_BorderColor))
                    {
                        e.Graphics.DrawPath(pen, path);
                    }
                }
            }
            if (_Image != null)
            {
                e.Graphics.DrawImage(_Image, _CornerRadius, (this.Height - _Image.Height) / 2, _Image.Width, _Image.Height);
            }
            e.Graphics.SmoothingMode = SmoothingMode.None;
        }
    }
}
