namespace Buspro_Studio
{
    partial class FrmProjectInfo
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
            this.lbTitle = new System.Windows.Forms.Label();
            this.lbName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lbAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lbNation = new System.Windows.Forms.Label();
            this.cbNation = new System.Windows.Forms.ComboBox();
            this.lbProvince = new System.Windows.Forms.Label();
            this.cbProvince = new System.Windows.Forms.ComboBox();
            this.lbCity = new System.Windows.Forms.Label();
            this.cbCity = new System.Windows.Forms.ComboBox();
            this.lbType = new System.Windows.Forms.Label();
            this.lbTypeValue = new System.Windows.Forms.Label();
            this.btnSave = new CommonUserControl.CustomButton();
            this.btnClose = new CommonUserControl.CustomButton();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Location = new System.Drawing.Point(12, 16);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(300, 23);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "Project information";
            this.lbTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            // 
            // lbName
            // 
            this.lbName.Location = new System.Drawing.Point(12, 63);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(120, 23);
            this.lbName.TabIndex = 1;
            this.lbName.Text = "Project name";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(140, 60);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(300, 23);
            this.txtName.TabIndex = 2;
            // 
            // lbAddress
            // 
            this.lbAddress.Location = new System.Drawing.Point(12, 99);
            this.lbAddress.Name = "lbAddress";
            this.lbAddress.Size = new System.Drawing.Size(120, 23);
            this.lbAddress.TabIndex = 3;
            this.lbAddress.Text = "Address";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(140, 96);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(300, 23);
            this.txtAddress.TabIndex = 4;
            // 
            // lbNation
            // 
            this.lbNation.Location = new System.Drawing.Point(12, 135);
            this.lbNation.Name = "lbNation";
            this.lbNation.Size = new System.Drawing.Size(120, 23);
            this.lbNation.TabIndex = 5;
            this.lbNation.Text = "Country";
            // 
            // cbNation
            // 
            this.cbNation.Location = new System.Drawing.Point(140, 132);
            this.cbNation.Name = "cbNation";
            this.cbNation.Size = new System.Drawing.Size(300, 23);
            this.cbNation.TabIndex = 6;
            this.cbNation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNation.SelectedIndexChanged += new System.EventHandler(this.cbNation_SelectedIndexChanged);
            // 
            // lbProvince
            // 
            this.lbProvince.Location = new System.Drawing.Point(12, 171);
            this.lbProvince.Name = "lbProvince";
            this.lbProvince.Size = new System.Drawing.Size(120, 23);
            this.lbProvince.TabIndex = 7;
            this.lbProvince.Text = "State";
            // 
            // cbProvince
            // 
            this.cbProvince.Location = new System.Drawing.Point(140, 168);
            this.cbProvince.Name = "cbProvince";
            this.cbProvince.Size = new System.Drawing.Size(300, 23);
            this.cbProvince.TabIndex = 8;
            this.cbProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProvince.SelectedIndexChanged += new System.EventHandler(this.cbProvince_SelectedIndexChanged);
            // 
            // lbCity
            // 
            this.lbCity.Location = new System.Drawing.Point(12, 207);
            this.lbCity.Name = "lbCity";
            this.lbCity.Size = new System.Drawing.Size(120, 23);
            this.lbCity.TabIndex = 9;
            this.lbCity.Text = "City";
            // 
            // cbCity
            // 
            this.cbCity.Location = new System.Drawing.Point(140, 204);
            this.cbCity.Name = "cbCity";
            this.cbCity.Size = new System.Drawing.Size(300, 23);
            this.cbCity.TabIndex = 10;
            this.cbCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lbType
            // 
            this.lbType.Location = new System.Drawing.Point(12, 243);
            this.lbType.Name = "lbType";
            this.lbType.Size = new System.Drawing.Size(120, 23);
            this.lbType.TabIndex = 11;
            this.lbType.Text = "Type";
            // 
            // lbTypeValue
            // 
            this.lbTypeValue.Location = new System.Drawing.Point(140, 240);
            this.lbTypeValue.Name = "lbTypeValue";
            this.lbTypeValue.Size = new System.Drawing.Size(300, 23);
            this.lbTypeValue.TabIndex = 12;
            this.lbTypeValue.Text = "";
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Location = new System.Drawing.Point(140, 284);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(72, 26);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(230, 284);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(72, 26);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmProjectInfo
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lbAddress);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.lbNation);
            this.Controls.Add(this.cbNation);
            this.Controls.Add(this.lbProvince);
            this.Controls.Add(this.cbProvince);
            this.Controls.Add(this.lbCity);
            this.Controls.Add(this.cbCity);
            this.Controls.Add(this.lbType);
            this.Controls.Add(this.lbTypeValue);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Name = "FrmProjectInfo";
            this.Size = new System.Drawing.Size(600, 336);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lbAddress;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label lbNation;
        private System.Windows.Forms.ComboBox cbNation;
        private System.Windows.Forms.Label lbProvince;
        private System.Windows.Forms.ComboBox cbProvince;
        private System.Windows.Forms.Label lbCity;
        private System.Windows.Forms.ComboBox cbCity;
        private System.Windows.Forms.Label lbType;
        private System.Windows.Forms.Label lbTypeValue;
        private CommonUserControl.CustomButton btnSave;
        private CommonUserControl.CustomButton btnClose;
    }
}
