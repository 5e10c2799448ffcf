namespace Buspro_Studio
{
    partial class HotelHostCardReadWays
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.numIndoorDelay = new IPAddressControlLib.NumberUpDown();
            this.lbIndoorDelay = new System.Windows.Forms.Label();
            this.lb1 = new System.Windows.Forms.Label();
            this.numUnmanned = new IPAddressControlLib.NumberUpDown();
            this.lbUnmanned = new System.Windows.Forms.Label();
            this.P1 = new CommonUserControl.UserPaintPanel();
            this.rb2 = new CommonUserControl.CustomRadioButton();
            this.rb1 = new CommonUserControl.CustomRadioButton();
            this.lbWays = new System.Windows.Forms.Label();
            this.P2 = new CommonUserControl.UserPaintPanel();
            this.P4 = new CommonUserControl.UserPaintPanel();
            this.P5 = new CommonUserControl.UserPaintPanel();
            this.lbAction = new System.Windows.Forms.Label();
            this.numAction = new IPAddressControlLib.NumberUpDown();
            this.P6 = new CommonUserControl.UserPaintPanel();
            this.lbOutdoorDelay = new System.Windows.Forms.Label();
            this.numOutdoorDelay = new IPAddressControlLib.NumberUpDown();
            this.P1.SuspendLayout();
            this.P2.SuspendLayout();
            this.P4.SuspendLayout();
            this.P5.SuspendLayout();
            this.P6.SuspendLayout();
            this.SuspendLayout();
            // 
            // numIndoorDelay
            // 
            this.numIndoorDelay.AllowInternalTab = false;
            this.numIndoorDelay.AutoHeight = true;
            this.numIndoorDelay.BackColor = System.Drawing.Color.Transparent;
            this.numIndoorDelay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numIndoorDelay.IntInterval = ((byte)(1));
            this.numIndoorDelay.isFloadInput = false;
            this.numIndoorDelay.Location = new System.Drawing.Point(288, 4);
            this.numIndoorDelay.MaxLength = 5;
            this.numIndoorDelay.MaxNum = 65535F;
            this.numIndoorDelay.MinNum = 0F;
            this.numIndoorDelay.Name = "numIndoorDelay";
            this.numIndoorDelay.ParameterIndex = 0;
            this.numIndoorDelay.ReadOnly = false;
            this.numIndoorDelay.Size = new System.Drawing.Size(94, 28);
            this.numIndoorDelay.TabIndex = 9;
            this.numIndoorDelay.Tag = "94:0:288:4:0";
            this.numIndoorDelay.Text = "0";
            this.numIndoorDelay.Value = 0F;
            this.numIndoorDelay.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numIndoorDelay_ValueChangedEvent);
            // 
            // lbIndoorDelay
            // 
            this.lbIndoorDelay.AutoSize = true;
            this.lbIndoorDelay.Location = new System.Drawing.Point(12, 10);
            this.lbIndoorDelay.Name = "lbIndoorDelay";
            this.lbIndoorDelay.Size = new System.Drawing.Size(181, 17);
            this.lbIndoorDelay.TabIndex = 7;
            this.lbIndoorDelay.Tag = "0:0:12:10:0";
            this.lbIndoorDelay.Text = "Door entry detection delay(s):";
            // 
            // lb1
            // 
            this.lb1.AutoSize = true;
            this.lb1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lb1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb1.Location = new System.Drawing.Point(12, 12);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(113, 17);
            this.lb1.TabIndex = 5;
            this.lb1.Tag = "0:0:12:12:0";
            this.lb1.Text = "Card reader ways";
            // 
            // numUnmanned
            // 
            this.numUnmanned.AllowInternalTab = false;
            this.numUnmanned.AutoHeight = true;
            this.numUnmanned.BackColor = System.Drawing.Color.Transparent;
            this.numUnmanned.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numUnmanned.IntInterval = ((byte)(1));
            this.numUnmanned.isFloadInput = false;
            this.numUnmanned.Location = new System.Drawing.Point(288, 4);
            this.numUnmanned.MaxLength = 5;
            this.numUnmanned.MaxNum = 65535F;
            this.numUnmanned.MinNum = 0F;
            this.numUnmanned.Name = "numUnmanned";
            this.numUnmanned.ParameterIndex = 0;
            this.numUnmanned.ReadOnly = false;
            this.numUnmanned.Size = new System.Drawing.Size(94, 28);
            this.numUnmanned.TabIndex = 14;
            this.numUnmanned.Tag = "94:0:288:4:0";
            this.numUnmanned.Text = "0";
            this.numUnmanned.Value = 0F;
            this.numUnmanned.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numUnmanned_ValueChangedEvent);
            // 
            // lbUnmanned
            // 
            this.lbUnmanned.AutoSize = true;
            this.lbUnmanned.Location = new System.Drawing.Point(12, 10);
            this.lbUnmanned.Name = "lbUnmanned";
            this.lbUnmanned.Size = new System.Drawing.Size(242, 17);
            this.lbUnmanned.TabIndex = 13;
            this.lbUnmanned.Tag = "0:0:12:10:0";
            this.lbUnmanned.Text = "Unmanned continuous detection time(s):";
            // 
            // P1
            // 
            this.P1.Controls.Add(this.rb2);
            this.P1.Controls.Add(this.rb1);
            this.P1.Controls.Add(this.lbWays);
            this.P1.Controls.Add(this.lb1);
            this.P1.Dock = System.Windows.Forms.DockStyle.Top;
            this.P1.Location = new System.Drawing.Point(0, 0);
            this.P1.Name = "P1";
            this.P1.Size = new System.Drawing.Size(412, 74);
            this.P1.TabIndex = 15;
            this.P1.Tag = "0:74:0:0:0";
            // 
            // rb2
            // 
            this.rb2.AutoSize = true;
            this.rb2.BackColor = System.Drawing.Color.Transparent;
            this.rb2.Location = new System.Drawing.Point(189, 46);
            this.rb2.Name = "rb2";
            this.rb2.Size = new System.Drawing.Size(101, 21);
            this.rb2.TabIndex = 8;
            this.rb2.TabStop = true;
            this.rb2.Tag = "0:0:218:46:0";
            this.rb2.Text = "Without card";
            this.rb2.UseVisualStyleBackColor = false;
            this.rb2.CheckedChanged += new System.EventHandler(this.rb1_CheckedChanged);
            // 
            // rb1
            // 
            this.rb1.AutoSize = true;
            this.rb1.BackColor = System.Drawing.Color.Transparent;
            this.rb1.Location = new System.Drawing.Point(79, 46);
            this.rb1.Name = "rb1";
            this.rb1.Size = new System.Drawing.Size(82, 21);
            this.rb1.TabIndex = 7;
            this.rb1.TabStop = true;
            this.rb1.Tag = "0:0:79:46:0";
            this.rb1.Text = "With card";
            this.rb1.UseVisualStyleBackColor = false;
            this.rb1.CheckedChanged += new System.EventHandler(this.rb1_CheckedChanged);
            // 
            // lbWays
            // 
            this.lbWays.AutoSize = true;
            this.lbWays.Location = new System.Drawing.Point(12, 48);
            this.lbWays.Name = "lbWays";
            this.lbWays.Size = new System.Drawing.Size(42, 17);
            this.lbWays.TabIndex = 6;
            this.lbWays.Tag = "0:0:12:48:0";
            this.lbWays.Text = "Ways:";
            // 
            // P2
            // 
            this.P2.Controls.Add(this.numIndoorDelay);
            this.P2.Controls.Add(this.lbIndoorDelay);
            this.P2.Dock = System.Windows.Forms.DockStyle.Top;
            this.P2.Location = new System.Drawing.Point(0, 74);
            this.P2.Name = "P2";
            this.P2.Size = new System.Drawing.Size(412, 37);
            this.P2.TabIndex = 16;
            this.P2.Tag = "0:37:0:0:0";
            // 
            // P4
            // 
            this.P4.Controls.Add(this.lbUnmanned);
            this.P4.Controls.Add(this.numUnmanned);
            this.P4.Dock = System.Windows.Forms.DockStyle.Top;
            this.P4.Location = new System.Drawing.Point(0, 111);
            this.P4.Name = "P4";
            this.P4.Size = new System.Drawing.Size(412, 37);
            this.P4.TabIndex = 18;
            this.P4.Tag = "0:37:0:0:0";
            // 
            // P5
            // 
            this.P5.Controls.Add(this.lbAction);
            this.P5.Controls.Add(this.numAction);
            this.P5.Dock = System.Windows.Forms.DockStyle.Top;
            this.P5.Location = new System.Drawing.Point(0, 148);
            this.P5.Name = "P5";
            this.P5.Size = new System.Drawing.Size(412, 37);
            this.P5.TabIndex = 19;
            this.P5.Tag = "0:37:0:0:0";
            // 
            // lbAction
            // 
            this.lbAction.AutoSize = true;
            this.lbAction.Location = new System.Drawing.Point(12, 10);
            this.lbAction.Name = "lbAction";
            this.lbAction.Size = new System.Drawing.Size(243, 17);
            this.lbAction.TabIndex = 13;
            this.lbAction.Tag = "0:0:12:10:0";
            this.lbAction.Text = "Continuous detection time with action(s):";
            // 
            // numAction
            // 
            this.numAction.AllowInternalTab = false;
            this.numAction.AutoHeight = true;
            this.numAction.BackColor = System.Drawing.Color.Transparent;
            this.numAction.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numAction.IntInterval = ((byte)(1));
            this.numAction.isFloadInput = false;
            this.numAction.Location = new System.Drawing.Point(288, 4);
            this.numAction.MaxLength = 5;
            this.numAction.MaxNum = 65535F;
            this.numAction.MinNum = 0F;
            this.numAction.Name = "numAction";
            this.numAction.ParameterIndex = 0;
            this.numAction.ReadOnly = false;
            this.numAction.Size = new System.Drawing.Size(94, 28);
            this.numAction.TabIndex = 14;
            this.numAction.Tag = "94:0:288:4:0";
            this.numAction.Text = "0";
            this.numAction.Value = 0F;
            this.numAction.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numAction_ValueChangedEvent);
            // 
            // P6
            // 
            this.P6.Controls.Add(this.lbOutdoorDelay);
            this.P6.Controls.Add(this.numOutdoorDelay);
            this.P6.Dock = System.Windows.Forms.DockStyle.Top;
            this.P6.Location = new System.Drawing.Point(0, 185);
            this.P6.Name = "P6";
            this.P6.Size = new System.Drawing.Size(412, 37);
            this.P6.TabIndex = 20;
            this.P6.Tag = "0:37:0:0:0";
            // 
            // lbOutdoorDelay
            // 
            this.lbOutdoorDelay.AutoSize = true;
            this.lbOutdoorDelay.Location = new System.Drawing.Point(12, 10);
            this.lbOutdoorDelay.Name = "lbOutdoorDelay";
            this.lbOutdoorDelay.Size = new System.Drawing.Size(183, 17);
            this.lbOutdoorDelay.TabIndex = 13;
            this.lbOutdoorDelay.Tag = "0:0:12:10:0";
            this.lbOutdoorDelay.Text = "Detection delay when leave(s):";
            // 
            // numOutdoorDelay
            // 
            this.numOutdoorDelay.AllowInternalTab = false;
            this.numOutdoorDelay.AutoHeight = true;
            this.numOutdoorDelay.BackColor = System.Drawing.Color.Transparent;
            this.numOutdoorDelay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numOutdoorDelay.IntInterval = ((byte)(1));
            this.numOutdoorDelay.isFloadInput = false;
            this.numOutdoorDelay.Location = new System.Drawing.Point(288, 4);
            this.numOutdoorDelay.MaxLength = 5;
            this.numOutdoorDelay.MaxNum = 65535F;
            this.numOutdoorDelay.MinNum = 0F;
            this.numOutdoorDelay.Name = "numOutdoorDelay";
            this.numOutdoorDelay.ParameterIndex = 0;
            this.numOutdoorDelay.ReadOnly = false;
            this.numOutdoorDelay.Size = new System.Drawing.Size(94, 28);
            this.numOutdoorDelay.TabIndex = 14;
            this.numOutdoorDelay.Tag = "94:0:288:4:0";
            this.numOutdoorDelay.Text = "0";
            this.numOutdoorDelay.Value = 0F;
            this.numOutdoorDelay.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numOutdoorDelay_ValueChangedEvent);
            // 
            // HotelHostCardReadWays
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.P6);
            this.Controls.Add(this.P5);
            this.Controls.Add(this.P4);
            this.Controls.Add(this.P2);
            this.Controls.Add(this.P1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Name = "HotelHostCardReadWays";
            this.Size = new System.Drawing.Size(412, 222);
            this.Tag = "0:224:0:0:12";
            this.Load += new System.EventHandler(this.UserDLPBrightness_Load);
            this.P1.ResumeLayout(false);
            this.P1.PerformLayout();
            this.P2.ResumeLayout(false);
            this.P2.PerformLayout();
            this.P4.ResumeLayout(false);
            this.P4.PerformLayout();
            this.P5.ResumeLayout(false);
            this.P5.PerformLayout();
            this.P6.ResumeLayout(false);
            this.P6.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        private IPAddressControlLib.NumberUpDown numIndoorDelay;
        private System.Windows.Forms.Label lbIndoorDelay;
        private System.Windows.Forms.Label lb1;
        private IPAddressControlLib.NumberUpDown numUnmanned;
        private System.Windows.Forms.Label lbUnmanned;
        private CommonUserControl.UserPaintPanel P1;
        private CommonUserControl.UserPaintPanel P2;
        private CommonUserControl.UserPaintPanel P4;
        private CommonUserControl.UserPaintPanel P5;
        private System.Windows.Forms.Label lbAction;
        private IPAddressControlLib.NumberUpDown numAction;
        private System.Windows.Forms.Label lbWays;
        private CommonUserControl.UserPaintPanel P6;
        private System.Windows.Forms.Label lbOutdoorDelay;
        private IPAddressControlLib.NumberUpDown numOutdoorDelay;
        private CommonUserControl.CustomRadioButton rb2;
        private CommonUserControl.CustomRadioButton rb1;
    }
}
