/*
 * The cell of DataGridViewImageTextColumn. An Image value is drawn centred vertically at the
 * cell's left padding and never goes through text formatting; other values are drawn as text,
 * moved right past the column's Image when the column has one.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommonUserControl
{
    /// <summary>
    /// Paints in two passes. The base cell draws the background and text with its left padding
    /// widened, then the picture is drawn over the gap that this leaves.
    /// </summary>
    public class DataGridViewImageTextCell : DataGridViewTextBoxCell
    {
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            // An Image value formats to empty text, so the base paint pass puts no text under the
            // picture.
            if (value is Image) return "";
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            Image image = value as Image;
            DataGridViewImageTextColumn column = this.OwningColumn as DataGridViewImageTextColumn;
            if (image == null && column != null) image = column.Image;
            // Text moves right only when the picture comes from the column. For example, a
            // 16-pixel-wide column Image adds 20 to the left padding.
            int imageWidth = image != null && !(value is Image) ? image.Width + 4 : 0;
            Padding padding = cellStyle.Padding;
            cellStyle.Padding = new Padding(padding.Left + imageWidth, padding.Top, padding.Right, padding.Bottom);
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            // Puts the padding back, so the style object passed in leaves with the padding it came
            // with.
            cellStyle.Padding = padding;
            if (image != null && (paintParts & DataGridViewPaintParts.ContentForeground) != 0)
            {
                int height = System.Math.Min(image.Height, cellBounds.Height);
                // Height is clipped to the cell and width scaled to keep the shape. A 32x24 image
                // in a 12-pixel-high cell draws at 16x12, and a zero height skips the division.
                int width = image.Height > 0 ? image.Width * height / image.Height : image.Width;
                graphics.DrawImage(image, cellBounds.X + padding.Left, cellBounds.Y + (cellBounds.Height - height) / 2, width, height);
            }
        }
    }
}
