/*
 * Styles grid rows as they are added and decides which cells can be edited. RowsAdded gives the
 * check cell a white selection color, shades odd rows and passes the row's control target to
 * SetParamDisplay. CheckCellInvalid locks cells reading "N/A" and custom combo cells that accept
 * no typed input.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class TargetDataGridView : BaseDataGirdViewControl
    {
        private void TargetDataGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            for (int rowIndex = e.RowIndex; rowIndex < e.RowIndex + e.RowCount; rowIndex++)
            {
                // Keeps the check cell white when its row is selected.
                this.Rows[rowIndex].Cells[clCheck.Index].Style.SelectionBackColor = Color.White;

                // Only odd indices are shaded, so rows 1 and 3 turn grey while rows 0 and 2 keep the
                // default back color.
                if (rowIndex % 2 != 0)
                {
                    Rows[rowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
                }

                // The cast expects the clControlTarget cell to hold a ControlTargets object.
                ControlTargets dinfo = (ControlTargets)this[clControlTarget.Index, rowIndex].Value;
                SetParamDisplay(dinfo, rowIndex);
            }
        }

        private void CheckCellInvalid(int Rowindex, int CoumnIndex)
        {
            if (Rows[Rowindex].Cells[CoumnIndex].Value.ToString() == "N/A")
            {
                Rows[Rowindex].Cells[CoumnIndex].ReadOnly = true;
                // A 4-pixel left padding indents the "N/A" text.
                Rows[Rowindex].Cells[CoumnIndex].Style.Padding = new Padding(4, 0, 0, 0);
            }
            else
            {
                // A cell that is neither "N/A" nor a custom combo cell keeps its current ReadOnly
                // setting.
                if (this[CoumnIndex, Rowindex] is CustomComboBoxDatagridvieCell)
                {
                    // Any one of these flags leaves the cell editable, and a combo cell with none
                    // of them set becomes read-only.
                    if ((this[CoumnIndex, Rowindex] as CustomComboBoxDatagridvieCell).isHexInput ||
                        (this[CoumnIndex, Rowindex] as CustomComboBoxDatagridvieCell).isDropDown ||
                        (this[CoumnIndex, Rowindex] as CustomComboBoxDatagridvieCell).isPercentInput ||
                        (this[CoumnIndex, Rowindex] as CustomComboBoxDatagridvieCell).isSingleNumberInput ||
                        (this[CoumnIndex, Rowindex] as CustomComboBoxDatagridvieCell).isMinuteAndSecondsInput ||
                        (this[CoumnIndex, Rowindex] as CustomComboBoxDatagridvieCell).isRGBWInput ||
                        (this[CoumnIndex, Rowindex] as CustomComboBoxDatagridvieCell).isTextInputAndHint)
                    {
                        Rows[Rowindex].Cells[CoumnIndex].ReadOnly = false;
                    }
                    else
                    {
                        Rows[Rowindex].Cells[CoumnIndex].ReadOnly = true;
                    }
                }
            }

        }
    }



}
