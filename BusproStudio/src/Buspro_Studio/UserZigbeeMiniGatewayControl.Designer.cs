namespace Buspro_Studio
{
    partial class UserZigbeeMiniGatewayControl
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
            this.tabConfig = new NeoTabControlLibrary.NeoTabWindow();
            this.tabBasic = new NeoTabControlLibrary.NeoTabPage();
            this.Pnl2 = new CommonUserControl.CustomRoundPathPanel();
            this.lbOpenwrtProcess = new System.Windows.Forms.Label();
            this.btnUpgradeOpenwrt = new CommonUserControl.CustomButton();
            this.lbPathValueOpenwrt = new System.Windows.Forms.Label();
            this.lbPathOpenwrt = new System.Windows.Forms.Label();
            this.lbOpenwrt = new System.Windows.Forms.Label();
            this.lbProcess = new System.Windows.Forms.Label();
            this.btnUpgrade = new CommonUserControl.CustomButton();
            this.lbPathValue = new System.Windows.Forms.Label();
            this.lbPath = new System.Windows.Forms.Label();
            this.lbConn = new System.Windows.Forms.Label();
            this.Pnl1 = new CommonUserControl.CustomRoundPathPanel();
            this.lbFWVersionValue = new System.Windows.Forms.Label();
            this.lbRSAValue = new System.Windows.Forms.Label();
            this.lbHomeIdValue = new System.Windows.Forms.Label();
            this.lbMainValue = new System.Windows.Forms.Label();
            this.lbRemarkValue = new System.Windows.Forms.Label();
            this.lbGatewayIDValue = new System.Windows.Forms.Label();
            this.lbLinkValue = new System.Windows.Forms.Label();
            this.lbHWVersionValue = new System.Windows.Forms.Label();
            this.lbFW = new System.Windows.Forms.Label();
            this.lbRSA = new System.Windows.Forms.Label();
            this.lbHomeID = new System.Windows.Forms.Label();
            this.lbMain = new System.Windows.Forms.Label();
            this.lbRemark = new System.Windows.Forms.Label();
            this.lbGatewayId = new System.Windows.Forms.Label();
            this.lbLink = new System.Windows.Forms.Label();
            this.lbHWVersion = new System.Windows.Forms.Label();
            this.lbNet = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tabConfig)).BeginInit();
            this.tabConfig.SuspendLayout();
            this.tabBasic.SuspendLayout();
            this.Pnl2.SuspendLayout();
            this.Pnl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabConfig
            // 
            this.tabConfig.Controls.Add(this.tabBasic);
            this.tabConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabConfig.isAddTitleLeftPadding = true;
            this.tabConfig.isDrawCloseButton = false;
            this.tabConfig.isDrawDropButton = false;
            this.tabConfig.Location = new System.Drawing.Point(0, 0);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.RendererName = "NeoTabStripRenderer";
            this.tabConfig.Size = new System.Drawing.Size(879, 626);
            this.tabConfig.TabIndex = 0;
            this.tabConfig.Tag = "0:0:0:0:12:0";
            this.tabConfig.TitleHeight = 26;
            // 
            // tabBasic
            // 
            this.tabBasic.Controls.Add(this.Pnl2);
            this.tabBasic.Controls.Add(this.Pnl1);
            this.tabBasic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tabBasic.IsCloseable = true;
            this.tabBasic.Name = "tabBasic";
            this.tabBasic.Tag = "0:0:0:0:0";
            this.tabBasic.Text = "Basic information";
            this.tabBasic.ToolTipText = "Basic information";
            // 
            // Pnl2
            // 
            this.Pnl2.BackColor = System.Drawing.Color.Transparent;
            this.Pnl2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.Pnl2.BorderVisiable = false;
            this.Pnl2.Controls.Add(this.lbOpenwrtProcess);
            this.Pnl2.Controls.Add(this.btnUpgradeOpenwrt);
            this.Pnl2.Controls.Add(this.lbPathValueOpenwrt);
            this.Pnl2.Controls.Add(this.lbPathOpenwrt);
            this.Pnl2.Controls.Add(this.lbOpenwrt);
            this.Pnl2.Controls.Add(this.lbProcess);
            this.Pnl2.Controls.Add(this.btnUpgrade);
            this.Pnl2.Controls.Add(this.lbPathValue);
            this.Pnl2.Controls.Add(this.lbPath);
            this.Pnl2.Controls.Add(this.lbConn);
            this.Pnl2.CornerRadius = 1;
            this.Pnl2.Image = null;
            this.Pnl2.Location = new System.Drawing.Point(469, 3);
            this.Pnl2.Name = "Pnl2";
            this.Pnl2.PathColor = System.Drawing.Color.White;
            this.Pnl2.Size = new System.Drawing.Size(394, 335);
            this.Pnl2.TabIndex = 51;
            this.Pnl2.Tag = "0:0:524:78:0";
            this.Pnl2.LocationChanged += new System.EventHandler(this.Pnl2_LocationChanged);
            // 
            // lbOpenwrtProcess
            // 
            this.lbOpenwrtProcess.AutoSize = true;
            this.lbOpenwrtProcess.Location = new System.Drawing.Point(113, 220);
            this.lbOpenwrtProcess.Name = "lbOpenwrtProcess";
            this.lbOpenwrtProcess.Size = new System.Drawing.Size(0, 17);
            this.lbOpenwrtProcess.TabIndex = 71;
            this.lbOpenwrtProcess.Tag = "0:0:112:220:0";
            // 
            // btnUpgradeOpenwrt
            // 
            this.btnUpgradeOpenwrt.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.btnUpgradeOpenwrt.BorderVisiable = false;
            this.btnUpgradeOpenwrt.CornerRadius = 2;
            this.btnUpgradeOpenwrt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpgradeOpenwrt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpgradeOpenwrt.ForeColor = System.Drawing.Color.White;
            this.btnUpgradeOpenwrt.ImageAndTextDistance = 5;
            this.btnUpgradeOpenwrt.IRDeviceKeyID = 0;
            this.btnUpgradeOpenwrt.isDrawImageWhenMouseDown = true;
            this.btnUpgradeOpenwrt.isSelected = true;
            this.btnUpgradeOpenwrt.isShowMouseEnterColor = true;
            this.btnUpgradeOpenwrt.Location = new System.Drawing.Point(15, 216);
            this.btnUpgradeOpenwrt.Name = "btnUpgradeOpenwrt";
            this.btnUpgradeOpenwrt.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnUpgradeOpenwrt.Size = new System.Drawing.Size(72, 24);
            this.btnUpgradeOpenwrt.TabIndex = 70;
            this.btnUpgradeOpenwrt.Tag = "72:24:12:217:0";
            this.btnUpgradeOpenwrt.Text = "Upgrade";
            this.btnUpgradeOpenwrt.Click += new System.EventHandler(this.btnUpgradeOpenwrt_Click);
            // 
            // lbPathValueOpenwrt
            // 
            this.lbPathValueOpenwrt.AutoSize = true;
            this.lbPathValueOpenwrt.Location = new System.Drawing.Point(187, 182);
            this.lbPathValueOpenwrt.Name = "lbPathValueOpenwrt";
            this.lbPathValueOpenwrt.Size = new System.Drawing.Size(0, 17);
            this.lbPathValueOpenwrt.TabIndex = 69;
            this.lbPathValueOpenwrt.Tag = "0:0:0:183:0";
            // 
            // lbPathOpenwrt
            // 
            this.lbPathOpenwrt.AutoSize = true;
            this.lbPathOpenwrt.Location = new System.Drawing.Point(12, 182);
            this.lbPathOpenwrt.Name = "lbPathOpenwrt";
            this.lbPathOpenwrt.Size = new System.Drawing.Size(130, 17);
            this.lbPathOpenwrt.TabIndex = 68;
            this.lbPathOpenwrt.Tag = "0:0:12:183:0";
            this.lbPathOpenwrt.Text = "Current choose path:";
            this.lbPathOpenwrt.LocationChanged += new System.EventHandler(this.lbPathOpenwrt_LocationChanged);
            this.lbPathOpenwrt.SizeChanged += new System.EventHandler(this.lbPathOpenwrt_SizeChanged);
            // 
            // lbOpenwrt
            // 
            this.lbOpenwrt.AutoSize = true;
            this.lbOpenwrt.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbOpenwrt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbOpenwrt.Location = new System.Drawing.Point(12, 141);
            this.lbOpenwrt.Name = "lbOpenwrt";
            this.lbOpenwrt.Size = new System.Drawing.Size(116, 17);
            this.lbOpenwrt.TabIndex = 67;
            this.lbOpenwrt.Tag = "0:0:12:142:0";
            this.lbOpenwrt.Text = "Openwrt upgrade";
            // 
            // lbProcess
            // 
            this.lbProcess.AutoSize = true;
            this.lbProcess.Location = new System.Drawing.Point(113, 91);
            this.lbProcess.Name = "lbProcess";
            this.lbProcess.Size = new System.Drawing.Size(0, 17);
            this.lbProcess.TabIndex = 66;
            this.lbProcess.Tag = "0:0:112:90:0";
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.btnUpgrade.BorderVisiable = false;
            this.btnUpgrade.CornerRadius = 2;
            this.btnUpgrade.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpgrade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpgrade.ForeColor = System.Drawing.Color.White;
            this.btnUpgrade.ImageAndTextDistance = 5;
            this.btnUpgrade.IRDeviceKeyID = 0;
            this.btnUpgrade.isDrawImageWhenMouseDown = true;
            this.btnUpgrade.isSelected = true;
            this.btnUpgrade.isShowMouseEnterColor = true;
            this.btnUpgrade.Location = new System.Drawing.Point(15, 87);
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnUpgrade.Size = new System.Drawing.Size(72, 24);
            this.btnUpgrade.TabIndex = 65;
            this.btnUpgrade.Tag = "72:24:12:87:0";
            this.btnUpgrade.Text = "Upgrade";
            this.btnUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
            // 
            // lbPathValue
            // 
            this.lbPathValue.AutoSize = true;
            this.lbPathValue.Location = new System.Drawing.Point(187, 53);
            this.lbPathValue.Name = "lbPathValue";
            this.lbPathValue.Size = new System.Drawing.Size(0, 17);
            this.lbPathValue.TabIndex = 64;
            this.lbPathValue.Tag = "0:0:0:53:0";
            // 
            // lbPath
            // 
            this.lbPath.AutoSize = true;
            this.lbPath.Location = new System.Drawing.Point(12, 53);
            this.lbPath.Name = "lbPath";
            this.lbPath.Size = new System.Drawing.Size(130, 17);
            this.lbPath.TabIndex = 63;
            this.lbPath.Tag = "0:0:12:53:0";
            this.lbPath.Text = "Current choose path:";
            this.lbPath.LocationChanged += new System.EventHandler(this.lbPath_LocationChanged);
            this.lbPath.SizeChanged += new System.EventHandler(this.lbPath_SizeChanged);
            // 
            // lbConn
            // 
            this.lbConn.AutoSize = true;
            this.lbConn.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbConn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbConn.Location = new System.Drawing.Point(12, 12);
            this.lbConn.Name = "lbConn";
            this.lbConn.Size = new System.Drawing.Size(137, 17);
            this.lbConn.TabIndex = 16;
            this.lbConn.Tag = "0:0:12:12:0";
            this.lbConn.Text = "Coordinator upgrade";
            // 
            // Pnl1
            // 
            this.Pnl1.BackColor = System.Drawing.Color.Transparent;
            this.Pnl1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.Pnl1.BorderVisiable = false;
            this.Pnl1.Controls.Add(this.lbFWVersionValue);
            this.Pnl1.Controls.Add(this.lbRSAValue);
            this.Pnl1.Controls.Add(this.lbHomeIdValue);
            this.Pnl1.Controls.Add(this.lbMainValue);
            this.Pnl1.Controls.Add(this.lbRemarkValue);
            this.Pnl1.Controls.Add(this.lbGatewayIDValue);
            this.Pnl1.Controls.Add(this.lbLinkValue);
            this.Pnl1.Controls.Add(this.lbHWVersionValue);
            this.Pnl1.Controls.Add(this.lbFW);
            this.Pnl1.Controls.Add(this.lbRSA);
            this.Pnl1.Controls.Add(this.lbHomeID);
            this.Pnl1.Controls.Add(this.lbMain);
            this.Pnl1.Controls.Add(this.lbRemark);
            this.Pnl1.Controls.Add(this.lbGatewayId);
            this.Pnl1.Controls.Add(this.lbLink);
            this.Pnl1.Controls.Add(this.lbHWVersion);
            this.Pnl1.Controls.Add(this.lbNet);
            this.Pnl1.CornerRadius = 1;
            this.Pnl1.Image = null;
            this.Pnl1.Location = new System.Drawing.Point(3, 3);
            this.Pnl1.Name = "Pnl1";
            this.Pnl1.PathColor = System.Drawing.Color.White;
            this.Pnl1.Size = new System.Drawing.Size(454, 328);
            this.Pnl1.TabIndex = 50;
            this.Pnl1.Tag = "500:0:12:78:0";
            this.Pnl1.LocationChanged += new System.EventHandler(this.Pnl1_LocationChanged);
            // 
            // lbFWVersionValue
            // 
            this.lbFWVersionValue.AutoSize = true;
            this.lbFWVersionValue.Location = new System.Drawing.Point(128, 260);
            this.lbFWVersionValue.Name = "lbFWVersionValue";
            this.lbFWVersionValue.Size = new System.Drawing.Size(0, 17);
            this.lbFWVersionValue.TabIndex = 77;
            this.lbFWVersionValue.Tag = "0:0:0:260:0";
            // 
            // lbRSAValue
            // 
            this.lbRSAValue.AutoSize = true;
            this.lbRSAValue.Location = new System.Drawing.Point(131, 300);
            this.lbRSAValue.Name = "lbRSAValue";
            this.lbRSAValue.Size = new System.Drawing.Size(0, 17);
            this.lbRSAValue.TabIndex = 76;
            this.lbRSAValue.Tag = "0:0:0:300:0";
            // 
            // lbHomeIdValue
            // 
            this.lbHomeIdValue.AutoSize = true;
            this.lbHomeIdValue.Location = new System.Drawing.Point(130, 53);
            this.lbHomeIdValue.Name = "lbHomeIdValue";
            this.lbHomeIdValue.Size = new System.Drawing.Size(0, 17);
            this.lbHomeIdValue.TabIndex = 70;
            this.lbHomeIdValue.Tag = "0:0:0:53:0";
            // 
            // lbMainValue
            // 
            this.lbMainValue.AutoSize = true;
            this.lbMainValue.Location = new System.Drawing.Point(130, 121);
            this.lbMainValue.Name = "lbMainValue";
            this.lbMainValue.Size = new System.Drawing.Size(0, 17);
            this.lbMainValue.TabIndex = 71;
            this.lbMainValue.Tag = "0:0:0:121:0";
            // 
            // lbRemarkValue
            // 
            this.lbRemarkValue.AutoSize = true;
            this.lbRemarkValue.Location = new System.Drawing.Point(130, 87);
            this.lbRemarkValue.Name = "lbRemarkValue";
            this.lbRemarkValue.Size = new System.Drawing.Size(0, 17);
            this.lbRemarkValue.TabIndex = 72;
            this.lbRemarkValue.Tag = "0:0:0:87:0";
            // 
            // lbGatewayIDValue
            // 
            this.lbGatewayIDValue.AutoSize = true;
            this.lbGatewayIDValue.Location = new System.Drawing.Point(130, 155);
            this.lbGatewayIDValue.Name = "lbGatewayIDValue";
            this.lbGatewayIDValue.Size = new System.Drawing.Size(0, 17);
            this.lbGatewayIDValue.TabIndex = 73;
            this.lbGatewayIDValue.Tag = "0:0:0:155:0";
            // 
            // lbLinkValue
            // 
            this.lbLinkValue.AutoSize = true;
            this.lbLinkValue.Location = new System.Drawing.Point(130, 190);
            this.lbLinkValue.Name = "lbLinkValue";
            this.lbLinkValue.Size = new System.Drawing.Size(0, 17);
            this.lbLinkValue.TabIndex = 74;
            this.lbLinkValue.Tag = "0:0:0:190:0";
            // 
            // lbHWVersionValue
            // 
            this.lbHWVersionValue.AutoSize = true;
            this.lbHWVersionValue.Location = new System.Drawing.Point(128, 225);
            this.lbHWVersionValue.Name = "lbHWVersionValue";
            this.lbHWVersionValue.Size = new System.Drawing.Size(0, 17);
            this.lbHWVersionValue.TabIndex = 75;
            this.lbHWVersionValue.Tag = "0:0:0:225:0";
            // 
            // lbFW
            // 
            this.lbFW.AutoSize = true;
            this.lbFW.Location = new System.Drawing.Point(10, 260);
            this.lbFW.Name = "lbFW";
            this.lbFW.Size = new System.Drawing.Size(75, 17);
            this.lbFW.TabIndex = 69;
            this.lbFW.Tag = "0:0:12:260:0";
            this.lbFW.Text = "FW version:";
            this.lbFW.LocationChanged += new System.EventHandler(this.lbFW_LocationChanged);
            this.lbFW.SizeChanged += new System.EventHandler(this.lbFW_SizeChanged);
            // 
            // lbRSA
            // 
            this.lbRSA.AutoSize = true;
            this.lbRSA.Location = new System.Drawing.Point(13, 300);
            this.lbRSA.Name = "lbRSA";
            this.lbRSA.Size = new System.Drawing.Size(58, 17);
            this.lbRSA.TabIndex = 68;
            this.lbRSA.Tag = "0:0:12:300:0";
            this.lbRSA.Text = "RSA key:";
            this.lbRSA.LocationChanged += new System.EventHandler(this.lbRSA_LocationChanged);
            this.lbRSA.SizeChanged += new System.EventHandler(this.lbRSA_SizeChanged);
            // 
            // lbHomeID
            // 
            this.lbHomeID.AutoSize = true;
            this.lbHomeID.Location = new System.Drawing.Point(12, 53);
            this.lbHomeID.Name = "lbHomeID";
            this.lbHomeID.Size = new System.Drawing.Size(63, 17);
            this.lbHomeID.TabIndex = 62;
            this.lbHomeID.Tag = "0:0:12:53:0";
            this.lbHomeID.Text = "Home ID:";
            this.lbHomeID.LocationChanged += new System.EventHandler(this.lbHomeID_LocationChanged);
            this.lbHomeID.SizeChanged += new System.EventHandler(this.lbHomeID_SizeChanged);
            // 
            // lbMain
            // 
            this.lbMain.AutoSize = true;
            this.lbMain.Location = new System.Drawing.Point(12, 121);
            this.lbMain.Name = "lbMain";
            this.lbMain.Size = new System.Drawing.Size(105, 17);
            this.lbMain.TabIndex = 63;
            this.lbMain.Tag = "0:0:12:121:0";
            this.lbMain.Text = "Is main gateway:";
            this.lbMain.LocationChanged += new System.EventHandler(this.lbMain_LocationChanged);
            this.lbMain.SizeChanged += new System.EventHandler(this.lbMain_SizeChanged);
            // 
            // lbRemark
            // 
            this.lbRemark.AutoSize = true;
            this.lbRemark.Location = new System.Drawing.Point(12, 87);
            this.lbRemark.Name = "lbRemark";
            this.lbRemark.Size = new System.Drawing.Size(56, 17);
            this.lbRemark.TabIndex = 64;
            this.lbRemark.Tag = "0:0:12:87:0";
            this.lbRemark.Text = "Remark:";
            this.lbRemark.LocationChanged += new System.EventHandler(this.lbRemark_LocationChanged);
            this.lbRemark.SizeChanged += new System.EventHandler(this.lbRemark_SizeChanged);
            // 
            // lbGatewayId
            // 
            this.lbGatewayId.AutoSize = true;
            this.lbGatewayId.Location = new System.Drawing.Point(12, 155);
            this.lbGatewayId.Name = "lbGatewayId";
            this.lbGatewayId.Size = new System.Drawing.Size(77, 17);
            this.lbGatewayId.TabIndex = 65;
            this.lbGatewayId.Tag = "0:0:12:155:0";
            this.lbGatewayId.Text = "Gateway ID:";
            this.lbGatewayId.LocationChanged += new System.EventHandler(this.lbGatewayId_LocationChanged);
            this.lbGatewayId.SizeChanged += new System.EventHandler(this.lbGatewayId_SizeChanged);
            // 
            // lbLink
            // 
            this.lbLink.AutoSize = true;
            this.lbLink.Location = new System.Drawing.Point(12, 190);
            this.lbLink.Name = "lbLink";
            this.lbLink.Size = new System.Drawing.Size(63, 17);
            this.lbLink.TabIndex = 66;
            this.lbLink.Tag = "0:0:12:190:0";
            this.lbLink.Text = "Link type:";
            this.lbLink.LocationChanged += new System.EventHandler(this.lbLink_LocationChanged);
            this.lbLink.SizeChanged += new System.EventHandler(this.lbLink_SizeChanged);
            // 
            // lbHWVersion
            // 
            this.lbHWVersion.AutoSize = true;
            this.lbHWVersion.Location = new System.Drawing.Point(10, 225);
            this.lbHWVersion.Name = "lbHWVersion";
            this.lbHWVersion.Size = new System.Drawing.Size(78, 17);
            this.lbHWVersion.TabIndex = 67;
            this.lbHWVersion.Tag = "0:0:12:225:0";
            this.lbHWVersion.Text = "HW version:";
            this.lbHWVersion.LocationChanged += new System.EventHandler(this.lbHWVersion_LocationChanged);
            this.lbHWVersion.SizeChanged += new System.EventHandler(this.lbHWVersion_SizeChanged);
            // 
            // lbNet
            // 
            this.lbNet.AutoSize = true;
            this.lbNet.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbNet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbNet.Location = new System.Drawing.Point(13, 10);
            this.lbNet.Name = "lbNet";
            this.lbNet.Size = new System.Drawing.Size(82, 17);
            this.lbNet.TabIndex = 1;
            this.lbNet.Tag = "0:0:12:12:0";
            this.lbNet.Text = "Information";
            // 
            // UserZigbeeMiniGatewayControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.Controls.Add(this.tabConfig);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UserZigbeeMiniGatewayControl";
            this.Size = new System.Drawing.Size(879, 626);
            this.Tag = "0:0:0:0:0";
            this.Load += new System.EventHandler(this.UserZigbeeMiniGatewayControl_Load);
            this.SizeChanged += new System.EventHandler(this.UserZigbeeMiniGatewayControl_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.tabConfig)).EndInit();
            this.tabConfig.ResumeLayout(false);
            this.tabBasic.ResumeLayout(false);
            this.Pnl2.ResumeLayout(false);
            this.Pnl2.PerformLayout();
            this.Pnl1.ResumeLayout(false);
            this.Pnl1.PerformLayout();
            this.ResumeLayout(false);

        }

        private NeoTabControlLibrary.NeoTabPage tabBasic;
        public NeoTabControlLibrary.NeoTabWindow tabConfig;
        private CommonUserControl.CustomRoundPathPanel Pnl1;
        private System.Windows.Forms.Label lbNet;
        private CommonUserControl.CustomRoundPathPanel Pnl2;
        private System.Windows.Forms.Label lbConn;
        private System.Windows.Forms.Label lbPathValue;
        private System.Windows.Forms.Label lbPath;
        private System.Windows.Forms.Label lbFWVersionValue;
        private System.Windows.Forms.Label lbRSAValue;
        private System.Windows.Forms.Label lbHomeIdValue;
        private System.Windows.Forms.Label lbMainValue;
        private System.Windows.Forms.Label lbRemarkValue;
        private System.Windows.Forms.Label lbGatewayIDValue;
        private System.Windows.Forms.Label lbLinkValue;
        private System.Windows.Forms.Label lbHWVersionValue;
        private System.Windows.Forms.Label lbFW;
        private System.Windows.Forms.Label lbRSA;
        private System.Windows.Forms.Label lbHomeID;
        private System.Windows.Forms.Label lbMain;
        private System.Windows.Forms.Label lbRemark;
        private System.Windows.Forms.Label lbGatewayId;
        private System.Windows.Forms.Label lbLink;
        private System.Windows.Forms.Label lbHWVersion;
        private CommonUserControl.CustomButton btnUpgrade;
        private System.Windows.Forms.Label lbProcess;
        private System.Windows.Forms.Label lbOpenwrtProcess;
        private CommonUserControl.CustomButton btnUpgradeOpenwrt;
        private System.Windows.Forms.Label lbPathValueOpenwrt;
        private System.Windows.Forms.Label lbPathOpenwrt;
        private System.Windows.Forms.Label lbOpenwrt;
    }
}
