/*
 * Shows the scene outputs of one owner logic rule in a grid and writes cell edits back into the
 * bound output objects. ShowInfo fills the scene drop-down from the host's scene list, then adds
 * one row per output and keeps the output object itself in the hidden last column. The cell-change
 * handler reads that object back and updates Enable, SceneNo or Delay. The control's height
 * follows the row count, and the grid then resizes to fill the control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class HotelHostOwnerLogicOuputScene : CustomUserControl
    {
        HotelHost HotelHostTmp = null;
        HotelHost.HotelHostOwnerLogic HotelHostOwnerLogicTmp = null;
        /// <summary>
        /// True only while ShowInfo builds rows, so that filling the grid is not written back into
        /// the rule.
        /// </summary>
        bool isLoad = false;
    
        public HotelHostOwnerLogicOuputScene()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ShowInfo reads this host's scene list, so a control made with the parameterless
        /// constructor has a null host there.
        /// </summary>
        public HotelHostOwnerLogicOuputScene(HotelHost temp)
        {
            this.HotelHostTmp = temp;
            InitializeComponent();
        }

        private void HotelHostSceneLightControl_Load(object sender, EventArgs e)
        {
            CommonUserControl.LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            CommonFunction.SetDataGridViewColumnHeader(dgvStatus, 11f);
        }

        public void ShowInfo(HotelHost.HotelHostOwnerLogic tmp)
        {
            isLoad = true;
      
            //场景         
            clStatus.Items.Clear();
            // Item 0 is a fixed entry, so host scene i sits at item i+1 and SceneNo can be used
            // directly as an item index.
            clStatus.Items.Add(ControlCommonCscont.myLanguageList[235].CurrentDisplay);
            for (int i = 0; i < this.HotelHostTmp.myHotelSceneInfo.Count; i++)
            {
                var f = HotelHostTmp.myHotelSceneInfo[i];
                clStatus.Items.Add(f.LoopID + "-" + f.Name);
            }

            HotelHostOwnerLogicTmp = tmp;                                   
            dgvStatus.Rows.Clear();
            foreach (HotelHost.HotelHostOwnerLogic.LogicOuputBindScene c in HotelHostOwnerLogicTmp.myLogicOuputBindScene)
            {              
                string sceneName = clStatus.Items[0];
                // With 3 host scenes the items are 0 to 3: SceneNo 2 shows item 2, while SceneNo 0
                // or 4 falls back to item 0.
                if (1 <= c.SceneNo && c.SceneNo < clStatus.Items.Count) sceneName = clStatus.Items[c.SceneNo];
                // The values follow the designer column order: enable, 1-based row number, remark,
                // scene text, delay text, then the output object for the hidden clObject column.
                object[] cc = { c.Enable == 1, dgvStatus.RowCount + 1, c.Name, sceneName, c.Delay.ToString(), c                    
                };
                dgvStatus.Rows.Add(cc);
            }
            
             setThisHeight();
            isLoad = false;
        }

        private void dgvScene_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad) return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (dgvStatus[e.ColumnIndex, e.RowIndex].Value == null) return;
            string tmpLog = dgvStatus[e.ColumnIndex, e.RowIndex].Value.ToString();
            HotelHost.HotelHostOwnerLogic.LogicOuputBindScene tmp = (HotelHost.HotelHostOwnerLogic.LogicOuputBindScene)dgvStatus[clObject.Index, e.RowIndex].Value;
            if (e.ColumnIndex == clEnable.Index)
            {
                if (tmpLog.ToLower() == "true") tmp.Enable = 1; else tmp.Enable = 0;
            }          
            else if (e.ColumnIndex == clStatus.Index)
            {
                // Maps the chosen text back to its item position, so the second scene gives 2 and
                // item 0 gives 0.
                tmp.SceneNo =Convert.ToByte(clStatus.Items.IndexOf(tmpLog));
            }
            
            else if (e.ColumnIndex == clDelay.Index)
            {
                // IsNumStringMode gets the delay text, the 0–255 bounds and the cell, and its
                // result is stored as a byte.
                tmp.Delay = Convert.ToByte( ControlCommonFunction.IsNumStringMode(tmpLog,0,255, dgvStatus[e.ColumnIndex, e.RowIndex]));
            }
            
        }

        private void dgvScene_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.PaintBackground(e.CellBounds, true);
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            if (e.RowIndex < 0)
            {
                dgvStatus.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
                if (e.ColumnIndex == clDelay.Index)
                {
                    string tmp = "(0-255s)";
                    // Without this Contains check, "(0-255s)" would be appended again on every
                    // repaint.
                    if (!dgvStatus.Columns[e.ColumnIndex].HeaderCell.Value.ToString().Contains(tmp))
                        dgvStatus.Columns[e.ColumnIndex].HeaderCell.Value = dgvStatus.Columns[e.ColumnIndex].HeaderCell.Value.ToString() + tmp;
                }
            }
            e.PaintContent(e.CellBounds);
            e.Handled = true;
        }

        private void dgvScene_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Every odd row gets a light grey background, which stripes the grid.
            if (e.RowIndex % 2 != 0)
            {
                (sender as DataGridView).Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
            setThisHeight();
        }

        private void HotelHostSpecialRoomStatusControl_SizeChanged(object sender, EventArgs e)
        {
            setdgvStatusHeight();
        }

        private void setdgvStatusHeight()
        {
            // The grid fills the control and leaves a 12 px margin on the right and at the bottom.
            dgvStatus.Width = this.Width - dgvStatus.Left - 12;
            dgvStatus.Height = this.Height - dgvStatus.Top - 12;
        }

        private void dgvStatus_LocationChanged(object sender, EventArgs e)
        {
            setdgvStatusHeight();
        }

        private void setThisHeight()
        {
            // The height fits every row without scrolling. With top 38, header 26, 3 rows of 26
            // and a margin of 12, the height is 154. The resize that follows then sets the grid to
            // 154-38-12 = 104, which is the header plus the 3 rows.
            this.Height = dgvStatus.Top + dgvStatus.ColumnHeadersHeight + dgvStatus.RowTemplate.Height * dgvStatus.RowCount + 12;
        }

        private void dgvStatus_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            setThisHeight();
        }
    }
}
