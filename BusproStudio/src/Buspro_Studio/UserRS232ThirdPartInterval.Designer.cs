namespace Buspro_Studio
{
    partial class UserRS232ThirdPartInterval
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.lbTitle = new System.Windows.Forms.Label();
            this.txtValue = new System.Windows.Forms.CustomTextBox();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.Location = new System.Drawing.Point(12, 12);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Tag = "0:0:12:12:0";
            this.lbTitle.Text = "Refresh interval";
            // 
            // txtValue
            // 
            this.txtValue.isNumInput = true;
            this.txtValue.Location = new System.Drawing.Point(12, 40);
            this.txtValue.MaxLength = 3;
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(176, 26);
            this.txtValue.Tag = "176:26:12:40:0";
            this.txtValue.TextChanged += new System.EventHandler(this.txtValue_TextChanged);
            this.txtValue.Leave += new System.EventHandler(this.txtValue_Leave);
            // 
            // UserRS232ThirdPartInterval
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.txtValue);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.Name = "UserRS232ThirdPartInterval";
            this.Size = new System.Drawing.Size(200, 78);
            this.Load += new System.EventHandler(this.UserRS232ThirdPartInterval_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.CustomTextBox txtValue;
    }
}
