using System.Drawing;
using System.Windows.Forms;

namespace CommonUserControl
{
    public partial class BaseDataGirdViewControl
    {
        private Rectangle DragBoxFromMouseDown = Rectangle.Empty;
        private int DragRowIndex = -1;

        /// <summary>
        /// What a drag of the pressed row carries; null starts no drag
        /// </summary>
        protected virtual object GetDragData(int rowIndex)
        {
            return null;
        }

        /// <summary>
        /// A row pressed with the left button and moved out of the drag box starts a drag of GetDragData
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            DragRowIndex = e.Button == MouseButtons.Left ? HitTest(e.X, e.Y).RowIndex : -1;
            DragBoxFromMouseDown = DragRowIndex < 0 ? Rectangle.Empty
                : new Rectangle(new Point(e.X - SystemInformation.DragSize.Width / 2, e.Y - SystemInformation.DragSize.Height / 2), SystemInformation.DragSize);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button != MouseButtons.Left || DragBoxFromMouseDown == Rectangle.Empty || DragBoxFromMouseDown.Contains(e.X, e.Y)) return;
            DragBoxFromMouseDown = Rectangle.Empty;
            object data = DragRowIndex < RowCount ? GetDragData(DragRowIndex) : null;
            if (data != null)
                DoDragDrop(data, DragDropEffects.Copy);
        }
    }
}
