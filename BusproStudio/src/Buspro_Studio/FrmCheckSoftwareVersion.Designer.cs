namespace Buspro_Studio
{
    partial class FrmCheckSoftwareVersion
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
            this.lbCurrent = new System.Windows.Forms.Label();
            this.lbCurrentValue = new System.Windows.Forms.Label();
            this.lbNewest = new System.Windows.Forms.Label();
            this.lbNewestValue = new System.Windows.Forms.Label();
            this.txtContent = new System.Windows.Forms.TextBox();
            this.btnUpdate = new CommonUserControl.CustomButton();
            this.btnCancel = new CommonUserControl.CustomButton();
            this.SuspendLayout();
            // 
            // lbCurrent
            // 
            this.lbCurrent.Location = new System.Drawing.Point(12, 14);
            this.lbCurrent.Name = "lbCurrent";
            this.lbCurrent.Size = new System.Drawing.Size(140, 23);
            this.lbCurrent.Text = "Current version";
            // 
            // lbCurrentValue
            // 
            this.lbCurrentValue.Location = new System.Drawing.Point(160, 14);
            this.lbCurrentValue.Name = "lbCurrentValue";
            this.lbCurrentValue.Size = new System.Drawing.Size(280, 23);
            // 
            // lbNewest
            // 
            this.lbNewest.Location = new System.Drawing.Point(12, 42);
            this.lbNewest.Name = "lbNewest";
            this.lbNewest.Size = new System.Drawing.Size(140, 23);
            this.lbNewest.Text = "Newest version";
            // 
            // lbNewestValue
            // 
            this.lbNewestValue.Location = new System.Drawing.Point(160, 42);
            this.lbNewestValue.Name = "lbNewestValue";
            this.lbNewestValue.Size = new System.Drawing.Size(280, 23);
            // 
            // txtContent
            // 
            this.txtContent.Location = new System.Drawing.Point(12, 72);
            this.txtContent.Multiline = true;
            this.txtContent.Name = "txtContent";
            this.txtContent.ReadOnly = true;
            this.txtContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtContent.Size = new System.Drawing.Size(428, 130);
            this.txtContent.TabIndex = 0;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdate.Location = new System.Drawing.Point(280, 216);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(72, 26);
            this.btnUpdate.TabIndex = 1;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(368, 216);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 26);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmCheckSoftwareVersion
            // 
            this.pnlTitle.Size = new System.Drawing.Size(460, 32);
            this.pnlContent.Location = new System.Drawing.Point(0, 32);
            this.pnlContent.Size = new System.Drawing.Size(460, 268);
            this.pnlContent.BackColor = System.Drawing.Color.White;
            this.pnlContent.Controls.Add(this.lbCurrent);
            this.pnlContent.Controls.Add(this.lbCurrentValue);
            this.pnlContent.Controls.Add(this.lbNewest);
            this.pnlContent.Controls.Add(this.lbNewestValue);
            this.pnlContent.Controls.Add(this.txtContent);
            this.pnlContent.Controls.Add(this.btnUpdate);
            this.pnlContent.Controls.Add(this.btnCancel);
            this.ClientSize = new System.Drawing.Size(460, 300);
            this.Name = "FrmCheckSoftwareVersion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Updates";
            this.Load += new System.EventHandler(this.FrmCheckSoftwareVersion_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbCurrent;
        private System.Windows.Forms.Label lbCurrentValue;
        private System.Windows.Forms.Label lbNewest;
        private System.Windows.Forms.Label lbNewestValue;
        private System.Windows.Forms.TextBox txtContent;
        private CommonUserControl.CustomButton btnUpdate;
        private CommonUserControl.CustomButton btnCancel;
    }
}
