namespace Buspro_Studio
{
    partial class UserGateWayCustomMqttInfo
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lbServer = new System.Windows.Forms.Label();
            this.txtServer = new System.Windows.Forms.CustomTextBox();
            this.lbPort = new System.Windows.Forms.Label();
            this.txtPort = new System.Windows.Forms.CustomTextBox();
            this.lbClientID = new System.Windows.Forms.Label();
            this.txtClientID = new System.Windows.Forms.CustomTextBox();
            this.lbUserName = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.CustomTextBox();
            this.lbPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.CustomTextBox();
            this.chbSecretKey = new CommonUserControl.UserCheckBox();
            this.txtSecretKey = new System.Windows.Forms.CustomTextBox();
            this.lbSubscription = new System.Windows.Forms.Label();
            this.txtSubscription = new System.Windows.Forms.CustomTextBox();
            this.lbPublishing = new System.Windows.Forms.Label();
            this.txtPublishing = new System.Windows.Forms.CustomTextBox();
            this.SuspendLayout();
            // 
            // lbServer
            // 
            this.lbServer.AutoSize = true;
            this.lbServer.Location = new System.Drawing.Point(12, 16);
            this.lbServer.Name = "lbServer";
            this.lbServer.Tag = "0:0:12:16:0";
            this.lbServer.Text = "Server address:";
            // 
            // txtServer
            // 
            this.txtServer.Location = new System.Drawing.Point(141, 12);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(170, 26);
            this.txtServer.Tag = "170:26:141:12:0";
            this.txtServer.TextChanged += new System.EventHandler(this.txtServer_TextChanged);
            this.Controls.Add(this.lbServer);
            this.Controls.Add(this.txtServer);
            // 
            // lbPort
            // 
            this.lbPort.AutoSize = true;
            this.lbPort.Location = new System.Drawing.Point(335, 16);
            this.lbPort.Name = "lbPort";
            this.lbPort.Tag = "0:0:335:16:0";
            this.lbPort.Text = "Port:";
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(464, 12);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(170, 26);
            this.txtPort.Tag = "170:26:464:12:0";
            this.txtPort.TextChanged += new System.EventHandler(this.txtPort_TextChanged);
            this.Controls.Add(this.lbPort);
            this.Controls.Add(this.txtPort);
            // 
            // lbClientID
            // 
            this.lbClientID.AutoSize = true;
            this.lbClientID.Location = new System.Drawing.Point(12, 50);
            this.lbClientID.Name = "lbClientID";
            this.lbClientID.Tag = "0:0:12:50:0";
            this.lbClientID.Text = "Client id:";
            // 
            // txtClientID
            // 
            this.txtClientID.Location = new System.Drawing.Point(141, 46);
            this.txtClientID.Name = "txtClientID";
            this.txtClientID.Size = new System.Drawing.Size(170, 26);
            this.txtClientID.Tag = "170:26:141:46:0";
            this.txtClientID.TextChanged += new System.EventHandler(this.txtClientID_TextChanged);
            this.Controls.Add(this.lbClientID);
            this.Controls.Add(this.txtClientID);
            // 
            // lbUserName
            // 
            this.lbUserName.AutoSize = true;
            this.lbUserName.Location = new System.Drawing.Point(335, 50);
            this.lbUserName.Name = "lbUserName";
            this.lbUserName.Tag = "0:0:335:50:0";
            this.lbUserName.Text = "User name:";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(464, 46);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(170, 26);
            this.txtUserName.Tag = "170:26:464:46:0";
            this.txtUserName.TextChanged += new System.EventHandler(this.txtUserName_TextChanged);
            this.Controls.Add(this.lbUserName);
            this.Controls.Add(this.txtUserName);
            // 
            // lbPassword
            // 
            this.lbPassword.AutoSize = true;
            this.lbPassword.Location = new System.Drawing.Point(12, 84);
            this.lbPassword.Name = "lbPassword";
            this.lbPassword.Tag = "0:0:12:84:0";
            this.lbPassword.Text = "Password:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(141, 80);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(170, 26);
            this.txtPassword.Tag = "170:26:141:80:0";
            this.txtPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
            this.Controls.Add(this.lbPassword);
            this.Controls.Add(this.txtPassword);
            // 
            // chbSecretKey
            // 
            this.chbSecretKey.AutoSize = true;
            this.chbSecretKey.Location = new System.Drawing.Point(335, 84);
            this.chbSecretKey.Name = "chbSecretKey";
            this.chbSecretKey.Tag = "0:0:335:84:0";
            this.chbSecretKey.Text = "Secret key";
            this.chbSecretKey.CheckedChanged += new System.EventHandler(this.chbSecretKey_CheckedChanged);
            // 
            // txtSecretKey
            // 
            this.txtSecretKey.Location = new System.Drawing.Point(464, 80);
            this.txtSecretKey.Name = "txtSecretKey";
            this.txtSecretKey.Size = new System.Drawing.Size(170, 26);
            this.txtSecretKey.Tag = "170:26:464:80:0";
            this.txtSecretKey.TextChanged += new System.EventHandler(this.txtSecretKey_TextChanged);
            this.Controls.Add(this.chbSecretKey);
            this.Controls.Add(this.txtSecretKey);
            // 
            // lbSubscription
            // 
            this.lbSubscription.AutoSize = true;
            this.lbSubscription.Location = new System.Drawing.Point(12, 118);
            this.lbSubscription.Name = "lbSubscription";
            this.lbSubscription.Tag = "0:0:12:118:0";
            this.lbSubscription.Text = "Subscribe topic:";
            // 
            // txtSubscription
            // 
            this.txtSubscription.Location = new System.Drawing.Point(141, 114);
            this.txtSubscription.Name = "txtSubscription";
            this.txtSubscription.Size = new System.Drawing.Size(170, 26);
            this.txtSubscription.Tag = "170:26:141:114:0";
            this.txtSubscription.TextChanged += new System.EventHandler(this.txtSubscription_TextChanged);
            this.Controls.Add(this.lbSubscription);
            this.Controls.Add(this.txtSubscription);
            // 
            // lbPublishing
            // 
            this.lbPublishing.AutoSize = true;
            this.lbPublishing.Location = new System.Drawing.Point(335, 118);
            this.lbPublishing.Name = "lbPublishing";
            this.lbPublishing.Tag = "0:0:335:118:0";
            this.lbPublishing.Text = "Publish topic:";
            // 
            // txtPublishing
            // 
            this.txtPublishing.Location = new System.Drawing.Point(464, 114);
            this.txtPublishing.Name = "txtPublishing";
            this.txtPublishing.Size = new System.Drawing.Size(170, 26);
            this.txtPublishing.Tag = "170:26:464:114:0";
            this.txtPublishing.TextChanged += new System.EventHandler(this.txtPublishing_TextChanged);
            this.Controls.Add(this.lbPublishing);
            this.Controls.Add(this.txtPublishing);
            // 
            // UserGateWayCustomMqttInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Name = "UserGateWayCustomMqttInfo";
            this.Size = new System.Drawing.Size(646, 152);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbServer;
        private System.Windows.Forms.CustomTextBox txtServer;
        private System.Windows.Forms.Label lbPort;
        private System.Windows.Forms.CustomTextBox txtPort;
        private System.Windows.Forms.Label lbClientID;
        private System.Windows.Forms.CustomTextBox txtClientID;
        private System.Windows.Forms.Label lbUserName;
        private System.Windows.Forms.CustomTextBox txtUserName;
        private System.Windows.Forms.Label lbPassword;
        private System.Windows.Forms.CustomTextBox txtPassword;
        private CommonUserControl.UserCheckBox chbSecretKey;
        private System.Windows.Forms.CustomTextBox txtSecretKey;
        private System.Windows.Forms.Label lbSubscription;
        internal System.Windows.Forms.CustomTextBox txtSubscription;
        private System.Windows.Forms.Label lbPublishing;
        internal System.Windows.Forms.CustomTextBox txtPublishing;
    }
}
