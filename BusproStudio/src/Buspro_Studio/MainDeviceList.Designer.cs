using CommonUserControl;

namespace Buspro_Studio
{
    partial class MainDeviceList
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainDeviceList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmsDev = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmPointingDevice = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmSearch = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmAutoReadVersion = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmAutoReadHardware = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmReadBaseVersion = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmSysHouse = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmExportDevice = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmExportHouse = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmImportHouse = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmExport = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmDelete = new CommonUserControl.CustomMenuStripMenuItem();
            this.lbHint2 = new System.Windows.Forms.Label();
            this.pnlMain = new CommonUserControl.CustomRoundPathPanel();
            this.lbDeviceNull = new System.Windows.Forms.Label();
            this.pbDeviceNull = new System.Windows.Forms.PictureBox();
            this.picHintOpen = new System.Windows.Forms.PictureBox();
            this.picSwitch = new System.Windows.Forms.PictureBox();
            this.picView2Selected = new System.Windows.Forms.PictureBox();
            this.picView2Normal = new System.Windows.Forms.PictureBox();
            this.picView1Selected = new System.Windows.Forms.PictureBox();
            this.picView1Normal = new System.Windows.Forms.PictureBox();
            this.cb2 = new CommonUserControl.ImageCombo();
            this.cb1 = new CommonUserControl.ImageCombo();
            this.tabConfig = new NeoTabControlLibrary.NeoTabWindow();
            this.tabBasic = new NeoTabControlLibrary.NeoTabPage();
            this.txtSearch = new CommonUserControl.UserStringComboBox();
            this.btnBuilding = new System.Windows.Forms.Label();
            this.pnlView2 = new CommonUserControl.UserPaintPanel();
            this.pnlView1 = new CommonUserControl.UserPaintPanel();
            this.tabFunction = new NeoTabControlLibrary.NeoTabPage();
            this.pnlFunctionMain2 = new CommonUserControl.UserPaintPanel();
            this.myTs = new System.Windows.Forms.ToolStrip();
            this.pnlFunctionMain1 = new System.Windows.Forms.Panel();
            this.txtFunctionSearch = new CommonUserControl.UserStringComboBox();
            this.lbFilterRemark = new CommonUserControl.UserCheckBox();
            this.pnlFloorAndRoom = new CommonUserControl.CustomRoundPathPanel();
            this.cmsFloorAndRoom = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lbFoorAndRoom = new System.Windows.Forms.Label();
            this.pic1 = new System.Windows.Forms.PictureBox();
            this.cbDevice = new CommonUserControl.ImageCombo();
            this.cbFunction1 = new CommonUserControl.ImageCombo();
            this.pnlFunctionMain = new CommonUserControl.CustomRoundPathPanel();
            this.btnAddModbusFunction = new CommonUserControl.CustomButton();
            this.lbNull = new System.Windows.Forms.Label();
            this.pbNullImage = new System.Windows.Forms.PictureBox();
            this.btnAddBusFunction = new CommonUserControl.CustomButton();
            this.btnAddKnxFunction = new CommonUserControl.CustomButton();
            this.P1 = new CommonUserControl.UserPaintPanel();
            this.lbProcess = new System.Windows.Forms.Label();
            this.myProcess = new CommonUserControl.CustomProgressWithRadian();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.customProgressWithRadian1 = new CommonUserControl.CustomProgressWithRadian();
            this.cmsFunction = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmSetToNoAsso = new CommonUserControl.CustomMenuStripMenuItem();
            this.cmsDelGVPFunction = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmDelGvpFunction = new CommonUserControl.CustomMenuStripMenuItem();
            this.cmsDelGVPDevice = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmDelGVPDevice = new CommonUserControl.CustomMenuStripMenuItem();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker3 = new System.ComponentModel.BackgroundWorker();
            this.cmsDev.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeviceNull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHintOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSwitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picView2Selected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picView2Normal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picView1Selected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picView1Normal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabConfig)).BeginInit();
            this.tabConfig.SuspendLayout();
            this.tabBasic.SuspendLayout();
            this.tabFunction.SuspendLayout();
            this.pnlFunctionMain2.SuspendLayout();
            this.pnlFunctionMain1.SuspendLayout();
            this.pnlFloorAndRoom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
            this.pnlFunctionMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNullImage)).BeginInit();
            this.P1.SuspendLayout();
            this.cmsFunction.SuspendLayout();
            this.cmsDelGVPFunction.SuspendLayout();
            this.cmsDelGVPDevice.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsDev
            // 
            this.cmsDev.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cmsDev.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmPointingDevice,
            this.tsmSearch,
            this.tsmAutoReadVersion,
            this.tsmAutoReadHardware,
            this.tsmReadBaseVersion,
            this.tsmSysHouse,
            this.tsmExportDevice,
            this.tsmExportHouse,
            this.tsmImportHouse,
            this.tsmExport,
            this.tsmDelete});
            this.cmsDev.Name = "cmsFloor";
            this.cmsDev.Size = new System.Drawing.Size(381, 370);
            this.cmsDev.Opening += new System.ComponentModel.CancelEventHandler(this.cmsDev_Opening);
            // 
            // tsmPointingDevice
            // 
            this.tsmPointingDevice.BackColor = System.Drawing.Color.White;
            this.tsmPointingDevice.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmPointingDevice.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tsmPointingDevice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmPointingDevice.isAddFunctionToTemplate = false;
            this.tsmPointingDevice.isClearMenuItem = false;
            this.tsmPointingDevice.isEditTemplate = false;
            this.tsmPointingDevice.isProjectNode = false;
            this.tsmPointingDevice.isRemoveTemplate = false;
            this.tsmPointingDevice.IsShowItemHint = false;
            this.tsmPointingDevice.isShowMouseEnter = true;
            this.tsmPointingDevice.isShowSelectMode = false;
            this.tsmPointingDevice.isUnAssignedNode = false;
            this.tsmPointingDevice.isUnVisibleShortCut = false;
            this.tsmPointingDevice.LeftTextAlign = 12;
            this.tsmPointingDevice.MargeeRegion = false;
            this.tsmPointingDevice.Name = "tsmPointingDevice";
            this.tsmPointingDevice.Padding = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.tsmPointingDevice.ProjectName = "";
            this.tsmPointingDevice.Size = new System.Drawing.Size(380, 34);
            this.tsmPointingDevice.Text = "Pointing device";
            this.tsmPointingDevice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmPointingDevice.Click += new System.EventHandler(this.tsmPointingDevice_Click);
            // 
            // tsmSearch
            // 
            this.tsmSearch.BackColor = System.Drawing.Color.White;
            this.tsmSearch.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmSearch.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tsmSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmSearch.isAddFunctionToTemplate = false;
            this.tsmSearch.isClearMenuItem = false;
            this.tsmSearch.isEditTemplate = false;
            this.tsmSearch.isProjectNode = false;
            this.tsmSearch.isRemoveTemplate = false;
            this.tsmSearch.IsShowItemHint = false;
            this.tsmSearch.isShowMouseEnter = true;
            this.tsmSearch.isShowSelectMode = false;
            this.tsmSearch.isUnAssignedNode = false;
            this.tsmSearch.isUnVisibleShortCut = false;
            this.tsmSearch.LeftTextAlign = 12;
            this.tsmSearch.MargeeRegion = false;
            this.tsmSearch.Name = "tsmSearch";
            this.tsmSearch.Padding = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.tsmSearch.ProjectName = "";
            this.tsmSearch.Size = new System.Drawing.Size(380, 34);
            this.tsmSearch.Text = "Search device under hotelhost";
            this.tsmSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmSearch.Visible = false;
            this.tsmSearch.Click += new System.EventHandler(this.tsmSearch_Click);
            // 
            // tsmAutoReadVersion
            // 
            this.tsmAutoReadVersion.BackColor = System.Drawing.Color.White;
            this.tsmAutoReadVersion.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmAutoReadVersion.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tsmAutoReadVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmAutoReadVersion.isAddFunctionToTemplate = false;
            this.tsmAutoReadVersion.isClearMenuItem = false;
            this.tsmAutoReadVersion.isEditTemplate = false;
            this.tsmAutoReadVersion.isProjectNode = false;
            this.tsmAutoReadVersion.isRemoveTemplate = false;
            this.tsmAutoReadVersion.IsShowItemHint = false;
            this.tsmAutoReadVersion.isShowMouseEnter = true;
            this.tsmAutoReadVersion.isShowSelectMode = false;
            this.tsmAutoReadVersion.isUnAssignedNode = false;
            this.tsmAutoReadVersion.isUnVisibleShortCut = false;
            this.tsmAutoReadVersion.LeftTextAlign = 12;
            this.tsmAutoReadVersion.MargeeRegion = false;
            this.tsmAutoReadVersion.Name = "tsmAutoReadVersion";
            this.tsmAutoReadVersion.Padding = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.tsmAutoReadVersion.ProjectName = "";
            this.tsmAutoReadVersion.Size = new System.Drawing.Size(380, 34);
            this.tsmAutoReadVersion.Text = "Auto read firmware version";
            this.tsmAutoReadVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmAutoReadVersion.Click += new System.EventHandler(this.tsmAutoReadVersion_Click);
            // 
            // tsmAutoReadHardware
            // 
            this.tsmAutoReadHardware.BackColor = System.Drawing.Color.White;
            this.tsmAutoReadHardware.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmAutoReadHardware.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tsmAutoReadHardware.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmAutoReadHardware.isAddFunctionToTemplate = false;
            this.tsmAutoReadHardware.isClearMenuItem = false;
            this.tsmAutoReadHardware.isEditTemplate = false;
            this.tsmAutoReadHardware.isProjectNode = false;
            this.tsmAutoReadHardware.isRemoveTemplate = false;
            this.tsmAutoReadHardware.IsShowItemHint = false;
            this.tsmAutoReadHardware.isShowMouseEnter = true;
            this.tsmAutoReadHardware.isShowSelectMode = false;
            this.tsmAutoReadHardware.isUnAssignedNode = false;
            this.tsmAutoReadHardware.isUnVisibleShortCut = false;
            this.tsmAutoReadHardware.LeftTextAlign = 12;
            this.tsmAutoReadHardware.MargeeRegion = false;
            this.tsmAutoReadHardware.Name = "tsmAutoReadHardware";
            this.tsmAutoReadHardware.Padding = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.tsmAutoReadHardware.ProjectName = "";
            this.tsmAutoReadHardware.Size = new System.Drawing.Size(380, 34);
            this.tsmAutoReadHardware.Text = "Auto read hardware version";
            this.tsmAutoReadHardware.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmAutoReadHardware.Click += new System.EventHandler(this.tsmAutoReadHardware_Click);
            // 
            // tsmReadBaseVersion
            // 
            this.tsmReadBaseVersion.BackColor = System.Drawing.Color.White;
            this.tsmReadBaseVersion.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmReadBaseVersion.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tsmReadBaseVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmReadBaseVersion.isAddFunctionToTemplate = false;
            this.tsmReadBaseVersion.isClearMenuItem = false;
            this.tsmReadBaseVersion.isEditTemplate = false;
            this.tsmReadBaseVersion.isProjectNode = false;
            this.tsmReadBaseVersion.isRemoveTemplate = false;
            this.tsmReadBaseVersion.IsShowItemHint = false;
            this.tsmReadBaseVersion.isShowMouseEnter = true;
            this.tsmReadBaseVersion.isShowSelectMode = false;
            this.tsmReadBaseVersion.isUnAssignedNode = false;
            this.tsmReadBaseVersion.isUnVisibleShortCut = false;
            this.tsmReadBaseVersion.LeftTextAlign = 12;
            this.tsmReadBaseVersion.MargeeRegion = false;
            this.tsmReadBaseVersion.Name = "tsmReadBaseVersion";
            this.tsmReadBaseVersion.Padding = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.tsmReadBaseVersion.ProjectName = "";
            this.tsmReadBaseVersion.Size = new System.Drawing.Size(380, 34);
            this.tsmReadBaseVersion.Text = "Read panel base version";
            this.tsmReadBaseVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmReadBaseVersion.Visible = false;
            this.tsmReadBaseVersion.Click += new System.EventHandler(this.tsmReadBaseVersion_Click);
            // 
            // tsmSysHouse
            // 
            this.tsmSysHouse.BackColor = System.Drawing.Color.White;
            this.tsmSysHouse.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmSysHouse.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tsmSysHouse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmSysHouse.isAddFunctionToTemplate = false;
            this.tsmSysHouse.isClearMenuItem = false;
            this.tsmSysHouse.isEditTemplate = false;
            this.tsmSysHouse.isProjectNode = false;
            this.tsmSysHouse.isRemoveTemplate = false;
            this.tsmSysHouse.IsShowItemHint = false;
            this.tsmSysHouse.isShowMouseEnter = true;
            this.tsmSysHouse.isShowSelectMode = false;
            this.tsmSysHouse.isUnAssignedNode = false;
            this.tsmSysHouse.isUnVisibleShortCut = false;
            this.tsmSysHouse.LeftTextAlign = 12;
            this.tsmSysHouse.MargeeRegion = false;
            this.tsmSysHouse.Name = "tsmSysHouse";
            this.tsmSysHouse.Padding = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.tsmSysHouse.ProjectName = "";
            this.tsmSysHouse.Size = new System.Drawing.Size(380, 34);
            this.tsmSysHouse.Text = "Synchronize configuration to other house";
            this.tsmSysHouse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmSysHouse.Visible = false;
            this.tsmSysHouse.Click += new System.EventHandler(this.tsmSysHouse_Click);
            // 
            // tsmExportDevice
            // 
            this.tsmExportDevice.BackColor = System.Drawing.Color.White;
            this.tsmExportDevice.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmExportDevice.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tsmExportDevice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmExportDevice.isAddFunctionToTemplate = false;
            this.tsmExportDevice.isClearMenuItem = false;
            this.tsmExportDevice.isEditTemplate = false;
            this.tsmExportDevice.isProjectNode = false;
            this.tsmExportDevice.isRemoveTemplate = false;
            this.tsmExportDevice.IsShowItemHint = false;
            this.tsmExportDevice.isShowMouseEnter = true;
            this.tsmExportDevice.isShowSelectMode = false;
            this.tsmExportDevice.isUnAssignedNode = false;
            this.tsmExportDevice.isUnVisibleShortCut = false;
            this.tsmExportDevice.LeftTextAlign = 12;
            this.tsmExportDevice.MargeeRegion = false;
            this.tsmExportDevice.Name = "tsmExportDevice";
            this.tsmExportDevice.Padding = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.tsmExportDevice.ProjectName = "";
            this.tsmExportDevice.Size = new System.Drawing.Size(380, 34);
            this.tsmExportDevice.Text = "Export selected device";
            this.tsmExportDevice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmExportDevice.Click += new System.EventHandler(this.tsmExportDevice_Click);
            // 
            // tsmExportHouse
            // 
            this.tsmExportHouse.BackColor = System.Drawing.Color.White;
            this.tsmExportHouse.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmExportHouse.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tsmExportHouse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmExportHouse.isAddFunctionToTemplate = false;
            this.tsmExportHouse.isClearMenuItem = false;
            this.tsmExportHouse.isEditTemplate = false;
            this.tsmExportHouse.isProjectNode = false;
            this.tsmExportHouse.isRemoveTemplate = false;
            this.tsmExportHouse.IsShowItemHint = false;
            this.tsmExportHouse.isShowMouseEnter = true;
            this.tsmExportHouse.isShowSelectMode = false;
            this.tsmExportHouse.isUnAssignedNode = false;
            this.tsmExportHouse.isUnVisibleShortCut = false;
            this.tsmExportHouse.LeftTextAlign = 12;
            this.tsmExportHouse.MargeeRegion = false;
            this.tsmExportHouse.Name = "tsmExportHouse";
            this.tsmExportHouse.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmExportHouse.ProjectName = "";
            this.tsmExportHouse.Size = new System.Drawing.Size(380, 32);
            this.tsmExportHouse.Text = "Export house file";
            this.tsmExportHouse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmExportHouse.Click += new System.EventHandler(this.tsmExportHouse_Click);
            // 
            // tsmImportHouse
            // 
            this.tsmImportHouse.BackColor = System.Drawing.Color.White;
            this.tsmImportHouse.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmImportHouse.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tsmImportHouse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmImportHouse.isAddFunctionToTemplate = false;
            this.tsmImportHouse.isClearMenuItem = false;
            this.tsmImportHouse.isEditTemplate = false;
            this.tsmImportHouse.isProjectNode = false;
            this.tsmImportHouse.isRemoveTemplate = false;
            this.tsmImportHouse.IsShowItemHint = false;
            this.tsmImportHouse.isShowMouseEnter = true;
            this.tsmImportHouse.isShowSelectMode = false;
            this.tsmImportHouse.isUnAssignedNode = false;
            this.tsmImportHouse.isUnVisibleShortCut = false;
            this.tsmImportHouse.LeftTextAlign = 12;
            this.tsmImportHouse.MargeeRegion = false;
            this.tsmImportHouse.Name = "tsmImportHouse";
            this.tsmImportHouse.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmImportHouse.ProjectName = "";
            this.tsmImportHouse.Size = new System.Drawing.Size(380, 32);
            this.tsmImportHouse.Text = "Import house file";
            this.tsmImportHouse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmImportHouse.Click += new System.EventHandler(this.tsmImportHouse_Click);
            // 
            // tsmExport
            // 
            this.tsmExport.BackColor = System.Drawing.Color.White;
            this.tsmExport.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmExport.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tsmExport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmExport.isAddFunctionToTemplate = false;
            this.tsmExport.isClearMenuItem = false;
            this.tsmExport.isEditTemplate = false;
            this.tsmExport.isProjectNode = false;
            this.tsmExport.isRemoveTemplate = false;
            this.tsmExport.IsShowItemHint = false;
            this.tsmExport.isShowMouseEnter = true;
            this.tsmExport.isShowSelectMode = false;
            this.tsmExport.isUnAssignedNode = false;
            this.tsmExport.isUnVisibleShortCut = false;
            this.tsmExport.LeftTextAlign = 12;
            this.tsmExport.MargeeRegion = false;
            this.tsmExport.Name = "tsmExport";
            this.tsmExport.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmExport.ProjectName = "";
            this.tsmExport.Size = new System.Drawing.Size(380, 32);
            this.tsmExport.Text = "Export device list";
            this.tsmExport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmExport.Click += new System.EventHandler(this.tsmExport_Click);
            // 
            // tsmDelete
            // 
            this.tsmDelete.BackColor = System.Drawing.Color.White;
            this.tsmDelete.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmDelete.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmDelete.isAddFunctionToTemplate = false;
            this.tsmDelete.isClearMenuItem = false;
            this.tsmDelete.isEditTemplate = false;
            this.tsmDelete.isProjectNode = false;
            this.tsmDelete.isRemoveTemplate = false;
            this.tsmDelete.IsShowItemHint = false;
            this.tsmDelete.isShowMouseEnter = true;
            this.tsmDelete.isShowSelectMode = false;
            this.tsmDelete.isUnAssignedNode = false;
            this.tsmDelete.isUnVisibleShortCut = false;
            this.tsmDelete.LeftTextAlign = 12;
            this.tsmDelete.MargeeRegion = false;
            this.tsmDelete.Name = "tsmDelete";
            this.tsmDelete.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmDelete.ProjectName = "";
            this.tsmDelete.Size = new System.Drawing.Size(380, 32);
            this.tsmDelete.Text = "Delete";
            this.tsmDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmDelete.Click += new System.EventHandler(this.tsmDelete_Click);
            // 
            // lbHint2
            // 
            this.lbHint2.AutoSize = true;
            this.lbHint2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbHint2.Location = new System.Drawing.Point(890, 32);
            this.lbHint2.Name = "lbHint2";
            this.lbHint2.Size = new System.Drawing.Size(18, 20);
            this.lbHint2.TabIndex = 60;
            this.lbHint2.Tag = "0:0:0:15:0";
            this.lbHint2.Text = "0";
            this.lbHint2.SizeChanged += new System.EventHandler(this.lbHint2_SizeChanged);
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.Transparent;
            this.pnlMain.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlMain.BorderVisiable = false;
            this.pnlMain.Controls.Add(this.lbDeviceNull);
            this.pnlMain.Controls.Add(this.pbDeviceNull);
            this.pnlMain.Controls.Add(this.picHintOpen);
            this.pnlMain.Controls.Add(this.picSwitch);
            this.pnlMain.Controls.Add(this.picView2Selected);
            this.pnlMain.Controls.Add(this.picView2Normal);
            this.pnlMain.Controls.Add(this.picView1Selected);
            this.pnlMain.Controls.Add(this.picView1Normal);
            this.pnlMain.Image = null;
            this.pnlMain.Location = new System.Drawing.Point(24, 93);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.PathColor = System.Drawing.Color.White;
            this.pnlMain.Size = new System.Drawing.Size(913, 268);
            this.pnlMain.TabIndex = 55;
            this.pnlMain.Tag = "0:0:12:56:0";
            this.pnlMain.LocationChanged += new System.EventHandler(this.pnlMain_LocationChanged);
            this.pnlMain.SizeChanged += new System.EventHandler(this.panel1_SizeChanged);
            // 
            // lbDeviceNull
            // 
            this.lbDeviceNull.AutoSize = true;
            this.lbDeviceNull.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbDeviceNull.Location = new System.Drawing.Point(706, 176);
            this.lbDeviceNull.Name = "lbDeviceNull";
            this.lbDeviceNull.Size = new System.Drawing.Size(67, 20);
            this.lbDeviceNull.TabIndex = 68;
            this.lbDeviceNull.Text = "No data";
            this.lbDeviceNull.Visible = false;
            // 
            // pbDeviceNull
            // 
            this.pbDeviceNull.Image = ((System.Drawing.Image)(resources.GetObject("pbDeviceNull.Image")));
            this.pbDeviceNull.Location = new System.Drawing.Point(679, 69);
            this.pbDeviceNull.Name = "pbDeviceNull";
            this.pbDeviceNull.Size = new System.Drawing.Size(104, 104);
            this.pbDeviceNull.TabIndex = 67;
            this.pbDeviceNull.TabStop = false;
            this.pbDeviceNull.Visible = false;
            // 
            // picHintOpen
            // 
            this.picHintOpen.Image = ((System.Drawing.Image)(resources.GetObject("picHintOpen.Image")));
            this.picHintOpen.Location = new System.Drawing.Point(502, 84);
            this.picHintOpen.Name = "picHintOpen";
            this.picHintOpen.Size = new System.Drawing.Size(100, 50);
            this.picHintOpen.TabIndex = 20;
            this.picHintOpen.TabStop = false;
            this.picHintOpen.Visible = false;
            // 
            // picSwitch
            // 
            this.picSwitch.Image = ((System.Drawing.Image)(resources.GetObject("picSwitch.Image")));
            this.picSwitch.Location = new System.Drawing.Point(340, 56);
            this.picSwitch.Name = "picSwitch";
            this.picSwitch.Size = new System.Drawing.Size(100, 50);
            this.picSwitch.TabIndex = 4;
            this.picSwitch.TabStop = false;
            this.picSwitch.Visible = false;
            // 
            // picView2Selected
            // 
            this.picView2Selected.Image = ((System.Drawing.Image)(resources.GetObject("picView2Selected.Image")));
            this.picView2Selected.Location = new System.Drawing.Point(466, 140);
            this.picView2Selected.Name = "picView2Selected";
            this.picView2Selected.Size = new System.Drawing.Size(100, 50);
            this.picView2Selected.TabIndex = 3;
            this.picView2Selected.TabStop = false;
            this.picView2Selected.Visible = false;
            // 
            // picView2Normal
            // 
            this.picView2Normal.Image = ((System.Drawing.Image)(resources.GetObject("picView2Normal.Image")));
            this.picView2Normal.Location = new System.Drawing.Point(340, 140);
            this.picView2Normal.Name = "picView2Normal";
            this.picView2Normal.Size = new System.Drawing.Size(100, 50);
            this.picView2Normal.TabIndex = 2;
            this.picView2Normal.TabStop = false;
            this.picView2Normal.Visible = false;
            // 
            // picView1Selected
            // 
            this.picView1Selected.Image = ((System.Drawing.Image)(resources.GetObject("picView1Selected.Image")));
            this.picView1Selected.Location = new System.Drawing.Point(213, 151);
            this.picView1Selected.Name = "picView1Selected";
            this.picView1Selected.Size = new System.Drawing.Size(100, 50);
            this.picView1Selected.TabIndex = 1;
            this.picView1Selected.TabStop = false;
            this.picView1Selected.Visible = false;
            // 
            // picView1Normal
            // 
            this.picView1Normal.Image = ((System.Drawing.Image)(resources.GetObject("picView1Normal.Image")));
            this.picView1Normal.Location = new System.Drawing.Point(87, 151);
            this.picView1Normal.Name = "picView1Normal";
            this.picView1Normal.Size = new System.Drawing.Size(100, 50);
            this.picView1Normal.TabIndex = 0;
            this.picView1Normal.TabStop = false;
            this.picView1Normal.Visible = false;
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
            this.cb2.Location = new System.Drawing.Point(693, 36);
            this.cb2.MargeeLeft = 8;
            this.cb2.Name = "cb2";
            this.cb2.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.cb2.Size = new System.Drawing.Size(171, 32);
            this.cb2.TabIndex = 59;
            this.cb2.Tag = "240:0:0:12:0";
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
            this.cb1.Location = new System.Drawing.Point(422, 32);
            this.cb1.MargeeLeft = 8;
            this.cb1.Name = "cb1";
            this.cb1.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.cb1.Size = new System.Drawing.Size(241, 32);
            this.cb1.TabIndex = 58;
            this.cb1.Tag = "240:0:0:12:0";
            this.cb1.SelectedIndexChanged += new System.EventHandler(this.cb1_SelectedIndexChanged);
            this.cb1.LocationChanged += new System.EventHandler(this.cb1_LocationChanged);
            this.cb1.SizeChanged += new System.EventHandler(this.cb1_SizeChanged);
            // 
            // tabConfig
            // 
            this.tabConfig.Controls.Add(this.tabBasic);
            this.tabConfig.Controls.Add(this.tabFunction);
            this.tabConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabConfig.isAddTitleLeftPadding = true;
            this.tabConfig.isDrawCloseButton = false;
            this.tabConfig.isDrawDropButton = false;
            this.tabConfig.Location = new System.Drawing.Point(0, 0);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.RendererName = "NeoTabStripRenderer";
            this.tabConfig.Size = new System.Drawing.Size(961, 423);
            this.tabConfig.TabIndex = 63;
            this.tabConfig.Tag = "0:0:0:0:0:1";
            this.tabConfig.TitleHeight = 26;
            this.tabConfig.SelectedIndexChanged += new System.EventHandler<NeoTabControlLibrary.SelectedIndexChangedEventArgs>(this.tabConfig_SelectedIndexChanged);
            this.tabConfig.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.tabConfig_ControlAdded);
            // 
            // tabBasic
            // 
            this.tabBasic.Controls.Add(this.pnlMain);
            this.tabBasic.Controls.Add(this.txtSearch);
            this.tabBasic.Controls.Add(this.btnBuilding);
            this.tabBasic.Controls.Add(this.pnlView2);
            this.tabBasic.Controls.Add(this.pnlView1);
            this.tabBasic.Controls.Add(this.cb2);
            this.tabBasic.Controls.Add(this.lbHint2);
            this.tabBasic.Controls.Add(this.cb1);
            this.tabBasic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tabBasic.IsCloseable = true;
            this.tabBasic.Name = "tabBasic";
            this.tabBasic.Tag = "0:0:0:0:0";
            this.tabBasic.Text = "Device overview";
            this.tabBasic.ToolTipText = "Device overview";
            this.tabBasic.Paint += new System.Windows.Forms.PaintEventHandler(this.tabBasic_Paint);
            this.tabBasic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tabBasic_MouseDown);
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
            this.txtSearch.Location = new System.Drawing.Point(166, 32);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSearch.MaxLength = 32767;
            this.txtSearch.Multiline = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.PasswordChar = '\0';
            this.txtSearch.ReadOnly = false;
            this.txtSearch.Size = new System.Drawing.Size(240, 32);
            this.txtSearch.TabIndex = 89;
            this.txtSearch.Tag = "240:32:0:12:0";
            this.txtSearch.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.txtSearch.TextDisableForceColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.txtSearch.ToolTipHint = "";
            this.txtSearch.txtOffset = 6;
            this.txtSearch.UnderLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.txtSearch.AccountChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.txtSearch.ShowListEvent += new CommonUserControl.UserStringComboBox.ShowListHandle(this.txtSearch_TextChanged);
            this.txtSearch.LocationChanged += new System.EventHandler(this.pnlSearch_LocationChanged);
            this.txtSearch.SizeChanged += new System.EventHandler(this.pnlSearch_SizeChanged);
            // 
            // btnBuilding
            // 
            this.btnBuilding.AutoSize = true;
            this.btnBuilding.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnBuilding.Location = new System.Drawing.Point(94, 8);
            this.btnBuilding.MinimumSize = new System.Drawing.Size(0, 32);
            this.btnBuilding.Name = "btnBuilding";
            this.btnBuilding.Size = new System.Drawing.Size(138, 32);
            this.btnBuilding.TabIndex = 64;
            this.btnBuilding.Tag = "0:0:84:12:0";
            this.btnBuilding.Text = "Building structure";
            this.btnBuilding.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuilding.Visible = false;
            this.btnBuilding.LocationChanged += new System.EventHandler(this.btnBuilding_LocationChanged);
            this.btnBuilding.SizeChanged += new System.EventHandler(this.btnBuilding_SizeChanged);
            this.btnBuilding.VisibleChanged += new System.EventHandler(this.btnBuilding_VisibleChanged);
            this.btnBuilding.Click += new System.EventHandler(this.btnBuilding_Click);
            this.btnBuilding.Paint += new System.Windows.Forms.PaintEventHandler(this.btnBuilding_Paint);
            // 
            // pnlView2
            // 
            this.pnlView2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlView2.BackgroundImage")));
            this.pnlView2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlView2.Location = new System.Drawing.Point(44, 12);
            this.pnlView2.Name = "pnlView2";
            this.pnlView2.Size = new System.Drawing.Size(32, 32);
            this.pnlView2.TabIndex = 63;
            this.pnlView2.Tag = "32:32:44:12:0";
            this.pnlView2.LocationChanged += new System.EventHandler(this.pnlView2_LocationChanged);
            this.pnlView2.Click += new System.EventHandler(this.pnlView2_Click);
            // 
            // pnlView1
            // 
            this.pnlView1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlView1.BackgroundImage")));
            this.pnlView1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlView1.Location = new System.Drawing.Point(12, 12);
            this.pnlView1.Name = "pnlView1";
            this.pnlView1.Size = new System.Drawing.Size(32, 32);
            this.pnlView1.TabIndex = 62;
            this.pnlView1.Tag = "32:32:12:12:0";
            this.pnlView1.Click += new System.EventHandler(this.pnlView1_Click);
            // 
            // tabFunction
            // 
            this.tabFunction.Controls.Add(this.pnlFunctionMain2);
            this.tabFunction.Controls.Add(this.pnlFunctionMain1);
            this.tabFunction.Controls.Add(this.pnlFunctionMain);
            this.tabFunction.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tabFunction.IsCloseable = true;
            this.tabFunction.Name = "tabFunction";
            this.tabFunction.Tag = "0:0:0:0:0";
            this.tabFunction.Text = "Function overview";
            this.tabFunction.ToolTipText = "Function overview";
            // 
            // pnlFunctionMain2
            // 
            this.pnlFunctionMain2.Controls.Add(this.myTs);
            this.pnlFunctionMain2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFunctionMain2.Location = new System.Drawing.Point(0, 50);
            this.pnlFunctionMain2.Name = "pnlFunctionMain2";
            this.pnlFunctionMain2.Size = new System.Drawing.Size(961, 40);
            this.pnlFunctionMain2.TabIndex = 63;
            this.pnlFunctionMain2.Tag = "0:40:0:0:0";
            this.pnlFunctionMain2.Visible = false;
            this.pnlFunctionMain2.VisibleChanged += new System.EventHandler(this.pnlFunctionMain2_VisibleChanged);
            // 
            // myTs
            // 
            this.myTs.BackColor = System.Drawing.Color.Transparent;
            this.myTs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTs.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.myTs.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.myTs.ImageScalingSize = new System.Drawing.Size(54, 54);
            this.myTs.Location = new System.Drawing.Point(0, 0);
            this.myTs.Name = "myTs";
            this.myTs.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.myTs.Size = new System.Drawing.Size(961, 40);
            this.myTs.TabIndex = 1;
            this.myTs.Tag = "38:0:0:0:14";
            this.myTs.Paint += new System.Windows.Forms.PaintEventHandler(this.myTs_Paint);
            // 
            // pnlFunctionMain1
            // 
            this.pnlFunctionMain1.Controls.Add(this.txtFunctionSearch);
            this.pnlFunctionMain1.Controls.Add(this.lbFilterRemark);
            this.pnlFunctionMain1.Controls.Add(this.pnlFloorAndRoom);
            this.pnlFunctionMain1.Controls.Add(this.cbDevice);
            this.pnlFunctionMain1.Controls.Add(this.cbFunction1);
            this.pnlFunctionMain1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFunctionMain1.Location = new System.Drawing.Point(0, 0);
            this.pnlFunctionMain1.Name = "pnlFunctionMain1";
            this.pnlFunctionMain1.Size = new System.Drawing.Size(961, 50);
            this.pnlFunctionMain1.TabIndex = 62;
            this.pnlFunctionMain1.Tag = "0:50:0:0:0";
            // 
            // txtFunctionSearch
            // 
            this.txtFunctionSearch.BackColor = System.Drawing.Color.Transparent;
            this.txtFunctionSearch.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.txtFunctionSearch.BorderVisible = true;
            this.txtFunctionSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.txtFunctionSearch.Image = ((System.Drawing.Image)(resources.GetObject("txtFunctionSearch.Image")));
            this.txtFunctionSearch.intBtnListImageIndex = 0;
            this.txtFunctionSearch.isImageClicEnable = false;
            this.txtFunctionSearch.isShowList = false;
            this.txtFunctionSearch.isShowToolTipHint = true;
            this.txtFunctionSearch.isTipText = false;
            this.txtFunctionSearch.isUnderLine = false;
            this.txtFunctionSearch.ListImage1 = ((System.Drawing.Image)(resources.GetObject("txtFunctionSearch.ListImage1")));
            this.txtFunctionSearch.ListImage2 = ((System.Drawing.Image)(resources.GetObject("txtFunctionSearch.ListImage2")));
            this.txtFunctionSearch.Location = new System.Drawing.Point(3, 11);
            this.txtFunctionSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFunctionSearch.MaxLength = 32767;
            this.txtFunctionSearch.Multiline = false;
            this.txtFunctionSearch.Name = "txtFunctionSearch";
            this.txtFunctionSearch.PasswordChar = '\0';
            this.txtFunctionSearch.ReadOnly = false;
            this.txtFunctionSearch.Size = new System.Drawing.Size(291, 26);
            this.txtFunctionSearch.TabIndex = 88;
            this.txtFunctionSearch.Tag = "300:32:12:14:0";
            this.txtFunctionSearch.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.txtFunctionSearch.TextDisableForceColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.txtFunctionSearch.ToolTipHint = "";
            this.txtFunctionSearch.txtOffset = 6;
            this.txtFunctionSearch.UnderLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.txtFunctionSearch.AccountChanged += new System.EventHandler(this.txtFunctionSearch_TextChanged);
            this.txtFunctionSearch.ShowListEvent += new CommonUserControl.UserStringComboBox.ShowListHandle(this.txtFunctionSearch_ShowList);
            this.txtFunctionSearch.LocationChanged += new System.EventHandler(this.pnlSearchFunction_LocationChanged);
            this.txtFunctionSearch.SizeChanged += new System.EventHandler(this.pnlSearchFunction_SizeChanged);
            // 
            // lbFilterRemark
            // 
            this.lbFilterRemark.AutoSize = true;
            this.lbFilterRemark.BackColor = System.Drawing.Color.Transparent;
            this.lbFilterRemark.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbFilterRemark.CheckLineColor = System.Drawing.Color.White;
            this.lbFilterRemark.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbFilterRemark.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.lbFilterRemark.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.lbFilterRemark.isUseRadioImage = false;
            this.lbFilterRemark.ItemIndex = 0;
            this.lbFilterRemark.Location = new System.Drawing.Point(806, 21);
            this.lbFilterRemark.Name = "lbFilterRemark";
            this.lbFilterRemark.Size = new System.Drawing.Size(174, 24);
            this.lbFilterRemark.TabIndex = 67;
            this.lbFilterRemark.Tag = "0:0:0:0:0";
            this.lbFilterRemark.Text = "Filter empty remark";
            this.lbFilterRemark.UnCheckBackColor = System.Drawing.Color.White;
            this.lbFilterRemark.UseVisualStyleBackColor = false;
            this.lbFilterRemark.CheckedChanged += new System.EventHandler(this.lbFilterRemark_CheckedChanged);
            // 
            // pnlFloorAndRoom
            // 
            this.pnlFloorAndRoom.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.pnlFloorAndRoom.ContextMenuStrip = this.cmsFloorAndRoom;
            this.pnlFloorAndRoom.Controls.Add(this.lbFoorAndRoom);
            this.pnlFloorAndRoom.Controls.Add(this.pic1);
            this.pnlFloorAndRoom.CornerRadius = 2;
            this.pnlFloorAndRoom.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.pnlFloorAndRoom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.pnlFloorAndRoom.Image = null;
            this.pnlFloorAndRoom.Location = new System.Drawing.Point(337, 15);
            this.pnlFloorAndRoom.Name = "pnlFloorAndRoom";
            this.pnlFloorAndRoom.PathColor = System.Drawing.Color.Transparent;
            this.pnlFloorAndRoom.Size = new System.Drawing.Size(169, 26);
            this.pnlFloorAndRoom.TabIndex = 66;
            this.pnlFloorAndRoom.Tag = "300:32:0:14:0";
            this.pnlFloorAndRoom.LocationChanged += new System.EventHandler(this.pnlFloorAndRoom_LocationChanged);
            this.pnlFloorAndRoom.SizeChanged += new System.EventHandler(this.pnlFloorAndRoom_SizeChanged);
            this.pnlFloorAndRoom.Click += new System.EventHandler(this.pnlFloorAndRoom_Click);
            // 
            // cmsFloorAndRoom
            // 
            this.cmsFloorAndRoom.BackColor = System.Drawing.Color.White;
            this.cmsFloorAndRoom.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.cmsFloorAndRoom.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cmsFloorAndRoom.Name = "cmsFloor";
            this.cmsFloorAndRoom.Size = new System.Drawing.Size(61, 4);
            // 
            // lbFoorAndRoom
            // 
            this.lbFoorAndRoom.AutoSize = true;
            this.lbFoorAndRoom.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbFoorAndRoom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.lbFoorAndRoom.Location = new System.Drawing.Point(3, 3);
            this.lbFoorAndRoom.Name = "lbFoorAndRoom";
            this.lbFoorAndRoom.Size = new System.Drawing.Size(72, 20);
            this.lbFoorAndRoom.TabIndex = 58;
            this.lbFoorAndRoom.Tag = "0:0:10:5";
            this.lbFoorAndRoom.Text = "All room";
            this.lbFoorAndRoom.Click += new System.EventHandler(this.pnlFloorAndRoom_Click);
            // 
            // pic1
            // 
            this.pic1.Image = ((System.Drawing.Image)(resources.GetObject("pic1.Image")));
            this.pic1.Location = new System.Drawing.Point(154, 9);
            this.pic1.Name = "pic1";
            this.pic1.Size = new System.Drawing.Size(12, 12);
            this.pic1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic1.TabIndex = 59;
            this.pic1.TabStop = false;
            this.pic1.Tag = "12:12:284:9:0";
            this.pic1.Click += new System.EventHandler(this.pnlFloorAndRoom_Click);
            // 
            // cbDevice
            // 
            this.cbDevice.BackColor = System.Drawing.Color.Transparent;
            this.cbDevice.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.cbDevice.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbDevice.DropDownHeight = 242;
            this.cbDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDevice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbDevice.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbDevice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.cbDevice.FormattingEnabled = true;
            this.cbDevice.ItemHeight = 26;
            this.cbDevice.ItemIndex = 0;
            this.cbDevice.Location = new System.Drawing.Point(514, 20);
            this.cbDevice.MargeeLeft = 8;
            this.cbDevice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbDevice.Name = "cbDevice";
            this.cbDevice.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.cbDevice.Size = new System.Drawing.Size(123, 32);
            this.cbDevice.TabIndex = 65;
            this.cbDevice.Tag = "300:0:0:14:0";
            this.cbDevice.SelectedIndexChanged += new System.EventHandler(this.cbDevice_SelectedIndexChanged);
            this.cbDevice.LocationChanged += new System.EventHandler(this.cbDevice_LocationChanged);
            this.cbDevice.SizeChanged += new System.EventHandler(this.cbDevice_SizeChanged);
            // 
            // cbFunction1
            // 
            this.cbFunction1.BackColor = System.Drawing.Color.Transparent;
            this.cbFunction1.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.cbFunction1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbFunction1.DropDownHeight = 242;
            this.cbFunction1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFunction1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbFunction1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbFunction1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.cbFunction1.FormattingEnabled = true;
            this.cbFunction1.ItemHeight = 26;
            this.cbFunction1.ItemIndex = 0;
            this.cbFunction1.Location = new System.Drawing.Point(221, 14);
            this.cbFunction1.MargeeLeft = 8;
            this.cbFunction1.Name = "cbFunction1";
            this.cbFunction1.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.cbFunction1.Size = new System.Drawing.Size(110, 32);
            this.cbFunction1.TabIndex = 58;
            this.cbFunction1.Tag = "300:0:0:14:0";
            this.cbFunction1.SelectedIndexChanged += new System.EventHandler(this.cbFunction1_SelectedIndexChanged);
            this.cbFunction1.LocationChanged += new System.EventHandler(this.cbFunction1_LocationChanged);
            this.cbFunction1.SizeChanged += new System.EventHandler(this.cbFunction1_SizeChanged);
            // 
            // pnlFunctionMain
            // 
            this.pnlFunctionMain.BackColor = System.Drawing.Color.Transparent;
            this.pnlFunctionMain.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlFunctionMain.BorderVisiable = false;
            this.pnlFunctionMain.Controls.Add(this.btnAddModbusFunction);
            this.pnlFunctionMain.Controls.Add(this.lbNull);
            this.pnlFunctionMain.Controls.Add(this.pbNullImage);
            this.pnlFunctionMain.Controls.Add(this.btnAddBusFunction);
            this.pnlFunctionMain.Controls.Add(this.btnAddKnxFunction);
            this.pnlFunctionMain.Image = null;
            this.pnlFunctionMain.Location = new System.Drawing.Point(15, 96);
            this.pnlFunctionMain.Name = "pnlFunctionMain";
            this.pnlFunctionMain.PathColor = System.Drawing.Color.White;
            this.pnlFunctionMain.Size = new System.Drawing.Size(896, 256);
            this.pnlFunctionMain.TabIndex = 55;
            this.pnlFunctionMain.Tag = "0:0:12:57:0";
            this.pnlFunctionMain.LocationChanged += new System.EventHandler(this.pnlFunctionMain_LocationChanged);
            this.pnlFunctionMain.SizeChanged += new System.EventHandler(this.pnlFunctionMain_SizeChanged);
            // 
            // btnAddModbusFunction
            // 
            this.btnAddModbusFunction.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAddModbusFunction.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnAddModbusFunction.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddModbusFunction.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddModbusFunction.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnAddModbusFunction.ImageAndTextDistance = 5;
            this.btnAddModbusFunction.IRDeviceKeyID = 0;
            this.btnAddModbusFunction.isDrawImageWhenMouseDown = true;
            this.btnAddModbusFunction.isShowMouseEnterColor = true;
            this.btnAddModbusFunction.Location = new System.Drawing.Point(612, 10);
            this.btnAddModbusFunction.Name = "btnAddModbusFunction";
            this.btnAddModbusFunction.PathColor = System.Drawing.Color.White;
            this.btnAddModbusFunction.Size = new System.Drawing.Size(148, 26);
            this.btnAddModbusFunction.TabIndex = 70;
            this.btnAddModbusFunction.Tag = "150:26:620:20:0";
            this.btnAddModbusFunction.Text = "+ Modbus function";
            this.btnAddModbusFunction.Visible = false;
            this.btnAddModbusFunction.Click += new System.EventHandler(this.btnAddModbusFunction_Click_1);
            // 
            // lbNull
            // 
            this.lbNull.AutoSize = true;
            this.lbNull.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbNull.Location = new System.Drawing.Point(204, 227);
            this.lbNull.Name = "lbNull";
            this.lbNull.Size = new System.Drawing.Size(67, 20);
            this.lbNull.TabIndex = 69;
            this.lbNull.Text = "No data";
            this.lbNull.Visible = false;
            // 
            // pbNullImage
            // 
            this.pbNullImage.Image = ((System.Drawing.Image)(resources.GetObject("pbNullImage.Image")));
            this.pbNullImage.Location = new System.Drawing.Point(177, 120);
            this.pbNullImage.Name = "pbNullImage";
            this.pbNullImage.Size = new System.Drawing.Size(104, 104);
            this.pbNullImage.TabIndex = 68;
            this.pbNullImage.TabStop = false;
            this.pbNullImage.Visible = false;
            // 
            // btnAddBusFunction
            // 
            this.btnAddBusFunction.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAddBusFunction.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnAddBusFunction.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddBusFunction.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddBusFunction.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnAddBusFunction.ImageAndTextDistance = 5;
            this.btnAddBusFunction.IRDeviceKeyID = 0;
            this.btnAddBusFunction.isDrawImageWhenMouseDown = true;
            this.btnAddBusFunction.isShowMouseEnterColor = true;
            this.btnAddBusFunction.Location = new System.Drawing.Point(344, 10);
            this.btnAddBusFunction.Name = "btnAddBusFunction";
            this.btnAddBusFunction.PathColor = System.Drawing.Color.White;
            this.btnAddBusFunction.Size = new System.Drawing.Size(136, 26);
            this.btnAddBusFunction.TabIndex = 66;
            this.btnAddBusFunction.Tag = "150:26:400:20:0";
            this.btnAddBusFunction.Text = "+ Buspro function";
            this.btnAddBusFunction.Visible = false;
            this.btnAddBusFunction.Click += new System.EventHandler(this.btnAddBusFunction_Click_1);
            // 
            // btnAddKnxFunction
            // 
            this.btnAddKnxFunction.BackColor = System.Drawing.Color.White;
            this.btnAddKnxFunction.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAddKnxFunction.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnAddKnxFunction.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddKnxFunction.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddKnxFunction.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnAddKnxFunction.ImageAndTextDistance = 5;
            this.btnAddKnxFunction.IRDeviceKeyID = 0;
            this.btnAddKnxFunction.isDrawImageWhenMouseDown = true;
            this.btnAddKnxFunction.isShowMouseEnterColor = true;
            this.btnAddKnxFunction.Location = new System.Drawing.Point(486, 10);
            this.btnAddKnxFunction.Name = "btnAddKnxFunction";
            this.btnAddKnxFunction.PathColor = System.Drawing.Color.White;
            this.btnAddKnxFunction.Size = new System.Drawing.Size(120, 26);
            this.btnAddKnxFunction.TabIndex = 65;
            this.btnAddKnxFunction.Tag = "120:26:510:20:0";
            this.btnAddKnxFunction.Text = "+ Knx function";
            this.btnAddKnxFunction.UseVisualStyleBackColor = false;
            this.btnAddKnxFunction.Visible = false;
            this.btnAddKnxFunction.Click += new System.EventHandler(this.btnAddKnxFunction_Click);
            // 
            // P1
            // 
            this.P1.BackColor = System.Drawing.Color.Transparent;
            this.P1.Controls.Add(this.lbProcess);
            this.P1.Controls.Add(this.myProcess);
            this.P1.Location = new System.Drawing.Point(375, 5);
            this.P1.Name = "P1";
            this.P1.Size = new System.Drawing.Size(442, 36);
            this.P1.TabIndex = 65;
            this.P1.Tag = "500:36:3:5:0";
            this.P1.Visible = false;
            // 
            // lbProcess
            // 
            this.lbProcess.AutoSize = true;
            this.lbProcess.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbProcess.Location = new System.Drawing.Point(280, 9);
            this.lbProcess.Name = "lbProcess";
            this.lbProcess.Size = new System.Drawing.Size(129, 20);
            this.lbProcess.TabIndex = 48;
            this.lbProcess.Tag = "0:0:280:9:0";
            this.lbProcess.Text = "Uploading 100%";
            // 
            // myProcess
            // 
            this.myProcess.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.myProcess.isMarqueeType = false;
            this.myProcess.Location = new System.Drawing.Point(12, 8);
            this.myProcess.MarqueeReduceValue = 0;
            this.myProcess.Name = "myProcess";
            this.myProcess.ProgressColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.myProcess.Size = new System.Drawing.Size(250, 20);
            this.myProcess.TabIndex = 47;
            this.myProcess.Tag = "250:20:12:8:0";
            this.myProcess.Value = 0;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 0;
            // 
            // customProgressWithRadian1
            // 
            this.customProgressWithRadian1.isMarqueeType = false;
            this.customProgressWithRadian1.Location = new System.Drawing.Point(0, 0);
            this.customProgressWithRadian1.MarqueeReduceValue = 0;
            this.customProgressWithRadian1.Name = "customProgressWithRadian1";
            this.customProgressWithRadian1.Size = new System.Drawing.Size(286, 45);
            this.customProgressWithRadian1.TabIndex = 0;
            // 
            // cmsFunction
            // 
            this.cmsFunction.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cmsFunction.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmSetToNoAsso});
            this.cmsFunction.Name = "cmsFloor";
            this.cmsFunction.Size = new System.Drawing.Size(239, 28);
            // 
            // tsmSetToNoAsso
            // 
            this.tsmSetToNoAsso.BackColor = System.Drawing.Color.White;
            this.tsmSetToNoAsso.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmSetToNoAsso.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tsmSetToNoAsso.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmSetToNoAsso.isAddFunctionToTemplate = false;
            this.tsmSetToNoAsso.isClearMenuItem = false;
            this.tsmSetToNoAsso.isEditTemplate = false;
            this.tsmSetToNoAsso.isProjectNode = false;
            this.tsmSetToNoAsso.isRemoveTemplate = false;
            this.tsmSetToNoAsso.IsShowItemHint = false;
            this.tsmSetToNoAsso.isShowMouseEnter = true;
            this.tsmSetToNoAsso.isShowSelectMode = false;
            this.tsmSetToNoAsso.isUnAssignedNode = false;
            this.tsmSetToNoAsso.isUnVisibleShortCut = false;
            this.tsmSetToNoAsso.LeftTextAlign = 12;
            this.tsmSetToNoAsso.MargeeRegion = false;
            this.tsmSetToNoAsso.Name = "tsmSetToNoAsso";
            this.tsmSetToNoAsso.ProjectName = "";
            this.tsmSetToNoAsso.Size = new System.Drawing.Size(238, 24);
            this.tsmSetToNoAsso.Text = "Set to NOT ASSIGNED";
            this.tsmSetToNoAsso.Click += new System.EventHandler(this.tsmSetToNoAsso_Click);
            // 
            // cmsDelGVPFunction
            // 
            this.cmsDelGVPFunction.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cmsDelGVPFunction.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDelGvpFunction});
            this.cmsDelGVPFunction.Name = "cmsFloor";
            this.cmsDelGVPFunction.Size = new System.Drawing.Size(127, 28);
            // 
            // tsmDelGvpFunction
            // 
            this.tsmDelGvpFunction.BackColor = System.Drawing.Color.White;
            this.tsmDelGvpFunction.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmDelGvpFunction.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tsmDelGvpFunction.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmDelGvpFunction.isAddFunctionToTemplate = false;
            this.tsmDelGvpFunction.isClearMenuItem = false;
            this.tsmDelGvpFunction.isEditTemplate = false;
            this.tsmDelGvpFunction.isProjectNode = false;
            this.tsmDelGvpFunction.isRemoveTemplate = false;
            this.tsmDelGvpFunction.IsShowItemHint = false;
            this.tsmDelGvpFunction.isShowMouseEnter = true;
            this.tsmDelGvpFunction.isShowSelectMode = false;
            this.tsmDelGvpFunction.isUnAssignedNode = false;
            this.tsmDelGvpFunction.isUnVisibleShortCut = false;
            this.tsmDelGvpFunction.LeftTextAlign = 12;
            this.tsmDelGvpFunction.MargeeRegion = false;
            this.tsmDelGvpFunction.Name = "tsmDelGvpFunction";
            this.tsmDelGvpFunction.ProjectName = "";
            this.tsmDelGvpFunction.Size = new System.Drawing.Size(126, 24);
            this.tsmDelGvpFunction.Text = "Delete";
            this.tsmDelGvpFunction.Click += new System.EventHandler(this.tsmDelGvpFunction_Click);
            // 
            // cmsDelGVPDevice
            // 
            this.cmsDelGVPDevice.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cmsDelGVPDevice.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDelGVPDevice});
            this.cmsDelGVPDevice.Name = "cmsFloor";
            this.cmsDelGVPDevice.Size = new System.Drawing.Size(127, 28);
            // 
            // tsmDelGVPDevice
            // 
            this.tsmDelGVPDevice.BackColor = System.Drawing.Color.White;
            this.tsmDelGVPDevice.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmDelGVPDevice.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tsmDelGVPDevice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmDelGVPDevice.isAddFunctionToTemplate = false;
            this.tsmDelGVPDevice.isClearMenuItem = false;
            this.tsmDelGVPDevice.isEditTemplate = false;
            this.tsmDelGVPDevice.isProjectNode = false;
            this.tsmDelGVPDevice.isRemoveTemplate = false;
            this.tsmDelGVPDevice.IsShowItemHint = false;
            this.tsmDelGVPDevice.isShowMouseEnter = true;
            this.tsmDelGVPDevice.isShowSelectMode = false;
            this.tsmDelGVPDevice.isUnAssignedNode = false;
            this.tsmDelGVPDevice.isUnVisibleShortCut = false;
            this.tsmDelGVPDevice.LeftTextAlign = 12;
            this.tsmDelGVPDevice.MargeeRegion = false;
            this.tsmDelGVPDevice.Name = "tsmDelGVPDevice";
            this.tsmDelGVPDevice.ProjectName = "";
            this.tsmDelGVPDevice.Size = new System.Drawing.Size(126, 24);
            this.tsmDelGVPDevice.Text = "Delete";
            this.tsmDelGVPDevice.Click += new System.EventHandler(this.tsmDelGVPDevice_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle15.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridViewTextBoxColumn1.FillWeight = 5F;
            this.dataGridViewTextBoxColumn1.HeaderText = "No.";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 54;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle16.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle16;
            this.dataGridViewTextBoxColumn2.FillWeight = 10F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Name";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 108;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewCellStyle17.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle17;
            this.dataGridViewTextBoxColumn3.FillWeight = 10F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Type";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 108;
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewCellStyle18.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle18;
            this.dataGridViewTextBoxColumn4.FillWeight = 10F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Sid";
            this.dataGridViewTextBoxColumn4.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 108;
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewCellStyle19.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle19;
            this.dataGridViewTextBoxColumn5.FillWeight = 10F;
            this.dataGridViewTextBoxColumn5.HeaderText = "Zone";
            this.dataGridViewTextBoxColumn5.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.Width = 108;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.FillWeight = 10.5F;
            this.dataGridViewTextBoxColumn6.HeaderText = "";
            this.dataGridViewTextBoxColumn6.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.Visible = false;
            this.dataGridViewTextBoxColumn6.Width = 125;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "";
            this.dataGridViewTextBoxColumn7.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.Visible = false;
            this.dataGridViewTextBoxColumn7.Width = 125;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // saveFileDialog2
            // 
            this.saveFileDialog2.Filter = "Project files (*.busproj)|*.busproj";
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            this.backgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker2_RunWorkerCompleted);
            // 
            // backgroundWorker3
            // 
            this.backgroundWorker3.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker3_DoWork);
            this.backgroundWorker3.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker3_RunWorkerCompleted);
            // 
            // MainDeviceList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.Controls.Add(this.P1);
            this.Controls.Add(this.tabConfig);
            this.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Name = "MainDeviceList";
            this.Size = new System.Drawing.Size(961, 423);
            this.Tag = "0:0:12:12:14";
            this.Load += new System.EventHandler(this.UserDeviceList_Load);
            this.SizeChanged += new System.EventHandler(this.MainDeviceList_SizeChanged);
            this.VisibleChanged += new System.EventHandler(this.MainDeviceList_VisibleChanged);
            this.cmsDev.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeviceNull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHintOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSwitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picView2Selected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picView2Normal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picView1Selected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picView1Normal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabConfig)).EndInit();
            this.tabConfig.ResumeLayout(false);
            this.tabBasic.ResumeLayout(false);
            this.tabBasic.PerformLayout();
            this.tabFunction.ResumeLayout(false);
            this.pnlFunctionMain2.ResumeLayout(false);
            this.pnlFunctionMain2.PerformLayout();
            this.pnlFunctionMain1.ResumeLayout(false);
            this.pnlFunctionMain1.PerformLayout();
            this.pnlFloorAndRoom.ResumeLayout(false);
            this.pnlFloorAndRoom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
            this.pnlFunctionMain.ResumeLayout(false);
            this.pnlFunctionMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNullImage)).EndInit();
            this.P1.ResumeLayout(false);
            this.P1.PerformLayout();
            this.cmsFunction.ResumeLayout(false);
            this.cmsDelGVPFunction.ResumeLayout(false);
            this.cmsDelGVPDevice.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
