namespace Buspro_Studio
{
    partial class FrmModifyNetWorkInfo
    {
        private System.ComponentModel.IContainer components = null;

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
            this.lbIP = new System.Windows.Forms.Label();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.lbMask = new System.Windows.Forms.Label();
            this.txtMask = new System.Windows.Forms.TextBox();
            this.lbRouter = new System.Windows.Forms.Label();
            this.txtRouter = new System.Windows.Forms.TextBox();
            this.btnOK = new CommonUserControl.CustomButton();
            this.btnCancel = new CommonUserControl.CustomButton();
            this.SuspendLayout();
            // 
            // lbIP
            // 
            this.lbIP.Location = new System.Drawing.Point(12, 19);
            this.lbIP.Name = "lbIP";
            this.lbIP.Size = new System.Drawing.Size(100, 23);
            this.lbIP.Text = "IP address";
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(120, 16);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(210, 23);
            this.txtIP.TabIndex = 0;
            // 
            // lbMask
            // 
            this.lbMask.Location = new System.Drawing.Point(12, 51);
            this.lbMask.Name = "lbMask";
            this.lbMask.Size = new System.Drawing.Size(100, 23);
            this.lbMask.Text = "Subnet mask";
            // 
            // txtMask
            // 
            this.txtMask.Location = new System.Drawing.Point(120, 48);
            this.txtMask.Name = "txtMask";
            this.txtMask.Size = new System.Drawing.Size(210, 23);
            this.txtMask.TabIndex = 1;
            // 
            // lbRouter
            // 
            this.lbRouter.Location = new System.Drawing.Point(12, 83);
            this.lbRouter.Name = "lbRouter";
            this.lbRouter.Size = new System.Drawing.Size(100, 23);
            this.lbRouter.Text = "Router";
            // 
            // txtRouter
            // 
            this.txtRouter.Location = new System.Drawing.Point(120, 80);
            this.txtRouter.Name = "txtRouter";
            this.txtRouter.Size = new System.Drawing.Size(210, 23);
            this.txtRouter.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(170, 116);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 26);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(258, 116);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 26);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmModifyNetWorkInfo
            // 
            this.pnlContent.BackColor = System.Drawing.Color.White;
            this.pnlContent.Controls.Add(this.lbIP);
            this.pnlContent.Controls.Add(this.txtIP);
            this.pnlContent.Controls.Add(this.lbMask);
            this.pnlContent.Controls.Add(this.txtMask);
            this.pnlContent.Controls.Add(this.lbRouter);
            this.pnlContent.Controls.Add(this.txtRouter);
            this.pnlContent.Controls.Add(this.btnOK);
            this.pnlContent.Controls.Add(this.btnCancel);
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(360, 200);
            this.Name = "FrmModifyNetWorkInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Network";
            this.Load += new System.EventHandler(this.FrmModifyNetWorkInfo_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbIP;
        private System.Windows.Forms.TextBox txtIP;
        private System.Windows.Forms.Label lbMask;
        private System.Windows.Forms.TextBox txtMask;
        private System.Windows.Forms.Label lbRouter;
        private System.Windows.Forms.TextBox txtRouter;
        private CommonUserControl.CustomButton btnOK;
        private CommonUserControl.CustomButton btnCancel;
    }
}
