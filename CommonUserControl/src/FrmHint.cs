/*
 * Builds a hint or confirmation dialog on AlphaForm. Every constructor first calls
 * InitializeComponent, which creates the child controls, and then overrides the title, message,
 * button texts, check box visibility or accept button. Confirm raises CheckChangeEvent and closes
 * with OK; Cancel and the close panel share one handler that closes with Cancel. EnableCloseTime
 * arms a 5000 ms timer whose first tick closes the dialog. On m_layeredWnd's Load and on every
 * activation, the form moves to m_layeredWnd's location.
 */
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using SplashForm;

namespace CommonUserControl
{
    public class FrmHint : AlphaForm
    {
        /// <summary>
        /// Title strip placed at the top of the form; it holds lbHint on the left and pnlClose
        /// docked to the right.
        /// </summary>
        private TitlePanle P1;
        private CustomButton btnSure;
        private CustomButton btnCancel;
        private System.Windows.Forms.Label lbHint;
        private System.Windows.Forms.Label lbContent;
        /// <summary>
        /// The "Don't show it again" box; InitializeComponent hides it, and only the (string, bool)
        /// constructor can show it.
        /// </summary>
        private UserCheckBox chbHint;
        private System.Windows.Forms.PictureBox picBack;
        private myCustonForm.CusImagePanel pnlClose;
        /// <summary>
        /// Created with the components container, so Dispose also disposes it.
        /// </summary>
        private System.Windows.Forms.Timer timer1;

        #region Hint forms show or not,It is invoked when form close.
        /// <summary>
        /// Check Change Delegate
        /// </summary>
        /// <param name="Check">If is true,Form will show again</param>
        public delegate void CheckChangedDelegate(bool Check);

        /// <summary>
        /// CheckChange events
        /// </summary>
        public event CheckChangedDelegate CheckChangeEvent;
        #endregion

        /// <summary>
        /// Is the form come from parent form
        /// </summary>
        public bool isHintFromParentForm { get; set; }

