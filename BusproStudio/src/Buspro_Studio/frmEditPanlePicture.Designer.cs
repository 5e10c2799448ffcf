using DeviceCommon;
using CommonUserControl;
using System.Drawing;

namespace Buspro_Studio
{
    partial class FrmEditPanlePicture
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEditPanlePicture));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cbChooseType = new CommonUserControl.ImageCombo();
            this.tabConfig = new NeoTabControlLibrary.NeoTabWindow();
            this.tabDLP = new NeoTabControlLibrary.NeoTabPage();
            this.lbMove = new System.Windows.Forms.Label();
            this.lbDIY = new System.Windows.Forms.Label();
            this.chbAllIcons = new CommonUserControl.UserCheckBox();
            this.btnMiddle = new CommonUserControl.CustomButton();
            this.txtDIY4 = new System.Windows.Forms.TextBox();
            this.txtDIY3 = new System.Windows.Forms.TextBox();
            this.btnClear = new CommonUserControl.CustomButton();
            this.txtDIY2 = new System.Windows.Forms.TextBox();
            this.btnInverse = new CommonUserControl.CustomButton();
            this.txtDIY1 = new System.Windows.Forms.TextBox();
            this.lbInputTxt = new System.Windows.Forms.Label();
            this.chbOption = new CommonUserControl.UserCheckBox();
            this.numValue = new IPAddressControlLib.NumberUpDown();
            this.pnlDIY4 = new System.Windows.Forms.PictureBox();
            this.btnRight = new CommonUserControl.CustomButton();
            this.btnDefault = new CommonUserControl.CustomButton();
            this.btnDown = new CommonUserControl.CustomButton();
            this.pnlDIY3 = new System.Windows.Forms.PictureBox();
            this.btnUp = new CommonUserControl.CustomButton();
            this.btnPaste = new CommonUserControl.CustomButton();
            this.btnLeft = new CommonUserControl.CustomButton();
            this.pnlDIY2 = new System.Windows.Forms.PictureBox();
            this.btnCopy = new CommonUserControl.CustomButton();
            this.pnlDIY1 = new System.Windows.Forms.PictureBox();
            this.pnl4ON4 = new System.Windows.Forms.PictureBox();
            this.btnFont = new CommonUserControl.CustomButton();
            this.pnl4ON3 = new System.Windows.Forms.PictureBox();
            this.pnlDIYTmp4 = new System.Windows.Forms.PictureBox();
            this.pnl4ON2 = new System.Windows.Forms.PictureBox();
            this.btnClearBorder = new CommonUserControl.CustomButton();
            this.pnl4ON1 = new System.Windows.Forms.PictureBox();
            this.pnlDIYTmp3 = new System.Windows.Forms.PictureBox();
            this.pnl4OFF4 = new System.Windows.Forms.PictureBox();
            this.btnDefaultBorder = new CommonUserControl.CustomButton();
            this.pnl4OFF3 = new System.Windows.Forms.PictureBox();
            this.pnlDIYTmp2 = new System.Windows.Forms.PictureBox();
            this.pnl4OFF2 = new System.Windows.Forms.PictureBox();
            this.pnlDIYTmp1 = new System.Windows.Forms.PictureBox();
            this.pnl4OFF1 = new System.Windows.Forms.PictureBox();
            this.cbDIY = new CommonUserControl.ImageCombo();
            this.pnl3ON4 = new System.Windows.Forms.PictureBox();
            this.lbCurrentEditType = new System.Windows.Forms.Label();
            this.pnl3ON3 = new System.Windows.Forms.PictureBox();
            this.pnl3ON2 = new System.Windows.Forms.PictureBox();
            this.pnl3ON1 = new System.Windows.Forms.PictureBox();
            this.pnl3OFF4 = new System.Windows.Forms.PictureBox();
            this.pnl3OFF3 = new System.Windows.Forms.PictureBox();
            this.pnl3OFF2 = new System.Windows.Forms.PictureBox();
            this.pnl3OFF1 = new System.Windows.Forms.PictureBox();
            this.pnl2ON4 = new System.Windows.Forms.PictureBox();
            this.pnl2ON3 = new System.Windows.Forms.PictureBox();
            this.pnl2ON2 = new System.Windows.Forms.PictureBox();
            this.pnl2ON1 = new System.Windows.Forms.PictureBox();
            this.pnl2OFF4 = new System.Windows.Forms.PictureBox();
            this.pnl2OFF3 = new System.Windows.Forms.PictureBox();
            this.pnl2OFF2 = new System.Windows.Forms.PictureBox();
            this.pnl2OFF1 = new System.Windows.Forms.PictureBox();
            this.pnl1ON4 = new System.Windows.Forms.PictureBox();
            this.pnl1ON3 = new System.Windows.Forms.PictureBox();
            this.pnl1ON2 = new System.Windows.Forms.PictureBox();
            this.pnl1ON1 = new System.Windows.Forms.PictureBox();
            this.pnl1OFF4 = new System.Windows.Forms.PictureBox();
            this.pnl1OFF3 = new System.Windows.Forms.PictureBox();
            this.pnl1OFF2 = new System.Windows.Forms.PictureBox();
            this.pnl1OFF1 = new System.Windows.Forms.PictureBox();
            this.lbON4 = new CommonUserControl.UserCheckBox();
            this.lbOFF4 = new CommonUserControl.UserCheckBox();
            this.lbON3 = new CommonUserControl.UserCheckBox();
            this.lbOFF3 = new CommonUserControl.UserCheckBox();
            this.lbON2 = new CommonUserControl.UserCheckBox();
            this.lbOFF2 = new CommonUserControl.UserCheckBox();
            this.lbON1 = new CommonUserControl.UserCheckBox();
            this.lbOFF1 = new CommonUserControl.UserCheckBox();
            this.tabColor = new NeoTabControlLibrary.NeoTabPage();
            this.pnlColor = new System.Windows.Forms.Panel();
            this.lbHint2 = new System.Windows.Forms.Label();
            this.lbChoosePage = new System.Windows.Forms.Label();
            this.cbChoosePage = new CommonUserControl.ImageCombo();
            this.dgvIcon = new CommonUserControl.BaseDataGirdViewControl();
            this.clIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clImage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clOffImage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clOnImage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clPressImage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clOnAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clPressAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbLanguage = new System.Windows.Forms.Label();
            this.lbChooseType = new System.Windows.Forms.Label();
            this.cbLanguage = new CommonUserControl.ImageCombo();
            this.pnlDIY = new System.Windows.Forms.Panel();
            this.numHeight = new IPAddressControlLib.NumberUpDown();
            this.numWidth = new IPAddressControlLib.NumberUpDown();
            this.lbHeight = new System.Windows.Forms.Label();
            this.lbWidth = new System.Windows.Forms.Label();
            this.numColor = new IPAddressControlLib.NumberUpDown();
            this.btnRightColor = new CommonUserControl.CustomButton();
            this.btnDownColor = new CommonUserControl.CustomButton();
            this.btnUpColor = new CommonUserControl.CustomButton();
            this.btnLeftColor = new CommonUserControl.CustomButton();
            this.pnlTxtTmp = new System.Windows.Forms.PictureBox();
            this.picTxt = new System.Windows.Forms.PictureBox();
            this.lbInputText = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnColor = new CommonUserControl.CustomButton();
            this.lbCurrentFontColor = new System.Windows.Forms.Label();
            this.myColor = new System.Windows.Forms.Panel();
            this.btnFontColor = new CommonUserControl.CustomButton();
            this.txtColor = new System.Windows.Forms.TextBox();
            this.Fonts = new System.Windows.Forms.FontDialog();
            this.pnLibrary = new System.Windows.Forms.Panel();
            this.pnlView = new System.Windows.Forms.Panel();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.pnlOther = new System.Windows.Forms.Panel();
            this.myColorDialog = new System.Windows.Forms.ColorDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.imgFangZeEvirAC4016 = new System.Windows.Forms.ImageList(this.components);
            this.imgFangZeEvirFan4016 = new System.Windows.Forms.ImageList(this.components);
            this.imgFangZeEvir4824AC10 = new System.Windows.Forms.ImageList(this.components);
            this.imgFangZeEvirHot4016 = new System.Windows.Forms.ImageList(this.components);
            this.imageFangZeDimmer9616 = new System.Windows.Forms.ImageList(this.components);
            this.imageFangZeMusic4824 = new System.Windows.Forms.ImageList(this.components);
            this.imgFangZeEvirAC3240 = new System.Windows.Forms.ImageList(this.components);
            this.cmsFloor = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmDelOff = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmDelOn = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmDelPress = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmDelAC = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmDeleteBack = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmDeleteAll = new CommonUserControl.CustomMenuStripMenuItem();
            this.pnlTitle.SuspendLayout();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabConfig)).BeginInit();
            this.tabConfig.SuspendLayout();
            this.tabDLP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDIY4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDIY3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDIY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDIY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl4ON4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl4ON3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDIYTmp4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl4ON2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl4ON1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDIYTmp3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl4OFF4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl4OFF3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDIYTmp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl4OFF2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDIYTmp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl4OFF1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl3ON4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl3ON3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl3ON2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl3ON1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl3OFF4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl3OFF3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl3OFF2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl3OFF1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl2ON4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl2ON3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl2ON2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl2ON1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl2OFF4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl2OFF3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl2OFF2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl2OFF1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl1ON4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl1ON3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl1ON2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl1ON1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl1OFF4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl1OFF3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl1OFF2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl1OFF1)).BeginInit();
            this.tabColor.SuspendLayout();
            this.pnlColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIcon)).BeginInit();
            this.pnlDIY.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTxtTmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTxt)).BeginInit();
            this.pnlEdit.SuspendLayout();
            this.pnlOther.SuspendLayout();
            this.cmsFloor.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.Controls.Add(this.label1);
            this.pnlTitle.Size = new System.Drawing.Size(1200, 26);
            this.pnlTitle.Controls.SetChildIndex(this.picMain, 0);
            this.pnlTitle.Controls.SetChildIndex(this.picClose, 0);
            this.pnlTitle.Controls.SetChildIndex(this.CustomClose, 0);
            this.pnlTitle.Controls.SetChildIndex(this.picMax, 0);
            this.pnlTitle.Controls.SetChildIndex(this.picMin, 0);
            this.pnlTitle.Controls.SetChildIndex(this.label1, 0);
            // 
            // picMax
            // 
            this.picMax.Location = new System.Drawing.Point(1122, 0);
            this.picMax.Size = new System.Drawing.Size(26, 26);
            this.picMax.Tag = "26:26:0:0:0";
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.pnlOther);
            this.pnlContent.Controls.Add(this.pnlEdit);
            this.pnlContent.Controls.Add(this.pnlView);
            this.pnlContent.Location = new System.Drawing.Point(0, 26);
            this.pnlContent.Size = new System.Drawing.Size(1200, 654);
            // 
            // picMin
            // 
            this.picMin.Location = new System.Drawing.Point(1096, 0);
            this.picMin.Size = new System.Drawing.Size(26, 26);
            this.picMin.Tag = "26:26:0:0:0";
            // 
            // picClose
            // 
            this.picClose.Location = new System.Drawing.Point(1174, 0);
            this.picClose.Size = new System.Drawing.Size(26, 26);
            this.picClose.Tag = "26:26:0:0:0";
            // 
            // CustomClose
            // 
            this.CustomClose.Location = new System.Drawing.Point(1148, 0);
            this.CustomClose.Size = new System.Drawing.Size(26, 26);
            this.CustomClose.Tag = "26:26:0:0:0";
            // 
            // cbChooseType
            // 
            this.cbChooseType.BackColor = System.Drawing.Color.White;
            this.cbChooseType.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbChooseType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbChooseType.DropDownHeight = 242;
            this.cbChooseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChooseType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbChooseType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbChooseType.ItemIndex = 0;
            this.cbChooseType.Location = new System.Drawing.Point(110, 9);
            this.cbChooseType.Name = "cbChooseType";
            this.cbChooseType.PathColor = System.Drawing.Color.White;
            this.cbChooseType.Size = new System.Drawing.Size(162, 26);
            this.cbChooseType.TabIndex = 0;
            this.cbChooseType.Tag = "160:0:110:9";
            this.cbChooseType.SelectedIndexChanged += new System.EventHandler(this.cbChooseType_SelectedIndexChanged);
            // 
            // tabConfig
            // 
            this.tabConfig.Controls.Add(this.tabDLP);
            this.tabConfig.Controls.Add(this.tabColor);
            this.tabConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabConfig.isAddTitleLeftPadding = false;
            this.tabConfig.isDrawCloseButton = false;
            this.tabConfig.isDrawDropButton = false;
            this.tabConfig.Location = new System.Drawing.Point(0, 0);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.RendererName = "NeoTabStripRenderer";
            this.tabConfig.Size = new System.Drawing.Size(771, 654);
            this.tabConfig.TabIndex = 0;
            this.tabConfig.Tag = "0:0:0:0:14:0";
            this.tabConfig.TitleHeight = 26;
            // 
            // tabDLP
            // 
            this.tabDLP.Controls.Add(this.lbMove);
            this.tabDLP.Controls.Add(this.lbDIY);
            this.tabDLP.Controls.Add(this.chbAllIcons);
            this.tabDLP.Controls.Add(this.btnMiddle);
            this.tabDLP.Controls.Add(this.txtDIY4);
            this.tabDLP.Controls.Add(this.txtDIY3);
            this.tabDLP.Controls.Add(this.btnClear);
            this.tabDLP.Controls.Add(this.txtDIY2);
            this.tabDLP.Controls.Add(this.btnInverse);
            this.tabDLP.Controls.Add(this.txtDIY1);
            this.tabDLP.Controls.Add(this.lbInputTxt);
            this.tabDLP.Controls.Add(this.chbOption);
            this.tabDLP.Controls.Add(this.numValue);
            this.tabDLP.Controls.Add(this.pnlDIY4);
            this.tabDLP.Controls.Add(this.btnRight);
            this.tabDLP.Controls.Add(this.btnDefault);
            this.tabDLP.Controls.Add(this.btnDown);
            this.tabDLP.Controls.Add(this.pnlDIY3);
            this.tabDLP.Controls.Add(this.btnUp);
            this.tabDLP.Controls.Add(this.btnPaste);
            this.tabDLP.Controls.Add(this.btnLeft);
            this.tabDLP.Controls.Add(this.pnlDIY2);
            this.tabDLP.Controls.Add(this.btnCopy);
            this.tabDLP.Controls.Add(this.pnlDIY1);
            this.tabDLP.Controls.Add(this.pnl4ON4);
            this.tabDLP.Controls.Add(this.btnFont);
            this.tabDLP.Controls.Add(this.pnl4ON3);
            this.tabDLP.Controls.Add(this.pnlDIYTmp4);
            this.tabDLP.Controls.Add(this.pnl4ON2);
            this.tabDLP.Controls.Add(this.btnClearBorder);
            this.tabDLP.Controls.Add(this.pnl4ON1);
            this.tabDLP.Controls.Add(this.pnlDIYTmp3);
            this.tabDLP.Controls.Add(this.pnl4OFF4);
            this.tabDLP.Controls.Add(this.btnDefaultBorder);
            this.tabDLP.Controls.Add(this.pnl4OFF3);
            this.tabDLP.Controls.Add(this.pnlDIYTmp2);
            this.tabDLP.Controls.Add(this.pnl4OFF2);
            this.tabDLP.Controls.Add(this.pnlDIYTmp1);
            this.tabDLP.Controls.Add(this.pnl4OFF1);
            this.tabDLP.Controls.Add(this.cbDIY);
            this.tabDLP.Controls.Add(this.pnl3ON4);
            this.tabDLP.Controls.Add(this.lbCurrentEditType);
            this.tabDLP.Controls.Add(this.pnl3ON3);
            this.tabDLP.Controls.Add(this.pnl3ON2);
            this.tabDLP.Controls.Add(this.pnl3ON1);
            this.tabDLP.Controls.Add(this.pnl3OFF4);
            this.tabDLP.Controls.Add(this.pnl3OFF3);
            this.tabDLP.Controls.Add(this.pnl3OFF2);
            this.tabDLP.Controls.Add(this.pnl3OFF1);
            this.tabDLP.Controls.Add(this.pnl2ON4);
            this.tabDLP.Controls.Add(this.pnl2ON3);
            this.tabDLP.Controls.Add(this.pnl2ON2);
            this.tabDLP.Controls.Add(this.pnl2ON1);
            this.tabDLP.Controls.Add(this.pnl2OFF4);
            this.tabDLP.Controls.Add(this.pnl2OFF3);
            this.tabDLP.Controls.Add(this.pnl2OFF2);
            this.tabDLP.Controls.Add(this.pnl2OFF1);
            this.tabDLP.Controls.Add(this.pnl1ON4);
            this.tabDLP.Controls.Add(this.pnl1ON3);
            this.tabDLP.Controls.Add(this.pnl1ON2);
            this.tabDLP.Controls.Add(this.pnl1ON1);
            this.tabDLP.Controls.Add(this.pnl1OFF4);
            this.tabDLP.Controls.Add(this.pnl1OFF3);
            this.tabDLP.Controls.Add(this.pnl1OFF2);
            this.tabDLP.Controls.Add(this.pnl1OFF1);
            this.tabDLP.Controls.Add(this.lbON4);
            this.tabDLP.Controls.Add(this.lbOFF4);
            this.tabDLP.Controls.Add(this.lbON3);
            this.tabDLP.Controls.Add(this.lbOFF3);
            this.tabDLP.Controls.Add(this.lbON2);
            this.tabDLP.Controls.Add(this.lbOFF2);
            this.tabDLP.Controls.Add(this.lbON1);
            this.tabDLP.Controls.Add(this.lbOFF1);
            this.tabDLP.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tabDLP.IsCloseable = true;
            this.tabDLP.Name = "tabDLP";
            this.tabDLP.Padding = new System.Windows.Forms.Padding(3);
            this.tabDLP.Tag = "0:0:0:0:12";
            this.tabDLP.Text = "Button picture";
            this.tabDLP.ToolTipText = "Button picture";
            // 
            // lbMove
            // 
            this.lbMove.AutoSize = true;
            this.lbMove.BackColor = System.Drawing.Color.Transparent;
            this.lbMove.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbMove.Location = new System.Drawing.Point(450, 348);
            this.lbMove.Name = "lbMove";
            this.lbMove.Size = new System.Drawing.Size(75, 19);
            this.lbMove.TabIndex = 180;
            this.lbMove.Text = "Move text:";
            // 
            // lbDIY
            // 
            this.lbDIY.AutoSize = true;
            this.lbDIY.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbDIY.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbDIY.Location = new System.Drawing.Point(12, 313);
            this.lbDIY.Name = "lbDIY";
            this.lbDIY.Size = new System.Drawing.Size(31, 19);
            this.lbDIY.TabIndex = 179;
            this.lbDIY.Text = "DIY";
            // 
            // chbAllIcons
            // 
            this.chbAllIcons.AutoSize = true;
            this.chbAllIcons.BackColor = System.Drawing.Color.Transparent;
            this.chbAllIcons.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbAllIcons.Checked = true;
            this.chbAllIcons.CheckLineColor = System.Drawing.Color.White;
            this.chbAllIcons.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbAllIcons.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbAllIcons.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbAllIcons.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chbAllIcons.isUseRadioImage = false;
            this.chbAllIcons.ItemIndex = 0;
            this.chbAllIcons.Location = new System.Drawing.Point(459, 498);
            this.chbAllIcons.Name = "chbAllIcons";
            this.chbAllIcons.Size = new System.Drawing.Size(210, 23);
            this.chbAllIcons.TabIndex = 178;
            this.chbAllIcons.Text = "Adjust the position uniformly";
            this.chbAllIcons.UnCheckBackColor = System.Drawing.Color.White;
            this.chbAllIcons.UseVisualStyleBackColor = false;
            // 
            // btnMiddle
            // 
            this.btnMiddle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnMiddle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMiddle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMiddle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnMiddle.ImageAndTextDistance = 5;
            this.btnMiddle.IRDeviceKeyID = 0;
            this.btnMiddle.isDrawImageWhenMouseDown = false;
            this.btnMiddle.isShowMouseEnterColor = true;
            this.btnMiddle.Location = new System.Drawing.Point(129, 540);
            this.btnMiddle.Name = "btnMiddle";
            this.btnMiddle.PathColor = System.Drawing.Color.White;
            this.btnMiddle.Size = new System.Drawing.Size(145, 26);
            this.btnMiddle.TabIndex = 42;
            this.btnMiddle.Text = "Middle border";
            this.btnMiddle.UseVisualStyleBackColor = true;
            this.btnMiddle.Click += new System.EventHandler(this.btnMiddle_Click);
            // 
            // txtDIY4
            // 
            this.txtDIY4.Location = new System.Drawing.Point(316, 519);
            this.txtDIY4.Multiline = true;
            this.txtDIY4.Name = "txtDIY4";
            this.txtDIY4.Size = new System.Drawing.Size(80, 48);
            this.txtDIY4.TabIndex = 40;
            this.txtDIY4.Click += new System.EventHandler(this.txtDIY4_Click);
            this.txtDIY4.TextChanged += new System.EventHandler(this.txtDIY4_TextChanged);
            // 
            // txtDIY3
            // 
            this.txtDIY3.Location = new System.Drawing.Point(316, 471);
            this.txtDIY3.Multiline = true;
            this.txtDIY3.Name = "txtDIY3";
            this.txtDIY3.Size = new System.Drawing.Size(80, 48);
            this.txtDIY3.TabIndex = 39;
            this.txtDIY3.Click += new System.EventHandler(this.txtDIY3_Click);
            this.txtDIY3.TextChanged += new System.EventHandler(this.txtDIY3_TextChanged);
            // 
            // btnClear
            // 
            this.btnClear.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnClear.ImageAndTextDistance = 5;
            this.btnClear.IRDeviceKeyID = 0;
            this.btnClear.isDrawImageWhenMouseDown = false;
            this.btnClear.isShowMouseEnterColor = true;
            this.btnClear.Location = new System.Drawing.Point(129, 508);
            this.btnClear.Name = "btnClear";
            this.btnClear.PathColor = System.Drawing.Color.White;
            this.btnClear.Size = new System.Drawing.Size(145, 26);
            this.btnClear.TabIndex = 41;
            this.btnClear.Text = "Clear all text";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClearText_Click);
            // 
            // txtDIY2
            // 
            this.txtDIY2.Location = new System.Drawing.Point(316, 423);
            this.txtDIY2.Multiline = true;
            this.txtDIY2.Name = "txtDIY2";
            this.txtDIY2.Size = new System.Drawing.Size(80, 48);
            this.txtDIY2.TabIndex = 38;
            this.txtDIY2.Click += new System.EventHandler(this.txtDIY2_Click);
            this.txtDIY2.TextChanged += new System.EventHandler(this.txtDIY2_TextChanged);
            // 
            // btnInverse
            // 
            this.btnInverse.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnInverse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInverse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInverse.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnInverse.ImageAndTextDistance = 5;
            this.btnInverse.IRDeviceKeyID = 0;
            this.btnInverse.isDrawImageWhenMouseDown = false;
            this.btnInverse.isShowMouseEnterColor = true;
            this.btnInverse.Location = new System.Drawing.Point(129, 444);
            this.btnInverse.Name = "btnInverse";
            this.btnInverse.PathColor = System.Drawing.Color.White;
            this.btnInverse.Size = new System.Drawing.Size(145, 26);
            this.btnInverse.TabIndex = 41;
            this.btnInverse.Text = "Inverse";
            this.btnInverse.UseVisualStyleBackColor = true;
            this.btnInverse.Click += new System.EventHandler(this.BtnInverse_Click);
            // 
            // txtDIY1
            // 
            this.txtDIY1.Location = new System.Drawing.Point(316, 375);
            this.txtDIY1.Multiline = true;
            this.txtDIY1.Name = "txtDIY1";
            this.txtDIY1.Size = new System.Drawing.Size(80, 48);
            this.txtDIY1.TabIndex = 37;
            this.txtDIY1.Click += new System.EventHandler(this.txtDIY1_Click);
            this.txtDIY1.TextChanged += new System.EventHandler(this.txtDIY1_TextChanged);
            // 
            // lbInputTxt
            // 
            this.lbInputTxt.AutoSize = true;
            this.lbInputTxt.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbInputTxt.Location = new System.Drawing.Point(313, 345);
            this.lbInputTxt.Name = "lbInputTxt";
            this.lbInputTxt.Size = new System.Drawing.Size(70, 19);
            this.lbInputTxt.TabIndex = 30;
            this.lbInputTxt.Text = "Input text";
            // 
            // chbOption
            // 
            this.chbOption.AutoSize = true;
            this.chbOption.BackColor = System.Drawing.Color.Transparent;
            this.chbOption.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbOption.Checked = true;
            this.chbOption.CheckLineColor = System.Drawing.Color.White;
            this.chbOption.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbOption.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbOption.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbOption.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chbOption.isUseRadioImage = false;
            this.chbOption.ItemIndex = 0;
            this.chbOption.Location = new System.Drawing.Point(12, 249);
            this.chbOption.Name = "chbOption";
            this.chbOption.Size = new System.Drawing.Size(86, 23);
            this.chbOption.TabIndex = 177;
            this.chbOption.Text = "All/None";
            this.chbOption.UnCheckBackColor = System.Drawing.Color.White;
            this.chbOption.UseVisualStyleBackColor = false;
            this.chbOption.CheckedChanged += new System.EventHandler(this.chbOption_CheckedChanged);
            // 
            // numValue
            // 
            this.numValue.AllowInternalTab = false;
            this.numValue.AutoHeight = true;
            this.numValue.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.numValue.IntInterval = ((byte)(1));
            this.numValue.isFloadInput = false;
            this.numValue.Location = new System.Drawing.Point(505, 417);
            this.numValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numValue.MaxLength = 3;
            this.numValue.MaxNum = 30F;
            this.numValue.MinNum = 1F;
            this.numValue.Name = "numValue";
            this.numValue.ParameterIndex = 0;
            this.numValue.ReadOnly = false;
            this.numValue.Size = new System.Drawing.Size(98, 26);
            this.numValue.TabIndex = 29;
            this.numValue.Text = "11";
            this.numValue.Value = 11F;
            this.numValue.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numValue_ValueChanged);
            // 
            // pnlDIY4
            // 
            this.pnlDIY4.AllowDrop = true;
            this.pnlDIY4.Location = new System.Drawing.Point(24, 519);
            this.pnlDIY4.Name = "pnlDIY4";
            this.pnlDIY4.Size = new System.Drawing.Size(80, 48);
            this.pnlDIY4.TabIndex = 39;
            this.pnlDIY4.TabStop = false;
            this.pnlDIY4.Tag = "4";
            this.pnlDIY4.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnlDIY2_DragDrop);
            this.pnlDIY4.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnlDIY2_DragEnter);
            this.pnlDIY4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.picDIY1_MouseDoubleClick);
            this.pnlDIY4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picDIY1_MouseDown);
            // 
            // btnRight
            // 
            this.btnRight.BackColor = System.Drawing.Color.White;
            this.btnRight.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRight.Image = ((System.Drawing.Image)(resources.GetObject("btnRight.Image")));
            this.btnRight.ImageAndTextDistance = 5;
            this.btnRight.IRDeviceKeyID = 0;
            this.btnRight.isCentreImage = true;
            this.btnRight.isDrawImageWhenMouseDown = true;
            this.btnRight.isShowMouseEnterColor = true;
            this.btnRight.Location = new System.Drawing.Point(605, 410);
            this.btnRight.Name = "btnRight";
            this.btnRight.PathColor = System.Drawing.Color.White;
            this.btnRight.Size = new System.Drawing.Size(40, 40);
            this.btnRight.TabIndex = 40;
            this.btnRight.UseVisualStyleBackColor = false;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnDefault
            // 
            this.btnDefault.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnDefault.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDefault.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefault.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnDefault.ImageAndTextDistance = 5;
            this.btnDefault.IRDeviceKeyID = 0;
            this.btnDefault.isDrawImageWhenMouseDown = false;
            this.btnDefault.isShowMouseEnterColor = true;
            this.btnDefault.Location = new System.Drawing.Point(166, 249);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.PathColor = System.Drawing.Color.White;
            this.btnDefault.Size = new System.Drawing.Size(115, 26);
            this.btnDefault.TabIndex = 176;
            this.btnDefault.Text = "Default style";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.White;
            this.btnDown.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDown.Image = ((System.Drawing.Image)(resources.GetObject("btnDown.Image")));
            this.btnDown.ImageAndTextDistance = 0;
            this.btnDown.IRDeviceKeyID = 0;
            this.btnDown.isDrawImageWhenMouseDown = true;
            this.btnDown.isShowMouseEnterColor = true;
            this.btnDown.Location = new System.Drawing.Point(507, 455);
            this.btnDown.Name = "btnDown";
            this.btnDown.PathColor = System.Drawing.Color.White;
            this.btnDown.Size = new System.Drawing.Size(86, 20);
            this.btnDown.TabIndex = 42;
            this.btnDown.UseVisualStyleBackColor = false;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // pnlDIY3
            // 
            this.pnlDIY3.AllowDrop = true;
            this.pnlDIY3.Location = new System.Drawing.Point(24, 471);
            this.pnlDIY3.Name = "pnlDIY3";
            this.pnlDIY3.Size = new System.Drawing.Size(80, 48);
            this.pnlDIY3.TabIndex = 38;
            this.pnlDIY3.TabStop = false;
            this.pnlDIY3.Tag = "3";
            this.pnlDIY3.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnlDIY2_DragDrop);
            this.pnlDIY3.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnlDIY2_DragEnter);
            this.pnlDIY3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.picDIY1_MouseDoubleClick);
            this.pnlDIY3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picDIY1_MouseDown);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.White;
            this.btnUp.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUp.Image = ((System.Drawing.Image)(resources.GetObject("btnUp.Image")));
            this.btnUp.ImageAndTextDistance = 0;
            this.btnUp.IRDeviceKeyID = 0;
            this.btnUp.isDrawImageWhenMouseDown = true;
            this.btnUp.isShowMouseEnterColor = true;
            this.btnUp.Location = new System.Drawing.Point(507, 388);
            this.btnUp.Name = "btnUp";
            this.btnUp.PathColor = System.Drawing.Color.White;
            this.btnUp.Size = new System.Drawing.Size(88, 20);
            this.btnUp.TabIndex = 41;
            this.btnUp.UseVisualStyleBackColor = false;
            this.btnUp.Click += new System.EventHandler(this.btnTop_Click);
            // 
            // btnPaste
            // 
            this.btnPaste.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnPaste.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPaste.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPaste.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnPaste.ImageAndTextDistance = 5;
            this.btnPaste.IRDeviceKeyID = 0;
            this.btnPaste.isDrawImageWhenMouseDown = false;
            this.btnPaste.isShowMouseEnterColor = true;
            this.btnPaste.Location = new System.Drawing.Point(484, 249);
            this.btnPaste.Name = "btnPaste";
            this.btnPaste.PathColor = System.Drawing.Color.White;
            this.btnPaste.Size = new System.Drawing.Size(115, 26);
            this.btnPaste.TabIndex = 175;
            this.btnPaste.Text = "Paste";
            this.btnPaste.UseVisualStyleBackColor = true;
            this.btnPaste.Click += new System.EventHandler(this.btnPaste_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.BackColor = System.Drawing.Color.White;
            this.btnLeft.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLeft.Image = ((System.Drawing.Image)(resources.GetObject("btnLeft.Image")));
            this.btnLeft.ImageAndTextDistance = 0;
            this.btnLeft.IRDeviceKeyID = 0;
            this.btnLeft.isCentreImage = true;
            this.btnLeft.isDrawImageWhenMouseDown = true;
            this.btnLeft.isShowMouseEnterColor = true;
            this.btnLeft.Location = new System.Drawing.Point(459, 410);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.PathColor = System.Drawing.Color.White;
            this.btnLeft.Size = new System.Drawing.Size(40, 40);
            this.btnLeft.TabIndex = 39;
            this.btnLeft.UseVisualStyleBackColor = false;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // pnlDIY2
            // 
            this.pnlDIY2.AllowDrop = true;
            this.pnlDIY2.Location = new System.Drawing.Point(24, 423);
            this.pnlDIY2.Name = "pnlDIY2";
            this.pnlDIY2.Size = new System.Drawing.Size(80, 48);
            this.pnlDIY2.TabIndex = 37;
            this.pnlDIY2.TabStop = false;
            this.pnlDIY2.Tag = "2";
            this.pnlDIY2.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnlDIY2_DragDrop);
            this.pnlDIY2.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnlDIY2_DragEnter);
            this.pnlDIY2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.picDIY1_MouseDoubleClick);
            this.pnlDIY2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picDIY1_MouseDown);
            // 
            // btnCopy
            // 
            this.btnCopy.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnCopy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopy.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCopy.ImageAndTextDistance = 5;
            this.btnCopy.IRDeviceKeyID = 0;
            this.btnCopy.isDrawImageWhenMouseDown = false;
            this.btnCopy.isShowMouseEnterColor = true;
            this.btnCopy.Location = new System.Drawing.Point(325, 249);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.PathColor = System.Drawing.Color.White;
            this.btnCopy.Size = new System.Drawing.Size(115, 26);
            this.btnCopy.TabIndex = 173;
            this.btnCopy.Text = "Copy";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // pnlDIY1
            // 
            this.pnlDIY1.AllowDrop = true;
            this.pnlDIY1.Location = new System.Drawing.Point(24, 375);
            this.pnlDIY1.Name = "pnlDIY1";
            this.pnlDIY1.Size = new System.Drawing.Size(80, 48);
            this.pnlDIY1.TabIndex = 36;
            this.pnlDIY1.TabStop = false;
            this.pnlDIY1.Tag = "1";
            this.pnlDIY1.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnlDIY2_DragDrop);
            this.pnlDIY1.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnlDIY2_DragEnter);
            this.pnlDIY1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.picDIY1_MouseDoubleClick);
            this.pnlDIY1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picDIY1_MouseDown);
            // 
            // pnl4ON4
            // 
            this.pnl4ON4.AllowDrop = true;
            this.pnl4ON4.Location = new System.Drawing.Point(680, 160);
            this.pnl4ON4.Name = "pnl4ON4";
            this.pnl4ON4.Size = new System.Drawing.Size(80, 48);
            this.pnl4ON4.TabIndex = 158;
            this.pnl4ON4.TabStop = false;
            this.pnl4ON4.Tag = "4";
            this.pnl4ON4.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragDrop);
            this.pnl4ON4.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragEnter);
            this.pnl4ON4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.temp_MouseDoubleClick);
            this.pnl4ON4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pag1OFF1_MouseDown);
            // 
            // btnFont
            // 
            this.btnFont.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnFont.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFont.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnFont.ImageAndTextDistance = 5;
            this.btnFont.IRDeviceKeyID = 0;
            this.btnFont.isDrawImageWhenMouseDown = false;
            this.btnFont.isShowMouseEnterColor = true;
            this.btnFont.Location = new System.Drawing.Point(129, 476);
            this.btnFont.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnFont.Name = "btnFont";
            this.btnFont.PathColor = System.Drawing.Color.White;
            this.btnFont.Size = new System.Drawing.Size(145, 26);
            this.btnFont.TabIndex = 32;
            this.btnFont.Text = "Font";
            this.btnFont.UseVisualStyleBackColor = true;
            this.btnFont.Click += new System.EventHandler(this.btnFont_Click);
            // 
            // pnl4ON3
            // 
            this.pnl4ON3.AllowDrop = true;
            this.pnl4ON3.Location = new System.Drawing.Point(680, 112);
            this.pnl4ON3.Name = "pnl4ON3";
            this.pnl4ON3.Size = new System.Drawing.Size(80, 48);
            this.pnl4ON3.TabIndex = 156;
            this.pnl4ON3.TabStop = false;
            this.pnl4ON3.Tag = "3";
            this.pnl4ON3.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragDrop);
            this.pnl4ON3.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragEnter);
            this.pnl4ON3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.temp_MouseDoubleClick);
            this.pnl4ON3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pag1OFF1_MouseDown);
            // 
            // pnlDIYTmp4
            // 
            this.pnlDIYTmp4.Location = new System.Drawing.Point(24, 519);
            this.pnlDIYTmp4.Name = "pnlDIYTmp4";
            this.pnlDIYTmp4.Size = new System.Drawing.Size(80, 48);
            this.pnlDIYTmp4.TabIndex = 35;
            this.pnlDIYTmp4.TabStop = false;
            this.pnlDIYTmp4.Tag = "4";
            this.pnlDIYTmp4.Visible = false;
            // 
            // pnl4ON2
            // 
            this.pnl4ON2.AllowDrop = true;
            this.pnl4ON2.Location = new System.Drawing.Point(680, 64);
            this.pnl4ON2.Name = "pnl4ON2";
            this.pnl4ON2.Size = new System.Drawing.Size(80, 48);
            this.pnl4ON2.TabIndex = 154;
            this.pnl4ON2.TabStop = false;
            this.pnl4ON2.Tag = "2";
            this.pnl4ON2.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragDrop);
            this.pnl4ON2.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragEnter);
            this.pnl4ON2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.temp_MouseDoubleClick);
            this.pnl4ON2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pag1OFF1_MouseDown);
            // 
            // btnClearBorder
            // 
            this.btnClearBorder.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnClearBorder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClearBorder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearBorder.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnClearBorder.ImageAndTextDistance = 5;
            this.btnClearBorder.IRDeviceKeyID = 0;
            this.btnClearBorder.isDrawImageWhenMouseDown = false;
            this.btnClearBorder.isShowMouseEnterColor = true;
            this.btnClearBorder.Location = new System.Drawing.Point(129, 380);
            this.btnClearBorder.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClearBorder.Name = "btnClearBorder";
            this.btnClearBorder.PathColor = System.Drawing.Color.White;
            this.btnClearBorder.Size = new System.Drawing.Size(145, 26);
            this.btnClearBorder.TabIndex = 26;
            this.btnClearBorder.Text = "Clear border";
            this.btnClearBorder.UseVisualStyleBackColor = true;
            this.btnClearBorder.Click += new System.EventHandler(this.btnClearBorder_Click);
            // 
            // pnl4ON1
            // 
            this.pnl4ON1.AllowDrop = true;
            this.pnl4ON1.Location = new System.Drawing.Point(680, 16);
            this.pnl4ON1.Name = "pnl4ON1";
            this.pnl4ON1.Size = new System.Drawing.Size(80, 48);
            this.pnl4ON1.TabIndex = 152;
            this.pnl4ON1.TabStop = false;
            this.pnl4ON1.Tag = "1";
            this.pnl4ON1.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragDrop);
            this.pnl4ON1.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragEnter);
            this.pnl4ON1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.temp_MouseDoubleClick);
            this.pnl4ON1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pag1OFF1_MouseDown);
            // 
            // pnlDIYTmp3
            // 
            this.pnlDIYTmp3.Location = new System.Drawing.Point(24, 471);
            this.pnlDIYTmp3.Name = "pnlDIYTmp3";
            this.pnlDIYTmp3.Size = new System.Drawing.Size(80, 48);
            this.pnlDIYTmp3.TabIndex = 34;
            this.pnlDIYTmp3.TabStop = false;
            this.pnlDIYTmp3.Tag = "3";
            this.pnlDIYTmp3.Visible = false;
            // 
            // pnl4OFF4
            // 
            this.pnl4OFF4.AllowDrop = true;
            this.pnl4OFF4.Location = new System.Drawing.Point(591, 160);
            this.pnl4OFF4.Name = "pnl4OFF4";
            this.pnl4OFF4.Size = new System.Drawing.Size(80, 48);
            this.pnl4OFF4.TabIndex = 150;
            this.pnl4OFF4.TabStop = false;
            this.pnl4OFF4.Tag = "4";
            this.pnl4OFF4.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragDrop);
            this.pnl4OFF4.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragEnter);
            this.pnl4OFF4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.temp_MouseDoubleClick);
            this.pnl4OFF4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pag1OFF1_MouseDown);
            // 
            // btnDefaultBorder
            // 
            this.btnDefaultBorder.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnDefaultBorder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDefaultBorder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefaultBorder.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnDefaultBorder.ImageAndTextDistance = 5;
            this.btnDefaultBorder.IRDeviceKeyID = 0;
            this.btnDefaultBorder.isDrawImageWhenMouseDown = false;
            this.btnDefaultBorder.isShowMouseEnterColor = true;
            this.btnDefaultBorder.Location = new System.Drawing.Point(129, 412);
            this.btnDefaultBorder.Name = "btnDefaultBorder";
            this.btnDefaultBorder.PathColor = System.Drawing.Color.White;
            this.btnDefaultBorder.Size = new System.Drawing.Size(145, 26);
            this.btnDefaultBorder.TabIndex = 0;
            this.btnDefaultBorder.Text = "Default border";
            this.btnDefaultBorder.UseVisualStyleBackColor = true;
            this.btnDefaultBorder.Click += new System.EventHandler(this.btnDefaultBorder_Click);
            // 
            // pnl4OFF3
            // 
            this.pnl4OFF3.AllowDrop = true;
            this.pnl4OFF3.Location = new System.Drawing.Point(591, 112);
            this.pnl4OFF3.Name = "pnl4OFF3";
            this.pnl4OFF3.Size = new System.Drawing.Size(80, 48);
            this.pnl4OFF3.TabIndex = 148;
            this.pnl4OFF3.TabStop = false;
            this.pnl4OFF3.Tag = "3";
            this.pnl4OFF3.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragDrop);
            this.pnl4OFF3.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragEnter);
            this.pnl4OFF3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.temp_MouseDoubleClick);
            this.pnl4OFF3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pag1OFF1_MouseDown);
            // 
            // pnlDIYTmp2
            // 
            this.pnlDIYTmp2.Location = new System.Drawing.Point(24, 423);
            this.pnlDIYTmp2.Name = "pnlDIYTmp2";
            this.pnlDIYTmp2.Size = new System.Drawing.Size(80, 48);
            this.pnlDIYTmp2.TabIndex = 33;
            this.pnlDIYTmp2.TabStop = false;
            this.pnlDIYTmp2.Tag = "2";
            this.pnlDIYTmp2.Visible = false;
            // 
            // pnl4OFF2
            // 
            this.pnl4OFF2.AllowDrop = true;
            this.pnl4OFF2.Location = new System.Drawing.Point(591, 64);
            this.pnl4OFF2.Name = "pnl4OFF2";
            this.pnl4OFF2.Size = new System.Drawing.Size(80, 48);
            this.pnl4OFF2.TabIndex = 146;
            this.pnl4OFF2.TabStop = false;
            this.pnl4OFF2.Tag = "2";
            this.pnl4OFF2.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragDrop);
            this.pnl4OFF2.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragEnter);
            this.pnl4OFF2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.temp_MouseDoubleClick);
            this.pnl4OFF2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pag1OFF1_MouseDown);
            // 
            // pnlDIYTmp1
            // 
            this.pnlDIYTmp1.Location = new System.Drawing.Point(24, 375);
            this.pnlDIYTmp1.Name = "pnlDIYTmp1";
            this.pnlDIYTmp1.Size = new System.Drawing.Size(80, 48);
            this.pnlDIYTmp1.TabIndex = 32;
            this.pnlDIYTmp1.TabStop = false;
            this.pnlDIYTmp1.Tag = "1";
            this.pnlDIYTmp1.Visible = false;
            // 
            // pnl4OFF1
            // 
            this.pnl4OFF1.AllowDrop = true;
            this.pnl4OFF1.Location = new System.Drawing.Point(591, 16);
            this.pnl4OFF1.Name = "pnl4OFF1";
            this.pnl4OFF1.Size = new System.Drawing.Size(80, 48);
            this.pnl4OFF1.TabIndex = 144;
            this.pnl4OFF1.TabStop = false;
            this.pnl4OFF1.Tag = "1";
            this.pnl4OFF1.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragDrop);
            this.pnl4OFF1.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragEnter);
            this.pnl4OFF1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.temp_MouseDoubleClick);
            this.pnl4OFF1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pag1OFF1_MouseDown);
            // 
            // cbDIY
            // 
            this.cbDIY.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbDIY.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbDIY.DropDownHeight = 242;
            this.cbDIY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDIY.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbDIY.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbDIY.FormattingEnabled = true;
            this.cbDIY.ItemIndex = 0;
            this.cbDIY.Location = new System.Drawing.Point(129, 345);
            this.cbDIY.Name = "cbDIY";
            this.cbDIY.PathColor = System.Drawing.Color.White;
            this.cbDIY.Size = new System.Drawing.Size(145, 26);
            this.cbDIY.TabIndex = 27;
            this.cbDIY.SelectedIndexChanged += new System.EventHandler(this.cbType_SelectedIndexChanged);
            // 
            // pnl3ON4
            // 
            this.pnl3ON4.AllowDrop = true;
            this.pnl3ON4.Location = new System.Drawing.Point(489, 160);
            this.pnl3ON4.Name = "pnl3ON4";
            this.pnl3ON4.Size = new System.Drawing.Size(80, 48);
            this.pnl3ON4.TabIndex = 142;
            this.pnl3ON4.TabStop = false;
            this.pnl3ON4.Tag = "4";
            this.pnl3ON4.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragDrop);
            this.pnl3ON4.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragEnter);
            this.pnl3ON4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.temp_MouseDoubleClick);
            this.pnl3ON4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pag1OFF1_MouseDown);
            // 
            // lbCurrentEditType
            // 
            this.lbCurrentEditType.AutoSize = true;
            this.lbCurrentEditType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbCurrentEditType.Location = new System.Drawing.Point(12, 345);
            this.lbCurrentEditType.Name = "lbCurrentEditType";
            this.lbCurrentEditType.Size = new System.Drawing.Size(116, 19);
            this.lbCurrentEditType.TabIndex = 26;
            this.lbCurrentEditType.Text = "Choose edit type:";
            // 
            // pnl3ON3
            // 
            this.pnl3ON3.AllowDrop = true;
            this.pnl3ON3.Location = new System.Drawing.Point(489, 112);
            this.pnl3ON3.Name = "pnl3ON3";
            this.pnl3ON3.Size = new System.Drawing.Size(80, 48);
            this.pnl3ON3.TabIndex = 140;
            this.pnl3ON3.TabStop = false;
            this.pnl3ON3.Tag = "3";
            this.pnl3ON3.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragDrop);
            this.pnl3ON3.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragEnter);
            this.pnl3ON3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.temp_MouseDoubleClick);
            this.pnl3ON3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pag1OFF1_MouseDown);
            // 
            // pnl3ON2
            // 
            this.pnl3ON2.AllowDrop = true;
            this.pnl3ON2.Location = new System.Drawing.Point(489, 64);
            this.pnl3ON2.Name = "pnl3ON2";
            this.pnl3ON2.Size = new System.Drawing.Size(80, 48);
            this.pnl3ON2.TabIndex = 138;
            this.pnl3ON2.TabStop = false;
            this.pnl3ON2.Tag = "2";
            this.pnl3ON2.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragDrop);
            this.pnl3ON2.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragEnter);
            this.pnl3ON2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.temp_MouseDoubleClick);
            this.pnl3ON2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pag1OFF1_MouseDown);
            // 
            // pnl3ON1
            // 
            this.pnl3ON1.AllowDrop = true;
            this.pnl3ON1.Location = new System.Drawing.Point(489, 16);
            this.pnl3ON1.Name = "pnl3ON1";
            this.pnl3ON1.Size = new System.Drawing.Size(80, 48);
            this.pnl3ON1.TabIndex = 136;
            this.pnl3ON1.TabStop = false;
            this.pnl3ON1.Tag = "1";
            this.pnl3ON1.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragDrop);
            this.pnl3ON1.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragEnter);
            this.pnl3ON1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.temp_MouseDoubleClick);
            this.pnl3ON1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pag1OFF1_MouseDown);
            // 
            // pnl3OFF4
            // 
            this.pnl3OFF4.AllowDrop = true;
            this.pnl3OFF4.Location = new System.Drawing.Point(400, 160);
            this.pnl3OFF4.Name = "pnl3OFF4";
            this.pnl3OFF4.Size = new System.Drawing.Size(80, 48);
            this.pnl3OFF4.TabIndex = 134;
            this.pnl3OFF4.TabStop = false;
            this.pnl3OFF4.Tag = "4";
            this.pnl3OFF4.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragDrop);
            this.pnl3OFF4.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragEnter);
            this.pnl3OFF4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.temp_MouseDoubleClick);
            this.pnl3OFF4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pag1OFF1_MouseDown);
            // 
            // pnl3OFF3
            // 
            this.pnl3OFF3.AllowDrop = true;
            this.pnl3OFF3.Location = new System.Drawing.Point(400, 112);
            this.pnl3OFF3.Name = "pnl3OFF3";
            this.pnl3OFF3.Size = new System.Drawing.Size(80, 48);
            this.pnl3OFF3.TabIndex = 132;
            this.pnl3OFF3.TabStop = false;
            this.pnl3OFF3.Tag = "3";
            this.pnl3OFF3.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragDrop);
            this.pnl3OFF3.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragEnter);
            this.pnl3OFF3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.temp_MouseDoubleClick);
            this.pnl3OFF3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pag1OFF1_MouseDown);
            // 
            // pnl3OFF2
            // 
            this.pnl3OFF2.AllowDrop = true;
            this.pnl3OFF2.Location = new System.Drawing.Point(400, 64);
            this.pnl3OFF2.Name = "pnl3OFF2";
            this.pnl3OFF2.Size = new System.Drawing.Size(80, 48);
            this.pnl3OFF2.TabIndex = 130;
            this.pnl3OFF2.TabStop = false;
            this.pnl3OFF2.Tag = "2";
            this.pnl3OFF2.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragDrop);
            this.pnl3OFF2.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragEnter);
            this.pnl3OFF2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.temp_MouseDoubleClick);
            this.pnl3OFF2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pag1OFF1_MouseDown);
            // 
            // pnl3OFF1
            // 
            this.pnl3OFF1.AllowDrop = true;
            this.pnl3OFF1.Location = new System.Drawing.Point(400, 16);
            this.pnl3OFF1.Name = "pnl3OFF1";
            this.pnl3OFF1.Size = new System.Drawing.Size(80, 48);
            this.pnl3OFF1.TabIndex = 128;
            this.pnl3OFF1.TabStop = false;
            this.pnl3OFF1.Tag = "1";
            this.pnl3OFF1.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragDrop);
            this.pnl3OFF1.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragEnter);
            this.pnl3OFF1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.temp_MouseDoubleClick);
            this.pnl3OFF1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pag1OFF1_MouseDown);
            // 
            // pnl2ON4
            // 
            this.pnl2ON4.AllowDrop = true;
            this.pnl2ON4.Location = new System.Drawing.Point(297, 160);
            this.pnl2ON4.Name = "pnl2ON4";
            this.pnl2ON4.Size = new System.Drawing.Size(80, 48);
            this.pnl2ON4.TabIndex = 126;
            this.pnl2ON4.TabStop = false;
            this.pnl2ON4.Tag = "4";
            this.pnl2ON4.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragDrop);
            this.pnl2ON4.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragEnter);
            this.pnl2ON4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.temp_MouseDoubleClick);
            this.pnl2ON4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pag1OFF1_MouseDown);
            // 
            // pnl2ON3
            // 
            this.pnl2ON3.AllowDrop = true;
            this.pnl2ON3.Location = new System.Drawing.Point(297, 112);
            this.pnl2ON3.Name = "pnl2ON3";
            this.pnl2ON3.Size = new System.Drawing.Size(80, 48);
            this.pnl2ON3.TabIndex = 124;
            this.pnl2ON3.TabStop = false;
            this.pnl2ON3.Tag = "3";
            this.pnl2ON3.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragDrop);
            this.pnl2ON3.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragEnter);
            this.pnl2ON3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.temp_MouseDoubleClick);
            this.pnl2ON3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pag1OFF1_MouseDown);
            // 
            // pnl2ON2
            // 
            this.pnl2ON2.AllowDrop = true;
            this.pnl2ON2.Location = new System.Drawing.Point(297, 64);
            this.pnl2ON2.Name = "pnl2ON2";
            this.pnl2ON2.Size = new System.Drawing.Size(80, 48);
            this.pnl2ON2.TabIndex = 122;
            this.pnl2ON2.TabStop = false;
            this.pnl2ON2.Tag = "2";
            this.pnl2ON2.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragDrop);
            this.pnl2ON2.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragEnter);
            this.pnl2ON2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.temp_MouseDoubleClick);
            this.pnl2ON2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pag1OFF1_MouseDown);
            // 
            // pnl2ON1
            // 
            this.pnl2ON1.AllowDrop = true;
            this.pnl2ON1.Location = new System.Drawing.Point(297, 16);
            this.pnl2ON1.Name = "pnl2ON1";
            this.pnl2ON1.Size = new System.Drawing.Size(80, 48);
            this.pnl2ON1.TabIndex = 120;
            this.pnl2ON1.TabStop = false;
            this.pnl2ON1.Tag = "1";
            this.pnl2ON1.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragDrop);
            this.pnl2ON1.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragEnter);
            this.pnl2ON1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.temp_MouseDoubleClick);
            this.pnl2ON1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pag1OFF1_MouseDown);
            // 
            // pnl2OFF4
            // 
            this.pnl2OFF4.AllowDrop = true;
            this.pnl2OFF4.Location = new System.Drawing.Point(208, 160);
            this.pnl2OFF4.Name = "pnl2OFF4";
            this.pnl2OFF4.Size = new System.Drawing.Size(80, 48);
            this.pnl2OFF4.TabIndex = 118;
            this.pnl2OFF4.TabStop = false;
            this.pnl2OFF4.Tag = "4";
            this.pnl2OFF4.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragDrop);
            this.pnl2OFF4.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragEnter);
            this.pnl2OFF4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.temp_MouseDoubleClick);
            this.pnl2OFF4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pag1OFF1_MouseDown);
            // 
            // pnl2OFF3
            // 
            this.pnl2OFF3.AllowDrop = true;
            this.pnl2OFF3.Location = new System.Drawing.Point(208, 112);
            this.pnl2OFF3.Name = "pnl2OFF3";
            this.pnl2OFF3.Size = new System.Drawing.Size(80, 48);
            this.pnl2OFF3.TabIndex = 116;
            this.pnl2OFF3.TabStop = false;
            this.pnl2OFF3.Tag = "3";
            this.pnl2OFF3.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragDrop);
            this.pnl2OFF3.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragEnter);
            this.pnl2OFF3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.temp_MouseDoubleClick);
            this.pnl2OFF3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pag1OFF1_MouseDown);
            // 
            // pnl2OFF2
            // 
            this.pnl2OFF2.AllowDrop = true;
            this.pnl2OFF2.Location = new System.Drawing.Point(208, 64);
            this.pnl2OFF2.Name = "pnl2OFF2";
            this.pnl2OFF2.Size = new System.Drawing.Size(80, 48);
            this.pnl2OFF2.TabIndex = 114;
            this.pnl2OFF2.TabStop = false;
            this.pnl2OFF2.Tag = "2";
            this.pnl2OFF2.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragDrop);
            this.pnl2OFF2.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragEnter);
            this.pnl2OFF2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.temp_MouseDoubleClick);
            this.pnl2OFF2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pag1OFF1_MouseDown);
            // 
            // pnl2OFF1
            // 
            this.pnl2OFF1.AllowDrop = true;
            this.pnl2OFF1.Location = new System.Drawing.Point(208, 16);
            this.pnl2OFF1.Name = "pnl2OFF1";
            this.pnl2OFF1.Size = new System.Drawing.Size(80, 48);
            this.pnl2OFF1.TabIndex = 112;
            this.pnl2OFF1.TabStop = false;
            this.pnl2OFF1.Tag = "1";
            this.pnl2OFF1.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragDrop);
            this.pnl2OFF1.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragEnter);
            this.pnl2OFF1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.temp_MouseDoubleClick);
            this.pnl2OFF1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pag1OFF1_MouseDown);
            // 
            // pnl1ON4
            // 
            this.pnl1ON4.AllowDrop = true;
            this.pnl1ON4.Location = new System.Drawing.Point(105, 160);
            this.pnl1ON4.Name = "pnl1ON4";
            this.pnl1ON4.Size = new System.Drawing.Size(80, 48);
            this.pnl1ON4.TabIndex = 110;
            this.pnl1ON4.TabStop = false;
            this.pnl1ON4.Tag = "4";
            this.pnl1ON4.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragDrop);
            this.pnl1ON4.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragEnter);
            this.pnl1ON4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.temp_MouseDoubleClick);
            this.pnl1ON4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pag1OFF1_MouseDown);
            // 
            // pnl1ON3
            // 
            this.pnl1ON3.AllowDrop = true;
            this.pnl1ON3.Location = new System.Drawing.Point(105, 112);
            this.pnl1ON3.Name = "pnl1ON3";
            this.pnl1ON3.Size = new System.Drawing.Size(80, 48);
            this.pnl1ON3.TabIndex = 108;
            this.pnl1ON3.TabStop = false;
            this.pnl1ON3.Tag = "3";
            this.pnl1ON3.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragDrop);
            this.pnl1ON3.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragEnter);
            this.pnl1ON3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.temp_MouseDoubleClick);
            this.pnl1ON3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pag1OFF1_MouseDown);
            // 
            // pnl1ON2
            // 
            this.pnl1ON2.AllowDrop = true;
            this.pnl1ON2.Location = new System.Drawing.Point(105, 64);
            this.pnl1ON2.Name = "pnl1ON2";
            this.pnl1ON2.Size = new System.Drawing.Size(80, 48);
            this.pnl1ON2.TabIndex = 106;
            this.pnl1ON2.TabStop = false;
            this.pnl1ON2.Tag = "2";
            this.pnl1ON2.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragDrop);
            this.pnl1ON2.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragEnter);
            this.pnl1ON2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.temp_MouseDoubleClick);
            this.pnl1ON2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pag1OFF1_MouseDown);
            // 
            // pnl1ON1
            // 
            this.pnl1ON1.AllowDrop = true;
            this.pnl1ON1.Location = new System.Drawing.Point(105, 16);
            this.pnl1ON1.Name = "pnl1ON1";
            this.pnl1ON1.Size = new System.Drawing.Size(80, 48);
            this.pnl1ON1.TabIndex = 104;
            this.pnl1ON1.TabStop = false;
            this.pnl1ON1.Tag = "1";
            this.pnl1ON1.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragDrop);
            this.pnl1ON1.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragEnter);
            this.pnl1ON1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.temp_MouseDoubleClick);
            this.pnl1ON1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pag1OFF1_MouseDown);
            // 
            // pnl1OFF4
            // 
            this.pnl1OFF4.AllowDrop = true;
            this.pnl1OFF4.Location = new System.Drawing.Point(16, 160);
            this.pnl1OFF4.Name = "pnl1OFF4";
            this.pnl1OFF4.Size = new System.Drawing.Size(80, 48);
            this.pnl1OFF4.TabIndex = 102;
            this.pnl1OFF4.TabStop = false;
            this.pnl1OFF4.Tag = "4";
            this.pnl1OFF4.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragDrop);
            this.pnl1OFF4.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragEnter);
            this.pnl1OFF4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.temp_MouseDoubleClick);
            this.pnl1OFF4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pag1OFF1_MouseDown);
            // 
            // pnl1OFF3
            // 
            this.pnl1OFF3.AllowDrop = true;
            this.pnl1OFF3.Location = new System.Drawing.Point(16, 112);
            this.pnl1OFF3.Name = "pnl1OFF3";
            this.pnl1OFF3.Size = new System.Drawing.Size(80, 48);
            this.pnl1OFF3.TabIndex = 100;
            this.pnl1OFF3.TabStop = false;
            this.pnl1OFF3.Tag = "3";
            this.pnl1OFF3.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragDrop);
            this.pnl1OFF3.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragEnter);
            this.pnl1OFF3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.temp_MouseDoubleClick);
            this.pnl1OFF3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pag1OFF1_MouseDown);
            // 
            // pnl1OFF2
            // 
            this.pnl1OFF2.AllowDrop = true;
            this.pnl1OFF2.Location = new System.Drawing.Point(16, 64);
            this.pnl1OFF2.Name = "pnl1OFF2";
            this.pnl1OFF2.Size = new System.Drawing.Size(80, 48);
            this.pnl1OFF2.TabIndex = 98;
            this.pnl1OFF2.TabStop = false;
            this.pnl1OFF2.Tag = "2";
            this.pnl1OFF2.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragDrop);
            this.pnl1OFF2.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragEnter);
            this.pnl1OFF2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.temp_MouseDoubleClick);
            this.pnl1OFF2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pag1OFF1_MouseDown);
            // 
            // pnl1OFF1
            // 
            this.pnl1OFF1.AllowDrop = true;
            this.pnl1OFF1.Location = new System.Drawing.Point(16, 16);
            this.pnl1OFF1.Name = "pnl1OFF1";
            this.pnl1OFF1.Size = new System.Drawing.Size(80, 48);
            this.pnl1OFF1.TabIndex = 96;
            this.pnl1OFF1.TabStop = false;
            this.pnl1OFF1.Tag = "1";
            this.pnl1OFF1.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragDrop);
            this.pnl1OFF1.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnl1OFF1_DragEnter);
            this.pnl1OFF1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.temp_MouseDoubleClick);
            this.pnl1OFF1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pag1OFF1_MouseDown);
            // 
            // lbON4
            // 
            this.lbON4.AutoSize = true;
            this.lbON4.BackColor = System.Drawing.Color.Transparent;
            this.lbON4.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbON4.Checked = true;
            this.lbON4.CheckLineColor = System.Drawing.Color.White;
            this.lbON4.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbON4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lbON4.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.lbON4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbON4.isUseRadioImage = false;
            this.lbON4.ItemIndex = 0;
            this.lbON4.Location = new System.Drawing.Point(678, 214);
            this.lbON4.Name = "lbON4";
            this.lbON4.Size = new System.Drawing.Size(89, 23);
            this.lbON4.TabIndex = 10;
            this.lbON4.Text = "Page4 on";
            this.lbON4.UnCheckBackColor = System.Drawing.Color.White;
            this.lbON4.UseVisualStyleBackColor = false;
            // 
            // lbOFF4
            // 
            this.lbOFF4.AutoSize = true;
            this.lbOFF4.BackColor = System.Drawing.Color.Transparent;
            this.lbOFF4.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbOFF4.Checked = true;
            this.lbOFF4.CheckLineColor = System.Drawing.Color.White;
            this.lbOFF4.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbOFF4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lbOFF4.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.lbOFF4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbOFF4.isUseRadioImage = false;
            this.lbOFF4.ItemIndex = 0;
            this.lbOFF4.Location = new System.Drawing.Point(589, 214);
            this.lbOFF4.Name = "lbOFF4";
            this.lbOFF4.Size = new System.Drawing.Size(91, 23);
            this.lbOFF4.TabIndex = 9;
            this.lbOFF4.Text = "Page4 off";
            this.lbOFF4.UnCheckBackColor = System.Drawing.Color.White;
            this.lbOFF4.UseVisualStyleBackColor = false;
            // 
            // lbON3
            // 
            this.lbON3.AutoSize = true;
            this.lbON3.BackColor = System.Drawing.Color.Transparent;
            this.lbON3.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbON3.Checked = true;
            this.lbON3.CheckLineColor = System.Drawing.Color.White;
            this.lbON3.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbON3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lbON3.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.lbON3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbON3.isUseRadioImage = false;
            this.lbON3.ItemIndex = 0;
            this.lbON3.Location = new System.Drawing.Point(485, 214);
            this.lbON3.Name = "lbON3";
            this.lbON3.Size = new System.Drawing.Size(89, 23);
            this.lbON3.TabIndex = 8;
            this.lbON3.Text = "Page3 on";
            this.lbON3.UnCheckBackColor = System.Drawing.Color.White;
            this.lbON3.UseVisualStyleBackColor = false;
            // 
            // lbOFF3
            // 
            this.lbOFF3.AutoSize = true;
            this.lbOFF3.BackColor = System.Drawing.Color.Transparent;
            this.lbOFF3.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbOFF3.Checked = true;
            this.lbOFF3.CheckLineColor = System.Drawing.Color.White;
            this.lbOFF3.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbOFF3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lbOFF3.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.lbOFF3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbOFF3.isUseRadioImage = false;
            this.lbOFF3.ItemIndex = 0;
            this.lbOFF3.Location = new System.Drawing.Point(395, 214);
            this.lbOFF3.Name = "lbOFF3";
            this.lbOFF3.Size = new System.Drawing.Size(91, 23);
            this.lbOFF3.TabIndex = 7;
            this.lbOFF3.Text = "Page3 off";
            this.lbOFF3.UnCheckBackColor = System.Drawing.Color.White;
            this.lbOFF3.UseVisualStyleBackColor = false;
            // 
            // lbON2
            // 
            this.lbON2.AutoSize = true;
            this.lbON2.BackColor = System.Drawing.Color.Transparent;
            this.lbON2.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbON2.Checked = true;
            this.lbON2.CheckLineColor = System.Drawing.Color.White;
            this.lbON2.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbON2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lbON2.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.lbON2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbON2.isUseRadioImage = false;
            this.lbON2.ItemIndex = 0;
            this.lbON2.Location = new System.Drawing.Point(294, 214);
            this.lbON2.Name = "lbON2";
            this.lbON2.Size = new System.Drawing.Size(89, 23);
            this.lbON2.TabIndex = 6;
            this.lbON2.Text = "Page2 on";
            this.lbON2.UnCheckBackColor = System.Drawing.Color.White;
            this.lbON2.UseVisualStyleBackColor = false;
            // 
            // lbOFF2
            // 
            this.lbOFF2.AutoSize = true;
            this.lbOFF2.BackColor = System.Drawing.Color.Transparent;
            this.lbOFF2.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbOFF2.Checked = true;
            this.lbOFF2.CheckLineColor = System.Drawing.Color.White;
            this.lbOFF2.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbOFF2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lbOFF2.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.lbOFF2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbOFF2.isUseRadioImage = false;
            this.lbOFF2.ItemIndex = 0;
            this.lbOFF2.Location = new System.Drawing.Point(204, 214);
            this.lbOFF2.Name = "lbOFF2";
            this.lbOFF2.Size = new System.Drawing.Size(91, 23);
            this.lbOFF2.TabIndex = 5;
            this.lbOFF2.Text = "Page2 off";
            this.lbOFF2.UnCheckBackColor = System.Drawing.Color.White;
            this.lbOFF2.UseVisualStyleBackColor = false;
            // 
            // lbON1
            // 
            this.lbON1.AutoSize = true;
            this.lbON1.BackColor = System.Drawing.Color.Transparent;
            this.lbON1.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbON1.Checked = true;
            this.lbON1.CheckLineColor = System.Drawing.Color.White;
            this.lbON1.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbON1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lbON1.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.lbON1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbON1.isUseRadioImage = false;
            this.lbON1.ItemIndex = 0;
            this.lbON1.Location = new System.Drawing.Point(102, 214);
            this.lbON1.Name = "lbON1";
            this.lbON1.Size = new System.Drawing.Size(89, 23);
            this.lbON1.TabIndex = 4;
            this.lbON1.Text = "Page1 on";
            this.lbON1.UnCheckBackColor = System.Drawing.Color.White;
            this.lbON1.UseVisualStyleBackColor = false;
            // 
            // lbOFF1
            // 
            this.lbOFF1.AutoSize = true;
            this.lbOFF1.BackColor = System.Drawing.Color.Transparent;
            this.lbOFF1.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbOFF1.Checked = true;
            this.lbOFF1.CheckLineColor = System.Drawing.Color.White;
            this.lbOFF1.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbOFF1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lbOFF1.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.lbOFF1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbOFF1.isUseRadioImage = false;
            this.lbOFF1.ItemIndex = 0;
            this.lbOFF1.Location = new System.Drawing.Point(12, 214);
            this.lbOFF1.Name = "lbOFF1";
            this.lbOFF1.Size = new System.Drawing.Size(91, 23);
            this.lbOFF1.TabIndex = 3;
            this.lbOFF1.Text = "Page1 off";
            this.lbOFF1.UnCheckBackColor = System.Drawing.Color.White;
            this.lbOFF1.UseVisualStyleBackColor = false;
            // 
            // tabColor
            // 
            this.tabColor.Controls.Add(this.pnlColor);
            this.tabColor.Controls.Add(this.pnlDIY);
            this.tabColor.IsCloseable = true;
            this.tabColor.Name = "tabColor";
            this.tabColor.Tag = "0:0:0:0:12";
            this.tabColor.Text = "Upload picture";
            this.tabColor.ToolTipText = "Upload picture";
            // 
            // pnlColor
            // 
            this.pnlColor.AllowDrop = true;
            this.pnlColor.Controls.Add(this.lbHint2);
            this.pnlColor.Controls.Add(this.lbChoosePage);
            this.pnlColor.Controls.Add(this.cbChoosePage);
            this.pnlColor.Controls.Add(this.dgvIcon);
            this.pnlColor.Controls.Add(this.lbLanguage);
            this.pnlColor.Controls.Add(this.lbChooseType);
            this.pnlColor.Controls.Add(this.cbChooseType);
            this.pnlColor.Controls.Add(this.cbLanguage);
            this.pnlColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlColor.Location = new System.Drawing.Point(0, 0);
            this.pnlColor.Name = "pnlColor";
            this.pnlColor.Size = new System.Drawing.Size(771, 495);
            this.pnlColor.TabIndex = 48;
            this.pnlColor.Tag = "0:0:0:0:0";
            this.pnlColor.SizeChanged += new System.EventHandler(this.pnlColor_SizeChanged);
            // 
            // lbHint2
            // 
            this.lbHint2.AutoSize = true;
            this.lbHint2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            this.lbHint2.Location = new System.Drawing.Point(12, 40);
            this.lbHint2.Name = "lbHint2";
            this.lbHint2.Size = new System.Drawing.Size(688, 19);
            this.lbHint2.TabIndex = 82;
            this.lbHint2.Tag = "0:0:322:12:0";
            this.lbHint2.Text = "Tip: Please select an image that matches the color type of the button, otherwise i" +
    "t may cause abnormal display";
            this.lbHint2.Visible = false;
            // 
            // lbChoosePage
            // 
            this.lbChoosePage.AutoSize = true;
            this.lbChoosePage.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbChoosePage.Location = new System.Drawing.Point(307, 12);
            this.lbChoosePage.Name = "lbChoosePage";
            this.lbChoosePage.Size = new System.Drawing.Size(92, 19);
            this.lbChoosePage.TabIndex = 81;
            this.lbChoosePage.Tag = "0:0:310:12:0";
            this.lbChoosePage.Text = "Choose page:";
            this.lbChoosePage.Visible = false;
            // 
            // cbChoosePage
            // 
            this.cbChoosePage.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbChoosePage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbChoosePage.DropDownHeight = 242;
            this.cbChoosePage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChoosePage.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbChoosePage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbChoosePage.FormattingEnabled = true;
            this.cbChoosePage.ItemIndex = 0;
            this.cbChoosePage.Location = new System.Drawing.Point(400, 9);
            this.cbChoosePage.Name = "cbChoosePage";
            this.cbChoosePage.PathColor = System.Drawing.Color.White;
            this.cbChoosePage.Size = new System.Drawing.Size(121, 26);
            this.cbChoosePage.TabIndex = 80;
            this.cbChoosePage.Tag = "120:0:427:9:0";
            this.cbChoosePage.Visible = false;
            this.cbChoosePage.SelectedIndexChanged += new System.EventHandler(this.cbChoosePage_SelectedIndexChanged);
            // 
            // dgvIcon
            // 
            this.dgvIcon.AllowDrop = true;
            this.dgvIcon.AllowUserToAddRows = false;
            this.dgvIcon.AllowUserToDeleteRows = false;
            this.dgvIcon.AllowUserToResizeColumns = false;
            this.dgvIcon.AllowUserToResizeRows = false;
            this.dgvIcon.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvIcon.BackgroundColor = System.Drawing.Color.White;
            this.dgvIcon.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvIcon.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvIcon.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvIcon.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvIcon.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvIcon.ColumnHeadersHeight = 26;
            this.dgvIcon.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvIcon.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clIndex,
            this.clName,
            this.clSize,
            this.clImage,
            this.clOffImage,
            this.clOnImage,
            this.clPressImage,
            this.clAddress,
            this.clOnAddress,
            this.clPressAddress,
            this.clObject});
            this.dgvIcon.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvIcon.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvIcon.EnableHeadersVisualStyles = false;
            this.dgvIcon.GridColor = System.Drawing.Color.White;
            this.dgvIcon.Location = new System.Drawing.Point(10, 68);
            this.dgvIcon.MultiSelect = false;
            this.dgvIcon.Name = "dgvIcon";
            this.dgvIcon.RowHeadersVisible = false;
            this.dgvIcon.RowHeadersWidth = 24;
            this.dgvIcon.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvIcon.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvIcon.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvIcon.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvIcon.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            this.dgvIcon.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvIcon.RowTemplate.Height = 26;
            this.dgvIcon.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvIcon.Size = new System.Drawing.Size(754, 421);
            this.dgvIcon.TabIndex = 79;
            this.dgvIcon.Tag = "0:0:12:38:12:26:26";
            this.dgvIcon.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            this.dgvIcon.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            this.dgvIcon.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            this.dgvIcon.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvIcon_CellMouseDoubleClick);
            this.dgvIcon.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvIcon_CellPainting);
            this.dgvIcon.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvIcon_RowsAdded);
            this.dgvIcon.LocationChanged += new System.EventHandler(this.dgvIcon_LocationChanged);
            this.dgvIcon.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgvIcon_DragDrop);
            this.dgvIcon.DragEnter += new System.Windows.Forms.DragEventHandler(this.dgvIcon_DragEnter);
            this.dgvIcon.DragOver += new System.Windows.Forms.DragEventHandler(this.dgvIcon_DragOver);
            // 
            // clIndex
            // 
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clIndex.DefaultCellStyle = dataGridViewCellStyle2;
            this.clIndex.FillWeight = 6.05F;
            this.clIndex.HeaderText = "No.";
            this.clIndex.Name = "clIndex";
            this.clIndex.ReadOnly = true;
            this.clIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clName
            // 
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clName.DefaultCellStyle = dataGridViewCellStyle3;
            this.clName.FillWeight = 16.481F;
            this.clName.HeaderText = "Name";
            this.clName.Name = "clName";
            this.clName.ReadOnly = true;
            this.clName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clSize
            // 
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clSize.DefaultCellStyle = dataGridViewCellStyle4;
            this.clSize.FillWeight = 8.481F;
            this.clSize.HeaderText = "Size";
            this.clSize.Name = "clSize";
            this.clSize.ReadOnly = true;
            this.clSize.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clImage
            // 
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clImage.DefaultCellStyle = dataGridViewCellStyle5;
            this.clImage.FillWeight = 16.481F;
            this.clImage.HeaderText = "Image";
            this.clImage.Name = "clImage";
            this.clImage.ReadOnly = true;
            this.clImage.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clImage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clOffImage
            // 
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clOffImage.DefaultCellStyle = dataGridViewCellStyle6;
            this.clOffImage.FillWeight = 16.481F;
            this.clOffImage.HeaderText = "Off status";
            this.clOffImage.Name = "clOffImage";
            this.clOffImage.ReadOnly = true;
            this.clOffImage.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clOffImage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clOffImage.Visible = false;
            // 
            // clOnImage
            // 
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clOnImage.DefaultCellStyle = dataGridViewCellStyle7;
            this.clOnImage.FillWeight = 16.481F;
            this.clOnImage.HeaderText = "On status";
            this.clOnImage.Name = "clOnImage";
            this.clOnImage.ReadOnly = true;
            this.clOnImage.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clOnImage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clOnImage.Visible = false;
            // 
            // clPressImage
            // 
            dataGridViewCellStyle8.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clPressImage.DefaultCellStyle = dataGridViewCellStyle8;
            this.clPressImage.FillWeight = 16.481F;
            this.clPressImage.HeaderText = "Press status";
            this.clPressImage.Name = "clPressImage";
            this.clPressImage.ReadOnly = true;
            this.clPressImage.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clPressImage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clPressImage.Visible = false;
            // 
            // clAddress
            // 
            dataGridViewCellStyle9.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clAddress.DefaultCellStyle = dataGridViewCellStyle9;
            this.clAddress.FillWeight = 16.481F;
            this.clAddress.HeaderText = "Address";
            this.clAddress.MaxInputLength = 20;
            this.clAddress.Name = "clAddress";
            this.clAddress.ReadOnly = true;
            this.clAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clAddress.Visible = false;
            // 
            // clOnAddress
            // 
            this.clOnAddress.HeaderText = "";
            this.clOnAddress.Name = "clOnAddress";
            this.clOnAddress.ReadOnly = true;
            this.clOnAddress.Visible = false;
            // 
            // clPressAddress
            // 
            this.clPressAddress.HeaderText = "";
            this.clPressAddress.Name = "clPressAddress";
            this.clPressAddress.ReadOnly = true;
            this.clPressAddress.Visible = false;
            // 
            // clObject
            // 
            this.clObject.FillWeight = 8.838F;
            this.clObject.HeaderText = "";
            this.clObject.MaxInputLength = 3;
            this.clObject.Name = "clObject";
            this.clObject.ReadOnly = true;
            this.clObject.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clObject.Visible = false;
            // 
            // lbLanguage
            // 
            this.lbLanguage.AutoSize = true;
            this.lbLanguage.Location = new System.Drawing.Point(308, 12);
            this.lbLanguage.Name = "lbLanguage";
            this.lbLanguage.Size = new System.Drawing.Size(118, 19);
            this.lbLanguage.TabIndex = 78;
            this.lbLanguage.Tag = "0:0:310:12:0";
            this.lbLanguage.Text = "Choose language:";
            this.lbLanguage.Visible = false;
            // 
            // lbChooseType
            // 
            this.lbChooseType.AutoSize = true;
            this.lbChooseType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbChooseType.Location = new System.Drawing.Point(12, 12);
            this.lbChooseType.Name = "lbChooseType";
            this.lbChooseType.Size = new System.Drawing.Size(89, 19);
            this.lbChooseType.TabIndex = 77;
            this.lbChooseType.Tag = "0:0:12:12:0";
            this.lbChooseType.Text = "Choose type:";
            // 
            // cbLanguage
            // 
            this.cbLanguage.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbLanguage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbLanguage.DropDownHeight = 242;
            this.cbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLanguage.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbLanguage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbLanguage.FormattingEnabled = true;
            this.cbLanguage.ItemIndex = 0;
            this.cbLanguage.Location = new System.Drawing.Point(427, 9);
            this.cbLanguage.Name = "cbLanguage";
            this.cbLanguage.PathColor = System.Drawing.Color.White;
            this.cbLanguage.Size = new System.Drawing.Size(121, 26);
            this.cbLanguage.TabIndex = 76;
            this.cbLanguage.Tag = "120:0:427:9:0";
            this.cbLanguage.Visible = false;
            this.cbLanguage.SelectedIndexChanged += new System.EventHandler(this.cbLanguage_SelectedIndexChanged);
            // 
            // pnlDIY
            // 
            this.pnlDIY.BackColor = System.Drawing.Color.White;
            this.pnlDIY.Controls.Add(this.numHeight);
            this.pnlDIY.Controls.Add(this.numWidth);
            this.pnlDIY.Controls.Add(this.lbHeight);
            this.pnlDIY.Controls.Add(this.lbWidth);
            this.pnlDIY.Controls.Add(this.numColor);
            this.pnlDIY.Controls.Add(this.btnRightColor);
            this.pnlDIY.Controls.Add(this.btnDownColor);
            this.pnlDIY.Controls.Add(this.btnUpColor);
            this.pnlDIY.Controls.Add(this.btnLeftColor);
            this.pnlDIY.Controls.Add(this.pnlTxtTmp);
            this.pnlDIY.Controls.Add(this.picTxt);
            this.pnlDIY.Controls.Add(this.lbInputText);
            this.pnlDIY.Controls.Add(this.label8);
            this.pnlDIY.Controls.Add(this.btnColor);
            this.pnlDIY.Controls.Add(this.lbCurrentFontColor);
            this.pnlDIY.Controls.Add(this.myColor);
            this.pnlDIY.Controls.Add(this.btnFontColor);
            this.pnlDIY.Controls.Add(this.txtColor);
            this.pnlDIY.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDIY.Location = new System.Drawing.Point(0, 495);
            this.pnlDIY.Name = "pnlDIY";
            this.pnlDIY.Size = new System.Drawing.Size(771, 133);
            this.pnlDIY.TabIndex = 49;
            // 
            // numHeight
            // 
            this.numHeight.AllowInternalTab = false;
            this.numHeight.AutoHeight = true;
            this.numHeight.IntInterval = ((byte)(1));
            this.numHeight.isFloadInput = false;
            this.numHeight.Location = new System.Drawing.Point(649, 54);
            this.numHeight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numHeight.MaxLength = 3;
            this.numHeight.MaxNum = 100F;
            this.numHeight.MinNum = 0F;
            this.numHeight.Name = "numHeight";
            this.numHeight.ParameterIndex = 0;
            this.numHeight.ReadOnly = false;
            this.numHeight.Size = new System.Drawing.Size(98, 26);
            this.numHeight.TabIndex = 124;
            this.numHeight.Text = "24";
            this.numHeight.Value = 24F;
            this.numHeight.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numHeight_ValueChangedEvent);
            // 
            // numWidth
            // 
            this.numWidth.AllowInternalTab = false;
            this.numWidth.AutoHeight = true;
            this.numWidth.IntInterval = ((byte)(1));
            this.numWidth.isFloadInput = false;
            this.numWidth.Location = new System.Drawing.Point(649, 9);
            this.numWidth.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numWidth.MaxLength = 3;
            this.numWidth.MaxNum = 100F;
            this.numWidth.MinNum = 0F;
            this.numWidth.Name = "numWidth";
            this.numWidth.ParameterIndex = 0;
            this.numWidth.ReadOnly = false;
            this.numWidth.Size = new System.Drawing.Size(98, 26);
            this.numWidth.TabIndex = 123;
            this.numWidth.Text = "80";
            this.numWidth.Value = 80F;
            this.numWidth.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numWidth_ValueChangedEvent);
            // 
            // lbHeight
            // 
            this.lbHeight.AutoSize = true;
            this.lbHeight.Location = new System.Drawing.Point(590, 61);
            this.lbHeight.Name = "lbHeight";
            this.lbHeight.Size = new System.Drawing.Size(53, 19);
            this.lbHeight.TabIndex = 118;
            this.lbHeight.Text = "Height:";
            // 
            // lbWidth
            // 
            this.lbWidth.AutoSize = true;
            this.lbWidth.Location = new System.Drawing.Point(590, 14);
            this.lbWidth.Name = "lbWidth";
            this.lbWidth.Size = new System.Drawing.Size(49, 19);
            this.lbWidth.TabIndex = 117;
            this.lbWidth.Text = "Width:";
            // 
            // numColor
            // 
            this.numColor.AllowInternalTab = false;
            this.numColor.AutoHeight = true;
            this.numColor.IntInterval = ((byte)(1));
            this.numColor.isFloadInput = false;
            this.numColor.Location = new System.Drawing.Point(424, 67);
            this.numColor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numColor.MaxLength = 3;
            this.numColor.MaxNum = 100F;
            this.numColor.MinNum = 0F;
            this.numColor.Name = "numColor";
            this.numColor.ParameterIndex = 0;
            this.numColor.ReadOnly = false;
            this.numColor.Size = new System.Drawing.Size(98, 26);
            this.numColor.TabIndex = 96;
            this.numColor.Text = "11";
            this.numColor.Value = 11F;
            this.numColor.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numColor_ValueChanged);
            // 
            // btnRightColor
            // 
            this.btnRightColor.BackColor = System.Drawing.Color.White;
            this.btnRightColor.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnRightColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRightColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRightColor.Image = ((System.Drawing.Image)(resources.GetObject("btnRightColor.Image")));
            this.btnRightColor.ImageAndTextDistance = 5;
            this.btnRightColor.IRDeviceKeyID = 0;
            this.btnRightColor.isCentreImage = true;
            this.btnRightColor.isDrawImageWhenMouseDown = true;
            this.btnRightColor.isShowMouseEnterColor = true;
            this.btnRightColor.Location = new System.Drawing.Point(524, 60);
            this.btnRightColor.Name = "btnRightColor";
            this.btnRightColor.PathColor = System.Drawing.Color.White;
            this.btnRightColor.Size = new System.Drawing.Size(40, 40);
            this.btnRightColor.TabIndex = 98;
            this.btnRightColor.UseVisualStyleBackColor = false;
            this.btnRightColor.Click += new System.EventHandler(this.btnRightColor_Click);
            // 
            // btnDownColor
            // 
            this.btnDownColor.BackColor = System.Drawing.Color.White;
            this.btnDownColor.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnDownColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDownColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownColor.Image = ((System.Drawing.Image)(resources.GetObject("btnDownColor.Image")));
            this.btnDownColor.ImageAndTextDistance = 0;
            this.btnDownColor.IRDeviceKeyID = 0;
            this.btnDownColor.isDrawImageWhenMouseDown = true;
            this.btnDownColor.isShowMouseEnterColor = true;
            this.btnDownColor.Location = new System.Drawing.Point(426, 105);
            this.btnDownColor.Name = "btnDownColor";
            this.btnDownColor.PathColor = System.Drawing.Color.White;
            this.btnDownColor.Size = new System.Drawing.Size(86, 20);
            this.btnDownColor.TabIndex = 100;
            this.btnDownColor.UseVisualStyleBackColor = false;
            this.btnDownColor.Click += new System.EventHandler(this.btnDownColor_Click);
            // 
            // btnUpColor
            // 
            this.btnUpColor.BackColor = System.Drawing.Color.White;
            this.btnUpColor.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnUpColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpColor.Image = ((System.Drawing.Image)(resources.GetObject("btnUpColor.Image")));
            this.btnUpColor.ImageAndTextDistance = 0;
            this.btnUpColor.IRDeviceKeyID = 0;
            this.btnUpColor.isDrawImageWhenMouseDown = true;
            this.btnUpColor.isShowMouseEnterColor = true;
            this.btnUpColor.Location = new System.Drawing.Point(426, 38);
            this.btnUpColor.Name = "btnUpColor";
            this.btnUpColor.PathColor = System.Drawing.Color.White;
            this.btnUpColor.Size = new System.Drawing.Size(88, 20);
            this.btnUpColor.TabIndex = 99;
            this.btnUpColor.UseVisualStyleBackColor = false;
            this.btnUpColor.Click += new System.EventHandler(this.btnUpColor_Click);
            // 
            // btnLeftColor
            // 
            this.btnLeftColor.BackColor = System.Drawing.Color.White;
            this.btnLeftColor.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnLeftColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLeftColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLeftColor.Image = ((System.Drawing.Image)(resources.GetObject("btnLeftColor.Image")));
            this.btnLeftColor.ImageAndTextDistance = 0;
            this.btnLeftColor.IRDeviceKeyID = 0;
            this.btnLeftColor.isCentreImage = true;
            this.btnLeftColor.isDrawImageWhenMouseDown = true;
            this.btnLeftColor.isShowMouseEnterColor = true;
            this.btnLeftColor.Location = new System.Drawing.Point(378, 60);
            this.btnLeftColor.Name = "btnLeftColor";
            this.btnLeftColor.PathColor = System.Drawing.Color.White;
            this.btnLeftColor.Size = new System.Drawing.Size(40, 40);
            this.btnLeftColor.TabIndex = 97;
            this.btnLeftColor.UseVisualStyleBackColor = false;
            this.btnLeftColor.Click += new System.EventHandler(this.btnLeftColor_Click);
            // 
            // pnlTxtTmp
            // 
            this.pnlTxtTmp.BackColor = System.Drawing.SystemColors.Highlight;
            this.pnlTxtTmp.Location = new System.Drawing.Point(259, 49);
            this.pnlTxtTmp.MaximumSize = new System.Drawing.Size(80, 24);
            this.pnlTxtTmp.MinimumSize = new System.Drawing.Size(80, 24);
            this.pnlTxtTmp.Name = "pnlTxtTmp";
            this.pnlTxtTmp.Size = new System.Drawing.Size(80, 24);
            this.pnlTxtTmp.TabIndex = 95;
            this.pnlTxtTmp.TabStop = false;
            this.pnlTxtTmp.Tag = "0";
            this.pnlTxtTmp.Visible = false;
            // 
            // picTxt
            // 
            this.picTxt.BackColor = System.Drawing.SystemColors.Highlight;
            this.picTxt.Location = new System.Drawing.Point(259, 6);
            this.picTxt.MaximumSize = new System.Drawing.Size(80, 24);
            this.picTxt.MinimumSize = new System.Drawing.Size(80, 24);
            this.picTxt.Name = "picTxt";
            this.picTxt.Size = new System.Drawing.Size(80, 24);
            this.picTxt.TabIndex = 94;
            this.picTxt.TabStop = false;
            this.picTxt.Tag = "0";
            this.picTxt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picTxt_MouseDown);
            // 
            // lbInputText
            // 
            this.lbInputText.AutoSize = true;
            this.lbInputText.Location = new System.Drawing.Point(10, 6);
            this.lbInputText.Name = "lbInputText";
            this.lbInputText.Size = new System.Drawing.Size(73, 19);
            this.lbInputText.TabIndex = 46;
            this.lbInputText.Text = "Input text:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(384, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(75, 19);
            this.label8.TabIndex = 93;
            this.label8.Text = "Move text:";
            // 
            // btnColor
            // 
            this.btnColor.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColor.ImageAndTextDistance = 5;
            this.btnColor.IRDeviceKeyID = 0;
            this.btnColor.isDrawImageWhenMouseDown = false;
            this.btnColor.isShowMouseEnterColor = true;
            this.btnColor.Location = new System.Drawing.Point(10, 97);
            this.btnColor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnColor.Name = "btnColor";
            this.btnColor.PathColor = System.Drawing.Color.White;
            this.btnColor.Size = new System.Drawing.Size(115, 25);
            this.btnColor.TabIndex = 91;
            this.btnColor.Text = "Font color";
            this.btnColor.UseVisualStyleBackColor = true;
            this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // lbCurrentFontColor
            // 
            this.lbCurrentFontColor.AutoSize = true;
            this.lbCurrentFontColor.Location = new System.Drawing.Point(10, 49);
            this.lbCurrentFontColor.Name = "lbCurrentFontColor";
            this.lbCurrentFontColor.Size = new System.Drawing.Size(124, 19);
            this.lbCurrentFontColor.TabIndex = 92;
            this.lbCurrentFontColor.Text = "Current font color:";
            // 
            // myColor
            // 
            this.myColor.BackColor = System.Drawing.Color.White;
            this.myColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myColor.Location = new System.Drawing.Point(147, 37);
            this.myColor.Name = "myColor";
            this.myColor.Size = new System.Drawing.Size(62, 40);
            this.myColor.TabIndex = 85;
            this.myColor.DoubleClick += new System.EventHandler(this.btnColor_Click);
            // 
            // btnFontColor
            // 
            this.btnFontColor.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnFontColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFontColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFontColor.ImageAndTextDistance = 5;
            this.btnFontColor.IRDeviceKeyID = 0;
            this.btnFontColor.isDrawImageWhenMouseDown = false;
            this.btnFontColor.isShowMouseEnterColor = true;
            this.btnFontColor.Location = new System.Drawing.Point(147, 95);
            this.btnFontColor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnFontColor.Name = "btnFontColor";
            this.btnFontColor.PathColor = System.Drawing.Color.White;
            this.btnFontColor.Size = new System.Drawing.Size(100, 25);
            this.btnFontColor.TabIndex = 48;
            this.btnFontColor.Text = "Font";
            this.btnFontColor.UseVisualStyleBackColor = true;
            this.btnFontColor.Click += new System.EventHandler(this.btnFontColor_Click);
            // 
            // txtColor
            // 
            this.txtColor.Location = new System.Drawing.Point(82, 4);
            this.txtColor.Multiline = true;
            this.txtColor.Name = "txtColor";
            this.txtColor.Size = new System.Drawing.Size(127, 24);
            this.txtColor.TabIndex = 49;
            this.txtColor.Tag = "0";
            this.txtColor.TextChanged += new System.EventHandler(this.txtColor0_TextChanged);
            // 
            // pnLibrary
            // 
            this.pnLibrary.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(250)))), ((int)(((byte)(252)))));
            this.pnLibrary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnLibrary.Location = new System.Drawing.Point(0, 0);
            this.pnLibrary.Name = "pnLibrary";
            this.pnLibrary.Size = new System.Drawing.Size(5, 654);
            this.pnLibrary.TabIndex = 48;
            // 
            // pnlView
            // 
            this.pnlView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(250)))), ((int)(((byte)(252)))));
            this.pnlView.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlView.Location = new System.Drawing.Point(0, 0);
            this.pnlView.Name = "pnlView";
            this.pnlView.Size = new System.Drawing.Size(424, 654);
            this.pnlView.TabIndex = 49;
            this.pnlView.Tag = "424:0:0:0:0";
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.tabConfig);
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlEdit.Location = new System.Drawing.Point(424, 0);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(771, 654);
            this.pnlEdit.TabIndex = 50;
            // 
            // pnlOther
            // 
            this.pnlOther.Controls.Add(this.pnLibrary);
            this.pnlOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOther.Location = new System.Drawing.Point(1195, 0);
            this.pnlOther.Name = "pnlOther";
            this.pnlOther.Size = new System.Drawing.Size(5, 654);
            this.pnlOther.TabIndex = 51;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1.Location = new System.Drawing.Point(23, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 19);
            this.label1.TabIndex = 27;
            this.label1.Tag = "0:0:12:7:0";
            this.label1.Text = "Panel image";
            // 
            // imgFangZeEvirAC4016
            // 
            this.imgFangZeEvirAC4016.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgFangZeEvirAC4016.ImageStream")));
            this.imgFangZeEvirAC4016.TransparentColor = System.Drawing.Color.Transparent;
            this.imgFangZeEvirAC4016.Images.SetKeyName(0, "40X16-off.bmp");
            this.imgFangZeEvirAC4016.Images.SetKeyName(1, "40X16-自动.bmp");
            this.imgFangZeEvirAC4016.Images.SetKeyName(2, "40X16-高速.bmp");
            this.imgFangZeEvirAC4016.Images.SetKeyName(3, "40X16-中速.bmp");
            this.imgFangZeEvirAC4016.Images.SetKeyName(4, "40X16-低速.bmp");
            this.imgFangZeEvirAC4016.Images.SetKeyName(5, "40X16-制冷.bmp");
            this.imgFangZeEvirAC4016.Images.SetKeyName(6, "40X16-制热.bmp");
            this.imgFangZeEvirAC4016.Images.SetKeyName(7, "40X16-通风.bmp");
            this.imgFangZeEvirAC4016.Images.SetKeyName(8, "40X16-自动.bmp");
            this.imgFangZeEvirAC4016.Images.SetKeyName(9, "40X16-除湿.bmp");
            // 
            // imgFangZeEvirFan4016
            // 
            this.imgFangZeEvirFan4016.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgFangZeEvirFan4016.ImageStream")));
            this.imgFangZeEvirFan4016.TransparentColor = System.Drawing.Color.Transparent;
            this.imgFangZeEvirFan4016.Images.SetKeyName(0, "40X16-新风.bmp");
            this.imgFangZeEvirFan4016.Images.SetKeyName(1, "40X16-手动.bmp");
            this.imgFangZeEvirFan4016.Images.SetKeyName(2, "40X16-风速自动.bmp");
            this.imgFangZeEvirFan4016.Images.SetKeyName(3, "40X16-智能.bmp");
            this.imgFangZeEvirFan4016.Images.SetKeyName(4, "40X16-定时.bmp");
            // 
            // imgFangZeEvir4824AC10
            // 
            this.imgFangZeEvir4824AC10.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgFangZeEvir4824AC10.ImageStream")));
            this.imgFangZeEvir4824AC10.TransparentColor = System.Drawing.Color.Transparent;
            this.imgFangZeEvir4824AC10.Images.SetKeyName(0, "48X24-温度.bmp");
            // 
            // imgFangZeEvirHot4016
            // 
            this.imgFangZeEvirHot4016.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgFangZeEvirHot4016.ImageStream")));
            this.imgFangZeEvirHot4016.TransparentColor = System.Drawing.Color.Transparent;
            this.imgFangZeEvirHot4016.Images.SetKeyName(0, "40X16-地暖.bmp");
            this.imgFangZeEvirHot4016.Images.SetKeyName(1, "40X16-地冷.bmp");
            this.imgFangZeEvirHot4016.Images.SetKeyName(2, "40X16-白天.bmp");
            this.imgFangZeEvirHot4016.Images.SetKeyName(3, "40X16-夜晚.bmp");
            this.imgFangZeEvirHot4016.Images.SetKeyName(4, "40X16-正常.bmp");
            this.imgFangZeEvirHot4016.Images.SetKeyName(5, "40X16-离开.bmp");
            this.imgFangZeEvirHot4016.Images.SetKeyName(6, "40X16-定时.bmp");
            // 
            // imageFangZeDimmer9616
            // 
            this.imageFangZeDimmer9616.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageFangZeDimmer9616.ImageStream")));
            this.imageFangZeDimmer9616.TransparentColor = System.Drawing.Color.Transparent;
            this.imageFangZeDimmer9616.Images.SetKeyName(0, "16X96-灯光1-1.bmp");
            this.imageFangZeDimmer9616.Images.SetKeyName(1, "16X96-灯光2.bmp");
            this.imageFangZeDimmer9616.Images.SetKeyName(2, "16X96-灯光3.bmp");
            this.imageFangZeDimmer9616.Images.SetKeyName(3, "16X96-场景模式.bmp");
            this.imageFangZeDimmer9616.Images.SetKeyName(4, "16X96-场景模式.bmp");
            this.imageFangZeDimmer9616.Images.SetKeyName(5, "16X96-场景模式.bmp");
            // 
            // imageFangZeMusic4824
            // 
            this.imageFangZeMusic4824.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageFangZeMusic4824.ImageStream")));
            this.imageFangZeMusic4824.TransparentColor = System.Drawing.Color.Transparent;
            this.imageFangZeMusic4824.Images.SetKeyName(0, "48X24-音量.bmp");
            this.imageFangZeMusic4824.Images.SetKeyName(1, "48X24-亮度.bmp");
            // 
            // imgFangZeEvirAC3240
            // 
            this.imgFangZeEvirAC3240.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgFangZeEvirAC3240.ImageStream")));
            this.imgFangZeEvirAC3240.TransparentColor = System.Drawing.Color.Transparent;
            this.imgFangZeEvirAC3240.Images.SetKeyName(0, "32X40 空调.BMP");
            this.imgFangZeEvirAC3240.Images.SetKeyName(1, "32x40-风速自动.BMP");
            this.imgFangZeEvirAC3240.Images.SetKeyName(2, "32x40-高速.BMP");
            this.imgFangZeEvirAC3240.Images.SetKeyName(3, "32x40-中速.BMP");
            this.imgFangZeEvirAC3240.Images.SetKeyName(4, "32x40-低速.BMP");
            this.imgFangZeEvirAC3240.Images.SetKeyName(5, "32X40-制冷.BMP");
            this.imgFangZeEvirAC3240.Images.SetKeyName(6, "32x40-制热.BMP");
            this.imgFangZeEvirAC3240.Images.SetKeyName(7, "32x40-通风.BMP");
            this.imgFangZeEvirAC3240.Images.SetKeyName(8, "32x40-自动.BMP");
            this.imgFangZeEvirAC3240.Images.SetKeyName(9, "32x40 除湿.BMP");
            // 
            // cmsFloor
            // 
            this.cmsFloor.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsFloor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDelOff,
            this.tsmDelOn,
            this.tsmDelPress,
            this.tsmDelAC,
            this.tsmDeleteBack,
            this.tsmDeleteAll});
            this.cmsFloor.Name = "cmsFloor";
            this.cmsFloor.Size = new System.Drawing.Size(268, 208);
            this.cmsFloor.Opening += new System.ComponentModel.CancelEventHandler(this.cmsFloor_Opening);
            // 
            // tsmDelOff
            // 
            this.tsmDelOff.BackColor = System.Drawing.Color.White;
            this.tsmDelOff.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmDelOff.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmDelOff.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmDelOff.isAddFunctionToTemplate = false;
            this.tsmDelOff.isClearMenuItem = false;
            this.tsmDelOff.isEditTemplate = false;
            this.tsmDelOff.isProjectNode = false;
            this.tsmDelOff.isRemoveTemplate = false;
            this.tsmDelOff.IsShowItemHint = false;
            this.tsmDelOff.isShowMouseEnter = true;
            this.tsmDelOff.isShowSelectMode = false;
            this.tsmDelOff.isUnAssignedNode = false;
            this.tsmDelOff.isUnVisibleShortCut = false;
            this.tsmDelOff.LeftTextAlign = 12;
            this.tsmDelOff.MargeeRegion = false;
            this.tsmDelOff.Name = "tsmDelOff";
            this.tsmDelOff.Padding = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.tsmDelOff.ProjectName = "";
            this.tsmDelOff.Size = new System.Drawing.Size(267, 34);
            this.tsmDelOff.Text = "Delete off image";
            this.tsmDelOff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmDelOff.Click += new System.EventHandler(this.tsmDelOff_Click);
            // 
            // tsmDelOn
            // 
            this.tsmDelOn.BackColor = System.Drawing.Color.White;
            this.tsmDelOn.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmDelOn.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmDelOn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmDelOn.isAddFunctionToTemplate = false;
            this.tsmDelOn.isClearMenuItem = false;
            this.tsmDelOn.isEditTemplate = false;
            this.tsmDelOn.isProjectNode = false;
            this.tsmDelOn.isRemoveTemplate = false;
            this.tsmDelOn.IsShowItemHint = false;
            this.tsmDelOn.isShowMouseEnter = true;
            this.tsmDelOn.isShowSelectMode = false;
            this.tsmDelOn.isUnAssignedNode = false;
            this.tsmDelOn.isUnVisibleShortCut = false;
            this.tsmDelOn.LeftTextAlign = 12;
            this.tsmDelOn.MargeeRegion = false;
            this.tsmDelOn.Name = "tsmDelOn";
            this.tsmDelOn.Padding = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.tsmDelOn.ProjectName = "";
            this.tsmDelOn.Size = new System.Drawing.Size(267, 34);
            this.tsmDelOn.Text = "Delete on image";
            this.tsmDelOn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmDelOn.Click += new System.EventHandler(this.tsmDelOn_Click);
            // 
            // tsmDelPress
            // 
            this.tsmDelPress.BackColor = System.Drawing.Color.White;
            this.tsmDelPress.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmDelPress.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmDelPress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmDelPress.isAddFunctionToTemplate = false;
            this.tsmDelPress.isClearMenuItem = false;
            this.tsmDelPress.isEditTemplate = false;
            this.tsmDelPress.isProjectNode = false;
            this.tsmDelPress.isRemoveTemplate = false;
            this.tsmDelPress.IsShowItemHint = false;
            this.tsmDelPress.isShowMouseEnter = true;
            this.tsmDelPress.isShowSelectMode = false;
            this.tsmDelPress.isUnAssignedNode = false;
            this.tsmDelPress.isUnVisibleShortCut = false;
            this.tsmDelPress.LeftTextAlign = 12;
            this.tsmDelPress.MargeeRegion = false;
            this.tsmDelPress.Name = "tsmDelPress";
            this.tsmDelPress.Padding = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.tsmDelPress.ProjectName = "";
            this.tsmDelPress.Size = new System.Drawing.Size(267, 34);
            this.tsmDelPress.Text = "Delete press image";
            this.tsmDelPress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmDelPress.Click += new System.EventHandler(this.tsmDelPress_Click);
            // 
            // tsmDelAC
            // 
            this.tsmDelAC.BackColor = System.Drawing.Color.White;
            this.tsmDelAC.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmDelAC.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmDelAC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmDelAC.isAddFunctionToTemplate = false;
            this.tsmDelAC.isClearMenuItem = false;
            this.tsmDelAC.isEditTemplate = false;
            this.tsmDelAC.isProjectNode = false;
            this.tsmDelAC.isRemoveTemplate = false;
            this.tsmDelAC.IsShowItemHint = false;
            this.tsmDelAC.isShowMouseEnter = true;
            this.tsmDelAC.isShowSelectMode = false;
            this.tsmDelAC.isUnAssignedNode = false;
            this.tsmDelAC.isUnVisibleShortCut = false;
            this.tsmDelAC.LeftTextAlign = 12;
            this.tsmDelAC.MargeeRegion = false;
            this.tsmDelAC.Name = "tsmDelAC";
            this.tsmDelAC.Padding = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.tsmDelAC.ProjectName = "";
            this.tsmDelAC.Size = new System.Drawing.Size(267, 34);
            this.tsmDelAC.Text = "Delete AC image";
            this.tsmDelAC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmDelAC.Click += new System.EventHandler(this.tsmDelAC_Click);
            // 
            // tsmDeleteBack
            // 
            this.tsmDeleteBack.BackColor = System.Drawing.Color.White;
            this.tsmDeleteBack.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmDeleteBack.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmDeleteBack.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmDeleteBack.isAddFunctionToTemplate = false;
            this.tsmDeleteBack.isClearMenuItem = false;
            this.tsmDeleteBack.isEditTemplate = false;
            this.tsmDeleteBack.isProjectNode = false;
            this.tsmDeleteBack.isRemoveTemplate = false;
            this.tsmDeleteBack.IsShowItemHint = false;
            this.tsmDeleteBack.isShowMouseEnter = true;
            this.tsmDeleteBack.isShowSelectMode = false;
            this.tsmDeleteBack.isUnAssignedNode = false;
            this.tsmDeleteBack.isUnVisibleShortCut = false;
            this.tsmDeleteBack.LeftTextAlign = 12;
            this.tsmDeleteBack.MargeeRegion = false;
            this.tsmDeleteBack.Name = "tsmDeleteBack";
            this.tsmDeleteBack.Padding = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.tsmDeleteBack.ProjectName = "";
            this.tsmDeleteBack.Size = new System.Drawing.Size(267, 34);
            this.tsmDeleteBack.Text = "Delete background image";
            this.tsmDeleteBack.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmDeleteBack.Click += new System.EventHandler(this.tsmDeleteAll_Click);
            // 
            // tsmDeleteAll
            // 
            this.tsmDeleteAll.BackColor = System.Drawing.Color.White;
            this.tsmDeleteAll.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmDeleteAll.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmDeleteAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmDeleteAll.isAddFunctionToTemplate = false;
            this.tsmDeleteAll.isClearMenuItem = false;
            this.tsmDeleteAll.isEditTemplate = false;
            this.tsmDeleteAll.isProjectNode = false;
            this.tsmDeleteAll.isRemoveTemplate = false;
            this.tsmDeleteAll.IsShowItemHint = false;
            this.tsmDeleteAll.isShowMouseEnter = true;
            this.tsmDeleteAll.isShowSelectMode = false;
            this.tsmDeleteAll.isUnAssignedNode = false;
            this.tsmDeleteAll.isUnVisibleShortCut = false;
            this.tsmDeleteAll.LeftTextAlign = 12;
            this.tsmDeleteAll.MargeeRegion = false;
            this.tsmDeleteAll.Name = "tsmDeleteAll";
            this.tsmDeleteAll.Padding = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.tsmDeleteAll.ProjectName = "";
            this.tsmDeleteAll.Size = new System.Drawing.Size(267, 34);
            this.tsmDeleteAll.Text = "Delete all";
            this.tsmDeleteAll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmDeleteAll.Click += new System.EventHandler(this.tsmDeleteAll_Click_1);
            // 
            // FrmEditPanlePicture
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1200, 680);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmEditPanlePicture";
            this.Text = "Panel image";
            this.UserHeight = 680;
            this.UserWidth = 1200;
            this.Load += new System.EventHandler(this.FrmEditPanlePicture_Load);
            this.Shown += new System.EventHandler(this.FrmEditPanlePicture_Shown);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.pnlContent, 0);
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            this.pnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabConfig)).EndInit();
            this.tabConfig.ResumeLayout(false);
            this.tabDLP.ResumeLayout(false);
            this.tabDLP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDIY4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDIY3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDIY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDIY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl4ON4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl4ON3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDIYTmp4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl4ON2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl4ON1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDIYTmp3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl4OFF4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl4OFF3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDIYTmp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl4OFF2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDIYTmp1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl4OFF1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl3ON4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl3ON3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl3ON2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl3ON1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl3OFF4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl3OFF3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl3OFF2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl3OFF1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl2ON4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl2ON3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl2ON2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl2ON1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl2OFF4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl2OFF3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl2OFF2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl2OFF1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl1ON4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl1ON3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl1ON2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl1ON1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl1OFF4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl1OFF3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl1OFF2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl1OFF1)).EndInit();
            this.tabColor.ResumeLayout(false);
            this.pnlColor.ResumeLayout(false);
            this.pnlColor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIcon)).EndInit();
            this.pnlDIY.ResumeLayout(false);
            this.pnlDIY.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTxtTmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTxt)).EndInit();
            this.pnlEdit.ResumeLayout(false);
            this.pnlOther.ResumeLayout(false);
            this.cmsFloor.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
