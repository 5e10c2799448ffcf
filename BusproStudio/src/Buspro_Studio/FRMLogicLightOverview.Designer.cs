namespace Buspro_Studio
{
    partial class FRMLogicLightOverview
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMLogicLightOverview));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.picBack = new System.Windows.Forms.PictureBox();
            this.DMXLogicColorDialog = new System.Windows.Forms.ColorDialog();
            this.DMXLogicChannel = new CommonUserControl.BaseDataGirdViewControl();
            this.BtnDownload = new CommonUserControl.CustomButton();
            this.P1 = new CommonUserControl.TitlePanle();
            this.picMin = new myCustonForm.CusImagePanel();
            this.btnCloseLogin = new myCustonForm.CusImagePanel();
            this.lbHint = new System.Windows.Forms.Label();
            this.pic3 = new System.Windows.Forms.PictureBox();
            this.pic4 = new System.Windows.Forms.PictureBox();
            this.clEnable = new CommonUserControl.CustomCheckBoxColumn();
            this.clChn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clColor = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clParam1 = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clParam2 = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clParam3 = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DMXLogicChannel)).BeginInit();
            this.P1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4)).BeginInit();
            this.SuspendLayout();
            // 
            // m_layeredWnd
            // 
            this.m_layeredWnd.ClientSize = new System.Drawing.Size(542, 330);
            this.m_layeredWnd.Location = new System.Drawing.Point(19, 19);
            // 
            // picBack
            // 
            this.picBack.BackColor = System.Drawing.Color.White;
            this.picBack.Location = new System.Drawing.Point(15, 47);
            this.picBack.Name = "picBack";
            this.picBack.Size = new System.Drawing.Size(512, 263);
            this.picBack.TabIndex = 8;
            this.picBack.TabStop = false;
            // 
            // DMXLogicChannel
            // 
            this.DMXLogicChannel.AllowUserToAddRows = false;
            this.DMXLogicChannel.AllowUserToDeleteRows = false;
            this.DMXLogicChannel.AllowUserToResizeColumns = false;
            this.DMXLogicChannel.AllowUserToResizeRows = false;
            this.DMXLogicChannel.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DMXLogicChannel.BackgroundColor = System.Drawing.Color.White;
            this.DMXLogicChannel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DMXLogicChannel.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.DMXLogicChannel.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.DMXLogicChannel.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DMXLogicChannel.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DMXLogicChannel.ColumnHeadersHeight = 26;
            this.DMXLogicChannel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DMXLogicChannel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clEnable,
            this.clChn,
            this.clColor,
            this.clParam1,
            this.clParam2,
            this.clParam3});
            this.DMXLogicChannel.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.DMXLogicChannel.EnableHeadersVisualStyles = false;
            this.DMXLogicChannel.GridColor = System.Drawing.Color.White;
            this.DMXLogicChannel.Location = new System.Drawing.Point(27, 93);
            this.DMXLogicChannel.MultiSelect = false;
            this.DMXLogicChannel.Name = "DMXLogicChannel";
            this.DMXLogicChannel.RowHeadersVisible = false;
            this.DMXLogicChannel.RowHeadersWidth = 48;
            this.DMXLogicChannel.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.DMXLogicChannel.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.DMXLogicChannel.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DMXLogicChannel.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.DMXLogicChannel.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.DMXLogicChannel.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.DMXLogicChannel.RowTemplate.Height = 26;
            this.DMXLogicChannel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DMXLogicChannel.Size = new System.Drawing.Size(488, 210);
            this.DMXLogicChannel.TabIndex = 60;
            this.DMXLogicChannel.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            this.DMXLogicChannel.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            this.DMXLogicChannel.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            this.DMXLogicChannel.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DMXLogicChannel_CellClick);
            this.DMXLogicChannel.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DMXLogicChannel_CellPainting);
            this.DMXLogicChannel.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DMXLogicChannel_CellValueChanged);
            this.DMXLogicChannel.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.DMXLogicChannel_RowsAdded);
            // 
            // BtnDownload
            // 
            this.BtnDownload.BackColor = System.Drawing.Color.White;
            this.BtnDownload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnDownload.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.BtnDownload.BorderVisiable = false;
            this.BtnDownload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnDownload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnDownload.ForeColor = System.Drawing.Color.White;
            this.BtnDownload.ImageAndTextDistance = 5;
            this.BtnDownload.IRDeviceKeyID = 0;
            this.BtnDownload.isDrawImageWhenMouseDown = true;
            this.BtnDownload.isShowMouseEnterColor = true;
            this.BtnDownload.Location = new System.Drawing.Point(415, 59);
            this.BtnDownload.Name = "BtnDownload";
            this.BtnDownload.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.BtnDownload.Size = new System.Drawing.Size(100, 26);
            this.BtnDownload.TabIndex = 59;
            this.BtnDownload.Tag = "";
            this.BtnDownload.Text = "Confirm";
            this.BtnDownload.UseVisualStyleBackColor = false;
            this.BtnDownload.Click += new System.EventHandler(this.BtnDownload_Click);
            // 
            // P1
            // 
            this.P1.BackColor = System.Drawing.Color.Transparent;
            this.P1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("P1.BackgroundImage")));
            this.P1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P1.Controls.Add(this.picMin);
            this.P1.Controls.Add(this.btnCloseLogin);
            this.P1.Controls.Add(this.lbHint);
            this.P1.Location = new System.Drawing.Point(15, 15);
            this.P1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.P1.Name = "P1";
            this.P1.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(244)))));
            this.P1.Size = new System.Drawing.Size(512, 32);
            this.P1.TabIndex = 1;
            // 
            // picMin
            // 
            this.picMin.BackColor = System.Drawing.Color.Transparent;
            this.picMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picMin.Dock = System.Windows.Forms.DockStyle.Right;
            this.picMin.Image = ((System.Drawing.Image)(resources.GetObject("picMin.Image")));
            this.picMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.picMin.Location = new System.Drawing.Point(436, 0);
            this.picMin.Name = "picMin";
            this.picMin.Size = new System.Drawing.Size(38, 32);
            this.picMin.TabIndex = 18;
            this.picMin.Tag = "";
            this.picMin.Click += new System.EventHandler(this.PicMin_Click);
            this.picMin.MouseEnter += new System.EventHandler(this.PicMin_MouseEnter);
            this.picMin.MouseLeave += new System.EventHandler(this.PicMin_MouseLeave);
            // 
            // btnCloseLogin
            // 
            this.btnCloseLogin.BackColor = System.Drawing.Color.Transparent;
            this.btnCloseLogin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnCloseLogin.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCloseLogin.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCloseLogin.ForeColor = System.Drawing.Color.White;
            this.btnCloseLogin.Image = ((System.Drawing.Image)(resources.GetObject("btnCloseLogin.Image")));
            this.btnCloseLogin.isCloseButton = true;
            this.btnCloseLogin.Location = new System.Drawing.Point(474, 0);
            this.btnCloseLogin.Name = "btnCloseLogin";
            this.btnCloseLogin.Size = new System.Drawing.Size(38, 32);
            this.btnCloseLogin.TabIndex = 17;
            this.btnCloseLogin.Click += new System.EventHandler(this.BtnCloseLogin_Click);
            this.btnCloseLogin.MouseEnter += new System.EventHandler(this.BtnCloseLogin_MouseEnter);
            this.btnCloseLogin.MouseLeave += new System.EventHandler(this.PicMin_Leave);
            // 
            // lbHint
            // 
            this.lbHint.AutoSize = true;
            this.lbHint.Location = new System.Drawing.Point(23, 10);
            this.lbHint.Name = "lbHint";
            this.lbHint.Size = new System.Drawing.Size(94, 17);
            this.lbHint.TabIndex = 5;
            this.lbHint.Text = "Preview param";
            // 
            // pic3
            // 
            this.pic3.Image = ((System.Drawing.Image)(resources.GetObject("pic3.Image")));
            this.pic3.Location = new System.Drawing.Point(223, 57);
            this.pic3.Name = "pic3";
            this.pic3.Size = new System.Drawing.Size(31, 26);
            this.pic3.TabIndex = 62;
            this.pic3.TabStop = false;
            this.pic3.Visible = false;
            // 
            // pic4
            // 
            this.pic4.Image = ((System.Drawing.Image)(resources.GetObject("pic4.Image")));
            this.pic4.Location = new System.Drawing.Point(292, 57);
            this.pic4.Name = "pic4";
            this.pic4.Size = new System.Drawing.Size(31, 26);
            this.pic4.TabIndex = 61;
            this.pic4.TabStop = false;
            this.pic4.Visible = false;
            // 
            // clEnable
            // 
            this.clEnable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clEnable.DefaultCellStyle = dataGridViewCellStyle1;
            this.clEnable.FillWeight = 8.7F;
            this.clEnable.HeaderText = "";
            this.clEnable.MinimumWidth = 40;
            this.clEnable.Name = "clEnable";
            this.clEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clEnable.Visible = false;
            this.clEnable.Width = 40;
            // 
            // clChn
            // 
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clChn.DefaultCellStyle = dataGridViewCellStyle2;
            this.clChn.FillWeight = 11.3F;
            this.clChn.HeaderText = "No.";
            this.clChn.Name = "clChn";
            this.clChn.ReadOnly = true;
            this.clChn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clColor
            // 
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clColor.DefaultCellStyle = dataGridViewCellStyle3;
            this.clColor.FillWeight = 11.3F;
            this.clColor.HeaderText = "Color";
            this.clColor.isDrawBorder = false;
            this.clColor.isDropDown = false;
            this.clColor.isHexInput = false;
            this.clColor.isSingleNumberInput = false;
            this.clColor.isTextInputAndHint = false;
            this.clColor.MaxValue = 0;
            this.clColor.MinValue = 0;
            this.clColor.Name = "clColor";
            this.clColor.ReadOnly = true;
            this.clColor.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clColor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clParam1
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clParam1.DefaultCellStyle = dataGridViewCellStyle5;
            this.clParam1.FillWeight = 25.4F;
            this.clParam1.HeaderText = "Brightness 1";
            this.clParam1.isDrawBorder = false;
            this.clParam1.isDropDown = false;
            this.clParam1.isHexInput = false;
            this.clParam1.isSingleNumberInput = false;
            this.clParam1.isTextInputAndHint = false;
            this.clParam1.MaxValue = 100;
            this.clParam1.MinValue = 0;
            this.clParam1.Name = "clParam1";
            this.clParam1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clParam1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clParam2
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clParam2.DefaultCellStyle = dataGridViewCellStyle6;
            this.clParam2.FillWeight = 25.4F;
            this.clParam2.HeaderText = "Brightness 2";
            this.clParam2.isDrawBorder = false;
            this.clParam2.isDropDown = false;
            this.clParam2.isHexInput = false;
            this.clParam2.isSingleNumberInput = false;
            this.clParam2.isTextInputAndHint = false;
            this.clParam2.MaxValue = 0;
            this.clParam2.MinValue = 0;
            this.clParam2.Name = "clParam2";
            this.clParam2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clParam2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clParam3
            // 
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clParam3.DefaultCellStyle = dataGridViewCellStyle7;
            this.clParam3.FillWeight = 25.4F;
            this.clParam3.HeaderText = "Color temp.";
            this.clParam3.isDrawBorder = false;
            this.clParam3.isDropDown = false;
            this.clParam3.isHexInput = false;
            this.clParam3.isSingleNumberInput = false;
            this.clParam3.isTextInputAndHint = false;
            this.clParam3.MaxValue = 0;
            this.clParam3.MinValue = 0;
            this.clParam3.Name = "clParam3";
            this.clParam3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clParam3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FRMLogicLightOverview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(224)))));
            this.BlendedBackground = ((System.Drawing.Bitmap)(resources.GetObject("$this.BlendedBackground")));
            this.ClientSize = new System.Drawing.Size(542, 330);
            this.Controls.Add(this.pic3);
            this.Controls.Add(this.pic4);
            this.Controls.Add(this.DMXLogicChannel);
            this.Controls.Add(this.BtnDownload);
            this.Controls.Add(this.picBack);
            this.Controls.Add(this.P1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FRMLogicLightOverview";
            this.ShowInTaskbar = false;
            this.Text = "FRMLogicLightOverview";
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(224)))));
            this.Load += new System.EventHandler(this.FRMLogicLightOverview_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DMXLogicChannel)).EndInit();
            this.P1.ResumeLayout(false);
            this.P1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CommonUserControl.TitlePanle P1;
        private System.Windows.Forms.Label lbHint;
        private System.Windows.Forms.PictureBox picBack;
        private System.Windows.Forms.ColorDialog DMXLogicColorDialog;
        private myCustonForm.CusImagePanel btnCloseLogin;
        private myCustonForm.CusImagePanel picMin;
        private CommonUserControl.CustomButton BtnDownload;
        private CommonUserControl.BaseDataGirdViewControl DMXLogicChannel;
        private System.Windows.Forms.PictureBox pic3;
        private System.Windows.Forms.PictureBox pic4;


        private CommonUserControl.CustomCheckBoxColumn clEnable;
        private System.Windows.Forms.DataGridViewTextBoxColumn clChn;
        private CommonUserControl.CustomComboBoxDatagridvieColumn clColor;
        private CommonUserControl.CustomComboBoxDatagridvieColumn clParam1;
        private CommonUserControl.CustomComboBoxDatagridvieColumn clParam2;
        private CommonUserControl.CustomComboBoxDatagridvieColumn clParam3;
    }
}
