/*
 * Builds an input box from a TipHintTextBox (txtAccount) set inside nested panels, with an
 * optional rounded border, an underline coloured by focus, hint text shown inside the box, and a
 * button that toggles a list. The hint is real text written into the box. isTipText marks it and
 * makes txtAccount.Text read as empty, and isSetEmpty stops the TextChanged handler from reacting
 * to its own write. While the hint shows, the caret is pinned at 0, so typed characters land in
 * front of it, and the TextChanged handler then strips the hint out and restores masking.
 * SetP5Location fits the inner panel to the border and underline settings, and the border itself
 * is drawn in pnlBorder's Paint handler.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using CommonUserControl.Properties;

namespace CommonUserControl
{
    public partial class UserStringComboBox : CustomUserControl
    {
        /// <summary>
        /// UserStringComboBox 控件訊息傳送的函示
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="ShowList"></param>
        public delegate void ShowListHandle(object obj, bool ShowList);
        /// <summary>
        /// UserStringComboBox 控件訊息傳送的函示
        /// </summary>
        /// <param name="obj">來源</param>
        /// <param name="Text">傳送字串</param>
        public delegate void TextChangeHandler(object obj, string Text);
        public delegate void UserClickHandle(object obj, EventArgs e);

        public delegate void UserKeyPressHandle(object obj, KeyPressEventArgs e);

        /// <summary>
        /// 帳號選單存放的最大數目
        /// </summary>
        private const int MaxShowAccount = 5;

        /// <summary>
        /// 帳號改變事件
        /// </summary>
        public event EventHandler AccountChanged;


        /// <summary>
        /// User 按鍵
        /// </summary>
        public event UserKeyPressHandle UserKeyPress;

        public event KeyEventHandler UserKeyDown;

        /// <summary>
        /// 點圖片事件
        /// </summary>
        public event UserClickHandle ImageClickEvent;

        /// <summary>
        /// 點開顯示List的事件
        /// </summary>
        public event ShowListHandle ShowListEvent;
        /// <summary>
        /// 水平文字的偏移值
        /// </summary>
        private int _txtOffset = 0;

        /// <summary>
        /// Moves txtAccount's left edge. UserStringComboBox_SizeChanged later uses that Left as a
        /// margin on both sides, so the offset also narrows the box at the next resize.
        /// </summary>
        public int txtOffset
        {
            get { return _txtOffset; }
            set
            {
                _txtOffset = value;
                txtAccount.Left = value;
            }
        }
        /// <summary>
        /// Gates every hint behaviour: showing the hint, blocking Backspace over it, and pinning
        /// the caret. Set it before ToolTipHint, because the ToolTipHint setter only writes the
        /// hint while this is already true.
        /// </summary>
        public bool isShowToolTipHint
        {
            get;
            set;
        }
        private int _intBtnListImageIndex = 0;
        /// <summary>
        /// Only 0 and 1 swap the button image (ListImage1 or ListImage2). Any other value is
        /// stored, but the image shown stays as it was.
        /// </summary>
        public int intBtnListImageIndex
        {
            get
            {
                return _intBtnListImageIndex;
            }
            set
            {
                _intBtnListImageIndex = value;
                if (_intBtnListImageIndex == 0)
                {
                    btnList.BackgroundImage = ListImage1;
                }
                else if (_intBtnListImageIndex == 1)
                {
                    btnList.BackgroundImage = ListImage2;
                }
                this.Invalidate();
            }
        }
        /// <summary>
        /// 判斷是否在顯示Tip字串的狀態
        /// </summary>
        private bool _isTipText = false;
        /// <summary>
        /// 判斷是否在顯示Tip字串的狀態
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool isTipText
        {
            get
            {
                return _isTipText;
            }
            set
            {
                // Kept in step with txtAccount.isTipText, which makes TipHintTextBox.Text return
                // an empty string while the hint text sits in the box.
                _isTipText = value;
                txtAccount.isTipText = value;
            }
        }
        /// <summary>
        /// 在txtAccount中，有Focuse時，顯示提示文字。
        /// </summary>
        private string _ToolTipHint = "";
        /// <summary>
        /// 在txtAccount中，有Focuse時，顯示提示文字。
        /// </summary>
        public string ToolTipHint
        {
            get
            {
                return _ToolTipHint;
            }
            set
            {
                _ToolTipHint = value;
                // txtAccount.Text also reads empty while an old hint is showing, so changing the
                // hint in that state rewrites the box with the new hint.
                if (txtAccount != null)
                    if (txtAccount.Text == "" && isShowToolTipHint && !string.IsNullOrWhiteSpace(value))
                        SettxtAccountToolTipHint();
            }
        }

        private bool _BorderVisible = false;
        public bool BorderVisible
        {
            get
            {
                return _BorderVisible;
            }
            set
            {
                _BorderVisible = value;
                // The inner panel's inset depends on the border, so it is recomputed before the
                // repaint.
                SetP5Location();
                pnlBorder.Invalidate();
            }
        }

        /// <summary>
        /// 控件边线颜色
        /// </summary>
        private Color _BorderColor = ControlCommonCscont.BorderColor;
        /// <summary>
        /// 控件边线颜色
        /// </summary>
        public Color BorderColor
        {
            get
            {
                return _BorderColor;
            }
            set
            {
                _BorderColor = value;
                pnlBorder.Invalidate();
            }
        }

        /// <summary>
        /// 控件圆角半径
        /// </summary>
        private int _CornerRadius = 4;
        /// <summary>
        /// 控件圆角半径
        /// </summary>
        [System.ComponentModel.Category("RENVETO Buspro Library")]
        [System.ComponentModel.DefaultValue(4)]
        [System.ComponentModel.Description("Corner Radius")]
        public int CornerRadius
        {
            get
            {
                return _CornerRadius;
            }
            set
            {
                _CornerRadius = value;
                SetP5Location();
                pnlBorder.Invalidate();
            }
        }

        /// <summary>
        /// txtAccount的Text值
        /// </summary>
        public override string Text
        {
            get
            {
                return txtAccount.Text;
            }
            set
            {
                // Reading Text returns an empty string while the hint shows, because txtAccount is
                // typed as TipHintTextBox.
                txtAccount.Text = value;
                // Runs the hint logic directly with null EventArgs, so AccountChanged subscribers
                // can receive a null e. Setting an empty string with hints enabled brings the hint
                // back.
                txtAccount_TextChanged(txtAccount, null);
            }
        }

        public override Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
                txtAccount.ForeColor = value;
            }
        }
        /// <summary>
        /// 文字方塊控件背景
        /// </summary>
        private Color _TextBackColor = Color.White;
        /// <summary>
        /// 文字方塊控件背景
        /// </summary>
        public Color TextBackColor
        {
            get
            {
                return _TextBackColor;
            }
            set
            {
                _TextBackColor = value;
                // P9 always takes the new colour. txtAccount takes it only while enabled, and
                // UserStringComboBox_EnabledChanged applies it on re-enable.
                P9.PathColor = _TextBackColor;
                if (this.Enabled)
                    txtAccount.BackColor = _TextBackColor;
            }
        }
        /// <summary>
        /// Text停用時的顏色
        /// </summary>       
        private Color _TextDisableForceColor = Color.White;
        /// <summary>
        /// Text停用時的顏色
        /// </summary>
        public Color TextDisableForceColor
        {
            get { return _TextDisableForceColor; }
            set
            {
                _TextDisableForceColor = value;
                // While enabled, the value is only stored. UserStringComboBox_EnabledChanged
                // applies it when the control is disabled.
                if (!this.Enabled)
                    this.txtAccount.ForeColor = _TextDisableForceColor;
            }
        }

        /// <summary>
        /// 左邊圖片
        /// </summary>
        public Image Image
        {
            get
            {
                return pnlImage.Image;
            }
            set
            {
                pnlImage.Image = value;
            }
        }

        /// <summary>
        /// List的開關圖片1
        /// </summary>
        public Image ListImage1
        {
            get;
            set;
        }
        /// <summary>
        /// List的開關圖片2
        /// </summary>
        public Image ListImage2
        {
            get;
            set;
        }
        /// <summary>
        /// The underline is P1's background. Its colour is switched by TxtAccount_GotFocus, and it
        /// is shown only when isUnderLine is true.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Color UnderLineColor
        {
            get { return P1.BackColor; }
            set
            {
                P1.BackColor = value;
            }
        }

        /// <summary>
        /// 清單是否可視
        /// </summary>
        public bool isShowList
        {
            // The list button's visibility is P6's visibility, with no separate field.
            get { return P6.Visible; }
            set { P6.Visible = value; }
        }
        private bool _isUnderLine = false;
        /// <summary>
        /// 是否需要有底線
        /// </summary>
        public bool isUnderLine
        {
            get
            {
                return _isUnderLine;
            }
            set
            {
                _isUnderLine = value;
                // P1 is docked at the bottom, 1 pixel high, so the inner panel's height must
                // shrink by one to make room.
                P1.Visible = _isUnderLine;
                SetP5Location();
            }
        }

        /// <summary>
        /// Records whether masking should come back after the hint clears. SettxtAccountToolTipHint
        /// clears txtAccount.PasswordChar directly without touching this flag.
        /// </summary>
        private bool isPasswordChar
        {
            get;
            set;
        }
        public char PasswordChar
        {
            get { return this.txtAccount.PasswordChar; }
            set
            {
                this.txtAccount.PasswordChar = value;
                // Only '*' is remembered. Any other mask character is not restored after the hint
                // has been shown.
                if (value == '*') isPasswordChar = true;
                else isPasswordChar = false;
            }
        }
        public int MaxLength
        {
            get { return this.txtAccount.MaxLength; }
            set { this.txtAccount.MaxLength = value; }
        }
        public bool Multiline
        {
            get { return this.txtAccount.Multiline; }
            set { this.txtAccount.Multiline = value; }
        }
        public bool ReadOnly
        {
            get { return this.txtAccount.ReadOnly; }
            set { this.txtAccount.ReadOnly = value; }
        }
        private bool _isImageClicEnable = false;
        public bool isImageClicEnable
        {
            get
            {
                return _isImageClicEnable;
            }
            set
            {
                _isImageClicEnable = value;
            }
        }

        private bool _isTextVisible = true;

        [System.ComponentModel.DefaultValue(true)]
        public bool isTextVisible
        {
            get
            {
                return _isTextVisible;
            }
            set
            {
                _isTextVisible = value;
                txtAccount.Visible = _isTextVisible;
            }
        }

        private CustomTextBox txtCode = new CustomTextBox();
        private bool isSetEmpty = false;

        public UserStringComboBox()
        {
            InitializeComponent();
            // Both focus events go to one handler, which reads txtAccount.Focused to choose the
            // colour.
            txtAccount.GotFocus += new EventHandler(TxtAccount_GotFocus);
            txtAccount.LostFocus += new EventHandler(TxtAccount_GotFocus);
            // UserPaint together with double buffering lets the control keep a transparent
            // background without flicker on resize.
            SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

        }

        /// <summary>
        /// Sizes P5 inside pnlBorder. For example, with pnlBorder at 209x25, CornerRadius 4 and a
        /// border, P5 gets Left 4, Width 201 and Height 23, or 22 with the underline. Without a
        /// border, P5 gets 209x25, or 209x24 with the underline.
        /// </summary>
        private void SetP5Location()
        {
            if (this.BorderVisible)
            {
                // Only Left and the size change here. Top keeps its value from the designer.
                this.P5.Left = CornerRadius;
                this.P5.Width = pnlBorder.Width - 2 * CornerRadius;
                if (this.isUnderLine)
                {
                    // Takes 1 pixel for the top border line, 1 for the bottom one and 1 for the
                    // underline.
                    P5.Height = pnlBorder.Height - 3;
                }
                else
                {
                    P5.Height = pnlBorder.Height - 2;
                }

            }
            else
            {
                this.P5.Location = new Point(0, 0);
                this.P5.Width = pnlBorder.Width;
                if (this.isUnderLine)
                {
                    P5.Height = pnlBorder.Height - 1;
                }
                else
                {
                    P5.Height = pnlBorder.Height;
                }
            }
        }
        private void TxtAccount_GotFocus(object sender, EventArgs e)
        {
            // Grey 225,225,225 when focus is lost, matching the designer's initial P1 colour.
            if (!txtAccount.Focused)
            {
                this.UnderLineColor = Color.FromArgb(225, 225, 225);
            }
            else
            {
                this.UnderLineColor = ControlCommonCscont.SelectedColorBlue;
            }
        }
        protected override void OnGotFocus(EventArgs e)
        {
            // base.OnGotFocus is not called, so this control's own GotFocus event is not raised
            // from here. Focus moves on to the text box only while it is visible.
            if(this.isTextVisible)
                this.txtAccount.Focus();
        }
        /// <summary>
        /// 點選帳號下拉
        /// </summary>
        private void btnList_Click(object sender, EventArgs e)
        {
            // Flips between closed (0) and open (1). Subscribers receive the new state: true once
            // the list is opened.
            if (intBtnListImageIndex == 0)
            {
                intBtnListImageIndex = 1;
                if (ShowListEvent != null)
                    ShowListEvent(this, true);
            }
            else
            {
                intBtnListImageIndex = 0;
                if (ShowListEvent != null)
                    ShowListEvent(this, false);
            }
            pnlBorder.Invalidate();
        }
        private void UserStringComboBox_Load(object sender, EventArgs e)
        {
            // Resets the button to closed at load, which also applies ListImage1 as its
            // background.
            intBtnListImageIndex = 0;
        }
        private void HintLabel_MouseClick(object sender, MouseEventArgs e)
        {
            // Only right-button clicks are passed on to the text box.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                txtAccount.ShowMouseEvent(e);
            }
        }
        /// <summary>
        /// 點選時會focus在txtAccount
        /// </summary>
        private void HintLabel_Click(object sender, EventArgs e)
        {
            if (isTextVisible)
                this.txtAccount.Focus();
        }
        /// <summary>
        /// 讓Hint和pnlimg可視
        /// </summary>
        private void HintLabel_VisibleChanged(object sender, EventArgs e)
        {
            // The cast throws InvalidCastException if the sender is not a Label.
            Label lb = (Label)sender;
            if (lb.Visible)
                lb.BringToFront();
        }
        /// <summary>
        /// 設置 提示字串
        /// </summary>
        private void SettxtAccountToolTipHint()
        {
            // isTipText must be true before the write, so that txtAccount.Text already reads
            // empty. isSetEmpty makes the nested TextChanged call return right after raising
            // AccountChanged.
            isTipText = true;
            isSetEmpty = true;
            txtAccount.Text = ToolTipHint;
            isSetEmpty = false;
            txtAccount.ForeColor = ForeColor;
            // Hint text is shown unmasked. isPasswordChar decides later whether '*' returns.
            txtAccount.PasswordChar = '\0';
        }

        /// <summary>
        /// txtAccount 的文字改變事件
        /// </summary>
        private void txtAccount_TextChanged(object sender, EventArgs e)
        {
            // Raised before the guard, so subscribers also see the writes that put the hint in.
            // Text reads empty during those.
            if (AccountChanged != null)
                AccountChanged(this, e);
            if (isSetEmpty)
                return;

            // With hints disabled, nothing past this point runs, and masking stays exactly as set.
            if (isShowToolTipHint)
            {
                // txtAccount.Text reads empty while the hint shows, so !isTipText is what stops
                // the hint from being rewritten on every change.
                if (string.IsNullOrWhiteSpace(txtAccount.Text) && !string.IsNullOrWhiteSpace(ToolTipHint) && !isTipText)
                {
                    SettxtAccountToolTipHint();
                }
                else
                {
                    // Remembers whether this change was the first keystroke over the hint, so the
                    // caret can be moved afterwards.
                    bool _tempTipText = false;
                    if (isTipText)
                    {
                        _tempTipText = true;
                    }
                    // Clearing the flag first makes txtAccount.Text return the real contents, hint
                    // included. For example, typing "a" before the hint "Account" gives
                    // "aAccount", and the Replace below leaves "a". That assignment re-enters this
                    // handler with the flag already false.
                    isTipText = false;
                    if (ToolTipHint != null && ToolTipHint != "") txtAccount.Text = txtAccount.Text.Replace(ToolTipHint, "");

                    if (_tempTipText)
                    {
                        // The typed characters sat at position 0, so the caret is moved to the end
                        // of what remains.
                        txtAccount.SelectionStart = txtAccount.TextLength;
                    }
                    txtAccount.ForeColor = ForeColor;
                    // isTipText was cleared above, so the second check always passes here. Masking
                    // returns only when PasswordChar had been set to '*'.
                    if (isPasswordChar && !isTipText)
                        txtAccount.PasswordChar = '*';
                }
            }

        }

        private void pnlImage_Click(object sender, EventArgs e)
        {
            if (ImageClickEvent != null)
                ImageClickEvent(this, e);
            if (this.isTextVisible)
                this.txtAccount.Focus();
        }

        private void txtAccount_KeyDown(object sender, KeyEventArgs e)
        {

            // Blocks Backspace and Delete while the hint shows, so the hint text cannot be partly
            // erased. In that case UserKeyDown is not raised.
            if (isShowToolTipHint && isTipText && (e.KeyCode == Keys.Back || e.KeyData == Keys.Back || e.KeyCode == Keys.Delete))
            {
                e.Handled = true;
            }
            else if (UserKeyDown != null)
            {
                UserKeyDown(sender, e);
            }
        }

        private void txtAccount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar 8 is Backspace, blocked here for the same reason as in KeyDown, and
            // UserKeyPress is skipped with it.
            if (isShowToolTipHint && isTipText && e.KeyChar == 8)
            {
                e.Handled = true;
            }
            else if (UserKeyPress != null)
            {
                UserKeyPress(sender, e);
            }
        }

        /// <summary>
        /// 文字置中
        /// </summary>
        private void txtAccount_SizeChanged(object sender, EventArgs e)
        {
            // Centres the text box vertically in P9. For example, P9 at 21 and txtAccount at 18
            // gives Top (21-18)/2 = 1. Both P9 and txtAccount size changes call this.
            txtAccount.Top = (P9.Height - txtAccount.Height) / 2;
        }

        private void UserStringComboBox_EnabledChanged(object sender, EventArgs e)
        {
            // Switches both backgrounds and the text colour together. The TextBackColor and
            // TextDisableForceColor setters only act in their own state, so this handler covers
            // the other one.
            if (this.Enabled)
            {
                txtAccount.BackColor = TextBackColor;
                this.BackColor = TextBackColor;
                txtAccount.ForeColor = ForeColor;
            }
            else
            {
                txtAccount.BackColor = ControlCommonCscont.DisableColor;
                this.BackColor = ControlCommonCscont.DisableColor;
                txtAccount.ForeColor = TextDisableForceColor;
            }
        }

        private void pnlBorder_Paint(object sender, PaintEventArgs e)
        {
            if (BorderVisible)
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                // The arcs have a diameter of 2*CornerRadius. The -1 on the right and bottom keeps
                // the stroke inside the panel. For example, width 209 with radius 4 puts the right
                // arcs at x 200, spanning up to 208, the last pixel column.
                Rectangle rect = new Rectangle(0, 0, pnlBorder.Width, pnlBorder.Height);
                GraphicsPath pth;
                pth = new GraphicsPath();
                // The arcs go clockwise from the top-left (180°), then top-right (270°),
                // bottom-right (0°) and bottom-left (90°). The lines between arcs are added by the
                // path, and CloseFigure joins the last arc back to the first.
                pth.AddArc(0, 0, CornerRadius * 2, CornerRadius * 2, 180, 90);
                pth.AddArc(rect.Width - CornerRadius * 2 - 1, 0, CornerRadius * 2, CornerRadius * 2, 270, 90);
                pth.AddArc(rect.Width - CornerRadius * 2 - 1, rect.Height - CornerRadius * 2 - 1, CornerRadius * 2, CornerRadius * 2, 0, 90);
                pth.AddArc(0, rect.Height - CornerRadius * 2 - 1, CornerRadius * 2, CornerRadius * 2, 90, 90);
                pth.CloseFigure();
                Pen pen = new Pen(BorderColor);
                if (BorderVisible)
                {
                    e.Graphics.DrawPath(pen, pth);
                }
                pen.Dispose();
                pth.Dispose();
                // Antialiasing is reset so later drawing on this Graphics is not smoothed.
                e.Graphics.SmoothingMode = SmoothingMode.None;
            }
        }

        private void txtAccount_FontChanged(object sender, EventArgs e)
        {
        }

        private void UserStringComboBox_SizeChanged(object sender, EventArgs e)
        {
            // Uses txtAccount's Left as the margin on both sides. For example, P9 at 178 with Left
            // 8 gives a width of 178 - 16 = 162.
            this.txtAccount.Width = P9.Width - 2 * txtAccount.Left;

        }

        private void pnlBorder_SizeChanged(object sender, EventArgs e)
        {
            // Keeps P5 fitted whenever the docked border panel is resized.
            SetP5Location();
        }

        private void txtAccount_MouseDown(object sender, MouseEventArgs e)
        {
            // Holds the caret at 0 while the hint shows, so typed text goes in front of the hint
            // where the TextChanged handler can split it off.
            if (isShowToolTipHint && isTipText)
            {
                txtAccount.SelectionStart = 0;
            }
        }

        private void txtAccount_MouseMove(object sender, MouseEventArgs e)
        {
            // Cancels any drag selection over the hint, so typing cannot replace part of it.
            if (isShowToolTipHint && isTipText)
            {
                txtAccount.SelectionLength = 0;
                txtAccount.SelectionStart = 0;
            }
        }
    }


}
