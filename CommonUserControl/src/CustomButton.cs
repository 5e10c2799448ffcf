/*
 * A flat button that paints its own rounded face and, when isStarTaskTmp is set, starts a
 * background task on click. OnClick checks isFinishTask and isClickAndReturn, builds a
 * FrmLoading.LoadingTask wired to the button's two task events, and clears isFinishTask. The
 * task's Finished callback restores the flag on the control's thread and then raises
 * TaskFinishEvent. The mouse overrides set isMouseDown and request a repaint; OnPaint reads that
 * flag together with Enabled, BorderVisiable and the image settings to choose colours and lay out
 * image and text. Most property setters call Invalidate so the next paint shows the change.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Text;
namespace CommonUserControl
{
    public class CustomButton : System.Windows.Forms.Button
    {
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.IContainer components;
        public event ControlCommonCscont.TaskDelegate TaskEventWithoutParam;
        public event ControlCommonCscont.TaskDelegateWithobject TaskEventWithObject;
        public event EventHandler TaskFinishEvent;
        /// <summary>
        /// Corner radius in pixels behind CornerRadius; OnPaint uses twice this value as the width
        /// and height of each corner arc.
        /// </summary>
        private int roundCorner = 4;
        private System.Drawing.Color _BorderColor = ControlCommonCscont.BorderColor;
        public Color BorderColor
        {
            get
            {
                return _BorderColor;
            }
            set
            {
                _BorderColor = value;
                this.Invalidate();
            }
        }
        private System.Drawing.Color _SelectedColor = ControlCommonCscont.SelectedColorBlue;
        private bool _BorderVisiable = true;
        private System.Drawing.Color DisableColor = ControlCommonCscont.DisableColor;
        private System.Windows.Forms.PictureBox picLoading;
        /// <summary>
        /// Set true by OnMouseEnter and false by OnMouseLeave, not by the press handlers; OnPaint
        /// uses it to switch to the highlighted fill.
        /// </summary>
        private bool isMouseDown = false;
        public int RowIndex = 0;
        private System.Drawing.Color _PathColor = Color.White;
        public Color PathColor
        {
            get
            {
                return _PathColor;
            }
            set
            {
                _PathColor = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Overridden so a new caption triggers a repaint, because OnPaint draws the text itself
        /// instead of leaving it to the base button.
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                this.Invalidate();
            }
        }
        private int _ImageAndTextDistance = 5;
        [Browsable(false)]
        public int IRDeviceKeyID { get; set; }
        public int ImageAndTextDistance
        {
            get
            {
                return _ImageAndTextDistance;
            }
            set
            {
                _ImageAndTextDistance = value;
                this.Invalidate();
            }
        }
        private bool _isShowMouseEnterColor = true;
        /// <summary>
        /// Controls whether hovering switches the face to SelectedColor with white text and no
        /// border; the setter does not invalidate, so a change shows only on the next repaint.
        /// </summary>
        public bool isShowMouseEnterColor
        {
            get
            {
                return _isShowMouseEnterColor;
            }
            set
            {
                _isShowMouseEnterColor = value;
            }
        }
        private bool _isSelected = false;
        [Browsable(false), DefaultValue(false)]
        public bool isSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                _isSelected = value;
                this.Invalidate();
            }
        }
        private bool _isCentreImage = false;
        /// <summary>
        /// When true, OnPaint centres the image on both axes and ignores ImageAlign; like
        /// isShowMouseEnterColor, the setter does not repaint.
        /// </summary>
        [DefaultValue(false)]
        public bool isCentreImage
        {
            get
            {
                return _isCentreImage;
            }
            set
            {
                _isCentreImage = value;
            }
        }
        private bool _isDrawImageWhenMouseDown = false;
        /// <summary>
        /// Removes the flat border and turns on user painting with double buffering, so OnPaint
        /// alone draws the face without flicker; ResizeRedraw repaints on every resize because the
        /// corner arcs depend on the size.
        /// </summary>
        public CustomButton()
        {
            InitializeComponent();
            this.FlatAppearance.BorderSize = 0;
            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.Cursor = Cursors.Hand;
         
        }

        /// <summary>
        /// Repaints on each frame change; any exception goes to debug output instead of
        /// propagating.
        /// </summary>
        private void image_OnFrameChanged(object sender, EventArgs e)
        {
            try
            {
                Invalidate();
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }
        #region ========================================
        /// <summary>
        /// The arcs fit inside the control only while 2 * CornerRadius + 2 is no more than both
        /// Width and Height; for example, a 30-pixel-high button allows a radius of at most 14.
        /// </summary>
        [Category("RENVETO Buspro Library"), DefaultValue(4)
        , Description("Corner Radius")]
        public int CornerRadius
        {
            get { return roundCorner; }
            set
            {
                roundCorner = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Read-only hover fill, set from ControlCommonCscont.SelectedColorBlue when the field is
        /// initialised.
        /// </summary>
        [Browsable(false), Category("RENVETO Buspro Library")
        , DefaultValue(typeof(Color), "AliceBlue"),
        Description("Selected Color"),]
        public Color SelectedColor
        {
            get { return _SelectedColor; }
        }
        [Browsable(true), Category("RENVETO Buspro Library"), DefaultValue(true)
        , Description("Border Visible")]
        public bool BorderVisiable
        {
            get { return _BorderVisiable; }
            set
            {
                _BorderVisiable = value;
                this.Invalidate();
            }
        }

        public bool isDrawImageWhenMouseDown
        {
            get
            {
                return _isDrawImageWhenMouseDown;
            }
            set
            {
                _isDrawImageWhenMouseDown = value;
                this.Invalidate();
            }

        }

        /// <summary>
        /// True while no click-started task is running. OnClick clears it before starting a task
        /// and LoadingTaskTmp_Finished sets it again, so clicks during a run start nothing new.
        /// </summary>
        private bool _isFinishTask = true;
       
        [DefaultValue(true), Browsable(false)]
        public bool isFinishTask
        {
            get
            {
                return _isFinishTask;
            }
            set
            {
                _isFinishTask = value;
                Invalidate();
            }
        }
        /// <summary>
        /// OnClick resets this to false before raising Click; a Click handler that sets it to true
        /// stops OnClick from starting the task for that click.
        /// </summary>
        private bool _isClickAndReturn = false;
        [DefaultValue(false), Browsable(false)]
        public bool isClickAndReturn
        {
            get
            {
                return _isClickAndReturn;
            }
            set
            {
                _isClickAndReturn = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Enables the click-started task; when it is false, OnClick behaves like a plain button
        /// click.
        /// </summary>
        private bool _isStarTaskTmp = false;
        [DefaultValue(false)]
        public bool isStarTaskTmp
        {
            get
            {
                return _isStarTaskTmp;
            }
            set
            {
                _isStarTaskTmp = value;
                Invalidate();
            }
        }
        private bool _isShowAnimateImage = false;
        [DefaultValue(false)]
        public bool isShowAnimateImage
        {
            get
            {
                return _isShowAnimateImage;
            }
            set
            {
                _isShowAnimateImage = value;
                Invalidate();
            }
        }
        /// <summary>
        /// The task created by the most recent qualifying click; each new start replaces it.
        /// </summary>
        FrmLoading.LoadingTask LoadingTaskTmp;
        /// <summary>
        /// The order matters. isClickAndReturn is cleared first, then base.OnClick raises Click so
        /// handlers can cancel, and only then are the three flags checked. Each task event is
        /// attached only if it has subscribers at that moment. The wait cursor and the cleared
        /// isFinishTask are set before Start, so any later click fails the check until Finished
        /// runs.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            isClickAndReturn = false;
            base.OnClick(e);
            if (isStarTaskTmp && isFinishTask && !isClickAndReturn)
            {
                LoadingTaskTmp = new FrmLoading.LoadingTask();
                LoadingTaskTmp.Finished += new CustomTask.ProgressEventHandler(LoadingTaskTmp_Finished);
                if (TaskEventWithoutParam != null)
                {
                    LoadingTaskTmp.TaskEventWithoutParam += TaskEventWithoutParam;
                }
                if (TaskEventWithObject != null)
                {
                    LoadingTaskTmp.TaskEventWithObject += TaskEventWithObject;
                }
                this.Cursor = Cursors.WaitCursor;
                isFinishTask = false;
                LoadingTaskTmp.Start();
            }
        }
        

        /// <summary>
        /// Invoke runs the cursor and flag reset on the thread that owns the control's handle,
        /// which works whichever thread raises Finished. Invoke blocks until that reset is done;
        /// TaskFinishEvent is then raised on the calling thread with this button as sender. The
        /// percent and string arguments are not used.
        /// </summary>
        private void LoadingTaskTmp_Finished(int percentFinished, string strParam)
        {
            this.Invoke(new Action(() =>
            {
                this.Cursor = Cursors.Hand;
                isFinishTask = true;  
            }));
            if (TaskFinishEvent != null) TaskFinishEvent.Invoke(this, new EventArgs());
        }
        #endregion;
        #region OnSizeChanged
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
        }
        #endregion
        /// <summary>
        /// base.OnPaint is not called, so the stock button face is not drawn; only the background
        /// is painted before the custom shapes. The brushes, pen and paths are created for each
        /// paint and disposed at the end.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            Rectangle rectangle = new Rectangle(0, 0, this.Width, this.Height);
            // path is the fill shape, inset by one pixel. With Width 80, Height 30 and
            // CornerRadius 4 its arcs are 8x8, the right ones at x = 80 - 8 - 2 = 70 and the
            // bottom ones at y = 30 - 8 - 2 = 20, so it spans 1..78 by 1..28.
            GraphicsPath path = new GraphicsPath();
            path.AddArc(1, 1, CornerRadius * 2, CornerRadius * 2, 180, 90);
            path.AddArc(rectangle.Width - CornerRadius * 2 - 2, 1, CornerRadius * 2, CornerRadius * 2, 270, 90);
            path.AddArc(rectangle.Width - CornerRadius * 2 - 2, rectangle.Height - CornerRadius * 2 - 2, CornerRadius * 2, CornerRadius * 2, 0, 90);
            path.AddArc(1, rectangle.Height - CornerRadius * 2 - 2, CornerRadius * 2, CornerRadius * 2, 90, 90);
            path.CloseFigure();
            // textPath is the outline, one pixel larger: for the same 80x30 button its right arcs
            // start at x = 71 and its bottom arcs at y = 21, so it spans 0..79 by 0..29 and the
            // border pen sits just outside the fill.
            GraphicsPath textPath = new GraphicsPath();
            textPath.AddArc(0, 0, CornerRadius * 2, CornerRadius * 2, 180, 90);
            textPath.AddArc(rectangle.Width - CornerRadius * 2 - 1, 0, CornerRadius * 2, CornerRadius * 2, 270, 90);
            textPath.AddArc(rectangle.Width - CornerRadius * 2 - 1, rectangle.Height - CornerRadius * 2 - 1, CornerRadius * 2, CornerRadius * 2, 0, 90);
            textPath.AddArc(0, rectangle.Height - CornerRadius * 2 - 1, CornerRadius * 2, CornerRadius * 2, 90, 90);
            textPath.CloseFigure();
            Pen textPen = new Pen(BorderColor);
            Brush textBrush; Brush pathBrush;
            // Three cases choose the brushes. Enabled and hovered with isShowMouseEnterColor gives
            // white text on SelectedColor. Any other enabled state gives ForeColor text on
            // PathColor. Disabled gives grey text on DisableColor.
            if (this.Enabled)
            {
                textBrush = new SolidBrush(this.ForeColor);
                if (isMouseDown && isShowMouseEnterColor)
                {
                    textBrush.Dispose();
                    textBrush = new SolidBrush(Color.White);
                    pathBrush = new SolidBrush(SelectedColor);
                }
                else
                {
                    pathBrush = new SolidBrush(PathColor);
                }
            }
            else
            {
                textBrush = new SolidBrush(Color.FromArgb(0x66, 0x66, 0x66));
                pathBrush = new SolidBrush(DisableColor);
            }
            if (BorderVisiable)
            {
                e.Graphics.FillPath(pathBrush, path);
                // The border is left out while the hover fill is showing, so the highlighted face
                // has no outline.
                if (!isMouseDown || !isShowMouseEnterColor)
                    e.Graphics.DrawPath(textPen, textPath);
            }
            else
            {
                // Without a border, the fill uses the larger outline shape so the face reaches the
                // control's edge.
                e.Graphics.FillPath(pathBrush, textPath);
            }
            //画图片
            if (this.Image != null && this.Enabled)
            {
                // The image is drawn only when the button is enabled; a disabled button with an
                // image falls to the text-only branch and shows its caption centred.
                int width = this.Image.Width; int height = this.Image.Height;
                if (isCentreImage)
                    e.Graphics.DrawImage(this.Image, (this.Bounds.Width - width) / 2, (this.Bounds.Height - height) / 2);
                else
                {
                    // MiddleLeft places the image just left of the centred caption. With Width
                    // 100, a caption 40 wide, Padding.Left 0 and a 16-pixel image, the text starts
                    // at (100 - 40 + 0) / 2 = 30 and the image at 30 - 16 = 14, centred
                    // vertically. Any other alignment centres the image horizontally against the
                    // top edge.
                    if (this.ImageAlign == ContentAlignment.MiddleLeft)
                        e.Graphics.DrawImage(this.Image,
                            (this.Width - e.Graphics.MeasureString(this.Text, this.Font).Width + this.Padding.Left) / 2 - width,

                            (this.Bounds.Height - height) / 2);
                    else
                        e.Graphics.DrawImage(this.Image, (this.Bounds.Width - width) / 2, 0);
                }


                // Captions made only of whitespace are skipped. With isDrawImageWhenMouseDown the
                // caption is centred vertically in the control; otherwise it sits below the image
                // at y = image height + ImageAndTextDistance, for example 32 + 5 = 37.
                if (this.Text.Trim() != "")
                {
                    if (isDrawImageWhenMouseDown)
                    {
                        e.Graphics.DrawString(this.Text, this.Font, textBrush,
                     new PointF((this.Width - e.Graphics.MeasureString(this.Text, this.Font).Width +
                   this.Padding.Left) / 2,
                   (this.Height - e.Graphics.MeasureString(this.Text, this.Font).Height)
                    / 2));
                    }
                    else
                    {
                        e.Graphics.DrawString(this.Text, this.Font, textBrush,
                    new PointF((this.Width - e.Graphics.MeasureString(this.Text, this.Font).Width +
                  this.Padding.Left) / 2, (float)height + ImageAndTextDistance));
                    }

                }
            }
            else
            {
                // When no image is drawn, the caption is centred on both axes from its measured
                // size, and Padding.Left is not applied here.
                if (this.Text.Trim() != "")
                {
                    e.Graphics.DrawString(this.Text, this.Font, textBrush,
                        (this.Width - e.Graphics.MeasureString(this.Text, this.Font).Width) / 2,
                        (this.Height - e.Graphics.MeasureString(this.Text, this.Font).Height) / 2);
                }

            }
            textBrush.Dispose(); pathBrush.Dispose(); textPen.Dispose(); textPath.Dispose(); path.Dispose();
            // The Graphics object comes from the paint event, so smoothing is reset once drawing
            // is finished.
            e.Graphics.SmoothingMode = SmoothingMode.None;

        }
        #region Image Proc
        /// <summary>
        /// A left-button release or press only repaints; the highlight itself follows isMouseDown,
        /// which enter and leave set.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Left)
            {
                this.Invalidate();
            }

        }
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            isMouseDown = true;
            this.Invalidate();
        }
        /// <summary>
        /// Deactivates toolTip1 so that a tip shown through ShowAlways does not stay after the
        /// pointer leaves, then clears the hover state.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            toolTip1.Active = false;
            isMouseDown = false;
            this.Invalidate();

        }
        /// <summary>
        /// Only the left button triggers a repaint; other buttons get just the base handling.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            bool isLeftButton = e.Button == MouseButtons.Left;
            if (isLeftButton)
            {

                this.Invalidate();
            }

        }

        #endregion

    /// <summary>
    /// Creates the components container that owns toolTip1, and loads picLoading's image from the
    /// resources for CustomButton, giving the picture box a 100x50 size at the origin.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomButton));
        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        this.picLoading = new System.Windows.Forms.PictureBox();
        ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
        this.SuspendLayout();
        // 
        // toolTip1
        // 
        this.toolTip1.ShowAlways = true;
        // 
        // picLoading
        // 
        this.picLoading.Image = ((System.Drawing.Image)(resources.GetObject("picLoading.Image")));
        this.picLoading.Location = new System.Drawing.Point(0, 0);
        this.picLoading.Name = "picLoading";
        this.picLoading.Size = new System.Drawing.Size(100, 50);
        this.picLoading.TabIndex = 0;
        this.picLoading.TabStop = false;
        ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
        this.ResumeLayout(false);

    }


    }
}
