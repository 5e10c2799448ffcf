using System.Windows.Forms;
using CommonUserControl;
namespace Buspro_Studio
{
    partial class FrmSetHotelSceneParam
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSetHotelSceneParam));
            this.lbTitle = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsLight = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmDeleteLight = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsAC = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmDeleteAC = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsCurtain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmDeleteCurtain = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsFan = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmDeleteFan = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDryContact = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmDeleteDryConatct = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlTitle = new CommonUserControl.TitlePanle();
            this.pnlClose = new myCustonForm.CusImagePanel();
            this.pnlContent = new CommonUserControl.UserPaintPanel();
            this.cbScene = new CommonUserControl.ImageCombo();
            this.tabConfig = new NeoTabControlLibrary.NeoTabWindow();
            this.tabLight = new NeoTabControlLibrary.NeoTabPage();
            this.pnlLightFill = new CommonUserControl.UserPaintPanel();
            this.pnlLightTop = new CommonUserControl.UserPaintPanel();
            this.btnAddLight = new CommonUserControl.CustomButton();
            this.tabAC = new NeoTabControlLibrary.NeoTabPage();
            this.pnlACFill = new CommonUserControl.UserPaintPanel();
            this.pnlACTop = new CommonUserControl.UserPaintPanel();
            this.btnAddAC = new CommonUserControl.CustomButton();
            this.tabCurtain = new NeoTabControlLibrary.NeoTabPage();
            this.pnlCurtainFill = new CommonUserControl.UserPaintPanel();
            this.pnlCurtaiTop = new CommonUserControl.UserPaintPanel();
            this.btnAddCurtain = new CommonUserControl.CustomButton();
            this.tabFan = new NeoTabControlLibrary.NeoTabPage();
            this.pnlFanFill = new CommonUserControl.UserPaintPanel();
            this.pnlFanTop = new CommonUserControl.UserPaintPanel();
            this.btnAddFan = new CommonUserControl.CustomButton();
            this.tabDoorbell = new NeoTabControlLibrary.NeoTabPage();
            this.tabPanel = new NeoTabControlLibrary.NeoTabPage();
            this.tabDrycontact = new NeoTabControlLibrary.NeoTabPage();
            this.pnlDryConatctFill = new CommonUserControl.UserPaintPanel();
            this.pnlDryContactTop = new CommonUserControl.UserPaintPanel();
            this.btnAddDrycontact = new CommonUserControl.CustomButton();
            this.tabTarget = new NeoTabControlLibrary.NeoTabPage();
            this.pnlTargetFill = new CommonUserControl.UserPaintPanel();
            this.pnlTargetTop = new CommonUserControl.UserPaintPanel();
            this.btnDeleteTarget = new CommonUserControl.CustomButton();
            this.btnAddTarget = new CommonUserControl.CustomButton();
            this.lbCurrentScene = new System.Windows.Forms.Label();
            this.cmsLight.SuspendLayout();
            this.cmsAC.SuspendLayout();
            this.cmsCurtain.SuspendLayout();
            this.cmsFan.SuspendLayout();
            this.cmsDryContact.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabConfig)).BeginInit();
            this.tabConfig.SuspendLayout();
            this.tabLight.SuspendLayout();
            this.pnlLightTop.SuspendLayout();
            this.tabAC.SuspendLayout();
            this.pnlACTop.SuspendLayout();
            this.tabCurtain.SuspendLayout();
            this.pnlCurtaiTop.SuspendLayout();
            this.tabFan.SuspendLayout();
            this.pnlFanTop.SuspendLayout();
            this.tabDrycontact.SuspendLayout();
            this.pnlDryContactTop.SuspendLayout();
            this.tabTarget.SuspendLayout();
            this.pnlTargetTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_layeredWnd
            // 
            this.m_layeredWnd.ClientSize = new System.Drawing.Size(1330, 710);
            this.m_layeredWnd.Location = new System.Drawing.Point(19, 19);
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.Location = new System.Drawing.Point(20, 7);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(120, 17);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "Additional HVAC page";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.FillWeight = 14.384F;
            this.dataGridViewTextBoxColumn1.HeaderText = "No.";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 124;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.FillWeight = 39.041F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Device remark";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 338;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.FillWeight = 21.005F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Subnet ID";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 181;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.FillWeight = 21.005F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Device ID";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 182;
            // 
            // cmsLight
            // 
            this.cmsLight.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsLight.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDeleteLight});
            this.cmsLight.Name = "cmsFloor";
            this.cmsLight.Size = new System.Drawing.Size(115, 26);
            // 
            // tsmDeleteLight
            // 
            this.tsmDeleteLight.BackColor = System.Drawing.Color.White;
            this.tsmDeleteLight.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmDeleteLight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmDeleteLight.Name = "tsmDeleteLight";
            this.tsmDeleteLight.Size = new System.Drawing.Size(114, 22);
            this.tsmDeleteLight.Text = "Delete";
            this.tsmDeleteLight.Click += new System.EventHandler(this.tsmDeleteLight_Click);
            // 
            // cmsAC
            // 
            this.cmsAC.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsAC.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDeleteAC});
            this.cmsAC.Name = "cmsFloor";
            this.cmsAC.Size = new System.Drawing.Size(115, 26);
            // 
            // tsmDeleteAC
            // 
            this.tsmDeleteAC.BackColor = System.Drawing.Color.White;
            this.tsmDeleteAC.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmDeleteAC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmDeleteAC.Name = "tsmDeleteAC";
            this.tsmDeleteAC.Size = new System.Drawing.Size(114, 22);
            this.tsmDeleteAC.Text = "Delete";
            this.tsmDeleteAC.Click += new System.EventHandler(this.tsmDeleteAC_Click);
            // 
            // cmsCurtain
            // 
            this.cmsCurtain.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsCurtain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDeleteCurtain});
            this.cmsCurtain.Name = "cmsFloor";
            this.cmsCurtain.Size = new System.Drawing.Size(115, 26);
            // 
            // tsmDeleteCurtain
            // 
            this.tsmDeleteCurtain.BackColor = System.Drawing.Color.White;
            this.tsmDeleteCurtain.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmDeleteCurtain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmDeleteCurtain.Name = "tsmDeleteCurtain";
            this.tsmDeleteCurtain.Size = new System.Drawing.Size(114, 22);
            this.tsmDeleteCurtain.Text = "Delete";
            this.tsmDeleteCurtain.Click += new System.EventHandler(this.tsmDeleteCurtain_Click);
            // 
            // cmsFan
            // 
            this.cmsFan.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsFan.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDeleteFan});
            this.cmsFan.Name = "cmsFloor";
            this.cmsFan.Size = new System.Drawing.Size(115, 26);
            // 
            // tsmDeleteFan
            // 
            this.tsmDeleteFan.BackColor = System.Drawing.Color.White;
            this.tsmDeleteFan.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmDeleteFan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmDeleteFan.Name = "tsmDeleteFan";
            this.tsmDeleteFan.Size = new System.Drawing.Size(114, 22);
            this.tsmDeleteFan.Text = "Delete";
            this.tsmDeleteFan.Click += new System.EventHandler(this.tsmDeleteFan_Click);
            // 
            // cmsDryContact
            // 
            this.cmsDryContact.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsDryContact.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDeleteDryConatct});
            this.cmsDryContact.Name = "cmsFloor";
            this.cmsDryContact.Size = new System.Drawing.Size(115, 26);
            // 
            // tsmDeleteDryConatct
            // 
            this.tsmDeleteDryConatct.BackColor = System.Drawing.Color.White;
            this.tsmDeleteDryConatct.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmDeleteDryConatct.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmDeleteDryConatct.Name = "tsmDeleteDryConatct";
            this.tsmDeleteDryConatct.Size = new System.Drawing.Size(114, 22);
            this.tsmDeleteDryConatct.Text = "Delete";
            this.tsmDeleteDryConatct.Click += new System.EventHandler(this.tsmDeleteDryConatct_Click);
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.Transparent;
            this.pnlTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTitle.BackgroundImage")));
            this.pnlTitle.Controls.Add(this.pnlClose);
            this.pnlTitle.Location = new System.Drawing.Point(15, 15);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(244)))));
            this.pnlTitle.Size = new System.Drawing.Size(1300, 32);
            this.pnlTitle.TabIndex = 3;
            // 
            // pnlClose
            // 
            this.pnlClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlClose.Image = ((System.Drawing.Image)(resources.GetObject("pnlClose.Image")));
            this.pnlClose.isCloseButton = true;
            this.pnlClose.Location = new System.Drawing.Point(1262, 0);
            this.pnlClose.Name = "pnlClose";
            this.pnlClose.Size = new System.Drawing.Size(38, 32);
            this.pnlClose.TabIndex = 0;
            this.pnlClose.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlContent
            // 
            this.pnlContent.BackColor = System.Drawing.Color.White;
            this.pnlContent.Controls.Add(this.cbScene);
            this.pnlContent.Controls.Add(this.tabConfig);
            this.pnlContent.Controls.Add(this.lbCurrentScene);
            this.pnlContent.Location = new System.Drawing.Point(15, 47);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(1300, 640);
            this.pnlContent.TabIndex = 0;
            this.pnlContent.Tag = "";
            // 
            // cbScene
            // 
            this.cbScene.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbScene.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbScene.DropDownHeight = 242;
            this.cbScene.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbScene.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbScene.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbScene.FormattingEnabled = true;
            this.cbScene.ItemIndex = 0;
            this.cbScene.Location = new System.Drawing.Point(161, 9);
            this.cbScene.Name = "cbScene";
            this.cbScene.PathColor = System.Drawing.Color.White;
            this.cbScene.Size = new System.Drawing.Size(280, 26);
            this.cbScene.TabIndex = 36;
            this.cbScene.Tag = "110:0:602:8:0";
            this.cbScene.SelectedIndexChanged += new System.EventHandler(this.cbScene_SelectedIndexChanged);
            // 
            // tabConfig
            // 
            this.tabConfig.Controls.Add(this.tabLight);
            this.tabConfig.Controls.Add(this.tabAC);
            this.tabConfig.Controls.Add(this.tabCurtain);
            this.tabConfig.Controls.Add(this.tabFan);
            this.tabConfig.Controls.Add(this.tabDoorbell);
            this.tabConfig.Controls.Add(this.tabPanel);
            this.tabConfig.Controls.Add(this.tabDrycontact);
            this.tabConfig.Controls.Add(this.tabTarget);
            this.tabConfig.isAddTitleLeftPadding = false;
            this.tabConfig.isDrawCloseButton = false;
            this.tabConfig.isDrawDropButton = false;
            this.tabConfig.Location = new System.Drawing.Point(3, 42);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.RendererName = "NeoTabStripRenderer";
            this.tabConfig.Size = new System.Drawing.Size(1294, 595);
            this.tabConfig.TabIndex = 35;
            this.tabConfig.Tag = "0:0:0:0:12:0";
            this.tabConfig.TitleHeight = 26;
            // 
            // tabLight
            // 
            this.tabLight.BackColor = System.Drawing.Color.White;
            this.tabLight.Controls.Add(this.pnlLightFill);
            this.tabLight.Controls.Add(this.pnlLightTop);
            this.tabLight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tabLight.IsCloseable = true;
            this.tabLight.Name = "tabLight";
            this.tabLight.Tag = "0:0:0:0:0";
            this.tabLight.Text = "Light";
            this.tabLight.ToolTipText = "Light";
            // 
            // pnlLightFill
            // 
            this.pnlLightFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLightFill.Location = new System.Drawing.Point(0, 40);
            this.pnlLightFill.Name = "pnlLightFill";
            this.pnlLightFill.Size = new System.Drawing.Size(1294, 529);
            this.pnlLightFill.TabIndex = 2;
            // 
            // pnlLightTop
            // 
            this.pnlLightTop.Controls.Add(this.btnAddLight);
            this.pnlLightTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLightTop.Location = new System.Drawing.Point(0, 0);
            this.pnlLightTop.Name = "pnlLightTop";
            this.pnlLightTop.Size = new System.Drawing.Size(1294, 40);
            this.pnlLightTop.TabIndex = 1;
            // 
            // btnAddLight
            // 
            this.btnAddLight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAddLight.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnAddLight.BorderVisiable = false;
            this.btnAddLight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddLight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddLight.ForeColor = System.Drawing.Color.White;
            this.btnAddLight.ImageAndTextDistance = 5;
            this.btnAddLight.IRDeviceKeyID = 0;
            this.btnAddLight.isDrawImageWhenMouseDown = true;
            this.btnAddLight.isShowMouseEnterColor = true;
            this.btnAddLight.Location = new System.Drawing.Point(1215, 7);
            this.btnAddLight.Name = "btnAddLight";
            this.btnAddLight.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnAddLight.Size = new System.Drawing.Size(72, 24);
            this.btnAddLight.TabIndex = 136;
            this.btnAddLight.Tag = "72:24:0:10:0";
            this.btnAddLight.Text = "Add";
            this.btnAddLight.Visible = false;
            this.btnAddLight.Click += new System.EventHandler(this.btnAddLight_Click);
            // 
            // tabAC
            // 
            this.tabAC.BackColor = System.Drawing.Color.White;
            this.tabAC.Controls.Add(this.pnlACFill);
            this.tabAC.Controls.Add(this.pnlACTop);
            this.tabAC.IsCloseable = true;
            this.tabAC.Name = "tabAC";
            this.tabAC.Tag = "0:0:0:0:0";
            this.tabAC.Text = "AC";
            this.tabAC.ToolTipText = "AC";
            // 
            // pnlACFill
            // 
            this.pnlACFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlACFill.Location = new System.Drawing.Point(0, 40);
            this.pnlACFill.Name = "pnlACFill";
            this.pnlACFill.Size = new System.Drawing.Size(1294, 529);
            this.pnlACFill.TabIndex = 3;
            // 
            // pnlACTop
            // 
            this.pnlACTop.Controls.Add(this.btnAddAC);
            this.pnlACTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlACTop.Location = new System.Drawing.Point(0, 0);
            this.pnlACTop.Name = "pnlACTop";
            this.pnlACTop.Size = new System.Drawing.Size(1294, 40);
            this.pnlACTop.TabIndex = 1;
            // 
            // btnAddAC
            // 
            this.btnAddAC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAddAC.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnAddAC.BorderVisiable = false;
            this.btnAddAC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddAC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddAC.ForeColor = System.Drawing.Color.White;
            this.btnAddAC.ImageAndTextDistance = 5;
            this.btnAddAC.IRDeviceKeyID = 0;
            this.btnAddAC.isDrawImageWhenMouseDown = true;
            this.btnAddAC.isShowMouseEnterColor = true;
            this.btnAddAC.Location = new System.Drawing.Point(1212, 7);
            this.btnAddAC.Name = "btnAddAC";
            this.btnAddAC.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnAddAC.Size = new System.Drawing.Size(72, 24);
            this.btnAddAC.TabIndex = 137;
            this.btnAddAC.Tag = "72:24:0:10:0";
            this.btnAddAC.Text = "Add";
            this.btnAddAC.Visible = false;
            this.btnAddAC.Click += new System.EventHandler(this.btnAddAC_Click);
            // 
            // tabCurtain
            // 
            this.tabCurtain.BackColor = System.Drawing.Color.White;
            this.tabCurtain.Controls.Add(this.pnlCurtainFill);
            this.tabCurtain.Controls.Add(this.pnlCurtaiTop);
            this.tabCurtain.IsCloseable = true;
            this.tabCurtain.Name = "tabCurtain";
            this.tabCurtain.Text = "Curtain";
            this.tabCurtain.ToolTipText = "Curtain";
            // 
            // pnlCurtainFill
            // 
            this.pnlCurtainFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCurtainFill.Location = new System.Drawing.Point(0, 40);
            this.pnlCurtainFill.Name = "pnlCurtainFill";
            this.pnlCurtainFill.Size = new System.Drawing.Size(1294, 529);
            this.pnlCurtainFill.TabIndex = 3;
            // 
            // pnlCurtaiTop
            // 
            this.pnlCurtaiTop.Controls.Add(this.btnAddCurtain);
            this.pnlCurtaiTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCurtaiTop.Location = new System.Drawing.Point(0, 0);
            this.pnlCurtaiTop.Name = "pnlCurtaiTop";
            this.pnlCurtaiTop.Size = new System.Drawing.Size(1294, 40);
            this.pnlCurtaiTop.TabIndex = 1;
            // 
            // btnAddCurtain
            // 
            this.btnAddCurtain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAddCurtain.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnAddCurtain.BorderVisiable = false;
            this.btnAddCurtain.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddCurtain.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddCurtain.ForeColor = System.Drawing.Color.White;
            this.btnAddCurtain.ImageAndTextDistance = 5;
            this.btnAddCurtain.IRDeviceKeyID = 0;
            this.btnAddCurtain.isDrawImageWhenMouseDown = true;
            this.btnAddCurtain.isShowMouseEnterColor = true;
            this.btnAddCurtain.Location = new System.Drawing.Point(1213, 8);
            this.btnAddCurtain.Name = "btnAddCurtain";
            this.btnAddCurtain.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnAddCurtain.Size = new System.Drawing.Size(72, 24);
            this.btnAddCurtain.TabIndex = 138;
            this.btnAddCurtain.Tag = "72:24:0:10:0";
            this.btnAddCurtain.Text = "Add";
            this.btnAddCurtain.Visible = false;
            this.btnAddCurtain.Click += new System.EventHandler(this.btnAddCurtain_Click);
            // 
            // tabFan
            // 
            this.tabFan.BackColor = System.Drawing.Color.White;
            this.tabFan.Controls.Add(this.pnlFanFill);
            this.tabFan.Controls.Add(this.pnlFanTop);
            this.tabFan.IsCloseable = true;
            this.tabFan.Name = "tabFan";
            this.tabFan.Tag = "0:0:0:0:0";
            this.tabFan.Text = "Fan";
            this.tabFan.ToolTipText = "Fan";
            // 
            // pnlFanFill
            // 
            this.pnlFanFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFanFill.Location = new System.Drawing.Point(0, 40);
            this.pnlFanFill.Name = "pnlFanFill";
            this.pnlFanFill.Size = new System.Drawing.Size(1294, 529);
            this.pnlFanFill.TabIndex = 3;
            // 
            // pnlFanTop
            // 
            this.pnlFanTop.Controls.Add(this.btnAddFan);
            this.pnlFanTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFanTop.Location = new System.Drawing.Point(0, 0);
            this.pnlFanTop.Name = "pnlFanTop";
            this.pnlFanTop.Size = new System.Drawing.Size(1294, 40);
            this.pnlFanTop.TabIndex = 0;
            // 
            // btnAddFan
            // 
            this.btnAddFan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAddFan.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnAddFan.BorderVisiable = false;
            this.btnAddFan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddFan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddFan.ForeColor = System.Drawing.Color.White;
            this.btnAddFan.ImageAndTextDistance = 5;
            this.btnAddFan.IRDeviceKeyID = 0;
            this.btnAddFan.isDrawImageWhenMouseDown = true;
            this.btnAddFan.isShowMouseEnterColor = true;
            this.btnAddFan.Location = new System.Drawing.Point(1213, 9);
            this.btnAddFan.Name = "btnAddFan";
            this.btnAddFan.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnAddFan.Size = new System.Drawing.Size(72, 24);
            this.btnAddFan.TabIndex = 138;
            this.btnAddFan.Tag = "72:24:0:10:0";
            this.btnAddFan.Text = "Add";
            this.btnAddFan.Visible = false;
            this.btnAddFan.Click += new System.EventHandler(this.btnAddFan_Click);
            // 
            // tabDoorbell
            // 
            this.tabDoorbell.BackColor = System.Drawing.Color.White;
            this.tabDoorbell.IsCloseable = true;
            this.tabDoorbell.Name = "tabDoorbell";
            this.tabDoorbell.Tag = "0:0:0:0:0";
            this.tabDoorbell.Text = "Doorbell";
            this.tabDoorbell.ToolTipText = "Doorbell";
            // 
            // tabPanel
            // 
            this.tabPanel.BackColor = System.Drawing.Color.White;
            this.tabPanel.IsCloseable = true;
            this.tabPanel.Name = "tabPanel";
            this.tabPanel.Tag = "0:0:0:0:0";
            this.tabPanel.Text = "Panel filter setting";
            this.tabPanel.ToolTipText = "Panel filter setting";
            // 
            // tabDrycontact
            // 
            this.tabDrycontact.BackColor = System.Drawing.Color.White;
            this.tabDrycontact.Controls.Add(this.pnlDryConatctFill);
            this.tabDrycontact.Controls.Add(this.pnlDryContactTop);
            this.tabDrycontact.IsCloseable = true;
            this.tabDrycontact.Name = "tabDrycontact";
            this.tabDrycontact.Tag = "0:0:0:0:0";
            this.tabDrycontact.Text = "DryConact setting";
            this.tabDrycontact.ToolTipText = "DryConact setting";
            // 
            // pnlDryConatctFill
            // 
            this.pnlDryConatctFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDryConatctFill.Location = new System.Drawing.Point(0, 38);
            this.pnlDryConatctFill.Name = "pnlDryConatctFill";
            this.pnlDryConatctFill.Size = new System.Drawing.Size(1294, 531);
            this.pnlDryConatctFill.TabIndex = 3;
            // 
            // pnlDryContactTop
            // 
            this.pnlDryContactTop.Controls.Add(this.btnAddDrycontact);
            this.pnlDryContactTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDryContactTop.Location = new System.Drawing.Point(0, 0);
            this.pnlDryContactTop.Name = "pnlDryContactTop";
            this.pnlDryContactTop.Size = new System.Drawing.Size(1294, 38);
            this.pnlDryContactTop.TabIndex = 1;
            // 
            // btnAddDrycontact
            // 
            this.btnAddDrycontact.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAddDrycontact.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnAddDrycontact.BorderVisiable = false;
            this.btnAddDrycontact.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddDrycontact.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddDrycontact.ForeColor = System.Drawing.Color.White;
            this.btnAddDrycontact.ImageAndTextDistance = 5;
            this.btnAddDrycontact.IRDeviceKeyID = 0;
            this.btnAddDrycontact.isDrawImageWhenMouseDown = true;
            this.btnAddDrycontact.isShowMouseEnterColor = true;
            this.btnAddDrycontact.Location = new System.Drawing.Point(1216, 8);
            this.btnAddDrycontact.Name = "btnAddDrycontact";
            this.btnAddDrycontact.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnAddDrycontact.Size = new System.Drawing.Size(72, 24);
            this.btnAddDrycontact.TabIndex = 138;
            this.btnAddDrycontact.Tag = "72:24:0:10:0";
            this.btnAddDrycontact.Text = "Add";
            this.btnAddDrycontact.Visible = false;
            this.btnAddDrycontact.Click += new System.EventHandler(this.btnAddDrycontact_Click);
            // 
            // tabTarget
            // 
            this.tabTarget.BackColor = System.Drawing.Color.White;
            this.tabTarget.Controls.Add(this.pnlTargetFill);
            this.tabTarget.Controls.Add(this.pnlTargetTop);
            this.tabTarget.IsCloseable = true;
            this.tabTarget.Name = "tabTarget";
            this.tabTarget.Tag = "0:0:0:0:0";
            this.tabTarget.Text = "External target setting";
            this.tabTarget.ToolTipText = "External target setting";
            // 
            // pnlTargetFill
            // 
            this.pnlTargetFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTargetFill.Location = new System.Drawing.Point(0, 38);
            this.pnlTargetFill.Name = "pnlTargetFill";
            this.pnlTargetFill.Size = new System.Drawing.Size(1294, 531);
            this.pnlTargetFill.TabIndex = 3;
            // 
            // pnlTargetTop
            // 
            this.pnlTargetTop.Controls.Add(this.btnDeleteTarget);
            this.pnlTargetTop.Controls.Add(this.btnAddTarget);
            this.pnlTargetTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTargetTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTargetTop.Name = "pnlTargetTop";
            this.pnlTargetTop.Size = new System.Drawing.Size(1294, 38);
            this.pnlTargetTop.TabIndex = 1;
            // 
            // btnDeleteTarget
            // 
            this.btnDeleteTarget.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnDeleteTarget.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnDeleteTarget.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeleteTarget.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteTarget.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnDeleteTarget.ImageAndTextDistance = 0;
            this.btnDeleteTarget.IRDeviceKeyID = 0;
            this.btnDeleteTarget.isDrawImageWhenMouseDown = true;
            this.btnDeleteTarget.isShowMouseEnterColor = true;
            this.btnDeleteTarget.Location = new System.Drawing.Point(1215, 7);
            this.btnDeleteTarget.Name = "btnDeleteTarget";
            this.btnDeleteTarget.PathColor = System.Drawing.Color.White;
            this.btnDeleteTarget.Size = new System.Drawing.Size(74, 24);
            this.btnDeleteTarget.TabIndex = 139;
            this.btnDeleteTarget.Tag = "72:24:0:10:0";
            this.btnDeleteTarget.Text = "Delete";
            this.btnDeleteTarget.Click += new System.EventHandler(this.btnDeleteTarget_Click);
            // 
            // btnAddTarget
            // 
            this.btnAddTarget.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAddTarget.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnAddTarget.BorderVisiable = false;
            this.btnAddTarget.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddTarget.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddTarget.ForeColor = System.Drawing.Color.White;
            this.btnAddTarget.ImageAndTextDistance = 5;
            this.btnAddTarget.IRDeviceKeyID = 0;
            this.btnAddTarget.isDrawImageWhenMouseDown = true;
            this.btnAddTarget.isShowMouseEnterColor = true;
            this.btnAddTarget.Location = new System.Drawing.Point(1137, 7);
            this.btnAddTarget.Name = "btnAddTarget";
            this.btnAddTarget.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnAddTarget.Size = new System.Drawing.Size(72, 24);
            this.btnAddTarget.TabIndex = 140;
            this.btnAddTarget.Tag = "72:24:0:10:0";
            this.btnAddTarget.Text = "Add";
            this.btnAddTarget.Click += new System.EventHandler(this.btnAddTarget_Click);
            // 
            // lbCurrentScene
            // 
            this.lbCurrentScene.AutoSize = true;
            this.lbCurrentScene.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbCurrentScene.Location = new System.Drawing.Point(12, 12);
            this.lbCurrentScene.Name = "lbCurrentScene";
            this.lbCurrentScene.Size = new System.Drawing.Size(143, 17);
            this.lbCurrentScene.TabIndex = 34;
            this.lbCurrentScene.Tag = "0:0:12:12:0";
            this.lbCurrentScene.Text = "Current selected scene:";
            // 
            // FrmSetHotelSceneParam
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(224)))));
            this.BlendedBackground = ((System.Drawing.Bitmap)(resources.GetObject("$this.BlendedBackground")));
            this.ClientSize = new System.Drawing.Size(1330, 710);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.pnlContent);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximumSize = new System.Drawing.Size(1330, 710);
            this.MinimumSize = new System.Drawing.Size(1330, 710);
            this.Name = "FrmSetHotelSceneParam";
            this.ShowInTaskbar = false;
            this.Text = "FrmACSlaveList";
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(224)))));
            this.Load += new System.EventHandler(this.FrmACSlaveList_Load);
            this.cmsLight.ResumeLayout(false);
            this.cmsAC.ResumeLayout(false);
            this.cmsCurtain.ResumeLayout(false);
            this.cmsFan.ResumeLayout(false);
            this.cmsDryContact.ResumeLayout(false);
            this.pnlTitle.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabConfig)).EndInit();
            this.tabConfig.ResumeLayout(false);
            this.tabLight.ResumeLayout(false);
            this.pnlLightTop.ResumeLayout(false);
            this.tabAC.ResumeLayout(false);
            this.pnlACTop.ResumeLayout(false);
            this.tabCurtain.ResumeLayout(false);
            this.pnlCurtaiTop.ResumeLayout(false);
            this.tabFan.ResumeLayout(false);
            this.pnlFanTop.ResumeLayout(false);
            this.tabDrycontact.ResumeLayout(false);
            this.pnlDryContactTop.ResumeLayout(false);
            this.tabTarget.ResumeLayout(false);
            this.pnlTargetTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private UserPaintPanel pnlContent;
        private TitlePanle pnlTitle;
        private myCustonForm.CusImagePanel pnlClose;
        private Label lbCurrentScene;
        public global::NeoTabControlLibrary.NeoTabWindow tabConfig;
        private global::NeoTabControlLibrary.NeoTabPage tabLight;
        private global::NeoTabControlLibrary.NeoTabPage tabAC;
        private global::NeoTabControlLibrary.NeoTabPage tabCurtain;
        public global::NeoTabControlLibrary.NeoTabPage tabFan;
        public global::NeoTabControlLibrary.NeoTabPage tabDoorbell;
        public global::NeoTabControlLibrary.NeoTabPage tabPanel;
        public global::NeoTabControlLibrary.NeoTabPage tabDrycontact;
        public global::NeoTabControlLibrary.NeoTabPage tabTarget;
        private global::CommonUserControl.ImageCombo cbScene;
        private ToolStripMenuItem tsmDeleteLight;
        private ToolStripMenuItem tsmDeleteAC;
        private ToolStripMenuItem tsmDeleteCurtain;
        private ToolStripMenuItem tsmDeleteFan;
        private ToolStripMenuItem tsmDeleteDryConatct;
        private ContextMenuStrip cmsLight;
        private ContextMenuStrip cmsAC;
        private ContextMenuStrip cmsCurtain;
        private ContextMenuStrip cmsFan;
        private ContextMenuStrip cmsDryContact;
        private CommonUserControl.CustomButton btnAddTarget;
        private CommonUserControl.CustomButton btnDeleteTarget;
        private UserPaintPanel pnlLightTop;
        private UserPaintPanel pnlACTop;
        private UserPaintPanel pnlCurtaiTop;
        private UserPaintPanel pnlFanTop;
        private UserPaintPanel pnlDryContactTop;
        private UserPaintPanel pnlTargetTop;
        private CommonUserControl.CustomButton btnAddLight;
        private CommonUserControl.CustomButton btnAddAC;
        private CommonUserControl.CustomButton btnAddCurtain;
        private CommonUserControl.CustomButton btnAddFan;
        private CommonUserControl.CustomButton btnAddDrycontact;
        private UserPaintPanel pnlLightFill;
        private UserPaintPanel pnlACFill;
        private UserPaintPanel pnlCurtainFill;
        private UserPaintPanel pnlFanFill;
        private UserPaintPanel pnlDryConatctFill;
        private UserPaintPanel pnlTargetFill;
    }
}
