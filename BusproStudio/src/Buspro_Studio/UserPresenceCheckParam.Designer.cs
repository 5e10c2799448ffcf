namespace Buspro_Studio
{
    partial class UserPresenceCheckParam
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
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserPresenceCheckParam));
            lbBroadcast = new System.Windows.Forms.Label();
            chbPresence = new CommonUserControl.UserCheckBox();
            chbMicroMotion = new CommonUserControl.UserCheckBox();
            lbULSensitivity = new System.Windows.Forms.Label();
            lbCustom = new System.Windows.Forms.Label();
            numDelay = new IPAddressControlLib.NumberUpDown();
            cbLevel = new CommonUserControl.ImageCombo();
            lbHintDelay = new System.Windows.Forms.Label();
            chbLED = new CommonUserControl.UserCheckBox();
            cbMode = new CommonUserControl.ImageCombo();
            lbWorkMode = new System.Windows.Forms.Label();
            lbCustomSensitivity = new System.Windows.Forms.Label();
            numCustomSensitivity = new IPAddressControlLib.NumberUpDown();
            SuspendLayout();
            // 
            // lbBroadcast
            // 
            lbBroadcast.AutoSize = true;
            lbBroadcast.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            lbBroadcast.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            lbBroadcast.Location = new System.Drawing.Point(3, 11);
            lbBroadcast.Name = "lbBroadcast";
            lbBroadcast.Size = new System.Drawing.Size(235, 19);
            lbBroadcast.TabIndex = 4;
            lbBroadcast.Tag = "0:0:12:12:0";
            lbBroadcast.Text = "Presence of detection parameters";
            // 
            // chbPresence
            // 
            chbPresence.AutoSize = true;
            chbPresence.BackColor = System.Drawing.Color.Transparent;
            chbPresence.CheckBackColor = System.Drawing.Color.FromArgb(35, 158, 255);
            chbPresence.CheckLineColor = System.Drawing.Color.White;
            chbPresence.CheckRectangleColor = System.Drawing.Color.FromArgb(102, 102, 102);
            chbPresence.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            chbPresence.isUseRadioImage = false;
            chbPresence.ItemIndex = 0;
            chbPresence.Location = new System.Drawing.Point(12, 42);
            chbPresence.Name = "chbPresence";
            chbPresence.Size = new System.Drawing.Size(148, 23);
            chbPresence.TabIndex = 5;
            chbPresence.Tag = "0:0:12:42:0";
            chbPresence.Text = "Presence detection";
            chbPresence.UnCheckBackColor = System.Drawing.Color.White;
            chbPresence.UseVisualStyleBackColor = false;
            chbPresence.Visible = false;
            chbPresence.CheckedChanged += chbPresence_CheckedChanged;
            // 
            // chbMicroMotion
            // 
            chbMicroMotion.AutoSize = true;
            chbMicroMotion.BackColor = System.Drawing.Color.Transparent;
            chbMicroMotion.CheckBackColor = System.Drawing.Color.FromArgb(35, 158, 255);
            chbMicroMotion.CheckLineColor = System.Drawing.Color.White;
            chbMicroMotion.CheckRectangleColor = System.Drawing.Color.FromArgb(102, 102, 102);
            chbMicroMotion.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            chbMicroMotion.isUseRadioImage = false;
            chbMicroMotion.ItemIndex = 0;
            chbMicroMotion.Location = new System.Drawing.Point(12, 80);
            chbMicroMotion.Name = "chbMicroMotion";
            chbMicroMotion.Size = new System.Drawing.Size(177, 23);
            chbMicroMotion.TabIndex = 6;
            chbMicroMotion.Tag = "0:0:12:80:0";
            chbMicroMotion.Text = "Micro motion detection";
            chbMicroMotion.UnCheckBackColor = System.Drawing.Color.White;
            chbMicroMotion.UseVisualStyleBackColor = false;
            chbMicroMotion.Visible = false;
            chbMicroMotion.CheckedChanged += chbMicroMotion_CheckedChanged;
            // 
            // lbULSensitivity
            // 
            lbULSensitivity.AutoSize = true;
            lbULSensitivity.Location = new System.Drawing.Point(12, 122);
            lbULSensitivity.Name = "lbULSensitivity";
            lbULSensitivity.Size = new System.Drawing.Size(207, 19);
            lbULSensitivity.TabIndex = 45;
            lbULSensitivity.Tag = "0:0:12:42:0";
            lbULSensitivity.Text = "Sensitivity and Detection Range:";
            lbULSensitivity.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbCustom
            // 
            lbCustom.AutoSize = true;
            lbCustom.Location = new System.Drawing.Point(290, 162);
            lbCustom.Name = "lbCustom";
            lbCustom.Size = new System.Drawing.Size(174, 19);
            lbCustom.TabIndex = 47;
            lbCustom.Tag = "0:0:290:80:0";
            lbCustom.Text = "Unmanned judgment time:";
            lbCustom.TextAlign = System.Drawing.ContentAlignment.TopRight;
            lbCustom.Visible = false;
            // 
            // numDelay
            // 
            numDelay.AllowInternalTab = false;
            numDelay.AutoHeight = true;
            numDelay.BackColor = System.Drawing.Color.Transparent;
            numDelay.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            numDelay.IntInterval = (byte)1;
            numDelay.isFloadInput = false;
            numDelay.Location = new System.Drawing.Point(460, 157);
            numDelay.MaxLength = 3;
            numDelay.MaxNum = 180F;
            numDelay.MinNum = 2F;
            numDelay.Name = "numDelay";
            numDelay.ParameterIndex = 0;
            numDelay.ReadOnly = false;
            numDelay.Size = new System.Drawing.Size(98, 26);
            numDelay.TabIndex = 46;
            numDelay.Tag = "0:0:460:76:0";
            numDelay.Text = "2";
            numDelay.Value = 2F;
            numDelay.Visible = false;
            numDelay.ValueChangedEvent += numberUpDown1_ValueChangedEvent;
            // 
            // cbLevel
            // 
            cbLevel.BackColor = System.Drawing.Color.Transparent;
            cbLevel.BorderColorOut = System.Drawing.Color.FromArgb(187, 187, 187);
            cbLevel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cbLevel.DropDownHeight = 242;
            cbLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbLevel.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            cbLevel.FormattingEnabled = true;
            cbLevel.ItemIndex = 0;
            cbLevel.Location = new System.Drawing.Point(220, 121);
            cbLevel.Name = "cbLevel";
            cbLevel.PathColor = System.Drawing.Color.White;
            cbLevel.Size = new System.Drawing.Size(110, 26);
            cbLevel.TabIndex = 55;
            cbLevel.Tag = "110:0:220:40:0";
            cbLevel.SelectedIndexChanged += cbRelaytionShip_SelectedIndexChanged;
            // 
            // lbHintDelay
            // 
            lbHintDelay.AutoSize = true;
            lbHintDelay.ForeColor = System.Drawing.Color.FromArgb(255, 107, 107);
            lbHintDelay.Location = new System.Drawing.Point(9, 199);
            lbHintDelay.Name = "lbHintDelay";
            lbHintDelay.Size = new System.Drawing.Size(613, 114);
            lbHintDelay.TabIndex = 56;
            lbHintDelay.Tag = "0:0:12:120:0";
            lbHintDelay.Text = resources.GetString("lbHintDelay.Text");
            // 
            // chbLED
            // 
            chbLED.AutoSize = true;
            chbLED.BackColor = System.Drawing.Color.Transparent;
            chbLED.CheckBackColor = System.Drawing.Color.FromArgb(35, 158, 255);
            chbLED.CheckLineColor = System.Drawing.Color.White;
            chbLED.CheckRectangleColor = System.Drawing.Color.FromArgb(102, 102, 102);
            chbLED.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            chbLED.isUseRadioImage = false;
            chbLED.ItemIndex = 0;
            chbLED.Location = new System.Drawing.Point(252, 42);
            chbLED.Name = "chbLED";
            chbLED.Size = new System.Drawing.Size(170, 23);
            chbLED.TabIndex = 57;
            chbLED.Tag = "0:0:252:42:0";
            chbLED.Text = "Module LED indication";
            chbLED.UnCheckBackColor = System.Drawing.Color.White;
            chbLED.UseVisualStyleBackColor = false;
            chbLED.Visible = false;
            chbLED.CheckedChanged += chbLED_CheckedChanged;
            // 
            // cbMode
            // 
            cbMode.BackColor = System.Drawing.Color.Transparent;
            cbMode.BorderColorOut = System.Drawing.Color.FromArgb(187, 187, 187);
            cbMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cbMode.DropDownHeight = 242;
            cbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbMode.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            cbMode.FormattingEnabled = true;
            cbMode.ItemIndex = 0;
            cbMode.Location = new System.Drawing.Point(103, 159);
            cbMode.Name = "cbMode";
            cbMode.PathColor = System.Drawing.Color.White;
            cbMode.Size = new System.Drawing.Size(173, 26);
            cbMode.TabIndex = 58;
            cbMode.Tag = "170:0:103:76:0";
            cbMode.SelectedIndexChanged += cbMode_SelectedIndexChanged;
            // 
            // lbWorkMode
            // 
            lbWorkMode.AutoSize = true;
            lbWorkMode.Location = new System.Drawing.Point(9, 162);
            lbWorkMode.Name = "lbWorkMode";
            lbWorkMode.Size = new System.Drawing.Size(84, 19);
            lbWorkMode.TabIndex = 59;
            lbWorkMode.Tag = "0:0:12:80:0";
            lbWorkMode.Text = "Work mode:";
            lbWorkMode.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbCustomSensitivity
            // 
            lbCustomSensitivity.AutoSize = true;
            lbCustomSensitivity.Location = new System.Drawing.Point(350, 122);
            lbCustomSensitivity.Name = "lbCustomSensitivity";
            lbCustomSensitivity.Size = new System.Drawing.Size(124, 19);
            lbCustomSensitivity.TabIndex = 60;
            lbCustomSensitivity.Tag = "0:0:350:42:0";
            lbCustomSensitivity.Text = "Custom sensitivity:";
            lbCustomSensitivity.TextAlign = System.Drawing.ContentAlignment.TopRight;
            lbCustomSensitivity.Visible = false;
            // 
            // numCustomSensitivity
            // 
            numCustomSensitivity.AllowInternalTab = false;
            numCustomSensitivity.AutoHeight = true;
            numCustomSensitivity.BackColor = System.Drawing.Color.Transparent;
            numCustomSensitivity.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            numCustomSensitivity.IntInterval = (byte)1;
            numCustomSensitivity.isFloadInput = false;
            numCustomSensitivity.isPercentHint = true;
            numCustomSensitivity.Location = new System.Drawing.Point(480, 121);
            numCustomSensitivity.MaxLength = 3;
            numCustomSensitivity.MaxNum = 100F;
            numCustomSensitivity.MinNum = 0F;
            numCustomSensitivity.Name = "numCustomSensitivity";
            numCustomSensitivity.ParameterIndex = 0;
            numCustomSensitivity.ReadOnly = false;
            numCustomSensitivity.Size = new System.Drawing.Size(98, 26);
            numCustomSensitivity.TabIndex = 61;
            numCustomSensitivity.Tag = "0:0:480:40:0";
            numCustomSensitivity.Text = "0%";
            numCustomSensitivity.Value = 0F;
            numCustomSensitivity.Visible = false;
            numCustomSensitivity.ValueChangedEvent += numCustomSensitivity_ValueChangedEvent;
            // 
            // UserPresenceCheckParam
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.Transparent;
            Controls.Add(numCustomSensitivity);
            Controls.Add(lbCustomSensitivity);
            Controls.Add(cbLevel);
            Controls.Add(numDelay);
            Controls.Add(lbWorkMode);
            Controls.Add(cbMode);
            Controls.Add(chbLED);
            Controls.Add(lbHintDelay);
            Controls.Add(lbCustom);
            Controls.Add(lbULSensitivity);
            Controls.Add(chbMicroMotion);
            Controls.Add(chbPresence);
            Controls.Add(lbBroadcast);
            Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            Name = "UserPresenceCheckParam";
            Size = new System.Drawing.Size(634, 367);
            Tag = "0:102:0:0:0";
            Load += UserDLPSensorSetting_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbBroadcast;
        private CommonUserControl.UserCheckBox chbPresence;
        private CommonUserControl.UserCheckBox chbMicroMotion;
        private System.Windows.Forms.Label lbULSensitivity;
        private System.Windows.Forms.Label lbCustom;
        private IPAddressControlLib.NumberUpDown numDelay;
        private CommonUserControl.ImageCombo cbLevel;
        private System.Windows.Forms.Label lbHintDelay;
        private CommonUserControl.UserCheckBox chbLED;
        private CommonUserControl.ImageCombo cbMode;
        private System.Windows.Forms.Label lbWorkMode;
        private System.Windows.Forms.Label lbCustomSensitivity;
        private IPAddressControlLib.NumberUpDown numCustomSensitivity;
    }
}
