/*
 * The title bar of the program's dialogs: filled with PathColor, and dragging it with the left
 * button moves the form it stands on.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CommonUserControl
{
    /// <summary>
    /// 标题栏
    /// </summary>
    public class TitlePanle : Panel
    {
        private Color _PathColor = Color.Transparent;

        public TitlePanle()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
                ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// 填充颜色
        /// </summary>
        public Color PathColor
        {
            get { return _PathColor; }
            set { _PathColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_PathColor.A == 0 || this.BackgroundImage != null) return;
            using (Brush brush = new SolidBrush(_PathColor))
            {
                e.Graphics.FillRectangle(brush, this.ClientRectangle);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Form form = this.FindForm();
            if (e.Button == MouseButtons.Left && form != null)
            {
                ControlCommonFunction.MoveForm(form);
            }
        }
    }
}
