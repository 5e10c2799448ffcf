/*
 * Shows the four internal temperature-sensor slots of the HVAC's first function as an editable
 * grid, with one row per slot holding an enable checkbox, a 1-based slot label and a sensor number
 * from 0 to 255. ShowInfo rebuilds the rows from the DS18B20IDEnable bit mask and the fields
 * DS18B20ID1 to DS18B20ID4, with isLoad set so the edit handlers ignore that fill. Later user
 * edits flow the other way: the checkbox sets or clears the bit whose position is the row index,
 * and a number edit is range-checked by IsNumStringMode and stored in the ID field for that row.
 * ShowInfo has to run before any edit, because it sets the HVACFunctionTmp that the change handler
 * writes into.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Security;
using System.Security.AccessControl;
using DeviceCommon;
using CommonUserControl;
using System.Diagnostics;

namespace Buspro_Studio
{
  [ToolboxItem(false)]
  internal class HVACDS18B20Temperature : BaseDataGirdViewControl
  {
    /// <summary>
    /// HVAC given to the constructor; ShowInfo reads its function list on every call.
    /// </summary>
    private HVAC HVACTmp = null;
    /// <summary>
    /// First entry of HVACTmp.myHVACFunction, cached by ShowInfo; it stays null until ShowInfo has
    /// found at least one function.
    /// </summary>
    private HVACFunction HVACFunctionTmp = null;
    private ProjectStruct ProjectStructTmp = null;
    private CustomCheckBoxColumn clSourceEnable;
    private DataGridViewTextBoxColumn clSourceIndex;
    private DataGridViewTextBoxColumn clSourceChn;
    /// <summary>
    /// True only while ShowInfo rebuilds the rows, so CellBeginEdit and CellValueChanged skip
    /// values set by code instead of writing them back into the model.
    /// </summary>
    private bool isLoad = false;
    /// <summary>
    /// Initialize runs first, so the columns and styling already exist when
    /// LoadControlsText.DisplayTextToFormWhenFirstShow is called with this control.
    /// </summary>
    public HVACDS18B20Temperature(HVAC temp, ProjectStruct project)
    {
      HVACTmp = temp;
      ProjectStructTmp = project;
      Initialize();
      LoadControlsText.DisplayTextToFormWhenFirstShow(this);
    }
    public void ShowInfo()
    {
      // Raised before Rows.Clear and Rows.Add so grid events fired during the rebuild are ignored
      // by the edit handlers.
      isLoad = true;
      Rows.Clear();
      // With no HVAC or an empty function list the grid stays empty, isLoad is reset, and
      // HVACFunctionTmp keeps whatever it held before.
      if (HVACTmp == null || HVACTmp.myHVACFunction.Count <= 0)
      {
        isLoad = false;
        return;
      }
      HVACFunctionTmp = HVACTmp.myHVACFunction[0];
      // Always exactly four rows: row i reads bit i of the mask and the field DS18B20ID(i+1).
      for (int i = 0; i < 4; i++)
      {
        // Example: a mask of 0x05 (binary 0101) gives rows 0 and 2 checked and rows 1 and 3
        // unchecked.
        bool Enable = ((HVACFunctionTmp.myHVACOperationAndHeatingProtect.DS18B20IDEnable & (0x01 << i)) > 0);
        byte id = HVACFunctionTmp.myHVACOperationAndHeatingProtect.DS18B20ID1;
        if (i == 1)
          id = HVACFunctionTmp.myHVACOperationAndHeatingProtect.DS18B20ID2;
        else if (i == 2)
          id = HVACFunctionTmp.myHVACOperationAndHeatingProtect.DS18B20ID3;
        else if (i == 3)
          id = HVACFunctionTmp.myHVACOperationAndHeatingProtect.DS18B20ID4;
        // Value order must match the column order set in Initialize: enable, slot label, sensor
        // number.
        object[] obi = { Enable, (i + 1).ToString(), id.ToString() };
        Rows.Add(obi);
      }
      isLoad = false;
    }
    /// <summary>
    /// Configures this control itself as the grid, with three fixed columns, no user-added or
    /// deleted rows, and no resizing.
    /// </summary>
    private void Initialize()
    {
      this.clSourceEnable = new CustomCheckBoxColumn();
      this.clSourceIndex = new DataGridViewTextBoxColumn();
      this.clSourceChn = new DataGridViewTextBoxColumn();
      // 
      // dgvSource
      // 
      this.AllowUserToAddRows = false;
      this.AllowUserToDeleteRows = false;
      this.AllowUserToResizeColumns = false;
      this.AllowUserToResizeRows = false;
      this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      this.BackgroundColor = System.Drawing.Color.White;
      this.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
      this.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
      this.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
      this.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
      this.ColumnHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
      this.ColumnHeadersDefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
      this.ColumnHeadersHeight = 26;
      this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      // This order fixes the cell positions that ShowInfo's row arrays fill.
      this.Columns.AddRange(new DataGridViewColumn[] { this.clSourceEnable, this.clSourceIndex, this.clSourceChn });
      // EditOnEnter starts editing as soon as a cell is entered, which is when CellBeginEdit
      // re-checks the sensor number.
      this.EditMode = DataGridViewEditMode.EditOnEnter;
      this.EnableHeadersVisualStyles = false;
      this.GridColor = System.Drawing.Color.FromArgb(204, 204, 204);
      this.Location = new System.Drawing.Point(4, 155);
      this.Name = "dgvSource";
      this.RowHeadersVisible = false;
      this.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
      this.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
      this.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(223, 235, 255);
      this.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
      this.RowTemplate.Height = 26;
      this.ScrollBars = ScrollBars.None;
      this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.Size = new System.Drawing.Size(548, 371);
      this.TabIndex = 29;
      this.Tag = "472:210:12:122:12:26:26";
      this.CellPainting += new DataGridViewCellPaintingEventHandler(dgvSource_CellPainting);
      this.CellValueChanged += new DataGridViewCellEventHandler(dgvSource_CellValueChanged);
      this.CellBeginEdit += new DataGridViewCellCancelEventHandler(HVACDS18B20Temperature_CellBeginEdit);
      this.RowsAdded += new DataGridViewRowsAddedEventHandler(dgvSource_RowsAdded);
      // 
      // clSourceEnable
      // 
      this.clSourceEnable.FillWeight = 9.94F;
      this.clSourceEnable.HeaderText = "Enable";
      this.clSourceEnable.Name = "clSourceEnable";
      // The enable column sizes to its displayed cells, at least 40 pixels wide, while the other
      // columns share the remaining width by FillWeight.
      this.clSourceEnable.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
      this.clSourceEnable.DefaultCellStyle.Padding = new Padding(8, 0, 0, 0);
      this.clSourceEnable.MinimumWidth = 40;
      this.clSourceEnable.SortMode = DataGridViewColumnSortMode.NotSortable;
      // 
      // clSourceIndex
      // 
      this.clSourceIndex.FillWeight = 26.67F;
      this.clSourceIndex.HeaderText = "Internal temp.";
      this.clSourceIndex.Name = "clSourceIndex";
      // The slot label is read-only; only the checkbox and the sensor number can be edited.
      this.clSourceIndex.ReadOnly = true;
      this.clSourceIndex.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
      this.clSourceIndex.SortMode = DataGridViewColumnSortMode.NotSortable;

      // 
      // clSourceChn
      // 
      this.clSourceChn.FillWeight = 65F;
      this.clSourceChn.HeaderText = "No.DS18B20";
      this.clSourceChn.Name = "clSourceChn";
      // Three characters are enough for any value in the 0 to 255 range that the handlers enforce.
      this.clSourceChn.MaxInputLength = 3;
      this.clSourceChn.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
      this.clSourceChn.SortMode = DataGridViewColumnSortMode.NotSortable;
    }

    /// <summary>
    /// When editing starts on a sensor number cell, its text is passed through IsNumStringMode for
    /// the range 0 to 255, and the result replaces the cell value before the user types.
    /// </summary>
    private void HVACDS18B20Temperature_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
    {
      if (isLoad)
        return;
      if (e.RowIndex < 0 || e.ColumnIndex < 0)
        return;
      // Null cells are skipped, so the ToString call below never runs on null.
      if (this[e.ColumnIndex, e.RowIndex].Value == null)
        return;
      if (e.ColumnIndex == this.clSourceChn.Index)
      {
        string curContent = this[e.ColumnIndex, e.RowIndex].Value.ToString();
        this[e.ColumnIndex, e.RowIndex].Value = ControlCommonFunction.IsNumStringMode(curContent, 0, 255, this[e.ColumnIndex, e.RowIndex]);

      }
    }
    private void dgvSource_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
    {
      // The test picks odd indices, so rows 1 and 3 get the darker background and rows 0 and 2
      // keep the white template colour.
      if ((e.RowIndex % 2) != 0) //偶数行设置深一点的颜色
      {
        (this.Rows[e.RowIndex]).DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
      }
    }
    /// <summary>
    /// Header cells (RowIndex -1) get a 2-pixel left padding on their style, then every cell is
    /// painted with all default parts and marked handled so the grid does not paint it a second
    /// time.
    /// </summary>
    private void dgvSource_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
      if (e.RowIndex < 0)
      {
        this.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
      }
      e.Paint(e.CellBounds, DataGridViewPaintParts.All);
      e.Handled = true;
    }
    /// <summary>
    /// Writes a user edit back into HVACFunctionTmp; any exception, for example from
    /// Convert.ToByte, is written to debug output, and the model field is then left as it was.
    /// </summary>
    private void dgvSource_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
      try
      {
        if (isLoad)
          return;
        if (e.RowIndex < 0 || e.ColumnIndex < 0)
          return;
        if (this[e.ColumnIndex, e.RowIndex].Value == null)
          return;
        string curContent = this[e.ColumnIndex, e.RowIndex].Value.ToString();
        if (e.ColumnIndex == this.clSourceEnable.Index)  //checkbox
        {
          // The bit position is the row index, the same bit ShowInfo reads, so row 2 maps to mask
          // bit 2.
          bool check = Convert.ToBoolean(this[e.ColumnIndex, e.RowIndex].Value);
          if (check)
          {
            // Checking a row unlocks its sensor number cell.
            this[this.clSourceChn.Index, e.RowIndex].ReadOnly = !check;

            HVACFunctionTmp.myHVACOperationAndHeatingProtect.DS18B20IDEnable = CommonFunction.SetBit(HVACFunctionTmp.myHVACOperationAndHeatingProtect.DS18B20IDEnable, e.RowIndex);
          }
          else
            HVACFunctionTmp.myHVACOperationAndHeatingProtect.DS18B20IDEnable = CommonFunction.ClearBit(HVACFunctionTmp.myHVACOperationAndHeatingProtect.DS18B20IDEnable, e.RowIndex);
        }
        else if (e.ColumnIndex == this.clSourceChn.Index)  //DS18B20 Channel         
        {
          // The row index picks which of the four ID fields gets the value; only indexes 0 to 3
          // exist, since ShowInfo adds four rows and users cannot add more.
          if (e.RowIndex == 0)
            HVACFunctionTmp.myHVACOperationAndHeatingProtect.DS18B20ID1 = Convert.ToByte(ControlCommonFunction.IsNumStringMode(curContent, 0, 255, this[e.ColumnIndex, e.RowIndex]));
          else if (e.RowIndex == 1)
            HVACFunctionTmp.myHVACOperationAndHeatingProtect.DS18B20ID2 = Convert.ToByte(ControlCommonFunction.IsNumStringMode(curContent, 0, 255, this[e.ColumnIndex, e.RowIndex]));
          else if (e.RowIndex == 2)
            HVACFunctionTmp.myHVACOperationAndHeatingProtect.DS18B20ID3 = Convert.ToByte(ControlCommonFunction.IsNumStringMode(curContent, 0, 255, this[e.ColumnIndex, e.RowIndex]));
          else if (e.RowIndex == 3)
            HVACFunctionTmp.myHVACOperationAndHeatingProtect.DS18B20ID4 = Convert.ToByte(ControlCommonFunction.IsNumStringMode(curContent, 0, 255, this[e.ColumnIndex, e.RowIndex]));
        }
      }
      catch (Exception od)
      {
        Debug.WriteLine(od.ToString());
      }
    }



  }
}
