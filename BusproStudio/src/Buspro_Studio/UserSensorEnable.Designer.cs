namespace Buspro_Studio
{
    partial class UserSensorEnable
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
            this.dgvEnable = new CommonUserControl.MyCustomCheckBoxeList();
            this.lbBroadcast = new System.Windows.Forms.Label();
            this.chbBroadcast = new CommonUserControl.UserCheckBox();
            this.lbIndicator = new System.Windows.Forms.Label();
            this.chbLED = new CommonUserControl.UserCheckBox();
            this.chbWorkLED = new CommonUserControl.UserCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEnable)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvEnable
            // 
            this.dgvEnable.AllowUserToAddRows = false;
            this.dgvEnable.AllowUserToDeleteRows = false;
            this.dgvEnable.AllowUserToResizeColumns = false;
            this.dgvEnable.AllowUserToResizeRows = false;
            this.dgvEnable.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvEnable.BackgroundColor = System.Drawing.Color.White;
            this.dgvEnable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvEnable.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvEnable.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvEnable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEnable.ColumnHeadersVisible = false;
            this.dgvEnable.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvEnable.GridColor = System.Drawing.Color.White;
            this.dgvEnable.isShowRemarkColumn = false;
            this.dgvEnable.Location = new System.Drawing.Point(41, 38);
            this.dgvEnable.MultiSelect = false;
            this.dgvEnable.Name = "dgvEnable";
            this.dgvEnable.RowHeadersVisible = false;
            this.dgvEnable.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvEnable.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvEnable.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvEnable.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dgvEnable.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.dgvEnable.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dgvEnable.RowTemplate.Height = 35;
            this.dgvEnable.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvEnable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEnable.Size = new System.Drawing.Size(457, 366);
            this.dgvEnable.TabIndex = 0;
            this.dgvEnable.Tag = "400:310:12:38:0";
            this.dgvEnable.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            this.dgvEnable.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            this.dgvEnable.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            this.dgvEnable.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEnable_CellValueChanged);
            // 
            // lbBroadcast
            // 
            this.lbBroadcast.AutoSize = true;
            this.lbBroadcast.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbBroadcast.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbBroadcast.Location = new System.Drawing.Point(3, 11);
            this.lbBroadcast.Name = "lbBroadcast";
            this.lbBroadcast.Size = new System.Drawing.Size(102, 19);
            this.lbBroadcast.TabIndex = 4;
            this.lbBroadcast.Tag = "0:0:12:12:0";
            this.lbBroadcast.Text = "Enable setting";
            // 
            // chbBroadcast
            // 
            this.chbBroadcast.AutoSize = true;
            this.chbBroadcast.BackColor = System.Drawing.Color.Transparent;
            this.chbBroadcast.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbBroadcast.CheckLineColor = System.Drawing.Color.White;
            this.chbBroadcast.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbBroadcast.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbBroadcast.isUseRadioImage = false;
            this.chbBroadcast.ItemIndex = 0;
            this.chbBroadcast.Location = new System.Drawing.Point(139, 10);
            this.chbBroadcast.Name = "chbBroadcast";
            this.chbBroadcast.Size = new System.Drawing.Size(182, 23);
            this.chbBroadcast.TabIndex = 5;
            this.chbBroadcast.Tag = "0:0:140:12:0";
            this.chbBroadcast.Text = "Sensor broadcast enable";
            this.chbBroadcast.UnCheckBackColor = System.Drawing.Color.White;
            this.chbBroadcast.UseVisualStyleBackColor = false;
            this.chbBroadcast.CheckedChanged += new System.EventHandler(this.chbBroadcast_CheckedChanged);
            // 
            // lbIndicator
            // 
            this.lbIndicator.AutoSize = true;
            this.lbIndicator.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbIndicator.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbIndicator.Location = new System.Drawing.Point(12, 370);
            this.lbIndicator.Name = "lbIndicator";
            this.lbIndicator.Size = new System.Drawing.Size(117, 19);
            this.lbIndicator.TabIndex = 6;
            this.lbIndicator.Tag = "0:0:12:370:0";
            this.lbIndicator.Text = "Enable indicator";
            this.lbIndicator.Visible = false;
            // 
            // chbLED
            // 
            this.chbLED.AutoSize = true;
            this.chbLED.BackColor = System.Drawing.Color.Transparent;
            this.chbLED.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbLED.CheckLineColor = System.Drawing.Color.White;
            this.chbLED.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbLED.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbLED.isUseRadioImage = false;
            this.chbLED.ItemIndex = 0;
            this.chbLED.Location = new System.Drawing.Point(12, 400);
            this.chbLED.Name = "chbLED";
            this.chbLED.Size = new System.Drawing.Size(193, 23);
            this.chbLED.TabIndex = 8;
            this.chbLED.Tag = "0:0:12:400:0";
            this.chbLED.Text = "Human presence indicator";
            this.chbLED.UnCheckBackColor = System.Drawing.Color.White;
            this.chbLED.UseVisualStyleBackColor = false;
            this.chbLED.Visible = false;
            this.chbLED.CheckedChanged += new System.EventHandler(this.chbLED_CheckedChanged);
            // 
            // chbWorkLED
            // 
            this.chbWorkLED.AutoSize = true;
            this.chbWorkLED.BackColor = System.Drawing.Color.Transparent;
            this.chbWorkLED.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbWorkLED.CheckLineColor = System.Drawing.Color.White;
            this.chbWorkLED.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbWorkLED.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbWorkLED.isUseRadioImage = false;
            this.chbWorkLED.ItemIndex = 0;
            this.chbWorkLED.Location = new System.Drawing.Point(12, 438);
            this.chbWorkLED.Name = "chbWorkLED";
            this.chbWorkLED.Size = new System.Drawing.Size(182, 23);
            this.chbWorkLED.TabIndex = 9;
            this.chbWorkLED.Tag = "0:0:12:438:0";
            this.chbWorkLED.Text = "Working status indicator";
            this.chbWorkLED.UnCheckBackColor = System.Drawing.Color.White;
            this.chbWorkLED.UseVisualStyleBackColor = false;
            this.chbWorkLED.Visible = false;
            this.chbWorkLED.CheckedChanged += new System.EventHandler(this.userCheckBox1_CheckedChanged);
            // 
            // UserSensorEnable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.chbWorkLED);
            this.Controls.Add(this.chbLED);
            this.Controls.Add(this.lbIndicator);
            this.Controls.Add(this.chbBroadcast);
            this.Controls.Add(this.lbBroadcast);
            this.Controls.Add(this.dgvEnable);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Name = "UserSensorEnable";
            this.Size = new System.Drawing.Size(644, 482);
            this.Tag = "0:0:0:0:0";
            this.Load += new System.EventHandler(this.UserDLPSensorSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEnable)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private CommonUserControl.MyCustomCheckBoxeList dgvEnable;
        private System.Windows.Forms.Label lbBroadcast;
        private CommonUserControl.UserCheckBox chbBroadcast;
        private System.Windows.Forms.Label lbIndicator;
        private CommonUserControl.UserCheckBox chbLED;
        private CommonUserControl.UserCheckBox chbWorkLED;
    }
}
