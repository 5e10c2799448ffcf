namespace Buspro_Studio
{
    public partial class MetalPanelFHControl : CommonUserControl.CustomUserControl
    {


        private void InitializeComponentPart2()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.numRange1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numRange1.IntInterval = ((byte)(1));
            this.numRange1.isFloadInput = false;
            this.numRange1.Location = new System.Drawing.Point(114, 75);
            this.numRange1.MaxLength = 3;
            this.numRange1.MaxNum = 30F;
            this.numRange1.MinNum = 0F;
            this.numRange1.Name = "numRange1";
            this.numRange1.ParameterIndex = 0;
            this.numRange1.ReadOnly = false;
            this.numRange1.Size = new System.Drawing.Size(98, 26);
            this.numRange1.TabIndex = 57;
            this.numRange1.Tag = "94:0:114:75:0";
            this.numRange1.Text = "0";
            this.numRange1.Value = 0F;
            this.numRange1.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numRange1_ValueChangedEvent);
            // 
            // chbTime
            // 
            this.chbTime.AutoSize = true;
            this.chbTime.BackColor = System.Drawing.Color.White;
            this.chbTime.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbTime.CheckLineColor = System.Drawing.Color.White;
            this.chbTime.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbTime.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbTime.isUseRadioImage = false;
            this.chbTime.ItemIndex = 0;
            this.chbTime.Location = new System.Drawing.Point(414, 48);
            this.chbTime.Name = "chbTime";
            this.chbTime.Size = new System.Drawing.Size(54, 21);
            this.chbTime.TabIndex = 44;
            this.chbTime.Tag = "0:0:412:48:0";
            this.chbTime.Text = "Auto";
            this.chbTime.UnCheckBackColor = System.Drawing.Color.White;
            this.chbTime.UseVisualStyleBackColor = false;
            this.chbTime.CheckedChanged += new System.EventHandler(this.chbTime_CheckedChanged);
            // 
            // pic3
            // 
            this.pic3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.pic3.Location = new System.Drawing.Point(210, 89);
            this.pic3.Name = "pic3";
            this.pic3.Size = new System.Drawing.Size(10, 1);
            this.pic3.TabIndex = 69;
            this.pic3.TabStop = false;
            this.pic3.Tag = "10:0:209:89:0";
            // 
            // chbDay
            // 
            this.chbDay.AutoSize = true;
            this.chbDay.BackColor = System.Drawing.Color.White;
            this.chbDay.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbDay.CheckLineColor = System.Drawing.Color.White;
            this.chbDay.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbDay.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbDay.isUseRadioImage = false;
            this.chbDay.ItemIndex = 0;
            this.chbDay.Location = new System.Drawing.Point(114, 48);
            this.chbDay.Name = "chbDay";
            this.chbDay.Size = new System.Drawing.Size(49, 21);
            this.chbDay.TabIndex = 41;
            this.chbDay.Tag = "0:0:112:48:0";
            this.chbDay.Text = "Day";
            this.chbDay.UnCheckBackColor = System.Drawing.Color.White;
            this.chbDay.UseVisualStyleBackColor = false;
            this.chbDay.CheckedChanged += new System.EventHandler(this.chbDay_CheckedChanged);
            // 
            // chbAway
            // 
            this.chbAway.AutoSize = true;
            this.chbAway.BackColor = System.Drawing.Color.White;
            this.chbAway.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbAway.CheckLineColor = System.Drawing.Color.White;
            this.chbAway.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbAway.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbAway.isUseRadioImage = false;
            this.chbAway.ItemIndex = 0;
            this.chbAway.Location = new System.Drawing.Point(314, 48);
            this.chbAway.Name = "chbAway";
            this.chbAway.Size = new System.Drawing.Size(57, 21);
            this.chbAway.TabIndex = 43;
            this.chbAway.Tag = "0:0:312:48:0";
            this.chbAway.Text = "Away";
            this.chbAway.UnCheckBackColor = System.Drawing.Color.White;
            this.chbAway.UseVisualStyleBackColor = false;
            this.chbAway.CheckedChanged += new System.EventHandler(this.chbAway_CheckedChanged);
            // 
            // chbNormal
            // 
            this.chbNormal.AutoSize = true;
            this.chbNormal.BackColor = System.Drawing.Color.White;
            this.chbNormal.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbNormal.CheckLineColor = System.Drawing.Color.White;
            this.chbNormal.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbNormal.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbNormal.isUseRadioImage = false;
            this.chbNormal.ItemIndex = 0;
            this.chbNormal.Location = new System.Drawing.Point(12, 48);
            this.chbNormal.Name = "chbNormal";
            this.chbNormal.Size = new System.Drawing.Size(71, 21);
            this.chbNormal.TabIndex = 40;
            this.chbNormal.Tag = "0:0:12:48:0";
            this.chbNormal.Text = "Normal";
            this.chbNormal.UnCheckBackColor = System.Drawing.Color.White;
            this.chbNormal.UseVisualStyleBackColor = false;
            this.chbNormal.CheckedChanged += new System.EventHandler(this.chbNormal_CheckedChanged);
            // 
            // lbTempRange
            // 
            this.lbTempRange.AutoSize = true;
            this.lbTempRange.Location = new System.Drawing.Point(14, 80);
            this.lbTempRange.Name = "lbTempRange";
            this.lbTempRange.Size = new System.Drawing.Size(82, 17);
            this.lbTempRange.TabIndex = 56;
            this.lbTempRange.Tag = "0:0:12:80:0";
            this.lbTempRange.Text = "Temp range:";
            // 
            // chbNight
            // 
            this.chbNight.AutoSize = true;
            this.chbNight.BackColor = System.Drawing.Color.White;
            this.chbNight.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbNight.CheckLineColor = System.Drawing.Color.White;
            this.chbNight.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbNight.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbNight.isUseRadioImage = false;
            this.chbNight.ItemIndex = 0;
            this.chbNight.Location = new System.Drawing.Point(214, 48);
            this.chbNight.Name = "chbNight";
            this.chbNight.Size = new System.Drawing.Size(59, 21);
            this.chbNight.TabIndex = 42;
            this.chbNight.Tag = "0:0:212:48:0";
            this.chbNight.Text = "Night";
            this.chbNight.UnCheckBackColor = System.Drawing.Color.White;
            this.chbNight.UseVisualStyleBackColor = false;
            this.chbNight.CheckedChanged += new System.EventHandler(this.chbNight_CheckedChanged);
            // 
            // numRange2
            // 
            this.numRange2.AllowInternalTab = false;
            this.numRange2.AutoHeight = true;
            this.numRange2.BackColor = System.Drawing.SystemColors.Window;
            this.numRange2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numRange2.IntInterval = ((byte)(1));
            this.numRange2.isFloadInput = false;
            this.numRange2.Location = new System.Drawing.Point(226, 75);
            this.numRange2.MaxLength = 3;
            this.numRange2.MaxNum = 30F;
            this.numRange2.MinNum = 0F;
            this.numRange2.Name = "numRange2";
            this.numRange2.ParameterIndex = 0;
            this.numRange2.ReadOnly = false;
            this.numRange2.Size = new System.Drawing.Size(98, 26);
            this.numRange2.TabIndex = 61;
            this.numRange2.Tag = "94:0:220:75:0";
            this.numRange2.Text = "0";
            this.numRange2.Value = 0F;
            this.numRange2.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numRange2_ValueChangedEvent);
            // 
            // P6
            // 
            this.P6.Controls.Add(this.P7);
            this.P6.Controls.Add(this.P3);
            this.P6.Dock = System.Windows.Forms.DockStyle.Top;
            this.P6.Location = new System.Drawing.Point(0, 0);
            this.P6.Name = "P6";
            this.P6.Size = new System.Drawing.Size(676, 288);
            this.P6.TabIndex = 101;
            this.P6.Tag = "0:288:0:0:0";
            // 
            // P7
            // 
            this.P7.Controls.Add(this.lbTemperatureAccracy);
            this.P7.Controls.Add(this.rbTemp1);
            this.P7.Controls.Add(this.lbTemperatureAccracyText);
            this.P7.Controls.Add(this.rbTemp05);
            this.P7.Controls.Add(this.ckbIconHideUpDown);
            this.P7.Controls.Add(this.ckbIconHidePower);
            this.P7.Controls.Add(this.lbIconHide);
            this.P7.Controls.Add(this.pnlRange);
            this.P7.Controls.Add(this.ckbIconHideMode);
            this.P7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P7.Location = new System.Drawing.Point(330, 0);
            this.P7.Name = "P7";
            this.P7.Size = new System.Drawing.Size(346, 288);
            this.P7.TabIndex = 101;
            this.P7.Tag = "0:78:0:0:0";
            // 
            // lbTemperatureAccracy
            // 
            this.lbTemperatureAccracy.AutoSize = true;
            this.lbTemperatureAccracy.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbTemperatureAccracy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbTemperatureAccracy.Location = new System.Drawing.Point(13, 246);
            this.lbTemperatureAccracy.Name = "lbTemperatureAccracy";
            this.lbTemperatureAccracy.Size = new System.Drawing.Size(143, 17);
            this.lbTemperatureAccracy.TabIndex = 144;
            this.lbTemperatureAccracy.Tag = "";
            this.lbTemperatureAccracy.Text = "Temperature accuracy";
            this.lbTemperatureAccracy.Visible = false;
            // 
            // rbTemp1
            // 
            this.rbTemp1.AutoSize = true;
            this.rbTemp1.Location = new System.Drawing.Point(97, 264);
            this.rbTemp1.Name = "rbTemp1";
            this.rbTemp1.Size = new System.Drawing.Size(49, 21);
            this.rbTemp1.TabIndex = 146;
            this.rbTemp1.TabStop = true;
            this.rbTemp1.Tag = "";
            this.rbTemp1.Text = "1 ℃";
            this.rbTemp1.UseVisualStyleBackColor = true;
            this.rbTemp1.Visible = false;
            this.rbTemp1.CheckedChanged += new System.EventHandler(this.rbTemp1_CheckedChanged);
            // 
            // lbTemperatureAccracyText
            // 
            this.lbTemperatureAccracyText.AutoSize = true;
            this.lbTemperatureAccracyText.Location = new System.Drawing.Point(16, 266);
            this.lbTemperatureAccracyText.Name = "lbTemperatureAccracyText";
            this.lbTemperatureAccracyText.Size = new System.Drawing.Size(62, 17);
            this.lbTemperatureAccracyText.TabIndex = 145;
            this.lbTemperatureAccracyText.Tag = "";
            this.lbTemperatureAccracyText.Text = "Accuracy:";
            this.lbTemperatureAccracyText.Visible = false;
            // 
            // rbTemp05
            // 
            this.rbTemp05.AutoSize = true;
            this.rbTemp05.Location = new System.Drawing.Point(168, 264);
            this.rbTemp05.Name = "rbTemp05";
            this.rbTemp05.Size = new System.Drawing.Size(59, 21);
            this.rbTemp05.TabIndex = 147;
            this.rbTemp05.TabStop = true;
            this.rbTemp05.Tag = "";
            this.rbTemp05.Text = "0.5 ℃";
            this.rbTemp05.UseVisualStyleBackColor = true;
            this.rbTemp05.Visible = false;
            this.rbTemp05.CheckedChanged += new System.EventHandler(this.rbTemp1_CheckedChanged);
            // 
            // ckbIconHideUpDown
            // 
            this.ckbIconHideUpDown.AutoSize = true;
            this.ckbIconHideUpDown.BackColor = System.Drawing.Color.White;
            this.ckbIconHideUpDown.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.ckbIconHideUpDown.CheckLineColor = System.Drawing.Color.White;
            this.ckbIconHideUpDown.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ckbIconHideUpDown.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ckbIconHideUpDown.isUseRadioImage = false;
            this.ckbIconHideUpDown.ItemIndex = 0;
            this.ckbIconHideUpDown.Location = new System.Drawing.Point(81, 264);
            this.ckbIconHideUpDown.Name = "ckbIconHideUpDown";
            this.ckbIconHideUpDown.Size = new System.Drawing.Size(137, 21);
            this.ckbIconHideUpDown.TabIndex = 97;
            this.ckbIconHideUpDown.Tag = "1";
            this.ckbIconHideUpDown.Text = "Set temp. step(+ -)";
            this.ckbIconHideUpDown.UnCheckBackColor = System.Drawing.Color.White;
            this.ckbIconHideUpDown.UseVisualStyleBackColor = false;
            this.ckbIconHideUpDown.Visible = false;
            this.ckbIconHideUpDown.CheckedChanged += new System.EventHandler(this.ckbIconHideUpDown_CheckedChanged);
            // 
            // ckbIconHidePower
            // 
            this.ckbIconHidePower.AutoSize = true;
            this.ckbIconHidePower.BackColor = System.Drawing.Color.White;
            this.ckbIconHidePower.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.ckbIconHidePower.CheckLineColor = System.Drawing.Color.White;
            this.ckbIconHidePower.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ckbIconHidePower.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ckbIconHidePower.isUseRadioImage = false;
            this.ckbIconHidePower.ItemIndex = 0;
            this.ckbIconHidePower.Location = new System.Drawing.Point(15, 264);
            this.ckbIconHidePower.Name = "ckbIconHidePower";
            this.ckbIconHidePower.Size = new System.Drawing.Size(63, 21);
            this.ckbIconHidePower.TabIndex = 96;
            this.ckbIconHidePower.Tag = "1";
            this.ckbIconHidePower.Text = "Power";
            this.ckbIconHidePower.UnCheckBackColor = System.Drawing.Color.White;
            this.ckbIconHidePower.UseVisualStyleBackColor = false;
            this.ckbIconHidePower.Visible = false;
            this.ckbIconHidePower.CheckedChanged += new System.EventHandler(this.ckbIconHidePower_CheckedChanged);
            // 
            // lbIconHide
            // 
            this.lbIconHide.AutoSize = true;
            this.lbIconHide.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbIconHide.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbIconHide.Location = new System.Drawing.Point(12, 245);
            this.lbIconHide.Name = "lbIconHide";
            this.lbIconHide.Size = new System.Drawing.Size(65, 17);
            this.lbIconHide.TabIndex = 95;
            this.lbIconHide.Tag = "1";
            this.lbIconHide.Text = "Icon hide";
            this.lbIconHide.Visible = false;
            // 
            // ckbIconHideMode
            // 
            this.ckbIconHideMode.AutoSize = true;
            this.ckbIconHideMode.BackColor = System.Drawing.Color.White;
            this.ckbIconHideMode.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.ckbIconHideMode.CheckLineColor = System.Drawing.Color.White;
            this.ckbIconHideMode.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ckbIconHideMode.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ckbIconHideMode.isUseRadioImage = false;
            this.ckbIconHideMode.ItemIndex = 0;
            this.ckbIconHideMode.Location = new System.Drawing.Point(224, 264);
            this.ckbIconHideMode.Name = "ckbIconHideMode";
            this.ckbIconHideMode.Size = new System.Drawing.Size(62, 21);
            this.ckbIconHideMode.TabIndex = 98;
            this.ckbIconHideMode.Tag = "1";
            this.ckbIconHideMode.Text = "Mode";
            this.ckbIconHideMode.UnCheckBackColor = System.Drawing.Color.White;
            this.ckbIconHideMode.UseVisualStyleBackColor = false;
            this.ckbIconHideMode.Visible = false;
            this.ckbIconHideMode.CheckedChanged += new System.EventHandler(this.ckbIconHideMode_CheckedChanged);
            // 
            // P3
            // 
            this.P3.Controls.Add(this.pnlSource);
            this.P3.Controls.Add(this.pnlIndoor);
            this.P3.Dock = System.Windows.Forms.DockStyle.Left;
            this.P3.Location = new System.Drawing.Point(0, 0);
            this.P3.Name = "P3";
            this.P3.Size = new System.Drawing.Size(330, 288);
            this.P3.TabIndex = 100;
            this.P3.Tag = "330:0:0:0:0";
            // 
            // pnlSource
            // 
            this.pnlSource.Controls.Add(this.lbOutdoorSource);
            this.pnlSource.Controls.Add(this.lbSource2);
            this.pnlSource.Controls.Add(this.pnlSource2);
            this.pnlSource.Controls.Add(this.pnlSource3);
            this.pnlSource.Controls.Add(this.rbSource3);
            this.pnlSource.Controls.Add(this.lbTemperatureSourceType);
            this.pnlSource.Controls.Add(this.rbSource2);
            this.pnlSource.Controls.Add(this.lbSource1);
            this.pnlSource.Controls.Add(this.pnlSource1);
            this.pnlSource.Controls.Add(this.lbSource3);
            this.pnlSource.Controls.Add(this.rbSource1);
            this.pnlSource.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSource.Location = new System.Drawing.Point(0, 78);
            this.pnlSource.Name = "pnlSource";
            this.pnlSource.Size = new System.Drawing.Size(330, 195);
            this.pnlSource.TabIndex = 99;
            this.pnlSource.Tag = "0:195:0:0:0";
            // 
            // lbSource2
            // 
            this.lbSource2.AutoSize = true;
            this.lbSource2.Location = new System.Drawing.Point(168, 135);
            this.lbSource2.Name = "lbSource2";
            this.lbSource2.Size = new System.Drawing.Size(66, 17);
            this.lbSource2.TabIndex = 97;
            this.lbSource2.Tag = "0:0:170:135:0";
            this.lbSource2.Text = "Device ID:";
            // 
            // lbTemperatureSourceType
            // 
            this.lbTemperatureSourceType.AutoSize = true;
            this.lbTemperatureSourceType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbTemperatureSourceType.Location = new System.Drawing.Point(13, 47);
            this.lbTemperatureSourceType.Name = "lbTemperatureSourceType";
            this.lbTemperatureSourceType.Size = new System.Drawing.Size(76, 17);
            this.lbTemperatureSourceType.TabIndex = 95;
            this.lbTemperatureSourceType.Tag = "0:0:12:47:0";
            this.lbTemperatureSourceType.Text = "Temp. type:";
            // 
            // pnlIndoor
            // 
            this.pnlIndoor.Controls.Add(this.rbOutdoor1);
            this.pnlIndoor.Controls.Add(this.rbOutdoor2);
            this.pnlIndoor.Controls.Add(this.lbOutdoor2);
            this.pnlIndoor.Controls.Add(this.lbOutdoor);
            this.pnlIndoor.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIndoor.Location = new System.Drawing.Point(0, 0);
            this.pnlIndoor.Name = "pnlIndoor";
            this.pnlIndoor.Size = new System.Drawing.Size(330, 78);
            this.pnlIndoor.TabIndex = 96;
            this.pnlIndoor.Tag = "0:78:0:0:0";
            // 
            // P4
            // 
            this.P4.BackColor = System.Drawing.Color.Transparent;
            this.P4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.P4.BorderVisiable = false;
            this.P4.Controls.Add(this.sbHeatTemp4WithSplit);
            this.P4.Controls.Add(this.sbHeatTemp3WithSplit);
            this.P4.Controls.Add(this.sbHeatTemp2WithSplit);
            this.P4.Controls.Add(this.sbHeatTemp1WithSplit);
            this.P4.Controls.Add(this.btnRefreshFH);
            this.P4.Controls.Add(this.lbFHTestingCurrentStatus);
            this.P4.Controls.Add(this.lbFHTestingCurrent);
            this.P4.Controls.Add(this.rbSwitch2);
            this.P4.Controls.Add(this.rbSwitch1);
            this.P4.Controls.Add(this.lbSwitch);
            this.P4.Controls.Add(this.btnTestFH);
            this.P4.Controls.Add(this.lbNight);
            this.P4.Controls.Add(this.sbHeatTemp4);
            this.P4.Controls.Add(this.sbHeatTemp3);
            this.P4.Controls.Add(this.sbHeatTemp2);
            this.P4.Controls.Add(this.cbMode);
            this.P4.Controls.Add(this.sbHeatTemp1);
            this.P4.Controls.Add(this.lbAway);
            this.P4.Controls.Add(this.lbDay);
            this.P4.Controls.Add(this.lbNormal);
            this.P4.Controls.Add(this.lbFanSpeed);
            this.P4.Controls.Add(this.lbStatus);
            this.P4.Image = null;
            this.P4.Location = new System.Drawing.Point(615, 448);
            this.P4.Name = "P4";
            this.P4.PathColor = System.Drawing.Color.White;
            this.P4.Size = new System.Drawing.Size(664, 290);
            this.P4.TabIndex = 3;
            this.P4.Tag = "592:290:610:448:0";
            this.P4.LocationChanged += new System.EventHandler(this.P4_LocationChanged);
            this.P4.Paint += new System.Windows.Forms.PaintEventHandler(this.P4_Paint);
            // 
            // sbHeatTemp4WithSplit
            // 
            this.sbHeatTemp4WithSplit.AllowInternalTab = false;
            this.sbHeatTemp4WithSplit.AutoHeight = true;
            this.sbHeatTemp4WithSplit.BackColor = System.Drawing.SystemColors.Window;
            this.sbHeatTemp4WithSplit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.sbHeatTemp4WithSplit.IntInterval = ((byte)(1));
            this.sbHeatTemp4WithSplit.isFloadInput = true;
            this.sbHeatTemp4WithSplit.isLimitFloatInput = true;
            this.sbHeatTemp4WithSplit.Location = new System.Drawing.Point(373, 222);
            this.sbHeatTemp4WithSplit.MaxLength = 4;
            this.sbHeatTemp4WithSplit.MaxNum = 30F;
            this.sbHeatTemp4WithSplit.MinNum = 0F;
            this.sbHeatTemp4WithSplit.Name = "sbHeatTemp4WithSplit";
            this.sbHeatTemp4WithSplit.ParameterIndex = 0;
            this.sbHeatTemp4WithSplit.ReadOnly = false;
            this.sbHeatTemp4WithSplit.Size = new System.Drawing.Size(98, 26);
            this.sbHeatTemp4WithSplit.TabIndex = 51;
            this.sbHeatTemp4WithSplit.Tag = "94:0:396:118:0";
            this.sbHeatTemp4WithSplit.Text = "0.0";
            this.sbHeatTemp4WithSplit.Value = 0F;
            this.sbHeatTemp4WithSplit.Visible = false;
            // 
            // sbHeatTemp3WithSplit
            // 
            this.sbHeatTemp3WithSplit.AllowInternalTab = false;
            this.sbHeatTemp3WithSplit.AutoHeight = true;
            this.sbHeatTemp3WithSplit.BackColor = System.Drawing.SystemColors.Window;
            this.sbHeatTemp3WithSplit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.sbHeatTemp3WithSplit.IntInterval = ((byte)(1));
            this.sbHeatTemp3WithSplit.isFloadInput = true;
            this.sbHeatTemp3WithSplit.isLimitFloatInput = true;
            this.sbHeatTemp3WithSplit.Location = new System.Drawing.Point(266, 222);
            this.sbHeatTemp3WithSplit.MaxLength = 4;
            this.sbHeatTemp3WithSplit.MaxNum = 30F;
            this.sbHeatTemp3WithSplit.MinNum = 0F;
            this.sbHeatTemp3WithSplit.Name = "sbHeatTemp3WithSplit";
            this.sbHeatTemp3WithSplit.ParameterIndex = 0;
            this.sbHeatTemp3WithSplit.ReadOnly = false;
            this.sbHeatTemp3WithSplit.Size = new System.Drawing.Size(98, 26);
            this.sbHeatTemp3WithSplit.TabIndex = 50;
            this.sbHeatTemp3WithSplit.Tag = "94:0:123:118:0";
            this.sbHeatTemp3WithSplit.Text = "0.0";
            this.sbHeatTemp3WithSplit.Value = 0F;
            this.sbHeatTemp3WithSplit.Visible = false;
            // 
            // sbHeatTemp2WithSplit
            // 
            this.sbHeatTemp2WithSplit.AllowInternalTab = false;
            this.sbHeatTemp2WithSplit.AutoHeight = true;
            this.sbHeatTemp2WithSplit.BackColor = System.Drawing.SystemColors.Window;
            this.sbHeatTemp2WithSplit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.sbHeatTemp2WithSplit.IntInterval = ((byte)(1));
            this.sbHeatTemp2WithSplit.isFloadInput = true;
            this.sbHeatTemp2WithSplit.isLimitFloatInput = true;
            this.sbHeatTemp2WithSplit.Location = new System.Drawing.Point(161, 222);
            this.sbHeatTemp2WithSplit.MaxLength = 4;
            this.sbHeatTemp2WithSplit.MaxNum = 30F;
            this.sbHeatTemp2WithSplit.MinNum = 0F;
            this.sbHeatTemp2WithSplit.Name = "sbHeatTemp2WithSplit";
            this.sbHeatTemp2WithSplit.ParameterIndex = 0;
            this.sbHeatTemp2WithSplit.ReadOnly = false;
            this.sbHeatTemp2WithSplit.Size = new System.Drawing.Size(98, 26);
            this.sbHeatTemp2WithSplit.TabIndex = 49;
            this.sbHeatTemp2WithSplit.Tag = "94:0:396:80:0";
            this.sbHeatTemp2WithSplit.Text = "0.0";
            this.sbHeatTemp2WithSplit.Value = 0F;
            this.sbHeatTemp2WithSplit.Visible = false;
            // 
            // sbHeatTemp1WithSplit
            // 
            this.sbHeatTemp1WithSplit.AllowInternalTab = false;
            this.sbHeatTemp1WithSplit.AutoHeight = true;
            this.sbHeatTemp1WithSplit.BackColor = System.Drawing.SystemColors.Window;
            this.sbHeatTemp1WithSplit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.sbHeatTemp1WithSplit.IntInterval = ((byte)(1));
            this.sbHeatTemp1WithSplit.isFloadInput = true;
            this.sbHeatTemp1WithSplit.isLimitFloatInput = true;
            this.sbHeatTemp1WithSplit.Location = new System.Drawing.Point(49, 222);
            this.sbHeatTemp1WithSplit.MaxLength = 4;
            this.sbHeatTemp1WithSplit.MaxNum = 30F;
            this.sbHeatTemp1WithSplit.MinNum = 0F;
            this.sbHeatTemp1WithSplit.Name = "sbHeatTemp1WithSplit";
            this.sbHeatTemp1WithSplit.ParameterIndex = 0;
            this.sbHeatTemp1WithSplit.ReadOnly = false;
            this.sbHeatTemp1WithSplit.Size = new System.Drawing.Size(98, 26);
            this.sbHeatTemp1WithSplit.TabIndex = 48;
            this.sbHeatTemp1WithSplit.Tag = "94:0:123:80:0";
            this.sbHeatTemp1WithSplit.Text = "0.0";
            this.sbHeatTemp1WithSplit.Value = 0F;
            this.sbHeatTemp1WithSplit.Visible = false;
            // 
            // btnRefreshFH
            // 
            this.btnRefreshFH.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnRefreshFH.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefreshFH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefreshFH.ImageAndTextDistance = 0;
            this.btnRefreshFH.IRDeviceKeyID = 0;
            this.btnRefreshFH.isDrawImageWhenMouseDown = true;
            this.btnRefreshFH.isShowMouseEnterColor = true;
            this.btnRefreshFH.Location = new System.Drawing.Point(418, 50);
            this.btnRefreshFH.Name = "btnRefreshFH";
            this.btnRefreshFH.PathColor = System.Drawing.Color.White;
            this.btnRefreshFH.Size = new System.Drawing.Size(72, 24);
            this.btnRefreshFH.TabIndex = 47;
            this.btnRefreshFH.Tag = "72:24:330:46:0";
            this.btnRefreshFH.Text = "Refresh";
            this.btnRefreshFH.Visible = false;
            this.btnRefreshFH.Click += new System.EventHandler(this.btnRefreshFH_Click);
            // 
            // lbFHTestingCurrentStatus
            // 
            this.lbFHTestingCurrentStatus.AutoSize = true;
            this.lbFHTestingCurrentStatus.Location = new System.Drawing.Point(113, 50);
            this.lbFHTestingCurrentStatus.Name = "lbFHTestingCurrentStatus";
            this.lbFHTestingCurrentStatus.Size = new System.Drawing.Size(52, 17);
            this.lbFHTestingCurrentStatus.TabIndex = 46;
            this.lbFHTestingCurrentStatus.Tag = "0:0:0:48:0";
            this.lbFHTestingCurrentStatus.Text = "           ";
            this.lbFHTestingCurrentStatus.Visible = false;
            // 
            // lbFHTestingCurrent
            // 
            this.lbFHTestingCurrent.AutoSize = true;
            this.lbFHTestingCurrent.Location = new System.Drawing.Point(19, 50);
            this.lbFHTestingCurrent.Name = "lbFHTestingCurrent";
            this.lbFHTestingCurrent.Size = new System.Drawing.Size(92, 17);
            this.lbFHTestingCurrent.TabIndex = 45;
            this.lbFHTestingCurrent.Tag = "0:0:12:48:0";
            this.lbFHTestingCurrent.Text = "Current status:";
            this.lbFHTestingCurrent.Visible = false;
            // 
            // rbSwitch2
            // 
            this.rbSwitch2.AutoSize = true;
            this.rbSwitch2.Location = new System.Drawing.Point(316, 13);
            this.rbSwitch2.Name = "rbSwitch2";
            this.rbSwitch2.Size = new System.Drawing.Size(48, 21);
            this.rbSwitch2.TabIndex = 44;
            this.rbSwitch2.Tag = "0:0:150:46:0";
            this.rbSwitch2.Text = "OFF";
            this.rbSwitch2.UseVisualStyleBackColor = true;
            this.rbSwitch2.Visible = false;
            this.rbSwitch2.CheckedChanged += new System.EventHandler(this.rbSwitch1_CheckedChanged);
            // 
            // rbSwitch1
            // 
            this.rbSwitch1.AutoSize = true;
            this.rbSwitch1.Checked = true;
            this.rbSwitch1.Location = new System.Drawing.Point(246, 13);
            this.rbSwitch1.Name = "rbSwitch1";
            this.rbSwitch1.Size = new System.Drawing.Size(46, 21);
            this.rbSwitch1.TabIndex = 43;
            this.rbSwitch1.TabStop = true;
            this.rbSwitch1.Tag = "0:0:80:46:0";
            this.rbSwitch1.Text = "ON";
            this.rbSwitch1.UseVisualStyleBackColor = true;
            this.rbSwitch1.Visible = false;
            this.rbSwitch1.CheckedChanged += new System.EventHandler(this.rbSwitch1_CheckedChanged);
            // 
            // lbSwitch
            // 
            this.lbSwitch.AutoSize = true;
            this.lbSwitch.Location = new System.Drawing.Point(178, 15);
            this.lbSwitch.Name = "lbSwitch";
            this.lbSwitch.Size = new System.Drawing.Size(51, 17);
            this.lbSwitch.TabIndex = 42;
            this.lbSwitch.Tag = "0:0:12:48:0";
            this.lbSwitch.Text = "On/Off:";
            this.lbSwitch.Visible = false;
            // 
            // btnTestFH
            // 
            this.btnTestFH.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnTestFH.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnTestFH.BorderVisiable = false;
            this.btnTestFH.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTestFH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTestFH.ForeColor = System.Drawing.Color.White;
            this.btnTestFH.ImageAndTextDistance = 5;
            this.btnTestFH.IRDeviceKeyID = 0;
            this.btnTestFH.isDrawImageWhenMouseDown = true;
            this.btnTestFH.isShowMouseEnterColor = true;
            this.btnTestFH.Location = new System.Drawing.Point(407, 8);
            this.btnTestFH.Name = "btnTestFH";
            this.btnTestFH.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnTestFH.Size = new System.Drawing.Size(72, 24);
            this.btnTestFH.TabIndex = 30;
            this.btnTestFH.Tag = "72:24:396:12:0";
            this.btnTestFH.Text = "Confirm";
            this.btnTestFH.Visible = false;
            this.btnTestFH.Click += new System.EventHandler(this.btnTestFH_Click);
            // 
            // lbNight
            // 
            this.lbNight.AutoSize = true;
            this.lbNight.Location = new System.Drawing.Point(16, 168);
            this.lbNight.Name = "lbNight";
            this.lbNight.Size = new System.Drawing.Size(63, 17);
            this.lbNight.TabIndex = 10;
            this.lbNight.Tag = "0:0:12:124:0";
            this.lbNight.Text = "Night(℃):";
            // 
            // sbHeatTemp4
            // 
            this.sbHeatTemp4.AllowInternalTab = false;
            this.sbHeatTemp4.AutoHeight = true;
            this.sbHeatTemp4.BackColor = System.Drawing.SystemColors.Window;
            this.sbHeatTemp4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.sbHeatTemp4.IntInterval = ((byte)(1));
            this.sbHeatTemp4.isFloadInput = false;
            this.sbHeatTemp4.Location = new System.Drawing.Point(400, 162);
            this.sbHeatTemp4.MaxLength = 3;
            this.sbHeatTemp4.MaxNum = 30F;
            this.sbHeatTemp4.MinNum = 0F;
            this.sbHeatTemp4.Name = "sbHeatTemp4";
            this.sbHeatTemp4.ParameterIndex = 0;
            this.sbHeatTemp4.ReadOnly = false;
            this.sbHeatTemp4.Size = new System.Drawing.Size(98, 26);
            this.sbHeatTemp4.TabIndex = 29;
            this.sbHeatTemp4.Tag = "94:0:396:118:0";
            this.sbHeatTemp4.Text = "0";
            this.sbHeatTemp4.Value = 0F;
            this.sbHeatTemp4.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numDry_ValueChangedEvent);
            // 
            // sbHeatTemp3
            // 
            this.sbHeatTemp3.AllowInternalTab = false;
            this.sbHeatTemp3.AutoHeight = true;
            this.sbHeatTemp3.BackColor = System.Drawing.SystemColors.Window;
            this.sbHeatTemp3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.sbHeatTemp3.IntInterval = ((byte)(1));
            this.sbHeatTemp3.isFloadInput = false;
            this.sbHeatTemp3.Location = new System.Drawing.Point(127, 162);
            this.sbHeatTemp3.MaxLength = 3;
            this.sbHeatTemp3.MaxNum = 30F;
            this.sbHeatTemp3.MinNum = 0F;
            this.sbHeatTemp3.Name = "sbHeatTemp3";
            this.sbHeatTemp3.ParameterIndex = 0;
            this.sbHeatTemp3.ReadOnly = false;
            this.sbHeatTemp3.Size = new System.Drawing.Size(98, 26);
            this.sbHeatTemp3.TabIndex = 27;
            this.sbHeatTemp3.Tag = "94:0:123:118:0";
            this.sbHeatTemp3.Text = "0";
            this.sbHeatTemp3.Value = 0F;
            this.sbHeatTemp3.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numHeat_ValueChangedEvent);
            // 
            // sbHeatTemp2
            // 
            this.sbHeatTemp2.AllowInternalTab = false;
            this.sbHeatTemp2.AutoHeight = true;
            this.sbHeatTemp2.BackColor = System.Drawing.SystemColors.Window;
            this.sbHeatTemp2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.sbHeatTemp2.IntInterval = ((byte)(1));
            this.sbHeatTemp2.isFloadInput = false;
            this.sbHeatTemp2.Location = new System.Drawing.Point(400, 124);
            this.sbHeatTemp2.MaxLength = 3;
            this.sbHeatTemp2.MaxNum = 30F;
            this.sbHeatTemp2.MinNum = 0F;
            this.sbHeatTemp2.Name = "sbHeatTemp2";
            this.sbHeatTemp2.ParameterIndex = 0;
            this.sbHeatTemp2.ReadOnly = false;
            this.sbHeatTemp2.Size = new System.Drawing.Size(98, 26);
            this.sbHeatTemp2.TabIndex = 26;
            this.sbHeatTemp2.Tag = "94:0:396:80:0";
            this.sbHeatTemp2.Text = "0";
            this.sbHeatTemp2.Value = 0F;
            this.sbHeatTemp2.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numCool_ValueChangedEvent);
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
            this.cbMode.Location = new System.Drawing.Point(85, 89);
            this.cbMode.Name = "cbMode";
            this.cbMode.PathColor = System.Drawing.Color.White;
            this.cbMode.Size = new System.Drawing.Size(110, 26);
            this.cbMode.TabIndex = 25;
            this.cbMode.Tag = "110:24:78:45:0";
            this.cbMode.SelectedIndexChanged += new System.EventHandler(this.cbMode_SelectedIndexChanged);
            // 
            // sbHeatTemp1
            // 
            this.sbHeatTemp1.AllowInternalTab = false;
            this.sbHeatTemp1.AutoHeight = true;
            this.sbHeatTemp1.BackColor = System.Drawing.SystemColors.Window;
            this.sbHeatTemp1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.sbHeatTemp1.IntInterval = ((byte)(1));
            this.sbHeatTemp1.isFloadInput = false;
            this.sbHeatTemp1.Location = new System.Drawing.Point(127, 124);
            this.sbHeatTemp1.MaxLength = 3;
            this.sbHeatTemp1.MaxNum = 30F;
            this.sbHeatTemp1.MinNum = 0F;
            this.sbHeatTemp1.Name = "sbHeatTemp1";
            this.sbHeatTemp1.ParameterIndex = 0;
            this.sbHeatTemp1.ReadOnly = false;
            this.sbHeatTemp1.Size = new System.Drawing.Size(98, 26);
            this.sbHeatTemp1.TabIndex = 24;
            this.sbHeatTemp1.Tag = "94:0:123:80:0";
            this.sbHeatTemp1.Text = "0";
            this.sbHeatTemp1.Value = 0F;
            this.sbHeatTemp1.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numAuto_ValueChangedEvent);
            this.sbHeatTemp1.Paint += new System.Windows.Forms.PaintEventHandler(this.sbHeatTemp1_Paint);
            // 
            // lbAway
            // 
            this.lbAway.AutoSize = true;
            this.lbAway.Location = new System.Drawing.Point(312, 168);
            this.lbAway.Name = "lbAway";
            this.lbAway.Size = new System.Drawing.Size(61, 17);
            this.lbAway.TabIndex = 12;
            this.lbAway.Tag = "0:0:308:124:0";
            this.lbAway.Text = "Away(℃):";
            // 
            // lbDay
            // 
            this.lbDay.AutoSize = true;
            this.lbDay.Location = new System.Drawing.Point(312, 130);
            this.lbDay.Name = "lbDay";
            this.lbDay.Size = new System.Drawing.Size(53, 17);
            this.lbDay.TabIndex = 9;
            this.lbDay.Tag = "0:0:308:86:0";
            this.lbDay.Text = "Day(℃):";
            // 
            // lbNormal
            // 
            this.lbNormal.AutoSize = true;
            this.lbNormal.Location = new System.Drawing.Point(17, 130);
            this.lbNormal.Name = "lbNormal";
            this.lbNormal.Size = new System.Drawing.Size(75, 17);
            this.lbNormal.TabIndex = 8;
            this.lbNormal.Tag = "0:0:12:86:0";
            this.lbNormal.Text = "Normal(℃):";
            // 
            // lbFanSpeed
            // 
            this.lbFanSpeed.AutoSize = true;
            this.lbFanSpeed.Location = new System.Drawing.Point(19, 92);
            this.lbFanSpeed.Name = "lbFanSpeed";
            this.lbFanSpeed.Size = new System.Drawing.Size(46, 17);
            this.lbFanSpeed.TabIndex = 7;
            this.lbFanSpeed.Tag = "0:0:12:48:0";
            this.lbFanSpeed.Text = "Mode:";
            // 
            // lbStatus
            // 
            this.lbStatus.AutoSize = true;
            this.lbStatus.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbStatus.Location = new System.Drawing.Point(12, 12);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(138, 17);
            this.lbStatus.TabIndex = 1;
            this.lbStatus.Tag = "0:0:12:12:0";
            this.lbStatus.Text = "Floor heating testing";
            // 
            // P2
            // 
            this.P2.BackColor = System.Drawing.Color.Transparent;
            this.P2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.P2.BorderVisiable = false;
            this.P2.Controls.Add(this.pnl4);
            this.P2.Controls.Add(this.pnl1);
            this.P2.Image = null;
            this.P2.Location = new System.Drawing.Point(12, 12);
            this.P2.Name = "P2";
            this.P2.PathColor = System.Drawing.Color.White;
            this.P2.Size = new System.Drawing.Size(592, 424);
            this.P2.TabIndex = 1;
            this.P2.Tag = "592:424:12:12:0";
            // 
            // pnl4
            // 
            this.pnl4.BackColor = System.Drawing.Color.Transparent;
            this.pnl4.Controls.Add(this.pnl3);
            this.pnl4.Controls.Add(this.pnl2);
            this.pnl4.Controls.Add(this.dgvFH);
            this.pnl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl4.Location = new System.Drawing.Point(0, 34);
            this.pnl4.Name = "pnl4";
            this.pnl4.Size = new System.Drawing.Size(592, 390);
            this.pnl4.TabIndex = 94;
            this.pnl4.Tag = "0:0:0:0:0";
            // 
            // pnl3
            // 
            this.pnl3.BackColor = System.Drawing.Color.Transparent;
            this.pnl3.Controls.Add(this.lbWorkMode);
            this.pnl3.Controls.Add(this.rbWorkHeating);
            this.pnl3.Controls.Add(this.rbWorkCooling);
            this.pnl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl3.Location = new System.Drawing.Point(0, 30);
            this.pnl3.Name = "pnl3";
            this.pnl3.Size = new System.Drawing.Size(592, 29);
            this.pnl3.TabIndex = 97;
            this.pnl3.Tag = "0:32:0:0:0";
            this.pnl3.Visible = false;
            // 
            // lbWorkMode
            // 
            this.lbWorkMode.AutoSize = true;
            this.lbWorkMode.Location = new System.Drawing.Point(12, 4);
            this.lbWorkMode.Name = "lbWorkMode";
            this.lbWorkMode.Size = new System.Drawing.Size(99, 17);
            this.lbWorkMode.TabIndex = 45;
            this.lbWorkMode.Tag = "0:0:12:4:0";
            this.lbWorkMode.Text = "Working mode:";
            // 
            // rbWorkHeating
            // 
            this.rbWorkHeating.AutoSize = true;
            this.rbWorkHeating.Location = new System.Drawing.Point(147, 4);
            this.rbWorkHeating.Name = "rbWorkHeating";
            this.rbWorkHeating.Size = new System.Drawing.Size(103, 21);
            this.rbWorkHeating.TabIndex = 46;
            this.rbWorkHeating.TabStop = true;
            this.rbWorkHeating.Tag = "0:0:147:2:0";
            this.rbWorkHeating.Text = "Floor heating";
            this.rbWorkHeating.UseVisualStyleBackColor = true;
            this.rbWorkHeating.CheckedChanged += new System.EventHandler(this.rbWorkHeating_CheckedChanged);
            // 
            // rbWorkCooling
            // 
            this.rbWorkCooling.AutoSize = true;
            this.rbWorkCooling.Location = new System.Drawing.Point(264, 2);
            this.rbWorkCooling.Name = "rbWorkCooling";
            this.rbWorkCooling.Size = new System.Drawing.Size(103, 21);
            this.rbWorkCooling.TabIndex = 47;
            this.rbWorkCooling.TabStop = true;
            this.rbWorkCooling.Tag = "0:0:258:2:0";
            this.rbWorkCooling.Text = "Floor cooling";
            this.rbWorkCooling.UseVisualStyleBackColor = true;
            this.rbWorkCooling.CheckedChanged += new System.EventHandler(this.rbWorkHeating_CheckedChanged);
            // 
            // pnl2
            // 
            this.pnl2.BackColor = System.Drawing.Color.Transparent;
            this.pnl2.Controls.Add(this.lbOperationMode);
            this.pnl2.Controls.Add(this.rbOnlyControl);
            this.pnl2.Controls.Add(this.rbControlAndOperation);
            this.pnl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl2.Location = new System.Drawing.Point(0, 0);
            this.pnl2.Name = "pnl2";
            this.pnl2.Size = new System.Drawing.Size(592, 30);
            this.pnl2.TabIndex = 96;
            this.pnl2.Tag = "0:32:0:0:0";
            this.pnl2.Visible = false;
            // 
            // lbOperationMode
            // 
            this.lbOperationMode.AutoSize = true;
            this.lbOperationMode.Location = new System.Drawing.Point(12, 8);
            this.lbOperationMode.Name = "lbOperationMode";
            this.lbOperationMode.Size = new System.Drawing.Size(108, 17);
            this.lbOperationMode.TabIndex = 45;
            this.lbOperationMode.Tag = "0:0:12:8:0";
            this.lbOperationMode.Text = "Operation mode:";
            // 
            // rbOnlyControl
            // 
            this.rbOnlyControl.AutoSize = true;
            this.rbOnlyControl.Location = new System.Drawing.Point(146, 6);
            this.rbOnlyControl.Name = "rbOnlyControl";
            this.rbOnlyControl.Size = new System.Drawing.Size(97, 21);
            this.rbOnlyControl.TabIndex = 46;
            this.rbOnlyControl.TabStop = true;
            this.rbOnlyControl.Tag = "0:0:147:2:0";
            this.rbOnlyControl.Text = "Only control";
            this.rbOnlyControl.UseVisualStyleBackColor = true;
            this.rbOnlyControl.CheckedChanged += new System.EventHandler(this.rbOnlyControl_CheckedChanged);
            // 
            // rbControlAndOperation
            // 
            this.rbControlAndOperation.AutoSize = true;
            this.rbControlAndOperation.Location = new System.Drawing.Point(262, 6);
            this.rbControlAndOperation.Name = "rbControlAndOperation";
            this.rbControlAndOperation.Size = new System.Drawing.Size(156, 21);
            this.rbControlAndOperation.TabIndex = 47;
            this.rbControlAndOperation.TabStop = true;
            this.rbControlAndOperation.Tag = "0:0:258:2:0";
            this.rbControlAndOperation.Text = "Control and operation";
            this.rbControlAndOperation.UseVisualStyleBackColor = true;
            this.rbControlAndOperation.CheckedChanged += new System.EventHandler(this.rbOnlyControl_CheckedChanged);
            // 
            // dgvFH
            // 
            this.dgvFH.AllowUserToAddRows = false;
            this.dgvFH.AllowUserToDeleteRows = false;
            this.dgvFH.AllowUserToResizeColumns = false;
            this.dgvFH.AllowUserToResizeRows = false;
            this.dgvFH.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFH.BackgroundColor = System.Drawing.Color.White;
            this.dgvFH.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvFH.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvFH.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvFH.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dgvFH.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvFH.ColumnHeadersHeight = 26;
            this.dgvFH.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvFH.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clEnable,
            this.clIndex,
            this.clDeviceRemark,
            this.clDeviceSubnetID,
            this.clDeviceDeviceID,
            this.clDeviceChannel,
            this.clFHType,
            this.clOutputType,
            this.clObject});
            this.dgvFH.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvFH.EnableHeadersVisualStyles = false;
            this.dgvFH.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dgvFH.Location = new System.Drawing.Point(12, 68);
            this.dgvFH.MSTimeMediumRect = new System.Drawing.Rectangle(4, 2, 108, 20);
            this.dgvFH.Name = "dgvFH";
            this.dgvFH.RowHeadersVisible = false;
            this.dgvFH.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvFH.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvFH.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvFH.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            this.dgvFH.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvFH.RowTemplate.Height = 26;
            this.dgvFH.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvFH.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFH.Size = new System.Drawing.Size(569, 310);
            this.dgvFH.TabIndex = 5;
            this.dgvFH.Tag = "568:370:12:8:12:26:26";
            this.dgvFH.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            this.dgvFH.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            this.dgvFH.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            this.dgvFH.TimeMediumRect3 = new System.Drawing.Rectangle(80, 2, 32, 20);
            this.dgvFH.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvFH_CellPainting);
            this.dgvFH.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFH_CellValueChanged);
            this.dgvFH.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvFH_RowsAdded);
            this.dgvFH.SelectionChanged += new System.EventHandler(this.dgvFH_SelectionChanged);
            // 
            // clEnable
            // 
            this.clEnable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
        }
    }
}
