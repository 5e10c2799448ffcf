namespace Buspro_Studio
{
    partial class FrmAddDeviceByPressButton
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddDeviceByPressButton));
            this.pnlMain = new CommonUserControl.UserPaintPanel();
            this.numAutoDev = new IPAddressControlLib.NumberUpDown();
            this.numAutoSub = new IPAddressControlLib.NumberUpDown();
            this.lbASubnetID = new System.Windows.Forms.Label();
            this.lbAutoDeviceID = new System.Windows.Forms.Label();
            this.lbAuto = new System.Windows.Forms.Label();
            this.lbManual = new System.Windows.Forms.Label();
            this.picLine = new System.Windows.Forms.PictureBox();
            this.lbAutoSum = new System.Windows.Forms.Label();
            this.lbAutoStatus = new System.Windows.Forms.Label();
            this.lbHintAuto = new System.Windows.Forms.Label();
            this.btnAuto = new CommonUserControl.CustomButton();
            this.numDev = new IPAddressControlLib.NumberUpDown();
            this.numSub = new IPAddressControlLib.NumberUpDown();
            this.lbMSubntID = new System.Windows.Forms.Label();
            this.lbMSubnetID = new System.Windows.Forms.Label();
            this.lbHint = new System.Windows.Forms.Label();
            this.btnRead = new CommonUserControl.CustomButton();
            this.btnModify1 = new CommonUserControl.CustomButton();
            this.pnlTitle = new CommonUserControl.TitlePanle();
            this.lb1 = new System.Windows.Forms.Label();
            this.pnlClose = new myCustonForm.CusImagePanel();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLine)).BeginInit();
            this.pnlTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_layeredWnd
            // 
            this.m_layeredWnd.ClientSize = new System.Drawing.Size(830, 530);
            this.m_layeredWnd.Location = new System.Drawing.Point(15, 15);
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.White;
            this.pnlMain.Controls.Add(this.numAutoDev);
            this.pnlMain.Controls.Add(this.numAutoSub);
            this.pnlMain.Controls.Add(this.lbASubnetID);
            this.pnlMain.Controls.Add(this.lbAutoDeviceID);
            this.pnlMain.Controls.Add(this.lbAuto);
            this.pnlMain.Controls.Add(this.lbManual);
            this.pnlMain.Controls.Add(this.picLine);
            this.pnlMain.Controls.Add(this.lbAutoSum);
            this.pnlMain.Controls.Add(this.lbAutoStatus);
            this.pnlMain.Controls.Add(this.lbHintAuto);
            this.pnlMain.Controls.Add(this.btnAuto);
            this.pnlMain.Controls.Add(this.numDev);
            this.pnlMain.Controls.Add(this.numSub);
            this.pnlMain.Controls.Add(this.lbMSubntID);
            this.pnlMain.Controls.Add(this.lbMSubnetID);
            this.pnlMain.Controls.Add(this.lbHint);
            this.pnlMain.Controls.Add(this.btnRead);
            this.pnlMain.Controls.Add(this.btnModify1);
            this.pnlMain.Location = new System.Drawing.Point(15, 47);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(4);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(4);
            this.pnlMain.Size = new System.Drawing.Size(800, 440);
            this.pnlMain.TabIndex = 162;
            this.pnlMain.Text = "Modify Address By Press Device Button";
            // 
            // numAutoDev
            // 
            this.numAutoDev.AllowInternalTab = false;
            this.numAutoDev.AutoHeight = true;
            this.numAutoDev.IntInterval = ((byte)(1));
            this.numAutoDev.isFloadInput = false;
            this.numAutoDev.Location = new System.Drawing.Point(228, 251);
            this.numAutoDev.Margin = new System.Windows.Forms.Padding(4);
            this.numAutoDev.MaxLength = 3;
            this.numAutoDev.MaxNum = 255F;
            this.numAutoDev.MinNum = 0F;
            this.numAutoDev.Name = "numAutoDev";
            this.numAutoDev.ParameterIndex = 0;
            this.numAutoDev.ReadOnly = false;
            this.numAutoDev.Size = new System.Drawing.Size(98, 26);
            this.numAutoDev.TabIndex = 174;
            this.numAutoDev.Text = "0";
            this.numAutoDev.Value = 0F;
            // 
            // numAutoSub
            // 
            this.numAutoSub.AllowInternalTab = false;
            this.numAutoSub.AutoHeight = true;
            this.numAutoSub.IntInterval = ((byte)(1));
            this.numAutoSub.isFloadInput = false;
            this.numAutoSub.Location = new System.Drawing.Point(228, 208);
            this.numAutoSub.Margin = new System.Windows.Forms.Padding(4);
            this.numAutoSub.MaxLength = 3;
            this.numAutoSub.MaxNum = 255F;
            this.numAutoSub.MinNum = 0F;
            this.numAutoSub.Name = "numAutoSub";
            this.numAutoSub.ParameterIndex = 0;
            this.numAutoSub.ReadOnly = false;
            this.numAutoSub.Size = new System.Drawing.Size(98, 26);
            this.numAutoSub.TabIndex = 173;
            this.numAutoSub.Text = "0";
            this.numAutoSub.Value = 0F;
            // 
            // lbASubnetID
            // 
            this.lbASubnetID.AutoSize = true;
            this.lbASubnetID.Location = new System.Drawing.Point(20, 214);
            this.lbASubnetID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbASubnetID.Name = "lbASubnetID";
            this.lbASubnetID.Size = new System.Drawing.Size(156, 16);
            this.lbASubnetID.TabIndex = 172;
            this.lbASubnetID.Text = "Auto modify start subnet ID:";
            // 
            // lbAutoDeviceID
            // 
            this.lbAutoDeviceID.AutoSize = true;
            this.lbAutoDeviceID.Location = new System.Drawing.Point(20, 254);
            this.lbAutoDeviceID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbAutoDeviceID.Name = "lbAutoDeviceID";
            this.lbAutoDeviceID.Size = new System.Drawing.Size(154, 16);
            this.lbAutoDeviceID.TabIndex = 171;
            this.lbAutoDeviceID.Text = "Auto modify start device ID:";
            // 
            // lbAuto
            // 
            this.lbAuto.AutoSize = true;
            this.lbAuto.BackColor = System.Drawing.Color.Transparent;
            this.lbAuto.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbAuto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbAuto.Location = new System.Drawing.Point(19, 176);
            this.lbAuto.Name = "lbAuto";
            this.lbAuto.Size = new System.Drawing.Size(98, 19);
            this.lbAuto.TabIndex = 170;
            this.lbAuto.Tag = "0:0:37:24:0";
            this.lbAuto.Text = "Auto modify";
            // 
            // lbManual
            // 
            this.lbManual.AutoSize = true;
            this.lbManual.BackColor = System.Drawing.Color.Transparent;
            this.lbManual.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbManual.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbManual.Location = new System.Drawing.Point(19, 38);
            this.lbManual.Name = "lbManual";
            this.lbManual.Size = new System.Drawing.Size(115, 19);
            this.lbManual.TabIndex = 169;
            this.lbManual.Tag = "0:0:37:24:0";
            this.lbManual.Text = "Manual modify";
            // 
            // picLine
            // 
            this.picLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.picLine.Location = new System.Drawing.Point(12, 150);
            this.picLine.Name = "picLine";
            this.picLine.Size = new System.Drawing.Size(776, 1);
            this.picLine.TabIndex = 168;
            this.picLine.TabStop = false;
            this.picLine.Tag = "";
            this.picLine.UseWaitCursor = true;
            // 
            // lbAutoSum
            // 
            this.lbAutoSum.AutoSize = true;
            this.lbAutoSum.Location = new System.Drawing.Point(138, 311);
            this.lbAutoSum.Name = "lbAutoSum";
            this.lbAutoSum.Size = new System.Drawing.Size(14, 16);
            this.lbAutoSum.TabIndex = 167;
            this.lbAutoSum.Text = "0";
            this.lbAutoSum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbAutoStatus
            // 
            this.lbAutoStatus.AutoSize = true;
            this.lbAutoStatus.Location = new System.Drawing.Point(20, 311);
            this.lbAutoStatus.Name = "lbAutoStatus";
            this.lbAutoStatus.Size = new System.Drawing.Size(85, 16);
            this.lbAutoStatus.TabIndex = 166;
            this.lbAutoStatus.Text = "Current Status:";
            // 
            // lbHintAuto
            // 
            this.lbHintAuto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            this.lbHintAuto.Location = new System.Drawing.Point(17, 389);
            this.lbHintAuto.Name = "lbHintAuto";
            this.lbHintAuto.Size = new System.Drawing.Size(750, 38);
            this.lbHintAuto.TabIndex = 165;
            this.lbHintAuto.Text = resources.GetString("lbHintAuto.Text");
            // 
            // btnAuto
            // 
            this.btnAuto.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnAuto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAuto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAuto.ImageAndTextDistance = 5;
            this.btnAuto.IRDeviceKeyID = 0;
            this.btnAuto.isDrawImageWhenMouseDown = false;
            this.btnAuto.isShowMouseEnterColor = true;
            this.btnAuto.Location = new System.Drawing.Point(285, 303);
            this.btnAuto.Margin = new System.Windows.Forms.Padding(4);
            this.btnAuto.Name = "btnAuto";
            this.btnAuto.PathColor = System.Drawing.Color.White;
            this.btnAuto.Size = new System.Drawing.Size(205, 26);
            this.btnAuto.TabIndex = 164;
            this.btnAuto.Tag = "0";
            this.btnAuto.Text = "Auto modify";
            this.btnAuto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAuto.UseVisualStyleBackColor = true;
            this.btnAuto.Click += new System.EventHandler(this.btnAuto_Click);
            // 
            // numDev
            // 
            this.numDev.AllowInternalTab = false;
            this.numDev.AutoHeight = true;
            this.numDev.IntInterval = ((byte)(1));
            this.numDev.isFloadInput = false;
            this.numDev.Location = new System.Drawing.Point(126, 111);
            this.numDev.Margin = new System.Windows.Forms.Padding(4);
            this.numDev.MaxLength = 3;
            this.numDev.MaxNum = 255F;
            this.numDev.MinNum = 0F;
            this.numDev.Name = "numDev";
            this.numDev.ParameterIndex = 0;
            this.numDev.ReadOnly = false;
            this.numDev.Size = new System.Drawing.Size(98, 26);
            this.numDev.TabIndex = 163;
            this.numDev.Text = "0";
            this.numDev.Value = 0F;
            this.numDev.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numDev_ValueChangedEvent);
            // 
            // numSub
            // 
            this.numSub.AllowInternalTab = false;
            this.numSub.AutoHeight = true;
            this.numSub.IntInterval = ((byte)(1));
            this.numSub.isFloadInput = false;
            this.numSub.Location = new System.Drawing.Point(126, 72);
            this.numSub.Margin = new System.Windows.Forms.Padding(4);
            this.numSub.MaxLength = 3;
            this.numSub.MaxNum = 255F;
            this.numSub.MinNum = 0F;
            this.numSub.Name = "numSub";
            this.numSub.ParameterIndex = 0;
            this.numSub.ReadOnly = false;
            this.numSub.Size = new System.Drawing.Size(98, 26);
            this.numSub.TabIndex = 162;
            this.numSub.Text = "0";
            this.numSub.Value = 0F;
            this.numSub.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numSub_ValueChangedEvent);
            // 
            // lbMSubntID
            // 
            this.lbMSubntID.AutoSize = true;
            this.lbMSubntID.Location = new System.Drawing.Point(17, 76);
            this.lbMSubntID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbMSubntID.Name = "lbMSubntID";
            this.lbMSubntID.Size = new System.Drawing.Size(62, 16);
            this.lbMSubntID.TabIndex = 161;
            this.lbMSubntID.Text = "Subnet ID:";
            // 
            // lbMSubnetID
            // 
            this.lbMSubnetID.AutoSize = true;
            this.lbMSubnetID.Location = new System.Drawing.Point(17, 115);
            this.lbMSubnetID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbMSubnetID.Name = "lbMSubnetID";
            this.lbMSubnetID.Size = new System.Drawing.Size(60, 16);
            this.lbMSubnetID.TabIndex = 160;
            this.lbMSubnetID.Text = "Device ID:";
            // 
            // lbHint
            // 
            this.lbHint.AutoSize = true;
            this.lbHint.Location = new System.Drawing.Point(17, 9);
            this.lbHint.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbHint.Name = "lbHint";
            this.lbHint.Size = new System.Drawing.Size(280, 16);
            this.lbHint.TabIndex = 159;
            this.lbHint.Text = "Hint: please long press device progrm button for 3s.";
            // 
            // btnRead
            // 
            this.btnRead.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnRead.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRead.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRead.ImageAndTextDistance = 5;
            this.btnRead.IRDeviceKeyID = 0;
            this.btnRead.isDrawImageWhenMouseDown = false;
            this.btnRead.isShowMouseEnterColor = true;
            this.btnRead.isStarTaskTmp = true;
            this.btnRead.Location = new System.Drawing.Point(285, 69);
            this.btnRead.Margin = new System.Windows.Forms.Padding(4);
            this.btnRead.Name = "btnRead";
            this.btnRead.PathColor = System.Drawing.Color.White;
            this.btnRead.Size = new System.Drawing.Size(205, 26);
            this.btnRead.TabIndex = 158;
            this.btnRead.Text = "Indicate initial address";
            this.btnRead.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.TaskEventWithoutParam += new CommonUserControl.ControlCommonCscont.TaskDelegate(this.btnRead_TaskEventWithoutParam);
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnModify1
            // 
            this.btnModify1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnModify1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnModify1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify1.ImageAndTextDistance = 5;
            this.btnModify1.IRDeviceKeyID = 0;
            this.btnModify1.isDrawImageWhenMouseDown = false;
            this.btnModify1.isShowMouseEnterColor = true;
            this.btnModify1.Location = new System.Drawing.Point(285, 108);
            this.btnModify1.Margin = new System.Windows.Forms.Padding(4);
            this.btnModify1.Name = "btnModify1";
            this.btnModify1.PathColor = System.Drawing.Color.White;
            this.btnModify1.Size = new System.Drawing.Size(205, 26);
            this.btnModify1.TabIndex = 157;
            this.btnModify1.Text = "Input new address and modify";
            this.btnModify1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnModify1.UseVisualStyleBackColor = true;
            this.btnModify1.Click += new System.EventHandler(this.btnModify1_Click);
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.Transparent;
            this.pnlTitle.Controls.Add(this.lb1);
            this.pnlTitle.Controls.Add(this.pnlClose);
            this.pnlTitle.Location = new System.Drawing.Point(15, 15);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(244)))));
            this.pnlTitle.Size = new System.Drawing.Size(800, 32);
            this.pnlTitle.TabIndex = 163;
            // 
            // lb1
            // 
            this.lb1.AutoSize = true;
            this.lb1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb1.Location = new System.Drawing.Point(20, 7);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(174, 16);
            this.lb1.TabIndex = 13;
            this.lb1.Tag = "0:0:12:12:12";
            this.lb1.Text = "Modify address by press button";
            // 
            // pnlClose
            // 
            this.pnlClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlClose.Image = ((System.Drawing.Image)(resources.GetObject("pnlClose.Image")));
            this.pnlClose.isCloseButton = true;
            this.pnlClose.Location = new System.Drawing.Point(762, 0);
            this.pnlClose.Name = "pnlClose";
            this.pnlClose.Size = new System.Drawing.Size(38, 32);
            this.pnlClose.TabIndex = 0;
            this.pnlClose.Click += new System.EventHandler(this.btnCloseLogin_Click);
            // 
            // FrmAddDeviceByPressButton
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(224)))));
            this.BlendedBackground = ((System.Drawing.Bitmap)(resources.GetObject("$this.BlendedBackground")));
            this.ClientSize = new System.Drawing.Size(830, 530);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.pnlMain);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddDeviceByPressButton";
            this.ShowInTaskbar = false;
            this.Text = "Add Device By Press Device Button";
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(224)))));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAddDeviceByPressButton_FormClosing);
            this.Load += new System.EventHandler(this.FrmAddDeviceByPressButton_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLine)).EndInit();
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            this.ResumeLayout(false);
        }

        private CommonUserControl.UserPaintPanel pnlMain;
        private System.Windows.Forms.Label lbHint;
        private CommonUserControl.CustomButton btnRead;
        private CommonUserControl.CustomButton btnModify1;
        private System.Windows.Forms.Label lbMSubntID;
        private System.Windows.Forms.Label lbMSubnetID;
        private IPAddressControlLib.NumberUpDown numDev;
        private IPAddressControlLib.NumberUpDown numSub;
        private CommonUserControl.CustomButton btnAuto;
        private System.Windows.Forms.Label lbHintAuto;
        private System.Windows.Forms.Label lbAutoStatus;
        private System.Windows.Forms.Label lbAutoSum;
        private CommonUserControl.TitlePanle pnlTitle;
        private System.Windows.Forms.Label lb1;
        private myCustonForm.CusImagePanel pnlClose;
        private System.Windows.Forms.PictureBox picLine;
        private System.Windows.Forms.Label lbManual;
        private System.Windows.Forms.Label lbAuto;
        private IPAddressControlLib.NumberUpDown numAutoDev;
        private IPAddressControlLib.NumberUpDown numAutoSub;
        private System.Windows.Forms.Label lbASubnetID;
        private System.Windows.Forms.Label lbAutoDeviceID;
    }
}
