/*
 * A check-box column whose cells are CustomCheckBoxCell, so the grid draws the program's own
 * check images and toggles the bool value on click.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace CommonUserControl
{
    [ToolboxItem(false)]
    public class CustomCheckBoxColumn : DataGridViewCheckBoxColumn
    {
        public CustomCheckBoxColumn()
        {
            this.CellTemplate = new CustomCheckBoxCell();
            this.SortMode = DataGridViewColumnSortMode.NotSortable;
        }
    }
}
