namespace Buspro_Studio
{
    partial class HotelHostOwnerLogicOuputScene
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvStatus = new CommonUserControl.BaseDataGirdViewControl();
            this.lbRoomStatus = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clEnable = new CommonUserControl.CustomCheckBoxColumn();
            this.clSourceIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSourceRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clStatus = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clDelay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvStatus
            // 
            this.dgvStatus.AllowUserToAddRows = false;
            this.dgvStatus.AllowUserToDeleteRows = false;
            this.dgvStatus.AllowUserToResizeColumns = false;
            this.dgvStatus.AllowUserToResizeRows = false;
            this.dgvStatus.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvStatus.BackgroundColor = System.Drawing.Color.White;
            this.dgvStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvStatus.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvStatus.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvStatus.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.dgvStatus.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvStatus.ColumnHeadersHeight = 26;
            this.dgvStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvStatus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clEnable,
            this.clSourceIndex,
            this.clSourceRemark,
            this.clStatus,
            this.clDelay,
            this.clObject});
            this.dgvStatus.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvStatus.EnableHeadersVisualStyles = false;
            this.dgvStatus.GridColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.dgvStatus.Location = new System.Drawing.Point(12, 38);
            this.dgvStatus.Name = "dgvStatus";
            this.dgvStatus.RowHeadersVisible = false;
            this.dgvStatus.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvStatus.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvStatus.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.dgvStatus.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(223, 235, 255);
            this.dgvStatus.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.dgvStatus.RowTemplate.Height = 26;
            this.dgvStatus.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvStatus.Size = new System.Drawing.Size(561, 180);
            this.dgvStatus.TabIndex = 32;
            this.dgvStatus.Tag = "0:0:12:38:12:26:26";
            this.dgvStatus.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            this.dgvStatus.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            this.dgvStatus.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            this.dgvStatus.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvScene_CellPainting);
            this.dgvStatus.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvScene_CellValueChanged);
            this.dgvStatus.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvScene_RowsAdded);
            this.dgvStatus.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvStatus_RowsRemoved);
            this.dgvStatus.LocationChanged += new System.EventHandler(this.dgvStatus_LocationChanged);
            // 
            // lbRoomStatus
            // 
            this.lbRoomStatus.AutoSize = true;
            this.lbRoomStatus.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbRoomStatus.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbRoomStatus.Location = new System.Drawing.Point(12, 12);
            this.lbRoomStatus.Name = "lbRoomStatus";
            this.lbRoomStatus.Size = new System.Drawing.Size(120, 17);
            this.lbRoomStatus.TabIndex = 4;
            this.lbRoomStatus.Tag = "0:0:12:12:0";
            this.lbRoomStatus.Text = "Logic ouput scene";
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn1.FillWeight = 10F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Index";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 67;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(12, 0, 1, 0);
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn2.FillWeight = 25F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Remark";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 170;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.FillWeight = 15F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Delay";
            this.dataGridViewTextBoxColumn3.MaxInputLength = 3;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 102;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Visible = false;
            // 
            // clEnable
            // 
            this.clEnable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clEnable.DefaultCellStyle = dataGridViewCellStyle4;
            this.clEnable.HeaderText = "Enable";
            this.clEnable.MinimumWidth = 40;
            this.clEnable.Name = "clEnable";
            this.clEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clEnable.Width = 51;
            // 
            // clSourceIndex
            // 
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clSourceIndex.DefaultCellStyle = dataGridViewCellStyle5;
            this.clSourceIndex.FillWeight = 10F;
            this.clSourceIndex.HeaderText = "Index";
            this.clSourceIndex.Name = "clSourceIndex";
            this.clSourceIndex.ReadOnly = true;
            this.clSourceIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clSourceRemark
            // 
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            this.clSourceRemark.DefaultCellStyle = dataGridViewCellStyle6;
            this.clSourceRemark.FillWeight = 25F;
            this.clSourceRemark.HeaderText = "Remark";
            this.clSourceRemark.Name = "clSourceRemark";
            this.clSourceRemark.ReadOnly = true;
            this.clSourceRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clStatus
            // 
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            this.clStatus.DefaultCellStyle = dataGridViewCellStyle7;
            this.clStatus.FillWeight = 25F;
            this.clStatus.HeaderText = "Bind scene";
            this.clStatus.isDrawBorder = false;
            this.clStatus.isDropDown = true;
            this.clStatus.isHexInput = false;
            this.clStatus.isSingleNumberInput = false;
            this.clStatus.isTextInputAndHint = false;
            this.clStatus.MaxValue = 0;
            this.clStatus.MinimumWidth = 60;
            this.clStatus.MinValue = 0;
            this.clStatus.Name = "clStatus";
            this.clStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clDelay
            // 
            dataGridViewCellStyle8.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clDelay.DefaultCellStyle = dataGridViewCellStyle8;
            this.clDelay.FillWeight = 15F;
            this.clDelay.HeaderText = "Delay";
            this.clDelay.MaxInputLength = 3;
            this.clDelay.Name = "clDelay";
            this.clDelay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clObject
            // 
            this.clObject.HeaderText = "";
            this.clObject.Name = "clObject";
            this.clObject.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clObject.Visible = false;
            // 
            // HotelHostOwnerLogicOuputScene
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lbRoomStatus);
            this.Controls.Add(this.dgvStatus);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.Name = "HotelHostOwnerLogicOuputScene";
            this.Size = new System.Drawing.Size(641, 318);
            this.Tag = "0:290:0:0:0";
            this.Load += new System.EventHandler(this.HotelHostSceneLightControl_Load);
            this.SizeChanged += new System.EventHandler(this.HotelHostSpecialRoomStatusControl_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private CommonUserControl.BaseDataGirdViewControl dgvStatus;
        private System.Windows.Forms.Label lbRoomStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private CommonUserControl.CustomCheckBoxColumn clEnable;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSourceIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSourceRemark;
        private CommonUserControl.CustomComboBoxDatagridvieColumn clStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDelay;
        private System.Windows.Forms.DataGridViewTextBoxColumn clObject;
    }
}
