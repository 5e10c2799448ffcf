/*
 * Provides a DataGridView text-box cell that draws itself in one of several styles, chosen by mode
 * flags: a rounded drop-down, an RGB or RGBW colour swatch, a start/end time range, a
 * minute-and-seconds timer, a number or percent box with side icons, or a text box with a hint.
 * Setting any mode flag to true first clears the others through SetCellAllFlagFalse. This lets
 * Paint, EditType and the editing hooks each branch on a single active mode. Paint reads per-cell
 * state (Items, R/G/B/W, Minute, Seconds, strRange1/2, hint strings) and fixed rectangles placed
 * relative to the cell's top-left corner. When editing starts, EditType picks the editor,
 * InitializeEditingControl seeds its text, and PositionEditingControl moves a drop-down editor
 * over the painted box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Diagnostics;
using System.ComponentModel;
using System.Text;

namespace CommonUserControl
{
    /// <summary>
    /// A grid cell whose string value is edited by the base text box or, in drop-down mode, by
    /// CustomComboBoxDatagridvieControl; the mode flags decide both how it looks and which editor
    /// it gets.
    /// </summary>
    public class CustomComboBoxDatagridvieCell : DataGridViewTextBoxCell
    {
        #region Property
        /// <summary>
        /// Choices for the drop-down mode; CurrentSelectIndex reads from this list by position, and
        /// Clone appends every entry to the copy's list.
        /// </summary>
        public List<string> Items = new List<string>();
        /// <summary>
        /// Stores the index and, once the cell belongs to a row (RowIndex &gt;= 0), mirrors it into
        /// Value. A negative index sets Value to null, an index inside Items copies that string,
        /// and an index past the end leaves Value as it was. For Items {"Low","High"}, 1 sets Value
        /// to "High", while 5 changes only the stored index. Before the cell is in a row, only the
        /// index is kept.
        /// </summary>
        public int CurrentSelectIndex
        {
            get { return _CurrentSelectIndex; }
            set
            {
                _CurrentSelectIndex = value;
                if (RowIndex >= 0)
                {
                    if (_CurrentSelectIndex < 0)
                        Value = null;
                    else
                    {
                        if (Items.Count > _CurrentSelectIndex)
                            Value = Items[_CurrentSelectIndex];
                    }
                }
            }
        }

        #region define cell type
        /// <summary>
        /// Drop-down mode: turning it on clears every other mode flag first, and it makes EditType
        /// return the custom combo-box editor. Turning it off clears nothing else.
        /// </summary>
        public bool isDropDown
        {
            get { return _isDropDown; }
            set
            {
                if (value) SetCellAllFlagFalse();
                _isDropDown = value;
            }
        }

        /// <summary>
        /// Text box with a hint string painted to the right of a fixed input frame; it is exclusive
        /// with the other modes in the same way as isDropDown.
        /// </summary>
        public bool isTextInputAndHint
        {
            get { return _isTextInputAndHint; }
            set
            {
                if (value) SetCellAllFlagFalse();
                _isTextInputAndHint = value;
            }
        }

        /// <summary>
        /// When true, the painted drop-down box and the positioned editor start Padding.Top below
        /// the cell's top edge instead of a fixed 7 pixels. It is not one of the exclusive modes,
        /// so SetCellAllFlagFalse leaves it alone.
        /// </summary>
        public bool isAutoMiddleHeight
        {
            get { return _isAutoMiddleHeight; }
            set
            {
                _isAutoMiddleHeight = value;
            }
        }
        /// <summary>
        /// The grid asks for this when editing begins; only drop-down mode swaps in
        /// CustomComboBoxDatagridvieControl, and every other mode keeps the base text-box editor.
        /// </summary>
        public override Type EditType
        {
            get
            {
                if (isDropDown)
                {
                    return editorType;
                }

                return base.EditType;
            }
        }
        #endregion

        private readonly Type cellType = typeof(CustomComboBoxDatagridvieCell);

        private readonly Type valueType = typeof(string);

        /// <summary>
        /// Editor type returned by EditType in drop-down mode; it is later looked up through
        /// DataGridView.EditingControl when the editor is positioned and initialized.
        /// </summary>
        private readonly Type editorType = typeof(CustomComboBoxDatagridvieControl);

        /// <summary>
        /// -1 means no item is chosen.
        /// </summary>
        private int _CurrentSelectIndex = -1;

        private bool _isDropDown = false;
        private bool _isTextInputAndHint = false;
        private bool _isAutoMiddleHeight = false;

        /// <summary>
        /// Radius of the drop-down's corner arcs; each arc is drawn in a square twice this size, 8
        /// by 8 pixels.
        /// </summary>
        private readonly float CornerRadius = 4;

        /// <summary>
        /// Left indent, in pixels, of the selected text inside the painted drop-down box.
        /// </summary>
        private readonly int MargeeLeft = 10;

        #region new add
        /// <summary>
        /// Further exclusive modes; each setter below follows the same clear-then-set pattern as
        /// isDropDown.
        /// </summary>
        private bool _isPercentInput = false;
        private bool _isSingleNumberInput = false;
        private bool _isHexInput = false;
        private bool _isMinuteAndSecondsInput = false;
        private bool _isTimeRange = false;
        private bool _isRGBInput = false;
        private bool _isRGBWInput = false;

        /// <summary>
        /// Both RGBW display options start switched on.
        /// </summary>
        private bool _isDrawRGBWPercentHint = true;
        private bool _isDrawRGBWColorAlphHint = true;

        private bool _isMinuteInput = false;
        private bool _isSecondsInput = false;

        /// <summary>
        /// The layout rectangles here are offsets and sizes relative to the cell's top-left corner,
        /// and Paint adds cellBounds.X/Y to place them. The RGBW set gives the left icon, the value
        /// frame and the right icon.
        /// </summary>
        public readonly Rectangle RGBWLeftRect = new Rectangle(30, 10, 20, 20);
        public readonly Rectangle RGBWMediumRect = new Rectangle(54, 6, 50, 28);
        public readonly Rectangle RGBWRightRect = new Rectangle(108, 10, 20, 20);

        /// <summary>
        /// Timer layout: TimeMediumRect frames both numbers, TimeMediumRect1 and TimeMediumRect2
        /// are the halves where the minute and the seconds are centred, and the Left/Right rects
        /// hold the icons. Unlike the other layouts, these are writable fields.
        /// </summary>
        public Rectangle TimeLeftRect = new Rectangle(4, 10, 20, 20);
        public Rectangle TimeMediumRect = new Rectangle(28, 6, 75, 28);
        public Rectangle TimeMediumRect1 = new Rectangle(28, 6, 32, 28);
        public Rectangle TimeMediumRect2 = new Rectangle(70, 6, 32, 28);
        public Rectangle TimeRightRect = new Rectangle(107, 10, 20, 20);

        /// <summary>
        /// Number/percent layout: an icon, a 60-pixel-wide frame, then another icon.
        /// </summary>
        public readonly Rectangle CountLeftRect = new Rectangle(4, 10, 20, 20);
        public readonly Rectangle CountMediumRect = new Rectangle(28, 6, 60, 28);
        public readonly Rectangle CountRightRect = new Rectangle(92, 10, 20, 20);

        /// <summary>
        /// Frame for isTextInputAndHint; the hint is drawn just past its right edge, 54 pixels from
        /// the cell's left.
        /// </summary>
        public readonly Rectangle TextInputRect = new Rectangle(4, 6, 50, 28);

        /// <summary>
        /// Start and end frames of the time range; the 40-pixel gap between them (from 90 to 130)
        /// holds the centred dash.
        /// </summary>
        public readonly Rectangle TimeRangeRect1 = new Rectangle(8, 6, 82, 28);
        public readonly Rectangle TimeRangeRect2 = new Rectangle(130, 6, 82, 28);

        /// <summary>
        /// Separator painted between the minute and the seconds in timer mode.
        /// </summary>
        private string _strTimeSplit = ":";

        private string _strTextInputHint = "";

        /// <summary>
        /// Shared across paints: the drop-down branch rewrites its alignment each time, and the
        /// invalid-cell branch draws its dash with whatever settings it last held.
        /// </summary>
        private StringFormat sf = new StringFormat();

        /// <summary>
        /// When set, Paint draws only the background and a single "-", ahead of every mode check.
        /// </summary>
        [DefaultValue(false)]
        public bool isInvalidCell { get; set; }
        /// <summary>
        /// When set (and isInvalidCell is not), Paint fills the background and draws nothing else.
        /// </summary>
        [DefaultValue(false)]
        public bool isUnPaintCell { get; set; }
        /// <summary>
        /// 下拉框画圆角边框（默认画）；不画边框时可只在下方画一条线
        /// </summary>
        [DefaultValue(true)]
        public bool isDrawBorder { get; set; } = true;
        /// <summary>
        /// Read only when isDrawBorder is false: it draws a line along the bottom of the drop-down
        /// box instead of the rounded outline.
        /// </summary>
        [DefaultValue(false)]
        public bool isDrawUnderLineWhenDrop { get; set; }
        /// <summary>
        /// 定时设置 时间
        /// </summary>
        public int Minute { get; set; }
        /// <summary>
        /// Texts shown in the start and end frames of the time-range mode and seeded into the
        /// editor by InitializeEditingControl. Both paths call ToString on them in that mode, so a
        /// null value throws there.
        /// </summary>
        public string strRange1 { get; set; }
        public string strRange2 { get; set; }
        /// <summary>
        /// Seconds value of the timer mode; it is drawn in TimeMediumRect2 and becomes the editor
        /// text when isMinuteInput is false.
        /// </summary>
        public int Seconds { get; set; }

        public int Minute2 { get; set; }
        public int Seconds2 { get; set; }

        public int MinValue { get; set; }
        public int MaxValue { get; set; }

        /// <summary>
        /// Colour channels: R, G and B form the painted swatch colour, W is the number shown in the
        /// RGBW value frame, and any of them may appear in the comma-separated text next to the
        /// swatch.
        /// </summary>
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }
        public byte W { get; set; }
        // 单元格中颜色值的其余通道：C 冷白，A 琥珀，F 第六通道（RGBWAF 的 F）
        public byte C { get; set; }
        public byte A { get; set; }
        public byte F { get; set; }

        // RGB 输入的单元格在色块右侧以文字显示的颜色值：XY（R、G 为 x、y）、RGB、RGBW、RGBCW、RGBWAF
        public bool isDrawXYValue { get; set; }
        public bool isDrawRGBValue { get; set; }
        public bool isDrawRGBWValue { get; set; }
        public bool isDrawRGBCWValue { get; set; }
        public bool isDrawRGBWAFValue { get; set; }


        public string strTimeSplit
        {
            get { return _strTimeSplit; }
            set { _strTimeSplit = value; }
        }
        /// <summary>
        /// Hint drawn to the right of the timer's right icon (in gray) or of the text-input frame
        /// (in the fore colour); null or empty draws nothing.
        /// </summary>
        public string strTextInputHint
        {
            get { return _strTextInputHint; }
            set { _strTextInputHint = value; }
        }

        /// <summary>
        /// Percent mode: painted like the single-number mode, plus a gray "%" after the value text
        /// when the cell is not being edited.
        /// </summary>
        public bool isPercentInput
        {
            get { return _isPercentInput; }
            set
            {
                if (value) SetCellAllFlagFalse();
                _isPercentInput = value;
            }
        }
        /// <summary>
        /// Single-number mode: the base text is drawn, then the left icon, the 60-pixel frame and
        /// the right icon are laid over it.
        /// </summary>
        public bool isSingleNumberInput
        {
            get { return _isSingleNumberInput; }
            set
            {
                if (value) SetCellAllFlagFalse();
                _isSingleNumberInput = value;
            }
        }
        /// <summary>
        /// Hex mode takes part in the exclusive flag set, but Paint has no branch of its own for it
        /// and draws it through the base text-box painting.
        /// </summary>
        public bool isHexInput
        {
            get { return _isHexInput; }
            set
            {
                if (value) SetCellAllFlagFalse();
                _isHexInput = value;
            }
        }
        /// <summary>
        /// Timer mode: two numbers (Minute, Seconds) in one frame with an icon on each side;
        /// isMinuteInput chooses which of the two the editor gets.
        /// </summary>
        public bool isMinuteAndSecondsInput
        {
            get { return _isMinuteAndSecondsInput; }
            set
            {
                if (value) SetCellAllFlagFalse();
                _isMinuteAndSecondsInput = value;
            }
        }

        /// <summary>
        /// Time-range mode: strRange1 and strRange2 in two frames joined by a dash; isMinuteInput
        /// again picks which one the editor starts with.
        /// </summary>
        public bool isTimeRange
        {
            get { return _isTimeRange; }
            set
            {
                if (value) SetCellAllFlagFalse();
                _isTimeRange = value;
            }
        }

        /// <summary>
        /// Colour swatch mode; it may add the channel values as text beside the swatch.
        /// </summary>
        public bool isRGBInput
        {
            get { return _isRGBInput; }
            set
            {
                if (value) SetCellAllFlagFalse();
                _isRGBInput = value;
            }
        }
        /// <summary>
        /// Colour swatch plus the W value frame, with an optional percent sign and either a hint or
        /// side icons.
        /// </summary>
        public bool isRGBWInput
        {
            get { return _isRGBWInput; }
            set
            {
                if (value) SetCellAllFlagFalse();
                _isRGBWInput = value;
            }
        }
        /// <summary>
        /// Appends "%" right after the W value in RGBW mode.
        /// </summary>
        public bool isDrawRGBWPercentHint
        {
            get { return _isDrawRGBWPercentHint; }
            set { _isDrawRGBWPercentHint = value; }
        }
        /// <summary>
        /// In RGBW mode, true shows the W value with a translated hint to its right and hides the
        /// two side icons. False shows the icons and draws W only when the cell has a value and is
        /// not being edited.
        /// </summary>
        public bool isDrawRGBWColorAlphHint
        {
            get { return _isDrawRGBWColorAlphHint; }
            set { _isDrawRGBWColorAlphHint = value; }
        }
        /// <summary>
        /// Chooses which half of the timer or time range the editor edits. Setting it true clears
        /// isSecondsInput through SetMinuteInput, so only one of the pair stays true; setting it
        /// false leaves the partner as it is.
        /// </summary>
        public bool isMinuteInput
        {
            get { return _isMinuteInput; }
            set
            {
                _isMinuteInput = value;
                if (_isMinuteInput) SetMinuteInput(MinuteOrSeconds.Minute);
            }
        }
        /// <summary>
        /// Mirror of isMinuteInput: true clears isMinuteInput. InitializeEditingControl tests only
        /// isMinuteInput, so the seconds or end value is edited whenever that flag is false.
        /// </summary>
        public bool isSecondsInput
        {
            get { return _isSecondsInput; }
            set
            {
                _isSecondsInput = value;
                if (_isSecondsInput) SetMinuteInput(MinuteOrSeconds.Seconds);
            }
        }
        #endregion
        #endregion

        #region Constrct
        public CustomComboBoxDatagridvieCell()
            : base()
        {

        }
        /// <summary>
        /// Clears the nine exclusive mode flags. Each setter runs with false, which does not call
        /// back here, so one pass ends the call. isAutoMiddleHeight, isInvalidCell, isUnPaintCell
        /// and the minute/seconds pair are left untouched.
        /// </summary>
        public void SetCellAllFlagFalse()
        {
            isHexInput = false;
            isDropDown =false;
            isPercentInput = false;
            isSingleNumberInput = false;
            isTextInputAndHint = false;
            isTimeRange = false;
            isMinuteAndSecondsInput = false;
            isRGBInput = false;
            isRGBWInput = false;
        }

        /// <summary>
        /// Selects which partner SetMinuteInput clears; only Minute and Seconds have an effect
        /// there.
        /// </summary>
        private enum MinuteOrSeconds
        {
            Minute,
            Seconds,
            Minute2,
            Seconds2,
        }
        /// <summary>
        /// Clears the opposite flag of the minute/seconds pair. That setter calls back here only
        /// when assigned true, so assigning false ends the chain after one step.
        /// </summary>
        private void SetMinuteInput(MinuteOrSeconds minuteOrSeconds)
        {
            if (minuteOrSeconds == MinuteOrSeconds.Minute)
            {
                isSecondsInput = false;
            }
            else if (minuteOrSeconds == MinuteOrSeconds.Seconds)
            {
                isMinuteInput = false;
            }

        }

        #endregion

        #region Overrides
        /// <summary>
        /// Values are strings, so the grid stores and formats them as text.
        /// </summary>
        public override Type ValueType
        {
            get
            {
                return valueType;
            }
        }

        /// <summary>
        /// Builds the copy through base.Clone, then copies Items and each configuration property.
        /// Mode flags go through their setters in order. Since at most one mode is true in the
        /// source, each true assignment clears only flags that are already false, and the later
        /// false assignments clear nothing. The copy therefore ends up with the same mode.
        /// </summary>
        public override object Clone()
        {
            CustomComboBoxDatagridvieCell cell = base.Clone() as CustomComboBoxDatagridvieCell;
            // Entries are appended, so they join whatever the copy's list already holds.
            foreach (string item in Items)
                cell.Items.Add(item);

            cell.isDropDown = isDropDown;
            cell.isTextInputAndHint = isTextInputAndHint;
           cell. isSingleNumberInput = isSingleNumberInput;
            cell.isHexInput = isHexInput;
            cell.MinValue = MinValue;
            cell.MaxValue = MaxValue;
            cell.isAutoMiddleHeight = isAutoMiddleHeight;
            cell.isPercentInput = isPercentInput;
            cell.isMinuteAndSecondsInput = isMinuteAndSecondsInput;
            cell.isTimeRange = isTimeRange;
            cell.isRGBInput = isRGBInput;
            cell.isRGBWInput = isRGBWInput;
            cell.isDrawRGBWPercentHint = isDrawRGBWPercentHint;
            cell.isDrawRGBWColorAlphHint = isDrawRGBWColorAlphHint;
            // isMinuteInput is copied before isSecondsInput. Whichever one is true in the source
            // is set true and clears its partner, the other assignment is false, so the pair comes
            // out as in the source.
            cell.isMinuteInput = isMinuteInput;
            cell.isSecondsInput = isSecondsInput;
            cell.isInvalidCell = isInvalidCell;
            cell.isUnPaintCell = isUnPaintCell;
            cell.Minute = Minute;
            cell.Seconds = Seconds;
            cell.Minute2 = Minute2;
            cell.Seconds2 = Seconds2;
            cell.strRange1 = strRange1;
            cell.strRange2 = strRange2;
            cell.R = R;
            cell.G = G;
            cell.B = B;
            cell.W = W;
            cell.C = C;
            cell.A = A;
            cell.F = F;
            cell.isDrawXYValue = isDrawXYValue;
            cell.isDrawRGBValue = isDrawRGBValue;
            cell.isDrawRGBWValue = isDrawRGBWValue;
            cell.isDrawRGBCWValue = isDrawRGBCWValue;
            cell.isDrawRGBWAFValue = isDrawRGBWAFValue;
            cell.strTimeSplit = strTimeSplit;
            cell.strTextInputHint = strTextInputHint;
            cell.isDrawBorder = isDrawBorder;
            cell.isDrawUnderLineWhenDrop = isDrawUnderLineWhenDrop;

            return cell;
        }

        /// <summary>
        /// For a cell at column 2 and row 5 this produces "CustomComboBoxDatagridvieCell {
        /// ColumnIndex=2, RowIndex=5 }".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder(64);
            sb.Append("CustomComboBoxDatagridvieCell { ColumnIndex=");
            sb.Append(ColumnIndex.ToString());
            sb.Append(", RowIndex=");
            sb.Append(RowIndex.ToString());
            sb.Append(" }");
            return sb.ToString();
        }

        /// <summary>
        /// Passes straight to the base cell; assigning Value, as CurrentSelectIndex does, reaches
        /// the grid through this override.
        /// </summary>
        protected override bool SetValue(int rowIndex, object value)
        {
            return base.SetValue(rowIndex, value);
        }

        /// <summary>
        /// Fills the background with the normal or selection colour, then draws one mode, checked
        /// in this order: invalid, unpainted, drop-down, RGB/RGBW, time range, timer,
        /// number/percent, text with hint, and otherwise plain base painting. Any exception thrown
        /// while drawing is caught and dropped, which leaves whatever had been drawn before it.
        /// </summary>
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            try
            {
                //基本背景
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

                // brushFore is used only for the drop-down's text and brushContent only for its
                // white inner fill; brushBack is released right after the background fill.
                Brush brushBack = new SolidBrush(cellStyle.BackColor);
                Brush brushFore = new SolidBrush(cellStyle.ForeColor);
                Brush brushContent = new SolidBrush(Color.White);

                // Row selection is read from the grid rather than from cellState, and it swaps
                // both the background and the text brushes for the selection colours.
                if ((this.DataGridView.Rows.GetRowState(rowIndex) & DataGridViewElementStates.Selected) != 0)
                {
                    brushBack.Dispose();
                    brushFore.Dispose();
                    brushBack = new SolidBrush(cellStyle.SelectionBackColor);
                    brushFore = new SolidBrush(cellStyle.SelectionForeColor);
                }

                Rectangle rectBack = cellBounds;
                graphics.FillRectangle(brushBack, rectBack);
                brushBack.Dispose();

                // The dash is offset like the drop-down box (Padding.Left across, Padding.Top or 7
                // down) and drawn with the shared sf.
                if (isInvalidCell)
                {
                    RectangleF rf = cellBounds;
                    rf.Offset(cellStyle.Padding.Left, isAutoMiddleHeight ? cellStyle.Padding.Top : 7);
                    using (Brush brush = new SolidBrush(cellStyle.ForeColor))
                    {
                        graphics.DrawString("-", cellStyle.Font, brush, rf, sf);
                    }
                }
                else if (isUnPaintCell)
                {
                    //什么都不画
                }
                else if (isDropDown)
                {
                    graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    // Box geometry: offset by Padding.Left and by Padding.Top or 7. The width is
                    // the cell width minus twice the left padding (5 on each side when the padding
                    // is 0), and the height is fixed at 26. A 150-pixel cell with no padding gives
                    // a 140 by 26 box at cell X, Y+7.
                    RectangleF Rect = cellBounds;
                    Rect.Offset(cellStyle.Padding.Left, isAutoMiddleHeight ? cellStyle.Padding.Top : 7);

                    Rect.Width = cellBounds.Width - (cellStyle.Padding.Left > 0 ? cellStyle.Padding.Left : 5) * 2;
                    Rect.Height = 26;
                    GraphicsPath path = new GraphicsPath();

                    // Four 8-by-8 arcs run clockwise from the top-left; the -1 pulls the right and
                    // bottom arcs in so their outer edge lands on the box's last pixel.
                    path.AddArc(Rect.X, Rect.Y, CornerRadius * 2, CornerRadius * 2, 180, 90);
                    path.AddArc(Rect.X + Rect.Width - CornerRadius * 2 - 1, Rect.Y, CornerRadius * 2, CornerRadius * 2, 270, 90);
                    path.AddArc(Rect.X + Rect.Width - CornerRadius * 2 - 1, Rect.Y + Rect.Height - CornerRadius * 2 - 1, CornerRadius * 2, CornerRadius * 2, 0, 90);
                    path.AddArc(Rect.X, Rect.Y + Rect.Height - CornerRadius * 2 - 1, CornerRadius * 2, CornerRadius * 2, 90, 90);
                    path.CloseFigure();
                    // Outline options: a rounded border by default, only a bottom line when the
                    // border is off and isDrawUnderLineWhenDrop is on, or neither.
                    using (Pen pen = new Pen(Color.FromArgb(187, 187, 187)))
                    {
                        if (isDrawBorder)
                            graphics.DrawPath(pen, path);
                        else if (isDrawUnderLineWhenDrop)
                            graphics.DrawLine(pen, Rect.Left, Rect.Bottom - 1, Rect.Right, Rect.Bottom - 1);
                    }

                    // The white fill uses the same rounded shape shrunk by one pixel on each side,
                    // so it sits inside the outline without covering it.
                    RectangleF rectContent = Rect;
                    rectContent.Offset(1, 1);
                    rectContent.Width -= 2;
                    rectContent.Height -= 2;

                    path.Dispose();
                    path = new GraphicsPath();
                    path.AddArc(rectContent.X, rectContent.Y, CornerRadius * 2, CornerRadius * 2, 180, 90);
                    path.AddArc(rectContent.X + rectContent.Width - CornerRadius * 2 - 1, rectContent.Y, CornerRadius * 2, CornerRadius * 2, 270, 90);
                    path.AddArc(rectContent.X + rectContent.Width - CornerRadius * 2 - 1, rectContent.Y + rectContent.Height - CornerRadius * 2 - 1, CornerRadius * 2, CornerRadius * 2, 0, 90);
                    path.AddArc(rectContent.X, rectContent.Y + rectContent.Height - CornerRadius * 2 - 1, CornerRadius * 2, CornerRadius * 2, 90, 90);
                    path.CloseFigure();
                    graphics.FillPath(brushContent, path);
                    path.Dispose();

                    //下拉图片
                    RectangleF rectPic = new RectangleF(Rect.X + Rect.Width - 20-4, Rect.Y + (Rect.Height - 20) / 2, 20, 20);
                    // The arrow icon sits in a 20-pixel square 4 pixels in from the box's right
                    // edge, centred vertically at (26 - 20) / 2 = 3 pixels below the box top. It
                    // is drawn at its own size from that corner.
                    using (Image img = Properties.Resources.Drop1) graphics.DrawImage(img, rectPic.X, rectPic.Y);

                    // A null, empty or whitespace-only value draws only the box and the arrow.
                    if (value != null && value.ToString().Trim() != "")
                    {
                        string strContent = value.ToString();

                        // Because sf is shared, its alignment is reset to Near before
                        // ControlCommonFunction.GetStringFormat receives it by ref with the cell's
                        // alignment. Vertical centring and line limiting are then forced.
                        if (sf.Alignment != StringAlignment.Near)
                            sf.Alignment = StringAlignment.Near;
                        ControlCommonFunction.GetStringFormat(cellStyle.Alignment, ref sf);
                        sf.LineAlignment = StringAlignment.Center;
                        sf.FormatFlags = StringFormatFlags.LineLimit;

                        // The text area starts MargeeLeft (10) pixels into the box, and its width
                        // is the box width less the 20-pixel arrow and 4 pixels. For the 140-pixel
                        // box that is 116 pixels starting at X+10.
                        RectangleF rectStr = Rect;
                        rectStr.Offset(MargeeLeft, 0);
                        rectStr.Width = Rect.Width - rectPic.Width-4;
                        graphics.DrawString(strContent, cellStyle.Font, brushFore, rectStr, sf);
                    }

                    graphics.SmoothingMode = SmoothingMode.None;
                }
                else if (isRGBInput || isRGBWInput)
                {
                    graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    // The swatch colour comes from R, G and B only. It is drawn as a 20-pixel
                    // rounded square 4 pixels in from the cell's top-left corner: first outlined
                    // in gray, then filled on a rectangle shrunk by half a pixel on each side so
                    // the fill sits inside the outline.
                    Color rgbc = Color.FromArgb(R, G, B);
                    RectangleF rect;
                    rect = new RectangleF(cellBounds.X + 4, cellBounds.Y + 4, 20, 20);
                    //重设Cell  颜色
                    using (Brush brushcolor = new SolidBrush(rgbc))
                    {

                        using (GraphicsPath pth = ControlCommonFunction.GetRoundRectPath(rect, 4))
                        {
                            using (Pen pen = new Pen(Color.FromArgb(112, 112, 112)))
                            {
                                graphics.DrawPath(pen, pth);
                            }
                        }
                        rect.Offset(0.5f, 0.5f);
                        rect.Width -= 1;
                        rect.Height -= 1;
                        using (GraphicsPath pth = ControlCommonFunction.GetRoundRectPath(rect, 4))
                        {
                            graphics.FillPath(brushcolor, pth);
                        }
                    }

                    // Channel text appears only in plain RGB mode and only when isDrawXYValue or
                    // isDrawRGBValue is set; the other formats are picked by priority XY, RGBWAF,
                    // RGBCW, RGBW, else RGB. With isDrawRGBValue and isDrawRGBWValue set and
                    // R=255, G=128, B=0, W=10, the text is "255,128,0,10". It is drawn 30 pixels
                    // from the cell's left, just past the swatch, and centred vertically.
                    if (isRGBInput && !isRGBWInput && (isDrawXYValue || isDrawRGBValue))
                    {
                        string strColor;
                        if (isDrawXYValue) strColor = R + "," + G;
                        else if (isDrawRGBWAFValue) strColor = R + "," + G + "," + B + "," + W + "," + A + "," + F;
                        else if (isDrawRGBCWValue) strColor = R + "," + G + "," + B + "," + C + "," + W;
                        else if (isDrawRGBWValue) strColor = R + "," + G + "," + B + "," + W;
                        else strColor = R + "," + G + "," + B;
                        SizeF colorSize = graphics.MeasureString(strColor, cellStyle.Font);
                        using (Brush brushColorText = new SolidBrush(cellStyle.ForeColor))
                        {
                            graphics.DrawString(strColor, cellStyle.Font, brushColorText, cellBounds.X + 30, cellBounds.Y + (cellBounds.Height - colorSize.Height) / 2 + 1);
                        }
                    }

                    // RGBW mode adds, from left to right: an optional icon at 30, the W frame at
                    // 54, and an optional icon at 108 pixels from the cell's left.
                    if (isRGBWInput)
                    {
                        //color ,alph icon
                        RectangleF rf = cellBounds;
                        rf.Offset(RGBWLeftRect.X, RGBWLeftRect.Y);
                        rf.Width = RGBWLeftRect.Width;
                        rf.Height = RGBWLeftRect.Height;
                        if (!isDrawRGBWColorAlphHint)
                        {
                            using (Image img = Properties.Resources.Drop3) graphics.DrawImage(img, rf);
                        }
                        //万分比背景框
                        RectangleF rectC = cellBounds;
                        rectC.Offset(RGBWMediumRect.X, RGBWMediumRect.Y);
                        rectC.Width = RGBWMediumRect.Width;
                        rectC.Height = RGBWMediumRect.Height;

                        using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(rectC, 4))
                        {
                            using (Pen pen = new Pen(Color.FromArgb(102, 102, 102)))
                            {
                                graphics.DrawPath(pen, path);
                            }
                        }

                        //万分比
                        string rgbw = W.ToString();

                        // W is shown whenever the hint flag is on; otherwise it appears only for a
                        // non-null value outside edit mode, so it is hidden while the editor is
                        // open. Its x is taken from Padding.Left, not from the frame rectangle.
                        if ((value != null && !IsInEditMode) || isDrawRGBWColorAlphHint)
                        {
                            SizeF rgbwSize = graphics.MeasureString(rgbw, cellStyle.Font);
                            float x = cellBounds.X + cellStyle.Padding.Left;
                            float y = cellBounds.Y + (cellBounds.Height - rgbwSize.Height) / 2 + 1;
                            using (Brush brushrgbw = new SolidBrush(cellStyle.ForeColor))
                            {
                                graphics.DrawString(rgbw, cellStyle.Font, brushrgbw, x, y);
                                if (isDrawRGBWPercentHint)
                                {
                                    // The percent sign follows the measured width of the W text;
                                    // for example, "75" is followed directly by "%".
                                    graphics.DrawString("%", cellStyle.Font, brushrgbw, x + rgbwSize.Width, y);

                                }
                            }

                            //万分比右侧更多colorAlpha 提示

                            if (isDrawRGBWColorAlphHint)
                            {
                                using (Brush brushrgbw = new SolidBrush(cellStyle.ForeColor))
                                {
                                    // The hint text comes from the shared language table and is
                                    // wrapped in parentheses. It is placed 55 pixels (frame width
                                    // plus 5) to the right of where the W text starts.
                                    string strprompt = "(" + ControlCommonCscont.myLanguageList[2037].CurrentDisplay + ")";
                                    graphics.DrawString(strprompt, cellStyle.Font, brushrgbw, x + RGBWMediumRect.Width + 5, y);
                                }
                            }
                        }

                        //颜色 alph 按钮
                        RectangleF rf3 = cellBounds;
                        rf3.Offset(RGBWRightRect.X, RGBWRightRect.Y);
                        rf3.Width = RGBWRightRect.Width;
                        rf3.Height = RGBWRightRect.Height;
                        if (!isDrawRGBWColorAlphHint)
                        {
                            using (Image img = Properties.Resources.Drop2) graphics.DrawImage(img, rf3);
                        }

                    }

                    graphics.SmoothingMode = SmoothingMode.None;
                }
                else if (isTimeRange)//开灯关灯时间范围定时任务
                {

                    //左侧 左边框
                    graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    // Time range: both frames are 82 by 28, at 8 and 130 pixels from the cell's
                    // left and 6 pixels down.
                    RectangleF rf;
                    rf = cellBounds;
                    rf.Offset(TimeRangeRect1.X, TimeRangeRect1.Y);
                    rf.Width = TimeRangeRect1.Width;
                    rf.Height = TimeRangeRect1.Height;
                    #region start time
                    using (GraphicsPath pth = ControlCommonFunction.GetRoundRectPath(rf, 4))
                    {
                        using (Pen pen = new Pen(Color.FromArgb(102, 102, 102)))
                        {
                            graphics.DrawPath(pen, pth);
                        }
                    }
                    #endregion

                    //右侧 边框
                    #region end time
                    rf = cellBounds;
                    rf.Offset(TimeRangeRect2.X, TimeRangeRect2.Y);
                    rf.Width = TimeRangeRect2.Width;
                    rf.Height = TimeRangeRect2.Height;
                    using (GraphicsPath pth = ControlCommonFunction.GetRoundRectPath(rf, 4))
                    {
                        using (Pen pen = new Pen(Color.FromArgb(102, 102, 102)))
                        {
                            graphics.DrawPath(pen, pth);
                        }
                    }
                    #endregion

                    #region 支持下横线
                    using (Brush brushW = new SolidBrush(cellStyle.ForeColor))
                    {
                        // The dash is centred in the 40-pixel gap that starts at 8 + 82 = 90
                        // pixels, so its left edge is 90 + (40 - dash width) / 2.
                        SizeF strSize = graphics.MeasureString("-", cellStyle.Font);
                        graphics.DrawString("-", cellStyle.Font, brushW, cellBounds.X + TimeRangeRect1.X + TimeRangeRect1.Width + (40 - strSize.Width) / 2, cellBounds.Y + (cellBounds.Height - (int)strSize.Height) / 2);

                    }
                    #endregion
                    //左侧文字
                    string str1 = strRange1.ToString();

                    //右侧文字
                    string str2 = strRange2.ToString();
                    // Both texts are centred in their frames. A null strRange1 or strRange2 throws
                    // before this point; the outer catch swallows it, leaving the frames and the
                    // dash without text.
                    using (Brush TheBrush = new SolidBrush(cellStyle.ForeColor))
                    {
                        using (StringFormat TheStringFormat = new StringFormat())
                        {
                            TheStringFormat.Alignment = StringAlignment.Center;
                            TheStringFormat.LineAlignment = StringAlignment.Center;

                            #region 左侧文字
                            rf = cellBounds;
                            rf.Offset(TimeRangeRect1.X, TimeRangeRect1.Y);
                            rf.Width = TimeRangeRect1.Width;
                            rf.Height = TimeRangeRect1.Height;
                            #endregion
                            //右侧文字
                            RectangleF rf2 = cellBounds;
                            rf2.Offset(TimeRangeRect2.X, TimeRangeRect2.Y);
                            rf2.Width = TimeRangeRect2.Width;
                            rf2.Height = TimeRangeRect2.Height;

                            graphics.DrawString(str1, cellStyle.Font, TheBrush, rf, TheStringFormat);
                            graphics.DrawString(str2, cellStyle.Font, TheBrush, rf2, TheStringFormat);

                        }
                    }
                    graphics.SmoothingMode = SmoothingMode.None;
                }
                else if (isMinuteAndSecondsInput)//计时模块
                {
                    // Timer layout: an icon at 4, a frame from 28 to 103, and an icon at 107
                    // pixels from the cell's left. The minute and the seconds are centred in
                    // 32-pixel halves at 28 and 70.
                    graphics.SmoothingMode = SmoothingMode.AntiAlias;

                    //左侧 图片
                    RectangleF rf;
                    rf = cellBounds;
                    rf.Offset(TimeLeftRect.X, TimeLeftRect.Y);
                    rf.Width = TimeLeftRect.Width;
                    rf.Height = TimeLeftRect.Height;
                    using (Image img = Properties.Resources.Drop3) graphics.DrawImage(img, rf);

                    //中间 边框
                    rf = cellBounds;
                    rf.Offset(TimeMediumRect.X, TimeMediumRect.Y);
                    rf.Width = TimeMediumRect.Width;
                    rf.Height = TimeMediumRect.Height;
                    using (GraphicsPath pth = ControlCommonFunction.GetRoundRectPath(rf, 4))
                    {
                        using (Pen pen = new Pen(Color.FromArgb(102, 102, 102)))
                        {
                            graphics.DrawPath(pen, pth);
                        }

                    }
                    //中间 ：
                    using (Brush brushW = new SolidBrush(cellStyle.ForeColor))
                    {
                        SizeF strSize = graphics.MeasureString(strTimeSplit, cellStyle.Font);
                        // The separator's x is the frame's left plus half its width (integer 75 /
                        // 2 = 37) less 3, which is 62 pixels from the cell's left; y centres it
                        // using the truncated text height.
                        graphics.DrawString(strTimeSplit, cellStyle.Font, brushW, cellBounds.X + TimeMediumRect.X + TimeMediumRect.Width / 2 - 3, cellBounds.Y + (cellBounds.Height - (int)strSize.Height) / 2);

                    }
                    //右侧 图片
                    rf = cellBounds;
                    rf.Offset(TimeRightRect.X, TimeRightRect.Y);
                    rf.Width = TimeRightRect.Width;
                    rf.Height = TimeRightRect.Height;
                    using (Image img = Properties.Resources.Drop2) graphics.DrawImage(img, rf);

                    // The numbers come from Minute and Seconds, not from the cell's Value.
                    string min = Minute.ToString();
                    string sed = Seconds.ToString();

                    using (Brush TheBrush = new SolidBrush(cellStyle.ForeColor))
                    {
                        using (StringFormat TheStringFormat = new StringFormat())
                        {
                            TheStringFormat.Alignment = StringAlignment.Center;
                            TheStringFormat.LineAlignment = StringAlignment.Center;

                            //左侧文字
                            rf = cellBounds;
                            rf.Offset(TimeMediumRect1.X, TimeMediumRect1.Y);
                            rf.Width = TimeMediumRect1.Width;
                            rf.Height = TimeMediumRect1.Height;
                            //右侧文字
                            RectangleF rf2 = cellBounds;
                            rf2.Offset(TimeMediumRect2.X, TimeMediumRect2.Y);
                            rf2.Width = TimeMediumRect2.Width;
                            rf2.Height = TimeMediumRect2.Height;

                            graphics.DrawString(min, cellStyle.Font, TheBrush, rf, TheStringFormat);
                            graphics.DrawString(sed, cellStyle.Font, TheBrush, rf2, TheStringFormat);

                        }
                    }
                    //多出具体计时制式提示
                    if ( strTextInputHint != null && strTextInputHint != "")
                    {
                        // The hint sits in gray right after the right icon, 107 + 20 = 127 pixels
                        // from the cell's left, and is centred vertically.
                        SizeF rgbwSize = graphics.MeasureString(strTextInputHint.ToString(), cellStyle.Font);
                        float x = cellBounds.X + TimeRightRect.Width + TimeRightRect.Left;
                        float y = cellBounds.Y + (cellBounds.Height - rgbwSize.Height) / 2 + 1;
                        using (Brush brushrgbw = new SolidBrush(Color.FromArgb(0x99, 0x99, 0x99)))
                        {
                            graphics.DrawString(strTextInputHint, cellStyle.Font, brushrgbw, x, y);
                        }
                    }
                    graphics.SmoothingMode = SmoothingMode.None;
                }
                else if (isSingleNumberInput || isPercentInput)
                {
                   
                    // Base painting first draws the background and the value text; the frame and
                    // the icons are then laid over it.
                    base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);

                    graphics.SmoothingMode = SmoothingMode.AntiAlias;

                    //左侧 图片
                    RectangleF rf;
                    rf = cellBounds;
                    rf.Offset(CountLeftRect.X, CountLeftRect.Y);
                    rf.Width = CountLeftRect.Width;
                    rf.Height = CountLeftRect.Height;
                    using (Image img = Properties.Resources.Drop3) graphics.DrawImage(img, rf);

                    //中间 边框
                    rf = cellBounds;
                    rf.Offset(CountMediumRect.X, CountMediumRect.Y);
                    rf.Width = CountMediumRect.Width;
                    rf.Height = CountMediumRect.Height;
                    using (GraphicsPath pth = ControlCommonFunction.GetRoundRectPath(rf, 4))
                    {
                        using (Pen pen = new Pen(Color.FromArgb(102, 102, 102)))
                        {
                            graphics.DrawPath(pen, pth);
                        }

                    }

                    // The gray "%" goes after the value text, whose width is measured from the
                    // Value property. It is placed at Padding.Left + 2 plus that width and is
                    // hidden while editing.
                    if (value != null && !IsInEditMode && isPercentInput)
                    {
                        SizeF rgbwSize = graphics.MeasureString(Value.ToString(), cellStyle.Font);
                        float x = cellBounds.X + rgbwSize.Width + cellStyle.Padding.Left+2;
                        float y = cellBounds.Y + (cellBounds.Height - rgbwSize.Height) / 2 + 1;
                        using (Brush brushrgbw = new SolidBrush(Color.FromArgb(153, 153, 153)))
                        {
                            graphics.DrawString("%", cellStyle.Font, brushrgbw, x, y);
                        }
                    }

                    //右侧 图片
                    rf = cellBounds;
                    rf.Offset(CountRightRect.X, CountRightRect.Y);
                    rf.Width = CountRightRect.Width;
                    rf.Height = CountRightRect.Height;
                    using (Image img = Properties.Resources.Drop2) graphics.DrawImage(img, rf);

                    graphics.SmoothingMode = SmoothingMode.None;
                }
                else if (isTextInputAndHint)
                {
                    // Base text first, then a 50 by 28 frame at (4, 6).
                    base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);

                    graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    RectangleF rf3 = cellBounds;
                    rf3.Offset(TextInputRect.X, TextInputRect.Y);
                    rf3.Width = TextInputRect.Width;
                    rf3.Height = TextInputRect.Height;
                    using (GraphicsPath pth = ControlCommonFunction.GetRoundRectPath(rf3, 4))
                    {
                        using (Pen pen = new Pen(Color.FromArgb(102, 102, 102)))
                        {
                            graphics.DrawPath(pen, pth);
                        }

                    }

                    //输入框右侧提示
                    if ( strTextInputHint != null && strTextInputHint != "")
                    {
                        SizeF rgbwSize = graphics.MeasureString(strTextInputHint.ToString(), cellStyle.Font);
                        // The hint starts 54 pixels from the cell's left (frame left 4 plus width
                        // 50) and is drawn in the fore colour.
                        float x = cellBounds.X + TextInputRect.Width + TextInputRect.Left;
                        float y = cellBounds.Y + (cellBounds.Height - rgbwSize.Height) / 2 + 1;
                        using (Brush brushrgbw = new SolidBrush(cellStyle.ForeColor))
                        {
                            graphics.DrawString(strTextInputHint, cellStyle.Font, brushrgbw, x, y);
                        }
                    }
                    graphics.SmoothingMode = SmoothingMode.None;
                }
                else
                {
                    // No special mode, or hex mode: ordinary text-box painting.
                    base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);

                }
                // The fore and content brushes are released here on the normal path.
                brushFore.Dispose();
                brushContent.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Requires a grid and an active editing control; if either is missing, it throws
        /// InvalidOperationException before the base detaches anything.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public override void DetachEditingControl()
        {
            DataGridView dataGridView = this.DataGridView;
            if (dataGridView == null || dataGridView.EditingControl == null)
            {
                throw new InvalidOperationException();
            }
            base.DetachEditingControl();
        }

        /// <summary>
        /// Lets the base place the editor, then, in drop-down mode, moves the combo editor onto the
        /// painted box. It uses the same top offset (Padding.Top or 7) and a width equal to the
        /// cell width less twice Padding.Left. Exceptions are written to the debug output and
        /// otherwise ignored.
        /// </summary>
        public override void PositionEditingControl(bool setLocation, bool setSize, Rectangle cellBounds, Rectangle cellClip, DataGridViewCellStyle cellStyle, bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow)
        {
            try
            {
                base.PositionEditingControl(setLocation, setSize, cellBounds, cellClip, cellStyle, singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow);

                if (isDropDown)
                {
                    // The editor is found through the grid's current EditingControl; an editor of
                    // any other type stays where the base put it.
                    CustomComboBoxDatagridvieControl tbComboBox = this.DataGridView.EditingControl as CustomComboBoxDatagridvieControl;
                    if (tbComboBox != null)
                    {
                        // Mono puts the list on the grid itself, not in an editing panel at the cell: it is placed from the cell's corner
                        Point cell = tbComboBox.Parent == DataGridView ? cellBounds.Location : Point.Empty;
                        if (isAutoMiddleHeight)
                        {
                            tbComboBox.Top = cell.Y + cellStyle.Padding.Top;
                        }
                        else
                        {
                            tbComboBox.Top = cell.Y + 7;
                        }
                        tbComboBox.Left = cell.X;
                        tbComboBox.Width = cellBounds.Width - 2 * cellStyle.Padding.Left;
                        // The font comes from the row template's default style rather than from
                        // the cell style passed in.
                        tbComboBox.Font = DataGridView.RowTemplate.DefaultCellStyle.Font;
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Picks the editor's starting text. In timer mode it is Minute or Seconds, and in
        /// time-range mode strRange1 or strRange2; isMinuteInput chooses, and false means the
        /// seconds or end value.
        /// </summary>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            if (isMinuteAndSecondsInput)
            {
                //分钟 或 秒钟 显示
                if (isMinuteInput)
                    initialFormattedValue = Minute.ToString();
                else initialFormattedValue = Seconds.ToString();
            }
            else if (isTimeRange)
            {
                if (isMinuteInput)
                    initialFormattedValue = strRange1.ToString();
                else initialFormattedValue = strRange2.ToString();
            }

            // Mono's text-box cell puts its own text box in the grid's editor's place: a drop-down keeps its list (EditType)
            if (!isDropDown)
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);

            // Drop-down editors get a fixed item height of 21 once the grid has created them.
            if (isDropDown)
            {
                CustomComboBoxDatagridvieControl tbComboBox = this.DataGridView.EditingControl as CustomComboBoxDatagridvieControl;
                if (tbComboBox != null)
                {
                    tbComboBox.ItemHeight = 21;
                }
            }



        }
        #endregion
    }

}
