namespace Buspro_Studio
{
    partial class HotelHostExtendChannelControl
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
            this.btnRead = new CommonUserControl.CustomButton();
            this.btnModify = new CommonUserControl.CustomButton();
            this.pnlOutdoorSub = new CommonUserControl.TextBoxContainerPanel();
            this.txtSubnetID = new System.Windows.Forms.CustomTextBox();
            this.lbOutdoorSub = new System.Windows.Forms.Label();
            this.lbNet = new System.Windows.Forms.Label();
            this.lbHint = new System.Windows.Forms.Label();
            this.pnlOutdoorSub.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRead
            // 
            this.btnRead.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnRead.CornerRadius = 2;
            this.btnRead.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRead.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRead.ImageAndTextDistance = 5;
            this.btnRead.IRDeviceKeyID = 0;
            this.btnRead.isDrawImageWhenMouseDown = true;
            this.btnRead.isSelected = true;
            this.btnRead.isShowMouseEnterColor = true;
            this.btnRead.Location = new System.Drawing.Point(252, 38);
            this.btnRead.Name = "btnRead";
            this.btnRead.PathColor = System.Drawing.Color.White;
            this.btnRead.Size = new System.Drawing.Size(72, 24);
            this.btnRead.TabIndex = 83;
            this.btnRead.Tag = "72:24:251:44:0";
            this.btnRead.Text = "Read";
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnModify
            // 
            this.btnModify.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.btnModify.BorderVisiable = false;
            this.btnModify.CornerRadius = 2;
            this.btnModify.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.ForeColor = System.Drawing.Color.White;
            this.btnModify.ImageAndTextDistance = 5;
            this.btnModify.IRDeviceKeyID = 0;
            this.btnModify.isDrawImageWhenMouseDown = true;
            this.btnModify.isSelected = true;
            this.btnModify.isShowMouseEnterColor = true;
            this.btnModify.Location = new System.Drawing.Point(343, 38);
            this.btnModify.Name = "btnModify";
            this.btnModify.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnModify.Size = new System.Drawing.Size(72, 24);
            this.btnModify.TabIndex = 82;
            this.btnModify.Tag = "72:24:342:44:0";
            this.btnModify.Text = "Modify";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // pnlOutdoorSub
            // 
            this.pnlOutdoorSub.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlOutdoorSub.Controls.Add(this.txtSubnetID);
            this.pnlOutdoorSub.CornerRadius = 1;
            this.pnlOutdoorSub.Image = null;
            this.pnlOutdoorSub.Location = new System.Drawing.Point(116, 38);
            this.pnlOutdoorSub.Name = "pnlOutdoorSub";
            this.pnlOutdoorSub.PathColor = System.Drawing.Color.White;
            this.pnlOutdoorSub.Size = new System.Drawing.Size(76, 26);
            this.pnlOutdoorSub.TabIndex = 81;
            this.pnlOutdoorSub.Tag = "76:26:115:44:0";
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
            this.txtSubnetID.Size = new System.Drawing.Size(62, 15);
            this.txtSubnetID.TabIndex = 12;
            this.txtSubnetID.Tag = "";
            this.txtSubnetID.TextChanged += new System.EventHandler(this.txtSubnetID_TextChanged);
            this.txtSubnetID.Leave += new System.EventHandler(this.txtSubnetID_Leave);
            // 
            // lbOutdoorSub
            // 
            this.lbOutdoorSub.AutoSize = true;
            this.lbOutdoorSub.Location = new System.Drawing.Point(13, 42);
            this.lbOutdoorSub.Name = "lbOutdoorSub";
            this.lbOutdoorSub.Size = new System.Drawing.Size(86, 17);
            this.lbOutdoorSub.TabIndex = 80;
            this.lbOutdoorSub.Tag = "0:0:12:48:0";
            this.lbOutdoorSub.Text = "Start channel:";
            // 
            // lbNet
            // 
            this.lbNet.AutoSize = true;
            this.lbNet.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbNet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbNet.Location = new System.Drawing.Point(12, 12);
            this.lbNet.Name = "lbNet";
            this.lbNet.Size = new System.Drawing.Size(138, 17);
            this.lbNet.TabIndex = 22;
            this.lbNet.Tag = "0:0:12:12:0";
            this.lbNet.Text = "Extra channel setting";
            // 
            // lbHint
            // 
            this.lbHint.AutoSize = true;
            this.lbHint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            this.lbHint.Location = new System.Drawing.Point(13, 76);
            this.lbHint.Name = "lbHint";
            this.lbHint.Size = new System.Drawing.Size(281, 34);
            this.lbHint.TabIndex = 84;
            this.lbHint.Tag = "0:0:12:80:0";
            this.lbHint.Text = "Hint: if the number of loop is not enough, \r\nyou can use HMIX module to expand th" +
    "e loop.";
            // 
            // HotelHostExtendChannelControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lbHint);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.btnModify);
            this.Controls.Add(this.lbNet);
            this.Controls.Add(this.pnlOutdoorSub);
            this.Controls.Add(this.lbOutdoorSub);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Name = "HotelHostExtendChannelControl";
            this.Size = new System.Drawing.Size(504, 118);
            this.Tag = "504:118:0:0:0";
            this.Load += new System.EventHandler(this.HotelHostSceneLightControl_Load);
            this.pnlOutdoorSub.ResumeLayout(false);
            this.pnlOutdoorSub.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbNet;
        private CommonUserControl.TextBoxContainerPanel pnlOutdoorSub;
        private System.Windows.Forms.CustomTextBox txtSubnetID;
        private System.Windows.Forms.Label lbOutdoorSub;
        private CommonUserControl.CustomButton btnRead;
        private CommonUserControl.CustomButton btnModify;
        private System.Windows.Forms.Label lbHint;
    }
}
