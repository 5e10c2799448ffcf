namespace LinkGateWay
{
    partial class UserBasicSettingControl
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
            this.lbName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.CustomTextBox();
            this.lbModel = new System.Windows.Forms.Label();
            this.txtModel = new System.Windows.Forms.CustomTextBox();
            this.lbMac = new System.Windows.Forms.Label();
            this.txtMac = new System.Windows.Forms.CustomTextBox();
            this.lbIP = new System.Windows.Forms.Label();
            this.txtIP = new System.Windows.Forms.CustomTextBox();
            this.lbGatewayId = new System.Windows.Forms.Label();
            this.txtGatewayId = new System.Windows.Forms.CustomTextBox();
            this.lbHomeId = new System.Windows.Forms.Label();
            this.txtHomeId = new System.Windows.Forms.CustomTextBox();
            this.lbServer = new System.Windows.Forms.Label();
            this.txtServer = new System.Windows.Forms.CustomTextBox();
            this.lbAccount = new System.Windows.Forms.Label();
            this.txtAccount = new System.Windows.Forms.CustomTextBox();
            this.lbProject = new System.Windows.Forms.Label();
            this.txtProject = new System.Windows.Forms.CustomTextBox();
            this.lbGroup = new System.Windows.Forms.Label();
            this.txtGroup = new System.Windows.Forms.CustomTextBox();
            this.chbMaster = new CommonUserControl.UserCheckBox();
            this.chbRemote = new CommonUserControl.UserCheckBox();
            this.btnThirdPart = new CommonUserControl.CustomButton();
            this.btnBackup = new CommonUserControl.CustomButton();
            this.btnRestore = new CommonUserControl.CustomButton();
            this.SuspendLayout();
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(12, 18);
            this.lbName.Name = "lbName";
            this.lbName.Tag = "0:0:12:18:0";
            this.lbName.Text = "Name:";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(150, 14);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(300, 26);
            this.txtName.Tag = "300:26:150:14:0";
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // lbModel
            // 
            this.lbModel.AutoSize = true;
            this.lbModel.Location = new System.Drawing.Point(12, 52);
            this.lbModel.Name = "lbModel";
            this.lbModel.Tag = "0:0:12:52:0";
            this.lbModel.Text = "Model:";
            // 
            // txtModel
            // 
            this.txtModel.Location = new System.Drawing.Point(150, 48);
            this.txtModel.Name = "txtModel";
            this.txtModel.Size = new System.Drawing.Size(300, 26);
            this.txtModel.Tag = "300:26:150:48:0";
            this.txtModel.ReadOnly = true;
            // 
            // lbMac
            // 
            this.lbMac.AutoSize = true;
            this.lbMac.Location = new System.Drawing.Point(12, 86);
            this.lbMac.Name = "lbMac";
            this.lbMac.Tag = "0:0:12:86:0";
            this.lbMac.Text = "MAC:";
            // 
            // txtMac
            // 
            this.txtMac.Location = new System.Drawing.Point(150, 82);
            this.txtMac.Name = "txtMac";
            this.txtMac.Size = new System.Drawing.Size(300, 26);
            this.txtMac.Tag = "300:26:150:82:0";
            this.txtMac.ReadOnly = true;
            // 
            // lbIP
            // 
            this.lbIP.AutoSize = true;
            this.lbIP.Location = new System.Drawing.Point(12, 120);
            this.lbIP.Name = "lbIP";
            this.lbIP.Tag = "0:0:12:120:0";
            this.lbIP.Text = "IP address:";
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(150, 116);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(300, 26);
            this.txtIP.Tag = "300:26:150:116:0";
            this.txtIP.ReadOnly = true;
            // 
            // lbGatewayId
            // 
            this.lbGatewayId.AutoSize = true;
            this.lbGatewayId.Location = new System.Drawing.Point(12, 154);
            this.lbGatewayId.Name = "lbGatewayId";
            this.lbGatewayId.Tag = "0:0:12:154:0";
            this.lbGatewayId.Text = "Gateway id:";
            // 
            // txtGatewayId
            // 
            this.txtGatewayId.Location = new System.Drawing.Point(150, 150);
            this.txtGatewayId.Name = "txtGatewayId";
            this.txtGatewayId.Size = new System.Drawing.Size(300, 26);
            this.txtGatewayId.Tag = "300:26:150:150:0";
            this.txtGatewayId.ReadOnly = true;
            // 
            // lbHomeId
            // 
            this.lbHomeId.AutoSize = true;
            this.lbHomeId.Location = new System.Drawing.Point(12, 188);
            this.lbHomeId.Name = "lbHomeId";
            this.lbHomeId.Tag = "0:0:12:188:0";
            this.lbHomeId.Text = "Home id:";
            // 
            // txtHomeId
            // 
            this.txtHomeId.Location = new System.Drawing.Point(150, 184);
            this.txtHomeId.Name = "txtHomeId";
            this.txtHomeId.Size = new System.Drawing.Size(300, 26);
            this.txtHomeId.Tag = "300:26:150:184:0";
            this.txtHomeId.ReadOnly = true;
            // 
            // lbServer
            // 
            this.lbServer.AutoSize = true;
            this.lbServer.Location = new System.Drawing.Point(12, 222);
            this.lbServer.Name = "lbServer";
            this.lbServer.Tag = "0:0:12:222:0";
            this.lbServer.Text = "Server address:";
            // 
            // txtServer
            // 
            this.txtServer.Location = new System.Drawing.Point(150, 218);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(300, 26);
            this.txtServer.Tag = "300:26:150:218:0";
            this.txtServer.TextChanged += new System.EventHandler(this.txtServer_TextChanged);
            // 
            // lbAccount
            // 
            this.lbAccount.AutoSize = true;
            this.lbAccount.Location = new System.Drawing.Point(12, 256);
            this.lbAccount.Name = "lbAccount";
            this.lbAccount.Tag = "0:0:12:256:0";
            this.lbAccount.Text = "User account:";
            // 
            // txtAccount
            // 
            this.txtAccount.Location = new System.Drawing.Point(150, 252);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Size = new System.Drawing.Size(300, 26);
            this.txtAccount.Tag = "300:26:150:252:0";
            this.txtAccount.TextChanged += new System.EventHandler(this.txtAccount_TextChanged);
            // 
            // lbProject
            // 
            this.lbProject.AutoSize = true;
            this.lbProject.Location = new System.Drawing.Point(12, 290);
            this.lbProject.Name = "lbProject";
            this.lbProject.Tag = "0:0:12:290:0";
            this.lbProject.Text = "Project name:";
            // 
            // txtProject
            // 
            this.txtProject.Location = new System.Drawing.Point(150, 286);
            this.txtProject.Name = "txtProject";
            this.txtProject.Size = new System.Drawing.Size(300, 26);
            this.txtProject.Tag = "300:26:150:286:0";
            this.txtProject.TextChanged += new System.EventHandler(this.txtProject_TextChanged);
            // 
            // lbGroup
            // 
            this.lbGroup.AutoSize = true;
            this.lbGroup.Location = new System.Drawing.Point(12, 324);
            this.lbGroup.Name = "lbGroup";
            this.lbGroup.Tag = "0:0:12:324:0";
            this.lbGroup.Text = "Project group:";
            // 
            // txtGroup
            // 
            this.txtGroup.Location = new System.Drawing.Point(150, 320);
            this.txtGroup.Name = "txtGroup";
            this.txtGroup.Size = new System.Drawing.Size(300, 26);
            this.txtGroup.Tag = "300:26:150:320:0";
            this.txtGroup.TextChanged += new System.EventHandler(this.txtGroup_TextChanged);
            // 
            // chbMaster
            // 
            this.chbMaster.AutoSize = true;
            this.chbMaster.Location = new System.Drawing.Point(12, 358);
            this.chbMaster.Name = "chbMaster";
            this.chbMaster.Tag = "0:0:12:358:0";
            this.chbMaster.Text = "Master gateway";
            this.chbMaster.CheckedChanged += new System.EventHandler(this.chbMaster_CheckedChanged);
            // 
            // chbRemote
            // 
            this.chbRemote.AutoSize = true;
            this.chbRemote.Location = new System.Drawing.Point(12, 392);
            this.chbRemote.Name = "chbRemote";
            this.chbRemote.Tag = "0:0:12:392:0";
            this.chbRemote.Text = "Remote access";
            this.chbRemote.CheckedChanged += new System.EventHandler(this.chbRemote_CheckedChanged);
            // 
            // btnThirdPart
            // 
            this.btnThirdPart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnThirdPart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnThirdPart.Location = new System.Drawing.Point(12, 430);
            this.btnThirdPart.Name = "btnThirdPart";
            this.btnThirdPart.Size = new System.Drawing.Size(140, 26);
            this.btnThirdPart.Tag = "140:26:12:430:0";
            this.btnThirdPart.Text = "Third-party gateways";
            this.btnThirdPart.Click += new System.EventHandler(this.btnThirdPart_Click);
            // 
            // btnBackup
            // 
            this.btnBackup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBackup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackup.Location = new System.Drawing.Point(162, 430);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(140, 26);
            this.btnBackup.Tag = "140:26:162:430:0";
            this.btnBackup.Text = "Backup";
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // btnRestore
            // 
            this.btnRestore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRestore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRestore.Location = new System.Drawing.Point(312, 430);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(140, 26);
            this.btnRestore.Tag = "140:26:312:430:0";
            this.btnRestore.Text = "Restore";
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // UserBasicSettingControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lbModel);
            this.Controls.Add(this.txtModel);
            this.Controls.Add(this.lbMac);
            this.Controls.Add(this.txtMac);
            this.Controls.Add(this.lbIP);
            this.Controls.Add(this.txtIP);
            this.Controls.Add(this.lbGatewayId);
            this.Controls.Add(this.txtGatewayId);
            this.Controls.Add(this.lbHomeId);
            this.Controls.Add(this.txtHomeId);
            this.Controls.Add(this.lbServer);
            this.Controls.Add(this.txtServer);
            this.Controls.Add(this.lbAccount);
            this.Controls.Add(this.txtAccount);
            this.Controls.Add(this.lbProject);
            this.Controls.Add(this.txtProject);
            this.Controls.Add(this.lbGroup);
            this.Controls.Add(this.txtGroup);
            this.Controls.Add(this.chbMaster);
            this.Controls.Add(this.chbRemote);
            this.Controls.Add(this.btnThirdPart);
            this.Controls.Add(this.btnBackup);
            this.Controls.Add(this.btnRestore);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.Name = "UserBasicSettingControl";
            this.Size = new System.Drawing.Size(600, 472);
            this.Load += new System.EventHandler(this.UserBasicSettingControl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.CustomTextBox txtName;
        private System.Windows.Forms.Label lbModel;
        private System.Windows.Forms.CustomTextBox txtModel;
        private System.Windows.Forms.Label lbMac;
        private System.Windows.Forms.CustomTextBox txtMac;
        private System.Windows.Forms.Label lbIP;
        private System.Windows.Forms.CustomTextBox txtIP;
        private System.Windows.Forms.Label lbGatewayId;
        private System.Windows.Forms.CustomTextBox txtGatewayId;
        private System.Windows.Forms.Label lbHomeId;
        private System.Windows.Forms.CustomTextBox txtHomeId;
        private System.Windows.Forms.Label lbServer;
        private System.Windows.Forms.CustomTextBox txtServer;
        private System.Windows.Forms.Label lbAccount;
        private System.Windows.Forms.CustomTextBox txtAccount;
        private System.Windows.Forms.Label lbProject;
        private System.Windows.Forms.CustomTextBox txtProject;
        private System.Windows.Forms.Label lbGroup;
        private System.Windows.Forms.CustomTextBox txtGroup;
        private CommonUserControl.UserCheckBox chbMaster;
        private CommonUserControl.UserCheckBox chbRemote;
        private CommonUserControl.CustomButton btnThirdPart;
        private CommonUserControl.CustomButton btnBackup;
        private CommonUserControl.CustomButton btnRestore;
    }
}
