namespace Buspro_Studio
{
    partial class UserZigbeeDoorLockControl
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserZigbeeDoorLockControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabConfig = new NeoTabControlLibrary.NeoTabWindow();
            this.tabBasic = new NeoTabControlLibrary.NeoTabPage();
            this.cbChooseUserType = new CommonUserControl.ImageCombo();
            this.lbChooseUserType = new System.Windows.Forms.Label();
            this.pnlUserTarget = new CommonUserControl.CustomRoundPathPanel();
            this.lbUserTarget = new System.Windows.Forms.Label();
            this.btnAddUserTarget = new CommonUserControl.CustomButton();
            this.btnDelUserTarget = new CommonUserControl.CustomButton();
            this.pnlUser = new CommonUserControl.CustomRoundPathPanel();
            this.dgvUser = new CommonUserControl.BaseDataGirdViewControl();
            this.clIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDeviceRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbUser = new System.Windows.Forms.Label();
            this.tabAlarm = new NeoTabControlLibrary.NeoTabPage();
            this.pnlAlaramTargets = new CommonUserControl.CustomRoundPathPanel();
            this.lbAlaramType = new System.Windows.Forms.Label();
            this.btnAddAlarmTargets = new CommonUserControl.CustomButton();
            this.btnDelteAlarmTarget = new CommonUserControl.CustomButton();
            this.cbChooseAlramType = new CommonUserControl.ImageCombo();
            this.lbChooseAlarmType = new System.Windows.Forms.Label();
            this.tabHistory = new NeoTabControlLibrary.NeoTabPage();
            this.pnlHistory = new CommonUserControl.CustomRoundPathPanel();
            this.lbHistory = new System.Windows.Forms.Label();
            this.dgvHistory = new CommonUserControl.BaseDataGirdViewControl();
            this.P1 = new CommonUserControl.UserPaintPanel();
            this.picBack = new myCustonForm.CusImagePanel();
            this.lbTitle = new System.Windows.Forms.Label();
            this.P2 = new CommonUserControl.UserPaintPanel();
            this.clHistoryIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clHistoryTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clHistoryUserIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clHistoryInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tabConfig)).BeginInit();
            this.tabConfig.SuspendLayout();
            this.tabBasic.SuspendLayout();
            this.pnlUserTarget.SuspendLayout();
            this.pnlUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).BeginInit();
            this.tabAlarm.SuspendLayout();
            this.pnlAlaramTargets.SuspendLayout();
            this.tabHistory.SuspendLayout();
            this.pnlHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).BeginInit();
            this.P1.SuspendLayout();
            this.P2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabConfig
            // 
            this.tabConfig.Controls.Add(this.tabBasic);
            this.tabConfig.Controls.Add(this.tabAlarm);
            this.tabConfig.Controls.Add(this.tabHistory);
            this.tabConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabConfig.isAddTitleLeftPadding = true;
            this.tabConfig.isDrawCloseButton = false;
            this.tabConfig.isDrawDropButton = false;
            this.tabConfig.Location = new System.Drawing.Point(0, 0);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.RendererName = "NeoTabStripRenderer";
            this.tabConfig.Size = new System.Drawing.Size(766, 468);
            this.tabConfig.TabIndex = 1;
            this.tabConfig.Tag = "0:0:0:0:12:0";
            this.tabConfig.TitleHeight = 26;
            this.tabConfig.SelectedIndexChanged += new System.EventHandler<NeoTabControlLibrary.SelectedIndexChangedEventArgs>(this.tabConfig_SelectedIndexChanged);
            // 
            // tabBasic
            // 
            this.tabBasic.Controls.Add(this.cbChooseUserType);
            this.tabBasic.Controls.Add(this.lbChooseUserType);
            this.tabBasic.Controls.Add(this.pnlUserTarget);
            this.tabBasic.Controls.Add(this.pnlUser);
            this.tabBasic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tabBasic.IsCloseable = true;
            this.tabBasic.Name = "tabBasic";
            this.tabBasic.Tag = "0:0:0:0:0";
            this.tabBasic.Text = "User information";
            this.tabBasic.ToolTipText = "User information";
            // 
            // cbChooseUserType
            // 
            this.cbChooseUserType.BackColor = System.Drawing.Color.Transparent;
            this.cbChooseUserType.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbChooseUserType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbChooseUserType.DropDownHeight = 242;
            this.cbChooseUserType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChooseUserType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbChooseUserType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbChooseUserType.FormattingEnabled = true;
            this.cbChooseUserType.ItemIndex = 0;
            this.cbChooseUserType.Location = new System.Drawing.Point(102, 23);
            this.cbChooseUserType.Name = "cbChooseUserType";
            this.cbChooseUserType.PathColor = System.Drawing.Color.White;
            this.cbChooseUserType.Size = new System.Drawing.Size(200, 26);
            this.cbChooseUserType.TabIndex = 10;
            this.cbChooseUserType.Tag = "200:0:102:23:0";
            this.cbChooseUserType.SelectedIndexChanged += new System.EventHandler(this.cbChooseType_SelectedIndexChanged);
            // 
            // lbChooseUserType
            // 
            this.lbChooseUserType.AutoSize = true;
            this.lbChooseUserType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbChooseUserType.Location = new System.Drawing.Point(12, 26);
            this.lbChooseUserType.Name = "lbChooseUserType";
            this.lbChooseUserType.Size = new System.Drawing.Size(84, 17);
            this.lbChooseUserType.TabIndex = 4;
            this.lbChooseUserType.Tag = "0:0:12:26:0";
            this.lbChooseUserType.Text = "Choose type:";
            // 
            // pnlUserTarget
            // 
            this.pnlUserTarget.BackColor = System.Drawing.Color.Transparent;
            this.pnlUserTarget.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlUserTarget.BorderVisiable = false;
            this.pnlUserTarget.Controls.Add(this.lbUserTarget);
            this.pnlUserTarget.Controls.Add(this.btnAddUserTarget);
            this.pnlUserTarget.Controls.Add(this.btnDelUserTarget);
            this.pnlUserTarget.Image = null;
            this.pnlUserTarget.Location = new System.Drawing.Point(284, 78);
            this.pnlUserTarget.Name = "pnlUserTarget";
            this.pnlUserTarget.PathColor = System.Drawing.Color.White;
            this.pnlUserTarget.Size = new System.Drawing.Size(360, 303);
            this.pnlUserTarget.TabIndex = 3;
            this.pnlUserTarget.Tag = "0:0:284:78:0";
            this.pnlUserTarget.LocationChanged += new System.EventHandler(this.pnlUserTarget_LocationChanged);
            this.pnlUserTarget.SizeChanged += new System.EventHandler(this.pnlUserTarget_SizeChanged);
            // 
            // lbUserTarget
            // 
            this.lbUserTarget.AutoSize = true;
            this.lbUserTarget.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbUserTarget.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbUserTarget.Location = new System.Drawing.Point(18, 9);
            this.lbUserTarget.Name = "lbUserTarget";
            this.lbUserTarget.Size = new System.Drawing.Size(137, 17);
            this.lbUserTarget.TabIndex = 9;
            this.lbUserTarget.Tag = "0:0:12:12:0";
            this.lbUserTarget.Text = "Unlock trigger target";
            // 
            // btnAddUserTarget
            // 
            this.btnAddUserTarget.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAddUserTarget.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnAddUserTarget.BorderVisiable = false;
            this.btnAddUserTarget.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddUserTarget.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddUserTarget.ForeColor = System.Drawing.Color.White;
            this.btnAddUserTarget.ImageAndTextDistance = 5;
            this.btnAddUserTarget.IRDeviceKeyID = 0;
            this.btnAddUserTarget.isDrawImageWhenMouseDown = true;
            this.btnAddUserTarget.isShowMouseEnterColor = true;
            this.btnAddUserTarget.Location = new System.Drawing.Point(169, 9);
            this.btnAddUserTarget.Name = "btnAddUserTarget";
            this.btnAddUserTarget.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnAddUserTarget.Size = new System.Drawing.Size(72, 24);
            this.btnAddUserTarget.TabIndex = 8;
            this.btnAddUserTarget.Tag = "72:24:0:10:0";
            this.btnAddUserTarget.Text = "Add";
            this.btnAddUserTarget.SizeChanged += new System.EventHandler(this.btnAddUserTarget_SizeChanged);
            this.btnAddUserTarget.Click += new System.EventHandler(this.btnAddUserTarget_Click);
            // 
            // btnDelUserTarget
            // 
            this.btnDelUserTarget.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnDelUserTarget.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnDelUserTarget.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelUserTarget.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelUserTarget.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnDelUserTarget.ImageAndTextDistance = 0;
            this.btnDelUserTarget.IRDeviceKeyID = 0;
            this.btnDelUserTarget.isDrawImageWhenMouseDown = true;
            this.btnDelUserTarget.isShowMouseEnterColor = true;
            this.btnDelUserTarget.Location = new System.Drawing.Point(274, 9);
            this.btnDelUserTarget.Name = "btnDelUserTarget";
            this.btnDelUserTarget.PathColor = System.Drawing.Color.White;
            this.btnDelUserTarget.Size = new System.Drawing.Size(74, 24);
            this.btnDelUserTarget.TabIndex = 7;
            this.btnDelUserTarget.Tag = "72:24:0:10:0";
            this.btnDelUserTarget.Text = "Delete";
            this.btnDelUserTarget.LocationChanged += new System.EventHandler(this.btnDelUserTarget_LocationChanged);
            this.btnDelUserTarget.SizeChanged += new System.EventHandler(this.btnDelUserTarget_SizeChanged);
            this.btnDelUserTarget.Click += new System.EventHandler(this.btnDelUserTarget_Click);
            // 
            // pnlUser
            // 
            this.pnlUser.BackColor = System.Drawing.Color.Transparent;
            this.pnlUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlUser.BorderVisiable = false;
            this.pnlUser.Controls.Add(this.dgvUser);
            this.pnlUser.Controls.Add(this.lbUser);
            this.pnlUser.Image = null;
            this.pnlUser.Location = new System.Drawing.Point(12, 78);
            this.pnlUser.Name = "pnlUser";
            this.pnlUser.PathColor = System.Drawing.Color.White;
            this.pnlUser.Size = new System.Drawing.Size(260, 303);
            this.pnlUser.TabIndex = 2;
            this.pnlUser.Tag = "260:0:12:78:0";
            this.pnlUser.LocationChanged += new System.EventHandler(this.pnlUser_LocationChanged);
            this.pnlUser.SizeChanged += new System.EventHandler(this.pnlUser_SizeChanged);
            // 
            // dgvUser
            // 
            this.dgvUser.AllowUserToAddRows = false;
            this.dgvUser.AllowUserToDeleteRows = false;
            this.dgvUser.AllowUserToResizeColumns = false;
            this.dgvUser.AllowUserToResizeRows = false;
            this.dgvUser.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvUser.BackgroundColor = System.Drawing.Color.White;
            this.dgvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvUser.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvUser.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dgvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvUser.ColumnHeadersHeight = 26;
            this.dgvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clIndex,
            this.clDeviceRemark,
            this.clStatus,
            this.clObject});
            this.dgvUser.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvUser.EnableHeadersVisualStyles = false;
            this.dgvUser.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dgvUser.Location = new System.Drawing.Point(12, 38);
            this.dgvUser.Name = "dgvUser";
            this.dgvUser.RowHeadersVisible = false;
            this.dgvUser.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvUser.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvUser.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvUser.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            this.dgvUser.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvUser.RowTemplate.Height = 26;
            this.dgvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUser.Size = new System.Drawing.Size(235, 194);
            this.dgvUser.TabIndex = 5;
            this.dgvUser.Tag = "0:0:12:38:12:26:26";
            this.dgvUser.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            this.dgvUser.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            this.dgvUser.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            this.dgvUser.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvUser_CellMouseDown);
            this.dgvUser.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvUser_CellPainting);
            this.dgvUser.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUser_CellValueChanged);
            this.dgvUser.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvUser_RowsAdded);
            this.dgvUser.SelectionChanged += new System.EventHandler(this.dgvUser_SelectionChanged);
            this.dgvUser.LocationChanged += new System.EventHandler(this.dgvUser_LocationChanged);
            // 
            // clIndex
            // 
            this.clIndex.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clIndex.DefaultCellStyle = dataGridViewCellStyle2;
            this.clIndex.FillWeight = 12.6F;
            this.clIndex.HeaderText = "No.";
            this.clIndex.MinimumWidth = 50;
            this.clIndex.Name = "clIndex";
            this.clIndex.ReadOnly = true;
            this.clIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clIndex.Width = 50;
            // 
            // clDeviceRemark
            // 
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clDeviceRemark.DefaultCellStyle = dataGridViewCellStyle3;
            this.clDeviceRemark.FillWeight = 34F;
            this.clDeviceRemark.HeaderText = "Remark";
            this.clDeviceRemark.MaxInputLength = 20;
            this.clDeviceRemark.Name = "clDeviceRemark";
            this.clDeviceRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clStatus
            // 
            this.clStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clStatus.DefaultCellStyle = dataGridViewCellStyle4;
            this.clStatus.HeaderText = "Valid";
            this.clStatus.Name = "clStatus";
            this.clStatus.ReadOnly = true;
            this.clStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clStatus.Width = 41;
            // 
            // clObject
            // 
            this.clObject.HeaderText = "";
            this.clObject.Name = "clObject";
            this.clObject.ReadOnly = true;
            this.clObject.Visible = false;
            // 
            // lbUser
            // 
            this.lbUser.AutoSize = true;
            this.lbUser.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbUser.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbUser.Location = new System.Drawing.Point(16, 12);
            this.lbUser.Name = "lbUser";
            this.lbUser.Size = new System.Drawing.Size(58, 17);
            this.lbUser.TabIndex = 2;
            this.lbUser.Tag = "0:0:12:12:0";
            this.lbUser.Text = "User list";
            // 
            // tabAlarm
            // 
            this.tabAlarm.Controls.Add(this.pnlAlaramTargets);
            this.tabAlarm.Controls.Add(this.cbChooseAlramType);
            this.tabAlarm.Controls.Add(this.lbChooseAlarmType);
            this.tabAlarm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tabAlarm.IsCloseable = true;
            this.tabAlarm.Name = "tabAlarm";
            this.tabAlarm.Tag = "0:0:0:0:0";
            this.tabAlarm.Text = "Alaram targets";
            this.tabAlarm.ToolTipText = "Alaram targets";
            // 
            // pnlAlaramTargets
            // 
            this.pnlAlaramTargets.BackColor = System.Drawing.Color.Transparent;
            this.pnlAlaramTargets.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlAlaramTargets.BorderVisiable = false;
            this.pnlAlaramTargets.Controls.Add(this.lbAlaramType);
            this.pnlAlaramTargets.Controls.Add(this.btnAddAlarmTargets);
            this.pnlAlaramTargets.Controls.Add(this.btnDelteAlarmTarget);
            this.pnlAlaramTargets.Image = null;
            this.pnlAlaramTargets.Location = new System.Drawing.Point(12, 57);
            this.pnlAlaramTargets.Name = "pnlAlaramTargets";
            this.pnlAlaramTargets.PathColor = System.Drawing.Color.White;
            this.pnlAlaramTargets.Size = new System.Drawing.Size(703, 337);
            this.pnlAlaramTargets.TabIndex = 13;
            this.pnlAlaramTargets.Tag = "0:0:12:78:0";
            this.pnlAlaramTargets.LocationChanged += new System.EventHandler(this.pnlAlaramTargets_LocationChanged);
            this.pnlAlaramTargets.SizeChanged += new System.EventHandler(this.pnlAlaramTargets_SizeChanged);
            // 
            // lbAlaramType
            // 
            this.lbAlaramType.AutoSize = true;
            this.lbAlaramType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbAlaramType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbAlaramType.Location = new System.Drawing.Point(18, 9);
            this.lbAlaramType.Name = "lbAlaramType";
            this.lbAlaramType.Size = new System.Drawing.Size(71, 17);
            this.lbAlaramType.TabIndex = 9;
            this.lbAlaramType.Tag = "0:0:12:12:0";
            this.lbAlaramType.Text = "Target list";
            // 
            // btnAddAlarmTargets
            // 
            this.btnAddAlarmTargets.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAddAlarmTargets.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnAddAlarmTargets.BorderVisiable = false;
            this.btnAddAlarmTargets.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddAlarmTargets.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddAlarmTargets.ForeColor = System.Drawing.Color.White;
            this.btnAddAlarmTargets.ImageAndTextDistance = 5;
            this.btnAddAlarmTargets.IRDeviceKeyID = 0;
            this.btnAddAlarmTargets.isDrawImageWhenMouseDown = true;
            this.btnAddAlarmTargets.isShowMouseEnterColor = true;
            this.btnAddAlarmTargets.Location = new System.Drawing.Point(464, 9);
            this.btnAddAlarmTargets.Name = "btnAddAlarmTargets";
            this.btnAddAlarmTargets.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnAddAlarmTargets.Size = new System.Drawing.Size(72, 24);
            this.btnAddAlarmTargets.TabIndex = 8;
            this.btnAddAlarmTargets.Tag = "72:24:0:10:0";
            this.btnAddAlarmTargets.Text = "Add";
            this.btnAddAlarmTargets.SizeChanged += new System.EventHandler(this.btnAddAlarmTargets_SizeChanged);
            this.btnAddAlarmTargets.Click += new System.EventHandler(this.btnAddAlarmTargets_Click);
            // 
            // btnDelteAlarmTarget
            // 
            this.btnDelteAlarmTarget.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnDelteAlarmTarget.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnDelteAlarmTarget.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelteAlarmTarget.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelteAlarmTarget.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnDelteAlarmTarget.ImageAndTextDistance = 0;
            this.btnDelteAlarmTarget.IRDeviceKeyID = 0;
            this.btnDelteAlarmTarget.isDrawImageWhenMouseDown = true;
            this.btnDelteAlarmTarget.isShowMouseEnterColor = true;
            this.btnDelteAlarmTarget.Location = new System.Drawing.Point(569, 9);
            this.btnDelteAlarmTarget.Name = "btnDelteAlarmTarget";
            this.btnDelteAlarmTarget.PathColor = System.Drawing.Color.White;
            this.btnDelteAlarmTarget.Size = new System.Drawing.Size(74, 24);
            this.btnDelteAlarmTarget.TabIndex = 7;
            this.btnDelteAlarmTarget.Tag = "72:24:0:10:0";
            this.btnDelteAlarmTarget.Text = "Delete";
            this.btnDelteAlarmTarget.LocationChanged += new System.EventHandler(this.btnDelteAlarmTarget_LocationChanged);
            this.btnDelteAlarmTarget.SizeChanged += new System.EventHandler(this.btnDelteAlarmTarget_SizeChanged);
            this.btnDelteAlarmTarget.Click += new System.EventHandler(this.btnDelteAlarmTarget_Click);
            // 
            // cbChooseAlramType
            // 
            this.cbChooseAlramType.BackColor = System.Drawing.Color.Transparent;
            this.cbChooseAlramType.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbChooseAlramType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbChooseAlramType.DropDownHeight = 242;
            this.cbChooseAlramType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChooseAlramType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbChooseAlramType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbChooseAlramType.FormattingEnabled = true;
            this.cbChooseAlramType.ItemIndex = 0;
            this.cbChooseAlramType.Location = new System.Drawing.Point(102, 24);
            this.cbChooseAlramType.Name = "cbChooseAlramType";
            this.cbChooseAlramType.PathColor = System.Drawing.Color.White;
            this.cbChooseAlramType.Size = new System.Drawing.Size(102, 26);
            this.cbChooseAlramType.TabIndex = 12;
            this.cbChooseAlramType.Tag = "400:0:102:23:0";
            this.cbChooseAlramType.SelectedIndexChanged += new System.EventHandler(this.cbAlramType_SelectedIndexChanged);
            // 
            // lbChooseAlarmType
            // 
            this.lbChooseAlarmType.AutoSize = true;
            this.lbChooseAlarmType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbChooseAlarmType.Location = new System.Drawing.Point(12, 26);
            this.lbChooseAlarmType.Name = "lbChooseAlarmType";
            this.lbChooseAlarmType.Size = new System.Drawing.Size(84, 17);
            this.lbChooseAlarmType.TabIndex = 11;
            this.lbChooseAlarmType.Tag = "0:0:12:26:0";
            this.lbChooseAlarmType.Text = "Choose type:";
            // 
            // tabHistory
            // 
            this.tabHistory.Controls.Add(this.pnlHistory);
            this.tabHistory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tabHistory.IsCloseable = true;
            this.tabHistory.Name = "tabHistory";
            this.tabHistory.Tag = "0:0:0:0:0";
            this.tabHistory.Text = "History";
            this.tabHistory.ToolTipText = "History";
            // 
            // pnlHistory
            // 
            this.pnlHistory.BackColor = System.Drawing.Color.Transparent;
            this.pnlHistory.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlHistory.BorderVisiable = false;
            this.pnlHistory.Controls.Add(this.lbHistory);
            this.pnlHistory.Controls.Add(this.dgvHistory);
            this.pnlHistory.Image = null;
            this.pnlHistory.Location = new System.Drawing.Point(32, 40);
            this.pnlHistory.Name = "pnlHistory";
            this.pnlHistory.PathColor = System.Drawing.Color.White;
            this.pnlHistory.Size = new System.Drawing.Size(703, 337);
            this.pnlHistory.TabIndex = 14;
            this.pnlHistory.Tag = "0:0:12:78:0";
            this.pnlHistory.LocationChanged += new System.EventHandler(this.pnlHistory_LocationChanged);
            this.pnlHistory.SizeChanged += new System.EventHandler(this.pnlHistory_SizeChanged);
            // 
            // lbHistory
            // 
            this.lbHistory.AutoSize = true;
            this.lbHistory.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbHistory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbHistory.Location = new System.Drawing.Point(18, 9);
            this.lbHistory.Name = "lbHistory";
            this.lbHistory.Size = new System.Drawing.Size(76, 17);
            this.lbHistory.TabIndex = 9;
            this.lbHistory.Tag = "0:0:12:12:0";
            this.lbHistory.Text = "History list";
            // 
            // dgvHistory
            // 
            this.dgvHistory.AllowUserToAddRows = false;
            this.dgvHistory.AllowUserToDeleteRows = false;
            this.dgvHistory.AllowUserToResizeColumns = false;
            this.dgvHistory.AllowUserToResizeRows = false;
            this.dgvHistory.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvHistory.BackgroundColor = System.Drawing.Color.White;
            this.dgvHistory.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvHistory.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvHistory.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvHistory.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dgvHistory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvHistory.ColumnHeadersHeight = 26;
            this.dgvHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvHistory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clHistoryIndex,
            this.clHistoryTime,
            this.clHistoryUserIndex,
            this.clHistoryInfo});
            this.dgvHistory.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvHistory.EnableHeadersVisualStyles = false;
            this.dgvHistory.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dgvHistory.Location = new System.Drawing.Point(48, 69);
            this.dgvHistory.Name = "dgvHistory";
            this.dgvHistory.RowHeadersVisible = false;
            this.dgvHistory.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvHistory.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvHistory.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvHistory.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            this.dgvHistory.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvHistory.RowTemplate.Height = 26;
            this.dgvHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHistory.Size = new System.Drawing.Size(626, 194);
            this.dgvHistory.TabIndex = 10;
            this.dgvHistory.Tag = "0:0:12:38:12:26:26";
            this.dgvHistory.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            this.dgvHistory.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            this.dgvHistory.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            this.dgvHistory.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvHistory_CellPainting);
            this.dgvHistory.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvHistory_RowsAdded);
            this.dgvHistory.LocationChanged += new System.EventHandler(this.dgvHistory_LocationChanged);
            // 
            // P1
            // 
            this.P1.BackColor = System.Drawing.Color.Transparent;
            this.P1.Controls.Add(this.picBack);
            this.P1.Controls.Add(this.lbTitle);
            this.P1.Dock = System.Windows.Forms.DockStyle.Top;
            this.P1.Location = new System.Drawing.Point(0, 0);
            this.P1.Name = "P1";
            this.P1.Size = new System.Drawing.Size(766, 40);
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
            this.lbTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbTitle.Location = new System.Drawing.Point(116, 9);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(36, 17);
            this.lbTitle.TabIndex = 80;
            this.lbTitle.Tag = "0:0:116:5:0";
            this.lbTitle.Text = "Back";
            this.lbTitle.Click += new System.EventHandler(this.lbTitle_Click);
            // 
            // P2
            // 
            this.P2.Controls.Add(this.tabConfig);
            this.P2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P2.Location = new System.Drawing.Point(0, 40);
            this.P2.Name = "P2";
            this.P2.Size = new System.Drawing.Size(766, 468);
            this.P2.TabIndex = 3;
            this.P2.Tag = "0:0:0:0:0";
            // 
            // clHistoryIndex
            // 
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clHistoryIndex.DefaultCellStyle = dataGridViewCellStyle6;
            this.clHistoryIndex.FillWeight = 5F;
            this.clHistoryIndex.HeaderText = "No.";
            this.clHistoryIndex.Name = "clHistoryIndex";
            this.clHistoryIndex.ReadOnly = true;
            this.clHistoryIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clHistoryTime
            // 
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clHistoryTime.DefaultCellStyle = dataGridViewCellStyle7;
            this.clHistoryTime.FillWeight = 10F;
            this.clHistoryTime.HeaderText = "Time";
            this.clHistoryTime.MaxInputLength = 20;
            this.clHistoryTime.Name = "clHistoryTime";
            this.clHistoryTime.ReadOnly = true;
            this.clHistoryTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clHistoryUserIndex
            // 
            dataGridViewCellStyle8.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clHistoryUserIndex.DefaultCellStyle = dataGridViewCellStyle8;
            this.clHistoryUserIndex.FillWeight = 15F;
            this.clHistoryUserIndex.HeaderText = "User information";
            this.clHistoryUserIndex.Name = "clHistoryUserIndex";
            this.clHistoryUserIndex.ReadOnly = true;
            this.clHistoryUserIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clHistoryInfo
            // 
            dataGridViewCellStyle9.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clHistoryInfo.DefaultCellStyle = dataGridViewCellStyle9;
            this.clHistoryInfo.FillWeight = 40F;
            this.clHistoryInfo.HeaderText = "Information";
            this.clHistoryInfo.Name = "clHistoryInfo";
            this.clHistoryInfo.ReadOnly = true;
            this.clHistoryInfo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // UserZigbeeDoorLockControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.P2);
            this.Controls.Add(this.P1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Name = "UserZigbeeDoorLockControl";
            this.Size = new System.Drawing.Size(766, 508);
            this.Tag = "0:0:0:0:0";
            this.Load += new System.EventHandler(this.UserDimmerControl_Load);
            this.SizeChanged += new System.EventHandler(this.UserZigbeeDoorLockControl_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.tabConfig)).EndInit();
            this.tabConfig.ResumeLayout(false);
            this.tabBasic.ResumeLayout(false);
            this.tabBasic.PerformLayout();
            this.pnlUserTarget.ResumeLayout(false);
            this.pnlUserTarget.PerformLayout();
            this.pnlUser.ResumeLayout(false);
            this.pnlUser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).EndInit();
            this.tabAlarm.ResumeLayout(false);
            this.tabAlarm.PerformLayout();
            this.pnlAlaramTargets.ResumeLayout(false);
            this.pnlAlaramTargets.PerformLayout();
            this.tabHistory.ResumeLayout(false);
            this.pnlHistory.ResumeLayout(false);
            this.pnlHistory.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).EndInit();
            this.P1.ResumeLayout(false);
            this.P1.PerformLayout();
            this.P2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public NeoTabControlLibrary.NeoTabWindow tabConfig;
        private CommonUserControl.UserPaintPanel P1;
        private CommonUserControl.UserPaintPanel P2;
        private myCustonForm.CusImagePanel picBack;
        private System.Windows.Forms.Label lbTitle;
        private CommonUserControl.CustomRoundPathPanel pnlUser;
        private CommonUserControl.BaseDataGirdViewControl dgvUser;
        private System.Windows.Forms.Label lbUser;
        private CommonUserControl.CustomRoundPathPanel pnlUserTarget;
        private System.Windows.Forms.Label lbUserTarget;
        private CommonUserControl.CustomButton btnAddUserTarget;
        private CommonUserControl.CustomButton btnDelUserTarget;
        private System.Windows.Forms.Label lbChooseUserType;
        private CommonUserControl.ImageCombo cbChooseUserType;
        private CommonUserControl.CustomRoundPathPanel pnlAlaramTargets;
        private System.Windows.Forms.Label lbAlaramType;
        private CommonUserControl.CustomButton btnAddAlarmTargets;
        private CommonUserControl.CustomButton btnDelteAlarmTarget;
        private CommonUserControl.ImageCombo cbChooseAlramType;
        private System.Windows.Forms.Label lbChooseAlarmType;
        private CommonUserControl.CustomRoundPathPanel pnlHistory;
        private System.Windows.Forms.Label lbHistory;
        private CommonUserControl.BaseDataGirdViewControl dgvHistory;
        public NeoTabControlLibrary.NeoTabPage tabBasic;
        public NeoTabControlLibrary.NeoTabPage tabAlarm;
        public NeoTabControlLibrary.NeoTabPage tabHistory;
        private System.Windows.Forms.DataGridViewTextBoxColumn clIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDeviceRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn clObject;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHistoryIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHistoryTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHistoryUserIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHistoryInfo;
    }
}
