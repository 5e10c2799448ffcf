namespace Buspro_Studio
{
    partial class UserGateWayFunctionControl
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlButton = new CommonUserControl.CustomRoundPathPanel();
            this.MySwitch = new Buspro_Studio.SwitchAndBackControl();
            this.lbHint = new System.Windows.Forms.Label();
            this.pnlFloorAndRoom = new CommonUserControl.CustomRoundPathPanel();
            this.lbFoorAndRoom = new System.Windows.Forms.Label();
            this.pic1 = new System.Windows.Forms.PictureBox();
            this.cbFunction1 = new CommonUserControl.ImageCombo();
            this.txtSearch = new CommonUserControl.UserStringComboBox();
            this.lbRefreshTime = new System.Windows.Forms.Label();
            this.btnMonitor = new CommonUserControl.CustomButton();
            this.btnZigbeeDevice = new CommonUserControl.CustomButton();
            this.btnAddKNX = new CommonUserControl.CustomButton();
            this.btnAddBusFunction = new CommonUserControl.CustomButton();
            this.btnExportKNX = new CommonUserControl.CustomButton();
            this.P1 = new CommonUserControl.CustomRoundPathPanel();
            this.MainGrid = new CommonUserControl.BaseDataGirdViewControl();
            this.P3 = new CommonUserControl.CustomRoundPathPanel();
            this.tsm = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmChangedCCT = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBigAnSmall = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDelZigbee = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReadDriver = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmExportBuspro = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsFloorAndRoom = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
            this.clCheck = new CommonUserControl.CustomCheckBoxColumn();
            this.clIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSrc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clZone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSubNetId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDeviceId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clBusControl = new CommonUserControl.CustomCheckBoxColumn();
            this.clKnxControl = new CommonUserControl.CustomCheckBoxColumn();
            this.clGroupAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clTest = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clObjectIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlButton.SuspendLayout();
            this.pnlFloorAndRoom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
            this.P1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainGrid)).BeginInit();
            this.tsm.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButton
            // 
            this.pnlButton.BackColor = System.Drawing.Color.Transparent;
            this.pnlButton.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlButton.BorderVisiable = false;
            this.pnlButton.Controls.Add(this.MySwitch);
            this.pnlButton.Controls.Add(this.lbHint);
            this.pnlButton.Controls.Add(this.pnlFloorAndRoom);
            this.pnlButton.Controls.Add(this.cbFunction1);
            this.pnlButton.Controls.Add(this.txtSearch);
            this.pnlButton.Controls.Add(this.lbRefreshTime);
            this.pnlButton.Controls.Add(this.btnMonitor);
            this.pnlButton.Controls.Add(this.btnZigbeeDevice);
            this.pnlButton.Controls.Add(this.btnAddKNX);
            this.pnlButton.Controls.Add(this.btnAddBusFunction);
            this.pnlButton.Controls.Add(this.btnExportKNX);
            this.pnlButton.Location = new System.Drawing.Point(0, 0);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.PathColor = System.Drawing.Color.White;
            this.pnlButton.Size = new System.Drawing.Size(1100, 40);
            this.pnlButton.Tag = "0:40:0:0:0";
            this.pnlButton.LocationChanged += new System.EventHandler(this.pnlButton_LocationChanged);
            this.pnlButton.SizeChanged += new System.EventHandler(this.pnlButton_SizeChanged);
            // 
            // MySwitch
            // 
            this.MySwitch.Location = new System.Drawing.Point(12, 8);
            this.MySwitch.Name = "MySwitch";
            this.MySwitch.Size = new System.Drawing.Size(180, 24);
            this.MySwitch.Tag = "180:24:12:8:0";
            this.MySwitch.SelectChangeEvent += new System.EventHandler(this.MySwitch_SelectChangeEvent);
            this.MySwitch.SizeChanged += new System.EventHandler(this.MySwitch_SizeChanged);
            // 
            // lbHint
            // 
            this.lbHint.AutoSize = true;
            this.lbHint.Location = new System.Drawing.Point(197, 12);
            this.lbHint.Name = "lbHint";
            this.lbHint.Tag = "0:0:197:12:0";
            // 
            // pnlFloorAndRoom
            // 
            this.pnlFloorAndRoom.BackColor = System.Drawing.Color.Transparent;
            this.pnlFloorAndRoom.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlFloorAndRoom.Controls.Add(this.lbFoorAndRoom);
            this.pnlFloorAndRoom.Controls.Add(this.pic1);
            this.pnlFloorAndRoom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlFloorAndRoom.Location = new System.Drawing.Point(300, 7);
            this.pnlFloorAndRoom.Name = "pnlFloorAndRoom";
            this.pnlFloorAndRoom.PathColor = System.Drawing.Color.White;
            this.pnlFloorAndRoom.Size = new System.Drawing.Size(160, 26);
            this.pnlFloorAndRoom.Tag = "160:26:300:7:0";
            this.pnlFloorAndRoom.Click += new System.EventHandler(this.lbZone_Click);
            // 
            // lbFoorAndRoom
            // 
            this.lbFoorAndRoom.AutoSize = true;
            this.lbFoorAndRoom.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lbFoorAndRoom.Location = new System.Drawing.Point(8, 5);
            this.lbFoorAndRoom.Name = "lbFoorAndRoom";
            this.lbFoorAndRoom.Tag = "0:0:8:5:0";
            this.lbFoorAndRoom.Click += new System.EventHandler(this.lbZone_Click);
            // 
            // pic1
            // 
            this.pic1.Location = new System.Drawing.Point(138, 5);
            this.pic1.Name = "pic1";
            this.pic1.Size = new System.Drawing.Size(16, 16);
            this.pic1.Tag = "16:16:138:5:0";
            this.pic1.Click += new System.EventHandler(this.pic1_Click);
            // 
            // cbFunction1
            // 
            this.cbFunction1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbFunction1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFunction1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbFunction1.FormattingEnabled = true;
            this.cbFunction1.Location = new System.Drawing.Point(468, 7);
            this.cbFunction1.Name = "cbFunction1";
            this.cbFunction1.Size = new System.Drawing.Size(140, 26);
            this.cbFunction1.Tag = "140:26:468:7:0";
            this.cbFunction1.SelectedIndexChanged += new System.EventHandler(this.cbFunction1_SelectedIndexChanged);
            // 
            // txtSearch
            // 
            this.txtSearch.BorderColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.txtSearch.BorderVisible = true;
            this.txtSearch.isShowList = false;
            this.txtSearch.Location = new System.Drawing.Point(616, 7);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(160, 26);
            this.txtSearch.Tag = "160:26:616:7:0";
            this.txtSearch.AccountChanged += new System.EventHandler(this.txtSearch_AccountChanged);
            this.txtSearch.ShowListEvent += new CommonUserControl.UserStringComboBox.ShowListHandle(this.txtSearch_ShowList);
            // 
            // lbRefreshTime
            // 
            this.lbRefreshTime.AutoSize = true;
            this.lbRefreshTime.Location = new System.Drawing.Point(784, 12);
            this.lbRefreshTime.Name = "lbRefreshTime";
            this.lbRefreshTime.Tag = "0:0:784:12:0";
            this.lbRefreshTime.SizeChanged += new System.EventHandler(this.lbRefreshTime_SizeChanged);
            // 
            // btnMonitor
            // 
            this.btnMonitor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMonitor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMonitor.Location = new System.Drawing.Point(1020, 8);
            this.btnMonitor.Name = "btnMonitor";
            this.btnMonitor.Size = new System.Drawing.Size(72, 24);
            this.btnMonitor.Tag = "72:24:1020:8:0";
            this.btnMonitor.Text = "Monitor";
            this.btnMonitor.Click += new System.EventHandler(this.btnMonitor_Click);
            this.btnMonitor.VisibleChanged += new System.EventHandler(this.btnMonitor_VisibleChanged);
            // 
            // btnZigbeeDevice
            // 
            this.btnZigbeeDevice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnZigbeeDevice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZigbeeDevice.Location = new System.Drawing.Point(940, 8);
            this.btnZigbeeDevice.Name = "btnZigbeeDevice";
            this.btnZigbeeDevice.Size = new System.Drawing.Size(72, 24);
            this.btnZigbeeDevice.Tag = "72:24:940:8:0";
            this.btnZigbeeDevice.Text = "Zigbee";
            this.btnZigbeeDevice.Click += new System.EventHandler(this.btnZigbeeDevice_Click);
            this.btnZigbeeDevice.LocationChanged += new System.EventHandler(this.btnZigbeeDevice_LocationChanged);
            this.btnZigbeeDevice.VisibleChanged += new System.EventHandler(this.btnZigbeeDevice_VisibleChanged);
            // 
            // btnAddKNX
            // 
            this.btnAddKNX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddKNX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddKNX.Location = new System.Drawing.Point(860, 8);
            this.btnAddKNX.Name = "btnAddKNX";
            this.btnAddKNX.Size = new System.Drawing.Size(72, 24);
            this.btnAddKNX.Tag = "72:24:860:8:0";
            this.btnAddKNX.Text = "Add";
            this.btnAddKNX.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnAddKNX.SizeChanged += new System.EventHandler(this.btnAdd_SizeChanged);
            this.btnAddKNX.LocationChanged += new System.EventHandler(this.btnAdd_LocationChanged);
            // 
            // btnAddBusFunction
            // 
            this.btnAddBusFunction.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddBusFunction.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddBusFunction.Location = new System.Drawing.Point(780, 8);
            this.btnAddBusFunction.Name = "btnAddBusFunction";
            this.btnAddBusFunction.Size = new System.Drawing.Size(72, 24);
            this.btnAddBusFunction.Tag = "72:24:780:8:0";
            this.btnAddBusFunction.Text = "Add function";
            this.btnAddBusFunction.Click += new System.EventHandler(this.btnAddBusFunction_Click);
            this.btnAddBusFunction.SizeChanged += new System.EventHandler(this.btnAddBusFunction_SizeChanged);
            this.btnAddBusFunction.LocationChanged += new System.EventHandler(this.btnAddBusFunction_LocationChanged);
            // 
            // btnExportKNX
            // 
            this.btnExportKNX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExportKNX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExportKNX.Location = new System.Drawing.Point(700, 8);
            this.btnExportKNX.Name = "btnExportKNX";
            this.btnExportKNX.Size = new System.Drawing.Size(72, 24);
            this.btnExportKNX.Tag = "72:24:700:8:0";
            this.btnExportKNX.Text = "Export";
            this.btnExportKNX.Click += new System.EventHandler(this.btnExportKNX_Click);
            // 
            // P1
            // 
            this.P1.BackColor = System.Drawing.Color.Transparent;
            this.P1.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.P1.BorderVisiable = false;
            this.P1.Controls.Add(this.MainGrid);
            this.P1.Location = new System.Drawing.Point(0, 40);
            this.P1.Name = "P1";
            this.P1.PathColor = System.Drawing.Color.White;
            this.P1.Size = new System.Drawing.Size(1100, 560);
            this.P1.Tag = "0:0:0:40:0";
            this.P1.SizeChanged += new System.EventHandler(this.P1_SizeChanged);
            // 
            // MainGrid
            // 
            this.MainGrid.AllowUserToAddRows = false;
            this.MainGrid.AllowUserToDeleteRows = false;
            this.MainGrid.AllowUserToResizeRows = false;
            this.MainGrid.BackgroundColor = System.Drawing.Color.White;
            this.MainGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainGrid.ColumnHeadersHeight = 26;
            this.MainGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clCheck,
            this.clIndex,
            this.clName,
            this.clSrc,
            this.clType,
            this.clZone,
            this.clSubNetId,
            this.clDeviceId,
            this.clChannel,
            this.clBusControl,
            this.clKnxControl,
            this.clGroupAddress,
            this.clTest,
            this.clObjectIndex});
            this.MainGrid.ContextMenuStrip = this.tsm;
            this.MainGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.MainGrid.Location = new System.Drawing.Point(8, 0);
            this.MainGrid.Name = "MainGrid";
            this.MainGrid.RowHeadersVisible = false;
            this.MainGrid.RowTemplate.Height = 26;
            this.MainGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainGrid.Size = new System.Drawing.Size(1084, 552);
            this.MainGrid.Tag = "0:0:8:0:8:26:26";
            this.MainGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainGrid_CellValueChanged);
            this.MainGrid.CurrentCellDirtyStateChanged += new System.EventHandler(this.MainGrid_CurrentCellDirtyStateChanged);
            this.MainGrid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.MainGrid_ColumnHeaderMouseClick);
            this.MainGrid.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.MainGrid_CellMouseDoubleClick);
            this.MainGrid.SelectionChanged += new System.EventHandler(this.MainGrid_SelectionChanged);
            // 
            // clCheck
            // 
            this.clCheck.HeaderText = "";
            this.clCheck.Name = "clCheck";
            this.clCheck.Width = 40;
            // 
            // clIndex
            // 
            this.clIndex.HeaderText = "No.";
            this.clIndex.Name = "clIndex";
            this.clIndex.Width = 50;
            this.clIndex.ReadOnly = true;
            // 
            // clName
            // 
            this.clName.HeaderText = "Name";
            this.clName.Name = "clName";
            this.clName.Width = 160;
            this.clName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // clSrc
            // 
            this.clSrc.HeaderText = "Source";
            this.clSrc.Name = "clSrc";
            this.clSrc.Width = 90;
            this.clSrc.ReadOnly = true;
            // 
            // clType
            // 
            this.clType.HeaderText = "Type";
            this.clType.Name = "clType";
            this.clType.Width = 130;
            this.clType.ReadOnly = true;
            // 
            // clZone
            // 
            this.clZone.HeaderText = "Zone";
            this.clZone.Name = "clZone";
            this.clZone.Width = 140;
            this.clZone.ReadOnly = true;
            // 
            // clSubNetId
            // 
            this.clSubNetId.HeaderText = "Subnet ID";
            this.clSubNetId.Name = "clSubNetId";
            this.clSubNetId.Width = 80;
            // 
            // clDeviceId
            // 
            this.clDeviceId.HeaderText = "Device ID";
            this.clDeviceId.Name = "clDeviceId";
            this.clDeviceId.Width = 80;
            // 
            // clChannel
            // 
            this.clChannel.HeaderText = "Channel";
            this.clChannel.Name = "clChannel";
            this.clChannel.Width = 80;
            // 
            // clBusControl
            // 
            this.clBusControl.HeaderText = "Buspro";
            this.clBusControl.Name = "clBusControl";
            this.clBusControl.Width = 70;
            // 
            // clKnxControl
            // 
            this.clKnxControl.HeaderText = "KNX";
            this.clKnxControl.Name = "clKnxControl";
            this.clKnxControl.Width = 70;
            // 
            // clGroupAddress
            // 
            this.clGroupAddress.HeaderText = "Group address";
            this.clGroupAddress.Name = "clGroupAddress";
            this.clGroupAddress.Width = 120;
            this.clGroupAddress.ReadOnly = true;
            // 
            // clTest
            // 
            this.clTest.HeaderText = "Test";
            this.clTest.Name = "clTest";
            this.clTest.Width = 60;
            // 
            // clObjectIndex
            // 
            this.clObjectIndex.HeaderText = "";
            this.clObjectIndex.Name = "clObjectIndex";
            this.clObjectIndex.Width = 20;
            this.clObjectIndex.ReadOnly = true;
            this.clObjectIndex.Visible = false;
            // 
            // P3
            // 
            this.P3.BackColor = System.Drawing.Color.Transparent;
            this.P3.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.P3.BorderVisiable = false;
            this.P3.Location = new System.Drawing.Point(0, 600);
            this.P3.Name = "P3";
            this.P3.PathColor = System.Drawing.Color.White;
            this.P3.Size = new System.Drawing.Size(1100, 200);
            this.P3.Tag = "0:0:0:600:0";
            this.P3.Visible = false;
            this.P3.LocationChanged += new System.EventHandler(this.P3_LocationChanged);
            this.P3.SizeChanged += new System.EventHandler(this.P3_SizeChanged);
            this.P3.VisibleChanged += new System.EventHandler(this.P3_VisibleChanged);
            // 
            // tsm
            // 
            this.tsm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmChangedCCT,
            this.tsmBigAnSmall,
            this.tsmDelZigbee,
            this.tsmReadDriver,
            this.tsmExportBuspro});
            this.tsm.Name = "tsm";
            this.tsm.Opening += new System.ComponentModel.CancelEventHandler(this.tsm_Opening);
            // 
            // tsmChangedCCT
            // 
            this.tsmChangedCCT.Name = "tsmChangedCCT";
            this.tsmChangedCCT.Text = "CCT";
            this.tsmChangedCCT.Click += new System.EventHandler(this.tsmChangedCCT_Click);
            // 
            // tsmBigAnSmall
            // 
            this.tsmBigAnSmall.Name = "tsmBigAnSmall";
            this.tsmBigAnSmall.Text = "Buspro address";
            this.tsmBigAnSmall.Click += new System.EventHandler(this.tsmBigAnSmall_Click);
            // 
            // tsmDelZigbee
            // 
            this.tsmDelZigbee.Name = "tsmDelZigbee";
            this.tsmDelZigbee.Text = "Delete";
            this.tsmDelZigbee.Click += new System.EventHandler(this.tsmDelZigbee_Click);
            // 
            // tsmReadDriver
            // 
            this.tsmReadDriver.Name = "tsmReadDriver";
            this.tsmReadDriver.Text = "Refresh";
            this.tsmReadDriver.Click += new System.EventHandler(this.tsmReadDriver_Click);
            // 
            // tsmExportBuspro
            // 
            this.tsmExportBuspro.Name = "tsmExportBuspro";
            this.tsmExportBuspro.Text = "Export";
            this.tsmExportBuspro.Click += new System.EventHandler(this.tsmExportBuspro_Click);
            // 
            // cmsFloorAndRoom
            // 
            this.cmsFloorAndRoom.Name = "cmsFloorAndRoom";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Excel|*.xls";
            // 
            // saveFileDialog2
            // 
            this.saveFileDialog2.Filter = "Excel|*.xls";
            // 
            // UserGateWayFunctionControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            this.Controls.Add(this.P3);
            this.Controls.Add(this.P1);
            this.Controls.Add(this.pnlButton);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.Name = "UserGateWayFunctionControl";
            this.Size = new System.Drawing.Size(1100, 800);
            this.Load += new System.EventHandler(this.UserGateWayFunctionControl_Load);
            this.SizeChanged += new System.EventHandler(this.UserGateWayFunctionControl_SizeChanged);
            this.pnlButton.ResumeLayout(false);
            this.pnlButton.PerformLayout();
            this.pnlFloorAndRoom.ResumeLayout(false);
            this.pnlFloorAndRoom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
            this.P1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainGrid)).EndInit();
            this.tsm.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private CommonUserControl.CustomRoundPathPanel pnlButton;
        private Buspro_Studio.SwitchAndBackControl MySwitch;
        private System.Windows.Forms.Label lbHint;
        private CommonUserControl.CustomRoundPathPanel pnlFloorAndRoom;
        private System.Windows.Forms.Label lbFoorAndRoom;
        private System.Windows.Forms.PictureBox pic1;
        internal CommonUserControl.ImageCombo cbFunction1;
        private CommonUserControl.UserStringComboBox txtSearch;
        private System.Windows.Forms.Label lbRefreshTime;
        private CommonUserControl.CustomButton btnMonitor;
        private CommonUserControl.CustomButton btnZigbeeDevice;
        private CommonUserControl.CustomButton btnAddKNX;
        private CommonUserControl.CustomButton btnAddBusFunction;
        private CommonUserControl.CustomButton btnExportKNX;
        private CommonUserControl.CustomRoundPathPanel P1;
        private CommonUserControl.BaseDataGirdViewControl MainGrid;
        private CommonUserControl.CustomRoundPathPanel P3;
        private System.Windows.Forms.ContextMenuStrip tsm;
        private System.Windows.Forms.ToolStripMenuItem tsmChangedCCT;
        private System.Windows.Forms.ToolStripMenuItem tsmBigAnSmall;
        private System.Windows.Forms.ToolStripMenuItem tsmDelZigbee;
        private System.Windows.Forms.ToolStripMenuItem tsmReadDriver;
        private System.Windows.Forms.ToolStripMenuItem tsmExportBuspro;
        private System.Windows.Forms.ContextMenuStrip cmsFloorAndRoom;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog2;
        private CommonUserControl.CustomCheckBoxColumn clCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn clIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn clName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSrc;
        private System.Windows.Forms.DataGridViewTextBoxColumn clType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clZone;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSubNetId;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDeviceId;
        private System.Windows.Forms.DataGridViewTextBoxColumn clChannel;
        private CommonUserControl.CustomCheckBoxColumn clBusControl;
        private CommonUserControl.CustomCheckBoxColumn clKnxControl;
        private System.Windows.Forms.DataGridViewTextBoxColumn clGroupAddress;
        private System.Windows.Forms.DataGridViewButtonColumn clTest;
        private System.Windows.Forms.DataGridViewTextBoxColumn clObjectIndex;
    }
}
