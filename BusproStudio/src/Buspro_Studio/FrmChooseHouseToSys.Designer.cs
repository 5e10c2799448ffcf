namespace Buspro_Studio
{
    partial class FrmChooseHouseToSys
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
            this.lbSourceTitle = new System.Windows.Forms.Label();
            this.lbSource = new System.Windows.Forms.Label();
            this.chbAll = new System.Windows.Forms.CheckBox();
            this.clbHouse = new System.Windows.Forms.CheckedListBox();
            this.btnOK = new CommonUserControl.CustomButton();
            this.btnCancel = new CommonUserControl.CustomButton();
            this.SuspendLayout();
            // 
            // lbSourceTitle
            // 
            this.lbSourceTitle.Location = new System.Drawing.Point(12, 12);
            this.lbSourceTitle.Name = "lbSourceTitle";
            this.lbSourceTitle.Size = new System.Drawing.Size(120, 23);
            this.lbSourceTitle.TabIndex = 0;
            this.lbSourceTitle.Text = "Source house";
            // 
            // lbSource
            // 
            this.lbSource.Location = new System.Drawing.Point(140, 12);
            this.lbSource.Name = "lbSource";
            this.lbSource.Size = new System.Drawing.Size(600, 23);
            this.lbSource.TabIndex = 1;
            // 
            // chbAll
            // 
            this.chbAll.Location = new System.Drawing.Point(12, 44);
            this.chbAll.Name = "chbAll";
            this.chbAll.Size = new System.Drawing.Size(200, 23);
            this.chbAll.TabIndex = 2;
            this.chbAll.Text = "Select all";
            this.chbAll.CheckedChanged += new System.EventHandler(this.chbAll_CheckedChanged);
            // 
            // clbHouse
            // 
            this.clbHouse.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.clbHouse.CheckOnClick = true;
            this.clbHouse.Location = new System.Drawing.Point(12, 76);
            this.clbHouse.Name = "clbHouse";
            this.clbHouse.Size = new System.Drawing.Size(776, 530);
            this.clbHouse.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(628, 624);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 26);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(716, 624);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 26);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmChooseHouseToSys
            // 
            this.ClientSize = new System.Drawing.Size(800, 700);
            this.pnlContent.Size = new System.Drawing.Size(800, 668);
            this.pnlContent.BackColor = System.Drawing.Color.White;
            this.pnlContent.Controls.Add(this.lbSourceTitle);
            this.pnlContent.Controls.Add(this.lbSource);
            this.pnlContent.Controls.Add(this.chbAll);
            this.pnlContent.Controls.Add(this.clbHouse);
            this.pnlContent.Controls.Add(this.btnOK);
            this.pnlContent.Controls.Add(this.btnCancel);
            this.Name = "FrmChooseHouseToSys";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Synchronize to other houses";
            this.Load += new System.EventHandler(this.FrmChooseHouseToSys_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbSourceTitle;
        private System.Windows.Forms.Label lbSource;
        private System.Windows.Forms.CheckBox chbAll;
        private System.Windows.Forms.CheckedListBox clbHouse;
        private CommonUserControl.CustomButton btnOK;
        private CommonUserControl.CustomButton btnCancel;
    }
}