        /// <summary>
        /// constructor
        /// </summary>
        public FrmHint()
        {
            InitializeComponent();
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="strHint">Content</param>
        public FrmHint(string strHint)
         {
             InitializeComponent();
             // Must come after InitializeComponent, because lbContent is null until that method
             // creates it.
             lbContent.Text = strHint;
         }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="strHint">Content</param>
        /// <param name="isShowCheck">Is show hint check box</param>
        public FrmHint(string strHint,bool isShowCheck)
        {
            InitializeComponent();
            lbContent.Text = strHint;
            // Passing false leaves the check box hidden as InitializeComponent set it.
            chbHint.Visible = isShowCheck;
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="strHint">title</param>
        /// <param name="strContent">Content</param>
        /// <param name="strSure">Sure Button Text</param>
        public FrmHint(string strHint,string strContent,string strSure)
        {
            InitializeComponent();
            lbHint.Text = strHint;
            lbContent.Text = strContent;
            btnSure.Text = strSure;
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="strHint">title</param>
        /// <param name="dl">enum:OK,Return Yes;Not OK,Return no</param>
        public FrmHint(string strHint, DialogResult dl)
        {
            InitializeComponent();
            lbContent.Text = strHint;
            // Only OK hides Cancel; any other DialogResult value leaves both buttons visible.
            if (dl == DialogResult.OK)
                btnCancel.Visible = false;
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="strHint">Content</param>
        /// <param name="bytDefaultButton">DialogButtons: the button Enter presses</param>
        /// <param name="strSure">Sure Button Text</param>
        /// <param name="strCancel">Cancel Button Text</param>
        public FrmHint(string strHint, byte bytDefaultButton, string strSure, string strCancel)
        {
            InitializeComponent();
            lbContent.Text = strHint;
            btnSure.Text = strSure;
            btnCancel.Text = strCancel;
            // Any value other than DialogButtons.Cancel makes Confirm the button that Enter
            // presses, so an unknown byte falls back to Confirm.
            if (bytDefaultButton == (byte)DialogButtons.Cancel)
                AcceptButton = btnCancel;
            else
                AcceptButton = btnSure;
        }

        /// <summary>
        /// Cancel button click event
        /// </summary>
        /// <param name="sender">user control</param>
        /// <param name="e">e</param>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Sure button click event
        /// </summary>
        /// <param name="sender">user control</param>
        /// <param name="e">e</param>
        private void btnSure_Click(object sender, System.EventArgs e)
        {
            // The null check skips raising the event when nothing has subscribed.
            if (CheckChangeEvent != null)
                CheckChangeEvent(!chbHint.Checked);
            // The event is raised before the result is set and the form closes, so handlers run
            // while the dialog is still open.
            DialogResult = DialogResult.OK;
            Close();
        }

        #region load
        /// <summary>
        /// Load event
        /// </summary>
        /// <param name="sender">user control</param>
        /// <param name="e">e</param>
        private void FrmHint_Load(object sender, System.EventArgs e)
        {
            // Runs on Load, so it sees the texts that the chosen constructor has already set.
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        #region Show shadow
        /// <summary>
        ///  Inherit the CreateParams form to achieve shadow
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // 0x80 is the Win32 WS_EX_TOOLWINDOW extended style; it is OR-ed in so the styles
                // the base form sets are kept.
                cp.ExStyle |= 0x00000080;
                return cp;
            }
        }
        #endregion

        /// <summary>
        /// Don't show it again event
        /// </summary>
        /// <param name="sender">user control</param>
        /// <param name="e">e</param>
        private void chbHint_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Load event
        /// </summary>
        /// <param name="sender">user control</param>
        /// <param name="e">e</param>
        private void m_layeredWnd_Load(object sender, System.EventArgs e)
        {
            // Skipped when m_layeredWnd is null, so the form then keeps its own location.
            if (m_layeredWnd != null)
            {
                // Only assigns when the two locations differ, which avoids a redundant move.
                if (Location != m_layeredWnd.Location)
                    Location = m_layeredWnd.Location;
            }
        }
        #endregion 

        #region Paint
        /// <summary>
        /// Activated event
        /// </summary>
        /// <param name="sender">user control</param>
        /// <param name="e">e</param>
        private void FrmHint_Activated(object sender, System.EventArgs e)
        {
            // Repeats the alignment on each activation, so the form returns to m_layeredWnd's
            // position after it has been activated again.
            if (m_layeredWnd != null && Location != m_layeredWnd.Location)
                Location = m_layeredWnd.Location;
        }
        #endregion

        #region Close time limit

        public void EnableCloseTime()
        {
            try
            {
                // Starts the 5000 ms countdown set in InitializeComponent; a failure is only
                // written to debug output.
                timer1.Enabled = true;
            }
            catch (System.Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Tick event
        /// </summary>
        /// <param name="sender">user control</param>
        /// <param name="e">e</param>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // Stopped before Close so the tick cannot fire a second time.
            timer1.Enabled = false;
            // Closes without setting DialogResult, so a timed-out dialog keeps whatever result it
            // already had.
            Close();
        }
        #endregion 
		
        #region Dispose

        /// <summary>
        /// 容器控件变量
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 释放所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false</param>
        protected override void Dispose(bool disposing)
        {
            // Only a true disposing call releases the container, and with it timer1.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, so the base form releases its own resources in either mode.
            base.Dispose(disposing);
        }
        #endregion

        #region ide

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHint));
            this.lbContent = new System.Windows.Forms.Label();
            this.picBack = new System.Windows.Forms.PictureBox();
            this.btnSure = new CustomButton();
            this.btnCancel = new CustomButton();
            this.P1 = new TitlePanle();
            this.pnlClose = new myCustonForm.CusImagePanel();
            this.lbHint = new System.Windows.Forms.Label();
            this.chbHint = new UserCheckBox();
            this.timer1 = new Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).BeginInit();
            this.P1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_layeredWnd
            // 
            this.m_layeredWnd.ClientSize = new System.Drawing.Size(440, 260);
            this.m_layeredWnd.Location = new System.Drawing.Point(19, 19);
            this.m_layeredWnd.Load += new System.EventHandler(this.m_layeredWnd_Load);
            // 
            // lbContent
            // 
            this.lbContent.BackColor = System.Drawing.Color.White;
            this.lbContent.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbContent.Location = new System.Drawing.Point(50, 64);
            this.lbContent.Name = "lbContent";
            this.lbContent.Size = new System.Drawing.Size(336, 88);
            this.lbContent.TabIndex = 5;
            // 
            // picBack
            // 
            this.picBack.BackColor = System.Drawing.Color.White;
            this.picBack.Location = new System.Drawing.Point(31, 58);
            this.picBack.Name = "picBack";
            this.picBack.Size = new System.Drawing.Size(378, 161);
            this.picBack.TabIndex = 7;
            this.picBack.TabStop = false;
            // 
            // btnSure
            // 
            this.btnSure.BackColor = System.Drawing.Color.White;
            this.btnSure.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnSure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSure.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSure.ForeColor = System.Drawing.Color.White;
            this.btnSure.Image = ((System.Drawing.Image)(resources.GetObject("btnSure.Image")));
            this.btnSure.ImageAndTextDistance = 5;
            this.btnSure.IRDeviceKeyID = 0;
            this.btnSure.isDrawImageWhenMouseDown = true;
            this.btnSure.isSelected = true;
            this.btnSure.isShowMouseEnterColor = true;
            this.btnSure.Location = new System.Drawing.Point(280, 186);
            this.btnSure.Name = "btnSure";
            this.btnSure.PathColor = System.Drawing.Color.White;
            this.btnSure.Size = new System.Drawing.Size(120, 32);
            this.btnSure.TabIndex = 4;
            this.btnSure.Tag = "";
            this.btnSure.Text = "Confirm";
            this.btnSure.UseVisualStyleBackColor = false;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnCancel.ImageAndTextDistance = 0;
            this.btnCancel.IRDeviceKeyID = 0;
            this.btnCancel.isDrawImageWhenMouseDown = true;
            this.btnCancel.isSelected = true;
            this.btnCancel.isShowMouseEnterColor = true;
            this.btnCancel.Location = new System.Drawing.Point(148, 186);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PathColor = System.Drawing.Color.White;
            this.btnCancel.Size = new System.Drawing.Size(120, 32);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Tag = "";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // P1
            // 
            this.P1.BackColor = System.Drawing.Color.Transparent;
            this.P1.Controls.Add(this.pnlClose);
            this.P1.Controls.Add(this.lbHint);
            this.P1.Location = new System.Drawing.Point(30, 26);
            this.P1.Name = "P1";
            this.P1.Size = new System.Drawing.Size(380, 32);
            this.P1.TabIndex = 0;
            // 
            // pnlClose
            // 
            this.pnlClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlClose.Image = ((System.Drawing.Image)(resources.GetObject("pnlClose.Image")));
            this.pnlClose.isCloseButton = true;
            this.pnlClose.Location = new System.Drawing.Point(342, 0);
            this.pnlClose.Name = "pnlClose";
            this.pnlClose.Size = new System.Drawing.Size(38, 32);
            this.pnlClose.TabIndex = 6;
            this.pnlClose.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lbHint
            // 
            this.lbHint.AutoSize = true;
            this.lbHint.Location = new System.Drawing.Point(20, 7);
            this.lbHint.Name = "lbHint";
            this.lbHint.Size = new System.Drawing.Size(53, 20);
            this.lbHint.TabIndex = 5;
            this.lbHint.Text = "Notes";
            // 
            // chbHint
            // 
            this.chbHint.AutoSize = true;
            this.chbHint.BackColor = System.Drawing.Color.White;
            this.chbHint.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbHint.CheckLineColor = System.Drawing.Color.White;
            this.chbHint.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbHint.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbHint.isUseRadioImage = false;
            this.chbHint.ItemIndex = 0;
            this.chbHint.Location = new System.Drawing.Point(54, 157);
            this.chbHint.Name = "chbHint";
            this.chbHint.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.chbHint.Size = new System.Drawing.Size(179, 24);
            this.chbHint.TabIndex = 6;
            this.chbHint.Text = "Don\'t show it again.";
            this.chbHint.UnCheckBackColor = System.Drawing.Color.White;
            this.chbHint.UseVisualStyleBackColor = false;
            this.chbHint.Visible = false;
            this.chbHint.CheckedChanged += new System.EventHandler(this.chbHint_CheckedChanged);
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmHint
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(224)))));
            this.BlendedBackground = ((System.Drawing.Bitmap)(resources.GetObject("$this.BlendedBackground")));
            this.ClientSize = new System.Drawing.Size(440, 260);
            this.Controls.Add(this.lbContent);
            this.Controls.Add(this.btnSure);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.P1);
            this.Controls.Add(this.chbHint);
            this.Controls.Add(this.picBack);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Name = "FrmHint";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "FrmHint";
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(224)))));
            this.Activated += new System.EventHandler(this.FrmHint_Activated);
            this.Load += new System.EventHandler(this.FrmHint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).EndInit();
            this.P1.ResumeLayout(false);
            this.P1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion 
    }
}
