/*
 * Draws a tool-strip separator as one horizontal line in ForeColor across the middle of a
 * BackColor fill, without the base drawing. The parameterless constructor gives white with a light
 * grey line, and the other constructor takes both colours.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommonUserControl
{
    /// <summary>
    /// ToolStripSeparator  UserControl  
    /// </summary>
    [ToolboxItem(false)]
    public class CustomToolStripSeparaTor : ToolStripSeparator
    {
        /// <summary>
        /// constructor   
        /// </summary>
        public CustomToolStripSeparaTor()
            : base()
        {
            this.BackColor = Color.White;
            this.ForeColor = Color.FromArgb(187,187,187);
        }

        /// <summary>
        /// constructor 
        /// </summary>
        /// <param name="backcolor">Background color</param>
        /// <param name="forecolor">Color</param>
        public CustomToolStripSeparaTor(Color backcolor,Color forecolor)
            : base()
        {
            this.BackColor = backcolor;
            this.ForeColor = forecolor;
        }

        /// <summary>
        /// Draw ToolStripItem
        /// </summary>
        /// <param name="e">e</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Drawing is local to the item, so the rectangle starts at 0,0 and takes only the size
            // of Bounds.
            Rectangle rec = new Rectangle(0, 0, this.Bounds.Width, this.Bounds.Height);
            Pen p = new Pen(ForeColor);
            using (Brush b = new SolidBrush(this.BackColor))
                e.Graphics.FillRectangle(b, rec);
            // Height / 2 is integer division, so a height of 7 puts the line at y 3.
            e.Graphics.DrawLine(p, new Point(0, rec.Height / 2), new Point(rec.Width, rec.Height / 2));
            p.Dispose();
        }
    }
}
