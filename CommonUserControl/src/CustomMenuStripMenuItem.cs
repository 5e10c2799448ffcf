/*
 * Custom-draws a menu item: a rounded background whose fill reflects selection and hover, then the
 * text, an optional hint image, a shortcut string and the item image. The private selection flag
 * is set on mouse down and drop-down show, cleared on drop-down close, and cleared on sibling
 * items of the same owner when a drop-down opens or another item is pressed. Each flag setter
 * invalidates the item so the next OnPaint reflects it. Every constructor hooks the same four
 * drop-down events so sub-items are stretched to the drop-down width whenever it resizes or
 * changes visibility.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Linq;

namespace CommonUserControl
{	
	/// <summary>
	/// Custom UI for MenuStripItem
	/// </summary>
	[ToolboxItem(false)]
	public class CustomMenuStripMenuItem: ToolStripMenuItem
	{
		/// <summary>
		/// Shared by all paint passes of this item; OnPaint enters it first and leaves it as its
		/// last step.
		/// </summary>
		private SimpleThReadLock SimpleThReadLockTmp=new SimpleThReadLock();
		
		/// <summary>
		/// Backing field for the selection flag; OnPaint only draws the selected fill when the item
		/// is on a drop-down or isShowSelectMode is on, and it has sub-items.
		/// </summary>
		private bool _isSelected=false;

        [Browsable(false)]
        private bool isSelected
		{
			get{return _isSelected;}
			set{_isSelected=value;this.Invalidate();}
		}
		
		/// <summary>
		/// Show MenuItem Selection Mode
		/// </summary>
		public bool isShowSelectMode{get;set;}
		
		/// <summary>
		/// Show the mouse-over grey (on by default)
		/// </summary>
		public bool isShowMouseEnter{get;set;} = true;
		
		/// <summary>
		/// Backing field for hover state, set on mouse enter and cleared on mouse leave.
		/// </summary>
		private bool _isMouseEnter=false;
		
		/// <summary>
		/// MouseOverMenuItem
		/// </summary>
		[Browsable(false)]
		public bool isMouseEnter{
			get{return _isMouseEnter;}
			set{_isMouseEnter=value;this.Invalidate();}	
		}
		
		/// <summary>
		/// When true, OnPaint shrinks the background vertically by an amount scaled from the
		/// parent's Tag.
		/// </summary>
		private bool _MargeeRegion=false;
		
		public bool MargeeRegion{
			get{return _MargeeRegion;}
			set{_MargeeRegion=value;this.Invalidate();}
		}
		
		/// <summary>
		/// When true, OnPaint draws the picItem resource near the right edge.
		/// </summary>
		private bool _IsShowItemHint=false;
		
     public bool IsShowItemHint
        {
            get {return _IsShowItemHint;}
            set {
            	_IsShowItemHint = value;
            	this.Invalidate();
            }
        }
		
		/// <summary>
        /// 控件圆角的大小
        /// </summary>
        [Category("Custom Controls")]
        [DefaultValue(1)]
        [Description("Corner Radius")]
        public int CornerRadius
        {
            get { return roundCorner; }
            set
            {
                roundCorner = value;   //圆角的大小
                this.Invalidate();
            }
        }

        /// <summary>
        /// Radius used for all four arcs of the background path; each arc box is twice this size.
        /// </summary>
        private int roundCorner = 1;
        
        /// <summary>
        /// Used only for left-aligned text; OnPaint adds the image width plus 4 when an image is
        /// present.
        /// </summary>
        private int _LeftTextAlign=12;        
        /// <summary>
        /// 文字左边不包含图片时候距离背景左边的距离
        /// </summary>
        public int LeftTextAlign {
            get {
            	return _LeftTextAlign;
            }
            set {
            	_LeftTextAlign = value;
            	this.Invalidate();
            }
        }
		
        /// <summary>
        /// 是否增加到功能模版中
        /// </summary>
		[Browsable(false)]
		public bool isAddFunctionToTemplate{get;set;}
		
		/// <summary>
		/// INode["ProjectNode"]
		/// </summary> 
		[Browsable(false)]
		public bool isProjectNode{get;set;}

		/// <summary>
		/// INode["UnAssignedNode"]
		/// </summary> 
		[Browsable(false)]
		public bool isUnAssignedNode{get;set;}
		/// <summary>
		/// xmlTemplateCreate Template
		/// </summary>
		[Browsable(false)]
		public bool isEditTemplate{get;set;}
		/// <summary>
		/// xmlTemplateRemove Template
		/// </summary>
		[Browsable(false)]
		public bool isRemoveTemplate{get;set;}
		
		[Browsable(false)]
		public Guid CompanyProjectGuid{get;set;}
		
		private string _ProjectName="";
		
		[Browsable(false)]
		public string ProjectName{
			get{return _ProjectName;}
			set{_ProjectName=value;}
		}
		
		/// <summary>
		/// isClearMenuItem
		/// </summary>
		[Browsable(false)]
		public bool isClearMenuItem{get;set;}

		
		/// <summary>
		/// Gap kept between the shortcut text and the right edge of the background.
		/// </summary>
		private int ShortCutKeyRightMargee=10;
        
        /// <summary>
        /// Reused by every paint; GetStringFormat refills it from TextAlign before centered text is
        /// drawn.
        /// </summary>
        private StringFormat sf = new StringFormat();
		
		/// <summary>
		/// UnSupport ShortCuts
		/// </summary>
		public bool isUnVisibleShortCut{get;set;}
		
		/// <summary>
		/// The parameterless constructor hooks the same four handlers as WireDropDownEvents.
		/// </summary>
		public CustomMenuStripMenuItem()
		{
			this.DropDownOpening+=new EventHandler(CustomMenuStripMenuItem_DropDownOpening);
			
            this.DropDown.SizeChanged += new EventHandler(DropDown_SizeChanged);
            
            this.DropDown.VisibleChanged += new EventHandler(DropDown_SizeChanged);
            
            this.DropDownClosed+=new EventHandler(CustomMenuStripMenuItem_DropDownClosed);
		}

		#region SubMenu resize

		/// <summary>
		/// Items with AutoSize off keep a fixed width, so they are set to the drop-down's width;
		/// also runs on VisibleChanged so the stretch applies when the drop-down first appears.
		/// </summary>
		private void DropDown_SizeChanged(object sender, EventArgs e)
        {
            if (HasDropDownItems)
            {
                foreach (ToolStripItem subitem in DropDownItems)
                {
                    if (!subitem.AutoSize)
                        subitem.Width = DropDown.Width;
                }
            }
        }
		#endregion
		
		void CustomMenuStripMenuItem_DropDownClosed(object sender, EventArgs e)
		{
			isSelected=false;
			base.OnDropDownShow(e);
		}
		
		/// <summary>
		/// Trigger all other MenuSubItem Items'isSelected==false
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void CustomMenuStripMenuItem_DropDownOpening(object sender, EventArgs e)
		{
			// Only siblings in the same owner's Items are cleared; the item being opened keeps its
			// flag, which OnDropDownShow then sets.
			if(sender is CustomMenuStripMenuItem){
				foreach(object obj in (sender as CustomMenuStripMenuItem).Owner.Items){
					if(obj is CustomMenuStripMenuItem && !obj.Equals(sender)){
						(obj as CustomMenuStripMenuItem).isSelected=false;
					}
				}
			}
		}
		
		public CustomMenuStripMenuItem(Image image) : base(image)
		{
			WireDropDownEvents();
		}
		public CustomMenuStripMenuItem(string text) : base(text)
		{
			WireDropDownEvents();
		}
		public CustomMenuStripMenuItem(string text, Image image) : base(text, image)
		{
			WireDropDownEvents();
		}
		public CustomMenuStripMenuItem(string text, Image image, EventHandler onClick) : base(text, image, onClick)
		{
			WireDropDownEvents();
		}
		public CustomMenuStripMenuItem(string text, Image image, params ToolStripItem[] dropDownItems) : base(text, image, dropDownItems)
		{
			WireDropDownEvents();
		}
		public CustomMenuStripMenuItem(string text, Image image, EventHandler onClick, Keys shortcutKeys) : base(text, image, onClick, shortcutKeys)
		{
			WireDropDownEvents();
		}
		public CustomMenuStripMenuItem(string text, Image image, EventHandler onClick, string name) : base(text, image, onClick, name)
		{
			WireDropDownEvents();
		}
		
		/// <summary>
		/// Hooks the same handlers the parameterless constructor does; each non-default constructor
		/// calls it once.
		/// </summary>
		private void WireDropDownEvents()
		{
			this.DropDownOpening+=new EventHandler(CustomMenuStripMenuItem_DropDownOpening);
			this.DropDown.SizeChanged += new EventHandler(DropDown_SizeChanged);
			this.DropDown.VisibleChanged += new EventHandler(DropDown_SizeChanged);
			this.DropDownClosed+=new EventHandler(CustomMenuStripMenuItem_DropDownClosed);
		}
		
		#region OnPaint
		/// <summary>
		/// OnPaint
		/// </summary>
		/// <param name="e"></param>
		protected override void OnPaint(PaintEventArgs e)
		{
			SimpleThReadLockTmp.Enter();
		
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

			// Brushes are created per paint and disposed at the end; Foreground may be replaced
			// below, so its latest instance is the one disposed.
			Brush MouseEnterGrayBrush = new SolidBrush(ControlCommonCscont.MouseEnterLightBlueColor);
			Brush BackgroundArea = new SolidBrush(BackColor);
			Brush SelectedBackBrush = new SolidBrush(Color.FromArgb(235, 246, 255));
			Brush Foreground = new SolidBrush(base.ForeColor);
            // Starts at the left padding and spans the full item size; an image moves it right by
            // image width plus 2, but the width stays the item width.
            RectangleF rect = new RectangleF(Padding.Left, 0, Width, Height);

			if (base.Image != null)
                rect.Offset(base.Image.Width+2, 0);
			
			// Field 4 of the colon-separated parent Tag is read as a reference font size; the
			// ratio of this font to it scales the inset, e.g. font 14 over 14 gives ratio 1,
			// moving the top down 2.5 and shrinking height by 5.
			if(MargeeRegion && this.Parent.Tag!=null && this.Parent.Tag.ToString().Split(new char[]{':'})[4]!=null ){
				//CommonFontSize
            	float f=14;
            	float.TryParse(this.Parent.Tag.ToString().Split(new char[]{':'})[4],out f);
            	float rat=this.Font.Size/f;
            	rect=new RectangleF(rect.X,rect.Y+5*rat/2,rect.Width,rect.Height-5*rat);
			}

            GraphicsPath path;

            path = new GraphicsPath();
            
            // The four arcs are clockwise from top-left; x runs from 0 to rect.Width minus 1, so
            // the image offset of rect does not shift the background, only its vertical bounds
            // follow rect.
            path.AddArc(0, rect.Y, CornerRadius * 2, CornerRadius * 2, 180, 90);
            
            path.AddArc(rect.Width - CornerRadius * 2 - 1, rect.Y, CornerRadius * 2, CornerRadius * 2, 270, 90);
            
            path.AddArc(rect.Width - CornerRadius * 2 - 1, rect.Y + rect.Height - CornerRadius * 2 - 1, CornerRadius * 2, CornerRadius * 2, 0, 90);
            
            path.AddArc(0, rect.Y + rect.Height - CornerRadius * 2 - 1, CornerRadius * 2, CornerRadius * 2, 90, 90);

            path.CloseFigure();

			// Selected state wins over hover; its fill is a pale blue and the text brush is
			// swapped to the selected blue.
			if ((this.IsOnDropDown || isShowSelectMode) && base.HasDropDownItems && isSelected) {
				e.Graphics.FillPath(SelectedBackBrush, path);
				Foreground.Dispose();
				Foreground = new SolidBrush(ControlCommonCscont.SelectedColorBlue);
			}
			else {
				if (isMouseEnter && isShowMouseEnter) {
					e.Graphics.FillPath(MouseEnterGrayBrush, path);
				}
				else {
					e.Graphics.FillPath(BackgroundArea, path);
				}
			}

            // Blank or whitespace text skips drawing; center alignments draw inside rect with sf,
            // left alignments at a fixed x and vertically centered on the full item height.
            if (base.Text.Trim() != "")
            {
                SizeF stringSize = e.Graphics.MeasureString(base.Text, this.Font);
                ControlCommonFunction.GetStringFormat(base.TextAlign,ref sf);
                if (base.TextAlign == ContentAlignment.MiddleCenter || base.TextAlign == ContentAlignment.TopCenter || base.TextAlign == ContentAlignment.BottomCenter)
                {
                    e.Graphics.DrawString(base.Text, base.Font, Foreground, rect,sf);
                }
                else if (base.TextAlign == ContentAlignment.TopLeft || base.TextAlign == ContentAlignment.MiddleLeft || base.TextAlign == ContentAlignment.BottomLeft)
                {
                    int left = LeftTextAlign;
                    if(base.Image!=null)
                        left = LeftTextAlign + base.Image.Width + 4;
                     e.Graphics.DrawString(base.Text, base.Font, Foreground, left, (Height - stringSize.Height) / 2);
                }
            }
            
            if(IsShowItemHint){
		    	using (Image picItem = Properties.Resources.picItem){
		    		e.Graphics.DrawImage(picItem,rect.Width-picItem.Width-5,(rect.Height-picItem.Height)/2);
		    	}
            }

            // Shortcut text is drawn only on drop-downs, when a shortcut is set, shown, and not
            // suppressed by isUnVisibleShortCut.
            if (this.IsOnDropDown && this.ShortcutKeys != 0 && this.ShowShortcutKeys && !isUnVisibleShortCut)
            {
                string ShortCutKey = Convert.ToString(this.ShortcutKeys);
                // The Keys name lists parts separated by commas; the loop walks them backwards,
                // joins with plus and shortens two names, so "Delete, Control" becomes "Ctrl+Del".
                if (ShortCutKey.Contains(','))
                {
                    string[] strs = ShortCutKey.Split(',');
                    ShortCutKey = "";
                    for (int i = strs.Length - 1; i >= 0; i--)
                    {
                        if (strs[i].Trim() == "Control")
                            strs[i] = "Ctrl";
                        else if (strs[i].Trim() == "Delete")
                            strs[i] = "Del";
                        if (i == 0)
                            ShortCutKey += strs[i].Trim();
                        else
                            ShortCutKey += strs[i].Trim() + "+";
                    }
                }
                SizeF stringSize = e.Graphics.MeasureString(ShortCutKey, this.Font);
                // Right-aligns the shortcut inside the background with the margin plus one pixel,
                // in a fixed grey.
                float left = rect.Width - stringSize.Width - ShortCutKeyRightMargee-1;
                using (Brush b=new SolidBrush(Color.FromArgb(153,153,153))){
	                e.Graphics.DrawString(ShortCutKey, this.Font, b, left, (rect.Height - stringSize.Height) / 2);
                }
            }
            
            // The image is drawn last, at the left padding and vertically centered, so it sits
            // over the background fill.
            if (base.Image != null)
            {
                e.Graphics.DrawImage(base.Image, base.Padding.Left, (Height - base.Image.Height) / 2);
            }
            
            e.Graphics.SmoothingMode = SmoothingMode.None;
            MouseEnterGrayBrush.Dispose();
            BackgroundArea.Dispose();
            SelectedBackBrush.Dispose();
            Foreground.Dispose();
            path.Dispose();
            SimpleThReadLockTmp.Leave();
		}
		#endregion

		/// <summary>
		/// Clears every CustomMenuStripMenuItem in the owner, including this one, then marks this
		/// item selected.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			if(this.Owner!=null)
				foreach(object obj in this.Owner.Items){
					if(obj is CustomMenuStripMenuItem){
						(obj as CustomMenuStripMenuItem).isSelected=false;
					}
				}
			isSelected=true;
			base.OnMouseDown(e);
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			isMouseEnter=true;
			base.OnMouseEnter(e);
			this.Invalidate();
		}

		protected override void OnDropDownShow(EventArgs e)
		{
			isSelected=true;
			base.OnDropDownShow(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			isMouseEnter=false;
			base.OnMouseLeave(e);
			this.Invalidate();
		}
	}
}
