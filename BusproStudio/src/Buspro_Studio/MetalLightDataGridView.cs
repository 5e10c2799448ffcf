/*
 * Shows the lights of one MatalMultiFunction device as editable grid rows and writes edits back to
 * the light objects. ShowChannelInfo rebuilds the rows from myCommonLight and puts each LightBasic
 * reference in the hidden clObject column, which every other handler reads to find its light. Cell
 * edits flow through MainGrid_CellValueChanged into that light, and the shared isLoad flag keeps a
 * rebuild from being written back. Dragging a row's No. cell onto another row reorders
 * myCommonLight, renumbers LoopID and rebuilds the grid, while isDragOver flags on the lights
 * drive the dashed highlight drawn in MainGrid_CellPainting.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using FunctionList = DeviceCommon.CommonEnum.FunctionList;

namespace Buspro_Studio
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class MetalLightDataGridView : CommonUserControl.BaseDataGirdViewControl
    {
        /// <summary>
        /// Builds the columns only and leaves MatalMultiFunctionTmp null, so the drag handlers and
        /// drag highlighting do nothing, and ShowChannelInfo cannot run without a model.
        /// </summary>
        public MetalLightDataGridView()
        {
            InitializeComponent();
        }

        public MetalLightDataGridView(MatalMultiFunction temp, ProjectStruct project)
        {
            // The model and project are stored before InitializeComponent, which keeps them
            // available to any handler the layout code triggers.
            MatalMultiFunctionTmp = temp;
            ProjectStructTmp = project;
            InitializeComponent();
            Tag = "0:0:12:64:12:26:26";
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            // Device property changes only set save flags on the changed function (see
            // RelayTmp_PropertyChanged); they do not refresh the grid.
            MatalMultiFunctionTmp.PropertyChanged += new DeviceBasic.PropertyChangeDelegate(RelayTmp_PropertyChanged);
            // Item order matters: ShowChannelInfo uses Items[0] as the text for any light type it
            // does not map, and MainGrid_CellValueChanged turns any text it does not recognise
            // back into Fun_Switch.
            clType.Items.Add(ControlCommonCscont.strONOFF);
            clType.Items.Add(ControlCommonCscont.strDimming);
            clType.Items.Add(ControlCommonCscont.strCCT);
            clType.Items.Add(ControlCommonCscont.strRGB);
            // The icon column is shown for device types in MatalMultiFunctionDeviceType2192 or
            // when the device reports light icons; ShowChannelInfo can still turn it on later but
            // never hides it.
            clImage.Visible = MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceType2192.Contains(MatalMultiFunctionTmp.DeviceType)
                || MatalMultiFunctionTmp.isHaveLightIcon;
            if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceAddMoreFunction.Contains(MatalMultiFunctionTmp.DeviceType))
            {
                // These device types also get the running-time column, and their remark limit is
                // raised from the designer's 20 characters to 25.
                clRuntime.Visible = true;
                clName.MaxInputLength = 25;
            }
        }
        /// <summary>
        /// Maps a changed property name to the save flag it needs. Enable, Type and
        /// StairLightAutoCloseDelay changes set isSaveChannelPropertie on a LightBasic, Name sets
        /// isSaveName, and IconType and BindFunctionPropertie set flags on any FunctionBasic. Any
        /// other name, or a function of the wrong type, leaves all flags untouched.
        /// </summary>
        private void RelayTmp_PropertyChanged(object obj, object function, object property, string propertyname)
        {
            //デバイス設定変わった
            {
                if (propertyname == "myCommonLight_FunctionEnable"
                    && function is LightBasic)
                {
                    (function as LightBasic).isSaveChannelPropertie = true;
                }
                else if (propertyname == "myCommonLight_IconType"
                    && function is FunctionBasic)
                {
                    (function as FunctionBasic).isSaveIconType = true;
                }
                else if (propertyname == "myCommonLight_Name"
                     && function is LightBasic)
                {
                    (function as LightBasic).isSaveName = true;
                }
                else if (propertyname == "myCommonLight_Type"
                    && function is LightBasic)
                {
                    (function as LightBasic).isSaveChannelPropertie = true;
                }
                else if (propertyname == "myCommonLight_StairLightAutoCloseDelay"
                     && function is LightBasic)
                {
                    (function as LightBasic).isSaveChannelPropertie = true;
                }
                else if (propertyname == "myCommonLight_BindFunctionPropertie"
                    && function is FunctionBasic)
                {
                    (function as FunctionBasic).isSaveChannelPropertie = true;
                }
            }
        }
        /// <summary>
        /// ライトチャンネルデータを更新し、Uiレイヤーに反映する
        /// </summary>
        public void ShowChannelInfo()
        {
            // Re-entry guard; while isLoad is true MainGrid_CellValueChanged also returns at once,
            // so filling rows never writes back into the lights.
            if (isLoad) return;

            if (MatalMultiFunctionTmp.isHaveLightIcon && !clImage.Visible)
                clImage.Visible = true;

            isLoad = true;
            // Only non-null, enabled lights get a row, so row positions can differ from positions
            // in myCommonLight; the drag-drop code therefore looks lights up with IndexOf rather
            // than by row index.
            Rows.Clear();
            foreach (var item in MatalMultiFunctionTmp.myCommonLight)
            {
                if (item != null)
                {
                    // Clears any drag highlight left on the light so a rebuilt grid starts without
                    // the dashed box.
                    item.isDragOver = false;
                    if (item.FunctionEnable == FunctionEnableList.Enable)
                    {
                        string strType = this.clType.Items[0].ToString();
                        // Icon0 is the fallback. On panels listed in
                        // intPanelWithLightIconCountIs12, IconType 0 to 12 picks IconN.png
                        // (IconType 5 gives Icon5.png); on other panels 0 to 11 picks
                        // OldIconN.png. A larger IconType keeps Icon0.
                        Image image = CommonFunction.GetImageFromFileStream("MetalPanel\\LightIcon\\Icon0.png");

                        if (MatalMultiFunctionDeviceTypeList.intPanelWithLightIconCountIs12.Contains(MatalMultiFunctionTmp.DeviceType))
                        {
                            if (item.IconType <= 12) image = CommonFunction.GetImageFromFileStream("MetalPanel\\LightIcon\\Icon" + item.IconType.ToString().Trim() + ".png");
                        }
                        else
                        {
                            if (item.IconType <= 11) image = CommonFunction.GetImageFromFileStream("MetalPanel\\LightIcon\\OldIcon" + item.IconType.ToString().Trim() + ".png");
                        }

                        // FunctionColorRGBCWW5Channel is shown under the same CCT text as Fun_CCT;
                        // every type not named here shows Items[0].
                        if (item.Type == FunctionList.Fun_Dimming) strType = ControlCommonCscont.strDimming;
                        else if (item.Type == FunctionList.Fun_RGB) strType = ControlCommonCscont.strRGB;
                        else if (item.Type == FunctionList.Fun_CCT || item.Type == FunctionList.FunctionColorRGBCWW5Channel) strType = ControlCommonCscont.strCCT;

                        // Value order must match the designer's column order: guid, enable, No.,
                        // remark, subnet, device, channel, type, runtime, icon and the light
                        // object itself. The No. text is never drawn, because CellPainting paints
                        // the row number over it.
                        object[] a = { item.DeviceGuid.ToString(), item.FunctionEnable == FunctionEnableList.Enable ? true : false,
                            ControlCommonCscont.myLanguageList[2836].CurrentDisplay,
                            item.Name,  item.BindFunctionSubnetID, item.BindFunctionDeviceID, item.BindFunctionChannelID, strType ,
                            item.StairLightAutoCloseDelay.ToString(),image , item};
                        // Each single-row Add raises RowsAdded, which applies the striping.
                        Rows.Add(a);
                    }
                }
            }
            isLoad = false;
        }

        /// <summary>
        /// 重绘背景色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Takes over all cell painting; e.Handled at the end stops the grid from drawing over
            // it.
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

            e.PaintBackground(e.CellBounds, true);

            if (e.RowIndex < 0)
            {
                // Header cells get a 2-pixel left padding, and the running-time header gets "(s)"
                // appended; the Contains check keeps repeated paints from appending it again.
                Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
                if (e.ColumnIndex == clRuntime.Index)
                {
                    RectangleF rec1 = e.CellBounds;
                    string addStr = "(s)";
                    //添加时间单位
                    if (!Columns[e.ColumnIndex].HeaderCell.Value.ToString().Contains(addStr))
                        Columns[e.ColumnIndex].HeaderCell.Value = Columns[e.ColumnIndex].HeaderCell.Value.ToString() + addStr;
                }
            }
            else if (e.RowIndex >= 0 && MatalMultiFunctionTmp != null && AllowDrop)
            {
                // Runs only when a model exists and dropping is allowed; the light for the painted
                // row comes from the hidden object column.
                var myLight = (LightBasic)Rows[e.RowIndex].Cells[clObject.Index].Value;

                //起点
                if (myLight.isDragOver)
                {
                    // Every visible row holding the hovered light is tinted, and one dashed
                    // rectangle is drawn from the first such row across rowCount rows. For rows 3
                    // and 4 with 26-pixel cells, the box starts at row 3's top and is 2 × 26 − 1 =
                    // 51 pixels high.
                    bool isStart = false;
                    var startIndex = e.RowIndex;
                    var endIndex = e.RowIndex;
                    int rowCount = 0;
                    for (int i = 0; i < RowCount; i++)
                    {
                        var item = (LightBasic)Rows[i].Cells[clObject.Index].Value;
                        //重复
                        if (Rows[i].Visible && item.Equals(myLight))
                        {
                            if (!isStart)
                            {
                                isStart = true;
                                startIndex = i;
                            }
                            endIndex = i;
                            for (int j = 0; j < ColumnCount; j++)
                            {
                                Rows[i].Cells[j].Style.BackColor = Color.FromArgb(247, 250, 252);
                                Rows[i].Cells[j].Style.SelectionBackColor = Color.FromArgb(247, 250, 252);
                            }
                            rowCount++;
                        }
                    }

                    using (Pen pen = new Pen(ControlCommonCscont.SelectedColorBlue))
                    {
                        pen.DashStyle = DashStyle.Dash;
                        e.Graphics.DrawRectangle(pen, new Rectangle(0, GetRowDisplayRectangle(startIndex, true).Y, Width - 1, e.CellBounds.Height * rowCount - 1));
                    }
                }
                else
                {
                    // When the light is not hovered, its rows get back the row's own back colour
                    // (the stripe set in RowsAdded) and the template's selection colour, which
                    // removes any earlier drag tint.
                    for (int i = 0; i < RowCount; i++)
                    {
                        var item = (LightBasic)Rows[i].Cells[clObject.Index].Value;
                        //重复
                        if (Rows[i].Visible && item.Equals(myLight))
                        {
                            for (int j = 0; j < ColumnCount; j++)
                            {
                                Rows[i].Cells[j].Style.BackColor = Rows[e.RowIndex].DefaultCellStyle.BackColor;
                                Rows[i].Cells[j].Style.SelectionBackColor = RowTemplate.DefaultCellStyle.SelectionBackColor;
                            }
                        }
                    }
                }
            }

            // The No. column shows the 1-based row index, not the stored cell text. It is indented
            // 4 px and centred vertically: a 26-px row with 16-px text is drawn 5 px below the
            // cell top.
            if (e.RowIndex >= 0 && e.ColumnIndex == clChn.Index)
            {
                //序号 
                SizeF NoSize = ControlCommonFunction.MeasureString((e.RowIndex + 1).ToString(), this.Font);
                using (var sb1 = new SolidBrush(this.RowTemplate.DefaultCellStyle.ForeColor))
                {
                    //绘制区域缩进4px
                    e.Graphics.DrawString((e.RowIndex + 1).ToString(), this.Font, sb1, e.CellBounds.Left + 4,
                                              e.CellBounds.Y + (this.RowTemplate.Height - NoSize.Height) / 2);
                }
            }
            else e.PaintContent(e.CellBounds);

            e.Handled = true;
        }

        /// <summary>
        /// 值改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Returns during a rebuild, for header cells, and when the cell value is null.
                if (isLoad || e.ColumnIndex < 0 || e.RowIndex < 0) return;
                if (this[e.ColumnIndex, e.RowIndex].Value == null)
                {
                    return;
                }

                //多选修改
                if (e.ColumnIndex != clName.Index/*名字只能单独修改*/)
                {
                    // Copies the new value to every selected cell in the same column. Setting a
                    // cell's Value raises this event again for that row, so each selected light is
                    // updated in turn. Remarks are excluded so that several lights never get the
                    // same name.
                    for (int i = 0; i < SelectedCells.Count; i++)
                    {
                        if (SelectedCells[i].ColumnIndex == e.ColumnIndex)
                        {
                            SelectedCells[i].Value = this[e.ColumnIndex, e.RowIndex].Value;
                        }
                    }
                }

                //单元值
                var Value = this[e.ColumnIndex, e.RowIndex].Value.ToString();
                // The light comes from the hidden object column, not from the list position,
                // because disabled lights have no row.
                var myLight = (LightBasic)this[clObject.Index, e.RowIndex].Value;

                // EnableIndex 1 is clEnable's position. Enabling reopens the remark and type cells
                // for editing. Disabling only changes the model, and the row stays until the next
                // ShowChannelInfo.
                if (e.ColumnIndex == EnableIndex)
                {
                    if (this[e.ColumnIndex, e.RowIndex].Value.ToString().ToLower() == "true")
                    {
                        myLight.FunctionEnable = FunctionEnableList.Enable;
                        this[clName.Index, e.RowIndex].ReadOnly = false;
                        this[clType.Index, e.RowIndex].ReadOnly = false;
                        ((CustomComboBoxDatagridvieCell)this[clType.Index, e.RowIndex]).isDropDown = true;
                    }
                    else
                    {
                        myLight.FunctionEnable = FunctionEnableList.Unable;
                    }
                }
                else if (e.ColumnIndex == clName.Index)
                {
                    myLight.Name = this[e.ColumnIndex, e.RowIndex].Value.ToString();//保存修改值
                }
                else if (e.ColumnIndex == clSubnetID.Index)
                {
                    // Subnet, device and channel values are checked against 0 to 255 with the
                    // edited cell passed in, then converted to byte. If Convert.ToByte throws, the
                    // catch below logs it and the light keeps its old value.
                    myLight.BindFunctionSubnetID = Convert.ToByte(ControlCommonFunction.IsNumStringMode(Value, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                }
                else if (e.ColumnIndex == clDeviceID.Index)
                {
                    myLight.BindFunctionDeviceID = Convert.ToByte(ControlCommonFunction.IsNumStringMode(Value, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                }
                else if (e.ColumnIndex == clChannel.Index)
                {
                    myLight.BindFunctionChannelID = Convert.ToByte(ControlCommonFunction.IsNumStringMode(Value, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                }
                else if (e.ColumnIndex == clType.Index)
                {
                    // Reverses the mapping used in ShowChannelInfo; any text that is not Dimming,
                    // RGB or CCT becomes Fun_Switch.
                    if (Value == ControlCommonCscont.strDimming) myLight.Type = FunctionList.Fun_Dimming;
                    else if (Value == ControlCommonCscont.strRGB) myLight.Type = FunctionList.Fun_RGB;
                    else if (Value == ControlCommonCscont.strCCT) myLight.Type = FunctionList.Fun_CCT;
                    else myLight.Type = FunctionList.Fun_Switch;
                }
                else if (e.ColumnIndex == clRuntime.Index)
                {
                    // Running time is limited to 0 to 3600, in the seconds unit shown in the
                    // header.
                    myLight.StairLightAutoCloseDelay = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(this[e.ColumnIndex, e.RowIndex].Value.ToString(), 0, 3600, this[e.ColumnIndex, e.RowIndex], false, false));

                }
            }
            catch (Exception ex)
            {
                // Failures are only written to debug output; the cell keeps whatever text the user
                // entered.
                Debug.WriteLine(ex.ToString());
            }
        }

        private void MainGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Odd rows (1, 3, 5, …) get a light grey background. CellPainting reads this row style
            // back when it removes a drag tint.
            if (e.RowIndex % 2 != 0)
            {
                Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
        }

        private void MetalLightDataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Dragging starts only with the left button on the No. column, and only when
                // dropping is allowed and a model is set.
                if (AllowDrop && MatalMultiFunctionTmp != null && e.Button == MouseButtons.Left)
                {
                    if (e.RowIndex >= 0 && e.ColumnIndex == clChn.Index)
                    {
                        // Commits any open cell edit so the value reaches the light before the
                        // rows are rebuilt by a drop.
                        EndEdit();
                        bool isNotSelected = true;
                        for (int i = 0; i < RowCount; i++)
                        {
                            if (Rows[i].Selected && i == e.RowIndex)
                            {
                                isNotSelected = false;
                                break;
                            }
                        }
                        // Moves the current cell to the pressed row if it is not already selected,
                        // so the dragged row is the highlighted one.
                        if (isNotSelected)
                        {
                            CurrentCell = this[e.ColumnIndex, e.RowIndex];
                        }
                        var myLight = (LightBasic)Rows[e.RowIndex].Cells[clObject.Index].Value;
                        // DoDragDrop does not return until the drag ends; the LightBasic itself is
                        // the drag data that MetalLightDataGridView_DragDrop reads back.
                        DoDragDrop(myLight, DragDropEffects.Move);
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        private void MetalLightDataGridView_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                if (MatalMultiFunctionTmp != null)
                {
                    // Clears every hover flag first so no dashed box is left after the drop.
                    MatalMultiFunctionTmp.myCommonLight.ToList().ForEach(t => t.isDragOver = false);
                    Point point = PointToClient(new Point(e.X, e.Y));
                    HitTestInfo hitInfo = HitTest(point.X, point.Y);
                    int targetRow = hitInfo.RowIndex;
                    // Drops outside the existing rows (header, empty area) do nothing.
                    if (targetRow < 0 || targetRow > RowCount - 1) return;
                    var targetLight = (LightBasic)Rows[targetRow].Cells[clObject.Index].Value;
                    if (e.Data.GetDataPresent(typeof(LightBasic)))
                    {
                        var dragLight = (LightBasic)e.Data.GetData(typeof(LightBasic));
                        // Both positions are taken from the model list. Moving C onto A in A,B,C
                        // gives C,A,B.
                        int targetIndex = MatalMultiFunctionTmp.myCommonLight.IndexOf(targetLight);
                        int sourceIndex = MatalMultiFunctionTmp.myCommonLight.IndexOf(dragLight);
                        if (sourceIndex != targetIndex)
                        {
                            MatalMultiFunctionTmp.myCommonLight.Move(sourceIndex, targetIndex);
                            // LoopIDs are renumbered from 1 in list order, and only lights whose
                            // number changed are notified. For C,A,B all three change, becoming 1,
                            // 2 and 3.
                            byte loopID = 1;
                            foreach (var item in MatalMultiFunctionTmp.myCommonLight)
                            {
                                if (item.LoopID != loopID)
                                {
                                    item.LoopID = loopID;
                                    MatalMultiFunctionTmp.LightNotifyPropertyChanged(item);
                                }
                                loopID++;
                            }
                            // Keeps the scroll position across the rebuild. If the old first row
                            // is gone or hidden, the loop walks forward to the next visible row,
                            // then moves the current cell to the dragged light's new row.
                            int firstRow = FirstDisplayedScrollingRowIndex;
                            ShowChannelInfo();
                            for (int i = RowCount - 1; i >= 0; i--)
                            {
                                if (Rows[i].Visible)
                                {
                                    var item = (LightBasic)Rows[i].Cells[clObject.Index].Value;
                                    if (item.Equals(dragLight))
                                    {
                                        try
                                        {
                                            while (true)
                                            {
                                                if (Rows.Count > firstRow && Rows[firstRow].Visible)
                                                {
                                                    FirstDisplayedScrollingRowIndex = firstRow;
                                                    break;
                                                }
                                                if (firstRow >= RowCount - 1) break;
                                                firstRow++;
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            Debug.WriteLine(ex.ToString());
                                        }
                                        CurrentCell = Rows[i].Cells[clChn.Index];
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A light dropped on itself only clears its flags and repaints.
                            dragLight.isDragOver = false;
                            targetLight.isDragOver = false;
                            Invalidate();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        private void MetalLightDataGridView_DragLeave(object sender, EventArgs e)
        {
            if (MatalMultiFunctionTmp != null)
            {
                // Clears all hover flags and repaints so the dashed box disappears once the
                // pointer leaves the grid.
                MatalMultiFunctionTmp.myCommonLight.ToList().ForEach(t => t.isDragOver = false);
                Invalidate();
            }
        }

        /// <summary>
        /// Recomputes which light is hovered on each drag move. All flags are reset and only the
        /// light under the pointer is marked, then Invalidate lets CellPainting draw its box.
        /// </summary>
        private void MetalLightDataGridView_DragOver(object sender, DragEventArgs e)
        {
            try
            {
                if (MatalMultiFunctionTmp != null)
                {
                    Point point = PointToClient(new Point(e.X, e.Y));
                    HitTestInfo hitInfo = HitTest(point.X, point.Y);
                    MatalMultiFunctionTmp.myCommonLight.ToList().ForEach(t => t.isDragOver = false);
                    if (hitInfo.RowIndex >= 0 && hitInfo.RowIndex < RowCount)
                    {
                        e.Effect = DragDropEffects.Move;
                        var myLight = (LightBasic)Rows[hitInfo.RowIndex].Cells[clObject.Index].Value;
                        myLight.isDragOver = true;
                        // Moving the current cell with the pointer keeps that row selected and
                        // scrolled into view.
                        if (CurrentRow.Index != hitInfo.RowIndex && Rows[hitInfo.RowIndex].Cells[clChn.Index].Visible)
                            CurrentCell = Rows[hitInfo.RowIndex].Cells[clChn.Index];
                    }
                    else if (hitInfo.RowIndex < 0)
                    {
                        // Over the header or above the rows, the current cell steps one row up on
                        // each DragOver event, which scrolls the grid upward during a drag.
                        if (CurrentRow.Index > 0 && Rows[CurrentRow.Index - 1].Cells[clChn.Index].Visible)
                        {
                            CurrentCell = Rows[CurrentRow.Index - 1].Cells[clChn.Index];
                        }
                    }
                    Invalidate();
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        private void MetalLightDataGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicking an icon cell opens a non-modal picker preselected with the light's current
            // icon. The row index goes to the picker and comes back through
            // SelectIndexChangeEvent.
            if (e.RowIndex >= 0 && e.ColumnIndex == clImage.Index)
            {
                var myLight = (LightBasic)this[clObject.Index, e.RowIndex].Value;
                FrmChooseLightIcon frm = new FrmChooseLightIcon(MatalMultiFunctionTmp, e.RowIndex, false);
                frm.pIcList.CurrentSelectIndex = myLight.IconType;
                frm.SelectIndexChangeEvent += new FrmChooseLightIcon.SelectIndexDelegate(Frm_SelectIndexChangeEvent);
                // The cell rectangle is in this grid's coordinates, so adding Left and Top before
                // Parent.PointToScreen gives screen coordinates. The picker opens one row height
                // below the cell.
                Point location = Parent.PointToScreen(GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Location);
                frm.Location = new Point(location.X + Left, location.Y + RowTemplate.Height + Top);
                // If the picker would go past the bottom of the primary screen's working area, it
                // opens above the cell instead. If it would go past the right edge, it is pulled
                // back to 20 px inside.
                if (frm.Height + frm.Top > Screen.PrimaryScreen.WorkingArea.Height)
                {
                    frm.Top = frm.Top - frm.Height - RowTemplate.Height;
                }
                if (frm.Width + frm.Left > Screen.PrimaryScreen.WorkingArea.Width)
                {
                    frm.Left = Screen.PrimaryScreen.WorkingArea.Width - frm.Width - 20;
                }
                frm.FormClosed += new FormClosedEventHandler(Frm_FormClosed);
                frm.Show();
            }
        }

        private void Frm_SelectIndexChangeEvent(int RowIndex, int SelectedIndex)
        {
            // A negative selection is ignored.
            if (SelectedIndex >= 0)
            {
                var myLight = (LightBasic)this[clObject.Index, RowIndex].Value;
                // Stores the chosen icon on the light, then picks the image file using the same
                // panel-type rule as ShowChannelInfo, but without its range check.
                myLight.IconType = (byte)SelectedIndex;
                if (MatalMultiFunctionDeviceTypeList.intPanelWithLightIconCountIs12.Contains(MatalMultiFunctionTmp.DeviceType))
                {
                    this[clImage.Index, RowIndex].Value = CommonFunction.GetImageFromFileStream("MetalPanel\\LightIcon\\Icon" + SelectedIndex.ToString() + ".png");
                }
                else
                {
                    this[clImage.Index, RowIndex].Value = CommonFunction.GetImageFromFileStream("MetalPanel\\LightIcon\\OldIcon" + SelectedIndex.ToString() + ".png");
                }
            }
        }

        private void Frm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void RelayDataGridView_SizeChanged(object sender, EventArgs e)
        {
        }
    }
}
