/*
 * A radio button that draws its own glyph and caption; the glyph is one of four resource images
 * chosen by Enabled and Checked, and the caption follows it in ForeColor.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CommonUserControl;
using System.Drawing.Text;
namespace CommonUserControl 
{
    public class CustomRadioButton : System.Windows.Forms.RadioButton
    {

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaintBackground(pevent);
            pevent.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            pevent.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
         
            Rectangle areaRectangle = new Rectangle(0, 0, this.Width, this.Height);
            areaRectangle.Offset(-1, -1);
            areaRectangle.Width = areaRectangle.Width + 2;
            areaRectangle.Height = areaRectangle.Height + 2; 
            Pen borderPen = new Pen(Color.FromArgb(0x66, 0x66, 0x66));
            // Glyphs are drawn at x = 0 and centred vertically as if 16 pixels tall, so a 24-high
            // control draws one at y = 4; each using block disposes the image it received once
            // drawing is done.
            if (this.Enabled)
            {
                if (Checked)
                    using (Image img = Properties.Resources.RadioCheck) pevent.Graphics.DrawImage(img, 0, (Height - 16) / 2);
                else
                    using (Image img = Properties.Resources.RadioUnCheck) pevent.Graphics.DrawImage(img, 0, (Height - 16) / 2);
            }
            else
            {
                if (Checked)
                    using (Image img = Properties.Resources.DisableRadio) pevent.Graphics.DrawImage(img, 0, (Height - 16) / 2);
                else
                    using (Image img = Properties.Resources.DisableRaido2) pevent.Graphics.DrawImage(img, 0, (Height - 16) / 2);
            }
            using (Brush textBrush=new SolidBrush(this.ForeColor))
            {
                // The caption starts at x = Height - 1, so the gap after the glyph grows with the
                // control's height (23 for a 24-high control), and it is centred vertically from
                // its measured height.
                SizeF fSize = pevent.Graphics.MeasureString(this.Text, this.Font);
                pevent.Graphics.DrawString(this.Text, this.Font, textBrush, Height-1,( this.Height - fSize.Height) / 2);
            }


            borderPen.Dispose();
            pevent.Graphics.SmoothingMode = SmoothingMode.None;
            
        }
    }
}
