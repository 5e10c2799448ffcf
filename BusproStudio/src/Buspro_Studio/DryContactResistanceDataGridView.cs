/*
 * Shows a DryContact's temperature sensors as grid rows, one per sensor, and writes user edits
 * straight back to those sensor objects. The constructor fills the resistance-type combo from
 * language entries 491 to 493, subscribes to the device's PropertyChanged, then calls
 * ShowDryContactlInfo, which rebuilds the rows while the isLoad flag mutes CellValueChanged.
 * RowsAdded stripes each new row and locks or unlocks its cells. CellValueChanged maps later edits
 * to ChannelType, R1, R2 and R3 of the sensor whose ChannelID matches the row. A combo item's
 * position is the stored ChannelType minus one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    class DryContactResistanceDataGridView : BaseDataGirdViewControl
    {
        /// <summary>
        /// Device whose myTemperatureSensor list is both read into the rows and changed by cell
        /// edits.
        /// </summary>
        private DeviceCommon.DryContact DryContactTmp;
        /// <summary>
        /// True while rows are rebuilt, so CellValueChanged ignores the values written by code and
        /// a nested ShowDryContactlInfo call returns at once.
        /// </summary>
        private bool isLoad = false;
        private DataGridViewTextBoxColumn clGuid;
        private CustomCheckBoxColumn clEnable;
        private DataGridViewTextBoxColumn clChn;
        private CustomComboBoxDatagridvieColumn clChannelType;
        private DataGridViewTextBoxColumn clR1;
        private DataGridViewTextBoxColumn clR2;
        private DataGridViewTextBoxColumn clR3;

        /// <summary>
        /// Builds only the columns, with no device and no combo items.
        /// </summary>
        public DryContactResistanceDataGridView()
        {

            InitializeComponent();
        }

        public DryContactResistanceDataGridView(DeviceCommon.DryContact temp)
        {
            this.DryContactTmp = temp;
            InitializeComponent();
            // Item order matters: positions 0, 1 and 2 stand for ChannelType 1, 2 and 3, and only
            // the third item unlocks R1 to R3.
            clChannelType.Items.Clear();
            this.clChannelType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[491].CurrentDisplay);
            this.clChannelType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[492].CurrentDisplay);
            this.clChannelType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[493].CurrentDisplay);
            this.Tag = "0:273:12:38:12:26:26";

            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            // Handler is attached before the first fill, so resistance changes raised from then on
            // flag the sensor for saving.
            DryContactTmp.PropertyChanged += RelayTmp_PropertyChanged;
            ShowDryContactlInfo();
        }

        /// <summary>
        /// Marks a sensor for saving when the device reports a change to its resistance info; any
        /// other property name is ignored.
        /// </summary>
        void RelayTmp_PropertyChanged(object obj, object function, object property, string propertyname)
        {
            if (propertyname== "myTemperatureSensor_ResistanceInfo")
            {
                if(function is TemperatureSensor)
                {
                    (function as TemperatureSensor).isSaveResistanceInfo = true;
                }
            }
        }

        public void ShowDryContactlInfo()
        {
            if (isLoad) return;
            isLoad = true;
            Rows.Clear();
            foreach (var temp in DryContactTmp.myTemperatureSensor)
            {
                string typeStr = this.clChannelType.Items[0];
                
                bool isEnb = false;
                // ChannelType 1 to 3 means enabled and picks combo item ChannelType-1; for
                // example, 2 gives item 1. Any other value, such as 0, shows the row unchecked
                // with the first item.
                if (temp.ChannelType >= 1 && temp.ChannelType <= 3)
                {
                    isEnb = true;
                    typeStr = this.clChannelType.Items[temp.ChannelType - 1].ToString();
                }
                // Values must follow the column order set in InitializeComponent: clGuid (hidden,
                // Guid.Empty), clEnable, clChn, clChannelType, clR1, clR2, clR3.
                object[] tempobj = { Guid.Empty, isEnb, temp.ChannelID.ToString(),typeStr
                            ,temp.R1.ToString(),temp.R2.ToString(),temp.R3.ToString()};
                Rows.Add(tempobj);

            }
            isLoad = false;
        }

        private void MainGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Draws background and content itself and sets Handled, so the grid's default cell
            // painting is skipped.
            e.PaintBackground(e.CellBounds, true);
            //设置表头的填充
            if (e.RowIndex < 0)
            {
                this.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
                // The three resistance headers get a localized suffix from entries 494, 495 or
                // 496.
                if (e.ColumnIndex == this.clR1.Index || e.ColumnIndex == this.clR2.Index || e.ColumnIndex == this.clR3.Index)
                {
                    string str = CommonUserControl.ControlCommonCscont.myLanguageList[494].CurrentDisplay;
                    if (e.ColumnIndex == this.clR2.Index)
                        str = CommonUserControl.ControlCommonCscont.myLanguageList[495].CurrentDisplay;
                    else if (e.ColumnIndex == this.clR3.Index)
                        str = CommonUserControl.ControlCommonCscont.myLanguageList[496].CurrentDisplay;
                    // The Contains check stops the suffix from being appended again on every
                    // header repaint.
                    if (!this.Columns[e.ColumnIndex].HeaderCell.Value.ToString().Contains(str))
                        this.Columns[e.ColumnIndex].HeaderCell.Value = this.Columns[e.ColumnIndex].HeaderCell.Value + str;
                }
            }
            e.PaintContent(e.CellBounds);
            e.Handled = true;
        }

        private void MainGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Changes made while ShowDryContactlInfo runs are not written back to the sensors.
                if (isLoad) return;
                if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
                if (this[e.ColumnIndex, e.RowIndex].Value == null) return;
                // With FullRowSelect the selection covers whole rows, so this copies the new value
                // into the same column of every selected row, letting one edit apply to several
                // channels.
                for (int i = 0; i < this.SelectedCells.Count; i++)
                {
                    if (this.SelectedCells[i].ColumnIndex == e.ColumnIndex)
                    {
                        this.SelectedCells[i].Value = this[e.ColumnIndex, e.RowIndex].Value;
                    }
                }
                //combo 为空不进行操作
                if (this[e.ColumnIndex, e.RowIndex].Value.ToString() == "") return;

                string val = this[e.ColumnIndex, e.RowIndex].Value.ToString();
                // The sensor is found by the row's channel-number text, not by row position; a row
                // showing 3 updates the sensor whose ChannelID is 3.
                TemperatureSensor temptmp = DryContactTmp.myTemperatureSensor.Where(p => p.ChannelID.ToString() == this[clChn.Index, e.RowIndex].Value.ToString()).FirstOrDefault();

                if (e.ColumnIndex == clEnable.Index)
                {
                    if (val.ToLower() == "true")
                    {
                        // Checking the box restores the type shown in the row's combo: the second
                        // item gives IndexOf 1 and ChannelType 2, and text not in the list gives
                        // -1 and so 0.
                        temptmp.ChannelType = Convert.ToByte(clChannelType.Items.IndexOf(this[clChannelType.Index, e.RowIndex].Value.ToString()) + 1);
                        this[clR1.Index, e.RowIndex].ReadOnly = false;
                        this[clR2.Index, e.RowIndex].ReadOnly = false;
                        this[clR3.Index, e.RowIndex].ReadOnly = false;
                        this[clChannelType.Index, e.RowIndex].ReadOnly = false;
                    }
                    else
                    {
                        // Zero falls outside 1 to 3, so on the next rebuild this row shows
                        // unchecked with the first type.
                        temptmp.ChannelType = 0;
                        this[clChannelType.Index, e.RowIndex].ReadOnly = true;
                        this[clR1.Index, e.RowIndex].ReadOnly = true;
                        this[clR2.Index, e.RowIndex].ReadOnly = true;
                        this[clR3.Index, e.RowIndex].ReadOnly = true;
                    }
                }
                else if (e.ColumnIndex == clChannelType.Index)
                {
                    temptmp.ChannelType = Convert.ToByte(clChannelType.Items.IndexOf(val) + 1);
                    // Only type 3, the third combo item, allows R1 to R3 input; types 1 and 2 lock
                    // those cells.
                    if (temptmp.ChannelType == 3)
                    {
                        this[clR1.Index, e.RowIndex].ReadOnly = false;
                        this[clR2.Index, e.RowIndex].ReadOnly = false;
                        this[clR3.Index, e.RowIndex].ReadOnly = false;
                    }
                    else
                    {
                        this[clR1.Index, e.RowIndex].ReadOnly = true;
                        this[clR2.Index, e.RowIndex].ReadOnly = true;
                        this[clR3.Index, e.RowIndex].ReadOnly = true;
                    }
                }
                else if (e.ColumnIndex == clR1.Index)
                {

                    // The text, the range 0 to 65535 and the cell go to IsNumStringMode, and its
                    // result is stored as R1; the column's MaxInputLength of 5 already caps the
                    // typed length.
                    temptmp.R1 = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(val, 0, 65535, this[e.ColumnIndex, e.RowIndex]));
                }
                else if (e.ColumnIndex == clR2.Index)
                {

                    temptmp.R2 = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(val, 0, 65535, this[e.ColumnIndex, e.RowIndex]));
                }
                else if (e.ColumnIndex == clR3.Index)
                {

                    temptmp.R3 = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(val, 0, 65535, this[e.ColumnIndex, e.RowIndex]));
                }


            }
            catch (Exception f)
            {
                // Any failure, such as a conversion that throws, is written to debug output and
                // the edit goes no further.
                Debug.WriteLine(f.ToString());
            }
        }

        private void MainGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Odd row indexes get light grey, giving alternating stripes.
            if (e.RowIndex % 2 != 0)
            {
                this.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            }

            // The enable flag decides the type cell; ShowDryContactlInfo always puts a bool in
            // this cell.
            if (this[clEnable.Index, e.RowIndex].Value.ToString().ToLower() == "true")
            {
                this[clR1.Index, e.RowIndex].ReadOnly = false;
                this[clR2.Index, e.RowIndex].ReadOnly = false;
                this[clR3.Index, e.RowIndex].ReadOnly = false;
                this[clChannelType.Index, e.RowIndex].ReadOnly = false;
            }
            else
            {
                this[clChannelType.Index, e.RowIndex].ReadOnly = true;
                this[clR1.Index, e.RowIndex].ReadOnly = true;
                this[clR2.Index, e.RowIndex].ReadOnly = true;
                this[clR3.Index, e.RowIndex].ReadOnly = true;
            }

            // This second pass overrides the R-cell state set above: R1 to R3 end up editable only
            // when the type is the third item (index 2), matching the ChannelType 3 rule in
            // CellValueChanged.
            var typeindex = this.clChannelType.Items.IndexOf(this[clChannelType.Index, e.RowIndex].Value.ToString());
            if (typeindex==2)
            {
                this[clR1.Index, e.RowIndex].ReadOnly = false;
                this[clR2.Index, e.RowIndex].ReadOnly = false;
                this[clR3.Index, e.RowIndex].ReadOnly = false;
            }
            else
            {
                this[clR1.Index, e.RowIndex].ReadOnly = true;
                this[clR2.Index, e.RowIndex].ReadOnly = true;
                this[clR3.Index, e.RowIndex].ReadOnly = true;
            }

        }

        /// <summary>
        /// Designer-style setup: the column order here fixes the positions used by the row arrays
        /// in ShowDryContactlInfo, and the three event handlers are attached at the end.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.clGuid = new DataGridViewTextBoxColumn();
            this.clEnable = new CustomCheckBoxColumn();
            this.clChn = new DataGridViewTextBoxColumn();
            this.clChannelType = new CustomComboBoxDatagridvieColumn();
            this.clR1 = new DataGridViewTextBoxColumn();
            this.clR2 = new DataGridViewTextBoxColumn();
            this.clR3 = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // clGuid
            // 
            this.clGuid.FillWeight = 45.81104F;
            this.clGuid.HeaderText = "Enable";
            this.clGuid.Name = "clGuid";
            this.clGuid.Resizable = DataGridViewTriState.False;
            this.clGuid.Visible = false;
            // 
            // clEnable
            // 
            this.clEnable.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clEnable.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clEnable.FillWeight = 4.555F;
            this.clEnable.HeaderText = "Enable";
            this.clEnable.MinimumWidth = 40;
            this.clEnable.Name = "clEnable";
            this.clEnable.Resizable = DataGridViewTriState.False;
            this.clEnable.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clEnable.Width = 53;
            // 
            // clChn
            // 
            this.clChn.FillWeight = 8.313F;
            this.clChn.HeaderText = "CH No.";
            this.clChn.Name = "clChn";
            this.clChn.ReadOnly = true;
            this.clChn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clChn.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clChannelType
            // 
            this.clChannelType.FillWeight = 22.82F;
            this.clChannelType.HeaderText = "Resistance type";
            this.clChannelType.isDropDown = true;
            this.clChannelType.Name = "clChannelType";
            this.clChannelType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clChannelType.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clR1
            // 
            this.clR1.FillWeight = 22.82F;
            this.clR1.HeaderText = "R1";
            this.clR1.MaxInputLength = 5;
            this.clR1.Name = "clR1";
            this.clR1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clR1.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clR2
            // 
            this.clR2.FillWeight = 22.82F;
            this.clR2.HeaderText = "R2";
            this.clR2.MaxInputLength = 5;
            this.clR2.Name = "clR2";
            this.clR2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clR2.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clR3
            // 
            this.clR3.FillWeight = 22.82F;
            this.clR3.HeaderText = "R3";
            this.clR3.MaxInputLength = 5;
            this.clR3.Name = "clR3";
            this.clR3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clR3.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // DryContactResistanceDataGridView
            // 
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeColumns = false;
            this.AllowUserToResizeRows = false;
            this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.BackgroundColor = Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(232, 232, 232);
            this.ColumnHeadersDefaultCellStyle.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(102, 102, 102);
            this.ColumnHeadersDefaultCellStyle.SelectionBackColor = Color.FromArgb(232, 232, 232);
            this.ColumnHeadersDefaultCellStyle.SelectionForeColor = Color.FromArgb(102, 102, 102);
            this.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.ColumnHeadersHeight = 26;
            this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Columns.AddRange(new DataGridViewColumn[] {
            this.clGuid,
            this.clEnable,
            this.clChn,
            this.clChannelType,
            this.clR1,
            this.clR2,
            this.clR3});
            this.Cursor = Cursors.Default;
            this.EditMode = DataGridViewEditMode.EditOnEnter;
            this.EnableHeadersVisualStyles = false;
            this.GridColor = Color.White;
            this.RowHeadersVisible = false;
            this.RowHeadersWidth = 48;
            this.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            this.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.RowTemplate.DefaultCellStyle.ForeColor = Color.FromArgb(34, 34, 34);
            this.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(223, 235, 255);
            this.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.FromArgb(34, 34, 34);
            this.RowTemplate.Height = 26;
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Size = new Size(766, 425);
            this.TabIndex = 51;
            this.CellPainting += new DataGridViewCellPaintingEventHandler(this.MainGrid_CellPainting);
            this.CellValueChanged += new DataGridViewCellEventHandler(this.MainGrid_CellValueChanged);
            this.RowsAdded += new DataGridViewRowsAddedEventHandler(this.MainGrid_RowsAdded);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
