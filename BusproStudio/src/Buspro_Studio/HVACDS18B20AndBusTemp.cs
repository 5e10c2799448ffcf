/*
 * Shows and edits the two temperature sources of an HVAC unit's first function as a two-row grid,
 * one row per source, and writes each edit straight back into that function's DS18B20 info object.
 * ShowDryContactlInfo builds the rows from the model and puts the model object itself in a hidden
 * column, so MainGrid_CellValueChanged can find it from whichever row was edited. The isLoad flag
 * is set while rows are filled so the value-changed handler ignores those programmatic writes. Row
 * 0 maps to the fields ending in 1 and row 1 to those ending in 2.
 */
#pragma warning disable 0108

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    ///     Hvac DS18B20 方案
    /// </summary>
    [ToolboxItem(false)]
    internal class HVACDS18B20AndBusTemp : BaseDataGirdViewControl
    {
        /* Variable */

        private HVAC HVACTmp;

        private DataGridViewTextBoxColumn clGuid;
        private DataGridViewTextBoxColumn clChn;
        /// <summary>
        /// Checkbox for bit 0 of the row's SourceEnable value.
        /// </summary>
        private CustomCheckBoxColumn clDS18B20Enable;
        private DataGridViewTextBoxColumn clDS18B20ID;
        /// <summary>
        /// Checkbox for bit 1 of the row's SourceEnable value.
        /// </summary>
        private CustomCheckBoxColumn clBroadcastEnable;
        private DataGridViewTextBoxColumn clSubnetID;
        private DataGridViewTextBoxColumn clDeviceID;
        private DataGridViewTextBoxColumn clChannel;
        /// <summary>
        /// Shows the stored compensation minus 10, so the -5 to 5 range on screen maps to stored
        /// values 5 to 15.
        /// </summary>
        private CustomComboBoxDatagridvieColumn clTemperatureCompensation;
        /// <summary>
        /// Read-only text built in ShowDryContactlInfo from the stored temperature and its unit
        /// flag.
        /// </summary>
        private DataGridViewTextBoxColumn clCurrentTemperature;
        /// <summary>
        /// Hidden column whose cells hold the HVACDS18B20Info object itself; both rows point at the
        /// same object, so the row index alone decides which numbered fields an edit touches.
        /// </summary>
        private DataGridViewTextBoxColumn clObject;
        private ProjectStruct projectStructTmp;
        private PictureBox pic3;
        private PictureBox pic4;

        /// <summary>
        ///     是否加载完成标志
        /// </summary>
        private bool isLoad;

        public HVACDS18B20AndBusTemp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the HVAC model before the columns are built; the grid stays empty until
        /// ShowDryContactlInfo is called.
        /// </summary>
        public HVACDS18B20AndBusTemp(HVAC temp, ProjectStruct projectStruct)
        {
            HVACTmp = temp;
            projectStructTmp = projectStruct;
            InitializeComponent();

            Tag =
                "0:320:12:212:12:26:26";

            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        /// <summary>
        /// Rebuilds the grid from the first HVAC function, clearing and refilling both rows on
        /// every call; when there is no model or it has no functions the grid is left empty.
        /// </summary>
        public void ShowDryContactlInfo()
        {
            // Returning while isLoad is set stops a nested call from clearing and refilling the
            // rows mid-build; the flag also tells MainGrid_CellValueChanged to ignore the cell
            // writes that Rows.Add causes.
            if (isLoad) return;
            isLoad = true;
            Rows.Clear();
            if (HVACTmp != null && HVACTmp.myHVACFunction.Count > 0)
            {
                var tempfunction = HVACTmp.myHVACFunction[0];

                //该功能点的第一个温度
                var displayTemperature = tempfunction.myHVACDS18B20Info.Temperature1 +
                                         (tempfunction.myHVACDS18B20Info.TemperatureUnit1 == 1
                                             ? CsConst.TemperatureUnitF
                                             : CsConst.TemperatureUnitC);
                // Raw values above 128 are shown as negative: for example 133 gives "-5" followed
                // by the unit, where TemperatureUnit1 of 1 selects Fahrenheit and any other value
                // Celsius.
                if (tempfunction.myHVACDS18B20Info.Temperature1 > 128)
                    displayTemperature = "-" + (tempfunction.myHVACDS18B20Info.Temperature1 - 128) +
                                         (tempfunction.myHVACDS18B20Info.TemperatureUnit1 == 1
                                             ? CsConst.TemperatureUnitF
                                             : CsConst.TemperatureUnitC);
                // The array order must match the column order added in InitializeComponent: hidden
                // guid, row number 1, DS18B20 bit 0, sensor ID, bus bit 1, subnet, device,
                // channel, compensation minus 10 (stored 12 shows 2), display text, then the model
                // object for the hidden column.
                object[] itmparray =
                {
                    tempfunction.FunctionGuid,
                    1,
                    CommonFunction.GetBit(tempfunction.myHVACDS18B20Info.SourceEnable1, 0) == 1,
                    tempfunction.myHVACDS18B20Info.DS18B20ID1,
                    CommonFunction.GetBit(tempfunction.myHVACDS18B20Info.SourceEnable1, 1) == 1,
                    tempfunction.myHVACDS18B20Info.SubnetID1.ToString(),
                    tempfunction.myHVACDS18B20Info.DeviceID1.ToString(),
                    tempfunction.myHVACDS18B20Info.ChannelID1.ToString(),
                    tempfunction.myHVACDS18B20Info.TemperaturCompensation1 - 10,
                    displayTemperature,
                    tempfunction.myHVACDS18B20Info
                };
                Rows.Add(itmparray);

                //该功能点的第二个温度
                displayTemperature = tempfunction.myHVACDS18B20Info.Temperature2 +
                                     (tempfunction.myHVACDS18B20Info.TemperatureUnit2 == 1
                                         ? CsConst.TemperatureUnitF
                                         : CsConst.TemperatureUnitC);
                // Same sign rule as for the first source, applied to Temperature2 and
                // TemperatureUnit2.
                if (tempfunction.myHVACDS18B20Info.Temperature2 > 128)
                    displayTemperature = "-" + (tempfunction.myHVACDS18B20Info.Temperature2 - 128) +
                                         (tempfunction.myHVACDS18B20Info.TemperatureUnit2 == 1
                                             ? CsConst.TemperatureUnitF
                                             : CsConst.TemperatureUnitC);
                itmparray = new object[]
                {
                    tempfunction.FunctionGuid,
                    2,
                    CommonFunction.GetBit(tempfunction.myHVACDS18B20Info.SourceEnable2, 0) == 1,
                    tempfunction.myHVACDS18B20Info.DS18B20ID2,
                    CommonFunction.GetBit(tempfunction.myHVACDS18B20Info.SourceEnable2, 1) == 1,
                    tempfunction.myHVACDS18B20Info.SubnetID2.ToString(),
                    tempfunction.myHVACDS18B20Info.DeviceID2.ToString(),
                    tempfunction.myHVACDS18B20Info.ChannelID2.ToString(),
                    tempfunction.myHVACDS18B20Info.TemperaturCompensation2 - 10,
                    displayTemperature,
                    tempfunction.myHVACDS18B20Info
                };
                Rows.Add(itmparray);
            }
            // Cleared only after both rows are added, so later user edits reach the model again.
            isLoad = false;
        }

        #region 表头处理文本框居左和设置列宽度为全部列占用的百分比

        /// <summary>
        /// Paints each cell by hand and sets Handled so the default painting is skipped; header
        /// cells also get a 2-pixel left padding.
        /// </summary>
        private void MainGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.PaintBackground(e.CellBounds, true);
            if (e.RowIndex < 0)
            {
                Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
                if (e.ColumnIndex == clTemperatureCompensation.Index)
                {
                    var tempStr = "(-5~+5)";
                    // The header value is checked for an opening parenthesis so the range text is
                    // appended once, not on every repaint.
                    if (!Columns[e.ColumnIndex].HeaderCell.Value.ToString().Contains("("))
                        Columns[e.ColumnIndex].HeaderCell.Value = Columns[e.ColumnIndex].HeaderCell.Value.ToString() +
                                                                  tempStr;
                }
            }
            e.PaintContent(e.CellBounds);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            e.Handled = true;
        }

        #endregion

        /// <summary>
        /// Writes one edited cell back into the model. Edits are ignored while rows are loading,
        /// for header or row-header cells, and for empty values. Any exception, such as a value
        /// Convert.ToByte cannot fit, is caught and written to debug output; the field and the save
        /// flag then stay unchanged for that edit.
        /// </summary>
        private void MainGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (isLoad)
                    return;
                if (e.ColumnIndex < 0 || e.RowIndex < 0)
                    return;
                if (this[e.ColumnIndex, e.RowIndex].Value == null)
                    return;
                if (this[e.ColumnIndex, e.RowIndex].Value.ToString() == "")
                    return;

                var str = this[e.ColumnIndex, e.RowIndex].Value.ToString();

                // The model object comes from the hidden column of the edited row rather than from
                // HVACTmp, so the edit lands on the object the row was built from.
                var myDS18B20Info = (HVACFunction.HVACDS18B20Info) this[clObject.Index, e.RowIndex].Value;

                if (e.ColumnIndex == clDS18B20Enable.Index) //温度感应器
                {
                    if (e.RowIndex == 0)
                    {
                        // Checkbox values arrive as text, so "True" or "true" sets the bit and
                        // anything else clears it.
                        if (str.ToLower() == "true")
                            myDS18B20Info.SourceEnable1 = CommonFunction.SetBit(myDS18B20Info.SourceEnable1, 0);
                        else
                            myDS18B20Info.SourceEnable1 = CommonFunction.ClearBit(myDS18B20Info.SourceEnable1, 0);
                    }
                    else if (e.RowIndex == 1)
                    {
                        if (str.ToLower() == "true")
                            myDS18B20Info.SourceEnable2 = CommonFunction.SetBit(myDS18B20Info.SourceEnable2, 0);
                        else
                            myDS18B20Info.SourceEnable2 = CommonFunction.ClearBit(myDS18B20Info.SourceEnable2, 0);
                    }
                }
                else if (e.ColumnIndex == clDS18B20ID.Index)
                {
                    if (e.RowIndex == 0)
                    {
                        // The text goes to ControlCommonFunction.IsNumStringMode together with the
                        // 0 to 255 bounds and the cell, and its result must convert to a byte.
                        myDS18B20Info.DS18B20ID1 = Convert.ToByte(ControlCommonFunction.IsNumStringMode(str, 0L, 255L,
                            this[e.ColumnIndex, e.RowIndex], false, false));
                    }
                    else if (e.RowIndex == 1)
                    {
                        myDS18B20Info.DS18B20ID2 = Convert.ToByte(ControlCommonFunction.IsNumStringMode(str, 0L, 255L,
                            this[e.ColumnIndex, e.RowIndex], false, false));
                    }
                }
                else if (e.ColumnIndex == clBroadcastEnable.Index)
                {
                    if (e.RowIndex == 0)
                    {
                        if (str.ToLower() == "true")
                            myDS18B20Info.SourceEnable1 = CommonFunction.SetBit(myDS18B20Info.SourceEnable1, 1);
                        else
                            myDS18B20Info.SourceEnable1 = CommonFunction.ClearBit(myDS18B20Info.SourceEnable1, 1);
                    }
                    else if (e.RowIndex == 1)
                    {
                        if (str.ToLower() == "true")
                            myDS18B20Info.SourceEnable2 = CommonFunction.SetBit(myDS18B20Info.SourceEnable2, 1);
                        else
                            myDS18B20Info.SourceEnable2 = CommonFunction.ClearBit(myDS18B20Info.SourceEnable2, 1);
                    }
                }
                else if (e.ColumnIndex == clSubnetID.Index)
                {
                    if (e.RowIndex == 0)
                    {
                        myDS18B20Info.SubnetID1 =
                            Convert.ToByte(ControlCommonFunction.IsNumStringMode(str, 0L, 255L,
                                this[e.ColumnIndex, e.RowIndex], false, false));
                    }
                    else if (e.RowIndex == 1)
                    {
                        myDS18B20Info.SubnetID2 =
                            Convert.ToByte(ControlCommonFunction.IsNumStringMode(str, 0L, 255L,
                                this[e.ColumnIndex, e.RowIndex], false, false));
                    }
                }
                else if (e.ColumnIndex == clDeviceID.Index)
                {
                    if (e.RowIndex == 0)
                    {
                        myDS18B20Info.DeviceID1 =
                            Convert.ToByte(ControlCommonFunction.IsNumStringMode(str, 0L, 255L,
                                this[e.ColumnIndex, e.RowIndex], false, false));
                    }
                    else if (e.RowIndex == 1)
                    {
                        myDS18B20Info.DeviceID2 =
                            Convert.ToByte(ControlCommonFunction.IsNumStringMode(str, 0L, 255L,
                                this[e.ColumnIndex, e.RowIndex], false, false));
                    }
                }
                else if (e.ColumnIndex == clChannel.Index)
                {
                    if (e.RowIndex == 0)
                    {
                        myDS18B20Info.ChannelID1 = Convert.ToByte(ControlCommonFunction.IsNumStringMode(str, 0L, 255L,
                            this[e.ColumnIndex, e.RowIndex], false, false));
                    }
                    else if (e.RowIndex == 1)
                    {
                        myDS18B20Info.ChannelID2 = Convert.ToByte(ControlCommonFunction.IsNumStringMode(str, 0L, 255L,
                            this[e.ColumnIndex, e.RowIndex], false, false));
                    }
                }
                else if (e.ColumnIndex == clTemperatureCompensation.Index)
                {
                    if (e.RowIndex == 0)
                    {
                        // The entered -5 to 5 is shifted by 10 before it is stored; for example -3
                        // is stored as 7 and 5 as 15, the inverse of the minus 10 used when the
                        // row is shown.
                        myDS18B20Info.TemperaturCompensation1 = Convert.ToByte(
                            Convert.ToInt32(
                                ControlCommonFunction.IsNumStringMode(str, -5L, 5L,
                                    this[e.ColumnIndex, e.RowIndex], false, false)) + 10);
                    }
                    else if (e.RowIndex == 1)
                    {
                        myDS18B20Info.TemperaturCompensation2 = Convert.ToByte(
                            Convert.ToInt32(
                                ControlCommonFunction.IsNumStringMode(str, -5L, 5L,
                                    this[e.ColumnIndex, e.RowIndex], false, false)) + 10);
                    }
                }

                // Any edited column that gets this far sets the flag, including one that matched
                // no branch above; the flag goes on the first function, the same one the rows were
                // built from.
                if (HVACTmp.myHVACFunction.Count > 0)
                    HVACTmp.myHVACFunction[0].isSaveHVACDS18B20Info = true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Centres the compensation cell of the new row and gives odd-numbered rows a light grey
        /// background; each Rows.Add adds one row, so e.RowIndex is that row, and row 1 ends up
        /// shaded differently from row 0.
        /// </summary>
        private void MainGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            Rows[e.RowIndex].Cells[clTemperatureCompensation.Index].Style.Alignment =
                DataGridViewContentAlignment.MiddleCenter;

            if (e.RowIndex % 2 != 0)
            {
                Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
        }

        /// <summary>
        /// Builds the eleven columns and the grid styling. Columns.AddRange fixes the column order
        /// that the object arrays in ShowDryContactlInfo rely on. The compensation column takes
        /// single numbers from -5 to 5, and the guid and model columns are hidden. Every visible
        /// column is made not sortable, which keeps row 0 and row 1 tied to sources 1 and 2, as
        /// MainGrid_CellValueChanged assumes.
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle21 = new DataGridViewCellStyle();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(DryContactTemperatureBroadcastDataGridView));
            clGuid = new DataGridViewTextBoxColumn();
            clChn = new DataGridViewTextBoxColumn();
            clDS18B20Enable = new CustomCheckBoxColumn();
            clDS18B20ID = new DataGridViewTextBoxColumn();
            clBroadcastEnable = new CustomCheckBoxColumn();
            clSubnetID = new DataGridViewTextBoxColumn();
            clDeviceID = new DataGridViewTextBoxColumn();
            clChannel = new DataGridViewTextBoxColumn();
            clTemperatureCompensation = new CustomComboBoxDatagridvieColumn();
            clCurrentTemperature = new DataGridViewTextBoxColumn();
            clObject = new DataGridViewTextBoxColumn();
            pic3 = new PictureBox();
            pic4 = new PictureBox();
            ((ISupportInitialize) pic3).BeginInit();
            ((ISupportInitialize) pic4).BeginInit();
            ((ISupportInitialize) this).BeginInit();
            SuspendLayout();
            // 
            // clGuid
            // 
            clGuid.FillWeight = 45.81104F;
            clGuid.HeaderText = "";
            clGuid.Name = "clGuid";
            clGuid.Resizable = DataGridViewTriState.False;
            clGuid.Visible = false;
            // 
            // clChn
            // 
            clChn.FillWeight = 8.513F;
            clChn.HeaderText = "NO.";
            clChn.Name = "clChn";
            clChn.ReadOnly = true;
            clChn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            clChn.SortMode = DataGridViewColumnSortMode.NotSortable;
            clChn.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clCurrentTemperature
            // 
            clCurrentTemperature.FillWeight = 22.82F;
            clCurrentTemperature.HeaderText = "Current temp.";
            clCurrentTemperature.Name = "clCurrentTemperature";
            clCurrentTemperature.ReadOnly = true;
            clCurrentTemperature.SortMode = DataGridViewColumnSortMode.NotSortable;
            clCurrentTemperature.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clTemperatureCompensation
            // 
            clTemperatureCompensation.FillWeight = 22.82F;
            clTemperatureCompensation.HeaderText = "Compensation";
            clTemperatureCompensation.Name = "clTemperatureCompensation";
            clTemperatureCompensation.SortMode = DataGridViewColumnSortMode.NotSortable;
            clTemperatureCompensation.isSingleNumberInput = true;
            clTemperatureCompensation.MinValue = -5;
            clTemperatureCompensation.MaxValue = 5;
            clTemperatureCompensation.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clBroadcastEnable
            // 
            clBroadcastEnable.FillWeight = 22.82F;
            clBroadcastEnable.HeaderText = "Bus";
            clBroadcastEnable.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            clBroadcastEnable.Name = "clBroadcastEnable";
            clBroadcastEnable.SortMode = DataGridViewColumnSortMode.NotSortable;
            clBroadcastEnable.DefaultCellStyle.Padding = new Padding(8, 0, 0, 0);
            // 
            // clChannel
            // 
            clChannel.FillWeight = 22.82F;
            clChannel.HeaderText = "CH No.";
            clChannel.Name = "clChannel";
            clChannel.MaxInputLength = 3;
            clChannel.SortMode = DataGridViewColumnSortMode.NotSortable;
            clChannel.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clSubnetID
            // 
            clSubnetID.FillWeight = 22.82F;
            clSubnetID.HeaderText = "Subnet ID";
            clSubnetID.MaxInputLength = 3;
            clSubnetID.Name = "clSubnetID";
            clSubnetID.MaxInputLength = 3;
            clSubnetID.SortMode = DataGridViewColumnSortMode.NotSortable;
            clSubnetID.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clDeviceID
            // 
            clDeviceID.FillWeight = 22.82F;
            clDeviceID.HeaderText = "Device ID";
            clDeviceID.MaxInputLength = 3;
            clDeviceID.Name = "clDeviceID";
            clDeviceID.SortMode = DataGridViewColumnSortMode.NotSortable;
            clDeviceID.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clDS18B20Enable
            // 
            clDS18B20Enable.FillWeight = 22.82F;
            clDS18B20Enable.HeaderText = "DS18B20";
            clDS18B20Enable.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            clDS18B20Enable.Name = "clDS18B20Enable";
            clDS18B20Enable.SortMode = DataGridViewColumnSortMode.NotSortable;
            clDS18B20Enable.DefaultCellStyle.Padding = new Padding(8, 0, 0, 0);
            // 
            // clDS18B20ID
            // 
            clDS18B20ID.FillWeight = 22.82F;
            clDS18B20ID.HeaderText = "DS18B20 ID";
            clDS18B20ID.MaxInputLength = 5;
            clDS18B20ID.Name = "clDS18B20ID";
            clDS18B20ID.SortMode = DataGridViewColumnSortMode.NotSortable;
            clDS18B20ID.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clObject
            // 
            clObject.FillWeight = 22.82F;
            clObject.HeaderText = "";
            clObject.MaxInputLength = 5;
            clObject.Name = "clObject";
            clObject.Visible = false;
            clObject.SortMode = DataGridViewColumnSortMode.NotSortable;
            clObject.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // pic3
            // 
            pic3.Image = (Image) resources.GetObject("pic3.Image");
            pic3.Location = new Point(223, 57);
            pic3.Name = "pic3";
            pic3.Size = new Size(31, 26);
            pic3.TabIndex = 62;
            pic3.TabStop = false;
            pic3.Visible = false;
            // 
            // pic4
            // 
            pic4.Image = (Image) resources.GetObject("pic4.Image");
            pic4.Location = new Point(292, 57);
            pic4.Name = "pic4";
            pic4.Size = new Size(31, 26);
            pic4.TabIndex = 61;
            pic4.TabStop = false;
            pic4.Visible = false;
            // 
            // HVACDS18B20AndBusTemp
            // 
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeColumns = false;
            AllowUserToResizeRows = false;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            BackgroundColor = Color.White;
            BorderStyle = BorderStyle.None;
            CellBorderStyle = DataGridViewCellBorderStyle.None;
            ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(232, 232, 232);
            ColumnHeadersDefaultCellStyle.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel,
                134);
            ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(102, 102, 102);
            ColumnHeadersDefaultCellStyle.SelectionBackColor = Color.FromArgb(232, 232, 232);
            ColumnHeadersDefaultCellStyle.SelectionForeColor = Color.FromArgb(102, 102, 102);
            ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            ColumnHeadersHeight = 26;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            Columns.AddRange(clGuid, clChn, clDS18B20Enable, clDS18B20ID, clBroadcastEnable, clSubnetID,
                clDeviceID, clChannel, clTemperatureCompensation, clCurrentTemperature, clObject);
            Cursor = Cursors.Default;
            EditMode = DataGridViewEditMode.EditOnEnter;
            EnableHeadersVisualStyles = false;
            GridColor = Color.White;
            RowHeadersVisible = false;
            RowHeadersWidth = 48;
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = Color.White;
            dataGridViewCellStyle21.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle21.ForeColor = Color.FromArgb(34, 34, 34);
            dataGridViewCellStyle21.SelectionBackColor = Color.FromArgb(223, 235, 255);
            dataGridViewCellStyle21.SelectionForeColor = Color.FromArgb(34, 34, 34);
            RowTemplate.DefaultCellStyle = dataGridViewCellStyle21;
            RowTemplate.Height = 26;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Size = new Size(766, 425);
            TabIndex = 51;
            CellPainting += MainGrid_CellPainting;
            CellValueChanged += MainGrid_CellValueChanged;
            RowsAdded += MainGrid_RowsAdded;
            ((ISupportInitialize) pic3).EndInit();
            ((ISupportInitialize) pic4).EndInit();
            ((ISupportInitialize) this).EndInit();
            ResumeLayout(false);
        }
    }
}
