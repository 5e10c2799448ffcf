namespace Buspro_Studio
{
    partial class FrmStandarMqttSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStandarMqttSetting));
            this.lbTitle = new System.Windows.Forms.Label();
            this.pnlTitle = new CommonUserControl.TitlePanle();
            this.lbHint = new System.Windows.Forms.Label();
            this.pnlClose = new myCustonForm.CusImagePanel();
            this.pnlContent = new CommonUserControl.UserPaintPanel();
            this.pnlMain = new CommonUserControl.UserPaintPanel();
            this.btnRead = new CommonUserControl.CustomButton();
            this.btnSure = new CommonUserControl.CustomButton();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTitle.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_layeredWnd
            // 
            this.m_layeredWnd.ClientSize = new System.Drawing.Size(930, 530);
            this.m_layeredWnd.Location = new System.Drawing.Point(15, 15);
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.Location = new System.Drawing.Point(20, 7);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(146, 17);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "Sync HVAC control";
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.Transparent;
            this.pnlTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTitle.BackgroundImage")));
            this.pnlTitle.Controls.Add(this.lbHint);
            this.pnlTitle.Controls.Add(this.pnlClose);
            this.pnlTitle.Location = new System.Drawing.Point(15, 15);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.PathColor = System.Drawing.Color.FromArgb(240, 240, 244);
            this.pnlTitle.Size = new System.Drawing.Size(900, 32);
            this.pnlTitle.TabIndex = 2;
            // 
            // lbHint
            // 
            this.lbHint.AutoSize = true;
            this.lbHint.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbHint.Location = new System.Drawing.Point(12, 7);
            this.lbHint.Name = "lbHint";
            this.lbHint.Size = new System.Drawing.Size(183, 17);
            this.lbHint.TabIndex = 13;
            this.lbHint.Tag = "";
            this.lbHint.Text = "P2P && Standard MQTT setting";
            // 
            // pnlClose
            // 
            this.pnlClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlClose.Image = ((System.Drawing.Image)(resources.GetObject("pnlClose.Image")));
            this.pnlClose.isCloseButton = true;
            this.pnlClose.Location = new System.Drawing.Point(862, 0);
            this.pnlClose.Name = "pnlClose";
            this.pnlClose.Size = new System.Drawing.Size(38, 32);
            this.pnlClose.TabIndex = 0;
            this.pnlClose.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlContent
            // 
            this.pnlContent.BackColor = System.Drawing.Color.White;
            this.pnlContent.Controls.Add(this.pnlMain);
            this.pnlContent.Controls.Add(this.btnRead);
            this.pnlContent.Controls.Add(this.btnSure);
            this.pnlContent.Location = new System.Drawing.Point(15, 47);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(900, 463);
            this.pnlContent.TabIndex = 0;
            this.pnlContent.Tag = "";
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.White;
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(900, 430);
            this.pnlMain.TabIndex = 34;
            this.pnlMain.Tag = "";
            // 
            // btnRead
            // 
            this.btnRead.BackColor = System.Drawing.Color.Transparent;
            this.btnRead.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.btnRead.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRead.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRead.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnRead.ImageAndTextDistance = 0;
            this.btnRead.IRDeviceKeyID = 0;
            this.btnRead.isDrawImageWhenMouseDown = true;
            this.btnRead.isSelected = true;
            this.btnRead.isShowMouseEnterColor = true;
            this.btnRead.Location = new System.Drawing.Point(678, 434);
            this.btnRead.Name = "btnRead";
            this.btnRead.PathColor = System.Drawing.Color.White;
            this.btnRead.Size = new System.Drawing.Size(100, 26);
            this.btnRead.TabIndex = 33;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = false;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnSure
            // 
            this.btnSure.BackColor = System.Drawing.Color.Transparent;
            this.btnSure.BorderColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.btnSure.BorderVisiable = false;
            this.btnSure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSure.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSure.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnSure.ForeColor = System.Drawing.Color.White;
            this.btnSure.ImageAndTextDistance = 0;
            this.btnSure.IRDeviceKeyID = 0;
            this.btnSure.isDrawImageWhenMouseDown = true;
            this.btnSure.isSelected = true;
            this.btnSure.isShowMouseEnterColor = true;
            this.btnSure.Location = new System.Drawing.Point(788, 434);
            this.btnSure.Name = "btnSure";
            this.btnSure.PathColor = System.Drawing.Color.FromArgb(58, 133, 255);
            this.btnSure.Size = new System.Drawing.Size(100, 26);
            this.btnSure.TabIndex = 32;
            this.btnSure.Text = "Save";
            this.btnSure.UseVisualStyleBackColor = false;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.FillWeight = 14.384F;
            this.dataGridViewTextBoxColumn1.HeaderText = "No.";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 124;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.FillWeight = 39.041F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Device remark";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 338;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.FillWeight = 21.005F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Subnet ID";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 181;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.FillWeight = 21.005F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Device ID";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 182;
            // 
            // FrmStandarMqttSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(220, 220, 224);
            this.BlendedBackground = ((System.Drawing.Bitmap)(resources.GetObject("$this.BlendedBackground")));
            this.ClientSize = new System.Drawing.Size(930, 530);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.pnlContent);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximumSize = new System.Drawing.Size(930, 530);
            this.MinimumSize = new System.Drawing.Size(930, 530);
            this.Name = "FrmStandarMqttSetting";
            this.ShowInTaskbar = false;
            this.Text = "FrmACSlaveList";
            this.TransparencyKey = System.Drawing.Color.FromArgb(220, 220, 224);
            this.Load += new System.EventHandler(this.FrmACSlaveList_Load);
            this.Shown += new System.EventHandler(this.FrmStandarMqttSetting_Shown);
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private CommonUserControl.CustomButton btnRead;
        private CommonUserControl.CustomButton btnSure;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.Label lbTitle;
        private CommonUserControl.UserPaintPanel pnlContent;
        private CommonUserControl.TitlePanle pnlTitle;
        private System.Windows.Forms.Label lbHint;
        private myCustonForm.CusImagePanel pnlClose;
        private CommonUserControl.UserPaintPanel pnlMain;
    }
}
