namespace Buspro_Studio {
    partial class UserEnergyInterval {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.lbCompressor = new System.Windows.Forms.Label();
            this.lb2 = new System.Windows.Forms.Label();
            this.pnlInterval = new CommonUserControl.TextBoxContainerPanel();
            this.txtInterval = new System.Windows.Forms.CustomTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlInterval.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbCompressor
            // 
            this.lbCompressor.AutoSize = true;
            this.lbCompressor.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbCompressor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbCompressor.Location = new System.Drawing.Point(12, 12);
            this.lbCompressor.Name = "lbCompressor";
            this.lbCompressor.Size = new System.Drawing.Size(156, 17);
            this.lbCompressor.TabIndex = 44;
            this.lbCompressor.Tag = "0:0:12:12:0";
            this.lbCompressor.Text = "Modbus refresh interval";
            // 
            // lb2
            // 
            this.lb2.AutoSize = true;
            this.lb2.Location = new System.Drawing.Point(12, 48);
            this.lb2.Name = "lb2";
            this.lb2.Size = new System.Drawing.Size(54, 17);
            this.lb2.TabIndex = 46;
            this.lb2.Tag = "0:0:12:48:0";
            this.lb2.Text = "Interval:";
            // 
            // pnlInterval
            // 
            this.pnlInterval.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlInterval.Controls.Add(this.txtInterval);
            this.pnlInterval.CornerRadius = 1;
            this.pnlInterval.Image = null;
            this.pnlInterval.Location = new System.Drawing.Point(128, 44);
            this.pnlInterval.Name = "pnlInterval";
            this.pnlInterval.PathColor = System.Drawing.Color.White;
            this.pnlInterval.Size = new System.Drawing.Size(52, 26);
            this.pnlInterval.TabIndex = 72;
            this.pnlInterval.Tag = "52:26:128:44:0";
            // 
            // txtInterval
            // 
            this.txtInterval.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInterval.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtInterval.isAddControCV = false;
            this.txtInterval.ItemIndex = 0;
            this.txtInterval.Location = new System.Drawing.Point(8, 6);
            this.txtInterval.MaxLength = 3;
            this.txtInterval.Name = "txtInterval";
            this.txtInterval.Size = new System.Drawing.Size(38, 16);
            this.txtInterval.TabIndex = 12;
            this.txtInterval.Tag = "";
            this.txtInterval.TextChanged += new System.EventHandler(this.txtInterval_TextChanged);
            this.txtInterval.Leave += new System.EventHandler(this.txtInterval_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(189, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 17);
            this.label1.TabIndex = 73;
            this.label1.Tag = "0:0:190:48:0";
            this.label1.Text = "(s)";
            // 
            // UserEnergyInterval
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnlInterval);
            this.Controls.Add(this.lb2);
            this.Controls.Add(this.lbCompressor);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Name = "UserEnergyInterval";
            this.Size = new System.Drawing.Size(285, 78);
            this.Tag = "200:78:0:0:0";
            this.Load += new System.EventHandler(this.UserHVACWorkAndControlMode_Load);
            this.pnlInterval.ResumeLayout(false);
            this.pnlInterval.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbCompressor;
        private System.Windows.Forms.Label lb2;
        private CommonUserControl.TextBoxContainerPanel pnlInterval;
        private System.Windows.Forms.CustomTextBox txtInterval;
        private System.Windows.Forms.Label label1;
    }
}
