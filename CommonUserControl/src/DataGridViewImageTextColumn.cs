/*
 * A text column whose cells can show a picture: a cell whose value is an Image draws that image,
 * any other value is drawn as text after the column's Image when one is set.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CommonUserControl
{
    /// <summary>
    /// 图片文字列
    /// </summary>
    public class DataGridViewImageTextColumn : DataGridViewTextBoxColumn
    {
        /// <summary>
        /// 文字前的图片
        /// </summary>
        public Image Image { get; set; }

        public DataGridViewImageTextColumn()
        {
            this.CellTemplate = new DataGridViewImageTextCell();
        }

        public override object Clone()
        {
            DataGridViewImageTextColumn c = (DataGridViewImageTextColumn)base.Clone();
            c.Image = this.Image;
            return c;
        }
    }
}
