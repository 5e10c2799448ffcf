using CommonUserControl;

namespace Buspro_Studio
{
    partial class UserIOUHVACFunctionControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.P1 = new CommonUserControl.CustomRoundPathPanel();
            this.lbCombinationWays = new System.Windows.Forms.LinkLabel();
            this.lbChooseMode = new System.Windows.Forms.Label();
            this.P2 = new CommonUserControl.CustomRoundPathPanel();
            this.P1.SuspendLayout();
            this.SuspendLayout();
            // 
            // P1
            // 
            this.P1.BackColor = System.Drawing.Color.Transparent;
            this.P1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.P1.BorderVisiable = false;
            this.P1.Controls.Add(this.lbCombinationWays);
            this.P1.Controls.Add(this.lbChooseMode);
            this.P1.CornerRadius = 1;
            this.P1.Image = null;
            this.P1.Location = new System.Drawing.Point(44, 19);
            this.P1.Name = "P1";
            this.P1.PathColor = System.Drawing.Color.White;
            this.P1.Size = new System.Drawing.Size(793, 198);
            this.P1.TabIndex = 10;
            this.P1.Tag = "0:198:12:24:0";
            this.P1.LocationChanged += new System.EventHandler(this.P1_LocationChanged);
            this.P1.SizeChanged += new System.EventHandler(this.P1_SizeChanged);
            // 
            // lbCombinationWays
            // 
            this.lbCombinationWays.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbCombinationWays.AutoSize = true;
            this.lbCombinationWays.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.lbCombinationWays.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbCombinationWays.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbCombinationWays.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lbCombinationWays.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbCombinationWays.Location = new System.Drawing.Point(169, 13);
            this.lbCombinationWays.Name = "lbCombinationWays";
            this.lbCombinationWays.Size = new System.Drawing.Size(128, 17);
            this.lbCombinationWays.TabIndex = 47;
            this.lbCombinationWays.TabStop = true;
            this.lbCombinationWays.Tag = "0:0:207:12:0";
            this.lbCombinationWays.Text = "Operation setting>>";
            this.lbCombinationWays.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.lbCombinationWays.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbCombinationWays_LinkClicked);
            // 
            // lbChooseMode
            // 
            this.lbChooseMode.AutoSize = true;
            this.lbChooseMode.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbChooseMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbChooseMode.Location = new System.Drawing.Point(20, 13);
            this.lbChooseMode.Name = "lbChooseMode";
            this.lbChooseMode.Size = new System.Drawing.Size(101, 17);
            this.lbChooseMode.TabIndex = 46;
            this.lbChooseMode.Tag = "0:0:12:12:0";
            this.lbChooseMode.Text = "Channel param";
            // 
            // P2
            // 
            this.P2.BackColor = System.Drawing.Color.Transparent;
            this.P2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.P2.BorderVisiable = false;
            this.P2.CornerRadius = 1;
            this.P2.Image = null;
            this.P2.Location = new System.Drawing.Point(44, 245);
            this.P2.Name = "P2";
            this.P2.PathColor = System.Drawing.Color.White;
            this.P2.Size = new System.Drawing.Size(793, 146);
            this.P2.TabIndex = 11;
            this.P2.Tag = "0:610:12:234:0";
            this.P2.LocationChanged += new System.EventHandler(this.P2_LocationChanged);
            this.P2.SizeChanged += new System.EventHandler(this.P2_SizeChanged);
            // 
            // UserIOUHVACFunctionControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.P2);
            this.Controls.Add(this.P1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Name = "UserIOUHVACFunctionControl";
            this.Size = new System.Drawing.Size(986, 458);
            this.Tag = "0:844:0:54:0";
            this.Load += new System.EventHandler(this.UserIOUHVACFunctionControl_Load);
            this.SizeChanged += new System.EventHandler(this.UserIOUHVACFunctionControl_SizeChanged);
            this.P1.ResumeLayout(false);
            this.P1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CommonUserControl.CustomRoundPathPanel P1;
        private System.Windows.Forms.Label lbChooseMode;
        private CommonUserControl.CustomRoundPathPanel P2;
        private System.Windows.Forms.LinkLabel lbCombinationWays;
    }
}
