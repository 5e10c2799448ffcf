namespace Buspro_Studio
{
    partial class UserFH
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && FHModuleTmp != null)
                FHModuleTmp.PropertyChanged -= FHModuleTmp_PropertyChanged1;
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserFH));
            this.tabConfig = new NeoTabControlLibrary.NeoTabWindow();
            this.tabFH = new NeoTabControlLibrary.NeoTabPage();
            this.P1 = new CommonUserControl.CustomRoundPathPanel();
            this.rbWorkMode1 = new CommonUserControl.CustomRadioButton();
            this.rbWorkMode2 = new CommonUserControl.CustomRadioButton();
            this.lbChooseMode = new System.Windows.Forms.Label();
            this.P2 = new CommonUserControl.CustomRoundPathPanel();
            this.lbCurrentPMWValue = new System.Windows.Forms.Label();
            this.lbCurrentPMW = new System.Windows.Forms.Label();
            this.btnReadPMW = new CommonUserControl.CustomButton();
            this.btnModifyPMW = new CommonUserControl.CustomButton();
            this.pnlPMW = new CommonUserControl.TextBoxContainerPanel();
            this.txtPMW = new System.Windows.Forms.CustomTextBox();
            this.lbPMW = new System.Windows.Forms.Label();
            this.lbCalibrate = new System.Windows.Forms.Label();
            this.cbWorkType = new CommonUserControl.ImageCombo();
            this.lbMode = new System.Windows.Forms.Label();
            this.lbNight = new System.Windows.Forms.Label();
            this.rbSwitch2 = new CommonUserControl.CustomRadioButton();
            this.rbSwitch1 = new CommonUserControl.CustomRadioButton();
            this.lbSwitch = new System.Windows.Forms.Label();
            this.lbTest = new CommonUserControl.CustomButton();
            this.lbRefresh = new CommonUserControl.CustomButton();
            this.numAway = new IPAddressControlLib.NumberUpDown();
            this.numNight = new IPAddressControlLib.NumberUpDown();
            this.numDay = new IPAddressControlLib.NumberUpDown();
            this.cbMode = new CommonUserControl.ImageCombo();
            this.numNormal = new IPAddressControlLib.NumberUpDown();
            this.lbAway = new System.Windows.Forms.Label();
            this.lbDay = new System.Windows.Forms.Label();
            this.lbNormal = new System.Windows.Forms.Label();
            this.lbFanSpeed = new System.Windows.Forms.Label();
            this.lbCurrentValue = new System.Windows.Forms.Label();
            this.lbCurrent = new System.Windows.Forms.Label();
            this.lbFHTest = new System.Windows.Forms.Label();
            this.tabOperation = new NeoTabControlLibrary.NeoTabPage();
            this.btnReadDS18B20 = new CommonUserControl.CustomButton();
            this.P7 = new CommonUserControl.CustomRoundPathPanel();
            this.lbStatus = new System.Windows.Forms.Label();
            this.picP7 = new System.Windows.Forms.PictureBox();
            this.picTmp2 = new System.Windows.Forms.PictureBox();
            this.P6 = new CommonUserControl.CustomRoundPathPanel();
            this.lbP6 = new System.Windows.Forms.Label();
            this.picP6 = new System.Windows.Forms.PictureBox();
            this.picTmp1 = new System.Windows.Forms.PictureBox();
            this.P5 = new CommonUserControl.CustomRoundPathPanel();
            this.lbP5 = new System.Windows.Forms.Label();
            this.picP5 = new System.Windows.Forms.PictureBox();
            this.P4 = new CommonUserControl.CustomRoundPathPanel();
            this.lbP4 = new System.Windows.Forms.Label();
            this.picP4 = new System.Windows.Forms.PictureBox();
            this.pnlIndoor = new CommonUserControl.CustomRoundPathPanel();
            this.pnlOutDoor = new CommonUserControl.CustomRoundPathPanel();
            this.tabTarget = new NeoTabControlLibrary.NeoTabPage();
            this.pnlTarget2 = new CommonUserControl.CustomRoundPathPanel();
            this.picTarget2 = new System.Windows.Forms.PictureBox();
            this.lbTarget2 = new System.Windows.Forms.Label();
            this.pnlTargetPump = new CommonUserControl.CustomRoundPathPanel();
            this.lbTargetPump = new System.Windows.Forms.Label();
            this.picTargetPump = new System.Windows.Forms.PictureBox();
            this.pnlTarget1 = new CommonUserControl.CustomRoundPathPanel();
            this.picTarget1 = new System.Windows.Forms.PictureBox();
            this.lbTarget1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tabConfig)).BeginInit();
            this.tabConfig.SuspendLayout();
            this.tabFH.SuspendLayout();
            this.P1.SuspendLayout();
            this.P2.SuspendLayout();
            this.pnlPMW.SuspendLayout();
            this.tabOperation.SuspendLayout();
            this.P7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picP7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTmp2)).BeginInit();
            this.P6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picP6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTmp1)).BeginInit();
            this.P5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picP5)).BeginInit();
            this.P4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picP4)).BeginInit();
            this.tabTarget.SuspendLayout();
            this.pnlTarget2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTarget2)).BeginInit();
            this.pnlTargetPump.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTargetPump)).BeginInit();
            this.pnlTarget1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTarget1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabConfig
            // 
            this.tabConfig.Controls.Add(this.tabFH);
            this.tabConfig.Controls.Add(this.tabOperation);
            this.tabConfig.Controls.Add(this.tabTarget);
            this.tabConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabConfig.isAddTitleLeftPadding = true;
            this.tabConfig.isDrawCloseButton = false;
            this.tabConfig.isDrawDropButton = false;
            this.tabConfig.Location = new System.Drawing.Point(0, 0);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.RendererName = "NeoTabStripRenderer";
            this.tabConfig.Size = new System.Drawing.Size(1304, 537);
            this.tabConfig.TabIndex = 1;
            this.tabConfig.Tag = "0:0:0:0:12:0";
            this.tabConfig.TitleHeight = 26;
            this.tabConfig.SelectedIndexChanged += new System.EventHandler<NeoTabControlLibrary.SelectedIndexChangedEventArgs>(this.tabConfig_SelectedIndexChanged);
            // 
            // tabFH
            // 
            this.tabFH.Controls.Add(this.P1);
            this.tabFH.Controls.Add(this.P2);
            this.tabFH.IsCloseable = true;
            this.tabFH.Name = "tabFH";
            this.tabFH.Tag = "0:0:0:0:12";
            this.tabFH.Text = "FH setting";
            this.tabFH.ToolTipText = "FH setting";
            // 
            // P1
            // 
            this.P1.BackColor = System.Drawing.Color.Transparent;
            this.P1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.P1.BorderVisiable = false;
            this.P1.Controls.Add(this.rbWorkMode1);
            this.P1.Controls.Add(this.rbWorkMode2);
            this.P1.Controls.Add(this.lbChooseMode);
            this.P1.Image = null;
            this.P1.Location = new System.Drawing.Point(3, 14);
            this.P1.Name = "P1";
            this.P1.PathColor = System.Drawing.Color.White;
            this.P1.Size = new System.Drawing.Size(793, 91);
            this.P1.TabIndex = 9;
            this.P1.Tag = "0:368:12:78:0";
            this.P1.LocationChanged += new System.EventHandler(this.P1_LocationChanged);
            this.P1.SizeChanged += new System.EventHandler(this.P1_SizeChanged);
            this.P1.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.P1_ControlAdded);
            // 
            // rbWorkMode1
            // 
            this.rbWorkMode1.AutoSize = true;
            this.rbWorkMode1.Location = new System.Drawing.Point(61, 47);
            this.rbWorkMode1.Name = "rbWorkMode1";
            this.rbWorkMode1.Size = new System.Drawing.Size(107, 23);
            this.rbWorkMode1.TabIndex = 68;
            this.rbWorkMode1.TabStop = true;
            this.rbWorkMode1.Tag = "0:0:12:40:0";
            this.rbWorkMode1.Text = "Only control";
            this.rbWorkMode1.UseVisualStyleBackColor = true;
            this.rbWorkMode1.CheckedChanged += new System.EventHandler(this.rbWorkMode1_CheckedChanged);
            // 
            // rbWorkMode2
            // 
            this.rbWorkMode2.AutoSize = true;
            this.rbWorkMode2.Location = new System.Drawing.Point(175, 47);
            this.rbWorkMode2.Name = "rbWorkMode2";
            this.rbWorkMode2.Size = new System.Drawing.Size(166, 23);
            this.rbWorkMode2.TabIndex = 69;
            this.rbWorkMode2.TabStop = true;
            this.rbWorkMode2.Tag = "0:0:175:40:0";
            this.rbWorkMode2.Text = "Control and operation";
            this.rbWorkMode2.UseVisualStyleBackColor = true;
            this.rbWorkMode2.CheckedChanged += new System.EventHandler(this.rbWorkMode1_CheckedChanged);
            // 
            // lbChooseMode
            // 
            this.lbChooseMode.AutoSize = true;
            this.lbChooseMode.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbChooseMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbChooseMode.Location = new System.Drawing.Point(20, 13);
            this.lbChooseMode.Name = "lbChooseMode";
            this.lbChooseMode.Size = new System.Drawing.Size(110, 19);
            this.lbChooseMode.TabIndex = 46;
            this.lbChooseMode.Tag = "0:0:12:12:0";
            this.lbChooseMode.Text = "Channel param";
            // 
            // P2
            // 
            this.P2.BackColor = System.Drawing.Color.Transparent;
            this.P2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.P2.BorderVisiable = false;
            this.P2.Controls.Add(this.lbCurrentPMWValue);
            this.P2.Controls.Add(this.lbCurrentPMW);
            this.P2.Controls.Add(this.btnReadPMW);
            this.P2.Controls.Add(this.btnModifyPMW);
            this.P2.Controls.Add(this.pnlPMW);
            this.P2.Controls.Add(this.lbPMW);
            this.P2.Controls.Add(this.lbCalibrate);
            this.P2.Controls.Add(this.cbWorkType);
            this.P2.Controls.Add(this.lbMode);
            this.P2.Controls.Add(this.lbNight);
            this.P2.Controls.Add(this.rbSwitch2);
            this.P2.Controls.Add(this.rbSwitch1);
            this.P2.Controls.Add(this.lbSwitch);
            this.P2.Controls.Add(this.lbTest);
            this.P2.Controls.Add(this.lbRefresh);
            this.P2.Controls.Add(this.numAway);
            this.P2.Controls.Add(this.numNight);
            this.P2.Controls.Add(this.numDay);
            this.P2.Controls.Add(this.cbMode);
            this.P2.Controls.Add(this.numNormal);
            this.P2.Controls.Add(this.lbAway);
            this.P2.Controls.Add(this.lbDay);
            this.P2.Controls.Add(this.lbNormal);
            this.P2.Controls.Add(this.lbFanSpeed);
            this.P2.Controls.Add(this.lbCurrentValue);
            this.P2.Controls.Add(this.lbCurrent);
            this.P2.Controls.Add(this.lbFHTest);
            this.P2.Image = null;
            this.P2.Location = new System.Drawing.Point(3, 111);
            this.P2.Name = "P2";
            this.P2.PathColor = System.Drawing.Color.White;
            this.P2.Size = new System.Drawing.Size(793, 357);
            this.P2.TabIndex = 10;
            this.P2.Tag = "0:0:12:458:0";
            this.P2.LocationChanged += new System.EventHandler(this.P2_LocationChanged);
            this.P2.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.P1_ControlAdded);
            // 
            // lbCurrentPMWValue
            // 
            this.lbCurrentPMWValue.AutoSize = true;
            this.lbCurrentPMWValue.Location = new System.Drawing.Point(144, 303);
            this.lbCurrentPMWValue.Name = "lbCurrentPMWValue";
            this.lbCurrentPMWValue.Size = new System.Drawing.Size(17, 19);
            this.lbCurrentPMWValue.TabIndex = 89;
            this.lbCurrentPMWValue.Tag = "0:0:144:303:0";
            this.lbCurrentPMWValue.Text = "0";
            // 
            // lbCurrentPMW
            // 
            this.lbCurrentPMW.AutoSize = true;
            this.lbCurrentPMW.Location = new System.Drawing.Point(12, 303);
            this.lbCurrentPMW.Name = "lbCurrentPMW";
            this.lbCurrentPMW.Size = new System.Drawing.Size(133, 19);
            this.lbCurrentPMW.TabIndex = 88;
            this.lbCurrentPMW.Tag = "0:0:12:303:0";
            this.lbCurrentPMW.Text = "Current PMW value:";
            // 
            // btnReadPMW
            // 
            this.btnReadPMW.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnReadPMW.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReadPMW.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReadPMW.ImageAndTextDistance = 5;
            this.btnReadPMW.IRDeviceKeyID = 0;
            this.btnReadPMW.isDrawImageWhenMouseDown = true;
            this.btnReadPMW.isSelected = true;
            this.btnReadPMW.isShowMouseEnterColor = true;
            this.btnReadPMW.Location = new System.Drawing.Point(330, 270);
            this.btnReadPMW.Name = "btnReadPMW";
            this.btnReadPMW.PathColor = System.Drawing.Color.White;
            this.btnReadPMW.Size = new System.Drawing.Size(72, 24);
            this.btnReadPMW.TabIndex = 87;
            this.btnReadPMW.Tag = "72:24:330:270:0";
            this.btnReadPMW.Text = "Read";
            this.btnReadPMW.Click += new System.EventHandler(this.btnReadPMW_Click);
            // 
            // btnModifyPMW
            // 
            this.btnModifyPMW.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.btnModifyPMW.BorderVisiable = false;
            this.btnModifyPMW.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnModifyPMW.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModifyPMW.ForeColor = System.Drawing.Color.White;
            this.btnModifyPMW.ImageAndTextDistance = 5;
            this.btnModifyPMW.IRDeviceKeyID = 0;
            this.btnModifyPMW.isDrawImageWhenMouseDown = true;
            this.btnModifyPMW.isSelected = true;
            this.btnModifyPMW.isShowMouseEnterColor = true;
            this.btnModifyPMW.Location = new System.Drawing.Point(421, 270);
            this.btnModifyPMW.Name = "btnModifyPMW";
            this.btnModifyPMW.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnModifyPMW.Size = new System.Drawing.Size(72, 24);
            this.btnModifyPMW.TabIndex = 86;
            this.btnModifyPMW.Tag = "72:24:418:270:0";
            this.btnModifyPMW.Text = "Modify";
            this.btnModifyPMW.Click += new System.EventHandler(this.btnModifyPMW_Click);
            // 
            // pnlPMW
            // 
            this.pnlPMW.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlPMW.Controls.Add(this.txtPMW);
            this.pnlPMW.Image = null;
            this.pnlPMW.Location = new System.Drawing.Point(209, 268);
            this.pnlPMW.Name = "pnlPMW";
            this.pnlPMW.PathColor = System.Drawing.Color.White;
            this.pnlPMW.Size = new System.Drawing.Size(76, 26);
            this.pnlPMW.TabIndex = 85;
            this.pnlPMW.Tag = "76:26:209:268:0";
            // 
            // txtPMW
            // 
            this.txtPMW.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPMW.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtPMW.isAddControCV = false;
            this.txtPMW.isNumInput = true;
            this.txtPMW.ItemIndex = 0;
            this.txtPMW.Location = new System.Drawing.Point(8, 4);
            this.txtPMW.MaxLength = 5;
            this.txtPMW.Name = "txtPMW";
            this.txtPMW.Size = new System.Drawing.Size(62, 16);
            this.txtPMW.TabIndex = 12;
            this.txtPMW.Tag = "";
            this.txtPMW.Text = "7800";
            this.txtPMW.Leave += new System.EventHandler(this.txtPMW_Leave);
            // 
            // lbPMW
            // 
            this.lbPMW.AutoSize = true;
            this.lbPMW.Location = new System.Drawing.Point(13, 273);
            this.lbPMW.Name = "lbPMW";
            this.lbPMW.Size = new System.Drawing.Size(205, 19);
            this.lbPMW.TabIndex = 84;
            this.lbPMW.Tag = "0:0:12:273:0";
            this.lbPMW.Text = "Input PMW value(default:7800):";
            // 
            // lbCalibrate
            // 
            this.lbCalibrate.AutoSize = true;
            this.lbCalibrate.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbCalibrate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbCalibrate.Location = new System.Drawing.Point(12, 240);
            this.lbCalibrate.Name = "lbCalibrate";
            this.lbCalibrate.Size = new System.Drawing.Size(166, 19);
            this.lbCalibrate.TabIndex = 68;
            this.lbCalibrate.Tag = "0:0:12:244:0";
            this.lbCalibrate.Text = "0-10V voltage calibrate";
            // 
            // cbWorkType
            // 
            this.cbWorkType.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbWorkType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbWorkType.DropDownHeight = 242;
            this.cbWorkType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWorkType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbWorkType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbWorkType.FormattingEnabled = true;
            this.cbWorkType.ItemIndex = 0;
            this.cbWorkType.Location = new System.Drawing.Point(107, 119);
            this.cbWorkType.Name = "cbWorkType";
            this.cbWorkType.PathColor = System.Drawing.Color.White;
            this.cbWorkType.Size = new System.Drawing.Size(110, 26);
            this.cbWorkType.TabIndex = 67;
            this.cbWorkType.Tag = "110:24:107:119:0";
            this.cbWorkType.SelectedIndexChanged += new System.EventHandler(this.cbWorkType_SelectedIndexChanged);
            // 
            // lbMode
            // 
            this.lbMode.AutoSize = true;
            this.lbMode.Location = new System.Drawing.Point(308, 122);
            this.lbMode.Name = "lbMode";
            this.lbMode.Size = new System.Drawing.Size(48, 19);
            this.lbMode.TabIndex = 66;
            this.lbMode.Tag = "0:0:308:122:0";
            this.lbMode.Text = "Mode:";
            // 
            // lbNight
            // 
            this.lbNight.AutoSize = true;
            this.lbNight.Location = new System.Drawing.Point(13, 198);
            this.lbNight.Name = "lbNight";
            this.lbNight.Size = new System.Drawing.Size(68, 19);
            this.lbNight.TabIndex = 54;
            this.lbNight.Tag = "0:0:12:198:0";
            this.lbNight.Text = "Night(℃):";
            // 
            // rbSwitch2
            // 
            this.rbSwitch2.AutoSize = true;
            this.rbSwitch2.Location = new System.Drawing.Point(150, 84);
            this.rbSwitch2.Name = "rbSwitch2";
            this.rbSwitch2.Size = new System.Drawing.Size(55, 23);
            this.rbSwitch2.TabIndex = 65;
            this.rbSwitch2.TabStop = true;
            this.rbSwitch2.Tag = "0:0:150:84:0";
            this.rbSwitch2.Text = "OFF";
            this.rbSwitch2.UseVisualStyleBackColor = true;
            this.rbSwitch2.CheckedChanged += new System.EventHandler(this.rbSwitch1_CheckedChanged);
            // 
            // rbSwitch1
            // 
            this.rbSwitch1.AutoSize = true;
            this.rbSwitch1.Location = new System.Drawing.Point(78, 84);
            this.rbSwitch1.Name = "rbSwitch1";
            this.rbSwitch1.Size = new System.Drawing.Size(52, 23);
            this.rbSwitch1.TabIndex = 64;
            this.rbSwitch1.TabStop = true;
            this.rbSwitch1.Tag = "0:0:78:84:0";
            this.rbSwitch1.Text = "ON";
            this.rbSwitch1.UseVisualStyleBackColor = true;
            this.rbSwitch1.CheckedChanged += new System.EventHandler(this.rbSwitch1_CheckedChanged);
            // 
            // lbSwitch
            // 
            this.lbSwitch.AutoSize = true;
            this.lbSwitch.Location = new System.Drawing.Point(12, 86);
            this.lbSwitch.Name = "lbSwitch";
            this.lbSwitch.Size = new System.Drawing.Size(58, 19);
            this.lbSwitch.TabIndex = 63;
            this.lbSwitch.Tag = "0:0:12:86:0";
            this.lbSwitch.Text = "On/Off:";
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
            this.lbTest.Location = new System.Drawing.Point(418, 78);
            this.lbTest.Name = "lbTest";
            this.lbTest.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.lbTest.Size = new System.Drawing.Size(72, 24);
            this.lbTest.TabIndex = 62;
            this.lbTest.Tag = "72:24:418:78:0";
            this.lbTest.Text = "Test";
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
            this.lbRefresh.Location = new System.Drawing.Point(330, 78);
            this.lbRefresh.Name = "lbRefresh";
            this.lbRefresh.PathColor = System.Drawing.Color.White;
            this.lbRefresh.Size = new System.Drawing.Size(72, 24);
            this.lbRefresh.TabIndex = 61;
            this.lbRefresh.Tag = "72:24:330:78:0";
            this.lbRefresh.Text = "Refresh";
            this.lbRefresh.Click += new System.EventHandler(this.lbRefresh_Click);
            // 
            // numAway
            // 
            this.numAway.AllowInternalTab = false;
            this.numAway.AutoHeight = true;
            this.numAway.BackColor = System.Drawing.SystemColors.Window;
            this.numAway.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numAway.IntInterval = ((byte)(1));
            this.numAway.isFloadInput = false;
            this.numAway.Location = new System.Drawing.Point(396, 192);
            this.numAway.MaxLength = 3;
            this.numAway.MaxNum = 30F;
            this.numAway.MinNum = 0F;
            this.numAway.Name = "numAway";
            this.numAway.ParameterIndex = 0;
            this.numAway.ReadOnly = false;
            this.numAway.Size = new System.Drawing.Size(98, 26);
            this.numAway.TabIndex = 60;
            this.numAway.Tag = "94:0:396:192:0";
            this.numAway.Text = "0";
            this.numAway.Value = 0F;
            this.numAway.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.sbHeatTemp4_ValueChangedEvent);
            // 
            // numNight
            // 
            this.numNight.AllowInternalTab = false;
            this.numNight.AutoHeight = true;
            this.numNight.BackColor = System.Drawing.SystemColors.Window;
            this.numNight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numNight.IntInterval = ((byte)(1));
            this.numNight.isFloadInput = false;
            this.numNight.Location = new System.Drawing.Point(123, 192);
            this.numNight.MaxLength = 3;
            this.numNight.MaxNum = 30F;
            this.numNight.MinNum = 0F;
            this.numNight.Name = "numNight";
            this.numNight.ParameterIndex = 0;
            this.numNight.ReadOnly = false;
            this.numNight.Size = new System.Drawing.Size(98, 26);
            this.numNight.TabIndex = 59;
            this.numNight.Tag = "94:0:123:192:0";
            this.numNight.Text = "0";
            this.numNight.Value = 0F;
            this.numNight.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.sbHeatTemp3_ValueChangedEvent);
            // 
            // numDay
            // 
            this.numDay.AllowInternalTab = false;
            this.numDay.AutoHeight = true;
            this.numDay.BackColor = System.Drawing.SystemColors.Window;
            this.numDay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numDay.IntInterval = ((byte)(1));
            this.numDay.isFloadInput = false;
            this.numDay.Location = new System.Drawing.Point(396, 154);
            this.numDay.MaxLength = 3;
            this.numDay.MaxNum = 30F;
            this.numDay.MinNum = 0F;
            this.numDay.Name = "numDay";
            this.numDay.ParameterIndex = 0;
            this.numDay.ReadOnly = false;
            this.numDay.Size = new System.Drawing.Size(98, 26);
            this.numDay.TabIndex = 58;
            this.numDay.Tag = "94:0:396:154:0";
            this.numDay.Text = "0";
            this.numDay.Value = 0F;
            this.numDay.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.sbHeatTemp2_ValueChangedEvent);
            // 
            // cbMode
            // 
            this.cbMode.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbMode.DropDownHeight = 242;
            this.cbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbMode.FormattingEnabled = true;
            this.cbMode.ItemIndex = 0;
            this.cbMode.Location = new System.Drawing.Point(380, 122);
            this.cbMode.Name = "cbMode";
            this.cbMode.PathColor = System.Drawing.Color.White;
            this.cbMode.Size = new System.Drawing.Size(110, 26);
            this.cbMode.TabIndex = 57;
            this.cbMode.Tag = "110:24:380:119:0";
            this.cbMode.SelectedIndexChanged += new System.EventHandler(this.cbMode_SelectedIndexChanged);
            // 
            // numNormal
            // 
            this.numNormal.AllowInternalTab = false;
            this.numNormal.AutoHeight = true;
            this.numNormal.BackColor = System.Drawing.SystemColors.Window;
            this.numNormal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numNormal.IntInterval = ((byte)(1));
            this.numNormal.isFloadInput = false;
            this.numNormal.Location = new System.Drawing.Point(123, 154);
            this.numNormal.MaxLength = 3;
            this.numNormal.MaxNum = 30F;
            this.numNormal.MinNum = 0F;
            this.numNormal.Name = "numNormal";
            this.numNormal.ParameterIndex = 0;
            this.numNormal.ReadOnly = false;
            this.numNormal.Size = new System.Drawing.Size(98, 26);
            this.numNormal.TabIndex = 56;
            this.numNormal.Tag = "94:0:123:154:0";
            this.numNormal.Text = "0";
            this.numNormal.Value = 0F;
            this.numNormal.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.sbHeatTemp1_ValueChangedEvent);
            // 
            // lbAway
            // 
            this.lbAway.AutoSize = true;
            this.lbAway.Location = new System.Drawing.Point(308, 198);
            this.lbAway.Name = "lbAway";
            this.lbAway.Size = new System.Drawing.Size(66, 19);
            this.lbAway.TabIndex = 55;
            this.lbAway.Tag = "0:0:308:198:0";
            this.lbAway.Text = "Away(℃):";
            // 
            // lbDay
            // 
            this.lbDay.AutoSize = true;
            this.lbDay.Location = new System.Drawing.Point(308, 160);
            this.lbDay.Name = "lbDay";
            this.lbDay.Size = new System.Drawing.Size(57, 19);
            this.lbDay.TabIndex = 53;
            this.lbDay.Tag = "0:0:308:160:0";
            this.lbDay.Text = "Day(℃):";
            // 
            // lbNormal
            // 
            this.lbNormal.AutoSize = true;
            this.lbNormal.Location = new System.Drawing.Point(12, 160);
            this.lbNormal.Name = "lbNormal";
            this.lbNormal.Size = new System.Drawing.Size(79, 19);
            this.lbNormal.TabIndex = 52;
            this.lbNormal.Tag = "0:0:12:160:0";
            this.lbNormal.Text = "Normal(℃):";
            // 
            // lbFanSpeed
            // 
            this.lbFanSpeed.AutoSize = true;
            this.lbFanSpeed.Location = new System.Drawing.Point(12, 122);
            this.lbFanSpeed.Name = "lbFanSpeed";
            this.lbFanSpeed.Size = new System.Drawing.Size(60, 19);
            this.lbFanSpeed.TabIndex = 51;
            this.lbFanSpeed.Tag = "0:0:12:122:0";
            this.lbFanSpeed.Text = "FH type:";
            // 
            // lbCurrentValue
            // 
            this.lbCurrentValue.AutoSize = true;
            this.lbCurrentValue.Location = new System.Drawing.Point(154, 48);
            this.lbCurrentValue.Name = "lbCurrentValue";
            this.lbCurrentValue.Size = new System.Drawing.Size(0, 19);
            this.lbCurrentValue.TabIndex = 50;
            this.lbCurrentValue.Tag = "0:0:0:48:0";
            // 
            // lbCurrent
            // 
            this.lbCurrent.AutoSize = true;
            this.lbCurrent.Location = new System.Drawing.Point(12, 48);
            this.lbCurrent.Name = "lbCurrent";
            this.lbCurrent.Size = new System.Drawing.Size(139, 19);
            this.lbCurrent.TabIndex = 49;
            this.lbCurrent.Tag = "0:0:12:48:0";
            this.lbCurrent.Text = "Current temperature:";
            this.lbCurrent.LocationChanged += new System.EventHandler(this.lbCurrent_SizeChanged);
            this.lbCurrent.SizeChanged += new System.EventHandler(this.lbCurrent_SizeChanged);
            // 
            // lbFHTest
            // 
            this.lbFHTest.AutoSize = true;
            this.lbFHTest.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbFHTest.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbFHTest.Location = new System.Drawing.Point(20, 15);
            this.lbFHTest.Name = "lbFHTest";
            this.lbFHTest.Size = new System.Drawing.Size(147, 19);
            this.lbFHTest.TabIndex = 47;
            this.lbFHTest.Tag = "0:0:12:12:0";
            this.lbFHTest.Text = "Floor heating testing";
            // 
            // tabOperation
            // 
            this.tabOperation.Controls.Add(this.btnReadDS18B20);
            this.tabOperation.Controls.Add(this.P7);
            this.tabOperation.Controls.Add(this.picTmp2);
            this.tabOperation.Controls.Add(this.P6);
            this.tabOperation.Controls.Add(this.picTmp1);
            this.tabOperation.Controls.Add(this.P5);
            this.tabOperation.Controls.Add(this.P4);
            this.tabOperation.IsCloseable = true;
            this.tabOperation.Name = "tabOperation";
            this.tabOperation.Tag = "0:0:0:0:12";
            this.tabOperation.Text = "Operation setting";
            this.tabOperation.ToolTipText = "Operation setting";
            // 
            // btnReadDS18B20
            // 
            this.btnReadDS18B20.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnReadDS18B20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReadDS18B20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReadDS18B20.ImageAndTextDistance = 0;
            this.btnReadDS18B20.IRDeviceKeyID = 0;
            this.btnReadDS18B20.isDrawImageWhenMouseDown = true;
            this.btnReadDS18B20.isShowMouseEnterColor = true;
            this.btnReadDS18B20.Location = new System.Drawing.Point(27, 39);
            this.btnReadDS18B20.Name = "btnReadDS18B20";
            this.btnReadDS18B20.PathColor = System.Drawing.Color.White;
            this.btnReadDS18B20.Size = new System.Drawing.Size(120, 26);
            this.btnReadDS18B20.TabIndex = 54;
            this.btnReadDS18B20.Tag = "120:26:12:36:0";
            this.btnReadDS18B20.Text = "Modify DS18B20 ID";
            this.btnReadDS18B20.Click += new System.EventHandler(this.btnReadDS18B20_Click);
            // 
            // P7
            // 
            this.P7.BackColor = System.Drawing.Color.Transparent;
            this.P7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.P7.BorderVisiable = false;
            this.P7.Controls.Add(this.lbStatus);
            this.P7.Controls.Add(this.picP7);
            this.P7.Image = null;
            this.P7.Location = new System.Drawing.Point(12, 242);
            this.P7.Name = "P7";
            this.P7.PathColor = System.Drawing.Color.White;
            this.P7.Size = new System.Drawing.Size(784, 40);
            this.P7.TabIndex = 15;
            this.P7.Tag = "0:0:12:0:0";
            this.P7.LocationChanged += new System.EventHandler(this.P3_LocationChanged);
            this.P7.SizeChanged += new System.EventHandler(this.P7_SizeChanged);
            // 
            // lbStatus
            // 
            this.lbStatus.AutoSize = true;
            this.lbStatus.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbStatus.Location = new System.Drawing.Point(12, 12);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(91, 19);
            this.lbStatus.TabIndex = 44;
            this.lbStatus.Tag = "0:0:12:12:0";
            this.lbStatus.Text = "Sync control";
            this.lbStatus.LocationChanged += new System.EventHandler(this.lbStatus_LocationChanged);
            this.lbStatus.SizeChanged += new System.EventHandler(this.lbStatus_SizeChanged);
            this.lbStatus.Click += new System.EventHandler(this.picP7_Click);
            // 
            // picP7
            // 
            this.picP7.Image = ((System.Drawing.Image)(resources.GetObject("picP7.Image")));
            this.picP7.Location = new System.Drawing.Point(104, 7);
            this.picP7.Name = "picP7";
            this.picP7.Size = new System.Drawing.Size(20, 20);
            this.picP7.TabIndex = 21;
            this.picP7.TabStop = false;
            this.picP7.Tag = "20:20:0:10:0";
            this.picP7.Click += new System.EventHandler(this.picP7_Click);
            // 
            // picTmp2
            // 
            this.picTmp2.Image = ((System.Drawing.Image)(resources.GetObject("picTmp2.Image")));
            this.picTmp2.Location = new System.Drawing.Point(362, 288);
            this.picTmp2.Name = "picTmp2";
            this.picTmp2.Size = new System.Drawing.Size(100, 50);
            this.picTmp2.TabIndex = 19;
            this.picTmp2.TabStop = false;
            this.picTmp2.Visible = false;
            // 
            // P6
            // 
            this.P6.BackColor = System.Drawing.Color.Transparent;
            this.P6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.P6.BorderVisiable = false;
            this.P6.Controls.Add(this.lbP6);
            this.P6.Controls.Add(this.picP6);
            this.P6.Image = null;
            this.P6.Location = new System.Drawing.Point(12, 183);
            this.P6.Name = "P6";
            this.P6.PathColor = System.Drawing.Color.White;
            this.P6.Size = new System.Drawing.Size(784, 40);
            this.P6.TabIndex = 14;
            this.P6.Tag = "0:0:12:0:0";
            this.P6.LocationChanged += new System.EventHandler(this.P6_LocationChanged);
            this.P6.SizeChanged += new System.EventHandler(this.P6_SizeChanged);
            // 
            // lbP6
            // 
            this.lbP6.AutoSize = true;
            this.lbP6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbP6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbP6.Location = new System.Drawing.Point(12, 12);
            this.lbP6.Name = "lbP6";
            this.lbP6.Size = new System.Drawing.Size(95, 19);
            this.lbP6.TabIndex = 136;
            this.lbP6.Tag = "0:0:12:12:0";
            this.lbP6.Text = "Master-slave";
            this.lbP6.LocationChanged += new System.EventHandler(this.lbP6_LocationChanged);
            this.lbP6.SizeChanged += new System.EventHandler(this.lbP6_SizeChanged);
            this.lbP6.Click += new System.EventHandler(this.picP6_Click);
            // 
            // picP6
            // 
            this.picP6.Image = ((System.Drawing.Image)(resources.GetObject("picP6.Image")));
            this.picP6.Location = new System.Drawing.Point(104, 12);
            this.picP6.Name = "picP6";
            this.picP6.Size = new System.Drawing.Size(20, 20);
            this.picP6.TabIndex = 21;
            this.picP6.TabStop = false;
            this.picP6.Tag = "20:20:0:10:0";
            this.picP6.Click += new System.EventHandler(this.picP6_Click);
            // 
            // picTmp1
            // 
            this.picTmp1.Image = ((System.Drawing.Image)(resources.GetObject("picTmp1.Image")));
            this.picTmp1.Location = new System.Drawing.Point(206, 288);
            this.picTmp1.Name = "picTmp1";
            this.picTmp1.Size = new System.Drawing.Size(100, 50);
            this.picTmp1.TabIndex = 18;
            this.picTmp1.TabStop = false;
            this.picTmp1.Visible = false;
            // 
            // P5
            // 
            this.P5.BackColor = System.Drawing.Color.Transparent;
            this.P5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.P5.BorderVisiable = false;
            this.P5.Controls.Add(this.lbP5);
            this.P5.Controls.Add(this.picP5);
            this.P5.Image = null;
            this.P5.Location = new System.Drawing.Point(12, 129);
            this.P5.Name = "P5";
            this.P5.PathColor = System.Drawing.Color.White;
            this.P5.Size = new System.Drawing.Size(784, 40);
            this.P5.TabIndex = 13;
            this.P5.Tag = "0:0:12:0:0";
            this.P5.LocationChanged += new System.EventHandler(this.P5_LocationChanged);
            this.P5.SizeChanged += new System.EventHandler(this.P5_SizeChanged);
            // 
            // lbP5
            // 
            this.lbP5.AutoSize = true;
            this.lbP5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbP5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbP5.Location = new System.Drawing.Point(12, 12);
            this.lbP5.Name = "lbP5";
            this.lbP5.Size = new System.Drawing.Size(125, 19);
            this.lbP5.TabIndex = 135;
            this.lbP5.Tag = "0:0:12:12:0";
            this.lbP5.Text = "Advanced setting";
            this.lbP5.LocationChanged += new System.EventHandler(this.lbP5_LocationChanged);
            this.lbP5.SizeChanged += new System.EventHandler(this.lbP5_SizeChanged);
            this.lbP5.Click += new System.EventHandler(this.picP5_Click);
            // 
            // picP5
            // 
            this.picP5.Image = ((System.Drawing.Image)(resources.GetObject("picP5.Image")));
            this.picP5.Location = new System.Drawing.Point(133, 12);
            this.picP5.Name = "picP5";
            this.picP5.Size = new System.Drawing.Size(20, 20);
            this.picP5.TabIndex = 21;
            this.picP5.TabStop = false;
            this.picP5.Tag = "20:20:0:10:0";
            this.picP5.Click += new System.EventHandler(this.picP5_Click);
            // 
            // P4
            // 
            this.P4.BackColor = System.Drawing.Color.Transparent;
            this.P4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.P4.BorderVisiable = false;
            this.P4.Controls.Add(this.lbP4);
            this.P4.Controls.Add(this.picP4);
            this.P4.Controls.Add(this.pnlIndoor);
            this.P4.Controls.Add(this.pnlOutDoor);
            this.P4.Image = null;
            this.P4.Location = new System.Drawing.Point(12, 78);
            this.P4.Name = "P4";
            this.P4.PathColor = System.Drawing.Color.White;
            this.P4.Size = new System.Drawing.Size(784, 40);
            this.P4.TabIndex = 12;
            this.P4.Tag = "0:0:12:78:0";
            this.P4.LocationChanged += new System.EventHandler(this.P4_LocationChanged);
            this.P4.SizeChanged += new System.EventHandler(this.P4_SizeChanged);
            // 
            // lbP4
            // 
            this.lbP4.AutoSize = true;
            this.lbP4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbP4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbP4.Location = new System.Drawing.Point(12, 13);
            this.lbP4.Name = "lbP4";
            this.lbP4.Size = new System.Drawing.Size(103, 19);
            this.lbP4.TabIndex = 134;
            this.lbP4.Tag = "0:0:12:12:0";
            this.lbP4.Text = "Temp. control";
            this.lbP4.LocationChanged += new System.EventHandler(this.lbP4_LocationChanged);
            this.lbP4.SizeChanged += new System.EventHandler(this.lbP4_SizeChanged);
            this.lbP4.Click += new System.EventHandler(this.picP4_Click);
            // 
            // picP4
            // 
            this.picP4.Image = ((System.Drawing.Image)(resources.GetObject("picP4.Image")));
            this.picP4.Location = new System.Drawing.Point(112, 13);
            this.picP4.Name = "picP4";
            this.picP4.Size = new System.Drawing.Size(20, 20);
            this.picP4.TabIndex = 20;
            this.picP4.TabStop = false;
            this.picP4.Tag = "20:20:0:10:0";
            this.picP4.Click += new System.EventHandler(this.picP4_Click);
            // 
            // pnlIndoor
            // 
            this.pnlIndoor.BackColor = System.Drawing.Color.Transparent;
            this.pnlIndoor.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlIndoor.Image = null;
            this.pnlIndoor.Location = new System.Drawing.Point(203, 75);
            this.pnlIndoor.Name = "pnlIndoor";
            this.pnlIndoor.PathColor = System.Drawing.Color.White;
            this.pnlIndoor.Size = new System.Drawing.Size(201, 120);
            this.pnlIndoor.TabIndex = 14;
            this.pnlIndoor.Tag = "490:741:12:42:0";
            // 
            // pnlOutDoor
            // 
            this.pnlOutDoor.BackColor = System.Drawing.Color.Transparent;
            this.pnlOutDoor.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlOutDoor.Image = null;
            this.pnlOutDoor.Location = new System.Drawing.Point(455, 75);
            this.pnlOutDoor.Name = "pnlOutDoor";
            this.pnlOutDoor.PathColor = System.Drawing.Color.White;
            this.pnlOutDoor.Size = new System.Drawing.Size(308, 120);
            this.pnlOutDoor.TabIndex = 13;
            this.pnlOutDoor.Tag = "0:741:514:42:0";
            this.pnlOutDoor.LocationChanged += new System.EventHandler(this.pnlOutDoor_LocationChanged);
            // 
            // tabTarget
            // 
            this.tabTarget.Controls.Add(this.pnlTarget2);
            this.tabTarget.Controls.Add(this.pnlTargetPump);
            this.tabTarget.Controls.Add(this.pnlTarget1);
            this.tabTarget.IsCloseable = true;
            this.tabTarget.Name = "tabTarget";
            this.tabTarget.Tag = "0:0:0:0:0";
            this.tabTarget.Text = "Advance setting";
            this.tabTarget.ToolTipText = "Advance setting";
            // 
            // pnlTarget2
            // 
            this.pnlTarget2.BackColor = System.Drawing.Color.Transparent;
            this.pnlTarget2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlTarget2.BorderVisiable = false;
            this.pnlTarget2.Controls.Add(this.picTarget2);
            this.pnlTarget2.Controls.Add(this.lbTarget2);
            this.pnlTarget2.Image = null;
            this.pnlTarget2.Location = new System.Drawing.Point(32, 107);
            this.pnlTarget2.Name = "pnlTarget2";
            this.pnlTarget2.PathColor = System.Drawing.Color.White;
            this.pnlTarget2.Size = new System.Drawing.Size(793, 40);
            this.pnlTarget2.TabIndex = 18;
            this.pnlTarget2.Tag = "0:0:12:0:0";
            this.pnlTarget2.LocationChanged += new System.EventHandler(this.pnlTarget2_LocationChanged_1);
            this.pnlTarget2.SizeChanged += new System.EventHandler(this.pnlTarget2_SizeChanged_1);
            // 
            // picTarget2
            // 
            this.picTarget2.Image = ((System.Drawing.Image)(resources.GetObject("picTarget2.Image")));
            this.picTarget2.Location = new System.Drawing.Point(122, 12);
            this.picTarget2.Name = "picTarget2";
            this.picTarget2.Size = new System.Drawing.Size(20, 20);
            this.picTarget2.TabIndex = 47;
            this.picTarget2.TabStop = false;
            this.picTarget2.Tag = "20:20:0:10:0";
            this.picTarget2.Click += new System.EventHandler(this.lbTarget2_Click);
            // 
            // lbTarget2
            // 
            this.lbTarget2.AutoSize = true;
            this.lbTarget2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbTarget2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbTarget2.Location = new System.Drawing.Point(12, 12);
            this.lbTarget2.Name = "lbTarget2";
            this.lbTarget2.Size = new System.Drawing.Size(111, 19);
            this.lbTarget2.TabIndex = 44;
            this.lbTarget2.Tag = "0:0:12:12:0";
            this.lbTarget2.Text = "Relay switching";
            this.lbTarget2.LocationChanged += new System.EventHandler(this.lbTarget2_LocationChanged_1);
            this.lbTarget2.SizeChanged += new System.EventHandler(this.lbTarget2_SizeChanged_1);
            this.lbTarget2.Click += new System.EventHandler(this.lbTarget2_Click);
            // 
            // pnlTargetPump
            // 
            this.pnlTargetPump.BackColor = System.Drawing.Color.Transparent;
            this.pnlTargetPump.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlTargetPump.BorderVisiable = false;
            this.pnlTargetPump.Controls.Add(this.lbTargetPump);
            this.pnlTargetPump.Controls.Add(this.picTargetPump);
            this.pnlTargetPump.Image = null;
            this.pnlTargetPump.Location = new System.Drawing.Point(32, 195);
            this.pnlTargetPump.Name = "pnlTargetPump";
            this.pnlTargetPump.PathColor = System.Drawing.Color.White;
            this.pnlTargetPump.Size = new System.Drawing.Size(793, 40);
            this.pnlTargetPump.TabIndex = 17;
            this.pnlTargetPump.Tag = "0:0:12:0:0";
            this.pnlTargetPump.LocationChanged += new System.EventHandler(this.pnlTarget2_LocationChanged);
            this.pnlTargetPump.SizeChanged += new System.EventHandler(this.pnlTarget2_SizeChanged);
            // 
            // lbTargetPump
            // 
            this.lbTargetPump.AutoSize = true;
            this.lbTargetPump.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbTargetPump.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbTargetPump.Location = new System.Drawing.Point(17, 12);
            this.lbTargetPump.Name = "lbTargetPump";
            this.lbTargetPump.Size = new System.Drawing.Size(190, 19);
            this.lbTargetPump.TabIndex = 49;
            this.lbTargetPump.Tag = "0:0:12:12:0";
            this.lbTargetPump.Text = "Floor heating valve control";
            this.lbTargetPump.LocationChanged += new System.EventHandler(this.lbTarget2_LocationChanged);
            this.lbTargetPump.SizeChanged += new System.EventHandler(this.lbTarget2_SizeChanged);
            this.lbTargetPump.Click += new System.EventHandler(this.picTarget2_Click);
            // 
            // picTargetPump
            // 
            this.picTargetPump.Image = ((System.Drawing.Image)(resources.GetObject("picTargetPump.Image")));
            this.picTargetPump.Location = new System.Drawing.Point(201, 10);
            this.picTargetPump.Name = "picTargetPump";
            this.picTargetPump.Size = new System.Drawing.Size(20, 20);
            this.picTargetPump.TabIndex = 48;
            this.picTargetPump.TabStop = false;
            this.picTargetPump.Tag = "20:20:0:10:0";
            this.picTargetPump.Click += new System.EventHandler(this.picTarget2_Click);
            // 
            // pnlTarget1
            // 
            this.pnlTarget1.BackColor = System.Drawing.Color.Transparent;
            this.pnlTarget1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlTarget1.BorderVisiable = false;
            this.pnlTarget1.Controls.Add(this.picTarget1);
            this.pnlTarget1.Controls.Add(this.lbTarget1);
            this.pnlTarget1.Image = null;
            this.pnlTarget1.Location = new System.Drawing.Point(32, 42);
            this.pnlTarget1.Name = "pnlTarget1";
            this.pnlTarget1.PathColor = System.Drawing.Color.White;
            this.pnlTarget1.Size = new System.Drawing.Size(793, 40);
            this.pnlTarget1.TabIndex = 16;
            this.pnlTarget1.Tag = "0:0:12:78:0";
            this.pnlTarget1.LocationChanged += new System.EventHandler(this.pnlTarget1_LocationChanged);
            this.pnlTarget1.SizeChanged += new System.EventHandler(this.pnlTarget1_SizeChanged);
            // 
            // picTarget1
            // 
            this.picTarget1.Image = ((System.Drawing.Image)(resources.GetObject("picTarget1.Image")));
            this.picTarget1.Location = new System.Drawing.Point(190, 9);
            this.picTarget1.Name = "picTarget1";
            this.picTarget1.Size = new System.Drawing.Size(20, 20);
            this.picTarget1.TabIndex = 47;
            this.picTarget1.TabStop = false;
            this.picTarget1.Tag = "20:20:0:10:0";
            this.picTarget1.Click += new System.EventHandler(this.picTarget1_Click);
            // 
            // lbTarget1
            // 
            this.lbTarget1.AutoSize = true;
            this.lbTarget1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbTarget1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbTarget1.Location = new System.Drawing.Point(12, 12);
            this.lbTarget1.Name = "lbTarget1";
            this.lbTarget1.Size = new System.Drawing.Size(186, 19);
            this.lbTarget1.TabIndex = 44;
            this.lbTarget1.Tag = "0:0:12:12:0";
            this.lbTarget1.Text = "Switch floor heating mode";
            this.lbTarget1.LocationChanged += new System.EventHandler(this.lbTarget1_LocationChanged);
            this.lbTarget1.SizeChanged += new System.EventHandler(this.lbTarget1_SizeChanged);
            this.lbTarget1.Click += new System.EventHandler(this.picTarget1_Click);
            // 
            // UserFH
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(240)))), ((int)(((byte)(243)))));
            this.Controls.Add(this.tabConfig);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.MinimumSize = new System.Drawing.Size(1304, 0);
            this.Name = "UserFH";
            this.Size = new System.Drawing.Size(1304, 537);
            this.Tag = "0:0:0:0:0";
            this.Load += new System.EventHandler(this.UserDimmerControl_Load);
            this.SizeChanged += new System.EventHandler(this.UserIRSender_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.tabConfig)).EndInit();
            this.tabConfig.ResumeLayout(false);
            this.tabFH.ResumeLayout(false);
            this.P1.ResumeLayout(false);
            this.P1.PerformLayout();
            this.P2.ResumeLayout(false);
            this.P2.PerformLayout();
            this.pnlPMW.ResumeLayout(false);
            this.pnlPMW.PerformLayout();
            this.tabOperation.ResumeLayout(false);
            this.P7.ResumeLayout(false);
            this.P7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picP7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTmp2)).EndInit();
            this.P6.ResumeLayout(false);
            this.P6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picP6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTmp1)).EndInit();
            this.P5.ResumeLayout(false);
            this.P5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picP5)).EndInit();
            this.P4.ResumeLayout(false);
            this.P4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picP4)).EndInit();
            this.tabTarget.ResumeLayout(false);
            this.pnlTarget2.ResumeLayout(false);
            this.pnlTarget2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTarget2)).EndInit();
            this.pnlTargetPump.ResumeLayout(false);
            this.pnlTargetPump.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTargetPump)).EndInit();
            this.pnlTarget1.ResumeLayout(false);
            this.pnlTarget1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTarget1)).EndInit();
            this.ResumeLayout(false);

        }

        public NeoTabControlLibrary.NeoTabWindow tabConfig;
        private NeoTabControlLibrary.NeoTabPage tabFH;
        private CommonUserControl.CustomRoundPathPanel P1;
        private NeoTabControlLibrary.NeoTabPage tabOperation;
        private System.Windows.Forms.Label lbChooseMode;
        private CommonUserControl.CustomRoundPathPanel P2;
        private CommonUserControl.CustomRadioButton rbWorkMode1;
        private CommonUserControl.CustomRadioButton rbWorkMode2;
        private System.Windows.Forms.Label lbFHTest;
        private System.Windows.Forms.Label lbNight;
        private CommonUserControl.CustomRadioButton rbSwitch2;
        private CommonUserControl.CustomRadioButton rbSwitch1;
        private System.Windows.Forms.Label lbSwitch;
        private CommonUserControl.CustomButton lbTest;
        private CommonUserControl.CustomButton lbRefresh;
        private IPAddressControlLib.NumberUpDown numAway;
        private IPAddressControlLib.NumberUpDown numNight;
        private IPAddressControlLib.NumberUpDown numDay;
        private CommonUserControl.ImageCombo cbMode;
        private IPAddressControlLib.NumberUpDown numNormal;
        private System.Windows.Forms.Label lbAway;
        private System.Windows.Forms.Label lbDay;
        private System.Windows.Forms.Label lbNormal;
        private System.Windows.Forms.Label lbFanSpeed;
        private System.Windows.Forms.Label lbCurrentValue;
        private System.Windows.Forms.Label lbCurrent;
        private CommonUserControl.ImageCombo cbWorkType;
        private System.Windows.Forms.Label lbMode;
        private CommonUserControl.CustomRoundPathPanel P6;
        private CommonUserControl.CustomRoundPathPanel P5;
        private CommonUserControl.CustomRoundPathPanel P4;
        private CommonUserControl.CustomRoundPathPanel pnlIndoor;
        private CommonUserControl.CustomRoundPathPanel pnlOutDoor;
        private CommonUserControl.CustomRoundPathPanel P7;
        private CommonUserControl.CustomRoundPathPanel pnlTargetPump;
        private CommonUserControl.CustomRoundPathPanel pnlTarget1;
        private System.Windows.Forms.PictureBox picP7;
        private System.Windows.Forms.PictureBox picP6;
        private System.Windows.Forms.PictureBox picP5;
        private System.Windows.Forms.PictureBox picP4;
        private System.Windows.Forms.PictureBox picTmp2;
        private System.Windows.Forms.PictureBox picTmp1;
        private System.Windows.Forms.Label lbP6;
        private System.Windows.Forms.Label lbP5;
        private System.Windows.Forms.Label lbP4;
        private System.Windows.Forms.Label lbStatus;
        private System.Windows.Forms.Label lbTargetPump;
        private System.Windows.Forms.PictureBox picTargetPump;
        private System.Windows.Forms.PictureBox picTarget1;
        private System.Windows.Forms.Label lbTarget1;
        private System.Windows.Forms.Label lbCalibrate;
        private System.Windows.Forms.Label lbCurrentPMWValue;
        private System.Windows.Forms.Label lbCurrentPMW;
        private CommonUserControl.CustomButton btnReadPMW;
        private CommonUserControl.CustomButton btnModifyPMW;
        private CommonUserControl.TextBoxContainerPanel pnlPMW;
        private System.Windows.Forms.CustomTextBox txtPMW;
        private System.Windows.Forms.Label lbPMW;
        public NeoTabControlLibrary.NeoTabPage tabTarget;
        private CommonUserControl.CustomRoundPathPanel pnlTarget2;
        private System.Windows.Forms.PictureBox picTarget2;
        private System.Windows.Forms.Label lbTarget2;
        private CommonUserControl.CustomButton btnReadDS18B20;
    }
}
