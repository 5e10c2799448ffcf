/*
 * Replaces the toolbar button's drawing with its own: OnPaint never calls base.OnPaint, so the
 * item shows only a transparent fill plus its image, its text, or both, placed according to
 * DisplayStyle. Mouse enter and leave just force a repaint.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace Buspro_Studio
{
	[ToolboxItem(false)]
	public class CustomToolStripButton : System.Windows.Forms.ToolStripButton
	{
		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.SmoothingMode=SmoothingMode.HighQuality;
			e.Graphics.TextRenderingHint=TextRenderingHint.ClearTypeGridFit;
			e.Graphics.InterpolationMode=InterpolationMode.HighQualityBicubic;

			Brush hoverBrush = new SolidBrush(CommonUserControl.ControlCommonCscont.MouseEnterColor);
			
			Brush fillbrush = new SolidBrush(Color.Transparent);
			Rectangle ContentsArea = new Rectangle(0, 0, Bounds.Width,Bounds.Height);
				e.Graphics.FillRectangle( fillbrush,ContentsArea);
				if(this.DisplayStyle == ToolStripItemDisplayStyle.ImageAndText)
				{
					int xwidth = base.Image.Width;
					int xheight = base.Image.Height;
					
					// With SizeToFit the parent's ImageScalingSize is used for layout; the image
					// itself is drawn at its own size.
					if(ImageScaling==ToolStripItemImageScaling.SizeToFit)
					{
						xwidth = this.Parent.ImageScalingSize.Width;
						xheight = this.Parent.ImageScalingSize.Height;
					}

					// In image-and-text mode the image is centred across the width at y = -10 and
					// the text starts at the layout height minus 10.
					e.Graphics.DrawImage(base.Image, (Bounds.Width - xwidth) / 2, -10 ); 
					if(Text.Trim()!="")
					{
					// The text is centred from its measured width plus one, truncated: a 60-pixel
					// button with text measuring 39.4 gives x = (60 - 40) / 2 = 10.
					using (Brush textBrush = new SolidBrush(this.ForeColor))
					e.Graphics.DrawString(this.Text, this.Font, textBrush, 
						new Point((this.Width-(int)(e.Graphics.MeasureString(this.Text,this.Font).Width+1))/2, xheight-10 ));
					}
				}
				else if(this.DisplayStyle == ToolStripItemDisplayStyle.Image)
				{
					int xwidth = base.Image.Width;
					int xheight = base.Image.Height;
					
					if(ImageScaling==ToolStripItemImageScaling.SizeToFit)
					{
						xwidth = this.Parent.ImageScalingSize.Width;
						xheight = this.Parent.ImageScalingSize.Height;
					}

					e.Graphics.DrawImage(base.Image, (Bounds.Width - xwidth) / 2, (Bounds.Height - xheight) / 2 ); 
				}
				else
				{
					if(Text.Trim()!="")
					{
						using (Brush textBrush = new SolidBrush(this.ForeColor))
						e.Graphics.DrawString(this.Text, this.Font, textBrush, 
							new Point((this.Width-(int)(e.Graphics.MeasureString(this.Text,this.Font).Width+1))/2, (this.Height-(int)(e.Graphics.MeasureString(this.Text,this.Font).Height+1))/2 ));
					}

				}


				hoverBrush.Dispose();
			fillbrush.Dispose();


		}

		/// <summary>
		/// Invalidate makes the button repaint when the pointer enters or leaves.
		/// </summary>
		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);
			this.Invalidate();
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			this.Invalidate();
		}
	}
}
