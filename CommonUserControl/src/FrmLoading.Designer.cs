namespace CommonUserControl
{
    partial class FrmLoading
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLoading));
            this.lb1 = new System.Windows.Forms.Label();
            this.P1 = new CommonUserControl.UserPaintPanel();
            this.myProgress = new CommonUserControl.CustomProgressWithRadian();
            this.btnClose = new CommonUserControl.CustomButton();
            this.pnlBack = new CommonUserControl.UserPaintPanel();
            this.P1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_layeredWnd
            // 
            this.m_layeredWnd.ClientSize = new System.Drawing.Size(440, 240);
            this.m_layeredWnd.Location = new System.Drawing.Point(19, 19);
            // 
            // lb1
            // 
            this.lb1.BackColor = System.Drawing.Color.White;
            this.lb1.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lb1.Location = new System.Drawing.Point(56, 57);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(335, 22);
            this.lb1.TabIndex = 12;
            this.lb1.Text = "Loading...";
            this.lb1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb1.SizeChanged += new System.EventHandler(this.lb1_SizeChanged);
            // 
            // P1
            // 
            this.P1.BackColor = System.Drawing.Color.White;
            this.P1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("P1.BackgroundImage")));
            this.P1.Controls.Add(this.myProgress);
            this.P1.Location = new System.Drawing.Point(74, 100);
            this.P1.Name = "P1";
            this.P1.Size = new System.Drawing.Size(295, 38);
            this.P1.TabIndex = 13;
            // 
            // myProgress
            // 
            this.myProgress.BackColor = System.Drawing.Color.Transparent;
            this.myProgress.isMarqueeType = true;
            this.myProgress.isShowProcessValue = false;
            this.myProgress.Location = new System.Drawing.Point(9, 6);
            this.myProgress.MarqueeReduceValue = 0;
            this.myProgress.Name = "myProgress";
            this.myProgress.ProgressColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.myProgress.Size = new System.Drawing.Size(279, 20);
            this.myProgress.TabIndex = 4;
            this.myProgress.Value = 81;
            this.myProgress.ValueChangeSpeed = 2;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.btnClose.BorderVisiable = false;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAndTextDistance = 5;
            this.btnClose.IRDeviceKeyID = 0;
            this.btnClose.isDrawImageWhenMouseDown = true;
            this.btnClose.isShowMouseEnterColor = true;
            this.btnClose.Location = new System.Drawing.Point(175, 166);
            this.btnClose.Name = "btnClose";
            this.btnClose.PathColor = System.Drawing.Color.White;
            this.btnClose.Size = new System.Drawing.Size(120, 32);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlBack
            // 
            this.pnlBack.BackColor = System.Drawing.Color.White;
            this.pnlBack.Location = new System.Drawing.Point(38, 43);
            this.pnlBack.Name = "pnlBack";
            this.pnlBack.Size = new System.Drawing.Size(371, 158);
            this.pnlBack.TabIndex = 14;
            // 
            // FrmLoading
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(440, 240);
            this.Controls.Add(this.P1);
            this.Controls.Add(this.lb1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlBack);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FrmLoading";
            this.ShowInTaskbar = false;
            this.Text = "FrmLoading";
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(224)))));
            this.Load += new System.EventHandler(this.FrmLoading_Load);
            this.P1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private CustomButton btnClose;
        private UserPaintPanel P1;
        private CustomProgressWithRadian myProgress;
        private UserPaintPanel pnlBack;
        public System.Windows.Forms.Label lb1;
    }
}
