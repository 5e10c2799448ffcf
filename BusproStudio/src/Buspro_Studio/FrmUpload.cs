/*
 * Shows a confirmation before an upload, with the local and cloud timestamps beside fixed captions
 * and a read-only warning text. The constructor builds the controls and puts a localized string in
 * place of empty timestamps. It then colors the key phrases red and sets the line spacing by
 * sending a paragraph-format message to the RichTextBox. The same formatting runs again whenever
 * the warning text changes. Continue closes with DialogResult.OK, while Cancel and the title close
 * button just close the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CommonUserControl;

namespace Buspro_Studio
{

    /// <summary>
    /// Derives from the layered AlphaForm, and InitializeComponent gives its m_layeredWnd the same
    /// 410 by 307 client size as the form, so changes to the form size should be made in both
    /// places.
    /// </summary>
    public class FrmUpload : SplashForm.AlphaForm
    {
        public Action uploadProject;
        public Action dwlProject;

        public const int WM_USER = 0x400;
        public const int EM_GETPARAFORMAT = 0x43D;
        /// <summary>
        /// Works out to 0x400 + 0x47 = 0x447, the message sent to the rich edit control in the
        /// constructor and in richTextBox1_TextChanged.
        /// </summary>
        public const int EM_SETPARAFORMAT = WM_USER + 0x47;

        /// <summary>
        /// Mirrors the native paragraph-format structure field by field in sequential layout, so
        /// its marshaled size and offsets must match what the rich edit control reads. rgxTabs must
        /// stay an inline array of MAX_TAB_STOPS elements.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct PARAFORMAT2
        {
            public Int32 cbSize;
            public uint dwMask;
            public Int16 wNumbering;
            public Int16 wReserved;
            public Int32 dxStartIndent;
            public Int32 dxRightIndent;
            public Int32 dxOffset;
            public Int16 wAlignment;
            public Int16 cTabCount;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = (int)MAX_TAB_STOPS)]
            public int[] rgxTabs;
            public int dySpaceBefore;
            public int dySpaceAfter;
            public int dyLineSpacing;
            public Int16 sStyle;
            public byte bLineSpacingRule;
            public byte bOutlineLevel;
            public Int16 wShadingWeight;
            public Int16 wShadingStyle;
            public Int16 wNumberingStart;
            public Int16 wNumberingStyle;
            public Int16 wNumberingTab;
            public Int16 wBorderSpace; //Int16
            public Int16 wBorderWidth;
            public Int16 wBorders;
        };

        /// <summary>
        /// The ref parameter marshals the structure into native memory for the call and copies it
        /// back afterwards, so lParam reaches the control as a pointer to a PARAFORMAT2.
        /// </summary>
        [DllImport("user32", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(HandleRef hWnd, int msg, int wParam, ref PARAFORMAT2 lParam);

        /// <summary>
        /// Feeds SizeConst for rgxTabs, so changing it changes the marshaled size that cbSize
        /// reports to the control.
        /// </summary>
        public const long MAX_TAB_STOPS = 32;
        public const uint PFM_LINESPACING = 0x00000100;

        private CustomButton btnSave;
        private BackgroundWorker backgroundWorker1;
        private TitlePanle picTitle;
        private Label lb1;
        private BackPictureBox picBack;
        private Label lb4;
        private Label label1;
        private CustomButton btnCancel;
        private Label studioTimelbl;
        private Label cloudTimelbl;
        private PictureBox ptbFail;
        private RichTextBox richTextBox1;
        private myCustonForm.CusImagePanel btnClose;
        private IContainer components = null;

        /// <summary>
        /// Skips the timestamp setup and the constructor's formatting pass, so both value labels
        /// stay empty and the warning stays unformatted until its Text changes.
        /// </summary>
        public FrmUpload()
        {
            InitializeComponent();

        }
        /// <param name="sourceType">上传用</param>
        public FrmUpload(string studioTime, string cloudTime,string sourceType)
        {
            InitializeComponent();

            // The check compares the whole trimmed string, including the two spaces between date
            // and time. An empty date formatted any other way is shown as it is.
            if (cloudTime.Trim() == "0001-01-01  00:00:00")
                cloudTime = ControlCommonCscont.myLanguageList[161].CurrentDisplay;
            // Both timestamps fall back to the same entry 161 of the language list.
            if (studioTime.Trim() == "0001-01-01  00:00:00")
                studioTime = ControlCommonCscont.myLanguageList[161].CurrentDisplay;

            this.studioTimelbl.Text = studioTime;
            // The source type is appended after three spaces even when the cloud time was replaced
            // by the localized text.
            this.cloudTimelbl.Text = cloudTime + "   "+sourceType;
            // Each value label takes the row position and font of its caption, so it sits on the
            // caption's line even though the designer offsets differ (177 versus 176, 200 versus
            // 199).
            this.cloudTimelbl.Top = this.label1.Top;
            this.studioTimelbl.Top = this.lb4.Top;
            this.studioTimelbl.Font = this.lb4.Font;
            this.cloudTimelbl.Font = this.label1.Font;
            // Both the Chinese and the English phrases are tried because only those in the current
            // warning text are found, and the others return -1 and are skipped.
            HiglightSegmentString(richTextBox1, "不同步");
            HiglightSegmentString(richTextBox1, "覆盖");
            HiglightSegmentString(richTextBox1, "not synchronized");
            HiglightSegmentString(richTextBox1, "overwritten");
            // RichTextBox has no property for line spacing, so it is set through the native
            // message. dwMask limits the change to the spacing fields, and cbSize tells the
            // control the structure size.
            PARAFORMAT2 pf2 = new PARAFORMAT2();

            pf2.cbSize = Marshal.SizeOf(pf2);
            pf2.bLineSpacingRule = 4;
            pf2.dyLineSpacing = 300;
            pf2.dwMask = PFM_LINESPACING;
            // Reading Handle creates the control's window if it does not exist yet, and HandleRef
            // keeps richTextBox1 alive for the native call. The message formats the paragraphs
            // holding the current selection, which the highlight calls leave on the last phrase
            // found; the warning is a single paragraph, so that covers all of it.
            SendMessage(new HandleRef(richTextBox1, (richTextBox1.Handle)), EM_SETPARAFORMAT, 0, ref pf2);
        }
        /// <summary>
        /// Colors only the first occurrence of entity, by selecting it. A match at index 0 is not
        /// colored because of the start &gt; 0 test. For example, "not synchronized" is found at
        /// index 18 in the English text, so characters 18 to 33 turn red.
        /// </summary>
        private void HiglightSegmentString(RichTextBox txtBox, string entity)
        {
            // IndexOf returns -1 when the phrase is absent. In the designer text "overwritten"
            // starts at 113 and ends at 123, the last character of the text.
            int start = txtBox.Text.IndexOf(entity);
            if (start > 0)
            {
                txtBox.SelectionStart = start;
                txtBox.SelectionLength = entity.Length;
                txtBox.SelectionColor = System.Drawing.Color.Red;
                txtBox.ScrollToCaret();
            }
        }
        /// <summary>
        /// Used by the Continue button. It sets the result to OK before closing, so a caller can
        /// tell continuing apart from the other close paths, which leave DialogResult unset.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        


        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
         
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        private void FrmSearch_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        private void FrmSearch_Shown(object sender, EventArgs e)
        {
            // Shown fires only the first time the form is displayed, so RunWorkerAsync is not
            // called again while the worker is busy.
            backgroundWorker1.RunWorkerAsync();
        }

        private void FrmSearch_Load(object sender, EventArgs e)
        {
            // Runs after the constructor has already formatted the designer text. If this replaces
            // the warning, TextChanged formats it again.
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        //去掉任务栏图标
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams Result = base.CreateParams;
                // OR-ing keeps the extended styles set by the base form and only adds the
                // tool-window bit, matching ShowInTaskbar = false in the designer.
                Result.ExStyle |= 0x80;//WS_EX_TOOLWINDOW
                return Result;
            }
        }

        /// <summary>
        /// Wired to btnSave's LocationChanged, so whenever that button moves it is placed at
        /// picBack's right edge: 15 + 380 = 395.
        /// </summary>
        private void btnCancel_LocationChanged(object sender, EventArgs e)
        {
            // Setting Left raises LocationChanged again, but the second pass assigns the same
            // value, so the chain stops there. The designer sets btnSave.Location before attaching
            // this handler, so the 313 position stands until something moves the button.
            btnSave.Left = this.picBack.Left + this.picBack.Width;
        }

        private void lb2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to the Cancel button. It closes without setting DialogResult, unlike the Continue
        /// path.
        /// </summary>
        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Wired to the close image in the title panel, and behaves the same as Cancel.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Repeats the constructor's formatting because assigning Text to a RichTextBox drops
        /// earlier coloring and spacing. The designer attaches this handler only after setting the
        /// initial text, so the first formatting pass has to come from the constructor.
        /// </summary>
        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {
            HiglightSegmentString(richTextBox1, "不同步");
            HiglightSegmentString(richTextBox1, "覆盖");
            HiglightSegmentString(richTextBox1, "not synchronized");
            HiglightSegmentString(richTextBox1, "overwritten");
            // Duplicates the constructor's spacing code, so a change to the spacing values must be
            // made in both places.
            PARAFORMAT2 pf2 = new PARAFORMAT2();

            pf2.cbSize = Marshal.SizeOf(pf2);
            pf2.bLineSpacingRule = 4;
            pf2.dyLineSpacing = 300;
            pf2.dwMask = PFM_LINESPACING;
            SendMessage(new HandleRef(richTextBox1, (richTextBox1.Handle)), EM_SETPARAFORMAT, 0, ref pf2);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Continue (btnSave) raises btnCancel_Click and Cancel raises btnCancel_Click_1. Controls
        /// added first sit on top in z-order, so picBack, added last, lies behind the labels,
        /// buttons and text.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmUpload));
            this.backgroundWorker1 = new BackgroundWorker();
            this.btnSave = new CustomButton();
            this.picTitle = new TitlePanle();
            this.btnClose = new myCustonForm.CusImagePanel();
            this.lb1 = new Label();
            this.lb4 = new Label();
            this.label1 = new Label();
            this.btnCancel = new CustomButton();
            this.studioTimelbl = new Label();
            this.cloudTimelbl = new Label();
            this.ptbFail = new PictureBox();
            this.richTextBox1 = new RichTextBox();
            this.picBack = new BackPictureBox();
            this.picTitle.SuspendLayout();
            ((ISupportInitialize)(this.ptbFail)).BeginInit();
            ((ISupportInitialize)(this.picBack)).BeginInit();
            this.SuspendLayout();
            // 
            // m_layeredWnd
            // 
            this.m_layeredWnd.ClientSize = new Size(410, 307);
            this.m_layeredWnd.Font = new Font("宋体", 8F);
            this.m_layeredWnd.Location = new Point(19, 19);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = Color.White;
            this.btnSave.BorderColor = Color.FromArgb(170, 170, 170);
            this.btnSave.BorderVisiable = false;
            this.btnSave.Cursor = Cursors.Hand;
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnSave.ForeColor = Color.White;
            this.btnSave.ImageAndTextDistance = 5;
            this.btnSave.IRDeviceKeyID = 0;
            this.btnSave.isDrawImageWhenMouseDown = true;
            this.btnSave.isSelected = true;
            this.btnSave.isShowMouseEnterColor = true;
            this.btnSave.Location = new Point(313, 239);
            this.btnSave.Name = "btnSave";
            this.btnSave.PathColor = Color.FromArgb(58, 133, 255);
            this.btnSave.Size = new Size(62, 24);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Continue";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.LocationChanged += new EventHandler(this.btnCancel_LocationChanged);
            this.btnSave.Click += new EventHandler(this.btnCancel_Click);
            // 
            // picTitle
            // 
            this.picTitle.BackColor = Color.Transparent;
            this.picTitle.Controls.Add(this.btnClose);
            this.picTitle.Controls.Add(this.lb1);
            this.picTitle.ForeColor = Color.FromArgb(102, 102, 102);
            this.picTitle.Location = new Point(15, 15);
            this.picTitle.Name = "picTitle";
            this.picTitle.PathColor = Color.FromArgb(232, 232, 232);
            this.picTitle.Size = new Size(380, 32);
            this.picTitle.TabIndex = 12;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnClose.Dock = DockStyle.Right;
            this.btnClose.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Image = ((Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.isCloseButton = true;
            this.btnClose.Location = new Point(342, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(38, 32);
            this.btnClose.TabIndex = 62;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // lb1
            // 
            this.lb1.AutoSize = true;
            this.lb1.BackColor = Color.FromArgb(232, 232, 232);
            this.lb1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb1.ForeColor = Color.FromArgb(102, 102, 102);
            this.lb1.Location = new Point(20, 7);
            this.lb1.Name = "lb1";
            this.lb1.Size = new Size(84, 19);
            this.lb1.TabIndex = 12;
            this.lb1.Text = "Upload data";
            // 
            // lb4
            // 
            this.lb4.AutoSize = true;
            this.lb4.BackColor = Color.White;
            this.lb4.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lb4.ForeColor = Color.FromArgb(102, 102, 102);
            this.lb4.Location = new Point(35, 176);
            this.lb4.Name = "lb4";
            this.lb4.Size = new Size(100, 19);
            this.lb4.TabIndex = 18;
            this.lb4.Text = "Local Data:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.White;
            this.label1.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.label1.ForeColor = Color.FromArgb(102, 102, 102);
            this.label1.Location = new Point(35, 199);
            this.label1.Name = "label1";
            this.label1.Size = new Size(96, 19);
            this.label1.TabIndex = 19;
            this.label1.Text = "Cloud Data：";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.Transparent;
            this.btnCancel.BorderColor = Color.FromArgb(187, 187, 187);
            this.btnCancel.Cursor = Cursors.Hand;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnCancel.ForeColor = Color.FromArgb(102, 102, 102);
            this.btnCancel.ImageAndTextDistance = 0;
            this.btnCancel.IRDeviceKeyID = 0;
            this.btnCancel.isDrawImageWhenMouseDown = true;
            this.btnCancel.isSelected = true;
            this.btnCancel.isShowMouseEnterColor = true;
            this.btnCancel.Location = new Point(238, 239);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PathColor = Color.White;
            this.btnCancel.Size = new Size(69, 24);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Tag = "120:24:30:32:0";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click_1);
            // 
            // studioTimelbl
            // 
            this.studioTimelbl.AutoSize = true;
            this.studioTimelbl.BackColor = Color.White;
            this.studioTimelbl.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.studioTimelbl.ForeColor = Color.FromArgb(102, 102, 102);
            this.studioTimelbl.Location = new Point(150, 177);
            this.studioTimelbl.Name = "studioTimelbl";
            this.studioTimelbl.Size = new Size(0, 19);
            this.studioTimelbl.TabIndex = 22;
            // 
            // cloudTimelbl
            // 
            this.cloudTimelbl.AutoSize = true;
            this.cloudTimelbl.BackColor = Color.White;
            this.cloudTimelbl.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.cloudTimelbl.ForeColor = Color.FromArgb(102, 102, 102);
            this.cloudTimelbl.Location = new Point(150, 200);
            this.cloudTimelbl.Name = "cloudTimelbl";
            this.cloudTimelbl.Size = new Size(0, 19);
            this.cloudTimelbl.TabIndex = 23;
            // 
            // ptbFail
            // 
            this.ptbFail.BackColor = Color.White;
            this.ptbFail.Image = ((Image)(resources.GetObject("ptbFail.Image")));
            this.ptbFail.Location = new Point(143, 55);
            this.ptbFail.Name = "ptbFail";
            this.ptbFail.Size = new Size(80, 50);
            this.ptbFail.SizeMode = PictureBoxSizeMode.StretchImage;
            this.ptbFail.TabIndex = 189;
            this.ptbFail.TabStop = false;
            this.ptbFail.Tag = "28:28:35:48:0";
            this.ptbFail.WaitOnLoad = true;
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = Color.White;
            this.richTextBox1.BorderStyle = BorderStyle.None;
            this.richTextBox1.ForeColor = Color.FromArgb(102, 102, 102);
            this.richTextBox1.Location = new Point(35, 102);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.ScrollBars = RichTextBoxScrollBars.None;
            this.richTextBox1.Size = new Size(340, 70);
            this.richTextBox1.TabIndex = 191;
            this.richTextBox1.Text = "The local data is not synchronized with the cloud data. If the data is uploaded, the original cloud data will be overwritten";
            this.richTextBox1.TextChanged += new EventHandler(this.richTextBox1_TextChanged);
            // 
            // picBack
            // 
            this.picBack.BackColor = Color.White;
            this.picBack.Location = new Point(15, 47);
            this.picBack.Name = "picBack";
            this.picBack.Size = new Size(380, 225);
            this.picBack.TabIndex = 13;
            this.picBack.TabStop = false;
            // 
            // FrmUpload
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(220, 220, 224);
            this.BlendedBackground = ((Bitmap)(resources.GetObject("$this.BlendedBackground")));
            this.ClientSize = new Size(410, 307);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.cloudTimelbl);
            this.Controls.Add(this.studioTimelbl);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lb4);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.picTitle);
            this.Controls.Add(this.ptbFail);
            this.Controls.Add(this.picBack);
            this.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "FrmUpload";
            this.ShowInTaskbar = false;
            this.TransparencyKey = Color.FromArgb(220, 220, 224);
            this.FormClosed += new FormClosedEventHandler(this.FrmSearch_FormClosed);
            this.Load += new EventHandler(this.FrmSearch_Load);
            this.Shown += new EventHandler(this.FrmSearch_Shown);
            this.picTitle.ResumeLayout(false);
            this.picTitle.PerformLayout();
            ((ISupportInitialize)(this.ptbFail)).EndInit();
            ((ISupportInitialize)(this.picBack)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
