/*
 * Shows the bus temperature-sensor list of the HVAC's first function as a grid, with one row per
 * sensor holding an enable checkbox, a 1-based number, the bound device's remark, and the subnet,
 * device and channel numbers. ShowInfo builds the rows from myBusSensorList and the
 * BusTemperatureEnable bit mask, with isLoad set so the edit handlers ignore that fill. Typing a
 * subnet or device number drops the sensor's device link, stores the number, and shows the remark
 * of whatever BindDevice the sensor then reports. Double-clicking a row opens FrmChooseDeviceNew
 * instead, and its SureEvent copies the chosen device into that row's sensor and cells. Edits and
 * choices both write through HVACFunctionTmp, so ShowInfo must have run first.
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
  internal class HVACOutDoorTemperature : BaseDataGirdViewControl
  {
    private HVAC HVACTmp = null;
    private HVACFunction HVACFunctionTmp = null;
    private ProjectStruct ProjectStructTmp = null;
    private CustomCheckBoxColumn clSourceEnable;
    private DataGridViewTextBoxColumn clSourceIndex;
    private DataGridViewTextBoxColumn clSourceRemark;
    private DataGridViewTextBoxColumn clSourceSubentID;
    private DataGridViewTextBoxColumn clSourceDeviceID;
    private DataGridViewTextBoxColumn clSourceChn;
    /// <summary>
    /// True only during ShowInfo's rebuild, so CellValueChanged ignores values set by code.
    /// </summary>
    private bool isLoad = false;
    public HVACOutDoorTemperature(HVAC temp, ProjectStruct project)
    {
      HVACTmp = temp;
      ProjectStructTmp = project;
      InitializeComponent();
      LoadControlsText.DisplayTextToFormWhenFirstShow(this);
    }
    public void ShowInfo()
    {
      isLoad = true;
      Rows.Clear();
      if (HVACTmp == null || HVACTmp.myHVACFunction.Count <= 0)
      {
        isLoad = false;
        return;
      }
      HVACFunctionTmp = HVACTmp.myHVACFunction[0];

      // One row per sensor entry; row i reads bit i of BusTemperatureEnable, and row i matches
      // myBusSensorList[i] in every handler.
      for (int i = 0; i < HVACFunctionTmp.myHVACOperationAndHeatingProtect.myBusSensorList.Count; i++)
      {
        bool Enable = ((HVACFunctionTmp.myHVACOperationAndHeatingProtect.BusTemperatureEnable & (0x01 << i)) > 0);
        string remark = "";
        // A sensor without a bound device shows an empty remark.
        if (HVACFunctionTmp.myHVACOperationAndHeatingProtect.myBusSensorList[i].BindDevice != null)
        {
          remark = HVACFunctionTmp.myHVACOperationAndHeatingProtect.myBusSensorList[i].BindDevice.Remark;
        }
        // Value order must match the six columns added in InitializeComponent.
        object[] obj = { Enable, (i + 1).ToString(), remark, HVACFunctionTmp.myHVACOperationAndHeatingProtect.myBusSensorList[i].SubnetID.ToString(), HVACFunctionTmp.myHVACOperationAndHeatingProtect.myBusSensorList[i].DeviceID.ToString(), HVACFunctionTmp.myHVACOperationAndHeatingProtect.myBusSensorList[i].ChannelID.ToString() };
        Rows.Add(obj);
      }
      isLoad = false;
    }
    private void InitializeComponent()
    {
      this.clSourceEnable = new CustomCheckBoxColumn();
      this.clSourceIndex = new DataGridViewTextBoxColumn();
      this.clSourceRemark = new DataGridViewTextBoxColumn();
      this.clSourceSubentID = new DataGridViewTextBoxColumn();
      this.clSourceDeviceID = new DataGridViewTextBoxColumn();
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
      this.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
      this.ColumnHeadersHeight = 26;
      this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.Columns.AddRange(new DataGridViewColumn[] { this.clSourceEnable, this.clSourceIndex, this.clSourceRemark, this.clSourceSubentID, this.clSourceDeviceID, this.clSourceChn });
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
      this.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(HVACOutDoorTemperature_CellMouseDoubleClick);
      this.RowsAdded += new DataGridViewRowsAddedEventHandler(dgvSource_RowsAdded);
      // 
      // clSourceEnable
      // 
      this.clSourceEnable.FillWeight = 8.94F;
      this.clSourceEnable.HeaderText = "Enable";
      this.clSourceEnable.Name = "clSourceEnable";
      this.clSourceEnable.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
      this.clSourceEnable.Resizable = DataGridViewTriState.False;
      this.clSourceEnable.DefaultCellStyle.Padding = new Padding(8, 0, 0, 0); ;
      this.clSourceEnable.MinimumWidth = 40;
      this.clSourceEnable.SortMode = DataGridViewColumnSortMode.NotSortable;
      // 
      // clSourceIndex
      // 
      this.clSourceIndex.FillWeight = 16.67F;
      this.clSourceIndex.HeaderText = "External temp.";
      this.clSourceIndex.Name = "clSourceIndex";
      this.clSourceIndex.ReadOnly = true;
      this.clSourceIndex.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
      this.clSourceIndex.SortMode = DataGridViewColumnSortMode.NotSortable;
      // 
      // clSourceRemark
      // 
      this.clSourceRemark.FillWeight = 26.67F;
      this.clSourceRemark.HeaderText = "Device remark";
      this.clSourceRemark.Name = "clSourceRemark";
      this.clSourceRemark.ReadOnly = true;
      this.clSourceRemark.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
      this.clSourceRemark.SortMode = DataGridViewColumnSortMode.NotSortable;
      // 
      // clSourceSubentID
      // 
      this.clSourceSubentID.FillWeight = 16.67F;
      this.clSourceSubentID.HeaderText = "Subnet ID";
      this.clSourceSubentID.Name = "clSourceSubentID";
      this.clSourceSubentID.DefaultCellStyle.Padding = new Padding(4, 0, 1, 0);
      this.clSourceSubentID.MaxInputLength = 3;
      this.clSourceSubentID.SortMode = DataGridViewColumnSortMode.NotSortable;
      // 
      // clSourceDeviceID
      // 
      this.clSourceDeviceID.FillWeight = 16.67F;
      this.clSourceDeviceID.HeaderText = "Device ID";
      this.clSourceDeviceID.MaxInputLength = 3;
      this.clSourceDeviceID.Name = "clSourceDeviceID";
      this.clSourceDeviceID.DefaultCellStyle.Padding = new Padding(4, 0, 1, 0);
      this.clSourceDeviceID.SortMode = DataGridViewColumnSortMode.NotSortable;
      // 
      // clSourceChn
      // 
      this.clSourceChn.FillWeight = 16.67F;
      this.clSourceChn.HeaderText = "CH No.";
      this.clSourceChn.Name = "clSourceChn";
      this.clSourceChn.MaxInputLength = 3;
      this.clSourceChn.DefaultCellStyle.Padding = new Padding(4, 0, 1, 0);
      this.clSourceChn.SortMode = DataGridViewColumnSortMode.NotSortable;
    }
    /// <summary>
    /// Any data cell opens the chooser for its row; the header (RowIndex -1) is skipped. The dialog
    /// opens at the grid's left edge on screen, with Y clamped so its bottom fits the primary
    /// working area: a grid top at 900 with a dialog height of 400 and a working height of 1040
    /// gives Y = 640.
    /// </summary>
    private void HVACOutDoorTemperature_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
    {
      if (e.RowIndex < 0)
        return;
      FrmChooseDeviceNew OpenFileDialog = new FrmChooseDeviceNew(this.ProjectStructTmp, e.RowIndex);
      int Y = this.Parent.PointToScreen(this.Location).Y;
      if (Y + OpenFileDialog.Height > Screen.PrimaryScreen.WorkingArea.Height)
      {
        Y = Screen.PrimaryScreen.WorkingArea.Height - OpenFileDialog.Height;
      }
      OpenFileDialog.Location = new System.Drawing.Point(this.Parent.PointToScreen(this.Location).X, Y);
      // The dialog returns the chosen device together with the row index given above, and
      // FrmChoose_SureEvent writes to that row.
      OpenFileDialog.SureEvent += new FrmChooseDeviceNew.SureDelegate(FrmChoose_SureEvent);
      OpenFileDialog.Show();
      CommonFunction.ActiveForm(OpenFileDialog);
    }
    /// <summary>
    /// Copies the chosen device's Guid and IDs into the row's sensor, then updates the cells.
    /// Setting the subnet and device cells raises CellValueChanged, and because isLoad is false
    /// here, the subnet and device branches of dgvSource_CellValueChanged also run for this row.
    /// </summary>
    private void FrmChoose_SureEvent(DeviceBasic roomGuid, int RowIndex)
    {
      HVACFunctionTmp.myHVACOperationAndHeatingProtect.myBusSensorList[RowIndex].DeviceGuid = roomGuid.DeviceGuid;
      HVACFunctionTmp.myHVACOperationAndHeatingProtect.myBusSensorList[RowIndex].SubnetID = roomGuid.SubnetID;
      HVACFunctionTmp.myHVACOperationAndHeatingProtect.myBusSensorList[RowIndex].DeviceID = roomGuid.DeviceID;
      this.Rows[RowIndex].Cells[this.clSourceRemark.Index].Value = roomGuid.Remark;
      this.Rows[RowIndex].Cells[this.clSourceSubentID.Index].Value = roomGuid.SubnetID.ToString();
      this.Rows[RowIndex].Cells[this.clSourceDeviceID.Index].Value = roomGuid.DeviceID.ToString();

    }

    /// <summary>
    /// Odd indices (rows 1, 3, ...) get the darker background.
    /// </summary>
    private void dgvSource_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
    {
      if ((e.RowIndex % 2) != 0) //偶数行设置深一点的颜色
      {
        (this.Rows[e.RowIndex]).DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
      }
    }
    /// <summary>
    /// Gives header cells a 2-pixel left padding, then paints every cell fully and marks it
    /// handled.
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
    /// Writes user edits into the row's sensor and the enable mask; conversion errors are written
    /// to debug output, and the model is left as it was.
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
          bool check = Convert.ToBoolean(this[e.ColumnIndex, e.RowIndex].Value);
          if (check)
          {
            // Checking a row unlocks its subnet, device and channel cells.
            this[this.clSourceSubentID.Index, e.RowIndex].ReadOnly = !check;
            this[this.clSourceDeviceID.Index, e.RowIndex].ReadOnly = !check;
            this[this.clSourceChn.Index, e.RowIndex].ReadOnly = !check;
            HVACFunctionTmp.myHVACOperationAndHeatingProtect.BusTemperatureEnable = CommonFunction.SetBit(HVACFunctionTmp.myHVACOperationAndHeatingProtect.BusTemperatureEnable, e.RowIndex);
          }
          else
            HVACFunctionTmp.myHVACOperationAndHeatingProtect.BusTemperatureEnable = CommonFunction.ClearBit(HVACFunctionTmp.myHVACOperationAndHeatingProtect.BusTemperatureEnable, e.RowIndex);
        }
        else if (e.ColumnIndex == this.clSourceSubentID.Index)  //子网ID
        {
          // A typed subnet number drops the device link (DeviceGuid becomes empty, the remark is
          // blanked) before SetSubnetIDManual stores it; if the sensor then reports a BindDevice,
          // that device's remark is shown again.
          HVACFunctionTmp.myHVACOperationAndHeatingProtect.myBusSensorList[e.RowIndex].DeviceGuid = Guid.Empty;
          this[this.clSourceRemark.Index, e.RowIndex].Value = "";
          byte subnetID = Convert.ToByte(ControlCommonFunction.IsNumStringMode(curContent, 0, 255, this[e.ColumnIndex, e.RowIndex]));
          HVACFunctionTmp.myHVACOperationAndHeatingProtect.myBusSensorList[e.RowIndex].SetSubnetIDManual(subnetID);
          if (HVACFunctionTmp.myHVACOperationAndHeatingProtect.myBusSensorList[e.RowIndex].BindDevice != null)
          {
            this[this.clSourceRemark.Index, e.RowIndex].Value = HVACFunctionTmp.myHVACOperationAndHeatingProtect.myBusSensorList[e.RowIndex].BindDevice.Remark;
          }

        }
        else if (e.ColumnIndex == this.clSourceDeviceID.Index)  //设备ID
        {
          // Same sequence as the subnet branch, using SetDeviceIDManual.
          HVACFunctionTmp.myHVACOperationAndHeatingProtect.myBusSensorList[e.RowIndex].DeviceGuid = Guid.Empty;
          this[this.clSourceRemark.Index, e.RowIndex].Value = "";
          byte deviceId = Convert.ToByte(ControlCommonFunction.IsNumStringMode(curContent, 0, 255, this[e.ColumnIndex, e.RowIndex]));
          HVACFunctionTmp.myHVACOperationAndHeatingProtect.myBusSensorList[e.RowIndex].SetDeviceIDManual(deviceId);
          if (HVACFunctionTmp.myHVACOperationAndHeatingProtect.myBusSensorList[e.RowIndex].BindDevice != null)
          {
            this[this.clSourceRemark.Index, e.RowIndex].Value = HVACFunctionTmp.myHVACOperationAndHeatingProtect.myBusSensorList[e.RowIndex].BindDevice.Remark;
          }
        }
        else if (e.ColumnIndex == this.clSourceChn.Index)  //通道
        {
          // The channel is stored on its own, and the device link and remark are left untouched.
          HVACFunctionTmp.myHVACOperationAndHeatingProtect.myBusSensorList[e.RowIndex].ChannelID = Convert.ToByte(ControlCommonFunction.IsNumStringMode(curContent, 0, 255, this[e.ColumnIndex, e.RowIndex]));
        }
      }
      catch (Exception od)
      {
        Debug.WriteLine(od.ToString());
      }
    }

  }
}
