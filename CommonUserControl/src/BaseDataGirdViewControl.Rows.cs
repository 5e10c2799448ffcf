/*
 * Lets Rows.Add(values) hand the grid a row whose cells already hold their values, built from
 * RowTemplate with a cell style of its own.
 */
using System.Windows.Forms;

namespace CommonUserControl
{
    /// <summary>
    /// 按值添加行时先填值再加入表格，使 RowsAdded / SelectionChanged 处理中已能读到新行的值
    /// （Mono 的行集合先加入空行再填值）
    /// </summary>
    public partial class BaseDataGirdViewControl
    {
        protected override DataGridViewRowCollection CreateRowsInstance()
        {
            return new ValuesFirstRowCollection(this);
        }

        private class ValuesFirstRowCollection : DataGridViewRowCollection
        {
            public ValuesFirstRowCollection(DataGridView owner) : base(owner) { }

            public override int Add(params object[] values)
            {
                DataGridViewRow row = (DataGridViewRow)DataGridView.RowTemplate.Clone();
                row.DefaultCellStyle = new DataGridViewCellStyle(row.DefaultCellStyle); // Mono 的 Clone 与模板共用一个样式对象
                // The cells must exist before SetValues can fill them, and they are created for
                // this grid's columns.
                row.CreateCells(DataGridView);
                row.SetValues(values);
                // The row is typed DataGridViewRow, so this calls the Add(DataGridViewRow)
                // overload instead of recursing, and it returns the new row's index.
                return Add(row);
            }
        }
    }
}
