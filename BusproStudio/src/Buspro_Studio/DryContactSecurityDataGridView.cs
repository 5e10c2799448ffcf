/*
 * Shows a dry contact's sensor security settings as grid rows and writes cell edits back into
 * those sensor objects. The constructor subscribes to the dry contact's PropertyChanged, whose
 * handler sets save flags, and then fills the grid. Each row carries its sensor in a hidden last
 * column, so the edit handler updates the right object. Double-clicking a row opens a device
 * chooser. Confirming it copies the chosen device into the sensor at that row index and rebuilds
 * the grid. The isLoad flag makes CellValueChanged ignore the changes raised while rows are
 * rebuilt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
	[ToolboxItem(false)]
	class DryContactSecurityDataGridView:BaseDataGirdViewControl
	{
		DryContact DryContactTmp;
		ProjectStruct ProjectStructTmp;
		UserMainControl UserMainControlTmp;
		/// <summary>
		/// True while ShowDryContactlInfo rebuilds rows; a second call made during a rebuild
		/// returns without doing anything.
		/// </summary>
		bool isLoad = false;
		public DryContactSecurityDataGridView()
		{
			InitializeComponent();
		}
	    public DryContactSecurityDataGridView(DryContact temp,ProjectStruct project, UserMainControl userMain)
		{
            DryContactTmp=temp;
			ProjectStructTmp = project;
			UserMainControlTmp = userMain;
			InitializeComponent();
			Tag = "0:330:12:38:12:26:26";
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            // Removed again in Dispose.
            DryContactTmp.PropertyChanged += RelayTmp_PropertyChanged;
			// The alarm-reverse column is shown only for device types listed in that collection.
			clResever.Visible = DryContactDeviceType.DryConatactDeviceTypeWithAlarmInversoion.Contains(DryContactTmp.DeviceType);
			ShowDryContactlInfo();     
		}
		void RelayTmp_PropertyChanged(object obj, object function, object property, string propertyname)
		{
            // Only these three property names set a save flag; any other change is ignored.
            if (propertyname == "mySensorSecuritySetting_Remark" && function is PanelAC.SensorInfo)
            {
                (function as PanelAC.SensorInfo).isSaveRemark = true;
            }
		    else if (propertyname == "mySensorSecuritySetting_SensorInfo" && function is PanelAC.SensorInfo)
		    {
		        (function as PanelAC.SensorInfo).isSaveSensorInfo = true;
		    }
            else if (propertyname == "myDryContactKey_AlarmReverse" && function is DryContactKey)
            {
                DryContactTmp.isSaveDryConatcAlarmReverse = true;
            }
		}
		/// <summary>
		/// 显示干接点安防信息
		/// </summary>
		public void ShowDryContactlInfo()
		{
			if (isLoad) return;
            isLoad = true;
            Rows.Clear();
            foreach (PanelAC.SensorInfo temp in DryContactTmp.mySensorSecuritySetting)
            {
                var name = "";
                bool isAlarmReverse = false;
                // The name and alarm-reverse value come from the first key whose LoopID equals the
                // sensor ID; with no such key the name stays empty and reverse false.
                if (DryContactTmp.myDryContactKey.Where(p => p.LoopID == temp.ID).Count() > 0)
                {
                    var key = DryContactTmp.myDryContactKey.Where(p => p.LoopID == temp.ID).FirstOrDefault();
                    name = key.Name;
                    isAlarmReverse = key.AlarmReverse == 1;
                }
                // The value order must match the column order. The key name fills clChnName and
                // the sensor Remark fills clName; the sensor object itself goes in the hidden
                // clObject.
                object[] add = new object[]{
                        temp.DeviceGuid.ToString(),
                        temp.Enable==0x01,
                        temp.ID.ToString(),
                        name,
                        temp.Remark,
                        temp.SubnetID.ToString(),
                        temp.DeviceID.ToString(),
                        temp.ChannelID.ToString(),
                        isAlarmReverse,
                        temp};
                Rows.Add(add);
            }
            isLoad = false;
	    }
		/// <summary>
		/// 自绘单元格，设置表头内边距
		/// </summary>
		void MainGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			// Background and content are painted here and Handled is set, so default painting is
			// skipped; header cells get a 2-pixel left padding.
			e.PaintBackground(e.CellBounds,true);
			if (e.RowIndex < 0)
			{
				Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
			}
			e.PaintContent(e.CellBounds);
			e.Handled = true;
		}
		void MainGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (isLoad) return;
				if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
				// Assigning "" raises CellValueChanged again, so the handler runs once more with
				// an empty string.
				if (this[e.ColumnIndex, e.RowIndex].Value == null)
				{
					this[e.ColumnIndex, e.RowIndex].Value = "";
					return;
				}
				// Copies the new value to other selected cells in the same column (whole rows,
				// since selection is full-row). Each assignment raises this handler for that row,
				// which gives a bulk edit; the name column is excluded.
				if (e.ColumnIndex != clName.Index)
				{
					for (var i = 0; i < SelectedCells.Count; i++)
					{
						if (SelectedCells[i].ColumnIndex == e.ColumnIndex)
						{
							SelectedCells[i].Value = this[e.ColumnIndex, e.RowIndex].Value;
						}
					}
				}
				var value = this[e.ColumnIndex, e.RowIndex].Value.ToString();
				// The hidden clObject cell holds the sensor this row edits.
				var temp = ((PanelAC.SensorInfo)this[clObject.Index, e.RowIndex].Value);
				if (e.ColumnIndex == clEnable.Index)//启用
				{
					if (value.ToLower() == "true")
					{
						temp.Enable = 0x01;
					}
					else
					{
						temp.Enable = 0x00;
					}
				}
				else if (e.ColumnIndex == clName.Index)//名称
				{
					temp.Remark = value;
				}
                else if (e.ColumnIndex == clSubnetID.Index)//SubnetID
                {
                    // Typing a subnet ID clears DeviceGuid, which detaches the sensor from a
                    // device picked in the chooser. Convert.ToByte throws for text outside 0–255,
                    // and the catch below only logs it.
                    temp.DeviceGuid=Guid.Empty;
                    var subnetid = Convert.ToByte(value.IsNumStringMode(0, 255, this[e.ColumnIndex, e.RowIndex]));
                    temp.SetSubnetIDManual(subnetid);
                }
                else if (e.ColumnIndex == clDeviceID.Index)//DeviceID
                {
                    temp.DeviceGuid = Guid.Empty;
                    var deviceid = Convert.ToByte(value.IsNumStringMode(0, 255, this[e.ColumnIndex, e.RowIndex]));
                    temp.SetDeviceIDManual(deviceid);
                }
				else if (e.ColumnIndex == clAreaID.Index)
				{
					temp.ChannelID = Convert.ToByte(value.IsNumStringMode(0, 255, this[e.ColumnIndex, e.RowIndex]));
				} 
				else if (e.ColumnIndex == clResever.Index)//警报反转
				{
				    // Alarm reverse is stored on the matching key, not on the sensor; with no
				    // matching key the edit changes nothing.
				    if (DryContactTmp.myDryContactKey.Where(p => p.LoopID == temp.ID).Count() > 0)
				    {
				        var key = DryContactTmp.myDryContactKey.Where(p => p.LoopID == temp.ID).FirstOrDefault();
				        if (value.ToLower() == "true")
				            key.AlarmReverse = 0x01;
				        else
				            key.AlarmReverse = 0x00;
				    }
				}
			}
			catch (Exception ex)
			{
				// On failure the cell keeps what was typed but the sensor is left unchanged.
				Debug.WriteLine(ex.ToString());

			}
		}
        /// <summary>
		/// 每行加载完成事件，设置背景色
		/// </summary>
		void MainGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			// Odd indexes (the 2nd, 4th, … rows) get a light grey band.
			if (e.RowIndex % 2 != 0)
			{
				Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
			} 
		}
		void DryContactSecurityDataGridView_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
		    if (e.RowIndex < 0) return;
		    // The row index goes to the chooser and comes back through SureEvent.
		    FrmChooseDeviceNew frmChoose = new FrmChooseDeviceNew(ProjectStructTmp, e.RowIndex);
		    int y = Parent.PointToScreen(Location).Y;
		    // Puts the chooser left of pnlConfig1, clamped at 0. The y value is clamped so the
		    // form stays above the working area's bottom: height 1040, form 500, y 700 gives y
		    // 540.
		    int x = UserMainControlTmp.pnlConfig1.PointToScreen(UserMainControlTmp.pnlConfig1.Location).X - frmChoose.Width;
		    if (x < 0)
		    {
		        x = 0;
		    }
		    if (y + frmChoose.Height > Screen.PrimaryScreen.WorkingArea.Height)
		    {
		        y = Screen.PrimaryScreen.WorkingArea.Height - frmChoose.Height;
		    }
		    frmChoose.Location = new Point(x, y);
		    frmChoose.SureEvent += FrmChoose_SureEvent;
		    frmChoose.Show();
		}
        void FrmChoose_SureEvent(DeviceBasic roomGuid, int RowIndex)
	    {
	        // RowIndex indexes mySensorSecuritySetting directly; this works because rows are built
	        // by iterating that list in order.
	        DryContactTmp.mySensorSecuritySetting[RowIndex].Remark = roomGuid.Remark;
	        DryContactTmp.mySensorSecuritySetting[RowIndex].DeviceGuid = roomGuid.DeviceGuid;
            DryContactTmp.mySensorSecuritySetting[RowIndex].SubnetID = roomGuid.SubnetID;
            DryContactTmp.mySensorSecuritySetting[RowIndex].DeviceID = roomGuid.DeviceID;
            // Rebuilds every row so the grid shows the copied values.
            ShowDryContactlInfo();
	    }
        protected override void Dispose(bool disposing)
        {
            if (disposing && DryContactTmp != null)
            {
                // Unsubscribing stops the dry contact from calling back into a disposed grid.
                DryContactTmp.PropertyChanged -= RelayTmp_PropertyChanged;
            }
            base.Dispose(disposing);
        }
		#region Component Designer generated code

        private DataGridViewTextBoxColumn clGuid;
        private CustomCheckBoxColumn clEnable;
        private DataGridViewTextBoxColumn clChn;
        private DataGridViewTextBoxColumn clChnName;
        private DataGridViewTextBoxColumn clName;
        private DataGridViewTextBoxColumn clSubnetID;
        private DataGridViewTextBoxColumn clDeviceID;
        private DataGridViewTextBoxColumn clAreaID;
        private CustomCheckBoxColumn clResever;
	    /// <summary>
	    /// Hidden column whose cell value is the row's sensor object.
	    /// </summary>
	    private DataGridViewTextBoxColumn clObject;

        /// <summary> 
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			var dataGridViewCellStyle1 = new DataGridViewCellStyle();
			var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.clGuid = new DataGridViewTextBoxColumn();
            this.clEnable = new CustomCheckBoxColumn();
            this.clChn = new DataGridViewTextBoxColumn();
            this.clChnName = new DataGridViewTextBoxColumn();
            this.clName = new DataGridViewTextBoxColumn();
            this.clSubnetID = new DataGridViewTextBoxColumn();
            this.clDeviceID = new DataGridViewTextBoxColumn();
            this.clAreaID = new DataGridViewTextBoxColumn();
            this.clResever = new CustomCheckBoxColumn();
            this.clObject = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // Guid
            // 
            this.clGuid.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle1.Padding = new Padding(40, 0, 0, 0);
            this.clGuid.DefaultCellStyle = dataGridViewCellStyle1;
            this.clGuid.FillWeight = 45.81104F;
            this.clGuid.HeaderText = @"Enable";
            this.clGuid.Name = "clGuid";
            this.clGuid.Resizable = DataGridViewTriState.False;
            this.clGuid.Visible = false;
            this.clGuid.Width = 72;
            // 
            // clEnable
            // 
            this.clEnable.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clEnable.DefaultCellStyle.Padding = new Padding(8, 0, 0, 0);
            this.clEnable.FillWeight = 3.555f;
            this.clEnable.HeaderText = @"Enable";
            this.clEnable.MinimumWidth = 40;
            this.clEnable.Name = "clEnable";
            this.clEnable.Resizable = DataGridViewTriState.False;
            this.clEnable.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clEnable.Width = 53;
            // 
            // clChn
            // 
            this.clChn.FillWeight = 9.858f;
            this.clChn.HeaderText = @"No.";
            this.clChn.Name = "clChn";
            this.clChn.ReadOnly = true;
            this.clChn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clChn.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clChnName
            // 
            this.clChnName.FillWeight = 24.05F;
            this.clChnName.HeaderText = @"CH name";
            this.clChnName.MaxInputLength = 20;
            this.clChnName.Name = "clChnName";
            this.clChnName.ReadOnly = true;
            this.clChnName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clChnName.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clName
            // 
            this.clName.FillWeight = 24.05F;
            this.clName.HeaderText = @"Security remark";
            this.clName.MaxInputLength = 20;
            this.clName.Name = "clName";
            this.clName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clName.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clSubnetID
            // 
            this.clSubnetID.FillWeight = 12.93F;
            this.clSubnetID.HeaderText = @"Subnet ID";
            this.clSubnetID.MaxInputLength = 3;
            this.clSubnetID.Name = "clSubnetID";
            this.clSubnetID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clSubnetID.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clDeviceID
            // 
            this.clDeviceID.FillWeight = 12.93F;
            this.clDeviceID.HeaderText = @"Device ID";
            this.clDeviceID.MaxInputLength = 3;
            this.clDeviceID.Name = "clDeviceID";
            this.clDeviceID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clDeviceID.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clAreaID
            // 
            this.clAreaID.FillWeight = 12.93F;
            this.clAreaID.HeaderText = @"Security No.";
            this.clAreaID.MaxInputLength = 3;
            this.clAreaID.Name = "clAreaID";
            this.clAreaID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clAreaID.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clResever
            // 
            this.clResever.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            this.clResever.FillWeight = 12.93F;
            this.clResever.HeaderText = @"Alarm output reverse";
            this.clResever.MinimumWidth = 40;
            this.clResever.Name = "clResever";
            this.clResever.Visible = false;
            this.clResever.Resizable = DataGridViewTriState.False;
            this.clResever.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Object
            // 
            this.clObject.FillWeight = 12.93F;
            this.clObject.Name = "clObject";
            this.clObject.Visible = false;
            // 
            // DryContactSecurityDataGridView
            // 
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeColumns = false;
            this.AllowUserToResizeRows = false;
            this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.BackgroundColor = Color.White;
            this.BorderStyle = BorderStyle.None;
            this.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ColumnHeadersDefaultCellStyle.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ColumnHeadersDefaultCellStyle.SelectionBackColor = Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ColumnHeadersDefaultCellStyle.SelectionForeColor = Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.ColumnHeadersHeight = 26;
            this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Columns.AddRange(new DataGridViewColumn[] {
            this.clGuid,
            this.clEnable,
            this.clChn,
            this.clChnName,
            this.clName,
            this.clSubnetID,
            this.clDeviceID,
            this.clAreaID,
            this.clResever,
            this.clObject});
            this.Cursor = Cursors.Default;
            this.EditMode = DataGridViewEditMode.EditOnEnter;
            this.EnableHeadersVisualStyles = false;
            this.GridColor = Color.White;
            this.RowHeadersVisible = false;
            this.RowHeadersWidth = 48;
            this.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            this.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.RowTemplate.DefaultCellStyle.ForeColor = Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            this.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.RowTemplate.Height = 26;
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Size = new Size(766, 425);
            this.TabIndex = 51;
            this.CellPainting += new DataGridViewCellPaintingEventHandler(this.MainGrid_CellPainting);
            this.CellValueChanged += new DataGridViewCellEventHandler(this.MainGrid_CellValueChanged);
            this.RowsAdded += new DataGridViewRowsAddedEventHandler(this.MainGrid_RowsAdded);
            this.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(DryContactSecurityDataGridView_CellMouseDoubleClick);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
		}
		#endregion
	}
}
