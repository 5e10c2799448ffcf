/*
 * Provides the editing control the grid shows while one combo cell is being edited. The grid sets
 * the row and passes the cell style through the IDataGridViewEditingControl members.
 * ApplyCellStyleToEditingControl copies the current cell's items and selects the entry that
 * matches the cell's value. When the user picks an entry, OnSelectedIndexChanged writes the text
 * back into the grid's current cell, updates that cell's CurrentSelectIndex and raises
 * CustomSelectIndexChangeEnvent. The isLoad flag keeps the selection made while loading from being
 * written back.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Drawing.Drawing2D;

namespace CommonUserControl
{
    public class CustomComboBoxDatagridvieControl : ImageCombo, IDataGridViewEditingControl
    {
        private DataGridView dataGridView;
        private bool valueChanged;
        private int rowIndex;

        // 选项Index改变后的代理
        public delegate void CustomSelectIndexChangeHandle(object sender, int rowindex, int selectindex);

        public event CustomSelectIndexChangeHandle CustomSelectIndexChangeEnvent;

        #region 私有属性

        /// <summary>
        /// isLoad is true only while ApplyCellStyleToEditingControl sets SelectedIndex, so
        /// OnSelectedIndexChanged ignores that change made by code.
        /// </summary>
        private bool isLoad = false;

        #endregion

        public CustomComboBoxDatagridvieControl()
        {
            // With DropDownList, only listed entries can be chosen, so Text always matches one of
            // the cell's items or is empty.
            DropDownStyle = ComboBoxStyle.DropDownList;
            BorderColorOut = Color.FromArgb(187, 187, 187);
            FlatStyle = FlatStyle.Flat;
        }

        public DataGridView EditingControlDataGridView
        {
            get => dataGridView;
            set => dataGridView = value;
        }

        public object EditingControlFormattedValue
        {
            get => this.Text;
            // The value is cast straight to string, so a non-string value throws
            // InvalidCastException.
            set => Text = (string) value;
        }

        public int EditingControlRowIndex
        {
            get => rowIndex;
            set => rowIndex = value;
        }

        public bool EditingControlValueChanged
        {
            get => valueChanged;
            set => valueChanged = value;
        }

        public Cursor EditingPanelCursor
        {
            get => Cursor;
        }

        public bool RepositionEditingControlOnValueChange
        {
            get => false;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle
            dataGridViewCellStyle)
        {
            // The outer border takes the cell's fore color, replacing the gray set in the
            // constructor.
            BorderColorOut = dataGridViewCellStyle.ForeColor;
            this.Font = dataGridViewCellStyle.Font;
            this.ForeColor = dataGridViewCellStyle.ForeColor;

            CustomComboBoxDatagridvieCell cell = dataGridView.CurrentCell as CustomComboBoxDatagridvieCell;
            if (cell != null)
            {
                this.Items.Clear();
                foreach (string item in cell.Items)
                {
                    this.Items.Add(item);
                }

                // 避免换值的时候改变当前状态的值
                isLoad = true;
                // If the cell value is not in the list, IndexOf returns -1 and nothing is
                // selected. Only a null value falls back to the first item, and only when nothing
                // is selected yet and the list is not empty.
                if (cell.Value != null)
                    this.SelectedIndex = Items.IndexOf(cell.Value.ToString());
                else if (this.SelectedIndex < 0 && Items.Count > 0)
                    this.SelectedIndex = 0;
                isLoad = false;
            }
        }

        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            // Up and Down stay with the control so they move through the entries; every other key
            // is left to the grid.
            switch (key & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                    return true;
            }

            return false;
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        /// <summary>
        /// Nothing happens when there is no selection, while loading, or while hidden; in those
        /// cases base is not called either, so SelectedIndexChanged handlers do not run.
        /// </summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (SelectedIndex < 0)
                return;

            if (isLoad)
                return;

            if (Visible == false)
            {
                return;
            }

            base.OnSelectedIndexChanged(e);
            EditingControlValueChanged = true;

            // The event reports the grid's current cell row, not the stored rowIndex field, and it
            // fires before the cell value is written.
            if (EditingControlDataGridView != null)
            {
                // 值变化回调
                if(CustomSelectIndexChangeEnvent != null)
                    CustomSelectIndexChangeEnvent(this, EditingControlDataGridView.CurrentCell.RowIndex, SelectedIndex);

                EditingControlDataGridView.CurrentCell.Value = this.Text;

                if (EditingControlDataGridView.CurrentCell is CustomComboBoxDatagridvieCell)
                {
                    (EditingControlDataGridView.CurrentCell as CustomComboBoxDatagridvieCell).CurrentSelectIndex = SelectedIndex;
                }
            }
        }

    }
}
