namespace Buspro_Studio
{
    partial class FrmXTPanelSceneIconChoose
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmXTPanelSceneIconChoose));
            this.picIcon1 = new System.Windows.Forms.LinkLabel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.picIcon2 = new System.Windows.Forms.LinkLabel();
            this.picIcon3 = new System.Windows.Forms.LinkLabel();
            this.picIcon4 = new System.Windows.Forms.LinkLabel();
            this.picIcon5 = new System.Windows.Forms.LinkLabel();
            this.picIcon10 = new System.Windows.Forms.LinkLabel();
            this.picIcon9 = new System.Windows.Forms.LinkLabel();
            this.picIcon8 = new System.Windows.Forms.LinkLabel();
            this.picIcon7 = new System.Windows.Forms.LinkLabel();
            this.picIcon6 = new System.Windows.Forms.LinkLabel();
            this.picIcon12 = new System.Windows.Forms.LinkLabel();
            this.picIcon11 = new System.Windows.Forms.LinkLabel();
            this.lb1 = new System.Windows.Forms.Label();
            this.lb2 = new System.Windows.Forms.Label();
            this.lb3 = new System.Windows.Forms.Label();
            this.lb4 = new System.Windows.Forms.Label();
            this.lb5 = new System.Windows.Forms.Label();
            this.lb10 = new System.Windows.Forms.Label();
            this.lb9 = new System.Windows.Forms.Label();
            this.lb8 = new System.Windows.Forms.Label();
            this.lb7 = new System.Windows.Forms.Label();
            this.lb6 = new System.Windows.Forms.Label();
            this.lb12 = new System.Windows.Forms.Label();
            this.lb11 = new System.Windows.Forms.Label();
            this.btnAdd = new CommonUserControl.CustomButton();
            this.txtSearch = new CommonUserControl.UserStringComboBox();
            this.imageList3 = new System.Windows.Forms.ImageList(this.components);
            this.lb15 = new System.Windows.Forms.Label();
            this.lb14 = new System.Windows.Forms.Label();
            this.lb13 = new System.Windows.Forms.Label();
            this.picIcon15 = new System.Windows.Forms.LinkLabel();
            this.picIcon14 = new System.Windows.Forms.LinkLabel();
            this.picIcon13 = new System.Windows.Forms.LinkLabel();
            this.lb16 = new System.Windows.Forms.Label();
            this.picIcon16 = new System.Windows.Forms.LinkLabel();
            this.lbBottom = new System.Windows.Forms.Label();
            this.lb17 = new System.Windows.Forms.Label();
            this.picIcon17 = new System.Windows.Forms.LinkLabel();
            this.lb20 = new System.Windows.Forms.Label();
            this.lb19 = new System.Windows.Forms.Label();
            this.lb18 = new System.Windows.Forms.Label();
            this.picIcon20 = new System.Windows.Forms.LinkLabel();
            this.picIcon19 = new System.Windows.Forms.LinkLabel();
            this.picIcon18 = new System.Windows.Forms.LinkLabel();
            this.lb25 = new System.Windows.Forms.Label();
            this.lb24 = new System.Windows.Forms.Label();
            this.lb23 = new System.Windows.Forms.Label();
            this.picIcon25 = new System.Windows.Forms.LinkLabel();
            this.picIcon24 = new System.Windows.Forms.LinkLabel();
            this.picIcon23 = new System.Windows.Forms.LinkLabel();
            this.lb22 = new System.Windows.Forms.Label();
            this.picIcon22 = new System.Windows.Forms.LinkLabel();
            this.lb21 = new System.Windows.Forms.Label();
            this.picIcon21 = new System.Windows.Forms.LinkLabel();
            this.lb28 = new System.Windows.Forms.Label();
            this.picIcon28 = new System.Windows.Forms.LinkLabel();
            this.lb27 = new System.Windows.Forms.Label();
            this.picIcon27 = new System.Windows.Forms.LinkLabel();
            this.lb26 = new System.Windows.Forms.Label();
            this.picIcon26 = new System.Windows.Forms.LinkLabel();
            this.imageListXT = new System.Windows.Forms.ImageList(this.components);
            this.imageListXTLight = new System.Windows.Forms.ImageList(this.components);
            this.imageListXTCurtain = new System.Windows.Forms.ImageList(this.components);
            this.lb30 = new System.Windows.Forms.Label();
            this.lb29 = new System.Windows.Forms.Label();
            this.picIcon30 = new System.Windows.Forms.LinkLabel();
            this.picIcon29 = new System.Windows.Forms.LinkLabel();
            this.lb35 = new System.Windows.Forms.Label();
            this.lb34 = new System.Windows.Forms.Label();
            this.picIcon35 = new System.Windows.Forms.LinkLabel();
            this.picIcon34 = new System.Windows.Forms.LinkLabel();
            this.lb33 = new System.Windows.Forms.Label();
            this.picIcon33 = new System.Windows.Forms.LinkLabel();
            this.lb32 = new System.Windows.Forms.Label();
            this.picIcon32 = new System.Windows.Forms.LinkLabel();
            this.lb31 = new System.Windows.Forms.Label();
            this.picIcon31 = new System.Windows.Forms.LinkLabel();
            this.lb40 = new System.Windows.Forms.Label();
            this.lb39 = new System.Windows.Forms.Label();
            this.picIcon40 = new System.Windows.Forms.LinkLabel();
            this.picIcon39 = new System.Windows.Forms.LinkLabel();
            this.lb38 = new System.Windows.Forms.Label();
            this.picIcon38 = new System.Windows.Forms.LinkLabel();
            this.lb37 = new System.Windows.Forms.Label();
            this.picIcon37 = new System.Windows.Forms.LinkLabel();
            this.lb36 = new System.Windows.Forms.Label();
            this.picIcon36 = new System.Windows.Forms.LinkLabel();
            this.lb45 = new System.Windows.Forms.Label();
            this.lb44 = new System.Windows.Forms.Label();
            this.picIcon45 = new System.Windows.Forms.LinkLabel();
            this.picIcon44 = new System.Windows.Forms.LinkLabel();
            this.lb43 = new System.Windows.Forms.Label();
            this.picIcon43 = new System.Windows.Forms.LinkLabel();
            this.lb42 = new System.Windows.Forms.Label();
            this.picIcon42 = new System.Windows.Forms.LinkLabel();
            this.lb41 = new System.Windows.Forms.Label();
            this.picIcon41 = new System.Windows.Forms.LinkLabel();
            this.lb48 = new System.Windows.Forms.Label();
            this.picIcon48 = new System.Windows.Forms.LinkLabel();
            this.lb47 = new System.Windows.Forms.Label();
            this.picIcon47 = new System.Windows.Forms.LinkLabel();
            this.lb46 = new System.Windows.Forms.Label();
            this.picIcon46 = new System.Windows.Forms.LinkLabel();
            this.pnlTitle.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.Size = new System.Drawing.Size(512, 32);
            // 
            // picMax
            // 
            this.picMax.Location = new System.Drawing.Point(398, 0);
            this.picMax.Visible = false;
            // 
            // picMain
            // 
            this.picMain.Location = new System.Drawing.Point(8, 0);
            this.picMain.Size = new System.Drawing.Size(32, 32);
            // 
            // pnlContent
            // 
            this.pnlContent.AutoScroll = true;
            this.pnlContent.Controls.Add(this.lb48);
            this.pnlContent.Controls.Add(this.picIcon48);
            this.pnlContent.Controls.Add(this.lb47);
            this.pnlContent.Controls.Add(this.picIcon47);
            this.pnlContent.Controls.Add(this.lb46);
            this.pnlContent.Controls.Add(this.picIcon46);
            this.pnlContent.Controls.Add(this.lb45);
            this.pnlContent.Controls.Add(this.lb44);
            this.pnlContent.Controls.Add(this.picIcon45);
            this.pnlContent.Controls.Add(this.picIcon44);
            this.pnlContent.Controls.Add(this.lb43);
            this.pnlContent.Controls.Add(this.picIcon43);
            this.pnlContent.Controls.Add(this.lb42);
            this.pnlContent.Controls.Add(this.picIcon42);
            this.pnlContent.Controls.Add(this.lb41);
            this.pnlContent.Controls.Add(this.picIcon41);
            this.pnlContent.Controls.Add(this.lb40);
            this.pnlContent.Controls.Add(this.lb39);
            this.pnlContent.Controls.Add(this.picIcon40);
            this.pnlContent.Controls.Add(this.picIcon39);
            this.pnlContent.Controls.Add(this.lb38);
            this.pnlContent.Controls.Add(this.picIcon38);
            this.pnlContent.Controls.Add(this.lb37);
            this.pnlContent.Controls.Add(this.picIcon37);
            this.pnlContent.Controls.Add(this.lb36);
            this.pnlContent.Controls.Add(this.picIcon36);
            this.pnlContent.Controls.Add(this.lb35);
            this.pnlContent.Controls.Add(this.lb34);
            this.pnlContent.Controls.Add(this.picIcon35);
            this.pnlContent.Controls.Add(this.picIcon34);
            this.pnlContent.Controls.Add(this.lb33);
            this.pnlContent.Controls.Add(this.picIcon33);
            this.pnlContent.Controls.Add(this.lb32);
            this.pnlContent.Controls.Add(this.picIcon32);
            this.pnlContent.Controls.Add(this.lb31);
            this.pnlContent.Controls.Add(this.picIcon31);
            this.pnlContent.Controls.Add(this.lb30);
            this.pnlContent.Controls.Add(this.lb29);
            this.pnlContent.Controls.Add(this.picIcon30);
            this.pnlContent.Controls.Add(this.picIcon29);
            this.pnlContent.Controls.Add(this.lb28);
            this.pnlContent.Controls.Add(this.picIcon28);
            this.pnlContent.Controls.Add(this.lb27);
            this.pnlContent.Controls.Add(this.picIcon27);
            this.pnlContent.Controls.Add(this.lb26);
            this.pnlContent.Controls.Add(this.picIcon26);
            this.pnlContent.Controls.Add(this.lb25);
            this.pnlContent.Controls.Add(this.lb24);
            this.pnlContent.Controls.Add(this.lb23);
            this.pnlContent.Controls.Add(this.picIcon25);
            this.pnlContent.Controls.Add(this.picIcon24);
            this.pnlContent.Controls.Add(this.picIcon23);
            this.pnlContent.Controls.Add(this.lb22);
            this.pnlContent.Controls.Add(this.picIcon22);
            this.pnlContent.Controls.Add(this.lb21);
            this.pnlContent.Controls.Add(this.picIcon21);
            this.pnlContent.Controls.Add(this.lb20);
            this.pnlContent.Controls.Add(this.lb19);
            this.pnlContent.Controls.Add(this.lb18);
            this.pnlContent.Controls.Add(this.picIcon20);
            this.pnlContent.Controls.Add(this.picIcon19);
            this.pnlContent.Controls.Add(this.picIcon18);
            this.pnlContent.Controls.Add(this.lb17);
            this.pnlContent.Controls.Add(this.picIcon17);
            this.pnlContent.Controls.Add(this.lbBottom);
            this.pnlContent.Controls.Add(this.lb16);
            this.pnlContent.Controls.Add(this.picIcon16);
            this.pnlContent.Controls.Add(this.lb15);
            this.pnlContent.Controls.Add(this.lb14);
            this.pnlContent.Controls.Add(this.lb13);
            this.pnlContent.Controls.Add(this.picIcon15);
            this.pnlContent.Controls.Add(this.picIcon14);
            this.pnlContent.Controls.Add(this.picIcon13);
            this.pnlContent.Controls.Add(this.lb12);
            this.pnlContent.Controls.Add(this.lb11);
            this.pnlContent.Controls.Add(this.lb10);
            this.pnlContent.Controls.Add(this.lb9);
            this.pnlContent.Controls.Add(this.lb8);
            this.pnlContent.Controls.Add(this.lb7);
            this.pnlContent.Controls.Add(this.lb6);
            this.pnlContent.Controls.Add(this.lb5);
            this.pnlContent.Controls.Add(this.lb4);
            this.pnlContent.Controls.Add(this.lb3);
            this.pnlContent.Controls.Add(this.lb2);
            this.pnlContent.Controls.Add(this.lb1);
            this.pnlContent.Controls.Add(this.picIcon12);
            this.pnlContent.Controls.Add(this.picIcon11);
            this.pnlContent.Controls.Add(this.picIcon10);
            this.pnlContent.Controls.Add(this.picIcon9);
            this.pnlContent.Controls.Add(this.picIcon8);
            this.pnlContent.Controls.Add(this.picIcon7);
            this.pnlContent.Controls.Add(this.picIcon6);
            this.pnlContent.Controls.Add(this.picIcon5);
            this.pnlContent.Controls.Add(this.picIcon4);
            this.pnlContent.Controls.Add(this.picIcon3);
            this.pnlContent.Controls.Add(this.picIcon2);
            this.pnlContent.Controls.Add(this.picIcon1);
            this.pnlContent.Controls.Add(this.btnAdd);
            this.pnlContent.Controls.Add(this.txtSearch);
            this.pnlContent.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.pnlContent.Size = new System.Drawing.Size(512, 768);
            this.pnlContent.Tag = "";
            // 
            // picMin
            // 
            this.picMin.Location = new System.Drawing.Point(360, 0);
            this.picMin.Visible = false;
            this.picMin.Click += new System.EventHandler(this.picMin_Click);
            // 
            // picClose
            // 
            this.picClose.Location = new System.Drawing.Point(474, 0);
            // 
            // CustomClose
            // 
            this.CustomClose.Location = new System.Drawing.Point(436, 0);
            // 
            // picIcon1
            // 
            this.picIcon1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon1.ImageIndex = 0;
            this.picIcon1.Location = new System.Drawing.Point(18, 70);
            this.picIcon1.Name = "picIcon1";
            this.picIcon1.Size = new System.Drawing.Size(54, 54);
            this.picIcon1.TabIndex = 8;
            this.picIcon1.Visible = false;
            this.picIcon1.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Home");
            this.imageList1.Images.SetKeyName(1, "LangMan");
            this.imageList1.Images.SetKeyName(2, "YongCan");
            this.imageList1.Images.SetKeyName(3, "Sleep");
            this.imageList1.Images.SetKeyName(4, "Meeting");
            this.imageList1.Images.SetKeyName(5, "Security");
            this.imageList1.Images.SetKeyName(6, "Party");
            this.imageList1.Images.SetKeyName(7, "Holiday");
            this.imageList1.Images.SetKeyName(8, "Away");
            this.imageList1.Images.SetKeyName(9, "WakeUp");
            this.imageList1.Images.SetKeyName(10, "Lightness");
            this.imageList1.Images.SetKeyName(11, "Light");
            // 
            // picIcon2
            // 
            this.picIcon2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon2.ImageIndex = 1;
            this.picIcon2.Location = new System.Drawing.Point(120, 70);
            this.picIcon2.Name = "picIcon2";
            this.picIcon2.Size = new System.Drawing.Size(54, 54);
            this.picIcon2.TabIndex = 9;
            this.picIcon2.Visible = false;
            this.picIcon2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.picIcon2_LinkClicked);
            this.picIcon2.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // picIcon3
            // 
            this.picIcon3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon3.ImageIndex = 2;
            this.picIcon3.Location = new System.Drawing.Point(220, 70);
            this.picIcon3.Name = "picIcon3";
            this.picIcon3.Size = new System.Drawing.Size(54, 54);
            this.picIcon3.TabIndex = 10;
            this.picIcon3.Visible = false;
            this.picIcon3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.picIcon3_LinkClicked);
            this.picIcon3.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // picIcon4
            // 
            this.picIcon4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon4.ImageIndex = 3;
            this.picIcon4.Location = new System.Drawing.Point(317, 70);
            this.picIcon4.Name = "picIcon4";
            this.picIcon4.Size = new System.Drawing.Size(54, 54);
            this.picIcon4.TabIndex = 11;
            this.picIcon4.Visible = false;
            this.picIcon4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.picIcon4_LinkClicked);
            this.picIcon4.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // picIcon5
            // 
            this.picIcon5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon5.ImageIndex = 4;
            this.picIcon5.Location = new System.Drawing.Point(416, 70);
            this.picIcon5.Name = "picIcon5";
            this.picIcon5.Size = new System.Drawing.Size(54, 54);
            this.picIcon5.TabIndex = 12;
            this.picIcon5.Visible = false;
            this.picIcon5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.picIcon5_LinkClicked);
            this.picIcon5.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // picIcon10
            // 
            this.picIcon10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon10.ImageIndex = 9;
            this.picIcon10.Location = new System.Drawing.Point(416, 165);
            this.picIcon10.Name = "picIcon10";
            this.picIcon10.Size = new System.Drawing.Size(54, 54);
            this.picIcon10.TabIndex = 17;
            this.picIcon10.Visible = false;
            this.picIcon10.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.picIcon10_LinkClicked);
            this.picIcon10.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // picIcon9
            // 
            this.picIcon9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon9.ImageIndex = 8;
            this.picIcon9.Location = new System.Drawing.Point(317, 165);
            this.picIcon9.Name = "picIcon9";
            this.picIcon9.Size = new System.Drawing.Size(54, 54);
            this.picIcon9.TabIndex = 16;
            this.picIcon9.Visible = false;
            this.picIcon9.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.picIcon9_LinkClicked);
            this.picIcon9.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // picIcon8
            // 
            this.picIcon8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon8.ImageIndex = 7;
            this.picIcon8.Location = new System.Drawing.Point(220, 165);
            this.picIcon8.Name = "picIcon8";
            this.picIcon8.Size = new System.Drawing.Size(54, 54);
            this.picIcon8.TabIndex = 15;
            this.picIcon8.Visible = false;
            this.picIcon8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.picIcon8_LinkClicked);
            this.picIcon8.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // picIcon7
            // 
            this.picIcon7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon7.ImageIndex = 6;
            this.picIcon7.Location = new System.Drawing.Point(120, 165);
            this.picIcon7.Name = "picIcon7";
            this.picIcon7.Size = new System.Drawing.Size(54, 54);
            this.picIcon7.TabIndex = 14;
            this.picIcon7.Visible = false;
            this.picIcon7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.picIcon7_LinkClicked);
            this.picIcon7.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // picIcon6
            // 
            this.picIcon6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon6.ImageIndex = 5;
            this.picIcon6.Location = new System.Drawing.Point(18, 165);
            this.picIcon6.Name = "picIcon6";
            this.picIcon6.Size = new System.Drawing.Size(54, 54);
            this.picIcon6.TabIndex = 13;
            this.picIcon6.Visible = false;
            this.picIcon6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.picIcon6_LinkClicked);
            this.picIcon6.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // picIcon12
            // 
            this.picIcon12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon12.ImageIndex = 11;
            this.picIcon12.Location = new System.Drawing.Point(120, 263);
            this.picIcon12.Name = "picIcon12";
            this.picIcon12.Size = new System.Drawing.Size(54, 54);
            this.picIcon12.TabIndex = 19;
            this.picIcon12.Visible = false;
            this.picIcon12.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.picIcon12_LinkClicked);
            this.picIcon12.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // picIcon11
            // 
            this.picIcon11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon11.ImageIndex = 10;
            this.picIcon11.Location = new System.Drawing.Point(18, 263);
            this.picIcon11.Name = "picIcon11";
            this.picIcon11.Size = new System.Drawing.Size(54, 54);
            this.picIcon11.TabIndex = 18;
            this.picIcon11.Visible = false;
            this.picIcon11.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.picIcon11_LinkClicked);
            this.picIcon11.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // lb1
            // 
            this.lb1.AutoSize = true;
            this.lb1.Location = new System.Drawing.Point(19, 134);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(67, 17);
            this.lb1.TabIndex = 20;
            this.lb1.Tag = "1";
            this.lb1.Text = "Get Home";
            this.lb1.Visible = false;
            this.lb1.SizeChanged += new System.EventHandler(this.lb1_SizeChanged);
            // 
            // lb2
            // 
            this.lb2.AutoSize = true;
            this.lb2.Location = new System.Drawing.Point(120, 134);
            this.lb2.Name = "lb2";
            this.lb2.Size = new System.Drawing.Size(62, 17);
            this.lb2.TabIndex = 21;
            this.lb2.Tag = "2";
            this.lb2.Text = "Romantic";
            this.lb2.Visible = false;
            this.lb2.SizeChanged += new System.EventHandler(this.lb1_SizeChanged);
            // 
            // lb3
            // 
            this.lb3.AutoSize = true;
            this.lb3.Location = new System.Drawing.Point(226, 134);
            this.lb3.Name = "lb3";
            this.lb3.Size = new System.Drawing.Size(46, 17);
            this.lb3.TabIndex = 22;
            this.lb3.Tag = "3";
            this.lb3.Text = "Dinner";
            this.lb3.Visible = false;
            this.lb3.SizeChanged += new System.EventHandler(this.lb1_SizeChanged);
            // 
            // lb4
            // 
            this.lb4.AutoSize = true;
            this.lb4.Location = new System.Drawing.Point(324, 134);
            this.lb4.Name = "lb4";
            this.lb4.Size = new System.Drawing.Size(40, 17);
            this.lb4.TabIndex = 23;
            this.lb4.Tag = "4";
            this.lb4.Text = "Sleep";
            this.lb4.Visible = false;
            this.lb4.SizeChanged += new System.EventHandler(this.lb1_SizeChanged);
            // 
            // lb5
            // 
            this.lb5.AutoSize = true;
            this.lb5.Location = new System.Drawing.Point(418, 134);
            this.lb5.Name = "lb5";
            this.lb5.Size = new System.Drawing.Size(56, 17);
            this.lb5.TabIndex = 24;
            this.lb5.Tag = "5";
            this.lb5.Text = "Meeting";
            this.lb5.Visible = false;
            this.lb5.SizeChanged += new System.EventHandler(this.lb1_SizeChanged);
            // 
            // lb10
            // 
            this.lb10.AutoSize = true;
            this.lb10.Location = new System.Drawing.Point(416, 229);
            this.lb10.Name = "lb10";
            this.lb10.Size = new System.Drawing.Size(60, 17);
            this.lb10.TabIndex = 29;
            this.lb10.Tag = "10";
            this.lb10.Text = "Wake up";
            this.lb10.Visible = false;
            this.lb10.SizeChanged += new System.EventHandler(this.lb1_SizeChanged);
            // 
            // lb9
            // 
            this.lb9.AutoSize = true;
            this.lb9.Location = new System.Drawing.Point(324, 229);
            this.lb9.Name = "lb9";
            this.lb9.Size = new System.Drawing.Size(52, 17);
            this.lb9.TabIndex = 28;
            this.lb9.Tag = "9";
            this.lb9.Text = "Leaving";
            this.lb9.Visible = false;
            this.lb9.SizeChanged += new System.EventHandler(this.lb1_SizeChanged);
            // 
            // lb8
            // 
            this.lb8.AutoSize = true;
            this.lb8.Location = new System.Drawing.Point(226, 229);
            this.lb8.Name = "lb8";
            this.lb8.Size = new System.Drawing.Size(52, 17);
            this.lb8.TabIndex = 27;
            this.lb8.Tag = "8";
            this.lb8.Text = "Holiday";
            this.lb8.Visible = false;
            this.lb8.SizeChanged += new System.EventHandler(this.lb1_SizeChanged);
            // 
            // lb7
            // 
            this.lb7.AutoSize = true;
            this.lb7.Location = new System.Drawing.Point(120, 229);
            this.lb7.Name = "lb7";
            this.lb7.Size = new System.Drawing.Size(37, 17);
            this.lb7.TabIndex = 26;
            this.lb7.Tag = "7";
            this.lb7.Text = "Party";
            this.lb7.Visible = false;
            this.lb7.SizeChanged += new System.EventHandler(this.lb1_SizeChanged);
            // 
            // lb6
            // 
            this.lb6.AutoSize = true;
            this.lb6.Location = new System.Drawing.Point(19, 229);
            this.lb6.Name = "lb6";
            this.lb6.Size = new System.Drawing.Size(32, 17);
            this.lb6.TabIndex = 25;
            this.lb6.Tag = "6";
            this.lb6.Text = "Arm";
            this.lb6.Visible = false;
            this.lb6.SizeChanged += new System.EventHandler(this.lb1_SizeChanged);
            // 
            // lb12
            // 
            this.lb12.AutoSize = true;
            this.lb12.Location = new System.Drawing.Point(120, 327);
            this.lb12.Name = "lb12";
            this.lb12.Size = new System.Drawing.Size(36, 17);
            this.lb12.TabIndex = 31;
            this.lb12.Tag = "12";
            this.lb12.Text = "Light";
            this.lb12.Visible = false;
            this.lb12.SizeChanged += new System.EventHandler(this.lb1_SizeChanged);
            // 
            // lb11
            // 
            this.lb11.AutoSize = true;
            this.lb11.Location = new System.Drawing.Point(19, 327);
            this.lb11.Name = "lb11";
            this.lb11.Size = new System.Drawing.Size(31, 17);
            this.lb11.TabIndex = 30;
            this.lb11.Tag = "11";
            this.lb11.Text = "Soft";
            this.lb11.Visible = false;
            this.lb11.SizeChanged += new System.EventHandler(this.lb1_SizeChanged);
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
            this.btnAdd.Location = new System.Drawing.Point(409, 26);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnAdd.Size = new System.Drawing.Size(72, 24);
            this.btnAdd.TabIndex = 7;
            this.btnAdd.Tag = "";
            this.btnAdd.Text = "Confirm";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.Transparent;
            this.txtSearch.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.txtSearch.BorderVisible = false;
            this.txtSearch.Image = ((System.Drawing.Image)(resources.GetObject("txtSearch.Image")));
            this.txtSearch.intBtnListImageIndex = 0;
            this.txtSearch.isImageClicEnable = true;
            this.txtSearch.isShowList = false;
            this.txtSearch.isShowToolTipHint = false;
            this.txtSearch.isTipText = false;
            this.txtSearch.isUnderLine = true;
            this.txtSearch.ListImage1 = ((System.Drawing.Image)(resources.GetObject("txtSearch.ListImage1")));
            this.txtSearch.ListImage2 = ((System.Drawing.Image)(resources.GetObject("txtSearch.ListImage2")));
            this.txtSearch.Location = new System.Drawing.Point(12, 25);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSearch.MaxLength = 32767;
            this.txtSearch.Multiline = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.PasswordChar = '\0';
            this.txtSearch.ReadOnly = false;
            this.txtSearch.Size = new System.Drawing.Size(232, 25);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextBackColor = System.Drawing.Color.White;
            this.txtSearch.TextDisableForceColor = System.Drawing.Color.White;
            this.txtSearch.ToolTipHint = "";
            this.txtSearch.txtOffset = 0;
            this.txtSearch.UnderLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.txtSearch.AccountChanged += new System.EventHandler(this.txtSearch_AccountChanged);
            // 
            // imageList3
            // 
            this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
            this.imageList3.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList3.Images.SetKeyName(0, "0");
            this.imageList3.Images.SetKeyName(1, "1");
            this.imageList3.Images.SetKeyName(2, "2");
            this.imageList3.Images.SetKeyName(3, "3");
            this.imageList3.Images.SetKeyName(4, "4");
            this.imageList3.Images.SetKeyName(5, "5");
            this.imageList3.Images.SetKeyName(6, "6");
            this.imageList3.Images.SetKeyName(7, "7");
            this.imageList3.Images.SetKeyName(8, "8");
            this.imageList3.Images.SetKeyName(9, "9");
            this.imageList3.Images.SetKeyName(10, "10");
            this.imageList3.Images.SetKeyName(11, "11");
            this.imageList3.Images.SetKeyName(12, "12");
            this.imageList3.Images.SetKeyName(13, "13");
            this.imageList3.Images.SetKeyName(14, "14");
            this.imageList3.Images.SetKeyName(15, "15");
            this.imageList3.Images.SetKeyName(16, "16");
            // 
            // lb15
            // 
            this.lb15.AutoSize = true;
            this.lb15.Location = new System.Drawing.Point(418, 327);
            this.lb15.Name = "lb15";
            this.lb15.Size = new System.Drawing.Size(60, 17);
            this.lb15.TabIndex = 37;
            this.lb15.Tag = "15";
            this.lb15.Text = "Wake up";
            this.lb15.Visible = false;
            this.lb15.SizeChanged += new System.EventHandler(this.lb1_SizeChanged);
            // 
            // lb14
            // 
            this.lb14.AutoSize = true;
            this.lb14.Location = new System.Drawing.Point(324, 327);
            this.lb14.Name = "lb14";
            this.lb14.Size = new System.Drawing.Size(52, 17);
            this.lb14.TabIndex = 36;
            this.lb14.Tag = "14";
            this.lb14.Text = "Leaving";
            this.lb14.Visible = false;
            this.lb14.SizeChanged += new System.EventHandler(this.lb1_SizeChanged);
            // 
            // lb13
            // 
            this.lb13.AutoSize = true;
            this.lb13.Location = new System.Drawing.Point(226, 327);
            this.lb13.Name = "lb13";
            this.lb13.Size = new System.Drawing.Size(52, 17);
            this.lb13.TabIndex = 35;
            this.lb13.Tag = "13";
            this.lb13.Text = "Holiday";
            this.lb13.Visible = false;
            this.lb13.SizeChanged += new System.EventHandler(this.lb1_SizeChanged);
            // 
            // picIcon15
            // 
            this.picIcon15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon15.ImageIndex = 14;
            this.picIcon15.Location = new System.Drawing.Point(418, 263);
            this.picIcon15.Name = "picIcon15";
            this.picIcon15.Size = new System.Drawing.Size(54, 54);
            this.picIcon15.TabIndex = 34;
            this.picIcon15.Visible = false;
            this.picIcon15.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.picIcon15_LinkClicked);
            this.picIcon15.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // picIcon14
            // 
            this.picIcon14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon14.ImageIndex = 13;
            this.picIcon14.Location = new System.Drawing.Point(319, 263);
            this.picIcon14.Name = "picIcon14";
            this.picIcon14.Size = new System.Drawing.Size(54, 54);
            this.picIcon14.TabIndex = 33;
            this.picIcon14.Visible = false;
            this.picIcon14.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.picIcon14_LinkClicked);
            this.picIcon14.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // picIcon13
            // 
            this.picIcon13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon13.ImageIndex = 12;
            this.picIcon13.Location = new System.Drawing.Point(222, 263);
            this.picIcon13.Name = "picIcon13";
            this.picIcon13.Size = new System.Drawing.Size(54, 54);
            this.picIcon13.TabIndex = 32;
            this.picIcon13.Visible = false;
            this.picIcon13.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.picIcon13_LinkClicked);
            this.picIcon13.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // lb16
            // 
            this.lb16.AutoSize = true;
            this.lb16.Location = new System.Drawing.Point(19, 429);
            this.lb16.Name = "lb16";
            this.lb16.Size = new System.Drawing.Size(60, 17);
            this.lb16.TabIndex = 39;
            this.lb16.Tag = "16";
            this.lb16.Text = "Wake up";
            this.lb16.Visible = false;
            this.lb16.SizeChanged += new System.EventHandler(this.lb1_SizeChanged);
            // 
            // picIcon16
            // 
            this.picIcon16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon16.ImageIndex = 15;
            this.picIcon16.Location = new System.Drawing.Point(18, 361);
            this.picIcon16.Name = "picIcon16";
            this.picIcon16.Size = new System.Drawing.Size(54, 54);
            this.picIcon16.TabIndex = 38;
            this.picIcon16.Visible = false;
            this.picIcon16.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // lbBottom
            // 
            this.lbBottom.AutoSize = true;
            this.lbBottom.Location = new System.Drawing.Point(249, 438);
            this.lbBottom.Name = "lbBottom";
            this.lbBottom.Size = new System.Drawing.Size(0, 17);
            this.lbBottom.TabIndex = 40;
            this.lbBottom.Tag = "10";
            this.lbBottom.Visible = false;
            // 
            // lb17
            // 
            this.lb17.AutoSize = true;
            this.lb17.Location = new System.Drawing.Point(120, 429);
            this.lb17.Name = "lb17";
            this.lb17.Size = new System.Drawing.Size(60, 17);
            this.lb17.TabIndex = 42;
            this.lb17.Tag = "17";
            this.lb17.Text = "Wake up";
            this.lb17.Visible = false;
            this.lb17.SizeChanged += new System.EventHandler(this.lb1_SizeChanged);
            // 
            // picIcon17
            // 
            this.picIcon17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon17.ImageIndex = 16;
            this.picIcon17.Location = new System.Drawing.Point(120, 361);
            this.picIcon17.Name = "picIcon17";
            this.picIcon17.Size = new System.Drawing.Size(54, 54);
            this.picIcon17.TabIndex = 41;
            this.picIcon17.Visible = false;
            this.picIcon17.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // lb20
            // 
            this.lb20.AutoSize = true;
            this.lb20.Location = new System.Drawing.Point(418, 429);
            this.lb20.Name = "lb20";
            this.lb20.Size = new System.Drawing.Size(60, 17);
            this.lb20.TabIndex = 48;
            this.lb20.Tag = "15";
            this.lb20.Text = "Wake up";
            this.lb20.Visible = false;
            // 
            // lb19
            // 
            this.lb19.AutoSize = true;
            this.lb19.Location = new System.Drawing.Point(324, 429);
            this.lb19.Name = "lb19";
            this.lb19.Size = new System.Drawing.Size(52, 17);
            this.lb19.TabIndex = 47;
            this.lb19.Tag = "14";
            this.lb19.Text = "Leaving";
            this.lb19.Visible = false;
            // 
            // lb18
            // 
            this.lb18.AutoSize = true;
            this.lb18.Location = new System.Drawing.Point(226, 429);
            this.lb18.Name = "lb18";
            this.lb18.Size = new System.Drawing.Size(52, 17);
            this.lb18.TabIndex = 46;
            this.lb18.Tag = "13";
            this.lb18.Text = "Holiday";
            this.lb18.Visible = false;
            // 
            // picIcon20
            // 
            this.picIcon20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon20.ImageIndex = 19;
            this.picIcon20.Location = new System.Drawing.Point(416, 361);
            this.picIcon20.Name = "picIcon20";
            this.picIcon20.Size = new System.Drawing.Size(54, 54);
            this.picIcon20.TabIndex = 45;
            this.picIcon20.Visible = false;
            this.picIcon20.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // picIcon19
            // 
            this.picIcon19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon19.ImageIndex = 18;
            this.picIcon19.Location = new System.Drawing.Point(317, 361);
            this.picIcon19.Name = "picIcon19";
            this.picIcon19.Size = new System.Drawing.Size(54, 54);
            this.picIcon19.TabIndex = 44;
            this.picIcon19.Visible = false;
            this.picIcon19.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // picIcon18
            // 
            this.picIcon18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon18.ImageIndex = 17;
            this.picIcon18.Location = new System.Drawing.Point(220, 361);
            this.picIcon18.Name = "picIcon18";
            this.picIcon18.Size = new System.Drawing.Size(54, 54);
            this.picIcon18.TabIndex = 43;
            this.picIcon18.Visible = false;
            this.picIcon18.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // lb25
            // 
            this.lb25.AutoSize = true;
            this.lb25.Location = new System.Drawing.Point(418, 534);
            this.lb25.Name = "lb25";
            this.lb25.Size = new System.Drawing.Size(60, 17);
            this.lb25.TabIndex = 58;
            this.lb25.Tag = "15";
            this.lb25.Text = "Wake up";
            this.lb25.Visible = false;
            // 
            // lb24
            // 
            this.lb24.AutoSize = true;
            this.lb24.Location = new System.Drawing.Point(324, 534);
            this.lb24.Name = "lb24";
            this.lb24.Size = new System.Drawing.Size(52, 17);
            this.lb24.TabIndex = 57;
            this.lb24.Tag = "14";
            this.lb24.Text = "Leaving";
            this.lb24.Visible = false;
            // 
            // lb23
            // 
            this.lb23.AutoSize = true;
            this.lb23.Location = new System.Drawing.Point(226, 534);
            this.lb23.Name = "lb23";
            this.lb23.Size = new System.Drawing.Size(52, 17);
            this.lb23.TabIndex = 56;
            this.lb23.Tag = "13";
            this.lb23.Text = "Holiday";
            this.lb23.Visible = false;
            // 
            // picIcon25
            // 
            this.picIcon25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon25.ImageIndex = 24;
            this.picIcon25.Location = new System.Drawing.Point(416, 468);
            this.picIcon25.Name = "picIcon25";
            this.picIcon25.Size = new System.Drawing.Size(54, 54);
            this.picIcon25.TabIndex = 55;
            this.picIcon25.Visible = false;
            this.picIcon25.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // picIcon24
            // 
            this.picIcon24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon24.ImageIndex = 23;
            this.picIcon24.Location = new System.Drawing.Point(317, 468);
            this.picIcon24.Name = "picIcon24";
            this.picIcon24.Size = new System.Drawing.Size(54, 54);
            this.picIcon24.TabIndex = 54;
            this.picIcon24.Visible = false;
            this.picIcon24.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // picIcon23
            // 
            this.picIcon23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon23.ImageIndex = 22;
            this.picIcon23.Location = new System.Drawing.Point(220, 468);
            this.picIcon23.Name = "picIcon23";
            this.picIcon23.Size = new System.Drawing.Size(54, 54);
            this.picIcon23.TabIndex = 53;
            this.picIcon23.Visible = false;
            this.picIcon23.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // lb22
            // 
            this.lb22.AutoSize = true;
            this.lb22.Location = new System.Drawing.Point(120, 534);
            this.lb22.Name = "lb22";
            this.lb22.Size = new System.Drawing.Size(60, 17);
            this.lb22.TabIndex = 52;
            this.lb22.Tag = "17";
            this.lb22.Text = "Wake up";
            this.lb22.Visible = false;
            // 
            // picIcon22
            // 
            this.picIcon22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon22.ImageIndex = 21;
            this.picIcon22.Location = new System.Drawing.Point(120, 468);
            this.picIcon22.Name = "picIcon22";
            this.picIcon22.Size = new System.Drawing.Size(54, 54);
            this.picIcon22.TabIndex = 51;
            this.picIcon22.Visible = false;
            this.picIcon22.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // lb21
            // 
            this.lb21.AutoSize = true;
            this.lb21.Location = new System.Drawing.Point(19, 534);
            this.lb21.Name = "lb21";
            this.lb21.Size = new System.Drawing.Size(60, 17);
            this.lb21.TabIndex = 50;
            this.lb21.Tag = "16";
            this.lb21.Text = "Wake up";
            this.lb21.Visible = false;
            // 
            // picIcon21
            // 
            this.picIcon21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon21.ImageIndex = 20;
            this.picIcon21.Location = new System.Drawing.Point(18, 468);
            this.picIcon21.Name = "picIcon21";
            this.picIcon21.Size = new System.Drawing.Size(54, 54);
            this.picIcon21.TabIndex = 49;
            this.picIcon21.Visible = false;
            this.picIcon21.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // lb28
            // 
            this.lb28.AutoSize = true;
            this.lb28.Location = new System.Drawing.Point(226, 639);
            this.lb28.Name = "lb28";
            this.lb28.Size = new System.Drawing.Size(52, 17);
            this.lb28.TabIndex = 64;
            this.lb28.Tag = "13";
            this.lb28.Text = "Holiday";
            this.lb28.Visible = false;
            // 
            // picIcon28
            // 
            this.picIcon28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon28.ImageIndex = 27;
            this.picIcon28.Location = new System.Drawing.Point(220, 573);
            this.picIcon28.Name = "picIcon28";
            this.picIcon28.Size = new System.Drawing.Size(54, 54);
            this.picIcon28.TabIndex = 63;
            this.picIcon28.Visible = false;
            this.picIcon28.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.picIcon28_LinkClicked);
            this.picIcon28.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // lb27
            // 
            this.lb27.AutoSize = true;
            this.lb27.Location = new System.Drawing.Point(120, 639);
            this.lb27.Name = "lb27";
            this.lb27.Size = new System.Drawing.Size(60, 17);
            this.lb27.TabIndex = 62;
            this.lb27.Tag = "17";
            this.lb27.Text = "Wake up";
            this.lb27.Visible = false;
            // 
            // picIcon27
            // 
            this.picIcon27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon27.ImageIndex = 26;
            this.picIcon27.Location = new System.Drawing.Point(120, 573);
            this.picIcon27.Name = "picIcon27";
            this.picIcon27.Size = new System.Drawing.Size(54, 54);
            this.picIcon27.TabIndex = 61;
            this.picIcon27.Visible = false;
            this.picIcon27.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // lb26
            // 
            this.lb26.AutoSize = true;
            this.lb26.Location = new System.Drawing.Point(19, 639);
            this.lb26.Name = "lb26";
            this.lb26.Size = new System.Drawing.Size(60, 17);
            this.lb26.TabIndex = 60;
            this.lb26.Tag = "16";
            this.lb26.Text = "Wake up";
            this.lb26.Visible = false;
            // 
            // picIcon26
            // 
            this.picIcon26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon26.ImageIndex = 25;
            this.picIcon26.Location = new System.Drawing.Point(18, 573);
            this.picIcon26.Name = "picIcon26";
            this.picIcon26.Size = new System.Drawing.Size(54, 54);
            this.picIcon26.TabIndex = 59;
            this.picIcon26.Visible = false;
            this.picIcon26.Click += new System.EventHandler(this.picIcon1_Click);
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
            // lb30
            // 
            this.lb30.AutoSize = true;
            this.lb30.Location = new System.Drawing.Point(418, 639);
            this.lb30.Name = "lb30";
            this.lb30.Size = new System.Drawing.Size(60, 17);
            this.lb30.TabIndex = 68;
            this.lb30.Tag = "15";
            this.lb30.Text = "Wake up";
            this.lb30.Visible = false;
            // 
            // lb29
            // 
            this.lb29.AutoSize = true;
            this.lb29.Location = new System.Drawing.Point(324, 639);
            this.lb29.Name = "lb29";
            this.lb29.Size = new System.Drawing.Size(52, 17);
            this.lb29.TabIndex = 67;
            this.lb29.Tag = "14";
            this.lb29.Text = "Leaving";
            this.lb29.Visible = false;
            // 
            // picIcon30
            // 
            this.picIcon30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon30.ImageIndex = 29;
            this.picIcon30.Location = new System.Drawing.Point(416, 573);
            this.picIcon30.Name = "picIcon30";
            this.picIcon30.Size = new System.Drawing.Size(54, 54);
            this.picIcon30.TabIndex = 66;
            this.picIcon30.Visible = false;
            this.picIcon30.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // picIcon29
            // 
            this.picIcon29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon29.ImageIndex = 28;
            this.picIcon29.Location = new System.Drawing.Point(317, 573);
            this.picIcon29.Name = "picIcon29";
            this.picIcon29.Size = new System.Drawing.Size(54, 54);
            this.picIcon29.TabIndex = 65;
            this.picIcon29.Visible = false;
            this.picIcon29.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // lb35
            // 
            this.lb35.AutoSize = true;
            this.lb35.Location = new System.Drawing.Point(418, 742);
            this.lb35.Name = "lb35";
            this.lb35.Size = new System.Drawing.Size(60, 17);
            this.lb35.TabIndex = 78;
            this.lb35.Tag = "15";
            this.lb35.Text = "Wake up";
            this.lb35.Visible = false;
            // 
            // lb34
            // 
            this.lb34.AutoSize = true;
            this.lb34.Location = new System.Drawing.Point(324, 742);
            this.lb34.Name = "lb34";
            this.lb34.Size = new System.Drawing.Size(52, 17);
            this.lb34.TabIndex = 77;
            this.lb34.Tag = "14";
            this.lb34.Text = "Leaving";
            this.lb34.Visible = false;
            // 
            // picIcon35
            // 
            this.picIcon35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon35.ImageIndex = 34;
            this.picIcon35.Location = new System.Drawing.Point(416, 676);
            this.picIcon35.Name = "picIcon35";
            this.picIcon35.Size = new System.Drawing.Size(54, 54);
            this.picIcon35.TabIndex = 76;
            this.picIcon35.Visible = false;
            this.picIcon35.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // picIcon34
            // 
            this.picIcon34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon34.ImageIndex = 33;
            this.picIcon34.Location = new System.Drawing.Point(317, 676);
            this.picIcon34.Name = "picIcon34";
            this.picIcon34.Size = new System.Drawing.Size(54, 54);
            this.picIcon34.TabIndex = 75;
            this.picIcon34.Visible = false;
            this.picIcon34.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // lb33
            // 
            this.lb33.AutoSize = true;
            this.lb33.Location = new System.Drawing.Point(226, 742);
            this.lb33.Name = "lb33";
            this.lb33.Size = new System.Drawing.Size(52, 17);
            this.lb33.TabIndex = 74;
            this.lb33.Tag = "13";
            this.lb33.Text = "Holiday";
            this.lb33.Visible = false;
            // 
            // picIcon33
            // 
            this.picIcon33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon33.ImageIndex = 32;
            this.picIcon33.Location = new System.Drawing.Point(220, 676);
            this.picIcon33.Name = "picIcon33";
            this.picIcon33.Size = new System.Drawing.Size(54, 54);
            this.picIcon33.TabIndex = 73;
            this.picIcon33.Visible = false;
            this.picIcon33.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // lb32
            // 
            this.lb32.AutoSize = true;
            this.lb32.Location = new System.Drawing.Point(120, 742);
            this.lb32.Name = "lb32";
            this.lb32.Size = new System.Drawing.Size(60, 17);
            this.lb32.TabIndex = 72;
            this.lb32.Tag = "17";
            this.lb32.Text = "Wake up";
            this.lb32.Visible = false;
            // 
            // picIcon32
            // 
            this.picIcon32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon32.ImageIndex = 31;
            this.picIcon32.Location = new System.Drawing.Point(120, 676);
            this.picIcon32.Name = "picIcon32";
            this.picIcon32.Size = new System.Drawing.Size(54, 54);
            this.picIcon32.TabIndex = 71;
            this.picIcon32.Visible = false;
            this.picIcon32.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // lb31
            // 
            this.lb31.AutoSize = true;
            this.lb31.Location = new System.Drawing.Point(19, 742);
            this.lb31.Name = "lb31";
            this.lb31.Size = new System.Drawing.Size(60, 17);
            this.lb31.TabIndex = 70;
            this.lb31.Tag = "16";
            this.lb31.Text = "Wake up";
            this.lb31.Visible = false;
            // 
            // picIcon31
            // 
            this.picIcon31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon31.ImageIndex = 30;
            this.picIcon31.Location = new System.Drawing.Point(18, 676);
            this.picIcon31.Name = "picIcon31";
            this.picIcon31.Size = new System.Drawing.Size(54, 54);
            this.picIcon31.TabIndex = 69;
            this.picIcon31.Visible = false;
            this.picIcon31.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // lb40
            // 
            this.lb40.AutoSize = true;
            this.lb40.Location = new System.Drawing.Point(418, 844);
            this.lb40.Name = "lb40";
            this.lb40.Size = new System.Drawing.Size(60, 17);
            this.lb40.TabIndex = 88;
            this.lb40.Tag = "15";
            this.lb40.Text = "Wake up";
            this.lb40.Visible = false;
            // 
            // lb39
            // 
            this.lb39.AutoSize = true;
            this.lb39.Location = new System.Drawing.Point(324, 844);
            this.lb39.Name = "lb39";
            this.lb39.Size = new System.Drawing.Size(52, 17);
            this.lb39.TabIndex = 87;
            this.lb39.Tag = "14";
            this.lb39.Text = "Leaving";
            this.lb39.Visible = false;
            // 
            // picIcon40
            // 
            this.picIcon40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon40.ImageIndex = 39;
            this.picIcon40.Location = new System.Drawing.Point(416, 778);
            this.picIcon40.Name = "picIcon40";
            this.picIcon40.Size = new System.Drawing.Size(54, 54);
            this.picIcon40.TabIndex = 86;
            this.picIcon40.Visible = false;
            this.picIcon40.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // picIcon39
            // 
            this.picIcon39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon39.ImageIndex = 38;
            this.picIcon39.Location = new System.Drawing.Point(317, 778);
            this.picIcon39.Name = "picIcon39";
            this.picIcon39.Size = new System.Drawing.Size(54, 54);
            this.picIcon39.TabIndex = 85;
            this.picIcon39.Visible = false;
            this.picIcon39.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // lb38
            // 
            this.lb38.AutoSize = true;
            this.lb38.Location = new System.Drawing.Point(226, 844);
            this.lb38.Name = "lb38";
            this.lb38.Size = new System.Drawing.Size(52, 17);
            this.lb38.TabIndex = 84;
            this.lb38.Tag = "13";
            this.lb38.Text = "Holiday";
            this.lb38.Visible = false;
            // 
            // picIcon38
            // 
            this.picIcon38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon38.ImageIndex = 37;
            this.picIcon38.Location = new System.Drawing.Point(220, 778);
            this.picIcon38.Name = "picIcon38";
            this.picIcon38.Size = new System.Drawing.Size(54, 54);
            this.picIcon38.TabIndex = 83;
            this.picIcon38.Visible = false;
            this.picIcon38.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // lb37
            // 
            this.lb37.AutoSize = true;
            this.lb37.Location = new System.Drawing.Point(120, 844);
            this.lb37.Name = "lb37";
            this.lb37.Size = new System.Drawing.Size(60, 17);
            this.lb37.TabIndex = 82;
            this.lb37.Tag = "17";
            this.lb37.Text = "Wake up";
            this.lb37.Visible = false;
            // 
            // picIcon37
            // 
            this.picIcon37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon37.ImageIndex = 36;
            this.picIcon37.Location = new System.Drawing.Point(120, 778);
            this.picIcon37.Name = "picIcon37";
            this.picIcon37.Size = new System.Drawing.Size(54, 54);
            this.picIcon37.TabIndex = 81;
            this.picIcon37.Visible = false;
            this.picIcon37.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // lb36
            // 
            this.lb36.AutoSize = true;
            this.lb36.Location = new System.Drawing.Point(19, 844);
            this.lb36.Name = "lb36";
            this.lb36.Size = new System.Drawing.Size(60, 17);
            this.lb36.TabIndex = 80;
            this.lb36.Tag = "16";
            this.lb36.Text = "Wake up";
            this.lb36.Visible = false;
            // 
            // picIcon36
            // 
            this.picIcon36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon36.ImageIndex = 35;
            this.picIcon36.Location = new System.Drawing.Point(18, 778);
            this.picIcon36.Name = "picIcon36";
            this.picIcon36.Size = new System.Drawing.Size(54, 54);
            this.picIcon36.TabIndex = 79;
            this.picIcon36.Visible = false;
            this.picIcon36.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // lb45
            // 
            this.lb45.AutoSize = true;
            this.lb45.Location = new System.Drawing.Point(418, 944);
            this.lb45.Name = "lb45";
            this.lb45.Size = new System.Drawing.Size(60, 17);
            this.lb45.TabIndex = 98;
            this.lb45.Tag = "15";
            this.lb45.Text = "Wake up";
            this.lb45.Visible = false;
            // 
            // lb44
            // 
            this.lb44.AutoSize = true;
            this.lb44.Location = new System.Drawing.Point(324, 944);
            this.lb44.Name = "lb44";
            this.lb44.Size = new System.Drawing.Size(52, 17);
            this.lb44.TabIndex = 97;
            this.lb44.Tag = "14";
            this.lb44.Text = "Leaving";
            this.lb44.Visible = false;
            // 
            // picIcon45
            // 
            this.picIcon45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon45.ImageIndex = 44;
            this.picIcon45.Location = new System.Drawing.Point(416, 878);
            this.picIcon45.Name = "picIcon45";
            this.picIcon45.Size = new System.Drawing.Size(54, 54);
            this.picIcon45.TabIndex = 96;
            this.picIcon45.Visible = false;
            this.picIcon45.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // picIcon44
            // 
            this.picIcon44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon44.ImageIndex = 43;
            this.picIcon44.Location = new System.Drawing.Point(317, 878);
            this.picIcon44.Name = "picIcon44";
            this.picIcon44.Size = new System.Drawing.Size(54, 54);
            this.picIcon44.TabIndex = 95;
            this.picIcon44.Visible = false;
            this.picIcon44.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // lb43
            // 
            this.lb43.AutoSize = true;
            this.lb43.Location = new System.Drawing.Point(226, 944);
            this.lb43.Name = "lb43";
            this.lb43.Size = new System.Drawing.Size(52, 17);
            this.lb43.TabIndex = 94;
            this.lb43.Tag = "13";
            this.lb43.Text = "Holiday";
            this.lb43.Visible = false;
            // 
            // picIcon43
            // 
            this.picIcon43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon43.ImageIndex = 42;
            this.picIcon43.Location = new System.Drawing.Point(220, 878);
            this.picIcon43.Name = "picIcon43";
            this.picIcon43.Size = new System.Drawing.Size(54, 54);
            this.picIcon43.TabIndex = 93;
            this.picIcon43.Visible = false;
            this.picIcon43.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // lb42
            // 
            this.lb42.AutoSize = true;
            this.lb42.Location = new System.Drawing.Point(120, 944);
            this.lb42.Name = "lb42";
            this.lb42.Size = new System.Drawing.Size(60, 17);
            this.lb42.TabIndex = 92;
            this.lb42.Tag = "17";
            this.lb42.Text = "Wake up";
            this.lb42.Visible = false;
            // 
            // picIcon42
            // 
            this.picIcon42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon42.ImageIndex = 41;
            this.picIcon42.Location = new System.Drawing.Point(120, 878);
            this.picIcon42.Name = "picIcon42";
            this.picIcon42.Size = new System.Drawing.Size(54, 54);
            this.picIcon42.TabIndex = 91;
            this.picIcon42.Visible = false;
            this.picIcon42.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // lb41
            // 
            this.lb41.AutoSize = true;
            this.lb41.Location = new System.Drawing.Point(19, 944);
            this.lb41.Name = "lb41";
            this.lb41.Size = new System.Drawing.Size(60, 17);
            this.lb41.TabIndex = 90;
            this.lb41.Tag = "16";
            this.lb41.Text = "Wake up";
            this.lb41.Visible = false;
            // 
            // picIcon41
            // 
            this.picIcon41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon41.ImageIndex = 40;
            this.picIcon41.Location = new System.Drawing.Point(18, 878);
            this.picIcon41.Name = "picIcon41";
            this.picIcon41.Size = new System.Drawing.Size(54, 54);
            this.picIcon41.TabIndex = 89;
            this.picIcon41.Visible = false;
            this.picIcon41.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // lb48
            // 
            this.lb48.AutoSize = true;
            this.lb48.Location = new System.Drawing.Point(226, 1039);
            this.lb48.Name = "lb48";
            this.lb48.Size = new System.Drawing.Size(52, 17);
            this.lb48.TabIndex = 104;
            this.lb48.Tag = "13";
            this.lb48.Text = "Holiday";
            this.lb48.Visible = false;
            // 
            // picIcon48
            // 
            this.picIcon48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon48.ImageIndex = 47;
            this.picIcon48.Location = new System.Drawing.Point(220, 973);
            this.picIcon48.Name = "picIcon48";
            this.picIcon48.Size = new System.Drawing.Size(54, 54);
            this.picIcon48.TabIndex = 103;
            this.picIcon48.Visible = false;
            this.picIcon48.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // lb47
            // 
            this.lb47.AutoSize = true;
            this.lb47.Location = new System.Drawing.Point(120, 1039);
            this.lb47.Name = "lb47";
            this.lb47.Size = new System.Drawing.Size(60, 17);
            this.lb47.TabIndex = 102;
            this.lb47.Tag = "17";
            this.lb47.Text = "Wake up";
            this.lb47.Visible = false;
            // 
            // picIcon47
            // 
            this.picIcon47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon47.ImageIndex = 46;
            this.picIcon47.Location = new System.Drawing.Point(120, 973);
            this.picIcon47.Name = "picIcon47";
            this.picIcon47.Size = new System.Drawing.Size(54, 54);
            this.picIcon47.TabIndex = 101;
            this.picIcon47.Visible = false;
            this.picIcon47.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // lb46
            // 
            this.lb46.AutoSize = true;
            this.lb46.Location = new System.Drawing.Point(19, 1039);
            this.lb46.Name = "lb46";
            this.lb46.Size = new System.Drawing.Size(60, 17);
            this.lb46.TabIndex = 100;
            this.lb46.Tag = "16";
            this.lb46.Text = "Wake up";
            this.lb46.Visible = false;
            // 
            // picIcon46
            // 
            this.picIcon46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(150)))), ((int)(((byte)(2)))));
            this.picIcon46.ImageIndex = 45;
            this.picIcon46.Location = new System.Drawing.Point(18, 973);
            this.picIcon46.Name = "picIcon46";
            this.picIcon46.Size = new System.Drawing.Size(54, 54);
            this.picIcon46.TabIndex = 99;
            this.picIcon46.Visible = false;
            this.picIcon46.Click += new System.EventHandler(this.picIcon1_Click);
            // 
            // FrmXTPanelSceneIconChoose
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(512, 800);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Name = "FrmXTPanelSceneIconChoose";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "`";
            this.UserHeight = 800;
            this.UserWidth = 512;
            this.Deactivate += new System.EventHandler(this.FrmXTPanelSceneIconChoose_Deactivate);
            this.Load += new System.EventHandler(this.FrmXTPanelSceneIconChoose_Load);
            this.pnlTitle.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private CommonUserControl.UserStringComboBox txtSearch;
        private System.Windows.Forms.LinkLabel picIcon1;
        private CommonUserControl.CustomButton btnAdd;
        private System.Windows.Forms.LinkLabel picIcon12;
        private System.Windows.Forms.LinkLabel picIcon11;
        private System.Windows.Forms.LinkLabel picIcon10;
        private System.Windows.Forms.LinkLabel picIcon9;
        private System.Windows.Forms.LinkLabel picIcon8;
        private System.Windows.Forms.LinkLabel picIcon7;
        private System.Windows.Forms.LinkLabel picIcon6;
        private System.Windows.Forms.LinkLabel picIcon5;
        private System.Windows.Forms.LinkLabel picIcon4;
        private System.Windows.Forms.LinkLabel picIcon3;
        private System.Windows.Forms.LinkLabel picIcon2;
        private System.Windows.Forms.Label lb1;
        private System.Windows.Forms.Label lb12;
        private System.Windows.Forms.Label lb11;
        private System.Windows.Forms.Label lb10;
        private System.Windows.Forms.Label lb9;
        private System.Windows.Forms.Label lb8;
        private System.Windows.Forms.Label lb7;
        private System.Windows.Forms.Label lb6;
        private System.Windows.Forms.Label lb5;
        private System.Windows.Forms.Label lb4;
        private System.Windows.Forms.Label lb3;
        private System.Windows.Forms.Label lb2;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList3;
        private System.Windows.Forms.Label lb17;
        private System.Windows.Forms.LinkLabel picIcon17;
        private System.Windows.Forms.Label lbBottom;
        private System.Windows.Forms.Label lb16;
        private System.Windows.Forms.LinkLabel picIcon16;
        private System.Windows.Forms.Label lb15;
        private System.Windows.Forms.Label lb14;
        private System.Windows.Forms.Label lb13;
        private System.Windows.Forms.LinkLabel picIcon15;
        private System.Windows.Forms.LinkLabel picIcon14;
        private System.Windows.Forms.LinkLabel picIcon13;
        private System.Windows.Forms.Label lb20;
        private System.Windows.Forms.Label lb19;
        private System.Windows.Forms.Label lb18;
        private System.Windows.Forms.LinkLabel picIcon20;
        private System.Windows.Forms.LinkLabel picIcon19;
        private System.Windows.Forms.LinkLabel picIcon18;
        private System.Windows.Forms.Label lb28;
        private System.Windows.Forms.LinkLabel picIcon28;
        private System.Windows.Forms.Label lb27;
        private System.Windows.Forms.LinkLabel picIcon27;
        private System.Windows.Forms.Label lb26;
        private System.Windows.Forms.LinkLabel picIcon26;
        private System.Windows.Forms.Label lb25;
        private System.Windows.Forms.Label lb24;
        private System.Windows.Forms.Label lb23;
        private System.Windows.Forms.LinkLabel picIcon25;
        private System.Windows.Forms.LinkLabel picIcon24;
        private System.Windows.Forms.LinkLabel picIcon23;
        private System.Windows.Forms.Label lb22;
        private System.Windows.Forms.LinkLabel picIcon22;
        private System.Windows.Forms.Label lb21;
        private System.Windows.Forms.LinkLabel picIcon21;
        private System.Windows.Forms.ImageList imageListXT;
        private System.Windows.Forms.ImageList imageListXTLight;
        private System.Windows.Forms.ImageList imageListXTCurtain;
        private System.Windows.Forms.Label lb48;
        private System.Windows.Forms.LinkLabel picIcon48;
        private System.Windows.Forms.Label lb47;
        private System.Windows.Forms.LinkLabel picIcon47;
        private System.Windows.Forms.Label lb46;
        private System.Windows.Forms.LinkLabel picIcon46;
        private System.Windows.Forms.Label lb45;
        private System.Windows.Forms.Label lb44;
        private System.Windows.Forms.LinkLabel picIcon45;
        private System.Windows.Forms.LinkLabel picIcon44;
        private System.Windows.Forms.Label lb43;
        private System.Windows.Forms.LinkLabel picIcon43;
        private System.Windows.Forms.Label lb42;
        private System.Windows.Forms.LinkLabel picIcon42;
        private System.Windows.Forms.Label lb41;
        private System.Windows.Forms.LinkLabel picIcon41;
        private System.Windows.Forms.Label lb40;
        private System.Windows.Forms.Label lb39;
        private System.Windows.Forms.LinkLabel picIcon40;
        private System.Windows.Forms.LinkLabel picIcon39;
        private System.Windows.Forms.Label lb38;
        private System.Windows.Forms.LinkLabel picIcon38;
        private System.Windows.Forms.Label lb37;
        private System.Windows.Forms.LinkLabel picIcon37;
        private System.Windows.Forms.Label lb36;
        private System.Windows.Forms.LinkLabel picIcon36;
        private System.Windows.Forms.Label lb35;
        private System.Windows.Forms.Label lb34;
        private System.Windows.Forms.LinkLabel picIcon35;
        private System.Windows.Forms.LinkLabel picIcon34;
        private System.Windows.Forms.Label lb33;
        private System.Windows.Forms.LinkLabel picIcon33;
        private System.Windows.Forms.Label lb32;
        private System.Windows.Forms.LinkLabel picIcon32;
        private System.Windows.Forms.Label lb31;
        private System.Windows.Forms.LinkLabel picIcon31;
        private System.Windows.Forms.Label lb30;
        private System.Windows.Forms.Label lb29;
        private System.Windows.Forms.LinkLabel picIcon30;
        private System.Windows.Forms.LinkLabel picIcon29;
    }
}
