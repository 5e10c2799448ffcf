namespace Buspro_Studio
{
    partial class FrmWhiteBalance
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWhiteBalance));
            this.picBack = new CommonUserControl.UserPaintPanel();
            this.dgvWhiteBalance = new CommonUserControl.BaseDataGirdViewControl();
            this.clIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBOttom = new CommonUserControl.UserPaintPanel();
            this.btnRead = new CommonUserControl.CustomButton();
            this.btnSave = new CommonUserControl.CustomButton();
            this.P1 = new CommonUserControl.TitlePanle();
            this.pnlClose = new myCustonForm.CusImagePanel();
            this.lbHint = new System.Windows.Forms.Label();
            this.picBack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWhiteBalance)).BeginInit();
            this.pnlBOttom.SuspendLayout();
            this.P1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_layeredWnd
            // 
            this.m_layeredWnd.ClientSize = new System.Drawing.Size(440, 260);
            this.m_layeredWnd.Location = new System.Drawing.Point(19, 19);
            // 
            // picBack
            // 
            this.picBack.BackColor = System.Drawing.Color.White;
            this.picBack.Controls.Add(this.dgvWhiteBalance);
            this.picBack.Controls.Add(this.pnlBOttom);
            this.picBack.Location = new System.Drawing.Point(12, 42);
            this.picBack.Name = "picBack";
            this.picBack.Size = new System.Drawing.Size(416, 206);
            this.picBack.TabIndex = 7;
            // 
            // dgvWhiteBalance
            // 
            this.dgvWhiteBalance.AllowUserToAddRows = false;
            this.dgvWhiteBalance.AllowUserToDeleteRows = false;
            this.dgvWhiteBalance.AllowUserToResizeColumns = false;
            this.dgvWhiteBalance.AllowUserToResizeRows = false;
            this.dgvWhiteBalance.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvWhiteBalance.BackgroundColor = System.Drawing.Color.White;
            this.dgvWhiteBalance.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvWhiteBalance.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvWhiteBalance.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvWhiteBalance.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dgvWhiteBalance.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvWhiteBalance.ColumnHeadersHeight = 26;
            this.dgvWhiteBalance.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvWhiteBalance.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clIndex,
            this.clR,
            this.clG,
            this.clB});
            this.dgvWhiteBalance.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvWhiteBalance.EnableHeadersVisualStyles = false;
            this.dgvWhiteBalance.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dgvWhiteBalance.Location = new System.Drawing.Point(12, 8);
            this.dgvWhiteBalance.Name = "dgvWhiteBalance";
            this.dgvWhiteBalance.RowHeadersVisible = false;
            this.dgvWhiteBalance.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvWhiteBalance.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvWhiteBalance.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvWhiteBalance.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            this.dgvWhiteBalance.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvWhiteBalance.RowTemplate.Height = 26;
            this.dgvWhiteBalance.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWhiteBalance.Size = new System.Drawing.Size(392, 154);
            this.dgvWhiteBalance.TabIndex = 9;
            this.dgvWhiteBalance.Tag = "568:0:12:130:12:26:26";
            this.dgvWhiteBalance.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            this.dgvWhiteBalance.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            this.dgvWhiteBalance.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            this.dgvWhiteBalance.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWhiteBalance_CellContentClick);
            this.dgvWhiteBalance.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvWhiteBalance_CellPainting);
            // 
            // clIndex
            // 
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clIndex.DefaultCellStyle = dataGridViewCellStyle2;
            this.clIndex.FillWeight = 12.6F;
            this.clIndex.HeaderText = "No.";
            this.clIndex.Name = "clIndex";
            this.clIndex.ReadOnly = true;
            this.clIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clR
            // 
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clR.DefaultCellStyle = dataGridViewCellStyle3;
            this.clR.FillWeight = 34F;
            this.clR.HeaderText = "R";
            this.clR.MaxInputLength = 3;
            this.clR.Name = "clR";
            this.clR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clG
            // 
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clG.DefaultCellStyle = dataGridViewCellStyle4;
            this.clG.FillWeight = 34F;
            this.clG.HeaderText = "G";
            this.clG.MaxInputLength = 3;
            this.clG.Name = "clG";
            this.clG.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clB
            // 
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clB.DefaultCellStyle = dataGridViewCellStyle5;
            this.clB.FillWeight = 15F;
            this.clB.HeaderText = "B";
            this.clB.MaxInputLength = 3;
            this.clB.Name = "clB";
            this.clB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlBOttom
            // 
            this.pnlBOttom.BackColor = System.Drawing.Color.White;
            this.pnlBOttom.Controls.Add(this.btnRead);
            this.pnlBOttom.Controls.Add(this.btnSave);
            this.pnlBOttom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBOttom.Location = new System.Drawing.Point(0, 172);
            this.pnlBOttom.Name = "pnlBOttom";
            this.pnlBOttom.Size = new System.Drawing.Size(416, 34);
            this.pnlBOttom.TabIndex = 8;
            // 
            // btnRead
            // 
            this.btnRead.BackColor = System.Drawing.Color.White;
            this.btnRead.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnRead.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRead.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRead.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnRead.ImageAndTextDistance = 0;
            this.btnRead.IRDeviceKeyID = 0;
            this.btnRead.isDrawImageWhenMouseDown = true;
            this.btnRead.isSelected = true;
            this.btnRead.isShowMouseEnterColor = true;
            this.btnRead.Location = new System.Drawing.Point(196, 3);
            this.btnRead.Name = "btnRead";
            this.btnRead.PathColor = System.Drawing.Color.White;
            this.btnRead.Size = new System.Drawing.Size(100, 26);
            this.btnRead.TabIndex = 3;
            this.btnRead.Tag = "";
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = false;
            this.btnRead.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.White;
            this.btnSave.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnSave.BorderVisiable = false;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.ImageAndTextDistance = 5;
            this.btnSave.IRDeviceKeyID = 0;
            this.btnSave.isDrawImageWhenMouseDown = true;
            this.btnSave.isSelected = true;
            this.btnSave.isShowMouseEnterColor = true;
            this.btnSave.Location = new System.Drawing.Point(304, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnSave.Size = new System.Drawing.Size(100, 26);
            this.btnSave.TabIndex = 4;
            this.btnSave.Tag = "";
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // P1
            // 
            this.P1.BackColor = System.Drawing.Color.Transparent;
            this.P1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("P1.BackgroundImage")));
            this.P1.Controls.Add(this.pnlClose);
            this.P1.Controls.Add(this.lbHint);
            this.P1.Location = new System.Drawing.Point(12, 12);
            this.P1.Name = "P1";
            this.P1.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(244)))));
            this.P1.Size = new System.Drawing.Size(416, 31);
            this.P1.TabIndex = 0;
            // 
            // pnlClose
            // 
            this.pnlClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlClose.Image = ((System.Drawing.Image)(resources.GetObject("pnlClose.Image")));
            this.pnlClose.isCloseButton = true;
            this.pnlClose.Location = new System.Drawing.Point(378, 0);
            this.pnlClose.Name = "pnlClose";
            this.pnlClose.Size = new System.Drawing.Size(38, 31);
            this.pnlClose.TabIndex = 6;
            this.pnlClose.Click += new System.EventHandler(this.pnlClose_Click);
            // 
            // lbHint
            // 
            this.lbHint.AutoSize = true;
            this.lbHint.Location = new System.Drawing.Point(20, 7);
            this.lbHint.Name = "lbHint";
            this.lbHint.Size = new System.Drawing.Size(96, 19);
            this.lbHint.TabIndex = 5;
            this.lbHint.Text = "White Balance";
            // 
            // FrmWhiteBalance
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(224)))));
            this.BlendedBackground = ((System.Drawing.Bitmap)(resources.GetObject("$this.BlendedBackground")));
            this.ClientSize = new System.Drawing.Size(440, 260);
            this.Controls.Add(this.P1);
            this.Controls.Add(this.picBack);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Name = "FrmWhiteBalance";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "FrmHint";
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(224)))));
            this.Load += new System.EventHandler(this.FrmHint_Load);
            this.Shown += new System.EventHandler(this.FrmWhiteBalance_Shown);
            this.picBack.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWhiteBalance)).EndInit();
            this.pnlBOttom.ResumeLayout(false);
            this.P1.ResumeLayout(false);
            this.P1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CommonUserControl.TitlePanle P1;
        private CommonUserControl.CustomButton btnSave;
        private CommonUserControl.CustomButton btnRead;
        private CommonUserControl.UserPaintPanel picBack;
        private myCustonForm.CusImagePanel pnlClose;
        private System.Windows.Forms.Label lbHint;
        private CommonUserControl.UserPaintPanel pnlBOttom;
        private CommonUserControl.BaseDataGirdViewControl dgvWhiteBalance;
        private System.Windows.Forms.DataGridViewTextBoxColumn clIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn clR;
        private System.Windows.Forms.DataGridViewTextBoxColumn clG;
        private System.Windows.Forms.DataGridViewTextBoxColumn clB;
    }
}
