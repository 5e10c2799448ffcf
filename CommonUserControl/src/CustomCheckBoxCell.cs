/*
 * The check-box cell of CustomCheckBoxColumn: draws its bool value with the Check/Uncheck images,
 * with ValueText beside the box when set, the disabled image when isShowDisable is set and a "-"
 * in place of the box when isInvalidCell is set. Clicking and Space toggle the value through the
 * DataGridViewCheckBoxCell base, which raises the grid's CellValueChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace CommonUserControl
{
    /// <summary>
    /// Draws and toggles a bool check-box cell whose look is set per cell by isShowDisable,
    /// isInvalidCell and ValueText. Paint does all the drawing itself: the background, then the
    /// chosen image or the "-", then the text, then the border only if the grid asked for it. The
    /// mouse and key overrides drop input on disabled or invalid cells before the base class can
    /// toggle the value.
    /// </summary>
    public class CustomCheckBoxCell : DataGridViewCheckBoxCell
    {
        private static Type valueType = typeof(Boolean);

        public override Type ValueType => valueType;

        /// <summary>
        /// 是否显示禁止状态
        /// </summary>
        [DefaultValue(false)]
        public bool isShowDisable { get; set; }

        /// <summary>
        /// 无效元素的"-"显示
        /// </summary>
        [DefaultValue(false)]
        public bool isInvalidCell { get; set; }

        /// <summary>
        /// 勾选框后面显示的文字
        /// </summary>
        public string ValueText { get; set; }

        /// <summary>
        /// The grid builds each row's cell by cloning the column's CellTemplate, and base.Clone
        /// does not know these three properties, so without the copies every new row would lose
        /// them.
        /// </summary>
        public override Object Clone()
        {
            CustomCheckBoxCell c = base.Clone() as CustomCheckBoxCell;
            c.isShowDisable = this.isShowDisable;
            c.isInvalidCell = this.isInvalidCell;
            c.ValueText = this.ValueText;
            return c;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds,
            int rowIndex, DataGridViewElementStates cellState, object value,
            object formattedValue, string errorText, DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;

            bool isSelected = (cellState & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected;
            using (Brush brush = new SolidBrush(isSelected ? cellStyle.SelectionBackColor : cellStyle.BackColor))
            {
                graphics.FillRectangle(brush, cellBounds);
            }

            // isShowDisable outranks the value. Only a boxed true shows Check, so null, DBNull or
            // a non-bool value draws Uncheck.
            Image image = isShowDisable ? Properties.Resources.DisableUserUncheck
                : value is bool && (bool)value ? Properties.Resources.Check : Properties.Resources.Uncheck;

            int ContentLeft = cellBounds.X + 1 + cellStyle.Padding.Left;
            // The box is centred only for MiddleCenter with no text. For example, a cell 60 wide
            // with a 16-wide image gives X + 22. In every other case it sits 1 pixel plus the left
            // padding in from the edge.
            if (cellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter && string.IsNullOrEmpty(ValueText))
            {
                ContentLeft = cellBounds.X + (cellBounds.Width - image.Width) / 2;
            }
            // Vertical centring: a cell 22 high with a 16-high image puts the box at Y + 3.
            Rectangle CheckBoxRectangle = new Rectangle(ContentLeft, cellBounds.Y + (cellBounds.Height - image.Height) / 2, image.Width, image.Height);

            // The disabled colour overrides the selection colours for both the "-" and ValueText.
            using (Brush foreBrush = new SolidBrush(isShowDisable ? ControlCommonCscont.DisableForceColor : (isSelected ? cellStyle.SelectionForeColor : cellStyle.ForeColor)))
            {
                if (isInvalidCell)
                {
                    graphics.DrawString("-", cellStyle.Font, foreBrush, CheckBoxRectangle.X, cellBounds.Y + (cellBounds.Height - cellStyle.Font.Height) / 2);
                }
                else
                {
                    graphics.DrawImage(image, CheckBoxRectangle);
                    if (!string.IsNullOrEmpty(ValueText))
                    {
                        // The text starts 4 pixels right of the box and is centred on the font
                        // height.
                        graphics.DrawString(ValueText, cellStyle.Font, foreBrush, CheckBoxRectangle.Right + 4, cellBounds.Y + (cellBounds.Height - cellStyle.Font.Height) / 2);
                    }
                }
            }
            // The background and content are drawn even when paintParts leaves them out; only the
            // border honours it.
            if ((paintParts & DataGridViewPaintParts.Border) == DataGridViewPaintParts.Border)
            {
                PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            }
            image.Dispose();
            // Restores plain smoothing for whatever the grid paints next with the same Graphics.
            graphics.SmoothingMode = SmoothingMode.None;
        }

        protected override void OnMouseUp(DataGridViewCellMouseEventArgs e)
        {
            // An invalid or disabled cell keeps its value.
            if (isInvalidCell || isShowDisable) return;
            base.OnMouseUp(e);
        }

        /// <summary>
        /// This is the key counterpart of OnMouseUp, so releasing Space cannot toggle a blocked
        /// cell either.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e, int rowIndex)
        {
            if (isInvalidCell || isShowDisable) return;
            base.OnKeyUp(e, rowIndex);
        }
    }
}
