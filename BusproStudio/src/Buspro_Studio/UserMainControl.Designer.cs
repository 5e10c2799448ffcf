using System.Windows.Forms;
using CommonUserControl;

namespace Buspro_Studio
{
    public partial class UserMainControl : CommonUserControl.CustomUserControl
    {
        /// <summary> 
        /// 設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::Buspro_Studio.UserMainControl));
            this.pnlConfig = new CommonUserControl.UserPaintPanel();
            this.pnlConfig3 = new CommonUserControl.ManualScrollPanel();
            this.picClose = new global::System.Windows.Forms.PictureBox();
            this.pnlFloorTmp = new CommonUserControl.UserPaintPanel();
            this.pnlBack = new CommonUserControl.UserPaintPanel();
            this.pnlFloorScroll = new CommonUserControl.ManualScrollPanel();
            this.pnlFloor = new CommonUserControl.UserPaintPanel();
            this.cmsFloor = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmPointingDevice = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmSearch = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmAdddistributionbox = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmAddFloor = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmChild = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmClipboard = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmChangedUploadStatus = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmExportHouse = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmImportHouse = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmSysHouse = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmReName = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmUp = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmDown = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmIni = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmDelete = new CommonUserControl.CustomMenuStripMenuItem();
            this.lbFontStatus = new global::System.Windows.Forms.Label();
            this.picOff = new global::System.Windows.Forms.PictureBox();
            this.txtRemark = new global::System.Windows.Forms.CustomTextBox();
            this.picUploadSucess = new global::System.Windows.Forms.PictureBox();
            this.picUpload = new global::System.Windows.Forms.PictureBox();
            this.TxtZone = new global::System.Windows.Forms.CustomTextBox();
            this.picTmp4 = new global::System.Windows.Forms.PictureBox();
            this.picTmp3 = new global::System.Windows.Forms.PictureBox();
            this.pnlFloor2 = new CommonUserControl.UserPaintPanel();
            this.txtFloor = new CommonUserControl.UserStringComboBox();
            this.btnFloor = new myCustonForm.CusImagePanel();
            this.btnShowBox = new myCustonForm.CusImagePanel();
            this.pnlConfig1 = new CommonUserControl.UserPaintPanel();
            this.lbFloor2 = new global::System.Windows.Forms.LinkLabel();
            this.lbFloor1 = new global::System.Windows.Forms.LinkLabel();
            this.toolTip1 = new global::System.Windows.Forms.ToolTip(this.components);
            this.openFileDialog1 = new global::System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new global::System.Windows.Forms.SaveFileDialog();
            this.pnlTop = new CommonUserControl.UserPaintPanel();
            this.picHintOpen = new global::System.Windows.Forms.PictureBox();
            this.pnlConfig.SuspendLayout();
            this.pnlConfig3.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.pnlFloorTmp.SuspendLayout();
            this.pnlBack.SuspendLayout();
            this.pnlFloorScroll.SuspendLayout();
            this.pnlFloor.SuspendLayout();
            this.cmsFloor.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.picOff)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.picUploadSucess)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.picUpload)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.picTmp4)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.picTmp3)).BeginInit();
            this.pnlFloor2.SuspendLayout();
            this.pnlConfig1.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.picHintOpen)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlConfig
            // 
            this.pnlConfig.AllowDrop = true;
            this.pnlConfig.Controls.Add(this.pnlConfig3);
            this.pnlConfig.Controls.Add(this.pnlFloorTmp);
            this.pnlConfig.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.pnlConfig.Location = new global::System.Drawing.Point(0, 36);
            this.pnlConfig.Margin = new global::System.Windows.Forms.Padding(2);
            this.pnlConfig.Name = "pnlConfig";
            this.pnlConfig.Size = new global::System.Drawing.Size(1016, 451);
            this.pnlConfig.TabIndex = 2;
            this.pnlConfig.Tag = "0:0:0:0:0";
            // 
            // pnlConfig3
            // 
            this.pnlConfig3.AutoScroll = true;
            this.pnlConfig3.AutoScrollHorizontalMaximum = 100;
            this.pnlConfig3.AutoScrollHorizontalMinimum = 0;
            this.pnlConfig3.AutoScrollHPos = 0;
            this.pnlConfig3.AutoScrollVerticalMaximum = 100;
            this.pnlConfig3.AutoScrollVerticalMinimum = 0;
            this.pnlConfig3.AutoScrollVPos = 0;
            this.pnlConfig3.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.pnlConfig3.Controls.Add(this.picHintOpen);
            this.pnlConfig3.Controls.Add(this.picClose);
            this.pnlConfig3.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.pnlConfig3.EnableAutoScrollHorizontal = true;
            this.pnlConfig3.EnableAutoScrollVertical = true;
            this.pnlConfig3.Location = new global::System.Drawing.Point(309, 0);
            this.pnlConfig3.Name = "pnlConfig3";
            this.pnlConfig3.Size = new global::System.Drawing.Size(707, 451);
            this.pnlConfig3.TabIndex = 7;
            this.pnlConfig3.Tag = "0:0:0:0:0";
            this.pnlConfig3.VisibleAutoScrollHorizontal = false;
            this.pnlConfig3.VisibleAutoScrollVertical = false;
            this.pnlConfig3.SizeChanged += new global::System.EventHandler(this.pnlConfig3_SizeChanged);
            this.pnlConfig3.ControlAdded += new global::System.Windows.Forms.ControlEventHandler(this.pnlConfig3_ControlAdded);
            // 
            // picClose
            // 
            this.picClose.Image = ((global::System.Drawing.Image)(resources.GetObject("picClose.Image")));
            this.picClose.Location = new global::System.Drawing.Point(303, 194);
            this.picClose.Name = "picClose";
            this.picClose.Size = new global::System.Drawing.Size(100, 50);
            this.picClose.TabIndex = 17;
            this.picClose.TabStop = false;
            this.picClose.Visible = false;
            // 
            // pnlFloorTmp
            // 
            this.pnlFloorTmp.BackColor = global::System.Drawing.Color.White;
            this.pnlFloorTmp.Controls.Add(this.pnlBack);
            this.pnlFloorTmp.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.pnlFloorTmp.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.pnlFloorTmp.Location = new global::System.Drawing.Point(0, 0);
            this.pnlFloorTmp.Name = "pnlFloorTmp";
            this.pnlFloorTmp.Size = new global::System.Drawing.Size(309, 451);
            this.pnlFloorTmp.TabIndex = 4;
            this.pnlFloorTmp.Tag = "220:0:0:0:0";
            this.pnlFloorTmp.Visible = false;
            this.pnlFloorTmp.SizeChanged += new global::System.EventHandler(this.pnlFloorTmp_SizeChanged);
            // 
            // pnlBack
            // 
            this.pnlBack.Controls.Add(this.pnlFloorScroll);
            this.pnlBack.Controls.Add(this.pnlFloor2);
            this.pnlBack.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.pnlBack.Location = new global::System.Drawing.Point(0, 0);
            this.pnlBack.Name = "pnlBack";
            this.pnlBack.Size = new global::System.Drawing.Size(300, 451);
            this.pnlBack.TabIndex = 0;
            this.pnlBack.Tag = "220:0:0:0:0";
            // 
            // pnlFloorScroll
            // 
            this.pnlFloorScroll.AutoScroll = true;
            this.pnlFloorScroll.AutoScrollHorizontalMaximum = 100;
            this.pnlFloorScroll.AutoScrollHorizontalMinimum = 0;
            this.pnlFloorScroll.AutoScrollHPos = 0;
            this.pnlFloorScroll.AutoScrollVerticalMaximum = 100;
            this.pnlFloorScroll.AutoScrollVerticalMinimum = 0;
            this.pnlFloorScroll.AutoScrollVPos = 0;
            this.pnlFloorScroll.BackColor = global::System.Drawing.Color.Transparent;
            this.pnlFloorScroll.Controls.Add(this.pnlFloor);
            this.pnlFloorScroll.EnableAutoScrollHorizontal = true;
            this.pnlFloorScroll.EnableAutoScrollVertical = true;
            this.pnlFloorScroll.Location = new global::System.Drawing.Point(0, 54);
            this.pnlFloorScroll.Name = "pnlFloorScroll";
            this.pnlFloorScroll.Size = new global::System.Drawing.Size(297, 348);
            this.pnlFloorScroll.TabIndex = 5;
            this.pnlFloorScroll.Tag = "0:0:0:0:0";
            this.pnlFloorScroll.VisibleAutoScrollHorizontal = false;
            this.pnlFloorScroll.VisibleAutoScrollVertical = false;
            this.pnlFloorScroll.Scroll += new global::System.Windows.Forms.ScrollEventHandler(this.pnlFloorTmp_Scroll);
            this.pnlFloorScroll.SizeChanged += new global::System.EventHandler(this.pnlFloorScroll_SizeChanged);
            // 
            // pnlFloor
            // 
            this.pnlFloor.AllowDrop = true;
            this.pnlFloor.BackColor = global::System.Drawing.Color.Transparent;
            this.pnlFloor.ContextMenuStrip = this.cmsFloor;
            this.pnlFloor.Controls.Add(this.lbFontStatus);
            this.pnlFloor.Controls.Add(this.picOff);
            this.pnlFloor.Controls.Add(this.txtRemark);
            this.pnlFloor.Controls.Add(this.picUploadSucess);
            this.pnlFloor.Controls.Add(this.picUpload);
            this.pnlFloor.Controls.Add(this.TxtZone);
            this.pnlFloor.Controls.Add(this.picTmp4);
            this.pnlFloor.Controls.Add(this.picTmp3);
            this.pnlFloor.Font = new global::System.Drawing.Font("微软雅黑", 14.0F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
            this.pnlFloor.Location = new global::System.Drawing.Point(0, 0);
            this.pnlFloor.Margin = new global::System.Windows.Forms.Padding(2);
            this.pnlFloor.Name = "pnlFloor";
            this.pnlFloor.Size = new global::System.Drawing.Size(277, 303);
            this.pnlFloor.TabIndex = 0;
            this.pnlFloor.Tag = "0:0:0:0:0";
            this.pnlFloor.SizeChanged += new global::System.EventHandler(this.pnlFloor_SizeChanged);
            this.pnlFloor.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.pnlFloor_DragDrop);
            this.pnlFloor.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.pnlFloor_DragEnter);
            this.pnlFloor.DragOver += new global::System.Windows.Forms.DragEventHandler(this.pnlFloor_DragOver);
            this.pnlFloor.DragLeave += new global::System.EventHandler(this.pnlFloor_DragLeave);
            this.pnlFloor.Paint += new global::System.Windows.Forms.PaintEventHandler(this.pnlFloor_Paint);
            this.pnlFloor.MouseDoubleClick += new global::System.Windows.Forms.MouseEventHandler(this.pnlFloor_MouseDoubleClick);
            this.pnlFloor.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.pnlFloor_MouseDown);
            this.pnlFloor.MouseLeave += new global::System.EventHandler(this.pnlFloor_MouseLeave);
            this.pnlFloor.MouseMove += new global::System.Windows.Forms.MouseEventHandler(this.pnlFloor_MouseMove);
            // 
            // cmsFloor
            // 
            this.cmsFloor.ImageScalingSize = new global::System.Drawing.Size(20, 20);
            this.cmsFloor.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.tsmPointingDevice,
            this.tsmSearch,
            this.tsmAdddistributionbox,
            this.tsmAddFloor,
            this.tsmChild,
            this.tsmClipboard,
            this.tsmChangedUploadStatus,
            this.tsmExportHouse,
            this.tsmImportHouse,
            this.tsmSysHouse,
            this.tsmReName,
            this.tsmUp,
            this.tsmDown,
            this.tsmIni,
            this.tsmDelete});
            this.cmsFloor.Name = "cmsFloor";
            this.cmsFloor.Size = new global::System.Drawing.Size(478, 514);
            this.cmsFloor.Opening += new global::System.ComponentModel.CancelEventHandler(this.cmsFloor_Opening);
            // 
            // tsmPointingDevice
            // 
            this.tsmPointingDevice.BackColor = global::System.Drawing.Color.White;
            this.tsmPointingDevice.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmPointingDevice.CompanyProjectGuid = new global::System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmPointingDevice.Font = new global::System.Drawing.Font("微软雅黑", 14F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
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
            this.tsmPointingDevice.Padding = new global::System.Windows.Forms.Padding(0, 6, 0, 6);
            this.tsmPointingDevice.ProjectName = "";
            this.tsmPointingDevice.Size = new global::System.Drawing.Size(477, 34);
            this.tsmPointingDevice.Text = "Pointing device";
            this.tsmPointingDevice.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmPointingDevice.Click += new global::System.EventHandler(this.tsmPointingDevice_Click);
            // 
            // tsmSearch
            // 
            this.tsmSearch.BackColor = global::System.Drawing.Color.White;
            this.tsmSearch.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmSearch.CompanyProjectGuid = new global::System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmSearch.Font = new global::System.Drawing.Font("微软雅黑", 14F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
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
            this.tsmSearch.Padding = new global::System.Windows.Forms.Padding(0, 6, 0, 6);
            this.tsmSearch.ProjectName = "";
            this.tsmSearch.Size = new global::System.Drawing.Size(477, 34);
            this.tsmSearch.Text = "Search device under hotelhost";
            this.tsmSearch.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmSearch.Click += new global::System.EventHandler(this.tsmSearch_Click);
            // 
            // tsmAdddistributionbox
            // 
            this.tsmAdddistributionbox.BackColor = global::System.Drawing.Color.White;
            this.tsmAdddistributionbox.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmAdddistributionbox.CompanyProjectGuid = new global::System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmAdddistributionbox.Font = new global::System.Drawing.Font("微软雅黑", 14F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
            this.tsmAdddistributionbox.isAddFunctionToTemplate = false;
            this.tsmAdddistributionbox.isClearMenuItem = false;
            this.tsmAdddistributionbox.isEditTemplate = false;
            this.tsmAdddistributionbox.isProjectNode = false;
            this.tsmAdddistributionbox.isRemoveTemplate = false;
            this.tsmAdddistributionbox.IsShowItemHint = false;
            this.tsmAdddistributionbox.isShowMouseEnter = true;
            this.tsmAdddistributionbox.isShowSelectMode = false;
            this.tsmAdddistributionbox.isUnAssignedNode = false;
            this.tsmAdddistributionbox.isUnVisibleShortCut = false;
            this.tsmAdddistributionbox.LeftTextAlign = 12;
            this.tsmAdddistributionbox.MargeeRegion = false;
            this.tsmAdddistributionbox.Name = "tsmAdddistributionbox";
            this.tsmAdddistributionbox.Padding = new global::System.Windows.Forms.Padding(0, 6, 0, 6);
            this.tsmAdddistributionbox.ProjectName = "";
            this.tsmAdddistributionbox.Size = new global::System.Drawing.Size(477, 34);
            this.tsmAdddistributionbox.Text = "Add distribution box";
            this.tsmAdddistributionbox.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmAdddistributionbox.Click += new global::System.EventHandler(this.btnFloor_Click);
            // 
            // tsmAddFloor
            // 
            this.tsmAddFloor.BackColor = global::System.Drawing.Color.White;
            this.tsmAddFloor.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmAddFloor.CompanyProjectGuid = new global::System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmAddFloor.Font = new global::System.Drawing.Font("微软雅黑", 14F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
            this.tsmAddFloor.isAddFunctionToTemplate = false;
            this.tsmAddFloor.isClearMenuItem = false;
            this.tsmAddFloor.isEditTemplate = false;
            this.tsmAddFloor.isProjectNode = false;
            this.tsmAddFloor.isRemoveTemplate = false;
            this.tsmAddFloor.IsShowItemHint = false;
            this.tsmAddFloor.isShowMouseEnter = true;
            this.tsmAddFloor.isShowSelectMode = false;
            this.tsmAddFloor.isUnAssignedNode = false;
            this.tsmAddFloor.isUnVisibleShortCut = false;
            this.tsmAddFloor.LeftTextAlign = 12;
            this.tsmAddFloor.MargeeRegion = false;
            this.tsmAddFloor.Name = "tsmAddFloor";
            this.tsmAddFloor.Padding = new global::System.Windows.Forms.Padding(0, 6, 0, 6);
            this.tsmAddFloor.ProjectName = "";
            this.tsmAddFloor.Size = new global::System.Drawing.Size(477, 34);
            this.tsmAddFloor.Text = "Add floor";
            this.tsmAddFloor.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmAddFloor.Click += new global::System.EventHandler(this.btnFloor_Click);
            // 
            // tsmChild
            // 
            this.tsmChild.BackColor = global::System.Drawing.Color.White;
            this.tsmChild.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmChild.CompanyProjectGuid = new global::System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmChild.Font = new global::System.Drawing.Font("微软雅黑", 14F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
            this.tsmChild.isAddFunctionToTemplate = false;
            this.tsmChild.isClearMenuItem = false;
            this.tsmChild.isEditTemplate = false;
            this.tsmChild.isProjectNode = false;
            this.tsmChild.isRemoveTemplate = false;
            this.tsmChild.IsShowItemHint = false;
            this.tsmChild.isShowMouseEnter = true;
            this.tsmChild.isShowSelectMode = false;
            this.tsmChild.isUnAssignedNode = false;
            this.tsmChild.isUnVisibleShortCut = false;
            this.tsmChild.LeftTextAlign = 12;
            this.tsmChild.MargeeRegion = false;
            this.tsmChild.Name = "tsmChild";
            this.tsmChild.Padding = new global::System.Windows.Forms.Padding(0, 6, 0, 6);
            this.tsmChild.ProjectName = "";
            this.tsmChild.Size = new global::System.Drawing.Size(477, 34);
            this.tsmChild.Text = "Add sub area";
            this.tsmChild.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmChild.Click += new global::System.EventHandler(this.tsmChild_Click);
            // 
            // tsmClipboard
            // 
            this.tsmClipboard.BackColor = global::System.Drawing.Color.White;
            this.tsmClipboard.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmClipboard.CompanyProjectGuid = new global::System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmClipboard.Font = new global::System.Drawing.Font("微软雅黑", 14F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
            this.tsmClipboard.isAddFunctionToTemplate = false;
            this.tsmClipboard.isClearMenuItem = false;
            this.tsmClipboard.isEditTemplate = false;
            this.tsmClipboard.isProjectNode = false;
            this.tsmClipboard.isRemoveTemplate = false;
            this.tsmClipboard.IsShowItemHint = false;
            this.tsmClipboard.isShowMouseEnter = true;
            this.tsmClipboard.isShowSelectMode = false;
            this.tsmClipboard.isUnAssignedNode = false;
            this.tsmClipboard.isUnVisibleShortCut = false;
            this.tsmClipboard.LeftTextAlign = 12;
            this.tsmClipboard.MargeeRegion = false;
            this.tsmClipboard.Name = "tsmClipboard";
            this.tsmClipboard.Padding = new global::System.Windows.Forms.Padding(0, 6, 0, 6);
            this.tsmClipboard.ProjectName = "";
            this.tsmClipboard.Size = new global::System.Drawing.Size(477, 34);
            this.tsmClipboard.Text = "Add clipboard as room";
            this.tsmClipboard.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmClipboard.Click += new global::System.EventHandler(this.tsmClipboard_Click);
            // 
            // tsmChangedUploadStatus
            // 
            this.tsmChangedUploadStatus.BackColor = global::System.Drawing.Color.White;
            this.tsmChangedUploadStatus.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmChangedUploadStatus.CompanyProjectGuid = new global::System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmChangedUploadStatus.Font = new global::System.Drawing.Font("微软雅黑", 14F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
            this.tsmChangedUploadStatus.isAddFunctionToTemplate = false;
            this.tsmChangedUploadStatus.isClearMenuItem = false;
            this.tsmChangedUploadStatus.isEditTemplate = false;
            this.tsmChangedUploadStatus.isProjectNode = false;
            this.tsmChangedUploadStatus.isRemoveTemplate = false;
            this.tsmChangedUploadStatus.IsShowItemHint = false;
            this.tsmChangedUploadStatus.isShowMouseEnter = true;
            this.tsmChangedUploadStatus.isShowSelectMode = false;
            this.tsmChangedUploadStatus.isUnAssignedNode = false;
            this.tsmChangedUploadStatus.isUnVisibleShortCut = false;
            this.tsmChangedUploadStatus.LeftTextAlign = 12;
            this.tsmChangedUploadStatus.MargeeRegion = false;
            this.tsmChangedUploadStatus.Name = "tsmChangedUploadStatus";
            this.tsmChangedUploadStatus.Padding = new global::System.Windows.Forms.Padding(0, 6, 0, 6);
            this.tsmChangedUploadStatus.ProjectName = "";
            this.tsmChangedUploadStatus.Size = new global::System.Drawing.Size(477, 34);
            this.tsmChangedUploadStatus.Text = "Set the currently selected region not to upload to the cloud";
            this.tsmChangedUploadStatus.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmChangedUploadStatus.Click += new global::System.EventHandler(this.tsmChangedUploadStatus_Click);
            // 
            // tsmExportHouse
            // 
            this.tsmExportHouse.BackColor = global::System.Drawing.Color.White;
            this.tsmExportHouse.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmExportHouse.CompanyProjectGuid = new global::System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmExportHouse.Font = new global::System.Drawing.Font("微软雅黑", 14F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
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
            this.tsmExportHouse.Padding = new global::System.Windows.Forms.Padding(0, 6, 0, 6);
            this.tsmExportHouse.ProjectName = "";
            this.tsmExportHouse.Size = new global::System.Drawing.Size(477, 34);
            this.tsmExportHouse.Text = "Export house file";
            this.tsmExportHouse.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmExportHouse.Visible = false;
            this.tsmExportHouse.Click += new global::System.EventHandler(this.tsmExportHouse_Click);
            // 
            // tsmImportHouse
            // 
            this.tsmImportHouse.BackColor = global::System.Drawing.Color.White;
            this.tsmImportHouse.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmImportHouse.CompanyProjectGuid = new global::System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmImportHouse.Font = new global::System.Drawing.Font("微软雅黑", 14F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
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
            this.tsmImportHouse.Padding = new global::System.Windows.Forms.Padding(0, 6, 0, 6);
            this.tsmImportHouse.ProjectName = "";
            this.tsmImportHouse.Size = new global::System.Drawing.Size(477, 34);
            this.tsmImportHouse.Text = "Import house file";
            this.tsmImportHouse.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmImportHouse.Visible = false;
            this.tsmImportHouse.Click += new global::System.EventHandler(this.tsmImportHouse_Click);
            // 
            // tsmSysHouse
            // 
            this.tsmSysHouse.BackColor = global::System.Drawing.Color.White;
            this.tsmSysHouse.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmSysHouse.CompanyProjectGuid = new global::System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmSysHouse.Font = new global::System.Drawing.Font("微软雅黑", 14F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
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
            this.tsmSysHouse.Padding = new global::System.Windows.Forms.Padding(0, 6, 0, 6);
            this.tsmSysHouse.ProjectName = "";
            this.tsmSysHouse.Size = new global::System.Drawing.Size(477, 34);
            this.tsmSysHouse.Text = "Synchronize configuration to other house";
            this.tsmSysHouse.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmSysHouse.Visible = false;
            this.tsmSysHouse.Click += new global::System.EventHandler(this.tsmSysHouse_Click);
            // 
            // tsmReName
            // 
            this.tsmReName.BackColor = global::System.Drawing.Color.White;
            this.tsmReName.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmReName.CompanyProjectGuid = new global::System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmReName.Font = new global::System.Drawing.Font("微软雅黑", 14F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
            this.tsmReName.isAddFunctionToTemplate = false;
            this.tsmReName.isClearMenuItem = false;
            this.tsmReName.isEditTemplate = false;
            this.tsmReName.isProjectNode = false;
            this.tsmReName.isRemoveTemplate = false;
            this.tsmReName.IsShowItemHint = false;
            this.tsmReName.isShowMouseEnter = true;
            this.tsmReName.isShowSelectMode = false;
            this.tsmReName.isUnAssignedNode = false;
            this.tsmReName.isUnVisibleShortCut = false;
            this.tsmReName.LeftTextAlign = 12;
            this.tsmReName.MargeeRegion = false;
            this.tsmReName.Name = "tsmReName";
            this.tsmReName.Padding = new global::System.Windows.Forms.Padding(0, 6, 0, 6);
            this.tsmReName.ProjectName = "";
            this.tsmReName.Size = new global::System.Drawing.Size(477, 34);
            this.tsmReName.Text = "Rename";
            this.tsmReName.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmReName.Click += new global::System.EventHandler(this.tsmReName_Click);
            // 
            // tsmUp
            // 
            this.tsmUp.BackColor = global::System.Drawing.Color.White;
            this.tsmUp.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmUp.CompanyProjectGuid = new global::System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmUp.Font = new global::System.Drawing.Font("微软雅黑", 14F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmUp.isAddFunctionToTemplate = false;
            this.tsmUp.isClearMenuItem = false;
            this.tsmUp.isEditTemplate = false;
            this.tsmUp.isProjectNode = false;
            this.tsmUp.isRemoveTemplate = false;
            this.tsmUp.IsShowItemHint = false;
            this.tsmUp.isShowMouseEnter = true;
            this.tsmUp.isShowSelectMode = false;
            this.tsmUp.isUnAssignedNode = false;
            this.tsmUp.isUnVisibleShortCut = false;
            this.tsmUp.LeftTextAlign = 12;
            this.tsmUp.MargeeRegion = false;
            this.tsmUp.Name = "tsmUp";
            this.tsmUp.Padding = new global::System.Windows.Forms.Padding(0, 6, 0, 6);
            this.tsmUp.ProjectName = "";
            this.tsmUp.Size = new global::System.Drawing.Size(477, 34);
            this.tsmUp.Text = "Move up";
            this.tsmUp.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmUp.Visible = false;
            this.tsmUp.Click += new global::System.EventHandler(this.tsmUp_Click);
            // 
            // tsmDown
            // 
            this.tsmDown.BackColor = global::System.Drawing.Color.White;
            this.tsmDown.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmDown.CompanyProjectGuid = new global::System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmDown.Font = new global::System.Drawing.Font("微软雅黑", 14F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmDown.isAddFunctionToTemplate = false;
            this.tsmDown.isClearMenuItem = false;
            this.tsmDown.isEditTemplate = false;
            this.tsmDown.isProjectNode = false;
            this.tsmDown.isRemoveTemplate = false;
            this.tsmDown.IsShowItemHint = false;
            this.tsmDown.isShowMouseEnter = true;
            this.tsmDown.isShowSelectMode = false;
            this.tsmDown.isUnAssignedNode = false;
            this.tsmDown.isUnVisibleShortCut = false;
            this.tsmDown.LeftTextAlign = 12;
            this.tsmDown.MargeeRegion = false;
            this.tsmDown.Name = "tsmDown";
            this.tsmDown.Padding = new global::System.Windows.Forms.Padding(0, 6, 0, 6);
            this.tsmDown.ProjectName = "";
            this.tsmDown.Size = new global::System.Drawing.Size(477, 34);
            this.tsmDown.Text = "Move down";
            this.tsmDown.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmDown.Visible = false;
            this.tsmDown.Click += new global::System.EventHandler(this.tsmDown_Click);
            // 
            // tsmIni
            // 
            this.tsmIni.BackColor = global::System.Drawing.Color.White;
            this.tsmIni.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmIni.CompanyProjectGuid = new global::System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmIni.Font = new global::System.Drawing.Font("微软雅黑", 14F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmIni.isAddFunctionToTemplate = false;
            this.tsmIni.isClearMenuItem = false;
            this.tsmIni.isEditTemplate = false;
            this.tsmIni.isProjectNode = false;
            this.tsmIni.isRemoveTemplate = false;
            this.tsmIni.IsShowItemHint = false;
            this.tsmIni.isShowMouseEnter = true;
            this.tsmIni.isShowSelectMode = false;
            this.tsmIni.isUnAssignedNode = false;
            this.tsmIni.isUnVisibleShortCut = false;
            this.tsmIni.LeftTextAlign = 12;
            this.tsmIni.MargeeRegion = false;
            this.tsmIni.Name = "tsmIni";
            this.tsmIni.Padding = new global::System.Windows.Forms.Padding(0, 6, 0, 6);
            this.tsmIni.ProjectName = "";
            this.tsmIni.Size = new global::System.Drawing.Size(477, 34);
            this.tsmIni.Text = "Resetting";
            this.tsmIni.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmIni.Visible = false;
            this.tsmIni.Click += new global::System.EventHandler(this.tsmIni_Click);
            // 
            // tsmDelete
            // 
            this.tsmDelete.BackColor = global::System.Drawing.Color.White;
            this.tsmDelete.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmDelete.CompanyProjectGuid = new global::System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmDelete.Font = new global::System.Drawing.Font("微软雅黑", 14F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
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
            this.tsmDelete.Padding = new global::System.Windows.Forms.Padding(0, 6, 0, 6);
            this.tsmDelete.ProjectName = "";
            this.tsmDelete.Size = new global::System.Drawing.Size(477, 34);
            this.tsmDelete.Text = "Delete";
            this.tsmDelete.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmDelete.Click += new global::System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // lbFontStatus
            // 
            this.lbFontStatus.AutoSize = true;
            this.lbFontStatus.Font = new global::System.Drawing.Font("微软雅黑", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
            this.lbFontStatus.Location = new global::System.Drawing.Point(75, 243);
            this.lbFontStatus.Name = "lbFontStatus";
            this.lbFontStatus.Size = new global::System.Drawing.Size(0, 17);
            this.lbFontStatus.TabIndex = 80;
            // 
            // picOff
            // 
            this.picOff.Image = ((global::System.Drawing.Image)(resources.GetObject("picOff.Image")));
            this.picOff.Location = new global::System.Drawing.Point(81, 131);
            this.picOff.Name = "picOff";
            this.picOff.Size = new global::System.Drawing.Size(105, 40);
            this.picOff.TabIndex = 79;
            this.picOff.TabStop = false;
            this.picOff.Visible = false;
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = global::System.Drawing.Color.White;
            this.txtRemark.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.txtRemark.Font = new global::System.Drawing.Font("微软雅黑", 14F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
            this.txtRemark.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtRemark.isAddControCV = false;
            this.txtRemark.ItemIndex = 0;
            this.txtRemark.Location = new global::System.Drawing.Point(133, 270);
            this.txtRemark.MaxLength = 20;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new global::System.Drawing.Size(100, 19);
            this.txtRemark.TabIndex = 30;
            this.txtRemark.Tag = "0:0:0:0:0";
            this.txtRemark.Visible = false;
            this.txtRemark.TextChanged += new global::System.EventHandler(this.txtRemark_TextChanged);
            this.txtRemark.VisibleChanged += new global::System.EventHandler(this.txtRemark_VisibleChanged);
            // 
            // picUploadSucess
            // 
            this.picUploadSucess.Image = ((global::System.Drawing.Image)(resources.GetObject("picUploadSucess.Image")));
            this.picUploadSucess.Location = new global::System.Drawing.Point(46, 14);
            this.picUploadSucess.Name = "picUploadSucess";
            this.picUploadSucess.Size = new global::System.Drawing.Size(100, 50);
            this.picUploadSucess.TabIndex = 27;
            this.picUploadSucess.TabStop = false;
            this.picUploadSucess.Visible = false;
            // 
            // picUpload
            // 
            this.picUpload.Image = ((global::System.Drawing.Image)(resources.GetObject("picUpload.Image")));
            this.picUpload.Location = new global::System.Drawing.Point(167, 14);
            this.picUpload.Name = "picUpload";
            this.picUpload.Size = new global::System.Drawing.Size(66, 50);
            this.picUpload.TabIndex = 26;
            this.picUpload.TabStop = false;
            this.picUpload.Visible = false;
            // 
            // TxtZone
            // 
            this.TxtZone.BackColor = global::System.Drawing.Color.White;
            this.TxtZone.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.TxtZone.Font = new global::System.Drawing.Font("微软雅黑", 14F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
            this.TxtZone.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.TxtZone.isAddControCV = false;
            this.TxtZone.ItemIndex = 0;
            this.TxtZone.Location = new global::System.Drawing.Point(120, 270);
            this.TxtZone.MaxLength = 20;
            this.TxtZone.Name = "TxtZone";
            this.TxtZone.Size = new global::System.Drawing.Size(100, 19);
            this.TxtZone.TabIndex = 18;
            this.TxtZone.Tag = "0:0:0:0:0";
            this.TxtZone.Visible = false;
            this.TxtZone.TextChanged += new global::System.EventHandler(this.TxtZone_TextChanged);
            this.TxtZone.VisibleChanged += new global::System.EventHandler(this.TxtZone_VisibleChanged);
            // 
            // picTmp4
            // 
            this.picTmp4.Image = ((global::System.Drawing.Image)(resources.GetObject("picTmp4.Image")));
            this.picTmp4.Location = new global::System.Drawing.Point(133, 187);
            this.picTmp4.Name = "picTmp4";
            this.picTmp4.Size = new global::System.Drawing.Size(100, 50);
            this.picTmp4.TabIndex = 17;
            this.picTmp4.TabStop = false;
            this.picTmp4.Visible = false;
            // 
            // picTmp3
            // 
            this.picTmp3.Image = ((global::System.Drawing.Image)(resources.GetObject("picTmp3.Image")));
            this.picTmp3.Location = new global::System.Drawing.Point(136, 80);
            this.picTmp3.Name = "picTmp3";
            this.picTmp3.Size = new global::System.Drawing.Size(100, 50);
            this.picTmp3.TabIndex = 16;
            this.picTmp3.TabStop = false;
            this.picTmp3.Visible = false;
            // 
            // pnlFloor2
            // 
            this.pnlFloor2.BackColor = global::System.Drawing.Color.Transparent;
            this.pnlFloor2.Controls.Add(this.txtFloor);
            this.pnlFloor2.Controls.Add(this.btnFloor);
            this.pnlFloor2.Controls.Add(this.btnShowBox);
            this.pnlFloor2.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.pnlFloor2.Location = new global::System.Drawing.Point(0, 0);
            this.pnlFloor2.Margin = new global::System.Windows.Forms.Padding(2);
            this.pnlFloor2.Name = "pnlFloor2";
            this.pnlFloor2.Size = new global::System.Drawing.Size(300, 54);
            this.pnlFloor2.TabIndex = 4;
            this.pnlFloor2.Tag = "0:54:0:0:0";
            // 
            // txtFloor
            // 
            this.txtFloor.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.txtFloor.BorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.txtFloor.BorderVisible = true;
            this.txtFloor.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.txtFloor.Image = ((global::System.Drawing.Image)(resources.GetObject("txtFloor.Image")));
            this.txtFloor.intBtnListImageIndex = 0;
            this.txtFloor.isImageClicEnable = true;
            this.txtFloor.isShowList = true;
            this.txtFloor.isShowToolTipHint = true;
            this.txtFloor.isTipText = false;
            this.txtFloor.isUnderLine = false;
            this.txtFloor.ListImage1 = ((global::System.Drawing.Image)(resources.GetObject("txtFloor.ListImage1")));
            this.txtFloor.ListImage2 = ((global::System.Drawing.Image)(resources.GetObject("txtFloor.ListImage2")));
            this.txtFloor.Location = new global::System.Drawing.Point(12, 12);
            this.txtFloor.Margin = new global::System.Windows.Forms.Padding(0);
            this.txtFloor.MaxLength = 32767;
            this.txtFloor.Multiline = false;
            this.txtFloor.Name = "txtFloor";
            this.txtFloor.PasswordChar = '\0';
            this.txtFloor.ReadOnly = false;
            this.txtFloor.Size = new global::System.Drawing.Size(164, 26);
            this.txtFloor.TabIndex = 91;
            this.txtFloor.Tag = "184:32:12:12:0";
            this.txtFloor.TextBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.txtFloor.TextDisableForceColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.txtFloor.ToolTipHint = "";
            this.txtFloor.txtOffset = 6;
            this.txtFloor.UnderLineColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.txtFloor.ShowListEvent += new CommonUserControl.UserStringComboBox.ShowListHandle(this.txtFloor_ShowListEvent);
            // 
            // btnFloor
            // 
            this.btnFloor.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Zoom;
            this.btnFloor.Image = ((global::System.Drawing.Image)(resources.GetObject("btnFloor.Image")));
            this.btnFloor.isShowMouseEnter = true;
            this.btnFloor.Location = new global::System.Drawing.Point(184, 18);
            this.btnFloor.Name = "btnFloor";
            this.btnFloor.Size = new global::System.Drawing.Size(16, 16);
            this.btnFloor.TabIndex = 2;
            this.btnFloor.Tag = "16:16:200:20:0";
            this.btnFloor.Click += new global::System.EventHandler(this.btnFloor_Click);
            // 
            // btnShowBox
            // 
            this.btnShowBox.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.btnShowBox.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Zoom;
            this.btnShowBox.Image = ((global::System.Drawing.Image)(resources.GetObject("btnShowBox.Image")));
            this.btnShowBox.Location = new global::System.Drawing.Point(309, 16);
            this.btnShowBox.Name = "btnShowBox";
            this.btnShowBox.Size = new global::System.Drawing.Size(28, 28);
            this.btnShowBox.TabIndex = 19;
            this.btnShowBox.Tag = "28:28:14:10:0";
            this.btnShowBox.Visible = false;
            this.btnShowBox.Click += new global::System.EventHandler(this.btnShowBox_Click);
            // 
            // pnlConfig1
            // 
            this.pnlConfig1.BackColor = global::System.Drawing.Color.Transparent;
            this.pnlConfig1.Controls.Add(this.lbFloor2);
            this.pnlConfig1.Controls.Add(this.lbFloor1);
            this.pnlConfig1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.pnlConfig1.Font = new global::System.Drawing.Font("微软雅黑", 14F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
            this.pnlConfig1.Location = new global::System.Drawing.Point(0, 0);
            this.pnlConfig1.Name = "pnlConfig1";
            this.pnlConfig1.Size = new global::System.Drawing.Size(1016, 36);
            this.pnlConfig1.TabIndex = 8;
            this.pnlConfig1.Tag = "0:0:0:0:0";
            this.pnlConfig1.SizeChanged += new global::System.EventHandler(this.pnlConfig1_SizeChanged);
            this.pnlConfig1.Paint += new global::System.Windows.Forms.PaintEventHandler(this.pnlConfig1_Paint);
            this.pnlConfig1.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.pnlConfig1_MouseDown);
            this.pnlConfig1.MouseMove += new global::System.Windows.Forms.MouseEventHandler(this.pnlConfig1_MouseMove);
            // 
            // lbFloor2
            // 
            this.lbFloor2.ActiveLinkColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbFloor2.AutoSize = true;
            this.lbFloor2.BackColor = global::System.Drawing.Color.Transparent;
            this.lbFloor2.DisabledLinkColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.lbFloor2.Font = new global::System.Drawing.Font("微软雅黑", 14F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbFloor2.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbFloor2.LinkBehavior = global::System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lbFloor2.LinkColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbFloor2.Location = new global::System.Drawing.Point(167, 8);
            this.lbFloor2.Margin = new global::System.Windows.Forms.Padding(0);
            this.lbFloor2.Name = "lbFloor2";
            this.lbFloor2.Size = new global::System.Drawing.Size(131, 20);
            this.lbFloor2.TabIndex = 8;
            this.lbFloor2.TabStop = true;
            this.lbFloor2.Tag = "0:0:0:8:0";
            this.lbFloor2.Text = "Function overview";
            this.lbFloor2.LinkClicked += new global::System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbFloor2_LinkClicked);
            this.lbFloor2.LocationChanged += new global::System.EventHandler(this.lbFloor2_SizeChanged);
            this.lbFloor2.SizeChanged += new global::System.EventHandler(this.lbFloor2_SizeChanged);
            // 
            // lbFloor1
            // 
            this.lbFloor1.ActiveLinkColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbFloor1.AutoSize = true;
            this.lbFloor1.BackColor = global::System.Drawing.Color.Transparent;
            this.lbFloor1.DisabledLinkColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.lbFloor1.Font = new global::System.Drawing.Font("微软雅黑", 14F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbFloor1.LinkBehavior = global::System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lbFloor1.LinkColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.lbFloor1.Location = new global::System.Drawing.Point(18, 8);
            this.lbFloor1.Margin = new global::System.Windows.Forms.Padding(0);
            this.lbFloor1.Name = "lbFloor1";
            this.lbFloor1.Size = new global::System.Drawing.Size(117, 20);
            this.lbFloor1.TabIndex = 0;
            this.lbFloor1.TabStop = true;
            this.lbFloor1.Tag = "0:0:12:8:0";
            this.lbFloor1.Text = "Device overview";
            this.lbFloor1.LinkClicked += new global::System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbFloor1_LinkClicked);
            this.lbFloor1.LocationChanged += new global::System.EventHandler(this.lbFloor1_SizeChanged);
            this.lbFloor1.SizeChanged += new global::System.EventHandler(this.lbFloor1_SizeChanged);
            // 
            // toolTip1
            // 
            this.toolTip1.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.toolTip1.ShowAlways = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "Project files (*.busproj)|*.busproj";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Project files (*.busproj)|*.busproj";
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.pnlTop.Controls.Add(this.pnlConfig1);
            this.pnlTop.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new global::System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new global::System.Drawing.Size(1016, 36);
            this.pnlTop.TabIndex = 9;
            this.pnlTop.Tag = "0:36:0:0:0";
            // 
            // picHintOpen
            // 
            this.picHintOpen.Image = ((global::System.Drawing.Image)(resources.GetObject("picHintOpen.Image")));
            this.picHintOpen.Location = new global::System.Drawing.Point(183, 280);
            this.picHintOpen.Name = "picHintOpen";
            this.picHintOpen.Size = new global::System.Drawing.Size(172, 63);
            this.picHintOpen.TabIndex = 20;
            this.picHintOpen.TabStop = false;
            this.picHintOpen.Visible = false;
            // 
            // UserMainControl
            // 				   
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = global::System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlConfig);
            this.Controls.Add(this.pnlTop);
            this.Font = new global::System.Drawing.Font("微软雅黑", 14F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Name = "UserMainControl";
            this.Size = new global::System.Drawing.Size(1016, 487);
            this.Tag = "0:0:0:0:0";
            this.Load += new global::System.EventHandler(this.UserMainControl_Load);

            this.pnlConfig.ResumeLayout(false);
            this.pnlConfig3.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.pnlFloorTmp.ResumeLayout(false);
            this.pnlBack.ResumeLayout(false);
            this.pnlFloorScroll.ResumeLayout(false);
            this.pnlFloor.ResumeLayout(false);
            this.pnlFloor.PerformLayout();
            this.cmsFloor.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.picOff)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.picUploadSucess)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.picUpload)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.picTmp4)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.picTmp3)).EndInit();
            this.pnlFloor2.ResumeLayout(false);
            this.pnlConfig1.ResumeLayout(false);
            this.pnlConfig1.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.picHintOpen)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
