namespace Buspro_Studio
{
    partial class FrmPreferences
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabConfig = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlType = new System.Windows.Forms.Panel();
            this.lbType = new System.Windows.Forms.Label();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.pnlLocalIP = new System.Windows.Forms.Panel();
            this.lbLocalIP = new System.Windows.Forms.Label();
            this.cbIP = new System.Windows.Forms.ComboBox();
            this.pnlServer = new System.Windows.Forms.Panel();
            this.lbServer = new System.Windows.Forms.Label();
            this.cbServer = new System.Windows.Forms.ComboBox();
            this.txtServerIP = new System.Windows.Forms.TextBox();
            this.pnlGroup = new System.Windows.Forms.Panel();
            this.lbGroup = new System.Windows.Forms.Label();
            this.txtGroup = new System.Windows.Forms.TextBox();
            this.btnSearch = new CommonUserControl.CustomButton();
            this.pnlList = new System.Windows.Forms.Panel();
            this.MainGrid = new CommonUserControl.BaseDataGirdViewControl { isUnMultiSys = true };   // rows are filled before they are added (Mono), so SelectionChanged reads the new row
            this.clIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clProjectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clEditor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clPort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clModifyTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMAC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clGatewayType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlProjectName = new System.Windows.Forms.Panel();
            this.lbProjectName = new System.Windows.Forms.Label();
            this.lbProjectNameValue = new System.Windows.Forms.Label();
            this.txtProjectNameValue = new System.Windows.Forms.TextBox();
            this.pnlProjectIP = new System.Windows.Forms.Panel();
            this.lbprojectIP = new System.Windows.Forms.Label();
            this.lbProjectIPValue = new System.Windows.Forms.Label();
            this.txtP2PIP = new System.Windows.Forms.TextBox();
            this.pnlEditor = new System.Windows.Forms.Panel();
            this.lbEditor = new System.Windows.Forms.Label();
            this.lbEidtorValue = new System.Windows.Forms.Label();
            this.txtDesignerValue = new System.Windows.Forms.TextBox();
            this.pnlPort = new System.Windows.Forms.Panel();
            this.lbPort1 = new System.Windows.Forms.Label();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.pnlPassword = new System.Windows.Forms.Panel();
            this.lbPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnPassword = new CommonUserControl.CustomButton();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnConnect = new CommonUserControl.CustomButton();
            this.btnStart = new CommonUserControl.CustomButton();
            this.lbHint = new System.Windows.Forms.Label();
            this.btnDisConnect = new CommonUserControl.CustomButton();
            this.pnlLog = new System.Windows.Forms.Panel();
            this.myView = new System.Windows.Forms.TreeView();
            this.pic1 = new System.Windows.Forms.PictureBox();
            this.pic2 = new System.Windows.Forms.PictureBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.MainGrid)).BeginInit();
            this.SuspendLayout();
            //
            // tabConfig
            //
            this.tabConfig.AutoScroll = true;
            this.tabConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabConfig.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.tabConfig.WrapContents = false;
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.Padding = new System.Windows.Forms.Padding(16, 8, 16, 8);
            this.tabConfig.Controls.Add(this.pnlType);
            this.tabConfig.Controls.Add(this.pnlLocalIP);
            this.tabConfig.Controls.Add(this.pnlServer);
            this.tabConfig.Controls.Add(this.pnlGroup);
            this.tabConfig.Controls.Add(this.pnlList);
            this.tabConfig.Controls.Add(this.pnlProjectName);
            this.tabConfig.Controls.Add(this.pnlProjectIP);
            this.tabConfig.Controls.Add(this.pnlEditor);
            this.tabConfig.Controls.Add(this.pnlPort);
            this.tabConfig.Controls.Add(this.pnlPassword);
            this.tabConfig.Controls.Add(this.pnlButtons);
            this.tabConfig.Controls.Add(this.pnlLog);
            this.tabConfig.SizeChanged += new System.EventHandler(this.tabConfig_SizeChanged);
            //
            // pnlType
            //
            this.pnlType.Size = new System.Drawing.Size(600, 34);
            this.pnlType.Name = "pnlType";
            this.pnlType.Controls.Add(this.lbType);
            this.pnlType.Controls.Add(this.cbType);
            this.lbType.Location = new System.Drawing.Point(0, 8);
            this.lbType.Size = new System.Drawing.Size(150, 20);
            this.lbType.Name = "lbType";
            this.lbType.Text = "Connection";
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.Location = new System.Drawing.Point(160, 4);
            this.cbType.Size = new System.Drawing.Size(260, 24);
            this.cbType.Name = "cbType";
            this.cbType.Items.AddRange(new object[] {
            "Local",
            "P2P",
            "Server list",
            "Fixed server",
            "Cloud",
            "MQTT server",
            "SSL",
            "Hotel SSL"});
            this.cbType.SelectedIndexChanged += new System.EventHandler(this.cbType_SelectedIndexChanged);
            //
            // pnlLocalIP
            //
            this.pnlLocalIP.Size = new System.Drawing.Size(600, 34);
            this.pnlLocalIP.Name = "pnlLocalIP";
            this.pnlLocalIP.Controls.Add(this.lbLocalIP);
            this.pnlLocalIP.Controls.Add(this.cbIP);
            this.lbLocalIP.Location = new System.Drawing.Point(0, 8);
            this.lbLocalIP.Size = new System.Drawing.Size(150, 20);
            this.lbLocalIP.Name = "lbLocalIP";
            this.lbLocalIP.Text = "Local IP";
            this.cbIP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIP.Location = new System.Drawing.Point(160, 4);
            this.cbIP.Size = new System.Drawing.Size(260, 24);
            this.cbIP.Name = "cbIP";
            //
            // pnlServer
            //
            this.pnlServer.Size = new System.Drawing.Size(600, 34);
            this.pnlServer.Name = "pnlServer";
            this.pnlServer.Controls.Add(this.lbServer);
            this.pnlServer.Controls.Add(this.cbServer);
            this.pnlServer.Controls.Add(this.txtServerIP);
            this.lbServer.Location = new System.Drawing.Point(0, 8);
            this.lbServer.Size = new System.Drawing.Size(150, 20);
            this.lbServer.Name = "lbServer";
            this.lbServer.Text = "Server";
            this.cbServer.Location = new System.Drawing.Point(160, 4);
            this.cbServer.Size = new System.Drawing.Size(260, 24);
            this.cbServer.Name = "cbServer";
            this.txtServerIP.Location = new System.Drawing.Point(160, 4);
            this.txtServerIP.Size = new System.Drawing.Size(260, 24);
            this.txtServerIP.Name = "txtServerIP";
            this.txtServerIP.TextChanged += new System.EventHandler(this.txtServerIP_TextChanged);
            //
            // pnlGroup
            //
            this.pnlGroup.Size = new System.Drawing.Size(600, 34);
            this.pnlGroup.Name = "pnlGroup";
            this.pnlGroup.Controls.Add(this.lbGroup);
            this.pnlGroup.Controls.Add(this.txtGroup);
            this.pnlGroup.Controls.Add(this.btnSearch);
            this.lbGroup.Location = new System.Drawing.Point(0, 8);
            this.lbGroup.Size = new System.Drawing.Size(150, 20);
            this.lbGroup.Name = "lbGroup";
            this.lbGroup.Text = "Group";
            this.txtGroup.Location = new System.Drawing.Point(160, 4);
            this.txtGroup.Size = new System.Drawing.Size(260, 24);
            this.txtGroup.Name = "txtGroup";
            this.txtGroup.TextChanged += new System.EventHandler(this.txtGroup_TextChanged);
            this.btnSearch.Location = new System.Drawing.Point(436, 2);
            this.btnSearch.Size = new System.Drawing.Size(100, 28);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.EnabledChanged += new System.EventHandler(this.btnSearch_EnabledChanged);
            //
            // pnlList
            //
            this.pnlList.Size = new System.Drawing.Size(600, 180);
            this.pnlList.Name = "pnlList";
            this.pnlList.Controls.Add(this.MainGrid);
            this.MainGrid.AllowUserToAddRows = false;
            this.MainGrid.AllowUserToDeleteRows = false;
            this.MainGrid.ReadOnly = true;
            this.MainGrid.RowHeadersVisible = false;
            this.MainGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainGrid.MultiSelect = false;
            this.MainGrid.BackgroundColor = System.Drawing.Color.White;
            this.MainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainGrid.Name = "MainGrid";
            this.MainGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clIndex,
            this.clProjectName,
            this.clEditor,
            this.clIP,
            this.clPort,
            this.clModifyTime,
            this.clMAC,
            this.clGatewayType,
            this.clStatus,
            this.clObject});
            this.clIndex.HeaderText = "No.";
            this.clIndex.Name = "clIndex";
            this.clIndex.Width = 50;
            this.clProjectName.HeaderText = "Project";
            this.clProjectName.Name = "clProjectName";
            this.clEditor.HeaderText = "Editor";
            this.clEditor.Name = "clEditor";
            this.clIP.HeaderText = "IP";
            this.clIP.Name = "clIP";
            this.clPort.HeaderText = "Port";
            this.clPort.Name = "clPort";
            this.clPort.Width = 60;
            this.clModifyTime.HeaderText = "Modified";
            this.clModifyTime.Name = "clModifyTime";
            this.clMAC.HeaderText = "MAC";
            this.clMAC.Name = "clMAC";
            this.clGatewayType.HeaderText = "Type";
            this.clGatewayType.Name = "clGatewayType";
            this.clStatus.HeaderText = "Status";
            this.clStatus.Name = "clStatus";
            this.clObject.Name = "clObject";
            this.clObject.Visible = false;
            this.MainGrid.SelectionChanged += new System.EventHandler(this.MainGrid_SelectionChanged);
            this.MainGrid.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.MainGrid_RowsAdded);
            this.MainGrid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.MainGrid_CellPainting);
            //
            // pnlProjectName
            //
            this.pnlProjectName.Size = new System.Drawing.Size(600, 34);
            this.pnlProjectName.Name = "pnlProjectName";
            this.pnlProjectName.Controls.Add(this.lbProjectName);
            this.pnlProjectName.Controls.Add(this.lbProjectNameValue);
            this.pnlProjectName.Controls.Add(this.txtProjectNameValue);
            this.lbProjectName.Location = new System.Drawing.Point(0, 8);
            this.lbProjectName.Size = new System.Drawing.Size(150, 20);
            this.lbProjectName.Name = "lbProjectName";
            this.lbProjectName.Text = "Project";
            this.lbProjectNameValue.Location = new System.Drawing.Point(160, 8);
            this.lbProjectNameValue.Size = new System.Drawing.Size(260, 20);
            this.lbProjectNameValue.Name = "lbProjectNameValue";
            this.txtProjectNameValue.Location = new System.Drawing.Point(160, 4);
            this.txtProjectNameValue.Size = new System.Drawing.Size(260, 24);
            this.txtProjectNameValue.Name = "txtProjectNameValue";
            //
            // pnlProjectIP
            //
            this.pnlProjectIP.Size = new System.Drawing.Size(600, 34);
            this.pnlProjectIP.Name = "pnlProjectIP";
            this.pnlProjectIP.Controls.Add(this.lbprojectIP);
            this.pnlProjectIP.Controls.Add(this.lbProjectIPValue);
            this.pnlProjectIP.Controls.Add(this.txtP2PIP);
            this.lbprojectIP.Location = new System.Drawing.Point(0, 8);
            this.lbprojectIP.Size = new System.Drawing.Size(150, 20);
            this.lbprojectIP.Name = "lbprojectIP";
            this.lbprojectIP.Text = "IP";
            this.lbProjectIPValue.Location = new System.Drawing.Point(160, 8);
            this.lbProjectIPValue.Size = new System.Drawing.Size(260, 20);
            this.lbProjectIPValue.Name = "lbProjectIPValue";
            this.txtP2PIP.Location = new System.Drawing.Point(160, 4);
            this.txtP2PIP.Size = new System.Drawing.Size(260, 24);
            this.txtP2PIP.Name = "txtP2PIP";
            //
            // pnlEditor
            //
            this.pnlEditor.Size = new System.Drawing.Size(600, 34);
            this.pnlEditor.Name = "pnlEditor";
            this.pnlEditor.Controls.Add(this.lbEditor);
            this.pnlEditor.Controls.Add(this.lbEidtorValue);
            this.pnlEditor.Controls.Add(this.txtDesignerValue);
            this.lbEditor.Location = new System.Drawing.Point(0, 8);
            this.lbEditor.Size = new System.Drawing.Size(150, 20);
            this.lbEditor.Name = "lbEditor";
            this.lbEditor.Text = "Editor";
            this.lbEidtorValue.Location = new System.Drawing.Point(160, 8);
            this.lbEidtorValue.Size = new System.Drawing.Size(260, 20);
            this.lbEidtorValue.Name = "lbEidtorValue";
            this.txtDesignerValue.Location = new System.Drawing.Point(160, 4);
            this.txtDesignerValue.Size = new System.Drawing.Size(260, 24);
            this.txtDesignerValue.Name = "txtDesignerValue";
            //
            // pnlPort
            //
            this.pnlPort.Size = new System.Drawing.Size(600, 34);
            this.pnlPort.Name = "pnlPort";
            this.pnlPort.Controls.Add(this.lbPort1);
            this.pnlPort.Controls.Add(this.txtPort);
            this.lbPort1.Location = new System.Drawing.Point(0, 8);
            this.lbPort1.Size = new System.Drawing.Size(150, 20);
            this.lbPort1.Name = "lbPort1";
            this.lbPort1.Text = "Port";
            this.txtPort.Location = new System.Drawing.Point(160, 4);
            this.txtPort.Size = new System.Drawing.Size(260, 24);
            this.txtPort.Name = "txtPort";
            //
            // pnlPassword
            //
            this.pnlPassword.Size = new System.Drawing.Size(600, 34);
            this.pnlPassword.Name = "pnlPassword";
            this.pnlPassword.Controls.Add(this.lbPassword);
            this.pnlPassword.Controls.Add(this.txtPassword);
            this.pnlPassword.Controls.Add(this.btnPassword);
            this.lbPassword.Location = new System.Drawing.Point(0, 8);
            this.lbPassword.Size = new System.Drawing.Size(150, 20);
            this.lbPassword.Name = "lbPassword";
            this.lbPassword.Text = "Password";
            this.txtPassword.Location = new System.Drawing.Point(160, 4);
            this.txtPassword.Size = new System.Drawing.Size(260, 24);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
            this.txtPassword.EnabledChanged += new System.EventHandler(this.txtPassword_EnabledChanged);
            this.btnPassword.Location = new System.Drawing.Point(424, 4);
            this.btnPassword.Size = new System.Drawing.Size(28, 24);
            this.btnPassword.Name = "btnPassword";
            this.btnPassword.Click += new System.EventHandler(this.btnPassword_Click);
            //
            // pnlButtons
            //
            this.pnlButtons.Size = new System.Drawing.Size(600, 40);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Controls.Add(this.btnConnect);
            this.pnlButtons.Controls.Add(this.btnStart);
            this.pnlButtons.Controls.Add(this.lbHint);
            this.pnlButtons.Controls.Add(this.btnDisConnect);
            this.btnConnect.Location = new System.Drawing.Point(160, 4);
            this.btnConnect.Size = new System.Drawing.Size(120, 30);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Text = "Connect";
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            this.btnConnect.EnabledChanged += new System.EventHandler(this.btnConnect_EnabledChanged);
            this.btnStart.Location = new System.Drawing.Point(290, 4);
            this.btnStart.Size = new System.Drawing.Size(120, 30);
            this.btnStart.Name = "btnStart";
            this.btnStart.Text = "OK";
            this.btnStart.Click += new System.EventHandler(this.btnStop_Click);
            this.lbHint.AutoSize = true;
            this.lbHint.Location = new System.Drawing.Point(0, 12);
            this.lbHint.Name = "lbHint";
            this.lbHint.Visible = false;
            this.lbHint.SizeChanged += new System.EventHandler(this.lbHint_SizeChanged);
            this.lbHint.LocationChanged += new System.EventHandler(this.lbHint_LocationChanged);
            this.btnDisConnect.Location = new System.Drawing.Point(300, 4);
            this.btnDisConnect.Size = new System.Drawing.Size(120, 30);
            this.btnDisConnect.Name = "btnDisConnect";
            this.btnDisConnect.Text = "Disconnect";
            this.btnDisConnect.Visible = false;
            this.btnDisConnect.Click += new System.EventHandler(this.btnDisConnect_Click);
            //
            // pnlLog
            //
            this.pnlLog.Size = new System.Drawing.Size(600, 120);
            this.pnlLog.Name = "pnlLog";
            this.pnlLog.Controls.Add(this.myView);
            this.myView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myView.Name = "myView";
            //
            // pic1, pic2 (the images of the show/hide password button)
            //
            this.pic1.Name = "pic1";
            this.pic1.Visible = false;
            this.pic2.Name = "pic2";
            this.pic2.Visible = false;
            //
            // FrmPreferences
            //
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tabConfig);
            this.Controls.Add(this.pic1);
            this.Controls.Add(this.pic2);
            this.Name = "FrmPreferences";
            this.Size = new System.Drawing.Size(640, 640);
            this.Load += new System.EventHandler(this.FrmPreferences_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MainGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel tabConfig;
        private System.Windows.Forms.Panel pnlType;
        private System.Windows.Forms.Label lbType;
        private System.Windows.Forms.ComboBox cbType;
        private System.Windows.Forms.Panel pnlLocalIP;
        private System.Windows.Forms.Label lbLocalIP;
        private System.Windows.Forms.ComboBox cbIP;
        private System.Windows.Forms.Panel pnlServer;
        private System.Windows.Forms.Label lbServer;
        private System.Windows.Forms.ComboBox cbServer;
        private System.Windows.Forms.TextBox txtServerIP;
        private System.Windows.Forms.Panel pnlGroup;
        private System.Windows.Forms.Label lbGroup;
        private System.Windows.Forms.TextBox txtGroup;
        private CommonUserControl.CustomButton btnSearch;
        private System.Windows.Forms.Panel pnlList;
        private System.Windows.Forms.DataGridView MainGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn clIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn clProjectName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clEditor;
        private System.Windows.Forms.DataGridViewTextBoxColumn clIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn clPort;
        private System.Windows.Forms.DataGridViewTextBoxColumn clModifyTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn clMAC;
        private System.Windows.Forms.DataGridViewTextBoxColumn clGatewayType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn clObject;
        private System.Windows.Forms.Panel pnlProjectName;
        private System.Windows.Forms.Label lbProjectName;
        private System.Windows.Forms.Label lbProjectNameValue;
        private System.Windows.Forms.TextBox txtProjectNameValue;
        private System.Windows.Forms.Panel pnlProjectIP;
        private System.Windows.Forms.Label lbprojectIP;
        private System.Windows.Forms.Label lbProjectIPValue;
        private System.Windows.Forms.TextBox txtP2PIP;
        private System.Windows.Forms.Panel pnlEditor;
        private System.Windows.Forms.Label lbEditor;
        private System.Windows.Forms.Label lbEidtorValue;
        private System.Windows.Forms.TextBox txtDesignerValue;
        private System.Windows.Forms.Panel pnlPort;
        private System.Windows.Forms.Label lbPort1;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.Panel pnlPassword;
        private System.Windows.Forms.Label lbPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private CommonUserControl.CustomButton btnPassword;
        private System.Windows.Forms.Panel pnlButtons;
        private CommonUserControl.CustomButton btnConnect;
        private CommonUserControl.CustomButton btnStart;
        private System.Windows.Forms.Label lbHint;
        private CommonUserControl.CustomButton btnDisConnect;
        private System.Windows.Forms.Panel pnlLog;
        private System.Windows.Forms.TreeView myView;
        private System.Windows.Forms.PictureBox pic1;
        private System.Windows.Forms.PictureBox pic2;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
    }
}
