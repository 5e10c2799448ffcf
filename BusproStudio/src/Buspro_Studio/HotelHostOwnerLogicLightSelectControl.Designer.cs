namespace Buspro_Studio
{
    partial class HotelHostOwnerLogicLightSelectControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lbShield = new System.Windows.Forms.Label();
            this.dgvShield = new CommonUserControl.BaseDataGirdViewControl();
            this.clShieldingEnable = new CommonUserControl.CustomCheckBoxColumn();
            this.clShielIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clShieldRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFunction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShield)).BeginInit();
            this.SuspendLayout();
            // 
            // lbShield
            // 
            this.lbShield.AutoSize = true;
            this.lbShield.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbShield.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbShield.Location = new System.Drawing.Point(12, 12);
            this.lbShield.Name = "lbShield";
            this.lbShield.Size = new System.Drawing.Size(144, 17);
            this.lbShield.TabIndex = 4;
            this.lbShield.Tag = "0:0:12:12:0";
            this.lbShield.Text = "Channel select setting";
            // 
            // dgvShield
            // 
            this.dgvShield.AllowUserToAddRows = false;
            this.dgvShield.AllowUserToDeleteRows = false;
            this.dgvShield.AllowUserToResizeColumns = false;
            this.dgvShield.AllowUserToResizeRows = false;
            this.dgvShield.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvShield.BackgroundColor = System.Drawing.Color.White;
            this.dgvShield.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvShield.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvShield.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvShield.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dgvShield.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvShield.ColumnHeadersHeight = 26;
            this.dgvShield.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvShield.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clShieldingEnable,
            this.clShielIndex,
            this.clShieldRemark,
            this.clFunction});
            this.dgvShield.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvShield.EnableHeadersVisualStyles = false;
            this.dgvShield.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dgvShield.Location = new System.Drawing.Point(4, 38);
            this.dgvShield.Name = "dgvShield";
            this.dgvShield.RowHeadersVisible = false;
            this.dgvShield.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvShield.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvShield.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvShield.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            this.dgvShield.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvShield.RowTemplate.Height = 26;
            this.dgvShield.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvShield.Size = new System.Drawing.Size(435, 180);
            this.dgvShield.TabIndex = 32;
            this.dgvShield.Tag = "0:0:12:38:12:26:26";
            this.dgvShield.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            this.dgvShield.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            this.dgvShield.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            this.dgvShield.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvShield_CellPainting);
            this.dgvShield.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvShield_CellValueChanged);
            this.dgvShield.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvScene_RowsAdded);
            this.dgvShield.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvShield_RowsRemoved);
            this.dgvShield.LocationChanged += new System.EventHandler(this.dgvShield_LocationChanged);
            // 
            // clShieldingEnable
            // 
            this.clShieldingEnable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clShieldingEnable.DefaultCellStyle = dataGridViewCellStyle3;
            this.clShieldingEnable.HeaderText = "Enable";
            this.clShieldingEnable.MinimumWidth = 40;
            this.clShieldingEnable.Name = "clShieldingEnable";
            this.clShieldingEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clShieldingEnable.Width = 51;
            // 
            // clShielIndex
            // 
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clShielIndex.DefaultCellStyle = dataGridViewCellStyle4;
            this.clShielIndex.FillWeight = 20F;
            this.clShielIndex.HeaderText = "Index";
            this.clShielIndex.Name = "clShielIndex";
            this.clShielIndex.ReadOnly = true;
            this.clShielIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clShieldRemark
            // 
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            this.clShieldRemark.DefaultCellStyle = dataGridViewCellStyle5;
            this.clShieldRemark.FillWeight = 45F;
            this.clShieldRemark.HeaderText = "Remark";
            this.clShieldRemark.Name = "clShieldRemark";
            this.clShieldRemark.ReadOnly = true;
            this.clShieldRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clFunction
            // 
            this.clFunction.HeaderText = "";
            this.clFunction.Name = "clFunction";
            this.clFunction.ReadOnly = true;
            this.clFunction.Visible = false;
            // 
            // HotelHostOwnerLogicLightSelectControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lbShield);
            this.Controls.Add(this.dgvShield);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Name = "HotelHostOwnerLogicLightSelectControl";
            this.Size = new System.Drawing.Size(580, 290);
            this.Tag = "0:0:0:0:0";
            this.Load += new System.EventHandler(this.HotelHostSceneLightControl_Load);
            this.SizeChanged += new System.EventHandler(this.HotelHostSpecialRoomStatusControl_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dgvShield)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label lbShield;
        private CommonUserControl.BaseDataGirdViewControl dgvShield;
        private CommonUserControl.CustomCheckBoxColumn clShieldingEnable;
        private System.Windows.Forms.DataGridViewTextBoxColumn clShielIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn clShieldRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFunction;
    }
}
