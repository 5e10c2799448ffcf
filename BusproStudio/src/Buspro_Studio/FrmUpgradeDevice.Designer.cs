namespace Buspro_Studio
{
    partial class FrmUpgradeDevice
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUpgradeDevice));
            this.P2 = new System.Windows.Forms.Panel();
            this.lbLink = new System.Windows.Forms.LinkLabel();
            this.txtSearch = new System.Windows.Forms.CustomTextBox();
            this.picSearch = new myCustonForm.CusImagePanel();
            this.lb1 = new System.Windows.Forms.Label();
            this.btnUpgrade = new CommonUserControl.CustomButton();
            this.btnClose = new CommonUserControl.CustomButton();
            this.cbDeviceBox = new CommonUserControl.ImageCombo();
            this.cbDeviceType = new CommonUserControl.ImageCombo();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.lbHintBatchUpgrade = new System.Windows.Forms.Label();
            this.btnBatch = new CommonUserControl.CustomButton();
            this.btnHotelUpgrade = new CommonUserControl.CustomButton();
            this.cmsFloor = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmUpgrade = new CommonUserControl.CustomMenuStripMenuItem();
            this.txtSearchNew = new CommonUserControl.UserStringComboBox();
            this.cb2 = new CommonUserControl.ImageCombo();
            this.cb1 = new CommonUserControl.ImageCombo();
            this.btnUpgradeLog = new CommonUserControl.CustomButton();
            this.cmsFloor.SuspendLayout();
            this.SuspendLayout();
            // 
            // P2
            // 
            this.P2.BackColor = System.Drawing.Color.White;
            this.P2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.P2.Location = new System.Drawing.Point(12, 99);
            this.P2.Name = "P2";
            this.P2.Size = new System.Drawing.Size(1065, 246);
            this.P2.TabIndex = 8;
            this.P2.Tag = "0:0:12:60:0";
            this.P2.LocationChanged += new System.EventHandler(this.P2_LocationChanged);
            this.P2.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.P2_ControlAdded);
            // 
            // lbLink
            // 
            this.lbLink.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbLink.AutoSize = true;
            this.lbLink.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.lbLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lbLink.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.lbLink.Location = new System.Drawing.Point(820, 16);
            this.lbLink.Name = "lbLink";
            this.lbLink.Size = new System.Drawing.Size(97, 17);
            this.lbLink.TabIndex = 2;
            this.lbLink.TabStop = true;
            this.lbLink.Tag = "0:0:0:17:0";
            this.lbLink.Text = "Upgrading Log";
            this.lbLink.Visible = false;
            this.lbLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbLink_LinkClicked);
            this.lbLink.LocationChanged += new System.EventHandler(this.lbLink_LocationChanged);
            this.lbLink.SizeChanged += new System.EventHandler(this.lbLink_SizeChanged);
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtSearch.isAddControCV = false;
            this.txtSearch.ItemIndex = 0;
            this.txtSearch.Location = new System.Drawing.Point(54, 24);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(2);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(139, 16);
            this.txtSearch.TabIndex = 11;
            this.txtSearch.Tag = "204:0:0:14:12";
            this.txtSearch.Visible = false;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtFloor_TextChanged);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_UserKeyPress);
            // 
            // picSearch
            // 
            this.picSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picSearch.Image = ((System.Drawing.Image)(resources.GetObject("picSearch.Image")));
            this.picSearch.isShowMouseEnter = true;
            this.picSearch.Location = new System.Drawing.Point(22, 22);
            this.picSearch.Name = "picSearch";
            this.picSearch.Size = new System.Drawing.Size(20, 20);
            this.picSearch.TabIndex = 12;
            this.picSearch.Tag = "20:20:12:10:0";
            this.picSearch.Visible = false;
            this.picSearch.LocationChanged += new System.EventHandler(this.picSearch_LocationChanged);
            this.picSearch.Click += new System.EventHandler(this.txtSearch_ImageClickEvent);
            // 
            // lb1
            // 
            this.lb1.AutoSize = true;
            this.lb1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lb1.Location = new System.Drawing.Point(68, 23);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(89, 17);
            this.lb1.TabIndex = 13;
            this.lb1.Tag = "0:0:42:14:12";
            this.lb1.Text = "Search Device";
            this.lb1.Visible = false;
            this.lb1.SizeChanged += new System.EventHandler(this.picSearch_LocationChanged);
            this.lb1.Click += new System.EventHandler(this.lb1_Click);
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.BackColor = System.Drawing.Color.Transparent;
            this.btnUpgrade.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnUpgrade.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnUpgrade.BorderVisiable = false;
            this.btnUpgrade.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpgrade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpgrade.ForeColor = System.Drawing.Color.White;
            this.btnUpgrade.ImageAndTextDistance = 5;
            this.btnUpgrade.IRDeviceKeyID = 0;
            this.btnUpgrade.isDrawImageWhenMouseDown = true;
            this.btnUpgrade.isShowMouseEnterColor = true;
            this.btnUpgrade.Location = new System.Drawing.Point(923, 12);
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnUpgrade.Size = new System.Drawing.Size(72, 26);
            this.btnUpgrade.TabIndex = 1;
            this.btnUpgrade.Tag = "72:26:0:12:0";
            this.btnUpgrade.Text = "Manual";
            this.btnUpgrade.UseVisualStyleBackColor = false;
            this.btnUpgrade.LocationChanged += new System.EventHandler(this.btnUpgrade_LocationChanged);
            this.btnUpgrade.SizeChanged += new System.EventHandler(this.btnUpgrade_SizeChanged);
            this.btnUpgrade.VisibleChanged += new System.EventHandler(this.lbLink_SizeChanged);
            this.btnUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ImageAndTextDistance = 0;
            this.btnClose.IRDeviceKeyID = 0;
            this.btnClose.isDrawImageWhenMouseDown = true;
            this.btnClose.isSelected = true;
            this.btnClose.isShowMouseEnterColor = true;
            this.btnClose.Location = new System.Drawing.Point(1005, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.PathColor = System.Drawing.Color.White;
            this.btnClose.Size = new System.Drawing.Size(72, 26);
            this.btnClose.TabIndex = 10;
            this.btnClose.Tag = "72:26:0:12:12";
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Visible = false;
            this.btnClose.LocationChanged += new System.EventHandler(this.btnClose_LocationChanged);
            this.btnClose.SizeChanged += new System.EventHandler(this.btnClose_SizeChanged);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cbDeviceBox
            // 
            this.cbDeviceBox.BackColor = System.Drawing.Color.Transparent;
            this.cbDeviceBox.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbDeviceBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbDeviceBox.DropDownHeight = 242;
            this.cbDeviceBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDeviceBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbDeviceBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbDeviceBox.ItemIndex = 0;
            this.cbDeviceBox.Location = new System.Drawing.Point(394, 22);
            this.cbDeviceBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbDeviceBox.MaxLength = 32767;
            this.cbDeviceBox.Name = "cbDeviceBox";
            this.cbDeviceBox.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.cbDeviceBox.Size = new System.Drawing.Size(110, 26);
            this.cbDeviceBox.TabIndex = 5;
            this.cbDeviceBox.Tag = "110:0:394:8:0";
            this.cbDeviceBox.Visible = false;
            this.cbDeviceBox.SelectedIndexChanged += new System.EventHandler(this.cbDeviceBox_AccountChanged);
            // 
            // cbDeviceType
            // 
            this.cbDeviceType.BackColor = System.Drawing.Color.Transparent;
            this.cbDeviceType.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbDeviceType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbDeviceType.DropDownHeight = 242;
            this.cbDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDeviceType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbDeviceType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbDeviceType.ItemIndex = 0;
            this.cbDeviceType.Location = new System.Drawing.Point(224, 22);
            this.cbDeviceType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbDeviceType.MaxLength = 32767;
            this.cbDeviceType.Name = "cbDeviceType";
            this.cbDeviceType.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.cbDeviceType.Size = new System.Drawing.Size(110, 26);
            this.cbDeviceType.TabIndex = 6;
            this.cbDeviceType.Tag = "110:0:264:8:0";
            this.cbDeviceType.Visible = false;
            this.cbDeviceType.SelectedIndexChanged += new System.EventHandler(this.cbDeviceBox_AccountChanged);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Bin files |*.bin;*.bin_sec";
            this.openFileDialog1.RestoreDirectory = true;
            // 
            // lbHintBatchUpgrade
            // 
            this.lbHintBatchUpgrade.AutoSize = true;
            this.lbHintBatchUpgrade.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            this.lbHintBatchUpgrade.Location = new System.Drawing.Point(542, 39);
            this.lbHintBatchUpgrade.Name = "lbHintBatchUpgrade";
            this.lbHintBatchUpgrade.Size = new System.Drawing.Size(375, 17);
            this.lbHintBatchUpgrade.TabIndex = 14;
            this.lbHintBatchUpgrade.Tag = "0:0:0:42:0";
            this.lbHintBatchUpgrade.Text = "Notes: Batch upgrade only supports the same model of device";
            // 
            // btnBatch
            // 
            this.btnBatch.BackColor = System.Drawing.Color.Transparent;
            this.btnBatch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnBatch.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnBatch.BorderVisiable = false;
            this.btnBatch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBatch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBatch.ForeColor = System.Drawing.Color.White;
            this.btnBatch.ImageAndTextDistance = 5;
            this.btnBatch.IRDeviceKeyID = 0;
            this.btnBatch.isDrawImageWhenMouseDown = true;
            this.btnBatch.isShowMouseEnterColor = true;
            this.btnBatch.Location = new System.Drawing.Point(569, 12);
            this.btnBatch.Name = "btnBatch";
            this.btnBatch.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnBatch.Size = new System.Drawing.Size(100, 26);
            this.btnBatch.TabIndex = 15;
            this.btnBatch.Tag = "100:26:0:12:0";
            this.btnBatch.Text = "Batch upgrade";
            this.btnBatch.UseVisualStyleBackColor = false;
            this.btnBatch.LocationChanged += new System.EventHandler(this.btnBatch_LocationChanged);
            this.btnBatch.SizeChanged += new System.EventHandler(this.btnBatch_SizeChanged);
            this.btnBatch.Click += new System.EventHandler(this.btnBatch_Click);
            // 
            // btnHotelUpgrade
            // 
            this.btnHotelUpgrade.BackColor = System.Drawing.Color.Transparent;
            this.btnHotelUpgrade.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnHotelUpgrade.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnHotelUpgrade.BorderVisiable = false;
            this.btnHotelUpgrade.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHotelUpgrade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHotelUpgrade.ForeColor = System.Drawing.Color.White;
            this.btnHotelUpgrade.ImageAndTextDistance = 5;
            this.btnHotelUpgrade.IRDeviceKeyID = 0;
            this.btnHotelUpgrade.isDrawImageWhenMouseDown = true;
            this.btnHotelUpgrade.isShowMouseEnterColor = true;
            this.btnHotelUpgrade.Location = new System.Drawing.Point(714, 12);
            this.btnHotelUpgrade.Name = "btnHotelUpgrade";
            this.btnHotelUpgrade.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnHotelUpgrade.Size = new System.Drawing.Size(100, 26);
            this.btnHotelUpgrade.TabIndex = 16;
            this.btnHotelUpgrade.Tag = "100:26:0:12:0";
            this.btnHotelUpgrade.Text = "Host upgrade";
            this.btnHotelUpgrade.UseVisualStyleBackColor = false;
            this.btnHotelUpgrade.Visible = false;
            this.btnHotelUpgrade.LocationChanged += new System.EventHandler(this.btnHotelUpgrade_LocationChanged);
            this.btnHotelUpgrade.VisibleChanged += new System.EventHandler(this.lbLink_LocationChanged);
            this.btnHotelUpgrade.Click += new System.EventHandler(this.btnHotelUpgrade_Click);
            // 
            // cmsFloor
            // 
            this.cmsFloor.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsFloor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmUpgrade});
            this.cmsFloor.Name = "cmsFloor";
            this.cmsFloor.Size = new System.Drawing.Size(217, 36);
            this.cmsFloor.Opening += new System.ComponentModel.CancelEventHandler(this.cmsFloor_Opening);
            // 
            // tsmUpgrade
            // 
            this.tsmUpgrade.BackColor = System.Drawing.Color.White;
            this.tsmUpgrade.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmUpgrade.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmUpgrade.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmUpgrade.isAddFunctionToTemplate = false;
            this.tsmUpgrade.isClearMenuItem = false;
            this.tsmUpgrade.isEditTemplate = false;
            this.tsmUpgrade.isProjectNode = false;
            this.tsmUpgrade.isRemoveTemplate = false;
            this.tsmUpgrade.IsShowItemHint = false;
            this.tsmUpgrade.isShowMouseEnter = true;
            this.tsmUpgrade.isShowSelectMode = false;
            this.tsmUpgrade.isUnAssignedNode = false;
            this.tsmUpgrade.isUnVisibleShortCut = false;
            this.tsmUpgrade.LeftTextAlign = 12;
            this.tsmUpgrade.MargeeRegion = false;
            this.tsmUpgrade.Name = "tsmUpgrade";
            this.tsmUpgrade.Padding = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.tsmUpgrade.ProjectName = "";
            this.tsmUpgrade.Size = new System.Drawing.Size(216, 32);
            this.tsmUpgrade.Text = "Upgrade internal library";
            this.tsmUpgrade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmUpgrade.Visible = false;
            this.tsmUpgrade.Click += new System.EventHandler(this.tsmUpgrade_Click);
            // 
            // txtSearchNew
            // 
            this.txtSearchNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.txtSearchNew.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.txtSearchNew.BorderVisible = true;
            this.txtSearchNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.txtSearchNew.Image = ((System.Drawing.Image)(resources.GetObject("txtSearchNew.Image")));
            this.txtSearchNew.intBtnListImageIndex = 0;
            this.txtSearchNew.isImageClicEnable = true;
            this.txtSearchNew.isShowList = false;
            this.txtSearchNew.isShowToolTipHint = true;
            this.txtSearchNew.isTipText = false;
            this.txtSearchNew.isUnderLine = false;
            this.txtSearchNew.ListImage1 = ((System.Drawing.Image)(resources.GetObject("txtSearchNew.ListImage1")));
            this.txtSearchNew.ListImage2 = ((System.Drawing.Image)(resources.GetObject("txtSearchNew.ListImage2")));
            this.txtSearchNew.Location = new System.Drawing.Point(12, 56);
            this.txtSearchNew.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSearchNew.MaxLength = 32767;
            this.txtSearchNew.Multiline = false;
            this.txtSearchNew.Name = "txtSearchNew";
            this.txtSearchNew.PasswordChar = '\0';
            this.txtSearchNew.ReadOnly = false;
            this.txtSearchNew.Size = new System.Drawing.Size(240, 32);
            this.txtSearchNew.TabIndex = 92;
            this.txtSearchNew.Tag = "240:32:0:12:0";
            this.txtSearchNew.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.txtSearchNew.TextDisableForceColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.txtSearchNew.ToolTipHint = "";
            this.txtSearchNew.txtOffset = 6;
            this.txtSearchNew.UnderLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.txtSearchNew.AccountChanged += new System.EventHandler(this.txtSearchNew_AccountChanged);
            this.txtSearchNew.ShowListEvent += new CommonUserControl.UserStringComboBox.ShowListHandle(this.txtSearchNew_ShowListEvent);
            // 
            // cb2
            // 
            this.cb2.BackColor = System.Drawing.Color.Transparent;
            this.cb2.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.cb2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb2.DropDownHeight = 242;
            this.cb2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.cb2.FormattingEnabled = true;
            this.cb2.ItemHeight = 26;
            this.cb2.ItemIndex = 0;
            this.cb2.Location = new System.Drawing.Point(539, 60);
            this.cb2.MargeeLeft = 8;
            this.cb2.Name = "cb2";
            this.cb2.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.cb2.Size = new System.Drawing.Size(171, 32);
            this.cb2.TabIndex = 91;
            this.cb2.Tag = "240:0:508:12:0";
            this.cb2.SelectedIndexChanged += new System.EventHandler(this.cb2_SelectedIndexChanged);
            // 
            // cb1
            // 
            this.cb1.BackColor = System.Drawing.Color.Transparent;
            this.cb1.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.cb1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb1.DropDownHeight = 242;
            this.cb1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.cb1.FormattingEnabled = true;
            this.cb1.ItemHeight = 26;
            this.cb1.ItemIndex = 0;
            this.cb1.Location = new System.Drawing.Point(268, 56);
            this.cb1.MargeeLeft = 8;
            this.cb1.Name = "cb1";
            this.cb1.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.cb1.Size = new System.Drawing.Size(241, 32);
            this.cb1.TabIndex = 90;
            this.cb1.Tag = "240:0:260:12:0";
            this.cb1.SelectedIndexChanged += new System.EventHandler(this.cb1_SelectedIndexChanged);
            // 
            // btnUpgradeLog
            // 
            this.btnUpgradeLog.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnUpgradeLog.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnUpgradeLog.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpgradeLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpgradeLog.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnUpgradeLog.ImageAndTextDistance = 5;
            this.btnUpgradeLog.IRDeviceKeyID = 0;
            this.btnUpgradeLog.isDrawImageWhenMouseDown = true;
            this.btnUpgradeLog.isShowMouseEnterColor = true;
            this.btnUpgradeLog.Location = new System.Drawing.Point(942, 54);
            this.btnUpgradeLog.Name = "btnUpgradeLog";
            this.btnUpgradeLog.PathColor = System.Drawing.Color.White;
            this.btnUpgradeLog.Size = new System.Drawing.Size(100, 26);
            this.btnUpgradeLog.TabIndex = 12;
            this.btnUpgradeLog.Tag = "100:26:0:12:0";
            this.btnUpgradeLog.Text = "Upgrading Log";
            this.btnUpgradeLog.LocationChanged += new System.EventHandler(this.btnUpgradeLog_LocationChanged);
            this.btnUpgradeLog.Click += new System.EventHandler(this.btnUpgradeLog_Click);
            // 
            // FrmUpgradeDevice
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btnUpgradeLog);
            this.Controls.Add(this.txtSearchNew);
            this.Controls.Add(this.cb2);
            this.Controls.Add(this.cb1);
            this.Controls.Add(this.btnHotelUpgrade);
            this.Controls.Add(this.btnBatch);
            this.Controls.Add(this.lbHintBatchUpgrade);
            this.Controls.Add(this.lb1);
            this.Controls.Add(this.picSearch);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lbLink);
            this.Controls.Add(this.cbDeviceBox);
            this.Controls.Add(this.btnUpgrade);
            this.Controls.Add(this.cbDeviceType);
            this.Controls.Add(this.P2);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Name = "FrmUpgradeDevice";
            this.Size = new System.Drawing.Size(1080, 368);
            this.Tag = "0:0:0:0:12";
            this.Load += new System.EventHandler(this.FrmUpgradeDevice_Load);
            this.SizeChanged += new System.EventHandler(this.FrmUpgradeDevice_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmUpgradeDevice_Paint);
            this.cmsFloor.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private CommonUserControl.ImageCombo cbDeviceBox;
        private CommonUserControl.ImageCombo cbDeviceType;
        private System.Windows.Forms.Panel P2;
        private CommonUserControl.CustomButton btnUpgrade;
        private System.Windows.Forms.LinkLabel lbLink;
        private CommonUserControl.CustomButton btnClose;
        private System.Windows.Forms.CustomTextBox txtSearch;
        private myCustonForm.CusImagePanel picSearch;
        private System.Windows.Forms.Label lb1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label lbHintBatchUpgrade;
        private CommonUserControl.CustomButton btnBatch;
        private CommonUserControl.CustomButton btnHotelUpgrade;
        private System.Windows.Forms.ContextMenuStrip cmsFloor;
        private CommonUserControl.CustomMenuStripMenuItem tsmUpgrade;
        private CommonUserControl.UserStringComboBox txtSearchNew;
        public CommonUserControl.ImageCombo cb2;
        private CommonUserControl.ImageCombo cb1;
        private CommonUserControl.CustomButton btnUpgradeLog;
    }
}
