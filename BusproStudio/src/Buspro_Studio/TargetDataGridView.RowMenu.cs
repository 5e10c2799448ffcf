/*
 * Keeps the grid's rows in step with the ID numbers of the ControlTargets objects held in each
 * row's clControlTarget cell. Clearing, moving and auto-ordering change target contents or IDs in
 * place, then clear the rows and re-add every target through CheckOneTarget. ReloadTargetList does
 * that re-adding in ascending ID order and then raises ReloadTarget_Event. Copy puts the selected
 * targets on the clipboard as JSON, while paste is left to Paste_Event subscribers. Bulk parameter
 * edits come back from modal dialogs through two FrmTmp_ChooseParamChnage overloads, which change
 * the selected targets and redraw through ShowTargets.
 */
using CommonUserControl;
using DeviceCommon;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class TargetDataGridView : BaseDataGirdViewControl
    {
        /// <summary>
        /// Clears the selected targets, then slides the unselected ones up into the lowest free IDs
        /// so filled targets end up packed at the top. With IDs 1 to 4 and ID 2 selected: ID 1
        /// stays, ID 3's contents go into cleared ID 2, then ID 4's into the now-cleared ID 3,
        /// leaving ID 4 empty. It relies on rows being in ID order with consecutive IDs.
        /// </summary>
        public void RemoveSelectedRow()
        {
            var AllList = new List<ControlTargets>();
            var SelectList = new List<ControlTargets>();
            var NoSelectList = new List<ControlTargets>();
            for (int i = 0; i < this.RowCount; i++)
            {
                var temp = (ControlTargets)this.Rows[i].Cells[this.clControlTarget.Index].Value;
                AllList.Add(temp);
                if (this.Rows[i].Selected)
                {
                    SelectList.Add(temp);
                }
                else
                {
                    NoSelectList.Add(temp);
                }
            }
            // With nothing selected the grid is left untouched and not rebuilt.
            if (SelectList.Count > 0)
            {

                // The next ID that should receive an unselected target's contents, starting at the
                // lowest ID in the grid.
                var MinID = AllList.Select(p => p.ID).Min();
                foreach (var t in SelectList)
                {
                    // A cleared target keeps its object and its ID; only its contents are reset to
                    // 0xff, Guid.Empty and zero parameters.
                    t.SubnetID = 0xff;
                    t.DeviceID = 0xff;
                    t.TargetDeviceGuid = Guid.Empty;
                    t.Type = 0xff;
                    t.Param1 = 0x0;
                    t.Param2 = 0x0;
                    t.Param3 = 0x0;
                    t.Param4 = 0x0;
                }
                foreach (var temp in NoSelectList)
                {
                    // Already sitting in the next slot, so nothing moves.
                    if (temp.ID == MinID)
                    {
                        MinID = MinID + 1;
                        continue;
                    }
                    // InValidList is searched first for the slot's target; the grid's own list is
                    // the fallback, excluding the target being moved.
                    var setTemp = InValidList.Where(p => p.ID == MinID).FirstOrDefault();
                    if (setTemp == null)
                    {
                        setTemp = AllList.Where(p => p.ID == MinID && !p.Equals(temp)).FirstOrDefault();
                    }
                    // Contents move, IDs do not: the slot object takes the data and the source is
                    // cleared, so it can serve as a later slot.
                    if (setTemp != null)
                    {
                        setTemp.Type = temp.Type;
                        setTemp.SubnetID = temp.SubnetID;
                        setTemp.DeviceID = temp.DeviceID;
                        setTemp.TargetDeviceGuid = temp.TargetDeviceGuid;
                        setTemp.Param1 = temp.Param1;
                        setTemp.Param2 = temp.Param2;
                        setTemp.Param3 = temp.Param3;
                        setTemp.Param4 = temp.Param4;
                        temp.SubnetID = 0xff;
                        temp.DeviceID = 0xff;
                        temp.TargetDeviceGuid = Guid.Empty;
                        temp.Type = 0xff;
                        temp.Param1 = 0x0;
                        temp.Param2 = 0x0;
                        temp.Param3 = 0x0;
                        temp.Param4 = 0x0;
                    }
                    // Advances even when no target with that ID was found, so that ID is skipped.
                    MinID = MinID + 1;
                }
                // Rows are re-added in their old order; the objects now carry the moved contents.
                this.Rows.Clear();
                foreach (var bl in AllList)
                {
                    CheckOneTarget(bl, TargetEnum.Button);
                }
            }

        }
        /// <summary>
        /// 刷新目标顺序
        /// </summary>
        private void ReloadTargetList()
        {
            // The move and auto-order handlers only change IDs and rely on this sort by ID to show
            // the new order.
            var AllList = new List<ControlTargets>();
            for (int i = 0; i < this.RowCount; i++)
            {
                var temp = (ControlTargets)this.Rows[i].Cells[this.clControlTarget.Index].Value;
                AllList.Add(temp);
            }
            AllList = AllList.OrderBy(p => p.ID).ToList();
            this.Rows.Clear();
            foreach (var bl in AllList)
            {
                CheckOneTarget(bl, TargetEnum.Button);
            }
            // Subscribers are told with null event args after every rebuild.
            if (ReloadTarget_Event != null)
                ReloadTarget_Event(this, null);
        }

        private void TsmMoveDown_Click(object sender, EventArgs e)
        {
            bool moveFlag = true;
            var moveList = new List<ControlTargets>();
            ControlTargets Temp = null;
            for (int i = this.RowCount - 1; i >= 0; i--)
            {
                if (this.Rows[i].Selected)
                {
                    // If the bottom row is selected nothing moves at all, though the grid is still
                    // reloaded below.
                    if (i == this.RowCount - 1)
                    {
                        moveFlag = false;
                        break;
                    }
                    // The first selected row met going upwards is the lowest one, so Temp is the
                    // row just below the whole selection; moveList is filled bottom to top.
                    if (Temp == null)
                    {
                        Temp = (ControlTargets)this.Rows[i + 1].Cells[this.clControlTarget.Index].Value;
                    }
                    var temp = (ControlTargets)this.Rows[i].Cells[this.clControlTarget.Index].Value;
                    moveList.Add(temp);
                }
            }
            if (moveFlag && Temp != null && moveList.Count > 0)
            {
                // IDs rotate by one. With IDs 1 to 5 and IDs 2 and 3 selected, moveList is [3, 2]
                // and Temp is 4; afterwards old 4 has ID 2, old 2 has 3, old 3 has 4, so after
                // reload the rows read 1, 4, 2, 3, 5.
                var FirstID = Temp.ID;
                Temp.ID = moveList[moveList.Count - 1].ID;
                for (int i = moveList.Count - 1; i > 0; i--)
                {
                    if (i - 1 >= 0)
                    {
                        var tmp1 = moveList[i];
                        var tmp2 = moveList[i - 1];
                        tmp1.ID = tmp2.ID;
                    }

                }
                moveList[0].ID = FirstID;
            }
            this.ReloadTargetList();

        }
        private void TsmMoveUp_Click(object sender, EventArgs e)
        {
            bool moveFlag = true;
            var moveList = new List<ControlTargets>();
            ControlTargets Temp = null;
            for (int i = 0; i < this.RowCount; i++)
            {
                if (this.Rows[i].Selected)
                {
                    // If the top row is selected nothing moves, though the grid is still reloaded.
                    if (i == 0)
                    {
                        moveFlag = false;
                        break;
                    }
                    // Temp is the row just above the first selected row; moveList is filled top to
                    // bottom.
                    if (Temp == null)
                    {
                        Temp = (ControlTargets)this.Rows[i - 1].Cells[this.clControlTarget.Index].Value;
                    }
                    var temp = (ControlTargets)this.Rows[i].Cells[this.clControlTarget.Index].Value;
                    moveList.Add(temp);
                }
            }
            if (moveFlag && Temp != null && moveList.Count > 0)
            {
                // With IDs 3 and 4 selected, moveList is [3, 4] and Temp is 2; old 2 gets ID 4,
                // old 4 gets 3, old 3 gets 2, so the rows read 1, 3, 4, 2, 5.
                var FirstID = Temp.ID;
                Temp.ID = moveList[moveList.Count - 1].ID;
                for (int i = moveList.Count - 1; i > 0; i--)
                {
                    if (i - 1 >= 0)
                    {
                        var tmp1 = moveList[i];
                        var tmp2 = moveList[i - 1];
                        tmp1.ID = tmp2.ID;
                    }

                }
                moveList[0].ID = FirstID;
            }
            this.ReloadTargetList();
        }

        private void TsmAutoOrder_Click(object sender, EventArgs e)
        {
            var AllList = new List<ControlTargets>();
            for (int i = 0; i < this.RowCount; i++)
            {
                var temp = (ControlTargets)this.Rows[i].Cells[this.clControlTarget.Index].Value;
                AllList.Add(temp);
            }
            // Param4 and TargetDeviceGuid are not in the sort key, and OrderBy is stable, so
            // targets differing only there keep their row order. Cleared targets with SubnetID
            // 0xff sort after any with a lower subnet.
            AllList = AllList.OrderBy(p => p.SubnetID).ThenBy(p => p.DeviceID).ThenBy(p => p.Type).ThenBy(p => p.Param1).ThenBy(p => p.Param2).ThenBy(p => p.Param3).ToList();
            // The same IDs are handed out again in ascending order along the sorted list, so only
            // which target owns which ID changes.
            List<int> IDs = AllList.Select(p => p.ID).ToList();
            IDs.Sort();
            if (IDs.Count == AllList.Count)
            {
                for (int i = 0; i < AllList.Count; i++)
                {
                    if (AllList[i].ID != IDs[i])
                    {
                        AllList[i].ID = IDs[i];
                    }

                }
            }
            this.ReloadTargetList();
        }

        private void TsmPast_Click(object sender, EventArgs e)
        {
            // Pasting is not done here; subscribers receive this grid and the click's event args.
            if (Paste_Event != null)
                Paste_Event(this, e);


        }

        private void TsmCopy_Click(object sender, EventArgs e)
        {
            try
            {
                // Selected targets are collected in row order.
                var List = new List<ControlTargets>();
                for (int i = 0; i < this.RowCount; i++)
                {
                    if (this.Rows[i].Selected)
                    {
                        var temp = (ControlTargets)this.Rows[i].Cells[this.clControlTarget.Index].Value;
                        List.Add(temp);
                    }
                }
                // The JSON text is stored as UTF-8 bytes in a memory stream that is put on the
                // clipboard under DataFormats.Serializable.
                MemoryStream sm = new MemoryStream();
                var json = JsonConvert.SerializeObject(List);
                byte[] b = Encoding.UTF8.GetBytes(json);
                sm.Write(b, 0, b.Length);

                Clipboard.SetData(DataFormats.Serializable, sm);
                Clipboard.SetAudio(sm);
                sm.Dispose();
            }
            catch (Exception ex)
            {
                // A failure is written to debug output and shown to the user.
                System.Diagnostics.Debug.WriteLine(ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }
        private void TsmSelectedModifyParam_Click(object sender, EventArgs e)
        {
            try
            {
                // The step dialog's result is delivered to the FrmTmp_ChooseParamChnage overload
                // taking a value and a direction.
                var frmTemp = new FrmIncreaseOrDecrease();
                frmTemp.ChooseParamChnage += new FrmIncreaseOrDecrease.ParamChangeDelegate(FrmTmp_ChooseParamChnage);
                frmTemp.ShowDialog(this);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }

        }
        private void tsmMoreParamsSetting_Click(object sender, EventArgs e)
        {
            try
            {
                // The focused row's target seeds the dialog; with no current row the exception is
                // caught and only logged.
                var target = (DeviceCommon.ControlTargets)this.Rows[this.CurrentRow.Index].Cells[this.clControlTarget.Index].Value;
                var frmTemp = new FrmMoreParamsSetting(target);
                // The result goes to the byte-collection overload, which applies it to every
                // selected row, not only the focused one.
                frmTemp.ChooseParamChnage += new FrmMoreParamsSetting.ParamChangeDelegate(FrmTmp_ChooseParamChnage);
                frmTemp.ShowDialog(this);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }
        private void FrmTmp_ChooseParamChnage(ObservableCollection<byte> values)
        {

            try
            {
                var List = new List<ControlTargets>();
                for (int i = 0; i < this.RowCount; i++)
                {
                    if (this.Rows[i].Selected)
                    {
                        var temp = (ControlTargets)this.Rows[i].Cells[this.clControlTarget.Index].Value;
                        List.Add(temp);
                    }
                }
                // Nothing is changed or redrawn when no row is selected.
                if (List.Count < 1)
                    return;
                for (int i = 0; i < List.Count; i++)
                {
                    // Every selected target gets the same collection instance, so a later change
                    // to it shows in all of them; the flag marks the values to be kept.
                    List[i].ExtendParams = values;
                    List[i].isSaveExtendParams = true;
                }
                // Redraws from the changed targets for the current device type.
                ShowTargets(iCurrentDeviceType, iCurrentDeviceTypeWithBytType);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }
        private void FrmTmp_ChooseParamChnage(int iValue, FrmIncreaseOrDecrease.IncreaseOrDecrease way)
        {

            try
            {
                var List = new List<ControlTargets>();
                for (int i = 0; i < this.RowCount; i++)
                {
                    if (this.Rows[i].Selected)
                    {
                        var temp = (ControlTargets)this.Rows[i].Cells[this.clControlTarget.Index].Value;
                        List.Add(temp);
                    }
                }
                // Needs at least two selected rows: the first is the fixed starting value and is
                // never changed, and each later one is set from the previous one's already-updated
                // value, so the step builds up down the selection.
                if (List.Count > 1)
                {
                    for (int i = 1; i < List.Count; i++)
                    {
                        // Only these two kinds are stepped; any other target is left unchanged but
                        // still serves as the previous value for the next row.
                        if (List[i].Type == 0x67 && List[i].Param1 == 5 && List[i].Param2 == 1)
                        {
                            if (way == FrmIncreaseOrDecrease.IncreaseOrDecrease.Decrease)
                            {
                                // Here Decrease adds the step to Param4 and Increase subtracts it,
                                // kept within 0 to 79: previous 75, step 10, Decrease gives 79.
                                if ((List[i - 1].Param4 + iValue) <= 79)
                                    List[i].Param4 = Convert.ToByte(List[i - 1].Param4 + iValue);
                                else
                                    List[i].Param4 = 79;
                            }
                            else if (way == FrmIncreaseOrDecrease.IncreaseOrDecrease.Increase)
                            {
                                if ((List[i - 1].Param4 - iValue) >= 0)
                                    List[i].Param4 = Convert.ToByte(List[i - 1].Param4 - iValue);
                                else
                                    List[i].Param4 = 0;
                            }
                        }
                        else if (List[i].Type == 0x59)
                        {
                            if (way == FrmIncreaseOrDecrease.IncreaseOrDecrease.Decrease)
                            {
                                // Param2 stays within 0 to 100: Increase with step 10 turns a
                                // selection starting at 50 into 50, 60, 70; Decrease with a
                                // previous value of 5 gives 0.
                                if (List[i - 1].Param2 > iValue)
                                    List[i].Param2 = Convert.ToByte(List[i - 1].Param2 - iValue);
                                else
                                    List[i].Param2 = 0;
                            }
                            else if (way == FrmIncreaseOrDecrease.IncreaseOrDecrease.Increase)
                            {
                                if ((List[i - 1].Param2 + iValue) <= 100)
                                    List[i].Param2 = Convert.ToByte(List[i - 1].Param2 + iValue);
                                else
                                    List[i].Param2 = 100;
                            }
                        }

                    }
                    // Redraws only when the two-row minimum was met.
                    ShowTargets(iCurrentDeviceType, iCurrentDeviceTypeWithBytType);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }

        }

        private void TargetDataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
           
        }

        private void TargetDataGridView_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            for (int i = 0; i < this.RowCount; i++)
            {
                // Renumbers the index column from 1 after every removal, so numbers stay
                // contiguous.
                Rows[i].Cells[clIndex.Index].Value = (i + 1).ToString();
            }
        }
        private void MainGrid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == clCheck.Index)
            {
                // Clicks outside this fixed 16 by 16 area at (10, 27), in header-cell coordinates,
                // are ignored.
                Rectangle recCheckBox = new Rectangle(10, 27, 16, 16);
                if (recCheckBox.Contains(e.X, e.Y))
                {
                    // Only the flag is toggled and the grid repainted; no row's selection is
                    // changed here.
                    isSelectAll = !isSelectAll;

                    this.Invalidate();
                }
            }
        }

        private void TargetDataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Passing true paints the selection background when the cell is selected.
            e.PaintBackground(e.CellBounds, true);
            if (e.RowIndex < 0)
            {
                // Header cells get a 2-pixel left padding before their content is drawn.
                Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
            }
            e.PaintContent(e.CellBounds);
            // Marks the cell as painted so the grid's default drawing is skipped.
            e.Handled = true;

            // Set after this cell is drawn, so it only affects later drawing on the same Graphics.
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
        }
    }

}
