/*
 * Styles the close panel on hover, closes the form on click, and handles dgvTable's look and
 * selection. Rows added at an odd index get a light gray background, cells are painted with a
 * small left padding on headers, and moving the current row passes its index to
 * DisplayToFormAccordinglyID.
 */
using SplashForm;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class FrmLogicTableSetting : AlphaForm
    {
        private void pnlClose_MouseEnter(object sender, EventArgs e)
        {
            Control item = sender as Control;
            item.BackColor = CommonUserControl.ControlCommonCscont.CloseReadColor;
        }

        private void pnlClose_MouseLeave(object sender, EventArgs e)
        {
            Control item = sender as Control;
            item.BackColor = Color.Transparent;
        }

        private void btnClose_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvTable_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Only the first row of each added batch is checked, since e.RowIndex is where the
            // batch starts.
            if (e.RowIndex % 2 != 0)
            {
                dgvTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
        }
        private void dgvTable_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Background with selection color is drawn first and content on top; setting Handled
            // stops the grid's own painting from drawing over it.
            e.PaintBackground(e.CellBounds, true);
            if (e.RowIndex < 0)
            {
                // RowIndex -1 is the column header row; the padding set here shows in later
                // paints.
                dgvTable.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
            }
            e.PaintContent(e.CellBounds);
            e.Handled = true;
        }
        private void dgvTable_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow is null when no cell is current, such as an empty grid, so nothing is
            // shown.
            if (dgvTable.CurrentRow == null)
            {
                return;
            }
            DisplayToFormAccordinglyID(dgvTable.CurrentRow.Index);
        }
    }
}
