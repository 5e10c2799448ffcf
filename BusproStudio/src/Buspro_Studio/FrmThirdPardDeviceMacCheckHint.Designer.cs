namespace Buspro_Studio
{
    partial class FrmThirdPardDeviceMacCheckHint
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmThirdPardDeviceMacCheckHint));
            this.pnlTitle = new CommonUserControl.TitlePanle();
            this.lbHint = new System.Windows.Forms.Label();
            this.pnlClose = new myCustonForm.CusImagePanel();
            this.picBack = new CommonUserControl.UserPaintPanel();
            this.pnlList = new CommonUserControl.UserPaintPanel();
            this.pnlHint = new CommonUserControl.UserPaintPanel();
            this.lb2 = new System.Windows.Forms.Label();
            this.lb1 = new System.Windows.Forms.Label();
            this.pnlButton = new CommonUserControl.UserPaintPanel();
            this.btnIKnow = new CommonUserControl.CustomButton();
            this.pnlTitle.SuspendLayout();
            this.picBack.SuspendLayout();
            this.pnlHint.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_layeredWnd
            // 
            this.m_layeredWnd.ClientSize = new System.Drawing.Size(930, 530);
            this.m_layeredWnd.Location = new System.Drawing.Point(15, 15);
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.Transparent;
            this.pnlTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTitle.BackgroundImage")));
            this.pnlTitle.Controls.Add(this.lbHint);
            this.pnlTitle.Controls.Add(this.pnlClose);
            this.pnlTitle.Location = new System.Drawing.Point(15, 15);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(900, 32);
            this.pnlTitle.TabIndex = 0;
            // 
            // lbHint
            // 
            this.lbHint.AutoSize = true;
            this.lbHint.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbHint.Location = new System.Drawing.Point(20, 7);
            this.lbHint.Name = "lbHint";
            this.lbHint.Size = new System.Drawing.Size(48, 20);
            this.lbHint.TabIndex = 13;
            this.lbHint.Tag = "0:0:12:12:0";
            this.lbHint.Text = "Notes";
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
            this.pnlClose.Click += new System.EventHandler(this.btnClose_Click);
            this.pnlClose.MouseEnter += new System.EventHandler(this.pnlClose_MouseEnter);
            this.pnlClose.MouseLeave += new System.EventHandler(this.pnlClose_MouseLeave);
            // 
            // picBack
            // 
            this.picBack.BackColor = System.Drawing.Color.White;
            this.picBack.Controls.Add(this.pnlList);
            this.picBack.Controls.Add(this.pnlHint);
            this.picBack.Controls.Add(this.pnlButton);
            this.picBack.Location = new System.Drawing.Point(15, 47);
            this.picBack.Name = "picBack";
            this.picBack.Size = new System.Drawing.Size(900, 458);
            this.picBack.TabIndex = 13;
            // 
            // pnlList
            // 
            this.pnlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlList.Location = new System.Drawing.Point(0, 68);
            this.pnlList.Name = "pnlList";
            this.pnlList.Size = new System.Drawing.Size(900, 358);
            this.pnlList.TabIndex = 2;
            // 
            // pnlHint
            // 
            this.pnlHint.Controls.Add(this.lb2);
            this.pnlHint.Controls.Add(this.lb1);
            this.pnlHint.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHint.Location = new System.Drawing.Point(0, 0);
            this.pnlHint.Name = "pnlHint";
            this.pnlHint.Size = new System.Drawing.Size(900, 68);
            this.pnlHint.TabIndex = 1;
            // 
            // lb2
            // 
            this.lb2.AutoSize = true;
            this.lb2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            this.lb2.Location = new System.Drawing.Point(20, 37);
            this.lb2.Name = "lb2";
            this.lb2.Size = new System.Drawing.Size(291, 20);
            this.lb2.TabIndex = 15;
            this.lb2.Tag = "0:0:12:12:0";
            this.lb2.Text = "Please purchase authorized device at RENVETO";
            // 
            // lb1
            // 
            this.lb1.AutoSize = true;
            this.lb1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            this.lb1.Location = new System.Drawing.Point(20, 8);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(672, 20);
            this.lb1.TabIndex = 14;
            this.lb1.Tag = "0:0:12:12:0";
            this.lb1.Text = "The following devices are non-RENVETO authorized devices and cannot be added to the cu" +
    "rrent project";
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.btnIKnow);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButton.Location = new System.Drawing.Point(0, 426);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(900, 32);
            this.pnlButton.TabIndex = 0;
            // 
            // btnIKnow
            // 
            this.btnIKnow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnIKnow.BorderVisiable = false;
            this.btnIKnow.CornerRadius = 2;
            this.btnIKnow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIKnow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIKnow.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnIKnow.ForeColor = System.Drawing.Color.White;
            this.btnIKnow.ImageAndTextDistance = 5;
            this.btnIKnow.IRDeviceKeyID = 0;
            this.btnIKnow.isDrawImageWhenMouseDown = true;
            this.btnIKnow.isShowMouseEnterColor = true;
            this.btnIKnow.Location = new System.Drawing.Point(787, 3);
            this.btnIKnow.Name = "btnIKnow";
            this.btnIKnow.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnIKnow.Size = new System.Drawing.Size(100, 24);
            this.btnIKnow.TabIndex = 77;
            this.btnIKnow.Tag = "100:24:12:214:0";
            this.btnIKnow.Text = "I know";
            this.btnIKnow.Click += new System.EventHandler(this.btnIKnow_Click);
            // 
            // FrmThirdPardDeviceMacCheckHint
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(224)))));
            this.BlendedBackground = ((System.Drawing.Bitmap)(resources.GetObject("$this.BlendedBackground")));
            this.ClientSize = new System.Drawing.Size(930, 530);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.picBack);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Name = "FrmThirdPardDeviceMacCheckHint";
            this.ShowInTaskbar = false;
            this.Text = "FrmButtonStatus";
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(224)))));
            this.Load += new System.EventHandler(this.FrmButtonStatus_Load);
            this.Shown += new System.EventHandler(this.FrmThirdPardDeviceMacCheckHint_Shown);
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            this.picBack.ResumeLayout(false);
            this.pnlHint.ResumeLayout(false);
            this.pnlHint.PerformLayout();
            this.pnlButton.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CommonUserControl.TitlePanle pnlTitle;
        private myCustonForm.CusImagePanel pnlClose;
        private System.Windows.Forms.Label lbHint;
        private CommonUserControl.UserPaintPanel picBack;
        private CommonUserControl.UserPaintPanel pnlHint;
        private CommonUserControl.UserPaintPanel pnlButton;
        private CommonUserControl.CustomButton btnIKnow;
        private UserDeviceList UserDeviceListTmp = new UserDeviceList(UserDeviceList.TabelShowType.ThirdPardDeviceMACCheck);
        private CommonUserControl.UserPaintPanel pnlList;
        private System.Windows.Forms.Label lb1;
        private System.Windows.Forms.Label lb2;
    }
}
