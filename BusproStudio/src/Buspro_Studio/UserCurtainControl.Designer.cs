namespace Buspro_Studio
{
    public partial class UserCurtainControl
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabConfig = new NeoTabControlLibrary.NeoTabWindow();
            this.tabBasic = new NeoTabControlLibrary.NeoTabPage();
            this.lbOtherSettingLabel = new System.Windows.Forms.Label();
            this.pnlCurtainControlNewUI = new CommonUserControl.CustomRoundPathPanel();
            this.btnDownFineNewUI = new CommonUserControl.CustomButton();
            this.btnUpFineNewUI = new CommonUserControl.CustomButton();
            this.label16 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btnDeleteAllLimitNewUI = new CommonUserControl.CustomButton();
            this.btnSetCloseLimitNewUI = new CommonUserControl.CustomButton();
            this.btnSetOpenLimitNewUI = new CommonUserControl.CustomButton();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.btnTestAngleNewUI = new CommonUserControl.CustomButton();
            this.numNewAngle = new IPAddressControlLib.NumberUpDown();
            this.rbGroupTest = new CommonUserControl.CustomRadioButton();
            this.rbMotorTest = new CommonUserControl.CustomRadioButton();
            this.btnJogOffNewUI = new CommonUserControl.CustomButton();
            this.btnJogOnNewUI = new CommonUserControl.CustomButton();
            this.btnTestTravelNewUI = new CommonUserControl.CustomButton();
            this.numNewPercent = new IPAddressControlLib.NumberUpDown();
            this.lbCurrentValueNewUI = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.btnRefreshNewUI = new CommonUserControl.CustomButton();
            this.btnCloseNewUI = new CommonUserControl.CustomButton();
            this.btnStopNewUI = new CommonUserControl.CustomButton();
            this.btnOpenNewUI = new CommonUserControl.CustomButton();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.pnlOtherSetting = new CommonUserControl.CustomRoundPathPanel();
            this.customRoundPathPanel7 = new CommonUserControl.CustomRoundPathPanel();
            this.cbFireLockSetting = new CommonUserControl.ImageCombo();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.customRoundPathPanel6 = new CommonUserControl.CustomRoundPathPanel();
            this.label12 = new System.Windows.Forms.Label();
            this.btnClearRemoteControlChannel = new CommonUserControl.CustomButton();
            this.btnEnterCodeLearningMode = new CommonUserControl.CustomButton();
            this.cbControlObjectOfRemoteControl = new CommonUserControl.ImageCombo();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.customRoundPathPanel5 = new CommonUserControl.CustomRoundPathPanel();
            this.cbControlObjectOfDrycontact = new CommonUserControl.ImageCombo();
            this.label13 = new System.Windows.Forms.Label();
            this.cbControlModeOfDryContact = new CommonUserControl.ImageCombo();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.PTest = new CommonUserControl.CustomRoundPathPanel();
            this.btnDelAllLimit = new CommonUserControl.CustomButton();
            this.btnClearLowerLimit = new CommonUserControl.CustomButton();
            this.btnClearUpperLimit = new CommonUserControl.CustomButton();
            this.lbCloseValue = new System.Windows.Forms.Label();
            this.lbOpenValue = new System.Windows.Forms.Label();
            this.lbHint2 = new System.Windows.Forms.Label();
            this.lbHint1 = new System.Windows.Forms.Label();
            this.chbClose = new CommonUserControl.CustomButton();
            this.chbOpen = new CommonUserControl.CustomButton();
            this.lbOpen = new System.Windows.Forms.Label();
            this.lbClose = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbCodeLearningMode = new System.Windows.Forms.Label();
            this.btnReadRemoteControl = new CommonUserControl.CustomButton();
            this.btnClearRemoteControl = new CommonUserControl.CustomButton();
            this.btnExitCodeLearing = new CommonUserControl.CustomButton();
            this.btnEnterCodeLearning = new CommonUserControl.CustomButton();
            this.lbAngel = new System.Windows.Forms.Label();
            this.lbPercent = new System.Windows.Forms.Label();
            this.btnTestAngle = new CommonUserControl.CustomButton();
            this.numAngle = new IPAddressControlLib.NumberUpDown();
            this.rbGroupControl = new CommonUserControl.CustomRadioButton();
            this.rbSingleControl = new CommonUserControl.CustomRadioButton();
            this.cbInchingoff = new CommonUserControl.CustomButton();
            this.cbInchingon = new CommonUserControl.CustomButton();
            this.btnTest = new CommonUserControl.CustomButton();
            this.numPercent = new IPAddressControlLib.NumberUpDown();
            this.lbCurrentLenValue = new System.Windows.Forms.Label();
            this.lbTotalLengthValue = new System.Windows.Forms.Label();
            this.btnRefresh = new CommonUserControl.CustomButton();
            this.btnClose = new CommonUserControl.CustomButton();
            this.btnStop = new CommonUserControl.CustomButton();
            this.btnOpen = new CommonUserControl.CustomButton();
            this.btnDown2 = new CommonUserControl.CustomButton();
            this.btnUp2 = new CommonUserControl.CustomButton();
            this.btnDown1 = new CommonUserControl.CustomButton();
            this.btnUp1 = new CommonUserControl.CustomButton();
            this.lbTest1 = new System.Windows.Forms.Label();
            this.lbCurrentLen = new System.Windows.Forms.Label();
            this.lbTotalLength = new System.Windows.Forms.Label();
            this.btnRestart = new CommonUserControl.CustomButton();
            this.label1 = new System.Windows.Forms.Label();
            this.P3 = new CommonUserControl.CustomRoundPathPanel();
            this.customRoundPathPanel4 = new CommonUserControl.CustomRoundPathPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.rbMaster4 = new CommonUserControl.CustomRadioButton();
            this.rbSlave4 = new CommonUserControl.CustomRadioButton();
            this.numGroupID4 = new IPAddressControlLib.NumberUpDown();
            this.customRoundPathPanel3 = new CommonUserControl.CustomRoundPathPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.rbMaster3 = new CommonUserControl.CustomRadioButton();
            this.rbSlave3 = new CommonUserControl.CustomRadioButton();
            this.numGroupID3 = new IPAddressControlLib.NumberUpDown();
            this.customRoundPathPanel2 = new CommonUserControl.CustomRoundPathPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.rbMaster2 = new CommonUserControl.CustomRadioButton();
            this.rbSlave2 = new CommonUserControl.CustomRadioButton();
            this.numGroupID2 = new IPAddressControlLib.NumberUpDown();
            this.customRoundPathPanel1 = new CommonUserControl.CustomRoundPathPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.rbMaster1 = new CommonUserControl.CustomRadioButton();
            this.rbSlave1 = new CommonUserControl.CustomRadioButton();
            this.numGroupID1 = new IPAddressControlLib.NumberUpDown();
            this.btnStopMode = new CommonUserControl.CustomButton();
            this.lb = new System.Windows.Forms.Label();
            this.P2 = new CommonUserControl.CustomRoundPathPanel();
            this.lbTest = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tabConfig)).BeginInit();
            this.tabConfig.SuspendLayout();
            this.tabBasic.SuspendLayout();
            this.pnlCurtainControlNewUI.SuspendLayout();
            this.pnlOtherSetting.SuspendLayout();
            this.customRoundPathPanel7.SuspendLayout();
            this.customRoundPathPanel6.SuspendLayout();
            this.customRoundPathPanel5.SuspendLayout();
            this.PTest.SuspendLayout();
            this.P3.SuspendLayout();
            this.customRoundPathPanel4.SuspendLayout();
            this.customRoundPathPanel3.SuspendLayout();
            this.customRoundPathPanel2.SuspendLayout();
            this.customRoundPathPanel1.SuspendLayout();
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
            this.tabConfig.Size = new System.Drawing.Size(1723, 945);
            this.tabConfig.TabIndex = 1;
            this.tabConfig.Tag = "0:0:0:0:12:0";
            this.tabConfig.TitleHeight = 26;
            // 
            // tabBasic
            // 
            this.tabBasic.Controls.Add(this.lbOtherSettingLabel);
            this.tabBasic.Controls.Add(this.pnlCurtainControlNewUI);
            this.tabBasic.Controls.Add(this.pnlOtherSetting);
            this.tabBasic.Controls.Add(this.PTest);
            this.tabBasic.Controls.Add(this.btnRestart);
            this.tabBasic.Controls.Add(this.label1);
            this.tabBasic.Controls.Add(this.P3);
            this.tabBasic.Controls.Add(this.btnStopMode);
            this.tabBasic.Controls.Add(this.lb);
            this.tabBasic.Controls.Add(this.P2);
            this.tabBasic.Controls.Add(this.lbTest);
            this.tabBasic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tabBasic.IsCloseable = true;
            this.tabBasic.Name = "tabBasic";
            this.tabBasic.Tag = "0:0:0:0:12";
            this.tabBasic.Text = "Channel setting";
            this.tabBasic.ToolTipText = "Channel setting";
            // 
            // lbOtherSettingLabel
            // 
            this.lbOtherSettingLabel.AutoSize = true;
            this.lbOtherSettingLabel.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbOtherSettingLabel.Location = new System.Drawing.Point(815, 367);
            this.lbOtherSettingLabel.Name = "lbOtherSettingLabel";
            this.lbOtherSettingLabel.Size = new System.Drawing.Size(90, 17);
            this.lbOtherSettingLabel.TabIndex = 63;
            this.lbOtherSettingLabel.Tag = "0:0:918:234:0";
            this.lbOtherSettingLabel.Text = "Other setting";
            this.lbOtherSettingLabel.Visible = false;
            // 
            // pnlCurtainControlNewUI
            // 
            this.pnlCurtainControlNewUI.BackColor = System.Drawing.Color.Transparent;
            this.pnlCurtainControlNewUI.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlCurtainControlNewUI.BorderVisiable = false;
            this.pnlCurtainControlNewUI.Controls.Add(this.btnDownFineNewUI);
            this.pnlCurtainControlNewUI.Controls.Add(this.btnUpFineNewUI);
            this.pnlCurtainControlNewUI.Controls.Add(this.label16);
            this.pnlCurtainControlNewUI.Controls.Add(this.label10);
            this.pnlCurtainControlNewUI.Controls.Add(this.btnDeleteAllLimitNewUI);
            this.pnlCurtainControlNewUI.Controls.Add(this.btnSetCloseLimitNewUI);
            this.pnlCurtainControlNewUI.Controls.Add(this.btnSetOpenLimitNewUI);
            this.pnlCurtainControlNewUI.Controls.Add(this.label19);
            this.pnlCurtainControlNewUI.Controls.Add(this.label20);
            this.pnlCurtainControlNewUI.Controls.Add(this.label24);
            this.pnlCurtainControlNewUI.Controls.Add(this.btnTestAngleNewUI);
            this.pnlCurtainControlNewUI.Controls.Add(this.numNewAngle);
            this.pnlCurtainControlNewUI.Controls.Add(this.rbGroupTest);
            this.pnlCurtainControlNewUI.Controls.Add(this.rbMotorTest);
            this.pnlCurtainControlNewUI.Controls.Add(this.btnJogOffNewUI);
            this.pnlCurtainControlNewUI.Controls.Add(this.btnJogOnNewUI);
            this.pnlCurtainControlNewUI.Controls.Add(this.btnTestTravelNewUI);
            this.pnlCurtainControlNewUI.Controls.Add(this.numNewPercent);
            this.pnlCurtainControlNewUI.Controls.Add(this.lbCurrentValueNewUI);
            this.pnlCurtainControlNewUI.Controls.Add(this.label26);
            this.pnlCurtainControlNewUI.Controls.Add(this.btnRefreshNewUI);
            this.pnlCurtainControlNewUI.Controls.Add(this.btnCloseNewUI);
            this.pnlCurtainControlNewUI.Controls.Add(this.btnStopNewUI);
            this.pnlCurtainControlNewUI.Controls.Add(this.btnOpenNewUI);
            this.pnlCurtainControlNewUI.Controls.Add(this.label27);
            this.pnlCurtainControlNewUI.Controls.Add(this.label28);
            this.pnlCurtainControlNewUI.Controls.Add(this.label29);
            this.pnlCurtainControlNewUI.Controls.Add(this.label18);
            this.pnlCurtainControlNewUI.Controls.Add(this.label17);
            this.pnlCurtainControlNewUI.Image = null;
            this.pnlCurtainControlNewUI.Location = new System.Drawing.Point(296, 3);
            this.pnlCurtainControlNewUI.Name = "pnlCurtainControlNewUI";
            this.pnlCurtainControlNewUI.PathColor = System.Drawing.Color.White;
            this.pnlCurtainControlNewUI.Size = new System.Drawing.Size(602, 438);
            this.pnlCurtainControlNewUI.TabIndex = 62;
            this.pnlCurtainControlNewUI.Tag = "0:450:304:264:0";
            this.pnlCurtainControlNewUI.Visible = false;
            this.pnlCurtainControlNewUI.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlCurtainControlNewUI_Paint);
            // 
            // btnDownFineNewUI
            // 
            this.btnDownFineNewUI.BackColor = System.Drawing.Color.White;
            this.btnDownFineNewUI.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnDownFineNewUI.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDownFineNewUI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownFineNewUI.ImageAndTextDistance = 5;
            this.btnDownFineNewUI.IRDeviceKeyID = 0;
            this.btnDownFineNewUI.isDrawImageWhenMouseDown = false;
            this.btnDownFineNewUI.isShowMouseEnterColor = true;
            this.btnDownFineNewUI.Location = new System.Drawing.Point(321, 258);
            this.btnDownFineNewUI.Name = "btnDownFineNewUI";
            this.btnDownFineNewUI.PathColor = System.Drawing.Color.White;
            this.btnDownFineNewUI.Size = new System.Drawing.Size(173, 24);
            this.btnDownFineNewUI.TabIndex = 111;
            this.btnDownFineNewUI.Tag = "173:24:251:224:0";
            this.btnDownFineNewUI.Text = "Limit down fine adjustment";
            this.btnDownFineNewUI.UseVisualStyleBackColor = false;
            this.btnDownFineNewUI.Click += new System.EventHandler(this.btnDownFineNewUI_Click);
            // 
            // btnUpFineNewUI
            // 
            this.btnUpFineNewUI.BackColor = System.Drawing.Color.White;
            this.btnUpFineNewUI.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnUpFineNewUI.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpFineNewUI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpFineNewUI.ImageAndTextDistance = 5;
            this.btnUpFineNewUI.IRDeviceKeyID = 0;
            this.btnUpFineNewUI.isDrawImageWhenMouseDown = false;
            this.btnUpFineNewUI.isShowMouseEnterColor = true;
            this.btnUpFineNewUI.Location = new System.Drawing.Point(321, 205);
            this.btnUpFineNewUI.Name = "btnUpFineNewUI";
            this.btnUpFineNewUI.PathColor = System.Drawing.Color.White;
            this.btnUpFineNewUI.Size = new System.Drawing.Size(173, 24);
            this.btnUpFineNewUI.TabIndex = 110;
            this.btnUpFineNewUI.Tag = "173:24:251:152:0";
            this.btnUpFineNewUI.Text = "Limit up fine adjustment";
            this.btnUpFineNewUI.UseVisualStyleBackColor = false;
            this.btnUpFineNewUI.Click += new System.EventHandler(this.btnUpFineNewUI_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 12);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(61, 17);
            this.label16.TabIndex = 109;
            this.label16.Tag = "";
            this.label16.Text = "Test type";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(22, 209);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(78, 17);
            this.label10.TabIndex = 108;
            this.label10.Tag = "0:0:12:152:0";
            this.label10.Text = "Limit setting";
            // 
            // btnDeleteAllLimitNewUI
            // 
            this.btnDeleteAllLimitNewUI.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnDeleteAllLimitNewUI.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeleteAllLimitNewUI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteAllLimitNewUI.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnDeleteAllLimitNewUI.ImageAndTextDistance = 5;
            this.btnDeleteAllLimitNewUI.IRDeviceKeyID = 0;
            this.btnDeleteAllLimitNewUI.isDrawImageWhenMouseDown = true;
            this.btnDeleteAllLimitNewUI.isShowMouseEnterColor = true;
            this.btnDeleteAllLimitNewUI.Location = new System.Drawing.Point(124, 327);
            this.btnDeleteAllLimitNewUI.Name = "btnDeleteAllLimitNewUI";
            this.btnDeleteAllLimitNewUI.PathColor = System.Drawing.Color.White;
            this.btnDeleteAllLimitNewUI.Size = new System.Drawing.Size(100, 24);
            this.btnDeleteAllLimitNewUI.TabIndex = 107;
            this.btnDeleteAllLimitNewUI.Tag = "100:24:124:296:0";
            this.btnDeleteAllLimitNewUI.Text = "Delete all limit";
            this.btnDeleteAllLimitNewUI.Click += new System.EventHandler(this.btnDelAllLimit_Click);
            // 
            // btnSetCloseLimitNewUI
            // 
            this.btnSetCloseLimitNewUI.BackColor = System.Drawing.Color.White;
            this.btnSetCloseLimitNewUI.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnSetCloseLimitNewUI.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSetCloseLimitNewUI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetCloseLimitNewUI.ImageAndTextDistance = 5;
            this.btnSetCloseLimitNewUI.IRDeviceKeyID = 0;
            this.btnSetCloseLimitNewUI.isDrawImageWhenMouseDown = false;
            this.btnSetCloseLimitNewUI.isShowMouseEnterColor = true;
            this.btnSetCloseLimitNewUI.Location = new System.Drawing.Point(238, 259);
            this.btnSetCloseLimitNewUI.Name = "btnSetCloseLimitNewUI";
            this.btnSetCloseLimitNewUI.PathColor = System.Drawing.Color.White;
            this.btnSetCloseLimitNewUI.Size = new System.Drawing.Size(72, 24);
            this.btnSetCloseLimitNewUI.TabIndex = 102;
            this.btnSetCloseLimitNewUI.Tag = "72:24:436:224:0";
            this.btnSetCloseLimitNewUI.Text = "Set";
            this.btnSetCloseLimitNewUI.UseVisualStyleBackColor = false;
            this.btnSetCloseLimitNewUI.Click += new System.EventHandler(this.chbClose_Click);
            // 
            // btnSetOpenLimitNewUI
            // 
            this.btnSetOpenLimitNewUI.BackColor = System.Drawing.Color.White;
            this.btnSetOpenLimitNewUI.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnSetOpenLimitNewUI.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSetOpenLimitNewUI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetOpenLimitNewUI.ImageAndTextDistance = 5;
            this.btnSetOpenLimitNewUI.IRDeviceKeyID = 0;
            this.btnSetOpenLimitNewUI.isDrawImageWhenMouseDown = false;
            this.btnSetOpenLimitNewUI.isShowMouseEnterColor = true;
            this.btnSetOpenLimitNewUI.Location = new System.Drawing.Point(238, 205);
            this.btnSetOpenLimitNewUI.Name = "btnSetOpenLimitNewUI";
            this.btnSetOpenLimitNewUI.PathColor = System.Drawing.Color.White;
            this.btnSetOpenLimitNewUI.Size = new System.Drawing.Size(72, 24);
            this.btnSetOpenLimitNewUI.TabIndex = 101;
            this.btnSetOpenLimitNewUI.Tag = "72:24:436:152:0";
            this.btnSetOpenLimitNewUI.Text = "Set";
            this.btnSetOpenLimitNewUI.UseVisualStyleBackColor = false;
            this.btnSetOpenLimitNewUI.Click += new System.EventHandler(this.chbOpen_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(121, 209);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(111, 17);
            this.label19.TabIndex = 98;
            this.label19.Tag = "0:0:124:152:0";
            this.label19.Text = "Open limit setting";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(121, 262);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(111, 17);
            this.label20.TabIndex = 97;
            this.label20.Tag = "0:0:124:224:0";
            this.label20.Text = "Close limit setting";
            this.label20.Click += new System.EventHandler(this.label20_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(20, 140);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(66, 17);
            this.label24.TabIndex = 89;
            this.label24.Tag = "0:0:12:116:0";
            this.label24.Text = "Angle test";
            // 
            // btnTestAngleNewUI
            // 
            this.btnTestAngleNewUI.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnTestAngleNewUI.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTestAngleNewUI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTestAngleNewUI.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnTestAngleNewUI.ImageAndTextDistance = 0;
            this.btnTestAngleNewUI.IRDeviceKeyID = 0;
            this.btnTestAngleNewUI.isDrawImageWhenMouseDown = true;
            this.btnTestAngleNewUI.isShowMouseEnterColor = true;
            this.btnTestAngleNewUI.Location = new System.Drawing.Point(500, 142);
            this.btnTestAngleNewUI.Name = "btnTestAngleNewUI";
            this.btnTestAngleNewUI.PathColor = System.Drawing.Color.White;
            this.btnTestAngleNewUI.Size = new System.Drawing.Size(74, 24);
            this.btnTestAngleNewUI.TabIndex = 88;
            this.btnTestAngleNewUI.Tag = "72:24:498:112:0";
            this.btnTestAngleNewUI.Text = "Test";
            this.btnTestAngleNewUI.Click += new System.EventHandler(this.btnTestAngleNewUI_Click);
            // 
            // numNewAngle
            // 
            this.numNewAngle.AllowInternalTab = false;
            this.numNewAngle.AutoHeight = true;
            this.numNewAngle.BackColor = System.Drawing.SystemColors.Window;
            this.numNewAngle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numNewAngle.IntInterval = ((byte)(1));
            this.numNewAngle.isFloadInput = false;
            this.numNewAngle.isPercentHint = true;
            this.numNewAngle.Location = new System.Drawing.Point(396, 142);
            this.numNewAngle.MaxLength = 3;
            this.numNewAngle.MaxNum = 180F;
            this.numNewAngle.MinNum = 0F;
            this.numNewAngle.Name = "numNewAngle";
            this.numNewAngle.ParameterIndex = 0;
            this.numNewAngle.ReadOnly = false;
            this.numNewAngle.Size = new System.Drawing.Size(98, 26);
            this.numNewAngle.TabIndex = 87;
            this.numNewAngle.Tag = "94:0:388:110:0";
            this.numNewAngle.Text = "0%";
            this.numNewAngle.Value = 0F;
            // 
            // rbGroupTest
            // 
            this.rbGroupTest.AutoSize = true;
            this.rbGroupTest.Location = new System.Drawing.Point(241, 10);
            this.rbGroupTest.Name = "rbGroupTest";
            this.rbGroupTest.Size = new System.Drawing.Size(133, 21);
            this.rbGroupTest.TabIndex = 86;
            this.rbGroupTest.Tag = "";
            this.rbGroupTest.Text = "Group control test";
            this.rbGroupTest.UseVisualStyleBackColor = true;
            this.rbGroupTest.CheckedChanged += new System.EventHandler(this.rbMotorTest_CheckedChanged);
            // 
            // rbMotorTest
            // 
            this.rbMotorTest.AutoSize = true;
            this.rbMotorTest.Checked = true;
            this.rbMotorTest.Location = new System.Drawing.Point(124, 10);
            this.rbMotorTest.Name = "rbMotorTest";
            this.rbMotorTest.Size = new System.Drawing.Size(89, 21);
            this.rbMotorTest.TabIndex = 85;
            this.rbMotorTest.TabStop = true;
            this.rbMotorTest.Tag = "";
            this.rbMotorTest.Text = "Device test";
            this.rbMotorTest.UseVisualStyleBackColor = true;
            this.rbMotorTest.CheckedChanged += new System.EventHandler(this.rbMotorTest_CheckedChanged);
            // 
            // btnJogOffNewUI
            // 
            this.btnJogOffNewUI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnJogOffNewUI.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnJogOffNewUI.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnJogOffNewUI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnJogOffNewUI.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnJogOffNewUI.ImageAndTextDistance = 0;
            this.btnJogOffNewUI.IRDeviceKeyID = 0;
            this.btnJogOffNewUI.isDrawImageWhenMouseDown = true;
            this.btnJogOffNewUI.isShowMouseEnterColor = true;
            this.btnJogOffNewUI.Location = new System.Drawing.Point(236, 142);
            this.btnJogOffNewUI.Name = "btnJogOffNewUI";
            this.btnJogOffNewUI.PathColor = System.Drawing.Color.White;
            this.btnJogOffNewUI.Size = new System.Drawing.Size(74, 27);
            this.btnJogOffNewUI.TabIndex = 74;
            this.btnJogOffNewUI.Tag = "72:24:212:110:0";
            this.btnJogOffNewUI.Text = "Jog off";
            this.btnJogOffNewUI.Click += new System.EventHandler(this.btnJogOffNewUI_Click);
            // 
            // btnJogOnNewUI
            // 
            this.btnJogOnNewUI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnJogOnNewUI.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnJogOnNewUI.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnJogOnNewUI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnJogOnNewUI.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnJogOnNewUI.ImageAndTextDistance = 0;
            this.btnJogOnNewUI.IRDeviceKeyID = 0;
            this.btnJogOnNewUI.isDrawImageWhenMouseDown = true;
            this.btnJogOnNewUI.isShowMouseEnterColor = true;
            this.btnJogOnNewUI.Location = new System.Drawing.Point(145, 143);
            this.btnJogOnNewUI.Name = "btnJogOnNewUI";
            this.btnJogOnNewUI.PathColor = System.Drawing.Color.White;
            this.btnJogOnNewUI.Size = new System.Drawing.Size(74, 27);
            this.btnJogOnNewUI.TabIndex = 73;
            this.btnJogOnNewUI.Tag = "72:24:124:110:0";
            this.btnJogOnNewUI.Text = "Jog on";
            this.btnJogOnNewUI.Click += new System.EventHandler(this.btnJogOnNewUI_Click);
            // 
            // btnTestTravelNewUI
            // 
            this.btnTestTravelNewUI.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnTestTravelNewUI.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTestTravelNewUI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTestTravelNewUI.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnTestTravelNewUI.ImageAndTextDistance = 0;
            this.btnTestTravelNewUI.IRDeviceKeyID = 0;
            this.btnTestTravelNewUI.isDrawImageWhenMouseDown = true;
            this.btnTestTravelNewUI.isShowMouseEnterColor = true;
            this.btnTestTravelNewUI.Location = new System.Drawing.Point(500, 103);
            this.btnTestTravelNewUI.Name = "btnTestTravelNewUI";
            this.btnTestTravelNewUI.PathColor = System.Drawing.Color.White;
            this.btnTestTravelNewUI.Size = new System.Drawing.Size(74, 24);
            this.btnTestTravelNewUI.TabIndex = 72;
            this.btnTestTravelNewUI.Tag = "72:24:498:76:0";
            this.btnTestTravelNewUI.Text = "Test";
            this.btnTestTravelNewUI.Click += new System.EventHandler(this.customButton13_Click);
            // 
            // numNewPercent
            // 
            this.numNewPercent.AllowInternalTab = false;
            this.numNewPercent.AutoHeight = true;
            this.numNewPercent.BackColor = System.Drawing.SystemColors.Window;
            this.numNewPercent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numNewPercent.IntInterval = ((byte)(1));
            this.numNewPercent.isFloadInput = false;
            this.numNewPercent.isPercentHint = true;
            this.numNewPercent.Location = new System.Drawing.Point(396, 103);
            this.numNewPercent.MaxLength = 3;
            this.numNewPercent.MaxNum = 100F;
            this.numNewPercent.MinNum = 0F;
            this.numNewPercent.Name = "numNewPercent";
            this.numNewPercent.ParameterIndex = 0;
            this.numNewPercent.ReadOnly = false;
            this.numNewPercent.Size = new System.Drawing.Size(98, 26);
            this.numNewPercent.TabIndex = 71;
            this.numNewPercent.Tag = "94:0:388:76:0";
            this.numNewPercent.Text = "0%";
            this.numNewPercent.Value = 0F;
            // 
            // lbCurrentValueNewUI
            // 
            this.lbCurrentValueNewUI.AutoSize = true;
            this.lbCurrentValueNewUI.Location = new System.Drawing.Point(142, 60);
            this.lbCurrentValueNewUI.Name = "lbCurrentValueNewUI";
            this.lbCurrentValueNewUI.Size = new System.Drawing.Size(26, 17);
            this.lbCurrentValueNewUI.TabIndex = 68;
            this.lbCurrentValueNewUI.Tag = "0:0:0:44:0";
            this.lbCurrentValueNewUI.Text = "0%";
            this.lbCurrentValueNewUI.SizeChanged += new System.EventHandler(this.lbCurrentValueNewUI_SizeChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(142, 19);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(36, 17);
            this.label26.TabIndex = 67;
            this.label26.Tag = "0:0:0:44:0";
            this.label26.Text = "0 cm";
            this.label26.Visible = false;
            // 
            // btnRefreshNewUI
            // 
            this.btnRefreshNewUI.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnRefreshNewUI.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefreshNewUI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefreshNewUI.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnRefreshNewUI.ImageAndTextDistance = 0;
            this.btnRefreshNewUI.IRDeviceKeyID = 0;
            this.btnRefreshNewUI.isDrawImageWhenMouseDown = true;
            this.btnRefreshNewUI.isShowMouseEnterColor = true;
            this.btnRefreshNewUI.Location = new System.Drawing.Point(200, 56);
            this.btnRefreshNewUI.Name = "btnRefreshNewUI";
            this.btnRefreshNewUI.PathColor = System.Drawing.Color.White;
            this.btnRefreshNewUI.Size = new System.Drawing.Size(74, 24);
            this.btnRefreshNewUI.TabIndex = 62;
            this.btnRefreshNewUI.Tag = "72:24:400:40:0";
            this.btnRefreshNewUI.Text = "Refresh";
            this.btnRefreshNewUI.Click += new System.EventHandler(this.btnRefreshNewUI_Click);
            // 
            // btnCloseNewUI
            // 
            this.btnCloseNewUI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnCloseNewUI.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnCloseNewUI.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCloseNewUI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCloseNewUI.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnCloseNewUI.ImageAndTextDistance = 0;
            this.btnCloseNewUI.IRDeviceKeyID = 0;
            this.btnCloseNewUI.isDrawImageWhenMouseDown = true;
            this.btnCloseNewUI.isShowMouseEnterColor = true;
            this.btnCloseNewUI.Location = new System.Drawing.Point(316, 103);
            this.btnCloseNewUI.Name = "btnCloseNewUI";
            this.btnCloseNewUI.PathColor = System.Drawing.Color.White;
            this.btnCloseNewUI.Size = new System.Drawing.Size(74, 27);
            this.btnCloseNewUI.TabIndex = 61;
            this.btnCloseNewUI.Tag = "72:24:300:76:0";
            this.btnCloseNewUI.Text = "Close";
            this.btnCloseNewUI.Click += new System.EventHandler(this.btnCloseNewUI_Click);
            // 
            // btnStopNewUI
            // 
            this.btnStopNewUI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnStopNewUI.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnStopNewUI.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStopNewUI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStopNewUI.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnStopNewUI.ImageAndTextDistance = 0;
            this.btnStopNewUI.IRDeviceKeyID = 0;
            this.btnStopNewUI.isDrawImageWhenMouseDown = true;
            this.btnStopNewUI.isShowMouseEnterColor = true;
            this.btnStopNewUI.Location = new System.Drawing.Point(236, 103);
            this.btnStopNewUI.Name = "btnStopNewUI";
            this.btnStopNewUI.PathColor = System.Drawing.Color.White;
            this.btnStopNewUI.Size = new System.Drawing.Size(74, 27);
            this.btnStopNewUI.TabIndex = 60;
            this.btnStopNewUI.Tag = "72:24:212:76:0";
            this.btnStopNewUI.Text = "Stop";
            this.btnStopNewUI.Click += new System.EventHandler(this.btnStopNewUI_Click);
            // 
            // btnOpenNewUI
            // 
            this.btnOpenNewUI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnOpenNewUI.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnOpenNewUI.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOpenNewUI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenNewUI.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnOpenNewUI.ImageAndTextDistance = 0;
            this.btnOpenNewUI.IRDeviceKeyID = 0;
            this.btnOpenNewUI.isDrawImageWhenMouseDown = true;
            this.btnOpenNewUI.isShowMouseEnterColor = true;
            this.btnOpenNewUI.Location = new System.Drawing.Point(145, 103);
            this.btnOpenNewUI.Name = "btnOpenNewUI";
            this.btnOpenNewUI.PathColor = System.Drawing.Color.White;
            this.btnOpenNewUI.Size = new System.Drawing.Size(74, 27);
            this.btnOpenNewUI.TabIndex = 59;
            this.btnOpenNewUI.Tag = "72:24:124:76:0";
            this.btnOpenNewUI.Text = "Open";
            this.btnOpenNewUI.Click += new System.EventHandler(this.btnOpenNewUI_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(20, 93);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(68, 17);
            this.label27.TabIndex = 6;
            this.label27.Tag = "0:0:12:80:0";
            this.label27.Text = "Travel test";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(20, 60);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(105, 17);
            this.label28.TabIndex = 5;
            this.label28.Tag = "0:0:12:44:0";
            this.label28.Text = "Current position:";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(20, 19);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(114, 17);
            this.label29.TabIndex = 4;
            this.label29.Tag = "0:0:12:44:0";
            this.label29.Text = "Curtain rail length:";
            this.label29.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(65)))));
            this.label18.Location = new System.Drawing.Point(238, 233);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(368, 51);
            this.label18.TabIndex = 103;
            this.label18.Tag = "0:0:124:188:0";
            this.label18.Text = "Tips：Determine the current position as the open limit point\r\n (can be adjusted up" +
    "wards), and then click the “Set” button \r\nto complete the configuration.";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(65)))));
            this.label17.Location = new System.Drawing.Point(238, 294);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(375, 51);
            this.label17.TabIndex = 104;
            this.label17.Tag = "0:0:124:260:0";
            this.label17.Text = "Tips：Determine the current position as the open limit point\r\n (can be adjusted do" +
    "wnward), and then click the “Set” button\r\n to complete the configuration.";
            // 
            // pnlOtherSetting
            // 
            this.pnlOtherSetting.BackColor = System.Drawing.Color.Transparent;
            this.pnlOtherSetting.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlOtherSetting.BorderVisiable = false;
            this.pnlOtherSetting.Controls.Add(this.customRoundPathPanel7);
            this.pnlOtherSetting.Controls.Add(this.customRoundPathPanel6);
            this.pnlOtherSetting.Controls.Add(this.customRoundPathPanel5);
            this.pnlOtherSetting.Image = null;
            this.pnlOtherSetting.Location = new System.Drawing.Point(296, 468);
            this.pnlOtherSetting.Name = "pnlOtherSetting";
            this.pnlOtherSetting.PathColor = System.Drawing.Color.White;
            this.pnlOtherSetting.Size = new System.Drawing.Size(745, 438);
            this.pnlOtherSetting.TabIndex = 61;
            this.pnlOtherSetting.Tag = "0:450:918:264:0";
            this.pnlOtherSetting.Visible = false;
            // 
            // customRoundPathPanel7
            // 
            this.customRoundPathPanel7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.customRoundPathPanel7.BorderVisiable = false;
            this.customRoundPathPanel7.Controls.Add(this.cbFireLockSetting);
            this.customRoundPathPanel7.Controls.Add(this.label14);
            this.customRoundPathPanel7.Controls.Add(this.label15);
            this.customRoundPathPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.customRoundPathPanel7.Image = null;
            this.customRoundPathPanel7.Location = new System.Drawing.Point(0, 280);
            this.customRoundPathPanel7.Name = "customRoundPathPanel7";
            this.customRoundPathPanel7.PathColor = System.Drawing.Color.White;
            this.customRoundPathPanel7.Size = new System.Drawing.Size(745, 129);
            this.customRoundPathPanel7.TabIndex = 108;
            // 
            // cbFireLockSetting
            // 
            this.cbFireLockSetting.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.cbFireLockSetting.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbFireLockSetting.DropDownHeight = 242;
            this.cbFireLockSetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFireLockSetting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbFireLockSetting.FormattingEnabled = true;
            this.cbFireLockSetting.ItemIndex = 0;
            this.cbFireLockSetting.Location = new System.Drawing.Point(294, 30);
            this.cbFireLockSetting.Name = "cbFireLockSetting";
            this.cbFireLockSetting.PathColor = System.Drawing.Color.White;
            this.cbFireLockSetting.Size = new System.Drawing.Size(184, 26);
            this.cbFireLockSetting.TabIndex = 87;
            this.cbFireLockSetting.SelectedIndexChanged += new System.EventHandler(this.cbFireLockSetting_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(123, 33);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(165, 17);
            this.label14.TabIndex = 86;
            this.label14.Tag = "";
            this.label14.Text = "After power off and restart";
            this.label14.LocationChanged += new System.EventHandler(this.label14_LocationChanged);
            this.label14.SizeChanged += new System.EventHandler(this.label14_LocationChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(21, 15);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 17);
            this.label15.TabIndex = 85;
            this.label15.Tag = "";
            this.label15.Text = "Fire lock setting";
            // 
            // customRoundPathPanel6
            // 
            this.customRoundPathPanel6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.customRoundPathPanel6.BorderVisiable = false;
            this.customRoundPathPanel6.Controls.Add(this.label12);
            this.customRoundPathPanel6.Controls.Add(this.btnClearRemoteControlChannel);
            this.customRoundPathPanel6.Controls.Add(this.btnEnterCodeLearningMode);
            this.customRoundPathPanel6.Controls.Add(this.cbControlObjectOfRemoteControl);
            this.customRoundPathPanel6.Controls.Add(this.label11);
            this.customRoundPathPanel6.Controls.Add(this.label8);
            this.customRoundPathPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.customRoundPathPanel6.Image = null;
            this.customRoundPathPanel6.Location = new System.Drawing.Point(0, 129);
            this.customRoundPathPanel6.Name = "customRoundPathPanel6";
            this.customRoundPathPanel6.PathColor = System.Drawing.Color.White;
            this.customRoundPathPanel6.Size = new System.Drawing.Size(745, 151);
            this.customRoundPathPanel6.TabIndex = 107;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(65)))));
            this.label12.Location = new System.Drawing.Point(25, 118);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(684, 17);
            this.label12.TabIndex = 104;
            this.label12.Tag = "0:0:304:202:0";
            this.label12.Text = "Tip: If no operation is performed within 15s after entering the code learning mod" +
    "e, the system will exit automatically";
            // 
            // btnClearRemoteControlChannel
            // 
            this.btnClearRemoteControlChannel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnClearRemoteControlChannel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClearRemoteControlChannel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearRemoteControlChannel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnClearRemoteControlChannel.ImageAndTextDistance = 0;
            this.btnClearRemoteControlChannel.IRDeviceKeyID = 0;
            this.btnClearRemoteControlChannel.isDrawImageWhenMouseDown = true;
            this.btnClearRemoteControlChannel.isShowMouseEnterColor = true;
            this.btnClearRemoteControlChannel.Location = new System.Drawing.Point(201, 84);
            this.btnClearRemoteControlChannel.Name = "btnClearRemoteControlChannel";
            this.btnClearRemoteControlChannel.PathColor = System.Drawing.Color.White;
            this.btnClearRemoteControlChannel.Size = new System.Drawing.Size(184, 24);
            this.btnClearRemoteControlChannel.TabIndex = 94;
            this.btnClearRemoteControlChannel.Tag = " ";
            this.btnClearRemoteControlChannel.Text = "Clear remote control channel";
            this.btnClearRemoteControlChannel.Click += new System.EventHandler(this.btnClearRemoteControlChannel_Click);
            // 
            // btnEnterCodeLearningMode
            // 
            this.btnEnterCodeLearningMode.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnEnterCodeLearningMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEnterCodeLearningMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEnterCodeLearningMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnEnterCodeLearningMode.ImageAndTextDistance = 0;
            this.btnEnterCodeLearningMode.IRDeviceKeyID = 0;
            this.btnEnterCodeLearningMode.isDrawImageWhenMouseDown = true;
            this.btnEnterCodeLearningMode.isShowMouseEnterColor = true;
            this.btnEnterCodeLearningMode.Location = new System.Drawing.Point(24, 86);
            this.btnEnterCodeLearningMode.Name = "btnEnterCodeLearningMode";
            this.btnEnterCodeLearningMode.PathColor = System.Drawing.Color.White;
            this.btnEnterCodeLearningMode.Size = new System.Drawing.Size(165, 24);
            this.btnEnterCodeLearningMode.TabIndex = 93;
            this.btnEnterCodeLearningMode.Tag = " ";
            this.btnEnterCodeLearningMode.Text = "Enter code learning mode";
            this.btnEnterCodeLearningMode.Click += new System.EventHandler(this.btnEnterCodeLearningMode_Click);
            // 
            // cbControlObjectOfRemoteControl
            // 
            this.cbControlObjectOfRemoteControl.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.cbControlObjectOfRemoteControl.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbControlObjectOfRemoteControl.DropDownHeight = 242;
            this.cbControlObjectOfRemoteControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbControlObjectOfRemoteControl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbControlObjectOfRemoteControl.FormattingEnabled = true;
            this.cbControlObjectOfRemoteControl.ItemIndex = 0;
            this.cbControlObjectOfRemoteControl.Location = new System.Drawing.Point(219, 38);
            this.cbControlObjectOfRemoteControl.Name = "cbControlObjectOfRemoteControl";
            this.cbControlObjectOfRemoteControl.PathColor = System.Drawing.Color.White;
            this.cbControlObjectOfRemoteControl.Size = new System.Drawing.Size(110, 26);
            this.cbControlObjectOfRemoteControl.TabIndex = 90;
            this.cbControlObjectOfRemoteControl.SelectedIndexChanged += new System.EventHandler(this.cbControlObjectOfRemoteControl_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(123, 41);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(91, 17);
            this.label11.TabIndex = 88;
            this.label11.Tag = "";
            this.label11.Text = "Control object";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(21, 15);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(98, 17);
            this.label8.TabIndex = 85;
            this.label8.Tag = "";
            this.label8.Text = "Remote control";
            // 
            // customRoundPathPanel5
            // 
            this.customRoundPathPanel5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.customRoundPathPanel5.BorderVisiable = false;
            this.customRoundPathPanel5.Controls.Add(this.cbControlObjectOfDrycontact);
            this.customRoundPathPanel5.Controls.Add(this.label13);
            this.customRoundPathPanel5.Controls.Add(this.cbControlModeOfDryContact);
            this.customRoundPathPanel5.Controls.Add(this.label9);
            this.customRoundPathPanel5.Controls.Add(this.label7);
            this.customRoundPathPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.customRoundPathPanel5.Image = null;
            this.customRoundPathPanel5.Location = new System.Drawing.Point(0, 0);
            this.customRoundPathPanel5.Name = "customRoundPathPanel5";
            this.customRoundPathPanel5.PathColor = System.Drawing.Color.White;
            this.customRoundPathPanel5.Size = new System.Drawing.Size(745, 129);
            this.customRoundPathPanel5.TabIndex = 106;
            // 
            // cbControlObjectOfDrycontact
            // 
            this.cbControlObjectOfDrycontact.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.cbControlObjectOfDrycontact.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbControlObjectOfDrycontact.DropDownHeight = 242;
            this.cbControlObjectOfDrycontact.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbControlObjectOfDrycontact.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbControlObjectOfDrycontact.FormattingEnabled = true;
            this.cbControlObjectOfDrycontact.ItemIndex = 0;
            this.cbControlObjectOfDrycontact.Location = new System.Drawing.Point(219, 63);
            this.cbControlObjectOfDrycontact.Name = "cbControlObjectOfDrycontact";
            this.cbControlObjectOfDrycontact.PathColor = System.Drawing.Color.White;
            this.cbControlObjectOfDrycontact.Size = new System.Drawing.Size(110, 26);
            this.cbControlObjectOfDrycontact.TabIndex = 92;
            this.cbControlObjectOfDrycontact.SelectedIndexChanged += new System.EventHandler(this.cbControlObjectOfDrycontact_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(123, 66);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(91, 17);
            this.label13.TabIndex = 91;
            this.label13.Tag = "";
            this.label13.Text = "Control object";
            // 
            // cbControlModeOfDryContact
            // 
            this.cbControlModeOfDryContact.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.cbControlModeOfDryContact.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbControlModeOfDryContact.DropDownHeight = 242;
            this.cbControlModeOfDryContact.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbControlModeOfDryContact.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbControlModeOfDryContact.FormattingEnabled = true;
            this.cbControlModeOfDryContact.ItemIndex = 0;
            this.cbControlModeOfDryContact.Location = new System.Drawing.Point(219, 27);
            this.cbControlModeOfDryContact.Name = "cbControlModeOfDryContact";
            this.cbControlModeOfDryContact.PathColor = System.Drawing.Color.White;
            this.cbControlModeOfDryContact.Size = new System.Drawing.Size(110, 26);
            this.cbControlModeOfDryContact.TabIndex = 87;
            this.cbControlModeOfDryContact.SelectedIndexChanged += new System.EventHandler(this.cbControlModeOfDryContact_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(123, 33);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 17);
            this.label9.TabIndex = 86;
            this.label9.Tag = "";
            this.label9.Text = "Control mode";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(21, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 17);
            this.label7.TabIndex = 85;
            this.label7.Tag = "";
            this.label7.Text = "Dry contact";
            // 
            // PTest
            // 
            this.PTest.BackColor = System.Drawing.Color.Transparent;
            this.PTest.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.PTest.BorderVisiable = false;
            this.PTest.Controls.Add(this.btnDelAllLimit);
            this.PTest.Controls.Add(this.btnClearLowerLimit);
            this.PTest.Controls.Add(this.btnClearUpperLimit);
            this.PTest.Controls.Add(this.lbCloseValue);
            this.PTest.Controls.Add(this.lbOpenValue);
            this.PTest.Controls.Add(this.lbHint2);
            this.PTest.Controls.Add(this.lbHint1);
            this.PTest.Controls.Add(this.chbClose);
            this.PTest.Controls.Add(this.chbOpen);
            this.PTest.Controls.Add(this.lbOpen);
            this.PTest.Controls.Add(this.lbClose);
            this.PTest.Controls.Add(this.label4);
            this.PTest.Controls.Add(this.lbCodeLearningMode);
            this.PTest.Controls.Add(this.btnReadRemoteControl);
            this.PTest.Controls.Add(this.btnClearRemoteControl);
            this.PTest.Controls.Add(this.btnExitCodeLearing);
            this.PTest.Controls.Add(this.btnEnterCodeLearning);
            this.PTest.Controls.Add(this.lbAngel);
            this.PTest.Controls.Add(this.lbPercent);
            this.PTest.Controls.Add(this.btnTestAngle);
            this.PTest.Controls.Add(this.numAngle);
            this.PTest.Controls.Add(this.rbGroupControl);
            this.PTest.Controls.Add(this.rbSingleControl);
            this.PTest.Controls.Add(this.cbInchingoff);
            this.PTest.Controls.Add(this.cbInchingon);
            this.PTest.Controls.Add(this.btnTest);
            this.PTest.Controls.Add(this.numPercent);
            this.PTest.Controls.Add(this.lbCurrentLenValue);
            this.PTest.Controls.Add(this.lbTotalLengthValue);
            this.PTest.Controls.Add(this.btnRefresh);
            this.PTest.Controls.Add(this.btnClose);
            this.PTest.Controls.Add(this.btnStop);
            this.PTest.Controls.Add(this.btnOpen);
            this.PTest.Controls.Add(this.btnDown2);
            this.PTest.Controls.Add(this.btnUp2);
            this.PTest.Controls.Add(this.btnDown1);
            this.PTest.Controls.Add(this.btnUp1);
            this.PTest.Controls.Add(this.lbTest1);
            this.PTest.Controls.Add(this.lbCurrentLen);
            this.PTest.Controls.Add(this.lbTotalLength);
            this.PTest.Image = null;
            this.PTest.Location = new System.Drawing.Point(916, 24);
            this.PTest.Name = "PTest";
            this.PTest.PathColor = System.Drawing.Color.White;
            this.PTest.Size = new System.Drawing.Size(602, 438);
            this.PTest.TabIndex = 60;
            this.PTest.Tag = "0:450:304:264:0";
            this.PTest.Visible = false;
            // 
            // btnDelAllLimit
            // 
            this.btnDelAllLimit.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnDelAllLimit.BorderVisiable = false;
            this.btnDelAllLimit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelAllLimit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelAllLimit.ForeColor = System.Drawing.Color.White;
            this.btnDelAllLimit.ImageAndTextDistance = 5;
            this.btnDelAllLimit.IRDeviceKeyID = 0;
            this.btnDelAllLimit.isDrawImageWhenMouseDown = true;
            this.btnDelAllLimit.isShowMouseEnterColor = true;
            this.btnDelAllLimit.Location = new System.Drawing.Point(145, 301);
            this.btnDelAllLimit.Name = "btnDelAllLimit";
            this.btnDelAllLimit.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnDelAllLimit.Size = new System.Drawing.Size(100, 24);
            this.btnDelAllLimit.TabIndex = 107;
            this.btnDelAllLimit.Tag = "100:24:12:264:0";
            this.btnDelAllLimit.Text = "Delete all limit";
            this.btnDelAllLimit.Click += new System.EventHandler(this.btnDelAllLimit_Click);
            // 
            // btnClearLowerLimit
            // 
            this.btnClearLowerLimit.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnClearLowerLimit.BorderVisiable = false;
            this.btnClearLowerLimit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClearLowerLimit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearLowerLimit.ForeColor = System.Drawing.Color.White;
            this.btnClearLowerLimit.ImageAndTextDistance = 5;
            this.btnClearLowerLimit.IRDeviceKeyID = 0;
            this.btnClearLowerLimit.isDrawImageWhenMouseDown = true;
            this.btnClearLowerLimit.isShowMouseEnterColor = true;
            this.btnClearLowerLimit.Location = new System.Drawing.Point(391, 258);
            this.btnClearLowerLimit.Name = "btnClearLowerLimit";
            this.btnClearLowerLimit.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnClearLowerLimit.Size = new System.Drawing.Size(181, 24);
            this.btnClearLowerLimit.TabIndex = 100;
            this.btnClearLowerLimit.Tag = "0:0:600:238:0";
            this.btnClearLowerLimit.Text = "Delete close limit";
            this.btnClearLowerLimit.Visible = false;
            this.btnClearLowerLimit.Click += new System.EventHandler(this.btnClearLowerLimit_Click);
            // 
            // btnClearUpperLimit
            // 
            this.btnClearUpperLimit.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnClearUpperLimit.BorderVisiable = false;
            this.btnClearUpperLimit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClearUpperLimit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearUpperLimit.ForeColor = System.Drawing.Color.White;
            this.btnClearUpperLimit.ImageAndTextDistance = 5;
            this.btnClearUpperLimit.IRDeviceKeyID = 0;
            this.btnClearUpperLimit.isDrawImageWhenMouseDown = true;
            this.btnClearUpperLimit.isShowMouseEnterColor = true;
            this.btnClearUpperLimit.Location = new System.Drawing.Point(391, 212);
            this.btnClearUpperLimit.Name = "btnClearUpperLimit";
            this.btnClearUpperLimit.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnClearUpperLimit.Size = new System.Drawing.Size(181, 24);
            this.btnClearUpperLimit.TabIndex = 99;
            this.btnClearUpperLimit.Tag = "0:0:600:202:0";
            this.btnClearUpperLimit.Text = "Delete open limit";
            this.btnClearUpperLimit.Visible = false;
            this.btnClearUpperLimit.Click += new System.EventHandler(this.btnClearUpperLimit_Click);
            // 
            // lbCloseValue
            // 
            this.lbCloseValue.AutoSize = true;
            this.lbCloseValue.Location = new System.Drawing.Point(142, 262);
            this.lbCloseValue.Name = "lbCloseValue";
            this.lbCloseValue.Size = new System.Drawing.Size(36, 17);
            this.lbCloseValue.TabIndex = 106;
            this.lbCloseValue.Tag = "0:0:0:238:0";
            this.lbCloseValue.Text = "0 cm";
            this.lbCloseValue.Visible = false;
            // 
            // lbOpenValue
            // 
            this.lbOpenValue.AutoSize = true;
            this.lbOpenValue.Location = new System.Drawing.Point(142, 216);
            this.lbOpenValue.Name = "lbOpenValue";
            this.lbOpenValue.Size = new System.Drawing.Size(36, 17);
            this.lbOpenValue.TabIndex = 105;
            this.lbOpenValue.Tag = "0:0:0:202:0";
            this.lbOpenValue.Text = "0 cm";
            this.lbOpenValue.Visible = false;
            // 
            // lbHint2
            // 
            this.lbHint2.AutoSize = true;
            this.lbHint2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            this.lbHint2.Location = new System.Drawing.Point(316, 263);
            this.lbHint2.Name = "lbHint2";
            this.lbHint2.Size = new System.Drawing.Size(256, 17);
            this.lbHint2.TabIndex = 104;
            this.lbHint2.Tag = "0:0:304:238:0";
            this.lbHint2.Text = "Confirm the current position as Close limit.";
            // 
            // lbHint1
            // 
            this.lbHint1.AutoSize = true;
            this.lbHint1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            this.lbHint1.Location = new System.Drawing.Point(310, 216);
            this.lbHint1.Name = "lbHint1";
            this.lbHint1.Size = new System.Drawing.Size(256, 17);
            this.lbHint1.TabIndex = 103;
            this.lbHint1.Tag = "0:0:304:202:0";
            this.lbHint1.Text = "Confirm the current position as Open limit.";
            // 
            // chbClose
            // 
            this.chbClose.BackColor = System.Drawing.Color.White;
            this.chbClose.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.chbClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chbClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbClose.ImageAndTextDistance = 5;
            this.chbClose.IRDeviceKeyID = 0;
            this.chbClose.isDrawImageWhenMouseDown = false;
            this.chbClose.isShowMouseEnterColor = true;
            this.chbClose.Location = new System.Drawing.Point(250, 262);
            this.chbClose.Name = "chbClose";
            this.chbClose.PathColor = System.Drawing.Color.White;
            this.chbClose.Size = new System.Drawing.Size(72, 24);
            this.chbClose.TabIndex = 102;
            this.chbClose.Tag = "72:24:180:238:0";
            this.chbClose.Text = "Sure";
            this.chbClose.UseVisualStyleBackColor = false;
            this.chbClose.Click += new System.EventHandler(this.chbClose_Click);
            // 
            // chbOpen
            // 
            this.chbOpen.BackColor = System.Drawing.Color.White;
            this.chbOpen.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.chbOpen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chbOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbOpen.ImageAndTextDistance = 5;
            this.chbOpen.IRDeviceKeyID = 0;
            this.chbOpen.isDrawImageWhenMouseDown = false;
            this.chbOpen.isShowMouseEnterColor = true;
            this.chbOpen.Location = new System.Drawing.Point(250, 216);
            this.chbOpen.Name = "chbOpen";
            this.chbOpen.PathColor = System.Drawing.Color.White;
            this.chbOpen.Size = new System.Drawing.Size(72, 24);
            this.chbOpen.TabIndex = 101;
            this.chbOpen.Tag = "72:24:180:202:0";
            this.chbOpen.Text = "Sure";
            this.chbOpen.UseVisualStyleBackColor = false;
            this.chbOpen.Click += new System.EventHandler(this.chbOpen_Click);
            // 
            // lbOpen
            // 
            this.lbOpen.AutoSize = true;
            this.lbOpen.Location = new System.Drawing.Point(20, 217);
            this.lbOpen.Name = "lbOpen";
            this.lbOpen.Size = new System.Drawing.Size(89, 17);
            this.lbOpen.TabIndex = 98;
            this.lbOpen.Tag = "0:0:12:202:0";
            this.lbOpen.Text = "Opening limit:";
            // 
            // lbClose
            // 
            this.lbClose.AutoSize = true;
            this.lbClose.Location = new System.Drawing.Point(20, 262);
            this.lbClose.Name = "lbClose";
            this.lbClose.Size = new System.Drawing.Size(71, 17);
            this.lbClose.TabIndex = 97;
            this.lbClose.Tag = "0:0:12:238:0";
            this.lbClose.Text = "Close limit:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 412);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(146, 17);
            this.label4.TabIndex = 96;
            this.label4.Tag = " ";
            this.label4.Text = "Remote control channel";
            // 
            // lbCodeLearningMode
            // 
            this.lbCodeLearningMode.AutoSize = true;
            this.lbCodeLearningMode.Location = new System.Drawing.Point(20, 359);
            this.lbCodeLearningMode.Name = "lbCodeLearningMode";
            this.lbCodeLearningMode.Size = new System.Drawing.Size(128, 17);
            this.lbCodeLearningMode.TabIndex = 95;
            this.lbCodeLearningMode.Tag = " ";
            this.lbCodeLearningMode.Text = "Code learning mode";
            // 
            // btnReadRemoteControl
            // 
            this.btnReadRemoteControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnReadRemoteControl.BorderVisiable = false;
            this.btnReadRemoteControl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReadRemoteControl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReadRemoteControl.ForeColor = System.Drawing.Color.White;
            this.btnReadRemoteControl.ImageAndTextDistance = 0;
            this.btnReadRemoteControl.IRDeviceKeyID = 0;
            this.btnReadRemoteControl.isDrawImageWhenMouseDown = true;
            this.btnReadRemoteControl.isShowMouseEnterColor = true;
            this.btnReadRemoteControl.Location = new System.Drawing.Point(170, 408);
            this.btnReadRemoteControl.Name = "btnReadRemoteControl";
            this.btnReadRemoteControl.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnReadRemoteControl.Size = new System.Drawing.Size(74, 24);
            this.btnReadRemoteControl.TabIndex = 94;
            this.btnReadRemoteControl.Tag = " ";
            this.btnReadRemoteControl.Text = "Read";
            this.btnReadRemoteControl.Click += new System.EventHandler(this.btnReadRemoteControl_Click);
            // 
            // btnClearRemoteControl
            // 
            this.btnClearRemoteControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnClearRemoteControl.BorderVisiable = false;
            this.btnClearRemoteControl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClearRemoteControl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearRemoteControl.ForeColor = System.Drawing.Color.White;
            this.btnClearRemoteControl.ImageAndTextDistance = 0;
            this.btnClearRemoteControl.IRDeviceKeyID = 0;
            this.btnClearRemoteControl.isDrawImageWhenMouseDown = true;
            this.btnClearRemoteControl.isShowMouseEnterColor = true;
            this.btnClearRemoteControl.Location = new System.Drawing.Point(265, 408);
            this.btnClearRemoteControl.Name = "btnClearRemoteControl";
            this.btnClearRemoteControl.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnClearRemoteControl.Size = new System.Drawing.Size(74, 24);
            this.btnClearRemoteControl.TabIndex = 93;
            this.btnClearRemoteControl.Tag = " ";
            this.btnClearRemoteControl.Text = "Clear";
            this.btnClearRemoteControl.Click += new System.EventHandler(this.btnClearRemoteControl_Click);
            // 
            // btnExitCodeLearing
            // 
            this.btnExitCodeLearing.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnExitCodeLearing.BorderVisiable = false;
            this.btnExitCodeLearing.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExitCodeLearing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExitCodeLearing.ForeColor = System.Drawing.Color.White;
            this.btnExitCodeLearing.ImageAndTextDistance = 0;
            this.btnExitCodeLearing.IRDeviceKeyID = 0;
            this.btnExitCodeLearing.isDrawImageWhenMouseDown = true;
            this.btnExitCodeLearing.isShowMouseEnterColor = true;
            this.btnExitCodeLearing.Location = new System.Drawing.Point(265, 355);
            this.btnExitCodeLearing.Name = "btnExitCodeLearing";
            this.btnExitCodeLearing.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnExitCodeLearing.Size = new System.Drawing.Size(74, 24);
            this.btnExitCodeLearing.TabIndex = 92;
            this.btnExitCodeLearing.Tag = " ";
            this.btnExitCodeLearing.Text = "Exit";
            this.btnExitCodeLearing.Click += new System.EventHandler(this.btnExitCodeLearing_Click);
            // 
            // btnEnterCodeLearning
            // 
            this.btnEnterCodeLearning.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnEnterCodeLearning.BorderVisiable = false;
            this.btnEnterCodeLearning.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEnterCodeLearning.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEnterCodeLearning.ForeColor = System.Drawing.Color.White;
            this.btnEnterCodeLearning.ImageAndTextDistance = 0;
            this.btnEnterCodeLearning.IRDeviceKeyID = 0;
            this.btnEnterCodeLearning.isDrawImageWhenMouseDown = true;
            this.btnEnterCodeLearning.isShowMouseEnterColor = true;
            this.btnEnterCodeLearning.Location = new System.Drawing.Point(170, 355);
            this.btnEnterCodeLearning.Name = "btnEnterCodeLearning";
            this.btnEnterCodeLearning.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnEnterCodeLearning.Size = new System.Drawing.Size(74, 24);
            this.btnEnterCodeLearning.TabIndex = 91;
            this.btnEnterCodeLearning.Tag = " ";
            this.btnEnterCodeLearning.Text = "Enter";
            this.btnEnterCodeLearning.Click += new System.EventHandler(this.btnEnterCodeLearning_Click);
            // 
            // lbAngel
            // 
            this.lbAngel.AutoSize = true;
            this.lbAngel.Location = new System.Drawing.Point(305, 343);
            this.lbAngel.Name = "lbAngel";
            this.lbAngel.Size = new System.Drawing.Size(44, 17);
            this.lbAngel.TabIndex = 90;
            this.lbAngel.Tag = "0:0:12:116:0";
            this.lbAngel.Text = "Angle:";
            // 
            // lbPercent
            // 
            this.lbPercent.AutoSize = true;
            this.lbPercent.Location = new System.Drawing.Point(20, 140);
            this.lbPercent.Name = "lbPercent";
            this.lbPercent.Size = new System.Drawing.Size(54, 17);
            this.lbPercent.TabIndex = 89;
            this.lbPercent.Tag = "0:0:12:116:0";
            this.lbPercent.Text = "Percent:";
            // 
            // btnTestAngle
            // 
            this.btnTestAngle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnTestAngle.BorderVisiable = false;
            this.btnTestAngle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTestAngle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTestAngle.ForeColor = System.Drawing.Color.White;
            this.btnTestAngle.ImageAndTextDistance = 0;
            this.btnTestAngle.IRDeviceKeyID = 0;
            this.btnTestAngle.isDrawImageWhenMouseDown = true;
            this.btnTestAngle.isShowMouseEnterColor = true;
            this.btnTestAngle.Location = new System.Drawing.Point(522, 142);
            this.btnTestAngle.Name = "btnTestAngle";
            this.btnTestAngle.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnTestAngle.Size = new System.Drawing.Size(74, 24);
            this.btnTestAngle.TabIndex = 88;
            this.btnTestAngle.Tag = "72:24:164:112:0";
            this.btnTestAngle.Text = "Test";
            this.btnTestAngle.Click += new System.EventHandler(this.btnTestAngle_Click);
            // 
            // numAngle
            // 
            this.numAngle.AllowInternalTab = false;
            this.numAngle.AutoHeight = true;
            this.numAngle.BackColor = System.Drawing.SystemColors.Window;
            this.numAngle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numAngle.IntInterval = ((byte)(1));
            this.numAngle.isFloadInput = false;
            this.numAngle.isPercentHint = true;
            this.numAngle.Location = new System.Drawing.Point(418, 137);
            this.numAngle.MaxLength = 3;
            this.numAngle.MaxNum = 180F;
            this.numAngle.MinNum = 0F;
            this.numAngle.Name = "numAngle";
            this.numAngle.ParameterIndex = 0;
            this.numAngle.ReadOnly = false;
            this.numAngle.Size = new System.Drawing.Size(98, 26);
            this.numAngle.TabIndex = 87;
            this.numAngle.Tag = "94:0:66:110:0";
            this.numAngle.Text = "0%";
            this.numAngle.Value = 0F;
            // 
            // rbGroupControl
            // 
            this.rbGroupControl.AutoSize = true;
            this.rbGroupControl.Location = new System.Drawing.Point(145, 13);
            this.rbGroupControl.Name = "rbGroupControl";
            this.rbGroupControl.Size = new System.Drawing.Size(110, 21);
            this.rbGroupControl.TabIndex = 86;
            this.rbGroupControl.Tag = "";
            this.rbGroupControl.Text = "Group Control";
            this.rbGroupControl.UseVisualStyleBackColor = true;
            // 
            // rbSingleControl
            // 
            this.rbSingleControl.AutoSize = true;
            this.rbSingleControl.Checked = true;
            this.rbSingleControl.Location = new System.Drawing.Point(13, 13);
            this.rbSingleControl.Name = "rbSingleControl";
            this.rbSingleControl.Size = new System.Drawing.Size(108, 21);
            this.rbSingleControl.TabIndex = 85;
            this.rbSingleControl.TabStop = true;
            this.rbSingleControl.Tag = "";
            this.rbSingleControl.Text = "Single Control";
            this.rbSingleControl.UseVisualStyleBackColor = true;
            this.rbSingleControl.CheckedChanged += new System.EventHandler(this.rbSingleControl_CheckedChanged);
            // 
            // cbInchingoff
            // 
            this.cbInchingoff.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cbInchingoff.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbInchingoff.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbInchingoff.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbInchingoff.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbInchingoff.ImageAndTextDistance = 0;
            this.cbInchingoff.IRDeviceKeyID = 0;
            this.cbInchingoff.isDrawImageWhenMouseDown = true;
            this.cbInchingoff.isShowMouseEnterColor = true;
            this.cbInchingoff.Location = new System.Drawing.Point(233, 170);
            this.cbInchingoff.Name = "cbInchingoff";
            this.cbInchingoff.PathColor = System.Drawing.Color.White;
            this.cbInchingoff.Size = new System.Drawing.Size(74, 27);
            this.cbInchingoff.TabIndex = 74;
            this.cbInchingoff.Tag = "72:24:154:148:0";
            this.cbInchingoff.Text = "Jog off";
            this.cbInchingoff.Click += new System.EventHandler(this.cbInchingoff_Click);
            // 
            // cbInchingon
            // 
            this.cbInchingon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cbInchingon.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbInchingon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbInchingon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbInchingon.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbInchingon.ImageAndTextDistance = 0;
            this.cbInchingon.IRDeviceKeyID = 0;
            this.cbInchingon.isDrawImageWhenMouseDown = true;
            this.cbInchingon.isShowMouseEnterColor = true;
            this.cbInchingon.Location = new System.Drawing.Point(142, 170);
            this.cbInchingon.Name = "cbInchingon";
            this.cbInchingon.PathColor = System.Drawing.Color.White;
            this.cbInchingon.Size = new System.Drawing.Size(74, 27);
            this.cbInchingon.TabIndex = 73;
            this.cbInchingon.Tag = "72:24:66:148:0";
            this.cbInchingon.Text = "Jog on";
            this.cbInchingon.Click += new System.EventHandler(this.cbInchingon_Click);
            // 
            // btnTest
            // 
            this.btnTest.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnTest.BorderVisiable = false;
            this.btnTest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTest.ForeColor = System.Drawing.Color.White;
            this.btnTest.ImageAndTextDistance = 0;
            this.btnTest.IRDeviceKeyID = 0;
            this.btnTest.isDrawImageWhenMouseDown = true;
            this.btnTest.isShowMouseEnterColor = true;
            this.btnTest.Location = new System.Drawing.Point(246, 136);
            this.btnTest.Name = "btnTest";
            this.btnTest.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnTest.Size = new System.Drawing.Size(74, 24);
            this.btnTest.TabIndex = 72;
            this.btnTest.Tag = "72:24:164:112:0";
            this.btnTest.Text = "Test";
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // numPercent
            // 
            this.numPercent.AllowInternalTab = false;
            this.numPercent.AutoHeight = true;
            this.numPercent.BackColor = System.Drawing.SystemColors.Window;
            this.numPercent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numPercent.IntInterval = ((byte)(1));
            this.numPercent.isFloadInput = false;
            this.numPercent.isPercentHint = true;
            this.numPercent.Location = new System.Drawing.Point(146, 136);
            this.numPercent.MaxLength = 3;
            this.numPercent.MaxNum = 100F;
            this.numPercent.MinNum = 0F;
            this.numPercent.Name = "numPercent";
            this.numPercent.ParameterIndex = 0;
            this.numPercent.ReadOnly = false;
            this.numPercent.Size = new System.Drawing.Size(98, 26);
            this.numPercent.TabIndex = 71;
            this.numPercent.Tag = "94:0:66:110:0";
            this.numPercent.Text = "0%";
            this.numPercent.Value = 0F;
            // 
            // lbCurrentLenValue
            // 
            this.lbCurrentLenValue.AutoSize = true;
            this.lbCurrentLenValue.Location = new System.Drawing.Point(142, 60);
            this.lbCurrentLenValue.Name = "lbCurrentLenValue";
            this.lbCurrentLenValue.Size = new System.Drawing.Size(26, 17);
            this.lbCurrentLenValue.TabIndex = 68;
            this.lbCurrentLenValue.Tag = "0:0:0:44:0";
            this.lbCurrentLenValue.Text = "0%";
            this.lbCurrentLenValue.SizeChanged += new System.EventHandler(this.lbCurrentLenValue_SizeChanged);
            // 
            // lbTotalLengthValue
            // 
            this.lbTotalLengthValue.AutoSize = true;
            this.lbTotalLengthValue.Location = new System.Drawing.Point(142, 19);
            this.lbTotalLengthValue.Name = "lbTotalLengthValue";
            this.lbTotalLengthValue.Size = new System.Drawing.Size(36, 17);
            this.lbTotalLengthValue.TabIndex = 67;
            this.lbTotalLengthValue.Tag = "0:0:0:44:0";
            this.lbTotalLengthValue.Text = "0 cm";
            this.lbTotalLengthValue.Visible = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnRefresh.BorderVisiable = false;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.ForeColor = System.Drawing.Color.White;
            this.btnRefresh.ImageAndTextDistance = 0;
            this.btnRefresh.IRDeviceKeyID = 0;
            this.btnRefresh.isDrawImageWhenMouseDown = true;
            this.btnRefresh.isShowMouseEnterColor = true;
            this.btnRefresh.Location = new System.Drawing.Point(200, 56);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnRefresh.Size = new System.Drawing.Size(74, 24);
            this.btnRefresh.TabIndex = 62;
            this.btnRefresh.Tag = "72:24:400:40:0";
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnClose.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnClose.ImageAndTextDistance = 0;
            this.btnClose.IRDeviceKeyID = 0;
            this.btnClose.isDrawImageWhenMouseDown = true;
            this.btnClose.isShowMouseEnterColor = true;
            this.btnClose.Location = new System.Drawing.Point(316, 103);
            this.btnClose.Name = "btnClose";
            this.btnClose.PathColor = System.Drawing.Color.White;
            this.btnClose.Size = new System.Drawing.Size(74, 27);
            this.btnClose.TabIndex = 61;
            this.btnClose.Tag = "72:24:242:76:0";
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnStop
            // 
            this.btnStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnStop.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnStop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnStop.ImageAndTextDistance = 0;
            this.btnStop.IRDeviceKeyID = 0;
            this.btnStop.isDrawImageWhenMouseDown = true;
            this.btnStop.isShowMouseEnterColor = true;
            this.btnStop.Location = new System.Drawing.Point(236, 103);
            this.btnStop.Name = "btnStop";
            this.btnStop.PathColor = System.Drawing.Color.White;
            this.btnStop.Size = new System.Drawing.Size(74, 27);
            this.btnStop.TabIndex = 60;
            this.btnStop.Tag = "72:24:154:76:0";
            this.btnStop.Text = "Stop";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnOpen.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnOpen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnOpen.ImageAndTextDistance = 0;
            this.btnOpen.IRDeviceKeyID = 0;
            this.btnOpen.isDrawImageWhenMouseDown = true;
            this.btnOpen.isShowMouseEnterColor = true;
            this.btnOpen.Location = new System.Drawing.Point(145, 103);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.PathColor = System.Drawing.Color.White;
            this.btnOpen.Size = new System.Drawing.Size(74, 27);
            this.btnOpen.TabIndex = 59;
            this.btnOpen.Tag = "72:24:66:76:0";
            this.btnOpen.Text = "Open";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnDown2
            // 
            this.btnDown2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnDown2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnDown2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDown2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDown2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnDown2.ImageAndTextDistance = 0;
            this.btnDown2.IRDeviceKeyID = 0;
            this.btnDown2.isDrawImageWhenMouseDown = true;
            this.btnDown2.isShowMouseEnterColor = true;
            this.btnDown2.Location = new System.Drawing.Point(509, 54);
            this.btnDown2.Name = "btnDown2";
            this.btnDown2.PathColor = System.Drawing.Color.White;
            this.btnDown2.Size = new System.Drawing.Size(74, 27);
            this.btnDown2.TabIndex = 58;
            this.btnDown2.Tag = "72:24:454:76:0";
            this.btnDown2.Text = "Down 10%";
            this.btnDown2.Visible = false;
            this.btnDown2.Click += new System.EventHandler(this.btnDown2_Click);
            // 
            // btnUp2
            // 
            this.btnUp2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnUp2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnUp2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUp2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnUp2.ImageAndTextDistance = 0;
            this.btnUp2.IRDeviceKeyID = 0;
            this.btnUp2.isDrawImageWhenMouseDown = true;
            this.btnUp2.isShowMouseEnterColor = true;
            this.btnUp2.Location = new System.Drawing.Point(418, 54);
            this.btnUp2.Name = "btnUp2";
            this.btnUp2.PathColor = System.Drawing.Color.White;
            this.btnUp2.Size = new System.Drawing.Size(74, 27);
            this.btnUp2.TabIndex = 57;
            this.btnUp2.Tag = "72:24:366:76:0";
            this.btnUp2.Text = "Up 10%";
            this.btnUp2.Visible = false;
            this.btnUp2.Click += new System.EventHandler(this.btnUp2_Click);
            // 
            // btnDown1
            // 
            this.btnDown1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnDown1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnDown1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDown1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDown1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnDown1.ImageAndTextDistance = 0;
            this.btnDown1.IRDeviceKeyID = 0;
            this.btnDown1.isDrawImageWhenMouseDown = true;
            this.btnDown1.isShowMouseEnterColor = true;
            this.btnDown1.Location = new System.Drawing.Point(338, 54);
            this.btnDown1.Name = "btnDown1";
            this.btnDown1.PathColor = System.Drawing.Color.White;
            this.btnDown1.Size = new System.Drawing.Size(74, 27);
            this.btnDown1.TabIndex = 56;
            this.btnDown1.Tag = "72:24:278:76:0";
            this.btnDown1.Text = "Down 5%";
            this.btnDown1.Visible = false;
            this.btnDown1.Click += new System.EventHandler(this.btnDown1_Click);
            // 
            // btnUp1
            // 
            this.btnUp1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnUp1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnUp1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUp1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnUp1.ImageAndTextDistance = 0;
            this.btnUp1.IRDeviceKeyID = 0;
            this.btnUp1.isDrawImageWhenMouseDown = true;
            this.btnUp1.isShowMouseEnterColor = true;
            this.btnUp1.Location = new System.Drawing.Point(258, 54);
            this.btnUp1.Name = "btnUp1";
            this.btnUp1.PathColor = System.Drawing.Color.White;
            this.btnUp1.Size = new System.Drawing.Size(74, 27);
            this.btnUp1.TabIndex = 55;
            this.btnUp1.Tag = "72:24:190:76:0";
            this.btnUp1.Text = "Up 5%";
            this.btnUp1.Visible = false;
            this.btnUp1.Click += new System.EventHandler(this.btnUp1_Click);
            // 
            // lbTest1
            // 
            this.lbTest1.AutoSize = true;
            this.lbTest1.Location = new System.Drawing.Point(20, 93);
            this.lbTest1.Name = "lbTest1";
            this.lbTest1.Size = new System.Drawing.Size(35, 17);
            this.lbTest1.TabIndex = 6;
            this.lbTest1.Tag = "0:0:12:80:0";
            this.lbTest1.Text = "Test:";
            // 
            // lbCurrentLen
            // 
            this.lbCurrentLen.AutoSize = true;
            this.lbCurrentLen.Location = new System.Drawing.Point(20, 60);
            this.lbCurrentLen.Name = "lbCurrentLen";
            this.lbCurrentLen.Size = new System.Drawing.Size(105, 17);
            this.lbCurrentLen.TabIndex = 5;
            this.lbCurrentLen.Tag = "0:0:12:44:0";
            this.lbCurrentLen.Text = "Current position:";
            // 
            // lbTotalLength
            // 
            this.lbTotalLength.AutoSize = true;
            this.lbTotalLength.Location = new System.Drawing.Point(20, 19);
            this.lbTotalLength.Name = "lbTotalLength";
            this.lbTotalLength.Size = new System.Drawing.Size(114, 17);
            this.lbTotalLength.TabIndex = 4;
            this.lbTotalLength.Tag = "0:0:12:44:0";
            this.lbTotalLength.Text = "Curtain rail length:";
            this.lbTotalLength.Visible = false;
            // 
            // btnRestart
            // 
            this.btnRestart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnRestart.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnRestart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRestart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRestart.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnRestart.ImageAndTextDistance = 0;
            this.btnRestart.IRDeviceKeyID = 0;
            this.btnRestart.isDrawImageWhenMouseDown = true;
            this.btnRestart.isShowMouseEnterColor = true;
            this.btnRestart.Location = new System.Drawing.Point(472, 50);
            this.btnRestart.Name = "btnRestart";
            this.btnRestart.PathColor = System.Drawing.Color.White;
            this.btnRestart.Size = new System.Drawing.Size(100, 24);
            this.btnRestart.TabIndex = 59;
            this.btnRestart.Tag = "100:24:282:46:0";
            this.btnRestart.Text = "Restart";
            this.btnRestart.Visible = false;
            this.btnRestart.Click += new System.EventHandler(this.btnRestart_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(357, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 17);
            this.label1.TabIndex = 58;
            this.label1.Tag = "0:0:12:234:0";
            this.label1.Text = "Group setting";
            this.label1.Visible = false;
            // 
            // P3
            // 
            this.P3.BackColor = System.Drawing.Color.Transparent;
            this.P3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.P3.BorderVisiable = false;
            this.P3.Controls.Add(this.customRoundPathPanel4);
            this.P3.Controls.Add(this.customRoundPathPanel3);
            this.P3.Controls.Add(this.customRoundPathPanel2);
            this.P3.Controls.Add(this.customRoundPathPanel1);
            this.P3.Image = null;
            this.P3.Location = new System.Drawing.Point(3, 146);
            this.P3.Name = "P3";
            this.P3.PathColor = System.Drawing.Color.White;
            this.P3.Size = new System.Drawing.Size(280, 341);
            this.P3.TabIndex = 57;
            this.P3.Tag = "0:450:12:264:0";
            this.P3.Visible = false;
            // 
            // customRoundPathPanel4
            // 
            this.customRoundPathPanel4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.customRoundPathPanel4.BorderVisiable = false;
            this.customRoundPathPanel4.Controls.Add(this.label6);
            this.customRoundPathPanel4.Controls.Add(this.rbMaster4);
            this.customRoundPathPanel4.Controls.Add(this.rbSlave4);
            this.customRoundPathPanel4.Controls.Add(this.numGroupID4);
            this.customRoundPathPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.customRoundPathPanel4.Image = null;
            this.customRoundPathPanel4.Location = new System.Drawing.Point(0, 220);
            this.customRoundPathPanel4.Name = "customRoundPathPanel4";
            this.customRoundPathPanel4.PathColor = System.Drawing.Color.White;
            this.customRoundPathPanel4.Size = new System.Drawing.Size(280, 71);
            this.customRoundPathPanel4.TabIndex = 108;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(21, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 17);
            this.label6.TabIndex = 103;
            this.label6.Tag = "";
            this.label6.Text = "Group:";
            // 
            // rbMaster4
            // 
            this.rbMaster4.AutoSize = true;
            this.rbMaster4.Location = new System.Drawing.Point(24, 41);
            this.rbMaster4.Name = "rbMaster4";
            this.rbMaster4.Size = new System.Drawing.Size(67, 21);
            this.rbMaster4.TabIndex = 101;
            this.rbMaster4.TabStop = true;
            this.rbMaster4.Tag = "";
            this.rbMaster4.Text = "Master";
            this.rbMaster4.UseVisualStyleBackColor = true;
            this.rbMaster4.CheckedChanged += new System.EventHandler(this.rbMaster4_CheckedChanged);
            // 
            // rbSlave4
            // 
            this.rbSlave4.AutoSize = true;
            this.rbSlave4.Location = new System.Drawing.Point(115, 41);
            this.rbSlave4.Name = "rbSlave4";
            this.rbSlave4.Size = new System.Drawing.Size(56, 21);
            this.rbSlave4.TabIndex = 102;
            this.rbSlave4.TabStop = true;
            this.rbSlave4.Tag = "";
            this.rbSlave4.Text = "Slave";
            this.rbSlave4.UseVisualStyleBackColor = true;
            this.rbSlave4.CheckedChanged += new System.EventHandler(this.rbMaster4_CheckedChanged);
            // 
            // numGroupID4
            // 
            this.numGroupID4.AllowInternalTab = false;
            this.numGroupID4.AutoHeight = true;
            this.numGroupID4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numGroupID4.IntInterval = ((byte)(1));
            this.numGroupID4.isFloadInput = false;
            this.numGroupID4.Location = new System.Drawing.Point(83, 7);
            this.numGroupID4.MaxLength = 3;
            this.numGroupID4.MaxNum = 255F;
            this.numGroupID4.MinNum = 0F;
            this.numGroupID4.Name = "numGroupID4";
            this.numGroupID4.ParameterIndex = 0;
            this.numGroupID4.ReadOnly = false;
            this.numGroupID4.Size = new System.Drawing.Size(98, 26);
            this.numGroupID4.TabIndex = 104;
            this.numGroupID4.Tag = "";
            this.numGroupID4.Text = "0";
            this.numGroupID4.Value = 0F;
            this.numGroupID4.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numGroupID4_ValueChangedEvent);
            // 
            // customRoundPathPanel3
            // 
            this.customRoundPathPanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.customRoundPathPanel3.BorderVisiable = false;
            this.customRoundPathPanel3.Controls.Add(this.label5);
            this.customRoundPathPanel3.Controls.Add(this.rbMaster3);
            this.customRoundPathPanel3.Controls.Add(this.rbSlave3);
            this.customRoundPathPanel3.Controls.Add(this.numGroupID3);
            this.customRoundPathPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.customRoundPathPanel3.Image = null;
            this.customRoundPathPanel3.Location = new System.Drawing.Point(0, 143);
            this.customRoundPathPanel3.Name = "customRoundPathPanel3";
            this.customRoundPathPanel3.PathColor = System.Drawing.Color.White;
            this.customRoundPathPanel3.Size = new System.Drawing.Size(280, 77);
            this.customRoundPathPanel3.TabIndex = 107;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(21, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 17);
            this.label5.TabIndex = 99;
            this.label5.Tag = "";
            this.label5.Text = "Group:";
            // 
            // rbMaster3
            // 
            this.rbMaster3.AutoSize = true;
            this.rbMaster3.Location = new System.Drawing.Point(24, 42);
            this.rbMaster3.Name = "rbMaster3";
            this.rbMaster3.Size = new System.Drawing.Size(67, 21);
            this.rbMaster3.TabIndex = 97;
            this.rbMaster3.TabStop = true;
            this.rbMaster3.Tag = "";
            this.rbMaster3.Text = "Master";
            this.rbMaster3.UseVisualStyleBackColor = true;
            this.rbMaster3.CheckedChanged += new System.EventHandler(this.rbMaster3_CheckedChanged);
            // 
            // rbSlave3
            // 
            this.rbSlave3.AutoSize = true;
            this.rbSlave3.Location = new System.Drawing.Point(115, 42);
            this.rbSlave3.Name = "rbSlave3";
            this.rbSlave3.Size = new System.Drawing.Size(56, 21);
            this.rbSlave3.TabIndex = 98;
            this.rbSlave3.TabStop = true;
            this.rbSlave3.Tag = "";
            this.rbSlave3.Text = "Slave";
            this.rbSlave3.UseVisualStyleBackColor = true;
            this.rbSlave3.CheckedChanged += new System.EventHandler(this.rbMaster3_CheckedChanged);
            // 
            // numGroupID3
            // 
            this.numGroupID3.AllowInternalTab = false;
            this.numGroupID3.AutoHeight = true;
            this.numGroupID3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numGroupID3.IntInterval = ((byte)(1));
            this.numGroupID3.isFloadInput = false;
            this.numGroupID3.Location = new System.Drawing.Point(83, 7);
            this.numGroupID3.MaxLength = 3;
            this.numGroupID3.MaxNum = 255F;
            this.numGroupID3.MinNum = 0F;
            this.numGroupID3.Name = "numGroupID3";
            this.numGroupID3.ParameterIndex = 0;
            this.numGroupID3.ReadOnly = false;
            this.numGroupID3.Size = new System.Drawing.Size(98, 26);
            this.numGroupID3.TabIndex = 100;
            this.numGroupID3.Tag = "";
            this.numGroupID3.Text = "0";
            this.numGroupID3.Value = 0F;
            this.numGroupID3.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numGroupID3_ValueChangedEvent);
            // 
            // customRoundPathPanel2
            // 
            this.customRoundPathPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.customRoundPathPanel2.BorderVisiable = false;
            this.customRoundPathPanel2.Controls.Add(this.label3);
            this.customRoundPathPanel2.Controls.Add(this.rbMaster2);
            this.customRoundPathPanel2.Controls.Add(this.rbSlave2);
            this.customRoundPathPanel2.Controls.Add(this.numGroupID2);
            this.customRoundPathPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.customRoundPathPanel2.Image = null;
            this.customRoundPathPanel2.Location = new System.Drawing.Point(0, 74);
            this.customRoundPathPanel2.Name = "customRoundPathPanel2";
            this.customRoundPathPanel2.PathColor = System.Drawing.Color.White;
            this.customRoundPathPanel2.Size = new System.Drawing.Size(280, 69);
            this.customRoundPathPanel2.TabIndex = 106;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(21, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 17);
            this.label3.TabIndex = 95;
            this.label3.Tag = "";
            this.label3.Text = "Group:";
            // 
            // rbMaster2
            // 
            this.rbMaster2.AutoSize = true;
            this.rbMaster2.Location = new System.Drawing.Point(24, 43);
            this.rbMaster2.Name = "rbMaster2";
            this.rbMaster2.Size = new System.Drawing.Size(67, 21);
            this.rbMaster2.TabIndex = 93;
            this.rbMaster2.TabStop = true;
            this.rbMaster2.Tag = "";
            this.rbMaster2.Text = "Master";
            this.rbMaster2.UseVisualStyleBackColor = true;
            this.rbMaster2.CheckedChanged += new System.EventHandler(this.rbMaster2_CheckedChanged);
            // 
            // rbSlave2
            // 
            this.rbSlave2.AutoSize = true;
            this.rbSlave2.Location = new System.Drawing.Point(115, 43);
            this.rbSlave2.Name = "rbSlave2";
            this.rbSlave2.Size = new System.Drawing.Size(56, 21);
            this.rbSlave2.TabIndex = 94;
            this.rbSlave2.TabStop = true;
            this.rbSlave2.Tag = "";
            this.rbSlave2.Text = "Slave";
            this.rbSlave2.UseVisualStyleBackColor = true;
            this.rbSlave2.CheckedChanged += new System.EventHandler(this.rbMaster2_CheckedChanged);
            // 
            // numGroupID2
            // 
            this.numGroupID2.AllowInternalTab = false;
            this.numGroupID2.AutoHeight = true;
            this.numGroupID2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numGroupID2.IntInterval = ((byte)(1));
            this.numGroupID2.isFloadInput = false;
            this.numGroupID2.Location = new System.Drawing.Point(83, 3);
            this.numGroupID2.MaxLength = 3;
            this.numGroupID2.MaxNum = 255F;
            this.numGroupID2.MinNum = 0F;
            this.numGroupID2.Name = "numGroupID2";
            this.numGroupID2.ParameterIndex = 0;
            this.numGroupID2.ReadOnly = false;
            this.numGroupID2.Size = new System.Drawing.Size(98, 26);
            this.numGroupID2.TabIndex = 96;
            this.numGroupID2.Tag = "";
            this.numGroupID2.Text = "0";
            this.numGroupID2.Value = 0F;
            this.numGroupID2.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numGroupID2_ValueChangedEvent);
            // 
            // customRoundPathPanel1
            // 
            this.customRoundPathPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.customRoundPathPanel1.BorderVisiable = false;
            this.customRoundPathPanel1.Controls.Add(this.label2);
            this.customRoundPathPanel1.Controls.Add(this.rbMaster1);
            this.customRoundPathPanel1.Controls.Add(this.rbSlave1);
            this.customRoundPathPanel1.Controls.Add(this.numGroupID1);
            this.customRoundPathPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.customRoundPathPanel1.Image = null;
            this.customRoundPathPanel1.Location = new System.Drawing.Point(0, 0);
            this.customRoundPathPanel1.Name = "customRoundPathPanel1";
            this.customRoundPathPanel1.PathColor = System.Drawing.Color.White;
            this.customRoundPathPanel1.Size = new System.Drawing.Size(280, 74);
            this.customRoundPathPanel1.TabIndex = 105;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(21, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 17);
            this.label2.TabIndex = 85;
            this.label2.Tag = "";
            this.label2.Text = "Group:";
            // 
            // rbMaster1
            // 
            this.rbMaster1.AutoSize = true;
            this.rbMaster1.Location = new System.Drawing.Point(24, 45);
            this.rbMaster1.Name = "rbMaster1";
            this.rbMaster1.Size = new System.Drawing.Size(67, 21);
            this.rbMaster1.TabIndex = 83;
            this.rbMaster1.TabStop = true;
            this.rbMaster1.Tag = "";
            this.rbMaster1.Text = "Master";
            this.rbMaster1.UseVisualStyleBackColor = true;
            this.rbMaster1.CheckedChanged += new System.EventHandler(this.rbMaster_CheckedChanged);
            // 
            // rbSlave1
            // 
            this.rbSlave1.AutoSize = true;
            this.rbSlave1.Location = new System.Drawing.Point(115, 45);
            this.rbSlave1.Name = "rbSlave1";
            this.rbSlave1.Size = new System.Drawing.Size(56, 21);
            this.rbSlave1.TabIndex = 84;
            this.rbSlave1.TabStop = true;
            this.rbSlave1.Tag = "";
            this.rbSlave1.Text = "Slave";
            this.rbSlave1.UseVisualStyleBackColor = true;
            this.rbSlave1.CheckedChanged += new System.EventHandler(this.rbMaster_CheckedChanged);
            // 
            // numGroupID1
            // 
            this.numGroupID1.AllowInternalTab = false;
            this.numGroupID1.AutoHeight = true;
            this.numGroupID1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numGroupID1.IntInterval = ((byte)(1));
            this.numGroupID1.isFloadInput = false;
            this.numGroupID1.Location = new System.Drawing.Point(83, 10);
            this.numGroupID1.MaxLength = 3;
            this.numGroupID1.MaxNum = 255F;
            this.numGroupID1.MinNum = 0F;
            this.numGroupID1.Name = "numGroupID1";
            this.numGroupID1.ParameterIndex = 0;
            this.numGroupID1.ReadOnly = false;
            this.numGroupID1.Size = new System.Drawing.Size(98, 26);
            this.numGroupID1.TabIndex = 92;
            this.numGroupID1.Tag = "";
            this.numGroupID1.Text = "0";
            this.numGroupID1.Value = 0F;
            this.numGroupID1.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numECO_ValueChangedEvent);
            // 
            // btnStopMode
            // 
            this.btnStopMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnStopMode.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnStopMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStopMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStopMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnStopMode.ImageAndTextDistance = 0;
            this.btnStopMode.IRDeviceKeyID = 0;
            this.btnStopMode.isDrawImageWhenMouseDown = true;
            this.btnStopMode.isShowMouseEnterColor = true;
            this.btnStopMode.Location = new System.Drawing.Point(166, 47);
            this.btnStopMode.Name = "btnStopMode";
            this.btnStopMode.PathColor = System.Drawing.Color.White;
            this.btnStopMode.Size = new System.Drawing.Size(100, 24);
            this.btnStopMode.TabIndex = 56;
            this.btnStopMode.Tag = "100:24:170:46:0";
            this.btnStopMode.Text = "Other setting";
            this.btnStopMode.Visible = false;
            this.btnStopMode.Click += new System.EventHandler(this.btnStopMode_Click);
            // 
            // lb
            // 
            this.lb.AutoSize = true;
            this.lb.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lb.Location = new System.Drawing.Point(31, 52);
            this.lb.Name = "lb";
            this.lb.Size = new System.Drawing.Size(101, 17);
            this.lb.TabIndex = 2;
            this.lb.Tag = "0:0:12:52:0";
            this.lb.Text = "Channel param";
            // 
            // P2
            // 
            this.P2.BackColor = System.Drawing.Color.Transparent;
            this.P2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.P2.BorderVisiable = false;
            this.P2.Image = null;
            this.P2.Location = new System.Drawing.Point(34, 99);
            this.P2.Name = "P2";
            this.P2.PathColor = System.Drawing.Color.White;
            this.P2.Size = new System.Drawing.Size(711, 341);
            this.P2.TabIndex = 1;
            this.P2.Tag = "0:0:12:78:0";
            this.P2.LocationChanged += new System.EventHandler(this.UserCurtainControl_SizeChanged);
            this.P2.SizeChanged += new System.EventHandler(this.P2_SizeChanged);
            // 
            // lbTest
            // 
            this.lbTest.AutoSize = true;
            this.lbTest.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbTest.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbTest.Location = new System.Drawing.Point(607, 54);
            this.lbTest.Name = "lbTest";
            this.lbTest.Size = new System.Drawing.Size(34, 17);
            this.lbTest.TabIndex = 3;
            this.lbTest.Tag = "0:0:304:234:0";
            this.lbTest.Text = "Test";
            this.lbTest.Visible = false;
            // 
            // UserCurtainControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tabConfig);
            this.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Name = "UserCurtainControl";
            this.Size = new System.Drawing.Size(1723, 945);
            this.Tag = "1304:845:0:0:0";
            this.Load += new System.EventHandler(this.UserDimmerControl_Load);
            this.SizeChanged += new System.EventHandler(this.UserCurtainControl_SizeChanged);
            this.VisibleChanged += new System.EventHandler(this.UserDimmerControl_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.tabConfig)).EndInit();
            this.tabConfig.ResumeLayout(false);
            this.tabBasic.ResumeLayout(false);
            this.tabBasic.PerformLayout();
            this.pnlCurtainControlNewUI.ResumeLayout(false);
            this.pnlCurtainControlNewUI.PerformLayout();
            this.pnlOtherSetting.ResumeLayout(false);
            this.customRoundPathPanel7.ResumeLayout(false);
            this.customRoundPathPanel7.PerformLayout();
            this.customRoundPathPanel6.ResumeLayout(false);
            this.customRoundPathPanel6.PerformLayout();
            this.customRoundPathPanel5.ResumeLayout(false);
            this.customRoundPathPanel5.PerformLayout();
            this.PTest.ResumeLayout(false);
            this.PTest.PerformLayout();
            this.P3.ResumeLayout(false);
            this.customRoundPathPanel4.ResumeLayout(false);
            this.customRoundPathPanel4.PerformLayout();
            this.customRoundPathPanel3.ResumeLayout(false);
            this.customRoundPathPanel3.PerformLayout();
            this.customRoundPathPanel2.ResumeLayout(false);
            this.customRoundPathPanel2.PerformLayout();
            this.customRoundPathPanel1.ResumeLayout(false);
            this.customRoundPathPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
