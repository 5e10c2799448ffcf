namespace Buspro_Studio
{
    partial class UserSensoSimulate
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
            this.components = new System.ComponentModel.Container();
            this.lbBroadcast = new System.Windows.Forms.Label();
            this.P1 = new CommonUserControl.UserPaintPanel();
            this.P2 = new CommonUserControl.UserPaintPanel();
            this.btnTest = new CommonUserControl.CustomButton();
            this.btnExit = new CommonUserControl.CustomButton();
            this.lbHint = new System.Windows.Forms.Label();
            this.P3 = new CommonUserControl.UserPaintPanel();
            this.lbCurrentValue = new System.Windows.Forms.Label();
            this.lbCurrent = new System.Windows.Forms.Label();
            this.pnlTemperature = new CommonUserControl.UserPaintPanel();
            this.numTemp = new IPAddressControlLib.NumberUpDown();
            this.chbTemperature = new CommonUserControl.UserCheckBox();
            this.pnlLux = new CommonUserControl.UserPaintPanel();
            this.numLux = new IPAddressControlLib.NumberUpDown();
            this.chbLux = new CommonUserControl.UserCheckBox();
            this.pnlPIR = new CommonUserControl.UserPaintPanel();
            this.cbPIR = new CommonUserControl.ImageCombo();
            this.chbPIR = new CommonUserControl.UserCheckBox();
            this.pnlUL = new CommonUserControl.UserPaintPanel();
            this.cbUL = new CommonUserControl.ImageCombo();
            this.chbUL = new CommonUserControl.UserCheckBox();
            this.pnlAir = new CommonUserControl.UserPaintPanel();
            this.cbAir = new CommonUserControl.ImageCombo();
            this.chbAir = new CommonUserControl.UserCheckBox();
            this.pnlHumidity = new CommonUserControl.UserPaintPanel();
            this.numHumidity = new IPAddressControlLib.NumberUpDown();
            this.chbHumidity = new CommonUserControl.UserCheckBox();
            this.pnlWave = new CommonUserControl.UserPaintPanel();
            this.cbWave = new CommonUserControl.ImageCombo();
            this.chbWave = new CommonUserControl.UserCheckBox();
            this.P1.SuspendLayout();
            this.P2.SuspendLayout();
            this.P3.SuspendLayout();
            this.pnlTemperature.SuspendLayout();
            this.pnlLux.SuspendLayout();
            this.pnlPIR.SuspendLayout();
            this.pnlUL.SuspendLayout();
            this.pnlAir.SuspendLayout();
            this.pnlHumidity.SuspendLayout();
            this.pnlWave.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbBroadcast
            // 
            this.lbBroadcast.AutoSize = true;
            this.lbBroadcast.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbBroadcast.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbBroadcast.Location = new System.Drawing.Point(12, 12);
            this.lbBroadcast.Name = "lbBroadcast";
            this.lbBroadcast.Size = new System.Drawing.Size(96, 17);
            this.lbBroadcast.TabIndex = 4;
            this.lbBroadcast.Tag = "0:0:12:12:0";
            this.lbBroadcast.Text = "Sensor testing";
            // 
            // P1
            // 
            this.P1.Controls.Add(this.lbBroadcast);
            this.P1.Dock = System.Windows.Forms.DockStyle.Top;
            this.P1.Location = new System.Drawing.Point(0, 0);
            this.P1.Name = "P1";
            this.P1.Size = new System.Drawing.Size(658, 35);
            this.P1.TabIndex = 5;
            this.P1.Tag = "0:35:0:0:0";
            // 
            // P2
            // 
            this.P2.Controls.Add(this.btnTest);
            this.P2.Controls.Add(this.btnExit);
            this.P2.Controls.Add(this.lbHint);
            this.P2.Dock = System.Windows.Forms.DockStyle.Top;
            this.P2.Location = new System.Drawing.Point(0, 35);
            this.P2.Name = "P2";
            this.P2.Size = new System.Drawing.Size(658, 35);
            this.P2.TabIndex = 7;
            this.P2.Tag = "0:35:0:0:0";
            // 
            // btnTest
            // 
            this.btnTest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnTest.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnTest.BorderVisiable = false;
            this.btnTest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTest.ForeColor = System.Drawing.Color.White;
            this.btnTest.ImageAndTextDistance = 5;
            this.btnTest.IRDeviceKeyID = 0;
            this.btnTest.isDrawImageWhenMouseDown = true;
            this.btnTest.isShowMouseEnterColor = true;
            this.btnTest.Location = new System.Drawing.Point(434, 6);
            this.btnTest.Name = "btnTest";
            this.btnTest.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnTest.Size = new System.Drawing.Size(72, 26);
            this.btnTest.TabIndex = 8;
            this.btnTest.Tag = "72:26:434:6:0";
            this.btnTest.Text = "Test";
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnExit.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnExit.ImageAndTextDistance = 0;
            this.btnExit.IRDeviceKeyID = 0;
            this.btnExit.isDrawImageWhenMouseDown = true;
            this.btnExit.isShowMouseEnterColor = true;
            this.btnExit.Location = new System.Drawing.Point(522, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.PathColor = System.Drawing.Color.White;
            this.btnExit.Size = new System.Drawing.Size(100, 24);
            this.btnExit.TabIndex = 7;
            this.btnExit.Tag = "100:26:522:6:0";
            this.btnExit.Text = "Exit testing";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lbHint
            // 
            this.lbHint.AutoSize = true;
            this.lbHint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            this.lbHint.Location = new System.Drawing.Point(12, 12);
            this.lbHint.Name = "lbHint";
            this.lbHint.Size = new System.Drawing.Size(299, 17);
            this.lbHint.TabIndex = 0;
            this.lbHint.Tag = "0:0:12:12:0";
            this.lbHint.Text = "Notes: When condition is True, output the targets.";
            // 
            // P3
            // 
            this.P3.Controls.Add(this.lbCurrentValue);
            this.P3.Controls.Add(this.lbCurrent);
            this.P3.Dock = System.Windows.Forms.DockStyle.Top;
            this.P3.Location = new System.Drawing.Point(0, 70);
            this.P3.Name = "P3";
            this.P3.Size = new System.Drawing.Size(658, 35);
            this.P3.TabIndex = 8;
            this.P3.Tag = "0:35:0:0:0";
            // 
            // lbCurrentValue
            // 
            this.lbCurrentValue.AutoSize = true;
            this.lbCurrentValue.Location = new System.Drawing.Point(126, 12);
            this.lbCurrentValue.Name = "lbCurrentValue";
            this.lbCurrentValue.Size = new System.Drawing.Size(0, 17);
            this.lbCurrentValue.TabIndex = 1;
            this.lbCurrentValue.Tag = "0:0:0:12:0";
            // 
            // lbCurrent
            // 
            this.lbCurrent.AutoSize = true;
            this.lbCurrent.Location = new System.Drawing.Point(12, 12);
            this.lbCurrent.Name = "lbCurrent";
            this.lbCurrent.Size = new System.Drawing.Size(92, 17);
            this.lbCurrent.TabIndex = 0;
            this.lbCurrent.Tag = "0:0:12:12:0";
            this.lbCurrent.Text = "Current status:";
            this.lbCurrent.LocationChanged += new System.EventHandler(this.lbCurrent_SizeChanged);
            this.lbCurrent.SizeChanged += new System.EventHandler(this.lbCurrent_SizeChanged);
            // 
            // pnlTemperature
            // 
            this.pnlTemperature.Controls.Add(this.numTemp);
            this.pnlTemperature.Controls.Add(this.chbTemperature);
            this.pnlTemperature.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTemperature.Location = new System.Drawing.Point(0, 105);
            this.pnlTemperature.Name = "pnlTemperature";
            this.pnlTemperature.Size = new System.Drawing.Size(658, 35);
            this.pnlTemperature.TabIndex = 9;
            this.pnlTemperature.Tag = "0:35:0:0:0";
            this.pnlTemperature.Visible = false;
            // 
            // numTemp
            // 
            this.numTemp.AllowInternalTab = false;
            this.numTemp.AutoHeight = true;
            this.numTemp.BackColor = System.Drawing.Color.Transparent;
            this.numTemp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numTemp.IntInterval = ((byte)(1));
            this.numTemp.isFloadInput = false;
            this.numTemp.Location = new System.Drawing.Point(234, 5);
            this.numTemp.MaxLength = 3;
            this.numTemp.MaxNum = 60F;
            this.numTemp.MinNum = -20F;
            this.numTemp.Name = "numTemp";
            this.numTemp.ParameterIndex = 0;
            this.numTemp.ReadOnly = false;
            this.numTemp.Size = new System.Drawing.Size(98, 26);
            this.numTemp.TabIndex = 42;
            this.numTemp.Tag = "94:0:234:5:0";
            this.numTemp.Text = "0";
            this.numTemp.Value = 0F;
            this.numTemp.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numTemp_ValueChangedEvent);
            // 
            // chbTemperature
            // 
            this.chbTemperature.AutoSize = true;
            this.chbTemperature.BackColor = System.Drawing.Color.Transparent;
            this.chbTemperature.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbTemperature.CheckLineColor = System.Drawing.Color.White;
            this.chbTemperature.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbTemperature.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbTemperature.isUseRadioImage = false;
            this.chbTemperature.ItemIndex = 0;
            this.chbTemperature.Location = new System.Drawing.Point(12, 12);
            this.chbTemperature.Name = "chbTemperature";
            this.chbTemperature.Size = new System.Drawing.Size(168, 21);
            this.chbTemperature.TabIndex = 2;
            this.chbTemperature.Tag = "0:0:12:12:0";
            this.chbTemperature.Text = "Temperature sensor(℃)";
            this.chbTemperature.UnCheckBackColor = System.Drawing.Color.White;
            this.chbTemperature.UseVisualStyleBackColor = false;
            this.chbTemperature.CheckedChanged += new System.EventHandler(this.chbTemperature_CheckedChanged);
            // 
            // pnlLux
            // 
            this.pnlLux.Controls.Add(this.numLux);
            this.pnlLux.Controls.Add(this.chbLux);
            this.pnlLux.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLux.Location = new System.Drawing.Point(0, 140);
            this.pnlLux.Name = "pnlLux";
            this.pnlLux.Size = new System.Drawing.Size(658, 35);
            this.pnlLux.TabIndex = 10;
            this.pnlLux.Tag = "0:35:0:0:0";
            // 
            // numLux
            // 
            this.numLux.AllowInternalTab = false;
            this.numLux.AutoHeight = true;
            this.numLux.BackColor = System.Drawing.Color.Transparent;
            this.numLux.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numLux.IntInterval = ((byte)(1));
            this.numLux.isFloadInput = false;
            this.numLux.Location = new System.Drawing.Point(234, 5);
            this.numLux.MaxLength = 4;
            this.numLux.MaxNum = 5000F;
            this.numLux.MinNum = 0F;
            this.numLux.Name = "numLux";
            this.numLux.ParameterIndex = 0;
            this.numLux.ReadOnly = false;
            this.numLux.Size = new System.Drawing.Size(98, 26);
            this.numLux.TabIndex = 43;
            this.numLux.Tag = "94:0:234:5:0";
            this.numLux.Text = "0";
            this.numLux.Value = 0F;
            this.numLux.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numLux_ValueChangedEvent);
            // 
            // chbLux
            // 
            this.chbLux.AutoSize = true;
            this.chbLux.BackColor = System.Drawing.Color.Transparent;
            this.chbLux.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbLux.CheckLineColor = System.Drawing.Color.White;
            this.chbLux.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbLux.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbLux.isUseRadioImage = false;
            this.chbLux.ItemIndex = 0;
            this.chbLux.Location = new System.Drawing.Point(12, 12);
            this.chbLux.Name = "chbLux";
            this.chbLux.Size = new System.Drawing.Size(128, 21);
            this.chbLux.TabIndex = 3;
            this.chbLux.Tag = "0:0:12:12:0";
            this.chbLux.Text = "Light sensor(Lux)";
            this.chbLux.UnCheckBackColor = System.Drawing.Color.White;
            this.chbLux.UseVisualStyleBackColor = false;
            this.chbLux.CheckedChanged += new System.EventHandler(this.chbLux_CheckedChanged);
            // 
            // pnlPIR
            // 
            this.pnlPIR.Controls.Add(this.cbPIR);
            this.pnlPIR.Controls.Add(this.chbPIR);
            this.pnlPIR.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPIR.Location = new System.Drawing.Point(0, 175);
            this.pnlPIR.Name = "pnlPIR";
            this.pnlPIR.Size = new System.Drawing.Size(658, 35);
            this.pnlPIR.TabIndex = 11;
            this.pnlPIR.Tag = "0:35:0:0:0";
            this.pnlPIR.Visible = false;
            // 
            // cbPIR
            // 
            this.cbPIR.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbPIR.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbPIR.DropDownHeight = 242;
            this.cbPIR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPIR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbPIR.FormattingEnabled = true;
            this.cbPIR.ItemIndex = 0;
            this.cbPIR.Location = new System.Drawing.Point(241, 7);
            this.cbPIR.Name = "cbPIR";
            this.cbPIR.PathColor = System.Drawing.Color.White;
            this.cbPIR.Size = new System.Drawing.Size(110, 26);
            this.cbPIR.TabIndex = 4;
            this.cbPIR.Tag = "110:0:241:7:0";
            this.cbPIR.SelectedIndexChanged += new System.EventHandler(this.cbPIR_SelectedIndexChanged);
            // 
            // chbPIR
            // 
            this.chbPIR.AutoSize = true;
            this.chbPIR.BackColor = System.Drawing.Color.Transparent;
            this.chbPIR.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbPIR.CheckLineColor = System.Drawing.Color.White;
            this.chbPIR.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbPIR.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbPIR.isUseRadioImage = false;
            this.chbPIR.ItemIndex = 0;
            this.chbPIR.Location = new System.Drawing.Point(12, 12);
            this.chbPIR.Name = "chbPIR";
            this.chbPIR.Size = new System.Drawing.Size(92, 21);
            this.chbPIR.TabIndex = 3;
            this.chbPIR.Tag = "0:0:12:12:0";
            this.chbPIR.Text = "PIR sensor";
            this.chbPIR.UnCheckBackColor = System.Drawing.Color.White;
            this.chbPIR.UseVisualStyleBackColor = false;
            this.chbPIR.CheckedChanged += new System.EventHandler(this.chbPIR_CheckedChanged);
            // 
            // pnlUL
            // 
            this.pnlUL.Controls.Add(this.cbUL);
            this.pnlUL.Controls.Add(this.chbUL);
            this.pnlUL.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUL.Location = new System.Drawing.Point(0, 210);
            this.pnlUL.Name = "pnlUL";
            this.pnlUL.Size = new System.Drawing.Size(658, 35);
            this.pnlUL.TabIndex = 12;
            this.pnlUL.Tag = "0:35:0:0:0";
            this.pnlUL.Visible = false;
            // 
            // cbUL
            // 
            this.cbUL.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbUL.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbUL.DropDownHeight = 242;
            this.cbUL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbUL.FormattingEnabled = true;
            this.cbUL.ItemIndex = 0;
            this.cbUL.Location = new System.Drawing.Point(241, 7);
            this.cbUL.Name = "cbUL";
            this.cbUL.PathColor = System.Drawing.Color.White;
            this.cbUL.Size = new System.Drawing.Size(110, 26);
            this.cbUL.TabIndex = 5;
            this.cbUL.Tag = "110:0:241:7:0";
            this.cbUL.SelectedIndexChanged += new System.EventHandler(this.cbUL_SelectedIndexChanged);
            // 
            // chbUL
            // 
            this.chbUL.AutoSize = true;
            this.chbUL.BackColor = System.Drawing.Color.Transparent;
            this.chbUL.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbUL.CheckLineColor = System.Drawing.Color.White;
            this.chbUL.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbUL.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbUL.isUseRadioImage = false;
            this.chbUL.ItemIndex = 0;
            this.chbUL.Location = new System.Drawing.Point(12, 12);
            this.chbUL.Name = "chbUL";
            this.chbUL.Size = new System.Drawing.Size(131, 21);
            this.chbUL.TabIndex = 3;
            this.chbUL.Tag = "0:0:12:12:0";
            this.chbUL.Text = "Ultrasonic sensor";
            this.chbUL.UnCheckBackColor = System.Drawing.Color.White;
            this.chbUL.UseVisualStyleBackColor = false;
            this.chbUL.CheckedChanged += new System.EventHandler(this.chbUL_CheckedChanged);
            // 
            // pnlAir
            // 
            this.pnlAir.Controls.Add(this.cbAir);
            this.pnlAir.Controls.Add(this.chbAir);
            this.pnlAir.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAir.Location = new System.Drawing.Point(0, 245);
            this.pnlAir.Name = "pnlAir";
            this.pnlAir.Size = new System.Drawing.Size(658, 35);
            this.pnlAir.TabIndex = 14;
            this.pnlAir.Tag = "0:35:0:0:0";
            this.pnlAir.Visible = false;
            // 
            // cbAir
            // 
            this.cbAir.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbAir.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbAir.DropDownHeight = 242;
            this.cbAir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbAir.FormattingEnabled = true;
            this.cbAir.ItemIndex = 0;
            this.cbAir.Location = new System.Drawing.Point(241, 7);
            this.cbAir.Name = "cbAir";
            this.cbAir.PathColor = System.Drawing.Color.White;
            this.cbAir.Size = new System.Drawing.Size(110, 26);
            this.cbAir.TabIndex = 5;
            this.cbAir.Tag = "110:0:241:7:0";
            this.cbAir.SelectedIndexChanged += new System.EventHandler(this.cbAir_SelectedIndexChanged);
            // 
            // chbAir
            // 
            this.chbAir.AutoSize = true;
            this.chbAir.BackColor = System.Drawing.Color.Transparent;
            this.chbAir.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbAir.CheckLineColor = System.Drawing.Color.White;
            this.chbAir.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbAir.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbAir.isUseRadioImage = false;
            this.chbAir.ItemIndex = 0;
            this.chbAir.Location = new System.Drawing.Point(12, 12);
            this.chbAir.Name = "chbAir";
            this.chbAir.Size = new System.Drawing.Size(131, 21);
            this.chbAir.TabIndex = 3;
            this.chbAir.Tag = "0:0:12:12:0";
            this.chbAir.Text = "Air quality sensor";
            this.chbAir.UnCheckBackColor = System.Drawing.Color.White;
            this.chbAir.UseVisualStyleBackColor = false;
            this.chbAir.CheckedChanged += new System.EventHandler(this.chbAir_CheckedChanged);
            // 
            // pnlHumidity
            // 
            this.pnlHumidity.Controls.Add(this.numHumidity);
            this.pnlHumidity.Controls.Add(this.chbHumidity);
            this.pnlHumidity.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHumidity.Location = new System.Drawing.Point(0, 280);
            this.pnlHumidity.Name = "pnlHumidity";
            this.pnlHumidity.Size = new System.Drawing.Size(658, 35);
            this.pnlHumidity.TabIndex = 15;
            this.pnlHumidity.Tag = "0:35:0:0:0";
            this.pnlHumidity.Visible = false;
            // 
            // numHumidity
            // 
            this.numHumidity.AllowInternalTab = false;
            this.numHumidity.AutoHeight = true;
            this.numHumidity.BackColor = System.Drawing.Color.Transparent;
            this.numHumidity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numHumidity.IntInterval = ((byte)(1));
            this.numHumidity.isFloadInput = false;
            this.numHumidity.Location = new System.Drawing.Point(234, 5);
            this.numHumidity.MaxLength = 2;
            this.numHumidity.MaxNum = 95F;
            this.numHumidity.MinNum = 20F;
            this.numHumidity.Name = "numHumidity";
            this.numHumidity.ParameterIndex = 0;
            this.numHumidity.ReadOnly = false;
            this.numHumidity.Size = new System.Drawing.Size(98, 26);
            this.numHumidity.TabIndex = 44;
            this.numHumidity.Tag = "94:0:234:5:0";
            this.numHumidity.Text = "20";
            this.numHumidity.Value = 20F;
            this.numHumidity.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numHumidity_ValueChangedEvent);
            // 
            // chbHumidity
            // 
            this.chbHumidity.AutoSize = true;
            this.chbHumidity.BackColor = System.Drawing.Color.Transparent;
            this.chbHumidity.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbHumidity.CheckLineColor = System.Drawing.Color.White;
            this.chbHumidity.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbHumidity.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbHumidity.isUseRadioImage = false;
            this.chbHumidity.ItemIndex = 0;
            this.chbHumidity.Location = new System.Drawing.Point(12, 12);
            this.chbHumidity.Name = "chbHumidity";
            this.chbHumidity.Size = new System.Drawing.Size(124, 21);
            this.chbHumidity.TabIndex = 4;
            this.chbHumidity.Tag = "0:0:12:12:0";
            this.chbHumidity.Text = "Humidity sensor";
            this.chbHumidity.UnCheckBackColor = System.Drawing.Color.White;
            this.chbHumidity.UseVisualStyleBackColor = false;
            this.chbHumidity.CheckedChanged += new System.EventHandler(this.chbHumidity_CheckedChanged);
            // 
            // pnlWave
            // 
            this.pnlWave.Controls.Add(this.cbWave);
            this.pnlWave.Controls.Add(this.chbWave);
            this.pnlWave.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWave.Location = new System.Drawing.Point(0, 315);
            this.pnlWave.Name = "pnlWave";
            this.pnlWave.Size = new System.Drawing.Size(658, 38);
            this.pnlWave.TabIndex = 17;
            this.pnlWave.Tag = "0:35:0:0:0";
            this.pnlWave.Visible = false;
            // 
            // cbWave
            // 
            this.cbWave.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbWave.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbWave.DropDownHeight = 242;
            this.cbWave.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbWave.FormattingEnabled = true;
            this.cbWave.ItemIndex = 0;
            this.cbWave.Location = new System.Drawing.Point(241, 7);
            this.cbWave.Name = "cbWave";
            this.cbWave.PathColor = System.Drawing.Color.White;
            this.cbWave.Size = new System.Drawing.Size(110, 26);
            this.cbWave.TabIndex = 5;
            this.cbWave.Tag = "110:0:241:7:0";
            this.cbWave.SelectedIndexChanged += new System.EventHandler(this.cbWave_SelectedIndexChanged);
            // 
            // chbWave
            // 
            this.chbWave.AutoSize = true;
            this.chbWave.BackColor = System.Drawing.Color.Transparent;
            this.chbWave.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbWave.CheckLineColor = System.Drawing.Color.White;
            this.chbWave.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbWave.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbWave.isUseRadioImage = false;
            this.chbWave.ItemIndex = 0;
            this.chbWave.Location = new System.Drawing.Point(12, 12);
            this.chbWave.Name = "chbWave";
            this.chbWave.Size = new System.Drawing.Size(136, 21);
            this.chbWave.TabIndex = 4;
            this.chbWave.Tag = "0:0:12:12:0";
            this.chbWave.Text = "Mircowave sensor";
            this.chbWave.UnCheckBackColor = System.Drawing.Color.White;
            this.chbWave.UseVisualStyleBackColor = false;
            this.chbWave.CheckedChanged += new System.EventHandler(this.chbWave_CheckedChanged);
            // 
            // UserSensoSimulate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlWave);
            this.Controls.Add(this.pnlHumidity);
            this.Controls.Add(this.pnlAir);
            this.Controls.Add(this.pnlUL);
            this.Controls.Add(this.pnlPIR);
            this.Controls.Add(this.pnlLux);
            this.Controls.Add(this.pnlTemperature);
            this.Controls.Add(this.P3);
            this.Controls.Add(this.P2);
            this.Controls.Add(this.P1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Name = "UserSensoSimulate";
            this.Size = new System.Drawing.Size(658, 412);
            this.Tag = "500:102:0:0:0";
            this.Load += new System.EventHandler(this.UserDLPSensorSetting_Load);
            this.P1.ResumeLayout(false);
            this.P1.PerformLayout();
            this.P2.ResumeLayout(false);
            this.P2.PerformLayout();
            this.P3.ResumeLayout(false);
            this.P3.PerformLayout();
            this.pnlTemperature.ResumeLayout(false);
            this.pnlTemperature.PerformLayout();
            this.pnlLux.ResumeLayout(false);
            this.pnlLux.PerformLayout();
            this.pnlPIR.ResumeLayout(false);
            this.pnlPIR.PerformLayout();
            this.pnlUL.ResumeLayout(false);
            this.pnlUL.PerformLayout();
            this.pnlAir.ResumeLayout(false);
            this.pnlAir.PerformLayout();
            this.pnlHumidity.ResumeLayout(false);
            this.pnlHumidity.PerformLayout();
            this.pnlWave.ResumeLayout(false);
            this.pnlWave.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbBroadcast;
        private CommonUserControl.UserPaintPanel P1;
        private CommonUserControl.UserPaintPanel P2;
        private System.Windows.Forms.Label lbHint;
        private CommonUserControl.UserPaintPanel P3;
        private CommonUserControl.CustomButton btnTest;
        private CommonUserControl.CustomButton btnExit;
        private System.Windows.Forms.Label lbCurrentValue;
        private System.Windows.Forms.Label lbCurrent;
        private CommonUserControl.UserPaintPanel pnlTemperature;
        private CommonUserControl.UserPaintPanel pnlLux;
        private CommonUserControl.UserPaintPanel pnlPIR;
        private CommonUserControl.UserPaintPanel pnlUL;
        private CommonUserControl.UserPaintPanel pnlAir;
        private CommonUserControl.UserPaintPanel pnlHumidity;
        private CommonUserControl.UserCheckBox chbTemperature;
        private CommonUserControl.UserCheckBox chbLux;
        private CommonUserControl.UserCheckBox chbPIR;
        private CommonUserControl.UserCheckBox chbUL;
        private CommonUserControl.UserCheckBox chbAir;
        private CommonUserControl.UserCheckBox chbHumidity;
        private IPAddressControlLib.NumberUpDown numTemp;
        private IPAddressControlLib.NumberUpDown numLux;
        private CommonUserControl.ImageCombo cbPIR;
        private CommonUserControl.ImageCombo cbUL;
        private CommonUserControl.ImageCombo cbAir;
        private IPAddressControlLib.NumberUpDown numHumidity;
        private CommonUserControl.UserPaintPanel pnlWave;
        private CommonUserControl.ImageCombo cbWave;
        private CommonUserControl.UserCheckBox chbWave;
    }
}
