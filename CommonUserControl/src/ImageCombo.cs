/*
 * The program's drop-down list: an owner-drawn ComboBox whose closed face is filled with
 * PathColor and framed in BorderColorOut, with the item text MargeeLeft pixels from the left;
 * the open list marks the item under the mouse in the blue selection colour. ItemIndex is a
 * free number that callers use to tell several combos apart in one handler.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CommonUserControl
{
    /// <summary>
    /// 自定义下拉框
    /// </summary>
    public class ImageCombo : ComboBox
    {
        private const int WM_PAINT = 0x000F;

        private Color _BorderColorOut = ControlCommonCscont.BorderColor;
        private Color _PathColor = Color.White;
        private int _MargeeLeft = 4;

        public ImageCombo()
        {
            this.DrawMode = DrawMode.OwnerDrawFixed;
        }

        /// <summary>
        /// 底色：设计器给的透明底色取窗口底色（下拉框的输入框不能透明）
        /// </summary>
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value.A < 255 ? SystemColors.Window : value; }
        }

        /// <summary>
        /// 边框颜色
        /// </summary>
        public Color BorderColorOut
        {
            get { return _BorderColorOut; }
            set { _BorderColorOut = value; Invalidate(); }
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
        /// 文字左边距
        /// </summary>
        public int MargeeLeft
        {
            get { return _MargeeLeft; }
            set { _MargeeLeft = value; Invalidate(); }
        }

        /// <summary>
        /// 控件序号
        /// </summary>
        public int ItemIndex { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            bool isEdit = (e.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit;
            bool isSelected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            Color backColor = isEdit ? _PathColor : (isSelected ? ControlCommonCscont.SelectedColorBlue : this.BackColor);
            Color foreColor = this.Enabled ? (!isEdit && isSelected ? Color.White : this.ForeColor) : ControlCommonCscont.DisableForceColor;
            using (Brush brush = new SolidBrush(backColor))
            {
                e.Graphics.FillRectangle(brush, e.Bounds);
            }
            if (e.Index >= 0 && e.Index < this.Items.Count)
            {
                Rectangle textRect = new Rectangle(e.Bounds.X + _MargeeLeft, e.Bounds.Y, e.Bounds.Width - _MargeeLeft, e.Bounds.Height);
                TextRenderer.DrawText(e.Graphics, this.GetItemText(this.Items[e.Index]), e.Font ?? this.Font, textRect, foreColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            }
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT && this.IsHandleCreated && this.Width > 1 && this.Height > 1)
            {
                using (Graphics g = Graphics.FromHwnd(this.Handle))
                using (Pen pen = new Pen(_BorderColorOut))
                {
                    g.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);
                }
            }
        }
    }
}
