/*
 * Shows the IR devices stored in a four-channel IR sender module, one row per entry in its
 * NewIRCodes list. ShowInfo rebuilds the grid, and RefreshValue fills or updates a single row from
 * an IRCode. Each row also keeps its IRCode object in a hidden column. While a code node is
 * dragged over the grid from the library tree, the row under the pointer becomes the current row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 红外码库页左边的表：模块里存放的各个红外设备（序号、名称、码库中的类别与序号）；
    /// 从码库树把一套码拖到某一行，就把它写到模块的这个位置
    /// </summary>
    [ToolboxItem(false)]
    public class IRDeviceLibraryDataGirdView : BaseDataGirdViewControl
    {
        /// <summary>
        /// The three visible columns are read-only, so users cannot edit the grid directly.
        /// </summary>
        public DataGridViewTextBoxColumn clID;
        public DataGridViewTextBoxColumn clName;
        public DataGridViewTextBoxColumn clLibrary;
        /// <summary>
        /// Hidden column that holds the row's IRCode object rather than display text.
        /// </summary>
        public DataGridViewTextBoxColumn clObject;

        public IRDeviceLibraryDataGirdView()
        {
            // In Fill mode the fill weights 15/55/30 split the width in proportion. The hidden
            // column does not take part.
            clID = new DataGridViewTextBoxColumn { Name = "clID", HeaderText = "No.", ReadOnly = true, FillWeight = 15F, SortMode = DataGridViewColumnSortMode.NotSortable };
            clName = new DataGridViewTextBoxColumn { Name = "clName", HeaderText = "Remark", ReadOnly = true, FillWeight = 55F, SortMode = DataGridViewColumnSortMode.NotSortable };
            clLibrary = new DataGridViewTextBoxColumn { Name = "clLibrary", HeaderText = "Library", ReadOnly = true, FillWeight = 30F, SortMode = DataGridViewColumnSortMode.NotSortable };
            clObject = new DataGridViewTextBoxColumn { Name = "clObject", Visible = false };
            Columns.AddRange(new DataGridViewColumn[] { clID, clName, clLibrary, clObject });
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            BackgroundColor = Color.White;
            BorderStyle = BorderStyle.None;
            CellBorderStyle = DataGridViewCellBorderStyle.None;
            ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(232, 232, 232);
            ColumnHeadersHeight = 26;
            EnableHeadersVisualStyles = false;
            GridColor = Color.White;
            MultiSelect = false;
            RowHeadersVisible = false;
            RowTemplate.Height = 26;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // The grid must accept drops, or DragOver never fires.
            AllowDrop = true;
            DragOver += IRDeviceLibraryDataGirdView_DragOver;
        }

        /// <summary>
        /// 列出模块里的红外设备
        /// </summary>
        public void ShowInfo(FourChannelIRSender sender)
        {
            // The grid is cleared before the null check, so a null sender leaves it empty rather
            // than stale.
            Rows.Clear();
            if (sender == null) return;
            for (int i = 0; i < sender.NewIRCodes.Count; i++)
            {
                // A blank row is added first because RefreshValue ignores any rowIndex that is not
                // below RowCount.
                Rows.Add("", "", "", null);
                RefreshValue(i, sender.NewIRCodes[i]);
            }
        }

        /// <summary>
        /// 一行按红外码刷新
        /// </summary>
        public void RefreshValue(int rowIndex, IRCode code)
        {
            // Out-of-range rows and null codes are ignored silently, so callers need not check.
            if (rowIndex < 0 || rowIndex >= RowCount || code == null) return;
            // The number shown is one-based: row 0 shows "1".
            this[clID.Index, rowIndex].Value = (rowIndex + 1).ToString();
            this[clName.Index, rowIndex].Value = code.Name;
            // The label combines a one-based IRDeviceID with the raw code index. For example,
            // IRDeviceID 0 and IRDeviceCodeIndex 5 show as "1-5".
            this[clLibrary.Index, rowIndex].Value = (code.IRDeviceID + 1) + "-" + code.IRDeviceCodeIndex;
            this[clObject.Index, rowIndex].Value = code;
        }

        /// <summary>
        /// 拖动时选中鼠标下的那一行（放下时写到当前行）
        /// </summary>
        private void IRDeviceLibraryDataGirdView_DragOver(object sender, DragEventArgs e)
        {
            // Only library tree nodes are accepted, and any other dragged data shows the no-drop
            // cursor.
            if (!e.Data.GetDataPresent(typeof(IRDeviceLibrary.IRDeviceLibraryreeNode)))
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            e.Effect = DragDropEffects.Copy;
            // e.X and e.Y are screen coordinates, so they are converted to client coordinates
            // before hit-testing.
            Point p = PointToClient(new Point(e.X, e.Y));
            HitTestInfo hit = HitTest(p.X, p.Y);
            // RowIndex is -1 over the header or empty space, which leaves the current row
            // unchanged. The current cell is set only when the hovered row differs, so DragOver
            // does not reselect the same row on every event.
            if (hit.RowIndex >= 0 && (CurrentRow == null || CurrentRow.Index != hit.RowIndex))
                CurrentCell = this[clID.Index, hit.RowIndex];
        }
    }
}
