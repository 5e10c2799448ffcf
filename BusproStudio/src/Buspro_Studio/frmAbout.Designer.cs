using myCustonForm;
namespace Buspro_Studio
{
    partial class FrmAbout
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private CusImagePanel picHDL;
        private CusImagePanel P3;
        private System.Windows.Forms.Label lb1;
        private System.Windows.Forms.Label lb2;
        private System.Windows.Forms.Label lb3;
        private System.Windows.Forms.LinkLabel lb4;
        private System.Windows.Forms.Label lbSoftWareName;
        private System.Windows.Forms.Label lbCopyright;
        private System.Windows.Forms.PictureBox picJALRITRO1;
        private System.Windows.Forms.PictureBox picJALRITRO2;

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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAbout));
            this.picHDL = new myCustonForm.CusImagePanel();
            this.P3 = new myCustonForm.CusImagePanel();
            this.lb1 = new System.Windows.Forms.Label();
            this.lb2 = new System.Windows.Forms.Label();
            this.lb3 = new System.Windows.Forms.Label();
            this.lb4 = new System.Windows.Forms.LinkLabel();
            this.lbSoftWareName = new System.Windows.Forms.Label();
            this.lbCopyright = new System.Windows.Forms.Label();
            this.picJALRITRO1 = new System.Windows.Forms.PictureBox();
            this.picJALRITRO2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picJALRITRO1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picJALRITRO2)).BeginInit();
            this.SuspendLayout();
            // 
            // frmLayeredWnd
            // 
            this.m_layeredWnd.ClientSize = new System.Drawing.Size(418, 455);
            this.m_layeredWnd.Location = new System.Drawing.Point(15, 15);
            // 
            // picHDL
            // 
            this.picHDL.BackColor = System.Drawing.Color.White;
            this.picHDL.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picHDL.Image = ((System.Drawing.Image)(resources.GetObject("picHDL.Image")));
            this.picHDL.Location = new System.Drawing.Point(139, 350);
            this.picHDL.Name = "picHDL";
            this.picHDL.Size = new System.Drawing.Size(141, 52);
            this.picHDL.TabIndex = 2;
            // 
            // P3
            // 
            this.P3.BackColor = System.Drawing.Color.White;
            this.P3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.P3.Image = ((System.Drawing.Image)(resources.GetObject("P3.Image")));
            this.P3.Location = new System.Drawing.Point(280, 88);
            this.P3.Name = "P3";
            this.P3.Size = new System.Drawing.Size(48, 48);
            this.P3.TabIndex = 3;
            // 
            // lb1
            // 
            this.lb1.AutoSize = true;
            this.lb1.BackColor = System.Drawing.Color.White;
            this.lb1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lb1.Location = new System.Drawing.Point(75, 131);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(41, 16);
            this.lb1.TabIndex = 9;
            this.lb1.Text = "V1.1-1";
            // 
            // lb2
            // 
            this.lb2.AutoSize = true;
            this.lb2.BackColor = System.Drawing.Color.White;
            this.lb2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb2.Location = new System.Drawing.Point(136, 204);
            this.lb2.Name = "lb2";
            this.lb2.Size = new System.Drawing.Size(123, 16);
            this.lb2.TabIndex = 10;
            this.lb2.Text = "Hotline: 400-0000-000";
            // 
            // lb3
            // 
            this.lb3.AutoSize = true;
            this.lb3.BackColor = System.Drawing.Color.White;
            this.lb3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb3.Location = new System.Drawing.Point(86, 245);
            this.lb3.Name = "lb3";
            this.lb3.Size = new System.Drawing.Size(259, 16);
            this.lb3.TabIndex = 11;
            this.lb3.Text = "Click the following link to find more about Zorvane.";
            this.lb3.SizeChanged += new System.EventHandler(this.lb3_SizeChanged);
            // 
            // lb4
            // 
            this.lb4.AutoSize = true;
            this.lb4.BackColor = System.Drawing.Color.White;
            this.lb4.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.lb4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lb4.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lb4.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lb4.Location = new System.Drawing.Point(133, 283);
            this.lb4.Name = "lb4";
            this.lb4.Size = new System.Drawing.Size(161, 16);
            this.lb4.TabIndex = 12;
            this.lb4.TabStop = true;
            this.lb4.Text = "http://www.zorvane.example";
            this.lb4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lb4_LinkClicked);
            // 
            // lbSoftWareName
            // 
            this.lbSoftWareName.AutoSize = true;
            this.lbSoftWareName.BackColor = System.Drawing.Color.White;
            this.lbSoftWareName.Font = new System.Drawing.Font("微软雅黑", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbSoftWareName.Location = new System.Drawing.Point(72, 88);
            this.lbSoftWareName.Name = "lbSoftWareName";
            this.lbSoftWareName.Size = new System.Drawing.Size(150, 32);
            this.lbSoftWareName.TabIndex = 13;
            this.lbSoftWareName.Text = "Zorvane Studio";
            // 
            // lbCopyright
            // 
            this.lbCopyright.AutoSize = true;
            this.lbCopyright.BackColor = System.Drawing.Color.White;
            this.lbCopyright.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbCopyright.Location = new System.Drawing.Point(133, 405);
            this.lbCopyright.Name = "lbCopyright";
            this.lbCopyright.Size = new System.Drawing.Size(156, 32);
            this.lbCopyright.TabIndex = 15;
            this.lbCopyright.Text = "Copyright © 1985-2023 Zorvane\r\nAll Rights Reserved";
            this.lbCopyright.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // picJALRITRO1
            // 
            this.picJALRITRO1.Image = ((System.Drawing.Image)(resources.GetObject("picJALRITRO1.Image")));
            this.picJALRITRO1.Location = new System.Drawing.Point(264, 12);
            this.picJALRITRO1.Name = "picJALRITRO1";
            this.picJALRITRO1.Size = new System.Drawing.Size(100, 50);
            this.picJALRITRO1.TabIndex = 16;
            this.picJALRITRO1.TabStop = false;
            this.picJALRITRO1.Visible = false;
            // 
            // picJALRITRO2
            // 
            this.picJALRITRO2.Image = ((System.Drawing.Image)(resources.GetObject("picJALRITRO2.Image")));
            this.picJALRITRO2.Location = new System.Drawing.Point(139, 350);
            this.picJALRITRO2.Name = "picJALRITRO2";
            this.picJALRITRO2.Size = new System.Drawing.Size(150, 35);
            this.picJALRITRO2.TabIndex = 17;
            this.picJALRITRO2.TabStop = false;
            this.picJALRITRO2.Visible = false;
            // 
            // FrmAbout
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.BlendedBackground = ((System.Drawing.Bitmap)(resources.GetObject("$this.BlendedBackground")));
            this.ClientSize = new System.Drawing.Size(418, 455);
            this.Controls.Add(this.P3);
            this.Controls.Add(this.picJALRITRO2);
            this.Controls.Add(this.picJALRITRO1);
            this.Controls.Add(this.lbSoftWareName);
            this.Controls.Add(this.lb4);
            this.Controls.Add(this.lb3);
            this.Controls.Add(this.lb2);
            this.Controls.Add(this.lb1);
            this.Controls.Add(this.picHDL);
            this.Controls.Add(this.lbCopyright);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Name = "FrmAbout";
            this.ShowInTaskbar = false;
            this.Text = "FrmAbout";
            this.Deactivate += new System.EventHandler(this.FrmAbout_Deactivate);
            this.Load += new System.EventHandler(this.FrmAbout_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picJALRITRO1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picJALRITRO2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
