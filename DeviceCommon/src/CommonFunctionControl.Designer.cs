namespace DeviceCommon
{
    partial class CommonFunctionControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommonFunctionControl));
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.lbHint = new System.Windows.Forms.Label();
            this.btnMax = new CommonUserControl.CustomButton();
            this.btnMin = new CommonUserControl.CustomButton();
            this.picTmp = new System.Windows.Forms.PictureBox();
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.pnlFloorAndRoom = new System.Windows.Forms.Panel();
            this.pic1 = new System.Windows.Forms.PictureBox();
            this.lbFoorAndRoom = new System.Windows.Forms.Label();
            this.cbDevice = new CommonUserControl.ImageCombo();
            this.cbFunction = new CommonUserControl.ImageCombo();
            this.lbFunctionHint = new System.Windows.Forms.Label();
            this.txtSearch = new CommonUserControl.UserStringComboBox();
            this.lbFilterRemark = new CommonUserControl.UserCheckBox();
            this.pnlFunction2 = new System.Windows.Forms.Panel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnAdd = new CommonUserControl.CustomButton();
            this.btnOff = new CommonUserControl.CustomButton();
            this.cmsFloorAndRoom = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsDev = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmSubnetID = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTmp)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.pnlFloorAndRoom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.cmsDev.SuspendLayout();
            this.SuspendLayout();
            //
            // pnlTitle
            //
            this.pnlTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.pnlTitle.Controls.Add(this.btnMax);
            this.pnlTitle.Controls.Add(this.btnMin);
            this.pnlTitle.Controls.Add(this.lbHint);
            this.pnlTitle.Controls.Add(this.picTmp);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(640, 36);
            this.pnlTitle.TabIndex = 0;
            this.pnlTitle.SizeChanged += new System.EventHandler(this.pnlTitle_SizeChanged);
            //
            // lbHint
            //
            this.lbHint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lbHint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbHint.Location = new System.Drawing.Point(0, 6);
            this.lbHint.Name = "lbHint";
            this.lbHint.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.lbHint.Size = new System.Drawing.Size(560, 24);
            this.lbHint.TabIndex = 0;
            this.lbHint.Text = "";
            this.lbHint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHint.Paint += new System.Windows.Forms.PaintEventHandler(this.lbHint_Paint);
            //
            // btnMax
            //
            this.btnMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMax.Location = new System.Drawing.Point(572, 6);
            this.btnMax.Name = "btnMax";
            this.btnMax.Size = new System.Drawing.Size(28, 24);
            this.btnMax.TabIndex = 1;
            this.btnMax.Text = "□";
            this.btnMax.Click += new System.EventHandler(this.btnMax_Click);
            //
            // btnMin
            //
            this.btnMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMin.Location = new System.Drawing.Point(604, 6);
            this.btnMin.Name = "btnMin";
            this.btnMin.Size = new System.Drawing.Size(28, 24);
            this.btnMin.TabIndex = 2;
            this.btnMin.Text = "_";
            this.btnMin.Click += new System.EventHandler(this.btnMin_Click);
            //
            // picTmp
            //
            this.picTmp.Image = ((System.Drawing.Image)(resources.GetObject("picTmp.Image")));
            this.picTmp.Location = new System.Drawing.Point(0, 0);
            this.picTmp.Name = "picTmp";
            this.picTmp.Size = new System.Drawing.Size(12, 12);
            this.picTmp.TabIndex = 3;
            this.picTmp.TabStop = false;
            this.picTmp.Visible = false;
            //
            // pnlFilter
            //
            this.pnlFilter.BackColor = System.Drawing.Color.White;
            this.pnlFilter.Controls.Add(this.pnlFloorAndRoom);
            this.pnlFilter.Controls.Add(this.cbDevice);
            this.pnlFilter.Controls.Add(this.cbFunction);
            this.pnlFilter.Controls.Add(this.lbFunctionHint);
            this.pnlFilter.Controls.Add(this.txtSearch);
            this.pnlFilter.Controls.Add(this.lbFilterRemark);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(0, 36);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(640, 80);
            this.pnlFilter.TabIndex = 1;
            //
            // pnlFloorAndRoom
            //
            this.pnlFloorAndRoom.Controls.Add(this.pic1);
            this.pnlFloorAndRoom.Controls.Add(this.lbFoorAndRoom);
            this.pnlFloorAndRoom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlFloorAndRoom.Location = new System.Drawing.Point(8, 6);
            this.pnlFloorAndRoom.Name = "pnlFloorAndRoom";
            this.pnlFloorAndRoom.Size = new System.Drawing.Size(200, 30);
            this.pnlFloorAndRoom.TabIndex = 0;
            this.pnlFloorAndRoom.Click += new System.EventHandler(this.lbZone_Click);
            //
            // pic1
            //
            this.pic1.Image = ((System.Drawing.Image)(resources.GetObject("pic1.Image")));
            this.pic1.Location = new System.Drawing.Point(0, 0);
            this.pic1.Name = "pic1";
            this.pic1.Size = new System.Drawing.Size(30, 30);
            this.pic1.TabIndex = 0;
            this.pic1.TabStop = false;
            this.pic1.Click += new System.EventHandler(this.lbZone_Click);
            this.pic1.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1_Paint);
            //
            // lbFoorAndRoom
            //
            this.lbFoorAndRoom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.lbFoorAndRoom.Location = new System.Drawing.Point(34, 0);
            this.lbFoorAndRoom.Name = "lbFoorAndRoom";
            this.lbFoorAndRoom.Size = new System.Drawing.Size(166, 30);
            this.lbFoorAndRoom.TabIndex = 1;
            this.lbFoorAndRoom.Text = "";
            this.lbFoorAndRoom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbFoorAndRoom.Click += new System.EventHandler(this.lbZone_Click);
            //
            // cbDevice
            //
            this.cbDevice.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDevice.FormattingEnabled = true;
            this.cbDevice.Location = new System.Drawing.Point(216, 8);
            this.cbDevice.Name = "cbDevice";
            this.cbDevice.Size = new System.Drawing.Size(200, 26);
            this.cbDevice.TabIndex = 1;
            this.cbDevice.SelectedIndexChanged += new System.EventHandler(this.cbDevice_SelectedIndexChanged);
            //
            // cbFunction
            //
            this.cbFunction.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFunction.FormattingEnabled = true;
            this.cbFunction.Location = new System.Drawing.Point(424, 8);
            this.cbFunction.Name = "cbFunction";
            this.cbFunction.Size = new System.Drawing.Size(200, 26);
            this.cbFunction.TabIndex = 2;
            this.cbFunction.SelectedIndexChanged += new System.EventHandler(this.cbFunction_SelectedIndexChanged);
            //
            // lbFunctionHint
            //
            this.lbFunctionHint.Location = new System.Drawing.Point(8, 44);
            this.lbFunctionHint.Name = "lbFunctionHint";
            this.lbFunctionHint.Size = new System.Drawing.Size(60, 30);
            this.lbFunctionHint.TabIndex = 3;
            this.lbFunctionHint.Text = "";
            this.lbFunctionHint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbFunctionHint.Click += new System.EventHandler(this.lbFunctionHint_Click);
            //
            // txtSearch
            //
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.txtSearch.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.txtSearch.BorderVisible = true;
            this.txtSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.txtSearch.Image = ((System.Drawing.Image)(resources.GetObject("txtSearch.Image")));
            this.txtSearch.intBtnListImageIndex = 0;
            this.txtSearch.isImageClicEnable = true;
            this.txtSearch.isShowList = false;
            this.txtSearch.isShowToolTipHint = true;
            this.txtSearch.isTipText = false;
            this.txtSearch.isUnderLine = false;
            this.txtSearch.ListImage1 = ((System.Drawing.Image)(resources.GetObject("txtSearch.ListImage1")));
            this.txtSearch.ListImage2 = ((System.Drawing.Image)(resources.GetObject("txtSearch.ListImage2")));
            this.txtSearch.Location = new System.Drawing.Point(72, 44);
            this.txtSearch.MaxLength = 32767;
            this.txtSearch.Multiline = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.PasswordChar = '\0';
            this.txtSearch.ReadOnly = false;
            this.txtSearch.Size = new System.Drawing.Size(344, 30);
            this.txtSearch.TabIndex = 4;
            this.txtSearch.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.txtSearch.ToolTipHint = "";
            this.txtSearch.txtOffset = 6;
            this.txtSearch.AccountChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.txtSearch.ImageClickEvent += new CommonUserControl.UserStringComboBox.UserClickHandle(this.txtSearch_ImageClickEvent);
            this.txtSearch.ShowListEvent += new CommonUserControl.UserStringComboBox.ShowListHandle(this.userStringComboBox1_ShowListEvent);
            //
            // lbFilterRemark
            //
            this.lbFilterRemark.Location = new System.Drawing.Point(424, 44);
            this.lbFilterRemark.Name = "lbFilterRemark";
            this.lbFilterRemark.Size = new System.Drawing.Size(200, 30);
            this.lbFilterRemark.TabIndex = 5;
            this.lbFilterRemark.Text = "";
            this.lbFilterRemark.CheckedChanged += new System.EventHandler(this.lbFilterRemark_CheckedChanged);
            //
            // pnlFunction2
            //
            this.pnlFunction2.BackColor = System.Drawing.Color.White;
            this.pnlFunction2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFunction2.Location = new System.Drawing.Point(0, 116);
            this.pnlFunction2.Name = "pnlFunction2";
            this.pnlFunction2.Size = new System.Drawing.Size(640, 300);
            this.pnlFunction2.TabIndex = 2;
            this.pnlFunction2.SizeChanged += new System.EventHandler(this.pnlFunction2_SizeChanged);
            //
            // pnlBottom
            //
            this.pnlBottom.BackColor = System.Drawing.Color.White;
            this.pnlBottom.Controls.Add(this.btnAdd);
            this.pnlBottom.Controls.Add(this.btnOff);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 416);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(640, 44);
            this.pnlBottom.TabIndex = 3;
            //
            // btnAdd
            //
            this.btnAdd.Location = new System.Drawing.Point(532, 6);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(96, 32);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "ON";
            this.btnAdd.Click += new System.EventHandler(this.lbAdd_LinkClicked);
            this.btnAdd.LocationChanged += new System.EventHandler(this.btnAdd_LocationChanged);
            //
            // btnOff
            //
            this.btnOff.Location = new System.Drawing.Point(432, 6);
            this.btnOff.Name = "btnOff";
            this.btnOff.Size = new System.Drawing.Size(96, 32);
            this.btnOff.TabIndex = 1;
            this.btnOff.Text = "OFF";
            this.btnOff.Click += new System.EventHandler(this.btnOff_Click);
            //
            // cmsFloorAndRoom
            //
            this.cmsFloorAndRoom.Name = "cmsFloorAndRoom";
            this.cmsFloorAndRoom.Size = new System.Drawing.Size(61, 4);
            //
            // cmsDev
            //
            this.cmsDev.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmSubnetID});
            this.cmsDev.Name = "cmsDev";
            this.cmsDev.Size = new System.Drawing.Size(160, 26);
            //
            // tsmSubnetID
            //
            this.tsmSubnetID.Name = "tsmSubnetID";
            this.tsmSubnetID.Size = new System.Drawing.Size(159, 22);
            this.tsmSubnetID.Text = "Invert selection";
            this.tsmSubnetID.Click += new System.EventHandler(this.tsmSubnetID_Click);
            //
            // CommonFunctionControl
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pnlFunction2);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlFilter);
            this.Controls.Add(this.pnlTitle);
            this.Name = "CommonFunctionControl";
            this.Size = new System.Drawing.Size(640, 460);
            this.Load += new System.EventHandler(this.UserFunctionControl_Load);
            this.SizeChanged += new System.EventHandler(this.UserFunctionControl_SizeChanged);
            this.pnlTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picTmp)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFloorAndRoom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.cmsDev.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.Label lbHint;
        public CommonUserControl.CustomButton btnMax;
        public CommonUserControl.CustomButton btnMin;
        private System.Windows.Forms.PictureBox picTmp;
        private System.Windows.Forms.Panel pnlFilter;
        private System.Windows.Forms.Panel pnlFloorAndRoom;
        private System.Windows.Forms.PictureBox pic1;
        private System.Windows.Forms.Label lbFoorAndRoom;
        private CommonUserControl.ImageCombo cbDevice;
        public CommonUserControl.ImageCombo cbFunction;
        private System.Windows.Forms.Label lbFunctionHint;
        private CommonUserControl.UserStringComboBox txtSearch;
        private CommonUserControl.UserCheckBox lbFilterRemark;
        private System.Windows.Forms.Panel pnlFunction2;
        private System.Windows.Forms.Panel pnlBottom;
        private CommonUserControl.CustomButton btnAdd;
        private CommonUserControl.CustomButton btnOff;
        private System.Windows.Forms.ContextMenuStrip cmsFloorAndRoom;
        private System.Windows.Forms.ContextMenuStrip cmsDev;
        private System.Windows.Forms.ToolStripMenuItem tsmSubnetID;
    }
}
