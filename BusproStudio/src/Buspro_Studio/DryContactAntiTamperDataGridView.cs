/*
 * Shows the anti-tamper entries of one DryContact device in an editable grid, with one row per
 * item of its myAntiDemolition list, and writes edits back to those items. The constructor builds
 * the columns in Initialize and then fills the rows with ShowDryContactAntiTamperInfo, while the
 * isLoad flag keeps CellValueChanged from reacting. Later user edits pass through
 * CellValueChanged, which finds the matching item by channel number, switches whether the two
 * voltage cells can be edited, and keeps the Opened value no greater than the Closed value.
 * Clicking an Operate cell sends a one-byte request through HDLUDP and puts the reply byte into
 * the neighbouring voltage cell, which again passes through CellValueChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Resources;
using System.Diagnostics;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    class DryContactAntiTamperDataGridView : BaseDataGirdViewControl
    {
        /// <summary>
        /// The column fields are created in Initialize. Their Index values follow the order given
        /// to Columns.AddRange, and the row arrays in ShowDryContactAntiTamperInfo depend on that
        /// order.
        /// </summary>
        private CustomCheckBoxColumn clEnable;
        private DataGridViewTextBoxColumn clChn;
        private DataGridViewTextBoxColumn clOFFVoltage;
        private DataGridViewTextBoxColumn clReadOFF;
        private DataGridViewTextBoxColumn clOnVoltage;
        private DataGridViewTextBoxColumn clReadOn;
        /// <summary>
        /// Hidden column in which each row stores its source anti-tamper item.
        /// </summary>
        public DataGridViewTextBoxColumn clObject;
        /// <summary>
        /// Device whose myAntiDemolition list feeds the rows. It stays null with the parameterless
        /// constructor, and the fill and edit paths dereference it, so they need the constructor
        /// that takes a device.
        /// </summary>
        DryContact DryContactTmp = null;

        /// <summary>
        /// True while rows are being filled. During that time CellValueChanged ignores values
        /// written by code, and a nested call to ShowDryContactAntiTamperInfo returns at once.
        /// </summary>
        bool isLoad = false;

        public DryContactAntiTamperDataGridView()
        {
            Initialize();

        }

        /// <summary>
        /// Initialize must run before the text loading and the fill, because both need the columns
        /// to exist. The fill comes last, so every handler is already wired, including RowsAdded
        /// for the row colours.
        /// </summary>
        public DryContactAntiTamperDataGridView(DryContact temp)
        {
            DryContactTmp = temp;
            Initialize();
            Tag = "364:273:12:38:12:26:26";

            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            DryContactTmp.PropertyChanged += new DeviceBasic.PropertyChangeDelegate(RelayTmp_PropertyChanged);
            ShowDryContactAntiTamperInfo();
        }

        /// <summary>
        /// Subscribed in the constructor but has an empty body, so device property changes do not
        /// refresh the grid. Calling ShowDryContactAntiTamperInfo is the way to redraw it.
        /// </summary>
        void RelayTmp_PropertyChanged(object obj, object function, object propervalue, string propertyname)
        {
        }

        /// <summary>
        /// Rebuilds every row from the device list. The edit handlers are muted by isLoad until the
        /// end, so nothing written here reaches the model.
        /// </summary>
        public void ShowDryContactAntiTamperInfo()
        {
            if (isLoad)
                return;
            isLoad = true;
            Rows.Clear();
            // With more than four entries, the control width and Tag layout string are reset. With
            // four or fewer, they keep their current values.
            if (DryContactTmp.myAntiDemolition.Count > 4)
            {
                Width = 364;
                Tag = "364:273:12:38:12:26:26";
            }
            foreach (var t in DryContactTmp.myAntiDemolition)
            {
                // The array order matches the columns. The item's ONVoltage goes into clOFFVoltage
                // ("Opened") and its OFFVoltage into clOnVoltage ("Closed"), and CellValueChanged
                // writes them back the same crossed way. Both Operate cells show the same language
                // entry.
                object[] value = { t.Enable == 1, t.DryContactID.ToString(), t.ONVoltage.ToString(), ControlCommonCscont.myLanguageList[212].CurrentDisplay, t.OFFVoltage.ToString(), ControlCommonCscont.myLanguageList[212].CurrentDisplay, t };
                Rows.Add(value);
            }
            // Voltage cells are editable only on rows whose Enable box is ticked; for example,
            // Enable 0 makes both cells read-only.
            for (int i = 0; i < Rows.Count; i++)
            {
                if (this[clEnable.Index, i].Value.ToString().ToLower() == "true")
                {
                    this[clOFFVoltage.Index, i].ReadOnly = false;
                    this[clOnVoltage.Index, i].ReadOnly = false;
                }
                else
                {
                    this[clOFFVoltage.Index, i].ReadOnly = true;
                    this[clOnVoltage.Index, i].ReadOnly = true;
                }
            }
            isLoad = false;
        }

        /// <summary>
        /// Paints each cell itself: background first, then content, then Handled = true stops the
        /// default painting. Headers of every column except Enable get a 2-pixel left padding here.
        /// </summary>
        private void MainGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.PaintBackground(e.CellBounds, true);
            if (e.ColumnIndex >= 0 && e.ColumnIndex != clEnable.Index)
            {
                if (e.RowIndex < 0)
                {
                    Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
                }
            }
            e.PaintContent(e.CellBounds);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;

            e.Handled = true;
        }

        private void MainGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (isLoad)
                    return;
                if (e.ColumnIndex < 0 || e.RowIndex < 0)
                {
                    return;
                }
                // Null and empty values are ignored, so clearing a cell leaves the model
                // unchanged.
                if (this[e.ColumnIndex, e.RowIndex].Value == null)
                    return;
                var value = this[e.ColumnIndex, e.RowIndex].Value.ToString();
                if (value == "")
                    return;
                // Rows are matched to model items by comparing the channel text with DryContactID
                // as a string. FirstOrDefault takes the first match if IDs repeat.
                var AntiDemolitionTmp = DryContactTmp.myAntiDemolition.Where(p => p.DryContactID.ToString() == this[clChn.Index, e.RowIndex].Value.ToString()).FirstOrDefault();
                if (e.ColumnIndex == clEnable.Index)
                {
                    if (value.ToLower() == "true")
                    {
                        AntiDemolitionTmp.Enable = 1;
                        this[clOFFVoltage.Index, e.RowIndex].ReadOnly = false;
                        this[clOnVoltage.Index, e.RowIndex].ReadOnly = false;
                    }
                    else
                    {
                        AntiDemolitionTmp.Enable = 0;
                        this[clOFFVoltage.Index, e.RowIndex].ReadOnly = true;
                        this[clOnVoltage.Index, e.RowIndex].ReadOnly = true;
                    }
                }
                else if (e.ColumnIndex == clOFFVoltage.Index)
                {
                    // Keeps Opened ≤ Closed. If Opened is set to 80 while Closed holds 60, the
                    // cell is reset to 60. That assignment raises CellValueChanged again; the
                    // nested call sees 60 as not greater than 60 and stores it, and the outer call
                    // then stores 60 once more.
                    if (Convert.ToByte(this[e.ColumnIndex, e.RowIndex].Value.ToString()) >
                        Convert.ToByte(this[clOnVoltage.Index, e.RowIndex].Value.ToString()))
                        this[e.ColumnIndex, e.RowIndex].Value = this[clOnVoltage.Index, e.RowIndex].Value;
                    AntiDemolitionTmp.ONVoltage = Convert.ToByte(this[e.ColumnIndex, e.RowIndex].Value.ToString().IsNumStringMode(0, 100, this[e.ColumnIndex, e.RowIndex]));
                }
                else if (e.ColumnIndex == clOnVoltage.Index)
                {
                    // Mirror rule: Closed may not fall below Opened. For example, Closed 20 with
                    // Opened 50 becomes 50.
                    if (Convert.ToByte(this[e.ColumnIndex, e.RowIndex].Value.ToString()) <
                        Convert.ToByte(this[clOFFVoltage.Index, e.RowIndex].Value.ToString()))
                        this[e.ColumnIndex, e.RowIndex].Value = this[clOFFVoltage.Index, e.RowIndex].Value;
                    AntiDemolitionTmp.OFFVoltage = Convert.ToByte(this[e.ColumnIndex, e.RowIndex].Value.ToString().IsNumStringMode(0, 100, this[e.ColumnIndex, e.RowIndex]));
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as text that Convert.ToByte cannot turn into 0–255 or a
                // channel with no matching item, goes only to debug output. In that case the model
                // field keeps its old value.
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Odd row indices (1, 3, …) get a light grey background for banding. Both Operate columns
        /// get blue text, including when selected.
        /// </summary>
        private void MainGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (e.RowIndex % 2 != 0)
            {
                Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
            Rows[e.RowIndex].Cells[clReadOFF.Index].Style.ForeColor = ControlCommonCscont.SelectedColorBlue;
            Rows[e.RowIndex].Cells[clReadOFF.Index].Style.SelectionForeColor = ControlCommonCscont.SelectedColorBlue;
            Rows[e.RowIndex].Cells[clReadOn.Index].Style.ForeColor = ControlCommonCscont.SelectedColorBlue;
            Rows[e.RowIndex].Cells[clReadOn.Index].Style.SelectionForeColor = ControlCommonCscont.SelectedColorBlue;
        }


        /// <summary>
        /// Builds the columns and the grid's look between BeginInit/SuspendLayout and
        /// EndInit/ResumeLayout. The four handlers are attached last, so the setup steps before
        /// them raise none of them.
        /// </summary>
        private void Initialize()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DryContactAntiTamperDataGridView));
            clEnable = new CommonUserControl.CustomCheckBoxColumn();
            clChn = new DataGridViewTextBoxColumn();
            clOFFVoltage = new DataGridViewTextBoxColumn();
            clReadOFF = new DataGridViewTextBoxColumn();
            clOnVoltage = new DataGridViewTextBoxColumn();
            clReadOn = new DataGridViewTextBoxColumn();
            clObject = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // 
            // clEnable
            // 
            clEnable.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            clEnable.DefaultCellStyle.Padding = new Padding(8, 0, 0, 0);
            clEnable.FillWeight = 13f;
            clEnable.HeaderText = "Enable";
            clEnable.MinimumWidth = 40;
            clEnable.Name = "clEnable";
            clEnable.Resizable = DataGridViewTriState.False;
            clEnable.SortMode = DataGridViewColumnSortMode.NotSortable;
            clEnable.Width = 53;
            // 
            // clChn
            // 
            clChn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            clChn.FillWeight = 14.187f;
            clChn.HeaderText = "CH No.";
            clChn.Name = "clChn";
            clChn.ReadOnly = true;
            clChn.SortMode = DataGridViewColumnSortMode.NotSortable;
            clChn.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clOFFVoltage
            // 
            clOFFVoltage.FillWeight = 14.187f;
            clOFFVoltage.HeaderText = "Opened";
            // Typing is limited to three characters, so values up to 999 can be entered. The range
            // is handled in CellValueChanged when the value is converted and stored.
            clOFFVoltage.MaxInputLength = 3;
            clOFFVoltage.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            clOFFVoltage.Name = "clOFFVoltage";
            clOFFVoltage.SortMode = DataGridViewColumnSortMode.NotSortable;
            clOFFVoltage.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clReadOFF
            // 
            clReadOFF.FillWeight = 21.52f;
            clReadOFF.HeaderText = "Operate";
            clReadOFF.Name = "clReadOFF";
            clReadOFF.ReadOnly = true;
            clReadOFF.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            clReadOFF.SortMode = DataGridViewColumnSortMode.NotSortable;
            clOFFVoltage.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            // 
            // clOnVoltage
            // 
            clOnVoltage.FillWeight = 14.187f;
            clOnVoltage.HeaderText = "Closed";
            clOnVoltage.MaxInputLength = 3;
            clOnVoltage.Name = "clOnVoltage";
            clOnVoltage.SortMode = DataGridViewColumnSortMode.NotSortable;
            clOnVoltage.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clReadOn
            // 
            clReadOn.FillWeight = 21.52f;
            clReadOn.HeaderText = "Operate";
            clReadOn.Name = "clReadOn";
            clReadOn.ReadOnly = true;
            clReadOn.SortMode = DataGridViewColumnSortMode.NotSortable;
            clReadOn.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clObject
            // 
            clObject.FillWeight = 21.52f;
            clObject.HeaderText = "";
            clObject.Name = "clObject";
            clObject.ReadOnly = true;
            clObject.Visible = false;
            clObject.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // DryContactAntiTamperDataGridView
            // 
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeColumns = false;
            AllowUserToResizeRows = false;
            // Columns that set their own AutoSizeMode size to their displayed cells. The remaining
            // columns share the leftover width by FillWeight.
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            BackgroundColor = Color.White;
            BorderStyle = System.Windows.Forms.BorderStyle.None;
            CellBorderStyle = DataGridViewCellBorderStyle.None;
            ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(232, 232, 232);
            ColumnHeadersDefaultCellStyle.Font = new Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(102, 102, 102);
            ColumnHeadersDefaultCellStyle.SelectionBackColor = Color.FromArgb(232, 232, 232);
            ColumnHeadersDefaultCellStyle.SelectionForeColor = Color.FromArgb(102, 102, 102);
            ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            ColumnHeadersHeight = 26;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // This order fixes each column's Index, which must match the value arrays built in
            // ShowDryContactAntiTamperInfo.
            Columns.AddRange(new DataGridViewColumn[]{
            clEnable,
            clChn,
            clOFFVoltage,
            clReadOFF,
            clOnVoltage,
            clReadOn,
            clObject});
            Cursor = Cursors.Default;
            // A cell starts editing as soon as it is entered, with no extra click or key needed.
            EditMode = DataGridViewEditMode.EditOnEnter;
            EnableHeadersVisualStyles = false;
            GridColor = Color.White;
            RowHeadersVisible = false;
            ScrollBars = ScrollBars.Vertical;
            RowHeadersWidth = 48;
            RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.NotSet;
            RowTemplate.DefaultCellStyle.BackColor = Color.White;
            RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            RowTemplate.DefaultCellStyle.ForeColor = Color.FromArgb(34, 34, 34);
            RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(223, 235, 255);
            RowTemplate.DefaultCellStyle.SelectionForeColor = Color.FromArgb(34, 34, 34);
            RowTemplate.Height = 26;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Size = new System.Drawing.Size(766, 425);
            TabIndex = 51;
            this.CellMouseClick += new DataGridViewCellMouseEventHandler(DryContactAntiTamperDataGridView_CellMouseClick);
            this.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(MainGrid_CellPainting);
            this.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(MainGrid_CellValueChanged);
            this.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(MainGrid_RowsAdded);
            //恢复布局
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Only clicks on data rows of the two Operate columns do anything. The cursor is set back
        /// to the default on every click.
        /// </summary>
        void DryContactAntiTamperDataGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (DryContactTmp != null && e.RowIndex >= 0)
            {
                if (e.ColumnIndex == clReadOFF.Index || e.ColumnIndex == clReadOn.Index)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    byte[] snd_buf = new byte[1];
                    // The request byte is the zero-based channel: CH No. 1 gives 0, and CH No. 8
                    // gives 7.
                    snd_buf[0] = (byte)(Convert.ToInt32(this[clChn.Index, e.RowIndex].Value.ToString()) - 1);
                    // snd_buf is passed by ref. When the call returns true, offset 26 is read from
                    // the array left in it, so the code relies on the call having put a longer
                    // array there.
                    if (HDLUDP.AddBufToSndList(ref snd_buf, 4972, DryContactTmp.SubnetID, DryContactTmp.DeviceID,
                      false, true, false,
                      DryContactTmp.DeviceIP, DryContactTmp))
                    {
                        // Writing the reply into a voltage cell raises CellValueChanged. That
                        // applies the Opened/Closed ordering and stores the value in the model,
                        // unless the row's Enable state blocks nothing and the value is empty or
                        // invalid.
                        if (e.ColumnIndex == clReadOFF.Index)
                            this[clOFFVoltage.Index, e.RowIndex].Value = snd_buf[26];
                        else if (e.ColumnIndex == clReadOn.Index)
                            this[clOnVoltage.Index, e.RowIndex].Value = snd_buf[26];
                    }
                }
            }
            Cursor.Current = Cursors.Default;
        }
    }
}
