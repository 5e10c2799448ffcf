/*
 * The program's outermost form, made at start before the main window and kept hidden. Device
 * pages call ShowTimeoutMessage when a device did not answer: the form shows the given text (its
 * own time-out text when the caller gives none) at the bottom right of the screen, on top of the
 * other windows, until the main window is activated again (setDisVisible) or five seconds pass.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;

namespace Buspro_Studio
{
    public class FrmProgram : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbTimeout;
        private System.Windows.Forms.Label lbMessage;
        private System.Windows.Forms.Timer timer1;

        public FrmProgram()
        {
            InitializeComponent();
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            // Reading Handle creates the window handle now, on the thread that builds the form;
            // InvokeRequired only reports true once a handle exists, so without this a call from
            // another thread before the first Show would pass the check and touch the controls
            // from that thread.
            IntPtr h = this.Handle;  //device pages call in from their reading threads
        }

        public void ShowTimeoutMessage(string strMessage)
        {
            if (this.InvokeRequired)
            {
                // BeginInvoke queues the same call on the form's thread and returns at once
                // without waiting; the queued call then passes the check and runs the code below.
                this.BeginInvoke(new Action<string>(ShowTimeoutMessage), strMessage);
                return;
            }
            // lbTimeout is never made visible and only stores the default time-out text, so a null
            // or empty message shows that text.
            lbMessage.Text = (strMessage == null || strMessage == "") ? lbTimeout.Text : strMessage;
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // For a 1920x1040 working area and this 300x80 form, the top-left corner is
            // (1920-300-10, 1040-80-10) = (1610, 950), 10 px in from the bottom right.
            this.Location = new Point(area.Right - this.Width - 10, area.Bottom - this.Height - 10);
            this.Show();
            // Stopping before starting restarts the 5000 ms count, so a message that arrives while
            // another is shown stays for its own full five seconds.
            timer1.Stop();
            timer1.Start();
        }

        public void setDisVisible()
        {
            // Hide keeps the form alive rather than closing it, so ShowTimeoutMessage can show it
            // again; stopping the timer stops later ticks.
            timer1.Stop();
            this.Hide();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // This fires once 5000 ms after the last restart, and setDisVisible stops the timer so
            // it does not keep ticking while the form is hidden.
            setDisVisible();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components holds timer1, so disposing it also stops and frees the timer.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbTimeout = new System.Windows.Forms.Label();
            this.lbMessage = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lbTimeout
            // 
            this.lbTimeout.AutoSize = true;
            this.lbTimeout.Location = new System.Drawing.Point(12, 9);
            this.lbTimeout.Name = "lbTimeout";
            this.lbTimeout.Size = new System.Drawing.Size(60, 19);
            this.lbTimeout.TabIndex = 0;
            this.lbTimeout.Text = "Time out";
            this.lbTimeout.Visible = false;
            // 
            // lbMessage
            // 
            this.lbMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.TabIndex = 1;
            this.lbMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmProgram
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(300, 80);
            this.Controls.Add(this.lbMessage);
            this.Controls.Add(this.lbTimeout);
            this.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmProgram";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FrmProgram";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
