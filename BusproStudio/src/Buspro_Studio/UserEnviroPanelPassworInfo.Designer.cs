namespace Buspro_Studio
{
    partial class UserEnviroPanelPassworInfo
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
            this.lbPassword = new System.Windows.Forms.Label();
            this.lbIndoor1 = new System.Windows.Forms.Label();
            this.rbEnable = new CommonUserControl.CustomRadioButton();
            this.rbDisable = new CommonUserControl.CustomRadioButton();
            this.lbUniversal = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlNew = new CommonUserControl.TextBoxContainerPanel();
            this.txtNew = new System.Windows.Forms.CustomTextBox();
            this.pnlOld = new CommonUserControl.TextBoxContainerPanel();
            this.txtOld = new System.Windows.Forms.CustomTextBox();
            this.btnSet = new CommonUserControl.CustomButton();
            this.pnlNew.SuspendLayout();
            this.pnlOld.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbPassword
            // 
            this.lbPassword.AutoSize = true;
            this.lbPassword.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbPassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbPassword.Location = new System.Drawing.Point(12, 12);
            this.lbPassword.Name = "lbPassword";
            this.lbPassword.Size = new System.Drawing.Size(73, 19);
            this.lbPassword.TabIndex = 1;
            this.lbPassword.Tag = "0:0:12:12:0";
            this.lbPassword.Text = "Password";
            // 
            // lbIndoor1
            // 
            this.lbIndoor1.AutoSize = true;
            this.lbIndoor1.Location = new System.Drawing.Point(16, 42);
            this.lbIndoor1.Name = "lbIndoor1";
            this.lbIndoor1.Size = new System.Drawing.Size(56, 19);
            this.lbIndoor1.TabIndex = 51;
            this.lbIndoor1.Tag = "0:0:12:42:0";
            this.lbIndoor1.Text = "Display:";
            // 
            // rbEnable
            // 
            this.rbEnable.AutoSize = true;
            this.rbEnable.Location = new System.Drawing.Point(114, 42);
            this.rbEnable.Name = "rbEnable";
            this.rbEnable.Size = new System.Drawing.Size(70, 23);
            this.rbEnable.TabIndex = 52;
            this.rbEnable.TabStop = true;
            this.rbEnable.Tag = "0:0:114:42:0";
            this.rbEnable.Text = "Enable";
            this.rbEnable.UseVisualStyleBackColor = true;
            this.rbEnable.CheckedChanged += new System.EventHandler(this.rbEnable_CheckedChanged);
            // 
            // rbDisable
            // 
            this.rbDisable.AutoSize = true;
            this.rbDisable.Location = new System.Drawing.Point(190, 42);
            this.rbDisable.Name = "rbDisable";
            this.rbDisable.Size = new System.Drawing.Size(74, 23);
            this.rbDisable.TabIndex = 53;
            this.rbDisable.TabStop = true;
            this.rbDisable.Tag = "0:0:190:42:0";
            this.rbDisable.Text = "Disable";
            this.rbDisable.UseVisualStyleBackColor = true;
            this.rbDisable.CheckedChanged += new System.EventHandler(this.rbEnable_CheckedChanged);
            // 
            // lbUniversal
            // 
            this.lbUniversal.AutoSize = true;
            this.lbUniversal.Location = new System.Drawing.Point(16, 77);
            this.lbUniversal.Name = "lbUniversal";
            this.lbUniversal.Size = new System.Drawing.Size(96, 19);
            this.lbUniversal.TabIndex = 55;
            this.lbUniversal.Tag = "0:0:12:77:0";
            this.lbUniversal.Text = "Old password:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 112);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 19);
            this.label1.TabIndex = 56;
            this.label1.Tag = "0:0:12:112:0";
            this.label1.Text = "New password:";
            // 
            // pnlNew
            // 
            this.pnlNew.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlNew.Controls.Add(this.txtNew);
            this.pnlNew.Image = null;
            this.pnlNew.Location = new System.Drawing.Point(132, 108);
            this.pnlNew.Name = "pnlNew";
            this.pnlNew.PathColor = System.Drawing.Color.White;
            this.pnlNew.Size = new System.Drawing.Size(62, 26);
            this.pnlNew.TabIndex = 61;
            this.pnlNew.Tag = "62:26:132:108:0";
            // 
            // txtNew
            // 
            this.txtNew.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtNew.isAddControCV = false;
            this.txtNew.isNumInput = true;
            this.txtNew.ItemIndex = ((ushort)(0));
            this.txtNew.Location = new System.Drawing.Point(8, 4);
            this.txtNew.MaxLength = 4;
            this.txtNew.Name = "txtNew";
            this.txtNew.PasswordChar = '*';
            this.txtNew.Size = new System.Drawing.Size(48, 16);
            this.txtNew.TabIndex = 12;
            this.txtNew.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
            this.txtNew.Leave += new System.EventHandler(this.txtPassword_Leave);
            // 
            // pnlOld
            // 
            this.pnlOld.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlOld.Controls.Add(this.txtOld);
            this.pnlOld.Image = null;
            this.pnlOld.Location = new System.Drawing.Point(132, 74);
            this.pnlOld.Name = "pnlOld";
            this.pnlOld.PathColor = System.Drawing.Color.White;
            this.pnlOld.Size = new System.Drawing.Size(62, 26);
            this.pnlOld.TabIndex = 62;
            this.pnlOld.Tag = "62:26:132:74:0";
            // 
            // txtOld
            // 
            this.txtOld.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOld.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtOld.isAddControCV = false;
            this.txtOld.isNumInput = true;
            this.txtOld.ItemIndex = ((ushort)(0));
            this.txtOld.Location = new System.Drawing.Point(8, 4);
            this.txtOld.MaxLength = 4;
            this.txtOld.Name = "txtOld";
            this.txtOld.PasswordChar = '*';
            this.txtOld.Size = new System.Drawing.Size(48, 16);
            this.txtOld.TabIndex = 12;
            this.txtOld.Leave += new System.EventHandler(this.txtOld_Leave);
            // 
            // btnSet
            // 
            this.btnSet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSet.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnSet.BorderVisiable = false;
            this.btnSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSet.ForeColor = System.Drawing.Color.White;
            this.btnSet.ImageAndTextDistance = 0;
            this.btnSet.IRDeviceKeyID = ((ushort)(0));
            this.btnSet.isDrawImageWhenMouseDown = true;
            this.btnSet.isShowMouseEnterColor = true;
            this.btnSet.Location = new System.Drawing.Point(200, 107);
            this.btnSet.Name = "btnSet";
            this.btnSet.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnSet.Size = new System.Drawing.Size(100, 24);
            this.btnSet.TabIndex = 63;
            this.btnSet.Tag = "100:24:204:108:0";
            this.btnSet.Text = "Save config";
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // UserEnviroPanelPassworInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.pnlOld);
            this.Controls.Add(this.pnlNew);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbUniversal);
            this.Controls.Add(this.lbIndoor1);
            this.Controls.Add(this.rbEnable);
            this.Controls.Add(this.rbDisable);
            this.Controls.Add(this.lbPassword);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Name = "UserEnviroPanelPassworInfo";
            this.Size = new System.Drawing.Size(372, 174);
            this.Tag = "0:135:0:0:0";
            this.Load += new System.EventHandler(this.UserPanelTimeControl_Load);
            this.pnlNew.ResumeLayout(false);
            this.pnlNew.PerformLayout();
            this.pnlOld.ResumeLayout(false);
            this.pnlOld.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lbPassword;
        private System.Windows.Forms.Label lbIndoor1;
        private CommonUserControl.CustomRadioButton rbEnable;
        private CommonUserControl.CustomRadioButton rbDisable;
        private System.Windows.Forms.Label lbUniversal;
        private System.Windows.Forms.Label label1;
        private CommonUserControl.TextBoxContainerPanel pnlNew;
        private System.Windows.Forms.CustomTextBox txtNew;
        private CommonUserControl.TextBoxContainerPanel pnlOld;
        private System.Windows.Forms.CustomTextBox txtOld;
        private CommonUserControl.CustomButton btnSet;
    }
}
