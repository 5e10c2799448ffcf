namespace Buspro_Studio
{
    partial class IRDeviceLibrary
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IRDeviceLibrary));
            this.P1 = new CommonUserControl.CustomRoundPathPanel();
            this.lbChooseMode = new System.Windows.Forms.Label();
            this.P2 = new CommonUserControl.CustomRoundPathPanel();
            this.P3 = new CommonUserControl.CustomRoundPathPanel();
            this.pnlSwing = new CommonUserControl.UserPaintPanel();
            this.rbSwinging1 = new CommonUserControl.CustomRadioButton();
            this.rbSwinging2 = new CommonUserControl.CustomRadioButton();
            this.lbSwinging = new System.Windows.Forms.Label();
            this.rbSwitch2 = new CommonUserControl.CustomRadioButton();
            this.rbSwitch1 = new CommonUserControl.CustomRadioButton();
            this.cbMode = new CommonUserControl.ImageCombo();
            this.lbMode = new System.Windows.Forms.Label();
            this.numTemp = new IPAddressControlLib.NumberUpDown();
            this.cbFanSpeed = new CommonUserControl.ImageCombo();
            this.lbTemp = new System.Windows.Forms.Label();
            this.lbFanSpeed = new System.Windows.Forms.Label();
            this.lbSwitch = new System.Windows.Forms.Label();
            this.btnTest = new CommonUserControl.CustomButton();
            this.cbChannel = new CommonUserControl.ImageCombo();
            this.lbType = new System.Windows.Forms.Label();
            this.lbChn = new System.Windows.Forms.Label();
            this.btnKey24 = new CommonUserControl.CustomButton();
            this.btnKey21 = new CommonUserControl.CustomButton();
            this.btnKey18 = new CommonUserControl.CustomButton();
            this.btnKey12 = new CommonUserControl.CustomButton();
            this.btnKey9 = new CommonUserControl.CustomButton();
            this.btnKey15 = new CommonUserControl.CustomButton();
            this.btnKey6 = new CommonUserControl.CustomButton();
            this.btnKey3 = new CommonUserControl.CustomButton();
            this.btnKey23 = new CommonUserControl.CustomButton();
            this.btnKey20 = new CommonUserControl.CustomButton();
            this.btnKey17 = new CommonUserControl.CustomButton();
            this.btnKey11 = new CommonUserControl.CustomButton();
            this.btnKey8 = new CommonUserControl.CustomButton();
            this.btnKey14 = new CommonUserControl.CustomButton();
            this.btnKey5 = new CommonUserControl.CustomButton();
            this.btnKey2 = new CommonUserControl.CustomButton();
            this.btnKey25 = new CommonUserControl.CustomButton();
            this.btnKey22 = new CommonUserControl.CustomButton();
            this.btnKey19 = new CommonUserControl.CustomButton();
            this.btnKey16 = new CommonUserControl.CustomButton();
            this.btnKey10 = new CommonUserControl.CustomButton();
            this.btnKey7 = new CommonUserControl.CustomButton();
            this.btnKey13 = new CommonUserControl.CustomButton();
            this.btnKey4 = new CommonUserControl.CustomButton();
            this.btnKey1 = new CommonUserControl.CustomButton();
            this.btnAuto = new CommonUserControl.CustomButton();
            this.numTime = new IPAddressControlLib.NumberUpDown();
            this.lbTime = new System.Windows.Forms.Label();
            this.lb3 = new System.Windows.Forms.Label();
            this.txtSearch = new CommonUserControl.UserStringComboBox();
            this.lb2 = new System.Windows.Forms.Label();
            this.lbChName = new System.Windows.Forms.Label();
            this.lbChn1 = new System.Windows.Forms.Label();
            this.lbChn2 = new System.Windows.Forms.Label();
            this.lbChn3 = new System.Windows.Forms.Label();
            this.lbChn4 = new System.Windows.Forms.Label();
            this.pnlChn1 = new CommonUserControl.TextBoxContainerPanel();
            this.txtChn1 = new System.Windows.Forms.CustomTextBox();
            this.pnlChn2 = new CommonUserControl.TextBoxContainerPanel();
            this.txtChn2 = new System.Windows.Forms.CustomTextBox();
            this.pnlChn3 = new CommonUserControl.TextBoxContainerPanel();
            this.txtChn3 = new System.Windows.Forms.CustomTextBox();
            this.pnlChn4 = new CommonUserControl.TextBoxContainerPanel();
            this.txtChn4 = new System.Windows.Forms.CustomTextBox();
            this.lbTemperatureSource = new System.Windows.Forms.Label();
            this.lbOutdoorDev = new System.Windows.Forms.Label();
            this.pnlOutdoorDev = new CommonUserControl.TextBoxContainerPanel();
            this.txtDeviceID = new System.Windows.Forms.CustomTextBox();
            this.pnlOutdoorSub = new CommonUserControl.TextBoxContainerPanel();
            this.txtSubnetID = new System.Windows.Forms.CustomTextBox();
            this.lbOutdoorSub = new System.Windows.Forms.Label();
            this.Rb1 = new CommonUserControl.CustomRadioButton();
            this.pnlBroadcastTarget = new CommonUserControl.CustomRoundPathPanel();
            this.pic1 = new System.Windows.Forms.PictureBox();
            this.lbChoose = new System.Windows.Forms.Label();
            this.lb1 = new System.Windows.Forms.Label();
            this.Rb2 = new CommonUserControl.CustomRadioButton();
            this.lbCompen = new System.Windows.Forms.Label();
            this.numCompen = new IPAddressControlLib.NumberUpDown();
            this.lbCurrentTemp = new System.Windows.Forms.Label();
            this.myView = new Buspro_Studio.IRDeviceLibrayTreeView();
            this.P1.SuspendLayout();
            this.P2.SuspendLayout();
            this.P3.SuspendLayout();
            this.pnlSwing.SuspendLayout();
            this.pnlChn1.SuspendLayout();
            this.pnlChn2.SuspendLayout();
            this.pnlChn3.SuspendLayout();
            this.pnlChn4.SuspendLayout();
            this.pnlOutdoorDev.SuspendLayout();
            this.pnlOutdoorSub.SuspendLayout();
            this.pnlBroadcastTarget.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
            this.SuspendLayout();
            // 
            // P1
            // 
            this.P1.BackColor = System.Drawing.Color.Transparent;
            this.P1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.P1.BorderVisiable = false;
            this.P1.Controls.Add(this.lbChooseMode);
            this.P1.Image = null;
            this.P1.Location = new System.Drawing.Point(15, 78);
            this.P1.Name = "P1";
            this.P1.PathColor = System.Drawing.Color.White;
            this.P1.Size = new System.Drawing.Size(378, 367);
            this.P1.TabIndex = 9;
            this.P1.Tag = "515:0:12:78:0";
            this.P1.LocationChanged += new System.EventHandler(this.P1_LocationChanged);
            // 
            // lbChooseMode
            // 
            this.lbChooseMode.AutoSize = true;
            this.lbChooseMode.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbChooseMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbChooseMode.Location = new System.Drawing.Point(31, 14);
            this.lbChooseMode.Name = "lbChooseMode";
            this.lbChooseMode.Size = new System.Drawing.Size(72, 17);
            this.lbChooseMode.TabIndex = 45;
            this.lbChooseMode.Tag = "0:0:12:12:0";
            this.lbChooseMode.Text = "Device list";
            // 
            // P2
            // 
            this.P2.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.P2.Controls.Add(this.myView);
            this.P2.CornerRadius = 8;
            this.P2.Image = null;
            this.P2.Location = new System.Drawing.Point(34, 81);
            this.P2.Name = "P2";
            this.P2.PathColor = System.Drawing.Color.White;
            this.P2.Size = new System.Drawing.Size(84, 182);
            this.P2.TabIndex = 44;
            this.P2.Tag = "400:653:11:42:0";
            // 
            // P3
            // 
            this.P3.BackColor = System.Drawing.Color.Transparent;
            this.P3.BorderColor = System.Drawing.Color.FromArgb(187,187,187);
            this.P3.BorderVisiable = false;
            this.P3.Controls.Add(this.pnlSwing);
            this.P3.Controls.Add(this.lbSwinging);
            this.P3.Controls.Add(this.rbSwitch2);
            this.P3.Controls.Add(this.rbSwitch1);
            this.P3.Controls.Add(this.cbMode);
            this.P3.Controls.Add(this.lbMode);
            this.P3.Controls.Add(this.numTemp);
            this.P3.Controls.Add(this.cbFanSpeed);
            this.P3.Controls.Add(this.lbTemp);
            this.P3.Controls.Add(this.lbFanSpeed);
            this.P3.Controls.Add(this.lbSwitch);
            this.P3.Controls.Add(this.btnTest);
            this.P3.Controls.Add(this.cbChannel);
            this.P3.Controls.Add(this.lbType);
            this.P3.Controls.Add(this.lbChn);
            this.P3.Controls.Add(this.btnKey24);
            this.P3.Controls.Add(this.btnKey21);
            this.P3.Controls.Add(this.btnKey18);
            this.P3.Controls.Add(this.btnKey12);
            this.P3.Controls.Add(this.btnKey9);
            this.P3.Controls.Add(this.btnKey15);
            this.P3.Controls.Add(this.btnKey6);
            this.P3.Controls.Add(this.btnKey3);
            this.P3.Controls.Add(this.btnKey23);
            this.P3.Controls.Add(this.btnKey20);
            this.P3.Controls.Add(this.btnKey17);
            this.P3.Controls.Add(this.btnKey11);
            this.P3.Controls.Add(this.btnKey8);
            this.P3.Controls.Add(this.btnKey14);
            this.P3.Controls.Add(this.btnKey5);
            this.P3.Controls.Add(this.btnKey2);
            this.P3.Controls.Add(this.btnKey25);
            this.P3.Controls.Add(this.btnKey22);
            this.P3.Controls.Add(this.btnKey19);
            this.P3.Controls.Add(this.btnKey16);
            this.P3.Controls.Add(this.btnKey10);
            this.P3.Controls.Add(this.btnKey7);
            this.P3.Controls.Add(this.btnKey13);
            this.P3.Controls.Add(this.btnKey4);
            this.P3.Controls.Add(this.btnKey1);
            this.P3.Controls.Add(this.btnAuto);
            this.P3.Controls.Add(this.numTime);
            this.P3.Controls.Add(this.lbTime);
            this.P3.Controls.Add(this.lb3);
            this.P3.Controls.Add(this.txtSearch);
            this.P3.Controls.Add(this.lb2);
            this.P3.Controls.Add(this.P2);
            this.P3.Image = null;
            this.P3.Location = new System.Drawing.Point(399, 78);
            this.P3.Name = "P3";
            this.P3.PathColor = System.Drawing.Color.White;
            this.P3.Size = new System.Drawing.Size(722, 398);
            this.P3.TabIndex = 45;
            this.P3.Tag = "0:0:540:78:0";
            this.P3.LocationChanged += new System.EventHandler(this.P3_LocationChanged);
            // 
            // pnlSwing
            // 
            this.pnlSwing.Controls.Add(this.rbSwinging1);
            this.pnlSwing.Controls.Add(this.rbSwinging2);
            this.pnlSwing.Location = new System.Drawing.Point(520, 237);
            this.pnlSwing.Name = "pnlSwing";
            this.pnlSwing.Size = new System.Drawing.Size(170, 37);
            this.pnlSwing.TabIndex = 187;
            this.pnlSwing.Tag = "170:32:523:200:0";
            this.pnlSwing.Visible = false;
            // 
            // rbSwinging1
            // 
            this.rbSwinging1.AutoSize = true;
            this.rbSwinging1.Checked = true;
            this.rbSwinging1.Location = new System.Drawing.Point(12, 8);
            this.rbSwinging1.Name = "rbSwinging1";
            this.rbSwinging1.Size = new System.Drawing.Size(49, 21);
            this.rbSwinging1.TabIndex = 43;
            this.rbSwinging1.TabStop = true;
            this.rbSwinging1.Tag = "0:0:12:8:0";
            this.rbSwinging1.Text = "ON";
            this.rbSwinging1.UseVisualStyleBackColor = true;
            // 
            // rbSwinging2
            // 
            this.rbSwinging2.AutoSize = true;
            this.rbSwinging2.Location = new System.Drawing.Point(111, 8);
            this.rbSwinging2.Name = "rbSwinging2";
            this.rbSwinging2.Size = new System.Drawing.Size(51, 21);
            this.rbSwinging2.TabIndex = 44;
            this.rbSwinging2.Tag = "0:0:111:8:0";
            this.rbSwinging2.Text = "OFF";
            this.rbSwinging2.UseVisualStyleBackColor = true;
            // 
            // lbSwinging
            // 
            this.lbSwinging.AutoSize = true;
            this.lbSwinging.Location = new System.Drawing.Point(451, 244);
            this.lbSwinging.Name = "lbSwinging";
            this.lbSwinging.Size = new System.Drawing.Size(45, 17);
            this.lbSwinging.TabIndex = 42;
            this.lbSwinging.Tag = "0:0:457:208:0";
            this.lbSwinging.Text = "Swing:";
            this.lbSwinging.Visible = false;
            // 
            // rbSwitch2
            // 
            this.rbSwitch2.AutoSize = true;
            this.rbSwitch2.Location = new System.Drawing.Point(609, 70);
            this.rbSwitch2.Name = "rbSwitch2";
            this.rbSwitch2.Size = new System.Drawing.Size(51, 21);
            this.rbSwitch2.TabIndex = 186;
            this.rbSwitch2.Tag = "0:0:634:80:0";
            this.rbSwitch2.Text = "OFF";
            this.rbSwitch2.UseVisualStyleBackColor = true;
            this.rbSwitch2.Visible = false;
            // 
            // rbSwitch1
            // 
            this.rbSwitch1.AutoSize = true;
            this.rbSwitch1.Checked = true;
            this.rbSwitch1.Location = new System.Drawing.Point(533, 70);
            this.rbSwitch1.Name = "rbSwitch1";
            this.rbSwitch1.Size = new System.Drawing.Size(49, 21);
            this.rbSwitch1.TabIndex = 185;
            this.rbSwitch1.TabStop = true;
            this.rbSwitch1.Tag = "0:0:535:80:0";
            this.rbSwitch1.Text = "ON";
            this.rbSwitch1.UseVisualStyleBackColor = true;
            this.rbSwitch1.Visible = false;
            // 
            // cbMode
            // 
            this.cbMode.BorderColorOut = System.Drawing.Color.FromArgb(187, 184, 187);
            this.cbMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbMode.DropDownHeight = 242;
            this.cbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMode.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.cbMode.FormattingEnabled = true;
            this.cbMode.ItemIndex = 0;
            this.cbMode.Location = new System.Drawing.Point(547, 98);
            this.cbMode.Name = "cbMode";
            this.cbMode.PathColor = System.Drawing.Color.White;
            this.cbMode.Size = new System.Drawing.Size(110, 26);
            this.cbMode.TabIndex = 184;
            this.cbMode.Tag = "110:0:535:105:0";
            this.cbMode.Visible = false;
            // 
            // lbMode
            // 
            this.lbMode.AutoSize = true;
            this.lbMode.Location = new System.Drawing.Point(451, 99);
            this.lbMode.Name = "lbMode";
            this.lbMode.Size = new System.Drawing.Size(46, 17);
            this.lbMode.TabIndex = 183;
            this.lbMode.Tag = "0:0:457:112:0";
            this.lbMode.Text = "Mode:";
            this.lbMode.Visible = false;
            // 
            // numTemp
            // 
            this.numTemp.AllowInternalTab = false;
            this.numTemp.AutoHeight = true;
            this.numTemp.BackColor = System.Drawing.Color.Transparent;
            this.numTemp.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.numTemp.IntInterval = ((byte)(1));
            this.numTemp.isFloadInput = false;
            this.numTemp.Location = new System.Drawing.Point(563, 128);
            this.numTemp.MaxLength = 3;
            this.numTemp.MaxNum = 30F;
            this.numTemp.MinNum = 0F;
            this.numTemp.Name = "numTemp";
            this.numTemp.ParameterIndex = 0;
            this.numTemp.ReadOnly = false;
            this.numTemp.Size = new System.Drawing.Size(98, 26);
            this.numTemp.TabIndex = 182;
            this.numTemp.Tag = "94:0:551:170:0";
            this.numTemp.Text = "20";
            this.numTemp.Value = 20F;
            this.numTemp.Visible = false;
            // 
            // cbFanSpeed
            // 
            this.cbFanSpeed.BorderColorOut = System.Drawing.Color.FromArgb(187, 184, 187);
            this.cbFanSpeed.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbFanSpeed.DropDownHeight = 242;
            this.cbFanSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFanSpeed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbFanSpeed.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.cbFanSpeed.FormattingEnabled = true;
            this.cbFanSpeed.ItemIndex = 0;
            this.cbFanSpeed.Location = new System.Drawing.Point(547, 178);
            this.cbFanSpeed.Name = "cbFanSpeed";
            this.cbFanSpeed.PathColor = System.Drawing.Color.White;
            this.cbFanSpeed.Size = new System.Drawing.Size(110, 26);
            this.cbFanSpeed.TabIndex = 181;
            this.cbFanSpeed.Tag = "110:0:535:137:0";
            this.cbFanSpeed.Visible = false;
            // 
            // lbTemp
            // 
            this.lbTemp.AutoSize = true;
            this.lbTemp.Location = new System.Drawing.Point(451, 134);
            this.lbTemp.Name = "lbTemp";
            this.lbTemp.Size = new System.Drawing.Size(67, 17);
            this.lbTemp.TabIndex = 180;
            this.lbTemp.Tag = "0:0:457:176:0";
            this.lbTemp.Text = "Temp.(℃):";
            this.lbTemp.Visible = false;
            // 
            // lbFanSpeed
            // 
            this.lbFanSpeed.AutoSize = true;
            this.lbFanSpeed.Location = new System.Drawing.Point(451, 186);
            this.lbFanSpeed.Name = "lbFanSpeed";
            this.lbFanSpeed.Size = new System.Drawing.Size(71, 17);
            this.lbFanSpeed.TabIndex = 179;
            this.lbFanSpeed.Tag = "0:0:457:144:0";
            this.lbFanSpeed.Text = "Fan speed:";
            this.lbFanSpeed.Visible = false;
            // 
            // lbSwitch
            // 
            this.lbSwitch.AutoSize = true;
            this.lbSwitch.Location = new System.Drawing.Point(456, 70);
            this.lbSwitch.Name = "lbSwitch";
            this.lbSwitch.Size = new System.Drawing.Size(51, 17);
            this.lbSwitch.TabIndex = 178;
            this.lbSwitch.Tag = "0:0:457:80:0";
            this.lbSwitch.Text = "On/Off:";
            this.lbSwitch.Visible = false;
            // 
            // btnTest
            // 
            this.btnTest.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.btnTest.BorderVisiable = false;
            this.btnTest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTest.FlatAppearance.BorderSize = 0;
            this.btnTest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTest.ForeColor = System.Drawing.Color.White;
            this.btnTest.ImageAndTextDistance = 5;
            this.btnTest.IRDeviceKeyID = 0;
            this.btnTest.isDrawImageWhenMouseDown = true;
            this.btnTest.isShowMouseEnterColor = true;
            this.btnTest.isStarTaskTmp = true;
            this.btnTest.Location = new System.Drawing.Point(520, 34);
            this.btnTest.Name = "btnTest";
            this.btnTest.PathColor = System.Drawing.Color.FromArgb(58, 133, 255);
            this.btnTest.Size = new System.Drawing.Size(72, 26);
            this.btnTest.TabIndex = 177;
            this.btnTest.Tag = "72:26:631:43:0";
            this.btnTest.Text = "Output";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.TaskEventWithoutParam += new CommonUserControl.ControlCommonCscont.TaskDelegate(this.btnTest_TaskEventWithoutParam);
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // cbChannel
            // 
            this.cbChannel.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbChannel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbChannel.DropDownHeight = 242;
            this.cbChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChannel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbChannel.FormattingEnabled = true;
            this.cbChannel.ItemIndex = 0;
            this.cbChannel.Location = new System.Drawing.Point(438, 34);
            this.cbChannel.Name = "cbChannel";
            this.cbChannel.PathColor = System.Drawing.Color.White;
            this.cbChannel.Size = new System.Drawing.Size(76, 26);
            this.cbChannel.TabIndex = 176;
            this.cbChannel.Tag = "66:0:535:43:0";
            // 
            // lbType
            // 
            this.lbType.AutoSize = true;
            this.lbType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbType.Location = new System.Drawing.Point(438, 14);
            this.lbType.Name = "lbType";
            this.lbType.Size = new System.Drawing.Size(62, 17);
            this.lbType.TabIndex = 175;
            this.lbType.Tag = "0:0:457:12:0";
            this.lbType.Text = "Function";
            // 
            // lbChn
            // 
            this.lbChn.AutoSize = true;
            this.lbChn.Location = new System.Drawing.Point(377, 31);
            this.lbChn.Name = "lbChn";
            this.lbChn.Size = new System.Drawing.Size(53, 17);
            this.lbChn.TabIndex = 174;
            this.lbChn.Tag = "0:0:457:48:0";
            this.lbChn.Text = "CH No.:";
            // 
            // btnKey24
            // 
            this.btnKey24.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnKey24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKey24.FlatAppearance.BorderSize = 0;
            this.btnKey24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKey24.ImageAndTextDistance = 5;
            this.btnKey24.IRDeviceKeyID = 0;
            this.btnKey24.isDrawImageWhenMouseDown = false;
            this.btnKey24.isShowMouseEnterColor = true;
            this.btnKey24.isStarTaskTmp = true;
            this.btnKey24.Location = new System.Drawing.Point(363, 273);
            this.btnKey24.Name = "btnKey24";
            this.btnKey24.PathColor = System.Drawing.Color.White;
            this.btnKey24.Size = new System.Drawing.Size(75, 23);
            this.btnKey24.TabIndex = 173;
            this.btnKey24.Tag = "72:24:633:374:0";
            this.btnKey24.UseVisualStyleBackColor = true;
            this.btnKey24.Visible = false;
            this.btnKey24.TaskEventWithoutParam += new CommonUserControl.ControlCommonCscont.TaskDelegate(this.btnKey1_TaskEventWithoutParam);
            this.btnKey24.Click += new System.EventHandler(this.btnKey1_Click);
            // 
            // btnKey21
            // 
            this.btnKey21.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnKey21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKey21.FlatAppearance.BorderSize = 0;
            this.btnKey21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKey21.ImageAndTextDistance = 5;
            this.btnKey21.IRDeviceKeyID = 0;
            this.btnKey21.isDrawImageWhenMouseDown = false;
            this.btnKey21.isShowMouseEnterColor = true;
            this.btnKey21.isStarTaskTmp = true;
            this.btnKey21.Location = new System.Drawing.Point(363, 244);
            this.btnKey21.Name = "btnKey21";
            this.btnKey21.PathColor = System.Drawing.Color.White;
            this.btnKey21.Size = new System.Drawing.Size(75, 23);
            this.btnKey21.TabIndex = 172;
            this.btnKey21.Tag = "72:24:633:334:0";
            this.btnKey21.UseVisualStyleBackColor = true;
            this.btnKey21.Visible = false;
            this.btnKey21.TaskEventWithoutParam += new CommonUserControl.ControlCommonCscont.TaskDelegate(this.btnKey1_TaskEventWithoutParam);
            this.btnKey21.Click += new System.EventHandler(this.btnKey1_Click);
            // 
            // btnKey18
            // 
            this.btnKey18.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnKey18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKey18.FlatAppearance.BorderSize = 0;
            this.btnKey18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKey18.ImageAndTextDistance = 5;
            this.btnKey18.IRDeviceKeyID = 0;
            this.btnKey18.isDrawImageWhenMouseDown = false;
            this.btnKey18.isShowMouseEnterColor = true;
            this.btnKey18.isStarTaskTmp = true;
            this.btnKey18.Location = new System.Drawing.Point(363, 215);
            this.btnKey18.Name = "btnKey18";
            this.btnKey18.PathColor = System.Drawing.Color.White;
            this.btnKey18.Size = new System.Drawing.Size(75, 23);
            this.btnKey18.TabIndex = 171;
            this.btnKey18.Tag = "72:24:633:294:0";
            this.btnKey18.UseVisualStyleBackColor = true;
            this.btnKey18.Visible = false;
            this.btnKey18.TaskEventWithoutParam += new CommonUserControl.ControlCommonCscont.TaskDelegate(this.btnKey1_TaskEventWithoutParam);
            this.btnKey18.Click += new System.EventHandler(this.btnKey1_Click);
            // 
            // btnKey12
            // 
            this.btnKey12.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnKey12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKey12.FlatAppearance.BorderSize = 0;
            this.btnKey12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKey12.ImageAndTextDistance = 5;
            this.btnKey12.IRDeviceKeyID = 0;
            this.btnKey12.isDrawImageWhenMouseDown = false;
            this.btnKey12.isShowMouseEnterColor = true;
            this.btnKey12.isStarTaskTmp = true;
            this.btnKey12.Location = new System.Drawing.Point(363, 157);
            this.btnKey12.Name = "btnKey12";
            this.btnKey12.PathColor = System.Drawing.Color.White;
            this.btnKey12.Size = new System.Drawing.Size(75, 23);
            this.btnKey12.TabIndex = 170;
            this.btnKey12.Tag = "72:24:633:214:0";
            this.btnKey12.UseVisualStyleBackColor = true;
            this.btnKey12.Visible = false;
            this.btnKey12.TaskEventWithoutParam += new CommonUserControl.ControlCommonCscont.TaskDelegate(this.btnKey1_TaskEventWithoutParam);
            this.btnKey12.Click += new System.EventHandler(this.btnKey1_Click);
            // 
            // btnKey9
            // 
            this.btnKey9.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnKey9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKey9.FlatAppearance.BorderSize = 0;
            this.btnKey9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKey9.ImageAndTextDistance = 5;
            this.btnKey9.IRDeviceKeyID = 0;
            this.btnKey9.isDrawImageWhenMouseDown = false;
            this.btnKey9.isShowMouseEnterColor = true;
            this.btnKey9.isStarTaskTmp = true;
            this.btnKey9.Location = new System.Drawing.Point(367, 128);
            this.btnKey9.Name = "btnKey9";
            this.btnKey9.PathColor = System.Drawing.Color.White;
            this.btnKey9.Size = new System.Drawing.Size(75, 23);
            this.btnKey9.TabIndex = 168;
            this.btnKey9.Tag = "72:24:633:174:0";
            this.btnKey9.UseVisualStyleBackColor = true;
            this.btnKey9.Visible = false;
            this.btnKey9.TaskEventWithoutParam += new CommonUserControl.ControlCommonCscont.TaskDelegate(this.btnKey1_TaskEventWithoutParam);
            this.btnKey9.Click += new System.EventHandler(this.btnKey1_Click);
            // 
            // btnKey15
            // 
            this.btnKey15.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnKey15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKey15.FlatAppearance.BorderSize = 0;
            this.btnKey15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKey15.ImageAndTextDistance = 5;
            this.btnKey15.IRDeviceKeyID = 0;
            this.btnKey15.isDrawImageWhenMouseDown = false;
            this.btnKey15.isShowMouseEnterColor = true;
            this.btnKey15.isStarTaskTmp = true;
            this.btnKey15.Location = new System.Drawing.Point(367, 186);
            this.btnKey15.Name = "btnKey15";
            this.btnKey15.PathColor = System.Drawing.Color.White;
            this.btnKey15.Size = new System.Drawing.Size(75, 23);
            this.btnKey15.TabIndex = 169;
            this.btnKey15.Tag = "72:24:633:254:0";
            this.btnKey15.UseVisualStyleBackColor = true;
            this.btnKey15.Visible = false;
            this.btnKey15.TaskEventWithoutParam += new CommonUserControl.ControlCommonCscont.TaskDelegate(this.btnKey1_TaskEventWithoutParam);
            this.btnKey15.Click += new System.EventHandler(this.btnKey1_Click);
            // 
            // btnKey6
            // 
            this.btnKey6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnKey6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKey6.FlatAppearance.BorderSize = 0;
            this.btnKey6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKey6.ImageAndTextDistance = 5;
            this.btnKey6.IRDeviceKeyID = 0;
            this.btnKey6.isDrawImageWhenMouseDown = false;
            this.btnKey6.isShowMouseEnterColor = true;
            this.btnKey6.isStarTaskTmp = true;
            this.btnKey6.Location = new System.Drawing.Point(363, 99);
            this.btnKey6.Name = "btnKey6";
            this.btnKey6.PathColor = System.Drawing.Color.White;
            this.btnKey6.Size = new System.Drawing.Size(75, 23);
            this.btnKey6.TabIndex = 167;
            this.btnKey6.Tag = "72:24:633:134:0";
            this.btnKey6.UseVisualStyleBackColor = true;
            this.btnKey6.Visible = false;
            this.btnKey6.TaskEventWithoutParam += new CommonUserControl.ControlCommonCscont.TaskDelegate(this.btnKey1_TaskEventWithoutParam);
            this.btnKey6.Click += new System.EventHandler(this.btnKey1_Click);
            // 
            // btnKey3
            // 
            this.btnKey3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnKey3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKey3.FlatAppearance.BorderSize = 0;
            this.btnKey3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKey3.ImageAndTextDistance = 5;
            this.btnKey3.IRDeviceKeyID = 0;
            this.btnKey3.isDrawImageWhenMouseDown = false;
            this.btnKey3.isShowMouseEnterColor = true;
            this.btnKey3.isStarTaskTmp = true;
            this.btnKey3.Location = new System.Drawing.Point(363, 70);
            this.btnKey3.Name = "btnKey3";
            this.btnKey3.PathColor = System.Drawing.Color.White;
            this.btnKey3.Size = new System.Drawing.Size(75, 23);
            this.btnKey3.TabIndex = 166;
            this.btnKey3.Tag = "72:24:633:94:0";
            this.btnKey3.UseVisualStyleBackColor = true;
            this.btnKey3.Visible = false;
            this.btnKey3.TaskEventWithoutParam += new CommonUserControl.ControlCommonCscont.TaskDelegate(this.btnKey1_TaskEventWithoutParam);
            this.btnKey3.Click += new System.EventHandler(this.btnKey1_Click);
            // 
            // btnKey23
            // 
            this.btnKey23.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnKey23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKey23.FlatAppearance.BorderSize = 0;
            this.btnKey23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKey23.ImageAndTextDistance = 5;
            this.btnKey23.IRDeviceKeyID = 0;
            this.btnKey23.isDrawImageWhenMouseDown = false;
            this.btnKey23.isShowMouseEnterColor = true;
            this.btnKey23.isStarTaskTmp = true;
            this.btnKey23.Location = new System.Drawing.Point(256, 273);
            this.btnKey23.Name = "btnKey23";
            this.btnKey23.PathColor = System.Drawing.Color.White;
            this.btnKey23.Size = new System.Drawing.Size(75, 23);
            this.btnKey23.TabIndex = 165;
            this.btnKey23.Tag = "72:24:545:374:0";
            this.btnKey23.UseVisualStyleBackColor = true;
            this.btnKey23.Visible = false;
            this.btnKey23.TaskEventWithoutParam += new CommonUserControl.ControlCommonCscont.TaskDelegate(this.btnKey1_TaskEventWithoutParam);
            this.btnKey23.Click += new System.EventHandler(this.btnKey1_Click);
            // 
            // btnKey20
            // 
            this.btnKey20.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnKey20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKey20.FlatAppearance.BorderSize = 0;
            this.btnKey20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKey20.ImageAndTextDistance = 5;
            this.btnKey20.IRDeviceKeyID = 0;
            this.btnKey20.isDrawImageWhenMouseDown = false;
            this.btnKey20.isShowMouseEnterColor = true;
            this.btnKey20.isStarTaskTmp = true;
            this.btnKey20.Location = new System.Drawing.Point(256, 244);
            this.btnKey20.Name = "btnKey20";
            this.btnKey20.PathColor = System.Drawing.Color.White;
            this.btnKey20.Size = new System.Drawing.Size(75, 23);
            this.btnKey20.TabIndex = 164;
            this.btnKey20.Tag = "72:24:545:334:0";
            this.btnKey20.UseVisualStyleBackColor = true;
            this.btnKey20.Visible = false;
            this.btnKey20.TaskEventWithoutParam += new CommonUserControl.ControlCommonCscont.TaskDelegate(this.btnKey1_TaskEventWithoutParam);
            this.btnKey20.Click += new System.EventHandler(this.btnKey1_Click);
            // 
            // btnKey17
            // 
            this.btnKey17.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnKey17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKey17.FlatAppearance.BorderSize = 0;
            this.btnKey17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKey17.ImageAndTextDistance = 5;
            this.btnKey17.IRDeviceKeyID = 0;
            this.btnKey17.isDrawImageWhenMouseDown = false;
            this.btnKey17.isShowMouseEnterColor = true;
            this.btnKey17.isStarTaskTmp = true;
            this.btnKey17.Location = new System.Drawing.Point(256, 215);
            this.btnKey17.Name = "btnKey17";
            this.btnKey17.PathColor = System.Drawing.Color.White;
            this.btnKey17.Size = new System.Drawing.Size(75, 23);
            this.btnKey17.TabIndex = 163;
            this.btnKey17.Tag = "72:24:545:294:0";
            this.btnKey17.UseVisualStyleBackColor = true;
            this.btnKey17.Visible = false;
            this.btnKey17.TaskEventWithoutParam += new CommonUserControl.ControlCommonCscont.TaskDelegate(this.btnKey1_TaskEventWithoutParam);
            this.btnKey17.Click += new System.EventHandler(this.btnKey1_Click);
            // 
            // btnKey11
            // 
            this.btnKey11.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnKey11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKey11.FlatAppearance.BorderSize = 0;
            this.btnKey11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKey11.ImageAndTextDistance = 5;
            this.btnKey11.IRDeviceKeyID = 0;
            this.btnKey11.isDrawImageWhenMouseDown = false;
            this.btnKey11.isShowMouseEnterColor = true;
            this.btnKey11.isStarTaskTmp = true;
            this.btnKey11.Location = new System.Drawing.Point(256, 157);
            this.btnKey11.Name = "btnKey11";
            this.btnKey11.PathColor = System.Drawing.Color.White;
            this.btnKey11.Size = new System.Drawing.Size(75, 23);
            this.btnKey11.TabIndex = 162;
            this.btnKey11.Tag = "72:24:545:214:0";
            this.btnKey11.UseVisualStyleBackColor = true;
            this.btnKey11.Visible = false;
            this.btnKey11.TaskEventWithoutParam += new CommonUserControl.ControlCommonCscont.TaskDelegate(this.btnKey1_TaskEventWithoutParam);
            this.btnKey11.Click += new System.EventHandler(this.btnKey1_Click);
            // 
            // btnKey8
            // 
            this.btnKey8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnKey8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKey8.FlatAppearance.BorderSize = 0;
            this.btnKey8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKey8.ImageAndTextDistance = 5;
            this.btnKey8.IRDeviceKeyID = 0;
            this.btnKey8.isDrawImageWhenMouseDown = false;
            this.btnKey8.isShowMouseEnterColor = true;
            this.btnKey8.isStarTaskTmp = true;
            this.btnKey8.Location = new System.Drawing.Point(260, 128);
            this.btnKey8.Name = "btnKey8";
            this.btnKey8.PathColor = System.Drawing.Color.White;
            this.btnKey8.Size = new System.Drawing.Size(75, 23);
            this.btnKey8.TabIndex = 160;
            this.btnKey8.Tag = "72:24:545:174:0";
            this.btnKey8.UseVisualStyleBackColor = true;
            this.btnKey8.Visible = false;
            this.btnKey8.TaskEventWithoutParam += new CommonUserControl.ControlCommonCscont.TaskDelegate(this.btnKey1_TaskEventWithoutParam);
            this.btnKey8.Click += new System.EventHandler(this.btnKey1_Click);
            // 
            // btnKey14
            // 
            this.btnKey14.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnKey14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKey14.FlatAppearance.BorderSize = 0;
            this.btnKey14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKey14.ImageAndTextDistance = 5;
            this.btnKey14.IRDeviceKeyID = 0;
            this.btnKey14.isDrawImageWhenMouseDown = false;
            this.btnKey14.isShowMouseEnterColor = true;
            this.btnKey14.isStarTaskTmp = true;
            this.btnKey14.Location = new System.Drawing.Point(260, 186);
            this.btnKey14.Name = "btnKey14";
            this.btnKey14.PathColor = System.Drawing.Color.White;
            this.btnKey14.Size = new System.Drawing.Size(75, 23);
            this.btnKey14.TabIndex = 161;
            this.btnKey14.Tag = "72:24:545:254:0";
            this.btnKey14.UseVisualStyleBackColor = true;
            this.btnKey14.Visible = false;
            this.btnKey14.TaskEventWithoutParam += new CommonUserControl.ControlCommonCscont.TaskDelegate(this.btnKey1_TaskEventWithoutParam);
            this.btnKey14.Click += new System.EventHandler(this.btnKey1_Click);
            // 
            // btnKey5
            // 
            this.btnKey5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnKey5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKey5.FlatAppearance.BorderSize = 0;
            this.btnKey5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKey5.ImageAndTextDistance = 5;
            this.btnKey5.IRDeviceKeyID = 0;
            this.btnKey5.isDrawImageWhenMouseDown = false;
            this.btnKey5.isShowMouseEnterColor = true;
            this.btnKey5.isStarTaskTmp = true;
            this.btnKey5.Location = new System.Drawing.Point(256, 99);
            this.btnKey5.Name = "btnKey5";
            this.btnKey5.PathColor = System.Drawing.Color.White;
            this.btnKey5.Size = new System.Drawing.Size(75, 23);
            this.btnKey5.TabIndex = 159;
            this.btnKey5.Tag = "72:24:545:134:0";
            this.btnKey5.UseVisualStyleBackColor = true;
            this.btnKey5.Visible = false;
            this.btnKey5.TaskEventWithoutParam += new CommonUserControl.ControlCommonCscont.TaskDelegate(this.btnKey1_TaskEventWithoutParam);
            this.btnKey5.Click += new System.EventHandler(this.btnKey1_Click);
            // 
            // btnKey2
            // 
            this.btnKey2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnKey2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKey2.FlatAppearance.BorderSize = 0;
            this.btnKey2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKey2.ImageAndTextDistance = 5;
            this.btnKey2.IRDeviceKeyID = 0;
            this.btnKey2.isDrawImageWhenMouseDown = false;
            this.btnKey2.isShowMouseEnterColor = true;
            this.btnKey2.isStarTaskTmp = true;
            this.btnKey2.Location = new System.Drawing.Point(256, 70);
            this.btnKey2.Name = "btnKey2";
            this.btnKey2.PathColor = System.Drawing.Color.White;
            this.btnKey2.Size = new System.Drawing.Size(75, 23);
            this.btnKey2.TabIndex = 158;
            this.btnKey2.Tag = "72:24:545:94:0";
            this.btnKey2.UseVisualStyleBackColor = true;
            this.btnKey2.Visible = false;
            this.btnKey2.TaskEventWithoutParam += new CommonUserControl.ControlCommonCscont.TaskDelegate(this.btnKey1_TaskEventWithoutParam);
            this.btnKey2.Click += new System.EventHandler(this.btnKey1_Click);
            // 
            // btnKey25
            // 
            this.btnKey25.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnKey25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKey25.FlatAppearance.BorderSize = 0;
            this.btnKey25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKey25.ImageAndTextDistance = 5;
            this.btnKey25.IRDeviceKeyID = 0;
            this.btnKey25.isDrawImageWhenMouseDown = false;
            this.btnKey25.isShowMouseEnterColor = true;
            this.btnKey25.isStarTaskTmp = true;
            this.btnKey25.Location = new System.Drawing.Point(112, 297);
            this.btnKey25.Name = "btnKey25";
            this.btnKey25.PathColor = System.Drawing.Color.White;
            this.btnKey25.Size = new System.Drawing.Size(75, 23);
            this.btnKey25.TabIndex = 157;
            this.btnKey25.Tag = "72:24:457:414:0";
            this.btnKey25.UseVisualStyleBackColor = true;
            this.btnKey25.Visible = false;
            this.btnKey25.TaskEventWithoutParam += new CommonUserControl.ControlCommonCscont.TaskDelegate(this.btnKey1_TaskEventWithoutParam);
            this.btnKey25.Click += new System.EventHandler(this.btnKey1_Click);
            // 
            // btnKey22
            // 
            this.btnKey22.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnKey22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKey22.FlatAppearance.BorderSize = 0;
            this.btnKey22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKey22.ImageAndTextDistance = 5;
            this.btnKey22.IRDeviceKeyID = 0;
            this.btnKey22.isDrawImageWhenMouseDown = false;
            this.btnKey22.isShowMouseEnterColor = true;
            this.btnKey22.isStarTaskTmp = true;
            this.btnKey22.Location = new System.Drawing.Point(157, 266);
            this.btnKey22.Name = "btnKey22";
            this.btnKey22.PathColor = System.Drawing.Color.White;
            this.btnKey22.Size = new System.Drawing.Size(75, 23);
            this.btnKey22.TabIndex = 156;
            this.btnKey22.Tag = "72:24:457:374:0";
            this.btnKey22.UseVisualStyleBackColor = true;
            this.btnKey22.Visible = false;
            this.btnKey22.TaskEventWithoutParam += new CommonUserControl.ControlCommonCscont.TaskDelegate(this.btnKey1_TaskEventWithoutParam);
            this.btnKey22.Click += new System.EventHandler(this.btnKey1_Click);
            // 
            // btnKey19
            // 
            this.btnKey19.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnKey19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKey19.FlatAppearance.BorderSize = 0;
            this.btnKey19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKey19.ImageAndTextDistance = 5;
            this.btnKey19.IRDeviceKeyID = 0;
            this.btnKey19.isDrawImageWhenMouseDown = false;
            this.btnKey19.isShowMouseEnterColor = true;
            this.btnKey19.isStarTaskTmp = true;
            this.btnKey19.Location = new System.Drawing.Point(157, 237);
            this.btnKey19.Name = "btnKey19";
            this.btnKey19.PathColor = System.Drawing.Color.White;
            this.btnKey19.Size = new System.Drawing.Size(75, 23);
            this.btnKey19.TabIndex = 155;
            this.btnKey19.Tag = "72:24:457:334:0";
            this.btnKey19.UseVisualStyleBackColor = true;
            this.btnKey19.Visible = false;
            this.btnKey19.TaskEventWithoutParam += new CommonUserControl.ControlCommonCscont.TaskDelegate(this.btnKey1_TaskEventWithoutParam);
            this.btnKey19.Click += new System.EventHandler(this.btnKey1_Click);
            // 
            // btnKey16
            // 
            this.btnKey16.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnKey16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKey16.FlatAppearance.BorderSize = 0;
            this.btnKey16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKey16.ImageAndTextDistance = 5;
            this.btnKey16.IRDeviceKeyID = 0;
            this.btnKey16.isDrawImageWhenMouseDown = false;
            this.btnKey16.isShowMouseEnterColor = true;
            this.btnKey16.isStarTaskTmp = true;
            this.btnKey16.Location = new System.Drawing.Point(157, 208);
            this.btnKey16.Name = "btnKey16";
            this.btnKey16.PathColor = System.Drawing.Color.White;
            this.btnKey16.Size = new System.Drawing.Size(75, 23);
            this.btnKey16.TabIndex = 154;
            this.btnKey16.Tag = "72:24:457:294:0";
            this.btnKey16.UseVisualStyleBackColor = true;
            this.btnKey16.Visible = false;
            this.btnKey16.TaskEventWithoutParam += new CommonUserControl.ControlCommonCscont.TaskDelegate(this.btnKey1_TaskEventWithoutParam);
            this.btnKey16.Click += new System.EventHandler(this.btnKey1_Click);
            // 
            // btnKey10
            // 
            this.btnKey10.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnKey10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKey10.FlatAppearance.BorderSize = 0;
            this.btnKey10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKey10.ImageAndTextDistance = 5;
            this.btnKey10.IRDeviceKeyID = 0;
            this.btnKey10.isDrawImageWhenMouseDown = false;
            this.btnKey10.isShowMouseEnterColor = true;
            this.btnKey10.isStarTaskTmp = true;
            this.btnKey10.Location = new System.Drawing.Point(157, 150);
            this.btnKey10.Name = "btnKey10";
            this.btnKey10.PathColor = System.Drawing.Color.White;
            this.btnKey10.Size = new System.Drawing.Size(75, 23);
            this.btnKey10.TabIndex = 153;
            this.btnKey10.Tag = "72:24:457:214:0";
            this.btnKey10.UseVisualStyleBackColor = true;
            this.btnKey10.Visible = false;
            this.btnKey10.TaskEventWithoutParam += new CommonUserControl.ControlCommonCscont.TaskDelegate(this.btnKey1_TaskEventWithoutParam);
            this.btnKey10.Click += new System.EventHandler(this.btnKey1_Click);
            // 
            // btnKey7
            // 
            this.btnKey7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnKey7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKey7.FlatAppearance.BorderSize = 0;
            this.btnKey7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKey7.ImageAndTextDistance = 5;
            this.btnKey7.IRDeviceKeyID = 0;
            this.btnKey7.isDrawImageWhenMouseDown = false;
            this.btnKey7.isShowMouseEnterColor = true;
            this.btnKey7.isStarTaskTmp = true;
            this.btnKey7.Location = new System.Drawing.Point(157, 121);
            this.btnKey7.Name = "btnKey7";
            this.btnKey7.PathColor = System.Drawing.Color.White;
            this.btnKey7.Size = new System.Drawing.Size(75, 23);
            this.btnKey7.TabIndex = 152;
            this.btnKey7.Tag = "72:24:457:174:0";
            this.btnKey7.UseVisualStyleBackColor = true;
            this.btnKey7.Visible = false;
            this.btnKey7.TaskEventWithoutParam += new CommonUserControl.ControlCommonCscont.TaskDelegate(this.btnKey1_TaskEventWithoutParam);
            this.btnKey7.Click += new System.EventHandler(this.btnKey1_Click);
            // 
            // btnKey13
            // 
            this.btnKey13.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnKey13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKey13.FlatAppearance.BorderSize = 0;
            this.btnKey13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKey13.ImageAndTextDistance = 5;
            this.btnKey13.IRDeviceKeyID = 0;
            this.btnKey13.isDrawImageWhenMouseDown = false;
            this.btnKey13.isShowMouseEnterColor = true;
            this.btnKey13.isStarTaskTmp = true;
            this.btnKey13.Location = new System.Drawing.Point(161, 179);
            this.btnKey13.Name = "btnKey13";
            this.btnKey13.PathColor = System.Drawing.Color.White;
            this.btnKey13.Size = new System.Drawing.Size(75, 23);
            this.btnKey13.TabIndex = 152;
            this.btnKey13.Tag = "72:24:457:254:0";
            this.btnKey13.UseVisualStyleBackColor = true;
            this.btnKey13.Visible = false;
            this.btnKey13.TaskEventWithoutParam += new CommonUserControl.ControlCommonCscont.TaskDelegate(this.btnKey1_TaskEventWithoutParam);
            this.btnKey13.Click += new System.EventHandler(this.btnKey1_Click);
            // 
            // btnKey4
            // 
            this.btnKey4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnKey4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKey4.FlatAppearance.BorderSize = 0;
            this.btnKey4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKey4.ImageAndTextDistance = 5;
            this.btnKey4.IRDeviceKeyID = 0;
            this.btnKey4.isDrawImageWhenMouseDown = false;
            this.btnKey4.isShowMouseEnterColor = true;
            this.btnKey4.isStarTaskTmp = true;
            this.btnKey4.Location = new System.Drawing.Point(157, 92);
            this.btnKey4.Name = "btnKey4";
            this.btnKey4.PathColor = System.Drawing.Color.White;
            this.btnKey4.Size = new System.Drawing.Size(75, 23);
            this.btnKey4.TabIndex = 151;
            this.btnKey4.Tag = "72:24:457:134:0";
            this.btnKey4.UseVisualStyleBackColor = true;
            this.btnKey4.Visible = false;
            this.btnKey4.TaskEventWithoutParam += new CommonUserControl.ControlCommonCscont.TaskDelegate(this.btnKey1_TaskEventWithoutParam);
            this.btnKey4.Click += new System.EventHandler(this.btnKey1_Click);
            // 
            // btnKey1
            // 
            this.btnKey1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnKey1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKey1.FlatAppearance.BorderSize = 0;
            this.btnKey1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKey1.ImageAndTextDistance = 5;
            this.btnKey1.IRDeviceKeyID = 0;
            this.btnKey1.isDrawImageWhenMouseDown = false;
            this.btnKey1.isShowMouseEnterColor = true;
            this.btnKey1.isStarTaskTmp = true;
            this.btnKey1.Location = new System.Drawing.Point(157, 63);
            this.btnKey1.Name = "btnKey1";
            this.btnKey1.PathColor = System.Drawing.Color.White;
            this.btnKey1.Size = new System.Drawing.Size(75, 23);
            this.btnKey1.TabIndex = 150;
            this.btnKey1.Tag = "72:24:457:94:0";
            this.btnKey1.UseVisualStyleBackColor = true;
            this.btnKey1.Visible = false;
            this.btnKey1.TaskEventWithoutParam += new CommonUserControl.ControlCommonCscont.TaskDelegate(this.btnKey1_TaskEventWithoutParam);
            this.btnKey1.Click += new System.EventHandler(this.btnKey1_Click);
            // 
            // btnAuto
            // 
            this.btnAuto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAuto.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnAuto.BorderVisiable = false;
            this.btnAuto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAuto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAuto.ForeColor = System.Drawing.Color.White;
            this.btnAuto.ImageAndTextDistance = 5;
            this.btnAuto.IRDeviceKeyID = 0;
            this.btnAuto.isDrawImageWhenMouseDown = true;
            this.btnAuto.isShowMouseEnterColor = true;
            this.btnAuto.Location = new System.Drawing.Point(461, 362);
            this.btnAuto.Name = "btnAuto";
            this.btnAuto.PathColor = System.Drawing.Color.FromArgb(58, 133, 255);
            this.btnAuto.Size = new System.Drawing.Size(100, 26);
            this.btnAuto.TabIndex = 149;
            this.btnAuto.Tag = "100:26:605:530:0";
            this.btnAuto.Text = "Auto test";
            this.btnAuto.Click += new System.EventHandler(this.btnAuto_Click);
            // 
            // numTime
            // 
            this.numTime.AllowInternalTab = false;
            this.numTime.AutoHeight = true;
            this.numTime.BackColor = System.Drawing.Color.Transparent;
            this.numTime.IntInterval = ((byte)(1));
            this.numTime.isFloadInput = false;
            this.numTime.Location = new System.Drawing.Point(467, 313);
            this.numTime.MaxLength = 3;
            this.numTime.MaxNum = 100F;
            this.numTime.MinNum = 1F;
            this.numTime.Name = "numTime";
            this.numTime.ParameterIndex = 0;
            this.numTime.ReadOnly = false;
            this.numTime.Size = new System.Drawing.Size(100, 26);
            this.numTime.TabIndex = 51;
            this.numTime.Tag = "94:0:611:481:0";
            this.numTime.Text = "15";
            this.numTime.Value = 15F;
            // 
            // lbTime
            // 
            this.lbTime.AutoSize = true;
            this.lbTime.Location = new System.Drawing.Point(313, 319);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(99, 17);
            this.lbTime.TabIndex = 50;
            this.lbTime.Tag = "0:0:457:487:0";
            this.lbTime.Text = "Time interval(s):";
            // 
            // lb3
            // 
            this.lb3.AutoSize = true;
            this.lb3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lb3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb3.Location = new System.Drawing.Point(193, 300);
            this.lb3.Name = "lb3";
            this.lb3.Size = new System.Drawing.Size(31, 17);
            this.lb3.TabIndex = 47;
            this.lb3.Tag = "0:0:457:450:0";
            this.lb3.Text = "test";
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.Transparent;
            this.txtSearch.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txtSearch.BorderVisible = false;
            this.txtSearch.Image = ((System.Drawing.Image)(resources.GetObject("txtSearch.Image")));
            this.txtSearch.intBtnListImageIndex = 0;
            this.txtSearch.isImageClicEnable = true;
            this.txtSearch.isShowList = false;
            this.txtSearch.isShowToolTipHint = false;
            this.txtSearch.isTipText = false;
            this.txtSearch.isUnderLine = true;
            this.txtSearch.ListImage1 = ((System.Drawing.Image)(resources.GetObject("txtSearch.ListImage1")));
            this.txtSearch.ListImage2 = ((System.Drawing.Image)(resources.GetObject("txtSearch.ListImage2")));
            this.txtSearch.Location = new System.Drawing.Point(143, 31);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSearch.MaxLength = 32767;
            this.txtSearch.Multiline = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.PasswordChar = '\0';
            this.txtSearch.ReadOnly = false;
            this.txtSearch.Size = new System.Drawing.Size(209, 25);
            this.txtSearch.TabIndex = 46;
            this.txtSearch.Tag = "232:25:175:8:0";
            this.txtSearch.TextBackColor = System.Drawing.Color.White;
            this.txtSearch.TextDisableForceColor = System.Drawing.Color.White;
            this.txtSearch.ToolTipHint = "";
            this.txtSearch.txtOffset = 0;
            this.txtSearch.UnderLineColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtSearch.AccountChanged += new System.EventHandler(this.txtSearch_AccountChanged);
            this.txtSearch.ShowListEvent += new CommonUserControl.UserStringComboBox.ShowListHandle(this.txtSearch_ImageClickEvent);
            // 
            // lb2
            // 
            this.lb2.AutoSize = true;
            this.lb2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lb2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb2.Location = new System.Drawing.Point(31, 14);
            this.lb2.Name = "lb2";
            this.lb2.Size = new System.Drawing.Size(87, 17);
            this.lb2.TabIndex = 45;
            this.lb2.Tag = "0:0:12:12:0";
            this.lb2.Text = "Device name";
            // 
            // lbChName
            // 
            this.lbChName.AutoSize = true;
            this.lbChName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbChName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbChName.Location = new System.Drawing.Point(876, 14);
            this.lbChName.Name = "lbChName";
            this.lbChName.Size = new System.Drawing.Size(64, 17);
            this.lbChName.TabIndex = 46;
            this.lbChName.Tag = "0:0:12:19:0";
            this.lbChName.Text = "CH name";
            // 
            // lbChn1
            // 
            this.lbChn1.AutoSize = true;
            this.lbChn1.Location = new System.Drawing.Point(980, 14);
            this.lbChn1.Name = "lbChn1";
            this.lbChn1.Size = new System.Drawing.Size(39, 17);
            this.lbChn1.TabIndex = 47;
            this.lbChn1.Tag = "0:0:12:51:0";
            this.lbChn1.Text = "CH 1:";
            // 
            // lbChn2
            // 
            this.lbChn2.AutoSize = true;
            this.lbChn2.Location = new System.Drawing.Point(804, 48);
            this.lbChn2.Name = "lbChn2";
            this.lbChn2.Size = new System.Drawing.Size(39, 17);
            this.lbChn2.TabIndex = 48;
            this.lbChn2.Tag = "0:0:211:51:0";
            this.lbChn2.Text = "CH 2:";
            // 
            // lbChn3
            // 
            this.lbChn3.AutoSize = true;
            this.lbChn3.Location = new System.Drawing.Point(926, 48);
            this.lbChn3.Name = "lbChn3";
            this.lbChn3.Size = new System.Drawing.Size(39, 17);
            this.lbChn3.TabIndex = 49;
            this.lbChn3.Tag = "0:0:410:51:0";
            this.lbChn3.Text = "CH 3:";
            // 
            // lbChn4
            // 
            this.lbChn4.AutoSize = true;
            this.lbChn4.Location = new System.Drawing.Point(1082, 54);
            this.lbChn4.Name = "lbChn4";
            this.lbChn4.Size = new System.Drawing.Size(39, 17);
            this.lbChn4.TabIndex = 50;
            this.lbChn4.Tag = "0:0:609:51:0";
            this.lbChn4.Text = "CH 4:";
            // 
            // pnlChn1
            // 
            this.pnlChn1.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlChn1.Controls.Add(this.txtChn1);
            this.pnlChn1.Image = null;
            this.pnlChn1.Location = new System.Drawing.Point(1025, 12);
            this.pnlChn1.Name = "pnlChn1";
            this.pnlChn1.PathColor = System.Drawing.Color.White;
            this.pnlChn1.Size = new System.Drawing.Size(40, 26);
            this.pnlChn1.TabIndex = 80;
            this.pnlChn1.Tag = "120:26:67:46:0";
            // 
            // txtChn1
            // 
            this.txtChn1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtChn1.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.txtChn1.isAddControCV = false;
            this.txtChn1.ItemIndex = 0;
            this.txtChn1.Location = new System.Drawing.Point(8, 4);
            this.txtChn1.MaxLength = 20;
            this.txtChn1.Name = "txtChn1";
            this.txtChn1.Size = new System.Drawing.Size(26, 15);
            this.txtChn1.TabIndex = 12;
            this.txtChn1.TextChanged += new System.EventHandler(this.txtChn1_TextChanged);
            // 
            // pnlChn2
            // 
            this.pnlChn2.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlChn2.Controls.Add(this.txtChn2);
            this.pnlChn2.Image = null;
            this.pnlChn2.Location = new System.Drawing.Point(881, 41);
            this.pnlChn2.Name = "pnlChn2";
            this.pnlChn2.PathColor = System.Drawing.Color.White;
            this.pnlChn2.Size = new System.Drawing.Size(40, 26);
            this.pnlChn2.TabIndex = 81;
            this.pnlChn2.Tag = "120:26:266:46:0";
            // 
            // txtChn2
            // 
            this.txtChn2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtChn2.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.txtChn2.isAddControCV = false;
            this.txtChn2.ItemIndex = 0;
            this.txtChn2.Location = new System.Drawing.Point(8, 4);
            this.txtChn2.MaxLength = 20;
            this.txtChn2.Name = "txtChn2";
            this.txtChn2.Size = new System.Drawing.Size(26, 15);
            this.txtChn2.TabIndex = 12;
            this.txtChn2.TextChanged += new System.EventHandler(this.txtChn2_TextChanged);
            // 
            // pnlChn3
            // 
            this.pnlChn3.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlChn3.Controls.Add(this.txtChn3);
            this.pnlChn3.Image = null;
            this.pnlChn3.Location = new System.Drawing.Point(1025, 45);
            this.pnlChn3.Name = "pnlChn3";
            this.pnlChn3.PathColor = System.Drawing.Color.White;
            this.pnlChn3.Size = new System.Drawing.Size(40, 26);
            this.pnlChn3.TabIndex = 82;
            this.pnlChn3.Tag = "120:26:465:46:0";
            // 
            // txtChn3
            // 
            this.txtChn3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtChn3.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.txtChn3.isAddControCV = false;
            this.txtChn3.ItemIndex = 0;
            this.txtChn3.Location = new System.Drawing.Point(8, 4);
            this.txtChn3.MaxLength = 20;
            this.txtChn3.Name = "txtChn3";
            this.txtChn3.Size = new System.Drawing.Size(26, 15);
            this.txtChn3.TabIndex = 12;
            this.txtChn3.TextChanged += new System.EventHandler(this.txtChn3_TextChanged);
            // 
            // pnlChn4
            // 
            this.pnlChn4.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlChn4.Controls.Add(this.txtChn4);
            this.pnlChn4.Image = null;
            this.pnlChn4.Location = new System.Drawing.Point(1175, 51);
            this.pnlChn4.Name = "pnlChn4";
            this.pnlChn4.PathColor = System.Drawing.Color.White;
            this.pnlChn4.Size = new System.Drawing.Size(40, 26);
            this.pnlChn4.TabIndex = 83;
            this.pnlChn4.Tag = "120:26:664:46:0";
            // 
            // txtChn4
            // 
            this.txtChn4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtChn4.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.txtChn4.isAddControCV = false;
            this.txtChn4.ItemIndex = 0;
            this.txtChn4.Location = new System.Drawing.Point(8, 4);
            this.txtChn4.MaxLength = 20;
            this.txtChn4.Name = "txtChn4";
            this.txtChn4.Size = new System.Drawing.Size(26, 15);
            this.txtChn4.TabIndex = 12;
            this.txtChn4.TextChanged += new System.EventHandler(this.txtChn4_TextChanged);
            // 
            // lbTemperatureSource
            // 
            this.lbTemperatureSource.AutoSize = true;
            this.lbTemperatureSource.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbTemperatureSource.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbTemperatureSource.Location = new System.Drawing.Point(12, 12);
            this.lbTemperatureSource.Name = "lbTemperatureSource";
            this.lbTemperatureSource.Size = new System.Drawing.Size(151, 17);
            this.lbTemperatureSource.TabIndex = 126;
            this.lbTemperatureSource.Tag = "0:0:12:12:0";
            this.lbTemperatureSource.Text = "Temperature broadcast";
            this.lbTemperatureSource.Visible = false;
            // 
            // lbOutdoorDev
            // 
            this.lbOutdoorDev.AutoSize = true;
            this.lbOutdoorDev.Location = new System.Drawing.Point(465, 51);
            this.lbOutdoorDev.Name = "lbOutdoorDev";
            this.lbOutdoorDev.Size = new System.Drawing.Size(66, 17);
            this.lbOutdoorDev.TabIndex = 134;
            this.lbOutdoorDev.Tag = "0:0:465:51:0";
            this.lbOutdoorDev.Text = "Device ID:";
            this.lbOutdoorDev.Visible = false;
            // 
            // pnlOutdoorDev
            // 
            this.pnlOutdoorDev.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlOutdoorDev.Controls.Add(this.txtDeviceID);
            this.pnlOutdoorDev.Image = null;
            this.pnlOutdoorDev.Location = new System.Drawing.Point(537, 46);
            this.pnlOutdoorDev.Name = "pnlOutdoorDev";
            this.pnlOutdoorDev.PathColor = System.Drawing.Color.White;
            this.pnlOutdoorDev.Size = new System.Drawing.Size(50, 26);
            this.pnlOutdoorDev.TabIndex = 133;
            this.pnlOutdoorDev.Tag = "50:26:537:46:0";
            this.pnlOutdoorDev.Visible = false;
            // 
            // txtDeviceID
            // 
            this.txtDeviceID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDeviceID.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.txtDeviceID.isAddControCV = false;
            this.txtDeviceID.isNumInput = true;
            this.txtDeviceID.ItemIndex = 0;
            this.txtDeviceID.Location = new System.Drawing.Point(8, 4);
            this.txtDeviceID.MaxLength = 3;
            this.txtDeviceID.Name = "txtDeviceID";
            this.txtDeviceID.Size = new System.Drawing.Size(36, 15);
            this.txtDeviceID.TabIndex = 12;
            this.txtDeviceID.TextChanged += new System.EventHandler(this.txtDeviceID_TextChanged);
            this.txtDeviceID.Leave += new System.EventHandler(this.txtDeviceID_Leave);
            // 
            // pnlOutdoorSub
            // 
            this.pnlOutdoorSub.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlOutdoorSub.Controls.Add(this.txtSubnetID);
            this.pnlOutdoorSub.Image = null;
            this.pnlOutdoorSub.Location = new System.Drawing.Point(394, 46);
            this.pnlOutdoorSub.Name = "pnlOutdoorSub";
            this.pnlOutdoorSub.PathColor = System.Drawing.Color.White;
            this.pnlOutdoorSub.Size = new System.Drawing.Size(50, 26);
            this.pnlOutdoorSub.TabIndex = 132;
            this.pnlOutdoorSub.Tag = "50:26:395:46:0";
            this.pnlOutdoorSub.Visible = false;
            // 
            // txtSubnetID
            // 
            this.txtSubnetID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSubnetID.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.txtSubnetID.isAddControCV = false;
            this.txtSubnetID.isNumInput = true;
            this.txtSubnetID.ItemIndex = 0;
            this.txtSubnetID.Location = new System.Drawing.Point(8, 4);
            this.txtSubnetID.MaxLength = 3;
            this.txtSubnetID.Name = "txtSubnetID";
            this.txtSubnetID.Size = new System.Drawing.Size(36, 15);
            this.txtSubnetID.TabIndex = 12;
            this.txtSubnetID.Tag = "";
            this.txtSubnetID.TextChanged += new System.EventHandler(this.txtSubnetID_TextChanged);
            this.txtSubnetID.Leave += new System.EventHandler(this.txtSubnetID_Leave);
            // 
            // lbOutdoorSub
            // 
            this.lbOutdoorSub.AutoSize = true;
            this.lbOutdoorSub.Location = new System.Drawing.Point(320, 52);
            this.lbOutdoorSub.Name = "lbOutdoorSub";
            this.lbOutdoorSub.Size = new System.Drawing.Size(68, 17);
            this.lbOutdoorSub.TabIndex = 131;
            this.lbOutdoorSub.Tag = "0:0:320:51:0";
            this.lbOutdoorSub.Text = "Subnet ID:";
            this.lbOutdoorSub.Visible = false;
            // 
            // Rb1
            // 
            this.Rb1.AutoSize = true;
            this.Rb1.Location = new System.Drawing.Point(185, 49);
            this.Rb1.Name = "Rb1";
            this.Rb1.Size = new System.Drawing.Size(128, 21);
            this.Rb1.TabIndex = 128;
            this.Rb1.TabStop = true;
            this.Rb1.Tag = "0:0:185:36:0";
            this.Rb1.Text = "Broadcast Temp.";
            this.Rb1.UseVisualStyleBackColor = true;
            this.Rb1.Visible = false;
            this.Rb1.CheckedChanged += new System.EventHandler(this.Rb1_CheckedChanged);
            // 
            // pnlBroadcastTarget
            // 
            this.pnlBroadcastTarget.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlBroadcastTarget.Controls.Add(this.pic1);
            this.pnlBroadcastTarget.Controls.Add(this.lbChoose);
            this.pnlBroadcastTarget.Image = null;
            this.pnlBroadcastTarget.Location = new System.Drawing.Point(334, 9);
            this.pnlBroadcastTarget.Name = "pnlBroadcastTarget";
            this.pnlBroadcastTarget.PathColor = System.Drawing.Color.White;
            this.pnlBroadcastTarget.Size = new System.Drawing.Size(110, 24);
            this.pnlBroadcastTarget.TabIndex = 127;
            this.pnlBroadcastTarget.Tag = "110:24:334:10:0";
            this.pnlBroadcastTarget.Visible = false;
            this.pnlBroadcastTarget.LocationChanged += new System.EventHandler(this.pnlBroadcastTarget_LocationChanged);
            this.pnlBroadcastTarget.Click += new System.EventHandler(this.pnlBroadcastTarget_Click);
            // 
            // pic1
            // 
            this.pic1.Image = ((System.Drawing.Image)(resources.GetObject("pic1.Image")));
            this.pic1.Location = new System.Drawing.Point(89, 2);
            this.pic1.Name = "pic1";
            this.pic1.Size = new System.Drawing.Size(20, 20);
            this.pic1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic1.TabIndex = 2;
            this.pic1.TabStop = false;
            this.pic1.Tag = "20:20:89:2:0";
            this.pic1.Click += new System.EventHandler(this.pnlBroadcastTarget_Click);
            // 
            // lbChoose
            // 
            this.lbChoose.AutoSize = true;
            this.lbChoose.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lbChoose.Location = new System.Drawing.Point(8, 4);
            this.lbChoose.Name = "lbChoose";
            this.lbChoose.Size = new System.Drawing.Size(0, 17);
            this.lbChoose.TabIndex = 0;
            this.lbChoose.Tag = "0:0:8:4:0";
            this.lbChoose.Click += new System.EventHandler(this.pnlBroadcastTarget_Click);
            // 
            // lb1
            // 
            this.lb1.AutoSize = true;
            this.lb1.Location = new System.Drawing.Point(219, 11);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(109, 17);
            this.lb1.TabIndex = 130;
            this.lb1.Tag = "0:0:0:12:0";
            this.lb1.Text = "Broadcast target:";
            this.lb1.Visible = false;
            this.lb1.SizeChanged += new System.EventHandler(this.lb1_SizeChanged);
            // 
            // Rb2
            // 
            this.Rb2.AutoSize = true;
            this.Rb2.Location = new System.Drawing.Point(15, 49);
            this.Rb2.Name = "Rb2";
            this.Rb2.Size = new System.Drawing.Size(154, 21);
            this.Rb2.TabIndex = 129;
            this.Rb2.TabStop = true;
            this.Rb2.Tag = "0:0:12:36:0";
            this.Rb2.Text = "Not broadcast Temp.";
            this.Rb2.UseVisualStyleBackColor = true;
            this.Rb2.Visible = false;
            // 
            // lbCompen
            // 
            this.lbCompen.AutoSize = true;
            this.lbCompen.Location = new System.Drawing.Point(465, 12);
            this.lbCompen.Name = "lbCompen";
            this.lbCompen.Size = new System.Drawing.Size(156, 17);
            this.lbCompen.TabIndex = 135;
            this.lbCompen.Tag = "0:0:465:12:0";
            this.lbCompen.Text = "Compensate(-8℃～+8℃):";
            // 
            // numCompen
            // 
            this.numCompen.AllowInternalTab = false;
            this.numCompen.AutoHeight = true;
            this.numCompen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numCompen.IntInterval = ((byte)(1));
            this.numCompen.isFloadInput = false;
            this.numCompen.Location = new System.Drawing.Point(627, 10);
            this.numCompen.MaxLength = 3;
            this.numCompen.MaxNum = 8F;
            this.numCompen.MinNum = -8F;
            this.numCompen.Name = "numCompen";
            this.numCompen.ParameterIndex = 0;
            this.numCompen.ReadOnly = false;
            this.numCompen.Size = new System.Drawing.Size(98, 26);
            this.numCompen.TabIndex = 136;
            this.numCompen.Tag = "94:0:627:8:0";
            this.numCompen.Text = "0";
            this.numCompen.Value = 0F;
            this.numCompen.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numCompen_ValueChangedEvent);
            // 
            // lbCurrentTemp
            // 
            this.lbCurrentTemp.AutoSize = true;
            this.lbCurrentTemp.Location = new System.Drawing.Point(615, 52);
            this.lbCurrentTemp.Name = "lbCurrentTemp";
            this.lbCurrentTemp.Size = new System.Drawing.Size(0, 17);
            this.lbCurrentTemp.TabIndex = 137;
            this.lbCurrentTemp.Tag = "0:0:615:51:0";
            this.lbCurrentTemp.Visible = false;
            // 
            // myView
            // 
            this.myView.BackColor = System.Drawing.Color.White;
            this.myView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.myView.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.myView.HideSelection = false;
            this.myView.HotTracking = true;
            this.myView.ItemHeight = 32;
            this.myView.Location = new System.Drawing.Point(14, 28);
            this.myView.Name = "myView";
            this.myView.Size = new System.Drawing.Size(64, 133);
            this.myView.TabIndex = 1;
            this.myView.Tag = "376:629:11:12:0";
            this.myView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.myView_AfterSelect);
            // 
            // IRDeviceLibrary
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lbCurrentTemp);
            this.Controls.Add(this.lbCompen);
            this.Controls.Add(this.numCompen);
            this.Controls.Add(this.lbOutdoorDev);
            this.Controls.Add(this.pnlOutdoorDev);
            this.Controls.Add(this.pnlOutdoorSub);
            this.Controls.Add(this.lbOutdoorSub);
            this.Controls.Add(this.Rb1);
            this.Controls.Add(this.pnlBroadcastTarget);
            this.Controls.Add(this.lb1);
            this.Controls.Add(this.Rb2);
            this.Controls.Add(this.lbTemperatureSource);
            this.Controls.Add(this.pnlChn4);
            this.Controls.Add(this.pnlChn3);
            this.Controls.Add(this.pnlChn2);
            this.Controls.Add(this.pnlChn1);
            this.Controls.Add(this.lbChn4);
            this.Controls.Add(this.lbChn3);
            this.Controls.Add(this.lbChn2);
            this.Controls.Add(this.lbChn1);
            this.Controls.Add(this.lbChName);
            this.Controls.Add(this.P3);
            this.Controls.Add(this.P1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.Name = "IRDeviceLibrary";
            this.Size = new System.Drawing.Size(1149, 495);
            this.Tag = "0:0:0:0:0";
            this.Load += new System.EventHandler(this.UserDimmerControl_Load);
            this.SizeChanged += new System.EventHandler(this.UserIRSender_SizeChanged);
            this.P1.ResumeLayout(false);
            this.P1.PerformLayout();
            this.P2.ResumeLayout(false);
            this.P3.ResumeLayout(false);
            this.P3.PerformLayout();
            this.pnlSwing.ResumeLayout(false);
            this.pnlSwing.PerformLayout();
            this.pnlChn1.ResumeLayout(false);
            this.pnlChn1.PerformLayout();
            this.pnlChn2.ResumeLayout(false);
            this.pnlChn2.PerformLayout();
            this.pnlChn3.ResumeLayout(false);
            this.pnlChn3.PerformLayout();
            this.pnlChn4.ResumeLayout(false);
            this.pnlChn4.PerformLayout();
            this.pnlOutdoorDev.ResumeLayout(false);
            this.pnlOutdoorDev.PerformLayout();
            this.pnlOutdoorSub.ResumeLayout(false);
            this.pnlOutdoorSub.PerformLayout();
            this.pnlBroadcastTarget.ResumeLayout(false);
            this.pnlBroadcastTarget.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private CommonUserControl.CustomRoundPathPanel P1;
        private CommonUserControl.CustomRoundPathPanel P2;
        private Buspro_Studio.IRDeviceLibrayTreeView myView;
        private System.Windows.Forms.Label lbChooseMode;
        private CommonUserControl.CustomRoundPathPanel P3;
        private System.Windows.Forms.Label lb3;
        private CommonUserControl.UserStringComboBox txtSearch;
        private System.Windows.Forms.Label lb2;
        private System.Windows.Forms.Label lbChName;
        private System.Windows.Forms.Label lbChn1;
        private System.Windows.Forms.Label lbChn2;
        private System.Windows.Forms.Label lbChn3;
        private System.Windows.Forms.Label lbChn4;
        private CommonUserControl.TextBoxContainerPanel pnlChn1;
        private System.Windows.Forms.CustomTextBox txtChn1;
        private CommonUserControl.TextBoxContainerPanel pnlChn2;
        private System.Windows.Forms.CustomTextBox txtChn2;
        private CommonUserControl.TextBoxContainerPanel pnlChn3;
        private System.Windows.Forms.CustomTextBox txtChn3;
        private CommonUserControl.TextBoxContainerPanel pnlChn4;
        private System.Windows.Forms.CustomTextBox txtChn4;
        private System.Windows.Forms.Label lbChn;
        private CommonUserControl.CustomButton btnAuto;
        private System.Windows.Forms.Label lbTime;
        private IPAddressControlLib.NumberUpDown numTime;
        private CommonUserControl.CustomButton btnKey24;
        private CommonUserControl.CustomButton btnKey21;
        private CommonUserControl.CustomButton btnKey18;
        private CommonUserControl.CustomButton btnKey12;
        private CommonUserControl.CustomButton btnKey9;
        private CommonUserControl.CustomButton btnKey15;
        private CommonUserControl.CustomButton btnKey6;
        private CommonUserControl.CustomButton btnKey3;
        private CommonUserControl.CustomButton btnKey23;
        private CommonUserControl.CustomButton btnKey20;
        private CommonUserControl.CustomButton btnKey17;
        private CommonUserControl.CustomButton btnKey11;
        private CommonUserControl.CustomButton btnKey8;
        private CommonUserControl.CustomButton btnKey14;
        private CommonUserControl.CustomButton btnKey5;
        private CommonUserControl.CustomButton btnKey2;
        private CommonUserControl.CustomButton btnKey25;
        private CommonUserControl.CustomButton btnKey22;
        private CommonUserControl.CustomButton btnKey19;
        private CommonUserControl.CustomButton btnKey16;
        private CommonUserControl.CustomButton btnKey10;
        private CommonUserControl.CustomButton btnKey7;
        private CommonUserControl.CustomButton btnKey13;
        private CommonUserControl.CustomButton btnKey4;
        private CommonUserControl.CustomButton btnKey1;
        private CommonUserControl.ImageCombo cbChannel;
        private System.Windows.Forms.Label lbType;
        private CommonUserControl.CustomButton btnTest;
        private System.Windows.Forms.Label lbMode;
        private IPAddressControlLib.NumberUpDown numTemp;
        private CommonUserControl.ImageCombo cbFanSpeed;
        private System.Windows.Forms.Label lbTemp;
        private System.Windows.Forms.Label lbFanSpeed;
        private System.Windows.Forms.Label lbSwitch;
        private System.Windows.Forms.Label lbTemperatureSource;
        private System.Windows.Forms.Label lbOutdoorDev;
        private CommonUserControl.TextBoxContainerPanel pnlOutdoorDev;
        private System.Windows.Forms.CustomTextBox txtDeviceID;
        private CommonUserControl.TextBoxContainerPanel pnlOutdoorSub;
        private System.Windows.Forms.CustomTextBox txtSubnetID;
        private System.Windows.Forms.Label lbOutdoorSub;
        private CommonUserControl.CustomRadioButton Rb1;
        private CommonUserControl.CustomRoundPathPanel pnlBroadcastTarget;
        private System.Windows.Forms.Label lbChoose;
        private System.Windows.Forms.Label lb1;
        private CommonUserControl.CustomRadioButton Rb2;
        private System.Windows.Forms.Label lbCompen;
        private IPAddressControlLib.NumberUpDown numCompen;
        private CommonUserControl.ImageCombo cbMode;
        private CommonUserControl.CustomRadioButton rbSwitch2;
        private CommonUserControl.CustomRadioButton rbSwitch1;
        private System.Windows.Forms.PictureBox pic1;
        private CommonUserControl.UserPaintPanel pnlSwing;
        private CommonUserControl.CustomRadioButton rbSwinging1;
        private CommonUserControl.CustomRadioButton rbSwinging2;
        private System.Windows.Forms.Label lbSwinging;
        private System.Windows.Forms.Label lbCurrentTemp;
    }
}
