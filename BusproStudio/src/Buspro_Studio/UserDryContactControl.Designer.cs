namespace Buspro_Studio
{
    partial class UserDryContactControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && DryContactTmp != null)
                DryContactTmp.PropertyChanged -= new DeviceCommon.DeviceBasic.PropertyChangeDelegate(DryContactTmp_PropertyChanged);
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabConfig = new NeoTabControlLibrary.NeoTabWindow();
            this.tabDimmer = new NeoTabControlLibrary.NeoTabPage();
            this.pnlDimmer = new CommonUserControl.CustomRoundPathPanel();
            this.lbDimmer1 = new System.Windows.Forms.Label();
            this.lbCurve = new System.Windows.Forms.LinkLabel();
            this.plDimPoweron = new System.Windows.Forms.Panel();
            this.chbDimmerPowerOn = new CommonUserControl.UserCheckBox();
            this.lbDimmerPowerOn = new System.Windows.Forms.Label();
            this.tabRelay = new NeoTabControlLibrary.NeoTabPage();
            this.pnlRelay = new CommonUserControl.CustomRoundPathPanel();
            this.plRelayPowerOn = new System.Windows.Forms.Panel();
            this.chbRestrore = new CommonUserControl.UserCheckBox();
            this.lbBroadcast = new System.Windows.Forms.Label();
            this.tabCurtain = new NeoTabControlLibrary.NeoTabPage();
            this.lb = new System.Windows.Forms.Label();
            this.pnlCurtain = new CommonUserControl.CustomRoundPathPanel();
            this.tabScene = new NeoTabControlLibrary.NeoTabPage();
            this.tabDryContact = new NeoTabControlLibrary.NeoTabPage();
            this.pnlLED = new System.Windows.Forms.Panel();
            this.Rb1 = new CommonUserControl.CustomRadioButton();
            this.Rb2 = new CommonUserControl.CustomRadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlLimit = new System.Windows.Forms.Panel();
            this.numMinDimming = new IPAddressControlLib.NumberUpDown();
            this.lb2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlTarget = new CommonUserControl.CustomRoundPathPanel();
            this.cbType = new CommonUserControl.ImageCombo();
            this.lbHint = new System.Windows.Forms.Label();
            this.btnAdd = new CommonUserControl.CustomButton();
            this.lbTarget = new System.Windows.Forms.Label();
            this.picDel = new CommonUserControl.CustomButton();
            this.P2 = new CommonUserControl.CustomRoundPathPanel();
            this.btnAuto = new CommonUserControl.CustomButton();
            this.lbStatus = new System.Windows.Forms.LinkLabel();
            this.lb1 = new System.Windows.Forms.Label();
            this.tabSecurity = new NeoTabControlLibrary.NeoTabPage();
            this.pnlTamper = new CommonUserControl.CustomRoundPathPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnTamperAdd = new CommonUserControl.CustomButton();
            this.btnTamperDel = new CommonUserControl.CustomButton();
            this.lbTamperTarget = new System.Windows.Forms.Label();
            this.lbHint2 = new System.Windows.Forms.Label();
            this.lbTamper = new System.Windows.Forms.Label();
            this.pnlSecurity = new CommonUserControl.CustomRoundPathPanel();
            this.lbS1 = new System.Windows.Forms.Label();
            this.lbS2 = new System.Windows.Forms.Label();
            this.tabTemp = new NeoTabControlLibrary.NeoTabPage();
            this.pnlT2 = new CommonUserControl.CustomRoundPathPanel();
            this.lbTHint = new System.Windows.Forms.Label();
            this.lbT1 = new System.Windows.Forms.Label();
            this.pnlT1 = new CommonUserControl.CustomRoundPathPanel();
            this.lbT4 = new System.Windows.Forms.Label();
            this.lbTemp3 = new System.Windows.Forms.Label();
            this.tabLED = new NeoTabControlLibrary.NeoTabPage();
            this.pnlLEDMain = new CommonUserControl.CustomRoundPathPanel();
            this.P4 = new CommonUserControl.UserPaintPanel();
            this.P7 = new CommonUserControl.UserPaintPanel();
            this.tabCurrent = new NeoTabControlLibrary.NeoTabPage();
            this.lbAlarm = new CommonUserControl.CustomButton();
            this.P3 = new CommonUserControl.CustomRoundPathPanel();
            this.tabSleepGroup = new NeoTabControlLibrary.NeoTabPage();
            this.chbAll = new System.Windows.Forms.CheckBox();
            this.pnlSleep = new CommonUserControl.CustomRoundPathPanel();
            this.chbList = new System.Windows.Forms.CheckedListBox();
            ((System.ComponentModel.ISupportInitialize)(this.tabConfig)).BeginInit();
            this.tabConfig.SuspendLayout();
            this.tabDimmer.SuspendLayout();
            this.pnlDimmer.SuspendLayout();
            this.plDimPoweron.SuspendLayout();
            this.tabRelay.SuspendLayout();
            this.plRelayPowerOn.SuspendLayout();
            this.tabCurtain.SuspendLayout();
            this.tabDryContact.SuspendLayout();
            this.pnlLED.SuspendLayout();
            this.pnlLimit.SuspendLayout();
            this.pnlTarget.SuspendLayout();
            this.P2.SuspendLayout();
            this.tabSecurity.SuspendLayout();
            this.pnlTamper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlSecurity.SuspendLayout();
            this.tabTemp.SuspendLayout();
            this.pnlT2.SuspendLayout();
            this.pnlT1.SuspendLayout();
            this.tabLED.SuspendLayout();
            this.pnlLEDMain.SuspendLayout();
            this.tabCurrent.SuspendLayout();
            this.tabSleepGroup.SuspendLayout();
            this.pnlSleep.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabConfig
            // 
            this.tabConfig.Controls.Add(this.tabDimmer);
            this.tabConfig.Controls.Add(this.tabRelay);
            this.tabConfig.Controls.Add(this.tabCurtain);
            this.tabConfig.Controls.Add(this.tabScene);
            this.tabConfig.Controls.Add(this.tabDryContact);
            this.tabConfig.Controls.Add(this.tabSecurity);
            this.tabConfig.Controls.Add(this.tabTemp);
            this.tabConfig.Controls.Add(this.tabLED);
            this.tabConfig.Controls.Add(this.tabCurrent);
            this.tabConfig.Controls.Add(this.tabSleepGroup);
            this.tabConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabConfig.isAddTitleLeftPadding = true;
            this.tabConfig.isDrawCloseButton = false;
            this.tabConfig.isDrawDropButton = false;
            this.tabConfig.Location = new System.Drawing.Point(0, 0);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.RendererName = "NeoTabStripRenderer";
            this.tabConfig.Size = new System.Drawing.Size(1304, 523);
            this.tabConfig.TabIndex = 1;
            this.tabConfig.Tag = "0:0:0:0:12:0";
            this.tabConfig.TitleHeight = 26;
            // 
            // tabDimmer
            // 
            this.tabDimmer.Controls.Add(this.pnlDimmer);
            this.tabDimmer.Controls.Add(this.plDimPoweron);
            this.tabDimmer.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.tabDimmer.IsCloseable = true;
            this.tabDimmer.Name = "tabDimmer";
            this.tabDimmer.Tag = "0:0:0:0:0";
            this.tabDimmer.Text = "Channel setting";
            this.tabDimmer.ToolTipText = "Channel setting";
            // 
            // pnlDimmer
            // 
            this.pnlDimmer.BackColor = System.Drawing.Color.Transparent;
            this.pnlDimmer.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlDimmer.BorderVisiable = false;
            this.pnlDimmer.Controls.Add(this.lbDimmer1);
            this.pnlDimmer.Controls.Add(this.lbCurve);
            this.pnlDimmer.Image = null;
            this.pnlDimmer.Location = new System.Drawing.Point(28, 84);
            this.pnlDimmer.Name = "pnlDimmer";
            this.pnlDimmer.PathColor = System.Drawing.Color.White;
            this.pnlDimmer.Size = new System.Drawing.Size(721, 363);
            this.pnlDimmer.TabIndex = 1;
            this.pnlDimmer.Tag = "0:0:12:78:0";
            this.pnlDimmer.LocationChanged += new System.EventHandler(this.pnlDimmer_LocationChanged);
            this.pnlDimmer.SizeChanged += new System.EventHandler(this.pnlDimmer_SizeChanged);
            // 
            // lbDimmer1
            // 
            this.lbDimmer1.AutoSize = true;
            this.lbDimmer1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbDimmer1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbDimmer1.Location = new System.Drawing.Point(14, 6);
            this.lbDimmer1.Name = "lbDimmer1";
            this.lbDimmer1.Size = new System.Drawing.Size(110, 19);
            this.lbDimmer1.TabIndex = 7;
            this.lbDimmer1.Tag = "0:0:12:12:0";
            this.lbDimmer1.Text = "Channel param";
            // 
            // lbCurve
            // 
            this.lbCurve.ActiveLinkColor = System.Drawing.Color.FromArgb(35, 158, 255);
            this.lbCurve.AutoSize = true;
            this.lbCurve.DisabledLinkColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.lbCurve.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbCurve.ForeColor = System.Drawing.Color.FromArgb(35, 158, 255);
            this.lbCurve.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lbCurve.LinkColor = System.Drawing.Color.FromArgb(35, 158, 255);
            this.lbCurve.Location = new System.Drawing.Point(606, 6);
            this.lbCurve.Name = "lbCurve";
            this.lbCurve.Size = new System.Drawing.Size(123, 19);
            this.lbCurve.TabIndex = 6;
            this.lbCurve.TabStop = true;
            this.lbCurve.Tag = "0:0:0:12:0";
            this.lbCurve.Text = "Dimming curve>>";
            this.lbCurve.Visible = false;
            this.lbCurve.VisitedLinkColor = System.Drawing.Color.FromArgb(35, 158, 255);
            this.lbCurve.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbCurve_LinkClicked);
            this.lbCurve.SizeChanged += new System.EventHandler(this.lbCurve_SizeChanged);
            // 
            // plDimPoweron
            // 
            this.plDimPoweron.Controls.Add(this.chbDimmerPowerOn);
            this.plDimPoweron.Controls.Add(this.lbDimmerPowerOn);
            this.plDimPoweron.Dock = System.Windows.Forms.DockStyle.Top;
            this.plDimPoweron.Location = new System.Drawing.Point(0, 0);
            this.plDimPoweron.Name = "plDimPoweron";
            this.plDimPoweron.Size = new System.Drawing.Size(1304, 78);
            this.plDimPoweron.TabIndex = 0;
            this.plDimPoweron.Tag = "0:78:0:0:0";
            // 
            // chbDimmerPowerOn
            // 
            this.chbDimmerPowerOn.AutoSize = true;
            this.chbDimmerPowerOn.BackColor = System.Drawing.Color.Transparent;
            this.chbDimmerPowerOn.CheckBackColor = System.Drawing.Color.FromArgb(35, 158, 255);
            this.chbDimmerPowerOn.CheckLineColor = System.Drawing.Color.White;
            this.chbDimmerPowerOn.CheckRectangleColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chbDimmerPowerOn.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbDimmerPowerOn.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chbDimmerPowerOn.isUseRadioImage = false;
            this.chbDimmerPowerOn.ItemIndex = 0;
            this.chbDimmerPowerOn.Location = new System.Drawing.Point(433, 44);
            this.chbDimmerPowerOn.Name = "chbDimmerPowerOn";
            this.chbDimmerPowerOn.Size = new System.Drawing.Size(269, 23);
            this.chbDimmerPowerOn.TabIndex = 7;
            this.chbDimmerPowerOn.Tag = "0:0:12:49:0";
            this.chbDimmerPowerOn.Text = "Restore channel status when power on";
            this.chbDimmerPowerOn.UnCheckBackColor = System.Drawing.Color.White;
            this.chbDimmerPowerOn.UseVisualStyleBackColor = false;
            this.chbDimmerPowerOn.CheckedChanged += new System.EventHandler(this.chbDimmerPowerOn_CheckedChanged);
            // 
            // lbDimmerPowerOn
            // 
            this.lbDimmerPowerOn.AutoSize = true;
            this.lbDimmerPowerOn.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbDimmerPowerOn.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbDimmerPowerOn.Location = new System.Drawing.Point(413, 13);
            this.lbDimmerPowerOn.Name = "lbDimmerPowerOn";
            this.lbDimmerPowerOn.Size = new System.Drawing.Size(213, 19);
            this.lbDimmerPowerOn.TabIndex = 6;
            this.lbDimmerPowerOn.Tag = "0:0:12:26:0";
            this.lbDimmerPowerOn.Text = "Recover status when power on";
            // 
            // tabRelay
            // 
            this.tabRelay.Controls.Add(this.pnlRelay);
            this.tabRelay.Controls.Add(this.plRelayPowerOn);
            this.tabRelay.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.tabRelay.IsCloseable = true;
            this.tabRelay.Name = "tabRelay";
            this.tabRelay.Tag = "0:0:0:0:0";
            this.tabRelay.Text = "Channel setting";
            this.tabRelay.ToolTipText = "Channel setting";
            // 
            // pnlRelay
            // 
            this.pnlRelay.BackColor = System.Drawing.Color.Transparent;
            this.pnlRelay.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlRelay.BorderVisiable = false;
            this.pnlRelay.Image = null;
            this.pnlRelay.Location = new System.Drawing.Point(16, 84);
            this.pnlRelay.Name = "pnlRelay";
            this.pnlRelay.PathColor = System.Drawing.Color.White;
            this.pnlRelay.Size = new System.Drawing.Size(733, 354);
            this.pnlRelay.TabIndex = 1;
            this.pnlRelay.Tag = "0:0:12:78:0";
            this.pnlRelay.LocationChanged += new System.EventHandler(this.pnlRelay_LocationChanged);
            this.pnlRelay.SizeChanged += new System.EventHandler(this.pnlRelay_SizeChanged);
            // 
            // plRelayPowerOn
            // 
            this.plRelayPowerOn.Controls.Add(this.chbRestrore);
            this.plRelayPowerOn.Controls.Add(this.lbBroadcast);
            this.plRelayPowerOn.Dock = System.Windows.Forms.DockStyle.Top;
            this.plRelayPowerOn.Location = new System.Drawing.Point(0, 0);
            this.plRelayPowerOn.Name = "plRelayPowerOn";
            this.plRelayPowerOn.Size = new System.Drawing.Size(1304, 78);
            this.plRelayPowerOn.TabIndex = 0;
            this.plRelayPowerOn.Tag = "0:78:0:0:0";
            // 
            // chbRestrore
            // 
            this.chbRestrore.AutoSize = true;
            this.chbRestrore.BackColor = System.Drawing.Color.Transparent;
            this.chbRestrore.CheckBackColor = System.Drawing.Color.FromArgb(35, 158, 255);
            this.chbRestrore.CheckLineColor = System.Drawing.Color.White;
            this.chbRestrore.CheckRectangleColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chbRestrore.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbRestrore.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chbRestrore.isUseRadioImage = false;
            this.chbRestrore.ItemIndex = 0;
            this.chbRestrore.Location = new System.Drawing.Point(429, 46);
            this.chbRestrore.Name = "chbRestrore";
            this.chbRestrore.Size = new System.Drawing.Size(269, 23);
            this.chbRestrore.TabIndex = 6;
            this.chbRestrore.Tag = "0:0:12:49:0";
            this.chbRestrore.Text = "Restore channel status when power on";
            this.chbRestrore.UnCheckBackColor = System.Drawing.Color.White;
            this.chbRestrore.UseVisualStyleBackColor = false;
            this.chbRestrore.CheckedChanged += new System.EventHandler(this.chbRestrore_CheckedChanged);
            // 
            // lbBroadcast
            // 
            this.lbBroadcast.AutoSize = true;
            this.lbBroadcast.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbBroadcast.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbBroadcast.Location = new System.Drawing.Point(417, 12);
            this.lbBroadcast.Name = "lbBroadcast";
            this.lbBroadcast.Size = new System.Drawing.Size(213, 19);
            this.lbBroadcast.TabIndex = 5;
            this.lbBroadcast.Tag = "0:0:12:26:0";
            this.lbBroadcast.Text = "Recover status when power on";
            // 
            // tabCurtain
            // 
            this.tabCurtain.Controls.Add(this.lb);
            this.tabCurtain.Controls.Add(this.pnlCurtain);
            this.tabCurtain.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.tabCurtain.IsCloseable = true;
            this.tabCurtain.Name = "tabCurtain";
            this.tabCurtain.Tag = "0:0:0:0:0";
            this.tabCurtain.Text = "Channel setting";
            this.tabCurtain.ToolTipText = "Channel setting";
            // 
            // lb
            // 
            this.lb.AutoSize = true;
            this.lb.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lb.Location = new System.Drawing.Point(31, 22);
            this.lb.Name = "lb";
            this.lb.Size = new System.Drawing.Size(110, 19);
            this.lb.TabIndex = 2;
            this.lb.Tag = "0:0:12:52:0";
            this.lb.Text = "Channel param";
            // 
            // pnlCurtain
            // 
            this.pnlCurtain.BackColor = System.Drawing.Color.Transparent;
            this.pnlCurtain.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlCurtain.BorderVisiable = false;
            this.pnlCurtain.Image = null;
            this.pnlCurtain.Location = new System.Drawing.Point(11, 51);
            this.pnlCurtain.Name = "pnlCurtain";
            this.pnlCurtain.PathColor = System.Drawing.Color.White;
            this.pnlCurtain.Size = new System.Drawing.Size(734, 389);
            this.pnlCurtain.TabIndex = 1;
            this.pnlCurtain.Tag = "0:0:12:78:0";
            this.pnlCurtain.LocationChanged += new System.EventHandler(this.pnlCurtain_LocationChanged);
            this.pnlCurtain.SizeChanged += new System.EventHandler(this.pnlCurtain_SizeChanged);
            // 
            // tabScene
            // 
            this.tabScene.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.tabScene.IsCloseable = true;
            this.tabScene.Name = "tabScene";
            this.tabScene.Tag = "0:0:0:0:12";
            this.tabScene.Text = "Light scene";
            this.tabScene.ToolTipText = "Light scene";
            // 
            // tabDryContact
            // 
            this.tabDryContact.Controls.Add(this.pnlLED);
            this.tabDryContact.Controls.Add(this.pnlLimit);
            this.tabDryContact.Controls.Add(this.pnlTarget);
            this.tabDryContact.Controls.Add(this.P2);
            this.tabDryContact.IsCloseable = true;
            this.tabDryContact.Name = "tabDryContact";
            this.tabDryContact.Tag = "0:0:0:0:12";
            this.tabDryContact.Text = "Dry contact setting";
            this.tabDryContact.ToolTipText = "Dry contact setting";
            // 
            // pnlLED
            // 
            this.pnlLED.Controls.Add(this.Rb1);
            this.pnlLED.Controls.Add(this.Rb2);
            this.pnlLED.Controls.Add(this.label3);
            this.pnlLED.Location = new System.Drawing.Point(332, 0);
            this.pnlLED.Name = "pnlLED";
            this.pnlLED.Size = new System.Drawing.Size(220, 77);
            this.pnlLED.TabIndex = 5;
            this.pnlLED.Tag = "220:68:0:0:0";
            this.pnlLED.Visible = false;
            // 
            // Rb1
            // 
            this.Rb1.AutoSize = true;
            this.Rb1.Location = new System.Drawing.Point(29, 40);
            this.Rb1.Name = "Rb1";
            this.Rb1.Size = new System.Drawing.Size(47, 23);
            this.Rb1.TabIndex = 29;
            this.Rb1.TabStop = true;
            this.Rb1.Tag = "0:0:102:38:0";
            this.Rb1.Text = "5V";
            this.Rb1.UseVisualStyleBackColor = true;
            this.Rb1.CheckedChanged += new System.EventHandler(this.Rb1_CheckedChanged);
            // 
            // Rb2
            // 
            this.Rb2.AutoSize = true;
            this.Rb2.Location = new System.Drawing.Point(107, 40);
            this.Rb2.Name = "Rb2";
            this.Rb2.Size = new System.Drawing.Size(55, 23);
            this.Rb2.TabIndex = 30;
            this.Rb2.TabStop = true;
            this.Rb2.Tag = "0:0:180:38:0";
            this.Rb2.Text = "12V";
            this.Rb2.UseVisualStyleBackColor = true;
            this.Rb2.CheckedChanged += new System.EventHandler(this.Rb1_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label3.Location = new System.Drawing.Point(22, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(119, 19);
            this.label3.TabIndex = 12;
            this.label3.Tag = "0:0:12:12:0";
            this.label3.Text = "Indicator Output";
            // 
            // pnlLimit
            // 
            this.pnlLimit.Controls.Add(this.numMinDimming);
            this.pnlLimit.Controls.Add(this.lb2);
            this.pnlLimit.Controls.Add(this.label1);
            this.pnlLimit.Location = new System.Drawing.Point(0, 0);
            this.pnlLimit.Name = "pnlLimit";
            this.pnlLimit.Size = new System.Drawing.Size(305, 77);
            this.pnlLimit.TabIndex = 4;
            this.pnlLimit.Tag = "300:78:0:0:0";
            // 
            // numMinDimming
            // 
            this.numMinDimming.AllowInternalTab = false;
            this.numMinDimming.AutoHeight = true;
            this.numMinDimming.BackColor = System.Drawing.Color.Transparent;
            this.numMinDimming.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.numMinDimming.IntInterval = ((byte)(1));
            this.numMinDimming.isFloadInput = false;
            this.numMinDimming.isPercentHint = true;
            this.numMinDimming.Location = new System.Drawing.Point(193, 39);
            this.numMinDimming.MaxLength = 3;
            this.numMinDimming.MaxNum = 100F;
            this.numMinDimming.MinNum = 0F;
            this.numMinDimming.Name = "numMinDimming";
            this.numMinDimming.ParameterIndex = 0;
            this.numMinDimming.ReadOnly = false;
            this.numMinDimming.Size = new System.Drawing.Size(98, 26);
            this.numMinDimming.TabIndex = 14;
            this.numMinDimming.Tag = "94:0:184:32:0";
            this.numMinDimming.Text = "0%";
            this.numMinDimming.Value = 0F;
            this.numMinDimming.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.NumMinDimming_ValueChangedEvent);
            // 
            // lb2
            // 
            this.lb2.AutoSize = true;
            this.lb2.Location = new System.Drawing.Point(22, 44);
            this.lb2.Name = "lb2";
            this.lb2.Size = new System.Drawing.Size(162, 19);
            this.lb2.TabIndex = 13;
            this.lb2.Tag = "0:0:12:38:0";
            this.lb2.Text = "Min dimming brightness:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label1.Location = new System.Drawing.Point(22, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 19);
            this.label1.TabIndex = 12;
            this.label1.Tag = "0:0:12:12:0";
            this.label1.Text = "Dimmimg limit";
            // 
            // pnlTarget
            // 
            this.pnlTarget.BackColor = System.Drawing.Color.Transparent;
            this.pnlTarget.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlTarget.BorderVisiable = false;
            this.pnlTarget.Controls.Add(this.cbType);
            this.pnlTarget.Controls.Add(this.lbHint);
            this.pnlTarget.Controls.Add(this.btnAdd);
            this.pnlTarget.Controls.Add(this.lbTarget);
            this.pnlTarget.Controls.Add(this.picDel);
            this.pnlTarget.Image = null;
            this.pnlTarget.Location = new System.Drawing.Point(479, 103);
            this.pnlTarget.Name = "pnlTarget";
            this.pnlTarget.PathColor = System.Drawing.Color.White;
            this.pnlTarget.Size = new System.Drawing.Size(602, 351);
            this.pnlTarget.TabIndex = 3;
            this.pnlTarget.Tag = "0:0:392:78:0";
            this.pnlTarget.LocationChanged += new System.EventHandler(this.pnlTarget_LocationChanged);
            this.pnlTarget.SizeChanged += new System.EventHandler(this.pnlTarget_SizeChanged);
            // 
            // cbType
            // 
            this.cbType.BorderColorOut = System.Drawing.Color.FromArgb(187, 187, 187);
            this.cbType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbType.DropDownHeight = 242;
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbType.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.cbType.FormattingEnabled = true;
            this.cbType.ItemIndex = 0;
            this.cbType.Location = new System.Drawing.Point(192, 11);
            this.cbType.Name = "cbType";
            this.cbType.PathColor = System.Drawing.Color.White;
            this.cbType.Size = new System.Drawing.Size(121, 26);
            this.cbType.TabIndex = 8;
            this.cbType.Tag = "110:0:602:8:0";
            this.cbType.Visible = false;
            this.cbType.SelectedIndexChanged += new System.EventHandler(this.cbType_SelectedIndexChanged);
            // 
            // lbHint
            // 
            this.lbHint.AutoSize = true;
            this.lbHint.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbHint.ForeColor = System.Drawing.Color.FromArgb(255, 107, 107);
            this.lbHint.Location = new System.Drawing.Point(140, 12);
            this.lbHint.Name = "lbHint";
            this.lbHint.Size = new System.Drawing.Size(0, 19);
            this.lbHint.TabIndex = 7;
            this.lbHint.Tag = "0:0:140:12:0";
            // 
            // btnAdd
            // 
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAdd.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.btnAdd.BorderVisiable = false;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.ImageAndTextDistance = 5;
            this.btnAdd.IRDeviceKeyID = 0;
            this.btnAdd.isDrawImageWhenMouseDown = true;
            this.btnAdd.isShowMouseEnterColor = true;
            this.btnAdd.Location = new System.Drawing.Point(338, 11);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PathColor = System.Drawing.Color.FromArgb(58, 133, 255);
            this.btnAdd.Size = new System.Drawing.Size(72, 24);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Tag = "72:24:0:10:0";
            this.btnAdd.Text = "Add";
            this.btnAdd.SizeChanged += new System.EventHandler(this.btnAdd_SizeChanged);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lbTarget
            // 
            this.lbTarget.AutoSize = true;
            this.lbTarget.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbTarget.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbTarget.Location = new System.Drawing.Point(12, 11);
            this.lbTarget.Name = "lbTarget";
            this.lbTarget.Size = new System.Drawing.Size(130, 19);
            this.lbTarget.TabIndex = 2;
            this.lbTarget.Tag = "0:0:12:12:0";
            this.lbTarget.Text = "Dry contact target";
            // 
            // picDel
            // 
            this.picDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picDel.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.picDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.picDel.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.picDel.ImageAndTextDistance = 0;
            this.picDel.IRDeviceKeyID = 0;
            this.picDel.isDrawImageWhenMouseDown = true;
            this.picDel.isShowMouseEnterColor = true;
            this.picDel.Location = new System.Drawing.Point(469, 11);
            this.picDel.Name = "picDel";
            this.picDel.PathColor = System.Drawing.Color.White;
            this.picDel.Size = new System.Drawing.Size(74, 24);
            this.picDel.TabIndex = 4;
            this.picDel.Tag = "72:24:0:10:0";
            this.picDel.Text = "Delete";
            this.picDel.LocationChanged += new System.EventHandler(this.picDel_LocationChanged);
            this.picDel.SizeChanged += new System.EventHandler(this.picDel_SizeChanged);
            this.picDel.Click += new System.EventHandler(this.picDel_Click);
            // 
            // P2
            // 
            this.P2.BackColor = System.Drawing.Color.Transparent;
            this.P2.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.P2.BorderVisiable = false;
            this.P2.Controls.Add(this.btnAuto);
            this.P2.Controls.Add(this.lbStatus);
            this.P2.Controls.Add(this.lb1);
            this.P2.Image = null;
            this.P2.Location = new System.Drawing.Point(14, 92);
            this.P2.Name = "P2";
            this.P2.PathColor = System.Drawing.Color.White;
            this.P2.Size = new System.Drawing.Size(368, 351);
            this.P2.TabIndex = 1;
            this.P2.Tag = "368:0:12:78:0";
            this.P2.LocationChanged += new System.EventHandler(this.P2_LocationChanged);
            this.P2.SizeChanged += new System.EventHandler(this.P2_SizeChanged);
            // 
            // btnAuto
            // 
            this.btnAuto.BackColor = System.Drawing.Color.Transparent;
            this.btnAuto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnAuto.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.btnAuto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAuto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAuto.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.btnAuto.ImageAndTextDistance = 5;
            this.btnAuto.IRDeviceKeyID = 0;
            this.btnAuto.isDrawImageWhenMouseDown = true;
            this.btnAuto.isShowMouseEnterColor = true;
            this.btnAuto.Location = new System.Drawing.Point(120, 8);
            this.btnAuto.Name = "btnAuto";
            this.btnAuto.PathColor = System.Drawing.Color.White;
            this.btnAuto.Size = new System.Drawing.Size(140, 24);
            this.btnAuto.TabIndex = 62;
            this.btnAuto.Tag = "140:24:0:8:0";
            this.btnAuto.Text = "Match scenario mode";
            this.btnAuto.UseVisualStyleBackColor = false;
            this.btnAuto.SizeChanged += new System.EventHandler(this.btnAuto_SizeChanged);
            this.btnAuto.Click += new System.EventHandler(this.btnAuto_Click);
            // 
            // lbStatus
            // 
            this.lbStatus.ActiveLinkColor = System.Drawing.Color.FromArgb(35, 158, 255);
            this.lbStatus.AutoSize = true;
            this.lbStatus.DisabledLinkColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.lbStatus.ForeColor = System.Drawing.Color.FromArgb(35, 158, 255);
            this.lbStatus.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lbStatus.LinkColor = System.Drawing.Color.FromArgb(35, 158, 255);
            this.lbStatus.Location = new System.Drawing.Point(275, 12);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(84, 19);
            this.lbStatus.TabIndex = 2;
            this.lbStatus.TabStop = true;
            this.lbStatus.Tag = "0:0:0:12:0";
            this.lbStatus.Text = "Attribute>>";
            this.lbStatus.VisitedLinkColor = System.Drawing.Color.FromArgb(35, 158, 255);
            this.lbStatus.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbStatus_LinkClicked);
            this.lbStatus.LocationChanged += new System.EventHandler(this.lbStatus_LocationChanged);
            this.lbStatus.SizeChanged += new System.EventHandler(this.lbStatus_SizeChanged);
            // 
            // lb1
            // 
            this.lb1.AutoSize = true;
            this.lb1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lb1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb1.Location = new System.Drawing.Point(12, 12);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(110, 19);
            this.lb1.TabIndex = 0;
            this.lb1.Tag = "0:0:12:12:0";
            this.lb1.Text = "Channel param";
            // 
            // tabSecurity
            // 
            this.tabSecurity.Controls.Add(this.pnlTamper);
            this.tabSecurity.Controls.Add(this.pnlSecurity);
            this.tabSecurity.IsCloseable = true;
            this.tabSecurity.Name = "tabSecurity";
            this.tabSecurity.Tag = "0:0:0:0:0";
            this.tabSecurity.Text = "Security setting";
            this.tabSecurity.ToolTipText = "Security setting";
            // 
            // pnlTamper
            // 
            this.pnlTamper.BackColor = System.Drawing.Color.Transparent;
            this.pnlTamper.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlTamper.BorderVisiable = false;
            this.pnlTamper.Controls.Add(this.pictureBox1);
            this.pnlTamper.Controls.Add(this.btnTamperAdd);
            this.pnlTamper.Controls.Add(this.btnTamperDel);
            this.pnlTamper.Controls.Add(this.lbTamperTarget);
            this.pnlTamper.Controls.Add(this.lbHint2);
            this.pnlTamper.Controls.Add(this.lbTamper);
            this.pnlTamper.Image = null;
            this.pnlTamper.Location = new System.Drawing.Point(12, 225);
            this.pnlTamper.Name = "pnlTamper";
            this.pnlTamper.PathColor = System.Drawing.Color.White;
            this.pnlTamper.Size = new System.Drawing.Size(742, 176);
            this.pnlTamper.TabIndex = 3;
            this.pnlTamper.Tag = "0:0:12:462:0";
            this.pnlTamper.LocationChanged += new System.EventHandler(this.pnlTamper_LocationChanged);
            this.pnlTamper.SizeChanged += new System.EventHandler(this.pnlTamper_SizeChanged);
            this.pnlTamper.VisibleChanged += new System.EventHandler(this.pnlTamper_VisibleChanged);
            this.pnlTamper.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTamper_Paint);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.pictureBox1.Location = new System.Drawing.Point(295, 57);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1, 100);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Tag = "1:249:383:39:0";
            // 
            // btnTamperAdd
            // 
            this.btnTamperAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnTamperAdd.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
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
            this.btnTamperAdd.PathColor = System.Drawing.Color.FromArgb(58, 133, 255);
            this.btnTamperAdd.Size = new System.Drawing.Size(72, 24);
            this.btnTamperAdd.TabIndex = 8;
            this.btnTamperAdd.Tag = "72:24:0:10:0";
            this.btnTamperAdd.Text = "Add";
            this.btnTamperAdd.SizeChanged += new System.EventHandler(this.btnTamperAdd_SizeChanged);
            this.btnTamperAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnTamperDel
            // 
            this.btnTamperDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnTamperDel.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.btnTamperDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTamperDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTamperDel.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.btnTamperDel.ImageAndTextDistance = 0;
            this.btnTamperDel.IRDeviceKeyID = 0;
            this.btnTamperDel.isDrawImageWhenMouseDown = true;
            this.btnTamperDel.isShowMouseEnterColor = true;
            this.btnTamperDel.Location = new System.Drawing.Point(639, 11);
            this.btnTamperDel.Name = "btnTamperDel";
            this.btnTamperDel.PathColor = System.Drawing.Color.White;
            this.btnTamperDel.Size = new System.Drawing.Size(74, 24);
            this.btnTamperDel.TabIndex = 7;
            this.btnTamperDel.Tag = "72:24:0:10:0";
            this.btnTamperDel.Text = "Delete";
            this.btnTamperDel.LocationChanged += new System.EventHandler(this.btnTamperDel_LocationChanged);
            this.btnTamperDel.SizeChanged += new System.EventHandler(this.btnTamperDel_SizeChanged);
            this.btnTamperDel.Click += new System.EventHandler(this.btnTamperDel_Click);
            // 
            // lbTamperTarget
            // 
            this.lbTamperTarget.AutoSize = true;
            this.lbTamperTarget.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbTamperTarget.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbTamperTarget.Location = new System.Drawing.Point(315, 11);
            this.lbTamperTarget.Name = "lbTamperTarget";
            this.lbTamperTarget.Size = new System.Drawing.Size(261, 19);
            this.lbTamperTarget.TabIndex = 3;
            this.lbTamperTarget.Tag = "0:0:398:12:0";
            this.lbTamperTarget.Text = "Trigger targets when being tampered";
            // 
            // lbHint2
            // 
            this.lbHint2.AutoSize = true;
            this.lbHint2.ForeColor = System.Drawing.Color.FromArgb(255, 107, 107);
            this.lbHint2.Location = new System.Drawing.Point(228, 11);
            this.lbHint2.Name = "lbHint2";
            this.lbHint2.Size = new System.Drawing.Size(66, 19);
            this.lbHint2.TabIndex = 2;
            this.lbHint2.Tag = "0:0:322:12:0";
            this.lbHint2.Text = "Notes>>";
            this.lbHint2.Click += new System.EventHandler(this.LbHint2_Click);
            // 
            // lbTamper
            // 
            this.lbTamper.AutoSize = true;
            this.lbTamper.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbTamper.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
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
            this.pnlSecurity.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlSecurity.BorderVisiable = false;
            this.pnlSecurity.Controls.Add(this.lbS1);
            this.pnlSecurity.Controls.Add(this.lbS2);
            this.pnlSecurity.Image = null;
            this.pnlSecurity.Location = new System.Drawing.Point(3, 15);
            this.pnlSecurity.Name = "pnlSecurity";
            this.pnlSecurity.PathColor = System.Drawing.Color.White;
            this.pnlSecurity.Size = new System.Drawing.Size(751, 176);
            this.pnlSecurity.TabIndex = 2;
            this.pnlSecurity.Tag = "0:0:12:78:0";
            this.pnlSecurity.LocationChanged += new System.EventHandler(this.pnlSecurity_LocationChanged);
            this.pnlSecurity.SizeChanged += new System.EventHandler(this.pnlSecurity_SizeChanged);
            // 
            // lbS1
            // 
            this.lbS1.AutoSize = true;
            this.lbS1.ForeColor = System.Drawing.Color.FromArgb(255, 107, 107);
            this.lbS1.Location = new System.Drawing.Point(6, 53);
            this.lbS1.Name = "lbS1";
            this.lbS1.Size = new System.Drawing.Size(822, 19);
            this.lbS1.TabIndex = 1;
            this.lbS1.Tag = "0:0:0:12:0";
            this.lbS1.Text = "Notes: Double click the Security remark to add/change security module, or fill out the subnet ID, device ID and security No. directly.";
            this.lbS1.SizeChanged += new System.EventHandler(this.lbS1_SizeChanged);
            // 
            // lbS2
            // 
            this.lbS2.AutoSize = true;
            this.lbS2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbS2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbS2.Location = new System.Drawing.Point(22, 11);
            this.lbS2.Name = "lbS2";
            this.lbS2.Size = new System.Drawing.Size(137, 19);
            this.lbS2.TabIndex = 0;
            this.lbS2.Tag = "0:0:12:12:0";
            this.lbS2.Text = "Security parameter";
            // 
            // tabTemp
            // 
            this.tabTemp.Controls.Add(this.pnlT2);
            this.tabTemp.Controls.Add(this.pnlT1);
            this.tabTemp.IsCloseable = true;
            this.tabTemp.Name = "tabTemp";
            this.tabTemp.Tag = "0:0:0:0:0";
            this.tabTemp.Text = "Temperatrue setting";
            this.tabTemp.ToolTipText = "Temperatrue setting";
            // 
            // pnlT2
            // 
            this.pnlT2.BackColor = System.Drawing.Color.Transparent;
            this.pnlT2.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlT2.BorderVisiable = false;
            this.pnlT2.Controls.Add(this.lbTHint);
            this.pnlT2.Controls.Add(this.lbT1);
            this.pnlT2.Image = null;
            this.pnlT2.Location = new System.Drawing.Point(163, 304);
            this.pnlT2.Name = "pnlT2";
            this.pnlT2.PathColor = System.Drawing.Color.White;
            this.pnlT2.Size = new System.Drawing.Size(685, 149);
            this.pnlT2.TabIndex = 1;
            this.pnlT2.Tag = "0:0:12:462:0";
            this.pnlT2.LocationChanged += new System.EventHandler(this.pnlT2_LocationChanged);
            this.pnlT2.SizeChanged += new System.EventHandler(this.pnlT2_SizeChanged);
            // 
            // lbTHint
            // 
            this.lbTHint.AutoSize = true;
            this.lbTHint.ForeColor = System.Drawing.Color.FromArgb(255, 107, 107);
            this.lbTHint.Location = new System.Drawing.Point(30, 13);
            this.lbTHint.Name = "lbTHint";
            this.lbTHint.Size = new System.Drawing.Size(176, 19);
            this.lbTHint.TabIndex = 2;
            this.lbTHint.Tag = "0:0:0:12:0";
            this.lbTHint.Text = "Notes: Resistance unit is Ω.";
            this.lbTHint.SizeChanged += new System.EventHandler(this.lbTHint_SizeChanged);
            // 
            // lbT1
            // 
            this.lbT1.AutoSize = true;
            this.lbT1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbT1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbT1.Location = new System.Drawing.Point(25, 42);
            this.lbT1.Name = "lbT1";
            this.lbT1.Size = new System.Drawing.Size(164, 19);
            this.lbT1.TabIndex = 1;
            this.lbT1.Tag = "0:0:12:12:0";
            this.lbT1.Text = "Simulated temperature";
            // 
            // pnlT1
            // 
            this.pnlT1.BackColor = System.Drawing.Color.Transparent;
            this.pnlT1.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlT1.BorderVisiable = false;
            this.pnlT1.Controls.Add(this.lbT4);
            this.pnlT1.Controls.Add(this.lbTemp3);
            this.pnlT1.Image = null;
            this.pnlT1.Location = new System.Drawing.Point(135, 27);
            this.pnlT1.Name = "pnlT1";
            this.pnlT1.PathColor = System.Drawing.Color.White;
            this.pnlT1.Size = new System.Drawing.Size(532, 182);
            this.pnlT1.TabIndex = 0;
            this.pnlT1.Tag = "0:372:12:78:0";
            this.pnlT1.LocationChanged += new System.EventHandler(this.pnlT1_LocationChanged);
            this.pnlT1.SizeChanged += new System.EventHandler(this.pnlT1_SizeChanged);
            // 
            // lbT4
            // 
            this.lbT4.AutoSize = true;
            this.lbT4.ForeColor = System.Drawing.Color.FromArgb(255, 107, 107);
            this.lbT4.Location = new System.Drawing.Point(3, 10);
            this.lbT4.Name = "lbT4";
            this.lbT4.Size = new System.Drawing.Size(700, 19);
            this.lbT4.TabIndex = 3;
            this.lbT4.Tag = "0:0:0:12:0";
            this.lbT4.Text = "Notes: Double-click traget device to add/change broadcast target, or fill out its subnet ID and device ID directly.";
            this.lbT4.SizeChanged += new System.EventHandler(this.lbT4_SizeChanged);
            // 
            // lbTemp3
            // 
            this.lbTemp3.AutoSize = true;
            this.lbTemp3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbTemp3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbTemp3.Location = new System.Drawing.Point(25, 42);
            this.lbTemp3.Name = "lbTemp3";
            this.lbTemp3.Size = new System.Drawing.Size(111, 19);
            this.lbTemp3.TabIndex = 2;
            this.lbTemp3.Tag = "0:0:12:12:0";
            this.lbTemp3.Text = "Security setting";
            // 
            // tabLED
            // 
            this.tabLED.Controls.Add(this.pnlLEDMain);
            this.tabLED.IsCloseable = true;
            this.tabLED.Name = "tabLED";
            this.tabLED.Tag = "0:0:0:0:0";
            this.tabLED.Text = "LED";
            this.tabLED.ToolTipText = "LED";
            // 
            // pnlLEDMain
            // 
            this.pnlLEDMain.BackColor = System.Drawing.Color.Transparent;
            this.pnlLEDMain.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlLEDMain.BorderVisiable = false;
            this.pnlLEDMain.Controls.Add(this.P4);
            this.pnlLEDMain.Controls.Add(this.P7);
            this.pnlLEDMain.Image = null;
            this.pnlLEDMain.Location = new System.Drawing.Point(3, 76);
            this.pnlLEDMain.Name = "pnlLEDMain";
            this.pnlLEDMain.PathColor = System.Drawing.Color.White;
            this.pnlLEDMain.Size = new System.Drawing.Size(907, 385);
            this.pnlLEDMain.TabIndex = 7;
            this.pnlLEDMain.Tag = "0:0:12:78:0";
            this.pnlLEDMain.LocationChanged += new System.EventHandler(this.pnlLEDMain_LocationChanged);
            // 
            // P4
            // 
            this.P4.BackColor = System.Drawing.Color.Transparent;
            this.P4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P4.Location = new System.Drawing.Point(314, 0);
            this.P4.Name = "P4";
            this.P4.Size = new System.Drawing.Size(593, 385);
            this.P4.TabIndex = 6;
            this.P4.Tag = "360:0:0:0:0";
            // 
            // P7
            // 
            this.P7.BackColor = System.Drawing.Color.Transparent;
            this.P7.Dock = System.Windows.Forms.DockStyle.Left;
            this.P7.Location = new System.Drawing.Point(0, 0);
            this.P7.Name = "P7";
            this.P7.Size = new System.Drawing.Size(314, 385);
            this.P7.TabIndex = 5;
            this.P7.Tag = "360:0:0:0:0";
            // 
            // tabCurrent
            // 
            this.tabCurrent.Controls.Add(this.lbAlarm);
            this.tabCurrent.Controls.Add(this.P3);
            this.tabCurrent.IsCloseable = true;
            this.tabCurrent.Name = "tabCurrent";
            this.tabCurrent.Tag = "0:0:0:0:0";
            this.tabCurrent.Text = "Current detection";
            this.tabCurrent.ToolTipText = "Current detection";
            // 
            // lbAlarm
            // 
            this.lbAlarm.BackColor = System.Drawing.Color.Transparent;
            this.lbAlarm.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.lbAlarm.BorderVisiable = false;
            this.lbAlarm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbAlarm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbAlarm.ForeColor = System.Drawing.Color.White;
            this.lbAlarm.ImageAndTextDistance = 0;
            this.lbAlarm.IRDeviceKeyID = 0;
            this.lbAlarm.isDrawImageWhenMouseDown = true;
            this.lbAlarm.isShowMouseEnterColor = true;
            this.lbAlarm.Location = new System.Drawing.Point(75, 15);
            this.lbAlarm.Name = "lbAlarm";
            this.lbAlarm.PathColor = System.Drawing.Color.FromArgb(58, 133, 255);
            this.lbAlarm.Size = new System.Drawing.Size(72, 24);
            this.lbAlarm.TabIndex = 1;
            this.lbAlarm.Tag = "72:24:0:20:0";
            this.lbAlarm.Text = "Reset";
            this.lbAlarm.UseVisualStyleBackColor = false;
            this.lbAlarm.Visible = false;
            this.lbAlarm.SizeChanged += new System.EventHandler(this.lbAlarm_SizeChanged);
            this.lbAlarm.Click += new System.EventHandler(this.lbAlarm_Click);
            // 
            // P3
            // 
            this.P3.BackColor = System.Drawing.Color.Transparent;
            this.P3.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.P3.BorderVisiable = false;
            this.P3.Image = null;
            this.P3.Location = new System.Drawing.Point(3, 56);
            this.P3.Name = "P3";
            this.P3.PathColor = System.Drawing.Color.White;
            this.P3.Size = new System.Drawing.Size(1286, 402);
            this.P3.TabIndex = 3;
            this.P3.Tag = "0:775:12:78:0";
            this.P3.LocationChanged += new System.EventHandler(this.P3_LocationChanged);
            this.P3.SizeChanged += new System.EventHandler(this.P3_SizeChanged);
            // 
            // tabSleepGroup
            // 
            this.tabSleepGroup.Controls.Add(this.chbAll);
            this.tabSleepGroup.Controls.Add(this.pnlSleep);
            this.tabSleepGroup.IsCloseable = true;
            this.tabSleepGroup.Name = "tabSleepGroup";
            this.tabSleepGroup.Tag = "0:0:0:0:0";
            this.tabSleepGroup.Text = "Sleep group";
            this.tabSleepGroup.ToolTipText = "Sleep group";
            // 
            // chbAll
            // 
            this.chbAll.AutoSize = true;
            this.chbAll.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chbAll.Location = new System.Drawing.Point(12, 26);
            this.chbAll.Name = "chbAll";
            this.chbAll.Size = new System.Drawing.Size(71, 23);
            this.chbAll.TabIndex = 7;
            this.chbAll.Tag = "0:0:12:26:0";
            this.chbAll.Text = "Enable";
            this.chbAll.UseVisualStyleBackColor = true;
            this.chbAll.CheckedChanged += new System.EventHandler(this.chbAll_CheckedChanged);
            // 
            // pnlSleep
            // 
            this.pnlSleep.BackColor = System.Drawing.Color.Transparent;
            this.pnlSleep.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlSleep.BorderVisiable = false;
            this.pnlSleep.Controls.Add(this.chbList);
            this.pnlSleep.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.pnlSleep.Image = null;
            this.pnlSleep.Location = new System.Drawing.Point(249, 64);
            this.pnlSleep.Name = "pnlSleep";
            this.pnlSleep.PathColor = System.Drawing.Color.White;
            this.pnlSleep.Size = new System.Drawing.Size(473, 275);
            this.pnlSleep.TabIndex = 6;
            this.pnlSleep.Tag = "0:0:12:78:0";
            this.pnlSleep.LocationChanged += new System.EventHandler(this.pnlSleep_LocationChanged);
            // 
            // chbList
            // 
            this.chbList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.chbList.CheckOnClick = true;
            this.chbList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chbList.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chbList.HorizontalScrollbar = true;
            this.chbList.IntegralHeight = false;
            this.chbList.Location = new System.Drawing.Point(0, 0);
            this.chbList.MultiColumn = true;
            this.chbList.Name = "chbList";
            this.chbList.Size = new System.Drawing.Size(473, 275);
            this.chbList.TabIndex = 3;
            this.chbList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chbList_ItemCheck);
            // 
            // UserDryContactControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.Controls.Add(this.tabConfig);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.MinimumSize = new System.Drawing.Size(1304, 0);
            this.Name = "UserDryContactControl";
            this.Size = new System.Drawing.Size(1304, 523);
            this.Tag = "0:845:0:0:12";
            this.Load += new System.EventHandler(this.UserDimmerControl_Load);
            this.SizeChanged += new System.EventHandler(this.UserDryContactControl_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.tabConfig)).EndInit();
            this.tabConfig.ResumeLayout(false);
            this.tabDimmer.ResumeLayout(false);
            this.pnlDimmer.ResumeLayout(false);
            this.pnlDimmer.PerformLayout();
            this.plDimPoweron.ResumeLayout(false);
            this.plDimPoweron.PerformLayout();
            this.tabRelay.ResumeLayout(false);
            this.plRelayPowerOn.ResumeLayout(false);
            this.plRelayPowerOn.PerformLayout();
            this.tabCurtain.ResumeLayout(false);
            this.tabCurtain.PerformLayout();
            this.tabDryContact.ResumeLayout(false);
            this.pnlLED.ResumeLayout(false);
            this.pnlLED.PerformLayout();
            this.pnlLimit.ResumeLayout(false);
            this.pnlLimit.PerformLayout();
            this.pnlTarget.ResumeLayout(false);
            this.pnlTarget.PerformLayout();
            this.P2.ResumeLayout(false);
            this.P2.PerformLayout();
            this.tabSecurity.ResumeLayout(false);
            this.pnlTamper.ResumeLayout(false);
            this.pnlTamper.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlSecurity.ResumeLayout(false);
            this.pnlSecurity.PerformLayout();
            this.tabTemp.ResumeLayout(false);
            this.pnlT2.ResumeLayout(false);
            this.pnlT2.PerformLayout();
            this.pnlT1.ResumeLayout(false);
            this.pnlT1.PerformLayout();
            this.tabLED.ResumeLayout(false);
            this.pnlLEDMain.ResumeLayout(false);
            this.tabCurrent.ResumeLayout(false);
            this.tabSleepGroup.ResumeLayout(false);
            this.tabSleepGroup.PerformLayout();
            this.pnlSleep.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
