namespace Buspro_Studio
{
    partial class UserEnergyControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserEnergyControl));
            this.tabConfig = new NeoTabControlLibrary.NeoTabWindow();
            this.tabBasic = new NeoTabControlLibrary.NeoTabPage();
            this.pnlPort = new CommonUserControl.CustomRoundPathPanel();
            this.pnlTime = new CommonUserControl.CustomRoundPathPanel();
            this.tabLocal = new NeoTabControlLibrary.NeoTabPage();
            this.pnlLocalTarget = new CommonUserControl.CustomRoundPathPanel();
            this.lbUnit = new System.Windows.Forms.Label();
            this.pnlAlaram = new CommonUserControl.TextBoxContainerPanel();
            this.txtAlaram = new System.Windows.Forms.CustomTextBox();
            this.lbLocalAlarmType = new System.Windows.Forms.Label();
            this.cbLocalAlarmType = new CommonUserControl.ImageCombo();
            this.lbLocalTarget = new System.Windows.Forms.Label();
            this.btnAddLocalTarget = new CommonUserControl.CustomButton();
            this.btnDelLocalTarget = new CommonUserControl.CustomButton();
            this.pnlLocal = new CommonUserControl.CustomRoundPathPanel();
            this.dgvLocal = new CommonUserControl.BaseDataGirdViewControl();
            this.clLocalEnable = new CommonUserControl.CustomCheckBoxColumn();
            this.clLocalIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLocalType = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clLocalRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLocalChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRatio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLocalObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbLocal = new System.Windows.Forms.Label();
            this.tabModbus = new NeoTabControlLibrary.NeoTabPage();
            this.pnlModbusTarget = new CommonUserControl.CustomRoundPathPanel();
            this.lbModbusAlarmUnit = new System.Windows.Forms.Label();
            this.pnlModbusAlarm = new CommonUserControl.TextBoxContainerPanel();
            this.txtModbusAlarm = new System.Windows.Forms.CustomTextBox();
            this.lbModbusAlramType = new System.Windows.Forms.Label();
            this.cbModbusAlarmType = new CommonUserControl.ImageCombo();
            this.lbModbusTarget = new System.Windows.Forms.Label();
            this.btnAddModbusTarget = new CommonUserControl.CustomButton();
            this.btnDelModbusTarget = new CommonUserControl.CustomButton();
            this.pnlModbus = new CommonUserControl.CustomRoundPathPanel();
            this.dgvModbus = new CommonUserControl.BaseDataGirdViewControl();
            this.clModbusEnable = new CommonUserControl.CustomCheckBoxColumn();
            this.clModbusIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clModbusType = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clModbusRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clModbusChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clModbusSlave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clModbusRegister = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clModbusObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbModbus = new System.Windows.Forms.Label();
            this.tabPulse = new NeoTabControlLibrary.NeoTabPage();
            this.pnlPulse = new CommonUserControl.CustomRoundPathPanel();
            this.dgvPulse = new CommonUserControl.BaseDataGirdViewControl();
            this.clPulseEnable = new CommonUserControl.CustomCheckBoxColumn();
            this.clPulseIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clPulseType = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clPulseRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clPulseChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clPulseUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clPulseObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbPulse = new System.Windows.Forms.Label();
            this.tabHistory = new NeoTabControlLibrary.NeoTabPage();
            this.pnlHistory = new CommonUserControl.CustomRoundPathPanel();
            this.dgvHistory = new CommonUserControl.BaseDataGirdViewControl();
            this.cl1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlQueryTime = new CommonUserControl.UserPaintPanel();
            this.EndMonth = new CommonUserControl.UserDatetime();
            this.StartMonth = new CommonUserControl.UserDatetime();
            this.QueryDate = new CommonUserControl.UserDatetime();
            this.lbDate = new System.Windows.Forms.Label();
            this.EndDate = new CommonUserControl.UserDatetime();
            this.lbEndTime = new System.Windows.Forms.Label();
            this.StartDate = new CommonUserControl.UserDatetime();
            this.lbStartTime = new System.Windows.Forms.Label();
            this.cbStartHour = new CommonUserControl.ImageCombo();
            this.cbEndHour = new CommonUserControl.ImageCombo();
            this.userPaintPanel1 = new CommonUserControl.UserPaintPanel();
            this.pnlQueryChannel = new CommonUserControl.TextBoxContainerPanel();
            this.txtQueryChannel = new System.Windows.Forms.CustomTextBox();
            this.lbQueryChannel = new System.Windows.Forms.Label();
            this.cbQueryType = new CommonUserControl.ImageCombo();
            this.lbQueryType = new System.Windows.Forms.Label();
            this.pnlQueryWay = new CommonUserControl.UserPaintPanel();
            this.rbHour = new CommonUserControl.CustomRadioButton();
            this.rbMonth = new CommonUserControl.CustomRadioButton();
            this.rbDay = new CommonUserControl.CustomRadioButton();
            this.lbQueryWay = new System.Windows.Forms.Label();
            this.tabStatus = new NeoTabControlLibrary.NeoTabPage();
            this.pnlStatus = new CommonUserControl.CustomRoundPathPanel();
            this.btnRefresh2 = new CommonUserControl.CustomButton();
            this.btnRefresh1 = new CommonUserControl.CustomButton();
            this.lbPulse4 = new System.Windows.Forms.Label();
            this.lbPchn4 = new System.Windows.Forms.Label();
            this.lbPulse3 = new System.Windows.Forms.Label();
            this.lbPulse2 = new System.Windows.Forms.Label();
            this.lbPulse1 = new System.Windows.Forms.Label();
            this.lbPulseStatus = new System.Windows.Forms.Label();
            this.lbPchn3 = new System.Windows.Forms.Label();
            this.lbPchn2 = new System.Windows.Forms.Label();
            this.lbPchn1 = new System.Windows.Forms.Label();
            this.lblWqd = new System.Windows.Forms.Label();
            this.lblPd = new System.Windows.Forms.Label();
            this.lblAd = new System.Windows.Forms.Label();
            this.lblVd = new System.Windows.Forms.Label();
            this.lbChn4 = new System.Windows.Forms.Label();
            this.lbLine4 = new System.Windows.Forms.Label();
            this.lblWpc = new System.Windows.Forms.Label();
            this.lblWpb = new System.Windows.Forms.Label();
            this.lblWpa = new System.Windows.Forms.Label();
            this.lbDegress = new System.Windows.Forms.Label();
            this.lbLine3 = new System.Windows.Forms.Label();
            this.lblPc = new System.Windows.Forms.Label();
            this.lblPb = new System.Windows.Forms.Label();
            this.lblPa = new System.Windows.Forms.Label();
            this.lbP = new System.Windows.Forms.Label();
            this.lblAc = new System.Windows.Forms.Label();
            this.lblAb = new System.Windows.Forms.Label();
            this.lblAa = new System.Windows.Forms.Label();
            this.lbA = new System.Windows.Forms.Label();
            this.lbLine2 = new System.Windows.Forms.Label();
            this.lblVc = new System.Windows.Forms.Label();
            this.lblVb = new System.Windows.Forms.Label();
            this.lblVa = new System.Windows.Forms.Label();
            this.lbV = new System.Windows.Forms.Label();
            this.lbChn3 = new System.Windows.Forms.Label();
            this.lbChn2 = new System.Windows.Forms.Label();
            this.lbChn1 = new System.Windows.Forms.Label();
            this.lbLine1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tabConfig)).BeginInit();
            this.tabConfig.SuspendLayout();
            this.tabBasic.SuspendLayout();
            this.tabLocal.SuspendLayout();
            this.pnlLocalTarget.SuspendLayout();
            this.pnlAlaram.SuspendLayout();
            this.pnlLocal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLocal)).BeginInit();
            this.tabModbus.SuspendLayout();
            this.pnlModbusTarget.SuspendLayout();
            this.pnlModbusAlarm.SuspendLayout();
            this.pnlModbus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvModbus)).BeginInit();
            this.tabPulse.SuspendLayout();
            this.pnlPulse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPulse)).BeginInit();
            this.tabHistory.SuspendLayout();
            this.pnlHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).BeginInit();
            this.pnlQueryTime.SuspendLayout();
            this.userPaintPanel1.SuspendLayout();
            this.pnlQueryChannel.SuspendLayout();
            this.pnlQueryWay.SuspendLayout();
            this.tabStatus.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabConfig
            // 
            this.tabConfig.Controls.Add(this.tabBasic);
            this.tabConfig.Controls.Add(this.tabLocal);
            this.tabConfig.Controls.Add(this.tabModbus);
            this.tabConfig.Controls.Add(this.tabPulse);
            this.tabConfig.Controls.Add(this.tabHistory);
            this.tabConfig.Controls.Add(this.tabStatus);
            this.tabConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabConfig.isAddTitleLeftPadding = true;
            this.tabConfig.isDrawCloseButton = false;
            this.tabConfig.isDrawDropButton = false;
            this.tabConfig.Location = new System.Drawing.Point(0, 0);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.RendererName = "NeoTabStripRenderer";
            this.tabConfig.Size = new System.Drawing.Size(1304, 508);
            this.tabConfig.TabIndex = 1;
            this.tabConfig.Tag = "0:0:0:0:12:0";
            this.tabConfig.TitleHeight = 26;
            this.tabConfig.SelectedIndexChanged += new System.EventHandler<NeoTabControlLibrary.SelectedIndexChangedEventArgs>(this.tabConfig_SelectedIndexChanged);
            // 
            // tabBasic
            // 
            this.tabBasic.Controls.Add(this.pnlPort);
            this.tabBasic.Controls.Add(this.pnlTime);
            this.tabBasic.IsCloseable = true;
            this.tabBasic.Name = "tabBasic";
            this.tabBasic.Tag = "0:0:0:0:0";
            this.tabBasic.Text = "Basic\r\ninformation";
            this.tabBasic.ToolTipText = "Basic\r\ninformation";
            // 
            // pnlPort
            // 
            this.pnlPort.BackColor = System.Drawing.Color.Transparent;
            this.pnlPort.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlPort.BorderVisiable = false;
            this.pnlPort.CornerRadius = 1;
            this.pnlPort.Image = null;
            this.pnlPort.Location = new System.Drawing.Point(383, 40);
            this.pnlPort.Name = "pnlPort";
            this.pnlPort.PathColor = System.Drawing.Color.White;
            this.pnlPort.Size = new System.Drawing.Size(304, 198);
            this.pnlPort.TabIndex = 3;
            this.pnlPort.Tag = "0:372:524:78:0";
            this.pnlPort.LocationChanged += new System.EventHandler(this.pnlPort_LocationChanged);
            // 
            // pnlTime
            // 
            this.pnlTime.BackColor = System.Drawing.Color.Transparent;
            this.pnlTime.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlTime.BorderVisiable = false;
            this.pnlTime.CornerRadius = 1;
            this.pnlTime.Image = null;
            this.pnlTime.Location = new System.Drawing.Point(35, 40);
            this.pnlTime.Name = "pnlTime";
            this.pnlTime.PathColor = System.Drawing.Color.White;
            this.pnlTime.Size = new System.Drawing.Size(304, 198);
            this.pnlTime.TabIndex = 2;
            this.pnlTime.Tag = "500:372:12:78:0";
            // 
            // tabLocal
            // 
            this.tabLocal.Controls.Add(this.pnlLocalTarget);
            this.tabLocal.Controls.Add(this.pnlLocal);
            this.tabLocal.IsCloseable = true;
            this.tabLocal.Name = "tabLocal";
            this.tabLocal.Tag = "0:0:0:0:0";
            this.tabLocal.Text = "Local\r\nchannel";
            this.tabLocal.ToolTipText = "Local\r\nchannel";
            // 
            // pnlLocalTarget
            // 
            this.pnlLocalTarget.BackColor = System.Drawing.Color.Transparent;
            this.pnlLocalTarget.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlLocalTarget.BorderVisiable = false;
            this.pnlLocalTarget.Controls.Add(this.lbUnit);
            this.pnlLocalTarget.Controls.Add(this.pnlAlaram);
            this.pnlLocalTarget.Controls.Add(this.lbLocalAlarmType);
            this.pnlLocalTarget.Controls.Add(this.cbLocalAlarmType);
            this.pnlLocalTarget.Controls.Add(this.lbLocalTarget);
            this.pnlLocalTarget.Controls.Add(this.btnAddLocalTarget);
            this.pnlLocalTarget.Controls.Add(this.btnDelLocalTarget);
            this.pnlLocalTarget.CornerRadius = 1;
            this.pnlLocalTarget.Image = null;
            this.pnlLocalTarget.Location = new System.Drawing.Point(11, 266);
            this.pnlLocalTarget.Name = "pnlLocalTarget";
            this.pnlLocalTarget.PathColor = System.Drawing.Color.White;
            this.pnlLocalTarget.Size = new System.Drawing.Size(749, 191);
            this.pnlLocalTarget.TabIndex = 8;
            this.pnlLocalTarget.Tag = "0:0:12:350:0";
            this.pnlLocalTarget.LocationChanged += new System.EventHandler(this.pnlLocalTarget_LocationChanged);
            this.pnlLocalTarget.SizeChanged += new System.EventHandler(this.pnlLocalTarget_SizeChanged);
            // 
            // lbUnit
            // 
            this.lbUnit.AutoSize = true;
            this.lbUnit.Location = new System.Drawing.Point(505, 11);
            this.lbUnit.Name = "lbUnit";
            this.lbUnit.Size = new System.Drawing.Size(27, 17);
            this.lbUnit.TabIndex = 117;
            this.lbUnit.Tag = "0:0:505:12:0";
            this.lbUnit.Text = "mA";
            // 
            // pnlAlaram
            // 
            this.pnlAlaram.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlAlaram.Controls.Add(this.txtAlaram);
            this.pnlAlaram.CornerRadius = 1;
            this.pnlAlaram.Image = null;
            this.pnlAlaram.Location = new System.Drawing.Point(407, 7);
            this.pnlAlaram.Name = "pnlAlaram";
            this.pnlAlaram.PathColor = System.Drawing.Color.White;
            this.pnlAlaram.Size = new System.Drawing.Size(80, 26);
            this.pnlAlaram.TabIndex = 116;
            this.pnlAlaram.Tag = "80:26:410:7:0";
            // 
            // txtAlaram
            // 
            this.txtAlaram.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAlaram.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtAlaram.isAddControCV = false;
            this.txtAlaram.isNumInput = true;
            this.txtAlaram.ItemIndex = 0;
            this.txtAlaram.Location = new System.Drawing.Point(8, 4);
            this.txtAlaram.MaxLength = 5;
            this.txtAlaram.Name = "txtAlaram";
            this.txtAlaram.Size = new System.Drawing.Size(66, 15);
            this.txtAlaram.TabIndex = 12;
            this.txtAlaram.TextChanged += new System.EventHandler(this.txtAlaram_TextChanged);
            this.txtAlaram.Leave += new System.EventHandler(this.txtAlaram_Leave);
            // 
            // lbLocalAlarmType
            // 
            this.lbLocalAlarmType.AutoSize = true;
            this.lbLocalAlarmType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbLocalAlarmType.Location = new System.Drawing.Point(190, 12);
            this.lbLocalAlarmType.Name = "lbLocalAlarmType";
            this.lbLocalAlarmType.Size = new System.Drawing.Size(74, 17);
            this.lbLocalAlarmType.TabIndex = 76;
            this.lbLocalAlarmType.Tag = "0:0:190:12:0";
            this.lbLocalAlarmType.Text = "Alarm type:";
            // 
            // cbLocalAlarmType
            // 
            this.cbLocalAlarmType.BackColor = System.Drawing.Color.Transparent;
            this.cbLocalAlarmType.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbLocalAlarmType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbLocalAlarmType.DropDownHeight = 242;
            this.cbLocalAlarmType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocalAlarmType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbLocalAlarmType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbLocalAlarmType.FormattingEnabled = true;
            this.cbLocalAlarmType.ItemIndex = 0;
            this.cbLocalAlarmType.Location = new System.Drawing.Point(270, 9);
            this.cbLocalAlarmType.Name = "cbLocalAlarmType";
            this.cbLocalAlarmType.PathColor = System.Drawing.Color.White;
            this.cbLocalAlarmType.Size = new System.Drawing.Size(120, 26);
            this.cbLocalAlarmType.TabIndex = 75;
            this.cbLocalAlarmType.Tag = "120:0:270:9:0";
            this.cbLocalAlarmType.SelectedIndexChanged += new System.EventHandler(this.cbLocalAlarmType_SelectedIndexChanged);
            // 
            // lbLocalTarget
            // 
            this.lbLocalTarget.AutoSize = true;
            this.lbLocalTarget.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbLocalTarget.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbLocalTarget.Location = new System.Drawing.Point(12, 12);
            this.lbLocalTarget.Name = "lbLocalTarget";
            this.lbLocalTarget.Size = new System.Drawing.Size(101, 17);
            this.lbLocalTarget.TabIndex = 9;
            this.lbLocalTarget.Tag = "0:0:12:12:0";
            this.lbLocalTarget.Text = "Control targets";
            // 
            // btnAddLocalTarget
            // 
            this.btnAddLocalTarget.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAddLocalTarget.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnAddLocalTarget.BorderVisiable = false;
            this.btnAddLocalTarget.CornerRadius = 2;
            this.btnAddLocalTarget.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddLocalTarget.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddLocalTarget.ForeColor = System.Drawing.Color.White;
            this.btnAddLocalTarget.ImageAndTextDistance = 5;
            this.btnAddLocalTarget.IRDeviceKeyID = 0;
            this.btnAddLocalTarget.isDrawImageWhenMouseDown = true;
            this.btnAddLocalTarget.isShowMouseEnterColor = true;
            this.btnAddLocalTarget.Location = new System.Drawing.Point(318, 58);
            this.btnAddLocalTarget.Name = "btnAddLocalTarget";
            this.btnAddLocalTarget.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnAddLocalTarget.Size = new System.Drawing.Size(72, 24);
            this.btnAddLocalTarget.TabIndex = 8;
            this.btnAddLocalTarget.Tag = "72:24:0:10:0";
            this.btnAddLocalTarget.Text = "Add";
            this.btnAddLocalTarget.SizeChanged += new System.EventHandler(this.btnAddLocalTarget_SizeChanged);
            this.btnAddLocalTarget.Click += new System.EventHandler(this.btnAddLocalTarget_Click);
            // 
            // btnDelLocalTarget
            // 
            this.btnDelLocalTarget.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnDelLocalTarget.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnDelLocalTarget.CornerRadius = 2;
            this.btnDelLocalTarget.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelLocalTarget.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelLocalTarget.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnDelLocalTarget.ImageAndTextDistance = 0;
            this.btnDelLocalTarget.IRDeviceKeyID = 0;
            this.btnDelLocalTarget.isDrawImageWhenMouseDown = true;
            this.btnDelLocalTarget.isShowMouseEnterColor = true;
            this.btnDelLocalTarget.Location = new System.Drawing.Point(200, 34);
            this.btnDelLocalTarget.Name = "btnDelLocalTarget";
            this.btnDelLocalTarget.PathColor = System.Drawing.Color.White;
            this.btnDelLocalTarget.Size = new System.Drawing.Size(74, 24);
            this.btnDelLocalTarget.TabIndex = 7;
            this.btnDelLocalTarget.Tag = "72:24:0:10:0";
            this.btnDelLocalTarget.Text = "Delete";
            this.btnDelLocalTarget.LocationChanged += new System.EventHandler(this.btnDelLocalTarget_LocationChanged);
            this.btnDelLocalTarget.SizeChanged += new System.EventHandler(this.btnDelLocalTarget_SizeChanged);
            this.btnDelLocalTarget.Click += new System.EventHandler(this.btnDelLocalTarget_Click);
            // 
            // pnlLocal
            // 
            this.pnlLocal.BackColor = System.Drawing.Color.Transparent;
            this.pnlLocal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlLocal.BorderVisiable = false;
            this.pnlLocal.Controls.Add(this.dgvLocal);
            this.pnlLocal.Controls.Add(this.lbLocal);
            this.pnlLocal.CornerRadius = 1;
            this.pnlLocal.Image = null;
            this.pnlLocal.Location = new System.Drawing.Point(11, 51);
            this.pnlLocal.Name = "pnlLocal";
            this.pnlLocal.PathColor = System.Drawing.Color.White;
            this.pnlLocal.Size = new System.Drawing.Size(749, 192);
            this.pnlLocal.TabIndex = 1;
            this.pnlLocal.Tag = "0:260:12:78:0";
            this.pnlLocal.LocationChanged += new System.EventHandler(this.pnlLocal_LocationChanged);
            this.pnlLocal.SizeChanged += new System.EventHandler(this.pnlLocal_SizeChanged);
            // 
            // dgvLocal
            // 
            this.dgvLocal.AllowUserToAddRows = false;
            this.dgvLocal.AllowUserToDeleteRows = false;
            this.dgvLocal.AllowUserToResizeColumns = false;
            this.dgvLocal.AllowUserToResizeRows = false;
            this.dgvLocal.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLocal.BackgroundColor = System.Drawing.Color.White;
            this.dgvLocal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvLocal.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvLocal.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvLocal.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dgvLocal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLocal.ColumnHeadersHeight = 26;
            this.dgvLocal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvLocal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clLocalEnable,
            this.clLocalIndex,
            this.clLocalType,
            this.clLocalRemark,
            this.clLocalChannel,
            this.clRatio,
            this.clLocalObject});
            this.dgvLocal.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvLocal.EnableHeadersVisualStyles = false;
            this.dgvLocal.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dgvLocal.Location = new System.Drawing.Point(15, 37);
            this.dgvLocal.Name = "dgvLocal";
            this.dgvLocal.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvLocal.RowTemplate.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvLocal.RowTemplate.Height = 26;
            this.dgvLocal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLocal.Size = new System.Drawing.Size(671, 127);
            this.dgvLocal.TabIndex = 33;
            this.dgvLocal.Tag = "0:215:12:38:12:26:26";
            this.dgvLocal.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            this.dgvLocal.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            this.dgvLocal.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            this.dgvLocal.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvLocal_CellPainting);
            this.dgvLocal.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLocal_CellValueChanged);
            this.dgvLocal.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvCurve_RowsAdded);
            this.dgvLocal.SelectionChanged += new System.EventHandler(this.dgvLocal_SelectionChanged);
            this.dgvLocal.LocationChanged += new System.EventHandler(this.dgvLocal_LocationChanged);
            // 
            // clLocalEnable
            // 
            this.clLocalEnable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.clLocalEnable.DefaultCellStyle = dataGridViewCellStyle3;
            this.clLocalEnable.HeaderText = "Enable";
            this.clLocalEnable.MinimumWidth = 40;
            this.clLocalEnable.Name = "clLocalEnable";
            this.clLocalEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clLocalEnable.Width = 51;
            // 
            // clLocalIndex
            // 
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.clLocalIndex.DefaultCellStyle = dataGridViewCellStyle4;
            this.clLocalIndex.FillWeight = 15F;
            this.clLocalIndex.HeaderText = "Index";
            this.clLocalIndex.Name = "clLocalIndex";
            this.clLocalIndex.ReadOnly = true;
            this.clLocalIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clLocalType
            // 
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.clLocalType.DefaultCellStyle = dataGridViewCellStyle5;
            this.clLocalType.FillWeight = 20F;
            this.clLocalType.HeaderText = "Type";
            this.clLocalType.isDrawBorder = false;
            this.clLocalType.isDropDown = true;
            this.clLocalType.isHexInput = false;
            this.clLocalType.isSingleNumberInput = false;
            this.clLocalType.isTextInputAndHint = false;
            this.clLocalType.MaxValue = 0;
            this.clLocalType.MinValue = 0;
            this.clLocalType.Name = "clLocalType";
            this.clLocalType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clLocalRemark
            // 
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(17, 0, 1, 0);
            this.clLocalRemark.DefaultCellStyle = dataGridViewCellStyle6;
            this.clLocalRemark.FillWeight = 25F;
            this.clLocalRemark.HeaderText = "Remark";
            this.clLocalRemark.MaxInputLength = 20;
            this.clLocalRemark.MinimumWidth = 120;
            this.clLocalRemark.Name = "clLocalRemark";
            this.clLocalRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clLocalChannel
            // 
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(20, 0, 1, 0);
            this.clLocalChannel.DefaultCellStyle = dataGridViewCellStyle7;
            this.clLocalChannel.FillWeight = 20F;
            this.clLocalChannel.HeaderText = "Channel";
            this.clLocalChannel.MaxInputLength = 5;
            this.clLocalChannel.MinimumWidth = 120;
            this.clLocalChannel.Name = "clLocalChannel";
            this.clLocalChannel.ReadOnly = true;
            this.clLocalChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clRatio
            // 
            this.clRatio.FillWeight = 15F;
            this.clRatio.HeaderText = "Turns ratio";
            this.clRatio.MaxInputLength = 3;
            this.clRatio.Name = "clRatio";
            this.clRatio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clRatio.Visible = false;
            // 
            // clLocalObject
            // 
            this.clLocalObject.HeaderText = "";
            this.clLocalObject.Name = "clLocalObject";
            this.clLocalObject.ReadOnly = true;
            this.clLocalObject.Visible = false;
            // 
            // lbLocal
            // 
            this.lbLocal.AutoSize = true;
            this.lbLocal.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbLocal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbLocal.Location = new System.Drawing.Point(12, 7);
            this.lbLocal.Name = "lbLocal";
            this.lbLocal.Size = new System.Drawing.Size(101, 17);
            this.lbLocal.TabIndex = 2;
            this.lbLocal.Tag = "0:0:12:12:0";
            this.lbLocal.Text = "Channel param";
            // 
            // tabModbus
            // 
            this.tabModbus.Controls.Add(this.pnlModbusTarget);
            this.tabModbus.Controls.Add(this.pnlModbus);
            this.tabModbus.IsCloseable = true;
            this.tabModbus.Name = "tabModbus";
            this.tabModbus.Tag = "0:0:0:0:0";
            this.tabModbus.Text = "Modbus\r\nchannel";
            this.tabModbus.ToolTipText = "Modbus\r\nchannel";
            // 
            // pnlModbusTarget
            // 
            this.pnlModbusTarget.BackColor = System.Drawing.Color.Transparent;
            this.pnlModbusTarget.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlModbusTarget.BorderVisiable = false;
            this.pnlModbusTarget.Controls.Add(this.lbModbusAlarmUnit);
            this.pnlModbusTarget.Controls.Add(this.pnlModbusAlarm);
            this.pnlModbusTarget.Controls.Add(this.lbModbusAlramType);
            this.pnlModbusTarget.Controls.Add(this.cbModbusAlarmType);
            this.pnlModbusTarget.Controls.Add(this.lbModbusTarget);
            this.pnlModbusTarget.Controls.Add(this.btnAddModbusTarget);
            this.pnlModbusTarget.Controls.Add(this.btnDelModbusTarget);
            this.pnlModbusTarget.CornerRadius = 1;
            this.pnlModbusTarget.Image = null;
            this.pnlModbusTarget.Location = new System.Drawing.Point(11, 271);
            this.pnlModbusTarget.Name = "pnlModbusTarget";
            this.pnlModbusTarget.PathColor = System.Drawing.Color.White;
            this.pnlModbusTarget.Size = new System.Drawing.Size(749, 170);
            this.pnlModbusTarget.TabIndex = 9;
            this.pnlModbusTarget.Tag = "0:0:12:430:0";
            this.pnlModbusTarget.LocationChanged += new System.EventHandler(this.pnlModbusTarget_LocationChanged);
            this.pnlModbusTarget.SizeChanged += new System.EventHandler(this.pnlModbusTarget_SizeChanged);
            // 
            // lbModbusAlarmUnit
            // 
            this.lbModbusAlarmUnit.AutoSize = true;
            this.lbModbusAlarmUnit.Location = new System.Drawing.Point(410, 76);
            this.lbModbusAlarmUnit.Name = "lbModbusAlarmUnit";
            this.lbModbusAlarmUnit.Size = new System.Drawing.Size(27, 17);
            this.lbModbusAlarmUnit.TabIndex = 119;
            this.lbModbusAlarmUnit.Tag = "0:0:505:12:0";
            this.lbModbusAlarmUnit.Text = "mA";
            // 
            // pnlModbusAlarm
            // 
            this.pnlModbusAlarm.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlModbusAlarm.Controls.Add(this.txtModbusAlarm);
            this.pnlModbusAlarm.CornerRadius = 1;
            this.pnlModbusAlarm.Image = null;
            this.pnlModbusAlarm.Location = new System.Drawing.Point(312, 72);
            this.pnlModbusAlarm.Name = "pnlModbusAlarm";
            this.pnlModbusAlarm.PathColor = System.Drawing.Color.White;
            this.pnlModbusAlarm.Size = new System.Drawing.Size(80, 26);
            this.pnlModbusAlarm.TabIndex = 118;
            this.pnlModbusAlarm.Tag = "80:26:410:7:0";
            // 
            // txtModbusAlarm
            // 
            this.txtModbusAlarm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtModbusAlarm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtModbusAlarm.isAddControCV = false;
            this.txtModbusAlarm.isNumInput = true;
            this.txtModbusAlarm.ItemIndex = 0;
            this.txtModbusAlarm.Location = new System.Drawing.Point(8, 4);
            this.txtModbusAlarm.MaxLength = 5;
            this.txtModbusAlarm.Name = "txtModbusAlarm";
            this.txtModbusAlarm.Size = new System.Drawing.Size(66, 15);
            this.txtModbusAlarm.TabIndex = 12;
            this.txtModbusAlarm.TextChanged += new System.EventHandler(this.txtModbusAlarm_TextChanged);
            this.txtModbusAlarm.Leave += new System.EventHandler(this.txtModbusAlarm_Leave);
            // 
            // lbModbusAlramType
            // 
            this.lbModbusAlramType.AutoSize = true;
            this.lbModbusAlramType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbModbusAlramType.Location = new System.Drawing.Point(164, 14);
            this.lbModbusAlramType.Name = "lbModbusAlramType";
            this.lbModbusAlramType.Size = new System.Drawing.Size(74, 17);
            this.lbModbusAlramType.TabIndex = 78;
            this.lbModbusAlramType.Tag = "0:0:190:12:0";
            this.lbModbusAlramType.Text = "Alarm type:";
            // 
            // cbModbusAlarmType
            // 
            this.cbModbusAlarmType.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbModbusAlarmType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbModbusAlarmType.DropDownHeight = 242;
            this.cbModbusAlarmType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModbusAlarmType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbModbusAlarmType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbModbusAlarmType.FormattingEnabled = true;
            this.cbModbusAlarmType.ItemIndex = 0;
            this.cbModbusAlarmType.Location = new System.Drawing.Point(244, 11);
            this.cbModbusAlarmType.Name = "cbModbusAlarmType";
            this.cbModbusAlarmType.PathColor = System.Drawing.Color.White;
            this.cbModbusAlarmType.Size = new System.Drawing.Size(120, 26);
            this.cbModbusAlarmType.TabIndex = 77;
            this.cbModbusAlarmType.Tag = "120:0:270:9:0";
            this.cbModbusAlarmType.SelectedIndexChanged += new System.EventHandler(this.cbModbusAlarmType_SelectedIndexChanged);
            // 
            // lbModbusTarget
            // 
            this.lbModbusTarget.AutoSize = true;
            this.lbModbusTarget.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbModbusTarget.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbModbusTarget.Location = new System.Drawing.Point(25, 34);
            this.lbModbusTarget.Name = "lbModbusTarget";
            this.lbModbusTarget.Size = new System.Drawing.Size(101, 17);
            this.lbModbusTarget.TabIndex = 9;
            this.lbModbusTarget.Tag = "0:0:12:12:0";
            this.lbModbusTarget.Text = "Control targets";
            // 
            // btnAddModbusTarget
            // 
            this.btnAddModbusTarget.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAddModbusTarget.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnAddModbusTarget.BorderVisiable = false;
            this.btnAddModbusTarget.CornerRadius = 2;
            this.btnAddModbusTarget.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddModbusTarget.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddModbusTarget.ForeColor = System.Drawing.Color.White;
            this.btnAddModbusTarget.ImageAndTextDistance = 5;
            this.btnAddModbusTarget.IRDeviceKeyID = 0;
            this.btnAddModbusTarget.isDrawImageWhenMouseDown = true;
            this.btnAddModbusTarget.isShowMouseEnterColor = true;
            this.btnAddModbusTarget.Location = new System.Drawing.Point(346, 30);
            this.btnAddModbusTarget.Name = "btnAddModbusTarget";
            this.btnAddModbusTarget.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnAddModbusTarget.Size = new System.Drawing.Size(72, 24);
            this.btnAddModbusTarget.TabIndex = 8;
            this.btnAddModbusTarget.Tag = "72:24:0:10:0";
            this.btnAddModbusTarget.Text = "Add";
            this.btnAddModbusTarget.SizeChanged += new System.EventHandler(this.btnAddModbusTarget_SizeChanged);
            this.btnAddModbusTarget.Click += new System.EventHandler(this.btnAddModbusTarget_Click);
            // 
            // btnDelModbusTarget
            // 
            this.btnDelModbusTarget.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnDelModbusTarget.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnDelModbusTarget.CornerRadius = 2;
            this.btnDelModbusTarget.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelModbusTarget.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelModbusTarget.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnDelModbusTarget.ImageAndTextDistance = 0;
            this.btnDelModbusTarget.IRDeviceKeyID = 0;
            this.btnDelModbusTarget.isDrawImageWhenMouseDown = true;
            this.btnDelModbusTarget.isShowMouseEnterColor = true;
            this.btnDelModbusTarget.Location = new System.Drawing.Point(200, 34);
            this.btnDelModbusTarget.Name = "btnDelModbusTarget";
            this.btnDelModbusTarget.PathColor = System.Drawing.Color.White;
            this.btnDelModbusTarget.Size = new System.Drawing.Size(74, 24);
            this.btnDelModbusTarget.TabIndex = 7;
            this.btnDelModbusTarget.Tag = "72:24:0:10:0";
            this.btnDelModbusTarget.Text = "Delete";
            this.btnDelModbusTarget.LocationChanged += new System.EventHandler(this.btnDelModbusTarget_LocationChanged);
            this.btnDelModbusTarget.SizeChanged += new System.EventHandler(this.btnDelModbusTarget_SizeChanged);
            this.btnDelModbusTarget.Click += new System.EventHandler(this.btnDelModbusTarget_Click);
            // 
            // pnlModbus
            // 
            this.pnlModbus.BackColor = System.Drawing.Color.Transparent;
            this.pnlModbus.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlModbus.BorderVisiable = false;
            this.pnlModbus.Controls.Add(this.dgvModbus);
            this.pnlModbus.Controls.Add(this.lbModbus);
            this.pnlModbus.CornerRadius = 1;
            this.pnlModbus.Image = null;
            this.pnlModbus.Location = new System.Drawing.Point(11, 51);
            this.pnlModbus.Name = "pnlModbus";
            this.pnlModbus.PathColor = System.Drawing.Color.White;
            this.pnlModbus.Size = new System.Drawing.Size(729, 214);
            this.pnlModbus.TabIndex = 1;
            this.pnlModbus.Tag = "0:340:12:78:0";
            this.pnlModbus.LocationChanged += new System.EventHandler(this.pnlModbus_LocationChanged);
            this.pnlModbus.SizeChanged += new System.EventHandler(this.pnlModbus_SizeChanged);
            // 
            // dgvModbus
            // 
            this.dgvModbus.AllowUserToAddRows = false;
            this.dgvModbus.AllowUserToDeleteRows = false;
            this.dgvModbus.AllowUserToResizeColumns = false;
            this.dgvModbus.AllowUserToResizeRows = false;
            this.dgvModbus.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvModbus.BackgroundColor = System.Drawing.Color.White;
            this.dgvModbus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvModbus.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvModbus.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvModbus.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dgvModbus.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvModbus.ColumnHeadersHeight = 26;
            this.dgvModbus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvModbus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clModbusEnable,
            this.clModbusIndex,
            this.clModbusType,
            this.clModbusRemark,
            this.clModbusChannel,
            this.clModbusSlave,
            this.clModbusRegister,
            this.clModbusObject});
            this.dgvModbus.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvModbus.EnableHeadersVisualStyles = false;
            this.dgvModbus.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dgvModbus.Location = new System.Drawing.Point(3, 45);
            this.dgvModbus.Name = "dgvModbus";
            this.dgvModbus.RowHeadersVisible = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvModbus.RowTemplate.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvModbus.RowTemplate.Height = 26;
            this.dgvModbus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvModbus.Size = new System.Drawing.Size(723, 127);
            this.dgvModbus.TabIndex = 34;
            this.dgvModbus.Tag = "0:295:12:38:12:26:26";
            this.dgvModbus.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            this.dgvModbus.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            this.dgvModbus.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            this.dgvModbus.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvModbus_CellEndEdit);
            this.dgvModbus.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvModbus_CellPainting);
            this.dgvModbus.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvModbus_CellValueChanged);
            this.dgvModbus.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvCurve_RowsAdded);
            this.dgvModbus.SelectionChanged += new System.EventHandler(this.dgvModbus_SelectionChanged);
            this.dgvModbus.LocationChanged += new System.EventHandler(this.dgvModbus_LocationChanged);
            // 
            // clModbusEnable
            // 
            this.clModbusEnable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle10.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.clModbusEnable.DefaultCellStyle = dataGridViewCellStyle10;
            this.clModbusEnable.HeaderText = "Enable";
            this.clModbusEnable.MinimumWidth = 40;
            this.clModbusEnable.Name = "clModbusEnable";
            this.clModbusEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clModbusEnable.Width = 51;
            // 
            // clModbusIndex
            // 
            dataGridViewCellStyle11.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.clModbusIndex.DefaultCellStyle = dataGridViewCellStyle11;
            this.clModbusIndex.FillWeight = 15F;
            this.clModbusIndex.HeaderText = "Index";
            this.clModbusIndex.Name = "clModbusIndex";
            this.clModbusIndex.ReadOnly = true;
            this.clModbusIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clModbusType
            // 
            dataGridViewCellStyle12.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.clModbusType.DefaultCellStyle = dataGridViewCellStyle12;
            this.clModbusType.FillWeight = 20F;
            this.clModbusType.HeaderText = "Type";
            this.clModbusType.isDrawBorder = false;
            this.clModbusType.isDropDown = true;
            this.clModbusType.isHexInput = false;
            this.clModbusType.isSingleNumberInput = false;
            this.clModbusType.isTextInputAndHint = false;
            this.clModbusType.MaxValue = 0;
            this.clModbusType.MinValue = 0;
            this.clModbusType.Name = "clModbusType";
            this.clModbusType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clModbusRemark
            // 
            dataGridViewCellStyle13.Padding = new System.Windows.Forms.Padding(17, 0, 1, 0);
            this.clModbusRemark.DefaultCellStyle = dataGridViewCellStyle13;
            this.clModbusRemark.FillWeight = 25F;
            this.clModbusRemark.HeaderText = "Remark";
            this.clModbusRemark.MaxInputLength = 20;
            this.clModbusRemark.Name = "clModbusRemark";
            this.clModbusRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clModbusChannel
            // 
            dataGridViewCellStyle14.Padding = new System.Windows.Forms.Padding(20, 0, 1, 0);
            this.clModbusChannel.DefaultCellStyle = dataGridViewCellStyle14;
            this.clModbusChannel.FillWeight = 20F;
            this.clModbusChannel.HeaderText = "Channel";
            this.clModbusChannel.MaxInputLength = 5;
            this.clModbusChannel.Name = "clModbusChannel";
            this.clModbusChannel.ReadOnly = true;
            this.clModbusChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clModbusSlave
            // 
            dataGridViewCellStyle15.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.clModbusSlave.DefaultCellStyle = dataGridViewCellStyle15;
            this.clModbusSlave.FillWeight = 20F;
            this.clModbusSlave.HeaderText = "Slave address";
            this.clModbusSlave.MaxInputLength = 5;
            this.clModbusSlave.Name = "clModbusSlave";
            this.clModbusSlave.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clModbusRegister
            // 
            dataGridViewCellStyle16.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.clModbusRegister.DefaultCellStyle = dataGridViewCellStyle16;
            this.clModbusRegister.FillWeight = 20F;
            this.clModbusRegister.HeaderText = "Register address";
            this.clModbusRegister.MaxInputLength = 5;
            this.clModbusRegister.Name = "clModbusRegister";
            this.clModbusRegister.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clModbusObject
            // 
            this.clModbusObject.HeaderText = "";
            this.clModbusObject.Name = "clModbusObject";
            this.clModbusObject.ReadOnly = true;
            this.clModbusObject.Visible = false;
            // 
            // lbModbus
            // 
            this.lbModbus.AutoSize = true;
            this.lbModbus.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbModbus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbModbus.Location = new System.Drawing.Point(28, 15);
            this.lbModbus.Name = "lbModbus";
            this.lbModbus.Size = new System.Drawing.Size(101, 17);
            this.lbModbus.TabIndex = 2;
            this.lbModbus.Tag = "0:0:12:12:0";
            this.lbModbus.Text = "Channel param";
            // 
            // tabPulse
            // 
            this.tabPulse.Controls.Add(this.pnlPulse);
            this.tabPulse.IsCloseable = true;
            this.tabPulse.Name = "tabPulse";
            this.tabPulse.Tag = "0:0:0:0:0";
            this.tabPulse.Text = "Pulse\r\nsetting";
            this.tabPulse.ToolTipText = "Pulse\r\nsetting";
            // 
            // pnlPulse
            // 
            this.pnlPulse.BackColor = System.Drawing.Color.Transparent;
            this.pnlPulse.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlPulse.BorderVisiable = false;
            this.pnlPulse.Controls.Add(this.dgvPulse);
            this.pnlPulse.Controls.Add(this.lbPulse);
            this.pnlPulse.CornerRadius = 1;
            this.pnlPulse.Image = null;
            this.pnlPulse.Location = new System.Drawing.Point(11, 51);
            this.pnlPulse.Name = "pnlPulse";
            this.pnlPulse.PathColor = System.Drawing.Color.White;
            this.pnlPulse.Size = new System.Drawing.Size(734, 389);
            this.pnlPulse.TabIndex = 1;
            this.pnlPulse.Tag = "0:0:12:78:0";
            this.pnlPulse.LocationChanged += new System.EventHandler(this.pnlPulse_LocationChanged);
            this.pnlPulse.SizeChanged += new System.EventHandler(this.pnlPulse_SizeChanged);
            // 
            // dgvPulse
            // 
            this.dgvPulse.AllowUserToAddRows = false;
            this.dgvPulse.AllowUserToDeleteRows = false;
            this.dgvPulse.AllowUserToResizeColumns = false;
            this.dgvPulse.AllowUserToResizeRows = false;
            this.dgvPulse.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPulse.BackgroundColor = System.Drawing.Color.White;
            this.dgvPulse.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPulse.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvPulse.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvPulse.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle17.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dgvPulse.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvPulse.ColumnHeadersHeight = 26;
            this.dgvPulse.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPulse.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clPulseEnable,
            this.clPulseIndex,
            this.clPulseType,
            this.clPulseRemark,
            this.clPulseChannel,
            this.clPulseUnit,
            this.clPulseObject});
            this.dgvPulse.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvPulse.EnableHeadersVisualStyles = false;
            this.dgvPulse.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dgvPulse.Location = new System.Drawing.Point(32, 56);
            this.dgvPulse.Name = "dgvPulse";
            this.dgvPulse.RowHeadersVisible = false;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvPulse.RowTemplate.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvPulse.RowTemplate.Height = 26;
            this.dgvPulse.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPulse.Size = new System.Drawing.Size(671, 202);
            this.dgvPulse.TabIndex = 34;
            this.dgvPulse.Tag = "0:0:12:38:12:26:26";
            this.dgvPulse.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            this.dgvPulse.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            this.dgvPulse.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            this.dgvPulse.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPulse_CellEndEdit);
            this.dgvPulse.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvPulse_CellPainting);
            this.dgvPulse.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPulse_CellValueChanged);
            this.dgvPulse.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvCurve_RowsAdded);
            this.dgvPulse.LocationChanged += new System.EventHandler(this.dgvPulse_LocationChanged);
            // 
            // clPulseEnable
            // 
            this.clPulseEnable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle19.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.clPulseEnable.DefaultCellStyle = dataGridViewCellStyle19;
            this.clPulseEnable.HeaderText = "Enable";
            this.clPulseEnable.MinimumWidth = 40;
            this.clPulseEnable.Name = "clPulseEnable";
            this.clPulseEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clPulseEnable.Width = 51;
            // 
            // clPulseIndex
            // 
            dataGridViewCellStyle20.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.clPulseIndex.DefaultCellStyle = dataGridViewCellStyle20;
            this.clPulseIndex.FillWeight = 15F;
            this.clPulseIndex.HeaderText = "Index";
            this.clPulseIndex.Name = "clPulseIndex";
            this.clPulseIndex.ReadOnly = true;
            this.clPulseIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clPulseType
            // 
            dataGridViewCellStyle21.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.clPulseType.DefaultCellStyle = dataGridViewCellStyle21;
            this.clPulseType.FillWeight = 20F;
            this.clPulseType.HeaderText = "Type";
            this.clPulseType.isDrawBorder = false;
            this.clPulseType.isDropDown = true;
            this.clPulseType.isHexInput = false;
            this.clPulseType.isSingleNumberInput = false;
            this.clPulseType.isTextInputAndHint = false;
            this.clPulseType.MaxValue = 0;
            this.clPulseType.MinValue = 0;
            this.clPulseType.Name = "clPulseType";
            this.clPulseType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clPulseRemark
            // 
            dataGridViewCellStyle22.Padding = new System.Windows.Forms.Padding(17, 0, 1, 0);
            this.clPulseRemark.DefaultCellStyle = dataGridViewCellStyle22;
            this.clPulseRemark.FillWeight = 25F;
            this.clPulseRemark.HeaderText = "Remark";
            this.clPulseRemark.MaxInputLength = 20;
            this.clPulseRemark.Name = "clPulseRemark";
            this.clPulseRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clPulseChannel
            // 
            dataGridViewCellStyle23.Padding = new System.Windows.Forms.Padding(20, 0, 1, 0);
            this.clPulseChannel.DefaultCellStyle = dataGridViewCellStyle23;
            this.clPulseChannel.FillWeight = 20F;
            this.clPulseChannel.HeaderText = "Channel";
            this.clPulseChannel.MaxInputLength = 3;
            this.clPulseChannel.Name = "clPulseChannel";
            this.clPulseChannel.ReadOnly = true;
            this.clPulseChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clPulseUnit
            // 
            dataGridViewCellStyle24.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.clPulseUnit.DefaultCellStyle = dataGridViewCellStyle24;
            this.clPulseUnit.FillWeight = 20F;
            this.clPulseUnit.HeaderText = "Pulse unit";
            this.clPulseUnit.MaxInputLength = 5;
            this.clPulseUnit.Name = "clPulseUnit";
            this.clPulseUnit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clPulseObject
            // 
            this.clPulseObject.HeaderText = "";
            this.clPulseObject.Name = "clPulseObject";
            this.clPulseObject.ReadOnly = true;
            this.clPulseObject.Visible = false;
            // 
            // lbPulse
            // 
            this.lbPulse.AutoSize = true;
            this.lbPulse.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbPulse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbPulse.Location = new System.Drawing.Point(25, 19);
            this.lbPulse.Name = "lbPulse";
            this.lbPulse.Size = new System.Drawing.Size(101, 17);
            this.lbPulse.TabIndex = 2;
            this.lbPulse.Tag = "0:0:12:12:0";
            this.lbPulse.Text = "Channel param";
            // 
            // tabHistory
            // 
            this.tabHistory.Controls.Add(this.pnlHistory);
            this.tabHistory.IsCloseable = true;
            this.tabHistory.Name = "tabHistory";
            this.tabHistory.Tag = "0:0:0:0:12";
            this.tabHistory.Text = "History";
            this.tabHistory.ToolTipText = "History";
            // 
            // pnlHistory
            // 
            this.pnlHistory.BackColor = System.Drawing.Color.Transparent;
            this.pnlHistory.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlHistory.BorderVisiable = false;
            this.pnlHistory.Controls.Add(this.dgvHistory);
            this.pnlHistory.Controls.Add(this.pnlQueryTime);
            this.pnlHistory.Controls.Add(this.userPaintPanel1);
            this.pnlHistory.Controls.Add(this.pnlQueryWay);
            this.pnlHistory.CornerRadius = 1;
            this.pnlHistory.Image = null;
            this.pnlHistory.Location = new System.Drawing.Point(11, 51);
            this.pnlHistory.Name = "pnlHistory";
            this.pnlHistory.PathColor = System.Drawing.Color.White;
            this.pnlHistory.Size = new System.Drawing.Size(734, 389);
            this.pnlHistory.TabIndex = 1;
            this.pnlHistory.Tag = "0:0:12:78:0";
            this.pnlHistory.LocationChanged += new System.EventHandler(this.pnlHistory_LocationChanged);
            this.pnlHistory.SizeChanged += new System.EventHandler(this.pnlHistory_SizeChanged);
            // 
            // dgvHistory
            // 
            this.dgvHistory.AllowUserToAddRows = false;
            this.dgvHistory.AllowUserToDeleteRows = false;
            this.dgvHistory.AllowUserToResizeColumns = false;
            this.dgvHistory.AllowUserToResizeRows = false;
            this.dgvHistory.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvHistory.BackgroundColor = System.Drawing.Color.White;
            this.dgvHistory.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvHistory.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvHistory.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvHistory.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle25.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHistory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.dgvHistory.ColumnHeadersHeight = 26;
            this.dgvHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvHistory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl1,
            this.cl2});
            this.dgvHistory.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvHistory.EnableHeadersVisualStyles = false;
            this.dgvHistory.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.dgvHistory.Location = new System.Drawing.Point(45, 132);
            this.dgvHistory.Name = "dgvHistory";
            this.dgvHistory.RowHeadersVisible = false;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvHistory.RowTemplate.DefaultCellStyle = dataGridViewCellStyle26;
            this.dgvHistory.RowTemplate.Height = 26;
            this.dgvHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHistory.Size = new System.Drawing.Size(672, 236);
            this.dgvHistory.TabIndex = 50;
            this.dgvHistory.Tag = "0:0:12:142:12:26:26";
            this.dgvHistory.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            this.dgvHistory.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            this.dgvHistory.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            this.dgvHistory.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvCurve_CellPainting);
            this.dgvHistory.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvCurve_RowsAdded);
            this.dgvHistory.LocationChanged += new System.EventHandler(this.dgvCurve_LocationChanged);
            // 
            // cl1
            // 
            dataGridViewCellStyle27.Padding = new System.Windows.Forms.Padding(20, 0, 1, 0);
            this.cl1.DefaultCellStyle = dataGridViewCellStyle27;
            this.cl1.HeaderText = "Time";
            this.cl1.Name = "cl1";
            this.cl1.ReadOnly = true;
            this.cl1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cl2
            // 
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.Padding = new System.Windows.Forms.Padding(20, 0, 1, 0);
            this.cl2.DefaultCellStyle = dataGridViewCellStyle28;
            this.cl2.HeaderText = "Value";
            this.cl2.MaxInputLength = 20;
            this.cl2.Name = "cl2";
            this.cl2.ReadOnly = true;
            this.cl2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlQueryTime
            // 
            this.pnlQueryTime.Controls.Add(this.EndMonth);
            this.pnlQueryTime.Controls.Add(this.StartMonth);
            this.pnlQueryTime.Controls.Add(this.QueryDate);
            this.pnlQueryTime.Controls.Add(this.lbDate);
            this.pnlQueryTime.Controls.Add(this.EndDate);
            this.pnlQueryTime.Controls.Add(this.lbEndTime);
            this.pnlQueryTime.Controls.Add(this.StartDate);
            this.pnlQueryTime.Controls.Add(this.lbStartTime);
            this.pnlQueryTime.Controls.Add(this.cbStartHour);
            this.pnlQueryTime.Controls.Add(this.cbEndHour);
            this.pnlQueryTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQueryTime.Location = new System.Drawing.Point(0, 84);
            this.pnlQueryTime.Name = "pnlQueryTime";
            this.pnlQueryTime.Size = new System.Drawing.Size(734, 42);
            this.pnlQueryTime.TabIndex = 2;
            this.pnlQueryTime.Tag = "0:42:0:0:0";
            // 
            // EndMonth
            // 
            this.EndMonth.BackColor = System.Drawing.Color.Transparent;
            this.EndMonth.CurrentDateTime = new System.DateTime(2023, 9, 7, 18, 16, 26, 504);
            this.EndMonth.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.EndMonth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.EndMonth.isJustShowYearAndMonth = true;
            this.EndMonth.Location = new System.Drawing.Point(374, 9);
            this.EndMonth.Name = "EndMonth";
            this.EndMonth.Size = new System.Drawing.Size(120, 26);
            this.EndMonth.TabIndex = 78;
            this.EndMonth.Tag = "120:26:355:9:0";
            this.EndMonth.SureEvent += new CommonUserControl.UserDatetime.SureDelegate(this.EndMonth_SureEvent);
            // 
            // StartMonth
            // 
            this.StartMonth.BackColor = System.Drawing.Color.Transparent;
            this.StartMonth.CurrentDateTime = new System.DateTime(2023, 9, 7, 18, 16, 26, 505);
            this.StartMonth.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.StartMonth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.StartMonth.isJustShowYearAndMonth = true;
            this.StartMonth.Location = new System.Drawing.Point(118, 9);
            this.StartMonth.Name = "StartMonth";
            this.StartMonth.Size = new System.Drawing.Size(120, 26);
            this.StartMonth.TabIndex = 77;
            this.StartMonth.Tag = "120:26:97:9:0";
            this.StartMonth.SureEvent += new CommonUserControl.UserDatetime.SureDelegate(this.StartMonth_SureEvent);
            // 
            // QueryDate
            // 
            this.QueryDate.BackColor = System.Drawing.Color.Transparent;
            this.QueryDate.CurrentDateTime = new System.DateTime(2023, 9, 7, 18, 16, 26, 506);
            this.QueryDate.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.QueryDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.QueryDate.Location = new System.Drawing.Point(588, 9);
            this.QueryDate.Name = "QueryDate";
            this.QueryDate.Size = new System.Drawing.Size(120, 26);
            this.QueryDate.TabIndex = 76;
            this.QueryDate.Tag = "120:26:588:9:0";
            this.QueryDate.SureEvent += new CommonUserControl.UserDatetime.SureDelegate(this.QueryDate_SureEvent);
            // 
            // lbDate
            // 
            this.lbDate.AutoSize = true;
            this.lbDate.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbDate.Location = new System.Drawing.Point(534, 14);
            this.lbDate.Name = "lbDate";
            this.lbDate.Size = new System.Drawing.Size(38, 17);
            this.lbDate.TabIndex = 75;
            this.lbDate.Tag = "0:0:534:12:0";
            this.lbDate.Text = "Date:";
            // 
            // EndDate
            // 
            this.EndDate.BackColor = System.Drawing.Color.Transparent;
            this.EndDate.CurrentDateTime = new System.DateTime(2023, 9, 7, 18, 16, 26, 513);
            this.EndDate.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.EndDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.EndDate.Location = new System.Drawing.Point(355, 9);
            this.EndDate.Name = "EndDate";
            this.EndDate.Size = new System.Drawing.Size(120, 26);
            this.EndDate.TabIndex = 72;
            this.EndDate.Tag = "120:26:355:9:0";
            this.EndDate.SureEvent += new CommonUserControl.UserDatetime.SureDelegate(this.EndDate_SureEvent);
            // 
            // lbEndTime
            // 
            this.lbEndTime.AutoSize = true;
            this.lbEndTime.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbEndTime.Location = new System.Drawing.Point(274, 15);
            this.lbEndTime.Name = "lbEndTime";
            this.lbEndTime.Size = new System.Drawing.Size(63, 17);
            this.lbEndTime.TabIndex = 71;
            this.lbEndTime.Tag = "0:0:274:12:0";
            this.lbEndTime.Text = "End date:";
            // 
            // StartDate
            // 
            this.StartDate.BackColor = System.Drawing.Color.Transparent;
            this.StartDate.CurrentDateTime = new System.DateTime(2023, 9, 7, 18, 16, 26, 517);
            this.StartDate.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.StartDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.StartDate.Location = new System.Drawing.Point(97, 9);
            this.StartDate.Name = "StartDate";
            this.StartDate.Size = new System.Drawing.Size(120, 26);
            this.StartDate.TabIndex = 70;
            this.StartDate.Tag = "120:26:97:9:0";
            this.StartDate.SureEvent += new CommonUserControl.UserDatetime.SureDelegate(this.StartDate_SureEvent);
            // 
            // lbStartTime
            // 
            this.lbStartTime.AutoSize = true;
            this.lbStartTime.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbStartTime.Location = new System.Drawing.Point(12, 12);
            this.lbStartTime.Name = "lbStartTime";
            this.lbStartTime.Size = new System.Drawing.Size(68, 17);
            this.lbStartTime.TabIndex = 11;
            this.lbStartTime.Tag = "0:0:12:12:0";
            this.lbStartTime.Text = "Start date:";
            // 
            // cbStartHour
            // 
            this.cbStartHour.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbStartHour.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbStartHour.DropDownHeight = 242;
            this.cbStartHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStartHour.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbStartHour.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbStartHour.FormattingEnabled = true;
            this.cbStartHour.ItemIndex = 0;
            this.cbStartHour.Location = new System.Drawing.Point(147, 9);
            this.cbStartHour.Name = "cbStartHour";
            this.cbStartHour.PathColor = System.Drawing.Color.White;
            this.cbStartHour.Size = new System.Drawing.Size(120, 26);
            this.cbStartHour.TabIndex = 73;
            this.cbStartHour.Tag = "120:0:97:9:0";
            this.cbStartHour.SelectedIndexChanged += new System.EventHandler(this.cbStartHour_SelectedIndexChanged);
            // 
            // cbEndHour
            // 
            this.cbEndHour.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbEndHour.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbEndHour.DropDownHeight = 242;
            this.cbEndHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEndHour.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbEndHour.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbEndHour.FormattingEnabled = true;
            this.cbEndHour.ItemIndex = 0;
            this.cbEndHour.Location = new System.Drawing.Point(377, 9);
            this.cbEndHour.Name = "cbEndHour";
            this.cbEndHour.PathColor = System.Drawing.Color.White;
            this.cbEndHour.Size = new System.Drawing.Size(120, 26);
            this.cbEndHour.TabIndex = 74;
            this.cbEndHour.Tag = "120:26:355:9:0";
            this.cbEndHour.SelectedIndexChanged += new System.EventHandler(this.cbEndHour_SelectedIndexChanged);
            // 
            // userPaintPanel1
            // 
            this.userPaintPanel1.Controls.Add(this.pnlQueryChannel);
            this.userPaintPanel1.Controls.Add(this.lbQueryChannel);
            this.userPaintPanel1.Controls.Add(this.cbQueryType);
            this.userPaintPanel1.Controls.Add(this.lbQueryType);
            this.userPaintPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPaintPanel1.Location = new System.Drawing.Point(0, 42);
            this.userPaintPanel1.Name = "userPaintPanel1";
            this.userPaintPanel1.Size = new System.Drawing.Size(734, 42);
            this.userPaintPanel1.TabIndex = 1;
            this.userPaintPanel1.Tag = "0:42:0:0:0";
            // 
            // pnlQueryChannel
            // 
            this.pnlQueryChannel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlQueryChannel.Controls.Add(this.txtQueryChannel);
            this.pnlQueryChannel.CornerRadius = 1;
            this.pnlQueryChannel.Image = null;
            this.pnlQueryChannel.Location = new System.Drawing.Point(374, 7);
            this.pnlQueryChannel.Name = "pnlQueryChannel";
            this.pnlQueryChannel.PathColor = System.Drawing.Color.White;
            this.pnlQueryChannel.Size = new System.Drawing.Size(52, 26);
            this.pnlQueryChannel.TabIndex = 116;
            this.pnlQueryChannel.Tag = "52:26:374:7:0";
            // 
            // txtQueryChannel
            // 
            this.txtQueryChannel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtQueryChannel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtQueryChannel.isAddControCV = false;
            this.txtQueryChannel.isNumInput = true;
            this.txtQueryChannel.ItemIndex = 0;
            this.txtQueryChannel.Location = new System.Drawing.Point(8, 4);
            this.txtQueryChannel.MaxLength = 3;
            this.txtQueryChannel.Name = "txtQueryChannel";
            this.txtQueryChannel.Size = new System.Drawing.Size(38, 15);
            this.txtQueryChannel.TabIndex = 12;
            this.txtQueryChannel.Text = "1";
            this.txtQueryChannel.TextChanged += new System.EventHandler(this.txtQueryChannel_TextChanged);
            this.txtQueryChannel.Leave += new System.EventHandler(this.txtQueryChannel_Leave);
            // 
            // lbQueryChannel
            // 
            this.lbQueryChannel.AutoSize = true;
            this.lbQueryChannel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbQueryChannel.Location = new System.Drawing.Point(274, 12);
            this.lbQueryChannel.Name = "lbQueryChannel";
            this.lbQueryChannel.Size = new System.Drawing.Size(94, 17);
            this.lbQueryChannel.TabIndex = 12;
            this.lbQueryChannel.Tag = "0:0:274:12:0";
            this.lbQueryChannel.Text = "Query channel:";
            // 
            // cbQueryType
            // 
            this.cbQueryType.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbQueryType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbQueryType.DropDownHeight = 242;
            this.cbQueryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbQueryType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbQueryType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbQueryType.FormattingEnabled = true;
            this.cbQueryType.ItemIndex = 0;
            this.cbQueryType.Location = new System.Drawing.Point(97, 9);
            this.cbQueryType.Name = "cbQueryType";
            this.cbQueryType.PathColor = System.Drawing.Color.White;
            this.cbQueryType.Size = new System.Drawing.Size(120, 26);
            this.cbQueryType.TabIndex = 11;
            this.cbQueryType.Tag = "120:0:97:9:0";
            this.cbQueryType.SelectedIndexChanged += new System.EventHandler(this.cbQueryType_SelectedIndexChanged);
            // 
            // lbQueryType
            // 
            this.lbQueryType.AutoSize = true;
            this.lbQueryType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbQueryType.Location = new System.Drawing.Point(12, 12);
            this.lbQueryType.Name = "lbQueryType";
            this.lbQueryType.Size = new System.Drawing.Size(75, 17);
            this.lbQueryType.TabIndex = 10;
            this.lbQueryType.Tag = "0:0:12:12:0";
            this.lbQueryType.Text = "Query type:";
            // 
            // pnlQueryWay
            // 
            this.pnlQueryWay.Controls.Add(this.rbHour);
            this.pnlQueryWay.Controls.Add(this.rbMonth);
            this.pnlQueryWay.Controls.Add(this.rbDay);
            this.pnlQueryWay.Controls.Add(this.lbQueryWay);
            this.pnlQueryWay.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQueryWay.Location = new System.Drawing.Point(0, 0);
            this.pnlQueryWay.Name = "pnlQueryWay";
            this.pnlQueryWay.Size = new System.Drawing.Size(734, 42);
            this.pnlQueryWay.TabIndex = 0;
            this.pnlQueryWay.Tag = "0:42:0:0:0";
            // 
            // rbHour
            // 
            this.rbHour.AutoSize = true;
            this.rbHour.Checked = true;
            this.rbHour.Location = new System.Drawing.Point(97, 11);
            this.rbHour.Name = "rbHour";
            this.rbHour.Size = new System.Drawing.Size(113, 21);
            this.rbHour.TabIndex = 11;
            this.rbHour.TabStop = true;
            this.rbHour.Tag = "0:0:97:11:0";
            this.rbHour.Text = "Query by hour";
            this.rbHour.UseVisualStyleBackColor = true;
            this.rbHour.CheckedChanged += new System.EventHandler(this.rbHour_CheckedChanged);
            // 
            // rbMonth
            // 
            this.rbMonth.AutoSize = true;
            this.rbMonth.Location = new System.Drawing.Point(431, 11);
            this.rbMonth.Name = "rbMonth";
            this.rbMonth.Size = new System.Drawing.Size(123, 21);
            this.rbMonth.TabIndex = 13;
            this.rbMonth.Tag = "0:0:431:11:0";
            this.rbMonth.Text = "Query by month";
            this.rbMonth.UseVisualStyleBackColor = true;
            this.rbMonth.CheckedChanged += new System.EventHandler(this.rbHour_CheckedChanged);
            // 
            // rbDay
            // 
            this.rbDay.AutoSize = true;
            this.rbDay.Location = new System.Drawing.Point(267, 11);
            this.rbDay.Name = "rbDay";
            this.rbDay.Size = new System.Drawing.Size(107, 21);
            this.rbDay.TabIndex = 12;
            this.rbDay.Tag = "0:0:267:11:0";
            this.rbDay.Text = "Query by day";
            this.rbDay.UseVisualStyleBackColor = true;
            this.rbDay.CheckedChanged += new System.EventHandler(this.rbHour_CheckedChanged);
            // 
            // lbQueryWay
            // 
            this.lbQueryWay.AutoSize = true;
            this.lbQueryWay.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbQueryWay.Location = new System.Drawing.Point(12, 12);
            this.lbQueryWay.Name = "lbQueryWay";
            this.lbQueryWay.Size = new System.Drawing.Size(78, 17);
            this.lbQueryWay.TabIndex = 10;
            this.lbQueryWay.Tag = "0:0:12:12:0";
            this.lbQueryWay.Text = "Query ways:";
            // 
            // tabStatus
            // 
            this.tabStatus.Controls.Add(this.pnlStatus);
            this.tabStatus.IsCloseable = true;
            this.tabStatus.Name = "tabStatus";
            this.tabStatus.Tag = "0:0:0:0:0";
            this.tabStatus.Text = "Status";
            this.tabStatus.ToolTipText = "Status";
            // 
            // pnlStatus
            // 
            this.pnlStatus.BackColor = System.Drawing.Color.Transparent;
            this.pnlStatus.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlStatus.BorderVisiable = false;
            this.pnlStatus.Controls.Add(this.btnRefresh2);
            this.pnlStatus.Controls.Add(this.btnRefresh1);
            this.pnlStatus.Controls.Add(this.lbPulse4);
            this.pnlStatus.Controls.Add(this.lbPchn4);
            this.pnlStatus.Controls.Add(this.lbPulse3);
            this.pnlStatus.Controls.Add(this.lbPulse2);
            this.pnlStatus.Controls.Add(this.lbPulse1);
            this.pnlStatus.Controls.Add(this.lbPulseStatus);
            this.pnlStatus.Controls.Add(this.lbPchn3);
            this.pnlStatus.Controls.Add(this.lbPchn2);
            this.pnlStatus.Controls.Add(this.lbPchn1);
            this.pnlStatus.Controls.Add(this.lblWqd);
            this.pnlStatus.Controls.Add(this.lblPd);
            this.pnlStatus.Controls.Add(this.lblAd);
            this.pnlStatus.Controls.Add(this.lblVd);
            this.pnlStatus.Controls.Add(this.lbChn4);
            this.pnlStatus.Controls.Add(this.lbLine4);
            this.pnlStatus.Controls.Add(this.lblWpc);
            this.pnlStatus.Controls.Add(this.lblWpb);
            this.pnlStatus.Controls.Add(this.lblWpa);
            this.pnlStatus.Controls.Add(this.lbDegress);
            this.pnlStatus.Controls.Add(this.lbLine3);
            this.pnlStatus.Controls.Add(this.lblPc);
            this.pnlStatus.Controls.Add(this.lblPb);
            this.pnlStatus.Controls.Add(this.lblPa);
            this.pnlStatus.Controls.Add(this.lbP);
            this.pnlStatus.Controls.Add(this.lblAc);
            this.pnlStatus.Controls.Add(this.lblAb);
            this.pnlStatus.Controls.Add(this.lblAa);
            this.pnlStatus.Controls.Add(this.lbA);
            this.pnlStatus.Controls.Add(this.lbLine2);
            this.pnlStatus.Controls.Add(this.lblVc);
            this.pnlStatus.Controls.Add(this.lblVb);
            this.pnlStatus.Controls.Add(this.lblVa);
            this.pnlStatus.Controls.Add(this.lbV);
            this.pnlStatus.Controls.Add(this.lbChn3);
            this.pnlStatus.Controls.Add(this.lbChn2);
            this.pnlStatus.Controls.Add(this.lbChn1);
            this.pnlStatus.Controls.Add(this.lbLine1);
            this.pnlStatus.CornerRadius = 1;
            this.pnlStatus.Image = null;
            this.pnlStatus.Location = new System.Drawing.Point(24, 31);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.PathColor = System.Drawing.Color.White;
            this.pnlStatus.Size = new System.Drawing.Size(1000, 349);
            this.pnlStatus.TabIndex = 3;
            this.pnlStatus.Tag = "0:0:12:78:0";
            this.pnlStatus.LocationChanged += new System.EventHandler(this.pnlStatus_LocationChanged);
            // 
            // btnRefresh2
            // 
            this.btnRefresh2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnRefresh2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnRefresh2.BorderVisiable = false;
            this.btnRefresh2.CornerRadius = 2;
            this.btnRefresh2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh2.ForeColor = System.Drawing.Color.White;
            this.btnRefresh2.ImageAndTextDistance = 5;
            this.btnRefresh2.IRDeviceKeyID = 0;
            this.btnRefresh2.isDrawImageWhenMouseDown = true;
            this.btnRefresh2.isShowMouseEnterColor = true;
            this.btnRefresh2.Location = new System.Drawing.Point(872, 256);
            this.btnRefresh2.Name = "btnRefresh2";
            this.btnRefresh2.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnRefresh2.Size = new System.Drawing.Size(72, 24);
            this.btnRefresh2.TabIndex = 103;
            this.btnRefresh2.Tag = "72:24:872:256:0";
            this.btnRefresh2.Text = "Refresh";
            this.btnRefresh2.Click += new System.EventHandler(this.btnRefresh2_Click);
            // 
            // btnRefresh1
            // 
            this.btnRefresh1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnRefresh1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnRefresh1.BorderVisiable = false;
            this.btnRefresh1.CornerRadius = 2;
            this.btnRefresh1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh1.ForeColor = System.Drawing.Color.White;
            this.btnRefresh1.ImageAndTextDistance = 5;
            this.btnRefresh1.IRDeviceKeyID = 0;
            this.btnRefresh1.isDrawImageWhenMouseDown = true;
            this.btnRefresh1.isShowMouseEnterColor = true;
            this.btnRefresh1.Location = new System.Drawing.Point(872, 171);
            this.btnRefresh1.Name = "btnRefresh1";
            this.btnRefresh1.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnRefresh1.Size = new System.Drawing.Size(72, 24);
            this.btnRefresh1.TabIndex = 102;
            this.btnRefresh1.Tag = "72:24:872:171:0";
            this.btnRefresh1.Text = "Refresh";
            this.btnRefresh1.Click += new System.EventHandler(this.btnRefresh1_Click);
            // 
            // lbPulse4
            // 
            this.lbPulse4.AutoSize = true;
            this.lbPulse4.ForeColor = System.Drawing.Color.Blue;
            this.lbPulse4.Location = new System.Drawing.Point(701, 263);
            this.lbPulse4.Name = "lbPulse4";
            this.lbPulse4.Size = new System.Drawing.Size(24, 17);
            this.lbPulse4.TabIndex = 101;
            this.lbPulse4.Tag = "0:0:701:263:0";
            this.lbPulse4.Text = "CC";
            // 
            // lbPchn4
            // 
            this.lbPchn4.AutoSize = true;
            this.lbPchn4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbPchn4.Location = new System.Drawing.Point(685, 229);
            this.lbPchn4.Name = "lbPchn4";
            this.lbPchn4.Size = new System.Drawing.Size(88, 19);
            this.lbPchn4.TabIndex = 100;
            this.lbPchn4.Tag = "0:0:685:230:0";
            this.lbPchn4.Text = "Channel 4:";
            // 
            // lbPulse3
            // 
            this.lbPulse3.AutoSize = true;
            this.lbPulse3.ForeColor = System.Drawing.Color.Blue;
            this.lbPulse3.Location = new System.Drawing.Point(570, 263);
            this.lbPulse3.Name = "lbPulse3";
            this.lbPulse3.Size = new System.Drawing.Size(24, 17);
            this.lbPulse3.TabIndex = 99;
            this.lbPulse3.Tag = "0:0:569:263:0";
            this.lbPulse3.Text = "CC";
            // 
            // lbPulse2
            // 
            this.lbPulse2.AutoSize = true;
            this.lbPulse2.ForeColor = System.Drawing.Color.Blue;
            this.lbPulse2.Location = new System.Drawing.Point(428, 263);
            this.lbPulse2.Name = "lbPulse2";
            this.lbPulse2.Size = new System.Drawing.Size(24, 17);
            this.lbPulse2.TabIndex = 98;
            this.lbPulse2.Tag = "0:0:427:263:0";
            this.lbPulse2.Text = "BB";
            // 
            // lbPulse1
            // 
            this.lbPulse1.AutoSize = true;
            this.lbPulse1.ForeColor = System.Drawing.Color.Blue;
            this.lbPulse1.Location = new System.Drawing.Point(286, 263);
            this.lbPulse1.Name = "lbPulse1";
            this.lbPulse1.Size = new System.Drawing.Size(24, 17);
            this.lbPulse1.TabIndex = 97;
            this.lbPulse1.Tag = "0:0:285:263:0";
            this.lbPulse1.Text = "AA";
            // 
            // lbPulseStatus
            // 
            this.lbPulseStatus.AutoSize = true;
            this.lbPulseStatus.ForeColor = System.Drawing.Color.Green;
            this.lbPulseStatus.Location = new System.Drawing.Point(21, 263);
            this.lbPulseStatus.Name = "lbPulseStatus";
            this.lbPulseStatus.Size = new System.Drawing.Size(38, 17);
            this.lbPulseStatus.TabIndex = 96;
            this.lbPulseStatus.Tag = "0:0:20:263:0";
            this.lbPulseStatus.Text = "Pulse";
            // 
            // lbPchn3
            // 
            this.lbPchn3.AutoSize = true;
            this.lbPchn3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbPchn3.Location = new System.Drawing.Point(553, 230);
            this.lbPchn3.Name = "lbPchn3";
            this.lbPchn3.Size = new System.Drawing.Size(88, 19);
            this.lbPchn3.TabIndex = 95;
            this.lbPchn3.Tag = "0:0:553:230:0";
            this.lbPchn3.Text = "Channel 3:";
            // 
            // lbPchn2
            // 
            this.lbPchn2.AutoSize = true;
            this.lbPchn2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbPchn2.Location = new System.Drawing.Point(412, 230);
            this.lbPchn2.Name = "lbPchn2";
            this.lbPchn2.Size = new System.Drawing.Size(88, 19);
            this.lbPchn2.TabIndex = 94;
            this.lbPchn2.Tag = "0:0:412:230:0";
            this.lbPchn2.Text = "Channel 2:";
            // 
            // lbPchn1
            // 
            this.lbPchn1.AutoSize = true;
            this.lbPchn1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbPchn1.Location = new System.Drawing.Point(269, 230);
            this.lbPchn1.Name = "lbPchn1";
            this.lbPchn1.Size = new System.Drawing.Size(88, 19);
            this.lbPchn1.TabIndex = 93;
            this.lbPchn1.Tag = "0:0:269:230:0";
            this.lbPchn1.Text = "Channel 1:";
            // 
            // lblWqd
            // 
            this.lblWqd.AutoSize = true;
            this.lblWqd.ForeColor = System.Drawing.Color.Blue;
            this.lblWqd.Location = new System.Drawing.Point(701, 178);
            this.lblWqd.Name = "lblWqd";
            this.lblWqd.Size = new System.Drawing.Size(24, 17);
            this.lblWqd.TabIndex = 92;
            this.lblWqd.Tag = "0:0:701:178:0";
            this.lblWqd.Text = "CC";
            // 
            // lblPd
            // 
            this.lblPd.AutoSize = true;
            this.lblPd.ForeColor = System.Drawing.Color.Blue;
            this.lblPd.Location = new System.Drawing.Point(701, 143);
            this.lblPd.Name = "lblPd";
            this.lblPd.Size = new System.Drawing.Size(24, 17);
            this.lblPd.TabIndex = 91;
            this.lblPd.Tag = "0:0:701:143:0";
            this.lblPd.Text = "CC";
            // 
            // lblAd
            // 
            this.lblAd.AutoSize = true;
            this.lblAd.ForeColor = System.Drawing.Color.Blue;
            this.lblAd.Location = new System.Drawing.Point(701, 110);
            this.lblAd.Name = "lblAd";
            this.lblAd.Size = new System.Drawing.Size(24, 17);
            this.lblAd.TabIndex = 90;
            this.lblAd.Tag = "0:0:701:110:0";
            this.lblAd.Text = "CC";
            // 
            // lblVd
            // 
            this.lblVd.AutoSize = true;
            this.lblVd.ForeColor = System.Drawing.Color.Blue;
            this.lblVd.Location = new System.Drawing.Point(701, 76);
            this.lblVd.Name = "lblVd";
            this.lblVd.Size = new System.Drawing.Size(24, 17);
            this.lblVd.TabIndex = 89;
            this.lblVd.Tag = "0:0:701:77:0";
            this.lblVd.Text = "CC";
            // 
            // lbChn4
            // 
            this.lbChn4.AutoSize = true;
            this.lbChn4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbChn4.Location = new System.Drawing.Point(685, 19);
            this.lbChn4.Name = "lbChn4";
            this.lbChn4.Size = new System.Drawing.Size(88, 19);
            this.lbChn4.TabIndex = 88;
            this.lbChn4.Tag = "0:0:685:20:0";
            this.lbChn4.Text = "Channel 4:";
            // 
            // lbLine4
            // 
            this.lbLine4.ForeColor = System.Drawing.Color.Purple;
            this.lbLine4.Location = new System.Drawing.Point(10, 199);
            this.lbLine4.Name = "lbLine4";
            this.lbLine4.Size = new System.Drawing.Size(760, 17);
            this.lbLine4.TabIndex = 87;
            this.lbLine4.Tag = "0:0:10:199:0";
            this.lbLine4.Text = resources.GetString("lbLine4.Text");
            // 
            // lblWpc
            // 
            this.lblWpc.AutoSize = true;
            this.lblWpc.ForeColor = System.Drawing.Color.Blue;
            this.lblWpc.Location = new System.Drawing.Point(569, 178);
            this.lblWpc.Name = "lblWpc";
            this.lblWpc.Size = new System.Drawing.Size(24, 17);
            this.lblWpc.TabIndex = 85;
            this.lblWpc.Tag = "0:0:569:178:0";
            this.lblWpc.Text = "CC";
            // 
            // lblWpb
            // 
            this.lblWpb.AutoSize = true;
            this.lblWpb.ForeColor = System.Drawing.Color.Blue;
            this.lblWpb.Location = new System.Drawing.Point(427, 178);
            this.lblWpb.Name = "lblWpb";
            this.lblWpb.Size = new System.Drawing.Size(24, 17);
            this.lblWpb.TabIndex = 84;
            this.lblWpb.Tag = "0:0:427:178:0";
            this.lblWpb.Text = "BB";
            // 
            // lblWpa
            // 
            this.lblWpa.AutoSize = true;
            this.lblWpa.ForeColor = System.Drawing.Color.Blue;
            this.lblWpa.Location = new System.Drawing.Point(285, 178);
            this.lblWpa.Name = "lblWpa";
            this.lblWpa.Size = new System.Drawing.Size(24, 17);
            this.lblWpa.TabIndex = 83;
            this.lblWpa.Tag = "0:0:285:178:0";
            this.lblWpa.Text = "AA";
            // 
            // lbDegress
            // 
            this.lbDegress.AutoSize = true;
            this.lbDegress.ForeColor = System.Drawing.Color.Green;
            this.lbDegress.Location = new System.Drawing.Point(19, 178);
            this.lbDegress.Name = "lbDegress";
            this.lbDegress.Size = new System.Drawing.Size(186, 17);
            this.lbDegress.TabIndex = 82;
            this.lbDegress.Tag = "0:0:20:178:0";
            this.lbDegress.Text = "Active electricity degree(KW.H)";
            // 
            // lbLine3
            // 
            this.lbLine3.ForeColor = System.Drawing.Color.Purple;
            this.lbLine3.Location = new System.Drawing.Point(10, 160);
            this.lbLine3.Name = "lbLine3";
            this.lbLine3.Size = new System.Drawing.Size(760, 17);
            this.lbLine3.TabIndex = 86;
            this.lbLine3.Tag = "0:0:10:160:0";
            this.lbLine3.Text = resources.GetString("lbLine3.Text");
            // 
            // lblPc
            // 
            this.lblPc.AutoSize = true;
            this.lblPc.ForeColor = System.Drawing.Color.Blue;
            this.lblPc.Location = new System.Drawing.Point(569, 143);
            this.lblPc.Name = "lblPc";
            this.lblPc.Size = new System.Drawing.Size(24, 17);
            this.lblPc.TabIndex = 81;
            this.lblPc.Tag = "0:0:569:143:0";
            this.lblPc.Text = "CC";
            // 
            // lblPb
            // 
            this.lblPb.AutoSize = true;
            this.lblPb.ForeColor = System.Drawing.Color.Blue;
            this.lblPb.Location = new System.Drawing.Point(427, 143);
            this.lblPb.Name = "lblPb";
            this.lblPb.Size = new System.Drawing.Size(24, 17);
            this.lblPb.TabIndex = 80;
            this.lblPb.Tag = "0:0:427:143:0";
            this.lblPb.Text = "BB";
            // 
            // lblPa
            // 
            this.lblPa.AutoSize = true;
            this.lblPa.ForeColor = System.Drawing.Color.Blue;
            this.lblPa.Location = new System.Drawing.Point(285, 143);
            this.lblPa.Name = "lblPa";
            this.lblPa.Size = new System.Drawing.Size(24, 17);
            this.lblPa.TabIndex = 79;
            this.lblPa.Tag = "0:0:285:143:0";
            this.lblPa.Text = "AA";
            // 
            // lbP
            // 
            this.lbP.AutoSize = true;
            this.lbP.ForeColor = System.Drawing.Color.Green;
            this.lbP.Location = new System.Drawing.Point(19, 143);
            this.lbP.Name = "lbP";
            this.lbP.Size = new System.Drawing.Size(111, 17);
            this.lbP.TabIndex = 78;
            this.lbP.Tag = "0:0:20:143:0";
            this.lbP.Text = "Active power(KW)";
            // 
            // lblAc
            // 
            this.lblAc.AutoSize = true;
            this.lblAc.ForeColor = System.Drawing.Color.Blue;
            this.lblAc.Location = new System.Drawing.Point(569, 110);
            this.lblAc.Name = "lblAc";
            this.lblAc.Size = new System.Drawing.Size(24, 17);
            this.lblAc.TabIndex = 76;
            this.lblAc.Tag = "0:0:569:110:0";
            this.lblAc.Text = "CC";
            // 
            // lblAb
            // 
            this.lblAb.AutoSize = true;
            this.lblAb.ForeColor = System.Drawing.Color.Blue;
            this.lblAb.Location = new System.Drawing.Point(427, 110);
            this.lblAb.Name = "lblAb";
            this.lblAb.Size = new System.Drawing.Size(24, 17);
            this.lblAb.TabIndex = 75;
            this.lblAb.Tag = "0:0:427:110:0";
            this.lblAb.Text = "BB";
            // 
            // lblAa
            // 
            this.lblAa.AutoSize = true;
            this.lblAa.ForeColor = System.Drawing.Color.Blue;
            this.lblAa.Location = new System.Drawing.Point(285, 110);
            this.lblAa.Name = "lblAa";
            this.lblAa.Size = new System.Drawing.Size(24, 17);
            this.lblAa.TabIndex = 74;
            this.lblAa.Tag = "0:0:285:110:0";
            this.lblAa.Text = "AA";
            // 
            // lbA
            // 
            this.lbA.AutoSize = true;
            this.lbA.ForeColor = System.Drawing.Color.Green;
            this.lbA.Location = new System.Drawing.Point(19, 110);
            this.lbA.Name = "lbA";
            this.lbA.Size = new System.Drawing.Size(67, 17);
            this.lbA.TabIndex = 73;
            this.lbA.Tag = "0:0:20:110:0";
            this.lbA.Text = "Current(A)";
            // 
            // lbLine2
            // 
            this.lbLine2.ForeColor = System.Drawing.Color.Purple;
            this.lbLine2.Location = new System.Drawing.Point(10, 127);
            this.lbLine2.Name = "lbLine2";
            this.lbLine2.Size = new System.Drawing.Size(760, 17);
            this.lbLine2.TabIndex = 77;
            this.lbLine2.Tag = "0:0:10:127:0";
            this.lbLine2.Text = resources.GetString("lbLine2.Text");
            // 
            // lblVc
            // 
            this.lblVc.AutoSize = true;
            this.lblVc.ForeColor = System.Drawing.Color.Blue;
            this.lblVc.Location = new System.Drawing.Point(569, 77);
            this.lblVc.Name = "lblVc";
            this.lblVc.Size = new System.Drawing.Size(24, 17);
            this.lblVc.TabIndex = 71;
            this.lblVc.Tag = "0:0:569:77:0";
            this.lblVc.Text = "CC";
            // 
            // lblVb
            // 
            this.lblVb.AutoSize = true;
            this.lblVb.ForeColor = System.Drawing.Color.Blue;
            this.lblVb.Location = new System.Drawing.Point(427, 77);
            this.lblVb.Name = "lblVb";
            this.lblVb.Size = new System.Drawing.Size(24, 17);
            this.lblVb.TabIndex = 70;
            this.lblVb.Tag = "0:0:427:77:0";
            this.lblVb.Text = "BB";
            // 
            // lblVa
            // 
            this.lblVa.AutoSize = true;
            this.lblVa.ForeColor = System.Drawing.Color.Blue;
            this.lblVa.Location = new System.Drawing.Point(285, 77);
            this.lblVa.Name = "lblVa";
            this.lblVa.Size = new System.Drawing.Size(24, 17);
            this.lblVa.TabIndex = 69;
            this.lblVa.Tag = "0:0:285:77:0";
            this.lblVa.Text = "AA";
            // 
            // lbV
            // 
            this.lbV.AutoSize = true;
            this.lbV.ForeColor = System.Drawing.Color.Green;
            this.lbV.Location = new System.Drawing.Point(20, 77);
            this.lbV.Name = "lbV";
            this.lbV.Size = new System.Drawing.Size(69, 17);
            this.lbV.TabIndex = 68;
            this.lbV.Tag = "0:0:20:77:0";
            this.lbV.Text = "Voltage(V)";
            // 
            // lbChn3
            // 
            this.lbChn3.AutoSize = true;
            this.lbChn3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbChn3.Location = new System.Drawing.Point(553, 20);
            this.lbChn3.Name = "lbChn3";
            this.lbChn3.Size = new System.Drawing.Size(88, 19);
            this.lbChn3.TabIndex = 67;
            this.lbChn3.Tag = "0:0:553:20:0";
            this.lbChn3.Text = "Channel 3:";
            // 
            // lbChn2
            // 
            this.lbChn2.AutoSize = true;
            this.lbChn2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbChn2.Location = new System.Drawing.Point(412, 20);
            this.lbChn2.Name = "lbChn2";
            this.lbChn2.Size = new System.Drawing.Size(88, 19);
            this.lbChn2.TabIndex = 66;
            this.lbChn2.Tag = "0:0:412:20:0";
            this.lbChn2.Text = "Channel 2:";
            // 
            // lbChn1
            // 
            this.lbChn1.AutoSize = true;
            this.lbChn1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbChn1.Location = new System.Drawing.Point(269, 20);
            this.lbChn1.Name = "lbChn1";
            this.lbChn1.Size = new System.Drawing.Size(88, 19);
            this.lbChn1.TabIndex = 65;
            this.lbChn1.Tag = "0:0:269:20:0";
            this.lbChn1.Text = "Channel 1:";
            // 
            // lbLine1
            // 
            this.lbLine1.ForeColor = System.Drawing.Color.Purple;
            this.lbLine1.Location = new System.Drawing.Point(10, 94);
            this.lbLine1.Name = "lbLine1";
            this.lbLine1.Size = new System.Drawing.Size(760, 17);
            this.lbLine1.TabIndex = 72;
            this.lbLine1.Tag = "0:0:10:94:0";
            this.lbLine1.Text = resources.GetString("lbLine1.Text");
            // 
            // UserEnergyControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tabConfig);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.MinimumSize = new System.Drawing.Size(1304, 0);
            this.Name = "UserEnergyControl";
            this.Size = new System.Drawing.Size(1304, 508);
            this.Tag = "0:0:0:0:0";
            this.Load += new System.EventHandler(this.UserDimmerControl_Load);
            this.SizeChanged += new System.EventHandler(this.UserCurtainControl_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.tabConfig)).EndInit();
            this.tabConfig.ResumeLayout(false);
            this.tabBasic.ResumeLayout(false);
            this.tabLocal.ResumeLayout(false);
            this.pnlLocalTarget.ResumeLayout(false);
            this.pnlLocalTarget.PerformLayout();
            this.pnlAlaram.ResumeLayout(false);
            this.pnlAlaram.PerformLayout();
            this.pnlLocal.ResumeLayout(false);
            this.pnlLocal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLocal)).EndInit();
            this.tabModbus.ResumeLayout(false);
            this.pnlModbusTarget.ResumeLayout(false);
            this.pnlModbusTarget.PerformLayout();
            this.pnlModbusAlarm.ResumeLayout(false);
            this.pnlModbusAlarm.PerformLayout();
            this.pnlModbus.ResumeLayout(false);
            this.pnlModbus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvModbus)).EndInit();
            this.tabPulse.ResumeLayout(false);
            this.pnlPulse.ResumeLayout(false);
            this.pnlPulse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPulse)).EndInit();
            this.tabHistory.ResumeLayout(false);
            this.pnlHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).EndInit();
            this.pnlQueryTime.ResumeLayout(false);
            this.pnlQueryTime.PerformLayout();
            this.userPaintPanel1.ResumeLayout(false);
            this.userPaintPanel1.PerformLayout();
            this.pnlQueryChannel.ResumeLayout(false);
            this.pnlQueryChannel.PerformLayout();
            this.pnlQueryWay.ResumeLayout(false);
            this.pnlQueryWay.PerformLayout();
            this.tabStatus.ResumeLayout(false);
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
