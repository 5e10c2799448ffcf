namespace Buspro_Studio
{
    partial class userMetalPanelOtherSetting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbFontSize = new System.Windows.Forms.Label();
            this.lbOther = new System.Windows.Forms.Label();
            this.P1 = new CommonUserControl.UserPaintPanel();
            this.P2 = new CommonUserControl.UserPaintPanel();
            this.cbTheme = new CommonUserControl.ImageCombo();
            this.pnlLangaue = new CommonUserControl.UserPaintPanel();
            this.cbLanguage = new CommonUserControl.ImageCombo();
            this.lbLanguage = new System.Windows.Forms.Label();
            this.pnlUI = new CommonUserControl.UserPaintPanel();
            this.lbUIValue = new System.Windows.Forms.Label();
            this.lbUI = new System.Windows.Forms.Label();
            this.pnlVcom = new CommonUserControl.UserPaintPanel();
            this.numVcom = new IPAddressControlLib.NumberUpDown();
            this.lbVcom = new System.Windows.Forms.Label();
            this.pnlScreen = new CommonUserControl.UserPaintPanel();
            this.cbScreenDirect = new CommonUserControl.ImageCombo();
            this.lbScreenDiect = new System.Windows.Forms.Label();
            this.P1.SuspendLayout();
            this.P2.SuspendLayout();
            this.pnlLangaue.SuspendLayout();
            this.pnlUI.SuspendLayout();
            this.pnlVcom.SuspendLayout();
            this.pnlScreen.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFontSize
            // 
            this.lbFontSize.AutoSize = true;
            this.lbFontSize.Location = new System.Drawing.Point(12, 12);
            this.lbFontSize.Name = "lbFontSize";
            this.lbFontSize.Size = new System.Drawing.Size(50, 17);
            this.lbFontSize.TabIndex = 4;
            this.lbFontSize.Tag = "0:0:12:12:0";
            this.lbFontSize.Text = "Theme:";
            // 
            // lbOther
            // 
            this.lbOther.AutoSize = true;
            this.lbOther.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbOther.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbOther.Location = new System.Drawing.Point(12, 12);
            this.lbOther.Name = "lbOther";
            this.lbOther.Size = new System.Drawing.Size(101, 17);
            this.lbOther.TabIndex = 3;
            this.lbOther.Tag = "0:0:12:12:0";
            this.lbOther.Text = "Display setting";
            // 
            // P1
            // 
            this.P1.Controls.Add(this.lbOther);
            this.P1.Dock = System.Windows.Forms.DockStyle.Top;
            this.P1.Location = new System.Drawing.Point(0, 0);
            this.P1.Name = "P1";
            this.P1.Size = new System.Drawing.Size(360, 37);
            this.P1.TabIndex = 7;
            this.P1.Tag = "0:37:0:0:0";
            // 
            // P2
            // 
            this.P2.Controls.Add(this.cbTheme);
            this.P2.Controls.Add(this.lbFontSize);
            this.P2.Dock = System.Windows.Forms.DockStyle.Top;
            this.P2.Location = new System.Drawing.Point(0, 74);
            this.P2.Name = "P2";
            this.P2.Size = new System.Drawing.Size(360, 37);
            this.P2.TabIndex = 8;
            this.P2.Tag = "0:38:0:0:0";
            this.P2.VisibleChanged += new System.EventHandler(this.P3_VisibleChanged);
            // 
            // cbTheme
            // 
            this.cbTheme.BackColor = System.Drawing.Color.Transparent;
            this.cbTheme.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbTheme.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbTheme.DropDownHeight = 242;
            this.cbTheme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTheme.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTheme.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.cbTheme.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbTheme.FormattingEnabled = true;
            this.cbTheme.ItemIndex = 0;
            this.cbTheme.Location = new System.Drawing.Point(112, 9);
            this.cbTheme.Name = "cbTheme";
            this.cbTheme.PathColor = System.Drawing.Color.White;
            this.cbTheme.Size = new System.Drawing.Size(110, 26);
            this.cbTheme.TabIndex = 6;
            this.cbTheme.Tag = "110:0:112:9:0";
            this.cbTheme.SelectedIndexChanged += new System.EventHandler(this.cbFontSize_SelectedIndexChanged);
            // 
            // pnlLangaue
            // 
            this.pnlLangaue.Controls.Add(this.cbLanguage);
            this.pnlLangaue.Controls.Add(this.lbLanguage);
            this.pnlLangaue.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLangaue.Location = new System.Drawing.Point(0, 37);
            this.pnlLangaue.Name = "pnlLangaue";
            this.pnlLangaue.Size = new System.Drawing.Size(360, 37);
            this.pnlLangaue.TabIndex = 14;
            this.pnlLangaue.Tag = "0:38:0:0:0";
            this.pnlLangaue.VisibleChanged += new System.EventHandler(this.P3_VisibleChanged);
            // 
            // cbLanguage
            // 
            this.cbLanguage.BackColor = System.Drawing.Color.Transparent;
            this.cbLanguage.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbLanguage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbLanguage.DropDownHeight = 242;
            this.cbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLanguage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbLanguage.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.cbLanguage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbLanguage.FormattingEnabled = true;
            this.cbLanguage.ItemIndex = 0;
            this.cbLanguage.Location = new System.Drawing.Point(112, 9);
            this.cbLanguage.Name = "cbLanguage";
            this.cbLanguage.PathColor = System.Drawing.Color.White;
            this.cbLanguage.Size = new System.Drawing.Size(110, 26);
            this.cbLanguage.TabIndex = 6;
            this.cbLanguage.Tag = "110:0:112:9:0";
            this.cbLanguage.SelectedIndexChanged += new System.EventHandler(this.cbLanguage_SelectedIndexChanged);
            // 
            // lbLanguage
            // 
            this.lbLanguage.AutoSize = true;
            this.lbLanguage.Location = new System.Drawing.Point(12, 12);
            this.lbLanguage.Name = "lbLanguage";
            this.lbLanguage.Size = new System.Drawing.Size(68, 17);
            this.lbLanguage.TabIndex = 4;
            this.lbLanguage.Tag = "0:0:12:12:0";
            this.lbLanguage.Text = "Language:";
            // 
            // pnlUI
            // 
            this.pnlUI.Controls.Add(this.lbUIValue);
            this.pnlUI.Controls.Add(this.lbUI);
            this.pnlUI.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUI.Location = new System.Drawing.Point(0, 111);
            this.pnlUI.Name = "pnlUI";
            this.pnlUI.Size = new System.Drawing.Size(360, 37);
            this.pnlUI.TabIndex = 15;
            this.pnlUI.Tag = "0:38:0:0:0";
            this.pnlUI.VisibleChanged += new System.EventHandler(this.P3_VisibleChanged);
            // 
            // lbUIValue
            // 
            this.lbUIValue.AutoSize = true;
            this.lbUIValue.Location = new System.Drawing.Point(109, 12);
            this.lbUIValue.Name = "lbUIValue";
            this.lbUIValue.Size = new System.Drawing.Size(0, 17);
            this.lbUIValue.TabIndex = 5;
            this.lbUIValue.Tag = "0:0:109:12:0";
            // 
            // lbUI
            // 
            this.lbUI.AutoSize = true;
            this.lbUI.Location = new System.Drawing.Point(12, 12);
            this.lbUI.Name = "lbUI";
            this.lbUI.Size = new System.Drawing.Size(70, 17);
            this.lbUI.TabIndex = 4;
            this.lbUI.Tag = "0:0:12:12:0";
            this.lbUI.Text = "UI version:";
            // 
            // pnlVcom
            // 
            this.pnlVcom.Controls.Add(this.numVcom);
            this.pnlVcom.Controls.Add(this.lbVcom);
            this.pnlVcom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlVcom.Location = new System.Drawing.Point(0, 148);
            this.pnlVcom.Name = "pnlVcom";
            this.pnlVcom.Size = new System.Drawing.Size(360, 37);
            this.pnlVcom.TabIndex = 16;
            this.pnlVcom.Tag = "0:38:0:0:0";
            this.pnlVcom.Visible = false;
            // 
            // numVcom
            // 
            this.numVcom.AllowInternalTab = false;
            this.numVcom.AutoHeight = true;
            this.numVcom.BackColor = System.Drawing.Color.Transparent;
            this.numVcom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numVcom.IntInterval = ((byte)(1));
            this.numVcom.isFloadInput = false;
            this.numVcom.Location = new System.Drawing.Point(112, 6);
            this.numVcom.MaxLength = 3;
            this.numVcom.MaxNum = 100F;
            this.numVcom.MinNum = 20F;
            this.numVcom.Name = "numVcom";
            this.numVcom.ParameterIndex = 0;
            this.numVcom.ReadOnly = false;
            this.numVcom.Size = new System.Drawing.Size(110, 26);
            this.numVcom.TabIndex = 14;
            this.numVcom.Tag = "";
            this.numVcom.Text = "20";
            this.numVcom.Value = 20F;
            this.numVcom.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numVcom_ValueChangedEvent);
            // 
            // lbVcom
            // 
            this.lbVcom.AutoSize = true;
            this.lbVcom.Location = new System.Drawing.Point(12, 12);
            this.lbVcom.Name = "lbVcom";
            this.lbVcom.Size = new System.Drawing.Size(92, 17);
            this.lbVcom.TabIndex = 4;
            this.lbVcom.Tag = "0:0:12:12:0";
            this.lbVcom.Text = "Vcom(20-100):";
            // 
            // pnlScreen
            // 
            this.pnlScreen.Controls.Add(this.cbScreenDirect);
            this.pnlScreen.Controls.Add(this.lbScreenDiect);
            this.pnlScreen.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlScreen.Location = new System.Drawing.Point(0, 185);
            this.pnlScreen.Name = "pnlScreen";
            this.pnlScreen.Size = new System.Drawing.Size(360, 37);
            this.pnlScreen.TabIndex = 17;
            this.pnlScreen.Tag = "0:38:0:0:0";
            this.pnlScreen.VisibleChanged += new System.EventHandler(this.pnlScreen_VisibleChanged);
            // 
            // cbScreenDirect
            // 
            this.cbScreenDirect.BackColor = System.Drawing.Color.Transparent;
            this.cbScreenDirect.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbScreenDirect.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbScreenDirect.DropDownHeight = 242;
            this.cbScreenDirect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbScreenDirect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbScreenDirect.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.cbScreenDirect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbScreenDirect.FormattingEnabled = true;
            this.cbScreenDirect.ItemIndex = 0;
            this.cbScreenDirect.Location = new System.Drawing.Point(202, 9);
            this.cbScreenDirect.Name = "cbScreenDirect";
            this.cbScreenDirect.PathColor = System.Drawing.Color.White;
            this.cbScreenDirect.Size = new System.Drawing.Size(100, 26);
            this.cbScreenDirect.TabIndex = 6;
            this.cbScreenDirect.Tag = "100:0:0:9:0";
            this.cbScreenDirect.SelectedIndexChanged += new System.EventHandler(this.cbScreenDirect_SelectedIndexChanged);
            // 
            // lbScreenDiect
            // 
            this.lbScreenDiect.AutoSize = true;
            this.lbScreenDiect.Location = new System.Drawing.Point(12, 12);
            this.lbScreenDiect.Name = "lbScreenDiect";
            this.lbScreenDiect.Size = new System.Drawing.Size(184, 17);
            this.lbScreenDiect.TabIndex = 4;
            this.lbScreenDiect.Tag = "0:0:12:12:0";
            this.lbScreenDiect.Text = "Horizontal and vertical screen:";
            this.lbScreenDiect.LocationChanged += new System.EventHandler(this.lbScreenDiect_LocationChanged);
            this.lbScreenDiect.SizeChanged += new System.EventHandler(this.lbScreenDiect_SizeChanged);
            // 
            // userMetalPanelOtherSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlScreen);
            this.Controls.Add(this.pnlVcom);
            this.Controls.Add(this.pnlUI);
            this.Controls.Add(this.P2);
            this.Controls.Add(this.pnlLangaue);
            this.Controls.Add(this.P1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Name = "userMetalPanelOtherSetting";
            this.Size = new System.Drawing.Size(360, 232);
            this.Tag = "0:0:0:142:0";
            this.Load += new System.EventHandler(this.userDLPOtherSetting_Load);
            this.SizeChanged += new System.EventHandler(this.userMetalPanelOtherSetting_SizeChanged);
            this.P1.ResumeLayout(false);
            this.P1.PerformLayout();
            this.P2.ResumeLayout(false);
            this.P2.PerformLayout();
            this.pnlLangaue.ResumeLayout(false);
            this.pnlLangaue.PerformLayout();
            this.pnlUI.ResumeLayout(false);
            this.pnlUI.PerformLayout();
            this.pnlVcom.ResumeLayout(false);
            this.pnlVcom.PerformLayout();
            this.pnlScreen.ResumeLayout(false);
            this.pnlScreen.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbFontSize;
        private System.Windows.Forms.Label lbOther;
        private CommonUserControl.ImageCombo cbTheme;
        private CommonUserControl.UserPaintPanel P1;
        private CommonUserControl.UserPaintPanel P2;
        private CommonUserControl.UserPaintPanel pnlLangaue;
        private CommonUserControl.ImageCombo cbLanguage;
        private System.Windows.Forms.Label lbLanguage;
        private CommonUserControl.UserPaintPanel pnlUI;
        private System.Windows.Forms.Label lbUIValue;
        private System.Windows.Forms.Label lbUI;
        private CommonUserControl.UserPaintPanel pnlVcom;
        private System.Windows.Forms.Label lbVcom;
        private IPAddressControlLib.NumberUpDown numVcom;
        private CommonUserControl.UserPaintPanel pnlScreen;
        private CommonUserControl.ImageCombo cbScreenDirect;
        private System.Windows.Forms.Label lbScreenDiect;
    }
}
