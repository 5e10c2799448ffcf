namespace Buspro_Studio
{
    partial class UserWirelessRemoteControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && GatewayStructTmp != null)
                GatewayStructTmp.PropertyChanged -= new DeviceCommon.DeviceBasic.PropertyChangeDelegate(GatewayStruct_PropertyChanged);
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.P2 = new CommonUserControl.CustomRoundPathPanel();
            this.pnlAddress4 = new CommonUserControl.TextBoxContainerPanel();
            this.txtAddress4 = new System.Windows.Forms.CustomTextBox();
            this.lbAddress4 = new System.Windows.Forms.Label();
            this.pnlAddress3 = new CommonUserControl.TextBoxContainerPanel();
            this.txtAddress3 = new System.Windows.Forms.CustomTextBox();
            this.lbAddress3 = new System.Windows.Forms.Label();
            this.pnlAddress2 = new CommonUserControl.TextBoxContainerPanel();
            this.txtAddress2 = new System.Windows.Forms.CustomTextBox();
            this.lbAddress2 = new System.Windows.Forms.Label();
            this.pnlAddress1 = new CommonUserControl.TextBoxContainerPanel();
            this.txtAddress1 = new System.Windows.Forms.CustomTextBox();
            this.lbAddress1 = new System.Windows.Forms.Label();
            this.lbControlAddress = new System.Windows.Forms.Label();
            this.cbControlType = new CommonUserControl.ImageCombo();
            this.lbCurrentDevice = new System.Windows.Forms.Label();
            this.lbRemoteControlType = new System.Windows.Forms.Label();
            this.lbCurAddress = new System.Windows.Forms.Label();
            this.cbAddress = new CommonUserControl.ImageCombo();
            this.lbCurPage = new System.Windows.Forms.Label();
            this.cbPage = new CommonUserControl.ImageCombo();
            this.pnlTarget = new CommonUserControl.CustomRoundPathPanel();
            this.lbHint = new System.Windows.Forms.Label();
            this.btnAdd = new CommonUserControl.CustomButton();
            this.lbTarget = new System.Windows.Forms.Label();
            this.picDel = new CommonUserControl.CustomButton();
            this.P1 = new CommonUserControl.CustomRoundPathPanel();
            this.lbMore = new System.Windows.Forms.LinkLabel();
            this.lb1 = new System.Windows.Forms.Label();
            this.P2.SuspendLayout();
            this.pnlAddress4.SuspendLayout();
            this.pnlAddress3.SuspendLayout();
            this.pnlAddress2.SuspendLayout();
            this.pnlAddress1.SuspendLayout();
            this.pnlTarget.SuspendLayout();
            this.P1.SuspendLayout();
            this.SuspendLayout();
            // 
            // P2
            // 
            this.P2.BackColor = System.Drawing.Color.Transparent;
            this.P2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.P2.BorderVisiable = false;
            this.P2.Controls.Add(this.pnlAddress4);
            this.P2.Controls.Add(this.lbAddress4);
            this.P2.Controls.Add(this.pnlAddress3);
            this.P2.Controls.Add(this.lbAddress3);
            this.P2.Controls.Add(this.pnlAddress2);
            this.P2.Controls.Add(this.lbAddress2);
            this.P2.Controls.Add(this.pnlAddress1);
            this.P2.Controls.Add(this.lbAddress1);
            this.P2.Controls.Add(this.lbControlAddress);
            this.P2.Controls.Add(this.cbControlType);
            this.P2.Controls.Add(this.lbCurrentDevice);
            this.P2.Controls.Add(this.lbRemoteControlType);
            this.P2.CornerRadius = 1;
            this.P2.Image = null;
            this.P2.Location = new System.Drawing.Point(12, 78);
            this.P2.Name = "P2";
            this.P2.PathColor = System.Drawing.Color.White;
            this.P2.Size = new System.Drawing.Size(1123, 201);
            this.P2.TabIndex = 55;
            this.P2.Tag = "0:201:12:78:0";
            this.P2.LocationChanged += new System.EventHandler(this.P2_LocationChanged);
            // 
            // pnlAddress4
            // 
            this.pnlAddress4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlAddress4.Controls.Add(this.txtAddress4);
            this.pnlAddress4.CornerRadius = 1;
            this.pnlAddress4.Image = null;
            this.pnlAddress4.Location = new System.Drawing.Point(952, 130);
            this.pnlAddress4.Name = "pnlAddress4";
            this.pnlAddress4.PathColor = System.Drawing.Color.White;
            this.pnlAddress4.Size = new System.Drawing.Size(160, 26);
            this.pnlAddress4.TabIndex = 70;
            this.pnlAddress4.Tag = "160:26:985:130:0";
            // 
            // txtAddress4
            // 
            this.txtAddress4.BackColor = System.Drawing.Color.White;
            this.txtAddress4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAddress4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtAddress4.isAddControCV = false;
            this.txtAddress4.isNumInput = true;
            this.txtAddress4.ItemIndex = 0;
            this.txtAddress4.Location = new System.Drawing.Point(8, 4);
            this.txtAddress4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAddress4.MaxLength = 5;
            this.txtAddress4.Name = "txtAddress4";
            this.txtAddress4.Size = new System.Drawing.Size(146, 15);
            this.txtAddress4.TabIndex = 36;
            this.txtAddress4.Tag = "";
            this.txtAddress4.TextChanged += new System.EventHandler(this.txtAddress4_TextChanged);
            this.txtAddress4.Leave += new System.EventHandler(this.txtAddress1_Leave);
            // 
            // lbAddress4
            // 
            this.lbAddress4.AutoSize = true;
            this.lbAddress4.Location = new System.Drawing.Point(879, 135);
            this.lbAddress4.Name = "lbAddress4";
            this.lbAddress4.Size = new System.Drawing.Size(70, 17);
            this.lbAddress4.TabIndex = 69;
            this.lbAddress4.Tag = "0:0:909:135:0";
            this.lbAddress4.Text = "Address 4:";
            // 
            // pnlAddress3
            // 
            this.pnlAddress3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlAddress3.Controls.Add(this.txtAddress3);
            this.pnlAddress3.CornerRadius = 1;
            this.pnlAddress3.Image = null;
            this.pnlAddress3.Location = new System.Drawing.Point(686, 129);
            this.pnlAddress3.Name = "pnlAddress3";
            this.pnlAddress3.PathColor = System.Drawing.Color.White;
            this.pnlAddress3.Size = new System.Drawing.Size(160, 26);
            this.pnlAddress3.TabIndex = 68;
            this.pnlAddress3.Tag = "160:26:685:130:0";
            // 
            // txtAddress3
            // 
            this.txtAddress3.BackColor = System.Drawing.Color.White;
            this.txtAddress3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAddress3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtAddress3.isAddControCV = false;
            this.txtAddress3.isNumInput = true;
            this.txtAddress3.ItemIndex = 0;
            this.txtAddress3.Location = new System.Drawing.Point(8, 4);
            this.txtAddress3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAddress3.MaxLength = 5;
            this.txtAddress3.Name = "txtAddress3";
            this.txtAddress3.Size = new System.Drawing.Size(146, 15);
            this.txtAddress3.TabIndex = 36;
            this.txtAddress3.Tag = "";
            this.txtAddress3.TextChanged += new System.EventHandler(this.txtAddress3_TextChanged);
            this.txtAddress3.Leave += new System.EventHandler(this.txtAddress1_Leave);
            // 
            // lbAddress3
            // 
            this.lbAddress3.AutoSize = true;
            this.lbAddress3.Location = new System.Drawing.Point(610, 135);
            this.lbAddress3.Name = "lbAddress3";
            this.lbAddress3.Size = new System.Drawing.Size(70, 17);
            this.lbAddress3.TabIndex = 67;
            this.lbAddress3.Tag = "0:0:610:135:0";
            this.lbAddress3.Text = "Address 3:";
            // 
            // pnlAddress2
            // 
            this.pnlAddress2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlAddress2.Controls.Add(this.txtAddress2);
            this.pnlAddress2.CornerRadius = 1;
            this.pnlAddress2.Image = null;
            this.pnlAddress2.Location = new System.Drawing.Point(385, 129);
            this.pnlAddress2.Name = "pnlAddress2";
            this.pnlAddress2.PathColor = System.Drawing.Color.White;
            this.pnlAddress2.Size = new System.Drawing.Size(160, 26);
            this.pnlAddress2.TabIndex = 66;
            this.pnlAddress2.Tag = "160:26:385:130:0";
            // 
            // txtAddress2
            // 
            this.txtAddress2.BackColor = System.Drawing.Color.White;
            this.txtAddress2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAddress2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtAddress2.isAddControCV = false;
            this.txtAddress2.isNumInput = true;
            this.txtAddress2.ItemIndex = 0;
            this.txtAddress2.Location = new System.Drawing.Point(8, 4);
            this.txtAddress2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAddress2.MaxLength = 5;
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(146, 15);
            this.txtAddress2.TabIndex = 36;
            this.txtAddress2.Tag = "";
            this.txtAddress2.TextChanged += new System.EventHandler(this.txtAddress2_TextChanged);
            this.txtAddress2.Leave += new System.EventHandler(this.txtAddress1_Leave);
            // 
            // lbAddress2
            // 
            this.lbAddress2.AutoSize = true;
            this.lbAddress2.Location = new System.Drawing.Point(311, 134);
            this.lbAddress2.Name = "lbAddress2";
            this.lbAddress2.Size = new System.Drawing.Size(70, 17);
            this.lbAddress2.TabIndex = 65;
            this.lbAddress2.Tag = "0:0:311:135:0";
            this.lbAddress2.Text = "Address 2:";
            // 
            // pnlAddress1
            // 
            this.pnlAddress1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlAddress1.Controls.Add(this.txtAddress1);
            this.pnlAddress1.CornerRadius = 1;
            this.pnlAddress1.Image = null;
            this.pnlAddress1.Location = new System.Drawing.Point(85, 130);
            this.pnlAddress1.Name = "pnlAddress1";
            this.pnlAddress1.PathColor = System.Drawing.Color.White;
            this.pnlAddress1.Size = new System.Drawing.Size(160, 26);
            this.pnlAddress1.TabIndex = 64;
            this.pnlAddress1.Tag = "160:26:85:130:0";
            // 
            // txtAddress1
            // 
            this.txtAddress1.BackColor = System.Drawing.Color.White;
            this.txtAddress1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAddress1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtAddress1.isAddControCV = false;
            this.txtAddress1.isNumInput = true;
            this.txtAddress1.ItemIndex = 0;
            this.txtAddress1.Location = new System.Drawing.Point(8, 4);
            this.txtAddress1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAddress1.MaxLength = 5;
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(146, 15);
            this.txtAddress1.TabIndex = 36;
            this.txtAddress1.Tag = "";
            this.txtAddress1.TextChanged += new System.EventHandler(this.txtAddress1_TextChanged);
            this.txtAddress1.Leave += new System.EventHandler(this.txtAddress1_Leave);
            // 
            // lbAddress1
            // 
            this.lbAddress1.AutoSize = true;
            this.lbAddress1.Location = new System.Drawing.Point(12, 135);
            this.lbAddress1.Name = "lbAddress1";
            this.lbAddress1.Size = new System.Drawing.Size(70, 17);
            this.lbAddress1.TabIndex = 54;
            this.lbAddress1.Tag = "0:0:12:135:0";
            this.lbAddress1.Text = "Address 1:";
            // 
            // lbControlAddress
            // 
            this.lbControlAddress.AutoSize = true;
            this.lbControlAddress.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbControlAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbControlAddress.Location = new System.Drawing.Point(12, 101);
            this.lbControlAddress.Name = "lbControlAddress";
            this.lbControlAddress.Size = new System.Drawing.Size(166, 17);
            this.lbControlAddress.TabIndex = 53;
            this.lbControlAddress.Tag = "0:0:12:101:0";
            this.lbControlAddress.Text = "Remote controler address";
            // 
            // cbControlType
            // 
            this.cbControlType.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbControlType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbControlType.DropDownHeight = 242;
            this.cbControlType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbControlType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbControlType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbControlType.FormattingEnabled = true;
            this.cbControlType.ItemIndex = 0;
            this.cbControlType.Location = new System.Drawing.Point(113, 42);
            this.cbControlType.Name = "cbControlType";
            this.cbControlType.PathColor = System.Drawing.Color.White;
            this.cbControlType.Size = new System.Drawing.Size(160, 26);
            this.cbControlType.TabIndex = 52;
            this.cbControlType.Tag = "160:0:113:42:0";
            this.cbControlType.SelectedIndexChanged += new System.EventHandler(this.cbControlType_SelectedIndexChanged);
            // 
            // lbCurrentDevice
            // 
            this.lbCurrentDevice.AutoSize = true;
            this.lbCurrentDevice.Location = new System.Drawing.Point(12, 46);
            this.lbCurrentDevice.Name = "lbCurrentDevice";
            this.lbCurrentDevice.Size = new System.Drawing.Size(95, 17);
            this.lbCurrentDevice.TabIndex = 14;
            this.lbCurrentDevice.Tag = "0:0:12:46:0";
            this.lbCurrentDevice.Text = "Current device:";
            // 
            // lbRemoteControlType
            // 
            this.lbRemoteControlType.AutoSize = true;
            this.lbRemoteControlType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbRemoteControlType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbRemoteControlType.Location = new System.Drawing.Point(12, 12);
            this.lbRemoteControlType.Name = "lbRemoteControlType";
            this.lbRemoteControlType.Size = new System.Drawing.Size(146, 17);
            this.lbRemoteControlType.TabIndex = 1;
            this.lbRemoteControlType.Tag = "0:0:12:12:0";
            this.lbRemoteControlType.Text = "Remote controler type";
            // 
            // lbCurAddress
            // 
            this.lbCurAddress.AutoSize = true;
            this.lbCurAddress.Location = new System.Drawing.Point(24, 316);
            this.lbCurAddress.Name = "lbCurAddress";
            this.lbCurAddress.Size = new System.Drawing.Size(105, 17);
            this.lbCurAddress.TabIndex = 56;
            this.lbCurAddress.Tag = "0:0:24:316:0";
            this.lbCurAddress.Text = "Current address:";
            // 
            // cbAddress
            // 
            this.cbAddress.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbAddress.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbAddress.DropDownHeight = 242;
            this.cbAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAddress.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbAddress.FormattingEnabled = true;
            this.cbAddress.ItemIndex = 0;
            this.cbAddress.Location = new System.Drawing.Point(132, 313);
            this.cbAddress.Name = "cbAddress";
            this.cbAddress.PathColor = System.Drawing.Color.White;
            this.cbAddress.Size = new System.Drawing.Size(66, 26);
            this.cbAddress.TabIndex = 57;
            this.cbAddress.Tag = "66:0:132:313:0";
            this.cbAddress.SelectedIndexChanged += new System.EventHandler(this.cbAddress_SelectedIndexChanged);
            // 
            // lbCurPage
            // 
            this.lbCurPage.AutoSize = true;
            this.lbCurPage.Location = new System.Drawing.Point(238, 316);
            this.lbCurPage.Name = "lbCurPage";
            this.lbCurPage.Size = new System.Drawing.Size(88, 17);
            this.lbCurPage.TabIndex = 58;
            this.lbCurPage.Tag = "0:0:238:316:0";
            this.lbCurPage.Text = "Current page:";
            // 
            // cbPage
            // 
            this.cbPage.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbPage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbPage.DropDownHeight = 242;
            this.cbPage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbPage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbPage.FormattingEnabled = true;
            this.cbPage.ItemIndex = 0;
            this.cbPage.Location = new System.Drawing.Point(338, 313);
            this.cbPage.Name = "cbPage";
            this.cbPage.PathColor = System.Drawing.Color.White;
            this.cbPage.Size = new System.Drawing.Size(110, 26);
            this.cbPage.TabIndex = 59;
            this.cbPage.Tag = "110:0:338:313:0";
            this.cbPage.SelectedIndexChanged += new System.EventHandler(this.cbAddress_SelectedIndexChanged);
            // 
            // pnlTarget
            // 
            this.pnlTarget.BackColor = System.Drawing.Color.Transparent;
            this.pnlTarget.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlTarget.BorderVisiable = false;
            this.pnlTarget.Controls.Add(this.lbHint);
            this.pnlTarget.Controls.Add(this.btnAdd);
            this.pnlTarget.Controls.Add(this.lbTarget);
            this.pnlTarget.Controls.Add(this.picDel);
            this.pnlTarget.CornerRadius = 1;
            this.pnlTarget.Image = null;
            this.pnlTarget.Location = new System.Drawing.Point(351, 343);
            this.pnlTarget.Name = "pnlTarget";
            this.pnlTarget.PathColor = System.Drawing.Color.White;
            this.pnlTarget.Size = new System.Drawing.Size(784, 141);
            this.pnlTarget.TabIndex = 61;
            this.pnlTarget.Tag = "0:443:392:342:0";
            this.pnlTarget.LocationChanged += new System.EventHandler(this.pnlTarget_LocationChanged);
            this.pnlTarget.SizeChanged += new System.EventHandler(this.pnlTarget_SizeChanged);
            // 
            // lbHint
            // 
            this.lbHint.AutoSize = true;
            this.lbHint.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbHint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            this.lbHint.Location = new System.Drawing.Point(392, 62);
            this.lbHint.Name = "lbHint";
            this.lbHint.Size = new System.Drawing.Size(0, 17);
            this.lbHint.TabIndex = 8;
            this.lbHint.Tag = "0:0:120:12:0";
            // 
            // btnAdd
            // 
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAdd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnAdd.BorderVisiable = false;
            this.btnAdd.CornerRadius = 2;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.ImageAndTextDistance = 5;
            this.btnAdd.IRDeviceKeyID = 0;
            this.btnAdd.isDrawImageWhenMouseDown = true;
            this.btnAdd.isShowMouseEnterColor = true;
            this.btnAdd.Location = new System.Drawing.Point(338, 11);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnAdd.Size = new System.Drawing.Size(72, 24);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Tag = "72:24:0:10:0";
            this.btnAdd.Text = "Add";
            this.btnAdd.SizeChanged += new System.EventHandler(this.btnAdd_SizeChanged);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lbTarget
            // 
            this.lbTarget.AutoSize = true;
            this.lbTarget.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbTarget.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbTarget.Location = new System.Drawing.Point(12, 11);
            this.lbTarget.Name = "lbTarget";
            this.lbTarget.Size = new System.Drawing.Size(91, 17);
            this.lbTarget.TabIndex = 2;
            this.lbTarget.Tag = "0:0:12:12:0";
            this.lbTarget.Text = "Button target";
            // 
            // picDel
            // 
            this.picDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picDel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.picDel.CornerRadius = 2;
            this.picDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.picDel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.picDel.ImageAndTextDistance = 0;
            this.picDel.IRDeviceKeyID = 0;
            this.picDel.isDrawImageWhenMouseDown = true;
            this.picDel.isShowMouseEnterColor = true;
            this.picDel.Location = new System.Drawing.Point(469, 11);
            this.picDel.Name = "picDel";
            this.picDel.PathColor = System.Drawing.Color.White;
            this.picDel.Size = new System.Drawing.Size(74, 24);
            this.picDel.TabIndex = 4;
            this.picDel.Tag = "72:24:0:10:0";
            this.picDel.Text = "Delete";
            this.picDel.LocationChanged += new System.EventHandler(this.picDel_LocationChanged);
            this.picDel.SizeChanged += new System.EventHandler(this.picDel_SizeChanged);
            this.picDel.Click += new System.EventHandler(this.picDel_Click);
            // 
            // P1
            // 
            this.P1.BackColor = System.Drawing.Color.Transparent;
            this.P1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.P1.BorderVisiable = false;
            this.P1.Controls.Add(this.lbMore);
            this.P1.Controls.Add(this.lb1);
            this.P1.CornerRadius = 1;
            this.P1.Image = null;
            this.P1.Location = new System.Drawing.Point(12, 343);
            this.P1.Name = "P1";
            this.P1.PathColor = System.Drawing.Color.White;
            this.P1.Size = new System.Drawing.Size(333, 141);
            this.P1.TabIndex = 60;
            this.P1.Tag = "368:0:12:342:0";
            this.P1.SizeChanged += new System.EventHandler(this.P1_SizeChanged);
            // 
            // lbMore
            // 
            this.lbMore.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbMore.AutoSize = true;
            this.lbMore.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.lbMore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbMore.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lbMore.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbMore.Location = new System.Drawing.Point(176, 11);
            this.lbMore.Name = "lbMore";
            this.lbMore.Size = new System.Drawing.Size(129, 17);
            this.lbMore.TabIndex = 2;
            this.lbMore.TabStop = true;
            this.lbMore.Tag = "0:0:0:12:0";
            this.lbMore.Text = "More information>>";
            this.lbMore.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbMore.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbMore_LinkClicked);
            this.lbMore.SizeChanged += new System.EventHandler(this.lbMore_SizeChanged);
            // 
            // lb1
            // 
            this.lb1.AutoSize = true;
            this.lb1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lb1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb1.Location = new System.Drawing.Point(22, 11);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(128, 17);
            this.lb1.TabIndex = 0;
            this.lb1.Tag = "0:0:12:12:0";
            this.lb1.Text = "Button information";
            // 
            // UserWirelessRemoteControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.P1);
            this.Controls.Add(this.pnlTarget);
            this.Controls.Add(this.cbPage);
            this.Controls.Add(this.lbCurPage);
            this.Controls.Add(this.cbAddress);
            this.Controls.Add(this.lbCurAddress);
            this.Controls.Add(this.P2);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Name = "UserWirelessRemoteControl";
            this.Size = new System.Drawing.Size(1152, 506);
            this.Tag = "0:0:0:0:0";
            this.Load += new System.EventHandler(this.UserWirelessRemoteControl_Load);
            this.SizeChanged += new System.EventHandler(this.UserWirelessRemoteControl_SizeChanged);
            this.VisibleChanged += new System.EventHandler(this.UserWirelessRemoteControl_VisibleChanged);
            this.P2.ResumeLayout(false);
            this.P2.PerformLayout();
            this.pnlAddress4.ResumeLayout(false);
            this.pnlAddress4.PerformLayout();
            this.pnlAddress3.ResumeLayout(false);
            this.pnlAddress3.PerformLayout();
            this.pnlAddress2.ResumeLayout(false);
            this.pnlAddress2.PerformLayout();
            this.pnlAddress1.ResumeLayout(false);
            this.pnlAddress1.PerformLayout();
            this.pnlTarget.ResumeLayout(false);
            this.pnlTarget.PerformLayout();
            this.P1.ResumeLayout(false);
            this.P1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private CommonUserControl.CustomRoundPathPanel P2;
        private System.Windows.Forms.Label lbRemoteControlType;
        private System.Windows.Forms.Label lbCurrentDevice;
        private CommonUserControl.ImageCombo cbControlType;
        private System.Windows.Forms.Label lbAddress1;
        private System.Windows.Forms.Label lbControlAddress;
        private CommonUserControl.TextBoxContainerPanel pnlAddress4;
        private System.Windows.Forms.CustomTextBox txtAddress4;
        private System.Windows.Forms.Label lbAddress4;
        private CommonUserControl.TextBoxContainerPanel pnlAddress3;
        private System.Windows.Forms.CustomTextBox txtAddress3;
        private System.Windows.Forms.Label lbAddress3;
        private CommonUserControl.TextBoxContainerPanel pnlAddress2;
        private System.Windows.Forms.CustomTextBox txtAddress2;
        private System.Windows.Forms.Label lbAddress2;
        private CommonUserControl.TextBoxContainerPanel pnlAddress1;
        private System.Windows.Forms.CustomTextBox txtAddress1;
        private System.Windows.Forms.Label lbCurAddress;
        private CommonUserControl.ImageCombo cbAddress;
        private System.Windows.Forms.Label lbCurPage;
        private CommonUserControl.ImageCombo cbPage;
        private CommonUserControl.CustomRoundPathPanel pnlTarget;
        private CommonUserControl.CustomButton btnAdd;
        private System.Windows.Forms.Label lbTarget;
        private CommonUserControl.CustomButton picDel;
        private CommonUserControl.CustomRoundPathPanel P1;
        private System.Windows.Forms.LinkLabel lbMore;
        private System.Windows.Forms.Label lb1;
        private System.Windows.Forms.Label lbHint;
    }
}
