/*
 * Defines a DataGridView column whose cells are CustomRadioButtonCell. Sorting defaults to off,
 * CellTemplate only accepts that cell type, and Clone gives the copy its own cloned template cell.
 * ToolboxItem(false) hides the column from the toolbox.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.Text;

namespace CommonUserControl
{
    [ToolboxItem(false)]
    [ToolboxBitmap(typeof(System.Windows.Forms.RadioButton))]
    public class CustomRadioButtonColumn : DataGridViewColumn
    {
        private static Type columnType = typeof(CustomRadioButtonColumn);

        /// <summary>
        /// 重新定义了 Setter，主要加上一个默认值
        /// </summary>
        [DefaultValue(DataGridViewColumnSortMode.NotSortable)]
        public new DataGridViewColumnSortMode SortMode
        {
            // SortMode is redeclared with new only to give it the NotSortable designer default; it
            // reads and writes base directly.
            get { return base.SortMode; }
            set { base.SortMode = value; }
        }

        /// <summary>
        /// The base constructor receives a fresh CustomRadioButtonCell as the template, and sorting
        /// is turned off right after.
        /// </summary>
        public CustomRadioButtonColumn() : base(new CustomRadioButtonCell())
        {
            // 替换掉系统掉方法后需要将排序设置为禁用
            this.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder(64);
            sb.Append("CustomRadioButtonColumn { Name=");
            sb.Append(Name);
            sb.Append(", Index=");
            sb.Append(Index.ToString());
            sb.Append(" }");

            return sb.ToString();
        }

        public override Object Clone()
        {
            // The copy's template is replaced by this template's Clone, which also carries
            // isShowDisable and isInvalidCell into the new column.
            CustomRadioButtonColumn c =
                (CustomRadioButtonColumn) base.Clone();

            // 如果不这么做，反复点击编辑后就会异常
            c.CellTemplate = (CustomRadioButtonCell) CellTemplate.Clone();
            return c;
        }

        // CellTemplate 应该是一个 CustomRadioButtonCell.  如果不是则抛出异常
        [Browsable(false)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public override DataGridViewCell CellTemplate
        {
            get => base.CellTemplate;
            // Null is accepted; any other cell type throws InvalidCastException and leaves the
            // current template in place.
            set
            {
                if (value != null &&
                    !(value is CustomRadioButtonCell))
                {
                    throw new InvalidCastException("DataGridView: WrongCellTemplateType, must be CustomRadioButtonCell");
                }

                base.CellTemplate = value;
            }
        }

        /// <summary>
        /// Typed view of CellTemplate; it is null when no template is set.
        /// </summary>
        private CustomRadioButtonCell CustomRadioButtonColumnCellTemplate
        {
            get { return (CustomRadioButtonCell) CellTemplate; }
        }
    }
}
