/*
 * One tab of the open-project strip above the project area: it draws the project's name and a
 * close button (BtnDeleteImage) at its right. A click on the name raises UserControlClick with
 * the tab's project, a click on the close button raises UserControlRemove, and pressing the left
 * button and moving raises UserMouseDown so that the main window can drag the tab (isStartDrag).
 * The main window paints it with setSelectedColor / setNormalColor; isSelected follows them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// Paints itself entirely, double-buffered, and turns each left-button press into at most one
    /// action: a drag start, a close or a click. Once a drag has been raised, the release that ends
    /// that press is ignored.
    /// </summary>
    public class UserZoneItem : UserControl
    {
        /// <summary>
        /// Inside this class this delegate hides System.EventHandler, so UserControlClick hands its
        /// handlers the tab's project as the second argument instead of EventArgs.
        /// </summary>
        public delegate void EventHandler(UserZoneItem sender, CompanyProject temp);
        public delegate void TextChangedEventHandler(UserZoneItem sender, EventArgs e);

        /// <summary>
        /// 点击标签
        /// </summary>
        public event EventHandler UserControlClick;
        /// <summary>
        /// 关闭标签
        /// </summary>
        public event TextChangedEventHandler UserControlRemove;
        /// <summary>
        /// 开始拖动标签
        /// </summary>
        public event MouseEventHandler UserMouseDown;

        /// <summary>
        /// The project passed to UserControlClick handlers; the constructor sets it and it can be
        /// replaced later.
        /// </summary>
        public CompanyProject ProjecthelperTmp { get; set; }
        public int LabelWith { get; set; }
        public int ItemIndex { get; set; }
        public bool isSelected { get; set; }
        /// <summary>
        /// Must be true for press-and-move to raise UserMouseDown. When it is false, moving past
        /// the drag threshold leaves the press pending, so the release still counts as a click or a
        /// close.
        /// </summary>
        public bool isStartDrag { get; set; }
        /// <summary>
        /// Controls two things: whether the close mark is drawn, and whether a release inside
        /// DeleteRectangle closes the tab. When it is false the whole tab acts as a click target
        /// and the text gets the freed width.
        /// </summary>
        public bool isShowDelete { get; set; }
        public Color NormalColor { get; set; }
        public Color SelectedColor { get; set; }

        private string _UserText = "";
        public string UserText
        {
            get { return _UserText; }
            set { _UserText = value; Invalidate(); }
        }

        private Image _BtnDeleteImage = null;
        public Image BtnDeleteImage
        {
            get { return _BtnDeleteImage; }
            set { _BtnDeleteImage = value; Invalidate(); }
        }

        /// <summary>
        /// Set by a left-button press. It is cleared on the matching release, or as soon as a drag
        /// is raised. It gates both the drag and the click/close.
        /// </summary>
        private bool isMouseDown = false;
        /// <summary>
        /// Where the left button went down, in client coordinates; OnMouseMove measures the drag
        /// threshold from here.
        /// </summary>
        private Point MouseDownPoint;

        public UserZoneItem(string strText, bool isSelectedTmp, bool isShowDeleteTmp, CompanyProject temp)
        {
            // ResizeRedraw repaints on every size change. That keeps the right-aligned close mark
            // and divider in place when the owner changes the tab's width.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
                ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            _UserText = strText;
            isSelected = isSelectedTmp;
            isShowDelete = isShowDeleteTmp;
            ProjecthelperTmp = temp;
            // Both colours start as the current BackColor, so setSelectedColor and setNormalColor
            // change nothing visible until the owner assigns NormalColor and SelectedColor.
            NormalColor = BackColor;
            SelectedColor = BackColor;
            this.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
        }

        public void setSelectedColor()
        {
            isSelected = true;
            BackColor = SelectedColor;
            Invalidate();
        }

        public void setNormalColor()
        {
            isSelected = false;
            BackColor = NormalColor;
            Invalidate();
        }

        /// <summary>
        /// 关闭按钮的位置
        /// </summary>
        private Rectangle DeleteRectangle
        {
            get
            {
                // The button is 16 px square but shrinks to Height - 4 on short tabs. For example,
                // Height 30 gives size 16 at x = Width - 24, y = 7, and Height 12 gives size 8.
                int size = Math.Min(16, Height - 4);
                return new Rectangle(Width - size - 8, (Height - size) / 2, size, size);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The text starts 8 px in and leaves 8 px at the right, plus the button width and
            // another 8 px when the close mark is shown. For example, Width 120 and Height 30 with
            // the mark shown give a text width of 120 - 16 - 24 = 80. Longer text is cut with an
            // ellipsis on one line.
            Rectangle rectText = new Rectangle(8, 0, Width - 16 - (isShowDelete ? DeleteRectangle.Width + 8 : 0), Height);
            TextRenderer.DrawText(e.Graphics, _UserText, Font, rectText, ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
            if (isShowDelete)
            {
                // A supplied image is scaled into DeleteRectangle. Without one, an X is drawn in
                // the text colour, inset 4 px on each side.
                if (_BtnDeleteImage != null)
                    e.Graphics.DrawImage(_BtnDeleteImage, DeleteRectangle);
                else
                {
                    Rectangle r = DeleteRectangle;
                    using (Pen p = new Pen(ForeColor, 1.5F))
                    {
                        e.Graphics.DrawLine(p, r.Left + 4, r.Top + 4, r.Right - 4, r.Bottom - 4);
                        e.Graphics.DrawLine(p, r.Right - 4, r.Top + 4, r.Left + 4, r.Bottom - 4);
                    }
                }
            }
            // A 1 px grey line on the right edge, starting 4 px from the top and ending 4 px from
            // the bottom.
            using (Pen p = new Pen(Color.FromArgb(187, 187, 187)))
            {
                e.Graphics.DrawLine(p, Width - 1, 4, Width - 1, Height - 4);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only the left button starts a press; other buttons are passed to the base class and
            // nothing more.
            if (e.Button == MouseButtons.Left)
            {
                isMouseDown = true;
                MouseDownPoint = e.Location;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // A drag starts only after the pointer has moved beyond the system drag size, on
            // either axis, from the press point. For example, with a 4×4 drag size a 5 px sideways
            // move starts it and a 4 px move does not.
            if (isMouseDown && isStartDrag && e.Button == MouseButtons.Left &&
                (Math.Abs(e.X - MouseDownPoint.X) > SystemInformation.DragSize.Width || Math.Abs(e.Y - MouseDownPoint.Y) > SystemInformation.DragSize.Height))
            {
                // The press is cleared before the event is raised. As a result, the later release
                // neither clicks nor closes, and further moves raise no second drag.
                isMouseDown = false;
                // The current move's arguments are passed on, so the handler sees the present
                // pointer position, not the press point.
                if (UserMouseDown != null) UserMouseDown(this, e);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Ignores any release without a matching left press on this tab, including the release
            // after a drag was raised.
            if (!isMouseDown || e.Button != MouseButtons.Left) return;
            isMouseDown = false;
            // The release position decides the action, not the press position. Pressing on the
            // text and releasing over the close mark closes the tab.
            if (isShowDelete && DeleteRectangle.Contains(e.Location))
            {
                if (UserControlRemove != null) UserControlRemove(this, EventArgs.Empty);
            }
            else
            {
                if (UserControlClick != null) UserControlClick(this, ProjecthelperTmp);
            }
        }
    }
}
