/*
 * Defines a DataGridView column whose cells are CustomComboBoxDatagridvieCell, holding one shared
 * item list and a set of input and display settings for them. Each setting setter follows the same
 * path. It writes the value into the cell template, so rows added later pick it up. Then, if the
 * column is in a grid, it walks every row through SharedRow and writes the value into that row's
 * cell at this column's Index. Items is an observable collection, and any change to it rebuilds
 * the item list of the template and of every row's cell. Clone copies the items and settings and
 * then swaps in a cloned template, and the CellTemplate setter rejects any other cell type.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Design;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Drawing.Text;

namespace CommonUserControl
{
    [ToolboxBitmap(typeof(System.Windows.Forms.ComboBox))]
    public class CustomComboBoxDatagridvieColumn : DataGridViewColumn
    {
        private readonly Type columnType = typeof(CustomComboBoxDatagridvieColumn);

        /// <summary>
        /// The value goes into the column field, the template and the cell of each existing row.
        /// SharedRow reads a row without unsharing it, so one cell object may belong to several
        /// rows and be set more than once.
        /// </summary>
        public bool isDropDown
        {
            get { return _isDropDown; }
            set
            {
                _isDropDown = value;

                ComboBoxDatagridvieCellTemplate.isDropDown = value;
                if (DataGridView != null)
                {
                    DataGridViewRowCollection dataGridViewRows = DataGridView.Rows;
                    for (int i = 0; i < dataGridViewRows.Count; i++)
                    {
                        CustomComboBoxDatagridvieCell row =
                            dataGridViewRows.SharedRow(i).Cells[Index] as CustomComboBoxDatagridvieCell;  // Handle the sharedrow.
                        if (row != null)
                        {
                            row.isDropDown = value;
                        }
                    }
                }
            }
        }

        public bool isTextInputAndHint
        {
            get { return _isTextInputAndHint; }
            set
            {
                _isTextInputAndHint = value;

                ComboBoxDatagridvieCellTemplate.isTextInputAndHint = value;
                if (DataGridView != null)
                {
                    DataGridViewRowCollection dataGridViewRows = DataGridView.Rows;
                    for (int i = 0; i < dataGridViewRows.Count; i++)
                    {
                        CustomComboBoxDatagridvieCell row =
                            dataGridViewRows.SharedRow(i).Cells[Index] as CustomComboBoxDatagridvieCell;  // Handle the sharedrow.
                        if (row != null)
                        {
                            row.isTextInputAndHint = value;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Backing field for isSingleNumberInput, false until set; it follows the same
        /// template-then-rows path as isDropDown.
        /// </summary>
        private bool _isSingleNumberInput = false;

        public bool isSingleNumberInput
        {
            get { return _isSingleNumberInput; }
            set
            {
                _isSingleNumberInput = value;

                ComboBoxDatagridvieCellTemplate.isSingleNumberInput = value;
                if (DataGridView != null)
                {
                    DataGridViewRowCollection dataGridViewRows = DataGridView.Rows;
                    for (int i = 0; i < dataGridViewRows.Count; i++)
                    {
                        CustomComboBoxDatagridvieCell row =
                            dataGridViewRows.SharedRow(i).Cells[Index] as CustomComboBoxDatagridvieCell;  // Handle the sharedrow.
                        if (row != null)
                        {
                            row.isSingleNumberInput = value;
                        }
                    }
                }
            }
        }

        private bool _isHexInput = false;

        public bool isHexInput
        {
            get { return _isHexInput; }
            set
            {
                _isHexInput = value;

                ComboBoxDatagridvieCellTemplate.isHexInput = value;
                if (DataGridView != null)
                {
                    DataGridViewRowCollection dataGridViewRows = DataGridView.Rows;
                    for (int i = 0; i < dataGridViewRows.Count; i++)
                    {
                        CustomComboBoxDatagridvieCell row =
                            dataGridViewRows.SharedRow(i).Cells[Index] as CustomComboBoxDatagridvieCell;  // Handle the sharedrow.
                        if (row != null)
                        {
                            row.isHexInput = value;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// MinValue and MaxValue both start at 0 and are stored exactly as given; the column does
        /// not compare one with the other.
        /// </summary>
        private int _MinValue = 0;

        public int MinValue
        {
            get { return _MinValue; }
            set
            {
                _MinValue = value;
                ComboBoxDatagridvieCellTemplate.MinValue = value;
                if (DataGridView != null)
                {
                    DataGridViewRowCollection dataGridViewRows = DataGridView.Rows;
                    for (int i = 0; i < dataGridViewRows.Count; i++)
                    {
                        CustomComboBoxDatagridvieCell row =
                            dataGridViewRows.SharedRow(i).Cells[Index] as CustomComboBoxDatagridvieCell;  // Handle the sharedrow.
                        if (row != null)
                        {
                            row.MinValue = value;
                        }
                    }
                }
            }
        }

        private int _MaxValue = 0;

        public int MaxValue
        {
            get { return _MaxValue; }
            set
            {
                _MaxValue = value;
                ComboBoxDatagridvieCellTemplate.MaxValue = value;
                if (DataGridView != null)
                {
                    DataGridViewRowCollection dataGridViewRows = DataGridView.Rows;
                    for (int i = 0; i < dataGridViewRows.Count; i++)
                    {
                        CustomComboBoxDatagridvieCell row =
                            dataGridViewRows.SharedRow(i).Cells[Index] as CustomComboBoxDatagridvieCell;  // Handle the sharedrow.
                        if (row != null)
                        {
                            row.MaxValue = value;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Backing field for isAutoMiddleHeight, false by default and pushed to the template and
        /// row cells like the other settings.
        /// </summary>
        private bool _isAutoMiddleHeight = false;

        public bool isAutoMiddleHeight
        {
            get { return _isAutoMiddleHeight; }
            set
            {
                _isAutoMiddleHeight = value;

                ComboBoxDatagridvieCellTemplate.isAutoMiddleHeight = value;
                if (DataGridView != null)
                {
                    DataGridViewRowCollection dataGridViewRows = DataGridView.Rows;
                    for (int i = 0; i < dataGridViewRows.Count; i++)
                    {
                        CustomComboBoxDatagridvieCell row =
                            dataGridViewRows.SharedRow(i).Cells[Index] as CustomComboBoxDatagridvieCell;  // Handle the sharedrow.
                        if (row != null)
                        {
                            row.isAutoMiddleHeight = value;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 下拉框画圆角边框（默认画）
        /// </summary>
        public bool isDrawBorder
        {
            // There is no backing field on the column for this setting; the template cell holds
            // it, so reads go to the template.
            get { return ComboBoxDatagridvieCellTemplate.isDrawBorder; }
            set { SetCells(value, (cell, v) => cell.isDrawBorder = v); }
        }

        /// <summary>
        /// 不画边框时，下拉框下方画一条线
        /// </summary>
        public bool isDrawUnderLineWhenDrop
        {
            get { return ComboBoxDatagridvieCellTemplate.isDrawUnderLineWhenDrop; }
            set { SetCells(value, (cell, v) => cell.isDrawUnderLineWhenDrop = v); }
        }

        /// <summary>
        /// Shared helper for isDrawBorder and isDrawUnderLineWhenDrop. It applies the setter to the
        /// template first and returns after that when the column is not in a grid. Otherwise it
        /// applies the setter to each row's cell that is a CustomComboBoxDatagridvieCell and skips
        /// any other cell type.
        /// </summary>
        private void SetCells(bool value, Action<CustomComboBoxDatagridvieCell, bool> set)
        {
            set(ComboBoxDatagridvieCellTemplate, value);
            if (DataGridView == null) return;
            for (int i = 0; i < DataGridView.Rows.Count; i++)
            {
                CustomComboBoxDatagridvieCell cell = DataGridView.Rows.SharedRow(i).Cells[Index] as CustomComboBoxDatagridvieCell;
                if (cell != null) set(cell, value);
            }
        }

        /// <summary>
        /// 重新定义了 Setter，主要加上一个默认值
        /// </summary>
        [DefaultValue(DataGridViewColumnSortMode.NotSortable)]
        public new DataGridViewColumnSortMode SortMode
        {
            // SortMode is redeclared with new only to carry the NotSortable designer default; get
            // and set go straight to base.
            get { return base.SortMode; }
            set { base.SortMode = value; }
        }

        /// <summary>
        /// Items is a public field, not a property; any Add, Remove or Clear on it raises
        /// CollectionChanged and resyncs the cells.
        /// </summary>
        [ReferencedDescription(typeof(System.Windows.Forms.ComboBox), "Item")]
        public ObservableCollection<String> Items = new ObservableCollection<String>();

        private bool _isDropDown = false;

        private bool _isTextInputAndHint = false;

        /// <summary>
        /// The parameterless constructor delegates with an empty list, so the column starts with no
        /// items.
        /// </summary>
        public CustomComboBoxDatagridvieColumn() : this(new List<string>())
        {
        }

        /// <summary>
        /// The base constructor receives a fresh cell as the template. The handler is attached
        /// before the list is copied, so each added text triggers a full resync: three texts give
        /// three passes. Null entries in the list are skipped.
        /// </summary>
        public CustomComboBoxDatagridvieColumn(List<String> list) : base(new CustomComboBoxDatagridvieCell())
        {
            // 替换掉系统掉方法后需要将排序设置为禁用
            this.SortMode = DataGridViewColumnSortMode.NotSortable;

            Items.CollectionChanged += ItemList_CollectionChanged;

            // 将 list 掉属性拷贝到 this 中 
            foreach (String text in list)
            {
                if (text != null)
                    Items.Add(text);
            }
        }

        private void ItemList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The template list is cleared and refilled from Items on every change, whatever the
            // change action was.
            this.ComboBoxDatagridvieCellTemplate.Items.Clear();
            for (int i = 0; i < this.Items.Count; i++)
                this.ComboBoxDatagridvieCellTemplate.Items.Add(this.Items[i]);

            if (DataGridView != null)
            {
                DataGridViewRowCollection dataGridViewRows = DataGridView.Rows;
                for (int i = 0; i < dataGridViewRows.Count; i++)
                {
                    CustomComboBoxDatagridvieCell row =
                        dataGridViewRows.SharedRow(i).Cells[Index] as CustomComboBoxDatagridvieCell;  // Handle the sharedrow.
                    // Each row cell's selected index is saved, its items are rebuilt, and the same
                    // index number is restored. The index is not remapped: if index 2 was selected
                    // and item 0 is removed, index 2 now points at what was item 3.
                    if (row != null)
                    {
                        //Items类型的话，需对Value重新赋值
                        int index = row.CurrentSelectIndex;
                        row.Items.Clear();
                        for (int j = 0; j < this.Items.Count; j++)
                            row.Items.Add(this.Items[j]);
                        row.CurrentSelectIndex = index;
                    }
                }
            }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder(64);
            sb.Append("CustomComboBoxDatagridvieColumn { Name=");
            sb.Append(Name);
            sb.Append(", Index=");
            sb.Append(Index.ToString());
            sb.Append(" }");

            return sb.ToString();
        }

        /// <summary>
        /// Settings are copied through the clone's setters, which write into the clone's current
        /// template. The template is then replaced by a clone of this column's template, so the
        /// final template carries this column's cell state.
        /// </summary>
        public override Object Clone()
        {
            CustomComboBoxDatagridvieColumn c =
                (CustomComboBoxDatagridvieColumn) base.Clone();

            // 手动的 clone 其他属性
            foreach (String text in Items)
            {
                // Texts are added one at a time to the clone's own collection.
                c.Items.Add(text);
            }

            // 避免类型转换错误，需要将 CustomComboBoxDatagridvieCell 进行 clone 一遍
            c.isDropDown = this.isDropDown;
            c.isSingleNumberInput = this.isSingleNumberInput;
            c.isTextInputAndHint = this.isTextInputAndHint;
            c.isHexInput = this.isHexInput;
            c.MinValue = this.MinValue;
            c.MaxValue = this.MaxValue;

            c.isAutoMiddleHeight = this.isAutoMiddleHeight;
            c.isDrawBorder = this.isDrawBorder;
            c.isDrawUnderLineWhenDrop = this.isDrawUnderLineWhenDrop;

            // 保险起见,直接创建一个 CustomComboBoxDatagridvieCell
            c.CellTemplate = (CustomComboBoxDatagridvieCell) this.CellTemplate.Clone();
            return c;
        }

        // CellTemplate 应该是一个 CustomComboBoxDatagridvieCell.  如果不是则抛出异常
        [Browsable(false)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public override DataGridViewCell CellTemplate
        {
            get => base.CellTemplate;
            // A null template is let through; any non-null value that is not a
            // CustomComboBoxDatagridvieCell throws InvalidCastException before base is touched.
            set
            {
                if (value != null &&
                    !(value is CustomComboBoxDatagridvieCell))
                {
                    throw new InvalidCastException("DataGridView: WrongCellTemplateType, must be CustomComboBoxDatagridvieCell");
                }

                base.CellTemplate = value;
            }
        }

        /// <summary>
        /// Typed view of CellTemplate used by the setters and the item sync; it is null when
        /// CellTemplate is null.
        /// </summary>
        private CustomComboBoxDatagridvieCell ComboBoxDatagridvieCellTemplate
        {
            get { return (CustomComboBoxDatagridvieCell) CellTemplate; }
        }
    }
}
