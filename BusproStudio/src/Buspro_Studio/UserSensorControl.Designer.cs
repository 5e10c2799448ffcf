namespace Buspro_Studio
{
    partial class UserSensorControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
                DeviceCommon.UDPReceive.CMD_1617Queue.CollectionChanged -= CMD_1617Queue_CollectionChanged;
            if (disposing && SensorBasicTmp != null)
                SensorBasicTmp.PropertyChanged -= new DeviceCommon.SensorBasic.PropertyChangeDelegate(DryContactTmp_PropertyChanged);
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabConfig = new NeoTabControlLibrary.NeoTabWindow();
            this.tabBasic = new NeoTabControlLibrary.NeoTabPage();
            this.pnlHuman = new CommonUserControl.CustomRoundPathPanel();
            this.btnSys = new CommonUserControl.CustomButton();
            this.btnGroup = new CommonUserControl.CustomButton();
            this.lbOther = new System.Windows.Forms.Label();
            this.btnSetDefault = new CommonUserControl.CustomButton();
            this.P4 = new CommonUserControl.CustomRoundPathPanel();
            this.P2 = new CommonUserControl.CustomRoundPathPanel();
            this.P3 = new CommonUserControl.CustomRoundPathPanel();
            this.P1 = new CommonUserControl.CustomRoundPathPanel();
            this.tabLogic = new NeoTabControlLibrary.NeoTabPage();
            this.pnlLogicSetting = new CommonUserControl.CustomRoundPathPanel();
            this.pnlTarget = new CommonUserControl.CustomRoundPathPanel();
            this.lbHint = new System.Windows.Forms.Label();
            this.lbBroadcast = new System.Windows.Forms.Label();
            this.txtDleay = new IPAddressControlLib.MinuteAndSecond();
            this.lbDelay = new System.Windows.Forms.Label();
            this.cbType = new CommonUserControl.ImageCombo();
            this.btnAdd = new CommonUserControl.CustomButton();
            this.picDel = new CommonUserControl.CustomButton();
            this.pnlLogic = new CommonUserControl.CustomRoundPathPanel();
            this.tabIR = new NeoTabControlLibrary.NeoTabPage();
            this.tabSecurity = new NeoTabControlLibrary.NeoTabPage();
            this.pnl12In1Relay = new CommonUserControl.CustomRoundPathPanel();
            this.lbRelay = new System.Windows.Forms.Label();
            this.pnlTamper = new CommonUserControl.CustomRoundPathPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnTamperAdd = new CommonUserControl.CustomButton();
            this.btnTamperDel = new CommonUserControl.CustomButton();
            this.lbTamperTarget = new System.Windows.Forms.Label();
            this.lbHint2 = new System.Windows.Forms.Label();
            this.lbTamper = new System.Windows.Forms.Label();
            this.pnlSecurity = new CommonUserControl.CustomRoundPathPanel();
            this.lbSecurity = new System.Windows.Forms.Label();
            this.lbS1 = new System.Windows.Forms.Label();
            this.tabRange = new NeoTabControlLibrary.NeoTabPage();
            this.tabOther = new NeoTabControlLibrary.NeoTabPage();
            this.pnlUVTimer = new CommonUserControl.CustomRoundPathPanel();
            this.lbTimmerSensitivity = new System.Windows.Forms.Label();
            this.lbTimer = new System.Windows.Forms.Label();
            this.chbTimmerEnable = new CommonUserControl.UserCheckBox();
            this.numTimmerSensitivity = new IPAddressControlLib.NumberUpDown();
            this.numTimmerDelay = new IPAddressControlLib.HourAndMinute();
            this.lbTimmerDelay = new System.Windows.Forms.Label();
            this.pnlUVMode = new CommonUserControl.CustomRoundPathPanel();
            this.pnlHVAC2Dev = new CommonUserControl.TextBoxContainerPanel();
            this.txtHVAC2Dev = new System.Windows.Forms.CustomTextBox();
            this.lbHVAC2Dev = new System.Windows.Forms.Label();
            this.pnlHVAC2Sub = new CommonUserControl.TextBoxContainerPanel();
            this.txtHVAC2Sub = new System.Windows.Forms.CustomTextBox();
            this.lbHVAC2Sub = new System.Windows.Forms.Label();
            this.lbWorkModeSensitivity = new System.Windows.Forms.Label();
            this.lbWorkMode = new System.Windows.Forms.Label();
            this.rbNormal = new CommonUserControl.CustomRadioButton();
            this.rbUVOpen = new CommonUserControl.CustomRadioButton();
            this.pnlHVAC1Dev = new CommonUserControl.TextBoxContainerPanel();
            this.txtHVAC1Dev = new System.Windows.Forms.CustomTextBox();
            this.lbHVAC1Dev = new System.Windows.Forms.Label();
            this.pnlHVAC1Sub = new CommonUserControl.TextBoxContainerPanel();
            this.txtHVAC1Sub = new System.Windows.Forms.CustomTextBox();
            this.lbHVAC1Sub = new System.Windows.Forms.Label();
            this.numWorkModeSensitivity = new IPAddressControlLib.NumberUpDown();
            this.numWorkModeDelay = new IPAddressControlLib.HourAndMinute();
            this.lbWorkModeDelay = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tabConfig)).BeginInit();
            this.tabConfig.SuspendLayout();
            this.tabBasic.SuspendLayout();
            this.pnlHuman.SuspendLayout();
            this.tabLogic.SuspendLayout();
            this.pnlTarget.SuspendLayout();
            this.tabSecurity.SuspendLayout();
            this.pnl12In1Relay.SuspendLayout();
            this.pnlTamper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlSecurity.SuspendLayout();
            this.tabOther.SuspendLayout();
            this.pnlUVTimer.SuspendLayout();
            this.pnlUVMode.SuspendLayout();
            this.pnlHVAC2Dev.SuspendLayout();
            this.pnlHVAC2Sub.SuspendLayout();
            this.pnlHVAC1Dev.SuspendLayout();
            this.pnlHVAC1Sub.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabConfig
            // 
            this.tabConfig.Controls.Add(this.tabBasic);
            this.tabConfig.Controls.Add(this.tabLogic);
            this.tabConfig.Controls.Add(this.tabIR);
            this.tabConfig.Controls.Add(this.tabSecurity);
            this.tabConfig.Controls.Add(this.tabRange);
            this.tabConfig.Controls.Add(this.tabOther);
            this.tabConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabConfig.isAddTitleLeftPadding = true;
            this.tabConfig.isDrawCloseButton = false;
            this.tabConfig.isDrawDropButton = false;
            this.tabConfig.Location = new System.Drawing.Point(0, 0);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.RendererName = "NeoTabStripRenderer";
            this.tabConfig.Size = new System.Drawing.Size(1304, 571);
            this.tabConfig.TabIndex = 1;
            this.tabConfig.Tag = "0:0:0:0:0:0";
            this.tabConfig.TitleHeight = 26;
            // 
            // tabBasic
            // 
            this.tabBasic.Controls.Add(this.pnlHuman);
            this.tabBasic.Controls.Add(this.P4);
            this.tabBasic.Controls.Add(this.P2);
            this.tabBasic.Controls.Add(this.P3);
            this.tabBasic.Controls.Add(this.P1);
            this.tabBasic.IsCloseable = true;
            this.tabBasic.Name = "tabBasic";
            this.tabBasic.Tag = "0:0:0:0:0";
            this.tabBasic.Text = "Basic setting";
            this.tabBasic.ToolTipText = "Basic setting";
            // 
            // pnlHuman
            // 
            this.pnlHuman.BackColor = System.Drawing.Color.Transparent;
            this.pnlHuman.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlHuman.BorderVisiable = false;
            this.pnlHuman.Controls.Add(this.btnSys);
            this.pnlHuman.Controls.Add(this.btnGroup);
            this.pnlHuman.Controls.Add(this.lbOther);
            this.pnlHuman.Controls.Add(this.btnSetDefault);
            this.pnlHuman.CornerRadius = 4;
            this.pnlHuman.Image = null;
            this.pnlHuman.Location = new System.Drawing.Point(717, 15);
            this.pnlHuman.Name = "pnlHuman";
            this.pnlHuman.PathColor = System.Drawing.Color.White;
            this.pnlHuman.Size = new System.Drawing.Size(346, 188);
            this.pnlHuman.TabIndex = 6;
            this.pnlHuman.Tag = "238:467:408:78:0";
            this.pnlHuman.Visible = false;
            // 
            // btnSys
            // 
            this.btnSys.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSys.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnSys.BorderVisiable = false;
            this.btnSys.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSys.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSys.ForeColor = System.Drawing.Color.White;
            this.btnSys.ImageAndTextDistance = 5;
            this.btnSys.IRDeviceKeyID = 0;
            this.btnSys.isDrawImageWhenMouseDown = true;
            this.btnSys.isShowMouseEnterColor = true;
            this.btnSys.Location = new System.Drawing.Point(12, 121);
            this.btnSys.Name = "btnSys";
            this.btnSys.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnSys.Size = new System.Drawing.Size(180, 26);
            this.btnSys.TabIndex = 36;
            this.btnSys.Tag = "180:26:12:118:0";
            this.btnSys.Text = "Copy basic setting to other";
            this.btnSys.Click += new System.EventHandler(this.btnSys_Click);
            // 
            // btnGroup
            // 
            this.btnGroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnGroup.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnGroup.BorderVisiable = false;
            this.btnGroup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGroup.ForeColor = System.Drawing.Color.White;
            this.btnGroup.ImageAndTextDistance = 5;
            this.btnGroup.IRDeviceKeyID = 0;
            this.btnGroup.isDrawImageWhenMouseDown = true;
            this.btnGroup.isShowMouseEnterColor = true;
            this.btnGroup.Location = new System.Drawing.Point(12, 80);
            this.btnGroup.Name = "btnGroup";
            this.btnGroup.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnGroup.Size = new System.Drawing.Size(180, 26);
            this.btnGroup.TabIndex = 35;
            this.btnGroup.Tag = "180:26:12:80:0";
            this.btnGroup.Text = "Group setting";
            this.btnGroup.Click += new System.EventHandler(this.customButton1_Click);
            // 
            // lbOther
            // 
            this.lbOther.AutoSize = true;
            this.lbOther.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbOther.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbOther.Location = new System.Drawing.Point(12, 12);
            this.lbOther.Name = "lbOther";
            this.lbOther.Size = new System.Drawing.Size(47, 19);
            this.lbOther.TabIndex = 34;
            this.lbOther.Tag = "0:0:12:12:0";
            this.lbOther.Text = "Other";
            // 
            // btnSetDefault
            // 
            this.btnSetDefault.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSetDefault.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnSetDefault.BorderVisiable = false;
            this.btnSetDefault.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSetDefault.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetDefault.ForeColor = System.Drawing.Color.White;
            this.btnSetDefault.ImageAndTextDistance = 5;
            this.btnSetDefault.IRDeviceKeyID = 0;
            this.btnSetDefault.isDrawImageWhenMouseDown = true;
            this.btnSetDefault.isShowMouseEnterColor = true;
            this.btnSetDefault.Location = new System.Drawing.Point(12, 42);
            this.btnSetDefault.Name = "btnSetDefault";
            this.btnSetDefault.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnSetDefault.Size = new System.Drawing.Size(180, 26);
            this.btnSetDefault.TabIndex = 33;
            this.btnSetDefault.Tag = "180:26:12:42:0";
            this.btnSetDefault.Text = "Set defaul basic setting";
            this.btnSetDefault.Click += new System.EventHandler(this.btnSetDefault_Click);
            // 
            // P4
            // 
            this.P4.BackColor = System.Drawing.Color.Transparent;
            this.P4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.P4.BorderVisiable = false;
            this.P4.CornerRadius = 4;
            this.P4.Image = null;
            this.P4.Location = new System.Drawing.Point(516, 278);
            this.P4.Name = "P4";
            this.P4.PathColor = System.Drawing.Color.White;
            this.P4.Size = new System.Drawing.Size(308, 151);
            this.P4.TabIndex = 5;
            this.P4.Tag = "0:0:658:437:0";
            this.P4.LocationChanged += new System.EventHandler(this.P4_LocationChanged);
            // 
            // P2
            // 
            this.P2.BackColor = System.Drawing.Color.Transparent;
            this.P2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.P2.BorderVisiable = false;
            this.P2.CornerRadius = 4;
            this.P2.Image = null;
            this.P2.Location = new System.Drawing.Point(388, 13);
            this.P2.Name = "P2";
            this.P2.PathColor = System.Drawing.Color.White;
            this.P2.Size = new System.Drawing.Size(308, 188);
            this.P2.TabIndex = 4;
            this.P2.Tag = "0:347:658:78:0";
            this.P2.LocationChanged += new System.EventHandler(this.P2_LocationChanged);
            this.P2.SizeChanged += new System.EventHandler(this.P2_SizeChanged);
            // 
            // P3
            // 
            this.P3.BackColor = System.Drawing.Color.Transparent;
            this.P3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.P3.BorderVisiable = false;
            this.P3.CornerRadius = 4;
            this.P3.Image = null;
            this.P3.Location = new System.Drawing.Point(14, 240);
            this.P3.Name = "P3";
            this.P3.PathColor = System.Drawing.Color.White;
            this.P3.Size = new System.Drawing.Size(472, 218);
            this.P3.TabIndex = 3;
            this.P3.Tag = "634:0:12:437:0";
            this.P3.LocationChanged += new System.EventHandler(this.P3_LocationChanged);
            // 
            // P1
            // 
            this.P1.BackColor = System.Drawing.Color.Transparent;
            this.P1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.P1.BorderVisiable = false;
            this.P1.CornerRadius = 4;
            this.P1.Image = null;
            this.P1.Location = new System.Drawing.Point(14, 13);
            this.P1.Name = "P1";
            this.P1.PathColor = System.Drawing.Color.White;
            this.P1.Size = new System.Drawing.Size(346, 188);
            this.P1.TabIndex = 1;
            this.P1.Tag = "634:347:12:78:0";
            // 
            // tabLogic
            // 
            this.tabLogic.Controls.Add(this.pnlLogicSetting);
            this.tabLogic.Controls.Add(this.pnlTarget);
            this.tabLogic.Controls.Add(this.pnlLogic);
            this.tabLogic.IsCloseable = true;
            this.tabLogic.Name = "tabLogic";
            this.tabLogic.Tag = "0:0:0:0:0";
            this.tabLogic.Text = "Logic setting";
            this.tabLogic.ToolTipText = "Logic setting";
            // 
            // pnlLogicSetting
            // 
            this.pnlLogicSetting.BackColor = System.Drawing.Color.Transparent;
            this.pnlLogicSetting.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlLogicSetting.BorderVisiable = false;
            this.pnlLogicSetting.CornerRadius = 4;
            this.pnlLogicSetting.Image = null;
            this.pnlLogicSetting.Location = new System.Drawing.Point(415, 48);
            this.pnlLogicSetting.Name = "pnlLogicSetting";
            this.pnlLogicSetting.PathColor = System.Drawing.Color.White;
            this.pnlLogicSetting.Size = new System.Drawing.Size(308, 151);
            this.pnlLogicSetting.TabIndex = 7;
            this.pnlLogicSetting.Tag = "0:380:396:78:0";
            this.pnlLogicSetting.LocationChanged += new System.EventHandler(this.pnlLogicSetting_LocationChanged);
            // 
            // pnlTarget
            // 
            this.pnlTarget.BackColor = System.Drawing.Color.Transparent;
            this.pnlTarget.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlTarget.BorderVisiable = false;
            this.pnlTarget.Controls.Add(this.lbHint);
            this.pnlTarget.Controls.Add(this.lbBroadcast);
            this.pnlTarget.Controls.Add(this.txtDleay);
            this.pnlTarget.Controls.Add(this.lbDelay);
            this.pnlTarget.Controls.Add(this.cbType);
            this.pnlTarget.Controls.Add(this.btnAdd);
            this.pnlTarget.Controls.Add(this.picDel);
            this.pnlTarget.CornerRadius = 4;
            this.pnlTarget.Image = null;
            this.pnlTarget.Location = new System.Drawing.Point(41, 275);
            this.pnlTarget.Name = "pnlTarget";
            this.pnlTarget.PathColor = System.Drawing.Color.White;
            this.pnlTarget.Size = new System.Drawing.Size(662, 151);
            this.pnlTarget.TabIndex = 6;
            this.pnlTarget.Tag = "0:0:12:470:0";
            this.pnlTarget.LocationChanged += new System.EventHandler(this.pnlTarget_LocationChanged);
            this.pnlTarget.SizeChanged += new System.EventHandler(this.pnlTarget_SizeChanged);
            // 
            // lbHint
            // 
            this.lbHint.AutoSize = true;
            this.lbHint.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbHint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            this.lbHint.Location = new System.Drawing.Point(140, 12);
            this.lbHint.Name = "lbHint";
            this.lbHint.Size = new System.Drawing.Size(0, 19);
            this.lbHint.TabIndex = 15;
            this.lbHint.Tag = "0:0:140:12:0";
            // 
            // lbBroadcast
            // 
            this.lbBroadcast.AutoSize = true;
            this.lbBroadcast.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbBroadcast.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbBroadcast.Location = new System.Drawing.Point(12, 12);
            this.lbBroadcast.Name = "lbBroadcast";
            this.lbBroadcast.Size = new System.Drawing.Size(110, 19);
            this.lbBroadcast.TabIndex = 14;
            this.lbBroadcast.Tag = "0:0:12:12:0";
            this.lbBroadcast.Text = "Control targets";
            // 
            // txtDleay
            // 
            this.txtDleay.AllowInternalTab = false;
            this.txtDleay.AutoHeight = true;
            this.txtDleay.BackColor = System.Drawing.SystemColors.Window;
            this.txtDleay.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.txtDleay.isMinuteReonly = false;
            this.txtDleay.Location = new System.Drawing.Point(378, 65);
            this.txtDleay.Minute = ((byte)(0));
            this.txtDleay.Name = "txtDleay";
            this.txtDleay.Seconds = ((byte)(0));
            this.txtDleay.Size = new System.Drawing.Size(107, 26);
            this.txtDleay.TabIndex = 13;
            this.txtDleay.Tag = "103:0:994:5:0";
            this.txtDleay.Text = "00:00";
            this.txtDleay.TextChanged += new System.EventHandler(this.txtDleay_TextChanged);
            // 
            // lbDelay
            // 
            this.lbDelay.AutoSize = true;
            this.lbDelay.Location = new System.Drawing.Point(270, 68);
            this.lbDelay.Name = "lbDelay";
            this.lbDelay.Size = new System.Drawing.Size(93, 19);
            this.lbDelay.TabIndex = 12;
            this.lbDelay.Tag = "0:0:894:11:0";
            this.lbDelay.Text = "Delay(mm:ss):";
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
            this.cbType.Location = new System.Drawing.Point(258, 14);
            this.cbType.Name = "cbType";
            this.cbType.PathColor = System.Drawing.Color.White;
            this.cbType.Size = new System.Drawing.Size(121, 26);
            this.cbType.TabIndex = 11;
            this.cbType.Tag = "110:0:717:7:0";
            this.cbType.SelectedIndexChanged += new System.EventHandler(this.cbType_SelectedIndexChanged);
            // 
            // btnAdd
            // 
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAdd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnAdd.BorderVisiable = false;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.ImageAndTextDistance = 5;
            this.btnAdd.IRDeviceKeyID = 0;
            this.btnAdd.isDrawImageWhenMouseDown = true;
            this.btnAdd.isShowMouseEnterColor = true;
            this.btnAdd.Location = new System.Drawing.Point(451, 14);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnAdd.Size = new System.Drawing.Size(72, 26);
            this.btnAdd.TabIndex = 10;
            this.btnAdd.Tag = "72:26:0:6:0";
            this.btnAdd.Text = "Add";
            this.btnAdd.SizeChanged += new System.EventHandler(this.btnAdd_SizeChanged);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // picDel
            // 
            this.picDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picDel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.picDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.picDel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.picDel.ImageAndTextDistance = 0;
            this.picDel.IRDeviceKeyID = 0;
            this.picDel.isDrawImageWhenMouseDown = true;
            this.picDel.isShowMouseEnterColor = true;
            this.picDel.Location = new System.Drawing.Point(572, 14);
            this.picDel.Name = "picDel";
            this.picDel.PathColor = System.Drawing.Color.White;
            this.picDel.Size = new System.Drawing.Size(74, 26);
            this.picDel.TabIndex = 9;
            this.picDel.Tag = "72:26:0:6:0";
            this.picDel.Text = "Delete";
            this.picDel.LocationChanged += new System.EventHandler(this.picDel_LocationChanged);
            this.picDel.SizeChanged += new System.EventHandler(this.picDel_SizeChanged);
            this.picDel.Click += new System.EventHandler(this.picDel_Click);
            // 
            // pnlLogic
            // 
            this.pnlLogic.BackColor = System.Drawing.Color.Transparent;
            this.pnlLogic.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlLogic.BorderVisiable = false;
            this.pnlLogic.CornerRadius = 4;
            this.pnlLogic.Image = null;
            this.pnlLogic.Location = new System.Drawing.Point(41, 48);
            this.pnlLogic.Name = "pnlLogic";
            this.pnlLogic.PathColor = System.Drawing.Color.White;
            this.pnlLogic.Size = new System.Drawing.Size(308, 151);
            this.pnlLogic.TabIndex = 5;
            this.pnlLogic.Tag = "372:380:12:78:0";
            // 
            // tabIR
            // 
            this.tabIR.IsCloseable = true;
            this.tabIR.Name = "tabIR";
            this.tabIR.Tag = "0:0:0:0:0";
            this.tabIR.Text = "IR setting";
            this.tabIR.ToolTipText = "IR setting";
            // 
            // tabSecurity
            // 
            this.tabSecurity.Controls.Add(this.pnl12In1Relay);
            this.tabSecurity.Controls.Add(this.pnlTamper);
            this.tabSecurity.Controls.Add(this.pnlSecurity);
            this.tabSecurity.IsCloseable = true;
            this.tabSecurity.Name = "tabSecurity";
            this.tabSecurity.Tag = "0:0:0:0:0";
            this.tabSecurity.Text = "Security setting";
            this.tabSecurity.ToolTipText = "Security setting";
            // 
            // pnl12In1Relay
            // 
            this.pnl12In1Relay.BackColor = System.Drawing.Color.Transparent;
            this.pnl12In1Relay.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnl12In1Relay.BorderVisiable = false;
            this.pnl12In1Relay.Controls.Add(this.lbRelay);
            this.pnl12In1Relay.CornerRadius = 4;
            this.pnl12In1Relay.Image = null;
            this.pnl12In1Relay.Location = new System.Drawing.Point(34, 392);
            this.pnl12In1Relay.Name = "pnl12In1Relay";
            this.pnl12In1Relay.PathColor = System.Drawing.Color.White;
            this.pnl12In1Relay.Size = new System.Drawing.Size(751, 176);
            this.pnl12In1Relay.TabIndex = 5;
            this.pnl12In1Relay.Tag = "0:180:12:270:0";
            this.pnl12In1Relay.Visible = false;
            this.pnl12In1Relay.LocationChanged += new System.EventHandler(this.pnl12In1Relay_LocationChanged);
            this.pnl12In1Relay.SizeChanged += new System.EventHandler(this.pnl12In1Relay_SizeChanged);
            // 
            // lbRelay
            // 
            this.lbRelay.AutoSize = true;
            this.lbRelay.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbRelay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbRelay.Location = new System.Drawing.Point(28, 13);
            this.lbRelay.Name = "lbRelay";
            this.lbRelay.Size = new System.Drawing.Size(94, 19);
            this.lbRelay.TabIndex = 3;
            this.lbRelay.Tag = "0:0:12:12:0";
            this.lbRelay.Text = "Relay setting";
            // 
            // pnlTamper
            // 
            this.pnlTamper.BackColor = System.Drawing.Color.Transparent;
            this.pnlTamper.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlTamper.BorderVisiable = false;
            this.pnlTamper.Controls.Add(this.pictureBox1);
            this.pnlTamper.Controls.Add(this.btnTamperAdd);
            this.pnlTamper.Controls.Add(this.btnTamperDel);
            this.pnlTamper.Controls.Add(this.lbTamperTarget);
            this.pnlTamper.Controls.Add(this.lbHint2);
            this.pnlTamper.Controls.Add(this.lbTamper);
            this.pnlTamper.CornerRadius = 4;
            this.pnlTamper.Image = null;
            this.pnlTamper.Location = new System.Drawing.Point(9, 197);
            this.pnlTamper.Name = "pnlTamper";
            this.pnlTamper.PathColor = System.Drawing.Color.White;
            this.pnlTamper.Size = new System.Drawing.Size(742, 176);
            this.pnlTamper.TabIndex = 4;
            this.pnlTamper.Tag = "0:323:12:270:0";
            this.pnlTamper.Visible = false;
            this.pnlTamper.LocationChanged += new System.EventHandler(this.pnlTamper_LocationChanged);
            this.pnlTamper.SizeChanged += new System.EventHandler(this.pnlTamper_SizeChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.pictureBox1.Location = new System.Drawing.Point(371, 38);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1, 100);
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Tag = "1:249:482:39:0";
            // 
            // btnTamperAdd
            // 
            this.btnTamperAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnTamperAdd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnTamperAdd.BorderVisiable = false;
            this.btnTamperAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTamperAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTamperAdd.ForeColor = System.Drawing.Color.White;
            this.btnTamperAdd.ImageAndTextDistance = 5;
            this.btnTamperAdd.IRDeviceKeyID = 0;
            this.btnTamperAdd.isDrawImageWhenMouseDown = true;
            this.btnTamperAdd.isShowMouseEnterColor = true;
            this.btnTamperAdd.Location = new System.Drawing.Point(547, 11);
            this.btnTamperAdd.Name = "btnTamperAdd";
            this.btnTamperAdd.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnTamperAdd.Size = new System.Drawing.Size(72, 26);
            this.btnTamperAdd.TabIndex = 8;
            this.btnTamperAdd.Tag = "72:26:0:10:0";
            this.btnTamperAdd.Text = "Add";
            this.btnTamperAdd.SizeChanged += new System.EventHandler(this.btnTamperAdd_SizeChanged);
            this.btnTamperAdd.Click += new System.EventHandler(this.btnTamperAdd_Click);
            // 
            // btnTamperDel
            // 
            this.btnTamperDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnTamperDel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnTamperDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTamperDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTamperDel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnTamperDel.ImageAndTextDistance = 0;
            this.btnTamperDel.IRDeviceKeyID = 0;
            this.btnTamperDel.isDrawImageWhenMouseDown = true;
            this.btnTamperDel.isShowMouseEnterColor = true;
            this.btnTamperDel.Location = new System.Drawing.Point(639, 11);
            this.btnTamperDel.Name = "btnTamperDel";
            this.btnTamperDel.PathColor = System.Drawing.Color.White;
            this.btnTamperDel.Size = new System.Drawing.Size(74, 26);
            this.btnTamperDel.TabIndex = 7;
            this.btnTamperDel.Tag = "72:26:0:10:0";
            this.btnTamperDel.Text = "Delete";
            this.btnTamperDel.LocationChanged += new System.EventHandler(this.btnTamperDel_LocationChanged);
            this.btnTamperDel.SizeChanged += new System.EventHandler(this.btnTamperDel_SizeChanged);
            this.btnTamperDel.Click += new System.EventHandler(this.btnTamperDel_Click);
            // 
            // lbTamperTarget
            // 
            this.lbTamperTarget.AutoSize = true;
            this.lbTamperTarget.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbTamperTarget.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbTamperTarget.Location = new System.Drawing.Point(315, 11);
            this.lbTamperTarget.Name = "lbTamperTarget";
            this.lbTamperTarget.Size = new System.Drawing.Size(261, 19);
            this.lbTamperTarget.TabIndex = 3;
            this.lbTamperTarget.Tag = "0:0:520:12:0";
            this.lbTamperTarget.Text = "Trigger targets when being tampered";
            // 
            // lbHint2
            // 
            this.lbHint2.AutoSize = true;
            this.lbHint2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            this.lbHint2.Location = new System.Drawing.Point(228, 11);
            this.lbHint2.Name = "lbHint2";
            this.lbHint2.Size = new System.Drawing.Size(66, 19);
            this.lbHint2.TabIndex = 2;
            this.lbHint2.Tag = "0:0:402:12:0";
            this.lbHint2.Text = "Notes>>";
            this.lbHint2.Click += new System.EventHandler(this.lbHint2_Click);
            // 
            // lbTamper
            // 
            this.lbTamper.AutoSize = true;
            this.lbTamper.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbTamper.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbTamper.Location = new System.Drawing.Point(22, 11);
            this.lbTamper.Name = "lbTamper";
            this.lbTamper.Size = new System.Drawing.Size(166, 19);
            this.lbTamper.TabIndex = 0;
            this.lbTamper.Tag = "0:0:12:12:0";
            this.lbTamper.Text = "Anti-tamper parameter";
            // 
            // pnlSecurity
            // 
            this.pnlSecurity.BackColor = System.Drawing.Color.Transparent;
            this.pnlSecurity.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlSecurity.BorderVisiable = false;
            this.pnlSecurity.Controls.Add(this.lbSecurity);
            this.pnlSecurity.Controls.Add(this.lbS1);
            this.pnlSecurity.CornerRadius = 4;
            this.pnlSecurity.Image = null;
            this.pnlSecurity.Location = new System.Drawing.Point(3, 15);
            this.pnlSecurity.Name = "pnlSecurity";
            this.pnlSecurity.PathColor = System.Drawing.Color.White;
            this.pnlSecurity.Size = new System.Drawing.Size(751, 176);
            this.pnlSecurity.TabIndex = 2;
            this.pnlSecurity.Tag = "0:180:12:78:0";
            this.pnlSecurity.LocationChanged += new System.EventHandler(this.pnlSecurity_LocationChanged);
            this.pnlSecurity.SizeChanged += new System.EventHandler(this.pnlSecurity_SizeChanged);
            // 
            // lbSecurity
            // 
            this.lbSecurity.AutoSize = true;
            this.lbSecurity.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbSecurity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbSecurity.Location = new System.Drawing.Point(28, 13);
            this.lbSecurity.Name = "lbSecurity";
            this.lbSecurity.Size = new System.Drawing.Size(111, 19);
            this.lbSecurity.TabIndex = 3;
            this.lbSecurity.Tag = "0:0:12:12:0";
            this.lbSecurity.Text = "Security setting";
            // 
            // lbS1
            // 
            this.lbS1.AutoSize = true;
            this.lbS1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            this.lbS1.Location = new System.Drawing.Point(173, 13);
            this.lbS1.Name = "lbS1";
            this.lbS1.Size = new System.Drawing.Size(520, 19);
            this.lbS1.TabIndex = 2;
            this.lbS1.Tag = "0:0:0:12:0";
            this.lbS1.Text = "Notes: Double-click to select target device, fill out subnet ID and device ID directly.";
            this.lbS1.SizeChanged += new System.EventHandler(this.lbS1_SizeChanged);
            // 
            // tabRange
            // 
            this.tabRange.IsCloseable = true;
            this.tabRange.Name = "tabRange";
            this.tabRange.Tag = "";
            this.tabRange.Text = "Range And Logic";
            this.tabRange.ToolTipText = "tabRange";
            // 
            // tabOther
            // 
            this.tabOther.Controls.Add(this.pnlUVTimer);
            this.tabOther.Controls.Add(this.pnlUVMode);
            this.tabOther.IsCloseable = true;
            this.tabOther.Name = "tabOther";
            this.tabOther.Tag = "0:0:0:0:0";
            this.tabOther.Text = "Other setting";
            this.tabOther.ToolTipText = "Other setting";
            // 
            // pnlUVTimer
            // 
            this.pnlUVTimer.BackColor = System.Drawing.Color.Transparent;
            this.pnlUVTimer.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlUVTimer.BorderVisiable = false;
            this.pnlUVTimer.Controls.Add(this.lbTimmerSensitivity);
            this.pnlUVTimer.Controls.Add(this.lbTimer);
            this.pnlUVTimer.Controls.Add(this.chbTimmerEnable);
            this.pnlUVTimer.Controls.Add(this.numTimmerSensitivity);
            this.pnlUVTimer.Controls.Add(this.numTimmerDelay);
            this.pnlUVTimer.Controls.Add(this.lbTimmerDelay);
            this.pnlUVTimer.CornerRadius = 4;
            this.pnlUVTimer.Image = null;
            this.pnlUVTimer.Location = new System.Drawing.Point(12, 258);
            this.pnlUVTimer.Name = "pnlUVTimer";
            this.pnlUVTimer.PathColor = System.Drawing.Color.White;
            this.pnlUVTimer.Size = new System.Drawing.Size(1220, 217);
            this.pnlUVTimer.TabIndex = 7;
            this.pnlUVTimer.Tag = "0:168:12:258:0";
            this.pnlUVTimer.LocationChanged += new System.EventHandler(this.pnlUVTimer_LocationChanged);
            // 
            // lbTimmerSensitivity
            // 
            this.lbTimmerSensitivity.AutoSize = true;
            this.lbTimmerSensitivity.Location = new System.Drawing.Point(12, 122);
            this.lbTimmerSensitivity.Name = "lbTimmerSensitivity";
            this.lbTimmerSensitivity.Size = new System.Drawing.Size(111, 19);
            this.lbTimmerSensitivity.TabIndex = 130;
            this.lbTimmerSensitivity.Tag = "0:0:12:122:0";
            this.lbTimmerSensitivity.Text = "Preset sensitivity";
            // 
            // lbTimer
            // 
            this.lbTimer.AutoSize = true;
            this.lbTimer.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbTimer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbTimer.Location = new System.Drawing.Point(12, 12);
            this.lbTimer.Name = "lbTimer";
            this.lbTimer.Size = new System.Drawing.Size(110, 19);
            this.lbTimer.TabIndex = 129;
            this.lbTimer.Tag = "0:0:12:12:0";
            this.lbTimer.Text = "Timmer setting";
            // 
            // chbTimmerEnable
            // 
            this.chbTimmerEnable.AutoSize = true;
            this.chbTimmerEnable.Location = new System.Drawing.Point(12, 44);
            this.chbTimmerEnable.Name = "chbTimmerEnable";
            this.chbTimmerEnable.Size = new System.Drawing.Size(266, 23);
            this.chbTimmerEnable.TabIndex = 128;
            this.chbTimmerEnable.TabStop = true;
            this.chbTimmerEnable.Tag = "0:0:12:44:0";
            this.chbTimmerEnable.Text = "UV switch No. 102 ON timmer setting";
            this.chbTimmerEnable.UseVisualStyleBackColor = true;
            this.chbTimmerEnable.CheckedChanged += new System.EventHandler(this.chbTimmerEnable_CheckedChanged);
            // 
            // numTimmerSensitivity
            // 
            this.numTimmerSensitivity.AllowInternalTab = false;
            this.numTimmerSensitivity.AutoHeight = true;
            this.numTimmerSensitivity.BackColor = System.Drawing.Color.Transparent;
            this.numTimmerSensitivity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numTimmerSensitivity.IntInterval = ((byte)(1));
            this.numTimmerSensitivity.isFloadInput = false;
            this.numTimmerSensitivity.isPercentHint = true;
            this.numTimmerSensitivity.Location = new System.Drawing.Point(143, 120);
            this.numTimmerSensitivity.MaxLength = 3;
            this.numTimmerSensitivity.MaxNum = 100F;
            this.numTimmerSensitivity.MinNum = 0F;
            this.numTimmerSensitivity.Name = "numTimmerSensitivity";
            this.numTimmerSensitivity.ParameterIndex = 0;
            this.numTimmerSensitivity.ReadOnly = false;
            this.numTimmerSensitivity.Size = new System.Drawing.Size(98, 26);
            this.numTimmerSensitivity.TabIndex = 127;
            this.numTimmerSensitivity.Tag = "0:0:143:120:0";
            this.numTimmerSensitivity.Text = "0";
            this.numTimmerSensitivity.Value = 0F;
            this.numTimmerSensitivity.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numTimmerSensitivity_ValueChangedEvent);
            // 
            // numTimmerDelay
            // 
            this.numTimmerDelay.AllowInternalTab = false;
            this.numTimmerDelay.AutoHeight = true;
            this.numTimmerDelay.BackColor = System.Drawing.Color.Transparent;
            this.numTimmerDelay.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.numTimmerDelay.Hour = ((byte)(0));
            this.numTimmerDelay.isMinuteReonly = false;
            this.numTimmerDelay.Location = new System.Drawing.Point(143, 82);
            this.numTimmerDelay.Minute = ((byte)(0));
            this.numTimmerDelay.Name = "numTimmerDelay";
            this.numTimmerDelay.Size = new System.Drawing.Size(103, 26);
            this.numTimmerDelay.TabIndex = 126;
            this.numTimmerDelay.Tag = "103:0:143:80:0";
            this.numTimmerDelay.Text = "00:00";
            this.numTimmerDelay.FieldChangedEvent += new IPAddressControlLib.FieldChangedEventHandler(this.numTimmerDelay_FieldChangedEvent);
            // 
            // lbTimmerDelay
            // 
            this.lbTimmerDelay.AutoSize = true;
            this.lbTimmerDelay.Location = new System.Drawing.Point(12, 82);
            this.lbTimmerDelay.Name = "lbTimmerDelay";
            this.lbTimmerDelay.Size = new System.Drawing.Size(98, 19);
            this.lbTimmerDelay.TabIndex = 125;
            this.lbTimmerDelay.Tag = "0:0:12:82:0";
            this.lbTimmerDelay.Text = "Delay(HH:mm)";
            // 
            // pnlUVMode
            // 
            this.pnlUVMode.BackColor = System.Drawing.Color.Transparent;
            this.pnlUVMode.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlUVMode.BorderVisiable = false;
            this.pnlUVMode.Controls.Add(this.pnlHVAC2Dev);
            this.pnlUVMode.Controls.Add(this.lbHVAC2Dev);
            this.pnlUVMode.Controls.Add(this.pnlHVAC2Sub);
            this.pnlUVMode.Controls.Add(this.lbHVAC2Sub);
            this.pnlUVMode.Controls.Add(this.lbWorkModeSensitivity);
            this.pnlUVMode.Controls.Add(this.lbWorkMode);
            this.pnlUVMode.Controls.Add(this.rbNormal);
            this.pnlUVMode.Controls.Add(this.rbUVOpen);
            this.pnlUVMode.Controls.Add(this.pnlHVAC1Dev);
            this.pnlUVMode.Controls.Add(this.lbHVAC1Dev);
            this.pnlUVMode.Controls.Add(this.pnlHVAC1Sub);
            this.pnlUVMode.Controls.Add(this.lbHVAC1Sub);
            this.pnlUVMode.Controls.Add(this.numWorkModeSensitivity);
            this.pnlUVMode.Controls.Add(this.numWorkModeDelay);
            this.pnlUVMode.Controls.Add(this.lbWorkModeDelay);
            this.pnlUVMode.CornerRadius = 4;
            this.pnlUVMode.Image = null;
            this.pnlUVMode.Location = new System.Drawing.Point(12, 78);
            this.pnlUVMode.Name = "pnlUVMode";
            this.pnlUVMode.PathColor = System.Drawing.Color.White;
            this.pnlUVMode.Size = new System.Drawing.Size(1220, 168);
            this.pnlUVMode.TabIndex = 6;
            this.pnlUVMode.Tag = "0:168:12:78:0";
            this.pnlUVMode.LocationChanged += new System.EventHandler(this.pnlUVMode_LocationChanged);
            // 
            // pnlHVAC2Dev
            // 
            this.pnlHVAC2Dev.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlHVAC2Dev.Controls.Add(this.txtHVAC2Dev);
            this.pnlHVAC2Dev.Image = null;
            this.pnlHVAC2Dev.Location = new System.Drawing.Point(645, 120);
            this.pnlHVAC2Dev.Name = "pnlHVAC2Dev";
            this.pnlHVAC2Dev.PathColor = System.Drawing.Color.White;
            this.pnlHVAC2Dev.Size = new System.Drawing.Size(56, 26);
            this.pnlHVAC2Dev.TabIndex = 127;
            this.pnlHVAC2Dev.Tag = "56:26:645:120:0";
            // 
            // txtHVAC2Dev
            // 
            this.txtHVAC2Dev.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtHVAC2Dev.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtHVAC2Dev.isAddControCV = false;
            this.txtHVAC2Dev.isNumInput = true;
            this.txtHVAC2Dev.ItemIndex = 0;
            this.txtHVAC2Dev.Location = new System.Drawing.Point(8, 4);
            this.txtHVAC2Dev.MaxLength = 3;
            this.txtHVAC2Dev.Name = "txtHVAC2Dev";
            this.txtHVAC2Dev.Size = new System.Drawing.Size(42, 16);
            this.txtHVAC2Dev.TabIndex = 12;
            this.txtHVAC2Dev.TextChanged += new System.EventHandler(this.txtHVAC2Dev_TextChanged);
            // 
            // lbHVAC2Dev
            // 
            this.lbHVAC2Dev.AutoSize = true;
            this.lbHVAC2Dev.Location = new System.Drawing.Point(520, 122);
            this.lbHVAC2Dev.Name = "lbHVAC2Dev";
            this.lbHVAC2Dev.Size = new System.Drawing.Size(115, 19);
            this.lbHVAC2Dev.TabIndex = 128;
            this.lbHVAC2Dev.Tag = "0:0:520:122:0";
            this.lbHVAC2Dev.Text = "HVAC1 device ID";
            // 
            // pnlHVAC2Sub
            // 
            this.pnlHVAC2Sub.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlHVAC2Sub.Controls.Add(this.txtHVAC2Sub);
            this.pnlHVAC2Sub.Image = null;
            this.pnlHVAC2Sub.Location = new System.Drawing.Point(420, 120);
            this.pnlHVAC2Sub.Name = "pnlHVAC2Sub";
            this.pnlHVAC2Sub.PathColor = System.Drawing.Color.White;
            this.pnlHVAC2Sub.Size = new System.Drawing.Size(56, 26);
            this.pnlHVAC2Sub.TabIndex = 126;
            this.pnlHVAC2Sub.Tag = "56:26:420:120:0";
            // 
            // txtHVAC2Sub
            // 
            this.txtHVAC2Sub.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtHVAC2Sub.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtHVAC2Sub.isAddControCV = false;
            this.txtHVAC2Sub.isNumInput = true;
            this.txtHVAC2Sub.ItemIndex = 0;
            this.txtHVAC2Sub.Location = new System.Drawing.Point(8, 4);
            this.txtHVAC2Sub.MaxLength = 3;
            this.txtHVAC2Sub.Name = "txtHVAC2Sub";
            this.txtHVAC2Sub.Size = new System.Drawing.Size(42, 16);
            this.txtHVAC2Sub.TabIndex = 12;
            this.txtHVAC2Sub.Tag = "";
            this.txtHVAC2Sub.TextChanged += new System.EventHandler(this.txtHVAC2Sub_TextChanged);
            // 
            // lbHVAC2Sub
            // 
            this.lbHVAC2Sub.AutoSize = true;
            this.lbHVAC2Sub.Location = new System.Drawing.Point(291, 122);
            this.lbHVAC2Sub.Name = "lbHVAC2Sub";
            this.lbHVAC2Sub.Size = new System.Drawing.Size(118, 19);
            this.lbHVAC2Sub.TabIndex = 125;
            this.lbHVAC2Sub.Tag = "0:0:291:122:0";
            this.lbHVAC2Sub.Text = "HVAC1 subnet ID";
            // 
            // lbWorkModeSensitivity
            // 
            this.lbWorkModeSensitivity.AutoSize = true;
            this.lbWorkModeSensitivity.Location = new System.Drawing.Point(12, 122);
            this.lbWorkModeSensitivity.Name = "lbWorkModeSensitivity";
            this.lbWorkModeSensitivity.Size = new System.Drawing.Size(111, 19);
            this.lbWorkModeSensitivity.TabIndex = 124;
            this.lbWorkModeSensitivity.Tag = "0:0:12:122:0";
            this.lbWorkModeSensitivity.Text = "Preset sensitivity";
            // 
            // lbWorkMode
            // 
            this.lbWorkMode.AutoSize = true;
            this.lbWorkMode.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbWorkMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbWorkMode.Location = new System.Drawing.Point(12, 12);
            this.lbWorkMode.Name = "lbWorkMode";
            this.lbWorkMode.Size = new System.Drawing.Size(89, 19);
            this.lbWorkMode.TabIndex = 123;
            this.lbWorkMode.Tag = "0:0:12:12:0";
            this.lbWorkMode.Text = "Work mode";
            // 
            // rbNormal
            // 
            this.rbNormal.AutoSize = true;
            this.rbNormal.Location = new System.Drawing.Point(12, 44);
            this.rbNormal.Name = "rbNormal";
            this.rbNormal.Size = new System.Drawing.Size(115, 23);
            this.rbNormal.TabIndex = 121;
            this.rbNormal.TabStop = true;
            this.rbNormal.Tag = "0:0:12:44:0";
            this.rbNormal.Text = "Normal mode";
            this.rbNormal.UseVisualStyleBackColor = true;
            this.rbNormal.CheckedChanged += new System.EventHandler(this.rbNormal_CheckedChanged);
            // 
            // rbUVOpen
            // 
            this.rbUVOpen.AutoSize = true;
            this.rbUVOpen.Location = new System.Drawing.Point(154, 44);
            this.rbUVOpen.Name = "rbUVOpen";
            this.rbUVOpen.Size = new System.Drawing.Size(211, 23);
            this.rbUVOpen.TabIndex = 122;
            this.rbUVOpen.TabStop = true;
            this.rbUVOpen.Tag = "0:0:154:44:0";
            this.rbUVOpen.Text = "UV switch No. 100 ON mode";
            this.rbUVOpen.UseVisualStyleBackColor = true;
            this.rbUVOpen.CheckedChanged += new System.EventHandler(this.rbNormal_CheckedChanged);
            // 
            // pnlHVAC1Dev
            // 
            this.pnlHVAC1Dev.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlHVAC1Dev.Controls.Add(this.txtHVAC1Dev);
            this.pnlHVAC1Dev.Image = null;
            this.pnlHVAC1Dev.Location = new System.Drawing.Point(645, 80);
            this.pnlHVAC1Dev.Name = "pnlHVAC1Dev";
            this.pnlHVAC1Dev.PathColor = System.Drawing.Color.White;
            this.pnlHVAC1Dev.Size = new System.Drawing.Size(56, 26);
            this.pnlHVAC1Dev.TabIndex = 119;
            this.pnlHVAC1Dev.Tag = "56:26:645:80:0";
            // 
            // txtHVAC1Dev
            // 
            this.txtHVAC1Dev.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtHVAC1Dev.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtHVAC1Dev.isAddControCV = false;
            this.txtHVAC1Dev.isNumInput = true;
            this.txtHVAC1Dev.ItemIndex = 0;
            this.txtHVAC1Dev.Location = new System.Drawing.Point(8, 4);
            this.txtHVAC1Dev.MaxLength = 3;
            this.txtHVAC1Dev.Name = "txtHVAC1Dev";
            this.txtHVAC1Dev.Size = new System.Drawing.Size(42, 16);
            this.txtHVAC1Dev.TabIndex = 12;
            this.txtHVAC1Dev.TextChanged += new System.EventHandler(this.txtHVAC1Dev_TextChanged);
            // 
            // lbHVAC1Dev
            // 
            this.lbHVAC1Dev.AutoSize = true;
            this.lbHVAC1Dev.Location = new System.Drawing.Point(520, 82);
            this.lbHVAC1Dev.Name = "lbHVAC1Dev";
            this.lbHVAC1Dev.Size = new System.Drawing.Size(115, 19);
            this.lbHVAC1Dev.TabIndex = 120;
            this.lbHVAC1Dev.Tag = "0:0:520:82:0";
            this.lbHVAC1Dev.Text = "HVAC1 device ID";
            // 
            // pnlHVAC1Sub
            // 
            this.pnlHVAC1Sub.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlHVAC1Sub.Controls.Add(this.txtHVAC1Sub);
            this.pnlHVAC1Sub.Image = null;
            this.pnlHVAC1Sub.Location = new System.Drawing.Point(420, 80);
            this.pnlHVAC1Sub.Name = "pnlHVAC1Sub";
            this.pnlHVAC1Sub.PathColor = System.Drawing.Color.White;
            this.pnlHVAC1Sub.Size = new System.Drawing.Size(56, 26);
            this.pnlHVAC1Sub.TabIndex = 118;
            this.pnlHVAC1Sub.Tag = "56:26:420:80:0";
            // 
            // txtHVAC1Sub
            // 
            this.txtHVAC1Sub.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtHVAC1Sub.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtHVAC1Sub.isAddControCV = false;
            this.txtHVAC1Sub.isNumInput = true;
            this.txtHVAC1Sub.ItemIndex = 0;
            this.txtHVAC1Sub.Location = new System.Drawing.Point(8, 4);
            this.txtHVAC1Sub.MaxLength = 3;
            this.txtHVAC1Sub.Name = "txtHVAC1Sub";
            this.txtHVAC1Sub.Size = new System.Drawing.Size(42, 16);
            this.txtHVAC1Sub.TabIndex = 12;
            this.txtHVAC1Sub.Tag = "";
            this.txtHVAC1Sub.TextChanged += new System.EventHandler(this.txtHVAC1Sub_TextChanged);
            // 
            // lbHVAC1Sub
            // 
            this.lbHVAC1Sub.AutoSize = true;
            this.lbHVAC1Sub.Location = new System.Drawing.Point(291, 82);
            this.lbHVAC1Sub.Name = "lbHVAC1Sub";
            this.lbHVAC1Sub.Size = new System.Drawing.Size(118, 19);
            this.lbHVAC1Sub.TabIndex = 117;
            this.lbHVAC1Sub.Tag = "0:0:291:82:0";
            this.lbHVAC1Sub.Text = "HVAC1 subnet ID";
            // 
            // numWorkModeSensitivity
            // 
            this.numWorkModeSensitivity.AllowInternalTab = false;
            this.numWorkModeSensitivity.AutoHeight = true;
            this.numWorkModeSensitivity.BackColor = System.Drawing.Color.Transparent;
            this.numWorkModeSensitivity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numWorkModeSensitivity.IntInterval = ((byte)(1));
            this.numWorkModeSensitivity.isFloadInput = false;
            this.numWorkModeSensitivity.isPercentHint = true;
            this.numWorkModeSensitivity.Location = new System.Drawing.Point(143, 120);
            this.numWorkModeSensitivity.MaxLength = 3;
            this.numWorkModeSensitivity.MaxNum = 100F;
            this.numWorkModeSensitivity.MinNum = 0F;
            this.numWorkModeSensitivity.Name = "numWorkModeSensitivity";
            this.numWorkModeSensitivity.ParameterIndex = 0;
            this.numWorkModeSensitivity.ReadOnly = false;
            this.numWorkModeSensitivity.Size = new System.Drawing.Size(98, 26);
            this.numWorkModeSensitivity.TabIndex = 103;
            this.numWorkModeSensitivity.Tag = "0:0:143:120:0";
            this.numWorkModeSensitivity.Text = "0";
            this.numWorkModeSensitivity.Value = 0F;
            this.numWorkModeSensitivity.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numWorkModeSensitivity_ValueChangedEvent);
            // 
            // numWorkModeDelay
            // 
            this.numWorkModeDelay.AllowInternalTab = false;
            this.numWorkModeDelay.AutoHeight = true;
            this.numWorkModeDelay.BackColor = System.Drawing.Color.Transparent;
            this.numWorkModeDelay.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.numWorkModeDelay.Hour = ((byte)(0));
            this.numWorkModeDelay.isMinuteReonly = false;
            this.numWorkModeDelay.Location = new System.Drawing.Point(143, 82);
            this.numWorkModeDelay.Minute = ((byte)(0));
            this.numWorkModeDelay.Name = "numWorkModeDelay";
            this.numWorkModeDelay.Size = new System.Drawing.Size(103, 26);
            this.numWorkModeDelay.TabIndex = 102;
            this.numWorkModeDelay.Tag = "103:0:143:80:0";
            this.numWorkModeDelay.Text = "00:00";
            this.numWorkModeDelay.FieldChangedEvent += new IPAddressControlLib.FieldChangedEventHandler(this.numWorkModeDelay_FieldChangedEvent);
            // 
            // lbWorkModeDelay
            // 
            this.lbWorkModeDelay.AutoSize = true;
            this.lbWorkModeDelay.Location = new System.Drawing.Point(12, 82);
            this.lbWorkModeDelay.Name = "lbWorkModeDelay";
            this.lbWorkModeDelay.Size = new System.Drawing.Size(98, 19);
            this.lbWorkModeDelay.TabIndex = 101;
            this.lbWorkModeDelay.Tag = "0:0:12:82:0";
            this.lbWorkModeDelay.Text = "Delay(HH:mm)";
            // 
            // UserSensorControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.Controls.Add(this.tabConfig);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.MinimumSize = new System.Drawing.Size(1304, 0);
            this.Name = "UserSensorControl";
            this.Size = new System.Drawing.Size(1304, 571);
            this.Tag = "0:845:0:0:0";
            this.Load += new System.EventHandler(this.UserDimmerControl_Load);
            this.SizeChanged += new System.EventHandler(this.UserDryContactControl_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.tabConfig)).EndInit();
            this.tabConfig.ResumeLayout(false);
            this.tabBasic.ResumeLayout(false);
            this.pnlHuman.ResumeLayout(false);
            this.pnlHuman.PerformLayout();
            this.tabLogic.ResumeLayout(false);
            this.pnlTarget.ResumeLayout(false);
            this.pnlTarget.PerformLayout();
            this.tabSecurity.ResumeLayout(false);
            this.pnl12In1Relay.ResumeLayout(false);
            this.pnl12In1Relay.PerformLayout();
            this.pnlTamper.ResumeLayout(false);
            this.pnlTamper.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlSecurity.ResumeLayout(false);
            this.pnlSecurity.PerformLayout();
            this.tabOther.ResumeLayout(false);
            this.pnlUVTimer.ResumeLayout(false);
            this.pnlUVTimer.PerformLayout();
            this.pnlUVMode.ResumeLayout(false);
            this.pnlUVMode.PerformLayout();
            this.pnlHVAC2Dev.ResumeLayout(false);
            this.pnlHVAC2Dev.PerformLayout();
            this.pnlHVAC2Sub.ResumeLayout(false);
            this.pnlHVAC2Sub.PerformLayout();
            this.pnlHVAC1Dev.ResumeLayout(false);
            this.pnlHVAC1Dev.PerformLayout();
            this.pnlHVAC1Sub.ResumeLayout(false);
            this.pnlHVAC1Sub.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public NeoTabControlLibrary.NeoTabWindow tabConfig;
        private NeoTabControlLibrary.NeoTabPage tabBasic;
        private CommonUserControl.CustomRoundPathPanel P1;
        private NeoTabControlLibrary.NeoTabPage tabSecurity;
        private CommonUserControl.CustomRoundPathPanel P3;
        private CommonUserControl.CustomRoundPathPanel pnlSecurity;
        private NeoTabControlLibrary.NeoTabPage tabLogic;
        private CommonUserControl.CustomRoundPathPanel P4;
        private CommonUserControl.CustomRoundPathPanel P2;
        private CommonUserControl.CustomRoundPathPanel pnlLogicSetting;
        private CommonUserControl.CustomRoundPathPanel pnlTarget;
        private CommonUserControl.CustomRoundPathPanel pnlLogic;
        private CommonUserControl.ImageCombo cbType;
        private CommonUserControl.CustomButton btnAdd;
        private CommonUserControl.CustomButton picDel;
        private IPAddressControlLib.MinuteAndSecond txtDleay;
        private System.Windows.Forms.Label lbDelay;
        private System.Windows.Forms.Label lbS1;
        private CommonUserControl.CustomRoundPathPanel pnlTamper;
        private CommonUserControl.CustomButton btnTamperAdd;
        private CommonUserControl.CustomButton btnTamperDel;
        private System.Windows.Forms.Label lbTamperTarget;
        private System.Windows.Forms.Label lbHint2;
        private System.Windows.Forms.Label lbTamper;
        private System.Windows.Forms.Label lbBroadcast;
        private System.Windows.Forms.Label lbSecurity;
        private NeoTabControlLibrary.NeoTabPage tabIR;
        private System.Windows.Forms.PictureBox pictureBox1;
        private CommonUserControl.CustomRoundPathPanel pnl12In1Relay;
        private System.Windows.Forms.Label lbRelay;
        private System.Windows.Forms.Label lbHint;
        private NeoTabControlLibrary.NeoTabPage tabRange;
        private CommonUserControl.CustomRoundPathPanel pnlHuman;
        private CommonUserControl.CustomButton btnSys;
        private CommonUserControl.CustomButton btnGroup;
        private System.Windows.Forms.Label lbOther;
        private CommonUserControl.CustomButton btnSetDefault;
        private NeoTabControlLibrary.NeoTabPage tabOther;
        private CommonUserControl.CustomRoundPathPanel pnlUVMode;
        private CommonUserControl.CustomRoundPathPanel pnlUVTimer;
        private IPAddressControlLib.NumberUpDown numWorkModeSensitivity;
        private IPAddressControlLib.HourAndMinute numWorkModeDelay;
        private System.Windows.Forms.Label lbWorkModeDelay;
        private CommonUserControl.TextBoxContainerPanel pnlHVAC1Dev;
        private System.Windows.Forms.CustomTextBox txtHVAC1Dev;
        private System.Windows.Forms.Label lbHVAC1Dev;
        private CommonUserControl.TextBoxContainerPanel pnlHVAC1Sub;
        private System.Windows.Forms.CustomTextBox txtHVAC1Sub;
        private System.Windows.Forms.Label lbHVAC1Sub;
        private System.Windows.Forms.Label lbWorkModeSensitivity;
        private System.Windows.Forms.Label lbWorkMode;
        private CommonUserControl.CustomRadioButton rbNormal;
        private CommonUserControl.CustomRadioButton rbUVOpen;
        private CommonUserControl.TextBoxContainerPanel pnlHVAC2Dev;
        private System.Windows.Forms.CustomTextBox txtHVAC2Dev;
        private System.Windows.Forms.Label lbHVAC2Dev;
        private CommonUserControl.TextBoxContainerPanel pnlHVAC2Sub;
        private System.Windows.Forms.CustomTextBox txtHVAC2Sub;
        private System.Windows.Forms.Label lbHVAC2Sub;
        private System.Windows.Forms.Label lbTimmerSensitivity;
        private System.Windows.Forms.Label lbTimer;
        private CommonUserControl.UserCheckBox chbTimmerEnable;
        private IPAddressControlLib.NumberUpDown numTimmerSensitivity;
        private IPAddressControlLib.HourAndMinute numTimmerDelay;
        private System.Windows.Forms.Label lbTimmerDelay;
    }
}
