/*
 * Shows rows as a borderless check list: a check box column, a read-only text column, and two
 * remark columns that are shown only when isShowRemarkColumn is set. Clicking on the drawn text of
 * a row toggles its check box, and the second remark column is painted as a rounded text box. When
 * that column is visible, each added row gets a hidden hint label named by its row index, shown
 * over the cell while the remark is empty and hidden once it has a value. Labels whose index is
 * past the last row are disposed when rows are removed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using CommonUserControl;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Linq;
namespace CommonUserControl
{
	/// <summary>
	/// Description of MyCustomCheckBoxeList.
	/// </summary>
public partial class MyCustomCheckBoxeList:BaseDataGirdViewControl
	{		
		private CustomCheckBoxColumn clCheck;
		private DataGridViewTextBoxColumn clText;
		private DataGridViewTextBoxColumn clRemark1;
		private DataGridViewTextBoxColumn clRemark2;
		

		/// <summary>
		/// The setter toggles both remark columns, but column widths only change on the next size
		/// change.
		/// </summary>
		private bool _isShowRemarkColumn =false;
		
		public bool isShowRemarkColumn {
			get { return _isShowRemarkColumn;}
			set {
				_isShowRemarkColumn = value;
				if(clRemark1!=null)
					clRemark1.Visible = _isShowRemarkColumn;
				if(clRemark2!=null)
					clRemark2.Visible = _isShowRemarkColumn;
			}
		}
		
		public int clCheckIndex {
			get { return this.clCheck.Index;}
		}
		
		public int clTextIndex {
			get { return this.clText.Index;}
		}

		public int clRemark2Index {
			get { return this.clRemark2.Index;}
		}
		/// <summary>
		/// Init Style
		/// </summary>
		public MyCustomCheckBoxeList()
		{
			this.MultiSelect = false;
			this.RowHeadersVisible = false;
			this.GridColor = Color.White;
			this.CellBorderStyle = DataGridViewCellBorderStyle.None;
			this.ColumnHeadersVisible = false;
			this.BackgroundColor = Color.White;
			this.AllowUserToAddRows = false;
			this.AllowUserToDeleteRows = false;
			this.AllowUserToResizeRows = false;
			this.AllowUserToResizeColumns = false;
			this.BorderStyle = BorderStyle.None;
			this.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
			this.EditMode = DataGridViewEditMode.EditOnEnter;
			this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.ScrollBars = ScrollBars.None;
			// Row template styles are set before InitializeComponent builds the columns; selection
			// colors match the normal ones so selected rows look unchanged.
			this.RowTemplate.DefaultCellStyle.Font = new Font("Microsoft YaHei",12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
			this.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.RowTemplate.DefaultCellStyle.BackColor = Color.White;
			this.RowTemplate.DefaultCellStyle.ForeColor = Color.FromArgb(102,102,102);
			this.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.FromArgb(102,102,102);
			this.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.White;
			this.RowTemplate.Height=32;
			
			InitializeComponent();

			this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | 
                       ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint
                        | ControlStyles.OptimizedDoubleBuffer, true);

			if (this.isShowRemarkColumn) {
				this.clRemark1.Visible = true;
				this.clRemark2.Visible = true;
			}
		}
		
		/// <summary>
		/// Initial Columns
		/// </summary>
		private void InitializeComponent()
		{
			this.clCheck = new CustomCheckBoxColumn();
			this.clText = new DataGridViewTextBoxColumn();
			this.clRemark1 = new DataGridViewTextBoxColumn();
			this.clRemark2 = new DataGridViewTextBoxColumn();
			this.Columns.Clear();
			this.Columns.AddRange(new DataGridViewColumn[] {
			                      this.clCheck,
			                      this.clText,
			                      this.clRemark1,
			                      this.clRemark2});
			
			
			this.clCheck.MinimumWidth = 26;
			this.clCheck.Width = 26;
			this.clCheck.HeaderText = "";
			this.clCheck.Name = "clCheck";
			this.clCheck.Resizable = DataGridViewTriState.False;
			this.clCheck.SortMode = DataGridViewColumnSortMode.NotSortable;
			
			this.clText.HeaderText = "";
			this.clText.Name = "clText";
			this.clText.ReadOnly = true;
			this.clText.Resizable = DataGridViewTriState.False;
			this.clText.SortMode = DataGridViewColumnSortMode.NotSortable;
			
			this.clRemark1.HeaderText = "";
			this.clRemark1.Name = "clRemark1";
			this.clRemark1.ReadOnly = true;
			this.clRemark1.Visible = false;
			this.clRemark1.Resizable = DataGridViewTriState.False;
			this.clRemark1.SortMode = DataGridViewColumnSortMode.NotSortable;
			
			this.clRemark2.HeaderText = "";
			this.clRemark2.Name = "clRemark2";
			this.clRemark2.MaxInputLength = 20;
			this.clRemark2.ReadOnly = false;
			this.clRemark2.Visible = false;
			this.clRemark2.Resizable = DataGridViewTriState.False;
			this.clRemark2.SortMode = DataGridViewColumnSortMode.NotSortable;
			
			this.CellPainting+=new DataGridViewCellPaintingEventHandler(MyCustomCheckBoxeList_CellPainting);
			this.CellMouseClick+=new DataGridViewCellMouseEventHandler(MyCustomCheckBoxeList_CellMouseClick);
		}
		
		void MyCustomCheckBoxeList_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// The hit area is relative to the cell: from x 0 to the measured text width minus 3,
			// and y 8 to 24 of a 32-pixel row; only clicks inside it flip the check value, which
			// is cast to bool.
			if( e.ColumnIndex == this.clText.Index ) {
				Graphics g = this.CreateGraphics();
				SizeF stringSize = g.MeasureString(this[e.ColumnIndex, e.RowIndex].Value.ToString(), this.RowTemplate.DefaultCellStyle.Font);
				Rectangle rect = new Rectangle(0, 8, (int)stringSize.Width-3, 16);
				if (rect.Contains(e.X,e.Y))
				{
					bool isCh=(bool)this[this.clCheck.Index, e.RowIndex].Value;
					this[this.clCheck.Index,e.RowIndex].Value=!isCh;
				}
				g.Dispose();
			}
		}
		
		private void MyCustomCheckBoxeList_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			// Paints the background, then a 280 by 26 rounded box 3 pixels below the cell top and
			// the value inset 10 and 5 inside it; Handled stops the default cell painting.
			if (e.ColumnIndex==this.clRemark2.Index && e.RowIndex>=0)
			{
				e.PaintBackground(e.CellBounds, true);
				
				e.Graphics.SmoothingMode=SmoothingMode.AntiAlias;
				
				Rectangle rect = new Rectangle(e.CellBounds.X, e.CellBounds.Y+3, 280, 26);
				using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(rect,4)){
					using (Pen TextBoxBorderPen = new Pen(ControlCommonCscont.BorderColor)) {
						e.Graphics.DrawPath(TextBoxBorderPen, path);
					}
				}
				using (Brush b=new SolidBrush(this.RowTemplate.DefaultCellStyle.ForeColor)) {
					if(e.Value!=null)
						e.Graphics.DrawString(e.Value.ToString(),this.RowTemplate.DefaultCellStyle.Font, b, rect.X + 10, rect.Y + 5);
				}
				e.Graphics.SmoothingMode=SmoothingMode.None;
				e.Handled=true;
			}
		}

		/// <summary>
		/// Runs per added row; a hint label is made only while the second remark column is visible,
		/// and its Tag holds the row index that click and removal handlers read back.
		/// </summary>
		protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
		{
			base.OnRowsAdded(e);
			for (int i = e.RowIndex; i < e.RowIndex + e.RowCount; i++) {
			this.Rows[i].DefaultCellStyle.SelectionBackColor=Color.White;
			//NOTE 登记类别- Add Remark
			if(this.clRemark2.Visible)
			{
				Label lbHint = new Label();
				lbHint.Name="lbHint"+i.ToString();
				lbHint.AutoSize = true;
				lbHint.Tag = i;
				lbHint.Text = ControlCommonCscont.myLanguageList[314].CurrentDisplay;
				lbHint.ForeColor = ControlCommonCscont.TextEmptyHint;
				lbHint.BackColor=Color.White;
				lbHint.Visible = false;
				lbHint.Click+=new EventHandler(LbHint_Click);
				this.Controls.Add(lbHint);
				if (this.Rows[i].Cells[this.clRemark2.Index].Value == null || this.Rows[i].Cells[this.clRemark2.Index].Value.ToString().Trim()=="") {
					SetHintLocation(i,lbHint);
				}
			}
			}
		}

		protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e)
		{
			base.OnRowsRemoved(e);
			// Labels are matched by name prefix and an integer Tag at or past the new row count;
			// ToList is taken first so the controls collection can be changed inside the loop.
			foreach (Label con in this.Controls.OfType<Label>().Where(l => l.Name.StartsWith("lbHint") && l.Tag is int && (int)l.Tag >= this.Rows.Count).ToList())
			{
				this.Controls.Remove(con);
				con.Dispose();
			}
		}

		/// <summary>
		/// Moves the current cell to the remark cell of the label's row and starts editing with the
		/// text selected; any failure is only written to debug output.
		/// </summary>
		void LbHint_Click(object sender, EventArgs e)
		{
			try{
				int row=Convert.ToInt32((sender as Control).Tag.ToString());
				this.CurrentCell = this[this.clRemark2.Index, row];
				this.BeginEdit(true);
			}catch(Exception ex){
				Debug.WriteLine(ex.ToString());
			}
		}
		/// <summary>
		/// Centers a 16-pixel-high label in the cell, e.g. a cell at top 64 and height 32 gives top
		/// 72, and insets it 11 pixels from the cell's left.
		/// </summary>
		private void SetHintLocation(int row,Control con)
		{
			con.Visible = true;
			Rectangle rect = this.GetCellDisplayRectangle(this.clRemark2.Index, row, true);
			con.Top = rect.Top+(rect.Height-16)/2;
			con.Left = rect.Left+11;
		}

		protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
		{
			base.OnCellValueChanged(e);
			try{
				if (e.ColumnIndex==this.clRemark2.Index && e.RowIndex>=0) {
					// Find returns an empty array when no label exists for the row, so indexing
					// throws and the catch logs it.
					Control lbHint=this.Controls.Find("lbHint"+e.RowIndex.ToString(),true)[0];
					if (this.Rows[e.RowIndex].Cells[this.clRemark2.Index].Value == null|| this.Rows[e.RowIndex].Cells[this.clRemark2.Index].Value.ToString().Trim()=="") {
						SetHintLocation(e.RowIndex, lbHint);
					}
					else {
						lbHint.Visible = false;
					}
				}
			}catch(Exception ex){
				Debug.WriteLine(ex.ToString());
			}
		}
		
		/// <summary>
		/// OnSizeChanged
		/// </summary>
		/// <param name="e"></param>
		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			
			// With remarks shown the widths are fixed at 145, 55 and 300; otherwise the text
			// column takes all width beside the check column.
			if (this.isShowRemarkColumn) {
				if (this.clText!=null)
					this.clText.Width = 145;
				if (this.clRemark1 != null)
					this.clRemark1.Width = 55;
				if (this.clRemark2 != null)
					this.clRemark2.Width = 300;
			}
			else{
				if (this.clText!=null) {
					this.clText.Width = this.Width-this.clCheck.Width;
				}
			}

			// Right padding is the column width minus 290, e.g. 10 for a 300-wide column.
			if(this.clRemark2!=null)this.clRemark2.DefaultCellStyle.Padding=new Padding(7,8,this.clRemark2.Width-290,8);
		}

		/// <summary>
		/// Base is not called, so neither the DataError event nor the default error dialog occurs.
		/// </summary>
		protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
		{
		}
	}
}
