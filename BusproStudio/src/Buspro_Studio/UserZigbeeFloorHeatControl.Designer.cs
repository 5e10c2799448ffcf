namespace Buspro_Studio
{
    partial class UserZigbeeFloorHeatControl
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserZigbeeFloorHeatControl));
            this.P1 = new CommonUserControl.UserPaintPanel();
            this.picBack = new myCustonForm.CusImagePanel();
            this.lbTitle = new System.Windows.Forms.Label();
            this.P2 = new CommonUserControl.UserPaintPanel();
            this.customRoundPathPanel2 = new CommonUserControl.CustomRoundPathPanel();
            this.customRoundPathPanel5 = new CommonUserControl.CustomRoundPathPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.rbPercentcontrol = new CommonUserControl.CustomRadioButton();
            this.rbTempControl = new CommonUserControl.CustomRadioButton();
            this.customRoundPathPanel4 = new CommonUserControl.CustomRoundPathPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.rbStrongchildlock = new CommonUserControl.CustomRadioButton();
            this.rbUnlocked = new CommonUserControl.CustomRadioButton();
            this.rbWeakchildlock = new CommonUserControl.CustomRadioButton();
            this.customRoundPathPanel3 = new CommonUserControl.CustomRoundPathPanel();
            this.lbChooseMode = new System.Windows.Forms.Label();
            this.pnlOutdoorChn = new CommonUserControl.TextBoxContainerPanel();
            this.txtOutdoorChn = new System.Windows.Forms.CustomTextBox();
            this.rbTempSourceDisable = new CommonUserControl.CustomRadioButton();
            this.rbTempSourceEnable = new CommonUserControl.CustomRadioButton();
            this.lbOutdoorSub = new System.Windows.Forms.Label();
            this.pnlOutdoorSub = new CommonUserControl.TextBoxContainerPanel();
            this.txtOutdoorSub = new System.Windows.Forms.CustomTextBox();
            this.pnlOutdoorDev = new CommonUserControl.TextBoxContainerPanel();
            this.txtOutdoorDev = new System.Windows.Forms.CustomTextBox();
            this.lbOutdoorDev = new System.Windows.Forms.Label();
            this.lbOutdoorChn = new System.Windows.Forms.Label();
            this.numPercent = new IPAddressControlLib.NumberUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.btnRefresh = new CommonUserControl.CustomButton();
            this.btnSave = new CommonUserControl.CustomButton();
            this.customRoundPathPanel1 = new CommonUserControl.CustomRoundPathPanel();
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
            this.lbCurrentValue = new System.Windows.Forms.Label();
            this.lbCurrent = new System.Windows.Forms.Label();
            this.lbFHTest = new System.Windows.Forms.Label();
            this.P1.SuspendLayout();
            this.P2.SuspendLayout();
            this.customRoundPathPanel2.SuspendLayout();
            this.customRoundPathPanel5.SuspendLayout();
            this.customRoundPathPanel4.SuspendLayout();
            this.customRoundPathPanel3.SuspendLayout();
            this.pnlOutdoorChn.SuspendLayout();
            this.pnlOutdoorSub.SuspendLayout();
            this.pnlOutdoorDev.SuspendLayout();
            this.customRoundPathPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // P1
            // 
            this.P1.BackColor = System.Drawing.Color.Transparent;
            this.P1.Controls.Add(this.picBack);
            this.P1.Controls.Add(this.lbTitle);
            this.P1.Dock = System.Windows.Forms.DockStyle.Top;
            this.P1.Location = new System.Drawing.Point(0, 0);
            this.P1.Name = "P1";
            this.P1.Size = new System.Drawing.Size(1149, 40);
            this.P1.TabIndex = 2;
            this.P1.Tag = "0:40:0:0:0";
            // 
            // picBack
            // 
            this.picBack.BackColor = System.Drawing.Color.Transparent;
            this.picBack.Image = ((System.Drawing.Image)(resources.GetObject("picBack.Image")));
            this.picBack.Location = new System.Drawing.Point(91, 9);
            this.picBack.Name = "picBack";
            this.picBack.Size = new System.Drawing.Size(20, 20);
            this.picBack.TabIndex = 81;
            this.picBack.Tag = "20:20:90:5:0";
            this.picBack.Click += new System.EventHandler(this.lbTitle_Click);
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTitle.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbTitle.Location = new System.Drawing.Point(116, 9);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(45, 19);
            this.lbTitle.TabIndex = 80;
            this.lbTitle.Tag = "0:0:116:5:14";
            this.lbTitle.Text = "Back";
            this.lbTitle.Click += new System.EventHandler(this.lbTitle_Click);
            // 
            // P2
            // 
            this.P2.Controls.Add(this.customRoundPathPanel2);
            this.P2.Controls.Add(this.customRoundPathPanel1);
            this.P2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P2.Location = new System.Drawing.Point(0, 40);
            this.P2.Name = "P2";
            this.P2.Size = new System.Drawing.Size(1149, 818);
            this.P2.TabIndex = 3;
            this.P2.Tag = "";
            // 
            // customRoundPathPanel2
            // 
            this.customRoundPathPanel2.BackColor = System.Drawing.Color.Transparent;
            this.customRoundPathPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.customRoundPathPanel2.BorderVisiable = false;
            this.customRoundPathPanel2.Controls.Add(this.customRoundPathPanel5);
            this.customRoundPathPanel2.Controls.Add(this.customRoundPathPanel4);
            this.customRoundPathPanel2.Controls.Add(this.customRoundPathPanel3);
            this.customRoundPathPanel2.Controls.Add(this.numPercent);
            this.customRoundPathPanel2.Controls.Add(this.label3);
            this.customRoundPathPanel2.Controls.Add(this.btnRefresh);
            this.customRoundPathPanel2.Controls.Add(this.btnSave);
            this.customRoundPathPanel2.CornerRadius = 4;
            this.customRoundPathPanel2.Image = null;
            this.customRoundPathPanel2.Location = new System.Drawing.Point(3, 22);
            this.customRoundPathPanel2.Name = "customRoundPathPanel2";
            this.customRoundPathPanel2.PathColor = System.Drawing.Color.White;
            this.customRoundPathPanel2.Size = new System.Drawing.Size(876, 412);
            this.customRoundPathPanel2.TabIndex = 12;
            this.customRoundPathPanel2.Tag = "0:368:12:78:0";
            // 
            // customRoundPathPanel5
            // 
            this.customRoundPathPanel5.BackColor = System.Drawing.Color.Transparent;
            this.customRoundPathPanel5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.customRoundPathPanel5.BorderVisiable = false;
            this.customRoundPathPanel5.Controls.Add(this.label2);
            this.customRoundPathPanel5.Controls.Add(this.rbPercentcontrol);
            this.customRoundPathPanel5.Controls.Add(this.rbTempControl);
            this.customRoundPathPanel5.CornerRadius = 4;
            this.customRoundPathPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.customRoundPathPanel5.Image = null;
            this.customRoundPathPanel5.Location = new System.Drawing.Point(0, 202);
            this.customRoundPathPanel5.Name = "customRoundPathPanel5";
            this.customRoundPathPanel5.PathColor = System.Drawing.Color.White;
            this.customRoundPathPanel5.Size = new System.Drawing.Size(876, 99);
            this.customRoundPathPanel5.TabIndex = 95;
            this.customRoundPathPanel5.Tag = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label2.Location = new System.Drawing.Point(9, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 19);
            this.label2.TabIndex = 73;
            this.label2.Tag = "1 ";
            this.label2.Text = "Control mode";
            // 
            // rbPercentcontrol
            // 
            this.rbPercentcontrol.AutoSize = true;
            this.rbPercentcontrol.Location = new System.Drawing.Point(267, 49);
            this.rbPercentcontrol.Name = "rbPercentcontrol";
            this.rbPercentcontrol.Size = new System.Drawing.Size(125, 23);
            this.rbPercentcontrol.TabIndex = 75;
            this.rbPercentcontrol.Tag = "1 ";
            this.rbPercentcontrol.Text = "Percent control";
            this.rbPercentcontrol.UseVisualStyleBackColor = true;
            this.rbPercentcontrol.CheckedChanged += new System.EventHandler(this.rbTempControl_CheckedChanged);
            // 
            // rbTempControl
            // 
            this.rbTempControl.AutoSize = true;
            this.rbTempControl.Checked = true;
            this.rbTempControl.Location = new System.Drawing.Point(28, 49);
            this.rbTempControl.Name = "rbTempControl";
            this.rbTempControl.Size = new System.Drawing.Size(156, 23);
            this.rbTempControl.TabIndex = 74;
            this.rbTempControl.TabStop = true;
            this.rbTempControl.Tag = "1 ";
            this.rbTempControl.Text = "Temperature control";
            this.rbTempControl.UseVisualStyleBackColor = true;
            this.rbTempControl.CheckedChanged += new System.EventHandler(this.rbTempControl_CheckedChanged);
            // 
            // customRoundPathPanel4
            // 
            this.customRoundPathPanel4.BackColor = System.Drawing.Color.Transparent;
            this.customRoundPathPanel4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.customRoundPathPanel4.BorderVisiable = false;
            this.customRoundPathPanel4.Controls.Add(this.label1);
            this.customRoundPathPanel4.Controls.Add(this.rbStrongchildlock);
            this.customRoundPathPanel4.Controls.Add(this.rbUnlocked);
            this.customRoundPathPanel4.Controls.Add(this.rbWeakchildlock);
            this.customRoundPathPanel4.CornerRadius = 4;
            this.customRoundPathPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.customRoundPathPanel4.Image = null;
            this.customRoundPathPanel4.Location = new System.Drawing.Point(0, 101);
            this.customRoundPathPanel4.Name = "customRoundPathPanel4";
            this.customRoundPathPanel4.PathColor = System.Drawing.Color.White;
            this.customRoundPathPanel4.Size = new System.Drawing.Size(876, 101);
            this.customRoundPathPanel4.TabIndex = 95;
            this.customRoundPathPanel4.Tag = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label1.Location = new System.Drawing.Point(9, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 19);
            this.label1.TabIndex = 70;
            this.label1.Tag = "1 ";
            this.label1.Text = "Child lock";
            // 
            // rbStrongchildlock
            // 
            this.rbStrongchildlock.AutoSize = true;
            this.rbStrongchildlock.Location = new System.Drawing.Point(261, 62);
            this.rbStrongchildlock.Name = "rbStrongchildlock";
            this.rbStrongchildlock.Size = new System.Drawing.Size(134, 23);
            this.rbStrongchildlock.TabIndex = 87;
            this.rbStrongchildlock.Tag = "1 ";
            this.rbStrongchildlock.Text = "Strong child lock";
            this.rbStrongchildlock.UseVisualStyleBackColor = true;
            this.rbStrongchildlock.CheckedChanged += new System.EventHandler(this.rbUnlocked_CheckedChanged);
            // 
            // rbUnlocked
            // 
            this.rbUnlocked.AutoSize = true;
            this.rbUnlocked.Checked = true;
            this.rbUnlocked.Location = new System.Drawing.Point(28, 62);
            this.rbUnlocked.Name = "rbUnlocked";
            this.rbUnlocked.Size = new System.Drawing.Size(88, 23);
            this.rbUnlocked.TabIndex = 71;
            this.rbUnlocked.TabStop = true;
            this.rbUnlocked.Tag = "1 ";
            this.rbUnlocked.Text = "Unlocked";
            this.rbUnlocked.UseVisualStyleBackColor = true;
            this.rbUnlocked.CheckedChanged += new System.EventHandler(this.rbUnlocked_CheckedChanged);
            // 
            // rbWeakchildlock
            // 
            this.rbWeakchildlock.AutoSize = true;
            this.rbWeakchildlock.Location = new System.Drawing.Point(123, 62);
            this.rbWeakchildlock.Name = "rbWeakchildlock";
            this.rbWeakchildlock.Size = new System.Drawing.Size(126, 23);
            this.rbWeakchildlock.TabIndex = 72;
            this.rbWeakchildlock.Tag = "1 ";
            this.rbWeakchildlock.Text = "Weak child lock";
            this.rbWeakchildlock.UseVisualStyleBackColor = true;
            this.rbWeakchildlock.CheckedChanged += new System.EventHandler(this.rbUnlocked_CheckedChanged);
            // 
            // customRoundPathPanel3
            // 
            this.customRoundPathPanel3.BackColor = System.Drawing.Color.Transparent;
            this.customRoundPathPanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.customRoundPathPanel3.BorderVisiable = false;
            this.customRoundPathPanel3.Controls.Add(this.lbChooseMode);
            this.customRoundPathPanel3.Controls.Add(this.pnlOutdoorChn);
            this.customRoundPathPanel3.Controls.Add(this.rbTempSourceDisable);
            this.customRoundPathPanel3.Controls.Add(this.rbTempSourceEnable);
            this.customRoundPathPanel3.Controls.Add(this.lbOutdoorSub);
            this.customRoundPathPanel3.Controls.Add(this.pnlOutdoorSub);
            this.customRoundPathPanel3.Controls.Add(this.pnlOutdoorDev);
            this.customRoundPathPanel3.Controls.Add(this.lbOutdoorDev);
            this.customRoundPathPanel3.Controls.Add(this.lbOutdoorChn);
            this.customRoundPathPanel3.CornerRadius = 4;
            this.customRoundPathPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.customRoundPathPanel3.Image = null;
            this.customRoundPathPanel3.Location = new System.Drawing.Point(0, 0);
            this.customRoundPathPanel3.Name = "customRoundPathPanel3";
            this.customRoundPathPanel3.PathColor = System.Drawing.Color.White;
            this.customRoundPathPanel3.Size = new System.Drawing.Size(876, 101);
            this.customRoundPathPanel3.TabIndex = 94;
            this.customRoundPathPanel3.Tag = "";
            // 
            // lbChooseMode
            // 
            this.lbChooseMode.AutoSize = true;
            this.lbChooseMode.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbChooseMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbChooseMode.Location = new System.Drawing.Point(9, 16);
            this.lbChooseMode.Name = "lbChooseMode";
            this.lbChooseMode.Size = new System.Drawing.Size(148, 19);
            this.lbChooseMode.TabIndex = 46;
            this.lbChooseMode.Tag = "1 ";
            this.lbChooseMode.Text = "Temperature source:";
            // 
            // pnlOutdoorChn
            // 
            this.pnlOutdoorChn.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlOutdoorChn.Controls.Add(this.txtOutdoorChn);
            this.pnlOutdoorChn.CornerRadius = 4;
            this.pnlOutdoorChn.Image = null;
            this.pnlOutdoorChn.Location = new System.Drawing.Point(628, 48);
            this.pnlOutdoorChn.Name = "pnlOutdoorChn";
            this.pnlOutdoorChn.PathColor = System.Drawing.Color.White;
            this.pnlOutdoorChn.Size = new System.Drawing.Size(62, 26);
            this.pnlOutdoorChn.TabIndex = 76;
            this.pnlOutdoorChn.Tag = "1 ";
            // 
            // txtOutdoorChn
            // 
            this.txtOutdoorChn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOutdoorChn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtOutdoorChn.isAddControCV = false;
            this.txtOutdoorChn.isNumInput = true;
            this.txtOutdoorChn.ItemIndex = 0;
            this.txtOutdoorChn.Location = new System.Drawing.Point(8, 4);
            this.txtOutdoorChn.MaxLength = 3;
            this.txtOutdoorChn.Name = "txtOutdoorChn";
            this.txtOutdoorChn.Size = new System.Drawing.Size(48, 16);
            this.txtOutdoorChn.TabIndex = 12;
            this.txtOutdoorChn.TextChanged += new System.EventHandler(this.txtOutdoorChn_TextChanged);
            this.txtOutdoorChn.Leave += new System.EventHandler(this.txtOutdoorSub_Leave);
            // 
            // rbTempSourceDisable
            // 
            this.rbTempSourceDisable.AutoSize = true;
            this.rbTempSourceDisable.Checked = true;
            this.rbTempSourceDisable.Location = new System.Drawing.Point(28, 51);
            this.rbTempSourceDisable.Name = "rbTempSourceDisable";
            this.rbTempSourceDisable.Size = new System.Drawing.Size(74, 23);
            this.rbTempSourceDisable.TabIndex = 79;
            this.rbTempSourceDisable.TabStop = true;
            this.rbTempSourceDisable.Tag = "1 ";
            this.rbTempSourceDisable.Text = "Disable";
            this.rbTempSourceDisable.UseVisualStyleBackColor = true;
            this.rbTempSourceDisable.CheckedChanged += new System.EventHandler(this.rbTempSourceEnable_CheckedChanged);
            // 
            // rbTempSourceEnable
            // 
            this.rbTempSourceEnable.AutoSize = true;
            this.rbTempSourceEnable.Location = new System.Drawing.Point(122, 51);
            this.rbTempSourceEnable.Name = "rbTempSourceEnable";
            this.rbTempSourceEnable.Size = new System.Drawing.Size(70, 23);
            this.rbTempSourceEnable.TabIndex = 78;
            this.rbTempSourceEnable.Tag = "1 ";
            this.rbTempSourceEnable.Text = "Enable";
            this.rbTempSourceEnable.UseVisualStyleBackColor = true;
            this.rbTempSourceEnable.CheckedChanged += new System.EventHandler(this.rbTempSourceEnable_CheckedChanged);
            // 
            // lbOutdoorSub
            // 
            this.lbOutdoorSub.AutoSize = true;
            this.lbOutdoorSub.Location = new System.Drawing.Point(231, 53);
            this.lbOutdoorSub.Name = "lbOutdoorSub";
            this.lbOutdoorSub.Size = new System.Drawing.Size(74, 19);
            this.lbOutdoorSub.TabIndex = 82;
            this.lbOutdoorSub.Tag = "1 ";
            this.lbOutdoorSub.Text = "Subnet ID:";
            // 
            // pnlOutdoorSub
            // 
            this.pnlOutdoorSub.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlOutdoorSub.Controls.Add(this.txtOutdoorSub);
            this.pnlOutdoorSub.CornerRadius = 4;
            this.pnlOutdoorSub.Image = null;
            this.pnlOutdoorSub.Location = new System.Drawing.Point(302, 48);
            this.pnlOutdoorSub.Name = "pnlOutdoorSub";
            this.pnlOutdoorSub.PathColor = System.Drawing.Color.White;
            this.pnlOutdoorSub.Size = new System.Drawing.Size(62, 26);
            this.pnlOutdoorSub.TabIndex = 83;
            this.pnlOutdoorSub.Tag = "1 ";
            // 
            // txtOutdoorSub
            // 
            this.txtOutdoorSub.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOutdoorSub.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtOutdoorSub.isAddControCV = false;
            this.txtOutdoorSub.isNumInput = true;
            this.txtOutdoorSub.ItemIndex = 0;
            this.txtOutdoorSub.Location = new System.Drawing.Point(8, 4);
            this.txtOutdoorSub.MaxLength = 3;
            this.txtOutdoorSub.Name = "txtOutdoorSub";
            this.txtOutdoorSub.Size = new System.Drawing.Size(48, 16);
            this.txtOutdoorSub.TabIndex = 12;
            this.txtOutdoorSub.Tag = "";
            this.txtOutdoorSub.TextChanged += new System.EventHandler(this.txtOutdoorSub_TextChanged);
            this.txtOutdoorSub.Leave += new System.EventHandler(this.txtOutdoorSub_Leave);
            // 
            // pnlOutdoorDev
            // 
            this.pnlOutdoorDev.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlOutdoorDev.Controls.Add(this.txtOutdoorDev);
            this.pnlOutdoorDev.CornerRadius = 4;
            this.pnlOutdoorDev.Image = null;
            this.pnlOutdoorDev.Location = new System.Drawing.Point(461, 48);
            this.pnlOutdoorDev.Name = "pnlOutdoorDev";
            this.pnlOutdoorDev.PathColor = System.Drawing.Color.White;
            this.pnlOutdoorDev.Size = new System.Drawing.Size(62, 26);
            this.pnlOutdoorDev.TabIndex = 84;
            this.pnlOutdoorDev.Tag = "1 ";
            // 
            // txtOutdoorDev
            // 
            this.txtOutdoorDev.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOutdoorDev.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtOutdoorDev.isAddControCV = false;
            this.txtOutdoorDev.isNumInput = true;
            this.txtOutdoorDev.ItemIndex = 0;
            this.txtOutdoorDev.Location = new System.Drawing.Point(8, 4);
            this.txtOutdoorDev.MaxLength = 3;
            this.txtOutdoorDev.Name = "txtOutdoorDev";
            this.txtOutdoorDev.Size = new System.Drawing.Size(48, 16);
            this.txtOutdoorDev.TabIndex = 12;
            this.txtOutdoorDev.TextChanged += new System.EventHandler(this.txtOutdoorDev_TextChanged);
            this.txtOutdoorDev.Leave += new System.EventHandler(this.txtOutdoorSub_Leave);
            // 
            // lbOutdoorDev
            // 
            this.lbOutdoorDev.AutoSize = true;
            this.lbOutdoorDev.Location = new System.Drawing.Point(392, 53);
            this.lbOutdoorDev.Name = "lbOutdoorDev";
            this.lbOutdoorDev.Size = new System.Drawing.Size(71, 19);
            this.lbOutdoorDev.TabIndex = 85;
            this.lbOutdoorDev.Tag = "1 ";
            this.lbOutdoorDev.Text = "Device ID:";
            // 
            // lbOutdoorChn
            // 
            this.lbOutdoorChn.AutoSize = true;
            this.lbOutdoorChn.Location = new System.Drawing.Point(559, 53);
            this.lbOutdoorChn.Name = "lbOutdoorChn";
            this.lbOutdoorChn.Size = new System.Drawing.Size(57, 19);
            this.lbOutdoorChn.TabIndex = 86;
            this.lbOutdoorChn.Tag = "1 ";
            this.lbOutdoorChn.Text = "CH No.:";
            // 
            // numPercent
            // 
            this.numPercent.AllowInternalTab = false;
            this.numPercent.AutoHeight = true;
            this.numPercent.BackColor = System.Drawing.SystemColors.Window;
            this.numPercent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numPercent.IntInterval = ((byte)(1));
            this.numPercent.isFloadInput = false;
            this.numPercent.Location = new System.Drawing.Point(122, 323);
            this.numPercent.MaxLength = 3;
            this.numPercent.MaxNum = 100F;
            this.numPercent.MinNum = 0F;
            this.numPercent.Name = "numPercent";
            this.numPercent.ParameterIndex = 0;
            this.numPercent.ReadOnly = false;
            this.numPercent.Size = new System.Drawing.Size(98, 26);
            this.numPercent.TabIndex = 93;
            this.numPercent.Tag = "";
            this.numPercent.Text = "0";
            this.numPercent.Value = 0F;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label3.Location = new System.Drawing.Point(9, 327);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(118, 19);
            this.label3.TabIndex = 92;
            this.label3.Tag = "1 ";
            this.label3.Text = "Current percent:";
            // 
            // btnRefresh
            // 
            this.btnRefresh.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.ImageAndTextDistance = 0;
            this.btnRefresh.IRDeviceKeyID = 0;
            this.btnRefresh.isDrawImageWhenMouseDown = true;
            this.btnRefresh.isShowMouseEnterColor = true;
            this.btnRefresh.Location = new System.Drawing.Point(239, 324);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.PathColor = System.Drawing.Color.White;
            this.btnRefresh.Size = new System.Drawing.Size(72, 24);
            this.btnRefresh.TabIndex = 90;
            this.btnRefresh.Tag = "";
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSave.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnSave.BorderVisiable = false;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.ImageAndTextDistance = 5;
            this.btnSave.IRDeviceKeyID = 0;
            this.btnSave.isDrawImageWhenMouseDown = true;
            this.btnSave.isShowMouseEnterColor = true;
            this.btnSave.Location = new System.Drawing.Point(317, 323);
            this.btnSave.Name = "btnSave";
            this.btnSave.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnSave.Size = new System.Drawing.Size(72, 24);
            this.btnSave.TabIndex = 91;
            this.btnSave.Tag = "";
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // customRoundPathPanel1
            // 
            this.customRoundPathPanel1.BackColor = System.Drawing.Color.Transparent;
            this.customRoundPathPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.customRoundPathPanel1.BorderVisiable = false;
            this.customRoundPathPanel1.Controls.Add(this.lbMode);
            this.customRoundPathPanel1.Controls.Add(this.lbNight);
            this.customRoundPathPanel1.Controls.Add(this.rbSwitch2);
            this.customRoundPathPanel1.Controls.Add(this.rbSwitch1);
            this.customRoundPathPanel1.Controls.Add(this.lbSwitch);
            this.customRoundPathPanel1.Controls.Add(this.lbTest);
            this.customRoundPathPanel1.Controls.Add(this.lbRefresh);
            this.customRoundPathPanel1.Controls.Add(this.numAway);
            this.customRoundPathPanel1.Controls.Add(this.numNight);
            this.customRoundPathPanel1.Controls.Add(this.numDay);
            this.customRoundPathPanel1.Controls.Add(this.cbMode);
            this.customRoundPathPanel1.Controls.Add(this.numNormal);
            this.customRoundPathPanel1.Controls.Add(this.lbAway);
            this.customRoundPathPanel1.Controls.Add(this.lbDay);
            this.customRoundPathPanel1.Controls.Add(this.lbNormal);
            this.customRoundPathPanel1.Controls.Add(this.lbCurrentValue);
            this.customRoundPathPanel1.Controls.Add(this.lbCurrent);
            this.customRoundPathPanel1.Controls.Add(this.lbFHTest);
            this.customRoundPathPanel1.CornerRadius = 4;
            this.customRoundPathPanel1.Image = null;
            this.customRoundPathPanel1.Location = new System.Drawing.Point(3, 440);
            this.customRoundPathPanel1.Name = "customRoundPathPanel1";
            this.customRoundPathPanel1.PathColor = System.Drawing.Color.White;
            this.customRoundPathPanel1.Size = new System.Drawing.Size(556, 236);
            this.customRoundPathPanel1.TabIndex = 11;
            this.customRoundPathPanel1.Tag = "0:0:12:458:0";
            // 
            // lbMode
            // 
            this.lbMode.AutoSize = true;
            this.lbMode.Location = new System.Drawing.Point(16, 124);
            this.lbMode.Name = "lbMode";
            this.lbMode.Size = new System.Drawing.Size(48, 19);
            this.lbMode.TabIndex = 66;
            this.lbMode.Tag = "0:0:12:122:0";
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
            this.rbSwitch2.Tag = "0:0:150:84:0";
            this.rbSwitch2.Text = "OFF";
            this.rbSwitch2.UseVisualStyleBackColor = true;
            // 
            // rbSwitch1
            // 
            this.rbSwitch1.AutoSize = true;
            this.rbSwitch1.Checked = true;
            this.rbSwitch1.Location = new System.Drawing.Point(78, 84);
            this.rbSwitch1.Name = "rbSwitch1";
            this.rbSwitch1.Size = new System.Drawing.Size(52, 23);
            this.rbSwitch1.TabIndex = 64;
            this.rbSwitch1.TabStop = true;
            this.rbSwitch1.Tag = "0:0:78:84:0";
            this.rbSwitch1.Text = "ON";
            this.rbSwitch1.UseVisualStyleBackColor = true;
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
            this.numAway.Text = "25";
            this.numAway.Value = 25F;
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
            this.numNight.Text = "25";
            this.numNight.Value = 25F;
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
            this.numDay.Text = "25";
            this.numDay.Value = 25F;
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
            this.cbMode.Location = new System.Drawing.Point(88, 124);
            this.cbMode.Name = "cbMode";
            this.cbMode.PathColor = System.Drawing.Color.White;
            this.cbMode.Size = new System.Drawing.Size(110, 26);
            this.cbMode.TabIndex = 57;
            this.cbMode.Tag = "110:24:107:119:0";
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
            this.numNormal.Text = "25";
            this.numNormal.Value = 25F;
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
            this.lbFHTest.Tag = "0:0:12:12:12";
            this.lbFHTest.Text = "Floor heating testing";
            // 
            // UserZigbeeFloorHeatControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.P2);
            this.Controls.Add(this.P1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Name = "UserZigbeeFloorHeatControl";
            this.Size = new System.Drawing.Size(1149, 858);
            this.Tag = "0:0:0:0:0";
            this.Load += new System.EventHandler(this.UserDimmerControl_Load);
            this.SizeChanged += new System.EventHandler(this.UserZigbeeFloorHeatControl_SizeChanged);
            this.P1.ResumeLayout(false);
            this.P1.PerformLayout();
            this.P2.ResumeLayout(false);
            this.customRoundPathPanel2.ResumeLayout(false);
            this.customRoundPathPanel2.PerformLayout();
            this.customRoundPathPanel5.ResumeLayout(false);
            this.customRoundPathPanel5.PerformLayout();
            this.customRoundPathPanel4.ResumeLayout(false);
            this.customRoundPathPanel4.PerformLayout();
            this.customRoundPathPanel3.ResumeLayout(false);
            this.customRoundPathPanel3.PerformLayout();
            this.pnlOutdoorChn.ResumeLayout(false);
            this.pnlOutdoorChn.PerformLayout();
            this.pnlOutdoorSub.ResumeLayout(false);
            this.pnlOutdoorSub.PerformLayout();
            this.pnlOutdoorDev.ResumeLayout(false);
            this.pnlOutdoorDev.PerformLayout();
            this.customRoundPathPanel1.ResumeLayout(false);
            this.customRoundPathPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CommonUserControl.UserPaintPanel P1;
        private CommonUserControl.UserPaintPanel P2;
        private myCustonForm.CusImagePanel picBack;
        private System.Windows.Forms.Label lbTitle;
        private CommonUserControl.CustomRoundPathPanel customRoundPathPanel1;
        private System.Windows.Forms.Label lbMode;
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
        private System.Windows.Forms.Label lbCurrentValue;
        private System.Windows.Forms.Label lbCurrent;
        private System.Windows.Forms.Label lbFHTest;
        private CommonUserControl.CustomRoundPathPanel customRoundPathPanel2;
        private System.Windows.Forms.Label lbChooseMode;
        private CommonUserControl.CustomRadioButton rbTempControl;
        private CommonUserControl.CustomRadioButton rbPercentcontrol;
        private System.Windows.Forms.Label label2;
        private CommonUserControl.CustomRadioButton rbUnlocked;
        private System.Windows.Forms.Label label1;
        private IPAddressControlLib.NumberUpDown numPercent;
        private CommonUserControl.CustomButton btnSave;
        private System.Windows.Forms.Label label3;
        private CommonUserControl.CustomButton btnRefresh;
        private CommonUserControl.CustomRadioButton rbStrongchildlock;
        private System.Windows.Forms.Label lbOutdoorChn;
        private System.Windows.Forms.Label lbOutdoorDev;
        private CommonUserControl.TextBoxContainerPanel pnlOutdoorDev;
        private System.Windows.Forms.CustomTextBox txtOutdoorDev;
        private CommonUserControl.TextBoxContainerPanel pnlOutdoorSub;
        private System.Windows.Forms.CustomTextBox txtOutdoorSub;
        private System.Windows.Forms.Label lbOutdoorSub;
        private CommonUserControl.CustomRadioButton rbTempSourceEnable;
        private CommonUserControl.CustomRadioButton rbTempSourceDisable;
        private CommonUserControl.TextBoxContainerPanel pnlOutdoorChn;
        private System.Windows.Forms.CustomTextBox txtOutdoorChn;
        private CommonUserControl.CustomRadioButton rbWeakchildlock;
        private CommonUserControl.CustomRoundPathPanel customRoundPathPanel3;
        private CommonUserControl.CustomRoundPathPanel customRoundPathPanel5;
        private CommonUserControl.CustomRoundPathPanel customRoundPathPanel4;
    }
}
