namespace Buspro_Studio
{
    partial class HotelHostOwnerLogicBindOrShildDryContact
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
            this.lb1 = new System.Windows.Forms.Label();
            this.dgvUV = new CommonUserControl.BaseDataGirdViewControl();
            this.clEnable = new CommonUserControl.CustomCheckBoxColumn();
            this.clLogicID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDryContact = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUV)).BeginInit();
            this.SuspendLayout();
            // 
            // lb1
            // 
            this.lb1.AutoSize = true;
            this.lb1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lb1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb1.Location = new System.Drawing.Point(30, 18);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(126, 17);
            this.lb1.TabIndex = 55;
            this.lb1.Tag = "0:0:12:12:0";
            this.lb1.Text = "Dry contact setting";
            // 
            // dgvUV
            // 
            this.dgvUV.AllowUserToAddRows = false;
            this.dgvUV.AllowUserToDeleteRows = false;
            this.dgvUV.AllowUserToResizeColumns = false;
            this.dgvUV.AllowUserToResizeRows = false;
            this.dgvUV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvUV.BackgroundColor = System.Drawing.Color.White;
            this.dgvUV.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvUV.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvUV.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvUV.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvUV.ColumnHeadersHeight = 26;
            this.dgvUV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvUV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clEnable,
            this.clLogicID,
            this.clDryContact,
            this.clObject});
            this.dgvUV.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvUV.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvUV.EnableHeadersVisualStyles = false;
            this.dgvUV.GridColor = System.Drawing.Color.White;
            this.dgvUV.Location = new System.Drawing.Point(33, 55);
            this.dgvUV.MultiSelect = false;
            this.dgvUV.Name = "dgvUV";
            this.dgvUV.RowHeadersVisible = false;
            this.dgvUV.RowHeadersWidth = 48;
            this.dgvUV.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvUV.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvUV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvUV.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvUV.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            this.dgvUV.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvUV.RowTemplate.Height = 26;
            this.dgvUV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUV.Size = new System.Drawing.Size(380, 158);
            this.dgvUV.TabIndex = 54;
            this.dgvUV.Tag = "0:0:12:38:12:26:26";
            this.dgvUV.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            this.dgvUV.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            this.dgvUV.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            this.dgvUV.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvUV_CellPainting);
            this.dgvUV.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUV_CellValueChanged);
            this.dgvUV.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvUV_EditingControlShowing);
            this.dgvUV.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvUV_RowsAdded);
            this.dgvUV.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvUV_RowsRemoved);
            this.dgvUV.LocationChanged += new System.EventHandler(this.dgvUV_LocationChanged);
            // 
            // clEnable
            // 
            this.clEnable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clEnable.DefaultCellStyle = dataGridViewCellStyle2;
            this.clEnable.FillWeight = 41.5F;
            this.clEnable.HeaderText = "Type";
            this.clEnable.MinimumWidth = 40;
            this.clEnable.Name = "clEnable";
            this.clEnable.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clEnable.Width = 40;
            // 
            // clLogicID
            // 
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clLogicID.DefaultCellStyle = dataGridViewCellStyle3;
            this.clLogicID.FillWeight = 17.1F;
            this.clLogicID.HeaderText = "Index";
            this.clLogicID.MaxInputLength = 20;
            this.clLogicID.Name = "clLogicID";
            this.clLogicID.ReadOnly = true;
            this.clLogicID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clLogicID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clDryContact
            // 
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clDryContact.DefaultCellStyle = dataGridViewCellStyle4;
            this.clDryContact.FillWeight = 41.5F;
            this.clDryContact.HeaderText = "Dry contact no.";
            this.clDryContact.isDrawBorder = false;
            this.clDryContact.isDrawUnderLineWhenDrop = false;
            this.clDryContact.isDropDown = true;
            this.clDryContact.isHexInput = false;
            this.clDryContact.isSingleNumberInput = false;
            this.clDryContact.isTextInputAndHint = false;
            this.clDryContact.MaxValue = 0;
            this.clDryContact.MinValue = 0;
            this.clDryContact.Name = "clDryContact";
            this.clDryContact.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clDryContact.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clObject
            // 
            this.clObject.HeaderText = "";
            this.clObject.Name = "clObject";
            this.clObject.ReadOnly = true;
            this.clObject.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn1.FillWeight = 17.1F;
            this.dataGridViewTextBoxColumn1.HeaderText = "UV switch No.";
            this.dataGridViewTextBoxColumn1.MaxInputLength = 20;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 119;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(40, 0, 1, 0);
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn2.FillWeight = 41.5F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Type";
            this.dataGridViewTextBoxColumn2.MaxInputLength = 20;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 287;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn3.FillWeight = 41.5F;
            this.dataGridViewTextBoxColumn3.HeaderText = "";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Visible = false;
            this.dataGridViewTextBoxColumn3.Width = 288;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Visible = false;
            // 
            // HotelHostOwnerLogicBindOrShildDryContact
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lb1);
            this.Controls.Add(this.dgvUV);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Name = "HotelHostOwnerLogicBindOrShildDryContact";
            this.Size = new System.Drawing.Size(738, 248);
            this.Tag = "0:0:0:0:0";
            this.Load += new System.EventHandler(this.userDryContactLEDControl_Load);
            this.SizeChanged += new System.EventHandler(this.userDryContactLEDControl_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public CommonUserControl.BaseDataGirdViewControl dgvUV;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.Label lb1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private CommonUserControl.CustomCheckBoxColumn clEnable;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLogicID;
        private CommonUserControl.CustomComboBoxDatagridvieColumn clDryContact;
        private System.Windows.Forms.DataGridViewTextBoxColumn clObject;
    }
}
