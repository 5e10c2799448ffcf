using System;
using System.ComponentModel;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Timers;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using myCustonForm;
using CommonUserControl;
using DeviceCommon;
using System.IO.Ports;
using Newtonsoft.Json;
using ToolTip = System.Windows.Forms.ToolTip;

namespace Buspro_Studio
{
    public partial class UserHotelHostControl : CustomUserControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabConfig = new NeoTabControlLibrary.NeoTabWindow();
            this.tabBasic = new NeoTabControlLibrary.NeoTabPage();
            this.tabChn = new NeoTabControlLibrary.NeoTabPage();
            this.pnlLedTargets = new CommonUserControl.CustomRoundPathPanel();
            this.lbMore = new System.Windows.Forms.LinkLabel();
            this.btnAddLedAdditionTarget = new CommonUserControl.CustomButton();
            this.lbLedAdditionTarget = new System.Windows.Forms.Label();
            this.btnDelLedAdditionTarget = new CommonUserControl.CustomButton();
            this.pnlChnTop2 = new CommonUserControl.UserPaintPanel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.pnChn = new CommonUserControl.CustomRoundPathPanel();
            this.lbFan = new System.Windows.Forms.Label();
            this.lbCurtain = new System.Windows.Forms.Label();
            this.lbAC = new System.Windows.Forms.Label();
            this.lbIOU = new System.Windows.Forms.Label();
            this.tabDryContact = new NeoTabControlLibrary.NeoTabPage();
            this.pnlThirdPartPanle = new System.Windows.Forms.Panel();
            this.btnButtonMutex = new CommonUserControl.CustomButton();
            this.btnThirdPartPanel = new CommonUserControl.CustomButton();
            this.pnlLimit = new System.Windows.Forms.Panel();
            this.numMinDimming = new IPAddressControlLib.NumberUpDown();
            this.lb2 = new System.Windows.Forms.Label();
            this.lbDimmingLimit = new System.Windows.Forms.Label();
            this.pnlTarget = new CommonUserControl.CustomRoundPathPanel();
            this.cbType = new CommonUserControl.ImageCombo();
            this.lbHint = new System.Windows.Forms.Label();
            this.btnAdd = new CommonUserControl.CustomButton();
            this.lbTarget = new System.Windows.Forms.Label();
            this.picDel = new CommonUserControl.CustomButton();
            this.P2 = new CommonUserControl.CustomRoundPathPanel();
            this.lbStatus = new System.Windows.Forms.LinkLabel();
            this.lb1 = new System.Windows.Forms.Label();
            this.tabScenes = new NeoTabControlLibrary.NeoTabPage();
            this.tsSence = new System.Windows.Forms.ToolStrip();
            this.tabAdv = new NeoTabControlLibrary.NeoTabPage();
            this.tsAdv = new System.Windows.Forms.ToolStrip();
            this.tabFunctions = new NeoTabControlLibrary.NeoTabPage();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.tabConfig)).BeginInit();
            this.tabConfig.SuspendLayout();
            this.tabChn.SuspendLayout();
            this.pnlLedTargets.SuspendLayout();
            this.pnlChnTop2.SuspendLayout();
            this.pnChn.SuspendLayout();
            this.tabDryContact.SuspendLayout();
            this.pnlThirdPartPanle.SuspendLayout();
            this.pnlLimit.SuspendLayout();
            this.pnlTarget.SuspendLayout();
            this.P2.SuspendLayout();
            this.tabScenes.SuspendLayout();
            this.tabAdv.SuspendLayout();
            this.tabFunctions.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabConfig
            // 
            this.tabConfig.Controls.Add(this.tabBasic);
            this.tabConfig.Controls.Add(this.tabChn);
            this.tabConfig.Controls.Add(this.tabDryContact);
            this.tabConfig.Controls.Add(this.tabScenes);
            this.tabConfig.Controls.Add(this.tabAdv);
            this.tabConfig.Controls.Add(this.tabFunctions);
            this.tabConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabConfig.isAddTitleLeftPadding = true;
            this.tabConfig.isDrawCloseButton = false;
            this.tabConfig.isDrawDropButton = false;
            this.tabConfig.Location = new System.Drawing.Point(0, 0);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.RendererName = "NeoTabStripRenderer";
            this.tabConfig.Size = new System.Drawing.Size(1304, 541);
            this.tabConfig.TabIndex = 1;
            this.tabConfig.Tag = "0:0:0:0:12:0";
            this.tabConfig.TitleHeight = 26;
            this.tabConfig.SelectedIndexChanged += new System.EventHandler<NeoTabControlLibrary.SelectedIndexChangedEventArgs>(this.tabConfig_SelectedIndexChanged);
            // 
            // tabBasic
            // 
            this.tabBasic.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.tabBasic.IsCloseable = true;
            this.tabBasic.Name = "tabBasic";
            this.tabBasic.Tag = "0:0:0:0:0";
            this.tabBasic.Text = "Basic\r\ninformation";
            this.tabBasic.ToolTipText = "Basic\r\ninformation";
            // 
            // tabChn
            // 
            this.tabChn.Controls.Add(this.pnlLedTargets);
            this.tabChn.Controls.Add(this.pnlChnTop2);
            this.tabChn.Controls.Add(this.pnChn);
            this.tabChn.IsCloseable = true;
            this.tabChn.Name = "tabChn";
            this.tabChn.Tag = "0:0:0:0:12";
            this.tabChn.Text = "Channel\r\nsetting";
            this.tabChn.ToolTipText = "Channel\r\nsetting";
            this.tabChn.Click += new System.EventHandler(this.toolStrip1_Click);
            // 
            // pnlLedTargets
            // 
            this.pnlLedTargets.BackColor = System.Drawing.Color.Transparent;
            this.pnlLedTargets.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlLedTargets.BorderVisiable = false;
            this.pnlLedTargets.Controls.Add(this.lbMore);
            this.pnlLedTargets.Controls.Add(this.btnAddLedAdditionTarget);
            this.pnlLedTargets.Controls.Add(this.lbLedAdditionTarget);
            this.pnlLedTargets.Controls.Add(this.btnDelLedAdditionTarget);
            this.pnlLedTargets.Image = null;
            this.pnlLedTargets.Location = new System.Drawing.Point(14, 162);
            this.pnlLedTargets.Name = "pnlLedTargets";
            this.pnlLedTargets.PathColor = System.Drawing.Color.White;
            this.pnlLedTargets.Size = new System.Drawing.Size(358, 256);
            this.pnlLedTargets.TabIndex = 9;
            this.pnlLedTargets.Tag = "0:550:12:0:0";
            this.pnlLedTargets.Visible = false;
            this.pnlLedTargets.LocationChanged += new System.EventHandler(this.pnlLedTargets_LocationChanged);
            this.pnlLedTargets.SizeChanged += new System.EventHandler(this.pnlLedTargets_SizeChanged);
            this.pnlLedTargets.VisibleChanged += new System.EventHandler(this.pnlLedTargets_VisibleChanged);
            // 
            // lbMore
            // 
            this.lbMore.ActiveLinkColor = System.Drawing.Color.FromArgb(35, 158, 255);
            this.lbMore.AutoSize = true;
            this.lbMore.DisabledLinkColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.lbMore.ForeColor = System.Drawing.Color.FromArgb(35, 158, 255);
            this.lbMore.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lbMore.LinkColor = System.Drawing.Color.FromArgb(35, 158, 255);
            this.lbMore.Location = new System.Drawing.Point(226, 11);
            this.lbMore.Name = "lbMore";
            this.lbMore.Size = new System.Drawing.Size(54, 17);
            this.lbMore.TabIndex = 7;
            this.lbMore.TabStop = true;
            this.lbMore.Tag = "0:0:226:12:0";
            this.lbMore.Text = "Pack up";
            this.lbMore.VisitedLinkColor = System.Drawing.Color.FromArgb(35, 158, 255);
            this.lbMore.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbMore_LinkClicked);
            // 
            // btnAddLedAdditionTarget
            // 
            this.btnAddLedAdditionTarget.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAddLedAdditionTarget.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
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
            this.btnAddLedAdditionTarget.PathColor = System.Drawing.Color.FromArgb(58, 133, 255);
            this.btnAddLedAdditionTarget.Size = new System.Drawing.Size(72, 24);
            this.btnAddLedAdditionTarget.TabIndex = 6;
            this.btnAddLedAdditionTarget.Tag = "72:24:0:10:0";
            this.btnAddLedAdditionTarget.Text = "Add";
            this.btnAddLedAdditionTarget.SizeChanged += new System.EventHandler(this.btnAddLedAdditionTarget_SizeChanged);
            this.btnAddLedAdditionTarget.Click += new System.EventHandler(this.btnAddLedAdditionTarget_Click);
            // 
            // lbLedAdditionTarget
            // 
            this.lbLedAdditionTarget.AutoSize = true;
            this.lbLedAdditionTarget.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbLedAdditionTarget.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbLedAdditionTarget.Location = new System.Drawing.Point(13, 11);
            this.lbLedAdditionTarget.Name = "lbLedAdditionTarget";
            this.lbLedAdditionTarget.Size = new System.Drawing.Size(171, 17);
            this.lbLedAdditionTarget.TabIndex = 2;
            this.lbLedAdditionTarget.Tag = "0:0:12:12:0";
            this.lbLedAdditionTarget.Text = "Targets of indicator status";
            // 
            // btnDelLedAdditionTarget
            // 
            this.btnDelLedAdditionTarget.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnDelLedAdditionTarget.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.btnDelLedAdditionTarget.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelLedAdditionTarget.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelLedAdditionTarget.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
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
            this.btnDelLedAdditionTarget.Click += new System.EventHandler(this.btnDelLedAdditionTarget_Click);
            // 
            // pnlChnTop2
            // 
            this.pnlChnTop2.Controls.Add(this.toolStrip1);
            this.pnlChnTop2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlChnTop2.Location = new System.Drawing.Point(0, 0);
            this.pnlChnTop2.Name = "pnlChnTop2";
            this.pnlChnTop2.Size = new System.Drawing.Size(1304, 78);
            this.pnlChnTop2.TabIndex = 8;
            this.pnlChnTop2.Tag = "0:78:0:0:0";
            this.pnlChnTop2.LocationChanged += new System.EventHandler(this.pnlChnTop2_LocationChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(1304, 78);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Tag = "0:0:0:0:0";
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            this.toolStrip1.Click += new System.EventHandler(this.toolStrip1_Click);
            this.toolStrip1.Paint += new System.Windows.Forms.PaintEventHandler(this.toolStrip1_Paint);
            // 
            // pnChn
            // 
            this.pnChn.BackColor = System.Drawing.Color.Transparent;
            this.pnChn.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnChn.BorderVisiable = false;
            this.pnChn.Controls.Add(this.lbFan);
            this.pnChn.Controls.Add(this.lbCurtain);
            this.pnChn.Controls.Add(this.lbAC);
            this.pnChn.Controls.Add(this.lbIOU);
            this.pnChn.Image = null;
            this.pnChn.Location = new System.Drawing.Point(396, 162);
            this.pnChn.Name = "pnChn";
            this.pnChn.PathColor = System.Drawing.Color.White;
            this.pnChn.Size = new System.Drawing.Size(578, 281);
            this.pnChn.TabIndex = 3;
            this.pnChn.Tag = "0:0:12:0:0";
            this.pnChn.LocationChanged += new System.EventHandler(this.pnIOU_LocationChanged);
            this.pnChn.SizeChanged += new System.EventHandler(this.pnIOU_SizeChanged);
            // 
            // lbFan
            // 
            this.lbFan.AutoSize = true;
            this.lbFan.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbFan.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbFan.Location = new System.Drawing.Point(202, 132);
            this.lbFan.Name = "lbFan";
            this.lbFan.Size = new System.Drawing.Size(30, 17);
            this.lbFan.TabIndex = 135;
            this.lbFan.Tag = "0:0:384:614:0";
            this.lbFan.Text = "Fan";
            this.lbFan.Visible = false;
            // 
            // lbCurtain
            // 
            this.lbCurtain.AutoSize = true;
            this.lbCurtain.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbCurtain.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbCurtain.Location = new System.Drawing.Point(272, 190);
            this.lbCurtain.Name = "lbCurtain";
            this.lbCurtain.Size = new System.Drawing.Size(53, 17);
            this.lbCurtain.TabIndex = 136;
            this.lbCurtain.Tag = "0:0:384:272:0";
            this.lbCurtain.Text = "Curtain";
            this.lbCurtain.Visible = false;
            // 
            // lbAC
            // 
            this.lbAC.AutoSize = true;
            this.lbAC.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbAC.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbAC.Location = new System.Drawing.Point(263, 132);
            this.lbAC.Name = "lbAC";
            this.lbAC.Size = new System.Drawing.Size(25, 17);
            this.lbAC.TabIndex = 137;
            this.lbAC.Tag = "0:0:384:12:0";
            this.lbAC.Text = "AC";
            this.lbAC.Visible = false;
            // 
            // lbIOU
            // 
            this.lbIOU.AutoSize = true;
            this.lbIOU.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbIOU.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbIOU.Location = new System.Drawing.Point(19, 10);
            this.lbIOU.Name = "lbIOU";
            this.lbIOU.Size = new System.Drawing.Size(101, 17);
            this.lbIOU.TabIndex = 4;
            this.lbIOU.Tag = "0:0:12:12:0";
            this.lbIOU.Text = "Channel param";
            // 
            // tabDryContact
            // 
            this.tabDryContact.Controls.Add(this.pnlThirdPartPanle);
            this.tabDryContact.Controls.Add(this.pnlLimit);
            this.tabDryContact.Controls.Add(this.pnlTarget);
            this.tabDryContact.Controls.Add(this.P2);
            this.tabDryContact.IsCloseable = true;
            this.tabDryContact.Name = "tabDryContact";
            this.tabDryContact.Tag = "0:0:0:0:12";
            this.tabDryContact.Text = "Dry contact\r\nsetting";
            this.tabDryContact.ToolTipText = "Dry contact\r\nsetting";
            // 
            // pnlThirdPartPanle
            // 
            this.pnlThirdPartPanle.Controls.Add(this.btnButtonMutex);
            this.pnlThirdPartPanle.Controls.Add(this.btnThirdPartPanel);
            this.pnlThirdPartPanle.Location = new System.Drawing.Point(305, 0);
            this.pnlThirdPartPanle.Name = "pnlThirdPartPanle";
            this.pnlThirdPartPanle.Size = new System.Drawing.Size(500, 68);
            this.pnlThirdPartPanle.TabIndex = 6;
            this.pnlThirdPartPanle.Tag = "500:68:305:0:0";
            this.pnlThirdPartPanle.Visible = false;
            // 
            // btnButtonMutex
            // 
            this.btnButtonMutex.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnButtonMutex.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.btnButtonMutex.BorderVisiable = false;
            this.btnButtonMutex.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnButtonMutex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnButtonMutex.ForeColor = System.Drawing.Color.White;
            this.btnButtonMutex.ImageAndTextDistance = 5;
            this.btnButtonMutex.IRDeviceKeyID = 0;
            this.btnButtonMutex.isDrawImageWhenMouseDown = true;
            this.btnButtonMutex.isShowMouseEnterColor = true;
            this.btnButtonMutex.Location = new System.Drawing.Point(32, 9);
            this.btnButtonMutex.Name = "btnButtonMutex";
            this.btnButtonMutex.PathColor = System.Drawing.Color.FromArgb(58, 133, 255);
            this.btnButtonMutex.Size = new System.Drawing.Size(128, 24);
            this.btnButtonMutex.TabIndex = 8;
            this.btnButtonMutex.Tag = "128:24:300:40:0";
            this.btnButtonMutex.Text = "Button mutex";
            this.btnButtonMutex.Visible = false;
            this.btnButtonMutex.Click += new System.EventHandler(this.btnButtonMutex_Click);
            // 
            // btnThirdPartPanel
            // 
            this.btnThirdPartPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnThirdPartPanel.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.btnThirdPartPanel.BorderVisiable = false;
            this.btnThirdPartPanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnThirdPartPanel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnThirdPartPanel.ForeColor = System.Drawing.Color.White;
            this.btnThirdPartPanel.ImageAndTextDistance = 5;
            this.btnThirdPartPanel.IRDeviceKeyID = 0;
            this.btnThirdPartPanel.isDrawImageWhenMouseDown = true;
            this.btnThirdPartPanel.isShowMouseEnterColor = true;
            this.btnThirdPartPanel.Location = new System.Drawing.Point(126, 40);
            this.btnThirdPartPanel.Name = "btnThirdPartPanel";
            this.btnThirdPartPanel.PathColor = System.Drawing.Color.FromArgb(58, 133, 255);
            this.btnThirdPartPanel.Size = new System.Drawing.Size(160, 24);
            this.btnThirdPartPanel.TabIndex = 7;
            this.btnThirdPartPanel.Tag = "160:24:126:40:0";
            this.btnThirdPartPanel.Text = "Third party panel settings";
            this.btnThirdPartPanel.Click += new System.EventHandler(this.btnThirdPartPanel_Click);
            // 
            // pnlLimit
            // 
            this.pnlLimit.Controls.Add(this.numMinDimming);
            this.pnlLimit.Controls.Add(this.lb2);
            this.pnlLimit.Controls.Add(this.lbDimmingLimit);
            this.pnlLimit.Location = new System.Drawing.Point(0, 0);
            this.pnlLimit.Name = "pnlLimit";
            this.pnlLimit.Size = new System.Drawing.Size(305, 68);
            this.pnlLimit.TabIndex = 4;
            this.pnlLimit.Tag = "300:68:0:0:0";
            // 
            // numMinDimming
            // 
            this.numMinDimming.AllowInternalTab = false;
            this.numMinDimming.AutoHeight = true;
            this.numMinDimming.BackColor = System.Drawing.Color.Transparent;
            this.numMinDimming.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.numMinDimming.IntInterval = ((byte)(1));
            this.numMinDimming.isFloadInput = false;
            this.numMinDimming.isPercentHint = true;
            this.numMinDimming.Location = new System.Drawing.Point(193, 39);
            this.numMinDimming.MaxLength = 3;
            this.numMinDimming.MaxNum = 100F;
            this.numMinDimming.MinNum = 0F;
            this.numMinDimming.Name = "numMinDimming";
            this.numMinDimming.ParameterIndex = 0;
            this.numMinDimming.ReadOnly = false;
            this.numMinDimming.Size = new System.Drawing.Size(98, 26);
            this.numMinDimming.TabIndex = 14;
            this.numMinDimming.Tag = "94:0:184:32:0";
            this.numMinDimming.Text = "0%";
            this.numMinDimming.Value = 0F;
            this.numMinDimming.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.NumMinDimming_ValueChangedEvent);
            // 
            // lb2
            // 
            this.lb2.AutoSize = true;
            this.lb2.Location = new System.Drawing.Point(22, 44);
            this.lb2.Name = "lb2";
            this.lb2.Size = new System.Drawing.Size(153, 17);
            this.lb2.TabIndex = 13;
            this.lb2.Tag = "0:0:12:38:0";
            this.lb2.Text = "Min dimming brightness:";
            // 
            // lbDimmingLimit
            // 
            this.lbDimmingLimit.AutoSize = true;
            this.lbDimmingLimit.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbDimmingLimit.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbDimmingLimit.Location = new System.Drawing.Point(22, 13);
            this.lbDimmingLimit.Name = "lbDimmingLimit";
            this.lbDimmingLimit.Size = new System.Drawing.Size(103, 17);
            this.lbDimmingLimit.TabIndex = 12;
            this.lbDimmingLimit.Tag = "0:0:12:12:0";
            this.lbDimmingLimit.Text = "Dimmimg limit";
            // 
            // pnlTarget
            // 
            this.pnlTarget.BackColor = System.Drawing.Color.Transparent;
            this.pnlTarget.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlTarget.BorderVisiable = false;
            this.pnlTarget.Controls.Add(this.cbType);
            this.pnlTarget.Controls.Add(this.lbHint);
            this.pnlTarget.Controls.Add(this.btnAdd);
            this.pnlTarget.Controls.Add(this.lbTarget);
            this.pnlTarget.Controls.Add(this.picDel);
            this.pnlTarget.Image = null;
            this.pnlTarget.Location = new System.Drawing.Point(357, 92);
            this.pnlTarget.Name = "pnlTarget";
            this.pnlTarget.PathColor = System.Drawing.Color.White;
            this.pnlTarget.Size = new System.Drawing.Size(602, 351);
            this.pnlTarget.TabIndex = 3;
            this.pnlTarget.Tag = "0:0:392:78:0";
            this.pnlTarget.LocationChanged += new System.EventHandler(this.pnlTarget_LocationChanged);
            this.pnlTarget.SizeChanged += new System.EventHandler(this.pnlTarget_SizeChanged);
            // 
            // cbType
            // 
            this.cbType.BorderColorOut = System.Drawing.Color.FromArgb(187, 187, 187);
            this.cbType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbType.DropDownHeight = 242;
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbType.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.cbType.FormattingEnabled = true;
            this.cbType.ItemIndex = 0;
            this.cbType.Location = new System.Drawing.Point(139, 11);
            this.cbType.Name = "cbType";
            this.cbType.PathColor = System.Drawing.Color.White;
            this.cbType.Size = new System.Drawing.Size(121, 26);
            this.cbType.TabIndex = 8;
            this.cbType.Tag = "110:0:602:8:0";
            this.cbType.Visible = false;
            this.cbType.SelectedIndexChanged += new System.EventHandler(this.cbType_SelectedIndexChanged);
            // 
            // lbHint
            // 
            this.lbHint.AutoSize = true;
            this.lbHint.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbHint.ForeColor = System.Drawing.Color.FromArgb(255, 107, 107);
            this.lbHint.Location = new System.Drawing.Point(140, 12);
            this.lbHint.Name = "lbHint";
            this.lbHint.Size = new System.Drawing.Size(0, 17);
            this.lbHint.TabIndex = 7;
            this.lbHint.Tag = "0:0:140:12:0";
            // 
            // btnAdd
            // 
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAdd.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.btnAdd.BorderVisiable = false;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.ImageAndTextDistance = 5;
            this.btnAdd.IRDeviceKeyID = 0;
            this.btnAdd.isDrawImageWhenMouseDown = true;
            this.btnAdd.isShowMouseEnterColor = true;
            this.btnAdd.Location = new System.Drawing.Point(338, 11);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PathColor = System.Drawing.Color.FromArgb(58, 133, 255);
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
            this.lbTarget.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbTarget.Location = new System.Drawing.Point(12, 11);
            this.lbTarget.Name = "lbTarget";
            this.lbTarget.Size = new System.Drawing.Size(120, 17);
            this.lbTarget.TabIndex = 2;
            this.lbTarget.Tag = "0:0:12:12:0";
            this.lbTarget.Text = "Dry contact target";
            // 
            // picDel
            // 
            this.picDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picDel.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.picDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.picDel.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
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
            // P2
            // 
            this.P2.BackColor = System.Drawing.Color.Transparent;
            this.P2.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.P2.BorderVisiable = false;
            this.P2.Controls.Add(this.lbStatus);
            this.P2.Controls.Add(this.lb1);
            this.P2.Image = null;
            this.P2.Location = new System.Drawing.Point(14, 92);
            this.P2.Name = "P2";
            this.P2.PathColor = System.Drawing.Color.White;
            this.P2.Size = new System.Drawing.Size(333, 351);
            this.P2.TabIndex = 1;
            this.P2.Tag = "368:0:12:78:0";
            this.P2.LocationChanged += new System.EventHandler(this.P2_LocationChanged);
            this.P2.SizeChanged += new System.EventHandler(this.P2_SizeChanged);
            // 
            // lbStatus
            // 
            this.lbStatus.ActiveLinkColor = System.Drawing.Color.FromArgb(35, 158, 255);
            this.lbStatus.AutoSize = true;
            this.lbStatus.DisabledLinkColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.lbStatus.ForeColor = System.Drawing.Color.FromArgb(35, 158, 255);
            this.lbStatus.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lbStatus.LinkColor = System.Drawing.Color.FromArgb(35, 158, 255);
            this.lbStatus.Location = new System.Drawing.Point(176, 11);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(145, 17);
            this.lbStatus.TabIndex = 2;
            this.lbStatus.TabStop = true;
            this.lbStatus.Tag = "0:0:0:12:0";
            this.lbStatus.Text = "Dry contact attribute>>";
            this.lbStatus.VisitedLinkColor = System.Drawing.Color.FromArgb(35, 158, 255);
            this.lbStatus.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbStatus_LinkClicked);
            // 
            // lb1
            // 
            this.lb1.AutoSize = true;
            this.lb1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lb1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb1.Location = new System.Drawing.Point(22, 11);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(101, 17);
            this.lb1.TabIndex = 0;
            this.lb1.Tag = "0:0:12:12:0";
            this.lb1.Text = "Channel param";
            // 
            // tabScenes
            // 
            this.tabScenes.Controls.Add(this.tsSence);
            this.tabScenes.IsCloseable = true;
            this.tabScenes.Name = "tabScenes";
            this.tabScenes.Tag = "0:0:0:0:0";
            this.tabScenes.Text = "Scenes";
            this.tabScenes.ToolTipText = "Scenes";
            // 
            // tsSence
            // 
            this.tsSence.AutoSize = false;
            this.tsSence.BackColor = System.Drawing.Color.Transparent;
            this.tsSence.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsSence.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsSence.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tsSence.Location = new System.Drawing.Point(0, 0);
            this.tsSence.Name = "tsSence";
            this.tsSence.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsSence.Size = new System.Drawing.Size(1304, 78);
            this.tsSence.TabIndex = 5;
            this.tsSence.Tag = "0:0:0:78:12";
            this.tsSence.Text = "toolStrip2";
            this.tsSence.Paint += new System.Windows.Forms.PaintEventHandler(this.toolStrip1_Paint);
            // 
            // tabAdv
            // 
            this.tabAdv.Controls.Add(this.tsAdv);
            this.tabAdv.IsCloseable = true;
            this.tabAdv.Name = "tabAdv";
            this.tabAdv.Tag = "0:0:0:0:12";
            this.tabAdv.Text = "Advance\r\nsetting";
            this.tabAdv.ToolTipText = "Advance\r\nsetting";
            // 
            // tsAdv
            // 
            this.tsAdv.AutoSize = false;
            this.tsAdv.BackColor = System.Drawing.Color.Transparent;
            this.tsAdv.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsAdv.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsAdv.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tsAdv.Location = new System.Drawing.Point(0, 0);
            this.tsAdv.Name = "tsAdv";
            this.tsAdv.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsAdv.Size = new System.Drawing.Size(1304, 60);
            this.tsAdv.TabIndex = 6;
            this.tsAdv.Tag = "0:0:0:60:12";
            this.tsAdv.Text = "toolStrip2";
            this.tsAdv.Paint += new System.Windows.Forms.PaintEventHandler(this.toolStrip1_Paint);
            // 
            // tabFunctions
            // 
            this.tabFunctions.Controls.Add(this.toolStrip2);
            this.tabFunctions.IsCloseable = true;
            this.tabFunctions.Name = "tabFunctions";
            this.tabFunctions.Tag = "0:0:0:0:0";
            this.tabFunctions.Text = "Speaker";
            this.tabFunctions.ToolTipText = "Speaker";
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip2.Size = new System.Drawing.Size(1304, 60);
            this.toolStrip2.TabIndex = 7;
            this.toolStrip2.Tag = "0:0:0:60:0";
            this.toolStrip2.Text = "toolStrip2";
            this.toolStrip2.Paint += new System.Windows.Forms.PaintEventHandler(this.toolStrip1_Paint);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // UserHotelHostControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.Controls.Add(this.tabConfig);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.MinimumSize = new System.Drawing.Size(1304, 0);
            this.Name = "UserHotelHostControl";
            this.Size = new System.Drawing.Size(1304, 541);
            this.Tag = "0:0:0:0:1";
            this.Load += new System.EventHandler(this.UserDimmerControl_Load);
            this.SizeChanged += new System.EventHandler(this.UserDryContactControl_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.tabConfig)).EndInit();
            this.tabConfig.ResumeLayout(false);
            this.tabChn.ResumeLayout(false);
            this.pnlLedTargets.ResumeLayout(false);
            this.pnlLedTargets.PerformLayout();
            this.pnlChnTop2.ResumeLayout(false);
            this.pnChn.ResumeLayout(false);
            this.pnChn.PerformLayout();
            this.tabDryContact.ResumeLayout(false);
            this.pnlThirdPartPanle.ResumeLayout(false);
            this.pnlLimit.ResumeLayout(false);
            this.pnlLimit.PerformLayout();
            this.pnlTarget.ResumeLayout(false);
            this.pnlTarget.PerformLayout();
            this.P2.ResumeLayout(false);
            this.P2.PerformLayout();
            this.tabScenes.ResumeLayout(false);
            this.tabAdv.ResumeLayout(false);
            this.tabFunctions.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
