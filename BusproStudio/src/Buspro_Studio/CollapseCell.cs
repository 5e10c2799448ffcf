/*
 * A grid text cell that carries its own collapsed or expanded flag and flips it when clicked in
 * its own row, within the first row-template height of that row. The owning column pushes one flag
 * value onto every row's cell. Cloning copies the flag, so cells made from the template inherit
 * it. Painting defers to the base text cell. When editing starts, the editing control is loaded
 * with the cell value, or with the new-row default if there is no value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using CommonUserControl;
namespace Buspro_Studio
{
    /// <summary>
    /// Collapse 单元格
    /// </summary>
    public class CollapseCell : DataGridViewTextBoxCell
    {
        private static Type cellType = typeof(CollapseCell);

        private static Type valueType = typeof(string);

        /// <summary>
        /// EditType returns this type, so the grid creates a control of this type whenever editing
        /// of the cell begins.
        /// </summary>
        private static Type editorType = typeof(DataGridViewLabelTextEditingControl);

        /// <summary>
        /// Clicks toggle this flag, and the column's isCollapse setter overwrites it. Paint never
        /// reads it, so changing the flag alone does not change how the cell draws.
        /// </summary>
        public bool isCollapse { set { _isCollapse = value; } get { return _isCollapse; } }
        private bool _isCollapse = false;
        public CollapseCell()
            : base()
        {
            _isCollapse = false;
        }

        public override Type EditType
        {
            get
            {
                return editorType;
            }
        }

        public override Type ValueType
        {
            get
            {
                return valueType;
             }
        }

        /// <summary>
        /// base.Clone creates a cell of the same type but does not copy fields added here. Copying
        /// the flag keeps cells built from the template in the template's current state.
        /// </summary>
        public override object Clone()
        {
            CollapseCell iCell = base.Clone() as CollapseCell;
            iCell.isCollapse = this.isCollapse;
            return iCell;

        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(64);
            sb.Append("CollapseCell { ColumnIndex=");
            sb.Append(this.ColumnIndex.ToString());
            sb.Append(", RowIndex=");
            sb.Append(this.RowIndex.ToString());
            sb.Append(" }");
            return sb.ToString();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public override void DetachEditingControl()
        {
            DataGridView dataGridView = this.DataGridView;
            // Detaching needs a grid with an active editing control; without one the call throws
            // before any base cleanup runs.
            if (dataGridView == null || dataGridView.EditingControl == null)
            {
                throw new InvalidOperationException();
            }
            System.Windows.Forms.Label ctl = dataGridView.EditingControl as System.Windows.Forms.Label;
            if (ctl != null)
            {
            }
            base.DetachEditingControl();
        }

        protected override void OnMouseClick(System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            // e.Y is measured from the cell's top. A click counts only within the template height,
            // and the base handling is skipped too. For example, with a 22-pixel template and a
            // row grown to 60, a click at Y=40 does nothing.
            if (e.Y <= this.DataGridView.RowTemplate.Height)
            {
                base.OnMouseClick(e);
                //绑定点击展开时，点到当前行就让它合并/展开
                if (e.RowIndex >= 0 && e.ColumnIndex == this.ColumnIndex && e.RowIndex == this.RowIndex)
                {
                    isCollapse = !isCollapse;
                }
            }
        }
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            // Only an editor of this exact type gets its text set here; any other editor keeps
            // whatever the base initialisation gave it.
            DataGridViewLabelTextEditingControl ctl = this.DataGridView.EditingControl as DataGridViewLabelTextEditingControl;

            if (ctl != null)
            {
                // A null or DBNull value falls back to the text of DefaultNewRowValue instead of
                // the stored value.
                if (this.Value == null || (this.Value is DBNull))
                {
                    ctl.Text = this.DefaultNewRowValue.ToString();
                }
                else
                {
                    ctl.Text = this.Value.ToString();
                }
            }

        }
    }

}
