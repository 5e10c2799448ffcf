namespace Buspro_Studio
{
    partial class HotelHostExtendDoorbellControl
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HotelHostExtendDoorbellControl));
            this.P1 = new CommonUserControl.CustomRoundPathPanel();
            this.chbLock = new CommonUserControl.UserCheckBox();
            this.lbOutdoorDev = new System.Windows.Forms.Label();
            this.pnlOutdoorDev = new CommonUserControl.TextBoxContainerPanel();
            this.txtDeviceID = new System.Windows.Forms.CustomTextBox();
            this.pnlOutdoorSub = new CommonUserControl.TextBoxContainerPanel();
            this.txtSubnetID = new System.Windows.Forms.CustomTextBox();
            this.lbOutdoorSub = new System.Windows.Forms.Label();
            this.lb1 = new System.Windows.Forms.Label();
            this.P2 = new CommonUserControl.CustomRoundPathPanel();
            this.pic1 = new System.Windows.Forms.PictureBox();
            this.lbChoose = new System.Windows.Forms.Label();
            this.lbNet = new System.Windows.Forms.Label();
            this.P1.SuspendLayout();
            this.pnlOutdoorDev.SuspendLayout();
            this.pnlOutdoorSub.SuspendLayout();
            this.P2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
            this.SuspendLayout();
            // 
            // P1
            // 
            this.P1.BackColor = System.Drawing.Color.Transparent;
            this.P1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.P1.BorderVisiable = false;
            this.P1.Controls.Add(this.chbLock);
            this.P1.Controls.Add(this.lbOutdoorDev);
            this.P1.Controls.Add(this.pnlOutdoorDev);
            this.P1.Controls.Add(this.pnlOutdoorSub);
            this.P1.Controls.Add(this.lbOutdoorSub);
            this.P1.Controls.Add(this.lb1);
            this.P1.Controls.Add(this.P2);
            this.P1.Controls.Add(this.lbNet);
            this.P1.Image = null;
            this.P1.Location = new System.Drawing.Point(12, 12);
            this.P1.Name = "P1";
            this.P1.PathColor = System.Drawing.Color.White;
            this.P1.Size = new System.Drawing.Size(366, 155);
            this.P1.TabIndex = 35;
            this.P1.Tag = "0:155:12:12:0";
            // 
            // chbLock
            // 
            this.chbLock.AutoSize = true;
            this.chbLock.BackColor = System.Drawing.Color.White;
            this.chbLock.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbLock.CheckLineColor = System.Drawing.Color.White;
            this.chbLock.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbLock.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbLock.isUseRadioImage = false;
            this.chbLock.ItemIndex = 0;
            this.chbLock.Location = new System.Drawing.Point(12, 125);
            this.chbLock.Name = "chbLock";
            this.chbLock.Size = new System.Drawing.Size(266, 23);
            this.chbLock.TabIndex = 84;
            this.chbLock.Tag = "0:0:12:125:0";
            this.chbLock.Text = "Enable universal switch control(13-18)";
            this.chbLock.UnCheckBackColor = System.Drawing.Color.White;
            this.chbLock.UseVisualStyleBackColor = false;
            this.chbLock.CheckedChanged += new System.EventHandler(this.chbLock_CheckedChanged);
            // 
            // lbOutdoorDev
            // 
            this.lbOutdoorDev.AutoSize = true;
            this.lbOutdoorDev.Location = new System.Drawing.Point(171, 88);
            this.lbOutdoorDev.Name = "lbOutdoorDev";
            this.lbOutdoorDev.Size = new System.Drawing.Size(71, 19);
            this.lbOutdoorDev.TabIndex = 83;
            this.lbOutdoorDev.Tag = "0:0:171:88:0";
            this.lbOutdoorDev.Text = "Device ID:";
            // 
            // pnlOutdoorDev
            // 
            this.pnlOutdoorDev.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlOutdoorDev.Controls.Add(this.txtDeviceID);
            this.pnlOutdoorDev.Image = null;
            this.pnlOutdoorDev.Location = new System.Drawing.Point(248, 83);
            this.pnlOutdoorDev.Name = "pnlOutdoorDev";
            this.pnlOutdoorDev.PathColor = System.Drawing.Color.White;
            this.pnlOutdoorDev.Size = new System.Drawing.Size(50, 26);
            this.pnlOutdoorDev.TabIndex = 82;
            this.pnlOutdoorDev.Tag = "50:26:248:83:0";
            // 
            // txtDeviceID
            // 
            this.txtDeviceID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDeviceID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtDeviceID.isAddControCV = false;
            this.txtDeviceID.isNumInput = true;
            this.txtDeviceID.ItemIndex = 0;
            this.txtDeviceID.Location = new System.Drawing.Point(8, 4);
            this.txtDeviceID.MaxLength = 3;
            this.txtDeviceID.Name = "txtDeviceID";
            this.txtDeviceID.Size = new System.Drawing.Size(36, 16);
            this.txtDeviceID.TabIndex = 12;
            this.txtDeviceID.TextChanged += new System.EventHandler(this.txtDeviceID_TextChanged);
            this.txtDeviceID.Leave += new System.EventHandler(this.txtDeviceID_Leave);
            // 
            // pnlOutdoorSub
            // 
            this.pnlOutdoorSub.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlOutdoorSub.Controls.Add(this.txtSubnetID);
            this.pnlOutdoorSub.Image = null;
            this.pnlOutdoorSub.Location = new System.Drawing.Point(92, 83);
            this.pnlOutdoorSub.Name = "pnlOutdoorSub";
            this.pnlOutdoorSub.PathColor = System.Drawing.Color.White;
            this.pnlOutdoorSub.Size = new System.Drawing.Size(50, 26);
            this.pnlOutdoorSub.TabIndex = 81;
            this.pnlOutdoorSub.Tag = "50:26:92:83:0";
            // 
            // txtSubnetID
            // 
            this.txtSubnetID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSubnetID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtSubnetID.isAddControCV = false;
            this.txtSubnetID.isNumInput = true;
            this.txtSubnetID.ItemIndex = 0;
            this.txtSubnetID.Location = new System.Drawing.Point(8, 4);
            this.txtSubnetID.MaxLength = 3;
            this.txtSubnetID.Name = "txtSubnetID";
            this.txtSubnetID.Size = new System.Drawing.Size(36, 16);
            this.txtSubnetID.TabIndex = 12;
            this.txtSubnetID.Tag = "";
            this.txtSubnetID.TextChanged += new System.EventHandler(this.txtSubnetID_TextChanged);
            this.txtSubnetID.Leave += new System.EventHandler(this.txtSubnetID_Leave);
            // 
            // lbOutdoorSub
            // 
            this.lbOutdoorSub.AutoSize = true;
            this.lbOutdoorSub.Location = new System.Drawing.Point(12, 88);
            this.lbOutdoorSub.Name = "lbOutdoorSub";
            this.lbOutdoorSub.Size = new System.Drawing.Size(74, 19);
            this.lbOutdoorSub.TabIndex = 80;
            this.lbOutdoorSub.Tag = "0:0:12:88:0";
            this.lbOutdoorSub.Text = "Subnet ID:";
            // 
            // lb1
            // 
            this.lb1.AutoSize = true;
            this.lb1.Location = new System.Drawing.Point(12, 48);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(107, 19);
            this.lb1.TabIndex = 79;
            this.lb1.Tag = "0:0:12:48:0";
            this.lb1.Text = "Doorbell device:";
            // 
            // P2
            // 
            this.P2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.P2.Controls.Add(this.pic1);
            this.P2.Controls.Add(this.lbChoose);
            this.P2.Image = null;
            this.P2.Location = new System.Drawing.Point(156, 44);
            this.P2.Name = "P2";
            this.P2.PathColor = System.Drawing.Color.White;
            this.P2.Size = new System.Drawing.Size(188, 24);
            this.P2.TabIndex = 78;
            this.P2.Tag = "188:24:156:44:0";
            this.P2.Click += new System.EventHandler(this.P2_Click);
            // 
            // pic1
            // 
            this.pic1.Image = ((System.Drawing.Image)(resources.GetObject("pic1.Image")));
            this.pic1.Location = new System.Drawing.Point(164, 2);
            this.pic1.Name = "pic1";
            this.pic1.Size = new System.Drawing.Size(20, 20);
            this.pic1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic1.TabIndex = 1;
            this.pic1.TabStop = false;
            this.pic1.Tag = "20:20:164:2:0";
            this.pic1.Click += new System.EventHandler(this.P2_Click);
            // 
            // lbChoose
            // 
            this.lbChoose.AutoSize = true;
            this.lbChoose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbChoose.Location = new System.Drawing.Point(8, 4);
            this.lbChoose.Name = "lbChoose";
            this.lbChoose.Size = new System.Drawing.Size(0, 19);
            this.lbChoose.TabIndex = 0;
            this.lbChoose.Tag = "0:0:8:4:0";
            // 
            // lbNet
            // 
            this.lbNet.AutoSize = true;
            this.lbNet.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbNet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbNet.Location = new System.Drawing.Point(12, 12);
            this.lbNet.Name = "lbNet";
            this.lbNet.Size = new System.Drawing.Size(105, 19);
            this.lbNet.TabIndex = 22;
            this.lbNet.Tag = "0:0:12:12:0";
            this.lbNet.Text = "Extra doorbell";
            // 
            // HotelHostExtendDoorbellControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.P1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Name = "HotelHostExtendDoorbellControl";
            this.Size = new System.Drawing.Size(504, 170);
            this.Tag = "504:170:0:0:0";
            this.Load += new System.EventHandler(this.HotelHostSceneLightControl_Load);
            this.SizeChanged += new System.EventHandler(this.HotelHostExtendDoorbellControl_SizeChanged);
            this.P1.ResumeLayout(false);
            this.P1.PerformLayout();
            this.pnlOutdoorDev.ResumeLayout(false);
            this.pnlOutdoorDev.PerformLayout();
            this.pnlOutdoorSub.ResumeLayout(false);
            this.pnlOutdoorSub.PerformLayout();
            this.P2.ResumeLayout(false);
            this.P2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CommonUserControl.CustomRoundPathPanel P1;
        private System.Windows.Forms.Label lbNet;
        private System.Windows.Forms.Label lbOutdoorDev;
        private CommonUserControl.TextBoxContainerPanel pnlOutdoorDev;
        private System.Windows.Forms.CustomTextBox txtDeviceID;
        private CommonUserControl.TextBoxContainerPanel pnlOutdoorSub;
        private System.Windows.Forms.CustomTextBox txtSubnetID;
        private System.Windows.Forms.Label lbOutdoorSub;
        private System.Windows.Forms.Label lb1;
        private CommonUserControl.CustomRoundPathPanel P2;
        private System.Windows.Forms.PictureBox pic1;
        private System.Windows.Forms.Label lbChoose;
        private CommonUserControl.UserCheckBox chbLock;
    }
}
