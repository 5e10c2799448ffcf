/*
 * A grid column whose cells are CollapseCell and whose isCollapse property applies one collapsed
 * or expanded state to the template and to every row's cell, then repaints the grid. The
 * CellTemplate override rejects any other cell type, which the private CollapseCellTemplate cast
 * relies on. Cloning carries both the state and a cloned template into the copy. New columns start
 * unsortable.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using CommonUserControl;




namespace Buspro_Studio
{
    /// <summary>
    /// Collapse列
    /// </summary>
    [ToolboxBitmap(typeof(System.Windows.Forms.Label))]//这句是定义控件的工具箱图标。Label是.net已有控件，通过反射可将它的图标借过来用。
    public class CollapseColunm : DataGridViewColumn
    {
        private static Type columnType = typeof(CollapseColunm);

        /// <summary>
        /// 统一管理是否Collapse状态
        /// </summary>

        public bool isCollapse
        {
            set
            {
                _isCollapse = value;
                // The template is updated first, so rows added later are cloned from a template
                // that already holds the new state.
                this.CollapseCellTemplate.isCollapse = value;

                if (this.DataGridView != null)
                {
                    DataGridViewRowCollection dataGridViewRows = this.DataGridView.Rows;
                    int rowCount = dataGridViewRows.Count;

                    // SharedRow reads rows without unsharing them. Setting the flag on a shared
                    // cell changes every row that shares it, which matches the goal here, since
                    // all rows get the same value.
                    for (int row = 0; row < rowCount; row++)
                    {
                        // get individual row
                        CollapseCell collapseCell = dataGridViewRows.SharedRow(row).Cells[this.Index] as CollapseCell;

                        // Rows whose cell at this index is not a CollapseCell are left unchanged.
                        if (collapseCell != null)
                        {
                            // set collapse state
                            collapseCell.isCollapse = value;
                        }
                    }
                    // The loop only sets flags and draws nothing, so the whole grid is invalidated
                    // to repaint the new state.
                    this.DataGridView.Invalidate();
                }
            }
            get
            {
                return _isCollapse;
            }
        }

        private bool _isCollapse = false;
        /// <summary>
        /// Re-declaring SortMode only adds a designer default attribute; reads and writes go
        /// straight to the base property.
        /// </summary>
        [System.ComponentModel.DefaultValue(DataGridViewColumnSortMode.NotSortable)]
        public new DataGridViewColumnSortMode SortMode
        {
            get
            {
                return base.SortMode;
            }
            set
            {
                base.SortMode = value;
            }
        }

        public CollapseColunm()
            : this(false)
        { }


        /// <summary>
        /// The base column gets a fresh CollapseCell as its template, so the CollapseCellTemplate
        /// cast holds from construction onward.
        /// </summary>
        public CollapseColunm(bool iscollapse)
            : base(new CollapseCell())
        {
            SortMode = DataGridViewColumnSortMode.NotSortable;
            isCollapse = iscollapse;
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(64);
            sb.Append("CollapseColunm { Name=");
            sb.Append(this.Name);
            sb.Append(", Index=");
            sb.Append(this.Index.ToString());
            sb.Append(" }");
            return sb.ToString();
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // A new clone has no grid, so setting isCollapse here touches only the clone's
            // template and skips the row loop. The template is then replaced by a fresh copy that
            // carries the source template's own flag through CollapseCell.Clone.
            CollapseColunm iColumn = (CollapseColunm)base.Clone();
            iColumn.isCollapse = this.isCollapse;
            iColumn.CellTemplate = (CollapseCell)this.CellTemplate.Clone();
            return iColumn;

        }

        /// <summary>
        /// Columm
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // A null template is accepted, and any other non-CollapseCell template throws. The
                // CollapseCellTemplate cast therefore only ever meets a CollapseCell or null.
                if (value != null && !(value is CollapseCell))
                {
                    throw new InvalidCastException("DataGridView: WrongCellTemplateType, must be CollapseCell");

                }
                base.CellTemplate = value;
            }
        }

        /// <summary>
        /// CollapseCell作为DataGridViewColumn的模版Cell
        /// </summary>
        private CollapseCell CollapseCellTemplate
        {
            get
            {
                return (CollapseCell)this.CellTemplate;
            }

        }


    }


}
