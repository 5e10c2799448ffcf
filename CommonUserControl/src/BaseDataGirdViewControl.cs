/*
 * Base of the program's grids. It holds the rectangles that the time, count and text editors of
 * CustomComboBoxDatagridvieCell are drawn in (a designer sets them per grid) and hands them to the
 * cells of a column when its width changes or rows are added. While several rows are selected, a
 * value typed into one of them is copied to the same column of the others, unless isUnMultiSys
 * or isLoading is set. CellValueChanged is raised only when a cell's value changed.
 * GetPasteDataAry reads the clipboard text as one item per line.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CommonUserControl
{
    /// <summary>
    /// 表格基类
    /// </summary>
    public partial class BaseDataGirdViewControl : DataGridView
    {
        /// <summary>
        /// 时间输入框区域
        /// </summary>
        public Rectangle TimeMediumRect { get; set; } = new Rectangle(28, 6, 75, 28);
        public Rectangle TimeMediumRect1 { get; set; } = new Rectangle(28, 6, 32, 28);
        public Rectangle TimeMediumRect2 { get; set; } = new Rectangle(70, 6, 32, 28);
        public Rectangle TimeMediumRect3 { get; set; } = new Rectangle(112, 6, 32, 28);
        /// <summary>
        /// 分秒输入框区域
        /// </summary>
        public Rectangle MSTimeMediumRect { get; set; } = new Rectangle(28, 6, 108, 28);
        /// <summary>
        /// 数字输入框区域
        /// </summary>
        public Rectangle CountMediumRect { get; set; } = new Rectangle(28, 6, 60, 28);
        /// <summary>
        /// 文本输入框区域
        /// </summary>
        public Rectangle TextInputRect { get; set; } = new Rectangle(4, 6, 50, 28);

        /// <summary>
        /// 是否正在加载数据, no value is copied to the other selected rows meanwhile
        /// </summary>
        public bool isLoading { get; set; }
        /// <summary>
        /// 不同步多行, a changed value stays in its own row
        /// </summary>
        public bool isUnMultiSys { get; set; }

        private bool isSyncing = false;

        /// <summary>
        /// The value each cell last raised CellValueChanged with, or held when its edit began; Mono
        /// raises it for every write of a new object, and commits an unchanged edit when the current
        /// cell moves; an equal value raises it no more (as on .NET).
        /// </summary>
        private readonly Dictionary<DataGridViewCell, object> raisedValues = new Dictionary<DataGridViewCell, object>();

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            raisedValues[this[e.ColumnIndex, e.RowIndex]] = this[e.ColumnIndex, e.RowIndex].Value;
            base.OnCellBeginEdit(e);
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            for (int i = 0; i < this.RowCount; i++)
            {
                ColumnWidthChangedOneRowFunction(e, i);
            }
            this.Invalidate();
        }

        /// <summary>
        /// 更新一行中该列的单元格区域
        /// </summary>
        public void ColumnWidthChangedOneRowFunction(DataGridViewColumnEventArgs e, int RowIndex)
        {
            if (e.Column == null || e.Column.Index < 0 || RowIndex < 0 || RowIndex >= this.RowCount) return;
            CustomComboBoxDatagridvieCell cell = this[e.Column.Index, RowIndex] as CustomComboBoxDatagridvieCell;
            if (cell == null) return;
            cell.TimeMediumRect = TimeMediumRect;
            cell.TimeMediumRect1 = TimeMediumRect1;
            cell.TimeMediumRect2 = TimeMediumRect2;
            this.InvalidateCell(cell);
        }

        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            base.OnRowsAdded(e);
            foreach (DataGridViewColumn column in this.Columns)
            {
                for (int i = e.RowIndex; i < e.RowIndex + e.RowCount; i++)
                {
                    ColumnWidthChangedOneRowFunction(new DataGridViewColumnEventArgs(column), i);
                }
            }
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                DataGridViewCell cell = this[e.ColumnIndex, e.RowIndex];
                object raised;
                if (raisedValues.TryGetValue(cell, out raised) && Equals(raised, cell.Value)) return;
                raisedValues[cell] = cell.Value;
            }
            base.OnCellValueChanged(e);
            if (isSyncing || isLoading || isUnMultiSys || !this.MultiSelect) return;
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !this.Rows[e.RowIndex].Selected) return;
            isSyncing = true;
            try
            {
                object value = this[e.ColumnIndex, e.RowIndex].Value;
                foreach (DataGridViewRow row in this.SelectedRows)
                {
                    if (row.Index != e.RowIndex && !row.Cells[e.ColumnIndex].ReadOnly)
                        row.Cells[e.ColumnIndex].Value = value;
                }
            }
            finally
            {
                isSyncing = false;
            }
        }

        /// <summary>
        /// 获取剪贴板中的文字, one item per line
        /// </summary>
        public static object[] GetPasteDataAry()
        {
            if (!Clipboard.ContainsText()) return new object[0];
            List<object> list = new List<object>();
            foreach (string line in Clipboard.GetText().Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None))
            {
                list.Add(line);
            }
            return list.ToArray();
        }
    }
}
