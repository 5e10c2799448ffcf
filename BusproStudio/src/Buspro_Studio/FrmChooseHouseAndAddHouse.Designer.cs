namespace Buspro_Studio
{
    partial class FrmChooseHouseAndAddHouse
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
            this.lstHouse = new System.Windows.Forms.ListBox();
            this.lbBuildNo = new System.Windows.Forms.Label();
            this.txtBuildNo = new System.Windows.Forms.TextBox();
            this.lbUnitNo = new System.Windows.Forms.Label();
            this.txtUnitNo = new System.Windows.Forms.TextBox();
            this.lbFloorNo = new System.Windows.Forms.Label();
            this.txtFloorNo = new System.Windows.Forms.TextBox();
            this.lbHouseNo = new System.Windows.Forms.Label();
            this.txtHouseNo = new System.Windows.Forms.TextBox();
            this.btnAdd = new CommonUserControl.CustomButton();
            this.btnOK = new CommonUserControl.CustomButton();
            this.btnCancel = new CommonUserControl.CustomButton();
            this.SuspendLayout();
            // 
            // lstHouse
            // 
            this.lstHouse.Location = new System.Drawing.Point(12, 12);
            this.lstHouse.Name = "lstHouse";
            this.lstHouse.Size = new System.Drawing.Size(576, 380);
            this.lstHouse.TabIndex = 0;
            this.lstHouse.DoubleClick += new System.EventHandler(this.btnOK_Click);
            // 
            // lbBuildNo
            // 
            this.lbBuildNo.Location = new System.Drawing.Point(12, 406);
            this.lbBuildNo.Name = "lbBuildNo";
            this.lbBuildNo.Size = new System.Drawing.Size(60, 23);
            this.lbBuildNo.TabIndex = 1;
            this.lbBuildNo.Text = "Building";
            // 
            // txtBuildNo
            // 
            this.txtBuildNo.Location = new System.Drawing.Point(72, 404);
            this.txtBuildNo.Name = "txtBuildNo";
            this.txtBuildNo.Size = new System.Drawing.Size(60, 23);
            this.txtBuildNo.TabIndex = 2;
            // 
            // lbUnitNo
            // 
            this.lbUnitNo.Location = new System.Drawing.Point(142, 406);
            this.lbUnitNo.Name = "lbUnitNo";
            this.lbUnitNo.Size = new System.Drawing.Size(60, 23);
            this.lbUnitNo.TabIndex = 3;
            this.lbUnitNo.Text = "Unit";
            // 
            // txtUnitNo
            // 
            this.txtUnitNo.Location = new System.Drawing.Point(202, 404);
            this.txtUnitNo.Name = "txtUnitNo";
            this.txtUnitNo.Size = new System.Drawing.Size(60, 23);
            this.txtUnitNo.TabIndex = 4;
            // 
            // lbFloorNo
            // 
            this.lbFloorNo.Location = new System.Drawing.Point(272, 406);
            this.lbFloorNo.Name = "lbFloorNo";
            this.lbFloorNo.Size = new System.Drawing.Size(60, 23);
            this.lbFloorNo.TabIndex = 5;
            this.lbFloorNo.Text = "Floor";
            // 
            // txtFloorNo
            // 
            this.txtFloorNo.Location = new System.Drawing.Point(332, 404);
            this.txtFloorNo.Name = "txtFloorNo";
            this.txtFloorNo.Size = new System.Drawing.Size(60, 23);
            this.txtFloorNo.TabIndex = 6;
            // 
            // lbHouseNo
            // 
            this.lbHouseNo.Location = new System.Drawing.Point(402, 406);
            this.lbHouseNo.Name = "lbHouseNo";
            this.lbHouseNo.Size = new System.Drawing.Size(60, 23);
            this.lbHouseNo.TabIndex = 7;
            this.lbHouseNo.Text = "House";
            // 
            // txtHouseNo
            // 
            this.txtHouseNo.Location = new System.Drawing.Point(462, 404);
            this.txtHouseNo.Name = "txtHouseNo";
            this.txtHouseNo.Size = new System.Drawing.Size(60, 23);
            this.txtHouseNo.TabIndex = 8;
            // 
            // btnAdd
            // 
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Location = new System.Drawing.Point(528, 402);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(72, 26);
            this.btnAdd.TabIndex = 9;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnOK
            // 
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(428, 448);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 26);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(516, 448);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 26);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmChooseHouseAndAddHouse
            // 
            this.ClientSize = new System.Drawing.Size(600, 520);
            this.pnlContent.Size = new System.Drawing.Size(600, 488);
            this.pnlContent.BackColor = System.Drawing.Color.White;
            this.pnlContent.Controls.Add(this.lstHouse);
            this.pnlContent.Controls.Add(this.lbBuildNo);
            this.pnlContent.Controls.Add(this.txtBuildNo);
            this.pnlContent.Controls.Add(this.lbUnitNo);
            this.pnlContent.Controls.Add(this.txtUnitNo);
            this.pnlContent.Controls.Add(this.lbFloorNo);
            this.pnlContent.Controls.Add(this.txtFloorNo);
            this.pnlContent.Controls.Add(this.lbHouseNo);
            this.pnlContent.Controls.Add(this.txtHouseNo);
            this.pnlContent.Controls.Add(this.btnAdd);
            this.pnlContent.Controls.Add(this.btnOK);
            this.pnlContent.Controls.Add(this.btnCancel);
            this.Name = "FrmChooseHouseAndAddHouse";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Choose or add a house";
            this.Load += new System.EventHandler(this.FrmChooseHouseAndAddHouse_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox lstHouse;
        private System.Windows.Forms.Label lbBuildNo;
        private System.Windows.Forms.TextBox txtBuildNo;
        private System.Windows.Forms.Label lbUnitNo;
        private System.Windows.Forms.TextBox txtUnitNo;
        private System.Windows.Forms.Label lbFloorNo;
        private System.Windows.Forms.TextBox txtFloorNo;
        private System.Windows.Forms.Label lbHouseNo;
        private System.Windows.Forms.TextBox txtHouseNo;
        private CommonUserControl.CustomButton btnAdd;
        private CommonUserControl.CustomButton btnOK;
        private CommonUserControl.CustomButton btnCancel;
    }
}
