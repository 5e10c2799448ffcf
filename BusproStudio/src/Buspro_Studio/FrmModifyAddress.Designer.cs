namespace Buspro_Studio
{
    partial class FrmModifyAddress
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
            this.lbSub = new System.Windows.Forms.Label();
            this.numSub = new System.Windows.Forms.NumericUpDown();
            this.lbDev = new System.Windows.Forms.Label();
            this.numDev = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new CommonUserControl.CustomButton();
            this.btnCancel = new CommonUserControl.CustomButton();
            ((System.ComponentModel.ISupportInitialize)(this.numSub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDev)).BeginInit();
            this.SuspendLayout();
            // 
            // lbSub
            // 
            this.lbSub.Location = new System.Drawing.Point(12, 19);
            this.lbSub.Name = "lbSub";
            this.lbSub.Size = new System.Drawing.Size(80, 23);
            this.lbSub.Text = "Subnet ID";
            // 
            // numSub
            // 
            this.numSub.Location = new System.Drawing.Point(92, 16);
            this.numSub.Maximum = new decimal(new int[] { 254, 0, 0, 0 });
            this.numSub.Name = "numSub";
            this.numSub.Size = new System.Drawing.Size(70, 23);
            this.numSub.TabIndex = 0;
            // 
            // lbDev
            // 
            this.lbDev.Location = new System.Drawing.Point(180, 19);
            this.lbDev.Name = "lbDev";
            this.lbDev.Size = new System.Drawing.Size(80, 23);
            this.lbDev.Text = "Device ID";
            // 
            // numDev
            // 
            this.numDev.Location = new System.Drawing.Point(260, 16);
            this.numDev.Maximum = new decimal(new int[] { 254, 0, 0, 0 });
            this.numDev.Name = "numDev";
            this.numDev.Size = new System.Drawing.Size(70, 23);
            this.numDev.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(170, 66);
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
            this.btnCancel.Location = new System.Drawing.Point(258, 66);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 26);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmModifyAddress
            // 
            this.pnlContent.BackColor = System.Drawing.Color.White;
            this.pnlContent.Controls.Add(this.lbSub);
            this.pnlContent.Controls.Add(this.numSub);
            this.pnlContent.Controls.Add(this.lbDev);
            this.pnlContent.Controls.Add(this.numDev);
            this.pnlContent.Controls.Add(this.btnOK);
            this.pnlContent.Controls.Add(this.btnCancel);
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(360, 150);
            this.Name = "FrmModifyAddress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Modify address";
            this.Load += new System.EventHandler(this.FrmModifyAddress_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numSub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDev)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbSub;
        private System.Windows.Forms.NumericUpDown numSub;
        private System.Windows.Forms.Label lbDev;
        private System.Windows.Forms.NumericUpDown numDev;
        private CommonUserControl.CustomButton btnOK;
        private CommonUserControl.CustomButton btnCancel;
    }
}
