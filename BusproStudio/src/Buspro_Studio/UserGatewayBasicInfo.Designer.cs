namespace Buspro_Studio
{
    partial class UserGatewayBasicInfo
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle88 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle93 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle92 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle91 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle87 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle86 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle85 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle94 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle95 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle96 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle97 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserGatewayBasicInfo));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle81 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle82 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle83 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle79 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle80 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle75 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle76 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle77 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle78 = new System.Windows.Forms.DataGridViewCellStyle();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnlLog = new CommonUserControl.CustomRoundPathPanel();
            this.btnRefresh = new CommonUserControl.CustomButton();
            this.dgvLog = new CommonUserControl.BaseDataGirdViewControl();
            this.clLog1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLog2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLog3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLog4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLog5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbLog = new System.Windows.Forms.Label();
            this.P3 = new CommonUserControl.CustomRoundPathPanel();
            this.dgvActive = new CommonUserControl.BaseDataGirdViewControl();
            this.cl1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbAActive = new System.Windows.Forms.Label();
            this.Pnl2 = new CommonUserControl.CustomRoundPathPanel();
            this.btnSetKey = new CommonUserControl.CustomButton();
            this.lbCloundStatusValue = new CommonUserControl.CustomAutoSizeRoundLabel();
            this.lbClounStatus = new System.Windows.Forms.Label();
            this.pnlMQTTServer = new CommonUserControl.CustomRoundPathPanel();
            this.txtMqttServer = new System.Windows.Forms.CustomTextBox();
            this.lbMqttServer = new System.Windows.Forms.Label();
            this.btnBind = new CommonUserControl.CustomButton();
            this.lbGatewayIdValue = new System.Windows.Forms.Label();
            this.lbHomeIdValue = new System.Windows.Forms.Label();
            this.lbGatewayId = new System.Windows.Forms.Label();
            this.lbHomeId = new System.Windows.Forms.Label();
            this.chbZone = new CommonUserControl.UserCheckBox();
            this.btnPassword = new System.Windows.Forms.PictureBox();
            this.pnlURL = new CommonUserControl.CustomRoundPathPanel();
            this.txtUL = new System.Windows.Forms.CustomTextBox();
            this.lbURL = new System.Windows.Forms.Label();
            this.pnlTime = new CommonUserControl.TextBoxContainerPanel();
            this.txtTime = new System.Windows.Forms.CustomTextBox();
            this.pic1 = new System.Windows.Forms.PictureBox();
            this.pic2 = new System.Windows.Forms.PictureBox();
            this.pnlPort2 = new CommonUserControl.TextBoxContainerPanel();
            this.txtPort2 = new System.Windows.Forms.CustomTextBox();
            this.pnlPort1 = new CommonUserControl.TextBoxContainerPanel();
            this.txtPort1 = new System.Windows.Forms.CustomTextBox();
            this.pnlCode = new CommonUserControl.CustomRoundPathPanel();
            this.txtCode = new System.Windows.Forms.CustomTextBox();
            this.pnlUser = new CommonUserControl.CustomRoundPathPanel();
            this.txtUser = new System.Windows.Forms.CustomTextBox();
            this.PnlProject = new CommonUserControl.CustomRoundPathPanel();
            this.txtProject = new System.Windows.Forms.CustomTextBox();
            this.cbZone = new CommonUserControl.ImageCombo();
            this.cbType = new CommonUserControl.ImageCombo();
            this.PnlGroup = new CommonUserControl.CustomRoundPathPanel();
            this.txtGroup = new System.Windows.Forms.CustomTextBox();
            this.lbConn = new System.Windows.Forms.Label();
            this.lbConnTyp = new System.Windows.Forms.Label();
            this.lbGroup = new System.Windows.Forms.Label();
            this.txtServer2 = new IPAddressControlLib.IPAddressControl();
            this.lbProject = new System.Windows.Forms.Label();
            this.txtServer1 = new IPAddressControlLib.IPAddressControl();
            this.lbUser = new System.Windows.Forms.Label();
            this.lbZone = new System.Windows.Forms.Label();
            this.lbPassword = new System.Windows.Forms.Label();
            this.lbSever1 = new System.Windows.Forms.Label();
            this.lbPort2 = new System.Windows.Forms.Label();
            this.lbPort1 = new System.Windows.Forms.Label();
            this.lbServer2 = new System.Windows.Forms.Label();
            this.Pnl1 = new CommonUserControl.CustomRoundPathPanel();
            this.lbTest = new CommonUserControl.CustomButton();
            this.lbRefresh = new CommonUserControl.CustomButton();
            this.cbWirelessStatus = new CommonUserControl.ImageCombo();
            this.cbFrequency = new CommonUserControl.ImageCombo();
            this.cbEncyption = new CommonUserControl.ImageCombo();
            this.cbNetwork = new CommonUserControl.ImageCombo();
            this.lbEncryption = new System.Windows.Forms.Label();
            this.pnlWirelessPassword = new CommonUserControl.TextBoxContainerPanel();
            this.txtPassword = new System.Windows.Forms.CustomTextBox();
            this.lbWirelessPassword = new System.Windows.Forms.Label();
            this.lbBand = new System.Windows.Forms.Label();
            this.lbNetwork = new System.Windows.Forms.Label();
            this.lbWirelessStatus = new System.Windows.Forms.Label();
            this.lbWireless1 = new System.Windows.Forms.Label();
            this.pnlPort = new CommonUserControl.CustomRoundPathPanel();
            this.lbPortValue = new System.Windows.Forms.Label();
            this.lbPort = new System.Windows.Forms.Label();
            this.lbNet = new System.Windows.Forms.Label();
            this.chbDHCP = new CommonUserControl.UserCheckBox();
            this.lbRouterIP = new System.Windows.Forms.Label();
            this.lbHost = new System.Windows.Forms.Label();
            this.btnReadNetWork = new CommonUserControl.CustomButton();
            this.lbSubnetMask = new System.Windows.Forms.Label();
            this.lbIPMAC = new System.Windows.Forms.Label();
            this.txtRouterIP = new IPAddressControlLib.IPAddressControl();
            this.txtHostIP = new IPAddressControlLib.IPAddressControl();
            this.txtSubnetmask = new IPAddressControlLib.IPAddressControl();
            this.txtIPMAC = new IPAddressControlLib.MACAddressControl();
            this.chbDNS = new CommonUserControl.UserCheckBox();
            this.lbDNS1 = new System.Windows.Forms.Label();
            this.lbDNS2 = new System.Windows.Forms.Label();
            this.txtDNS1 = new IPAddressControlLib.IPAddressControl();
            this.txtDNS2 = new IPAddressControlLib.IPAddressControl();
            this.pnlBacNet = new CommonUserControl.CustomRoundPathPanel();
            this.pnlBacNetPort = new CommonUserControl.TextBoxContainerPanel();
            this.txtBacNetPort = new System.Windows.Forms.CustomTextBox();
            this.pnlBacNetDeviceID = new CommonUserControl.TextBoxContainerPanel();
            this.txtBacNetDeviceID = new System.Windows.Forms.CustomTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lbBacNetDeviceID = new System.Windows.Forms.Label();
            this.lbBacNet = new System.Windows.Forms.Label();
            this.chbBacNetPortEnable = new CommonUserControl.UserCheckBox();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLog)).BeginInit();
            this.P3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvActive)).BeginInit();
            this.Pnl2.SuspendLayout();
            this.pnlMQTTServer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPassword)).BeginInit();
            this.pnlURL.SuspendLayout();
            this.pnlTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).BeginInit();
            this.pnlPort2.SuspendLayout();
            this.pnlPort1.SuspendLayout();
            this.pnlCode.SuspendLayout();
            this.pnlUser.SuspendLayout();
            this.PnlProject.SuspendLayout();
            this.PnlGroup.SuspendLayout();
            this.Pnl1.SuspendLayout();
            this.pnlWirelessPassword.SuspendLayout();
            this.pnlPort.SuspendLayout();
            this.pnlBacNet.SuspendLayout();
            this.pnlBacNetPort.SuspendLayout();
            this.pnlBacNetDeviceID.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 300000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pnlLog
            // 
            this.pnlLog.BackColor = System.Drawing.Color.Transparent;
            this.pnlLog.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlLog.BorderVisiable = false;
            this.pnlLog.Controls.Add(this.btnRefresh);
            this.pnlLog.Controls.Add(this.dgvLog);
            this.pnlLog.Controls.Add(this.lbLog);
            this.pnlLog.Image = null;
            this.pnlLog.Location = new System.Drawing.Point(559, 665);
            this.pnlLog.Name = "pnlLog";
            this.pnlLog.PathColor = System.Drawing.Color.White;
            this.pnlLog.Size = new System.Drawing.Size(443, 184);
            this.pnlLog.TabIndex = 52;
            this.pnlLog.Tag = "0:0:524:0:0";
            this.pnlLog.LocationChanged += new System.EventHandler(this.pnlLog_LocationChanged);
            this.pnlLog.SizeChanged += new System.EventHandler(this.pnlLog_SizeChanged);
            // 
            // btnRefresh
            // 
            this.btnRefresh.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.btnRefresh.BorderVisiable = false;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.ForeColor = System.Drawing.Color.White;
            this.btnRefresh.ImageAndTextDistance = 5;
            this.btnRefresh.IRDeviceKeyID = 0;
            this.btnRefresh.isDrawImageWhenMouseDown = true;
            this.btnRefresh.isSelected = true;
            this.btnRefresh.isShowMouseEnterColor = true;
            this.btnRefresh.Location = new System.Drawing.Point(348, 8);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnRefresh.Size = new System.Drawing.Size(72, 24);
            this.btnRefresh.TabIndex = 46;
            this.btnRefresh.Tag = "72:24:0:8:0";
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.SizeChanged += new System.EventHandler(this.btnRefresh_SizeChanged);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // dgvLog
            // 
            this.dgvLog.AllowUserToAddRows = false;
            this.dgvLog.AllowUserToDeleteRows = false;
            this.dgvLog.AllowUserToResizeRows = false;
            this.dgvLog.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLog.BackgroundColor = System.Drawing.Color.White;
            this.dgvLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvLog.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvLog.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvLog.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle88.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle88.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle88.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle88.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle88.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle88.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle88.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLog.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle88;
            this.dgvLog.ColumnHeadersHeight = 26;
            this.dgvLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clLog1,
            this.clLog2,
            this.clLog3,
            this.clLog4,
            this.clLog5});
            this.dgvLog.EnableHeadersVisualStyles = false;
            this.dgvLog.GridColor = System.Drawing.Color.White;
            this.dgvLog.Location = new System.Drawing.Point(12, 38);
            this.dgvLog.Name = "dgvLog";
            this.dgvLog.ReadOnly = true;
            this.dgvLog.RowHeadersVisible = false;
            this.dgvLog.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvLog.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvLog.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvLog.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvLog.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            this.dgvLog.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvLog.RowTemplate.Height = 26;
            this.dgvLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLog.Size = new System.Drawing.Size(408, 83);
            this.dgvLog.TabIndex = 40;
            this.dgvLog.Tag = "0:0:12:38:12:26:26";
            this.dgvLog.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            this.dgvLog.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            this.dgvLog.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            this.dgvLog.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DgvActive_CellPainting);
            this.dgvLog.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvActive_RowsAdded);
            this.dgvLog.LocationChanged += new System.EventHandler(this.dgvLog_LocationChanged);
            // 
            // clLog1
            // 
            dataGridViewCellStyle93.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clLog1.DefaultCellStyle = dataGridViewCellStyle93;
            this.clLog1.FillWeight = 9.4F;
            this.clLog1.HeaderText = "No.";
            this.clLog1.Name = "clLog1";
            this.clLog1.ReadOnly = true;
            this.clLog1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clLog2
            // 
            dataGridViewCellStyle92.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clLog2.DefaultCellStyle = dataGridViewCellStyle92;
            this.clLog2.FillWeight = 25.7F;
            this.clLog2.HeaderText = "IP";
            this.clLog2.Name = "clLog2";
            this.clLog2.ReadOnly = true;
            this.clLog2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clLog3
            // 
            dataGridViewCellStyle91.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clLog3.DefaultCellStyle = dataGridViewCellStyle91;
            this.clLog3.FillWeight = 13.7F;
            this.clLog3.HeaderText = "Port";
            this.clLog3.Name = "clLog3";
            this.clLog3.ReadOnly = true;
            this.clLog3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clLog4
            // 
            dataGridViewCellStyle87.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clLog4.DefaultCellStyle = dataGridViewCellStyle87;
            this.clLog4.FillWeight = 25.4F;
            this.clLog4.HeaderText = "Version";
            this.clLog4.Name = "clLog4";
            this.clLog4.ReadOnly = true;
            this.clLog4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clLog5
            // 
            dataGridViewCellStyle86.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clLog5.DefaultCellStyle = dataGridViewCellStyle86;
            this.clLog5.FillWeight = 25.4F;
            this.clLog5.HeaderText = "Date";
            this.clLog5.Name = "clLog5";
            this.clLog5.ReadOnly = true;
            this.clLog5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lbLog
            // 
            this.lbLog.AutoSize = true;
            this.lbLog.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbLog.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbLog.Location = new System.Drawing.Point(12, 12);
            this.lbLog.Name = "lbLog";
            this.lbLog.Size = new System.Drawing.Size(79, 19);
            this.lbLog.TabIndex = 36;
            this.lbLog.Tag = "0:0:12:12:0";
            this.lbLog.Text = "Access log";
            // 
            // P3
            // 
            this.P3.BackColor = System.Drawing.Color.Transparent;
            this.P3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.P3.BorderVisiable = false;
            this.P3.Controls.Add(this.dgvActive);
            this.P3.Controls.Add(this.lbAActive);
            this.P3.Image = null;
            this.P3.Location = new System.Drawing.Point(3, 614);
            this.P3.Name = "P3";
            this.P3.PathColor = System.Drawing.Color.White;
            this.P3.Size = new System.Drawing.Size(500, 196);
            this.P3.TabIndex = 51;
            this.P3.Tag = "500:0:12:462:0";
            this.P3.LocationChanged += new System.EventHandler(this.P3_LocationChanged);
            this.P3.SizeChanged += new System.EventHandler(this.P3_SizeChanged);
            // 
            // dgvActive
            // 
            this.dgvActive.AllowUserToAddRows = false;
            this.dgvActive.AllowUserToDeleteRows = false;
            this.dgvActive.AllowUserToResizeRows = false;
            this.dgvActive.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvActive.BackgroundColor = System.Drawing.Color.White;
            this.dgvActive.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvActive.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvActive.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvActive.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle85.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle85.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle85.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle85.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle85.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle85.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle85.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvActive.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle85;
            this.dgvActive.ColumnHeadersHeight = 26;
            this.dgvActive.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvActive.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl1,
            this.cl2,
            this.cl3,
            this.cl4});
            this.dgvActive.EnableHeadersVisualStyles = false;
            this.dgvActive.GridColor = System.Drawing.Color.White;
            this.dgvActive.Location = new System.Drawing.Point(12, 38);
            this.dgvActive.Name = "dgvActive";
            this.dgvActive.ReadOnly = true;
            this.dgvActive.RowHeadersVisible = false;
            this.dgvActive.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvActive.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvActive.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvActive.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvActive.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            this.dgvActive.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvActive.RowTemplate.Height = 26;
            this.dgvActive.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvActive.Size = new System.Drawing.Size(451, 95);
            this.dgvActive.TabIndex = 40;
            this.dgvActive.Tag = "476:210:12:38:12:26:26";
            this.dgvActive.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            this.dgvActive.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            this.dgvActive.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            this.dgvActive.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DgvActive_CellPainting);
            this.dgvActive.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvActive_RowsAdded);
            this.dgvActive.LocationChanged += new System.EventHandler(this.dgvActive_LocationChanged);
            // 
            // cl1
            // 
            dataGridViewCellStyle94.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.cl1.DefaultCellStyle = dataGridViewCellStyle94;
            this.cl1.FillWeight = 13.6F;
            this.cl1.HeaderText = "No.";
            this.cl1.Name = "cl1";
            this.cl1.ReadOnly = true;
            this.cl1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cl2
            // 
            dataGridViewCellStyle95.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.cl2.DefaultCellStyle = dataGridViewCellStyle95;
            this.cl2.FillWeight = 34.5F;
            this.cl2.HeaderText = "IP";
            this.cl2.Name = "cl2";
            this.cl2.ReadOnly = true;
            this.cl2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cl3
            // 
            dataGridViewCellStyle96.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.cl3.DefaultCellStyle = dataGridViewCellStyle96;
            this.cl3.FillWeight = 18.5F;
            this.cl3.HeaderText = "Port";
            this.cl3.Name = "cl3";
            this.cl3.ReadOnly = true;
            this.cl3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cl4
            // 
            dataGridViewCellStyle97.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.cl4.DefaultCellStyle = dataGridViewCellStyle97;
            this.cl4.FillWeight = 34.2F;
            this.cl4.HeaderText = "Signal";
            this.cl4.Name = "cl4";
            this.cl4.ReadOnly = true;
            this.cl4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lbAActive
            // 
            this.lbAActive.AutoSize = true;
            this.lbAActive.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbAActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbAActive.Location = new System.Drawing.Point(12, 12);
            this.lbAActive.Name = "lbAActive";
            this.lbAActive.Size = new System.Drawing.Size(134, 19);
            this.lbAActive.TabIndex = 36;
            this.lbAActive.Tag = "0:0:12:12:0";
            this.lbAActive.Text = "Active connections";
            // 
            // Pnl2
            // 
            this.Pnl2.BackColor = System.Drawing.Color.Transparent;
            this.Pnl2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.Pnl2.BorderVisiable = false;
            this.Pnl2.Controls.Add(this.btnSetKey);
            this.Pnl2.Controls.Add(this.lbCloundStatusValue);
            this.Pnl2.Controls.Add(this.lbClounStatus);
            this.Pnl2.Controls.Add(this.pnlMQTTServer);
            this.Pnl2.Controls.Add(this.lbMqttServer);
            this.Pnl2.Controls.Add(this.btnBind);
            this.Pnl2.Controls.Add(this.lbGatewayIdValue);
            this.Pnl2.Controls.Add(this.lbHomeIdValue);
            this.Pnl2.Controls.Add(this.lbGatewayId);
            this.Pnl2.Controls.Add(this.lbHomeId);
            this.Pnl2.Controls.Add(this.chbZone);
            this.Pnl2.Controls.Add(this.btnPassword);
            this.Pnl2.Controls.Add(this.pnlURL);
            this.Pnl2.Controls.Add(this.lbURL);
            this.Pnl2.Controls.Add(this.pnlTime);
            this.Pnl2.Controls.Add(this.pic1);
            this.Pnl2.Controls.Add(this.pic2);
            this.Pnl2.Controls.Add(this.pnlPort2);
            this.Pnl2.Controls.Add(this.pnlPort1);
            this.Pnl2.Controls.Add(this.pnlCode);
            this.Pnl2.Controls.Add(this.pnlUser);
            this.Pnl2.Controls.Add(this.PnlProject);
            this.Pnl2.Controls.Add(this.cbZone);
            this.Pnl2.Controls.Add(this.cbType);
            this.Pnl2.Controls.Add(this.PnlGroup);
            this.Pnl2.Controls.Add(this.lbConn);
            this.Pnl2.Controls.Add(this.lbConnTyp);
            this.Pnl2.Controls.Add(this.lbGroup);
            this.Pnl2.Controls.Add(this.txtServer2);
            this.Pnl2.Controls.Add(this.lbProject);
            this.Pnl2.Controls.Add(this.txtServer1);
            this.Pnl2.Controls.Add(this.lbUser);
            this.Pnl2.Controls.Add(this.lbZone);
            this.Pnl2.Controls.Add(this.lbPassword);
            this.Pnl2.Controls.Add(this.lbSever1);
            this.Pnl2.Controls.Add(this.lbPort2);
            this.Pnl2.Controls.Add(this.lbPort1);
            this.Pnl2.Controls.Add(this.lbServer2);
            this.Pnl2.Image = null;
            this.Pnl2.Location = new System.Drawing.Point(529, 14);
            this.Pnl2.Name = "Pnl2";
            this.Pnl2.PathColor = System.Drawing.Color.White;
            this.Pnl2.Size = new System.Drawing.Size(648, 416);
            this.Pnl2.TabIndex = 50;
            this.Pnl2.Tag = "0:0:524:78:0";
            this.Pnl2.LocationChanged += new System.EventHandler(this.Pnl2_LocationChanged);
            this.Pnl2.SizeChanged += new System.EventHandler(this.Pnl2_SizeChanged);
            // 
            // btnSetKey
            // 
            this.btnSetKey.BackColor = System.Drawing.Color.Transparent;
            this.btnSetKey.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSetKey.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnSetKey.BorderVisiable = false;
            this.btnSetKey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSetKey.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetKey.ForeColor = System.Drawing.Color.White;
            this.btnSetKey.ImageAndTextDistance = 5;
            this.btnSetKey.IRDeviceKeyID = 0;
            this.btnSetKey.isDrawImageWhenMouseDown = true;
            this.btnSetKey.isShowMouseEnterColor = true;
            this.btnSetKey.Location = new System.Drawing.Point(478, 330);
            this.btnSetKey.Name = "btnSetKey";
            this.btnSetKey.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnSetKey.Size = new System.Drawing.Size(116, 24);
            this.btnSetKey.TabIndex = 77;
            this.btnSetKey.Tag = "0:0:478:330:0";
            this.btnSetKey.Text = "Apply secret key";
            this.btnSetKey.UseVisualStyleBackColor = false;
            this.btnSetKey.Visible = false;
            this.btnSetKey.Click += new System.EventHandler(this.btnSetKey_Click);
            // 
            // lbCloundStatusValue
            // 
            this.lbCloundStatusValue.AutoSize = true;
            this.lbCloundStatusValue.ForeColor = System.Drawing.Color.White;
            this.lbCloundStatusValue.Location = new System.Drawing.Point(327, 330);
            this.lbCloundStatusValue.MinimumSize = new System.Drawing.Size(62, 25);
            this.lbCloundStatusValue.Name = "lbCloundStatusValue";
            this.lbCloundStatusValue.RoundColor = System.Drawing.Color.Green;
            this.lbCloundStatusValue.Size = new System.Drawing.Size(62, 25);
            this.lbCloundStatusValue.TabIndex = 76;
            this.lbCloundStatusValue.Tag = "62:25:398:330:0";
            this.lbCloundStatusValue.Text = "Offline";
            this.lbCloundStatusValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbCloundStatusValue.Visible = false;
            // 
            // lbClounStatus
            // 
            this.lbClounStatus.AutoSize = true;
            this.lbClounStatus.Location = new System.Drawing.Point(183, 335);
            this.lbClounStatus.Name = "lbClounStatus";
            this.lbClounStatus.Size = new System.Drawing.Size(138, 19);
            this.lbClounStatus.TabIndex = 75;
            this.lbClounStatus.Tag = "0:0:182:334:0";
            this.lbClounStatus.Text = "Connection of cloud:";
            this.lbClounStatus.Visible = false;
            // 
            // pnlMQTTServer
            // 
            this.pnlMQTTServer.BackColor = System.Drawing.Color.Transparent;
            this.pnlMQTTServer.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlMQTTServer.Controls.Add(this.txtMqttServer);
            this.pnlMQTTServer.Image = null;
            this.pnlMQTTServer.Location = new System.Drawing.Point(438, 201);
            this.pnlMQTTServer.Name = "pnlMQTTServer";
            this.pnlMQTTServer.PathColor = System.Drawing.Color.White;
            this.pnlMQTTServer.Size = new System.Drawing.Size(119, 26);
            this.pnlMQTTServer.TabIndex = 73;
            this.pnlMQTTServer.Tag = "300:26:141:183:0";
            this.pnlMQTTServer.Visible = false;
            // 
            // txtMqttServer
            // 
            this.txtMqttServer.BackColor = System.Drawing.Color.White;
            this.txtMqttServer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMqttServer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtMqttServer.isAddControCV = false;
            this.txtMqttServer.ItemIndex = ((byte)(0));
            this.txtMqttServer.Location = new System.Drawing.Point(10, 6);
            this.txtMqttServer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMqttServer.MaxLength = 68;
            this.txtMqttServer.Name = "txtMqttServer";
            this.txtMqttServer.Size = new System.Drawing.Size(109, 16);
            this.txtMqttServer.TabIndex = 25;
            this.txtMqttServer.Tag = "288:0:10:5:0";
            this.txtMqttServer.TextChanged += new System.EventHandler(this.txtMqttServer_TextChanged);
            // 
            // lbMqttServer
            // 
            this.lbMqttServer.AutoSize = true;
            this.lbMqttServer.Location = new System.Drawing.Point(313, 210);
            this.lbMqttServer.Name = "lbMqttServer";
            this.lbMqttServer.Size = new System.Drawing.Size(102, 19);
            this.lbMqttServer.TabIndex = 72;
            this.lbMqttServer.Tag = "0:0:12:187:0";
            this.lbMqttServer.Text = "Server address:";
            this.lbMqttServer.Visible = false;
            // 
            // btnBind
            // 
            this.btnBind.BackColor = System.Drawing.Color.Transparent;
            this.btnBind.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBind.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnBind.BorderVisiable = false;
            this.btnBind.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBind.ForeColor = System.Drawing.Color.White;
            this.btnBind.ImageAndTextDistance = 5;
            this.btnBind.IRDeviceKeyID = 0;
            this.btnBind.isDrawImageWhenMouseDown = true;
            this.btnBind.isShowMouseEnterColor = true;
            this.btnBind.Location = new System.Drawing.Point(432, 269);
            this.btnBind.Name = "btnBind";
            this.btnBind.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnBind.Size = new System.Drawing.Size(116, 24);
            this.btnBind.TabIndex = 71;
            this.btnBind.Tag = "116:24:477:217:0";
            this.btnBind.Text = "Bind gateway";
            this.btnBind.UseVisualStyleBackColor = false;
            this.btnBind.Click += new System.EventHandler(this.btnBind_Click);
            // 
            // lbGatewayIdValue
            // 
            this.lbGatewayIdValue.AutoSize = true;
            this.lbGatewayIdValue.Location = new System.Drawing.Point(562, 343);
            this.lbGatewayIdValue.Name = "lbGatewayIdValue";
            this.lbGatewayIdValue.Size = new System.Drawing.Size(0, 19);
            this.lbGatewayIdValue.TabIndex = 69;
            this.lbGatewayIdValue.Tag = "0:0:141:247:0";
            this.lbGatewayIdValue.Visible = false;
            // 
            // lbHomeIdValue
            // 
            this.lbHomeIdValue.AutoSize = true;
            this.lbHomeIdValue.Location = new System.Drawing.Point(562, 314);
            this.lbHomeIdValue.Name = "lbHomeIdValue";
            this.lbHomeIdValue.Size = new System.Drawing.Size(0, 19);
            this.lbHomeIdValue.TabIndex = 68;
            this.lbHomeIdValue.Tag = "0:0:141:217:0";
            this.lbHomeIdValue.Visible = false;
            // 
            // lbGatewayId
            // 
            this.lbGatewayId.AutoSize = true;
            this.lbGatewayId.Location = new System.Drawing.Point(424, 343);
            this.lbGatewayId.Name = "lbGatewayId";
            this.lbGatewayId.Size = new System.Drawing.Size(80, 19);
            this.lbGatewayId.TabIndex = 67;
            this.lbGatewayId.Tag = "0:0:12:247:0";
            this.lbGatewayId.Text = "Gateway id:";
            this.lbGatewayId.Visible = false;
            // 
            // lbHomeId
            // 
            this.lbHomeId.AutoSize = true;
            this.lbHomeId.Location = new System.Drawing.Point(424, 316);
            this.lbHomeId.Name = "lbHomeId";
            this.lbHomeId.Size = new System.Drawing.Size(64, 19);
            this.lbHomeId.TabIndex = 66;
            this.lbHomeId.Tag = "0:0:12:217:0";
            this.lbHomeId.Text = "Home id:";
            this.lbHomeId.Visible = false;
            // 
            // chbZone
            // 
            this.chbZone.AutoSize = true;
            this.chbZone.BackColor = System.Drawing.Color.White;
            this.chbZone.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbZone.CheckLineColor = System.Drawing.Color.White;
            this.chbZone.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbZone.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbZone.isUseRadioImage = false;
            this.chbZone.ItemIndex = ((byte)(0));
            this.chbZone.Location = new System.Drawing.Point(12, 334);
            this.chbZone.Name = "chbZone";
            this.chbZone.Size = new System.Drawing.Size(166, 23);
            this.chbZone.TabIndex = 65;
            this.chbZone.Tag = "0:0:12:334:0";
            this.chbZone.Text = "Broadcast time to bus";
            this.chbZone.UnCheckBackColor = System.Drawing.Color.White;
            this.chbZone.UseVisualStyleBackColor = false;
            this.chbZone.CheckedChanged += new System.EventHandler(this.chbZone_CheckedChanged);
            // 
            // btnPassword
            // 
            this.btnPassword.Image = ((System.Drawing.Image)(resources.GetObject("btnPassword.Image")));
            this.btnPassword.Location = new System.Drawing.Point(594, 16);
            this.btnPassword.Name = "btnPassword";
            this.btnPassword.Size = new System.Drawing.Size(20, 20);
            this.btnPassword.TabIndex = 64;
            this.btnPassword.TabStop = false;
            this.btnPassword.Tag = "20:20:725:150:0";
            this.btnPassword.Click += new System.EventHandler(this.btnPassword_Click);
            // 
            // pnlURL
            // 
            this.pnlURL.BackColor = System.Drawing.Color.Transparent;
            this.pnlURL.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlURL.Controls.Add(this.txtUL);
            this.pnlURL.Image = null;
            this.pnlURL.Location = new System.Drawing.Point(141, 182);
            this.pnlURL.Name = "pnlURL";
            this.pnlURL.PathColor = System.Drawing.Color.White;
            this.pnlURL.Size = new System.Drawing.Size(154, 26);
            this.pnlURL.TabIndex = 62;
            this.pnlURL.Tag = "300:26:141:206:0";
            this.pnlURL.Visible = false;
            this.pnlURL.EnabledChanged += new System.EventHandler(this.PnlGroup_EnabledChanged);
            this.pnlURL.Click += new System.EventHandler(this.Pnl3_Click);
            // 
            // txtUL
            // 
            this.txtUL.BackColor = System.Drawing.Color.White;
            this.txtUL.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtUL.isAddControCV = false;
            this.txtUL.ItemIndex = ((byte)(0));
            this.txtUL.Location = new System.Drawing.Point(45, 4);
            this.txtUL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUL.MaxLength = 68;
            this.txtUL.Name = "txtUL";
            this.txtUL.Size = new System.Drawing.Size(109, 16);
            this.txtUL.TabIndex = 25;
            this.txtUL.Tag = "288:0:10:5:0";
            this.txtUL.TextChanged += new System.EventHandler(this.txtUL_TextChanged);
            // 
            // lbURL
            // 
            this.lbURL.AutoSize = true;
            this.lbURL.Location = new System.Drawing.Point(12, 185);
            this.lbURL.Name = "lbURL";
            this.lbURL.Size = new System.Drawing.Size(61, 19);
            this.lbURL.TabIndex = 61;
            this.lbURL.Tag = "0:0:12:211:0";
            this.lbURL.Text = "Website:";
            this.lbURL.Visible = false;
            // 
            // pnlTime
            // 
            this.pnlTime.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlTime.Controls.Add(this.txtTime);
            this.pnlTime.Image = null;
            this.pnlTime.Location = new System.Drawing.Point(321, 287);
            this.pnlTime.Name = "pnlTime";
            this.pnlTime.PathColor = System.Drawing.Color.White;
            this.pnlTime.Size = new System.Drawing.Size(44, 25);
            this.pnlTime.TabIndex = 60;
            this.pnlTime.Tag = "62:24:314:288:0";
            // 
            // txtTime
            // 
            this.txtTime.BackColor = System.Drawing.Color.White;
            this.txtTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtTime.isAddControCV = false;
            this.txtTime.isNumInput = true;
            this.txtTime.ItemIndex = ((byte)(0));
            this.txtTime.Location = new System.Drawing.Point(8, 3);
            this.txtTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTime.Name = "txtTime";
            this.txtTime.Size = new System.Drawing.Size(30, 16);
            this.txtTime.TabIndex = 26;
            this.txtTime.Tag = "";
            this.txtTime.Leave += new System.EventHandler(this.txtTime_Leave);
            // 
            // pic1
            // 
            this.pic1.Image = ((System.Drawing.Image)(resources.GetObject("pic1.Image")));
            this.pic1.Location = new System.Drawing.Point(555, 53);
            this.pic1.Name = "pic1";
            this.pic1.Size = new System.Drawing.Size(20, 20);
            this.pic1.TabIndex = 59;
            this.pic1.TabStop = false;
            this.pic1.Tag = "";
            this.pic1.Visible = false;
            // 
            // pic2
            // 
            this.pic2.Image = ((System.Drawing.Image)(resources.GetObject("pic2.Image")));
            this.pic2.Location = new System.Drawing.Point(594, 53);
            this.pic2.Name = "pic2";
            this.pic2.Size = new System.Drawing.Size(35, 21);
            this.pic2.TabIndex = 58;
            this.pic2.TabStop = false;
            this.pic2.Visible = false;
            // 
            // pnlPort2
            // 
            this.pnlPort2.BackColor = System.Drawing.Color.Transparent;
            this.pnlPort2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlPort2.Controls.Add(this.txtPort2);
            this.pnlPort2.Image = null;
            this.pnlPort2.Location = new System.Drawing.Point(405, 160);
            this.pnlPort2.Name = "pnlPort2";
            this.pnlPort2.PathColor = System.Drawing.Color.White;
            this.pnlPort2.Size = new System.Drawing.Size(174, 26);
            this.pnlPort2.TabIndex = 56;
            this.pnlPort2.Tag = "163:26:555:236:0";
            this.pnlPort2.EnabledChanged += new System.EventHandler(this.PnlGroup_EnabledChanged);
            this.pnlPort2.Click += new System.EventHandler(this.Pnl3_Click);
            // 
            // txtPort2
            // 
            this.txtPort2.BackColor = System.Drawing.Color.White;
            this.txtPort2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPort2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtPort2.isAddControCV = false;
            this.txtPort2.isNumInput = true;
            this.txtPort2.ItemIndex = ((byte)(0));
            this.txtPort2.Location = new System.Drawing.Point(8, 4);
            this.txtPort2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPort2.MaxLength = 5;
            this.txtPort2.Name = "txtPort2";
            this.txtPort2.Size = new System.Drawing.Size(160, 16);
            this.txtPort2.TabIndex = 35;
            this.txtPort2.Tag = "150:0:10:5:0";
            this.txtPort2.TextChanged += new System.EventHandler(this.txtPort2_AccountChanged);
            // 
            // pnlPort1
            // 
            this.pnlPort1.BackColor = System.Drawing.Color.Transparent;
            this.pnlPort1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlPort1.Controls.Add(this.txtPort1);
            this.pnlPort1.Image = null;
            this.pnlPort1.Location = new System.Drawing.Point(405, 126);
            this.pnlPort1.Name = "pnlPort1";
            this.pnlPort1.PathColor = System.Drawing.Color.White;
            this.pnlPort1.Size = new System.Drawing.Size(174, 26);
            this.pnlPort1.TabIndex = 55;
            this.pnlPort1.Tag = "163:26:555:202:0";
            this.pnlPort1.EnabledChanged += new System.EventHandler(this.PnlGroup_EnabledChanged);
            this.pnlPort1.Click += new System.EventHandler(this.Pnl3_Click);
            // 
            // txtPort1
            // 
            this.txtPort1.BackColor = System.Drawing.Color.White;
            this.txtPort1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPort1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtPort1.isAddControCV = false;
            this.txtPort1.isNumInput = true;
            this.txtPort1.ItemIndex = ((byte)(0));
            this.txtPort1.Location = new System.Drawing.Point(8, 4);
            this.txtPort1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPort1.MaxLength = 5;
            this.txtPort1.Name = "txtPort1";
            this.txtPort1.Size = new System.Drawing.Size(160, 16);
            this.txtPort1.TabIndex = 31;
            this.txtPort1.Tag = "150:0:10:5:0";
            this.txtPort1.TextChanged += new System.EventHandler(this.txtPort1_AccountChanged);
            // 
            // pnlCode
            // 
            this.pnlCode.BackColor = System.Drawing.Color.Transparent;
            this.pnlCode.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlCode.Controls.Add(this.txtCode);
            this.pnlCode.Image = null;
            this.pnlCode.Location = new System.Drawing.Point(405, 74);
            this.pnlCode.Name = "pnlCode";
            this.pnlCode.PathColor = System.Drawing.Color.White;
            this.pnlCode.Size = new System.Drawing.Size(174, 26);
            this.pnlCode.TabIndex = 54;
            this.pnlCode.Tag = "163:26:555:150:0";
            this.pnlCode.EnabledChanged += new System.EventHandler(this.PnlGroup_EnabledChanged);
            this.pnlCode.Click += new System.EventHandler(this.Pnl3_Click);
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.White;
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtCode.isAddControCV = false;
            this.txtCode.ItemIndex = ((byte)(0));
            this.txtCode.Location = new System.Drawing.Point(44, 4);
            this.txtCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCode.MaxLength = 8;
            this.txtCode.Name = "txtCode";
            this.txtCode.PasswordChar = '*';
            this.txtCode.Size = new System.Drawing.Size(97, 16);
            this.txtCode.TabIndex = 27;
            this.txtCode.Tag = "150:0:10:5:0";
            this.txtCode.TextChanged += new System.EventHandler(this.txtCode_AccountChanged);
            // 
            // pnlUser
            // 
            this.pnlUser.BackColor = System.Drawing.Color.Transparent;
            this.pnlUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlUser.Controls.Add(this.txtUser);
            this.pnlUser.Image = null;
            this.pnlUser.Location = new System.Drawing.Point(141, 150);
            this.pnlUser.Name = "pnlUser";
            this.pnlUser.PathColor = System.Drawing.Color.White;
            this.pnlUser.Size = new System.Drawing.Size(154, 26);
            this.pnlUser.TabIndex = 53;
            this.pnlUser.Tag = "300:26:141:150:0";
            this.pnlUser.EnabledChanged += new System.EventHandler(this.PnlGroup_EnabledChanged);
            this.pnlUser.Click += new System.EventHandler(this.Pnl3_Click);
            // 
            // txtUser
            // 
            this.txtUser.BackColor = System.Drawing.Color.White;
            this.txtUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUser.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtUser.isAddControCV = false;
            this.txtUser.ItemIndex = ((byte)(0));
            this.txtUser.Location = new System.Drawing.Point(45, 4);
            this.txtUser.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUser.MaxLength = 8;
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(109, 16);
            this.txtUser.TabIndex = 25;
            this.txtUser.Tag = "288:0:10:5:0";
            this.txtUser.TextChanged += new System.EventHandler(this.txtUser_AccountChanged);
            // 
            // PnlProject
            // 
            this.PnlProject.BackColor = System.Drawing.Color.Transparent;
            this.PnlProject.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.PnlProject.Controls.Add(this.txtProject);
            this.PnlProject.Image = null;
            this.PnlProject.Location = new System.Drawing.Point(141, 116);
            this.PnlProject.Name = "PnlProject";
            this.PnlProject.PathColor = System.Drawing.Color.White;
            this.PnlProject.Size = new System.Drawing.Size(154, 26);
            this.PnlProject.TabIndex = 52;
            this.PnlProject.Tag = "300:26:141:116:0";
            this.PnlProject.EnabledChanged += new System.EventHandler(this.PnlGroup_EnabledChanged);
            this.PnlProject.Click += new System.EventHandler(this.Pnl3_Click);
            // 
            // txtProject
            // 
            this.txtProject.BackColor = System.Drawing.Color.White;
            this.txtProject.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProject.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtProject.isAddControCV = false;
            this.txtProject.ItemIndex = ((byte)(0));
            this.txtProject.Location = new System.Drawing.Point(8, 6);
            this.txtProject.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtProject.MaxLength = 20;
            this.txtProject.Name = "txtProject";
            this.txtProject.Size = new System.Drawing.Size(146, 16);
            this.txtProject.TabIndex = 24;
            this.txtProject.Tag = "288:0:10:5:0";
            this.txtProject.TextChanged += new System.EventHandler(this.txtProject_AccountChanged);
            // 
            // cbZone
            // 
            this.cbZone.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbZone.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbZone.DropDownHeight = 242;
            this.cbZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbZone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbZone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbZone.FormattingEnabled = true;
            this.cbZone.ItemIndex = 0;
            this.cbZone.Location = new System.Drawing.Point(141, 288);
            this.cbZone.Name = "cbZone";
            this.cbZone.PathColor = System.Drawing.Color.White;
            this.cbZone.Size = new System.Drawing.Size(160, 26);
            this.cbZone.TabIndex = 51;
            this.cbZone.Tag = "160:0:141:288:0";
            this.cbZone.SelectedIndexChanged += new System.EventHandler(this.cbZone_SelectedIndexChanged);
            // 
            // cbType
            // 
            this.cbType.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbType.DropDownHeight = 242;
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbType.FormattingEnabled = true;
            this.cbType.ItemIndex = 0;
            this.cbType.Location = new System.Drawing.Point(141, 48);
            this.cbType.Name = "cbType";
            this.cbType.PathColor = System.Drawing.Color.White;
            this.cbType.Size = new System.Drawing.Size(154, 26);
            this.cbType.TabIndex = 50;
            this.cbType.Tag = "300:0:141:48:0";
            this.cbType.SelectedIndexChanged += new System.EventHandler(this.cbType_SelectedIndexChanged);
            // 
            // PnlGroup
            // 
            this.PnlGroup.BackColor = System.Drawing.Color.Transparent;
            this.PnlGroup.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.PnlGroup.Controls.Add(this.txtGroup);
            this.PnlGroup.Image = null;
            this.PnlGroup.Location = new System.Drawing.Point(141, 82);
            this.PnlGroup.Name = "PnlGroup";
            this.PnlGroup.PathColor = System.Drawing.Color.White;
            this.PnlGroup.Size = new System.Drawing.Size(154, 26);
            this.PnlGroup.TabIndex = 49;
            this.PnlGroup.Tag = "300:26:141:82:0";
            this.PnlGroup.EnabledChanged += new System.EventHandler(this.PnlGroup_EnabledChanged);
            this.PnlGroup.Click += new System.EventHandler(this.Pnl3_Click);
            // 
            // txtGroup
            // 
            this.txtGroup.BackColor = System.Drawing.Color.White;
            this.txtGroup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtGroup.isAddControCV = false;
            this.txtGroup.ItemIndex = ((byte)(0));
            this.txtGroup.Location = new System.Drawing.Point(3, 6);
            this.txtGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtGroup.MaxLength = 20;
            this.txtGroup.Name = "txtGroup";
            this.txtGroup.Size = new System.Drawing.Size(146, 16);
            this.txtGroup.TabIndex = 23;
            this.txtGroup.Tag = "288:0:10:5:0";
            this.txtGroup.TextChanged += new System.EventHandler(this.txtGroup_AccountChanged);
            // 
            // lbConn
            // 
            this.lbConn.AutoSize = true;
            this.lbConn.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbConn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbConn.Location = new System.Drawing.Point(12, 12);
            this.lbConn.Name = "lbConn";
            this.lbConn.Size = new System.Drawing.Size(159, 19);
            this.lbConn.TabIndex = 16;
            this.lbConn.Tag = "0:0:12:12:0";
            this.lbConn.Text = "Connection parameter";
            // 
            // lbConnTyp
            // 
            this.lbConnTyp.AutoSize = true;
            this.lbConnTyp.Location = new System.Drawing.Point(12, 53);
            this.lbConnTyp.Name = "lbConnTyp";
            this.lbConnTyp.Size = new System.Drawing.Size(95, 19);
            this.lbConnTyp.TabIndex = 17;
            this.lbConnTyp.Tag = "0:0:12:53:0";
            this.lbConnTyp.Text = "Connect type:";
            // 
            // lbGroup
            // 
            this.lbGroup.AutoSize = true;
            this.lbGroup.Location = new System.Drawing.Point(12, 87);
            this.lbGroup.Name = "lbGroup";
            this.lbGroup.Size = new System.Drawing.Size(96, 19);
            this.lbGroup.TabIndex = 18;
            this.lbGroup.Tag = "0:0:12:87:0";
            this.lbGroup.Text = "Project group:";
            // 
            // txtServer2
            // 
            this.txtServer2.AllowInternalTab = false;
            this.txtServer2.AutoHeight = true;
            this.txtServer2.BackColor = System.Drawing.Color.White;
            this.txtServer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtServer2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtServer2.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.txtServer2.Location = new System.Drawing.Point(141, 248);
            this.txtServer2.Name = "txtServer2";
            this.txtServer2.ReadOnly = false;
            this.txtServer2.Size = new System.Drawing.Size(154, 26);
            this.txtServer2.TabIndex = 47;
            this.txtServer2.Tag = "300:0:141:236:0";
            this.txtServer2.Text = "0.0.0.0";
            this.txtServer2.TextChanged += new System.EventHandler(this.txtServer2_TextChanged);
            // 
            // lbProject
            // 
            this.lbProject.AutoSize = true;
            this.lbProject.Location = new System.Drawing.Point(12, 121);
            this.lbProject.Name = "lbProject";
            this.lbProject.Size = new System.Drawing.Size(93, 19);
            this.lbProject.TabIndex = 19;
            this.lbProject.Tag = "0:0:12:121:0";
            this.lbProject.Text = "Project name:";
            // 
            // txtServer1
            // 
            this.txtServer1.AllowInternalTab = false;
            this.txtServer1.AutoHeight = true;
            this.txtServer1.BackColor = System.Drawing.Color.White;
            this.txtServer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtServer1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtServer1.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.txtServer1.Location = new System.Drawing.Point(141, 214);
            this.txtServer1.Name = "txtServer1";
            this.txtServer1.ReadOnly = false;
            this.txtServer1.Size = new System.Drawing.Size(154, 26);
            this.txtServer1.TabIndex = 46;
            this.txtServer1.Tag = "300:0:141:202:0";
            this.txtServer1.Text = "0.0.0.0";
            this.txtServer1.TextChanged += new System.EventHandler(this.txtServer1_TextChanged);
            // 
            // lbUser
            // 
            this.lbUser.AutoSize = true;
            this.lbUser.Location = new System.Drawing.Point(12, 155);
            this.lbUser.Name = "lbUser";
            this.lbUser.Size = new System.Drawing.Size(78, 19);
            this.lbUser.TabIndex = 20;
            this.lbUser.Tag = "0:0:12:155:0";
            this.lbUser.Text = "User name:";
            // 
            // lbZone
            // 
            this.lbZone.AutoSize = true;
            this.lbZone.Location = new System.Drawing.Point(12, 293);
            this.lbZone.Name = "lbZone";
            this.lbZone.Size = new System.Drawing.Size(88, 19);
            this.lbZone.TabIndex = 37;
            this.lbZone.Tag = "0:0:12:293:0";
            this.lbZone.Text = "Choose UTC:";
            // 
            // lbPassword
            // 
            this.lbPassword.AutoSize = true;
            this.lbPassword.Location = new System.Drawing.Point(327, 79);
            this.lbPassword.Name = "lbPassword";
            this.lbPassword.Size = new System.Drawing.Size(70, 19);
            this.lbPassword.TabIndex = 26;
            this.lbPassword.Tag = "0:0:477:155:0";
            this.lbPassword.Text = "Password:";
            // 
            // lbSever1
            // 
            this.lbSever1.AutoSize = true;
            this.lbSever1.Location = new System.Drawing.Point(12, 215);
            this.lbSever1.Name = "lbSever1";
            this.lbSever1.Size = new System.Drawing.Size(110, 19);
            this.lbSever1.TabIndex = 29;
            this.lbSever1.Tag = "0:0:12:207:0";
            this.lbSever1.Text = "Preferred server:";
            // 
            // lbPort2
            // 
            this.lbPort2.AutoSize = true;
            this.lbPort2.Location = new System.Drawing.Point(327, 165);
            this.lbPort2.Name = "lbPort2";
            this.lbPort2.Size = new System.Drawing.Size(38, 19);
            this.lbPort2.TabIndex = 34;
            this.lbPort2.Tag = "0:0:477:241:0";
            this.lbPort2.Text = "Port:";
            // 
            // lbPort1
            // 
            this.lbPort1.AutoSize = true;
            this.lbPort1.Location = new System.Drawing.Point(327, 131);
            this.lbPort1.Name = "lbPort1";
            this.lbPort1.Size = new System.Drawing.Size(38, 19);
            this.lbPort1.TabIndex = 30;
            this.lbPort1.Tag = "0:0:477:207:0";
            this.lbPort1.Text = "Port:";
            // 
            // lbServer2
            // 
            this.lbServer2.AutoSize = true;
            this.lbServer2.Location = new System.Drawing.Point(12, 241);
            this.lbServer2.Name = "lbServer2";
            this.lbServer2.Size = new System.Drawing.Size(109, 19);
            this.lbServer2.TabIndex = 33;
            this.lbServer2.Tag = "0:0:12:241:0";
            this.lbServer2.Text = "Alternate server:";
            // 
            // Pnl1
            // 
            this.Pnl1.BackColor = System.Drawing.Color.Transparent;
            this.Pnl1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.Pnl1.BorderVisiable = false;
            this.Pnl1.Controls.Add(this.lbTest);
            this.Pnl1.Controls.Add(this.lbRefresh);
            this.Pnl1.Controls.Add(this.cbWirelessStatus);
            this.Pnl1.Controls.Add(this.cbFrequency);
            this.Pnl1.Controls.Add(this.cbEncyption);
            this.Pnl1.Controls.Add(this.cbNetwork);
            this.Pnl1.Controls.Add(this.lbEncryption);
            this.Pnl1.Controls.Add(this.pnlWirelessPassword);
            this.Pnl1.Controls.Add(this.lbWirelessPassword);
            this.Pnl1.Controls.Add(this.lbBand);
            this.Pnl1.Controls.Add(this.lbNetwork);
            this.Pnl1.Controls.Add(this.lbWirelessStatus);
            this.Pnl1.Controls.Add(this.lbWireless1);
            this.Pnl1.Controls.Add(this.pnlPort);
            this.Pnl1.Controls.Add(this.lbPort);
            this.Pnl1.Controls.Add(this.lbNet);
            this.Pnl1.Controls.Add(this.chbDHCP);
            this.Pnl1.Controls.Add(this.lbRouterIP);
            this.Pnl1.Controls.Add(this.lbHost);
            this.Pnl1.Controls.Add(this.btnReadNetWork);
            this.Pnl1.Controls.Add(this.lbSubnetMask);
            this.Pnl1.Controls.Add(this.lbIPMAC);
            this.Pnl1.Controls.Add(this.txtRouterIP);
            this.Pnl1.Controls.Add(this.txtHostIP);
            this.Pnl1.Controls.Add(this.txtSubnetmask);
            this.Pnl1.Controls.Add(this.txtIPMAC);
            this.Pnl1.Controls.Add(this.chbDNS);
            this.Pnl1.Controls.Add(this.lbDNS1);
            this.Pnl1.Controls.Add(this.lbDNS2);
            this.Pnl1.Controls.Add(this.txtDNS1);
            this.Pnl1.Controls.Add(this.txtDNS2);
            this.Pnl1.Image = null;
            this.Pnl1.Location = new System.Drawing.Point(17, 14);
            this.Pnl1.Name = "Pnl1";
            this.Pnl1.PathColor = System.Drawing.Color.White;
            this.Pnl1.Size = new System.Drawing.Size(500, 535);
            this.Pnl1.TabIndex = 49;
            this.Pnl1.Tag = "500:372:12:78:0";
            this.Pnl1.LocationChanged += new System.EventHandler(this.Pnl1_LocationChanged);
            // 
            // lbTest
            // 
            this.lbTest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.lbTest.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.lbTest.BorderVisiable = false;
            this.lbTest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbTest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbTest.ForeColor = System.Drawing.Color.White;
            this.lbTest.ImageAndTextDistance = 5;
            this.lbTest.IRDeviceKeyID = 0;
            this.lbTest.isDrawImageWhenMouseDown = true;
            this.lbTest.isShowMouseEnterColor = true;
            this.lbTest.Location = new System.Drawing.Point(414, 12);
            this.lbTest.Name = "lbTest";
            this.lbTest.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.lbTest.Size = new System.Drawing.Size(72, 24);
            this.lbTest.TabIndex = 70;
            this.lbTest.Tag = "72:24:414:12:0";
            this.lbTest.Text = "Save";
            this.lbTest.Click += new System.EventHandler(this.lbTest_Click);
            // 
            // lbRefresh
            // 
            this.lbRefresh.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.lbRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbRefresh.ImageAndTextDistance = 0;
            this.lbRefresh.IRDeviceKeyID = 0;
            this.lbRefresh.isDrawImageWhenMouseDown = true;
            this.lbRefresh.isShowMouseEnterColor = true;
            this.lbRefresh.Location = new System.Drawing.Point(326, 12);
            this.lbRefresh.Name = "lbRefresh";
            this.lbRefresh.PathColor = System.Drawing.Color.White;
            this.lbRefresh.Size = new System.Drawing.Size(72, 24);
            this.lbRefresh.TabIndex = 69;
            this.lbRefresh.Tag = "72:24:326:12:0";
            this.lbRefresh.Text = "Refresh";
            this.lbRefresh.Click += new System.EventHandler(this.lbRefresh_Click);
            // 
            // cbWirelessStatus
            // 
            this.cbWirelessStatus.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbWirelessStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbWirelessStatus.DropDownHeight = 242;
            this.cbWirelessStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWirelessStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbWirelessStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbWirelessStatus.FormattingEnabled = true;
            this.cbWirelessStatus.ItemIndex = 0;
            this.cbWirelessStatus.Location = new System.Drawing.Point(141, 392);
            this.cbWirelessStatus.Name = "cbWirelessStatus";
            this.cbWirelessStatus.PathColor = System.Drawing.Color.White;
            this.cbWirelessStatus.Size = new System.Drawing.Size(215, 26);
            this.cbWirelessStatus.TabIndex = 68;
            this.cbWirelessStatus.Tag = "300:0:141:392:0";
            this.cbWirelessStatus.Visible = false;
            this.cbWirelessStatus.SelectedIndexChanged += new System.EventHandler(this.cbWirelessStatus_SelectedIndexChanged);
            // 
            // cbFrequency
            // 
            this.cbFrequency.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbFrequency.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbFrequency.DropDownHeight = 242;
            this.cbFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFrequency.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbFrequency.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbFrequency.FormattingEnabled = true;
            this.cbFrequency.ItemIndex = 0;
            this.cbFrequency.Location = new System.Drawing.Point(141, 462);
            this.cbFrequency.Name = "cbFrequency";
            this.cbFrequency.PathColor = System.Drawing.Color.White;
            this.cbFrequency.Size = new System.Drawing.Size(215, 26);
            this.cbFrequency.TabIndex = 67;
            this.cbFrequency.Tag = "300:0:141:462:0";
            this.cbFrequency.Visible = false;
            this.cbFrequency.SelectedIndexChanged += new System.EventHandler(this.cbFrequency_SelectedIndexChanged);
            // 
            // cbEncyption
            // 
            this.cbEncyption.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbEncyption.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbEncyption.DropDownHeight = 242;
            this.cbEncyption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEncyption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbEncyption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbEncyption.FormattingEnabled = true;
            this.cbEncyption.ItemIndex = 0;
            this.cbEncyption.Location = new System.Drawing.Point(378, 427);
            this.cbEncyption.Name = "cbEncyption";
            this.cbEncyption.PathColor = System.Drawing.Color.White;
            this.cbEncyption.Size = new System.Drawing.Size(110, 26);
            this.cbEncyption.TabIndex = 66;
            this.cbEncyption.Tag = "110:0:378:427:0";
            this.cbEncyption.Visible = false;
            this.cbEncyption.LocationChanged += new System.EventHandler(this.cbEncyption_LocationChanged);
            // 
            // cbNetwork
            // 
            this.cbNetwork.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbNetwork.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbNetwork.DropDownHeight = 242;
            this.cbNetwork.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNetwork.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbNetwork.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbNetwork.FormattingEnabled = true;
            this.cbNetwork.ItemIndex = 0;
            this.cbNetwork.Location = new System.Drawing.Point(105, 427);
            this.cbNetwork.Name = "cbNetwork";
            this.cbNetwork.PathColor = System.Drawing.Color.White;
            this.cbNetwork.Size = new System.Drawing.Size(110, 26);
            this.cbNetwork.TabIndex = 65;
            this.cbNetwork.Tag = "110:0:105:427:0";
            this.cbNetwork.Visible = false;
            this.cbNetwork.SelectedIndexChanged += new System.EventHandler(this.cbNetwork_SelectedIndexChanged);
            // 
            // lbEncryption
            // 
            this.lbEncryption.AutoSize = true;
            this.lbEncryption.Location = new System.Drawing.Point(262, 430);
            this.lbEncryption.Name = "lbEncryption";
            this.lbEncryption.Size = new System.Drawing.Size(117, 19);
            this.lbEncryption.TabIndex = 64;
            this.lbEncryption.Tag = "0:0:0:430:0";
            this.lbEncryption.Text = "Encryption mode:";
            this.lbEncryption.Visible = false;
            this.lbEncryption.SizeChanged += new System.EventHandler(this.lbEncryption_SizeChanged);
            // 
            // pnlWirelessPassword
            // 
            this.pnlWirelessPassword.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlWirelessPassword.Controls.Add(this.txtPassword);
            this.pnlWirelessPassword.Image = null;
            this.pnlWirelessPassword.Location = new System.Drawing.Point(141, 495);
            this.pnlWirelessPassword.Name = "pnlWirelessPassword";
            this.pnlWirelessPassword.PathColor = System.Drawing.Color.White;
            this.pnlWirelessPassword.Size = new System.Drawing.Size(215, 26);
            this.pnlWirelessPassword.TabIndex = 63;
            this.pnlWirelessPassword.Tag = "300:26:141:495:0";
            this.pnlWirelessPassword.Visible = false;
            // 
            // txtPassword
            // 
            this.txtPassword.BackColor = System.Drawing.Color.White;
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtPassword.isAddControCV = false;
            this.txtPassword.isNumInput = true;
            this.txtPassword.ItemIndex = ((byte)(0));
            this.txtPassword.Location = new System.Drawing.Point(8, 4);
            this.txtPassword.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPassword.MaxLength = 16;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(201, 16);
            this.txtPassword.TabIndex = 36;
            this.txtPassword.Tag = "150:0:10:5:0";
            this.txtPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
            // 
            // lbWirelessPassword
            // 
            this.lbWirelessPassword.AutoSize = true;
            this.lbWirelessPassword.Location = new System.Drawing.Point(12, 500);
            this.lbWirelessPassword.Name = "lbWirelessPassword";
            this.lbWirelessPassword.Size = new System.Drawing.Size(70, 19);
            this.lbWirelessPassword.TabIndex = 62;
            this.lbWirelessPassword.Tag = "0:0:12:500:0";
            this.lbWirelessPassword.Text = "Password:";
            this.lbWirelessPassword.Visible = false;
            // 
            // lbBand
            // 
            this.lbBand.AutoSize = true;
            this.lbBand.Location = new System.Drawing.Point(12, 465);
            this.lbBand.Name = "lbBand";
            this.lbBand.Size = new System.Drawing.Size(111, 19);
            this.lbBand.TabIndex = 61;
            this.lbBand.Tag = "0:0:12:465:0";
            this.lbBand.Text = "Frequency band:";
            this.lbBand.Visible = false;
            // 
            // lbNetwork
            // 
            this.lbNetwork.AutoSize = true;
            this.lbNetwork.Location = new System.Drawing.Point(12, 430);
            this.lbNetwork.Name = "lbNetwork";
            this.lbNetwork.Size = new System.Drawing.Size(65, 19);
            this.lbNetwork.TabIndex = 60;
            this.lbNetwork.Tag = "0:0:12:430:0";
            this.lbNetwork.Text = "Network:";
            this.lbNetwork.Visible = false;
            // 
            // lbWirelessStatus
            // 
            this.lbWirelessStatus.AutoSize = true;
            this.lbWirelessStatus.Location = new System.Drawing.Point(12, 395);
            this.lbWirelessStatus.Name = "lbWirelessStatus";
            this.lbWirelessStatus.Size = new System.Drawing.Size(51, 19);
            this.lbWirelessStatus.TabIndex = 59;
            this.lbWirelessStatus.Tag = "0:0:12:395:0";
            this.lbWirelessStatus.Text = "Status:";
            this.lbWirelessStatus.Visible = false;
            // 
            // lbWireless1
            // 
            this.lbWireless1.AutoSize = true;
            this.lbWireless1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbWireless1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbWireless1.Location = new System.Drawing.Point(12, 358);
            this.lbWireless1.Name = "lbWireless1";
            this.lbWireless1.Size = new System.Drawing.Size(140, 19);
            this.lbWireless1.TabIndex = 58;
            this.lbWireless1.Tag = "0:0:12:358:0";
            this.lbWireless1.Text = "Wireless parameter";
            this.lbWireless1.Visible = false;
            // 
            // pnlPort
            // 
            this.pnlPort.BackColor = System.Drawing.Color.Transparent;
            this.pnlPort.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlPort.Controls.Add(this.lbPortValue);
            this.pnlPort.Image = null;
            this.pnlPort.Location = new System.Drawing.Point(141, 210);
            this.pnlPort.Name = "pnlPort";
            this.pnlPort.PathColor = System.Drawing.Color.White;
            this.pnlPort.Size = new System.Drawing.Size(300, 26);
            this.pnlPort.TabIndex = 57;
            this.pnlPort.Tag = "300:26:141:210:0";
            // 
            // lbPortValue
            // 
            this.lbPortValue.AutoSize = true;
            this.lbPortValue.Location = new System.Drawing.Point(12, 5);
            this.lbPortValue.Name = "lbPortValue";
            this.lbPortValue.Size = new System.Drawing.Size(41, 19);
            this.lbPortValue.TabIndex = 57;
            this.lbPortValue.Tag = "0:0:12:5:0";
            this.lbPortValue.Text = "6000";
            // 
            // lbPort
            // 
            this.lbPort.AutoSize = true;
            this.lbPort.Location = new System.Drawing.Point(12, 215);
            this.lbPort.Name = "lbPort";
            this.lbPort.Size = new System.Drawing.Size(38, 19);
            this.lbPort.TabIndex = 56;
            this.lbPort.Tag = "0:0:12:215:0";
            this.lbPort.Text = "Port:";
            // 
            // lbNet
            // 
            this.lbNet.AutoSize = true;
            this.lbNet.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbNet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbNet.Location = new System.Drawing.Point(12, 12);
            this.lbNet.Name = "lbNet";
            this.lbNet.Size = new System.Drawing.Size(123, 19);
            this.lbNet.TabIndex = 0;
            this.lbNet.Tag = "0:0:12:12:0";
            this.lbNet.Text = "Network address";
            // 
            // chbDHCP
            // 
            this.chbDHCP.AutoSize = true;
            this.chbDHCP.BackColor = System.Drawing.Color.White;
            this.chbDHCP.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbDHCP.CheckLineColor = System.Drawing.Color.White;
            this.chbDHCP.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbDHCP.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbDHCP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbDHCP.isUseRadioImage = false;
            this.chbDHCP.ItemIndex = ((byte)(0));
            this.chbDHCP.Location = new System.Drawing.Point(14, 48);
            this.chbDHCP.Name = "chbDHCP";
            this.chbDHCP.Size = new System.Drawing.Size(68, 23);
            this.chbDHCP.TabIndex = 1;
            this.chbDHCP.Tag = "0:0:14:48:0";
            this.chbDHCP.Text = "DHCP";
            this.chbDHCP.UnCheckBackColor = System.Drawing.Color.White;
            this.chbDHCP.UseVisualStyleBackColor = false;
            this.chbDHCP.CheckedChanged += new System.EventHandler(this.chbDHCP_CheckedChanged);
            // 
            // lbRouterIP
            // 
            this.lbRouterIP.AutoSize = true;
            this.lbRouterIP.Location = new System.Drawing.Point(12, 116);
            this.lbRouterIP.Name = "lbRouterIP";
            this.lbRouterIP.Size = new System.Drawing.Size(69, 19);
            this.lbRouterIP.TabIndex = 2;
            this.lbRouterIP.Tag = "0:0:12:113:0";
            this.lbRouterIP.Text = "Router IP:";
            // 
            // lbHost
            // 
            this.lbHost.AutoSize = true;
            this.lbHost.Location = new System.Drawing.Point(12, 83);
            this.lbHost.Name = "lbHost";
            this.lbHost.Size = new System.Drawing.Size(57, 19);
            this.lbHost.TabIndex = 3;
            this.lbHost.Tag = "0:0:12:79:0";
            this.lbHost.Text = "Host IP:";
            // 
            // btnReadNetWork
            // 
            this.btnReadNetWork.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.btnReadNetWork.BorderVisiable = false;
            this.btnReadNetWork.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReadNetWork.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReadNetWork.ForeColor = System.Drawing.Color.White;
            this.btnReadNetWork.ImageAndTextDistance = 5;
            this.btnReadNetWork.IRDeviceKeyID = 0;
            this.btnReadNetWork.isDrawImageWhenMouseDown = true;
            this.btnReadNetWork.isSelected = true;
            this.btnReadNetWork.isShowMouseEnterColor = true;
            this.btnReadNetWork.Location = new System.Drawing.Point(343, 111);
            this.btnReadNetWork.Name = "btnReadNetWork";
            this.btnReadNetWork.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnReadNetWork.Size = new System.Drawing.Size(72, 24);
            this.btnReadNetWork.TabIndex = 45;
            this.btnReadNetWork.Tag = "72:24:369:8:0";
            this.btnReadNetWork.Text = "Read";
            this.btnReadNetWork.Visible = false;
            this.btnReadNetWork.Click += new System.EventHandler(this.btnReadNetWork_Click);
            // 
            // lbSubnetMask
            // 
            this.lbSubnetMask.AutoSize = true;
            this.lbSubnetMask.Location = new System.Drawing.Point(12, 147);
            this.lbSubnetMask.Name = "lbSubnetMask";
            this.lbSubnetMask.Size = new System.Drawing.Size(45, 19);
            this.lbSubnetMask.TabIndex = 4;
            this.lbSubnetMask.Tag = "0:0:12:147:0";
            this.lbSubnetMask.Text = "Mask:";
            // 
            // lbIPMAC
            // 
            this.lbIPMAC.AutoSize = true;
            this.lbIPMAC.Location = new System.Drawing.Point(12, 181);
            this.lbIPMAC.Name = "lbIPMAC";
            this.lbIPMAC.Size = new System.Drawing.Size(59, 19);
            this.lbIPMAC.TabIndex = 5;
            this.lbIPMAC.Tag = "0:0:12:181:0";
            this.lbIPMAC.Text = "IP MAC:";
            // 
            // txtRouterIP
            // 
            this.txtRouterIP.AllowInternalTab = false;
            this.txtRouterIP.AutoHeight = true;
            this.txtRouterIP.BackColor = System.Drawing.Color.White;
            this.txtRouterIP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRouterIP.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRouterIP.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.txtRouterIP.Location = new System.Drawing.Point(141, 111);
            this.txtRouterIP.Name = "txtRouterIP";
            this.txtRouterIP.ReadOnly = false;
            this.txtRouterIP.Size = new System.Drawing.Size(154, 26);
            this.txtRouterIP.TabIndex = 9;
            this.txtRouterIP.Tag = "300:0:141:108:0";
            this.txtRouterIP.Text = "0.0.0.0";
            this.txtRouterIP.TextChanged += new System.EventHandler(this.txtRouterIP_TextChanged);
            // 
            // txtHostIP
            // 
            this.txtHostIP.AllowInternalTab = false;
            this.txtHostIP.AutoHeight = true;
            this.txtHostIP.BackColor = System.Drawing.Color.White;
            this.txtHostIP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHostIP.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtHostIP.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.txtHostIP.Location = new System.Drawing.Point(141, 78);
            this.txtHostIP.Name = "txtHostIP";
            this.txtHostIP.ReadOnly = false;
            this.txtHostIP.Size = new System.Drawing.Size(154, 26);
            this.txtHostIP.TabIndex = 10;
            this.txtHostIP.Tag = "300:0:141:74:0";
            this.txtHostIP.Text = "0.0.0.0";
            this.txtHostIP.TextChanged += new System.EventHandler(this.txtHostIP_TextChanged);
            // 
            // txtSubnetmask
            // 
            this.txtSubnetmask.AllowInternalTab = false;
            this.txtSubnetmask.AutoHeight = true;
            this.txtSubnetmask.BackColor = System.Drawing.Color.White;
            this.txtSubnetmask.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubnetmask.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSubnetmask.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.txtSubnetmask.Location = new System.Drawing.Point(141, 142);
            this.txtSubnetmask.Name = "txtSubnetmask";
            this.txtSubnetmask.ReadOnly = false;
            this.txtSubnetmask.Size = new System.Drawing.Size(154, 26);
            this.txtSubnetmask.TabIndex = 11;
            this.txtSubnetmask.Tag = "300:0:141:142:0";
            this.txtSubnetmask.Text = "0.0.0.0";
            this.txtSubnetmask.TextChanged += new System.EventHandler(this.txtSubnetmask_TextChanged);
            // 
            // txtIPMAC
            // 
            this.txtIPMAC.AllowInternalTab = false;
            this.txtIPMAC.AutoHeight = true;
            this.txtIPMAC.BackColor = System.Drawing.Color.White;
            this.txtIPMAC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIPMAC.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtIPMAC.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.txtIPMAC.Location = new System.Drawing.Point(141, 176);
            this.txtIPMAC.Name = "txtIPMAC";
            this.txtIPMAC.ReadOnly = false;
            this.txtIPMAC.Size = new System.Drawing.Size(198, 26);
            this.txtIPMAC.TabIndex = 21;
            this.txtIPMAC.Tag = "300:0:141:176:0";
            this.txtIPMAC.Text = "0.0.0.0.0.0";
            this.txtIPMAC.TextChanged += new System.EventHandler(this.txtIPMAC_TextChanged);
            // 
            // chbDNS
            // 
            this.chbDNS.AutoSize = true;
            this.chbDNS.BackColor = System.Drawing.Color.White;
            this.chbDNS.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbDNS.CheckLineColor = System.Drawing.Color.White;
            this.chbDNS.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbDNS.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbDNS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbDNS.isUseRadioImage = false;
            this.chbDNS.ItemIndex = ((byte)(0));
            this.chbDNS.Location = new System.Drawing.Point(14, 256);
            this.chbDNS.Name = "chbDNS";
            this.chbDNS.Size = new System.Drawing.Size(94, 23);
            this.chbDNS.TabIndex = 6;
            this.chbDNS.Tag = "0:0:14:256:0";
            this.chbDNS.Text = "Auto DNS";
            this.chbDNS.UnCheckBackColor = System.Drawing.Color.White;
            this.chbDNS.UseVisualStyleBackColor = false;
            this.chbDNS.CheckedChanged += new System.EventHandler(this.chbDNS_CheckedChanged);
            // 
            // lbDNS1
            // 
            this.lbDNS1.AutoSize = true;
            this.lbDNS1.Location = new System.Drawing.Point(12, 287);
            this.lbDNS1.Name = "lbDNS1";
            this.lbDNS1.Size = new System.Drawing.Size(49, 19);
            this.lbDNS1.TabIndex = 7;
            this.lbDNS1.Tag = "0:0:12:287:0";
            this.lbDNS1.Text = "DNS1:";
            // 
            // lbDNS2
            // 
            this.lbDNS2.AutoSize = true;
            this.lbDNS2.Location = new System.Drawing.Point(12, 321);
            this.lbDNS2.Name = "lbDNS2";
            this.lbDNS2.Size = new System.Drawing.Size(49, 19);
            this.lbDNS2.TabIndex = 8;
            this.lbDNS2.Tag = "0:0:12:321:0";
            this.lbDNS2.Text = "DNS2:";
            // 
            // txtDNS1
            // 
            this.txtDNS1.AllowInternalTab = false;
            this.txtDNS1.AutoHeight = true;
            this.txtDNS1.BackColor = System.Drawing.Color.White;
            this.txtDNS1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDNS1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDNS1.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.txtDNS1.Location = new System.Drawing.Point(141, 282);
            this.txtDNS1.Name = "txtDNS1";
            this.txtDNS1.ReadOnly = false;
            this.txtDNS1.Size = new System.Drawing.Size(154, 26);
            this.txtDNS1.TabIndex = 13;
            this.txtDNS1.Tag = "300:0:141:282:0";
            this.txtDNS1.Text = "0.0.0.0";
            this.txtDNS1.TextChanged += new System.EventHandler(this.txtDNS1_TextChanged);
            // 
            // txtDNS2
            // 
            this.txtDNS2.AllowInternalTab = false;
            this.txtDNS2.AutoHeight = true;
            this.txtDNS2.BackColor = System.Drawing.Color.White;
            this.txtDNS2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDNS2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDNS2.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.txtDNS2.Location = new System.Drawing.Point(141, 316);
            this.txtDNS2.Name = "txtDNS2";
            this.txtDNS2.ReadOnly = false;
            this.txtDNS2.Size = new System.Drawing.Size(154, 26);
            this.txtDNS2.TabIndex = 14;
            this.txtDNS2.Tag = "300:0:141:316:0";
            this.txtDNS2.Text = "0.0.0.0";
            this.txtDNS2.TextChanged += new System.EventHandler(this.txtDNS2_TextChanged);
            // 
            // pnlBacNet
            // 
            this.pnlBacNet.BackColor = System.Drawing.Color.Transparent;
            this.pnlBacNet.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlBacNet.BorderVisiable = false;
            this.pnlBacNet.Controls.Add(this.pnlBacNetPort);
            this.pnlBacNet.Controls.Add(this.pnlBacNetDeviceID);
            this.pnlBacNet.Controls.Add(this.label2);
            this.pnlBacNet.Controls.Add(this.lbBacNetDeviceID);
            this.pnlBacNet.Controls.Add(this.lbBacNet);
            this.pnlBacNet.Controls.Add(this.chbBacNetPortEnable);
            this.pnlBacNet.Image = null;
            this.pnlBacNet.Location = new System.Drawing.Point(544, 441);
            this.pnlBacNet.Name = "pnlBacNet";
            this.pnlBacNet.PathColor = System.Drawing.Color.White;
            this.pnlBacNet.Size = new System.Drawing.Size(470, 202);
            this.pnlBacNet.TabIndex = 53;
            this.pnlBacNet.Tag = "0:0:524:78:0";
            this.pnlBacNet.Visible = false;
            this.pnlBacNet.LocationChanged += new System.EventHandler(this.pnlBacNet_LocationChanged);
            // 
            // pnlBacNetPort
            // 
            this.pnlBacNetPort.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlBacNetPort.Controls.Add(this.txtBacNetPort);
            this.pnlBacNetPort.Image = null;
            this.pnlBacNetPort.Location = new System.Drawing.Point(135, 118);
            this.pnlBacNetPort.Name = "pnlBacNetPort";
            this.pnlBacNetPort.PathColor = System.Drawing.Color.White;
            this.pnlBacNetPort.Size = new System.Drawing.Size(215, 26);
            this.pnlBacNetPort.TabIndex = 64;
            this.pnlBacNetPort.Tag = "300:26:135:118:0";
            // 
            // txtBacNetPort
            // 
            this.txtBacNetPort.BackColor = System.Drawing.Color.White;
            this.txtBacNetPort.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBacNetPort.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtBacNetPort.isAddControCV = false;
            this.txtBacNetPort.isNumInput = true;
            this.txtBacNetPort.ItemIndex = ((byte)(0));
            this.txtBacNetPort.Location = new System.Drawing.Point(8, 4);
            this.txtBacNetPort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBacNetPort.MaxLength = 5;
            this.txtBacNetPort.Name = "txtBacNetPort";
            this.txtBacNetPort.Size = new System.Drawing.Size(201, 16);
            this.txtBacNetPort.TabIndex = 36;
            this.txtBacNetPort.Tag = "";
            this.txtBacNetPort.TextChanged += new System.EventHandler(this.txtBacNetPort_TextChanged);
            this.txtBacNetPort.Leave += new System.EventHandler(this.txtBacNetPort_Leave);
            // 
            // pnlBacNetDeviceID
            // 
            this.pnlBacNetDeviceID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlBacNetDeviceID.Controls.Add(this.txtBacNetDeviceID);
            this.pnlBacNetDeviceID.Image = null;
            this.pnlBacNetDeviceID.Location = new System.Drawing.Point(135, 80);
            this.pnlBacNetDeviceID.Name = "pnlBacNetDeviceID";
            this.pnlBacNetDeviceID.PathColor = System.Drawing.Color.White;
            this.pnlBacNetDeviceID.Size = new System.Drawing.Size(215, 26);
            this.pnlBacNetDeviceID.TabIndex = 70;
            this.pnlBacNetDeviceID.Tag = "300:26:135:80:0";
            // 
            // txtBacNetDeviceID
            // 
            this.txtBacNetDeviceID.BackColor = System.Drawing.Color.White;
            this.txtBacNetDeviceID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBacNetDeviceID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtBacNetDeviceID.isAddControCV = false;
            this.txtBacNetDeviceID.isNumInput = true;
            this.txtBacNetDeviceID.ItemIndex = ((byte)(0));
            this.txtBacNetDeviceID.Location = new System.Drawing.Point(8, 4);
            this.txtBacNetDeviceID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBacNetDeviceID.MaxLength = 5;
            this.txtBacNetDeviceID.Name = "txtBacNetDeviceID";
            this.txtBacNetDeviceID.Size = new System.Drawing.Size(201, 16);
            this.txtBacNetDeviceID.TabIndex = 36;
            this.txtBacNetDeviceID.Tag = "";
            this.txtBacNetDeviceID.TextChanged += new System.EventHandler(this.txtBacNetDeviceID_TextChanged);
            this.txtBacNetDeviceID.Leave += new System.EventHandler(this.txtBacNetDeviceID_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 122);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 19);
            this.label2.TabIndex = 69;
            this.label2.Tag = "0:0:12:122:0";
            this.label2.Text = "BacNet port:";
            // 
            // lbBacNetDeviceID
            // 
            this.lbBacNetDeviceID.AutoSize = true;
            this.lbBacNetDeviceID.Location = new System.Drawing.Point(12, 84);
            this.lbBacNetDeviceID.Name = "lbBacNetDeviceID";
            this.lbBacNetDeviceID.Size = new System.Drawing.Size(115, 19);
            this.lbBacNetDeviceID.TabIndex = 68;
            this.lbBacNetDeviceID.Tag = "0:0:12:84:0";
            this.lbBacNetDeviceID.Text = "BacNet device id:";
            // 
            // lbBacNet
            // 
            this.lbBacNet.AutoSize = true;
            this.lbBacNet.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbBacNet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbBacNet.Location = new System.Drawing.Point(12, 12);
            this.lbBacNet.Name = "lbBacNet";
            this.lbBacNet.Size = new System.Drawing.Size(106, 19);
            this.lbBacNet.TabIndex = 67;
            this.lbBacNet.Tag = "0:0:12:12:0";
            this.lbBacNet.Text = "BacNet setting";
            // 
            // chbBacNetPortEnable
            // 
            this.chbBacNetPortEnable.AutoSize = true;
            this.chbBacNetPortEnable.BackColor = System.Drawing.Color.White;
            this.chbBacNetPortEnable.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbBacNetPortEnable.CheckLineColor = System.Drawing.Color.White;
            this.chbBacNetPortEnable.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbBacNetPortEnable.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbBacNetPortEnable.isUseRadioImage = false;
            this.chbBacNetPortEnable.ItemIndex = ((byte)(0));
            this.chbBacNetPortEnable.Location = new System.Drawing.Point(12, 42);
            this.chbBacNetPortEnable.Name = "chbBacNetPortEnable";
            this.chbBacNetPortEnable.Size = new System.Drawing.Size(248, 23);
            this.chbBacNetPortEnable.TabIndex = 66;
            this.chbBacNetPortEnable.Tag = "0:0:12:42:0";
            this.chbBacNetPortEnable.Text = "Enable the 485 bus switch function";
            this.chbBacNetPortEnable.UnCheckBackColor = System.Drawing.Color.White;
            this.chbBacNetPortEnable.UseVisualStyleBackColor = false;
            this.chbBacNetPortEnable.CheckedChanged += new System.EventHandler(this.chbBacNetPortEnable_CheckedChanged);
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle79.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle79;
            this.dataGridViewTextBoxColumn1.FillWeight = 9.4F;
            this.dataGridViewTextBoxColumn1.HeaderText = "No.";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 70;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle75.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle75;
            this.dataGridViewTextBoxColumn2.FillWeight = 25.7F;
            this.dataGridViewTextBoxColumn2.HeaderText = "IP";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 192;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewCellStyle76.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle76;
            this.dataGridViewTextBoxColumn3.FillWeight = 13.7F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Port";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 103;
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewCellStyle77.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle77;
            this.dataGridViewTextBoxColumn4.FillWeight = 25.4F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Version";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 189;
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewCellStyle78.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle78;
            this.dataGridViewTextBoxColumn5.FillWeight = 25.4F;
            this.dataGridViewTextBoxColumn5.HeaderText = "Date";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.Width = 190;
            // 
            // dataGridViewTextBoxColumn6
            // 
            dataGridViewCellStyle80.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle80;
            this.dataGridViewTextBoxColumn6.FillWeight = 13.6F;
            this.dataGridViewTextBoxColumn6.HeaderText = "No.";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.Width = 64;
            // 
            // dataGridViewTextBoxColumn7
            // 
            dataGridViewCellStyle81.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle81;
            this.dataGridViewTextBoxColumn7.FillWeight = 34.5F;
            this.dataGridViewTextBoxColumn7.HeaderText = "IP";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn7.Width = 163;
            // 
            // dataGridViewTextBoxColumn8
            // 
            dataGridViewCellStyle82.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle82;
            this.dataGridViewTextBoxColumn8.FillWeight = 18.5F;
            this.dataGridViewTextBoxColumn8.HeaderText = "Port";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn8.Width = 87;
            // 
            // dataGridViewTextBoxColumn9
            // 
            dataGridViewCellStyle83.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.dataGridViewTextBoxColumn9.DefaultCellStyle = dataGridViewCellStyle83;
            this.dataGridViewTextBoxColumn9.FillWeight = 34.2F;
            this.dataGridViewTextBoxColumn9.HeaderText = "Signal";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn9.Width = 162;
            // 
            // UserGatewayBasicInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlBacNet);
            this.Controls.Add(this.pnlLog);
            this.Controls.Add(this.P3);
            this.Controls.Add(this.Pnl1);
            this.Controls.Add(this.Pnl2);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UserGatewayBasicInfo";
            this.Size = new System.Drawing.Size(1187, 866);
            this.Tag = "0:0:0:0:0";
            this.Load += new System.EventHandler(this.UserGatewayControl_Load);
            this.SizeChanged += new System.EventHandler(this.UserGatewayControl_SizeChanged);
            this.pnlLog.ResumeLayout(false);
            this.pnlLog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLog)).EndInit();
            this.P3.ResumeLayout(false);
            this.P3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvActive)).EndInit();
            this.Pnl2.ResumeLayout(false);
            this.Pnl2.PerformLayout();
            this.pnlMQTTServer.ResumeLayout(false);
            this.pnlMQTTServer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPassword)).EndInit();
            this.pnlURL.ResumeLayout(false);
            this.pnlURL.PerformLayout();
            this.pnlTime.ResumeLayout(false);
            this.pnlTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).EndInit();
            this.pnlPort2.ResumeLayout(false);
            this.pnlPort2.PerformLayout();
            this.pnlPort1.ResumeLayout(false);
            this.pnlPort1.PerformLayout();
            this.pnlCode.ResumeLayout(false);
            this.pnlCode.PerformLayout();
            this.pnlUser.ResumeLayout(false);
            this.pnlUser.PerformLayout();
            this.PnlProject.ResumeLayout(false);
            this.PnlProject.PerformLayout();
            this.PnlGroup.ResumeLayout(false);
            this.PnlGroup.PerformLayout();
            this.Pnl1.ResumeLayout(false);
            this.Pnl1.PerformLayout();
            this.pnlWirelessPassword.ResumeLayout(false);
            this.pnlWirelessPassword.PerformLayout();
            this.pnlPort.ResumeLayout(false);
            this.pnlPort.PerformLayout();
            this.pnlBacNet.ResumeLayout(false);
            this.pnlBacNet.PerformLayout();
            this.pnlBacNetPort.ResumeLayout(false);
            this.pnlBacNetPort.PerformLayout();
            this.pnlBacNetDeviceID.ResumeLayout(false);
            this.pnlBacNetDeviceID.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
