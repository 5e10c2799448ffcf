namespace Buspro_Studio
{
	partial class HotelHostCarReaderForGenertionTwo
	{
		private System.Windows.Forms.Label lbNet;
		private System.Windows.Forms.Label lbOutdoorDev;
		private CommonUserControl.TextBoxContainerPanel pnlOutdoorDev;
		private System.Windows.Forms.CustomTextBox txtDeviceID;
		private CommonUserControl.TextBoxContainerPanel pnlOutdoorSub;
		private System.Windows.Forms.CustomTextBox txtSubnetID;
		private System.Windows.Forms.Label lbOutdoorSub;
		private System.Windows.Forms.Label lbType;
		private CommonUserControl.ImageCombo cbType;
		private System.Windows.Forms.Label lbDryContact;
		private System.Windows.Forms.Label lbChannel;
		private CommonUserControl.TextBoxContainerPanel pnlChannel;
		private System.Windows.Forms.CustomTextBox txtChannel;
		private CommonUserControl.TextBoxContainerPanel pnlQuery;
		private System.Windows.Forms.CustomTextBox txtQuery;
		private System.Windows.Forms.Label lbQuery;
		private CommonUserControl.ImageCombo cbDryContact;
		private System.Windows.Forms.Label lbHint;
		private System.Windows.Forms.Label lbRemark;
		private CommonUserControl.TextBoxContainerPanel pnlRemark;
		private System.Windows.Forms.CustomTextBox txtRemark;

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lbRemark = new System.Windows.Forms.Label();
			this.pnlRemark = new CommonUserControl.TextBoxContainerPanel();
			this.txtRemark = new System.Windows.Forms.CustomTextBox();
			this.lbHint = new System.Windows.Forms.Label();
			this.pnlQuery = new CommonUserControl.TextBoxContainerPanel();
			this.txtQuery = new System.Windows.Forms.CustomTextBox();
			this.lbQuery = new System.Windows.Forms.Label();
			this.cbDryContact = new CommonUserControl.ImageCombo();
			this.lbDryContact = new System.Windows.Forms.Label();
			this.lbChannel = new System.Windows.Forms.Label();
			this.pnlChannel = new CommonUserControl.TextBoxContainerPanel();
			this.txtChannel = new System.Windows.Forms.CustomTextBox();
			this.lbType = new System.Windows.Forms.Label();
			this.cbType = new CommonUserControl.ImageCombo();
			this.lbOutdoorDev = new System.Windows.Forms.Label();
			this.pnlOutdoorDev = new CommonUserControl.TextBoxContainerPanel();
			this.txtDeviceID = new System.Windows.Forms.CustomTextBox();
			this.pnlOutdoorSub = new CommonUserControl.TextBoxContainerPanel();
			this.txtSubnetID = new System.Windows.Forms.CustomTextBox();
			this.lbOutdoorSub = new System.Windows.Forms.Label();
			this.lbNet = new System.Windows.Forms.Label();
			this.pnlRemark.SuspendLayout();
			this.pnlQuery.SuspendLayout();
			this.pnlChannel.SuspendLayout();
			this.pnlOutdoorDev.SuspendLayout();
			this.pnlOutdoorSub.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbRemark
			// 
			this.lbRemark.AutoSize = true;
			this.lbRemark.Location = new System.Drawing.Point(241, 44);
			this.lbRemark.Name = "lbRemark";
			this.lbRemark.Size = new System.Drawing.Size(56, 17);
			this.lbRemark.TabIndex = 94;
			this.lbRemark.Tag = "0:0:236:44:0";
			this.lbRemark.Text = "Remark:";
			// 
			// pnlRemark
			// 
			this.pnlRemark.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
			this.pnlRemark.Controls.Add(this.txtRemark);
			this.pnlRemark.Image = null;
			this.pnlRemark.Location = new System.Drawing.Point(303, 39);
			this.pnlRemark.Name = "pnlRemark";
			this.pnlRemark.PathColor = System.Drawing.Color.White;
			this.pnlRemark.Size = new System.Drawing.Size(167, 26);
			this.pnlRemark.TabIndex = 93;
			this.pnlRemark.Tag = "160:26:298:39:0";
			// 
			// txtRemark
			// 
			this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtRemark.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
			this.txtRemark.isAddControCV = false;
			this.txtRemark.ItemIndex = 0;
			this.txtRemark.Location = new System.Drawing.Point(8, 6);
			this.txtRemark.MaxLength = 20;
			this.txtRemark.Name = "txtRemark";
			this.txtRemark.Size = new System.Drawing.Size(153, 16);
			this.txtRemark.TabIndex = 12;
			this.txtRemark.Tag = "";
			this.txtRemark.TextChanged += new System.EventHandler(this.txtRemark_TextChanged);
			// 
			// lbHint
			// 
			this.lbHint.AutoSize = true;
			this.lbHint.Location = new System.Drawing.Point(189, 80);
			this.lbHint.Name = "lbHint";
			this.lbHint.Size = new System.Drawing.Size(22, 17);
			this.lbHint.TabIndex = 92;
			this.lbHint.Tag = "0:0:184:80:0";
			this.lbHint.Text = "(s)";
			this.lbHint.Visible = false;
			// 
			// pnlQuery
			// 
			this.pnlQuery.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
			this.pnlQuery.Controls.Add(this.txtQuery);
			this.pnlQuery.Image = null;
			this.pnlQuery.Location = new System.Drawing.Point(125, 77);
			this.pnlQuery.Name = "pnlQuery";
			this.pnlQuery.PathColor = System.Drawing.Color.White;
			this.pnlQuery.Size = new System.Drawing.Size(50, 26);
			this.pnlQuery.TabIndex = 91;
			this.pnlQuery.Tag = "50:26:120:77:0";
			this.pnlQuery.Visible = false;
			// 
			// txtQuery
			// 
			this.txtQuery.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtQuery.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
			this.txtQuery.isAddControCV = false;
			this.txtQuery.isNumInput = true;
			this.txtQuery.ItemIndex = 0;
			this.txtQuery.Location = new System.Drawing.Point(8, 6);
			this.txtQuery.MaxLength = 3;
			this.txtQuery.Name = "txtQuery";
			this.txtQuery.Size = new System.Drawing.Size(36, 16);
			this.txtQuery.TabIndex = 12;
			this.txtQuery.Tag = "";
			this.txtQuery.TextChanged += new System.EventHandler(this.txtQuery_TextChanged);
			this.txtQuery.Leave += new System.EventHandler(this.txtQuery_Leave);
			// 
			// lbQuery
			// 
			this.lbQuery.AutoSize = true;
			this.lbQuery.Location = new System.Drawing.Point(17, 80);
			this.lbQuery.Name = "lbQuery";
			this.lbQuery.Size = new System.Drawing.Size(89, 17);
			this.lbQuery.TabIndex = 90;
			this.lbQuery.Tag = "0:0:12:80:0";
			this.lbQuery.Text = "Query interval";
			this.lbQuery.Visible = false;
			// 
			// cbDryContact
			// 
			this.cbDryContact.BackColor = System.Drawing.Color.Transparent;
			this.cbDryContact.BorderColorOut = System.Drawing.Color.FromArgb(187, 187, 187);
			this.cbDryContact.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbDryContact.DropDownHeight = 242;
			this.cbDryContact.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDryContact.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbDryContact.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
			this.cbDryContact.FormattingEnabled = true;
			this.cbDryContact.ItemIndex = 0;
			this.cbDryContact.Location = new System.Drawing.Point(161, 77);
			this.cbDryContact.Name = "cbDryContact";
			this.cbDryContact.PathColor = System.Drawing.Color.White;
			this.cbDryContact.Size = new System.Drawing.Size(188, 26);
			this.cbDryContact.TabIndex = 89;
			this.cbDryContact.Tag = "229:0:156:77:0";
			this.cbDryContact.SelectedIndexChanged += new System.EventHandler(this.cbDryContact_SelectedIndexChanged);
			// 
			// lbDryContact
			// 
			this.lbDryContact.AutoSize = true;
			this.lbDryContact.Location = new System.Drawing.Point(17, 80);
			this.lbDryContact.Name = "lbDryContact";
			this.lbDryContact.Size = new System.Drawing.Size(99, 17);
			this.lbDryContact.TabIndex = 88;
			this.lbDryContact.Tag = "0:0:12:80:0";
			this.lbDryContact.Text = "Dry contact no.:";
			// 
			// lbChannel
			// 
			this.lbChannel.AutoSize = true;
			this.lbChannel.Location = new System.Drawing.Point(339, 121);
			this.lbChannel.Name = "lbChannel";
			this.lbChannel.Size = new System.Drawing.Size(57, 17);
			this.lbChannel.TabIndex = 87;
			this.lbChannel.Tag = "0:0:334:120:0";
			this.lbChannel.Text = "Channel:";
			this.lbChannel.Visible = false;
			// 
			// pnlChannel
			// 
			this.pnlChannel.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
			this.pnlChannel.Controls.Add(this.txtChannel);
			this.pnlChannel.Image = null;
			this.pnlChannel.Location = new System.Drawing.Point(407, 116);
			this.pnlChannel.Name = "pnlChannel";
			this.pnlChannel.PathColor = System.Drawing.Color.White;
			this.pnlChannel.Size = new System.Drawing.Size(50, 26);
			this.pnlChannel.TabIndex = 86;
			this.pnlChannel.Tag = "50:26:402:115:0";
			this.pnlChannel.Visible = false;
			// 
			// txtChannel
			// 
			this.txtChannel.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtChannel.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
			this.txtChannel.isAddControCV = false;
			this.txtChannel.isNumInput = true;
			this.txtChannel.ItemIndex = 0;
			this.txtChannel.Location = new System.Drawing.Point(8, 6);
			this.txtChannel.MaxLength = 3;
			this.txtChannel.Name = "txtChannel";
			this.txtChannel.Size = new System.Drawing.Size(36, 16);
			this.txtChannel.TabIndex = 12;
			this.txtChannel.TextChanged += new System.EventHandler(this.txtChannel_TextChanged);
			this.txtChannel.Leave += new System.EventHandler(this.txtChannel_Leave);
			// 
			// lbType
			// 
			this.lbType.AutoSize = true;
			this.lbType.Location = new System.Drawing.Point(17, 44);
			this.lbType.Name = "lbType";
			this.lbType.Size = new System.Drawing.Size(39, 17);
			this.lbType.TabIndex = 85;
			this.lbType.Tag = "0:0:12:44:0";
			this.lbType.Text = "Type:";
			// 
			// cbType
			// 
			this.cbType.BorderColorOut = System.Drawing.Color.FromArgb(187, 187, 187);
			this.cbType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbType.DropDownHeight = 242;
			this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbType.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
			this.cbType.FormattingEnabled = true;
			this.cbType.ItemIndex = 0;
			this.cbType.Location = new System.Drawing.Point(74, 41);
			this.cbType.Name = "cbType";
			this.cbType.PathColor = System.Drawing.Color.White;
			this.cbType.Size = new System.Drawing.Size(146, 26);
			this.cbType.TabIndex = 84;
			this.cbType.Tag = "146:0:68:42:0";
			this.cbType.SelectedIndexChanged += new System.EventHandler(this.cbType_SelectedIndexChanged);
			// 
			// lbOutdoorDev
			// 
			this.lbOutdoorDev.AutoSize = true;
			this.lbOutdoorDev.Location = new System.Drawing.Point(176, 120);
			this.lbOutdoorDev.Name = "lbOutdoorDev";
			this.lbOutdoorDev.Size = new System.Drawing.Size(66, 17);
			this.lbOutdoorDev.TabIndex = 83;
			this.lbOutdoorDev.Tag = "0:0:171:120:0";
			this.lbOutdoorDev.Text = "Device ID:";
			this.lbOutdoorDev.Visible = false;
			// 
			// pnlOutdoorDev
			// 
			this.pnlOutdoorDev.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
			this.pnlOutdoorDev.Controls.Add(this.txtDeviceID);
			this.pnlOutdoorDev.Image = null;
			this.pnlOutdoorDev.Location = new System.Drawing.Point(244, 115);
			this.pnlOutdoorDev.Name = "pnlOutdoorDev";
			this.pnlOutdoorDev.PathColor = System.Drawing.Color.White;
			this.pnlOutdoorDev.Size = new System.Drawing.Size(50, 26);
			this.pnlOutdoorDev.TabIndex = 82;
			this.pnlOutdoorDev.Tag = "50:26:239:115:0";
			this.pnlOutdoorDev.Visible = false;
			// 
			// txtDeviceID
			// 
			this.txtDeviceID.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtDeviceID.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
			this.txtDeviceID.isAddControCV = false;
			this.txtDeviceID.isNumInput = true;
			this.txtDeviceID.ItemIndex = 0;
			this.txtDeviceID.Location = new System.Drawing.Point(8, 6);
			this.txtDeviceID.MaxLength = 3;
			this.txtDeviceID.Name = "txtDeviceID";
			this.txtDeviceID.Size = new System.Drawing.Size(36, 16);
			this.txtDeviceID.TabIndex = 12;
			this.txtDeviceID.TextChanged += new System.EventHandler(this.txtDeviceID_TextChanged);
			this.txtDeviceID.Leave += new System.EventHandler(this.txtDeviceID_Leave);
			// 
			// pnlOutdoorSub
			// 
			this.pnlOutdoorSub.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
			this.pnlOutdoorSub.Controls.Add(this.txtSubnetID);
			this.pnlOutdoorSub.Image = null;
			this.pnlOutdoorSub.Location = new System.Drawing.Point(86, 115);
			this.pnlOutdoorSub.Name = "pnlOutdoorSub";
			this.pnlOutdoorSub.PathColor = System.Drawing.Color.White;
			this.pnlOutdoorSub.Size = new System.Drawing.Size(50, 26);
			this.pnlOutdoorSub.TabIndex = 81;
			this.pnlOutdoorSub.Tag = "50:26:81:115:0";
			this.pnlOutdoorSub.Visible = false;
			// 
			// txtSubnetID
			// 
			this.txtSubnetID.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtSubnetID.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
			this.txtSubnetID.isAddControCV = false;
			this.txtSubnetID.isNumInput = true;
			this.txtSubnetID.ItemIndex = 0;
			this.txtSubnetID.Location = new System.Drawing.Point(8, 6);
			this.txtSubnetID.MaxLength = 3;
			this.txtSubnetID.Name = "txtSubnetID";
			this.txtSubnetID.Size = new System.Drawing.Size(36, 16);
			this.txtSubnetID.TabIndex = 12;
			this.txtSubnetID.Tag = "";
			this.txtSubnetID.TextChanged += new System.EventHandler(this.txtSubnetID_TextChanged);
			this.txtSubnetID.Leave += new System.EventHandler(this.txtSubnetID_Leave);
			// 
			// lbOutdoorSub
			// 
			this.lbOutdoorSub.AutoSize = true;
			this.lbOutdoorSub.Location = new System.Drawing.Point(17, 120);
			this.lbOutdoorSub.Name = "lbOutdoorSub";
			this.lbOutdoorSub.Size = new System.Drawing.Size(68, 17);
			this.lbOutdoorSub.TabIndex = 80;
			this.lbOutdoorSub.Tag = "0:0:12:120:0";
			this.lbOutdoorSub.Text = "Subnet ID:";
			this.lbOutdoorSub.Visible = false;
			// 
			// lbNet
			// 
			this.lbNet.AutoSize = true;
			this.lbNet.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.lbNet.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.lbNet.Location = new System.Drawing.Point(17, 12);
			this.lbNet.Name = "lbNet";
			this.lbNet.Size = new System.Drawing.Size(79, 17);
			this.lbNet.TabIndex = 22;
			this.lbNet.Tag = "0:0:12:12:0";
			this.lbNet.Text = "Card reader";
			// 
			// HotelHostCarReaderForGenertionTwo
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.lbRemark);
			this.Controls.Add(this.pnlRemark);
			this.Controls.Add(this.lbNet);
			this.Controls.Add(this.lbHint);
			this.Controls.Add(this.lbOutdoorSub);
			this.Controls.Add(this.pnlQuery);
			this.Controls.Add(this.pnlOutdoorSub);
			this.Controls.Add(this.lbQuery);
			this.Controls.Add(this.pnlOutdoorDev);
			this.Controls.Add(this.cbDryContact);
			this.Controls.Add(this.lbOutdoorDev);
			this.Controls.Add(this.lbDryContact);
			this.Controls.Add(this.cbType);
			this.Controls.Add(this.lbChannel);
			this.Controls.Add(this.lbType);
			this.Controls.Add(this.pnlChannel);
			this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
			this.Name = "HotelHostCarReaderForGenertionTwo";
			this.Size = new System.Drawing.Size(504, 152);
			this.Tag = "504:152:0:0:0";
			this.Load += new System.EventHandler(this.HotelHostSceneLightControl_Load);
			this.pnlRemark.ResumeLayout(false);
			this.pnlRemark.PerformLayout();
			this.pnlQuery.ResumeLayout(false);
			this.pnlQuery.PerformLayout();
			this.pnlChannel.ResumeLayout(false);
			this.pnlChannel.PerformLayout();
			this.pnlOutdoorDev.ResumeLayout(false);
			this.pnlOutdoorDev.PerformLayout();
			this.pnlOutdoorSub.ResumeLayout(false);
			this.pnlOutdoorSub.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
