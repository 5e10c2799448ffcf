using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using SplashForm;
using myCustonForm;
using CommonUserControl;
using System.Runtime.InteropServices;

namespace Buspro_Studio
{
    public partial class UserPanelControl : CommonUserControl.CustomUserControl
    {
        private System.ComponentModel.IContainer components;

        public System.Windows.Forms.ColorDialog colorDialog1;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private NeoTabControlLibrary.NeoTabWindow tabConfig;
        private NeoTabControlLibrary.NeoTabPage tabBasic;
        private CommonUserControl.UserPaintPanel pnlPanelView1;
        private CommonUserControl.CustomRoundPathPanel P3;
        private CommonUserControl.UserPaintPanel P8;
        private System.Windows.Forms.LinkLabel lbWhiteBalance;
        private CommonUserControl.CustomButton btnSysColor;
        private System.Windows.Forms.LinkLabel lbLocalColor;
        private CommonUserControl.BaseDataGirdViewControl dgvBackChannel;
        private DataGridViewTextBoxColumn clIndex;
        private DataGridViewTextBoxColumn clColor;
        private DataGridViewTextBoxColumn clChannelBackColorObject;
        private System.Windows.Forms.PictureBox pic3;
        private System.Windows.Forms.PictureBox pic4;
        private CommonUserControl.CustomRoundPathPanel pnlShort2;
        private CommonUserControl.CustomRoundPathPanel pnlShort1;
        private System.Windows.Forms.Label lbShortCut;
        private CommonUserControl.ImageCombo cbColorPage;
        private System.Windows.Forms.Label lb2;
        private CommonUserControl.BaseDataGirdViewControl dgvColor;
        private CommonUserControl.UserPaintPanel P7;
        private System.Windows.Forms.LinkLabel lbSyncColor;
        private CommonUserControl.CustomRoundPathPanel P1;
        private CommonUserControl.UserPaintPanel P9;
        private CommonUserControl.UserPaintPanel P6;
        private CommonUserControl.UserPaintPanel P5;
        private CommonUserControl.UserPaintPanel P4;
        private NeoTabControlLibrary.NeoTabPage tabButton;
        private System.Windows.Forms.Panel pnlButton1;
        private CommonUserControl.CustomRoundPathPanel pnlButton;
        private CommonUserControl.CustomButton btnAuto;
        private System.Windows.Forms.LinkLabel lbStatus;
        private System.Windows.Forms.Label lbButton;
        private System.Windows.Forms.PictureBox pic2;
        private System.Windows.Forms.PictureBox pic1;
        private CommonUserControl.CustomRoundPathPanel pnlFontTmp;
        private CommonUserControl.CustomRoundPathPanel pnlTarget;
        private IPAddressControlLib.NumberUpDown num2;
        private IPAddressControlLib.NumberUpDown num1;
        private CommonUserControl.CustomButton btnRead;
        private CommonUserControl.ImageCombo cbType;
        private System.Windows.Forms.Label lbHint;
        private CommonUserControl.CustomButton btnAdd;
        private System.Windows.Forms.Label lbTarget;
        private CommonUserControl.CustomButton picDel;
        private System.Windows.Forms.PictureBox picHint;
        private CommonUserControl.UserPaintPanel pnlPanelView;
        private System.Windows.Forms.LinkLabel lbDIY;
        private System.Windows.Forms.LinkLabel lbCombinationWays;
        private System.Windows.Forms.Panel pnlPage;
        private System.Windows.Forms.Label lbHintRemarkMaxLen;
        private System.Windows.Forms.ToolStrip myTs;
        private CommonUserControl.UserPaintPanel pnlOverview2;
        private NeoTabControlLibrary.NeoTabPage tabBase;
        private CommonUserControl.CustomRoundPathPanel pnlBaseChn;
        private NeoTabControlLibrary.NeoTabPage tabDoorBellLed;
        private System.Windows.Forms.Label lbLedAdditionTarget;
        private CommonUserControl.CustomRoundPathPanel pnlLedTargets;
        private CommonUserControl.CustomButton btnAddLedAdditionTarget;
        private CommonUserControl.CustomButton btnDelLedAdditionTarget;
        private NeoTabControlLibrary.NeoTabPage tabSleepGroup;
        private System.Windows.Forms.CheckBox chbAll;
        private CommonUserControl.CustomRoundPathPanel pnlSleep;
        private System.Windows.Forms.CheckedListBox chbList;
        private DataGridViewTextBoxColumn clColor1;
        private DataGridViewTextBoxColumn clColor2;
        private DataGridViewTextBoxColumn clColor3;
        private CommonUserControl.CustomComboBoxDatagridvieColumn clSensitivity;
        private CommonUserControl.CustomComboBoxDatagridvieColumn clRGB;
        private CommonUserControl.CustomComboBoxDatagridvieColumn clLightType;
        private DataGridViewTextBoxColumn clColorID;
        private System.Windows.Forms.Label lbFontTmp2;
        private System.Windows.Forms.Label lbFontTmp;

