using CommonUserControl;
using DeviceCommon;
using myCustonForm;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Buspro_Studio
{
    /// <summary>
    /// 音乐界面
    /// </summary>
    public partial class UserMusicControl : CustomUserControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserMusicControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabConfig = new NeoTabControlLibrary.NeoTabWindow();
            this.tabBasic = new NeoTabControlLibrary.NeoTabPage();
            this.P3 = new CommonUserControl.CustomRoundPathPanel();
            this.pic4 = new System.Windows.Forms.PictureBox();
            this.pic3 = new System.Windows.Forms.PictureBox();
            this.pic2 = new System.Windows.Forms.PictureBox();
            this.pnlPlay2 = new CommonUserControl.RoundCornerPanel();
            this.tvPlay2 = new System.Windows.Forms.TreeView();
            this.pnlPlay1 = new CommonUserControl.RoundCornerPanel();
            this.tvPlay1 = new System.Windows.Forms.TreeView();
            this.lbSong = new System.Windows.Forms.Label();
            this.btnRefresh = new CommonUserControl.CustomButton();
            this.cbPlay = new CommonUserControl.ImageCombo();
            this.lbPlaylistSource = new System.Windows.Forms.Label();
            this.lbPlaylist = new System.Windows.Forms.Label();
            this.P2 = new CommonUserControl.CustomRoundPathPanel();
            this.chbBlueTooth = new CommonUserControl.UserCheckBox();
            this.chbDNS = new CommonUserControl.UserCheckBox();
            this.lbDNS1 = new System.Windows.Forms.Label();
            this.txtDNS = new IPAddressControlLib.IPAddressControl();
            this.lbGroup4 = new System.Windows.Forms.Label();
            this.pnlGroup4 = new CommonUserControl.TextBoxContainerPanel();
            this.txtGroup4 = new System.Windows.Forms.CustomTextBox();
            this.pnlGroup3 = new CommonUserControl.TextBoxContainerPanel();
            this.txtGroup3 = new System.Windows.Forms.CustomTextBox();
            this.lbGroup3 = new System.Windows.Forms.Label();
            this.lbGroup2 = new System.Windows.Forms.Label();
            this.pnlGroup2 = new CommonUserControl.TextBoxContainerPanel();
            this.txtGroup2 = new System.Windows.Forms.CustomTextBox();
            this.pnlGroup1 = new CommonUserControl.TextBoxContainerPanel();
            this.txtGroup1 = new System.Windows.Forms.CustomTextBox();
            this.lbGroup1 = new System.Windows.Forms.Label();
            this.cbMode = new CommonUserControl.ImageCombo();
            this.lbMaster = new System.Windows.Forms.Label();
            this.Rb1 = new CommonUserControl.CustomRadioButton();
            this.Rb2 = new CommonUserControl.CustomRadioButton();
            this.lbParty = new System.Windows.Forms.Label();
            this.chbSysVol = new CommonUserControl.UserCheckBox();
            this.lbFMList = new System.Windows.Forms.LinkLabel();
            this.lbFTP = new System.Windows.Forms.LinkLabel();
            this.chbFM = new CommonUserControl.UserCheckBox();
            this.chbFTP = new CommonUserControl.UserCheckBox();
            this.chbSDCard = new CommonUserControl.UserCheckBox();
            this.chbAudioIn = new CommonUserControl.UserCheckBox();
            this.lbSource = new System.Windows.Forms.Label();
            this.pnlPort = new CommonUserControl.CustomRoundPathPanel();
            this.lbPortValue = new System.Windows.Forms.Label();
            this.lbPort = new System.Windows.Forms.Label();
            this.lbNet = new System.Windows.Forms.Label();
            this.chbDHCP = new CommonUserControl.UserCheckBox();
            this.lbRouterIP = new System.Windows.Forms.Label();
            this.lbHost = new System.Windows.Forms.Label();
            this.lbSubnetMask = new System.Windows.Forms.Label();
            this.lbIPMAC = new System.Windows.Forms.Label();
            this.txtRouterIP = new IPAddressControlLib.IPAddressControl();
            this.txtHostIP = new IPAddressControlLib.IPAddressControl();
            this.txtSubnetmask = new IPAddressControlLib.IPAddressControl();
            this.txtIPMAC = new IPAddressControlLib.MACAddressControl();
            this.pnlTest = new CommonUserControl.CustomRoundPathPanel();
            this.btnUpV = new CommonUserControl.CustomButton();
            this.btnDownV = new CommonUserControl.CustomButton();
            this.pic0 = new System.Windows.Forms.PictureBox();
            this.pic1 = new System.Windows.Forms.PictureBox();
            this.btnNextList = new CommonUserControl.CustomButton();
            this.btnVol = new CommonUserControl.CustomButton();
            this.btnPreList = new CommonUserControl.CustomButton();
            this.btnNextSong = new CommonUserControl.CustomButton();
            this.btnPreSong = new CommonUserControl.CustomButton();
            this.btnPlay = new CommonUserControl.CustomButton();
            this.lb2 = new System.Windows.Forms.Label();
            this.P1 = new CommonUserControl.CustomRoundPathPanel();
            this.lb1 = new System.Windows.Forms.Label();
            this.tabKNX = new NeoTabControlLibrary.NeoTabPage();
            this.pnlGroup = new CommonUserControl.CustomRoundPathPanel();
            this.dgvGroup = new CommonUserControl.BaseDataGirdViewControl();
            this.btnAddAddress = new CommonUserControl.CustomButton();
            this.btnDeleteAddress = new CommonUserControl.CustomButton();
            this.pnlAddress = new CommonUserControl.TextBoxContainerPanel();
            this.txtAddress = new System.Windows.Forms.CustomTextBox();
            this.lbKnx3 = new System.Windows.Forms.Label();
            this.lbKnx2 = new System.Windows.Forms.Label();
            this.pnlKNX = new CommonUserControl.CustomRoundPathPanel();
            this.dgvObject = new CommonUserControl.BaseDataGirdViewControl();
            this.btnAssign = new CommonUserControl.CustomButton();
            this.btnDeleteObject = new CommonUserControl.CustomButton();
            this.lbKnx1 = new System.Windows.Forms.Label();
            this.lbPhysical = new System.Windows.Forms.Label();
            this.pnlPhysical = new CommonUserControl.TextBoxContainerPanel();
            this.txtPhysical = new System.Windows.Forms.CustomTextBox();
            this.clEnable = new CommonUserControl.CustomCheckBoxColumn();
            this.clIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clGroupEnable = new CommonUserControl.CustomCheckBoxColumn();
            this.clGroupIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clGroupAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tabConfig)).BeginInit();
            this.tabConfig.SuspendLayout();
            this.tabBasic.SuspendLayout();
            this.P3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).BeginInit();
            this.pnlPlay2.SuspendLayout();
            this.pnlPlay1.SuspendLayout();
            this.P2.SuspendLayout();
            this.pnlGroup4.SuspendLayout();
            this.pnlGroup3.SuspendLayout();
            this.pnlGroup2.SuspendLayout();
            this.pnlGroup1.SuspendLayout();
            this.pnlPort.SuspendLayout();
            this.pnlTest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
            this.P1.SuspendLayout();
            this.tabKNX.SuspendLayout();
            this.pnlGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroup)).BeginInit();
            this.pnlAddress.SuspendLayout();
            this.pnlKNX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvObject)).BeginInit();
            this.pnlPhysical.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabConfig
            // 
            this.tabConfig.Controls.Add(this.tabBasic);
            this.tabConfig.Controls.Add(this.tabKNX);
            this.tabConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabConfig.isAddTitleLeftPadding = true;
            this.tabConfig.isDrawCloseButton = false;
            this.tabConfig.isDrawDropButton = false;
            this.tabConfig.Location = new System.Drawing.Point(0, 0);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.RendererName = "NeoTabStripRenderer";
            this.tabConfig.Size = new System.Drawing.Size(1304, 675);
            this.tabConfig.TabIndex = 1;
            this.tabConfig.Tag = "0:0:0:0:12:0";
            this.tabConfig.TitleHeight = 26;
            // 
            // tabBasic
            // 
            this.tabBasic.Controls.Add(this.P3);
            this.tabBasic.Controls.Add(this.P2);
            this.tabBasic.Controls.Add(this.pnlTest);
            this.tabBasic.Controls.Add(this.P1);
            this.tabBasic.IsCloseable = true;
            this.tabBasic.Name = "tabBasic";
            this.tabBasic.Tag = "0:0:0:0:12";
            this.tabBasic.Text = "Music setting";
            this.tabBasic.ToolTipText = "Music setting";
            // 
            // P3
            // 
            this.P3.BackColor = System.Drawing.Color.Transparent;
            this.P3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.P3.BorderVisiable = false;
            this.P3.Controls.Add(this.pic4);
            this.P3.Controls.Add(this.pic3);
            this.P3.Controls.Add(this.pic2);
            this.P3.Controls.Add(this.pnlPlay2);
            this.P3.Controls.Add(this.pnlPlay1);
            this.P3.Controls.Add(this.lbSong);
            this.P3.Controls.Add(this.btnRefresh);
            this.P3.Controls.Add(this.cbPlay);
            this.P3.Controls.Add(this.lbPlaylistSource);
            this.P3.Controls.Add(this.lbPlaylist);
            this.P3.Image = null;
            this.P3.Location = new System.Drawing.Point(6, 418);
            this.P3.Name = "P3";
            this.P3.PathColor = System.Drawing.Color.White;
            this.P3.Size = new System.Drawing.Size(1057, 207);
            this.P3.TabIndex = 5;
            this.P3.Tag = "0:316:12:469:12";
            this.P3.LocationChanged += new System.EventHandler(this.P3_LocationChanged);
            // 
            // pic4
            // 
            this.pic4.Image = ((System.Drawing.Image)(resources.GetObject("pic4.Image")));
            this.pic4.Location = new System.Drawing.Point(755, 56);
            this.pic4.Name = "pic4";
            this.pic4.Size = new System.Drawing.Size(36, 34);
            this.pic4.TabIndex = 62;
            this.pic4.TabStop = false;
            this.pic4.Visible = false;
            // 
            // pic3
            // 
            this.pic3.Image = ((System.Drawing.Image)(resources.GetObject("pic3.Image")));
            this.pic3.Location = new System.Drawing.Point(688, 51);
            this.pic3.Name = "pic3";
            this.pic3.Size = new System.Drawing.Size(36, 39);
            this.pic3.TabIndex = 61;
            this.pic3.TabStop = false;
            this.pic3.Visible = false;
            // 
            // pic2
            // 
            this.pic2.Image = ((System.Drawing.Image)(resources.GetObject("pic2.Image")));
            this.pic2.Location = new System.Drawing.Point(755, 90);
            this.pic2.Name = "pic2";
            this.pic2.Size = new System.Drawing.Size(100, 50);
            this.pic2.TabIndex = 60;
            this.pic2.TabStop = false;
            this.pic2.Visible = false;
            // 
            // pnlPlay2
            // 
            this.pnlPlay2.BackColor = System.Drawing.Color.White;
            this.pnlPlay2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlPlay2.BorderVisiable = true;
            this.pnlPlay2.Controls.Add(this.tvPlay2);
            this.pnlPlay2.CornerRadius = 1;
            this.pnlPlay2.EdgeWidth = 1;
            this.pnlPlay2.Location = new System.Drawing.Point(347, 78);
            this.pnlPlay2.Name = "pnlPlay2";
            this.pnlPlay2.Size = new System.Drawing.Size(270, 116);
            this.pnlPlay2.TabIndex = 59;
            this.pnlPlay2.Tag = "395:240:439:66:0";
            // 
            // tvPlay2
            // 
            this.tvPlay2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvPlay2.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.tvPlay2.FullRowSelect = true;
            this.tvPlay2.HideSelection = false;
            this.tvPlay2.HotTracking = true;
            this.tvPlay2.ItemHeight = 32;
            this.tvPlay2.Location = new System.Drawing.Point(23, 7);
            this.tvPlay2.Name = "tvPlay2";
            this.tvPlay2.Size = new System.Drawing.Size(235, 99);
            this.tvPlay2.TabIndex = 1;
            this.tvPlay2.Tag = "370:216:12:4:0:32";
            this.tvPlay2.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.tvPlay2_DrawNode);
            this.tvPlay2.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvPlay2_AfterSelect);
            // 
            // pnlPlay1
            // 
            this.pnlPlay1.BackColor = System.Drawing.Color.White;
            this.pnlPlay1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlPlay1.BorderVisiable = true;
            this.pnlPlay1.Controls.Add(this.tvPlay1);
            this.pnlPlay1.CornerRadius = 1;
            this.pnlPlay1.EdgeWidth = 1;
            this.pnlPlay1.Location = new System.Drawing.Point(31, 78);
            this.pnlPlay1.Name = "pnlPlay1";
            this.pnlPlay1.Size = new System.Drawing.Size(270, 116);
            this.pnlPlay1.TabIndex = 58;
            this.pnlPlay1.Tag = "395:240:12:66:0";
            // 
            // tvPlay1
            // 
            this.tvPlay1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvPlay1.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.tvPlay1.FullRowSelect = true;
            this.tvPlay1.HideSelection = false;
            this.tvPlay1.HotTracking = true;
            this.tvPlay1.ItemHeight = 32;
            this.tvPlay1.Location = new System.Drawing.Point(8, 12);
            this.tvPlay1.Name = "tvPlay1";
            this.tvPlay1.Size = new System.Drawing.Size(236, 98);
            this.tvPlay1.TabIndex = 0;
            this.tvPlay1.Tag = "370:216:12:6:0:32";
            this.tvPlay1.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.tvPlay1_DrawNode);
            this.tvPlay1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvPlay1_AfterSelect);
            // 
            // lbSong
            // 
            this.lbSong.AutoSize = true;
            this.lbSong.Location = new System.Drawing.Point(432, 48);
            this.lbSong.Name = "lbSong";
            this.lbSong.Size = new System.Drawing.Size(58, 17);
            this.lbSong.TabIndex = 57;
            this.lbSong.Tag = "0:0:439:40:0";
            this.lbSong.Text = "Song list";
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnRefresh.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnRefresh.BorderVisiable = false;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.ForeColor = System.Drawing.Color.White;
            this.btnRefresh.ImageAndTextDistance = 5;
            this.btnRefresh.IRDeviceKeyID = 0;
            this.btnRefresh.isDrawImageWhenMouseDown = true;
            this.btnRefresh.isShowMouseEnterColor = true;
            this.btnRefresh.Location = new System.Drawing.Point(301, 44);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnRefresh.Size = new System.Drawing.Size(72, 24);
            this.btnRefresh.TabIndex = 56;
            this.btnRefresh.Tag = "72:24:335:36:0";
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // cbPlay
            // 
            this.cbPlay.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbPlay.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbPlay.DropDownHeight = 242;
            this.cbPlay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPlay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbPlay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbPlay.FormattingEnabled = true;
            this.cbPlay.ItemIndex = 0;
            this.cbPlay.Location = new System.Drawing.Point(126, 48);
            this.cbPlay.Name = "cbPlay";
            this.cbPlay.PathColor = System.Drawing.Color.White;
            this.cbPlay.Size = new System.Drawing.Size(110, 26);
            this.cbPlay.TabIndex = 48;
            this.cbPlay.Tag = "110:0:102:34:0";
            this.cbPlay.SelectedIndexChanged += new System.EventHandler(this.cbPlay_SelectedIndexChanged);
            // 
            // lbPlaylistSource
            // 
            this.lbPlaylistSource.AutoSize = true;
            this.lbPlaylistSource.Location = new System.Drawing.Point(28, 51);
            this.lbPlaylistSource.Name = "lbPlaylistSource";
            this.lbPlaylistSource.Size = new System.Drawing.Size(77, 17);
            this.lbPlaylistSource.TabIndex = 2;
            this.lbPlaylistSource.Tag = "0:0:12:40:0";
            this.lbPlaylistSource.Text = "Play source:";
            // 
            // lbPlaylist
            // 
            this.lbPlaylist.AutoSize = true;
            this.lbPlaylist.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbPlaylist.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbPlaylist.Location = new System.Drawing.Point(27, 15);
            this.lbPlaylist.Name = "lbPlaylist";
            this.lbPlaylist.Size = new System.Drawing.Size(53, 17);
            this.lbPlaylist.TabIndex = 1;
            this.lbPlaylist.Tag = "0:0:12:12:0";
            this.lbPlaylist.Text = "Playlist";
            // 
            // P2
            // 
            this.P2.BackColor = System.Drawing.Color.Transparent;
            this.P2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.P2.BorderVisiable = false;
            this.P2.Controls.Add(this.chbBlueTooth);
            this.P2.Controls.Add(this.chbDNS);
            this.P2.Controls.Add(this.lbDNS1);
            this.P2.Controls.Add(this.txtDNS);
            this.P2.Controls.Add(this.lbGroup4);
            this.P2.Controls.Add(this.pnlGroup4);
            this.P2.Controls.Add(this.pnlGroup3);
            this.P2.Controls.Add(this.lbGroup3);
            this.P2.Controls.Add(this.lbGroup2);
            this.P2.Controls.Add(this.pnlGroup2);
            this.P2.Controls.Add(this.pnlGroup1);
            this.P2.Controls.Add(this.lbGroup1);
            this.P2.Controls.Add(this.cbMode);
            this.P2.Controls.Add(this.lbMaster);
            this.P2.Controls.Add(this.Rb1);
            this.P2.Controls.Add(this.Rb2);
            this.P2.Controls.Add(this.lbParty);
            this.P2.Controls.Add(this.chbSysVol);
            this.P2.Controls.Add(this.lbFMList);
            this.P2.Controls.Add(this.lbFTP);
            this.P2.Controls.Add(this.chbFM);
            this.P2.Controls.Add(this.chbFTP);
            this.P2.Controls.Add(this.chbSDCard);
            this.P2.Controls.Add(this.chbAudioIn);
            this.P2.Controls.Add(this.lbSource);
            this.P2.Controls.Add(this.pnlPort);
            this.P2.Controls.Add(this.lbPort);
            this.P2.Controls.Add(this.lbNet);
            this.P2.Controls.Add(this.chbDHCP);
            this.P2.Controls.Add(this.lbRouterIP);
            this.P2.Controls.Add(this.lbHost);
            this.P2.Controls.Add(this.lbSubnetMask);
            this.P2.Controls.Add(this.lbIPMAC);
            this.P2.Controls.Add(this.txtRouterIP);
            this.P2.Controls.Add(this.txtHostIP);
            this.P2.Controls.Add(this.txtSubnetmask);
            this.P2.Controls.Add(this.txtIPMAC);
            this.P2.Image = null;
            this.P2.Location = new System.Drawing.Point(6, 183);
            this.P2.Name = "P2";
            this.P2.PathColor = System.Drawing.Color.White;
            this.P2.Size = new System.Drawing.Size(1057, 229);
            this.P2.TabIndex = 4;
            this.P2.Tag = "0:235:12:222:0";
            this.P2.LocationChanged += new System.EventHandler(this.P2_LocationChanged);
            // 
            // chbBlueTooth
            // 
            this.chbBlueTooth.AutoSize = true;
            this.chbBlueTooth.BackColor = System.Drawing.Color.White;
            this.chbBlueTooth.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbBlueTooth.CheckLineColor = System.Drawing.Color.White;
            this.chbBlueTooth.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbBlueTooth.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbBlueTooth.isUseRadioImage = false;
            this.chbBlueTooth.ItemIndex = 0;
            this.chbBlueTooth.Location = new System.Drawing.Point(637, 68);
            this.chbBlueTooth.Name = "chbBlueTooth";
            this.chbBlueTooth.Size = new System.Drawing.Size(86, 21);
            this.chbBlueTooth.TabIndex = 60;
            this.chbBlueTooth.Tag = "0:0:693:66:0";
            this.chbBlueTooth.Text = "Bluetooth";
            this.chbBlueTooth.UnCheckBackColor = System.Drawing.Color.White;
            this.chbBlueTooth.UseVisualStyleBackColor = false;
            this.chbBlueTooth.Visible = false;
            this.chbBlueTooth.CheckedChanged += new System.EventHandler(this.chbBlueTooth_CheckedChanged);
            // 
            // chbDNS
            // 
            this.chbDNS.AutoSize = true;
            this.chbDNS.BackColor = System.Drawing.Color.White;
            this.chbDNS.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbDNS.CheckLineColor = System.Drawing.Color.White;
            this.chbDNS.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbDNS.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbDNS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbDNS.isUseRadioImage = false;
            this.chbDNS.ItemIndex = 0;
            this.chbDNS.Location = new System.Drawing.Point(816, 15);
            this.chbDNS.Name = "chbDNS";
            this.chbDNS.Size = new System.Drawing.Size(87, 21);
            this.chbDNS.TabIndex = 57;
            this.chbDNS.Tag = "0:0:326:38:0";
            this.chbDNS.Text = "Auto DNS";
            this.chbDNS.UnCheckBackColor = System.Drawing.Color.White;
            this.chbDNS.UseVisualStyleBackColor = false;
            this.chbDNS.Visible = false;
            this.chbDNS.CheckedChanged += new System.EventHandler(this.chbDNS_CheckedChanged);
            // 
            // lbDNS1
            // 
            this.lbDNS1.AutoSize = true;
            this.lbDNS1.Location = new System.Drawing.Point(814, 46);
            this.lbDNS1.Name = "lbDNS1";
            this.lbDNS1.Size = new System.Drawing.Size(37, 17);
            this.lbDNS1.TabIndex = 58;
            this.lbDNS1.Tag = "0:0:324:66:0";
            this.lbDNS1.Text = "DNS:";
            this.lbDNS1.Visible = false;
            // 
            // txtDNS
            // 
            this.txtDNS.AllowInternalTab = false;
            this.txtDNS.AutoHeight = true;
            this.txtDNS.BackColor = System.Drawing.Color.White;
            this.txtDNS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDNS.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDNS.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.txtDNS.Location = new System.Drawing.Point(875, 42);
            this.txtDNS.Name = "txtDNS";
            this.txtDNS.ReadOnly = false;
            this.txtDNS.Size = new System.Drawing.Size(154, 26);
            this.txtDNS.TabIndex = 59;
            this.txtDNS.Tag = "170:0:433:61:0";
            this.txtDNS.Text = "0.0.0.0";
            this.txtDNS.Visible = false;
            this.txtDNS.TextChanged += new System.EventHandler(this.txtDNS_TextChanged);
            // 
            // lbGroup4
            // 
            this.lbGroup4.AutoSize = true;
            this.lbGroup4.Location = new System.Drawing.Point(520, 183);
            this.lbGroup4.Name = "lbGroup4";
            this.lbGroup4.Size = new System.Drawing.Size(59, 17);
            this.lbGroup4.TabIndex = 56;
            this.lbGroup4.Tag = "0:0:490:186:0";
            this.lbGroup4.Text = "Group 4:";
            // 
            // pnlGroup4
            // 
            this.pnlGroup4.BackColor = System.Drawing.Color.Transparent;
            this.pnlGroup4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlGroup4.Controls.Add(this.txtGroup4);
            this.pnlGroup4.Image = null;
            this.pnlGroup4.Location = new System.Drawing.Point(585, 177);
            this.pnlGroup4.Name = "pnlGroup4";
            this.pnlGroup4.PathColor = System.Drawing.Color.White;
            this.pnlGroup4.Size = new System.Drawing.Size(51, 24);
            this.pnlGroup4.TabIndex = 55;
            this.pnlGroup4.Tag = "40:26:553:181:0";
            // 
            // txtGroup4
            // 
            this.txtGroup4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtGroup4.isAddControCV = false;
            this.txtGroup4.isNumInput = true;
            this.txtGroup4.ItemIndex = 0;
            this.txtGroup4.Location = new System.Drawing.Point(8, 3);
            this.txtGroup4.MaxLength = 3;
            this.txtGroup4.Name = "txtGroup4";
            this.txtGroup4.Size = new System.Drawing.Size(37, 15);
            this.txtGroup4.TabIndex = 49;
            this.txtGroup4.Tag = "0:0:0:0:0";
            this.txtGroup4.TextChanged += new System.EventHandler(this.txtGroup4_TextChanged);
            // 
            // pnlGroup3
            // 
            this.pnlGroup3.BackColor = System.Drawing.Color.Transparent;
            this.pnlGroup3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlGroup3.Controls.Add(this.txtGroup3);
            this.pnlGroup3.Image = null;
            this.pnlGroup3.Location = new System.Drawing.Point(428, 181);
            this.pnlGroup3.Name = "pnlGroup3";
            this.pnlGroup3.PathColor = System.Drawing.Color.White;
            this.pnlGroup3.Size = new System.Drawing.Size(51, 24);
            this.pnlGroup3.TabIndex = 54;
            this.pnlGroup3.Tag = "40:26:422:181:0";
            // 
            // txtGroup3
            // 
            this.txtGroup3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtGroup3.isAddControCV = false;
            this.txtGroup3.isNumInput = true;
            this.txtGroup3.ItemIndex = 0;
            this.txtGroup3.Location = new System.Drawing.Point(8, 3);
            this.txtGroup3.MaxLength = 3;
            this.txtGroup3.Name = "txtGroup3";
            this.txtGroup3.Size = new System.Drawing.Size(37, 15);
            this.txtGroup3.TabIndex = 49;
            this.txtGroup3.Tag = "0:0:0:0:0";
            this.txtGroup3.TextChanged += new System.EventHandler(this.txtGroup3_TextChanged);
            // 
            // lbGroup3
            // 
            this.lbGroup3.AutoSize = true;
            this.lbGroup3.Location = new System.Drawing.Point(353, 183);
            this.lbGroup3.Name = "lbGroup3";
            this.lbGroup3.Size = new System.Drawing.Size(59, 17);
            this.lbGroup3.TabIndex = 53;
            this.lbGroup3.Tag = "0:0:362:186:0";
            this.lbGroup3.Text = "Group 3:";
            // 
            // lbGroup2
            // 
            this.lbGroup2.AutoSize = true;
            this.lbGroup2.Location = new System.Drawing.Point(520, 154);
            this.lbGroup2.Name = "lbGroup2";
            this.lbGroup2.Size = new System.Drawing.Size(59, 17);
            this.lbGroup2.TabIndex = 52;
            this.lbGroup2.Tag = "0:0:490:154:0";
            this.lbGroup2.Text = "Group 2:";
            // 
            // pnlGroup2
            // 
            this.pnlGroup2.BackColor = System.Drawing.Color.Transparent;
            this.pnlGroup2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlGroup2.Controls.Add(this.txtGroup2);
            this.pnlGroup2.Image = null;
            this.pnlGroup2.Location = new System.Drawing.Point(585, 148);
            this.pnlGroup2.Name = "pnlGroup2";
            this.pnlGroup2.PathColor = System.Drawing.Color.White;
            this.pnlGroup2.Size = new System.Drawing.Size(51, 24);
            this.pnlGroup2.TabIndex = 51;
            this.pnlGroup2.Tag = "40:26:553:149:0";
            // 
            // txtGroup2
            // 
            this.txtGroup2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtGroup2.isAddControCV = false;
            this.txtGroup2.isNumInput = true;
            this.txtGroup2.ItemIndex = 0;
            this.txtGroup2.Location = new System.Drawing.Point(8, 3);
            this.txtGroup2.MaxLength = 3;
            this.txtGroup2.Name = "txtGroup2";
            this.txtGroup2.Size = new System.Drawing.Size(37, 15);
            this.txtGroup2.TabIndex = 49;
            this.txtGroup2.Tag = "0:0:0:0:0";
            this.txtGroup2.TextChanged += new System.EventHandler(this.txtGroup2_TextChanged);
            // 
            // pnlGroup1
            // 
            this.pnlGroup1.BackColor = System.Drawing.Color.Transparent;
            this.pnlGroup1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlGroup1.Controls.Add(this.txtGroup1);
            this.pnlGroup1.Image = null;
            this.pnlGroup1.Location = new System.Drawing.Point(428, 152);
            this.pnlGroup1.Name = "pnlGroup1";
            this.pnlGroup1.PathColor = System.Drawing.Color.White;
            this.pnlGroup1.Size = new System.Drawing.Size(51, 24);
            this.pnlGroup1.TabIndex = 50;
            this.pnlGroup1.Tag = "40:26:422:149:0";
            // 
            // txtGroup1
            // 
            this.txtGroup1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtGroup1.isAddControCV = false;
            this.txtGroup1.isNumInput = true;
            this.txtGroup1.ItemIndex = 0;
            this.txtGroup1.Location = new System.Drawing.Point(8, 3);
            this.txtGroup1.MaxLength = 3;
            this.txtGroup1.Name = "txtGroup1";
            this.txtGroup1.Size = new System.Drawing.Size(37, 15);
            this.txtGroup1.TabIndex = 49;
            this.txtGroup1.Tag = "0:0:0:0:0";
            this.txtGroup1.TextChanged += new System.EventHandler(this.txtGroup1_TextChanged);
            // 
            // lbGroup1
            // 
            this.lbGroup1.AutoSize = true;
            this.lbGroup1.Location = new System.Drawing.Point(353, 154);
            this.lbGroup1.Name = "lbGroup1";
            this.lbGroup1.Size = new System.Drawing.Size(59, 17);
            this.lbGroup1.TabIndex = 48;
            this.lbGroup1.Tag = "0:0:362:154:0";
            this.lbGroup1.Text = "Group 1:";
            // 
            // cbMode
            // 
            this.cbMode.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbMode.DropDownHeight = 242;
            this.cbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbMode.FormattingEnabled = true;
            this.cbMode.ItemIndex = 0;
            this.cbMode.Location = new System.Drawing.Point(462, 119);
            this.cbMode.Name = "cbMode";
            this.cbMode.PathColor = System.Drawing.Color.White;
            this.cbMode.Size = new System.Drawing.Size(110, 26);
            this.cbMode.TabIndex = 47;
            this.cbMode.Tag = "110:0:452:119:0";
            this.cbMode.SelectedIndexChanged += new System.EventHandler(this.cbMode_SelectedIndexChanged);
            // 
            // lbMaster
            // 
            this.lbMaster.AutoSize = true;
            this.lbMaster.Location = new System.Drawing.Point(352, 122);
            this.lbMaster.Name = "lbMaster";
            this.lbMaster.Size = new System.Drawing.Size(86, 17);
            this.lbMaster.TabIndex = 46;
            this.lbMaster.Tag = "0:0:362:122:0";
            this.lbMaster.Text = "Master-slave:";
            // 
            // Rb1
            // 
            this.Rb1.AutoSize = true;
            this.Rb1.Location = new System.Drawing.Point(452, 94);
            this.Rb1.Name = "Rb1";
            this.Rb1.Size = new System.Drawing.Size(68, 21);
            this.Rb1.TabIndex = 44;
            this.Rb1.TabStop = true;
            this.Rb1.Tag = "0:0:452:94:0";
            this.Rb1.Text = "Enable";
            this.Rb1.UseVisualStyleBackColor = true;
            this.Rb1.CheckedChanged += new System.EventHandler(this.Rb2_CheckedChanged);
            // 
            // Rb2
            // 
            this.Rb2.AutoSize = true;
            this.Rb2.Location = new System.Drawing.Point(525, 94);
            this.Rb2.Name = "Rb2";
            this.Rb2.Size = new System.Drawing.Size(72, 21);
            this.Rb2.TabIndex = 45;
            this.Rb2.TabStop = true;
            this.Rb2.Tag = "0:0:525:94:0";
            this.Rb2.Text = "Disable";
            this.Rb2.UseVisualStyleBackColor = true;
            this.Rb2.CheckedChanged += new System.EventHandler(this.Rb2_CheckedChanged);
            // 
            // lbParty
            // 
            this.lbParty.AutoSize = true;
            this.lbParty.Location = new System.Drawing.Point(362, 96);
            this.lbParty.Name = "lbParty";
            this.lbParty.Size = new System.Drawing.Size(78, 17);
            this.lbParty.TabIndex = 43;
            this.lbParty.Tag = "0:0:362:96:0";
            this.lbParty.Text = "Party mode:";
            // 
            // chbSysVol
            // 
            this.chbSysVol.AutoSize = true;
            this.chbSysVol.BackColor = System.Drawing.Color.White;
            this.chbSysVol.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbSysVol.CheckLineColor = System.Drawing.Color.White;
            this.chbSysVol.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbSysVol.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbSysVol.isUseRadioImage = false;
            this.chbSysVol.ItemIndex = 0;
            this.chbSysVol.Location = new System.Drawing.Point(637, 38);
            this.chbSysVol.Name = "chbSysVol";
            this.chbSysVol.Size = new System.Drawing.Size(131, 21);
            this.chbSysVol.TabIndex = 42;
            this.chbSysVol.Tag = "0:0:675:38:0";
            this.chbSysVol.Text = "Sync host volume";
            this.chbSysVol.UnCheckBackColor = System.Drawing.Color.White;
            this.chbSysVol.UseVisualStyleBackColor = false;
            this.chbSysVol.CheckedChanged += new System.EventHandler(this.chbSysVol_CheckedChanged);
            // 
            // lbFMList
            // 
            this.lbFMList.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbFMList.AutoSize = true;
            this.lbFMList.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.lbFMList.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbFMList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbFMList.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lbFMList.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbFMList.Location = new System.Drawing.Point(513, 68);
            this.lbFMList.Name = "lbFMList";
            this.lbFMList.Size = new System.Drawing.Size(64, 17);
            this.lbFMList.TabIndex = 41;
            this.lbFMList.TabStop = true;
            this.lbFMList.Tag = "0:0:552:68:0";
            this.lbFMList.Text = "FM list>>";
            this.lbFMList.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbFMList.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbFMList_LinkClicked);
            // 
            // lbFTP
            // 
            this.lbFTP.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbFTP.AutoSize = true;
            this.lbFTP.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.lbFTP.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbFTP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbFTP.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lbFTP.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbFTP.Location = new System.Drawing.Point(516, 38);
            this.lbFTP.Name = "lbFTP";
            this.lbFTP.Size = new System.Drawing.Size(89, 17);
            this.lbFTP.TabIndex = 40;
            this.lbFTP.TabStop = true;
            this.lbFTP.Tag = "0:0:552:40:0";
            this.lbFTP.Text = "FTP setting>>";
            this.lbFTP.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbFTP.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbFTP_LinkClicked);
            // 
            // chbFM
            // 
            this.chbFM.AutoSize = true;
            this.chbFM.BackColor = System.Drawing.Color.White;
            this.chbFM.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbFM.CheckLineColor = System.Drawing.Color.White;
            this.chbFM.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbFM.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbFM.isUseRadioImage = false;
            this.chbFM.ItemIndex = 0;
            this.chbFM.Location = new System.Drawing.Point(462, 66);
            this.chbFM.Name = "chbFM";
            this.chbFM.Size = new System.Drawing.Size(48, 21);
            this.chbFM.TabIndex = 39;
            this.chbFM.Tag = "0:0:472:66:0";
            this.chbFM.Text = "FM";
            this.chbFM.UnCheckBackColor = System.Drawing.Color.White;
            this.chbFM.UseVisualStyleBackColor = false;
            this.chbFM.CheckedChanged += new System.EventHandler(this.chbFM_CheckedChanged);
            // 
            // chbFTP
            // 
            this.chbFTP.AutoSize = true;
            this.chbFTP.BackColor = System.Drawing.Color.White;
            this.chbFTP.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbFTP.CheckLineColor = System.Drawing.Color.White;
            this.chbFTP.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbFTP.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbFTP.isUseRadioImage = false;
            this.chbFTP.ItemIndex = 0;
            this.chbFTP.Location = new System.Drawing.Point(463, 38);
            this.chbFTP.Name = "chbFTP";
            this.chbFTP.Size = new System.Drawing.Size(50, 21);
            this.chbFTP.TabIndex = 38;
            this.chbFTP.Tag = "0:0:472:38:0";
            this.chbFTP.Text = "FTP";
            this.chbFTP.UnCheckBackColor = System.Drawing.Color.White;
            this.chbFTP.UseVisualStyleBackColor = false;
            this.chbFTP.CheckedChanged += new System.EventHandler(this.chbFTP_CheckedChanged);
            // 
            // chbSDCard
            // 
            this.chbSDCard.AutoSize = true;
            this.chbSDCard.BackColor = System.Drawing.Color.White;
            this.chbSDCard.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbSDCard.CheckLineColor = System.Drawing.Color.White;
            this.chbSDCard.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbSDCard.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbSDCard.isUseRadioImage = false;
            this.chbSDCard.ItemIndex = 0;
            this.chbSDCard.Location = new System.Drawing.Point(355, 66);
            this.chbSDCard.Name = "chbSDCard";
            this.chbSDCard.Size = new System.Drawing.Size(76, 21);
            this.chbSDCard.TabIndex = 37;
            this.chbSDCard.Tag = "0:0:364:66:0";
            this.chbSDCard.Text = "SD card";
            this.chbSDCard.UnCheckBackColor = System.Drawing.Color.White;
            this.chbSDCard.UseVisualStyleBackColor = false;
            this.chbSDCard.CheckedChanged += new System.EventHandler(this.chbSDCard_CheckedChanged);
            // 
            // chbAudioIn
            // 
            this.chbAudioIn.AutoSize = true;
            this.chbAudioIn.BackColor = System.Drawing.Color.White;
            this.chbAudioIn.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbAudioIn.CheckLineColor = System.Drawing.Color.White;
            this.chbAudioIn.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbAudioIn.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbAudioIn.isUseRadioImage = false;
            this.chbAudioIn.ItemIndex = 0;
            this.chbAudioIn.Location = new System.Drawing.Point(356, 38);
            this.chbAudioIn.Name = "chbAudioIn";
            this.chbAudioIn.Size = new System.Drawing.Size(97, 21);
            this.chbAudioIn.TabIndex = 36;
            this.chbAudioIn.Tag = "0:0:364:38:0";
            this.chbAudioIn.Text = "Local audio";
            this.chbAudioIn.UnCheckBackColor = System.Drawing.Color.White;
            this.chbAudioIn.UseVisualStyleBackColor = false;
            this.chbAudioIn.CheckedChanged += new System.EventHandler(this.chbAudioIn_CheckedChanged);
            // 
            // lbSource
            // 
            this.lbSource.AutoSize = true;
            this.lbSource.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbSource.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbSource.Location = new System.Drawing.Point(352, 15);
            this.lbSource.Name = "lbSource";
            this.lbSource.Size = new System.Drawing.Size(78, 17);
            this.lbSource.TabIndex = 35;
            this.lbSource.Tag = "0:0:362:12:0";
            this.lbSource.Text = "Play source";
            // 
            // pnlPort
            // 
            this.pnlPort.BackColor = System.Drawing.Color.Transparent;
            this.pnlPort.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlPort.Controls.Add(this.lbPortValue);
            this.pnlPort.Image = null;
            this.pnlPort.Location = new System.Drawing.Point(157, 179);
            this.pnlPort.Name = "pnlPort";
            this.pnlPort.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.pnlPort.Size = new System.Drawing.Size(54, 31);
            this.pnlPort.TabIndex = 34;
            this.pnlPort.Tag = "40:26:122:197:0";
            this.pnlPort.SizeChanged += new System.EventHandler(this.lbPortValue_SizeChanged);
            // 
            // lbPortValue
            // 
            this.lbPortValue.AutoSize = true;
            this.lbPortValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.lbPortValue.Location = new System.Drawing.Point(10, 7);
            this.lbPortValue.Name = "lbPortValue";
            this.lbPortValue.Size = new System.Drawing.Size(36, 17);
            this.lbPortValue.TabIndex = 0;
            this.lbPortValue.Tag = "0:0:0:0:0";
            this.lbPortValue.Text = "6000";
            this.lbPortValue.SizeChanged += new System.EventHandler(this.lbPortValue_SizeChanged);
            // 
            // lbPort
            // 
            this.lbPort.AutoSize = true;
            this.lbPort.Location = new System.Drawing.Point(27, 186);
            this.lbPort.Name = "lbPort";
            this.lbPort.Size = new System.Drawing.Size(82, 17);
            this.lbPort.TabIndex = 32;
            this.lbPort.Tag = "0:0:12:200:0";
            this.lbPort.Text = "Buspro port:";
            // 
            // lbNet
            // 
            this.lbNet.AutoSize = true;
            this.lbNet.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbNet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbNet.Location = new System.Drawing.Point(143, 15);
            this.lbNet.Name = "lbNet";
            this.lbNet.Size = new System.Drawing.Size(111, 17);
            this.lbNet.TabIndex = 22;
            this.lbNet.Tag = "0:0:12:12:0";
            this.lbNet.Text = "Network address";
            // 
            // chbDHCP
            // 
            this.chbDHCP.AutoSize = true;
            this.chbDHCP.BackColor = System.Drawing.Color.White;
            this.chbDHCP.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbDHCP.CheckLineColor = System.Drawing.Color.White;
            this.chbDHCP.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbDHCP.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbDHCP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbDHCP.isUseRadioImage = false;
            this.chbDHCP.ItemIndex = 0;
            this.chbDHCP.Location = new System.Drawing.Point(30, 15);
            this.chbDHCP.Name = "chbDHCP";
            this.chbDHCP.Size = new System.Drawing.Size(63, 21);
            this.chbDHCP.TabIndex = 23;
            this.chbDHCP.Tag = "0:0:13:38:0";
            this.chbDHCP.Text = "DHCP";
            this.chbDHCP.UnCheckBackColor = System.Drawing.Color.White;
            this.chbDHCP.UseVisualStyleBackColor = false;
            this.chbDHCP.CheckedChanged += new System.EventHandler(this.chbDHCP_CheckedChanged);
            // 
            // lbRouterIP
            // 
            this.lbRouterIP.AutoSize = true;
            this.lbRouterIP.Location = new System.Drawing.Point(28, 46);
            this.lbRouterIP.Name = "lbRouterIP";
            this.lbRouterIP.Size = new System.Drawing.Size(65, 17);
            this.lbRouterIP.TabIndex = 24;
            this.lbRouterIP.Tag = "0:0:12:66:0";
            this.lbRouterIP.Text = "Router IP:";
            // 
            // lbHost
            // 
            this.lbHost.AutoSize = true;
            this.lbHost.Location = new System.Drawing.Point(28, 80);
            this.lbHost.Name = "lbHost";
            this.lbHost.Size = new System.Drawing.Size(89, 17);
            this.lbHost.TabIndex = 25;
            this.lbHost.Tag = "0:0:12:100:0";
            this.lbHost.Text = "Music host IP:";
            // 
            // lbSubnetMask
            // 
            this.lbSubnetMask.AutoSize = true;
            this.lbSubnetMask.Location = new System.Drawing.Point(28, 115);
            this.lbSubnetMask.Name = "lbSubnetMask";
            this.lbSubnetMask.Size = new System.Drawing.Size(43, 17);
            this.lbSubnetMask.TabIndex = 26;
            this.lbSubnetMask.Tag = "0:0:12:134:0";
            this.lbSubnetMask.Text = "Mask:";
            // 
            // lbIPMAC
            // 
            this.lbIPMAC.AutoSize = true;
            this.lbIPMAC.Location = new System.Drawing.Point(22, 149);
            this.lbIPMAC.Name = "lbIPMAC";
            this.lbIPMAC.Size = new System.Drawing.Size(54, 17);
            this.lbIPMAC.TabIndex = 27;
            this.lbIPMAC.Tag = "0:0:12:168:0";
            this.lbIPMAC.Text = "IP MAC:";
            // 
            // txtRouterIP
            // 
            this.txtRouterIP.AllowInternalTab = false;
            this.txtRouterIP.AutoHeight = true;
            this.txtRouterIP.BackColor = System.Drawing.Color.White;
            this.txtRouterIP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRouterIP.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRouterIP.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.txtRouterIP.Location = new System.Drawing.Point(157, 41);
            this.txtRouterIP.Name = "txtRouterIP";
            this.txtRouterIP.ReadOnly = false;
            this.txtRouterIP.Size = new System.Drawing.Size(154, 26);
            this.txtRouterIP.TabIndex = 28;
            this.txtRouterIP.Tag = "170:0:122:61:0";
            this.txtRouterIP.Text = "0.0.0.0";
            this.txtRouterIP.TextChanged += new System.EventHandler(this.txtRouterIP_TextChanged);
            // 
            // txtHostIP
            // 
            this.txtHostIP.AllowInternalTab = false;
            this.txtHostIP.AutoHeight = true;
            this.txtHostIP.BackColor = System.Drawing.Color.White;
            this.txtHostIP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHostIP.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtHostIP.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.txtHostIP.Location = new System.Drawing.Point(157, 75);
            this.txtHostIP.Name = "txtHostIP";
            this.txtHostIP.ReadOnly = false;
            this.txtHostIP.Size = new System.Drawing.Size(154, 26);
            this.txtHostIP.TabIndex = 29;
            this.txtHostIP.Tag = "170:0:122:95:0";
            this.txtHostIP.Text = "0.0.0.0";
            this.txtHostIP.TextChanged += new System.EventHandler(this.txtHostIP_TextChanged);
            // 
            // txtSubnetmask
            // 
            this.txtSubnetmask.AllowInternalTab = false;
            this.txtSubnetmask.AutoHeight = true;
            this.txtSubnetmask.BackColor = System.Drawing.Color.White;
            this.txtSubnetmask.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubnetmask.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSubnetmask.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.txtSubnetmask.Location = new System.Drawing.Point(157, 109);
            this.txtSubnetmask.Name = "txtSubnetmask";
            this.txtSubnetmask.ReadOnly = false;
            this.txtSubnetmask.Size = new System.Drawing.Size(154, 26);
            this.txtSubnetmask.TabIndex = 30;
            this.txtSubnetmask.Tag = "170:0:122:129:0";
            this.txtSubnetmask.Text = "0.0.0.0";
            this.txtSubnetmask.TextChanged += new System.EventHandler(this.txtSubnetmask_TextChanged);
            // 
            // txtIPMAC
            // 
            this.txtIPMAC.AllowInternalTab = false;
            this.txtIPMAC.AutoHeight = true;
            this.txtIPMAC.BackColor = System.Drawing.Color.White;
            this.txtIPMAC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIPMAC.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtIPMAC.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.txtIPMAC.Location = new System.Drawing.Point(157, 143);
            this.txtIPMAC.Name = "txtIPMAC";
            this.txtIPMAC.ReadOnly = false;
            this.txtIPMAC.Size = new System.Drawing.Size(198, 26);
            this.txtIPMAC.TabIndex = 31;
            this.txtIPMAC.Tag = "170:0:122:163:0";
            this.txtIPMAC.Text = "0.0.0.0.0.0";
            this.txtIPMAC.TextChanged += new System.EventHandler(this.txtIPMAC_TextChanged);
            // 
            // pnlTest
            // 
            this.pnlTest.BackColor = System.Drawing.Color.Transparent;
            this.pnlTest.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlTest.BorderVisiable = false;
            this.pnlTest.Controls.Add(this.btnUpV);
            this.pnlTest.Controls.Add(this.btnDownV);
            this.pnlTest.Controls.Add(this.pic0);
            this.pnlTest.Controls.Add(this.pic1);
            this.pnlTest.Controls.Add(this.btnNextList);
            this.pnlTest.Controls.Add(this.btnVol);
            this.pnlTest.Controls.Add(this.btnPreList);
            this.pnlTest.Controls.Add(this.btnNextSong);
            this.pnlTest.Controls.Add(this.btnPreSong);
            this.pnlTest.Controls.Add(this.btnPlay);
            this.pnlTest.Controls.Add(this.lb2);
            this.pnlTest.Image = null;
            this.pnlTest.Location = new System.Drawing.Point(333, 14);
            this.pnlTest.Name = "pnlTest";
            this.pnlTest.PathColor = System.Drawing.Color.White;
            this.pnlTest.Size = new System.Drawing.Size(730, 163);
            this.pnlTest.TabIndex = 3;
            this.pnlTest.Tag = "0:132:795:78:0";
            this.pnlTest.LocationChanged += new System.EventHandler(this.pnlTest_LocationChanged);
            // 
            // btnUpV
            // 
            this.btnUpV.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnUpV.BorderVisiable = false;
            this.btnUpV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpV.Image = ((System.Drawing.Image)(resources.GetObject("btnUpV.Image")));
            this.btnUpV.ImageAndTextDistance = 0;
            this.btnUpV.IRDeviceKeyID = 0;
            this.btnUpV.isDrawImageWhenMouseDown = false;
            this.btnUpV.isShowMouseEnterColor = true;
            this.btnUpV.Location = new System.Drawing.Point(400, 69);
            this.btnUpV.Name = "btnUpV";
            this.btnUpV.PathColor = System.Drawing.Color.White;
            this.btnUpV.Size = new System.Drawing.Size(38, 37);
            this.btnUpV.TabIndex = 12;
            this.btnUpV.Tag = "40:40:412:59:0";
            this.btnUpV.Click += new System.EventHandler(this.btnDownV_Click);
            // 
            // btnDownV
            // 
            this.btnDownV.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnDownV.BorderVisiable = false;
            this.btnDownV.CornerRadius = 1;
            this.btnDownV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDownV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownV.Image = ((System.Drawing.Image)(resources.GetObject("btnDownV.Image")));
            this.btnDownV.ImageAndTextDistance = 0;
            this.btnDownV.IRDeviceKeyID = 0;
            this.btnDownV.isDrawImageWhenMouseDown = false;
            this.btnDownV.isShowMouseEnterColor = true;
            this.btnDownV.Location = new System.Drawing.Point(345, 69);
            this.btnDownV.Name = "btnDownV";
            this.btnDownV.PathColor = System.Drawing.Color.White;
            this.btnDownV.Size = new System.Drawing.Size(38, 37);
            this.btnDownV.TabIndex = 11;
            this.btnDownV.Tag = "40:40:326:59:0";
            this.btnDownV.Click += new System.EventHandler(this.btnUpV_Click);
            // 
            // pic0
            // 
            this.pic0.Image = ((System.Drawing.Image)(resources.GetObject("pic0.Image")));
            this.pic0.Location = new System.Drawing.Point(521, 20);
            this.pic0.Name = "pic0";
            this.pic0.Size = new System.Drawing.Size(100, 50);
            this.pic0.TabIndex = 10;
            this.pic0.TabStop = false;
            this.pic0.Visible = false;
            // 
            // pic1
            // 
            this.pic1.Image = ((System.Drawing.Image)(resources.GetObject("pic1.Image")));
            this.pic1.Location = new System.Drawing.Point(521, 76);
            this.pic1.Name = "pic1";
            this.pic1.Size = new System.Drawing.Size(100, 50);
            this.pic1.TabIndex = 9;
            this.pic1.TabStop = false;
            this.pic1.Visible = false;
            // 
            // btnNextList
            // 
            this.btnNextList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnNextList.BorderVisiable = false;
            this.btnNextList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNextList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextList.Image = ((System.Drawing.Image)(resources.GetObject("btnNextList.Image")));
            this.btnNextList.ImageAndTextDistance = 0;
            this.btnNextList.IRDeviceKeyID = 0;
            this.btnNextList.isDrawImageWhenMouseDown = false;
            this.btnNextList.isShowMouseEnterColor = true;
            this.btnNextList.Location = new System.Drawing.Point(252, 58);
            this.btnNextList.Name = "btnNextList";
            this.btnNextList.PathColor = System.Drawing.Color.White;
            this.btnNextList.Size = new System.Drawing.Size(38, 37);
            this.btnNextList.TabIndex = 7;
            this.btnNextList.Tag = "40:40:245:59:0";
            this.btnNextList.Click += new System.EventHandler(this.btnNextList_Click);
            // 
            // btnVol
            // 
            this.btnVol.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnVol.BorderVisiable = false;
            this.btnVol.CornerRadius = 1;
            this.btnVol.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVol.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVol.Image = ((System.Drawing.Image)(resources.GetObject("btnVol.Image")));
            this.btnVol.ImageAndTextDistance = 0;
            this.btnVol.IRDeviceKeyID = 0;
            this.btnVol.isDrawImageWhenMouseDown = false;
            this.btnVol.isShowMouseEnterColor = false;
            this.btnVol.Location = new System.Drawing.Point(296, 59);
            this.btnVol.Name = "btnVol";
            this.btnVol.PathColor = System.Drawing.Color.White;
            this.btnVol.Size = new System.Drawing.Size(38, 37);
            this.btnVol.TabIndex = 6;
            this.btnVol.Tag = "40:40:326:59:0";
            this.btnVol.Visible = false;
            // 
            // btnPreList
            // 
            this.btnPreList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnPreList.BorderVisiable = false;
            this.btnPreList.CornerRadius = 1;
            this.btnPreList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPreList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreList.Image = ((System.Drawing.Image)(resources.GetObject("btnPreList.Image")));
            this.btnPreList.ImageAndTextDistance = 0;
            this.btnPreList.IRDeviceKeyID = 0;
            this.btnPreList.isDrawImageWhenMouseDown = false;
            this.btnPreList.isShowMouseEnterColor = true;
            this.btnPreList.Location = new System.Drawing.Point(26, 58);
            this.btnPreList.Name = "btnPreList";
            this.btnPreList.PathColor = System.Drawing.Color.White;
            this.btnPreList.Size = new System.Drawing.Size(38, 37);
            this.btnPreList.TabIndex = 5;
            this.btnPreList.Tag = "40:40:17:59:0";
            this.btnPreList.Click += new System.EventHandler(this.btnPreList_Click);
            // 
            // btnNextSong
            // 
            this.btnNextSong.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnNextSong.BorderVisiable = false;
            this.btnNextSong.CornerRadius = 1;
            this.btnNextSong.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNextSong.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextSong.Image = ((System.Drawing.Image)(resources.GetObject("btnNextSong.Image")));
            this.btnNextSong.ImageAndTextDistance = 0;
            this.btnNextSong.IRDeviceKeyID = 0;
            this.btnNextSong.isDrawImageWhenMouseDown = false;
            this.btnNextSong.isShowMouseEnterColor = true;
            this.btnNextSong.Location = new System.Drawing.Point(199, 58);
            this.btnNextSong.Name = "btnNextSong";
            this.btnNextSong.PathColor = System.Drawing.Color.White;
            this.btnNextSong.Size = new System.Drawing.Size(38, 37);
            this.btnNextSong.TabIndex = 4;
            this.btnNextSong.Tag = "40:40:197:59:0";
            this.btnNextSong.Click += new System.EventHandler(this.btnNextSong_Click);
            // 
            // btnPreSong
            // 
            this.btnPreSong.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnPreSong.BorderVisiable = false;
            this.btnPreSong.CornerRadius = 1;
            this.btnPreSong.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPreSong.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreSong.Image = ((System.Drawing.Image)(resources.GetObject("btnPreSong.Image")));
            this.btnPreSong.ImageAndTextDistance = 0;
            this.btnPreSong.IRDeviceKeyID = 0;
            this.btnPreSong.isDrawImageWhenMouseDown = false;
            this.btnPreSong.isShowMouseEnterColor = true;
            this.btnPreSong.Location = new System.Drawing.Point(84, 58);
            this.btnPreSong.Name = "btnPreSong";
            this.btnPreSong.PathColor = System.Drawing.Color.White;
            this.btnPreSong.Size = new System.Drawing.Size(38, 37);
            this.btnPreSong.TabIndex = 3;
            this.btnPreSong.Tag = "40:40:65:59:0";
            this.btnPreSong.Click += new System.EventHandler(this.btnPreSong_Click);
            // 
            // btnPlay
            // 
            this.btnPlay.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnPlay.BorderVisiable = false;
            this.btnPlay.CornerRadius = 1;
            this.btnPlay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPlay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlay.Image = ((System.Drawing.Image)(resources.GetObject("btnPlay.Image")));
            this.btnPlay.ImageAndTextDistance = 0;
            this.btnPlay.IRDeviceKeyID = 0;
            this.btnPlay.isDrawImageWhenMouseDown = false;
            this.btnPlay.isShowMouseEnterColor = true;
            this.btnPlay.Location = new System.Drawing.Point(141, 58);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.PathColor = System.Drawing.Color.White;
            this.btnPlay.Size = new System.Drawing.Size(40, 40);
            this.btnPlay.TabIndex = 2;
            this.btnPlay.Tag = "40:40:131:59:0";
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // lb2
            // 
            this.lb2.AutoSize = true;
            this.lb2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lb2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb2.Location = new System.Drawing.Point(14, 11);
            this.lb2.Name = "lb2";
            this.lb2.Size = new System.Drawing.Size(91, 17);
            this.lb2.TabIndex = 1;
            this.lb2.Tag = "0:0:12:12:0";
            this.lb2.Text = "Music testing";
            // 
            // P1
            // 
            this.P1.BackColor = System.Drawing.Color.Transparent;
            this.P1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.P1.BorderVisiable = false;
            this.P1.Controls.Add(this.lb1);
            this.P1.Image = null;
            this.P1.Location = new System.Drawing.Point(6, 14);
            this.P1.Name = "P1";
            this.P1.PathColor = System.Drawing.Color.White;
            this.P1.Size = new System.Drawing.Size(321, 163);
            this.P1.TabIndex = 1;
            this.P1.Tag = "770:132:12:78:0";
            // 
            // lb1
            // 
            this.lb1.AutoSize = true;
            this.lb1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lb1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb1.Location = new System.Drawing.Point(22, 11);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(101, 17);
            this.lb1.TabIndex = 0;
            this.lb1.Tag = "0:0:12:12:0";
            this.lb1.Text = "Channel param";
            // 
            // tabKNX
            // 
            this.tabKNX.Controls.Add(this.pnlGroup);
            this.tabKNX.Controls.Add(this.pnlKNX);
            this.tabKNX.Controls.Add(this.lbPhysical);
            this.tabKNX.Controls.Add(this.pnlPhysical);
            this.tabKNX.IsCloseable = true;
            this.tabKNX.Name = "tabKNX";
            this.tabKNX.Tag = "0:0:0:0:12";
            this.tabKNX.Text = "KNX setting";
            this.tabKNX.ToolTipText = "KNX setting";
            // 
            // pnlGroup
            // 
            this.pnlGroup.BackColor = System.Drawing.Color.Transparent;
            this.pnlGroup.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlGroup.BorderVisiable = false;
            this.pnlGroup.Controls.Add(this.dgvGroup);
            this.pnlGroup.Controls.Add(this.btnAddAddress);
            this.pnlGroup.Controls.Add(this.btnDeleteAddress);
            this.pnlGroup.Controls.Add(this.pnlAddress);
            this.pnlGroup.Controls.Add(this.lbKnx3);
            this.pnlGroup.Controls.Add(this.lbKnx2);
            this.pnlGroup.Image = null;
            this.pnlGroup.Location = new System.Drawing.Point(591, 58);
            this.pnlGroup.Name = "pnlGroup";
            this.pnlGroup.PathColor = System.Drawing.Color.White;
            this.pnlGroup.Size = new System.Drawing.Size(471, 501);
            this.pnlGroup.TabIndex = 53;
            this.pnlGroup.Tag = "0:0:795:78:0";
            this.pnlGroup.LocationChanged += new System.EventHandler(this.pnlGroup_LocationChanged);
            this.pnlGroup.SizeChanged += new System.EventHandler(this.pnlGroup_SizeChanged);
            // 
            // dgvGroup
            // 
            this.dgvGroup.AllowUserToAddRows = false;
            this.dgvGroup.AllowUserToDeleteRows = false;
            this.dgvGroup.AllowUserToResizeColumns = false;
            this.dgvGroup.AllowUserToResizeRows = false;
            this.dgvGroup.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvGroup.BackgroundColor = System.Drawing.Color.White;
            this.dgvGroup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvGroup.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvGroup.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvGroup.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGroup.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGroup.ColumnHeadersHeight = 26;
            this.dgvGroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvGroup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clGroupEnable,
            this.clGroupIndex,
            this.clGroupAddress});
            this.dgvGroup.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvGroup.EnableHeadersVisualStyles = false;
            this.dgvGroup.Location = new System.Drawing.Point(15, 84);
            this.dgvGroup.MultiSelect = false;
            this.dgvGroup.Name = "dgvGroup";
            this.dgvGroup.RowHeadersVisible = false;
            this.dgvGroup.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvGroup.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvGroup.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvGroup.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            this.dgvGroup.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvGroup.RowTemplate.Height = 26;
            this.dgvGroup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGroup.Size = new System.Drawing.Size(437, 350);
            this.dgvGroup.TabIndex = 57;
            this.dgvGroup.Tag = "0:0:12:69:12:26:26";
            this.dgvGroup.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            this.dgvGroup.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            this.dgvGroup.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            this.dgvGroup.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvGroup_CellPainting);
            this.dgvGroup.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DgvGroup_ColumnHeaderMouseClick);
            this.dgvGroup.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvGroup_RowsAdded);
            this.dgvGroup.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvGroup_RowsRemoved);
            this.dgvGroup.LocationChanged += new System.EventHandler(this.dgvGroup_LocationChanged);
            // 
            // btnAddAddress
            // 
            this.btnAddAddress.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAddAddress.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnAddAddress.BorderVisiable = false;
            this.btnAddAddress.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddAddress.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddAddress.ForeColor = System.Drawing.Color.White;
            this.btnAddAddress.ImageAndTextDistance = 5;
            this.btnAddAddress.IRDeviceKeyID = 0;
            this.btnAddAddress.isDrawImageWhenMouseDown = true;
            this.btnAddAddress.isShowMouseEnterColor = true;
            this.btnAddAddress.Location = new System.Drawing.Point(285, 35);
            this.btnAddAddress.Name = "btnAddAddress";
            this.btnAddAddress.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnAddAddress.Size = new System.Drawing.Size(72, 24);
            this.btnAddAddress.TabIndex = 54;
            this.btnAddAddress.Tag = "72:24:325:34:0";
            this.btnAddAddress.Text = "Add";
            this.btnAddAddress.Click += new System.EventHandler(this.btnAddAddress_Click);
            // 
            // btnDeleteAddress
            // 
            this.btnDeleteAddress.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnDeleteAddress.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnDeleteAddress.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeleteAddress.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnDeleteAddress.ImageAndTextDistance = 0;
            this.btnDeleteAddress.IRDeviceKeyID = 0;
            this.btnDeleteAddress.isDrawImageWhenMouseDown = true;
            this.btnDeleteAddress.isShowMouseEnterColor = true;
            this.btnDeleteAddress.Location = new System.Drawing.Point(378, 35);
            this.btnDeleteAddress.Name = "btnDeleteAddress";
            this.btnDeleteAddress.PathColor = System.Drawing.Color.White;
            this.btnDeleteAddress.Size = new System.Drawing.Size(74, 24);
            this.btnDeleteAddress.TabIndex = 53;
            this.btnDeleteAddress.Tag = "72:24:413:34:0";
            this.btnDeleteAddress.Text = "Delete";
            this.btnDeleteAddress.Click += new System.EventHandler(this.btnDeleteAddress_Click);
            // 
            // pnlAddress
            // 
            this.pnlAddress.BackColor = System.Drawing.Color.Transparent;
            this.pnlAddress.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlAddress.Controls.Add(this.txtAddress);
            this.pnlAddress.Image = null;
            this.pnlAddress.Location = new System.Drawing.Point(90, 35);
            this.pnlAddress.Name = "pnlAddress";
            this.pnlAddress.PathColor = System.Drawing.Color.White;
            this.pnlAddress.Size = new System.Drawing.Size(176, 24);
            this.pnlAddress.TabIndex = 52;
            this.pnlAddress.Tag = "170:26:80:33:0";
            // 
            // txtAddress
            // 
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtAddress.isAddControCV = false;
            this.txtAddress.ItemIndex = 0;
            this.txtAddress.Location = new System.Drawing.Point(8, 3);
            this.txtAddress.MaxLength = 10;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(162, 15);
            this.txtAddress.TabIndex = 49;
            this.txtAddress.Tag = "0:0:0:0:0";
            this.txtAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddress_KeyPress);
            this.txtAddress.Leave += new System.EventHandler(this.txtAddress_Leave);
            // 
            // lbKnx3
            // 
            this.lbKnx3.AutoSize = true;
            this.lbKnx3.Location = new System.Drawing.Point(12, 38);
            this.lbKnx3.Name = "lbKnx3";
            this.lbKnx3.Size = new System.Drawing.Size(65, 17);
            this.lbKnx3.TabIndex = 3;
            this.lbKnx3.Tag = "0:0:12:36:0";
            this.lbKnx3.Text = "Add add.:";
            // 
            // lbKnx2
            // 
            this.lbKnx2.AutoSize = true;
            this.lbKnx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbKnx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbKnx2.Location = new System.Drawing.Point(14, 8);
            this.lbKnx2.Name = "lbKnx2";
            this.lbKnx2.Size = new System.Drawing.Size(120, 17);
            this.lbKnx2.TabIndex = 2;
            this.lbKnx2.Tag = "0:0:12:12:0";
            this.lbKnx2.Text = "Group address list";
            // 
            // pnlKNX
            // 
            this.pnlKNX.BackColor = System.Drawing.Color.Transparent;
            this.pnlKNX.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlKNX.BorderVisiable = false;
            this.pnlKNX.Controls.Add(this.dgvObject);
            this.pnlKNX.Controls.Add(this.btnAssign);
            this.pnlKNX.Controls.Add(this.btnDeleteObject);
            this.pnlKNX.Controls.Add(this.lbKnx1);
            this.pnlKNX.Image = null;
            this.pnlKNX.Location = new System.Drawing.Point(12, 58);
            this.pnlKNX.Name = "pnlKNX";
            this.pnlKNX.PathColor = System.Drawing.Color.White;
            this.pnlKNX.Size = new System.Drawing.Size(573, 501);
            this.pnlKNX.TabIndex = 52;
            this.pnlKNX.Tag = "770:0:12:78:0";
            this.pnlKNX.LocationChanged += new System.EventHandler(this.pnlKNX_LocationChanged);
            this.pnlKNX.SizeChanged += new System.EventHandler(this.pnlKNX_SizeChanged);
            // 
            // dgvObject
            // 
            this.dgvObject.AllowUserToAddRows = false;
            this.dgvObject.AllowUserToDeleteRows = false;
            this.dgvObject.AllowUserToResizeColumns = false;
            this.dgvObject.AllowUserToResizeRows = false;
            this.dgvObject.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvObject.BackgroundColor = System.Drawing.Color.White;
            this.dgvObject.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvObject.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvObject.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvObject.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvObject.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvObject.ColumnHeadersHeight = 26;
            this.dgvObject.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvObject.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clEnable,
            this.clIndex,
            this.clName,
            this.clLength,
            this.clType});
            this.dgvObject.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvObject.EnableHeadersVisualStyles = false;
            this.dgvObject.Location = new System.Drawing.Point(4, 58);
            this.dgvObject.MultiSelect = false;
            this.dgvObject.Name = "dgvObject";
            this.dgvObject.RowHeadersVisible = false;
            this.dgvObject.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvObject.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvObject.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvObject.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            this.dgvObject.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvObject.RowTemplate.Height = 26;
            this.dgvObject.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvObject.Size = new System.Drawing.Size(559, 416);
            this.dgvObject.TabIndex = 56;
            this.dgvObject.Tag = "746:0:12:38:12:26:26";
            this.dgvObject.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            this.dgvObject.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            this.dgvObject.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            this.dgvObject.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvObject_CellPainting);
            this.dgvObject.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DgvObject_ColumnHeaderMouseClick);
            this.dgvObject.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvObject_RowsAdded);
            this.dgvObject.SelectionChanged += new System.EventHandler(this.dgvObject_SelectionChanged);
            this.dgvObject.LocationChanged += new System.EventHandler(this.pnlKNX_SizeChanged);
            // 
            // btnAssign
            // 
            this.btnAssign.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAssign.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnAssign.BorderVisiable = false;
            this.btnAssign.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAssign.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAssign.ForeColor = System.Drawing.Color.White;
            this.btnAssign.ImageAndTextDistance = 5;
            this.btnAssign.IRDeviceKeyID = 0;
            this.btnAssign.isDrawImageWhenMouseDown = true;
            this.btnAssign.isShowMouseEnterColor = true;
            this.btnAssign.Location = new System.Drawing.Point(371, 11);
            this.btnAssign.Name = "btnAssign";
            this.btnAssign.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnAssign.Size = new System.Drawing.Size(100, 24);
            this.btnAssign.TabIndex = 55;
            this.btnAssign.Tag = "100:24:570:8:0";
            this.btnAssign.Text = "Auto assign";
            this.btnAssign.Click += new System.EventHandler(this.btnAssign_Click);
            // 
            // btnDeleteObject
            // 
            this.btnDeleteObject.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnDeleteObject.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnDeleteObject.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeleteObject.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteObject.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnDeleteObject.ImageAndTextDistance = 0;
            this.btnDeleteObject.IRDeviceKeyID = 0;
            this.btnDeleteObject.isDrawImageWhenMouseDown = true;
            this.btnDeleteObject.isShowMouseEnterColor = true;
            this.btnDeleteObject.Location = new System.Drawing.Point(496, 11);
            this.btnDeleteObject.Name = "btnDeleteObject";
            this.btnDeleteObject.PathColor = System.Drawing.Color.White;
            this.btnDeleteObject.Size = new System.Drawing.Size(74, 24);
            this.btnDeleteObject.TabIndex = 54;
            this.btnDeleteObject.Tag = "72:24:686:8:0";
            this.btnDeleteObject.Text = "Delete";
            this.btnDeleteObject.Click += new System.EventHandler(this.btnDeleteObject_Click);
            // 
            // lbKnx1
            // 
            this.lbKnx1.AutoSize = true;
            this.lbKnx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbKnx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbKnx1.Location = new System.Drawing.Point(8, 8);
            this.lbKnx1.Name = "lbKnx1";
            this.lbKnx1.Size = new System.Drawing.Size(101, 17);
            this.lbKnx1.TabIndex = 1;
            this.lbKnx1.Tag = "0:0:12:12:0";
            this.lbKnx1.Text = "Channel param";
            // 
            // lbPhysical
            // 
            this.lbPhysical.AutoSize = true;
            this.lbPhysical.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbPhysical.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbPhysical.Location = new System.Drawing.Point(29, 17);
            this.lbPhysical.Name = "lbPhysical";
            this.lbPhysical.Size = new System.Drawing.Size(112, 17);
            this.lbPhysical.TabIndex = 1;
            this.lbPhysical.Tag = "0:0:12:44:0";
            this.lbPhysical.Text = "Physical address:";
            this.lbPhysical.LocationChanged += new System.EventHandler(this.lbPhysical_SizeChanged);
            this.lbPhysical.SizeChanged += new System.EventHandler(this.lbPhysical_SizeChanged);
            // 
            // pnlPhysical
            // 
            this.pnlPhysical.BackColor = System.Drawing.Color.Transparent;
            this.pnlPhysical.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlPhysical.Controls.Add(this.txtPhysical);
            this.pnlPhysical.Image = null;
            this.pnlPhysical.Location = new System.Drawing.Point(147, 13);
            this.pnlPhysical.Name = "pnlPhysical";
            this.pnlPhysical.PathColor = System.Drawing.Color.White;
            this.pnlPhysical.Size = new System.Drawing.Size(176, 24);
            this.pnlPhysical.TabIndex = 51;
            this.pnlPhysical.Tag = "170:26:0:42:0";
            // 
            // txtPhysical
            // 
            this.txtPhysical.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPhysical.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtPhysical.isAddControCV = false;
            this.txtPhysical.ItemIndex = 0;
            this.txtPhysical.Location = new System.Drawing.Point(8, 3);
            this.txtPhysical.MaxLength = 9;
            this.txtPhysical.Name = "txtPhysical";
            this.txtPhysical.Size = new System.Drawing.Size(162, 15);
            this.txtPhysical.TabIndex = 49;
            this.txtPhysical.Tag = "0:0:0:0:0";
            this.txtPhysical.TextChanged += new System.EventHandler(this.txtPhysical_TextChanged);
            this.txtPhysical.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhysical_KeyPress);
            this.txtPhysical.Leave += new System.EventHandler(this.txtPhysical_Leave);
            // 
            // clEnable
            // 
            this.clEnable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clEnable.DefaultCellStyle = dataGridViewCellStyle3;
            this.clEnable.FillWeight = 20.18274F;
            this.clEnable.HeaderText = "";
            this.clEnable.MinimumWidth = 40;
            this.clEnable.Name = "clEnable";
            this.clEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clEnable.Width = 40;
            // 
            // clIndex
            // 
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clIndex.DefaultCellStyle = dataGridViewCellStyle4;
            this.clIndex.FillWeight = 9.786158F;
            this.clIndex.HeaderText = "No.";
            this.clIndex.Name = "clIndex";
            this.clIndex.ReadOnly = true;
            this.clIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clName
            // 
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clName.DefaultCellStyle = dataGridViewCellStyle5;
            this.clName.FillWeight = 26.40575F;
            this.clName.HeaderText = "Name";
            this.clName.Name = "clName";
            this.clName.ReadOnly = true;
            this.clName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clLength
            // 
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clLength.DefaultCellStyle = dataGridViewCellStyle6;
            this.clLength.FillWeight = 21.51267F;
            this.clLength.HeaderText = "Length";
            this.clLength.Name = "clLength";
            this.clLength.ReadOnly = true;
            this.clLength.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clType
            // 
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clType.DefaultCellStyle = dataGridViewCellStyle7;
            this.clType.FillWeight = 21.51267F;
            this.clType.HeaderText = "Data type";
            this.clType.Name = "clType";
            this.clType.ReadOnly = true;
            this.clType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clGroupEnable
            // 
            this.clGroupEnable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle8.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clGroupEnable.DefaultCellStyle = dataGridViewCellStyle8;
            this.clGroupEnable.FillWeight = 8.5F;
            this.clGroupEnable.HeaderText = "";
            this.clGroupEnable.MinimumWidth = 40;
            this.clGroupEnable.Name = "clGroupEnable";
            this.clGroupEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clGroupEnable.Width = 40;
            // 
            // clGroupIndex
            // 
            dataGridViewCellStyle9.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clGroupIndex.DefaultCellStyle = dataGridViewCellStyle9;
            this.clGroupIndex.FillWeight = 24.7F;
            this.clGroupIndex.HeaderText = "No.";
            this.clGroupIndex.Name = "clGroupIndex";
            this.clGroupIndex.ReadOnly = true;
            this.clGroupIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clGroupAddress
            // 
            dataGridViewCellStyle10.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clGroupAddress.DefaultCellStyle = dataGridViewCellStyle10;
            this.clGroupAddress.FillWeight = 67F;
            this.clGroupAddress.HeaderText = "Group address";
            this.clGroupAddress.MaxInputLength = 8;
            this.clGroupAddress.Name = "clGroupAddress";
            this.clGroupAddress.ReadOnly = true;
            this.clGroupAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // UserMusicControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.Controls.Add(this.tabConfig);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.MinimumSize = new System.Drawing.Size(1304, 0);
            this.Name = "UserMusicControl";
            this.Size = new System.Drawing.Size(1304, 675);
            this.Tag = "0:845:0:0:0";
            this.Load += new System.EventHandler(this.UserMusicControl_Load_1);
            this.SizeChanged += new System.EventHandler(this.UserMusicControl_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.tabConfig)).EndInit();
            this.tabConfig.ResumeLayout(false);
            this.tabBasic.ResumeLayout(false);
            this.P3.ResumeLayout(false);
            this.P3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).EndInit();
            this.pnlPlay2.ResumeLayout(false);
            this.pnlPlay1.ResumeLayout(false);
            this.P2.ResumeLayout(false);
            this.P2.PerformLayout();
            this.pnlGroup4.ResumeLayout(false);
            this.pnlGroup4.PerformLayout();
            this.pnlGroup3.ResumeLayout(false);
            this.pnlGroup3.PerformLayout();
            this.pnlGroup2.ResumeLayout(false);
            this.pnlGroup2.PerformLayout();
            this.pnlGroup1.ResumeLayout(false);
            this.pnlGroup1.PerformLayout();
            this.pnlPort.ResumeLayout(false);
            this.pnlPort.PerformLayout();
            this.pnlTest.ResumeLayout(false);
            this.pnlTest.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
            this.P1.ResumeLayout(false);
            this.P1.PerformLayout();
            this.tabKNX.ResumeLayout(false);
            this.tabKNX.PerformLayout();
            this.pnlGroup.ResumeLayout(false);
            this.pnlGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroup)).EndInit();
            this.pnlAddress.ResumeLayout(false);
            this.pnlAddress.PerformLayout();
            this.pnlKNX.ResumeLayout(false);
            this.pnlKNX.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvObject)).EndInit();
            this.pnlPhysical.ResumeLayout(false);
            this.pnlPhysical.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
