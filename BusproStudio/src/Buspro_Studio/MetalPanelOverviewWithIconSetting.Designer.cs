namespace Buspro_Studio
{
    public partial class MetalPanelOverviewWithIconSetting : CommonUserControl.CustomUserControl
    {
      private void InitializeComponent()
      {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MetalPanelOverviewWithIconSetting));
        this.csm = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.imageListXT = new System.Windows.Forms.ImageList(this.components);
        this.imageListXTLight = new System.Windows.Forms.ImageList(this.components);
        this.imageListXTCurtain = new System.Windows.Forms.ImageList(this.components);
        this.P1 = new CommonUserControl.CustomRoundPathPanel();
        this.PAllpanel = new CommonUserControl.CustomRoundPathPanel();
        this.PLabel2 = new CommonUserControl.CustomRoundPathPanel();
        this.chbPage9 = new CommonUserControl.UserCheckBox();
        this.UserPageRemark9 = new CommonUserControl.UserStringComboBox();
        this.chbPage8 = new CommonUserControl.UserCheckBox();
        this.UserPageRemark8 = new CommonUserControl.UserStringComboBox();
        this.chbPage7 = new CommonUserControl.UserCheckBox();
        this.UserPageRemark7 = new CommonUserControl.UserStringComboBox();
        this.chbPage6 = new CommonUserControl.UserCheckBox();
        this.UserPageRemark6 = new CommonUserControl.UserStringComboBox();
        this.PPanel2 = new CommonUserControl.CustomRoundPathPanel();
        this.pictureBox93 = new System.Windows.Forms.PictureBox();
        this.pictureBox92 = new System.Windows.Forms.PictureBox();
        this.pictureBox94 = new System.Windows.Forms.PictureBox();
        this.pictureBox91 = new System.Windows.Forms.PictureBox();
        this.pictureBox83 = new System.Windows.Forms.PictureBox();
        this.pictureBox82 = new System.Windows.Forms.PictureBox();
        this.pictureBox84 = new System.Windows.Forms.PictureBox();
        this.pictureBox81 = new System.Windows.Forms.PictureBox();
        this.pictureBox73 = new System.Windows.Forms.PictureBox();
        this.pictureBox72 = new System.Windows.Forms.PictureBox();
        this.pictureBox74 = new System.Windows.Forms.PictureBox();
        this.pictureBox71 = new System.Windows.Forms.PictureBox();
        this.pictureBox63 = new System.Windows.Forms.PictureBox();
        this.pictureBox62 = new System.Windows.Forms.PictureBox();
        this.pictureBox64 = new System.Windows.Forms.PictureBox();
        this.pictureBox61 = new System.Windows.Forms.PictureBox();
        this.pictureBox4 = new System.Windows.Forms.PictureBox();
        this.pictureBox3 = new System.Windows.Forms.PictureBox();
        this.pictureBox2 = new System.Windows.Forms.PictureBox();
        this.pictureBox1 = new System.Windows.Forms.PictureBox();
        this.PLabel1 = new CommonUserControl.CustomRoundPathPanel();
        this.UserPageRemark1 = new CommonUserControl.UserStringComboBox();
        this.chbPage5 = new CommonUserControl.UserCheckBox();
        this.UserPageRemark5 = new CommonUserControl.UserStringComboBox();
        this.chbPage4 = new CommonUserControl.UserCheckBox();
        this.UserPageRemark4 = new CommonUserControl.UserStringComboBox();
        this.chbPage3 = new CommonUserControl.UserCheckBox();
        this.UserPageRemark3 = new CommonUserControl.UserStringComboBox();
        this.chbPage2 = new CommonUserControl.UserCheckBox();
        this.UserPageRemark2 = new CommonUserControl.UserStringComboBox();
        this.chbPage1 = new CommonUserControl.UserCheckBox();
        this.PPanel1 = new CommonUserControl.CustomRoundPathPanel();
        this.pictureBox53 = new System.Windows.Forms.PictureBox();
        this.pictureBox52 = new System.Windows.Forms.PictureBox();
        this.pictureBox54 = new System.Windows.Forms.PictureBox();
        this.pictureBox51 = new System.Windows.Forms.PictureBox();
        this.pictureBox43 = new System.Windows.Forms.PictureBox();
        this.pictureBox42 = new System.Windows.Forms.PictureBox();
        this.pictureBox44 = new System.Windows.Forms.PictureBox();
        this.pictureBox41 = new System.Windows.Forms.PictureBox();
        this.pictureBox33 = new System.Windows.Forms.PictureBox();
        this.pictureBox32 = new System.Windows.Forms.PictureBox();
        this.pictureBox34 = new System.Windows.Forms.PictureBox();
        this.pictureBox31 = new System.Windows.Forms.PictureBox();
        this.pictureBox23 = new System.Windows.Forms.PictureBox();
        this.pictureBox22 = new System.Windows.Forms.PictureBox();
        this.pictureBox24 = new System.Windows.Forms.PictureBox();
        this.pictureBox21 = new System.Windows.Forms.PictureBox();
        this.pictureBox13 = new System.Windows.Forms.PictureBox();
        this.pictureBox12 = new System.Windows.Forms.PictureBox();
        this.pictureBox14 = new System.Windows.Forms.PictureBox();
        this.pictureBox11 = new System.Windows.Forms.PictureBox();
        this.pictureBox9 = new System.Windows.Forms.PictureBox();
        this.pictureBox8 = new System.Windows.Forms.PictureBox();
        this.pictureBox7 = new System.Windows.Forms.PictureBox();
        this.pictureBox6 = new System.Windows.Forms.PictureBox();
        this.pictureBox5 = new System.Windows.Forms.PictureBox();
        this.customRoundPathPanel1 = new CommonUserControl.CustomRoundPathPanel();
        this.pnlOther = new CommonUserControl.CustomRoundPathPanel();
        this.lbSetting = new System.Windows.Forms.Label();
        this.picSetting = new System.Windows.Forms.PictureBox();
        this.lbOther2 = new System.Windows.Forms.Label();
        this.picOther2 = new System.Windows.Forms.PictureBox();
        this.lbOther1 = new System.Windows.Forms.Label();
        this.picOther1 = new System.Windows.Forms.PictureBox();
        this.lbFreshAir1 = new System.Windows.Forms.Label();
        this.picFreshAir1 = new System.Windows.Forms.PictureBox();
        this.lbOtherfunction = new System.Windows.Forms.Label();
        this.pnlHVAC = new CommonUserControl.CustomRoundPathPanel();
        this.lbHVAC4 = new System.Windows.Forms.Label();
        this.picHVAC4 = new System.Windows.Forms.PictureBox();
        this.lbHVAC3 = new System.Windows.Forms.Label();
        this.picHVAC3 = new System.Windows.Forms.PictureBox();
        this.lbHVAC2 = new System.Windows.Forms.Label();
        this.picHVAC2 = new System.Windows.Forms.PictureBox();
        this.lbHVAC1 = new System.Windows.Forms.Label();
        this.picHVAC1 = new System.Windows.Forms.PictureBox();
        this.lbHVAC = new System.Windows.Forms.Label();
        this.pnlCurtain = new CommonUserControl.CustomRoundPathPanel();
        this.lbCurtain4 = new System.Windows.Forms.Label();
        this.picCurtain4 = new System.Windows.Forms.PictureBox();
        this.lbCurtain3 = new System.Windows.Forms.Label();
        this.picCurtain3 = new System.Windows.Forms.PictureBox();
        this.lbCurtain2 = new System.Windows.Forms.Label();
        this.picCurtain2 = new System.Windows.Forms.PictureBox();
        this.lbCurtain1 = new System.Windows.Forms.Label();
        this.picCurtain1 = new System.Windows.Forms.PictureBox();
        this.lbCurtain = new System.Windows.Forms.Label();
        this.pnlLight = new CommonUserControl.CustomRoundPathPanel();
        this.lbLight16 = new System.Windows.Forms.Label();
        this.picLight16 = new System.Windows.Forms.PictureBox();
        this.lbLight15 = new System.Windows.Forms.Label();
        this.picLight15 = new System.Windows.Forms.PictureBox();
        this.lbLight14 = new System.Windows.Forms.Label();
        this.picLight14 = new System.Windows.Forms.PictureBox();
        this.lbLight13 = new System.Windows.Forms.Label();
        this.picLight13 = new System.Windows.Forms.PictureBox();
        this.lbLight12 = new System.Windows.Forms.Label();
        this.picLight12 = new System.Windows.Forms.PictureBox();
        this.lbLight11 = new System.Windows.Forms.Label();
        this.picLight11 = new System.Windows.Forms.PictureBox();
        this.lbLigh10 = new System.Windows.Forms.Label();
        this.picLight10 = new System.Windows.Forms.PictureBox();
        this.lbLight9 = new System.Windows.Forms.Label();
        this.picLight9 = new System.Windows.Forms.PictureBox();
        this.lbLight8 = new System.Windows.Forms.Label();
        this.picLight8 = new System.Windows.Forms.PictureBox();
        this.lbLight7 = new System.Windows.Forms.Label();
        this.picLight7 = new System.Windows.Forms.PictureBox();
        this.lbLight6 = new System.Windows.Forms.Label();
        this.picLight6 = new System.Windows.Forms.PictureBox();
        this.lbLight5 = new System.Windows.Forms.Label();
        this.picLight5 = new System.Windows.Forms.PictureBox();
        this.lbLight4 = new System.Windows.Forms.Label();
        this.picLight4 = new System.Windows.Forms.PictureBox();
        this.lbLight3 = new System.Windows.Forms.Label();
        this.picLight3 = new System.Windows.Forms.PictureBox();
        this.lbLight2 = new System.Windows.Forms.Label();
        this.picLight2 = new System.Windows.Forms.PictureBox();
        this.lbLight1 = new System.Windows.Forms.Label();
        this.picLight1 = new System.Windows.Forms.PictureBox();
        this.lbLight = new System.Windows.Forms.Label();
        this.pnlScene = new CommonUserControl.CustomRoundPathPanel();
        this.lbScene8 = new System.Windows.Forms.Label();
        this.picScene8 = new System.Windows.Forms.PictureBox();
        this.lbScene7 = new System.Windows.Forms.Label();
        this.picScene7 = new System.Windows.Forms.PictureBox();
        this.lbScene6 = new System.Windows.Forms.Label();
        this.picScene6 = new System.Windows.Forms.PictureBox();
        this.lbScene5 = new System.Windows.Forms.Label();
        this.picScene5 = new System.Windows.Forms.PictureBox();
        this.lbScene4 = new System.Windows.Forms.Label();
        this.picScene4 = new System.Windows.Forms.PictureBox();
        this.lbScene3 = new System.Windows.Forms.Label();
        this.picScene3 = new System.Windows.Forms.PictureBox();
        this.lbScene2 = new System.Windows.Forms.Label();
        this.picScene2 = new System.Windows.Forms.PictureBox();
        this.lbScene1 = new System.Windows.Forms.Label();
        this.picScene1 = new System.Windows.Forms.PictureBox();
        this.lbScene = new System.Windows.Forms.Label();
        this.lbHint = new System.Windows.Forms.Label();
        this.lb2 = new System.Windows.Forms.Label();
        this.lb1 = new System.Windows.Forms.Label();
        this.tsmDelete = new CommonUserControl.CustomMenuStripMenuItem();
        this.csm.SuspendLayout();
        this.P1.SuspendLayout();
        this.PAllpanel.SuspendLayout();
        this.PLabel2.SuspendLayout();
        this.PPanel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox93)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox92)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox94)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox91)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox83)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox82)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox84)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox81)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox73)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox72)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox74)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox71)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox63)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox62)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox64)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox61)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
        this.PLabel1.SuspendLayout();
        this.PPanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox53)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox52)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox54)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox51)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox43)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox42)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox44)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox41)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox33)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox32)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
        this.customRoundPathPanel1.SuspendLayout();
        this.pnlOther.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picSetting)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picOther2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picOther1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picFreshAir1)).BeginInit();
        this.pnlHVAC.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picHVAC4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picHVAC3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picHVAC2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picHVAC1)).BeginInit();
        this.pnlCurtain.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picCurtain4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picCurtain3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picCurtain2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picCurtain1)).BeginInit();
        this.pnlLight.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picLight16)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picLight15)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picLight14)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picLight13)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picLight12)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picLight11)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picLight10)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picLight9)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picLight8)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picLight7)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picLight6)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picLight5)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picLight4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picLight3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picLight2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picLight1)).BeginInit();
        this.pnlScene.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picScene8)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picScene7)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picScene6)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picScene5)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picScene4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picScene3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picScene2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picScene1)).BeginInit();
        this.SuspendLayout();
        // 
        // csm
        // 
        this.csm.BackColor = System.Drawing.Color.White;
        this.csm.ImageScalingSize = new System.Drawing.Size(24, 24);
        this.csm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDelete});
        this.csm.Name = "cmsFloor";
        this.csm.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
        this.csm.Size = new System.Drawing.Size(159, 36);
        // 
        // imageListXT
        // 
        this.imageListXT.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListXT.ImageStream")));
        this.imageListXT.TransparentColor = System.Drawing.Color.Transparent;
        this.imageListXT.Images.SetKeyName(0, "0-会客.png");
        this.imageListXT.Images.SetKeyName(1, "1-回家.png");
        this.imageListXT.Images.SetKeyName(2, "2-明亮.png");
        this.imageListXT.Images.SetKeyName(3, "3-离家.png");
        this.imageListXT.Images.SetKeyName(4, "4-电视.png");
        this.imageListXT.Images.SetKeyName(5, "5-柔和.png");
        this.imageListXT.Images.SetKeyName(6, "6-电影.png");
        this.imageListXT.Images.SetKeyName(7, "7-居家.png");
        this.imageListXT.Images.SetKeyName(8, "8-离开.png");
        this.imageListXT.Images.SetKeyName(9, "9-休闲.png");
        this.imageListXT.Images.SetKeyName(10, "10-派对.png");
        this.imageListXT.Images.SetKeyName(11, "11-音乐.png");
        this.imageListXT.Images.SetKeyName(12, "12-备餐.png");
        this.imageListXT.Images.SetKeyName(13, "13-就餐.png");
        this.imageListXT.Images.SetKeyName(14, "14-西餐.png");
        this.imageListXT.Images.SetKeyName(15, "15-中餐.png");
        this.imageListXT.Images.SetKeyName(16, "16-聚餐.png");
        this.imageListXT.Images.SetKeyName(17, "17-阅读.png");
        this.imageListXT.Images.SetKeyName(18, "18-工作.png");
        this.imageListXT.Images.SetKeyName(19, "19-烧烤.png");
        this.imageListXT.Images.SetKeyName(20, "20-聚会.png");
        this.imageListXT.Images.SetKeyName(21, "21-洗澡.png");
        this.imageListXT.Images.SetKeyName(22, "22-泡澡.png");
        this.imageListXT.Images.SetKeyName(23, "23-洗漱.png");
        this.imageListXT.Images.SetKeyName(24, "24-唱K.png");
        this.imageListXT.Images.SetKeyName(25, "25-娱乐.png");
        this.imageListXT.Images.SetKeyName(26, "26-温馨.png");
        this.imageListXT.Images.SetKeyName(27, "27-浪漫.png");
        this.imageListXT.Images.SetKeyName(28, "28-晨起.png");
        this.imageListXT.Images.SetKeyName(29, "29-夜起.png");
        this.imageListXT.Images.SetKeyName(30, "30-睡眠.png");
        this.imageListXT.Images.SetKeyName(31, "31-烹饪.png");
        this.imageListXT.Images.SetKeyName(32, "32-品茗.png");
        this.imageListXT.Images.SetKeyName(33, "33-电源关.png");
        this.imageListXT.Images.SetKeyName(34, "34-全开.png");
        this.imageListXT.Images.SetKeyName(35, "35-全关.png");
        this.imageListXT.Images.SetKeyName(36, "36-节能.png");
        this.imageListXT.Images.SetKeyName(37, "37-会议.png");
        this.imageListXT.Images.SetKeyName(38, "38-投影仪.png");
        this.imageListXT.Images.SetKeyName(39, "39-展示模式.png");
        this.imageListXT.Images.SetKeyName(40, "40-百叶.png");
        this.imageListXT.Images.SetKeyName(41, "41-梦幻帘.png");
        this.imageListXT.Images.SetKeyName(42, "42-卷帘.png");
        this.imageListXT.Images.SetKeyName(43, "43-纱帘.png");
        this.imageListXT.Images.SetKeyName(44, "44-布帘.png");
        this.imageListXT.Images.SetKeyName(45, "45-空调.png");
        this.imageListXT.Images.SetKeyName(46, "46-地暖.png");
        this.imageListXT.Images.SetKeyName(47, "47-新风.png");
        // 
        // imageListXTLight
        // 
        this.imageListXTLight.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListXTLight.ImageStream")));
        this.imageListXTLight.TransparentColor = System.Drawing.Color.Transparent;
        this.imageListXTLight.Images.SetKeyName(0, "0-壁灯.png");
        this.imageListXTLight.Images.SetKeyName(1, "1-射灯.png");
        this.imageListXTLight.Images.SetKeyName(2, "2-吊灯.png");
        this.imageListXTLight.Images.SetKeyName(3, "3-筒灯.png");
        this.imageListXTLight.Images.SetKeyName(4, "4-夜灯.png");
        this.imageListXTLight.Images.SetKeyName(5, "5-地脚灯.png");
        this.imageListXTLight.Images.SetKeyName(6, "6-天花灯.png");
        this.imageListXTLight.Images.SetKeyName(7, "7-水晶灯.png");
        this.imageListXTLight.Images.SetKeyName(8, "8-台灯.png");
        this.imageListXTLight.Images.SetKeyName(9, "9-灯带.png");
        this.imageListXTLight.Images.SetKeyName(10, "10-镜前灯.png");
        this.imageListXTLight.Images.SetKeyName(11, "11-落地灯.png");
        this.imageListXTLight.Images.SetKeyName(12, "磁吸灯1.png");
        this.imageListXTLight.Images.SetKeyName(13, "磁吸灯2.png");
        this.imageListXTLight.Images.SetKeyName(14, "磁吸灯3.png");
        this.imageListXTLight.Images.SetKeyName(15, "磁吸灯4.png");
        // 
        // imageListXTCurtain
        // 
        this.imageListXTCurtain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListXTCurtain.ImageStream")));
        this.imageListXTCurtain.TransparentColor = System.Drawing.Color.Transparent;
        this.imageListXTCurtain.Images.SetKeyName(0, "43-纱帘.png");
        this.imageListXTCurtain.Images.SetKeyName(1, "41-梦幻帘.png");
        this.imageListXTCurtain.Images.SetKeyName(2, "44-布帘.png");
        this.imageListXTCurtain.Images.SetKeyName(3, "42-卷帘.png");
        // 
        // P1
        // 
        this.P1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
        this.P1.BorderVisiable = false;
        this.P1.Controls.Add(this.PAllpanel);
        this.P1.Controls.Add(this.customRoundPathPanel1);
        this.P1.Controls.Add(this.lbHint);
        this.P1.Controls.Add(this.lb2);
        this.P1.Controls.Add(this.lb1);
        this.P1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.P1.Image = null;
        this.P1.Location = new System.Drawing.Point(0, 0);
        this.P1.Name = "P1";
        this.P1.PathColor = System.Drawing.Color.White;
        this.P1.Size = new System.Drawing.Size(1546, 825);
        this.P1.TabIndex = 44;
        this.P1.Tag = "0:0:0:0:0";
        // 
        // PAllpanel
        // 
        this.PAllpanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
        this.PAllpanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.PAllpanel.Controls.Add(this.PLabel2);
        this.PAllpanel.Controls.Add(this.PPanel2);
        this.PAllpanel.Controls.Add(this.PLabel1);
        this.PAllpanel.Controls.Add(this.PPanel1);
        this.PAllpanel.Image = null;
        this.PAllpanel.Location = new System.Drawing.Point(331, 58);
        this.PAllpanel.Name = "PAllpanel";
        this.PAllpanel.PathColor = System.Drawing.Color.White;
        this.PAllpanel.Size = new System.Drawing.Size(1200, 750);
        this.PAllpanel.TabIndex = 33;
        // 
        // PLabel2
        // 
        this.PLabel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
        this.PLabel2.BorderVisiable = false;
        this.PLabel2.Controls.Add(this.chbPage9);
        this.PLabel2.Controls.Add(this.UserPageRemark9);
        this.PLabel2.Controls.Add(this.chbPage8);
        this.PLabel2.Controls.Add(this.UserPageRemark8);
        this.PLabel2.Controls.Add(this.chbPage7);
        this.PLabel2.Controls.Add(this.UserPageRemark7);
        this.PLabel2.Controls.Add(this.chbPage6);
        this.PLabel2.Controls.Add(this.UserPageRemark6);
        this.PLabel2.Dock = System.Windows.Forms.DockStyle.Top;
        this.PLabel2.Image = null;
        this.PLabel2.Location = new System.Drawing.Point(0, 603);
        this.PLabel2.Name = "PLabel2";
        this.PLabel2.PathColor = System.Drawing.Color.White;
        this.PLabel2.Size = new System.Drawing.Size(1198, 110);
        this.PLabel2.TabIndex = 37;
        // 
        // chbPage9
        // 
        this.chbPage9.AutoSize = true;
        this.chbPage9.BackColor = System.Drawing.Color.White;
        this.chbPage9.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
        this.chbPage9.CheckLineColor = System.Drawing.Color.White;
        this.chbPage9.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
        this.chbPage9.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
        this.chbPage9.isUseRadioImage = false;
        this.chbPage9.ItemIndex = 0;
        this.chbPage9.Location = new System.Drawing.Point(792, 6);
        this.chbPage9.Name = "chbPage9";
        this.chbPage9.Size = new System.Drawing.Size(106, 21);
        this.chbPage9.TabIndex = 49;
        this.chbPage9.Tag = "9";
        this.chbPage9.Text = "Page9 Enable";
        this.chbPage9.UnCheckBackColor = System.Drawing.Color.White;
        this.chbPage9.UseVisualStyleBackColor = false;
        this.chbPage9.CheckedChanged += new System.EventHandler(this.chbPage1_CheckedChanged);
        // 
        // UserPageRemark9
        // 
        this.UserPageRemark9.AutoScroll = true;
        this.UserPageRemark9.BackColor = System.Drawing.Color.White;
        this.UserPageRemark9.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
        this.UserPageRemark9.BorderVisible = true;
        this.UserPageRemark9.CornerRadius = 1;
        this.UserPageRemark9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.UserPageRemark9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
        this.UserPageRemark9.Image = null;
        this.UserPageRemark9.intBtnListImageIndex = 0;
        this.UserPageRemark9.isImageClicEnable = false;
        this.UserPageRemark9.isShowList = true;
        this.UserPageRemark9.isShowToolTipHint = true;
        this.UserPageRemark9.isTipText = false;
        this.UserPageRemark9.isUnderLine = true;
        this.UserPageRemark9.ListImage1 = null;
        this.UserPageRemark9.ListImage2 = null;
        this.UserPageRemark9.Location = new System.Drawing.Point(761, 34);
        this.UserPageRemark9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.UserPageRemark9.MaxLength = 100;
        this.UserPageRemark9.Multiline = false;
        this.UserPageRemark9.Name = "UserPageRemark9";
        this.UserPageRemark9.PasswordChar = '\0';
        this.UserPageRemark9.ReadOnly = false;
        this.UserPageRemark9.Size = new System.Drawing.Size(170, 29);
        this.UserPageRemark9.TabIndex = 48;
        this.UserPageRemark9.Tag = "9";
        this.UserPageRemark9.TextBackColor = System.Drawing.Color.White;
        this.UserPageRemark9.TextDisableForceColor = System.Drawing.Color.White;
        this.UserPageRemark9.ToolTipHint = "";
        this.UserPageRemark9.txtOffset = 0;
        this.UserPageRemark9.UnderLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
        this.UserPageRemark9.AccountChanged += new System.EventHandler(this.UserPageRemark1_AccountChanged);
        // 
        // chbPage8
        // 
        this.chbPage8.AutoSize = true;
        this.chbPage8.BackColor = System.Drawing.Color.White;
        this.chbPage8.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
        this.chbPage8.CheckLineColor = System.Drawing.Color.White;
        this.chbPage8.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
        this.chbPage8.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
        this.chbPage8.isUseRadioImage = false;
        this.chbPage8.ItemIndex = 0;
        this.chbPage8.Location = new System.Drawing.Point(551, 6);
        this.chbPage8.Name = "chbPage8";
        this.chbPage8.Size = new System.Drawing.Size(106, 21);
        this.chbPage8.TabIndex = 47;
        this.chbPage8.Tag = "8";
        this.chbPage8.Text = "Page8 Enable";
        this.chbPage8.UnCheckBackColor = System.Drawing.Color.White;
        this.chbPage8.UseVisualStyleBackColor = false;
        this.chbPage8.CheckedChanged += new System.EventHandler(this.chbPage1_CheckedChanged);
        // 
        // UserPageRemark8
        // 
        this.UserPageRemark8.AutoScroll = true;
        this.UserPageRemark8.BackColor = System.Drawing.Color.White;
        this.UserPageRemark8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
        this.UserPageRemark8.BorderVisible = true;
        this.UserPageRemark8.CornerRadius = 1;
        this.UserPageRemark8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.UserPageRemark8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
        this.UserPageRemark8.Image = null;
        this.UserPageRemark8.intBtnListImageIndex = 0;
        this.UserPageRemark8.isImageClicEnable = false;
        this.UserPageRemark8.isShowList = true;
        this.UserPageRemark8.isShowToolTipHint = true;
        this.UserPageRemark8.isTipText = false;
        this.UserPageRemark8.isUnderLine = true;
        this.UserPageRemark8.ListImage1 = null;
        this.UserPageRemark8.ListImage2 = null;
        this.UserPageRemark8.Location = new System.Drawing.Point(520, 34);
        this.UserPageRemark8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.UserPageRemark8.MaxLength = 100;
        this.UserPageRemark8.Multiline = false;
        this.UserPageRemark8.Name = "UserPageRemark8";
        this.UserPageRemark8.PasswordChar = '\0';
        this.UserPageRemark8.ReadOnly = false;
        this.UserPageRemark8.Size = new System.Drawing.Size(170, 29);
        this.UserPageRemark8.TabIndex = 46;
        this.UserPageRemark8.Tag = "8";
        this.UserPageRemark8.TextBackColor = System.Drawing.Color.White;
        this.UserPageRemark8.TextDisableForceColor = System.Drawing.Color.White;
        this.UserPageRemark8.ToolTipHint = "";
        this.UserPageRemark8.txtOffset = 0;
        this.UserPageRemark8.UnderLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
        this.UserPageRemark8.AccountChanged += new System.EventHandler(this.UserPageRemark1_AccountChanged);
        // 
        // chbPage7
        // 
        this.chbPage7.AutoSize = true;
        this.chbPage7.BackColor = System.Drawing.Color.White;
        this.chbPage7.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
        this.chbPage7.CheckLineColor = System.Drawing.Color.White;
        this.chbPage7.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
        this.chbPage7.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
        this.chbPage7.isUseRadioImage = false;
        this.chbPage7.ItemIndex = 0;
        this.chbPage7.Location = new System.Drawing.Point(309, 6);
        this.chbPage7.Name = "chbPage7";
        this.chbPage7.Size = new System.Drawing.Size(106, 21);
        this.chbPage7.TabIndex = 45;
        this.chbPage7.Tag = "7";
        this.chbPage7.Text = "Page7 Enable";
        this.chbPage7.UnCheckBackColor = System.Drawing.Color.White;
        this.chbPage7.UseVisualStyleBackColor = false;
        this.chbPage7.CheckedChanged += new System.EventHandler(this.chbPage1_CheckedChanged);
        // 
        // UserPageRemark7
        // 
        this.UserPageRemark7.AutoScroll = true;
        this.UserPageRemark7.BackColor = System.Drawing.Color.White;
        this.UserPageRemark7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
        this.UserPageRemark7.BorderVisible = true;
        this.UserPageRemark7.CornerRadius = 1;
        this.UserPageRemark7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.UserPageRemark7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
        this.UserPageRemark7.Image = null;
        this.UserPageRemark7.intBtnListImageIndex = 0;
        this.UserPageRemark7.isImageClicEnable = false;
        this.UserPageRemark7.isShowList = true;
        this.UserPageRemark7.isShowToolTipHint = true;
        this.UserPageRemark7.isTipText = false;
        this.UserPageRemark7.isUnderLine = true;
        this.UserPageRemark7.ListImage1 = null;
        this.UserPageRemark7.ListImage2 = null;
        this.UserPageRemark7.Location = new System.Drawing.Point(278, 34);
        this.UserPageRemark7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.UserPageRemark7.MaxLength = 100;
        this.UserPageRemark7.Multiline = false;
        this.UserPageRemark7.Name = "UserPageRemark7";
        this.UserPageRemark7.PasswordChar = '\0';
        this.UserPageRemark7.ReadOnly = false;
        this.UserPageRemark7.Size = new System.Drawing.Size(170, 29);
        this.UserPageRemark7.TabIndex = 44;
        this.UserPageRemark7.Tag = "7";
        this.UserPageRemark7.TextBackColor = System.Drawing.Color.White;
        this.UserPageRemark7.TextDisableForceColor = System.Drawing.Color.White;
        this.UserPageRemark7.ToolTipHint = "";
        this.UserPageRemark7.txtOffset = 0;
        this.UserPageRemark7.UnderLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
        this.UserPageRemark7.AccountChanged += new System.EventHandler(this.UserPageRemark1_AccountChanged);
        // 
        // chbPage6
        // 
        this.chbPage6.AutoSize = true;
        this.chbPage6.BackColor = System.Drawing.Color.White;
        this.chbPage6.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
        this.chbPage6.CheckLineColor = System.Drawing.Color.White;
        this.chbPage6.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
        this.chbPage6.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
        this.chbPage6.isUseRadioImage = false;
        this.chbPage6.ItemIndex = 0;
        this.chbPage6.Location = new System.Drawing.Point(71, 6);
        this.chbPage6.Name = "chbPage6";
        this.chbPage6.Size = new System.Drawing.Size(106, 21);
        this.chbPage6.TabIndex = 43;
        this.chbPage6.Tag = "6";
        this.chbPage6.Text = "Page6 Enable";
        this.chbPage6.UnCheckBackColor = System.Drawing.Color.White;
        this.chbPage6.UseVisualStyleBackColor = false;
        this.chbPage6.CheckedChanged += new System.EventHandler(this.chbPage1_CheckedChanged);
        // 
        // UserPageRemark6
        // 
        this.UserPageRemark6.AutoScroll = true;
        this.UserPageRemark6.BackColor = System.Drawing.Color.White;
        this.UserPageRemark6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
        this.UserPageRemark6.BorderVisible = true;
        this.UserPageRemark6.CornerRadius = 1;
        this.UserPageRemark6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.UserPageRemark6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
        this.UserPageRemark6.Image = null;
        this.UserPageRemark6.intBtnListImageIndex = 0;
        this.UserPageRemark6.isImageClicEnable = false;
        this.UserPageRemark6.isShowList = true;
        this.UserPageRemark6.isShowToolTipHint = true;
        this.UserPageRemark6.isTipText = false;
        this.UserPageRemark6.isUnderLine = true;
        this.UserPageRemark6.ListImage1 = null;
        this.UserPageRemark6.ListImage2 = null;
        this.UserPageRemark6.Location = new System.Drawing.Point(40, 34);
        this.UserPageRemark6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.UserPageRemark6.MaxLength = 100;
        this.UserPageRemark6.Multiline = false;
        this.UserPageRemark6.Name = "UserPageRemark6";
        this.UserPageRemark6.PasswordChar = '\0';
        this.UserPageRemark6.ReadOnly = false;
        this.UserPageRemark6.Size = new System.Drawing.Size(170, 29);
        this.UserPageRemark6.TabIndex = 42;
        this.UserPageRemark6.Tag = "6";
        this.UserPageRemark6.TextBackColor = System.Drawing.Color.White;
        this.UserPageRemark6.TextDisableForceColor = System.Drawing.Color.White;
        this.UserPageRemark6.ToolTipHint = "";
        this.UserPageRemark6.txtOffset = 0;
        this.UserPageRemark6.UnderLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
        this.UserPageRemark6.AccountChanged += new System.EventHandler(this.UserPageRemark1_AccountChanged);
        // 
        // PPanel2
        // 
        this.PPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
        this.PPanel2.BorderVisiable = false;
        this.PPanel2.Controls.Add(this.pictureBox93);
        this.PPanel2.Controls.Add(this.pictureBox92);
        this.PPanel2.Controls.Add(this.pictureBox94);
        this.PPanel2.Controls.Add(this.pictureBox91);
        this.PPanel2.Controls.Add(this.pictureBox83);
        this.PPanel2.Controls.Add(this.pictureBox82);
        this.PPanel2.Controls.Add(this.pictureBox84);
        this.PPanel2.Controls.Add(this.pictureBox81);
        this.PPanel2.Controls.Add(this.pictureBox73);
        this.PPanel2.Controls.Add(this.pictureBox72);
        this.PPanel2.Controls.Add(this.pictureBox74);
        this.PPanel2.Controls.Add(this.pictureBox71);
        this.PPanel2.Controls.Add(this.pictureBox63);
        this.PPanel2.Controls.Add(this.pictureBox62);
        this.PPanel2.Controls.Add(this.pictureBox64);
        this.PPanel2.Controls.Add(this.pictureBox61);
        this.PPanel2.Controls.Add(this.pictureBox4);
        this.PPanel2.Controls.Add(this.pictureBox3);
        this.PPanel2.Controls.Add(this.pictureBox2);
        this.PPanel2.Controls.Add(this.pictureBox1);
        this.PPanel2.Dock = System.Windows.Forms.DockStyle.Top;
        this.PPanel2.Image = null;
        this.PPanel2.Location = new System.Drawing.Point(0, 363);
        this.PPanel2.Name = "PPanel2";
        this.PPanel2.PathColor = System.Drawing.Color.White;
        this.PPanel2.Size = new System.Drawing.Size(1198, 240);
        this.PPanel2.TabIndex = 36;
        // 
        // pictureBox93
        // 
        this.pictureBox93.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.pictureBox93.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.pictureBox93.Location = new System.Drawing.Point(826, 140);
        this.pictureBox93.Name = "pictureBox93";
        this.pictureBox93.Size = new System.Drawing.Size(34, 34);
        this.pictureBox93.TabIndex = 90;
        this.pictureBox93.TabStop = false;
        this.pictureBox93.Tag = "93";
        // 
        // pictureBox92
        // 
        this.pictureBox92.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.pictureBox92.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.pictureBox92.Location = new System.Drawing.Point(859, 108);
        this.pictureBox92.Name = "pictureBox92";
        this.pictureBox92.Size = new System.Drawing.Size(34, 34);
        this.pictureBox92.TabIndex = 89;
        this.pictureBox92.TabStop = false;
        this.pictureBox92.Tag = "92";
        // 
        // pictureBox94
        // 
        this.pictureBox94.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.pictureBox94.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.pictureBox94.Location = new System.Drawing.Point(792, 108);
        this.pictureBox94.Name = "pictureBox94";
        this.pictureBox94.Size = new System.Drawing.Size(34, 34);
        this.pictureBox94.TabIndex = 88;
        this.pictureBox94.TabStop = false;
        this.pictureBox94.Tag = "94";
        // 
        // pictureBox91
        // 
        this.pictureBox91.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.pictureBox91.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.pictureBox91.Location = new System.Drawing.Point(825, 75);
        this.pictureBox91.Name = "pictureBox91";
        this.pictureBox91.Size = new System.Drawing.Size(34, 34);
        this.pictureBox91.TabIndex = 87;
        this.pictureBox91.TabStop = false;
        this.pictureBox91.Tag = "91";
        // 
        // pictureBox83
        // 
        this.pictureBox83.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.pictureBox83.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.pictureBox83.Location = new System.Drawing.Point(586, 140);
        this.pictureBox83.Name = "pictureBox83";
        this.pictureBox83.Size = new System.Drawing.Size(34, 34);
        this.pictureBox83.TabIndex = 86;
        this.pictureBox83.TabStop = false;
        this.pictureBox83.Tag = "83";
        // 
        // pictureBox82
        // 
        this.pictureBox82.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.pictureBox82.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.pictureBox82.Location = new System.Drawing.Point(619, 108);
        this.pictureBox82.Name = "pictureBox82";
        this.pictureBox82.Size = new System.Drawing.Size(34, 34);
        this.pictureBox82.TabIndex = 85;
        this.pictureBox82.TabStop = false;
        this.pictureBox82.Tag = "82";
        // 
        // pictureBox84
        // 
        this.pictureBox84.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.pictureBox84.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.pictureBox84.Location = new System.Drawing.Point(552, 108);
        this.pictureBox84.Name = "pictureBox84";
        this.pictureBox84.Size = new System.Drawing.Size(34, 34);
        this.pictureBox84.TabIndex = 84;
        this.pictureBox84.TabStop = false;
        this.pictureBox84.Tag = "84";
        // 
        // pictureBox81
        // 
        this.pictureBox81.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.pictureBox81.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.pictureBox81.Location = new System.Drawing.Point(585, 75);
        this.pictureBox81.Name = "pictureBox81";
        this.pictureBox81.Size = new System.Drawing.Size(34, 34);
        this.pictureBox81.TabIndex = 83;
        this.pictureBox81.TabStop = false;
        this.pictureBox81.Tag = "81";
        // 
        // pictureBox73
        // 
        this.pictureBox73.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.pictureBox73.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.pictureBox73.Location = new System.Drawing.Point(343, 140);
        this.pictureBox73.Name = "pictureBox73";
        this.pictureBox73.Size = new System.Drawing.Size(34, 34);
        this.pictureBox73.TabIndex = 82;
        this.pictureBox73.TabStop = false;
        this.pictureBox73.Tag = "73";
        // 
        // pictureBox72
        // 
        this.pictureBox72.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.pictureBox72.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.pictureBox72.Location = new System.Drawing.Point(376, 108);
        this.pictureBox72.Name = "pictureBox72";
        this.pictureBox72.Size = new System.Drawing.Size(34, 34);
        this.pictureBox72.TabIndex = 81;
        this.pictureBox72.TabStop = false;
        this.pictureBox72.Tag = "72";
        // 
        // pictureBox74
        // 
        this.pictureBox74.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.pictureBox74.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.pictureBox74.Location = new System.Drawing.Point(309, 108);
        this.pictureBox74.Name = "pictureBox74";
        this.pictureBox74.Size = new System.Drawing.Size(34, 34);
        this.pictureBox74.TabIndex = 80;
        this.pictureBox74.TabStop = false;
        this.pictureBox74.Tag = "74";
        // 
        // pictureBox71
        // 
        this.pictureBox71.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.pictureBox71.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.pictureBox71.Location = new System.Drawing.Point(342, 75);
        this.pictureBox71.Name = "pictureBox71";
        this.pictureBox71.Size = new System.Drawing.Size(34, 34);
        this.pictureBox71.TabIndex = 79;
        this.pictureBox71.TabStop = false;
        this.pictureBox71.Tag = "71";
        // 
        // pictureBox63
        // 
        this.pictureBox63.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.pictureBox63.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.pictureBox63.Location = new System.Drawing.Point(105, 140);
        this.pictureBox63.Name = "pictureBox63";
        this.pictureBox63.Size = new System.Drawing.Size(34, 34);
        this.pictureBox63.TabIndex = 78;
        this.pictureBox63.TabStop = false;
        this.pictureBox63.Tag = "63";
        // 
        // pictureBox62
        // 
        this.pictureBox62.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.pictureBox62.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.pictureBox62.Location = new System.Drawing.Point(138, 108);
        this.pictureBox62.Name = "pictureBox62";
        this.pictureBox62.Size = new System.Drawing.Size(34, 34);
        this.pictureBox62.TabIndex = 77;
        this.pictureBox62.TabStop = false;
        this.pictureBox62.Tag = "62";
        // 
        // pictureBox64
        // 
        this.pictureBox64.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.pictureBox64.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.pictureBox64.Location = new System.Drawing.Point(71, 108);
        this.pictureBox64.Name = "pictureBox64";
        this.pictureBox64.Size = new System.Drawing.Size(34, 34);
        this.pictureBox64.TabIndex = 76;
        this.pictureBox64.TabStop = false;
        this.pictureBox64.Tag = "64";
        // 
        // pictureBox61
        // 
        this.pictureBox61.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.pictureBox61.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.pictureBox61.Location = new System.Drawing.Point(104, 75);
        this.pictureBox61.Name = "pictureBox61";
        this.pictureBox61.Size = new System.Drawing.Size(34, 34);
        this.pictureBox61.TabIndex = 75;
        this.pictureBox61.TabStop = false;
        this.pictureBox61.Tag = "61";
        // 
        // pictureBox4
        // 
        this.pictureBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox4.BackgroundImage")));
        this.pictureBox4.Dock = System.Windows.Forms.DockStyle.Left;
        this.pictureBox4.Location = new System.Drawing.Point(720, 0);
        this.pictureBox4.Name = "pictureBox4";
        this.pictureBox4.Size = new System.Drawing.Size(240, 240);
        this.pictureBox4.TabIndex = 28;
        this.pictureBox4.TabStop = false;
        // 
        // pictureBox3
        // 
        this.pictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox3.BackgroundImage")));
        this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Left;
        this.pictureBox3.Location = new System.Drawing.Point(480, 0);
        this.pictureBox3.Name = "pictureBox3";
        this.pictureBox3.Size = new System.Drawing.Size(240, 240);
        this.pictureBox3.TabIndex = 27;
        this.pictureBox3.TabStop = false;
        // 
        // pictureBox2
        // 
        this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
        this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Left;
        this.pictureBox2.Location = new System.Drawing.Point(240, 0);
        this.pictureBox2.Name = "pictureBox2";
        this.pictureBox2.Size = new System.Drawing.Size(240, 240);
        this.pictureBox2.TabIndex = 26;
        this.pictureBox2.TabStop = false;
        // 
        // pictureBox1
        // 
        this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
        this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
        this.pictureBox1.Location = new System.Drawing.Point(0, 0);
        this.pictureBox1.Name = "pictureBox1";
        this.pictureBox1.Size = new System.Drawing.Size(240, 240);
        this.pictureBox1.TabIndex = 25;
        this.pictureBox1.TabStop = false;
        // 
        // PLabel1
        // 
        this.PLabel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
        this.PLabel1.BorderVisiable = false;
        this.PLabel1.Controls.Add(this.UserPageRemark1);
        this.PLabel1.Controls.Add(this.chbPage5);
        this.PLabel1.Controls.Add(this.UserPageRemark5);
        this.PLabel1.Controls.Add(this.chbPage4);
        this.PLabel1.Controls.Add(this.UserPageRemark4);
        this.PLabel1.Controls.Add(this.chbPage3);
        this.PLabel1.Controls.Add(this.UserPageRemark3);
        this.PLabel1.Controls.Add(this.chbPage2);
        this.PLabel1.Controls.Add(this.UserPageRemark2);
        this.PLabel1.Controls.Add(this.chbPage1);
        this.PLabel1.Dock = System.Windows.Forms.DockStyle.Top;
        this.PLabel1.Image = null;
        this.PLabel1.Location = new System.Drawing.Point(0, 240);
        this.PLabel1.Name = "PLabel1";
        this.PLabel1.PathColor = System.Drawing.Color.White;
        this.PLabel1.Size = new System.Drawing.Size(1198, 123);
        this.PLabel1.TabIndex = 35;
        // 
        // UserPageRemark1
        // 
        this.UserPageRemark1.AutoScroll = true;
        this.UserPageRemark1.BackColor = System.Drawing.Color.White;
        this.UserPageRemark1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
        this.UserPageRemark1.BorderVisible = true;
        this.UserPageRemark1.CornerRadius = 1;
        this.UserPageRemark1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.UserPageRemark1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
        this.UserPageRemark1.Image = null;
        this.UserPageRemark1.intBtnListImageIndex = 0;
        this.UserPageRemark1.isImageClicEnable = false;
        this.UserPageRemark1.isShowList = true;
        this.UserPageRemark1.isShowToolTipHint = true;
        this.UserPageRemark1.isTipText = false;
        this.UserPageRemark1.isUnderLine = true;
        this.UserPageRemark1.ListImage1 = null;
        this.UserPageRemark1.ListImage2 = null;
        this.UserPageRemark1.Location = new System.Drawing.Point(40, 34);
        this.UserPageRemark1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.UserPageRemark1.MaxLength = 100;
        this.UserPageRemark1.Multiline = false;
        this.UserPageRemark1.Name = "UserPageRemark1";
        this.UserPageRemark1.PasswordChar = '\0';
        this.UserPageRemark1.ReadOnly = false;
        this.UserPageRemark1.Size = new System.Drawing.Size(170, 29);
        this.UserPageRemark1.TabIndex = 50;
        this.UserPageRemark1.Tag = "1";
        this.UserPageRemark1.TextBackColor = System.Drawing.Color.White;
        this.UserPageRemark1.TextDisableForceColor = System.Drawing.Color.White;
        this.UserPageRemark1.ToolTipHint = "";
        this.UserPageRemark1.txtOffset = 0;
        this.UserPageRemark1.UnderLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
        this.UserPageRemark1.AccountChanged += new System.EventHandler(this.UserPageRemark1_AccountChanged);
        // 
        // chbPage5
        // 
        this.chbPage5.AutoSize = true;
        this.chbPage5.BackColor = System.Drawing.Color.White;
        this.chbPage5.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
        this.chbPage5.CheckLineColor = System.Drawing.Color.White;
        this.chbPage5.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
        this.chbPage5.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
        this.chbPage5.isUseRadioImage = false;
        this.chbPage5.ItemIndex = 0;
        this.chbPage5.Location = new System.Drawing.Point(1030, 6);
        this.chbPage5.Name = "chbPage5";
        this.chbPage5.Size = new System.Drawing.Size(106, 21);
        this.chbPage5.TabIndex = 49;
        this.chbPage5.Tag = "5";
        this.chbPage5.Text = "Page5 Enable";
        this.chbPage5.UnCheckBackColor = System.Drawing.Color.White;
        this.chbPage5.UseVisualStyleBackColor = false;
        this.chbPage5.CheckedChanged += new System.EventHandler(this.chbPage1_CheckedChanged);
        // 
        // UserPageRemark5
        // 
        this.UserPageRemark5.AutoScroll = true;
        this.UserPageRemark5.BackColor = System.Drawing.Color.White;
        this.UserPageRemark5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
        this.UserPageRemark5.BorderVisible = true;
        this.UserPageRemark5.CornerRadius = 1;
        this.UserPageRemark5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.UserPageRemark5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
        this.UserPageRemark5.Image = null;
        this.UserPageRemark5.intBtnListImageIndex = 0;
        this.UserPageRemark5.isImageClicEnable = false;
        this.UserPageRemark5.isShowList = true;
        this.UserPageRemark5.isShowToolTipHint = true;
        this.UserPageRemark5.isTipText = false;
        this.UserPageRemark5.isUnderLine = true;
        this.UserPageRemark5.ListImage1 = null;
        this.UserPageRemark5.ListImage2 = null;
        this.UserPageRemark5.Location = new System.Drawing.Point(999, 34);
        this.UserPageRemark5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.UserPageRemark5.MaxLength = 100;
        this.UserPageRemark5.Multiline = false;
        this.UserPageRemark5.Name = "UserPageRemark5";
        this.UserPageRemark5.PasswordChar = '\0';
        this.UserPageRemark5.ReadOnly = false;
        this.UserPageRemark5.Size = new System.Drawing.Size(170, 29);
        this.UserPageRemark5.TabIndex = 48;
        this.UserPageRemark5.Tag = "5";
        this.UserPageRemark5.TextBackColor = System.Drawing.Color.White;
        this.UserPageRemark5.TextDisableForceColor = System.Drawing.Color.White;
        this.UserPageRemark5.ToolTipHint = "";
        this.UserPageRemark5.txtOffset = 0;
        this.UserPageRemark5.UnderLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
        this.UserPageRemark5.AccountChanged += new System.EventHandler(this.UserPageRemark1_AccountChanged);
        // 
        // chbPage4
        // 
        this.chbPage4.AutoSize = true;
        this.chbPage4.BackColor = System.Drawing.Color.White;
        this.chbPage4.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
        this.chbPage4.CheckLineColor = System.Drawing.Color.White;
        this.chbPage4.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
        this.chbPage4.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
        this.chbPage4.isUseRadioImage = false;
        this.chbPage4.ItemIndex = 0;
        this.chbPage4.Location = new System.Drawing.Point(791, 6);
        this.chbPage4.Name = "chbPage4";
        this.chbPage4.Size = new System.Drawing.Size(106, 21);
        this.chbPage4.TabIndex = 47;
        this.chbPage4.Tag = "4";
        this.chbPage4.Text = "Page4 Enable";
        this.chbPage4.UnCheckBackColor = System.Drawing.Color.White;
        this.chbPage4.UseVisualStyleBackColor = false;
        this.chbPage4.CheckedChanged += new System.EventHandler(this.chbPage1_CheckedChanged);
        // 
        // UserPageRemark4
        // 
        this.UserPageRemark4.AutoScroll = true;
        this.UserPageRemark4.BackColor = System.Drawing.Color.White;
        this.UserPageRemark4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
        this.UserPageRemark4.BorderVisible = true;
        this.UserPageRemark4.CornerRadius = 1;
        this.UserPageRemark4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.UserPageRemark4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
        this.UserPageRemark4.Image = null;
        this.UserPageRemark4.intBtnListImageIndex = 0;
        this.UserPageRemark4.isImageClicEnable = false;
        this.UserPageRemark4.isShowList = true;
        this.UserPageRemark4.isShowToolTipHint = true;
        this.UserPageRemark4.isTipText = false;
        this.UserPageRemark4.isUnderLine = true;
        this.UserPageRemark4.ListImage1 = null;
        this.UserPageRemark4.ListImage2 = null;
        this.UserPageRemark4.Location = new System.Drawing.Point(760, 34);
        this.UserPageRemark4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.UserPageRemark4.MaxLength = 100;
        this.UserPageRemark4.Multiline = false;
        this.UserPageRemark4.Name = "UserPageRemark4";
        this.UserPageRemark4.PasswordChar = '\0';
        this.UserPageRemark4.ReadOnly = false;
        this.UserPageRemark4.Size = new System.Drawing.Size(170, 29);
        this.UserPageRemark4.TabIndex = 46;
        this.UserPageRemark4.Tag = "4";
        this.UserPageRemark4.TextBackColor = System.Drawing.Color.White;
        this.UserPageRemark4.TextDisableForceColor = System.Drawing.Color.White;
        this.UserPageRemark4.ToolTipHint = "";
        this.UserPageRemark4.txtOffset = 0;
        this.UserPageRemark4.UnderLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
        this.UserPageRemark4.AccountChanged += new System.EventHandler(this.UserPageRemark1_AccountChanged);
        // 
        // chbPage3
        // 
        this.chbPage3.AutoSize = true;
        this.chbPage3.BackColor = System.Drawing.Color.White;
        this.chbPage3.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
        this.chbPage3.CheckLineColor = System.Drawing.Color.White;
        this.chbPage3.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
        this.chbPage3.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
        this.chbPage3.isUseRadioImage = false;
        this.chbPage3.ItemIndex = 0;
        this.chbPage3.Location = new System.Drawing.Point(551, 6);
        this.chbPage3.Name = "chbPage3";
        this.chbPage3.Size = new System.Drawing.Size(106, 21);
        this.chbPage3.TabIndex = 45;
        this.chbPage3.Tag = "3";
        this.chbPage3.Text = "Page3 Enable";
        this.chbPage3.UnCheckBackColor = System.Drawing.Color.White;
        this.chbPage3.UseVisualStyleBackColor = false;
        this.chbPage3.CheckedChanged += new System.EventHandler(this.chbPage1_CheckedChanged);
        // 
        // UserPageRemark3
        // 
        this.UserPageRemark3.AutoScroll = true;
        this.UserPageRemark3.BackColor = System.Drawing.Color.White;
        this.UserPageRemark3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
        this.UserPageRemark3.BorderVisible = true;
        this.UserPageRemark3.CornerRadius = 1;
        this.UserPageRemark3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.UserPageRemark3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
        this.UserPageRemark3.Image = null;
        this.UserPageRemark3.intBtnListImageIndex = 0;
        this.UserPageRemark3.isImageClicEnable = false;
        this.UserPageRemark3.isShowList = true;
        this.UserPageRemark3.isShowToolTipHint = true;
        this.UserPageRemark3.isTipText = false;
        this.UserPageRemark3.isUnderLine = true;
        this.UserPageRemark3.ListImage1 = null;
        this.UserPageRemark3.ListImage2 = null;
        this.UserPageRemark3.Location = new System.Drawing.Point(520, 34);
        this.UserPageRemark3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.UserPageRemark3.MaxLength = 100;
        this.UserPageRemark3.Multiline = false;
        this.UserPageRemark3.Name = "UserPageRemark3";
        this.UserPageRemark3.PasswordChar = '\0';
        this.UserPageRemark3.ReadOnly = false;
        this.UserPageRemark3.Size = new System.Drawing.Size(170, 29);
        this.UserPageRemark3.TabIndex = 44;
        this.UserPageRemark3.Tag = "3";
        this.UserPageRemark3.TextBackColor = System.Drawing.Color.White;
        this.UserPageRemark3.TextDisableForceColor = System.Drawing.Color.White;
        this.UserPageRemark3.ToolTipHint = "";
        this.UserPageRemark3.txtOffset = 0;
        this.UserPageRemark3.UnderLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
        this.UserPageRemark3.AccountChanged += new System.EventHandler(this.UserPageRemark1_AccountChanged);
        // 
        // chbPage2
        // 
        this.chbPage2.AutoSize = true;
        this.chbPage2.BackColor = System.Drawing.Color.White;
        this.chbPage2.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
        this.chbPage2.CheckLineColor = System.Drawing.Color.White;
        this.chbPage2.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
        this.chbPage2.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
        this.chbPage2.isUseRadioImage = false;
        this.chbPage2.ItemIndex = 0;
        this.chbPage2.Location = new System.Drawing.Point(309, 6);
        this.chbPage2.Name = "chbPage2";
        this.chbPage2.Size = new System.Drawing.Size(106, 21);
        this.chbPage2.TabIndex = 43;
        this.chbPage2.Tag = "2";
        this.chbPage2.Text = "Page2 Enable";
        this.chbPage2.UnCheckBackColor = System.Drawing.Color.White;
        this.chbPage2.UseVisualStyleBackColor = false;
        this.chbPage2.CheckedChanged += new System.EventHandler(this.chbPage1_CheckedChanged);
        // 
        // UserPageRemark2
        // 
        this.UserPageRemark2.AutoScroll = true;
        this.UserPageRemark2.BackColor = System.Drawing.Color.White;
        this.UserPageRemark2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
        this.UserPageRemark2.BorderVisible = true;
        this.UserPageRemark2.CornerRadius = 1;
        this.UserPageRemark2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.UserPageRemark2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
        this.UserPageRemark2.Image = null;
        this.UserPageRemark2.intBtnListImageIndex = 0;
        this.UserPageRemark2.isImageClicEnable = false;
        this.UserPageRemark2.isShowList = true;
        this.UserPageRemark2.isShowToolTipHint = true;
        this.UserPageRemark2.isTipText = false;
        this.UserPageRemark2.isUnderLine = true;
        this.UserPageRemark2.ListImage1 = null;
        this.UserPageRemark2.ListImage2 = null;
        this.UserPageRemark2.Location = new System.Drawing.Point(278, 34);
        this.UserPageRemark2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.UserPageRemark2.MaxLength = 100;
        this.UserPageRemark2.Multiline = false;
        this.UserPageRemark2.Name = "UserPageRemark2";
        this.UserPageRemark2.PasswordChar = '\0';
        this.UserPageRemark2.ReadOnly = false;
        this.UserPageRemark2.Size = new System.Drawing.Size(170, 29);
        this.UserPageRemark2.TabIndex = 42;
        this.UserPageRemark2.Tag = "2";
        this.UserPageRemark2.TextBackColor = System.Drawing.Color.White;
        this.UserPageRemark2.TextDisableForceColor = System.Drawing.Color.White;
        this.UserPageRemark2.ToolTipHint = "";
        this.UserPageRemark2.txtOffset = 0;
        this.UserPageRemark2.UnderLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
        this.UserPageRemark2.AccountChanged += new System.EventHandler(this.UserPageRemark1_AccountChanged);
        // 
        // chbPage1
        // 
        this.chbPage1.AutoSize = true;
        this.chbPage1.BackColor = System.Drawing.Color.White;
        this.chbPage1.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
        this.chbPage1.CheckLineColor = System.Drawing.Color.White;
        this.chbPage1.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
        this.chbPage1.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
        this.chbPage1.isUseRadioImage = false;
        this.chbPage1.ItemIndex = 0;
        this.chbPage1.Location = new System.Drawing.Point(70, 6);
        this.chbPage1.Name = "chbPage1";
        this.chbPage1.Size = new System.Drawing.Size(106, 21);
        this.chbPage1.TabIndex = 41;
        this.chbPage1.Tag = "1";
        this.chbPage1.Text = "Page1 Enable";
        this.chbPage1.UnCheckBackColor = System.Drawing.Color.White;
        this.chbPage1.UseVisualStyleBackColor = false;
        this.chbPage1.CheckedChanged += new System.EventHandler(this.chbPage1_CheckedChanged);
        // 
        // PPanel1
        // 
        this.PPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
        this.PPanel1.BorderVisiable = false;
        this.PPanel1.Controls.Add(this.pictureBox53);
        this.PPanel1.Controls.Add(this.pictureBox52);
        this.PPanel1.Controls.Add(this.pictureBox54);
        this.PPanel1.Controls.Add(this.pictureBox51);
        this.PPanel1.Controls.Add(this.pictureBox43);
        this.PPanel1.Controls.Add(this.pictureBox42);
        this.PPanel1.Controls.Add(this.pictureBox44);
        this.PPanel1.Controls.Add(this.pictureBox41);
        this.PPanel1.Controls.Add(this.pictureBox33);
        this.PPanel1.Controls.Add(this.pictureBox32);
        this.PPanel1.Controls.Add(this.pictureBox34);
        this.PPanel1.Controls.Add(this.pictureBox31);
        this.PPanel1.Controls.Add(this.pictureBox23);
        this.PPanel1.Controls.Add(this.pictureBox22);
        this.PPanel1.Controls.Add(this.pictureBox24);
        this.PPanel1.Controls.Add(this.pictureBox21);
        this.PPanel1.Controls.Add(this.pictureBox13);
        this.PPanel1.Controls.Add(this.pictureBox12);
        this.PPanel1.Controls.Add(this.pictureBox14);
        this.PPanel1.Controls.Add(this.pictureBox11);
        this.PPanel1.Controls.Add(this.pictureBox9);
        this.PPanel1.Controls.Add(this.pictureBox8);
        this.PPanel1.Controls.Add(this.pictureBox7);
        this.PPanel1.Controls.Add(this.pictureBox6);
        this.PPanel1.Controls.Add(this.pictureBox5);
        this.PPanel1.Dock = System.Windows.Forms.DockStyle.Top;
        this.PPanel1.Image = null;
        this.PPanel1.Location = new System.Drawing.Point(0, 0);
        this.PPanel1.Name = "PPanel1";
        this.PPanel1.PathColor = System.Drawing.Color.White;
        this.PPanel1.Size = new System.Drawing.Size(1198, 240);
        this.PPanel1.TabIndex = 34;
        // 
        // pictureBox53
        // 
        this.pictureBox53.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.pictureBox53.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.pictureBox53.Location = new System.Drawing.Point(1064, 138);
        this.pictureBox53.Name = "pictureBox53";
        this.pictureBox53.Size = new System.Drawing.Size(34, 34);
        this.pictureBox53.TabIndex = 78;
        this.pictureBox53.TabStop = false;
        this.pictureBox53.Tag = "53";
        // 
        // pictureBox52
        // 
        this.pictureBox52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.pictureBox52.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.pictureBox52.Location = new System.Drawing.Point(1097, 106);
        this.pictureBox52.Name = "pictureBox52";
        this.pictureBox52.Size = new System.Drawing.Size(34, 34);
        this.pictureBox52.TabIndex = 77;
        this.pictureBox52.TabStop = false;
        this.pictureBox52.Tag = "52";
        // 
        // pictureBox54
        // 
        this.pictureBox54.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.pictureBox54.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.pictureBox54.Location = new System.Drawing.Point(1030, 106);
        this.pictureBox54.Name = "pictureBox54";
        this.pictureBox54.Size = new System.Drawing.Size(34, 34);
        this.pictureBox54.TabIndex = 76;
        this.pictureBox54.TabStop = false;
        this.pictureBox54.Tag = "54";
        // 
        // pictureBox51
        // 
        this.pictureBox51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.pictureBox51.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.pictureBox51.Location = new System.Drawing.Point(1063, 73);
        this.pictureBox51.Name = "pictureBox51";
        this.pictureBox51.Size = new System.Drawing.Size(34, 34);
        this.pictureBox51.TabIndex = 75;
        this.pictureBox51.TabStop = false;
        this.pictureBox51.Tag = "51";
        // 
        // pictureBox43
        // 
        this.pictureBox43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.pictureBox43.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.pictureBox43.Location = new System.Drawing.Point(825, 138);
        this.pictureBox43.Name = "pictureBox43";
        this.pictureBox43.Size = new System.Drawing.Size(34, 34);
        this.pictureBox43.TabIndex = 74;
        this.pictureBox43.TabStop = false;
        this.pictureBox43.Tag = "43";
        // 
        // pictureBox42
        // 
        this.pictureBox42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.pictureBox42.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.pictureBox42.Location = new System.Drawing.Point(858, 106);
        this.pictureBox42.Name = "pictureBox42";
        this.pictureBox42.Size = new System.Drawing.Size(34, 34);
        this.pictureBox42.TabIndex = 73;
        this.pictureBox42.TabStop = false;
        this.pictureBox42.Tag = "42";
        // 
        // pictureBox44
        // 
        this.pictureBox44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.pictureBox44.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.pictureBox44.Location = new System.Drawing.Point(791, 106);
        this.pictureBox44.Name = "pictureBox44";
        this.pictureBox44.Size = new System.Drawing.Size(34, 34);
        this.pictureBox44.TabIndex = 72;
        this.pictureBox44.TabStop = false;
        this.pictureBox44.Tag = "44";
        // 
        // pictureBox41
        // 
        this.pictureBox41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.pictureBox41.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.pictureBox41.Location = new System.Drawing.Point(824, 73);
        this.pictureBox41.Name = "pictureBox41";
        this.pictureBox41.Size = new System.Drawing.Size(34, 34);
        this.pictureBox41.TabIndex = 71;
        this.pictureBox41.TabStop = false;
        this.pictureBox41.Tag = "41";
        // 
        // pictureBox33
        // 
        this.pictureBox33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.pictureBox33.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.pictureBox33.Location = new System.Drawing.Point(585, 138);
        this.pictureBox33.Name = "pictureBox33";
        this.pictureBox33.Size = new System.Drawing.Size(34, 34);
        this.pictureBox33.TabIndex = 70;
        this.pictureBox33.TabStop = false;
        this.pictureBox33.Tag = "33";
        // 
        // pictureBox32
        // 
        this.pictureBox32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.pictureBox32.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.pictureBox32.Location = new System.Drawing.Point(618, 106);
        this.pictureBox32.Name = "pictureBox32";
        this.pictureBox32.Size = new System.Drawing.Size(34, 34);
        this.pictureBox32.TabIndex = 69;
        this.pictureBox32.TabStop = false;
        this.pictureBox32.Tag = "32";
        // 
        // pictureBox34
        // 
        this.pictureBox34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.pictureBox34.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.pictureBox34.Location = new System.Drawing.Point(551, 106);
        this.pictureBox34.Name = "pictureBox34";
        this.pictureBox34.Size = new System.Drawing.Size(34, 34);
        this.pictureBox34.TabIndex = 68;
        this.pictureBox34.TabStop = false;
        this.pictureBox34.Tag = "34";
        // 
        // pictureBox31
        // 
        this.pictureBox31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.pictureBox31.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.pictureBox31.Location = new System.Drawing.Point(584, 73);
        this.pictureBox31.Name = "pictureBox31";
        this.pictureBox31.Size = new System.Drawing.Size(34, 34);
        this.pictureBox31.TabIndex = 67;
        this.pictureBox31.TabStop = false;
        this.pictureBox31.Tag = "31";
        // 
        // pictureBox23
        // 
        this.pictureBox23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.pictureBox23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.pictureBox23.Location = new System.Drawing.Point(343, 138);
        this.pictureBox23.Name = "pictureBox23";
        this.pictureBox23.Size = new System.Drawing.Size(34, 34);
        this.pictureBox23.TabIndex = 66;
        this.pictureBox23.TabStop = false;
        this.pictureBox23.Tag = "23";
        // 
        // pictureBox22
        // 
        this.pictureBox22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.pictureBox22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.pictureBox22.Location = new System.Drawing.Point(376, 106);
        this.pictureBox22.Name = "pictureBox22";
        this.pictureBox22.Size = new System.Drawing.Size(34, 34);
        this.pictureBox22.TabIndex = 65;
        this.pictureBox22.TabStop = false;
        this.pictureBox22.Tag = "22";
        // 
        // pictureBox24
        // 
        this.pictureBox24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.pictureBox24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.pictureBox24.Location = new System.Drawing.Point(309, 106);
        this.pictureBox24.Name = "pictureBox24";
        this.pictureBox24.Size = new System.Drawing.Size(34, 34);
        this.pictureBox24.TabIndex = 64;
        this.pictureBox24.TabStop = false;
        this.pictureBox24.Tag = "24";
        // 
        // pictureBox21
        // 
        this.pictureBox21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.pictureBox21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.pictureBox21.Location = new System.Drawing.Point(342, 73);
        this.pictureBox21.Name = "pictureBox21";
        this.pictureBox21.Size = new System.Drawing.Size(34, 34);
        this.pictureBox21.TabIndex = 63;
        this.pictureBox21.TabStop = false;
        this.pictureBox21.Tag = "21";
        // 
        // pictureBox13
        // 
        this.pictureBox13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.pictureBox13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.pictureBox13.Location = new System.Drawing.Point(104, 138);
        this.pictureBox13.Name = "pictureBox13";
        this.pictureBox13.Size = new System.Drawing.Size(34, 34);
        this.pictureBox13.TabIndex = 62;
        this.pictureBox13.TabStop = false;
        this.pictureBox13.Tag = "13";
        // 
        // pictureBox12
        // 
        this.pictureBox12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.pictureBox12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.pictureBox12.Location = new System.Drawing.Point(137, 106);
        this.pictureBox12.Name = "pictureBox12";
        this.pictureBox12.Size = new System.Drawing.Size(34, 34);
        this.pictureBox12.TabIndex = 61;
        this.pictureBox12.TabStop = false;
        this.pictureBox12.Tag = "12";
        // 
        // pictureBox14
        // 
        this.pictureBox14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.pictureBox14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.pictureBox14.Location = new System.Drawing.Point(70, 106);
        this.pictureBox14.Name = "pictureBox14";
        this.pictureBox14.Size = new System.Drawing.Size(34, 34);
        this.pictureBox14.TabIndex = 60;
        this.pictureBox14.TabStop = false;
        this.pictureBox14.Tag = "14";
        // 
        // pictureBox11
        // 
        this.pictureBox11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.pictureBox11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.pictureBox11.Location = new System.Drawing.Point(103, 73);
        this.pictureBox11.Name = "pictureBox11";
        this.pictureBox11.Size = new System.Drawing.Size(34, 34);
        this.pictureBox11.TabIndex = 59;
        this.pictureBox11.TabStop = false;
        this.pictureBox11.Tag = "11";
        // 
        // pictureBox9
        // 
        this.pictureBox9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox9.BackgroundImage")));
        this.pictureBox9.Dock = System.Windows.Forms.DockStyle.Left;
        this.pictureBox9.Location = new System.Drawing.Point(960, 0);
        this.pictureBox9.Name = "pictureBox9";
        this.pictureBox9.Size = new System.Drawing.Size(240, 240);
        this.pictureBox9.TabIndex = 42;
        this.pictureBox9.TabStop = false;
        // 
        // pictureBox8
        // 
        this.pictureBox8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox8.BackgroundImage")));
        this.pictureBox8.Dock = System.Windows.Forms.DockStyle.Left;
        this.pictureBox8.Location = new System.Drawing.Point(720, 0);
        this.pictureBox8.Name = "pictureBox8";
        this.pictureBox8.Size = new System.Drawing.Size(240, 240);
        this.pictureBox8.TabIndex = 41;
        this.pictureBox8.TabStop = false;
        // 
        // pictureBox7
        // 
        this.pictureBox7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox7.BackgroundImage")));
        this.pictureBox7.Dock = System.Windows.Forms.DockStyle.Left;
        this.pictureBox7.Location = new System.Drawing.Point(480, 0);
        this.pictureBox7.Name = "pictureBox7";
        this.pictureBox7.Size = new System.Drawing.Size(240, 240);
        this.pictureBox7.TabIndex = 40;
        this.pictureBox7.TabStop = false;
        // 
        // pictureBox6
        // 
        this.pictureBox6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox6.BackgroundImage")));
        this.pictureBox6.Dock = System.Windows.Forms.DockStyle.Left;
        this.pictureBox6.Location = new System.Drawing.Point(240, 0);
        this.pictureBox6.Name = "pictureBox6";
        this.pictureBox6.Size = new System.Drawing.Size(240, 240);
        this.pictureBox6.TabIndex = 39;
        this.pictureBox6.TabStop = false;
        // 
        // pictureBox5
        // 
        this.pictureBox5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox5.BackgroundImage")));
        this.pictureBox5.Dock = System.Windows.Forms.DockStyle.Left;
        this.pictureBox5.Location = new System.Drawing.Point(0, 0);
        this.pictureBox5.Name = "pictureBox5";
        this.pictureBox5.Size = new System.Drawing.Size(240, 240);
        this.pictureBox5.TabIndex = 34;
        this.pictureBox5.TabStop = false;
        // 
        // customRoundPathPanel1
        // 
        this.customRoundPathPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
        this.customRoundPathPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.customRoundPathPanel1.Controls.Add(this.pnlOther);
        this.customRoundPathPanel1.Controls.Add(this.lbOtherfunction);
        this.customRoundPathPanel1.Controls.Add(this.pnlHVAC);
        this.customRoundPathPanel1.Controls.Add(this.lbHVAC);
        this.customRoundPathPanel1.Controls.Add(this.pnlCurtain);
        this.customRoundPathPanel1.Controls.Add(this.lbCurtain);
        this.customRoundPathPanel1.Controls.Add(this.pnlLight);
        this.customRoundPathPanel1.Controls.Add(this.lbLight);
        this.customRoundPathPanel1.Controls.Add(this.pnlScene);
        this.customRoundPathPanel1.Controls.Add(this.lbScene);
        this.customRoundPathPanel1.Image = null;
        this.customRoundPathPanel1.Location = new System.Drawing.Point(15, 58);
        this.customRoundPathPanel1.Name = "customRoundPathPanel1";
        this.customRoundPathPanel1.PathColor = System.Drawing.Color.White;
        this.customRoundPathPanel1.Size = new System.Drawing.Size(290, 750);
        this.customRoundPathPanel1.TabIndex = 32;
        this.customRoundPathPanel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.customRoundPathPanel1_DragDrop);
        // 
        // pnlOther
        // 
        this.pnlOther.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
        this.pnlOther.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pnlOther.Controls.Add(this.lbSetting);
        this.pnlOther.Controls.Add(this.picSetting);
        this.pnlOther.Controls.Add(this.lbOther2);
        this.pnlOther.Controls.Add(this.picOther2);
        this.pnlOther.Controls.Add(this.lbOther1);
        this.pnlOther.Controls.Add(this.picOther1);
        this.pnlOther.Controls.Add(this.lbFreshAir1);
        this.pnlOther.Controls.Add(this.picFreshAir1);
        this.pnlOther.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.pnlOther.Image = null;
        this.pnlOther.Location = new System.Drawing.Point(14, 608);
        this.pnlOther.Name = "pnlOther";
        this.pnlOther.PathColor = System.Drawing.Color.White;
        this.pnlOther.Size = new System.Drawing.Size(264, 60);
        this.pnlOther.TabIndex = 125;
        // 
        // lbSetting
        // 
        this.lbSetting.AutoSize = true;
        this.lbSetting.BackColor = System.Drawing.Color.White;
        this.lbSetting.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.lbSetting.Location = new System.Drawing.Point(220, 43);
        this.lbSetting.Name = "lbSetting";
        this.lbSetting.Size = new System.Drawing.Size(43, 16);
        this.lbSetting.TabIndex = 137;
        this.lbSetting.Tag = "128-1";
        this.lbSetting.Text = "Setting";
        // 
        // picSetting
        // 
        this.picSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(33)))), ((int)(((byte)(176)))));
        this.picSetting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picSetting.BackgroundImage")));
        this.picSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.picSetting.Location = new System.Drawing.Point(224, 8);
        this.picSetting.Name = "picSetting";
        this.picSetting.Size = new System.Drawing.Size(32, 32);
        this.picSetting.TabIndex = 136;
        this.picSetting.TabStop = false;
        this.picSetting.Tag = "128-1";
        // 
        // lbOther2
        // 
        this.lbOther2.AutoSize = true;
        this.lbOther2.BackColor = System.Drawing.Color.White;
        this.lbOther2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.lbOther2.Location = new System.Drawing.Point(149, 43);
        this.lbOther2.Name = "lbOther2";
        this.lbOther2.Size = new System.Drawing.Size(45, 16);
        this.lbOther2.TabIndex = 135;
        this.lbOther2.Tag = "1";
        this.lbOther2.Text = "Other 3";
        this.lbOther2.Visible = false;
        // 
        // picOther2
        // 
        this.picOther2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.picOther2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picOther2.BackgroundImage")));
        this.picOther2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.picOther2.Location = new System.Drawing.Point(152, 8);
        this.picOther2.Name = "picOther2";
        this.picOther2.Size = new System.Drawing.Size(32, 32);
        this.picOther2.TabIndex = 134;
        this.picOther2.TabStop = false;
        this.picOther2.Visible = false;
        // 
        // lbOther1
        // 
        this.lbOther1.AutoSize = true;
        this.lbOther1.BackColor = System.Drawing.Color.White;
        this.lbOther1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.lbOther1.Location = new System.Drawing.Point(77, 43);
        this.lbOther1.Name = "lbOther1";
        this.lbOther1.Size = new System.Drawing.Size(45, 16);
        this.lbOther1.TabIndex = 133;
        this.lbOther1.Tag = "1";
        this.lbOther1.Text = "Other 2";
        this.lbOther1.Visible = false;
        // 
        // picOther1
        // 
        this.picOther1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.picOther1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picOther1.BackgroundImage")));
        this.picOther1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.picOther1.Location = new System.Drawing.Point(80, 8);
        this.picOther1.Name = "picOther1";
        this.picOther1.Size = new System.Drawing.Size(32, 32);
        this.picOther1.TabIndex = 132;
        this.picOther1.TabStop = false;
        this.picOther1.Visible = false;
        // 
        // lbFreshAir1
        // 
        this.lbFreshAir1.AutoSize = true;
        this.lbFreshAir1.BackColor = System.Drawing.Color.White;
        this.lbFreshAir1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.lbFreshAir1.Location = new System.Drawing.Point(3, 43);
        this.lbFreshAir1.Name = "lbFreshAir1";
        this.lbFreshAir1.Size = new System.Drawing.Size(59, 16);
        this.lbFreshAir1.TabIndex = 131;
        this.lbFreshAir1.Tag = "19-1";
        this.lbFreshAir1.Text = "Fresh air 1";
        // 
        // picFreshAir1
        // 
        this.picFreshAir1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.picFreshAir1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picFreshAir1.BackgroundImage")));
        this.picFreshAir1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.picFreshAir1.Location = new System.Drawing.Point(8, 8);
        this.picFreshAir1.Name = "picFreshAir1";
        this.picFreshAir1.Size = new System.Drawing.Size(32, 32);
        this.picFreshAir1.TabIndex = 130;
        this.picFreshAir1.TabStop = false;
        this.picFreshAir1.Tag = "19-1";
        // 
        // lbOtherfunction
        // 
        this.lbOtherfunction.AutoSize = true;
        this.lbOtherfunction.BackColor = System.Drawing.Color.White;
        this.lbOtherfunction.Location = new System.Drawing.Point(11, 588);
        this.lbOtherfunction.Name = "lbOtherfunction";
        this.lbOtherfunction.Size = new System.Drawing.Size(91, 17);
        this.lbOtherfunction.TabIndex = 124;
        this.lbOtherfunction.Tag = "1";
        this.lbOtherfunction.Text = "Other function";
        // 
        // pnlHVAC
        // 
        this.pnlHVAC.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
        this.pnlHVAC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pnlHVAC.Controls.Add(this.lbHVAC4);
        this.pnlHVAC.Controls.Add(this.picHVAC4);
        this.pnlHVAC.Controls.Add(this.lbHVAC3);
        this.pnlHVAC.Controls.Add(this.picHVAC3);
        this.pnlHVAC.Controls.Add(this.lbHVAC2);
        this.pnlHVAC.Controls.Add(this.picHVAC2);
        this.pnlHVAC.Controls.Add(this.lbHVAC1);
        this.pnlHVAC.Controls.Add(this.picHVAC1);
        this.pnlHVAC.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.pnlHVAC.Image = null;
        this.pnlHVAC.Location = new System.Drawing.Point(14, 522);
        this.pnlHVAC.Name = "pnlHVAC";
        this.pnlHVAC.PathColor = System.Drawing.Color.White;
        this.pnlHVAC.Size = new System.Drawing.Size(264, 60);
        this.pnlHVAC.TabIndex = 123;
        // 
        // lbHVAC4
        // 
        this.lbHVAC4.BackColor = System.Drawing.Color.White;
        this.lbHVAC4.Location = new System.Drawing.Point(221, 43);
        this.lbHVAC4.Name = "lbHVAC4";
        this.lbHVAC4.Size = new System.Drawing.Size(50, 16);
        this.lbHVAC4.TabIndex = 137;
        this.lbHVAC4.Tag = "7-4";
        this.lbHVAC4.Text = "HVAC 4";
        this.lbHVAC4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // picHVAC4
        // 
        this.picHVAC4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.picHVAC4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picHVAC4.BackgroundImage")));
        this.picHVAC4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.picHVAC4.Location = new System.Drawing.Point(224, 8);
        this.picHVAC4.Name = "picHVAC4";
        this.picHVAC4.Size = new System.Drawing.Size(32, 32);
        this.picHVAC4.TabIndex = 136;
        this.picHVAC4.TabStop = false;
        this.picHVAC4.Tag = "7-4";
        // 
        // lbHVAC3
        // 
        this.lbHVAC3.BackColor = System.Drawing.Color.White;
        this.lbHVAC3.Location = new System.Drawing.Point(149, 43);
        this.lbHVAC3.Name = "lbHVAC3";
        this.lbHVAC3.Size = new System.Drawing.Size(50, 16);
        this.lbHVAC3.TabIndex = 135;
        this.lbHVAC3.Tag = "7-3";
        this.lbHVAC3.Text = "HVAC 3";
        this.lbHVAC3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // picHVAC3
        // 
        this.picHVAC3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.picHVAC3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picHVAC3.BackgroundImage")));
        this.picHVAC3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.picHVAC3.Location = new System.Drawing.Point(152, 8);
        this.picHVAC3.Name = "picHVAC3";
        this.picHVAC3.Size = new System.Drawing.Size(32, 32);
        this.picHVAC3.TabIndex = 134;
        this.picHVAC3.TabStop = false;
        this.picHVAC3.Tag = "7-3";
        // 
        // lbHVAC2
        // 
        this.lbHVAC2.BackColor = System.Drawing.Color.White;
        this.lbHVAC2.Location = new System.Drawing.Point(77, 43);
        this.lbHVAC2.Name = "lbHVAC2";
        this.lbHVAC2.Size = new System.Drawing.Size(50, 16);
        this.lbHVAC2.TabIndex = 133;
        this.lbHVAC2.Tag = "7-2";
        this.lbHVAC2.Text = "HVAC 2";
        this.lbHVAC2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // picHVAC2
        // 
        this.picHVAC2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.picHVAC2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picHVAC2.BackgroundImage")));
        this.picHVAC2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.picHVAC2.Location = new System.Drawing.Point(80, 8);
        this.picHVAC2.Name = "picHVAC2";
        this.picHVAC2.Size = new System.Drawing.Size(32, 32);
        this.picHVAC2.TabIndex = 132;
        this.picHVAC2.TabStop = false;
        this.picHVAC2.Tag = "7-2";
        // 
        // lbHVAC1
        // 
        this.lbHVAC1.BackColor = System.Drawing.Color.White;
        this.lbHVAC1.Location = new System.Drawing.Point(3, 43);
        this.lbHVAC1.Name = "lbHVAC1";
        this.lbHVAC1.Size = new System.Drawing.Size(50, 16);
        this.lbHVAC1.TabIndex = 131;
        this.lbHVAC1.Tag = "7-1";
        this.lbHVAC1.Text = "HVAC 1";
        this.lbHVAC1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // picHVAC1
        // 
        this.picHVAC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.picHVAC1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picHVAC1.BackgroundImage")));
        this.picHVAC1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.picHVAC1.Location = new System.Drawing.Point(8, 8);
        this.picHVAC1.Name = "picHVAC1";
        this.picHVAC1.Size = new System.Drawing.Size(32, 32);
        this.picHVAC1.TabIndex = 130;
        this.picHVAC1.TabStop = false;
        this.picHVAC1.Tag = "7-1";
        // 
        // lbHVAC
        // 
        this.lbHVAC.AutoSize = true;
        this.lbHVAC.BackColor = System.Drawing.Color.White;
        this.lbHVAC.Location = new System.Drawing.Point(11, 502);
        this.lbHVAC.Name = "lbHVAC";
        this.lbHVAC.Size = new System.Drawing.Size(41, 17);
        this.lbHVAC.TabIndex = 122;
        this.lbHVAC.Tag = "1";
        this.lbHVAC.Text = "HVAC";
        // 
        // pnlCurtain
        // 
        this.pnlCurtain.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
        this.pnlCurtain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pnlCurtain.Controls.Add(this.lbCurtain4);
        this.pnlCurtain.Controls.Add(this.picCurtain4);
        this.pnlCurtain.Controls.Add(this.lbCurtain3);
        this.pnlCurtain.Controls.Add(this.picCurtain3);
        this.pnlCurtain.Controls.Add(this.lbCurtain2);
        this.pnlCurtain.Controls.Add(this.picCurtain2);
        this.pnlCurtain.Controls.Add(this.lbCurtain1);
        this.pnlCurtain.Controls.Add(this.picCurtain1);
        this.pnlCurtain.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.pnlCurtain.Image = null;
        this.pnlCurtain.Location = new System.Drawing.Point(14, 437);
        this.pnlCurtain.Name = "pnlCurtain";
        this.pnlCurtain.PathColor = System.Drawing.Color.White;
        this.pnlCurtain.Size = new System.Drawing.Size(264, 60);
        this.pnlCurtain.TabIndex = 121;
        // 
        // lbCurtain4
        // 
        this.lbCurtain4.BackColor = System.Drawing.Color.White;
        this.lbCurtain4.Location = new System.Drawing.Point(212, 43);
        this.lbCurtain4.Name = "lbCurtain4";
        this.lbCurtain4.Size = new System.Drawing.Size(54, 16);
        this.lbCurtain4.TabIndex = 137;
        this.lbCurtain4.Tag = "2-4";
        this.lbCurtain4.Text = "Curtain 4";
        this.lbCurtain4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // picCurtain4
        // 
        this.picCurtain4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.picCurtain4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picCurtain4.BackgroundImage")));
        this.picCurtain4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.picCurtain4.Location = new System.Drawing.Point(224, 8);
        this.picCurtain4.Name = "picCurtain4";
        this.picCurtain4.Size = new System.Drawing.Size(32, 32);
        this.picCurtain4.TabIndex = 136;
        this.picCurtain4.TabStop = false;
        this.picCurtain4.Tag = "2-4";
        // 
        // lbCurtain3
        // 
        this.lbCurtain3.BackColor = System.Drawing.Color.White;
        this.lbCurtain3.Location = new System.Drawing.Point(145, 43);
        this.lbCurtain3.Name = "lbCurtain3";
        this.lbCurtain3.Size = new System.Drawing.Size(54, 16);
        this.lbCurtain3.TabIndex = 135;
        this.lbCurtain3.Tag = "2-3";
        this.lbCurtain3.Text = "Curtain 3";
        this.lbCurtain3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // picCurtain3
        // 
        this.picCurtain3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.picCurtain3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picCurtain3.BackgroundImage")));
        this.picCurtain3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.picCurtain3.Location = new System.Drawing.Point(152, 8);
        this.picCurtain3.Name = "picCurtain3";
        this.picCurtain3.Size = new System.Drawing.Size(32, 32);
        this.picCurtain3.TabIndex = 134;
        this.picCurtain3.TabStop = false;
        this.picCurtain3.Tag = "2-3";
        // 
        // lbCurtain2
        // 
        this.lbCurtain2.BackColor = System.Drawing.Color.White;
        this.lbCurtain2.Location = new System.Drawing.Point(72, 43);
        this.lbCurtain2.Name = "lbCurtain2";
        this.lbCurtain2.Size = new System.Drawing.Size(54, 16);
        this.lbCurtain2.TabIndex = 133;
        this.lbCurtain2.Tag = "2-2";
        this.lbCurtain2.Text = "Curtain 2";
        this.lbCurtain2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // picCurtain2
        // 
        this.picCurtain2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.picCurtain2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picCurtain2.BackgroundImage")));
        this.picCurtain2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.picCurtain2.Location = new System.Drawing.Point(80, 8);
        this.picCurtain2.Name = "picCurtain2";
        this.picCurtain2.Size = new System.Drawing.Size(32, 32);
        this.picCurtain2.TabIndex = 132;
        this.picCurtain2.TabStop = false;
        this.picCurtain2.Tag = "2-2";
        // 
        // lbCurtain1
        // 
        this.lbCurtain1.BackColor = System.Drawing.Color.White;
        this.lbCurtain1.Location = new System.Drawing.Point(3, 43);
        this.lbCurtain1.Name = "lbCurtain1";
        this.lbCurtain1.Size = new System.Drawing.Size(54, 16);
        this.lbCurtain1.TabIndex = 131;
        this.lbCurtain1.Tag = "2-1";
        this.lbCurtain1.Text = "Curtain 1";
        this.lbCurtain1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // picCurtain1
        // 
        this.picCurtain1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.picCurtain1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picCurtain1.BackgroundImage")));
        this.picCurtain1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.picCurtain1.Location = new System.Drawing.Point(8, 8);
        this.picCurtain1.Name = "picCurtain1";
        this.picCurtain1.Size = new System.Drawing.Size(32, 32);
        this.picCurtain1.TabIndex = 130;
        this.picCurtain1.TabStop = false;
        this.picCurtain1.Tag = "2-1";
        // 
        // lbCurtain
        // 
        this.lbCurtain.AutoSize = true;
        this.lbCurtain.BackColor = System.Drawing.Color.White;
        this.lbCurtain.Location = new System.Drawing.Point(11, 417);
        this.lbCurtain.Name = "lbCurtain";
        this.lbCurtain.Size = new System.Drawing.Size(49, 17);
        this.lbCurtain.TabIndex = 120;
        this.lbCurtain.Tag = "1";
        this.lbCurtain.Text = "Curtain";
        // 
        // pnlLight
        // 
        this.pnlLight.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
        this.pnlLight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pnlLight.Controls.Add(this.lbLight16);
        this.pnlLight.Controls.Add(this.picLight16);
        this.pnlLight.Controls.Add(this.lbLight15);
        this.pnlLight.Controls.Add(this.picLight15);
        this.pnlLight.Controls.Add(this.lbLight14);
        this.pnlLight.Controls.Add(this.picLight14);
        this.pnlLight.Controls.Add(this.lbLight13);
        this.pnlLight.Controls.Add(this.picLight13);
        this.pnlLight.Controls.Add(this.lbLight12);
        this.pnlLight.Controls.Add(this.picLight12);
        this.pnlLight.Controls.Add(this.lbLight11);
        this.pnlLight.Controls.Add(this.picLight11);
        this.pnlLight.Controls.Add(this.lbLigh10);
        this.pnlLight.Controls.Add(this.picLight10);
        this.pnlLight.Controls.Add(this.lbLight9);
        this.pnlLight.Controls.Add(this.picLight9);
        this.pnlLight.Controls.Add(this.lbLight8);
        this.pnlLight.Controls.Add(this.picLight8);
        this.pnlLight.Controls.Add(this.lbLight7);
        this.pnlLight.Controls.Add(this.picLight7);
        this.pnlLight.Controls.Add(this.lbLight6);
        this.pnlLight.Controls.Add(this.picLight6);
        this.pnlLight.Controls.Add(this.lbLight5);
        this.pnlLight.Controls.Add(this.picLight5);
        this.pnlLight.Controls.Add(this.lbLight4);
        this.pnlLight.Controls.Add(this.picLight4);
        this.pnlLight.Controls.Add(this.lbLight3);
        this.pnlLight.Controls.Add(this.picLight3);
        this.pnlLight.Controls.Add(this.lbLight2);
        this.pnlLight.Controls.Add(this.picLight2);
        this.pnlLight.Controls.Add(this.lbLight1);
        this.pnlLight.Controls.Add(this.picLight1);
        this.pnlLight.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.pnlLight.Image = null;
        this.pnlLight.Location = new System.Drawing.Point(14, 171);
        this.pnlLight.Name = "pnlLight";
        this.pnlLight.PathColor = System.Drawing.Color.White;
        this.pnlLight.Size = new System.Drawing.Size(264, 240);
        this.pnlLight.TabIndex = 119;
        // 
        // lbLight16
        // 
        this.lbLight16.BackColor = System.Drawing.Color.White;
        this.lbLight16.Location = new System.Drawing.Point(218, 208);
        this.lbLight16.Name = "lbLight16";
        this.lbLight16.Size = new System.Drawing.Size(50, 16);
        this.lbLight16.TabIndex = 169;
        this.lbLight16.Tag = "1-16";
        this.lbLight16.Text = "Light 16";
        this.lbLight16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // picLight16
        // 
        this.picLight16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.picLight16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picLight16.BackgroundImage")));
        this.picLight16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.picLight16.Location = new System.Drawing.Point(224, 173);
        this.picLight16.Name = "picLight16";
        this.picLight16.Size = new System.Drawing.Size(32, 32);
        this.picLight16.TabIndex = 168;
        this.picLight16.TabStop = false;
        this.picLight16.Tag = "1-16";
        // 
        // lbLight15
        // 
        this.lbLight15.BackColor = System.Drawing.Color.White;
        this.lbLight15.Location = new System.Drawing.Point(146, 208);
        this.lbLight15.Name = "lbLight15";
        this.lbLight15.Size = new System.Drawing.Size(50, 16);
        this.lbLight15.TabIndex = 167;
        this.lbLight15.Tag = "1-15";
        this.lbLight15.Text = "Light 15";
        this.lbLight15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // picLight15
        // 
        this.picLight15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.picLight15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picLight15.BackgroundImage")));
        this.picLight15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.picLight15.Location = new System.Drawing.Point(152, 173);
        this.picLight15.Name = "picLight15";
        this.picLight15.Size = new System.Drawing.Size(32, 32);
        this.picLight15.TabIndex = 166;
        this.picLight15.TabStop = false;
        this.picLight15.Tag = "1-15";
        // 
        // lbLight14
        // 
        this.lbLight14.BackColor = System.Drawing.Color.White;
        this.lbLight14.Location = new System.Drawing.Point(74, 208);
        this.lbLight14.Name = "lbLight14";
        this.lbLight14.Size = new System.Drawing.Size(50, 16);
        this.lbLight14.TabIndex = 165;
        this.lbLight14.Tag = "1-14";
        this.lbLight14.Text = "Light 14";
        this.lbLight14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // picLight14
        // 
        this.picLight14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.picLight14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picLight14.BackgroundImage")));
        this.picLight14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.picLight14.Location = new System.Drawing.Point(80, 173);
        this.picLight14.Name = "picLight14";
        this.picLight14.Size = new System.Drawing.Size(32, 32);
        this.picLight14.TabIndex = 164;
        this.picLight14.TabStop = false;
        this.picLight14.Tag = "1-14";
        // 
        // lbLight13
        // 
        this.lbLight13.BackColor = System.Drawing.Color.White;
        this.lbLight13.Location = new System.Drawing.Point(0, 208);
        this.lbLight13.Name = "lbLight13";
        this.lbLight13.Size = new System.Drawing.Size(50, 16);
        this.lbLight13.TabIndex = 163;
        this.lbLight13.Tag = "1-13";
        this.lbLight13.Text = "Light 13";
        this.lbLight13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // picLight13
        // 
        this.picLight13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.picLight13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picLight13.BackgroundImage")));
        this.picLight13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.picLight13.Location = new System.Drawing.Point(8, 173);
        this.picLight13.Name = "picLight13";
        this.picLight13.Size = new System.Drawing.Size(32, 32);
        this.picLight13.TabIndex = 162;
        this.picLight13.TabStop = false;
        this.picLight13.Tag = "1-13";
        // 
        // lbLight12
        // 
        this.lbLight12.BackColor = System.Drawing.Color.White;
        this.lbLight12.Location = new System.Drawing.Point(218, 153);
        this.lbLight12.Name = "lbLight12";
        this.lbLight12.Size = new System.Drawing.Size(50, 16);
        this.lbLight12.TabIndex = 161;
        this.lbLight12.Tag = "1-12";
        this.lbLight12.Text = "Light 12";
        this.lbLight12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // picLight12
        // 
        this.picLight12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.picLight12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picLight12.BackgroundImage")));
        this.picLight12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.picLight12.Location = new System.Drawing.Point(224, 118);
        this.picLight12.Name = "picLight12";
        this.picLight12.Size = new System.Drawing.Size(32, 32);
        this.picLight12.TabIndex = 160;
        this.picLight12.TabStop = false;
        this.picLight12.Tag = "1-12";
        // 
        // lbLight11
        // 
        this.lbLight11.BackColor = System.Drawing.Color.White;
        this.lbLight11.Location = new System.Drawing.Point(146, 153);
        this.lbLight11.Name = "lbLight11";
        this.lbLight11.Size = new System.Drawing.Size(50, 16);
        this.lbLight11.TabIndex = 159;
        this.lbLight11.Tag = "1-11";
        this.lbLight11.Text = "Light 11";
        this.lbLight11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // picLight11
        // 
        this.picLight11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.picLight11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picLight11.BackgroundImage")));
        this.picLight11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.picLight11.Location = new System.Drawing.Point(152, 118);
        this.picLight11.Name = "picLight11";
        this.picLight11.Size = new System.Drawing.Size(32, 32);
        this.picLight11.TabIndex = 158;
        this.picLight11.TabStop = false;
        this.picLight11.Tag = "1-11";
        // 
        // lbLigh10
        // 
        this.lbLigh10.BackColor = System.Drawing.Color.White;
        this.lbLigh10.Location = new System.Drawing.Point(74, 153);
        this.lbLigh10.Name = "lbLigh10";
        this.lbLigh10.Size = new System.Drawing.Size(50, 16);
        this.lbLigh10.TabIndex = 157;
        this.lbLigh10.Tag = "1-10";
        this.lbLigh10.Text = "Light 10";
        this.lbLigh10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // picLight10
        // 
        this.picLight10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.picLight10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picLight10.BackgroundImage")));
        this.picLight10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.picLight10.Location = new System.Drawing.Point(80, 118);
        this.picLight10.Name = "picLight10";
        this.picLight10.Size = new System.Drawing.Size(32, 32);
        this.picLight10.TabIndex = 156;
        this.picLight10.TabStop = false;
        this.picLight10.Tag = "1-10";
        // 
        // lbLight9
        // 
        this.lbLight9.BackColor = System.Drawing.Color.White;
        this.lbLight9.Location = new System.Drawing.Point(0, 153);
        this.lbLight9.Name = "lbLight9";
        this.lbLight9.Size = new System.Drawing.Size(50, 16);
        this.lbLight9.TabIndex = 155;
        this.lbLight9.Tag = "1-9";
        this.lbLight9.Text = "Light 9";
        this.lbLight9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // picLight9
        // 
        this.picLight9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.picLight9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picLight9.BackgroundImage")));
        this.picLight9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.picLight9.Location = new System.Drawing.Point(8, 118);
        this.picLight9.Name = "picLight9";
        this.picLight9.Size = new System.Drawing.Size(32, 32);
        this.picLight9.TabIndex = 154;
        this.picLight9.TabStop = false;
        this.picLight9.Tag = "1-9";
        // 
        // lbLight8
        // 
        this.lbLight8.BackColor = System.Drawing.Color.White;
        this.lbLight8.Location = new System.Drawing.Point(218, 98);
        this.lbLight8.Name = "lbLight8";
        this.lbLight8.Size = new System.Drawing.Size(50, 16);
        this.lbLight8.TabIndex = 153;
        this.lbLight8.Tag = "1-8";
        this.lbLight8.Text = "Light 8";
        this.lbLight8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // picLight8
        // 
        this.picLight8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.picLight8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picLight8.BackgroundImage")));
        this.picLight8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.picLight8.Location = new System.Drawing.Point(224, 63);
        this.picLight8.Name = "picLight8";
        this.picLight8.Size = new System.Drawing.Size(32, 32);
        this.picLight8.TabIndex = 152;
        this.picLight8.TabStop = false;
        this.picLight8.Tag = "1-8";
        // 
        // lbLight7
        // 
        this.lbLight7.BackColor = System.Drawing.Color.White;
        this.lbLight7.Location = new System.Drawing.Point(146, 98);
        this.lbLight7.Name = "lbLight7";
        this.lbLight7.Size = new System.Drawing.Size(50, 16);
        this.lbLight7.TabIndex = 151;
        this.lbLight7.Tag = "1-7";
        this.lbLight7.Text = "Light 7";
        this.lbLight7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // picLight7
        // 
        this.picLight7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.picLight7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picLight7.BackgroundImage")));
        this.picLight7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.picLight7.Location = new System.Drawing.Point(152, 63);
        this.picLight7.Name = "picLight7";
        this.picLight7.Size = new System.Drawing.Size(32, 32);
        this.picLight7.TabIndex = 150;
        this.picLight7.TabStop = false;
        this.picLight7.Tag = "1-7";
        // 
        // lbLight6
        // 
        this.lbLight6.BackColor = System.Drawing.Color.White;
        this.lbLight6.Location = new System.Drawing.Point(74, 98);
        this.lbLight6.Name = "lbLight6";
        this.lbLight6.Size = new System.Drawing.Size(50, 16);
        this.lbLight6.TabIndex = 149;
        this.lbLight6.Tag = "1-6";
        this.lbLight6.Text = "Light 6";
        this.lbLight6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // picLight6
        // 
        this.picLight6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.picLight6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picLight6.BackgroundImage")));
        this.picLight6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.picLight6.Location = new System.Drawing.Point(80, 63);
        this.picLight6.Name = "picLight6";
        this.picLight6.Size = new System.Drawing.Size(32, 32);
        this.picLight6.TabIndex = 148;
        this.picLight6.TabStop = false;
        this.picLight6.Tag = "1-6";
        // 
        // lbLight5
        // 
        this.lbLight5.BackColor = System.Drawing.Color.White;
        this.lbLight5.Location = new System.Drawing.Point(0, 98);
        this.lbLight5.Name = "lbLight5";
        this.lbLight5.Size = new System.Drawing.Size(50, 16);
        this.lbLight5.TabIndex = 147;
        this.lbLight5.Tag = "1-5";
        this.lbLight5.Text = "Light 5";
        this.lbLight5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // picLight5
        // 
        this.picLight5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.picLight5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picLight5.BackgroundImage")));
        this.picLight5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.picLight5.Location = new System.Drawing.Point(8, 63);
        this.picLight5.Name = "picLight5";
        this.picLight5.Size = new System.Drawing.Size(32, 32);
        this.picLight5.TabIndex = 146;
        this.picLight5.TabStop = false;
        this.picLight5.Tag = "1-5";
        // 
        // lbLight4
        // 
        this.lbLight4.BackColor = System.Drawing.Color.White;
        this.lbLight4.Location = new System.Drawing.Point(218, 43);
        this.lbLight4.Name = "lbLight4";
        this.lbLight4.Size = new System.Drawing.Size(50, 16);
        this.lbLight4.TabIndex = 145;
        this.lbLight4.Tag = "1-4";
        this.lbLight4.Text = "Light 4";
        this.lbLight4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // picLight4
        // 
        this.picLight4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.picLight4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picLight4.BackgroundImage")));
        this.picLight4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.picLight4.Location = new System.Drawing.Point(224, 8);
        this.picLight4.Name = "picLight4";
        this.picLight4.Size = new System.Drawing.Size(32, 32);
        this.picLight4.TabIndex = 144;
        this.picLight4.TabStop = false;
        this.picLight4.Tag = "1-4";
        // 
        // lbLight3
        // 
        this.lbLight3.BackColor = System.Drawing.Color.White;
        this.lbLight3.Location = new System.Drawing.Point(146, 43);
        this.lbLight3.Name = "lbLight3";
        this.lbLight3.Size = new System.Drawing.Size(50, 16);
        this.lbLight3.TabIndex = 143;
        this.lbLight3.Tag = "1-3";
        this.lbLight3.Text = "Light 3";
        this.lbLight3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // picLight3
        // 
        this.picLight3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.picLight3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picLight3.BackgroundImage")));
        this.picLight3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.picLight3.Location = new System.Drawing.Point(152, 8);
        this.picLight3.Name = "picLight3";
        this.picLight3.Size = new System.Drawing.Size(32, 32);
        this.picLight3.TabIndex = 142;
        this.picLight3.TabStop = false;
        this.picLight3.Tag = "1-3";
        // 
        // lbLight2
        // 
        this.lbLight2.BackColor = System.Drawing.Color.White;
        this.lbLight2.Location = new System.Drawing.Point(74, 43);
        this.lbLight2.Name = "lbLight2";
        this.lbLight2.Size = new System.Drawing.Size(50, 16);
        this.lbLight2.TabIndex = 141;
        this.lbLight2.Tag = "1-2";
        this.lbLight2.Text = "Light 2";
        this.lbLight2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // picLight2
        // 
        this.picLight2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.picLight2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picLight2.BackgroundImage")));
        this.picLight2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.picLight2.Location = new System.Drawing.Point(80, 8);
        this.picLight2.Name = "picLight2";
        this.picLight2.Size = new System.Drawing.Size(32, 32);
        this.picLight2.TabIndex = 140;
        this.picLight2.TabStop = false;
        this.picLight2.Tag = "1-2";
        // 
        // lbLight1
        // 
        this.lbLight1.BackColor = System.Drawing.Color.White;
        this.lbLight1.Location = new System.Drawing.Point(0, 43);
        this.lbLight1.Name = "lbLight1";
        this.lbLight1.Size = new System.Drawing.Size(50, 16);
        this.lbLight1.TabIndex = 139;
        this.lbLight1.Tag = "1-1";
        this.lbLight1.Text = "Light 1";
        this.lbLight1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // picLight1
        // 
        this.picLight1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.picLight1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picLight1.BackgroundImage")));
        this.picLight1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.picLight1.Location = new System.Drawing.Point(8, 8);
        this.picLight1.Name = "picLight1";
        this.picLight1.Size = new System.Drawing.Size(32, 32);
        this.picLight1.TabIndex = 138;
        this.picLight1.TabStop = false;
        this.picLight1.Tag = "1-1";
        // 
        // lbLight
        // 
        this.lbLight.AutoSize = true;
        this.lbLight.BackColor = System.Drawing.Color.White;
        this.lbLight.Location = new System.Drawing.Point(11, 151);
        this.lbLight.Name = "lbLight";
        this.lbLight.Size = new System.Drawing.Size(36, 17);
        this.lbLight.TabIndex = 118;
        this.lbLight.Tag = "1";
        this.lbLight.Text = "Light";
        // 
        // pnlScene
        // 
        this.pnlScene.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
        this.pnlScene.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pnlScene.Controls.Add(this.lbScene8);
        this.pnlScene.Controls.Add(this.picScene8);
        this.pnlScene.Controls.Add(this.lbScene7);
        this.pnlScene.Controls.Add(this.picScene7);
        this.pnlScene.Controls.Add(this.lbScene6);
        this.pnlScene.Controls.Add(this.picScene6);
        this.pnlScene.Controls.Add(this.lbScene5);
        this.pnlScene.Controls.Add(this.picScene5);
        this.pnlScene.Controls.Add(this.lbScene4);
        this.pnlScene.Controls.Add(this.picScene4);
        this.pnlScene.Controls.Add(this.lbScene3);
        this.pnlScene.Controls.Add(this.picScene3);
        this.pnlScene.Controls.Add(this.lbScene2);
        this.pnlScene.Controls.Add(this.picScene2);
        this.pnlScene.Controls.Add(this.lbScene1);
        this.pnlScene.Controls.Add(this.picScene1);
        this.pnlScene.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.pnlScene.Image = null;
        this.pnlScene.Location = new System.Drawing.Point(14, 24);
        this.pnlScene.Name = "pnlScene";
        this.pnlScene.PathColor = System.Drawing.Color.White;
        this.pnlScene.Size = new System.Drawing.Size(264, 120);
        this.pnlScene.TabIndex = 117;
        // 
        // lbScene8
        // 
        this.lbScene8.BackColor = System.Drawing.Color.White;
        this.lbScene8.Location = new System.Drawing.Point(217, 98);
        this.lbScene8.Name = "lbScene8";
        this.lbScene8.Size = new System.Drawing.Size(50, 16);
        this.lbScene8.TabIndex = 137;
        this.lbScene8.Tag = "4-8";
        this.lbScene8.Text = "Scene 8";
        this.lbScene8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // picScene8
        // 
        this.picScene8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.picScene8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picScene8.BackgroundImage")));
        this.picScene8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.picScene8.Location = new System.Drawing.Point(224, 63);
        this.picScene8.Name = "picScene8";
        this.picScene8.Size = new System.Drawing.Size(32, 32);
        this.picScene8.TabIndex = 136;
        this.picScene8.TabStop = false;
        this.picScene8.Tag = "4-8";
        // 
        // lbScene7
        // 
        this.lbScene7.BackColor = System.Drawing.Color.White;
        this.lbScene7.Location = new System.Drawing.Point(149, 98);
        this.lbScene7.Name = "lbScene7";
        this.lbScene7.Size = new System.Drawing.Size(50, 16);
        this.lbScene7.TabIndex = 135;
        this.lbScene7.Tag = "4-7";
        this.lbScene7.Text = "Scene 7";
        this.lbScene7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // picScene7
        // 
        this.picScene7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.picScene7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picScene7.BackgroundImage")));
        this.picScene7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.picScene7.Location = new System.Drawing.Point(152, 63);
        this.picScene7.Name = "picScene7";
        this.picScene7.Size = new System.Drawing.Size(32, 32);
        this.picScene7.TabIndex = 134;
        this.picScene7.TabStop = false;
        this.picScene7.Tag = "4-7";
        // 
        // lbScene6
        // 
        this.lbScene6.BackColor = System.Drawing.Color.White;
        this.lbScene6.Location = new System.Drawing.Point(77, 98);
        this.lbScene6.Name = "lbScene6";
        this.lbScene6.Size = new System.Drawing.Size(50, 16);
        this.lbScene6.TabIndex = 133;
        this.lbScene6.Tag = "4-6";
        this.lbScene6.Text = "Scene 6";
        this.lbScene6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // picScene6
        // 
        this.picScene6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.picScene6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picScene6.BackgroundImage")));
        this.picScene6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.picScene6.Location = new System.Drawing.Point(80, 63);
        this.picScene6.Name = "picScene6";
        this.picScene6.Size = new System.Drawing.Size(32, 32);
        this.picScene6.TabIndex = 132;
        this.picScene6.TabStop = false;
        this.picScene6.Tag = "4-6";
        // 
        // lbScene5
        // 
        this.lbScene5.BackColor = System.Drawing.Color.White;
        this.lbScene5.Location = new System.Drawing.Point(3, 98);
        this.lbScene5.Name = "lbScene5";
        this.lbScene5.Size = new System.Drawing.Size(50, 16);
        this.lbScene5.TabIndex = 131;
        this.lbScene5.Tag = "4-5";
        this.lbScene5.Text = "Scene 5";
        this.lbScene5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // picScene5
        // 
        this.picScene5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.picScene5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picScene5.BackgroundImage")));
        this.picScene5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.picScene5.Location = new System.Drawing.Point(8, 63);
        this.picScene5.Name = "picScene5";
        this.picScene5.Size = new System.Drawing.Size(32, 32);
        this.picScene5.TabIndex = 130;
        this.picScene5.TabStop = false;
        this.picScene5.Tag = "4-5";
        // 
        // lbScene4
        // 
        this.lbScene4.BackColor = System.Drawing.Color.White;
        this.lbScene4.Location = new System.Drawing.Point(218, 43);
        this.lbScene4.Name = "lbScene4";
        this.lbScene4.Size = new System.Drawing.Size(50, 16);
        this.lbScene4.TabIndex = 129;
        this.lbScene4.Tag = "4-4";
        this.lbScene4.Text = "Scene 4";
        this.lbScene4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // picScene4
        // 
        this.picScene4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.picScene4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picScene4.BackgroundImage")));
        this.picScene4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.picScene4.Location = new System.Drawing.Point(224, 8);
        this.picScene4.Name = "picScene4";
        this.picScene4.Size = new System.Drawing.Size(32, 32);
        this.picScene4.TabIndex = 128;
        this.picScene4.TabStop = false;
        this.picScene4.Tag = "4-4";
        // 
        // lbScene3
        // 
        this.lbScene3.BackColor = System.Drawing.Color.White;
        this.lbScene3.Location = new System.Drawing.Point(149, 43);
        this.lbScene3.Name = "lbScene3";
        this.lbScene3.Size = new System.Drawing.Size(50, 16);
        this.lbScene3.TabIndex = 125;
        this.lbScene3.Tag = "4-3";
        this.lbScene3.Text = "Scene 3";
        this.lbScene3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // picScene3
        // 
        this.picScene3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.picScene3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picScene3.BackgroundImage")));
        this.picScene3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.picScene3.Location = new System.Drawing.Point(152, 8);
        this.picScene3.Name = "picScene3";
        this.picScene3.Size = new System.Drawing.Size(32, 32);
        this.picScene3.TabIndex = 124;
        this.picScene3.TabStop = false;
        this.picScene3.Tag = "4-3";
        // 
        // lbScene2
        // 
        this.lbScene2.BackColor = System.Drawing.Color.White;
        this.lbScene2.Location = new System.Drawing.Point(77, 43);
        this.lbScene2.Name = "lbScene2";
        this.lbScene2.Size = new System.Drawing.Size(50, 16);
        this.lbScene2.TabIndex = 121;
        this.lbScene2.Tag = "4-2";
        this.lbScene2.Text = "Scene 2";
        this.lbScene2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // picScene2
        // 
        this.picScene2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.picScene2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picScene2.BackgroundImage")));
        this.picScene2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.picScene2.Location = new System.Drawing.Point(80, 8);
        this.picScene2.Name = "picScene2";
        this.picScene2.Size = new System.Drawing.Size(32, 32);
        this.picScene2.TabIndex = 120;
        this.picScene2.TabStop = false;
        this.picScene2.Tag = "4-2";
        // 
        // lbScene1
        // 
        this.lbScene1.BackColor = System.Drawing.Color.White;
        this.lbScene1.Location = new System.Drawing.Point(3, 43);
        this.lbScene1.Name = "lbScene1";
        this.lbScene1.Size = new System.Drawing.Size(50, 16);
        this.lbScene1.TabIndex = 117;
        this.lbScene1.Tag = "4-1";
        this.lbScene1.Text = "Scene 1";
        this.lbScene1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // picScene1
        // 
        this.picScene1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(4)))));
        this.picScene1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picScene1.BackgroundImage")));
        this.picScene1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.picScene1.Location = new System.Drawing.Point(8, 8);
        this.picScene1.Name = "picScene1";
        this.picScene1.Size = new System.Drawing.Size(32, 32);
        this.picScene1.TabIndex = 0;
        this.picScene1.TabStop = false;
        this.picScene1.Tag = "4-1";
        this.picScene1.Click += new System.EventHandler(this.picScene1_Click);
        // 
        // lbScene
        // 
        this.lbScene.AutoSize = true;
        this.lbScene.BackColor = System.Drawing.Color.White;
        this.lbScene.Location = new System.Drawing.Point(11, 4);
        this.lbScene.Name = "lbScene";
        this.lbScene.Size = new System.Drawing.Size(42, 17);
        this.lbScene.TabIndex = 116;
        this.lbScene.Tag = "1";
        this.lbScene.Text = "Scene";
        // 
        // lbHint
        // 
        this.lbHint.AutoSize = true;
        this.lbHint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
        this.lbHint.Location = new System.Drawing.Point(12, 38);
        this.lbHint.Name = "lbHint";
        this.lbHint.Size = new System.Drawing.Size(842, 17);
        this.lbHint.TabIndex = 31;
        this.lbHint.Tag = "0:0:12:12:0";
        this.lbHint.Text = "Tip: Select the page you want to enable on your device and customize the feature b" +
    "y dragging the icon on the left to the corresponding button";
        // 
        // lb2
        // 
        this.lb2.AutoSize = true;
        this.lb2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
        this.lb2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
        this.lb2.Location = new System.Drawing.Point(460, 12);
        this.lb2.Name = "lb2";
        this.lb2.Size = new System.Drawing.Size(106, 17);
        this.lb2.TabIndex = 4;
        this.lb2.Tag = "0:0:326:38:0";
        this.lb2.Text = "Device page list";
        // 
        // lb1
        // 
        this.lb1.AutoSize = true;
        this.lb1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
        this.lb1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
        this.lb1.Location = new System.Drawing.Point(12, 12);
        this.lb1.Name = "lb1";
        this.lb1.Size = new System.Drawing.Size(154, 17);
        this.lb1.TabIndex = 2;
        this.lb1.Tag = "0:0:12:38:0";
        this.lb1.Text = "Optional feature library";
        // 
        // tsmDelete
        // 
        this.tsmDelete.AutoSize = false;
        this.tsmDelete.BackColor = System.Drawing.Color.White;
        this.tsmDelete.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
        this.tsmDelete.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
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
        this.tsmDelete.isUnVisibleShortCut = true;
        this.tsmDelete.LeftTextAlign = 12;
        this.tsmDelete.MargeeRegion = false;
        this.tsmDelete.Name = "tsmDelete";
        this.tsmDelete.ProjectName = "";
        this.tsmDelete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
        this.tsmDelete.Size = new System.Drawing.Size(205, 32);
        this.tsmDelete.Text = "Delete";
        this.tsmDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.tsmDelete.Click += new System.EventHandler(this.tsmDelete_Click);
        // 
        // MetalPanelOverviewWithIconSetting
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.Transparent;
        this.Controls.Add(this.P1);
        this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
        this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
        this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.Name = "MetalPanelOverviewWithIconSetting";
        this.Size = new System.Drawing.Size(1546, 825);
        this.Tag = "1546:800:12:12:0";
        this.Load += new System.EventHandler(this.EnviroOverview_Load);
        this.csm.ResumeLayout(false);
        this.P1.ResumeLayout(false);
        this.P1.PerformLayout();
        this.PAllpanel.ResumeLayout(false);
        this.PLabel2.ResumeLayout(false);
        this.PLabel2.PerformLayout();
        this.PPanel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox93)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox92)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox94)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox91)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox83)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox82)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox84)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox81)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox73)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox72)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox74)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox71)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox63)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox62)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox64)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox61)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
        this.PLabel1.ResumeLayout(false);
        this.PLabel1.PerformLayout();
        this.PPanel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox53)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox52)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox54)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox51)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox43)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox42)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox44)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox41)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox33)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox32)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
        this.customRoundPathPanel1.ResumeLayout(false);
        this.customRoundPathPanel1.PerformLayout();
        this.pnlOther.ResumeLayout(false);
        this.pnlOther.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picSetting)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picOther2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picOther1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picFreshAir1)).EndInit();
        this.pnlHVAC.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.picHVAC4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picHVAC3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picHVAC2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picHVAC1)).EndInit();
        this.pnlCurtain.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.picCurtain4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picCurtain3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picCurtain2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picCurtain1)).EndInit();
        this.pnlLight.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.picLight16)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picLight15)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picLight14)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picLight13)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picLight12)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picLight11)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picLight10)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picLight9)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picLight8)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picLight7)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picLight6)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picLight5)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picLight4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picLight3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picLight2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picLight1)).EndInit();
        this.pnlScene.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.picScene8)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picScene7)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picScene6)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picScene5)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picScene4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picScene3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picScene2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picScene1)).EndInit();
        this.ResumeLayout(false);

      }
    }
}
