namespace Buspro_Studio
{
    partial class UserBulidingStructList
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
            this.lbHouse = new System.Windows.Forms.Label();
            this.btnClose = new CommonUserControl.CustomButton();
            this.tvBuilding = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // lbHouse
            // 
            this.lbHouse.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbHouse.Location = new System.Drawing.Point(12, 16);
            this.lbHouse.Name = "lbHouse";
            this.lbHouse.Size = new System.Drawing.Size(400, 23);
            this.lbHouse.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(516, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(72, 26);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tvBuilding
            // 
            this.tvBuilding.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tvBuilding.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvBuilding.Location = new System.Drawing.Point(12, 52);
            this.tvBuilding.Name = "tvBuilding";
            this.tvBuilding.Size = new System.Drawing.Size(576, 336);
            this.tvBuilding.TabIndex = 2;
            // 
            // UserBulidingStructList
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Size = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.lbHouse);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.tvBuilding);
            this.Name = "UserBulidingStructList";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbHouse;
        private CommonUserControl.CustomButton btnClose;
        private System.Windows.Forms.TreeView tvBuilding;
    }
}
