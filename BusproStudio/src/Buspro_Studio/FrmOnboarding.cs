/*
 * The dimmed layer the first-use guide lays over the main window (same size and place): it is
 * half opaque black except inside plBorder, which the guide moves and sizes over the control it
 * explains, so that control shows through with a blue frame around it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public class FrmOnboarding : Form
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Panel plBorder;

        public FrmOnboarding()
        {
            InitializeComponent();
        }

        private void plBorder_Paint(object sender, PaintEventArgs e)
        {
            using (Pen p = new Pen(Color.FromArgb(58, 133, 255), 4))
            {
                e.Graphics.DrawRectangle(p, 2, 2, plBorder.Width - 4, plBorder.Height - 4);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.plBorder = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // plBorder
            // 
            this.plBorder.BackColor = System.Drawing.Color.Fuchsia;
            this.plBorder.Location = new System.Drawing.Point(0, 0);
            this.plBorder.Name = "plBorder";
            this.plBorder.Size = new System.Drawing.Size(100, 54);
            this.plBorder.TabIndex = 0;
            this.plBorder.Paint += new System.Windows.Forms.PaintEventHandler(this.plBorder_Paint);
            // 
            // FrmOnboarding
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(843, 365);
            this.Controls.Add(this.plBorder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmOnboarding";
            this.Opacity = 0.5D;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FrmOnboarding";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.ResumeLayout(false);
        }
    }
}
