namespace Buspro_Studio
{
    partial class UserRS232Port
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
            this.lbParam1 = new System.Windows.Forms.Label();
            this.txtParam1 = new System.Windows.Forms.CustomTextBox();
            this.lbParam2 = new System.Windows.Forms.Label();
            this.txtParam2 = new System.Windows.Forms.CustomTextBox();
            this.SuspendLayout();
            // 
            // lbParam1
            // 
            this.lbParam1.AutoSize = true;
            this.lbParam1.Location = new System.Drawing.Point(12, 12);
            this.lbParam1.Name = "lbParam1";
            this.lbParam1.Tag = "0:0:12:12:0";
            this.lbParam1.Text = "Param1:";
            // 
            // txtParam1
            // 
            this.txtParam1.isNumInput = true;
            this.txtParam1.Location = new System.Drawing.Point(120, 8);
            this.txtParam1.MaxLength = 3;
            this.txtParam1.Name = "txtParam1";
            this.txtParam1.Size = new System.Drawing.Size(120, 26);
            this.txtParam1.Tag = "120:26:120:8:0";
            this.txtParam1.TextChanged += new System.EventHandler(this.txtParam_TextChanged);
            // 
            // lbParam2
            // 
            this.lbParam2.AutoSize = true;
            this.lbParam2.Location = new System.Drawing.Point(12, 46);
            this.lbParam2.Name = "lbParam2";
            this.lbParam2.Tag = "0:0:12:46:0";
            this.lbParam2.Text = "Param2:";
            // 
            // txtParam2
            // 
            this.txtParam2.isNumInput = true;
            this.txtParam2.Location = new System.Drawing.Point(120, 42);
            this.txtParam2.MaxLength = 3;
            this.txtParam2.Name = "txtParam2";
            this.txtParam2.Size = new System.Drawing.Size(120, 26);
            this.txtParam2.Tag = "120:26:120:42:0";
            this.txtParam2.TextChanged += new System.EventHandler(this.txtParam_TextChanged);
            // 
            // UserRS232Port
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lbParam1);
            this.Controls.Add(this.txtParam1);
            this.Controls.Add(this.lbParam2);
            this.Controls.Add(this.txtParam2);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.Name = "UserRS232Port";
            this.Size = new System.Drawing.Size(260, 80);
            this.Load += new System.EventHandler(this.UserRS232Port_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbParam1;
        private System.Windows.Forms.CustomTextBox txtParam1;
        private System.Windows.Forms.Label lbParam2;
        private System.Windows.Forms.CustomTextBox txtParam2;
    }
}
