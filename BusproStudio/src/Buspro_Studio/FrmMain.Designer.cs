using System;
using System.IO;
using System.Timers;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Management;
using myCustonForm;
using DeviceCommon;
using SplashForm;
using Newtonsoft.Json;
using Buspro_Studio.Properties;
using Newtonsoft.Json.Converters;
using Microsoft.Win32;
using CommonUserControl;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Net.Http;
using System.Security.Policy;

namespace Buspro_Studio
{
    public partial class FrmMain : CustomForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.myMenu = new CustomMenuStripControl();
            this.tsmFile = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmNew = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmAI = new CommonUserControl.CustomMenuStripMenuItem();
            this.temOpen = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmProjectList = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmTemplate = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmRecent = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsp1 = new CommonUserControl.CustomToolStripSeparaTor();
            this.tsmSave = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmSaveAs = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsp2 = new CommonUserControl.CustomToolStripSeparaTor();
            this.tsmInformation = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmExit = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmTool = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsnSearch = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmMeshIP = new CommonUserControl.CustomMenuStripMenuItem();
            this.tmsFloorAndRoom = new CommonUserControl.CustomMenuStripMenuItem();
            this.customToolStripSeparaTor1 = new CommonUserControl.CustomToolStripSeparaTor();
            this.tsmSys = new CommonUserControl.CustomMenuStripMenuItem();
            this.tmsUploadProject = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsp6 = new CommonUserControl.CustomToolStripSeparaTor();
            this.tsbScenariMode = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmScene = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmAutomation = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmSecurity = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsp8 = new CommonUserControl.CustomToolStripSeparaTor();
            this.tsmHKUpgrade = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmTarget = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmRAW = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmMacCheck = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmMAC = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmUpgrade = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmImage = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmIR = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmLoad = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmDiagnosis = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmCMD = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmInitia = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmACDriverTemplate = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsp7 = new CommonUserControl.CustomToolStripSeparaTor();
            this.tsmGVP = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmHotelSmartSpeaker = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmHelp = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmVedio = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsnLanguage = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmLanguage1 = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmLanguage0 = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsp9 = new CommonUserControl.CustomToolStripSeparaTor();
            this.tsmUpdates = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmWebsite = new CommonUserControl.CustomMenuStripMenuItem();
            this.pnlLable = new CommonUserControl.UserPaintPanel();
            this.pnlAdd = new CommonUserControl.UserPaintPanel();
            this.pnlProjectList = new CommonUserControl.UserPaintPanel();
            this.pnlRight = new CommonUserControl.UserPaintPanel();
            this.pnlLeft = new CommonUserControl.UserPaintPanel();
            this.pnlMainControl = new System.Windows.Forms.Panel();
            this.CloseImage = new System.Windows.Forms.PictureBox();
            this.picAdd = new System.Windows.Forms.PictureBox();
            this.picSign = new System.Windows.Forms.PictureBox();
            this.picSantan = new System.Windows.Forms.PictureBox();
            this.picWhiteAdd = new System.Windows.Forms.PictureBox();
            this.picHintOpen = new System.Windows.Forms.PictureBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
            this.SaveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
            this.myToolBar = new Buspro_Studio.pnlToolBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog3 = new System.Windows.Forms.OpenFileDialog();
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.pnlTitle.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.myMenu.SuspendLayout();
            this.pnlLable.SuspendLayout();
            this.pnlMainControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CloseImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSantan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWhiteAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHintOpen)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.AllowDrop = true;
            this.pnlTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.pnlTitle.Controls.Add(this.myMenu);
            this.pnlTitle.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.pnlTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.pnlTitle.Margin = new System.Windows.Forms.Padding(6);
            this.pnlTitle.Size = new System.Drawing.Size(1200, 32);
            this.pnlTitle.Controls.SetChildIndex(this.picClose, 0);
            this.pnlTitle.Controls.SetChildIndex(this.CustomClose, 0);
            this.pnlTitle.Controls.SetChildIndex(this.picMain, 0);
            this.pnlTitle.Controls.SetChildIndex(this.picMax, 0);
            this.pnlTitle.Controls.SetChildIndex(this.picMin, 0);
            this.pnlTitle.Controls.SetChildIndex(this.myMenu, 0);
            // 
            // picMax
            // 
            this.picMax.Dock = System.Windows.Forms.DockStyle.None;
            this.picMax.Image = ((System.Drawing.Image)(resources.GetObject("picMax.Image")));
            this.picMax.Location = new System.Drawing.Point(1098, 8);
            this.picMax.Margin = new System.Windows.Forms.Padding(2);
            this.picMax.Size = new System.Drawing.Size(16, 16);
            this.picMax.Tag = "16:16:0:8:0";
            this.picMax.LocationChanged += new System.EventHandler(this.picMax_LocationChanged);
            // 
            // picMain
            // 
            this.picMain.Image = ((System.Drawing.Image)(resources.GetObject("picMain.Image")));
            this.picMain.Location = new System.Drawing.Point(12, 6);
            this.picMain.Margin = new System.Windows.Forms.Padding(2);
            this.picMain.Size = new System.Drawing.Size(20, 20);
            this.picMain.Tag = "20:20:4:4:0";
            this.picMain.Visible = true;
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.pnlMainControl);
            this.pnlContent.Controls.Add(this.pnlLable);
            this.pnlContent.Controls.Add(this.myToolBar);
            this.pnlContent.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.pnlContent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.pnlContent.Margin = new System.Windows.Forms.Padding(2);
            this.pnlContent.Size = new System.Drawing.Size(1200, 598);
            // 
            // picMin
            // 
            this.picMin.Dock = System.Windows.Forms.DockStyle.None;
            this.picMin.Image = ((System.Drawing.Image)(resources.GetObject("picMin.Image")));
            this.picMin.Location = new System.Drawing.Point(1073, 8);
            this.picMin.Margin = new System.Windows.Forms.Padding(2);
            this.picMin.Size = new System.Drawing.Size(16, 16);
            this.picMin.Tag = "16:16:0:8:0";
            // 
            // picClose
            // 
            this.picClose.Dock = System.Windows.Forms.DockStyle.None;
            this.picClose.Image = ((System.Drawing.Image)(resources.GetObject("picClose.Image")));
            this.picClose.isCloseButton = false;
            this.picClose.Location = new System.Drawing.Point(1118, 5);
            this.picClose.Margin = new System.Windows.Forms.Padding(2);
            this.picClose.Size = new System.Drawing.Size(10, 10);
            this.picClose.Tag = "10:10:0:0:0";
            this.picClose.Visible = false;
            // 
            // CustomClose
            // 
            this.CustomClose.Dock = System.Windows.Forms.DockStyle.None;
            this.CustomClose.Image = ((System.Drawing.Image)(resources.GetObject("CustomClose.Image")));
            this.CustomClose.isCloseButton = false;
            this.CustomClose.Location = new System.Drawing.Point(1118, 8);
            this.CustomClose.Size = new System.Drawing.Size(16, 16);
            this.CustomClose.Tag = "16:16:0:8:0";
            this.CustomClose.Visible = true;
            this.CustomClose.LocationChanged += new System.EventHandler(this.CustomClose_LocationChanged);
            this.CustomClose.Click += new System.EventHandler(this.CustomClose_Click);
            // 
            // myMenu
            // 
            this.myMenu.AllowDrop = true;
            this.myMenu.AutoSize = false;
            this.myMenu.BackColor = System.Drawing.Color.Transparent;
            this.myMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.myMenu.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.myMenu.GripMargin = new System.Windows.Forms.Padding(0);
            this.myMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.myMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmFile,
            this.tsmTool,
            this.tsmHelp});
            this.myMenu.Location = new System.Drawing.Point(40, 6);
            this.myMenu.Name = "myMenu";
            this.myMenu.Padding = new System.Windows.Forms.Padding(0);
            this.myMenu.Size = new System.Drawing.Size(132, 20);
            this.myMenu.TabIndex = 0;
            this.myMenu.Tag = "0:20:40:0:14";
            // 
            // tsmFile
            // 
            this.tsmFile.AutoSize = false;
            this.tsmFile.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmNew,
            this.tsmAI,
            this.temOpen,
            this.tsmProjectList,
            this.tsmTemplate,
            this.tsmRecent,
            this.tsp1,
            this.tsmSave,
            this.tsmSaveAs,
            this.tsp2,
            this.tsmInformation,
            this.tsmExit});
            this.tsmFile.ForeColor = System.Drawing.Color.White;
            this.tsmFile.isAddFunctionToTemplate = false;
            this.tsmFile.isClearMenuItem = false;
            this.tsmFile.isEditTemplate = false;
            this.tsmFile.isProjectNode = false;
            this.tsmFile.isRemoveTemplate = false;
            this.tsmFile.IsShowItemHint = false;
            this.tsmFile.isShowMouseEnter = false;
            this.tsmFile.isShowSelectMode = true;
            this.tsmFile.isUnAssignedNode = false;
            this.tsmFile.isUnVisibleShortCut = false;
            this.tsmFile.LeftTextAlign = 0;
            this.tsmFile.MargeeRegion = true;
            this.tsmFile.Name = "tsmFile";
            this.tsmFile.Padding = new System.Windows.Forms.Padding(0);
            this.tsmFile.ProjectName = "";
            this.tsmFile.Size = new System.Drawing.Size(44, 20);
            this.tsmFile.Tag = "44:20:0:0:0";
            this.tsmFile.Text = "File";
            this.tsmFile.DropDownOpening += new System.EventHandler(this.tsmFile_DropDownOpening);
            // 
            // tsmNew
            // 
            this.tsmNew.AutoSize = false;
            this.tsmNew.BackColor = System.Drawing.Color.White;
            this.tsmNew.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmNew.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tsmNew.isAddFunctionToTemplate = false;
            this.tsmNew.isClearMenuItem = false;
            this.tsmNew.isEditTemplate = false;
            this.tsmNew.isProjectNode = false;
            this.tsmNew.isRemoveTemplate = false;
            this.tsmNew.IsShowItemHint = false;
            this.tsmNew.isShowMouseEnter = true;
            this.tsmNew.isShowSelectMode = false;
            this.tsmNew.isUnAssignedNode = false;
            this.tsmNew.isUnVisibleShortCut = false;
            this.tsmNew.LeftTextAlign = 12;
            this.tsmNew.MargeeRegion = false;
            this.tsmNew.Name = "tsmNew";
            this.tsmNew.ProjectName = "";
            this.tsmNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.tsmNew.Size = new System.Drawing.Size(286, 32);
            this.tsmNew.Text = "New(N)";
            this.tsmNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmNew.Click += new System.EventHandler(this.tsmNew_Click);
            // 
            // tsmAI
            // 
            this.tsmAI.AutoSize = false;
            this.tsmAI.BackColor = System.Drawing.Color.White;
            this.tsmAI.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmAI.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmAI.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tsmAI.isAddFunctionToTemplate = false;
            this.tsmAI.isClearMenuItem = false;
            this.tsmAI.isEditTemplate = false;
            this.tsmAI.isProjectNode = false;
            this.tsmAI.isRemoveTemplate = false;
            this.tsmAI.IsShowItemHint = false;
            this.tsmAI.isShowMouseEnter = true;
            this.tsmAI.isShowSelectMode = false;
            this.tsmAI.isUnAssignedNode = false;
            this.tsmAI.isUnVisibleShortCut = false;
            this.tsmAI.LeftTextAlign = 12;
            this.tsmAI.MargeeRegion = false;
            this.tsmAI.Name = "tsmAI";
            this.tsmAI.ProjectName = "";
            this.tsmAI.Size = new System.Drawing.Size(286, 32);
            this.tsmAI.Text = "AI+";
            this.tsmAI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmAI.Visible = false;
            this.tsmAI.Click += new System.EventHandler(this.tsmAI_Click);
            // 
            // temOpen
            // 
            this.temOpen.AutoSize = false;
            this.temOpen.BackColor = System.Drawing.Color.White;
            this.temOpen.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.temOpen.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.temOpen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.temOpen.isAddFunctionToTemplate = false;
            this.temOpen.isClearMenuItem = false;
            this.temOpen.isEditTemplate = false;
            this.temOpen.isProjectNode = false;
            this.temOpen.isRemoveTemplate = false;
            this.temOpen.IsShowItemHint = false;
            this.temOpen.isShowMouseEnter = true;
            this.temOpen.isShowSelectMode = false;
            this.temOpen.isUnAssignedNode = false;
            this.temOpen.isUnVisibleShortCut = false;
            this.temOpen.LeftTextAlign = 12;
            this.temOpen.MargeeRegion = false;
            this.temOpen.Name = "temOpen";
            this.temOpen.ProjectName = "";
            this.temOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.temOpen.Size = new System.Drawing.Size(286, 32);
            this.temOpen.Text = "Open File(O)";
            this.temOpen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.temOpen.Visible = false;
            this.temOpen.Click += new System.EventHandler(this.temOpen_Click);
            // 
            // tsmProjectList
            // 
            this.tsmProjectList.AutoSize = false;
            this.tsmProjectList.BackColor = System.Drawing.Color.White;
            this.tsmProjectList.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmProjectList.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmProjectList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tsmProjectList.isAddFunctionToTemplate = false;
            this.tsmProjectList.isClearMenuItem = false;
            this.tsmProjectList.isEditTemplate = false;
            this.tsmProjectList.isProjectNode = false;
            this.tsmProjectList.isRemoveTemplate = false;
            this.tsmProjectList.IsShowItemHint = false;
            this.tsmProjectList.isShowMouseEnter = true;
            this.tsmProjectList.isShowSelectMode = false;
            this.tsmProjectList.isUnAssignedNode = false;
            this.tsmProjectList.isUnVisibleShortCut = false;
            this.tsmProjectList.LeftTextAlign = 12;
            this.tsmProjectList.MargeeRegion = false;
            this.tsmProjectList.Name = "tsmProjectList";
            this.tsmProjectList.ProjectName = "";
            this.tsmProjectList.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.tsmProjectList.Size = new System.Drawing.Size(286, 32);
            this.tsmProjectList.Text = "Project List(P)";
            this.tsmProjectList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmProjectList.Click += new System.EventHandler(this.tsmProjectList_Click);
            // 
            // tsmTemplate
            // 
            this.tsmTemplate.AutoSize = false;
            this.tsmTemplate.BackColor = System.Drawing.Color.White;
            this.tsmTemplate.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmTemplate.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmTemplate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tsmTemplate.isAddFunctionToTemplate = false;
            this.tsmTemplate.isClearMenuItem = false;
            this.tsmTemplate.isEditTemplate = false;
            this.tsmTemplate.isProjectNode = false;
            this.tsmTemplate.isRemoveTemplate = false;
            this.tsmTemplate.IsShowItemHint = true;
            this.tsmTemplate.isShowMouseEnter = true;
            this.tsmTemplate.isShowSelectMode = false;
            this.tsmTemplate.isUnAssignedNode = false;
            this.tsmTemplate.isUnVisibleShortCut = false;
            this.tsmTemplate.LeftTextAlign = 12;
            this.tsmTemplate.MargeeRegion = false;
            this.tsmTemplate.Name = "tsmTemplate";
            this.tsmTemplate.ProjectName = "";
            this.tsmTemplate.Size = new System.Drawing.Size(286, 32);
            this.tsmTemplate.Text = "Recent Open Template";
            this.tsmTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmTemplate.Visible = false;
            this.tsmTemplate.DropDownOpening += new System.EventHandler(this.tsmTemplate_DropDownOpening);
            this.tsmTemplate.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsmRecent_DropDownItemClicked);
            // 
            // tsmRecent
            // 
            this.tsmRecent.AutoSize = false;
            this.tsmRecent.BackColor = System.Drawing.Color.White;
            this.tsmRecent.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmRecent.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmRecent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tsmRecent.isAddFunctionToTemplate = false;
            this.tsmRecent.isClearMenuItem = false;
            this.tsmRecent.isEditTemplate = false;
            this.tsmRecent.isProjectNode = false;
            this.tsmRecent.isRemoveTemplate = false;
            this.tsmRecent.IsShowItemHint = true;
            this.tsmRecent.isShowMouseEnter = true;
            this.tsmRecent.isShowSelectMode = false;
            this.tsmRecent.isUnAssignedNode = false;
            this.tsmRecent.isUnVisibleShortCut = false;
            this.tsmRecent.LeftTextAlign = 12;
            this.tsmRecent.MargeeRegion = false;
            this.tsmRecent.Name = "tsmRecent";
            this.tsmRecent.ProjectName = "";
            this.tsmRecent.Size = new System.Drawing.Size(286, 32);
            this.tsmRecent.Text = "Recent Open Projects";
            this.tsmRecent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmRecent.Visible = false;
            this.tsmRecent.DropDownOpening += new System.EventHandler(this.tsmRecent_DropDownOpening);
            this.tsmRecent.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsmRecent_DropDownItemClicked);
            // 
            // tsp1
            // 
            this.tsp1.BackColor = System.Drawing.Color.White;
            this.tsp1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.tsp1.Name = "tsp1";
            this.tsp1.Size = new System.Drawing.Size(282, 6);
            // 
            // tsmSave
            // 
            this.tsmSave.AutoSize = false;
            this.tsmSave.BackColor = System.Drawing.Color.White;
            this.tsmSave.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmSave.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tsmSave.isAddFunctionToTemplate = false;
            this.tsmSave.isClearMenuItem = false;
            this.tsmSave.isEditTemplate = false;
            this.tsmSave.isProjectNode = false;
            this.tsmSave.isRemoveTemplate = false;
            this.tsmSave.IsShowItemHint = false;
            this.tsmSave.isShowMouseEnter = true;
            this.tsmSave.isShowSelectMode = false;
            this.tsmSave.isUnAssignedNode = false;
            this.tsmSave.isUnVisibleShortCut = false;
            this.tsmSave.LeftTextAlign = 12;
            this.tsmSave.MargeeRegion = false;
            this.tsmSave.Name = "tsmSave";
            this.tsmSave.ProjectName = "";
            this.tsmSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.tsmSave.Size = new System.Drawing.Size(286, 32);
            this.tsmSave.Text = "Save(S)";
            this.tsmSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmSave.Click += new System.EventHandler(this.tsmSave_Click);
            // 
            // tsmSaveAs
            // 
            this.tsmSaveAs.AutoSize = false;
            this.tsmSaveAs.BackColor = System.Drawing.Color.White;
            this.tsmSaveAs.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmSaveAs.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmSaveAs.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tsmSaveAs.isAddFunctionToTemplate = false;
            this.tsmSaveAs.isClearMenuItem = false;
            this.tsmSaveAs.isEditTemplate = false;
            this.tsmSaveAs.isProjectNode = false;
            this.tsmSaveAs.isRemoveTemplate = false;
            this.tsmSaveAs.IsShowItemHint = false;
            this.tsmSaveAs.isShowMouseEnter = true;
            this.tsmSaveAs.isShowSelectMode = false;
            this.tsmSaveAs.isUnAssignedNode = false;
            this.tsmSaveAs.isUnVisibleShortCut = false;
            this.tsmSaveAs.LeftTextAlign = 12;
            this.tsmSaveAs.MargeeRegion = false;
            this.tsmSaveAs.Name = "tsmSaveAs";
            this.tsmSaveAs.ProjectName = "";
            this.tsmSaveAs.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.S)));
            this.tsmSaveAs.Size = new System.Drawing.Size(286, 32);
            this.tsmSaveAs.Text = "Save As";
            this.tsmSaveAs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmSaveAs.Visible = false;
            this.tsmSaveAs.Click += new System.EventHandler(this.tsmSaveAs_Click);
            // 
            // tsp2
            // 
            this.tsp2.BackColor = System.Drawing.Color.White;
            this.tsp2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.tsp2.Name = "tsp2";
            this.tsp2.Size = new System.Drawing.Size(282, 6);
            // 
            // tsmInformation
            // 
            this.tsmInformation.AutoSize = false;
            this.tsmInformation.BackColor = System.Drawing.Color.White;
            this.tsmInformation.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmInformation.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmInformation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tsmInformation.isAddFunctionToTemplate = false;
            this.tsmInformation.isClearMenuItem = false;
            this.tsmInformation.isEditTemplate = false;
            this.tsmInformation.isProjectNode = false;
            this.tsmInformation.isRemoveTemplate = false;
            this.tsmInformation.IsShowItemHint = false;
            this.tsmInformation.isShowMouseEnter = true;
            this.tsmInformation.isShowSelectMode = false;
            this.tsmInformation.isUnAssignedNode = false;
            this.tsmInformation.isUnVisibleShortCut = false;
            this.tsmInformation.LeftTextAlign = 12;
            this.tsmInformation.MargeeRegion = false;
            this.tsmInformation.Name = "tsmInformation";
            this.tsmInformation.ProjectName = "";
            this.tsmInformation.Size = new System.Drawing.Size(286, 32);
            this.tsmInformation.Text = "Current project information";
            this.tsmInformation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmInformation.Click += new System.EventHandler(this.tsmInformation_Click);
            // 
            // tsmExit
            // 
            this.tsmExit.AutoSize = false;
            this.tsmExit.BackColor = System.Drawing.Color.White;
            this.tsmExit.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmExit.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tsmExit.isAddFunctionToTemplate = false;
            this.tsmExit.isClearMenuItem = false;
            this.tsmExit.isEditTemplate = false;
            this.tsmExit.isProjectNode = false;
            this.tsmExit.isRemoveTemplate = false;
            this.tsmExit.IsShowItemHint = false;
            this.tsmExit.isShowMouseEnter = true;
            this.tsmExit.isShowSelectMode = false;
            this.tsmExit.isUnAssignedNode = false;
            this.tsmExit.isUnVisibleShortCut = false;
            this.tsmExit.LeftTextAlign = 12;
            this.tsmExit.MargeeRegion = false;
            this.tsmExit.Name = "tsmExit";
            this.tsmExit.ProjectName = "";
            this.tsmExit.Size = new System.Drawing.Size(286, 32);
            this.tsmExit.Text = "Exit";
            this.tsmExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmExit.Visible = false;
            this.tsmExit.Click += new System.EventHandler(this.CustomClose_Click);
            // 
            // tsmTool
            // 
            this.tsmTool.AutoSize = false;
            this.tsmTool.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsnSearch,
            this.tsmMeshIP,
            this.tmsFloorAndRoom,
            this.customToolStripSeparaTor1,
            this.tsmSys,
            this.tmsUploadProject,
            this.tsp6,
            this.tsbScenariMode,
            this.tsmScene,
            this.tsmAutomation,
            this.tsmSecurity,
            this.tsp8,
            this.tsmHKUpgrade,
            this.tsmTarget,
            this.tsmRAW,
            this.tsmMacCheck,
            this.tsmMAC,
            this.tsmUpgrade,
            this.tsmImage,
            this.tsmIR,
            this.tsmLoad,
            this.tsmDiagnosis,
            this.tsmCMD,
            this.tsmInitia,
            this.tsmACDriverTemplate,
            this.tsp7,
            this.tsmGVP,
            this.tsmHotelSmartSpeaker});
            this.tsmTool.ForeColor = System.Drawing.Color.White;
            this.tsmTool.isAddFunctionToTemplate = false;
            this.tsmTool.isClearMenuItem = false;
            this.tsmTool.isEditTemplate = false;
            this.tsmTool.isProjectNode = false;
            this.tsmTool.isRemoveTemplate = false;
            this.tsmTool.IsShowItemHint = false;
            this.tsmTool.isShowMouseEnter = false;
            this.tsmTool.isShowSelectMode = true;
            this.tsmTool.isUnAssignedNode = false;
            this.tsmTool.isUnVisibleShortCut = false;
            this.tsmTool.LeftTextAlign = 0;
            this.tsmTool.MargeeRegion = true;
            this.tsmTool.Name = "tsmTool";
            this.tsmTool.Padding = new System.Windows.Forms.Padding(0);
            this.tsmTool.ProjectName = "";
            this.tsmTool.Size = new System.Drawing.Size(44, 20);
            this.tsmTool.Tag = "44:20:0:0:0";
            this.tsmTool.Text = "Tool";
            this.tsmTool.DropDownOpening += new System.EventHandler(this.tsmTool_DropDownOpening);
            // 
            // tsnSearch
            // 
            this.tsnSearch.AutoSize = false;
            this.tsnSearch.BackColor = System.Drawing.Color.White;
            this.tsnSearch.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsnSearch.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsnSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tsnSearch.isAddFunctionToTemplate = false;
            this.tsnSearch.isClearMenuItem = false;
            this.tsnSearch.isEditTemplate = false;
            this.tsnSearch.isProjectNode = false;
            this.tsnSearch.isRemoveTemplate = false;
            this.tsnSearch.IsShowItemHint = false;
            this.tsnSearch.isShowMouseEnter = true;
            this.tsnSearch.isShowSelectMode = false;
            this.tsnSearch.isUnAssignedNode = false;
            this.tsnSearch.isUnVisibleShortCut = false;
            this.tsnSearch.LeftTextAlign = 12;
            this.tsnSearch.MargeeRegion = false;
            this.tsnSearch.Name = "tsnSearch";
            this.tsnSearch.ProjectName = "";
            this.tsnSearch.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.tsnSearch.Size = new System.Drawing.Size(326, 32);
            this.tsnSearch.Text = "Search Device";
            this.tsnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsnSearch.Click += new System.EventHandler(this.tsbSearch_Click);
            // 
            // tsmMeshIP
            // 
            this.tsmMeshIP.AutoSize = false;
            this.tsmMeshIP.BackColor = System.Drawing.Color.White;
            this.tsmMeshIP.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmMeshIP.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmMeshIP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tsmMeshIP.isAddFunctionToTemplate = false;
            this.tsmMeshIP.isClearMenuItem = false;
            this.tsmMeshIP.isEditTemplate = false;
            this.tsmMeshIP.isProjectNode = false;
            this.tsmMeshIP.isRemoveTemplate = false;
            this.tsmMeshIP.IsShowItemHint = false;
            this.tsmMeshIP.isShowMouseEnter = true;
            this.tsmMeshIP.isShowSelectMode = false;
            this.tsmMeshIP.isUnAssignedNode = false;
            this.tsmMeshIP.isUnVisibleShortCut = false;
            this.tsmMeshIP.LeftTextAlign = 12;
            this.tsmMeshIP.MargeeRegion = false;
            this.tsmMeshIP.Name = "tsmMeshIP";
            this.tsmMeshIP.ProjectName = "";
            this.tsmMeshIP.Size = new System.Drawing.Size(326, 32);
            this.tsmMeshIP.Text = "Config. IP";
            this.tsmMeshIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmMeshIP.Click += new System.EventHandler(this.tsmOpint_Click);
            // 
            // tmsFloorAndRoom
            // 
            this.tmsFloorAndRoom.AutoSize = false;
            this.tmsFloorAndRoom.BackColor = System.Drawing.Color.White;
            this.tmsFloorAndRoom.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tmsFloorAndRoom.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tmsFloorAndRoom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tmsFloorAndRoom.isAddFunctionToTemplate = false;
            this.tmsFloorAndRoom.isClearMenuItem = false;
            this.tmsFloorAndRoom.isEditTemplate = false;
            this.tmsFloorAndRoom.isProjectNode = false;
            this.tmsFloorAndRoom.isRemoveTemplate = false;
            this.tmsFloorAndRoom.IsShowItemHint = false;
            this.tmsFloorAndRoom.isShowMouseEnter = true;
            this.tmsFloorAndRoom.isShowSelectMode = false;
            this.tmsFloorAndRoom.isUnAssignedNode = false;
            this.tmsFloorAndRoom.isUnVisibleShortCut = false;
            this.tmsFloorAndRoom.LeftTextAlign = 12;
            this.tmsFloorAndRoom.MargeeRegion = false;
            this.tmsFloorAndRoom.Name = "tmsFloorAndRoom";
            this.tmsFloorAndRoom.ProjectName = "";
            this.tmsFloorAndRoom.Size = new System.Drawing.Size(326, 32);
            this.tmsFloorAndRoom.Text = "Floor And Room";
            this.tmsFloorAndRoom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tmsFloorAndRoom.Click += new System.EventHandler(this.myToolBar_RoomEvent);
            // 
            // customToolStripSeparaTor1
            // 
            this.customToolStripSeparaTor1.BackColor = System.Drawing.Color.White;
            this.customToolStripSeparaTor1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.customToolStripSeparaTor1.Name = "customToolStripSeparaTor1";
            this.customToolStripSeparaTor1.Size = new System.Drawing.Size(322, 6);
            // 
            // tsmSys
            // 
            this.tsmSys.AutoSize = false;
            this.tsmSys.BackColor = System.Drawing.Color.White;
            this.tsmSys.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmSys.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmSys.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tsmSys.isAddFunctionToTemplate = false;
            this.tsmSys.isClearMenuItem = false;
            this.tsmSys.isEditTemplate = false;
            this.tsmSys.isProjectNode = false;
            this.tsmSys.isRemoveTemplate = false;
            this.tsmSys.IsShowItemHint = false;
            this.tsmSys.isShowMouseEnter = true;
            this.tsmSys.isShowSelectMode = false;
            this.tsmSys.isUnAssignedNode = false;
            this.tsmSys.isUnVisibleShortCut = false;
            this.tsmSys.LeftTextAlign = 12;
            this.tsmSys.MargeeRegion = false;
            this.tsmSys.Name = "tsmSys";
            this.tsmSys.ProjectName = "";
            this.tsmSys.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F5)));
            this.tsmSys.Size = new System.Drawing.Size(326, 32);
            this.tsmSys.Text = "Save Data To Device";
            this.tsmSys.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmSys.Click += new System.EventHandler(this.tsbSys_Click);
            // 
            // tmsUploadProject
            // 
            this.tmsUploadProject.AutoSize = false;
            this.tmsUploadProject.BackColor = System.Drawing.Color.White;
            this.tmsUploadProject.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tmsUploadProject.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tmsUploadProject.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tmsUploadProject.isAddFunctionToTemplate = false;
            this.tmsUploadProject.isClearMenuItem = false;
            this.tmsUploadProject.isEditTemplate = false;
            this.tmsUploadProject.isProjectNode = false;
            this.tmsUploadProject.isRemoveTemplate = false;
            this.tmsUploadProject.IsShowItemHint = false;
            this.tmsUploadProject.isShowMouseEnter = true;
            this.tmsUploadProject.isShowSelectMode = false;
            this.tmsUploadProject.isUnAssignedNode = false;
            this.tmsUploadProject.isUnVisibleShortCut = false;
            this.tmsUploadProject.LeftTextAlign = 12;
            this.tmsUploadProject.MargeeRegion = false;
            this.tmsUploadProject.Name = "tmsUploadProject";
            this.tmsUploadProject.ProjectName = "";
            this.tmsUploadProject.Size = new System.Drawing.Size(326, 32);
            this.tmsUploadProject.Text = "Upload project";
            this.tmsUploadProject.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tmsUploadProject.Click += new System.EventHandler(this.tsbUpload_Click);
            // 
            // tsp6
            // 
            this.tsp6.BackColor = System.Drawing.Color.White;
            this.tsp6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.tsp6.Name = "tsp6";
            this.tsp6.Size = new System.Drawing.Size(322, 6);
            // 
            // tsbScenariMode
            // 
            this.tsbScenariMode.AutoSize = false;
            this.tsbScenariMode.BackColor = System.Drawing.Color.White;
            this.tsbScenariMode.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsbScenariMode.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsbScenariMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tsbScenariMode.isAddFunctionToTemplate = false;
            this.tsbScenariMode.isClearMenuItem = false;
            this.tsbScenariMode.isEditTemplate = false;
            this.tsbScenariMode.isProjectNode = false;
            this.tsbScenariMode.isRemoveTemplate = false;
            this.tsbScenariMode.IsShowItemHint = false;
            this.tsbScenariMode.isShowMouseEnter = true;
            this.tsbScenariMode.isShowSelectMode = false;
            this.tsbScenariMode.isUnAssignedNode = false;
            this.tsbScenariMode.isUnVisibleShortCut = false;
            this.tsbScenariMode.LeftTextAlign = 12;
            this.tsbScenariMode.MargeeRegion = false;
            this.tsbScenariMode.Name = "tsbScenariMode";
            this.tsbScenariMode.ProjectName = "";
            this.tsbScenariMode.Size = new System.Drawing.Size(326, 32);
            this.tsbScenariMode.Text = "Scenario mode";
            this.tsbScenariMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbScenariMode.Click += new System.EventHandler(this.tsbScenariMode_Click);
            // 
            // tsmScene
            // 
            this.tsmScene.AutoSize = false;
            this.tsmScene.BackColor = System.Drawing.Color.White;
            this.tsmScene.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmScene.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmScene.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tsmScene.isAddFunctionToTemplate = false;
            this.tsmScene.isClearMenuItem = false;
            this.tsmScene.isEditTemplate = false;
            this.tsmScene.isProjectNode = false;
            this.tsmScene.isRemoveTemplate = false;
            this.tsmScene.IsShowItemHint = false;
            this.tsmScene.isShowMouseEnter = true;
            this.tsmScene.isShowSelectMode = false;
            this.tsmScene.isUnAssignedNode = false;
            this.tsmScene.isUnVisibleShortCut = false;
            this.tsmScene.LeftTextAlign = 12;
            this.tsmScene.MargeeRegion = false;
            this.tsmScene.Name = "tsmScene";
            this.tsmScene.ProjectName = "";
            this.tsmScene.Size = new System.Drawing.Size(326, 32);
            this.tsmScene.Text = "User scene";
            this.tsmScene.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmScene.Click += new System.EventHandler(this.myToolBar_SceneEvent);
            // 
            // tsmAutomation
            // 
            this.tsmAutomation.AutoSize = false;
            this.tsmAutomation.BackColor = System.Drawing.Color.White;
            this.tsmAutomation.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmAutomation.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmAutomation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tsmAutomation.isAddFunctionToTemplate = false;
            this.tsmAutomation.isClearMenuItem = false;
            this.tsmAutomation.isEditTemplate = false;
            this.tsmAutomation.isProjectNode = false;
            this.tsmAutomation.isRemoveTemplate = false;
            this.tsmAutomation.IsShowItemHint = false;
            this.tsmAutomation.isShowMouseEnter = true;
            this.tsmAutomation.isShowSelectMode = false;
            this.tsmAutomation.isUnAssignedNode = false;
            this.tsmAutomation.isUnVisibleShortCut = false;
            this.tsmAutomation.LeftTextAlign = 12;
            this.tsmAutomation.MargeeRegion = false;
            this.tsmAutomation.Name = "tsmAutomation";
            this.tsmAutomation.ProjectName = "";
            this.tsmAutomation.Size = new System.Drawing.Size(326, 32);
            this.tsmAutomation.Text = "Automation";
            this.tsmAutomation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmAutomation.Click += new System.EventHandler(this.myToolBar_AutoEvent);
            // 
            // tsmSecurity
            // 
            this.tsmSecurity.AutoSize = false;
            this.tsmSecurity.BackColor = System.Drawing.Color.White;
            this.tsmSecurity.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmSecurity.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmSecurity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tsmSecurity.isAddFunctionToTemplate = false;
            this.tsmSecurity.isClearMenuItem = false;
            this.tsmSecurity.isEditTemplate = false;
            this.tsmSecurity.isProjectNode = false;
            this.tsmSecurity.isRemoveTemplate = false;
            this.tsmSecurity.IsShowItemHint = false;
            this.tsmSecurity.isShowMouseEnter = true;
            this.tsmSecurity.isShowSelectMode = false;
            this.tsmSecurity.isUnAssignedNode = false;
            this.tsmSecurity.isUnVisibleShortCut = false;
            this.tsmSecurity.LeftTextAlign = 12;
            this.tsmSecurity.MargeeRegion = false;
            this.tsmSecurity.Name = "tsmSecurity";
            this.tsmSecurity.ProjectName = "";
            this.tsmSecurity.Size = new System.Drawing.Size(326, 32);
            this.tsmSecurity.Text = "Security";
            this.tsmSecurity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmSecurity.Click += new System.EventHandler(this.myToolBar_SecurityEvent);
            // 
            // tsp8
            // 
            this.tsp8.BackColor = System.Drawing.Color.White;
            this.tsp8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.tsp8.Name = "tsp8";
            this.tsp8.Size = new System.Drawing.Size(322, 6);
            // 
            // tsmHKUpgrade
            // 
            this.tsmHKUpgrade.AutoSize = false;
            this.tsmHKUpgrade.BackColor = System.Drawing.Color.White;
            this.tsmHKUpgrade.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmHKUpgrade.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmHKUpgrade.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tsmHKUpgrade.isAddFunctionToTemplate = false;
            this.tsmHKUpgrade.isClearMenuItem = false;
            this.tsmHKUpgrade.isEditTemplate = false;
            this.tsmHKUpgrade.isProjectNode = false;
            this.tsmHKUpgrade.isRemoveTemplate = false;
            this.tsmHKUpgrade.IsShowItemHint = false;
            this.tsmHKUpgrade.isShowMouseEnter = true;
            this.tsmHKUpgrade.isShowSelectMode = false;
            this.tsmHKUpgrade.isUnAssignedNode = false;
            this.tsmHKUpgrade.isUnVisibleShortCut = false;
            this.tsmHKUpgrade.LeftTextAlign = 12;
            this.tsmHKUpgrade.MargeeRegion = false;
            this.tsmHKUpgrade.Name = "tsmHKUpgrade";
            this.tsmHKUpgrade.ProjectName = "";
            this.tsmHKUpgrade.Size = new System.Drawing.Size(326, 32);
            this.tsmHKUpgrade.Text = "OTA batch upgrade(Customized)";
            this.tsmHKUpgrade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmHKUpgrade.Click += new System.EventHandler(this.tsmHKUpgrade_Click);
            // 
            // tsmTarget
            // 
            this.tsmTarget.AutoSize = false;
            this.tsmTarget.BackColor = System.Drawing.Color.White;
            this.tsmTarget.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmTarget.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmTarget.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tsmTarget.isAddFunctionToTemplate = false;
            this.tsmTarget.isClearMenuItem = false;
            this.tsmTarget.isEditTemplate = false;
            this.tsmTarget.isProjectNode = false;
            this.tsmTarget.isRemoveTemplate = false;
            this.tsmTarget.IsShowItemHint = false;
            this.tsmTarget.isShowMouseEnter = true;
            this.tsmTarget.isShowSelectMode = false;
            this.tsmTarget.isUnAssignedNode = false;
            this.tsmTarget.isUnVisibleShortCut = false;
            this.tsmTarget.LeftTextAlign = 12;
            this.tsmTarget.MargeeRegion = false;
            this.tsmTarget.Name = "tsmTarget";
            this.tsmTarget.ProjectName = "";
            this.tsmTarget.Size = new System.Drawing.Size(326, 32);
            this.tsmTarget.Text = "Global scenario edit(Customized)";
            this.tsmTarget.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmTarget.Click += new System.EventHandler(this.tsmTarget_Click);
            // 
            // tsmRAW
            // 
            this.tsmRAW.AutoSize = false;
            this.tsmRAW.BackColor = System.Drawing.Color.White;
            this.tsmRAW.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmRAW.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmRAW.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tsmRAW.isAddFunctionToTemplate = false;
            this.tsmRAW.isClearMenuItem = false;
            this.tsmRAW.isEditTemplate = false;
            this.tsmRAW.isProjectNode = false;
            this.tsmRAW.isRemoveTemplate = false;
            this.tsmRAW.IsShowItemHint = false;
            this.tsmRAW.isShowMouseEnter = true;
            this.tsmRAW.isShowSelectMode = false;
            this.tsmRAW.isUnAssignedNode = false;
            this.tsmRAW.isUnVisibleShortCut = false;
            this.tsmRAW.LeftTextAlign = 12;
            this.tsmRAW.MargeeRegion = false;
            this.tsmRAW.Name = "tsmRAW";
            this.tsmRAW.ProjectName = "";
            this.tsmRAW.Size = new System.Drawing.Size(326, 32);
            this.tsmRAW.Text = "RAW batch upload(Customized)";
            this.tsmRAW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmRAW.Click += new System.EventHandler(this.tsmRAW_Click);
            // 
            // tsmMacCheck
            // 
            this.tsmMacCheck.AutoSize = false;
            this.tsmMacCheck.BackColor = System.Drawing.Color.White;
            this.tsmMacCheck.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmMacCheck.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmMacCheck.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tsmMacCheck.isAddFunctionToTemplate = false;
            this.tsmMacCheck.isClearMenuItem = false;
            this.tsmMacCheck.isEditTemplate = false;
            this.tsmMacCheck.isProjectNode = false;
            this.tsmMacCheck.isRemoveTemplate = false;
            this.tsmMacCheck.IsShowItemHint = false;
            this.tsmMacCheck.isShowMouseEnter = true;
            this.tsmMacCheck.isShowSelectMode = false;
            this.tsmMacCheck.isUnAssignedNode = false;
            this.tsmMacCheck.isUnVisibleShortCut = false;
            this.tsmMacCheck.LeftTextAlign = 12;
            this.tsmMacCheck.MargeeRegion = false;
            this.tsmMacCheck.Name = "tsmMacCheck";
            this.tsmMacCheck.ProjectName = "";
            this.tsmMacCheck.Size = new System.Drawing.Size(326, 32);
            this.tsmMacCheck.Text = "Check adress repeat by MAC";
            this.tsmMacCheck.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmMacCheck.Visible = false;
            this.tsmMacCheck.Click += new System.EventHandler(this.tsmMacCheck_Click);
            // 
            // tsmMAC
            // 
            this.tsmMAC.AutoSize = false;
            this.tsmMAC.BackColor = System.Drawing.Color.White;
            this.tsmMAC.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmMAC.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmMAC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tsmMAC.isAddFunctionToTemplate = false;
            this.tsmMAC.isClearMenuItem = false;
            this.tsmMAC.isEditTemplate = false;
            this.tsmMAC.isProjectNode = false;
            this.tsmMAC.isRemoveTemplate = false;
            this.tsmMAC.IsShowItemHint = false;
            this.tsmMAC.isShowMouseEnter = true;
            this.tsmMAC.isShowSelectMode = false;
            this.tsmMAC.isUnAssignedNode = false;
            this.tsmMAC.isUnVisibleShortCut = false;
            this.tsmMAC.LeftTextAlign = 12;
            this.tsmMAC.MargeeRegion = false;
            this.tsmMAC.Name = "tsmMAC";
            this.tsmMAC.ProjectName = "";
            this.tsmMAC.Size = new System.Drawing.Size(326, 32);
            this.tsmMAC.Text = "MAC manage";
            this.tsmMAC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmMAC.Visible = false;
            this.tsmMAC.Click += new System.EventHandler(this.tsmMAC_Click);
            // 
            // tsmUpgrade
            // 
            this.tsmUpgrade.AutoSize = false;
            this.tsmUpgrade.BackColor = System.Drawing.Color.White;
            this.tsmUpgrade.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmUpgrade.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmUpgrade.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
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
            this.tsmUpgrade.ProjectName = "";
            this.tsmUpgrade.Size = new System.Drawing.Size(326, 32);
            this.tsmUpgrade.Text = "Upgrading";
            this.tsmUpgrade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmUpgrade.Click += new System.EventHandler(this.tsmUpgrade_Click);
            // 
            // tsmImage
            // 
            this.tsmImage.AutoSize = false;
            this.tsmImage.BackColor = System.Drawing.Color.White;
            this.tsmImage.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmImage.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmImage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tsmImage.isAddFunctionToTemplate = false;
            this.tsmImage.isClearMenuItem = false;
            this.tsmImage.isEditTemplate = false;
            this.tsmImage.isProjectNode = false;
            this.tsmImage.isRemoveTemplate = false;
            this.tsmImage.IsShowItemHint = false;
            this.tsmImage.isShowMouseEnter = true;
            this.tsmImage.isShowSelectMode = false;
            this.tsmImage.isUnAssignedNode = false;
            this.tsmImage.isUnVisibleShortCut = false;
            this.tsmImage.LeftTextAlign = 12;
            this.tsmImage.MargeeRegion = false;
            this.tsmImage.Name = "tsmImage";
            this.tsmImage.ProjectName = "";
            this.tsmImage.Size = new System.Drawing.Size(326, 32);
            this.tsmImage.Text = "Panel image";
            this.tsmImage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmImage.Click += new System.EventHandler(this.tsmImage_Click);
            // 
            // tsmIR
            // 
            this.tsmIR.AutoSize = false;
            this.tsmIR.BackColor = System.Drawing.Color.White;
            this.tsmIR.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmIR.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmIR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tsmIR.isAddFunctionToTemplate = false;
            this.tsmIR.isClearMenuItem = false;
            this.tsmIR.isEditTemplate = false;
            this.tsmIR.isProjectNode = false;
            this.tsmIR.isRemoveTemplate = false;
            this.tsmIR.IsShowItemHint = false;
            this.tsmIR.isShowMouseEnter = true;
            this.tsmIR.isShowSelectMode = false;
            this.tsmIR.isUnAssignedNode = false;
            this.tsmIR.isUnVisibleShortCut = false;
            this.tsmIR.LeftTextAlign = 12;
            this.tsmIR.MargeeRegion = false;
            this.tsmIR.Name = "tsmIR";
            this.tsmIR.ProjectName = "";
            this.tsmIR.Size = new System.Drawing.Size(326, 32);
            this.tsmIR.Text = "IR Learner";
            this.tsmIR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmIR.Click += new System.EventHandler(this.tsmIR_Click);
            // 
            // tsmLoad
            // 
            this.tsmLoad.AutoSize = false;
            this.tsmLoad.BackColor = System.Drawing.Color.White;
            this.tsmLoad.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmLoad.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmLoad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tsmLoad.isAddFunctionToTemplate = false;
            this.tsmLoad.isClearMenuItem = false;
            this.tsmLoad.isEditTemplate = false;
            this.tsmLoad.isProjectNode = false;
            this.tsmLoad.isRemoveTemplate = false;
            this.tsmLoad.IsShowItemHint = false;
            this.tsmLoad.isShowMouseEnter = true;
            this.tsmLoad.isShowSelectMode = false;
            this.tsmLoad.isUnAssignedNode = false;
            this.tsmLoad.isUnVisibleShortCut = false;
            this.tsmLoad.LeftTextAlign = 12;
            this.tsmLoad.MargeeRegion = false;
            this.tsmLoad.Name = "tsmLoad";
            this.tsmLoad.ProjectName = "";
            this.tsmLoad.Size = new System.Drawing.Size(326, 32);
            this.tsmLoad.Text = "Load test";
            this.tsmLoad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmLoad.Click += new System.EventHandler(this.tsmLoad_Click);
            // 
            // tsmDiagnosis
            // 
            this.tsmDiagnosis.AutoSize = false;
            this.tsmDiagnosis.BackColor = System.Drawing.Color.White;
            this.tsmDiagnosis.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmDiagnosis.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmDiagnosis.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tsmDiagnosis.isAddFunctionToTemplate = false;
            this.tsmDiagnosis.isClearMenuItem = false;
            this.tsmDiagnosis.isEditTemplate = false;
            this.tsmDiagnosis.isProjectNode = false;
            this.tsmDiagnosis.isRemoveTemplate = false;
            this.tsmDiagnosis.IsShowItemHint = false;
            this.tsmDiagnosis.isShowMouseEnter = true;
            this.tsmDiagnosis.isShowSelectMode = false;
            this.tsmDiagnosis.isUnAssignedNode = false;
            this.tsmDiagnosis.isUnVisibleShortCut = false;
            this.tsmDiagnosis.LeftTextAlign = 12;
            this.tsmDiagnosis.MargeeRegion = false;
            this.tsmDiagnosis.Name = "tsmDiagnosis";
            this.tsmDiagnosis.ProjectName = "";
            this.tsmDiagnosis.Size = new System.Drawing.Size(326, 32);
            this.tsmDiagnosis.Text = "Diagnosis";
            this.tsmDiagnosis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmDiagnosis.Click += new System.EventHandler(this.tsmDiagnosis_Click_1);
            // 
            // tsmCMD
            // 
            this.tsmCMD.AutoSize = false;
            this.tsmCMD.BackColor = System.Drawing.Color.White;
            this.tsmCMD.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmCMD.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmCMD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tsmCMD.isAddFunctionToTemplate = false;
            this.tsmCMD.isClearMenuItem = false;
            this.tsmCMD.isEditTemplate = false;
            this.tsmCMD.isProjectNode = false;
            this.tsmCMD.isRemoveTemplate = false;
            this.tsmCMD.IsShowItemHint = false;
            this.tsmCMD.isShowMouseEnter = true;
            this.tsmCMD.isShowSelectMode = false;
            this.tsmCMD.isUnAssignedNode = false;
            this.tsmCMD.isUnVisibleShortCut = false;
            this.tsmCMD.LeftTextAlign = 12;
            this.tsmCMD.MargeeRegion = false;
            this.tsmCMD.Name = "tsmCMD";
            this.tsmCMD.ProjectName = "";
            this.tsmCMD.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.tsmCMD.Size = new System.Drawing.Size(326, 32);
            this.tsmCMD.Text = "Command Tool";
            this.tsmCMD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmCMD.Click += new System.EventHandler(this.tsmCMD_Click);
            // 
            // tsmInitia
            // 
            this.tsmInitia.AutoSize = false;
            this.tsmInitia.BackColor = System.Drawing.Color.White;
            this.tsmInitia.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmInitia.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmInitia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tsmInitia.isAddFunctionToTemplate = false;
            this.tsmInitia.isClearMenuItem = false;
            this.tsmInitia.isEditTemplate = false;
            this.tsmInitia.isProjectNode = false;
            this.tsmInitia.isRemoveTemplate = false;
            this.tsmInitia.IsShowItemHint = false;
            this.tsmInitia.isShowMouseEnter = true;
            this.tsmInitia.isShowSelectMode = false;
            this.tsmInitia.isUnAssignedNode = false;
            this.tsmInitia.isUnVisibleShortCut = false;
            this.tsmInitia.LeftTextAlign = 12;
            this.tsmInitia.MargeeRegion = false;
            this.tsmInitia.Name = "tsmInitia";
            this.tsmInitia.ProjectName = "";
            this.tsmInitia.Size = new System.Drawing.Size(326, 32);
            this.tsmInitia.Text = "Resetting";
            this.tsmInitia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmInitia.Click += new System.EventHandler(this.tsmInitia_Click);
            // 
            // tsmACDriverTemplate
            // 
            this.tsmACDriverTemplate.AutoSize = false;
            this.tsmACDriverTemplate.BackColor = System.Drawing.Color.White;
            this.tsmACDriverTemplate.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmACDriverTemplate.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmACDriverTemplate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tsmACDriverTemplate.isAddFunctionToTemplate = false;
            this.tsmACDriverTemplate.isClearMenuItem = false;
            this.tsmACDriverTemplate.isEditTemplate = false;
            this.tsmACDriverTemplate.isProjectNode = false;
            this.tsmACDriverTemplate.isRemoveTemplate = false;
            this.tsmACDriverTemplate.IsShowItemHint = false;
            this.tsmACDriverTemplate.isShowMouseEnter = true;
            this.tsmACDriverTemplate.isShowSelectMode = false;
            this.tsmACDriverTemplate.isUnAssignedNode = false;
            this.tsmACDriverTemplate.isUnVisibleShortCut = false;
            this.tsmACDriverTemplate.LeftTextAlign = 12;
            this.tsmACDriverTemplate.MargeeRegion = false;
            this.tsmACDriverTemplate.Name = "tsmACDriverTemplate";
            this.tsmACDriverTemplate.ProjectName = "";
            this.tsmACDriverTemplate.Size = new System.Drawing.Size(326, 32);
            this.tsmACDriverTemplate.Text = "AC drive template";
            this.tsmACDriverTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmACDriverTemplate.Click += new System.EventHandler(this.tsmACDriverTemplate_Click);
            // 
            // tsp7
            // 
            this.tsp7.BackColor = System.Drawing.Color.White;
            this.tsp7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.tsp7.Name = "tsp7";
            this.tsp7.Size = new System.Drawing.Size(322, 6);
            // 
            // tsmGVP
            // 
            this.tsmGVP.AutoSize = false;
            this.tsmGVP.BackColor = System.Drawing.Color.White;
            this.tsmGVP.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmGVP.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmGVP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tsmGVP.isAddFunctionToTemplate = false;
            this.tsmGVP.isClearMenuItem = false;
            this.tsmGVP.isEditTemplate = false;
            this.tsmGVP.isProjectNode = false;
            this.tsmGVP.isRemoveTemplate = false;
            this.tsmGVP.IsShowItemHint = false;
            this.tsmGVP.isShowMouseEnter = true;
            this.tsmGVP.isShowSelectMode = false;
            this.tsmGVP.isUnAssignedNode = false;
            this.tsmGVP.isUnVisibleShortCut = false;
            this.tsmGVP.LeftTextAlign = 12;
            this.tsmGVP.MargeeRegion = false;
            this.tsmGVP.Name = "tsmGVP";
            this.tsmGVP.ProjectName = "";
            this.tsmGVP.Size = new System.Drawing.Size(326, 32);
            this.tsmGVP.Text = "GVP data edit";
            this.tsmGVP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmGVP.Click += new System.EventHandler(this.tsmGVP_Click);
            // 
            // tsmHotelSmartSpeaker
            // 
            this.tsmHotelSmartSpeaker.AutoSize = false;
            this.tsmHotelSmartSpeaker.BackColor = System.Drawing.Color.White;
            this.tsmHotelSmartSpeaker.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmHotelSmartSpeaker.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmHotelSmartSpeaker.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tsmHotelSmartSpeaker.isAddFunctionToTemplate = false;
            this.tsmHotelSmartSpeaker.isClearMenuItem = false;
            this.tsmHotelSmartSpeaker.isEditTemplate = false;
            this.tsmHotelSmartSpeaker.isProjectNode = false;
            this.tsmHotelSmartSpeaker.isRemoveTemplate = false;
            this.tsmHotelSmartSpeaker.IsShowItemHint = false;
            this.tsmHotelSmartSpeaker.isShowMouseEnter = true;
            this.tsmHotelSmartSpeaker.isShowSelectMode = false;
            this.tsmHotelSmartSpeaker.isUnAssignedNode = false;
            this.tsmHotelSmartSpeaker.isUnVisibleShortCut = false;
            this.tsmHotelSmartSpeaker.LeftTextAlign = 12;
            this.tsmHotelSmartSpeaker.MargeeRegion = false;
            this.tsmHotelSmartSpeaker.Name = "tsmHotelSmartSpeaker";
            this.tsmHotelSmartSpeaker.ProjectName = "";
            this.tsmHotelSmartSpeaker.Size = new System.Drawing.Size(326, 32);
            this.tsmHotelSmartSpeaker.Text = "HotelSmartSpeaker";
            this.tsmHotelSmartSpeaker.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmHotelSmartSpeaker.Click += new System.EventHandler(this.tsmHotelSmartSpeaker_Click);
            // 
            // tsmHelp
            // 
            this.tsmHelp.AutoSize = false;
            this.tsmHelp.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmVedio,
            this.tsnLanguage,
            this.tsp9,
            this.tsmUpdates,
            this.tsmWebsite});
            this.tsmHelp.ForeColor = System.Drawing.Color.White;
            this.tsmHelp.isAddFunctionToTemplate = false;
            this.tsmHelp.isClearMenuItem = false;
            this.tsmHelp.isEditTemplate = false;
            this.tsmHelp.isProjectNode = false;
            this.tsmHelp.isRemoveTemplate = false;
            this.tsmHelp.IsShowItemHint = false;
            this.tsmHelp.isShowMouseEnter = false;
            this.tsmHelp.isShowSelectMode = true;
            this.tsmHelp.isUnAssignedNode = false;
            this.tsmHelp.isUnVisibleShortCut = false;
            this.tsmHelp.LeftTextAlign = 0;
            this.tsmHelp.MargeeRegion = true;
            this.tsmHelp.Name = "tsmHelp";
            this.tsmHelp.Padding = new System.Windows.Forms.Padding(0);
            this.tsmHelp.ProjectName = "";
            this.tsmHelp.Size = new System.Drawing.Size(44, 20);
            this.tsmHelp.Tag = "44:20:0:0:0";
            this.tsmHelp.Text = "Help";
            this.tsmHelp.DropDownOpening += new System.EventHandler(this.tsmHelp_DropDownOpening);
            // 
            // tsmVedio
            // 
            this.tsmVedio.AutoSize = false;
            this.tsmVedio.BackColor = System.Drawing.Color.White;
            this.tsmVedio.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmVedio.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmVedio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tsmVedio.isAddFunctionToTemplate = false;
            this.tsmVedio.isClearMenuItem = false;
            this.tsmVedio.isEditTemplate = false;
            this.tsmVedio.isProjectNode = false;
            this.tsmVedio.isRemoveTemplate = false;
            this.tsmVedio.IsShowItemHint = false;
            this.tsmVedio.isShowMouseEnter = true;
            this.tsmVedio.isShowSelectMode = false;
            this.tsmVedio.isUnAssignedNode = false;
            this.tsmVedio.isUnVisibleShortCut = false;
            this.tsmVedio.LeftTextAlign = 12;
            this.tsmVedio.MargeeRegion = false;
            this.tsmVedio.Name = "tsmVedio";
            this.tsmVedio.ProjectName = "";
            this.tsmVedio.Size = new System.Drawing.Size(222, 32);
            this.tsmVedio.Text = "Video teaching";
            this.tsmVedio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmVedio.Visible = false;
            this.tsmVedio.Click += new System.EventHandler(this.tsmVedio_Click);
            // 
            // tsnLanguage
            // 
            this.tsnLanguage.AutoSize = false;
            this.tsnLanguage.BackColor = System.Drawing.Color.White;
            this.tsnLanguage.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsnLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmLanguage1,
            this.tsmLanguage0});
            this.tsnLanguage.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsnLanguage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tsnLanguage.isAddFunctionToTemplate = false;
            this.tsnLanguage.isClearMenuItem = false;
            this.tsnLanguage.isEditTemplate = false;
            this.tsnLanguage.isProjectNode = false;
            this.tsnLanguage.isRemoveTemplate = false;
            this.tsnLanguage.IsShowItemHint = true;
            this.tsnLanguage.isShowMouseEnter = true;
            this.tsnLanguage.isShowSelectMode = false;
            this.tsnLanguage.isUnAssignedNode = false;
            this.tsnLanguage.isUnVisibleShortCut = false;
            this.tsnLanguage.LeftTextAlign = 12;
            this.tsnLanguage.MargeeRegion = false;
            this.tsnLanguage.Name = "tsnLanguage";
            this.tsnLanguage.ProjectName = "";
            this.tsnLanguage.Size = new System.Drawing.Size(222, 32);
            this.tsnLanguage.Text = "Language ";
            this.tsnLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsmLanguage1
            // 
            this.tsmLanguage1.AutoSize = false;
            this.tsmLanguage1.BackColor = System.Drawing.Color.White;
            this.tsmLanguage1.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmLanguage1.isAddFunctionToTemplate = false;
            this.tsmLanguage1.isClearMenuItem = false;
            this.tsmLanguage1.isEditTemplate = false;
            this.tsmLanguage1.isProjectNode = false;
            this.tsmLanguage1.isRemoveTemplate = false;
            this.tsmLanguage1.IsShowItemHint = false;
            this.tsmLanguage1.isShowMouseEnter = true;
            this.tsmLanguage1.isShowSelectMode = false;
            this.tsmLanguage1.isUnAssignedNode = false;
            this.tsmLanguage1.isUnVisibleShortCut = false;
            this.tsmLanguage1.LeftTextAlign = 12;
            this.tsmLanguage1.MargeeRegion = false;
            this.tsmLanguage1.Name = "tsmLanguage1";
            this.tsmLanguage1.ProjectName = "";
            this.tsmLanguage1.Size = new System.Drawing.Size(142, 32);
            this.tsmLanguage1.Text = "Chinese";
            this.tsmLanguage1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmLanguage1.Click += new System.EventHandler(this.tsmLanguage1_Click);
            // 
            // tsmLanguage0
            // 
            this.tsmLanguage0.AutoSize = false;
            this.tsmLanguage0.BackColor = System.Drawing.Color.White;
            this.tsmLanguage0.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmLanguage0.isAddFunctionToTemplate = false;
            this.tsmLanguage0.isClearMenuItem = false;
            this.tsmLanguage0.isEditTemplate = false;
            this.tsmLanguage0.isProjectNode = false;
            this.tsmLanguage0.isRemoveTemplate = false;
            this.tsmLanguage0.IsShowItemHint = false;
            this.tsmLanguage0.isShowMouseEnter = true;
            this.tsmLanguage0.isShowSelectMode = false;
            this.tsmLanguage0.isUnAssignedNode = false;
            this.tsmLanguage0.isUnVisibleShortCut = false;
            this.tsmLanguage0.LeftTextAlign = 12;
            this.tsmLanguage0.MargeeRegion = false;
            this.tsmLanguage0.Name = "tsmLanguage0";
            this.tsmLanguage0.ProjectName = "";
            this.tsmLanguage0.Size = new System.Drawing.Size(142, 32);
            this.tsmLanguage0.Text = "English";
            this.tsmLanguage0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmLanguage0.Click += new System.EventHandler(this.tsmLanguage0_Click);
            // 
            // tsp9
            // 
            this.tsp9.BackColor = System.Drawing.Color.White;
            this.tsp9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.tsp9.Name = "tsp9";
            this.tsp9.Size = new System.Drawing.Size(218, 6);
            // 
            // tsmUpdates
            // 
            this.tsmUpdates.AutoSize = false;
            this.tsmUpdates.BackColor = System.Drawing.Color.White;
            this.tsmUpdates.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmUpdates.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmUpdates.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tsmUpdates.isAddFunctionToTemplate = false;
            this.tsmUpdates.isClearMenuItem = false;
            this.tsmUpdates.isEditTemplate = false;
            this.tsmUpdates.isProjectNode = false;
            this.tsmUpdates.isRemoveTemplate = false;
            this.tsmUpdates.IsShowItemHint = false;
            this.tsmUpdates.isShowMouseEnter = true;
            this.tsmUpdates.isShowSelectMode = false;
            this.tsmUpdates.isUnAssignedNode = false;
            this.tsmUpdates.isUnVisibleShortCut = false;
            this.tsmUpdates.LeftTextAlign = 12;
            this.tsmUpdates.MargeeRegion = false;
            this.tsmUpdates.Name = "tsmUpdates";
            this.tsmUpdates.ProjectName = "";
            this.tsmUpdates.Size = new System.Drawing.Size(222, 32);
            this.tsmUpdates.Text = "Check For Updates";
            this.tsmUpdates.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmUpdates.Click += new System.EventHandler(this.tsmUpdates_Click);
            // 
            // tsmWebsite
            // 
            this.tsmWebsite.AutoSize = false;
            this.tsmWebsite.BackColor = System.Drawing.Color.White;
            this.tsmWebsite.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmWebsite.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmWebsite.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tsmWebsite.isAddFunctionToTemplate = false;
            this.tsmWebsite.isClearMenuItem = false;
            this.tsmWebsite.isEditTemplate = false;
            this.tsmWebsite.isProjectNode = false;
            this.tsmWebsite.isRemoveTemplate = false;
            this.tsmWebsite.IsShowItemHint = false;
            this.tsmWebsite.isShowMouseEnter = true;
            this.tsmWebsite.isShowSelectMode = false;
            this.tsmWebsite.isUnAssignedNode = false;
            this.tsmWebsite.isUnVisibleShortCut = false;
            this.tsmWebsite.LeftTextAlign = 12;
            this.tsmWebsite.MargeeRegion = false;
            this.tsmWebsite.Name = "tsmWebsite";
            this.tsmWebsite.ProjectName = "";
            this.tsmWebsite.Size = new System.Drawing.Size(222, 32);
            this.tsmWebsite.Text = "About";
            this.tsmWebsite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmWebsite.Click += new System.EventHandler(this.tsmWebsite_Click);
            // 
            // pnlLable
            // 
            this.pnlLable.AllowDrop = true;
            this.pnlLable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.pnlLable.Controls.Add(this.pnlAdd);
            this.pnlLable.Controls.Add(this.pnlProjectList);
            this.pnlLable.Controls.Add(this.pnlRight);
            this.pnlLable.Controls.Add(this.pnlLeft);
            this.pnlLable.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLable.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.pnlLable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.pnlLable.Location = new System.Drawing.Point(0, 36);
            this.pnlLable.Margin = new System.Windows.Forms.Padding(2);
            this.pnlLable.Name = "pnlLable";
            this.pnlLable.Size = new System.Drawing.Size(1200, 36);
            this.pnlLable.TabIndex = 10;
            this.pnlLable.Tag = "0:36:0:0:0";
            // 
            // pnlAdd
            // 
            this.pnlAdd.AllowDrop = true;
            this.pnlAdd.BackColor = System.Drawing.Color.Transparent;
            this.pnlAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlAdd.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlAdd.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.pnlAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.pnlAdd.Location = new System.Drawing.Point(21, 0);
            this.pnlAdd.Margin = new System.Windows.Forms.Padding(2);
            this.pnlAdd.Name = "pnlAdd";
            this.pnlAdd.Size = new System.Drawing.Size(28, 36);
            this.pnlAdd.TabIndex = 13;
            this.pnlAdd.Tag = "28:0:0:0:0";
            this.pnlAdd.Click += new System.EventHandler(this.pnlAdd_Click);
            this.pnlAdd.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlAdd_Paint);
            // 
            // pnlProjectList
            // 
            this.pnlProjectList.AllowDrop = true;
            this.pnlProjectList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.pnlProjectList.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlProjectList.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.pnlProjectList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.pnlProjectList.Location = new System.Drawing.Point(20, 0);
            this.pnlProjectList.Margin = new System.Windows.Forms.Padding(2);
            this.pnlProjectList.Name = "pnlProjectList";
            this.pnlProjectList.Size = new System.Drawing.Size(1, 36);
            this.pnlProjectList.TabIndex = 15;
            this.pnlProjectList.Tag = "0:0:0:0:0";
            this.pnlProjectList.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.pnlProjectList_ControlAdded);
            this.pnlProjectList.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.pnlLable_ControlRemoved);
            this.pnlProjectList.Resize += new System.EventHandler(this.pnlLable_Resize);
            // 
            // pnlRight
            // 
            this.pnlRight.AllowDrop = true;
            this.pnlRight.BackColor = System.Drawing.Color.Transparent;
            this.pnlRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlRight.BackgroundImage")));
            this.pnlRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.pnlRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.pnlRight.Location = new System.Drawing.Point(1180, 0);
            this.pnlRight.Margin = new System.Windows.Forms.Padding(2);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(20, 36);
            this.pnlRight.TabIndex = 14;
            this.pnlRight.Tag = "20:0:0:0:0";
            this.pnlRight.Visible = false;
            this.pnlRight.Click += new System.EventHandler(this.pnlRight_Click);
            // 
            // pnlLeft
            // 
            this.pnlLeft.AllowDrop = true;
            this.pnlLeft.BackColor = System.Drawing.Color.Transparent;
            this.pnlLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlLeft.BackgroundImage")));
            this.pnlLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.pnlLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Margin = new System.Windows.Forms.Padding(2);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(20, 36);
            this.pnlLeft.TabIndex = 12;
            this.pnlLeft.Tag = "20:0:0:0:0";
            this.pnlLeft.Visible = false;
            this.pnlLeft.Click += new System.EventHandler(this.pnlLeft_Click);
            // 
            // pnlMainControl
            // 
            this.pnlMainControl.AllowDrop = true;
            this.pnlMainControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(250)))), ((int)(((byte)(252)))));
            this.pnlMainControl.Controls.Add(this.CloseImage);
            this.pnlMainControl.Controls.Add(this.picAdd);
            this.pnlMainControl.Controls.Add(this.picSign);
            this.pnlMainControl.Controls.Add(this.picSantan);
            this.pnlMainControl.Controls.Add(this.picWhiteAdd);
            this.pnlMainControl.Controls.Add(this.picHintOpen);
            this.pnlMainControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMainControl.Location = new System.Drawing.Point(0, 72);
            this.pnlMainControl.Name = "pnlMainControl";
            this.pnlMainControl.Size = new System.Drawing.Size(1200, 526);
            this.pnlMainControl.TabIndex = 11;
            this.pnlMainControl.Tag = "0:0:0:0:0";
            this.pnlMainControl.SizeChanged += new System.EventHandler(this.pnlMainControl_SizeChanged);
            this.pnlMainControl.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.pnlMainControl_ControlAdded);
            this.pnlMainControl.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMainControl_Paint);
            this.pnlMainControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlMainControl_MouseDown);
            // 
            // CloseImage
            // 
            this.CloseImage.Image = ((System.Drawing.Image)(resources.GetObject("CloseImage.Image")));
            this.CloseImage.Location = new System.Drawing.Point(203, 102);
            this.CloseImage.Name = "CloseImage";
            this.CloseImage.Size = new System.Drawing.Size(100, 50);
            this.CloseImage.TabIndex = 24;
            this.CloseImage.TabStop = false;
            this.CloseImage.Visible = false;
            // 
            // picAdd
            // 
            this.picAdd.Image = ((System.Drawing.Image)(resources.GetObject("picAdd.Image")));
            this.picAdd.Location = new System.Drawing.Point(323, 80);
            this.picAdd.Name = "picAdd";
            this.picAdd.Size = new System.Drawing.Size(100, 50);
            this.picAdd.TabIndex = 23;
            this.picAdd.TabStop = false;
            this.picAdd.Visible = false;
            // 
            // picSign
            // 
            this.picSign.Image = ((System.Drawing.Image)(resources.GetObject("picSign.Image")));
            this.picSign.Location = new System.Drawing.Point(282, 172);
            this.picSign.Name = "picSign";
            this.picSign.Size = new System.Drawing.Size(100, 50);
            this.picSign.TabIndex = 22;
            this.picSign.TabStop = false;
            this.picSign.Visible = false;
            // 
            // picSantan
            // 
            this.picSantan.Image = ((System.Drawing.Image)(resources.GetObject("picSantan.Image")));
            this.picSantan.Location = new System.Drawing.Point(463, 102);
            this.picSantan.Name = "picSantan";
            this.picSantan.Size = new System.Drawing.Size(100, 50);
            this.picSantan.TabIndex = 21;
            this.picSantan.TabStop = false;
            this.picSantan.Visible = false;
            // 
            // picWhiteAdd
            // 
            this.picWhiteAdd.Image = ((System.Drawing.Image)(resources.GetObject("picWhiteAdd.Image")));
            this.picWhiteAdd.Location = new System.Drawing.Point(659, 183);
            this.picWhiteAdd.Name = "picWhiteAdd";
            this.picWhiteAdd.Size = new System.Drawing.Size(100, 50);
            this.picWhiteAdd.TabIndex = 20;
            this.picWhiteAdd.TabStop = false;
            this.picWhiteAdd.Visible = false;
            // 
            // picHintOpen
            // 
            this.picHintOpen.Image = ((System.Drawing.Image)(resources.GetObject("picHintOpen.Image")));
            this.picHintOpen.Location = new System.Drawing.Point(490, 225);
            this.picHintOpen.Name = "picHintOpen";
            this.picHintOpen.Size = new System.Drawing.Size(100, 50);
            this.picHintOpen.TabIndex = 19;
            this.picHintOpen.TabStop = false;
            this.picHintOpen.Visible = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "Project files (*.studioproj)|*.studioproj";
            // 
            // SaveFileDialog1
            // 
            this.SaveFileDialog1.Filter = "Project files (*.studioproj)|*.studioproj";
            // 
            // openFileDialog2
            // 
            this.openFileDialog2.FileName = "openFileDialog2";
            this.openFileDialog2.Filter = "Excel files (*.xlsx)|*.xlsx";
            // 
            // SaveFileDialog2
            // 
            this.SaveFileDialog2.Filter = "Excel files (*.xlsx)|*.xlsx";
            // 
            // myToolBar
            // 
            this.myToolBar.AllowDrop = true;
            this.myToolBar.CurrentSelectedProject = null;
            this.myToolBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.myToolBar.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.myToolBar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.myToolBar.isJustShowLogin = false;
            this.myToolBar.Location = new System.Drawing.Point(0, 0);
            this.myToolBar.Name = "myToolBar";
            this.myToolBar.SignInImage = null;
            this.myToolBar.Size = new System.Drawing.Size(1200, 36);
            this.myToolBar.TabIndex = 12;
            this.myToolBar.Tag = "0:36:0:0:0";
            this.myToolBar.SearchEvent += new System.EventHandler(this.tsbSearch_Click);
            this.myToolBar.SearchDragListEvent += new System.EventHandler(this.myToolBar_SearchDragListEvent);
            this.myToolBar.SearchAdvanceEvent += new System.EventHandler(this.myToolBar_SearchAdvanceEvent);
            this.myToolBar.MeshIPEvent += new System.EventHandler(this.tsmOpint_Click);
            this.myToolBar.RoomEvent += new System.EventHandler(this.myToolBar_RoomEvent);
            this.myToolBar.SceneEvent += new System.EventHandler(this.myToolBar_SceneEvent);
            this.myToolBar.AutoEvent += new System.EventHandler(this.myToolBar_AutoEvent);
            this.myToolBar.SecurityEvent += new System.EventHandler(this.myToolBar_SecurityEvent);
            this.myToolBar.GroupControlEvent += new System.EventHandler(this.myToolBar_GroupControlEvent);
            this.myToolBar.AddDeviceEvent += new System.EventHandler(this.tsbExport_Click);
            this.myToolBar.RestoreEvent += new System.EventHandler(this.myToolBar_RestoreEvent);
            this.myToolBar.UploadEvent += new System.EventHandler(this.tsbSys_Click);
            this.myToolBar.UploadCloundEvent += new System.EventHandler(this.tsbUpload_Click);
            this.myToolBar.SignInEvent += new System.EventHandler(this.tsbSignIn_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 60000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // openFileDialog3
            // 
            this.openFileDialog3.FileName = "openFileDialog1";
            this.openFileDialog3.Filter = "Project files (*.txt)|*.txt";
            // 
            // timer3
            // 
            this.timer3.Enabled = true;
            this.timer3.Interval = 1000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            // 
            // FrmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1200, 630);
            this.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.myMenu;
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MinimumSize = new System.Drawing.Size(1200, 630);
            this.Name = "FrmMain";
            this.Text = "Buspro Studio";
            this.UserHeight = 630;
            this.UserWidth = 1200;
            this.Activated += new System.EventHandler(this.FrmMain_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            this.Load += new System.EventHandler(this.FrmStart_Load);
            this.Shown += new System.EventHandler(this.FrmMain_Shown);
            this.LocationChanged += new System.EventHandler(this.FrmMain_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmMain_SizeChanged);
            this.pnlTitle.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.myMenu.ResumeLayout(false);
            this.myMenu.PerformLayout();
            this.pnlLable.ResumeLayout(false);
            this.pnlMainControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CloseImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSantan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWhiteAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHintOpen)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
