namespace CommonUserControl
{
    partial class UserStringComboBox
    {
        /// <summary>
        /// 必要的設計工具變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserStringComboBox));
            this.pnlBorder = new CommonUserControl.UserPaintPanel();
            this.P5 = new CommonUserControl.UserPaintPanel();
            this.P7 = new CommonUserControl.UserPaintPanel();
            this.P9 = new CommonUserControl.TextBoxContainerPanel();
            this.txtAccount = new CommonUserControl.TipHintTextBox();
            this.picList2 = new System.Windows.Forms.PictureBox();
            this.picList1 = new System.Windows.Forms.PictureBox();
            this.P6 = new CommonUserControl.UserPaintPanel();
            this.btnList = new CommonUserControl.UserPaintPanel();
            this.pnlImage = new System.Windows.Forms.PictureBox();
            this.P1 = new CommonUserControl.UserPaintPanel();
            this.pnlBorder.SuspendLayout();
            this.P5.SuspendLayout();
            this.P7.SuspendLayout();
            this.P9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picList2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picList1)).BeginInit();
            this.P6.SuspendLayout();
            this.btnList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlImage)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBorder
            // 
            this.pnlBorder.Controls.Add(this.P5);
            this.pnlBorder.Controls.Add(this.P1);
            this.pnlBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBorder.Location = new System.Drawing.Point(0, 0);
            this.pnlBorder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlBorder.Name = "pnlBorder";
            this.pnlBorder.Size = new System.Drawing.Size(209, 25);
            this.pnlBorder.TabIndex = 1;
            this.pnlBorder.SizeChanged += new System.EventHandler(this.pnlBorder_SizeChanged);
            this.pnlBorder.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlBorder_Paint);
            // 
            // P5
            // 
            this.P5.Controls.Add(this.P7);
            this.P5.Controls.Add(this.P6);
            this.P5.Location = new System.Drawing.Point(1, 1);
            this.P5.Name = "P5";
            this.P5.Size = new System.Drawing.Size(205, 21);
            this.P5.TabIndex = 3;
            // 
            // P7
            // 
            this.P7.Controls.Add(this.P9);
            this.P7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P7.Location = new System.Drawing.Point(0, 0);
            this.P7.Name = "P7";
            this.P7.Size = new System.Drawing.Size(178, 21);
            this.P7.TabIndex = 3;
            this.P7.Click += new System.EventHandler(this.pnlImage_Click);
            // 
            // P9
            // 
            this.P9.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.P9.BorderVisiable = false;
            this.P9.Controls.Add(this.txtAccount);
            this.P9.Controls.Add(this.picList2);
            this.P9.Controls.Add(this.picList1);
            this.P9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P9.Image = null;
            this.P9.Location = new System.Drawing.Point(0, 0);
            this.P9.Name = "P9";
            this.P9.PathColor = System.Drawing.Color.White;
            this.P9.Size = new System.Drawing.Size(178, 21);
            this.P9.TabIndex = 3;
            this.P9.SizeChanged += new System.EventHandler(this.txtAccount_SizeChanged);
            this.P9.Click += new System.EventHandler(this.HintLabel_Click);
            // 
            // txtAccount
            // 
            this.txtAccount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAccount.isAddControCV = true;
            this.txtAccount.isTipText = false;
            this.txtAccount.ItemIndex = 0;
            this.txtAccount.Location = new System.Drawing.Point(8, 0);
            this.txtAccount.MaxLength = 30;
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Size = new System.Drawing.Size(164, 21);
            this.txtAccount.TabIndex = 0;
            this.txtAccount.Click += new System.EventHandler(this.HintLabel_Click);
            this.txtAccount.FontChanged += new System.EventHandler(this.txtAccount_FontChanged);
            this.txtAccount.SizeChanged += new System.EventHandler(this.txtAccount_SizeChanged);
            this.txtAccount.TextChanged += new System.EventHandler(this.txtAccount_TextChanged);
            this.txtAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAccount_KeyDown);
            this.txtAccount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAccount_KeyPress);
            this.txtAccount.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAccount_MouseDown);
            this.txtAccount.MouseMove += new System.Windows.Forms.MouseEventHandler(this.txtAccount_MouseMove);
            // 
            // picList2
            // 
            this.picList2.Image = ((System.Drawing.Image)(resources.GetObject("picList2.Image")));
            this.picList2.Location = new System.Drawing.Point(98, 2);
            this.picList2.Name = "picList2";
            this.picList2.Size = new System.Drawing.Size(48, 20);
            this.picList2.TabIndex = 2;
            this.picList2.TabStop = false;
            this.picList2.Visible = false;
            // 
            // picList1
            // 
            this.picList1.Image = ((System.Drawing.Image)(resources.GetObject("picList1.Image")));
            this.picList1.Location = new System.Drawing.Point(32, 5);
            this.picList1.Name = "picList1";
            this.picList1.Size = new System.Drawing.Size(40, 20);
            this.picList1.TabIndex = 1;
            this.picList1.TabStop = false;
            this.picList1.Visible = false;
            // 
            // P6
            // 
            this.P6.Controls.Add(this.btnList);
            this.P6.Dock = System.Windows.Forms.DockStyle.Right;
            this.P6.Location = new System.Drawing.Point(178, 0);
            this.P6.Name = "P6";
            this.P6.Size = new System.Drawing.Size(27, 21);
            this.P6.TabIndex = 2;
            // 
            // btnList
            // 
            this.btnList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnList.Controls.Add(this.pnlImage);
            this.btnList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnList.Location = new System.Drawing.Point(0, 0);
            this.btnList.Name = "btnList";
            this.btnList.Size = new System.Drawing.Size(27, 21);
            this.btnList.TabIndex = 0;
            this.btnList.Click += new System.EventHandler(this.btnList_Click);
            // 
            // pnlImage
            // 
            this.pnlImage.Location = new System.Drawing.Point(14, 6);
            this.pnlImage.Name = "pnlImage";
            this.pnlImage.Size = new System.Drawing.Size(10, 12);
            this.pnlImage.TabIndex = 0;
            this.pnlImage.TabStop = false;
            this.pnlImage.Visible = false;

            // 
            // P1
            // 
            this.P1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.P1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P1.Location = new System.Drawing.Point(0, 24);
            this.P1.Name = "P1";
            this.P1.Size = new System.Drawing.Size(209, 1);
            this.P1.TabIndex = 2;
            this.P1.Visible = false;
            // 
            // UserStringComboBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlBorder);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UserStringComboBox";
            this.Size = new System.Drawing.Size(209, 25);
            this.Load += new System.EventHandler(this.UserStringComboBox_Load);
            this.EnabledChanged += new System.EventHandler(this.UserStringComboBox_EnabledChanged);
            this.SizeChanged += new System.EventHandler(this.UserStringComboBox_SizeChanged);
            this.pnlBorder.ResumeLayout(false);
            this.P5.ResumeLayout(false);
            this.P7.ResumeLayout(false);
            this.P9.ResumeLayout(false);
            this.P9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picList2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picList1)).EndInit();
            this.P6.ResumeLayout(false);
            this.btnList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private UserPaintPanel P5;
        private UserPaintPanel P7;
        private UserPaintPanel P6;
        private UserPaintPanel P1;
        private UserPaintPanel pnlBorder;
        private TipHintTextBox txtAccount;
        private TextBoxContainerPanel P9;
        private System.Windows.Forms.PictureBox picList2;
        private System.Windows.Forms.PictureBox picList1;
        private System.Windows.Forms.PictureBox pnlImage;
        private UserPaintPanel btnList;
    }

    [System.ComponentModel.ToolboxItem(false)]
    public class TipHintTextBox : System.Windows.Forms.CustomTextBox
    {
        public bool isTipText
        {
            get;
            set;
        }

        public new string Text
        {
            get{
                if (isTipText)
                    return "";
                else
                    return base.Text;
            }
            set { base.Text = value; }
        }
    }
}
