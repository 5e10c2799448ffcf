namespace Buspro_Studio
{
    partial class HotelHostDoorbellAlarm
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.P1 = new CommonUserControl.CustomRoundPathPanel();
            this.numClose = new IPAddressControlLib.NumberUpDown();
            this.lbClose = new System.Windows.Forms.Label();
            this.numOpen = new IPAddressControlLib.NumberUpDown();
            this.lbOpen = new System.Windows.Forms.Label();
            this.numDelay = new IPAddressControlLib.NumberUpDown();
            this.lbDelay = new System.Windows.Forms.Label();
            this.cbChannel = new CommonUserControl.ImageCombo();
            this.lbChannel = new System.Windows.Forms.Label();
            this.lbType = new System.Windows.Forms.Label();
            this.lbMaxTemp = new System.Windows.Forms.Label();
            this.cbType = new CommonUserControl.ImageCombo();
            this.rbProtect1 = new CommonUserControl.CustomRadioButton();
            this.rbProtect2 = new CommonUserControl.CustomRadioButton();
            this.lbNet = new System.Windows.Forms.Label();
            this.P1.SuspendLayout();
            this.SuspendLayout();
            // 
            // P1
            // 
            this.P1.BackColor = System.Drawing.Color.Transparent;
            this.P1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.P1.BorderVisiable = false;
            this.P1.Controls.Add(this.numClose);
            this.P1.Controls.Add(this.lbClose);
            this.P1.Controls.Add(this.numOpen);
            this.P1.Controls.Add(this.lbOpen);
            this.P1.Controls.Add(this.numDelay);
            this.P1.Controls.Add(this.lbDelay);
            this.P1.Controls.Add(this.cbChannel);
            this.P1.Controls.Add(this.lbChannel);
            this.P1.Controls.Add(this.lbType);
            this.P1.Controls.Add(this.lbMaxTemp);
            this.P1.Controls.Add(this.cbType);
            this.P1.Controls.Add(this.rbProtect1);
            this.P1.Controls.Add(this.rbProtect2);
            this.P1.Controls.Add(this.lbNet);
            this.P1.CornerRadius = 1;
            this.P1.Image = null;
            this.P1.Location = new System.Drawing.Point(12, 12);
            this.P1.Name = "P1";
            this.P1.PathColor = System.Drawing.Color.White;
            this.P1.Size = new System.Drawing.Size(480, 261);
            this.P1.TabIndex = 35;
            this.P1.Tag = "480:261:12:12:0";
            // 
            // numClose
            // 
            this.numClose.AllowInternalTab = false;
            this.numClose.AutoHeight = true;
            this.numClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numClose.IntInterval = ((byte)(1));
            this.numClose.isFloadInput = false;
            this.numClose.Location = new System.Drawing.Point(156, 223);
            this.numClose.MaxLength = 3;
            this.numClose.MaxNum = 250F;
            this.numClose.MinNum = 0F;
            this.numClose.Name = "numClose";
            this.numClose.ParameterIndex = 0;
            this.numClose.ReadOnly = false;
            this.numClose.Size = new System.Drawing.Size(98, 29);
            this.numClose.TabIndex = 81;
            this.numClose.Tag = "94:0:156:223:0";
            this.numClose.Text = "0";
            this.numClose.Value = 0F;
            this.numClose.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numClose_ValueChangedEvent);
            // 
            // lbClose
            // 
            this.lbClose.AutoSize = true;
            this.lbClose.Location = new System.Drawing.Point(12, 228);
            this.lbClose.Name = "lbClose";
            this.lbClose.Size = new System.Drawing.Size(119, 17);
            this.lbClose.TabIndex = 80;
            this.lbClose.Tag = "0:0:12:228:0";
            this.lbClose.Text = "Close time(0-250s):";
            // 
            // numOpen
            // 
            this.numOpen.AllowInternalTab = false;
            this.numOpen.AutoHeight = true;
            this.numOpen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numOpen.IntInterval = ((byte)(1));
            this.numOpen.isFloadInput = false;
            this.numOpen.Location = new System.Drawing.Point(156, 183);
            this.numOpen.MaxLength = 3;
            this.numOpen.MaxNum = 250F;
            this.numOpen.MinNum = 0F;
            this.numOpen.Name = "numOpen";
            this.numOpen.ParameterIndex = 0;
            this.numOpen.ReadOnly = false;
            this.numOpen.Size = new System.Drawing.Size(98, 29);
            this.numOpen.TabIndex = 79;
            this.numOpen.Tag = "94:0:156:183:0";
            this.numOpen.Text = "0";
            this.numOpen.Value = 0F;
            this.numOpen.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numOpen_ValueChangedEvent);
            // 
            // lbOpen
            // 
            this.lbOpen.AutoSize = true;
            this.lbOpen.Location = new System.Drawing.Point(12, 188);
            this.lbOpen.Name = "lbOpen";
            this.lbOpen.Size = new System.Drawing.Size(119, 17);
            this.lbOpen.TabIndex = 78;
            this.lbOpen.Tag = "0:0:12:188:0";
            this.lbOpen.Text = "Open time(0-250s):";
            // 
            // numDelay
            // 
            this.numDelay.AllowInternalTab = false;
            this.numDelay.AutoHeight = true;
            this.numDelay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numDelay.IntInterval = ((byte)(1));
            this.numDelay.isFloadInput = false;
            this.numDelay.Location = new System.Drawing.Point(156, 75);
            this.numDelay.MaxLength = 3;
            this.numDelay.MaxNum = 250F;
            this.numDelay.MinNum = 0F;
            this.numDelay.Name = "numDelay";
            this.numDelay.ParameterIndex = 0;
            this.numDelay.ReadOnly = false;
            this.numDelay.Size = new System.Drawing.Size(98, 29);
            this.numDelay.TabIndex = 77;
            this.numDelay.Tag = "94:0:156:75:0";
            this.numDelay.Text = "0";
            this.numDelay.Value = 0F;
            this.numDelay.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numDelay_ValueChangedEvent);
            // 
            // lbDelay
            // 
            this.lbDelay.AutoSize = true;
            this.lbDelay.Location = new System.Drawing.Point(12, 80);
            this.lbDelay.Name = "lbDelay";
            this.lbDelay.Size = new System.Drawing.Size(127, 17);
            this.lbDelay.TabIndex = 76;
            this.lbDelay.Tag = "0:0:12:80:0";
            this.lbDelay.Text = "Alarm delay(0-250s):";
            // 
            // cbChannel
            // 
            this.cbChannel.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbChannel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbChannel.DropDownHeight = 242;
            this.cbChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChannel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbChannel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbChannel.FormattingEnabled = true;
            this.cbChannel.ItemIndex = 0;
            this.cbChannel.Location = new System.Drawing.Point(156, 148);
            this.cbChannel.Name = "cbChannel";
            this.cbChannel.PathColor = System.Drawing.Color.White;
            this.cbChannel.Size = new System.Drawing.Size(229, 24);
            this.cbChannel.TabIndex = 75;
            this.cbChannel.Tag = "229:0:156:148:0";
            this.cbChannel.SelectedIndexChanged += new System.EventHandler(this.cbChannel_SelectedIndexChanged);
            // 
            // lbChannel
            // 
            this.lbChannel.AutoSize = true;
            this.lbChannel.Location = new System.Drawing.Point(12, 151);
            this.lbChannel.Name = "lbChannel";
            this.lbChannel.Size = new System.Drawing.Size(103, 17);
            this.lbChannel.TabIndex = 74;
            this.lbChannel.Tag = "0:0:12:151:0";
            this.lbChannel.Text = "Choose channel:";
            // 
            // lbType
            // 
            this.lbType.AutoSize = true;
            this.lbType.Location = new System.Drawing.Point(12, 115);
            this.lbType.Name = "lbType";
            this.lbType.Size = new System.Drawing.Size(83, 17);
            this.lbType.TabIndex = 73;
            this.lbType.Tag = "0:0:12:115:0";
            this.lbType.Text = "Control type:";
            // 
            // lbMaxTemp
            // 
            this.lbMaxTemp.AutoSize = true;
            this.lbMaxTemp.Location = new System.Drawing.Point(12, 48);
            this.lbMaxTemp.Name = "lbMaxTemp";
            this.lbMaxTemp.Size = new System.Drawing.Size(50, 17);
            this.lbMaxTemp.TabIndex = 72;
            this.lbMaxTemp.Tag = "0:0:12:48:0";
            this.lbMaxTemp.Text = "Enable:";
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
            this.cbType.Location = new System.Drawing.Point(156, 113);
            this.cbType.Name = "cbType";
            this.cbType.PathColor = System.Drawing.Color.White;
            this.cbType.Size = new System.Drawing.Size(229, 24);
            this.cbType.TabIndex = 66;
            this.cbType.Tag = "229:0:136:113:0";
            this.cbType.SelectedIndexChanged += new System.EventHandler(this.cbProtectSource_SelectedIndexChanged);
            // 
            // rbProtect1
            // 
            this.rbProtect1.AutoSize = true;
            this.rbProtect1.Location = new System.Drawing.Point(156, 46);
            this.rbProtect1.Name = "rbProtect1";
            this.rbProtect1.Size = new System.Drawing.Size(65, 21);
            this.rbProtect1.TabIndex = 64;
            this.rbProtect1.TabStop = true;
            this.rbProtect1.Tag = "0:0:136:46:0";
            this.rbProtect1.Text = "Enable";
            this.rbProtect1.UseVisualStyleBackColor = true;
            this.rbProtect1.CheckedChanged += new System.EventHandler(this.rbProtect1_CheckedChanged);
            // 
            // rbProtect2
            // 
            this.rbProtect2.AutoSize = true;
            this.rbProtect2.Location = new System.Drawing.Point(250, 46);
            this.rbProtect2.Name = "rbProtect2";
            this.rbProtect2.Size = new System.Drawing.Size(69, 21);
            this.rbProtect2.TabIndex = 65;
            this.rbProtect2.TabStop = true;
            this.rbProtect2.Tag = "0:0:230:46:0";
            this.rbProtect2.Text = "Disable";
            this.rbProtect2.UseVisualStyleBackColor = true;
            this.rbProtect2.CheckedChanged += new System.EventHandler(this.rbProtect1_CheckedChanged);
            // 
            // lbNet
            // 
            this.lbNet.AutoSize = true;
            this.lbNet.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbNet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbNet.Location = new System.Drawing.Point(12, 12);
            this.lbNet.Name = "lbNet";
            this.lbNet.Size = new System.Drawing.Size(318, 17);
            this.lbNet.TabIndex = 22;
            this.lbNet.Tag = "0:0:12:12:0";
            this.lbNet.Text = "Long time door opening alarm(universal switch 5)";
            // 
            // HotelHostDoorbellAlarm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.P1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Name = "HotelHostDoorbellAlarm";
            this.Size = new System.Drawing.Size(504, 274);
            this.Tag = "504:274:0:0:0";
            this.Load += new System.EventHandler(this.HotelHostSceneLightControl_Load);
            this.P1.ResumeLayout(false);
            this.P1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private CommonUserControl.CustomRoundPathPanel P1;
        private System.Windows.Forms.Label lbNet;
        private CommonUserControl.CustomRadioButton rbProtect1;
        private CommonUserControl.CustomRadioButton rbProtect2;
        private CommonUserControl.ImageCombo cbType;
        private System.Windows.Forms.Label lbType;
        private System.Windows.Forms.Label lbMaxTemp;
        private System.Windows.Forms.Label lbChannel;
        private CommonUserControl.ImageCombo cbChannel;
        private System.Windows.Forms.Label lbDelay;
        private IPAddressControlLib.NumberUpDown numClose;
        private System.Windows.Forms.Label lbClose;
        private IPAddressControlLib.NumberUpDown numOpen;
        private System.Windows.Forms.Label lbOpen;
        private IPAddressControlLib.NumberUpDown numDelay;
    }
}
