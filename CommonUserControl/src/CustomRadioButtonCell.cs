/*
 * Shows a boolean grid cell as a radio button image instead of a check box. Paint lets the base
 * cell draw and then covers the whole cell with the back color, or the selection color when the
 * row is selected. It places a 14x14 box and draws one of three things: a disabled look, a "-" for
 * an invalid cell, or the checked or unchecked image for a bool value. isShowDisable is checked
 * before isInvalidCell, so it wins when both are set. Clone carries both flags to the copy.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Text;

namespace CommonUserControl
{
    public class CustomRadioButtonCell : DataGridViewCheckBoxCell
    {
        private static Type cellType = typeof(CustomRadioButtonCell);
        /// <summary>
        /// The cell reports Boolean as its value type whatever value it actually holds.
        /// </summary>
        private static Type valueType = typeof(Boolean);

        [DefaultValue(false)] private bool _isShowDisable = false;

        /// <summary>
        /// A null EditType means no editing control is hosted; the value is edited in place by the
        /// check box base.
        /// </summary>
        public override Type EditType => null;

        public override Type ValueType => valueType;

        //是否显示禁止符号
        public bool isShowDisable
        {
            get { return _isShowDisable; }
            set { _isShowDisable = value; }
        }

        /// <summary>
        /// 无效元素的"-"显示
        /// </summary>
        [DefaultValue(false)]
        public bool isInvalidCell { get; set; }

        public CustomRadioButtonCell()
        {
        }

        public override Object Clone()
        {
            // base.Clone does not carry the two flags, so they are copied by hand; if the clone is
            // not a CustomRadioButtonCell, null is returned.
            CustomRadioButtonCell c = base.Clone() as CustomRadioButtonCell;
            if (c != null)
            {
                c._isShowDisable = this._isShowDisable;
                c.isInvalidCell = this.isInvalidCell;
            }
            return c;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder(64);
            sb.Append("CustomRadioButtonCell { ColumnIndex=");
            sb.Append(ColumnIndex.ToString());
            sb.Append(", RowIndex=");
            sb.Append(RowIndex.ToString());
            sb.Append(" }");
            return sb.ToString();
        }

        protected override bool SetValue(int rowIndex, Object value)
        {
            return base.SetValue(rowIndex, value);
        }

        protected override void OnMouseDown(DataGridViewCellMouseEventArgs e)
        {
            base.OnMouseDown(e);
        }

        protected override void OnDataGridViewChanged()
        {
            base.OnDataGridViewChanged();
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds,
            int rowIndex, DataGridViewElementStates cellState, object value,
            object formattedValue, string errorText, DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // The base check box is drawn first and then fully covered by the FillRectangle on
            // cellBounds below.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value,
                formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);

            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

            Brush brush = new SolidBrush(cellStyle.BackColor);
            // The selection color is chosen from the row's state, not from cellState, so a cell
            // that is selected while its row is not keeps the normal back color.
            if ((this.DataGridView.Rows.GetRowState(rowIndex) & DataGridViewElementStates.Selected) != 0)
            {
                brush.Dispose();
                brush = new SolidBrush(cellStyle.SelectionBackColor);
            }

            graphics.FillRectangle(brush, cellBounds);
            brush.Dispose();

            // A left-aligned box starts one pixel plus the left padding from the cell edge. Only
            // MiddleCenter centers it: a cell at X=100 that is 60 wide gives 100 + (60 - 14) / 2 =
            // 123.
            int ContentLeft = cellBounds.X + 1 + cellStyle.Padding.Left;
            if (cellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter)
            {
                ContentLeft = cellBounds.X + (cellBounds.Width - 14) / 2;
            }

            // Vertical centering works the same way: a cell 22 high puts the box top at Y + 4.
            Rectangle CheckBoxRectangle =
                new Rectangle(ContentLeft, cellBounds.Y + (cellBounds.Height - 14) / 2, 14, 14);

            if (isShowDisable)
            {
                // The disabled box is shifted one pixel right, matching the +1 used when the
                // images are drawn in the normal branch.
                CheckBoxRectangle.Offset(1, 0);
                using (GraphicsPath p = ControlCommonFunction.GetRoundRectPath(CheckBoxRectangle, 2))
                using (Brush cellBkgrndBrush = new SolidBrush(ControlCommonCscont.DisableColor))
                {
                    graphics.FillPath(cellBkgrndBrush, p);
                }

                // The unchecked image is centered horizontally in the box and set 2 pixels below
                // its top, over the rounded DisableColor fill.
                using (Image img = CommonUserControl.Properties.Resources.RadioUnCheck)
                    graphics.DrawImage(img,
                        CheckBoxRectangle.X + (CheckBoxRectangle.Width - img.Width) / 2,
                        CheckBoxRectangle.Y + 2);
            }
            else if (isInvalidCell)
            {
                using (Brush cellBkgrndBrush = new SolidBrush(cellStyle.ForeColor))
                {
                    // The "-" is drawn in the cell's fore color at the box's top-left corner, with
                    // no background fill.
                    graphics.DrawString("-", cellStyle.Font, cellBkgrndBrush,
                        CheckBoxRectangle.X, CheckBoxRectangle.Y);
                }
            }
            else
            {
                // Values that are not bool, such as null, draw nothing beyond the background.
                if (value is bool)
                {
                    bool bChecked = (bool) value;
                    if (bChecked)
                    {
                        // 绘制图片
                        using (Image img = CommonUserControl.Properties.Resources.RadioCheck) graphics.DrawImage(img, CheckBoxRectangle.X + 1, CheckBoxRectangle.Y);
                    }
                    else
                    {
                        using (Image img = CommonUserControl.Properties.Resources.RadioUnCheck) graphics.DrawImage(img, CheckBoxRectangle.X + 1, CheckBoxRectangle.Y);
                    }
                }
            }

            // Smoothing is set back to None because the grid passes this Graphics object on to
            // other painting.
            graphics.SmoothingMode = SmoothingMode.None;
        }

        //// Override the DetachEditingControl method.
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public override void DetachEditingControl()
        {
            DataGridView dataGridView = this.DataGridView;
            // The call throws InvalidOperationException when the cell has no grid or the grid has
            // no editing control; otherwise base does the detach.
            if (dataGridView == null || dataGridView.EditingControl == null)
            {
                throw new InvalidOperationException();
            }
            base.DetachEditingControl();
        }

        public override void PositionEditingControl
            (
                bool setLocation, bool setSize, Rectangle cellBounds,
                Rectangle cellClip, DataGridViewCellStyle cellStyle,
                bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded,
                bool isFirstDisplayedColumn, bool isFirstDisplayedRow
            )
        {
            base.PositionEditingControl(setLocation, setSize, cellBounds, cellClip,
                cellStyle, singleVerticalBorderAdded, singleHorizontalBorderAdded,
                isFirstDisplayedColumn, isFirstDisplayedRow);
        }

        public override void InitializeEditingControl
            (
                int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle
            )
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
        }
    }
}
