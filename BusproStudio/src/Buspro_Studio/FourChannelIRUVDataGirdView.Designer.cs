namespace Buspro_Studio
{
    partial class FourChannelIRUVDataGirdView
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FourChannelIRUVDataGirdView));
            this.clGuid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clEnable = new CommonUserControl.CustomCheckBoxColumn();
            this.clChn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDeviceType = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clChannel = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clDelay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clPower = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clFan = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clMode = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clAutoFan = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clFanAngle = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clTemp = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pic3 = new System.Windows.Forms.PictureBox();
            this.pic4 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // clGuid
            // 
            this.clGuid.FillWeight = 45.81104F;
            this.clGuid.HeaderText = "";
            this.clGuid.Name = "clGuid";
            this.clGuid.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clGuid.Visible = false;
            // 
            // clEnable
            // 
            this.clEnable.FillWeight = 3.2F;
            this.clEnable.HeaderText = "Enable";
            this.clEnable.Name = "clEnable";
            this.clEnable.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clEnable.Visible = false;
            this.clEnable.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(8, 0, 1, 0);
            // 
            // clChn
            // 
            this.clChn.FillWeight = 4.86F;
            this.clChn.HeaderText = "No.";
            this.clChn.Name = "clChn";
            this.clChn.ReadOnly = true;
            this.clChn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clChn.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            // 
            // clDeviceType
            // 
            this.clDeviceType.FillWeight = 25.08F;
            this.clDeviceType.HeaderText = "Device Type";
            this.clDeviceType.isDropDown = true;
            this.clDeviceType.Name = "clDeviceType";
            this.clDeviceType.ReadOnly = false;
            this.clDeviceType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clDeviceType.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            // 
            // clChannel
            // 
            this.clChannel.FillWeight = 8.92F;
            this.clChannel.HeaderText = "CH No.";
            this.clChannel.isDropDown = true;
            this.clChannel.Name = "clChannel";
            this.clChannel.ReadOnly = true;
            this.clChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clChannel.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            // 
            // clDelay
            // 
            this.clDelay.FillWeight = 5.4F;
            this.clDelay.HeaderText = "Delay";
            this.clDelay.MaxInputLength = 3;
            this.clDelay.Name = "clDelay";
            this.clDelay.ReadOnly = false;
            this.clDelay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clDelay.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            // 
            // clPower
            // 
            this.clPower.FillWeight = 10.51F;
            this.clPower.HeaderText = "Param 1";
            this.clPower.isDropDown = true;
            this.clPower.Name = "clPower";
            this.clPower.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clPower.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clPower.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            // 
            // clFan
            // 
            this.clFan.FillWeight = 10.51F;
            this.clFan.HeaderText = "Param 2";
            this.clFan.isDropDown = true;
            this.clFan.Name = "clFan";
            this.clFan.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clFan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clFan.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            // 
            // clMode
            // 
            this.clMode.FillWeight = 10.51F;
            this.clMode.HeaderText = "Param 3";
            this.clMode.isDropDown = true;
            this.clMode.Name = "clMode";
            this.clMode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clMode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clMode.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            // 
            // clAutoFan
            // 
            this.clAutoFan.FillWeight = 10.51F;
            this.clAutoFan.HeaderText = "Param 4";
            this.clAutoFan.isDropDown = true;
            this.clAutoFan.Name = "clAutoFan";
            this.clAutoFan.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clAutoFan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clAutoFan.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            // 
            // clFanAngle
            // 
            this.clFanAngle.FillWeight = 10.51F;
            this.clFanAngle.HeaderText = "Param 5";
            this.clFanAngle.isDropDown = true;
            this.clFanAngle.Name = "clFanAngle";
            this.clFanAngle.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clFanAngle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clFanAngle.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            // 
            // clTemp
            // 
            this.clTemp.FillWeight = 7.96F;
            this.clTemp.HeaderText = "Temp.";
            this.clTemp.Name = "clTemp";
            this.clTemp.MinValue = 0;
            this.clTemp.MaxValue = 255;
            this.clTemp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clTemp.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            // 
            // clObject
            // 
            this.clObject.FillWeight = 7.96F;
            this.clObject.HeaderText = "Temp.";
            this.clObject.MaxInputLength = 3;
            this.clObject.Name = "clObject";
            this.clObject.Visible = false;
            this.clObject.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // pic3
            // 
            this.pic3.Image = ((System.Drawing.Image)(resources.GetObject("pic3.Image")));
            this.pic3.Location = new System.Drawing.Point(223, 57);
            this.pic3.Name = "pic3";
            this.pic3.Size = new System.Drawing.Size(31, 26);
            this.pic3.TabIndex = 62;
            this.pic3.TabStop = false;
            this.pic3.Visible = false;
            // 
            // pic4
            // 
            this.pic4.Image = ((System.Drawing.Image)(resources.GetObject("pic4.Image")));
            this.pic4.Location = new System.Drawing.Point(292, 57);
            this.pic4.Name = "pic4";
            this.pic4.Size = new System.Drawing.Size(31, 26);
            this.pic4.TabIndex = 61;
            this.pic4.TabStop = false;
            this.pic4.Visible = false;
            // 
            // FourChannelIRUVDataGirdView
            // 
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeColumns = false;
            this.AllowUserToResizeRows = false;
            this.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.BackgroundColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.ColumnHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ColumnHeadersDefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnHeadersHeight = 26;
            this.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clGuid,
            this.clEnable,
            this.clChn,
            this.clDeviceType,
            this.clChannel,
            this.clDelay,
            this.clPower,
            this.clFan,
            this.clMode,
            this.clAutoFan,
            this.clFanAngle,
            this.clTemp,
            this.clObject});
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.EnableHeadersVisualStyles = false;
            this.GridColor = System.Drawing.Color.White;
            this.RowHeadersVisible = false;
            this.RowHeadersWidth = 48;
            this.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(223, 235, 255);
            this.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.RowTemplate.Height = 26;
            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Size = new System.Drawing.Size(766, 425);
            this.TabIndex = 51;
            this.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.MusicDataGridView_CellMouseClick);
            this.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.MainGrid_CellPainting);
            this.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.MusicDataGridView_CellValueChanged);
            this.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.MainGrid_RowsAdded);
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridViewTextBoxColumn clGuid;
        private CommonUserControl.CustomCheckBoxColumn clEnable;
        private System.Windows.Forms.DataGridViewTextBoxColumn clChn;
        private CommonUserControl.CustomComboBoxDatagridvieColumn clDeviceType;
        private CommonUserControl.CustomComboBoxDatagridvieColumn clChannel;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDelay;
        private CommonUserControl.CustomComboBoxDatagridvieColumn clPower;
        private CommonUserControl.CustomComboBoxDatagridvieColumn clFan;
        private CommonUserControl.CustomComboBoxDatagridvieColumn clMode;
        private CommonUserControl.CustomComboBoxDatagridvieColumn clAutoFan;
        private CommonUserControl.CustomComboBoxDatagridvieColumn clFanAngle;
        private CommonUserControl.CustomComboBoxDatagridvieColumn clTemp;
        private System.Windows.Forms.DataGridViewTextBoxColumn clObject;
        private DeviceCommon.FourChannelIRSender FourChannelIRSenderTmp;
        private System.Windows.Forms.PictureBox pic3;
        private System.Windows.Forms.PictureBox pic4;
        private DeviceCommon.ProjectStruct ProjectStructTmp;
    }
}
