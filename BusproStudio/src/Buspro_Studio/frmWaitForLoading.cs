/*
 * A borderless, half opaque form that the main window lays over itself (same size and place)
 * while a project or page is loading; lb1 is the loading text in its middle, hidden when the
 * caller shows the form only to dim the window behind a side panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public class frmWaitForLoading : Form
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Label lb1;

        public frmWaitForLoading()
        {
            InitializeComponent();
        }

        private void frmWaitForLoading_Resize(object sender, EventArgs e)
        {
            lb1.Location = new Point((this.ClientSize.Width - lb1.Width) / 2, (this.ClientSize.Height - lb1.Height) / 2);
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
            this.lb1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lb1
            // 
            this.lb1.AutoSize = true;
            this.lb1.BackColor = System.Drawing.Color.Transparent;
            this.lb1.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb1.ForeColor = System.Drawing.Color.White;
            this.lb1.Location = new System.Drawing.Point(380, 170);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(83, 21);
            this.lb1.TabIndex = 0;
            this.lb1.Text = "Loading...";
            // 
            // frmWaitForLoading
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(843, 365);
            this.Controls.Add(this.lb1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmWaitForLoading";
            this.Opacity = 0.5D;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "frmWaitForLoading";
            this.Resize += new System.EventHandler(this.frmWaitForLoading_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