        #region 组件设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserPanelControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tabConfig = new NeoTabControlLibrary.NeoTabWindow();
            this.tabBasic = new NeoTabControlLibrary.NeoTabPage();
            this.pnlPanelView1 = new CommonUserControl.UserPaintPanel();
            this.lbFontTmp2 = new System.Windows.Forms.Label();
            this.lbFontTmp = new System.Windows.Forms.Label();
            this.P3 = new CommonUserControl.CustomRoundPathPanel();
            this.P8 = new CommonUserControl.UserPaintPanel();
            this.lbWhiteBalance = new System.Windows.Forms.LinkLabel();
            this.btnSysColor = new CommonUserControl.CustomButton();
            this.lbLocalColor = new System.Windows.Forms.LinkLabel();
            this.dgvBackChannel = new CommonUserControl.BaseDataGirdViewControl();
            this.clIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clChannelBackColorObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pic3 = new System.Windows.Forms.PictureBox();
            this.pic4 = new System.Windows.Forms.PictureBox();
            this.pnlShort2 = new CommonUserControl.CustomRoundPathPanel();
            this.pnlShort1 = new CommonUserControl.CustomRoundPathPanel();
            this.lbShortCut = new System.Windows.Forms.Label();
            this.cbColorPage = new CommonUserControl.ImageCombo();
            this.lb2 = new System.Windows.Forms.Label();
            this.dgvColor = new CommonUserControl.BaseDataGirdViewControl();
            this.P7 = new CommonUserControl.UserPaintPanel();
            this.lbSyncColor = new System.Windows.Forms.LinkLabel();
            this.P1 = new CommonUserControl.CustomRoundPathPanel();
            this.P9 = new CommonUserControl.UserPaintPanel();
            this.P6 = new CommonUserControl.UserPaintPanel();
            this.P5 = new CommonUserControl.UserPaintPanel();
            this.P4 = new CommonUserControl.UserPaintPanel();
            this.tabButton = new NeoTabControlLibrary.NeoTabPage();
            this.pnlButton1 = new System.Windows.Forms.Panel();
            this.pnlButton = new CommonUserControl.CustomRoundPathPanel();
            this.btnAuto = new CommonUserControl.CustomButton();
            this.lbStatus = new System.Windows.Forms.LinkLabel();
            this.lbButton = new System.Windows.Forms.Label();
            this.pic2 = new System.Windows.Forms.PictureBox();
            this.pic1 = new System.Windows.Forms.PictureBox();
            this.pnlFontTmp = new CommonUserControl.CustomRoundPathPanel();
            this.pnlTarget = new CommonUserControl.CustomRoundPathPanel();
            this.num2 = new IPAddressControlLib.NumberUpDown();
            this.num1 = new IPAddressControlLib.NumberUpDown();
            this.btnRead = new CommonUserControl.CustomButton();
            this.cbType = new CommonUserControl.ImageCombo();
            this.lbHint = new System.Windows.Forms.Label();
            this.btnAdd = new CommonUserControl.CustomButton();
            this.lbTarget = new System.Windows.Forms.Label();
            this.picDel = new CommonUserControl.CustomButton();
            this.picHint = new System.Windows.Forms.PictureBox();
            this.pnlPanelView = new CommonUserControl.UserPaintPanel();
            this.lbDIY = new System.Windows.Forms.LinkLabel();
            this.lbCombinationWays = new System.Windows.Forms.LinkLabel();
            this.pnlPage = new System.Windows.Forms.Panel();
            this.lbHintRemarkMaxLen = new System.Windows.Forms.Label();
            this.myTs = new System.Windows.Forms.ToolStrip();
            this.pnlOverview2 = new CommonUserControl.UserPaintPanel();
            this.tabBase = new NeoTabControlLibrary.NeoTabPage();
            this.pnlBaseChn = new CommonUserControl.CustomRoundPathPanel();
            this.tabDoorBellLed = new NeoTabControlLibrary.NeoTabPage();
            this.lbLedAdditionTarget = new System.Windows.Forms.Label();
            this.pnlLedTargets = new CommonUserControl.CustomRoundPathPanel();
            this.btnAddLedAdditionTarget = new CommonUserControl.CustomButton();
            this.btnDelLedAdditionTarget = new CommonUserControl.CustomButton();
            this.tabSleepGroup = new NeoTabControlLibrary.NeoTabPage();
            this.chbAll = new System.Windows.Forms.CheckBox();
            this.pnlSleep = new CommonUserControl.CustomRoundPathPanel();
            this.chbList = new System.Windows.Forms.CheckedListBox();
            this.clColor1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clColor2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clColor3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSensitivity = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clRGB = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clLightType = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clColorID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tabConfig)).BeginInit();
            this.tabConfig.SuspendLayout();
            this.tabBasic.SuspendLayout();
            this.pnlPanelView1.SuspendLayout();
            this.P3.SuspendLayout();
            this.P8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBackChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvColor)).BeginInit();
            this.P7.SuspendLayout();
            this.P1.SuspendLayout();
            this.tabButton.SuspendLayout();
            this.pnlButton1.SuspendLayout();
            this.pnlButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
            this.pnlTarget.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHint)).BeginInit();
            this.pnlPanelView.SuspendLayout();
            this.pnlPage.SuspendLayout();
            this.tabBase.SuspendLayout();
            this.tabDoorBellLed.SuspendLayout();
            this.pnlLedTargets.SuspendLayout();
            this.tabSleepGroup.SuspendLayout();
            this.pnlSleep.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "DeviceGUID";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.FillWeight = 107.25F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Function/Scene";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 143;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.FillWeight = 78.79538F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Building";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 105;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "FunctionType";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Visible = false;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "Function Guid";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Visible = false;
            // 
            // dataGridViewTextBoxColumn6
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn6.FillWeight = 80F;
            this.dataGridViewTextBoxColumn6.HeaderText = "";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.Width = 55;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.FillWeight = 50F;
            this.dataGridViewTextBoxColumn7.HeaderText = "ON";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn7.Width = 36;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.FillWeight = 50F;
            this.dataGridViewTextBoxColumn8.HeaderText = "OFF";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn8.Width = 36;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "bmp files (*.bmp)|*.bmp";
            // 
            // tabConfig
            // 
            this.tabConfig.Controls.Add(this.tabBasic);
            this.tabConfig.Controls.Add(this.tabButton);
            this.tabConfig.Controls.Add(this.tabBase);
            this.tabConfig.Controls.Add(this.tabDoorBellLed);
            this.tabConfig.Controls.Add(this.tabSleepGroup);
            this.tabConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabConfig.isAddTitleLeftPadding = true;
            this.tabConfig.isDrawCloseButton = false;
            this.tabConfig.isDrawDropButton = false;
            this.tabConfig.Location = new System.Drawing.Point(0, 0);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.RendererName = "NeoTabStripRenderer";
            this.tabConfig.Size = new System.Drawing.Size(1304, 450);
            this.tabConfig.TabIndex = 2;
            this.tabConfig.Tag = "0:0:0:0:12:0";
            this.tabConfig.TitleHeight = 26;
            this.tabConfig.SelectedIndexChanged += new System.EventHandler<NeoTabControlLibrary.SelectedIndexChangedEventArgs>(this.tabConfig_SelectedIndexChanged);
            // 
            // tabBasic
            // 
            this.tabBasic.Controls.Add(this.pnlPanelView1);
            this.tabBasic.Controls.Add(this.P3);
            this.tabBasic.Controls.Add(this.P1);
            this.tabBasic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tabBasic.IsCloseable = true;
            this.tabBasic.Name = "tabBasic";
            this.tabBasic.Tag = "0:0:0:0:0";
            this.tabBasic.Text = "Basic information";
            this.tabBasic.ToolTipText = "Basic information";
            // 
            // pnlPanelView1
            // 
            this.pnlPanelView1.BackColor = System.Drawing.Color.Transparent;
            this.pnlPanelView1.Controls.Add(this.lbFontTmp2);
            this.pnlPanelView1.Controls.Add(this.lbFontTmp);
            this.pnlPanelView1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.pnlPanelView1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.pnlPanelView1.Location = new System.Drawing.Point(18, 9);
            this.pnlPanelView1.Name = "pnlPanelView1";
            this.pnlPanelView1.Size = new System.Drawing.Size(316, 159);
            this.pnlPanelView1.TabIndex = 4;
            this.pnlPanelView1.Tag = "360:372:12:78:0";
            this.pnlPanelView1.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPanelView_Paint);
            // 
            // lbFontTmp2
            // 
            this.lbFontTmp2.AutoSize = true;
            this.lbFontTmp2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbFontTmp2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbFontTmp2.Location = new System.Drawing.Point(134, 79);
            this.lbFontTmp2.Name = "lbFontTmp2";
            this.lbFontTmp2.Size = new System.Drawing.Size(0, 19);
            this.lbFontTmp2.TabIndex = 12;
            this.lbFontTmp2.Tag = "";
            this.lbFontTmp2.Visible = false;
            // 
            // lbFontTmp
            // 
            this.lbFontTmp.AutoSize = true;
            this.lbFontTmp.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbFontTmp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbFontTmp.Location = new System.Drawing.Point(126, 71);
            this.lbFontTmp.Name = "lbFontTmp";
            this.lbFontTmp.Size = new System.Drawing.Size(0, 19);
            this.lbFontTmp.TabIndex = 11;
            this.lbFontTmp.Tag = "";
            this.lbFontTmp.Visible = false;
            // 
            // P3
            // 
            this.P3.BackColor = System.Drawing.Color.Transparent;
            this.P3.BorderColor = System.Drawing.Color.White;
            this.P3.BorderVisiable = false;
            this.P3.Controls.Add(this.P8);
            this.P3.Controls.Add(this.P7);
            this.P3.Image = null;
            this.P3.Location = new System.Drawing.Point(337, 13);
            this.P3.Name = "P3";
            this.P3.PathColor = System.Drawing.Color.White;
            this.P3.Size = new System.Drawing.Size(609, 159);
            this.P3.TabIndex = 3;
            this.P3.Tag = "0:372:384:78:0";
            this.P3.LocationChanged += new System.EventHandler(this.P3_LocationChanged);
            // 
            // P8
            // 
            this.P8.BackColor = System.Drawing.Color.Transparent;
            this.P8.Controls.Add(this.lbWhiteBalance);
            this.P8.Controls.Add(this.btnSysColor);
            this.P8.Controls.Add(this.lbLocalColor);
            this.P8.Controls.Add(this.dgvBackChannel);
            this.P8.Controls.Add(this.pic3);
            this.P8.Controls.Add(this.pic4);
            this.P8.Controls.Add(this.pnlShort2);
            this.P8.Controls.Add(this.pnlShort1);
            this.P8.Controls.Add(this.lbShortCut);
            this.P8.Controls.Add(this.cbColorPage);
            this.P8.Controls.Add(this.lb2);
            this.P8.Controls.Add(this.dgvColor);
            this.P8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P8.Location = new System.Drawing.Point(200, 0);
            this.P8.Name = "P8";
            this.P8.Size = new System.Drawing.Size(409, 159);
            this.P8.TabIndex = 5;
            this.P8.Tag = "0:0:0:0:0";
            this.P8.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.pnlButton1_ControlAdded);
            this.P8.Paint += new System.Windows.Forms.PaintEventHandler(this.P8_Paint);
            // 
            // lbWhiteBalance
            // 
            this.lbWhiteBalance.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbWhiteBalance.AutoSize = true;
            this.lbWhiteBalance.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.lbWhiteBalance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbWhiteBalance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbWhiteBalance.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lbWhiteBalance.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbWhiteBalance.Location = new System.Drawing.Point(314, 0);
            this.lbWhiteBalance.Name = "lbWhiteBalance";
            this.lbWhiteBalance.Size = new System.Drawing.Size(116, 19);
            this.lbWhiteBalance.TabIndex = 23;
            this.lbWhiteBalance.TabStop = true;
            this.lbWhiteBalance.Tag = "0:0:350:12:0";
            this.lbWhiteBalance.Text = "White Balance>>";
            this.lbWhiteBalance.Visible = false;
            this.lbWhiteBalance.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbWhiteBalance.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbWhiteBalance_LinkClicked);
            // 
            // btnSysColor
            // 
            this.btnSysColor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSysColor.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnSysColor.BorderVisiable = false;
            this.btnSysColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSysColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSysColor.ForeColor = System.Drawing.Color.White;
            this.btnSysColor.ImageAndTextDistance = 5;
            this.btnSysColor.IRDeviceKeyID = 0;
            this.btnSysColor.isDrawImageWhenMouseDown = true;
            this.btnSysColor.isShowMouseEnterColor = true;
            this.btnSysColor.Location = new System.Drawing.Point(337, 14);
            this.btnSysColor.Name = "btnSysColor";
            this.btnSysColor.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnSysColor.Size = new System.Drawing.Size(160, 24);
            this.btnSysColor.TabIndex = 22;
            this.btnSysColor.Tag = "160:24:342:12:0";
            this.btnSysColor.Text = "Sys. color to other panel";
            this.btnSysColor.Visible = false;
            // 
            // lbLocalColor
            // 
            this.lbLocalColor.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbLocalColor.AutoSize = true;
            this.lbLocalColor.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.lbLocalColor.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbLocalColor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbLocalColor.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lbLocalColor.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbLocalColor.Location = new System.Drawing.Point(240, 12);
            this.lbLocalColor.Name = "lbLocalColor";
            this.lbLocalColor.Size = new System.Drawing.Size(178, 19);
            this.lbLocalColor.TabIndex = 21;
            this.lbLocalColor.TabStop = true;
            this.lbLocalColor.Tag = "0:0:240:12:0";
            this.lbLocalColor.Text = "Additional color settings>>";
            this.lbLocalColor.Visible = false;
            this.lbLocalColor.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbLocalColor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbLocalColor_LinkClicked);
            // 
            // dgvBackChannel
            // 
            this.dgvBackChannel.AllowUserToAddRows = false;
            this.dgvBackChannel.AllowUserToDeleteRows = false;
            this.dgvBackChannel.AllowUserToResizeColumns = false;
            this.dgvBackChannel.AllowUserToResizeRows = false;
            this.dgvBackChannel.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBackChannel.BackgroundColor = System.Drawing.Color.White;
            this.dgvBackChannel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvBackChannel.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvBackChannel.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBackChannel.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBackChannel.ColumnHeadersHeight = 32;
            this.dgvBackChannel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvBackChannel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clIndex,
            this.clColor,
            this.clChannelBackColorObject});
            this.dgvBackChannel.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvBackChannel.EnableHeadersVisualStyles = false;
            this.dgvBackChannel.GridColor = System.Drawing.Color.White;
            this.dgvBackChannel.Location = new System.Drawing.Point(270, 40);
            this.dgvBackChannel.MSTimeMediumRect = new System.Drawing.Rectangle(4, 2, 108, 20);
            this.dgvBackChannel.Name = "dgvBackChannel";
            this.dgvBackChannel.RowHeadersVisible = false;
            this.dgvBackChannel.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvBackChannel.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.dgvBackChannel.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvBackChannel.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvBackChannel.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvBackChannel.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.dgvBackChannel.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvBackChannel.RowTemplate.Height = 26;
            this.dgvBackChannel.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvBackChannel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBackChannel.Size = new System.Drawing.Size(115, 104);
            this.dgvBackChannel.TabIndex = 20;
            this.dgvBackChannel.Tag = "115:330:217:40:12:28:36";
            this.dgvBackChannel.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            this.dgvBackChannel.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            this.dgvBackChannel.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            this.dgvBackChannel.TimeMediumRect3 = new System.Drawing.Rectangle(80, 2, 32, 20);
            this.dgvBackChannel.Visible = false;
            this.dgvBackChannel.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvBackChannel_CellMouseClick);
            this.dgvBackChannel.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvColor_CellPainting);
            this.dgvBackChannel.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBackChannel_CellValueChanged);
            // 
            // clIndex
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.clIndex.DefaultCellStyle = dataGridViewCellStyle3;
            this.clIndex.FillWeight = 28.05F;
            this.clIndex.HeaderText = "";
            this.clIndex.Name = "clIndex";
            this.clIndex.ReadOnly = true;
            this.clIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clColor
            // 
            this.clColor.FillWeight = 18.7F;
            this.clColor.HeaderText = "Color";
            this.clColor.Name = "clColor";
            this.clColor.ReadOnly = true;
            this.clColor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clChannelBackColorObject
            // 
            this.clChannelBackColorObject.HeaderText = "";
            this.clChannelBackColorObject.Name = "clChannelBackColorObject";
            this.clChannelBackColorObject.ReadOnly = true;
            this.clChannelBackColorObject.Visible = false;
            // 
            // pic3
            // 
            this.pic3.Image = ((System.Drawing.Image)(resources.GetObject("pic3.Image")));
            this.pic3.Location = new System.Drawing.Point(142, 66);
            this.pic3.Name = "pic3";
            this.pic3.Size = new System.Drawing.Size(31, 26);
            this.pic3.TabIndex = 19;
            this.pic3.TabStop = false;
            this.pic3.Visible = false;
            // 
            // pic4
            // 
            this.pic4.Image = ((System.Drawing.Image)(resources.GetObject("pic4.Image")));
            this.pic4.Location = new System.Drawing.Point(211, 66);
            this.pic4.Name = "pic4";
            this.pic4.Size = new System.Drawing.Size(31, 26);
            this.pic4.TabIndex = 18;
            this.pic4.TabStop = false;
            this.pic4.Visible = false;
            // 
            // pnlShort2
            // 
            this.pnlShort2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlShort2.Image = null;
            this.pnlShort2.Location = new System.Drawing.Point(298, 82);
            this.pnlShort2.Name = "pnlShort2";
            this.pnlShort2.PathColor = System.Drawing.Color.White;
            this.pnlShort2.Size = new System.Drawing.Size(30, 22);
            this.pnlShort2.TabIndex = 12;
            this.pnlShort2.Tag = "20:20:306:72:0";
            this.pnlShort2.Visible = false;
            this.pnlShort2.Click += new System.EventHandler(this.pnlShort2_Click);
            // 
            // pnlShort1
            // 
            this.pnlShort1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlShort1.Image = null;
            this.pnlShort1.Location = new System.Drawing.Point(247, 82);
            this.pnlShort1.Name = "pnlShort1";
            this.pnlShort1.PathColor = System.Drawing.Color.White;
            this.pnlShort1.Size = new System.Drawing.Size(30, 22);
            this.pnlShort1.TabIndex = 11;
            this.pnlShort1.Tag = "20:20:260:72:0";
            this.pnlShort1.Visible = false;
            this.pnlShort1.Click += new System.EventHandler(this.pnlShort1_Click);
            // 
            // lbShortCut
            // 
            this.lbShortCut.AutoSize = true;
            this.lbShortCut.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbShortCut.Location = new System.Drawing.Point(192, 47);
            this.lbShortCut.Name = "lbShortCut";
            this.lbShortCut.Size = new System.Drawing.Size(68, 19);
            this.lbShortCut.TabIndex = 10;
            this.lbShortCut.Tag = "0:0:191:74:0";
            this.lbShortCut.Text = "ShortCut:";
            this.lbShortCut.Visible = false;
            // 
            // cbColorPage
            // 
            this.cbColorPage.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbColorPage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbColorPage.DropDownHeight = 242;
            this.cbColorPage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbColorPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbColorPage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbColorPage.FormattingEnabled = true;
            this.cbColorPage.ItemIndex = 0;
            this.cbColorPage.Location = new System.Drawing.Point(195, 15);
            this.cbColorPage.Name = "cbColorPage";
            this.cbColorPage.PathColor = System.Drawing.Color.White;
            this.cbColorPage.Size = new System.Drawing.Size(121, 26);
            this.cbColorPage.TabIndex = 9;
            this.cbColorPage.Tag = "110:0:195:12:0";
            this.cbColorPage.Visible = false;
            this.cbColorPage.SelectedIndexChanged += new System.EventHandler(this.cbColorPage_SelectedIndexChanged);
            // 
            // lb2
            // 
            this.lb2.AutoSize = true;
            this.lb2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lb2.Location = new System.Drawing.Point(12, 12);
            this.lb2.Name = "lb2";
            this.lb2.Size = new System.Drawing.Size(108, 19);
            this.lb2.TabIndex = 2;
            this.lb2.Tag = "0:0:12:12:0";
            this.lb2.Text = "Indicator color";
            this.lb2.Visible = false;
            // 
            // dgvColor
            // 
            this.dgvColor.AllowUserToAddRows = false;
            this.dgvColor.AllowUserToDeleteRows = false;
            this.dgvColor.AllowUserToResizeColumns = false;
            this.dgvColor.AllowUserToResizeRows = false;
            this.dgvColor.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvColor.BackgroundColor = System.Drawing.Color.White;
            this.dgvColor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvColor.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvColor.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvColor.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvColor.ColumnHeadersHeight = 26;
            this.dgvColor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvColor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clColor1,
            this.clColor2,
            this.clColor3,
            this.clSensitivity,
            this.clRGB,
            this.clLightType,
            this.clColorID});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvColor.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvColor.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvColor.EnableHeadersVisualStyles = false;
            this.dgvColor.GridColor = System.Drawing.Color.White;
            this.dgvColor.Location = new System.Drawing.Point(14, 43);
            this.dgvColor.MSTimeMediumRect = new System.Drawing.Rectangle(4, 2, 108, 20);
            this.dgvColor.Name = "dgvColor";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvColor.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvColor.RowHeadersVisible = false;
            this.dgvColor.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvColor.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvColor.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvColor.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvColor.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dgvColor.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.dgvColor.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dgvColor.RowTemplate.Height = 26;
            this.dgvColor.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvColor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvColor.Size = new System.Drawing.Size(161, 101);
            this.dgvColor.TabIndex = 3;
            this.dgvColor.Tag = "161:330:12:40:12:26:26";
            this.dgvColor.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            this.dgvColor.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            this.dgvColor.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            this.dgvColor.TimeMediumRect3 = new System.Drawing.Rectangle(80, 2, 32, 20);
            this.dgvColor.Visible = false;
            this.dgvColor.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvColor_CellMouseClick);
            this.dgvColor.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvColor_CellPainting);
            this.dgvColor.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvColor_CellValueChanged);
            this.dgvColor.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvColor_RowsAdded);
            // 
            // P7
            // 
            this.P7.BackColor = System.Drawing.Color.Transparent;
            this.P7.Controls.Add(this.lbSyncColor);
            this.P7.Dock = System.Windows.Forms.DockStyle.Left;
            this.P7.Location = new System.Drawing.Point(0, 0);
            this.P7.Name = "P7";
            this.P7.Size = new System.Drawing.Size(200, 159);
            this.P7.TabIndex = 4;
            this.P7.Tag = "360:0:0:0:0";
            this.P7.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.pnlButton1_ControlAdded);
            // 
            // lbSyncColor
            // 
            this.lbSyncColor.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.lbSyncColor.AutoSize = true;
            this.lbSyncColor.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.lbSyncColor.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbSyncColor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.lbSyncColor.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lbSyncColor.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.lbSyncColor.Location = new System.Drawing.Point(16, 71);
            this.lbSyncColor.Name = "lbSyncColor";
            this.lbSyncColor.Size = new System.Drawing.Size(74, 19);
            this.lbSyncColor.TabIndex = 22;
            this.lbSyncColor.TabStop = true;
            this.lbSyncColor.Tag = "0:0:240:12:0";
            this.lbSyncColor.Text = "Sync color";
            this.lbSyncColor.Visible = false;
            this.lbSyncColor.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.lbSyncColor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbSyncColor_LinkClicked);
            // 
            // P1
            // 
            this.P1.BackColor = System.Drawing.Color.Transparent;
            this.P1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.P1.BorderVisiable = false;
            this.P1.Controls.Add(this.P9);
            this.P1.Controls.Add(this.P6);
            this.P1.Controls.Add(this.P5);
            this.P1.Controls.Add(this.P4);
            this.P1.Image = null;
            this.P1.Location = new System.Drawing.Point(18, 195);
            this.P1.Name = "P1";
            this.P1.PathColor = System.Drawing.Color.White;
            this.P1.Size = new System.Drawing.Size(931, 198);
            this.P1.TabIndex = 1;
            this.P1.Tag = "0:0:12:462:0";
            this.P1.LocationChanged += new System.EventHandler(this.P1_LocationChanged);
            // 
            // P9
            // 
            this.P9.BackColor = System.Drawing.Color.Transparent;
            this.P9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P9.Location = new System.Drawing.Point(770, 0);
            this.P9.Name = "P9";
            this.P9.Size = new System.Drawing.Size(161, 198);
            this.P9.TabIndex = 3;
            this.P9.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.pnlButton1_ControlAdded);
            // 
            // P6
            // 
            this.P6.BackColor = System.Drawing.Color.Transparent;
            this.P6.Dock = System.Windows.Forms.DockStyle.Left;
            this.P6.Location = new System.Drawing.Point(551, 0);
            this.P6.Name = "P6";
            this.P6.Size = new System.Drawing.Size(219, 198);
            this.P6.TabIndex = 2;
            this.P6.Tag = "306:0:0:0:0";
            this.P6.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.pnlButton1_ControlAdded);
            // 
            // P5
            // 
            this.P5.BackColor = System.Drawing.Color.Transparent;
            this.P5.Dock = System.Windows.Forms.DockStyle.Left;
            this.P5.Location = new System.Drawing.Point(316, 0);
            this.P5.Name = "P5";
            this.P5.Size = new System.Drawing.Size(235, 198);
            this.P5.TabIndex = 1;
            this.P5.Tag = "360:0:0:0:0";
            this.P5.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.pnlButton1_ControlAdded);
            // 
            // P4
            // 
            this.P4.BackColor = System.Drawing.Color.Transparent;
            this.P4.Dock = System.Windows.Forms.DockStyle.Left;
            this.P4.Location = new System.Drawing.Point(0, 0);
            this.P4.Name = "P4";
            this.P4.Size = new System.Drawing.Size(316, 198);
            this.P4.TabIndex = 0;
            this.P4.Tag = "360:0:0:0:0";
            this.P4.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.pnlButton1_ControlAdded);
            // 
            // tabButton
            // 
            this.tabButton.Controls.Add(this.pnlButton1);
            this.tabButton.Controls.Add(this.pnlPage);
            this.tabButton.Controls.Add(this.pnlOverview2);
            this.tabButton.IsCloseable = true;
            this.tabButton.Name = "tabButton";
            this.tabButton.Tag = "0:0:0:0:0";
            this.tabButton.Text = "Button setting";
            this.tabButton.ToolTipText = "Button setting";
            this.tabButton.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.pnlButton1_ControlAdded);
            // 
            // pnlButton1
            // 
            this.pnlButton1.Controls.Add(this.pnlButton);
            this.pnlButton1.Controls.Add(this.pic2);
            this.pnlButton1.Controls.Add(this.pic1);
            this.pnlButton1.Controls.Add(this.pnlFontTmp);
            this.pnlButton1.Controls.Add(this.pnlTarget);
            this.pnlButton1.Controls.Add(this.pnlPanelView);
            this.pnlButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlButton1.Location = new System.Drawing.Point(0, 66);
            this.pnlButton1.Name = "pnlButton1";
            this.pnlButton1.Size = new System.Drawing.Size(1304, 358);
            this.pnlButton1.TabIndex = 4;
            this.pnlButton1.Tag = "0:0:0:0:0";
            this.pnlButton1.SizeChanged += new System.EventHandler(this.pnlButton1_SizeChanged);
            this.pnlButton1.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.pnlButton1_ControlAdded);
            // 
            // pnlButton
            // 
            this.pnlButton.BackColor = System.Drawing.Color.Transparent;
            this.pnlButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlButton.BorderVisiable = false;
            this.pnlButton.Controls.Add(this.btnAuto);
            this.pnlButton.Controls.Add(this.lbStatus);
            this.pnlButton.Controls.Add(this.lbButton);
            this.pnlButton.Image = null;
            this.pnlButton.Location = new System.Drawing.Point(703, 42);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.PathColor = System.Drawing.Color.White;
            this.pnlButton.Size = new System.Drawing.Size(473, 275);
            this.pnlButton.TabIndex = 5;
            this.pnlButton.Tag = "0:372:384:12:0";
            this.pnlButton.LocationChanged += new System.EventHandler(this.pnlButton_LocationChanged);
            this.pnlButton.SizeChanged += new System.EventHandler(this.pnlButton_SizeChanged);
            // 
            // btnAuto
            // 
            this.btnAuto.BackColor = System.Drawing.Color.Transparent;
            this.btnAuto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnAuto.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnAuto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAuto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAuto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnAuto.ImageAndTextDistance = 5;
            this.btnAuto.IRDeviceKeyID = 0;
            this.btnAuto.isDrawImageWhenMouseDown = true;
            this.btnAuto.isShowMouseEnterColor = true;
            this.btnAuto.Location = new System.Drawing.Point(174, 8);
            this.btnAuto.Name = "btnAuto";
            this.btnAuto.PathColor = System.Drawing.Color.White;
            this.btnAuto.Size = new System.Drawing.Size(140, 24);
            this.btnAuto.TabIndex = 61;
            this.btnAuto.Tag = "140:24:0:8:0";
            this.btnAuto.Text = "Match scenario mode";
            this.btnAuto.UseVisualStyleBackColor = false;
            this.btnAuto.SizeChanged += new System.EventHandler(this.btnAuto_SizeChanged);
            this.btnAuto.Click += new System.EventHandler(this.btnAuto_Click);
            // 
            // lbStatus
            // 
            this.lbStatus.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbStatus.AutoSize = true;
            this.lbStatus.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.lbStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbStatus.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lbStatus.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbStatus.Location = new System.Drawing.Point(348, 12);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(128, 19);
            this.lbStatus.TabIndex = 1;
            this.lbStatus.TabStop = true;
            this.lbStatus.Tag = "0:0:0:12:0";
            this.lbStatus.Text = "Button attribute>>";
            this.lbStatus.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbStatus.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbStatus_LinkClicked);
            this.lbStatus.LocationChanged += new System.EventHandler(this.lbStatus_LocationChanged);
            // 
            // lbButton
            // 
            this.lbButton.AutoSize = true;
            this.lbButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbButton.Location = new System.Drawing.Point(43, 12);
            this.lbButton.Name = "lbButton";
            this.lbButton.Size = new System.Drawing.Size(136, 19);
            this.lbButton.TabIndex = 0;
            this.lbButton.Tag = "0:0:12:12:0";
            this.lbButton.Text = "Button information";
            // 
            // pic2
            // 
            this.pic2.Image = ((System.Drawing.Image)(resources.GetObject("pic2.Image")));
            this.pic2.Location = new System.Drawing.Point(177, 250);
            this.pic2.Name = "pic2";
            this.pic2.Size = new System.Drawing.Size(28, 37);
            this.pic2.TabIndex = 55;
            this.pic2.TabStop = false;
            this.pic2.Visible = false;
            // 
            // pic1
            // 
            this.pic1.Image = ((System.Drawing.Image)(resources.GetObject("pic1.Image")));
            this.pic1.Location = new System.Drawing.Point(110, 250);
            this.pic1.Name = "pic1";
            this.pic1.Size = new System.Drawing.Size(28, 37);
            this.pic1.TabIndex = 54;
            this.pic1.TabStop = false;
            this.pic1.Visible = false;
            // 
            // pnlFontTmp
            // 
            this.pnlFontTmp.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlFontTmp.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.pnlFontTmp.Image = null;
            this.pnlFontTmp.Location = new System.Drawing.Point(41, 253);
            this.pnlFontTmp.Name = "pnlFontTmp";
            this.pnlFontTmp.PathColor = System.Drawing.Color.White;
            this.pnlFontTmp.Size = new System.Drawing.Size(201, 47);
            this.pnlFontTmp.TabIndex = 6;
            this.pnlFontTmp.Tag = "0:0:0:0:18";
            this.pnlFontTmp.Visible = false;
            // 
            // pnlTarget
            // 
            this.pnlTarget.BackColor = System.Drawing.Color.Transparent;
            this.pnlTarget.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlTarget.BorderVisiable = false;
            this.pnlTarget.Controls.Add(this.num2);
            this.pnlTarget.Controls.Add(this.num1);
            this.pnlTarget.Controls.Add(this.btnRead);
            this.pnlTarget.Controls.Add(this.cbType);
            this.pnlTarget.Controls.Add(this.lbHint);
            this.pnlTarget.Controls.Add(this.btnAdd);
            this.pnlTarget.Controls.Add(this.lbTarget);
            this.pnlTarget.Controls.Add(this.picDel);
            this.pnlTarget.Controls.Add(this.picHint);
            this.pnlTarget.Image = null;
            this.pnlTarget.Location = new System.Drawing.Point(268, 31);
            this.pnlTarget.Name = "pnlTarget";
            this.pnlTarget.PathColor = System.Drawing.Color.White;
            this.pnlTarget.Size = new System.Drawing.Size(380, 256);
            this.pnlTarget.TabIndex = 2;
            this.pnlTarget.Tag = "0:0:12:396:0";
            this.pnlTarget.LocationChanged += new System.EventHandler(this.pnlTarget_LocationChanged);
            this.pnlTarget.SizeChanged += new System.EventHandler(this.pnlTarget_SizeChanged);
            // 
            // num2
            // 
            this.num2.AllowInternalTab = false;
            this.num2.AutoHeight = true;
            this.num2.BackColor = System.Drawing.Color.Transparent;
            this.num2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.num2.IntInterval = ((byte)(1));
            this.num2.isFloadInput = false;
            this.num2.Location = new System.Drawing.Point(158, 115);
            this.num2.MaxLength = 3;
            this.num2.MaxNum = 99F;
            this.num2.MinNum = 1F;
            this.num2.Name = "num2";
            this.num2.ParameterIndex = 0;
            this.num2.ReadOnly = false;
            this.num2.Size = new System.Drawing.Size(98, 26);
            this.num2.TabIndex = 69;
            this.num2.Tag = "0:0:464:8:0";
            this.num2.Text = "1";
            this.num2.Value = 1F;
            this.num2.LocationChanged += new System.EventHandler(this.num2_LocationChanged);
            // 
            // num1
            // 
            this.num1.AllowInternalTab = true;
            this.num1.AutoHeight = true;
            this.num1.BackColor = System.Drawing.Color.Transparent;
            this.num1.Enabled = false;
            this.num1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.num1.IntInterval = ((byte)(1));
            this.num1.isFloadInput = false;
            this.num1.Location = new System.Drawing.Point(31, 115);
            this.num1.MaxLength = 4;
            this.num1.MaxNum = 99F;
            this.num1.MinNum = 1F;
            this.num1.Name = "num1";
            this.num1.ParameterIndex = 0;
            this.num1.ReadOnly = false;
            this.num1.Size = new System.Drawing.Size(98, 26);
            this.num1.TabIndex = 67;
            this.num1.Tag = "0:0:0:8:0";
            this.num1.Text = "1";
            this.num1.Value = 1F;
            // 
            // btnRead
            // 
            this.btnRead.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnRead.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnRead.BorderVisiable = false;
            this.btnRead.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRead.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRead.ForeColor = System.Drawing.Color.White;
            this.btnRead.ImageAndTextDistance = 5;
            this.btnRead.IRDeviceKeyID = 0;
            this.btnRead.isDrawImageWhenMouseDown = true;
            this.btnRead.isShowMouseEnterColor = true;
            this.btnRead.Location = new System.Drawing.Point(277, 116);
            this.btnRead.Name = "btnRead";
            this.btnRead.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnRead.Size = new System.Drawing.Size(72, 24);
            this.btnRead.TabIndex = 66;
            this.btnRead.Tag = "72:24:0:10:0";
            this.btnRead.Text = "Read";
            this.btnRead.LocationChanged += new System.EventHandler(this.btnRead_LocationChanged);
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // cbType
            // 
            this.cbType.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbType.DropDownHeight = 242;
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbType.FormattingEnabled = true;
            this.cbType.ItemIndex = 0;
            this.cbType.Location = new System.Drawing.Point(87, 56);
            this.cbType.Name = "cbType";
            this.cbType.PathColor = System.Drawing.Color.White;
            this.cbType.Size = new System.Drawing.Size(121, 26);
            this.cbType.TabIndex = 8;
            this.cbType.Tag = "110:0:0:8:0";
            this.cbType.SelectedIndexChanged += new System.EventHandler(this.cbType_SelectedIndexChanged);
            this.cbType.LocationChanged += new System.EventHandler(this.cbType_LocationChanged);
            this.cbType.VisibleChanged += new System.EventHandler(this.cbType_VisibleChanged);
            // 
            // lbHint
            // 
            this.lbHint.AutoSize = true;
            this.lbHint.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbHint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            this.lbHint.Location = new System.Drawing.Point(18, 79);
            this.lbHint.Name = "lbHint";
            this.lbHint.Size = new System.Drawing.Size(0, 19);
            this.lbHint.TabIndex = 7;
            this.lbHint.Tag = "0:0:120:12:0";
            // 
            // btnAdd
            // 
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAdd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnAdd.BorderVisiable = false;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.ImageAndTextDistance = 5;
            this.btnAdd.IRDeviceKeyID = 0;
            this.btnAdd.isDrawImageWhenMouseDown = true;
            this.btnAdd.isShowMouseEnterColor = true;
            this.btnAdd.Location = new System.Drawing.Point(235, 58);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnAdd.Size = new System.Drawing.Size(72, 24);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Tag = "72:24:0:10:0";
            this.btnAdd.Text = "Add";
            this.btnAdd.LocationChanged += new System.EventHandler(this.btnAdd_LocationChanged);
            this.btnAdd.SizeChanged += new System.EventHandler(this.btnAdd_SizeChanged);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lbTarget
            // 
            this.lbTarget.AutoSize = true;
            this.lbTarget.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbTarget.Location = new System.Drawing.Point(13, 11);
            this.lbTarget.Name = "lbTarget";
            this.lbTarget.Size = new System.Drawing.Size(98, 19);
            this.lbTarget.TabIndex = 2;
            this.lbTarget.Tag = "0:0:12:12:0";
            this.lbTarget.Text = "Button target";
            // 
            // picDel
            // 
            this.picDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picDel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.picDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.picDel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.picDel.ImageAndTextDistance = 0;
            this.picDel.IRDeviceKeyID = 0;
            this.picDel.isDrawImageWhenMouseDown = true;
            this.picDel.isShowMouseEnterColor = true;
            this.picDel.Location = new System.Drawing.Point(322, 58);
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
            // picHint
            // 
            this.picHint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.picHint.Location = new System.Drawing.Point(138, 128);
            this.picHint.Name = "picHint";
            this.picHint.Size = new System.Drawing.Size(10, 1);
            this.picHint.TabIndex = 68;
            this.picHint.TabStop = false;
            this.picHint.Tag = "10:1:0:20:0";
            this.picHint.LocationChanged += new System.EventHandler(this.picHint_LocationChanged);
            // 
            // pnlPanelView
            // 
            this.pnlPanelView.BackColor = System.Drawing.Color.Transparent;
            this.pnlPanelView.Controls.Add(this.lbDIY);
            this.pnlPanelView.Controls.Add(this.lbCombinationWays);
            this.pnlPanelView.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.pnlPanelView.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.pnlPanelView.Location = new System.Drawing.Point(60, 20);
            this.pnlPanelView.Name = "pnlPanelView";
            this.pnlPanelView.Size = new System.Drawing.Size(202, 219);
            this.pnlPanelView.TabIndex = 0;
            this.pnlPanelView.Tag = "360:372:12:12:0";
            this.pnlPanelView.SizeChanged += new System.EventHandler(this.lbCombinationWays_SizeChanged);
            this.pnlPanelView.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPanelView_Paint);
            // 
            // lbDIY
            // 
            this.lbDIY.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbDIY.AutoSize = true;
            this.lbDIY.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.lbDIY.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbDIY.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbDIY.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lbDIY.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbDIY.Location = new System.Drawing.Point(22, 96);
            this.lbDIY.Name = "lbDIY";
            this.lbDIY.Size = new System.Drawing.Size(85, 19);
            this.lbDIY.TabIndex = 7;
            this.lbDIY.TabStop = true;
            this.lbDIY.Tag = "0:0:12:344:0";
            this.lbDIY.Text = "Page DIY>>";
            this.lbDIY.Visible = false;
            this.lbDIY.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbDIY.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbDIY_LinkClicked);
            // 
            // lbCombinationWays
            // 
            this.lbCombinationWays.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbCombinationWays.AutoSize = true;
            this.lbCombinationWays.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.lbCombinationWays.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbCombinationWays.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbCombinationWays.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lbCombinationWays.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbCombinationWays.Location = new System.Drawing.Point(18, 165);
            this.lbCombinationWays.Name = "lbCombinationWays";
            this.lbCombinationWays.Size = new System.Drawing.Size(152, 19);
            this.lbCombinationWays.TabIndex = 4;
            this.lbCombinationWays.TabStop = true;
            this.lbCombinationWays.Tag = "0:0:0:344:0";
            this.lbCombinationWays.Text = "Button combination>>";
            this.lbCombinationWays.Visible = false;
            this.lbCombinationWays.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbCombinationWays.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbCombinationWays_LinkClicked);
            this.lbCombinationWays.SizeChanged += new System.EventHandler(this.lbCombinationWays_SizeChanged);
            // 
            // pnlPage
            // 
            this.pnlPage.Controls.Add(this.lbHintRemarkMaxLen);
            this.pnlPage.Controls.Add(this.myTs);
            this.pnlPage.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPage.Location = new System.Drawing.Point(0, 0);
            this.pnlPage.Name = "pnlPage";
            this.pnlPage.Size = new System.Drawing.Size(1304, 66);
            this.pnlPage.TabIndex = 5;
            this.pnlPage.Tag = "0:66:0:0:0";
            this.pnlPage.SizeChanged += new System.EventHandler(this.pnlPage_SizeChanged);
            // 
            // lbHintRemarkMaxLen
            // 
            this.lbHintRemarkMaxLen.AutoSize = true;
            this.lbHintRemarkMaxLen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            this.lbHintRemarkMaxLen.Location = new System.Drawing.Point(12, 4);
            this.lbHintRemarkMaxLen.Name = "lbHintRemarkMaxLen";
            this.lbHintRemarkMaxLen.Size = new System.Drawing.Size(844, 19);
            this.lbHintRemarkMaxLen.TabIndex = 35;
            this.lbHintRemarkMaxLen.Tag = "0:0:12:4:0";
            this.lbHintRemarkMaxLen.Text = "Hint:The panel uses UTF-8 encoding to display remark. The length of the remark is" +
    " limited to about 6 in Chinese and about 13 in English";
            this.lbHintRemarkMaxLen.Visible = false;
            // 
            // myTs
            // 
            this.myTs.BackColor = System.Drawing.Color.Transparent;
            this.myTs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTs.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.myTs.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.myTs.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.myTs.Location = new System.Drawing.Point(0, 0);
            this.myTs.Name = "myTs";
            this.myTs.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.myTs.Size = new System.Drawing.Size(1304, 66);
            this.myTs.TabIndex = 0;
            this.myTs.Tag = "0:0:0:0:0";
            this.myTs.Text = "toolStrip1";
            this.myTs.Paint += new System.Windows.Forms.PaintEventHandler(this.toolStrip1_Paint);
            // 
            // pnlOverview2
            // 
            this.pnlOverview2.BackColor = System.Drawing.Color.Transparent;
            this.pnlOverview2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.pnlOverview2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.pnlOverview2.Location = new System.Drawing.Point(12, 100);
            this.pnlOverview2.Name = "pnlOverview2";
            this.pnlOverview2.Size = new System.Drawing.Size(185, 208);
            this.pnlOverview2.TabIndex = 56;
            this.pnlOverview2.Tag = "360:372:12:78:0";
            this.pnlOverview2.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPanelView_Paint);
            // 
            // tabBase
            // 
            this.tabBase.Controls.Add(this.pnlBaseChn);
            this.tabBase.IsCloseable = true;
            this.tabBase.Name = "tabBase";
            this.tabBase.Tag = "0:0:0:0:0";
            this.tabBase.Text = "Base setting";
            this.tabBase.ToolTipText = "Base setting";
            // 
            // pnlBaseChn
            // 
            this.pnlBaseChn.BackColor = System.Drawing.Color.Transparent;
            this.pnlBaseChn.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlBaseChn.BorderVisiable = false;
            this.pnlBaseChn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.pnlBaseChn.Image = null;
            this.pnlBaseChn.Location = new System.Drawing.Point(249, 64);
            this.pnlBaseChn.Name = "pnlBaseChn";
            this.pnlBaseChn.PathColor = System.Drawing.Color.White;
            this.pnlBaseChn.Size = new System.Drawing.Size(473, 275);
            this.pnlBaseChn.TabIndex = 6;
            this.pnlBaseChn.Tag = "0:0:12:78:0";
            this.pnlBaseChn.Visible = false;
            this.pnlBaseChn.LocationChanged += new System.EventHandler(this.pnlBaseChn_LocationChanged);
            this.pnlBaseChn.SizeChanged += new System.EventHandler(this.pnlBaseChn_SizeChanged);
            // 
            // tabDoorBellLed
            // 
            this.tabDoorBellLed.Controls.Add(this.pnlLedTargets);
            this.tabDoorBellLed.IsCloseable = true;
            this.tabDoorBellLed.Name = "tabDoorBellLed";
            this.tabDoorBellLed.Tag = "0:0:0:0:0";
            this.tabDoorBellLed.Text = "Doorbell status";
            this.tabDoorBellLed.ToolTipText = "Doorbell status";
            // 
            // lbLedAdditionTarget
            // 
            this.lbLedAdditionTarget.AutoSize = true;
            this.lbLedAdditionTarget.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbLedAdditionTarget.Location = new System.Drawing.Point(13, 11);
            this.lbLedAdditionTarget.Name = "lbLedAdditionTarget";
            this.lbLedAdditionTarget.Size = new System.Drawing.Size(59, 19);
            this.lbLedAdditionTarget.TabIndex = 2;
            this.lbLedAdditionTarget.Tag = "0:0:12:12:0";
            this.lbLedAdditionTarget.Text = "Targets";
            // 
            // pnlLedTargets
            // 
            this.pnlLedTargets.BackColor = System.Drawing.Color.Transparent;
            this.pnlLedTargets.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlLedTargets.BorderVisiable = false;
            this.pnlLedTargets.Controls.Add(this.btnAddLedAdditionTarget);
            this.pnlLedTargets.Controls.Add(this.lbLedAdditionTarget);
            this.pnlLedTargets.Controls.Add(this.btnDelLedAdditionTarget);
            this.pnlLedTargets.Image = null;
            this.pnlLedTargets.Location = new System.Drawing.Point(410, 73);
            this.pnlLedTargets.Name = "pnlLedTargets";
            this.pnlLedTargets.PathColor = System.Drawing.Color.White;
            this.pnlLedTargets.Size = new System.Drawing.Size(503, 256);
            this.pnlLedTargets.TabIndex = 3;
            this.pnlLedTargets.Tag = "0:0:12:462:0";
            this.pnlLedTargets.LocationChanged += new System.EventHandler(this.pnlLedTargets_LocationChanged);
            this.pnlLedTargets.SizeChanged += new System.EventHandler(this.pnlLedTargets_SizeChanged);
            // 
            // btnAddLedAdditionTarget
            // 
            this.btnAddLedAdditionTarget.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAddLedAdditionTarget.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnAddLedAdditionTarget.BorderVisiable = false;
            this.btnAddLedAdditionTarget.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddLedAdditionTarget.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddLedAdditionTarget.ForeColor = System.Drawing.Color.White;
            this.btnAddLedAdditionTarget.ImageAndTextDistance = 5;
            this.btnAddLedAdditionTarget.IRDeviceKeyID = 0;
            this.btnAddLedAdditionTarget.isDrawImageWhenMouseDown = true;
            this.btnAddLedAdditionTarget.isShowMouseEnterColor = true;
            this.btnAddLedAdditionTarget.Location = new System.Drawing.Point(32, 110);
            this.btnAddLedAdditionTarget.Name = "btnAddLedAdditionTarget";
            this.btnAddLedAdditionTarget.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnAddLedAdditionTarget.Size = new System.Drawing.Size(72, 24);
            this.btnAddLedAdditionTarget.TabIndex = 6;
            this.btnAddLedAdditionTarget.Tag = "72:24:0:10:0";
            this.btnAddLedAdditionTarget.Text = "Add";
            this.btnAddLedAdditionTarget.SizeChanged += new System.EventHandler(this.btnAddLedAdditionTarget_SizeChanged);
            this.btnAddLedAdditionTarget.Click += new System.EventHandler(this.btnAddLedAdditionTarget_Click);
            // 
            // btnDelLedAdditionTarget
            // 
            this.btnDelLedAdditionTarget.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnDelLedAdditionTarget.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnDelLedAdditionTarget.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelLedAdditionTarget.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelLedAdditionTarget.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnDelLedAdditionTarget.ImageAndTextDistance = 0;
            this.btnDelLedAdditionTarget.IRDeviceKeyID = 0;
            this.btnDelLedAdditionTarget.isDrawImageWhenMouseDown = true;
            this.btnDelLedAdditionTarget.isShowMouseEnterColor = true;
            this.btnDelLedAdditionTarget.Location = new System.Drawing.Point(55, 52);
            this.btnDelLedAdditionTarget.Name = "btnDelLedAdditionTarget";
            this.btnDelLedAdditionTarget.PathColor = System.Drawing.Color.White;
            this.btnDelLedAdditionTarget.Size = new System.Drawing.Size(74, 24);
            this.btnDelLedAdditionTarget.TabIndex = 4;
            this.btnDelLedAdditionTarget.Tag = "72:24:0:10:0";
            this.btnDelLedAdditionTarget.Text = "Delete";
            this.btnDelLedAdditionTarget.LocationChanged += new System.EventHandler(this.btnDelLedAdditionTarget_LocationChanged);
            this.btnDelLedAdditionTarget.SizeChanged += new System.EventHandler(this.btnDelLedAdditionTarget_SizeChanged);
            this.btnDelLedAdditionTarget.Click += new System.EventHandler(this.btnDelLedAdditionTarget_Click);
            // 
            // tabSleepGroup
            // 
            this.tabSleepGroup.Controls.Add(this.chbAll);
            this.tabSleepGroup.Controls.Add(this.pnlSleep);
            this.tabSleepGroup.IsCloseable = true;
            this.tabSleepGroup.Name = "tabSleepGroup";
            this.tabSleepGroup.Tag = "0:0:0:0:0";
            this.tabSleepGroup.Text = "Sleep group";
            this.tabSleepGroup.ToolTipText = "Sleep group";
            // 
            // chbAll
            // 
            this.chbAll.AutoSize = true;
            this.chbAll.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chbAll.Location = new System.Drawing.Point(12, 26);
            this.chbAll.Name = "chbAll";
            this.chbAll.Size = new System.Drawing.Size(71, 23);
            this.chbAll.TabIndex = 7;
            this.chbAll.Tag = "0:0:12:26:0";
            this.chbAll.Text = "Enable";
            this.chbAll.UseVisualStyleBackColor = true;
            this.chbAll.CheckedChanged += new System.EventHandler(this.chbAll_CheckedChanged);
            // 
            // pnlSleep
            // 
            this.pnlSleep.BackColor = System.Drawing.Color.Transparent;
            this.pnlSleep.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlSleep.BorderVisiable = false;
            this.pnlSleep.Controls.Add(this.chbList);
            this.pnlSleep.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.pnlSleep.Image = null;
            this.pnlSleep.Location = new System.Drawing.Point(249, 64);
            this.pnlSleep.Name = "pnlSleep";
            this.pnlSleep.PathColor = System.Drawing.Color.White;
            this.pnlSleep.Size = new System.Drawing.Size(473, 275);
            this.pnlSleep.TabIndex = 6;
            this.pnlSleep.Tag = "0:0:12:78:0";
            this.pnlSleep.LocationChanged += new System.EventHandler(this.pnlSleep_LocationChanged);
            // 
            // chbList
            // 
            this.chbList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.chbList.CheckOnClick = true;
            this.chbList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chbList.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chbList.HorizontalScrollbar = true;
            this.chbList.IntegralHeight = false;
            this.chbList.Location = new System.Drawing.Point(0, 0);
            this.chbList.MultiColumn = true;
            this.chbList.Name = "chbList";
            this.chbList.Size = new System.Drawing.Size(473, 275);
            this.chbList.TabIndex = 3;
            this.chbList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chbList_ItemCheck);
            // 
            // clColor1
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clColor1.DefaultCellStyle = dataGridViewCellStyle7;
            this.clColor1.FillWeight = 28.05F;
            this.clColor1.HeaderText = "";
            this.clColor1.Name = "clColor1";
            this.clColor1.ReadOnly = true;
            this.clColor1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clColor2
            // 
            dataGridViewCellStyle8.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clColor2.DefaultCellStyle = dataGridViewCellStyle8;
            this.clColor2.FillWeight = 18.7F;
            this.clColor2.HeaderText = "ON";
            this.clColor2.Name = "clColor2";
            this.clColor2.ReadOnly = true;
            this.clColor2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clColor2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clColor3
            // 
            dataGridViewCellStyle9.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clColor3.DefaultCellStyle = dataGridViewCellStyle9;
            this.clColor3.FillWeight = 18.7F;
            this.clColor3.HeaderText = "OFF";
            this.clColor3.Name = "clColor3";
            this.clColor3.ReadOnly = true;
            this.clColor3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clColor3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clSensitivity
            // 
            dataGridViewCellStyle10.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clSensitivity.DefaultCellStyle = dataGridViewCellStyle10;
            this.clSensitivity.FillWeight = 38.21F;
            this.clSensitivity.HeaderText = "Sensitivity";
            this.clSensitivity.isDrawBorder = false;
            this.clSensitivity.isDrawUnderLineWhenDrop = false;
            this.clSensitivity.isDropDown = false;
            this.clSensitivity.isHexInput = false;
            this.clSensitivity.isSingleNumberInput = true;
            this.clSensitivity.isTextInputAndHint = false;
            this.clSensitivity.MaxValue = 100;
            this.clSensitivity.MinValue = 0;
            this.clSensitivity.Name = "clSensitivity";
            this.clSensitivity.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clSensitivity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clSensitivity.Visible = false;
            // 
            // clRGB
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clRGB.DefaultCellStyle = dataGridViewCellStyle11;
            this.clRGB.FillWeight = 47.2F;
            this.clRGB.HeaderText = "RGB mode";
            this.clRGB.isDrawBorder = false;
            this.clRGB.isDrawUnderLineWhenDrop = false;
            this.clRGB.isDropDown = true;
            this.clRGB.isHexInput = false;
            this.clRGB.isSingleNumberInput = false;
            this.clRGB.isTextInputAndHint = false;
            this.clRGB.MaxValue = 0;
            this.clRGB.MinValue = 0;
            this.clRGB.Name = "clRGB";
            this.clRGB.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clRGB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clRGB.Visible = false;
            // 
            // clLightType
            // 
            dataGridViewCellStyle12.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clLightType.DefaultCellStyle = dataGridViewCellStyle12;
            this.clLightType.FillWeight = 47.2F;
            this.clLightType.HeaderText = "Type";
            this.clLightType.isDrawBorder = false;
            this.clLightType.isDrawUnderLineWhenDrop = false;
            this.clLightType.isDropDown = true;
            this.clLightType.isHexInput = false;
            this.clLightType.isSingleNumberInput = false;
            this.clLightType.isTextInputAndHint = false;
            this.clLightType.MaxValue = 0;
            this.clLightType.MinValue = 0;
            this.clLightType.Name = "clLightType";
            this.clLightType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clLightType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clLightType.Visible = false;
            // 
            // clColorID
            // 
            this.clColorID.FillWeight = 1F;
            this.clColorID.HeaderText = "ColorID";
            this.clColorID.Name = "clColorID";
            this.clColorID.ReadOnly = true;
            this.clColorID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clColorID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clColorID.Visible = false;
            // 
            // UserPanelControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.Controls.Add(this.tabConfig);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.MinimumSize = new System.Drawing.Size(1304, 0);
            this.Name = "UserPanelControl";
            this.Size = new System.Drawing.Size(1304, 450);
            this.Tag = "0:0:0:0:0";
            this.Load += new System.EventHandler(this.UserPanelControl_Load);
            this.SizeChanged += new System.EventHandler(this.UserPanelControl_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.tabConfig)).EndInit();
            this.tabConfig.ResumeLayout(false);
            this.tabBasic.ResumeLayout(false);
            this.pnlPanelView1.ResumeLayout(false);
            this.pnlPanelView1.PerformLayout();
            this.P3.ResumeLayout(false);
            this.P8.ResumeLayout(false);
            this.P8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBackChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvColor)).EndInit();
            this.P7.ResumeLayout(false);
            this.P7.PerformLayout();
            this.P1.ResumeLayout(false);
            this.tabButton.ResumeLayout(false);
            this.pnlButton1.ResumeLayout(false);
            this.pnlButton.ResumeLayout(false);
            this.pnlButton.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
            this.pnlTarget.ResumeLayout(false);
            this.pnlTarget.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHint)).EndInit();
            this.pnlPanelView.ResumeLayout(false);
            this.pnlPanelView.PerformLayout();
            this.pnlPage.ResumeLayout(false);
            this.pnlPage.PerformLayout();
            this.tabBase.ResumeLayout(false);
            this.tabDoorBellLed.ResumeLayout(false);
            this.pnlLedTargets.ResumeLayout(false);
            this.pnlLedTargets.PerformLayout();
            this.tabSleepGroup.ResumeLayout(false);
            this.tabSleepGroup.PerformLayout();
            this.pnlSleep.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
    }
}
