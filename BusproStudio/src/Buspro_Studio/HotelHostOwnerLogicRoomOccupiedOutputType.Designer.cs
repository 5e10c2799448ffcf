namespace Buspro_Studio
{
    partial class HotelHostOwnerLogicRoomOccupiedOutputType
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
            this.rbScene = new CommonUserControl.CustomRadioButton();
            this.rbLast = new CommonUserControl.CustomRadioButton();
            this.SuspendLayout();
            // 
            // lbDay
            // 
            this.lbDay.AutoSize = true;
            this.lbDay.Location = new System.Drawing.Point(12, 12);
            this.lbDay.Name = "lbDay";
            this.lbDay.Size = new System.Drawing.Size(160, 17);
            this.lbDay.TabIndex = 72;
            this.lbDay.Tag = "0:0:12:12:0";
            this.lbDay.Text = "Recovery or output scene:";
            // 
            // rbScene
            // 
            this.rbScene.AutoSize = true;
            this.rbScene.Location = new System.Drawing.Point(370, 10);
            this.rbScene.Name = "rbScene";
            this.rbScene.Size = new System.Drawing.Size(181, 21);
            this.rbScene.TabIndex = 74;
            this.rbScene.TabStop = true;
            this.rbScene.Tag = "0:0:370:10:0";
            this.rbScene.Text = "Output the specified scene";
            this.rbScene.UseVisualStyleBackColor = true;
            this.rbScene.CheckedChanged += new System.EventHandler(this.rbLast_CheckedChanged);
            // 
            // rbLast
            // 
            this.rbLast.AutoSize = true;
            this.rbLast.Location = new System.Drawing.Point(190, 10);
            this.rbLast.Name = "rbLast";
            this.rbLast.Size = new System.Drawing.Size(155, 21);
            this.rbLast.TabIndex = 73;
            this.rbLast.TabStop = true;
            this.rbLast.Tag = "0:0:190:10:0";
            this.rbLast.Text = "Restore the last status";
            this.rbLast.UseVisualStyleBackColor = true;
            this.rbLast.CheckedChanged += new System.EventHandler(this.rbLast_CheckedChanged);
            // 
            // HotelHostOwnerLogicRoomOccupiedOutputType
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.rbScene);
            this.Controls.Add(this.rbLast);
            this.Controls.Add(this.lbDay);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Name = "HotelHostOwnerLogicRoomOccupiedOutputType";
            this.Size = new System.Drawing.Size(595, 40);
            this.Tag = "0:40:0:0:0";
            this.Load += new System.EventHandler(this.HotelHostSceneLightControl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbDay;
        private CommonUserControl.CustomRadioButton rbScene;
        private CommonUserControl.CustomRadioButton rbLast;
    }
}
