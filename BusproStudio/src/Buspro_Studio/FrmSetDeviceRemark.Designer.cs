namespace Buspro_Studio
{
    partial class FrmSetDeviceRemark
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
            this.lbRemark = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.btnOK = new CommonUserControl.CustomButton();
            this.btnCancel = new CommonUserControl.CustomButton();
            this.SuspendLayout();
            // 
            // lbRemark
            // 
            this.lbRemark.Location = new System.Drawing.Point(12, 19);
            this.lbRemark.Name = "lbRemark";
            this.lbRemark.Size = new System.Drawing.Size(80, 23);
            this.lbRemark.TabIndex = 0;
            this.lbRemark.Text = "Remark";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(100, 16);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(300, 23);
            this.txtRemark.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(240, 66);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 26);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(328, 66);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 26);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmSetDeviceRemark
            // 
            this.pnlContent.BackColor = System.Drawing.Color.White;
            this.pnlContent.Controls.Add(this.lbRemark);
            this.pnlContent.Controls.Add(this.txtRemark);
            this.pnlContent.Controls.Add(this.btnOK);
            this.pnlContent.Controls.Add(this.btnCancel);
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(420, 150);
            this.Name = "FrmSetDeviceRemark";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Remark";
            this.Load += new System.EventHandler(this.FrmSetDeviceRemark_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbRemark;
        private System.Windows.Forms.TextBox txtRemark;
        private CommonUserControl.CustomButton btnOK;
        private CommonUserControl.CustomButton btnCancel;
    }
}
