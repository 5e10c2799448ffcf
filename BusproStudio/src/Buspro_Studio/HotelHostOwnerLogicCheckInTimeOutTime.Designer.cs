namespace Buspro_Studio
{
    partial class HotelHostOwnerLogicCheckInTimeOutTime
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
            this.lbDay = new System.Windows.Forms.Label();
            this.numCheckIn = new IPAddressControlLib.NumberUpDown();
            this.lbMin = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbDay
            // 
            this.lbDay.AutoSize = true;
            this.lbDay.Location = new System.Drawing.Point(12, 9);
            this.lbDay.Name = "lbDay";
            this.lbDay.Size = new System.Drawing.Size(112, 17);
            this.lbDay.TabIndex = 72;
            this.lbDay.Tag = "0:0:12:12:0";
            this.lbDay.Text = "Check in time out:";
            // 
            // numCheckIn
            // 
            this.numCheckIn.AllowInternalTab = false;
            this.numCheckIn.AutoHeight = true;
            this.numCheckIn.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.numCheckIn.IntInterval = 1;
            this.numCheckIn.isFloadInput = false;
            this.numCheckIn.Location = new System.Drawing.Point(141, 3);
            this.numCheckIn.MaxLength = 3;
            this.numCheckIn.MaxNum = 255F;
            this.numCheckIn.MinNum = 0F;
            this.numCheckIn.Name = "numCheckIn";
            this.numCheckIn.ParameterIndex = 0;
            this.numCheckIn.ReadOnly = false;
            this.numCheckIn.Size = new System.Drawing.Size(94, 28);
            this.numCheckIn.TabIndex = 74;
            this.numCheckIn.Tag = "94:0:168:5:0";
            this.numCheckIn.Text = "0";
            this.numCheckIn.Value = 0F;
            this.numCheckIn.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numStart_ValueChangedEvent);
            // 
            // lbMin
            // 
            this.lbMin.AutoSize = true;
            this.lbMin.Location = new System.Drawing.Point(243, 10);
            this.lbMin.Name = "lbMin";
            this.lbMin.Size = new System.Drawing.Size(37, 17);
            this.lbMin.TabIndex = 75;
            this.lbMin.Tag = "0:0:12:12:0";
            this.lbMin.Text = "(min)";
            // 
            // HotelHostOwnerLogicCheckInTimeOutTime
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lbMin);
            this.Controls.Add(this.numCheckIn);
            this.Controls.Add(this.lbDay);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.Name = "HotelHostOwnerLogicCheckInTimeOutTime";
            this.Size = new System.Drawing.Size(595, 40);
            this.Tag = "0:48:0:0:0";
            this.Load += new System.EventHandler(this.HotelHostSceneLightControl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbDay;
        private IPAddressControlLib.NumberUpDown numCheckIn;
        private System.Windows.Forms.Label lbMin;
    }
}
