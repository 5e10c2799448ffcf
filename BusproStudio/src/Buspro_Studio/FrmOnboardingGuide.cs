/*
 * The first-use guide's step card: the step number (lbNum), title, text and the button that
 * leads to the next step, all set by the project page. When the card closes with "Do not show
 * again" ticked, the guide is switched off for good (CsConst.IsNotShowFunctionAddToLinkGuide and
 * ProgramMode/ShowFunctionAddToLinkGuidePage in Default.ini, which the start reads back).
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    public class FrmOnboardingGuide : Form
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Label lbNum;
        public System.Windows.Forms.Label lbTitle;
        public System.Windows.Forms.Label lbContent;
        public CustomButton btnSure;
        public UserCheckBox chbHint;

        public FrmOnboardingGuide()
        {
            InitializeComponent();
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        /// <summary>
        /// Runs however the card closes; a hidden chbHint is ignored even when checked, so only a
        /// visible, ticked box switches the guide off.
        /// </summary>
        private void FrmOnboardingGuide_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (chbHint.Visible && chbHint.Checked)
            {
                CsConst.IsNotShowFunctionAddToLinkGuide = true;
                ControlCommonCscont.DefaultIni.IniWriteValue("ProgramMode", "ShowFunctionAddToLinkGuidePage", "True");
            }
        }

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose, not from the finalizer, and
        /// then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// TopMost keeps the card above windows that are not top-most, such as the main window;
        /// lbNum starts at "1/4" until the project page sets it.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbNum = new System.Windows.Forms.Label();
            this.lbTitle = new System.Windows.Forms.Label();
            this.lbContent = new System.Windows.Forms.Label();
            this.btnSure = new CommonUserControl.CustomButton();
            this.chbHint = new CommonUserControl.UserCheckBox();
            this.SuspendLayout();
            // 
            // lbNum
            // 
            this.lbNum.AutoSize = true;
            this.lbNum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.lbNum.Location = new System.Drawing.Point(270, 16);
            this.lbNum.Name = "lbNum";
            this.lbNum.TabIndex = 0;
            this.lbNum.Text = "1/4";
            // 
            // lbTitle
            // 
            this.lbTitle.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbTitle.Location = new System.Drawing.Point(16, 16);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(240, 24);
            this.lbTitle.TabIndex = 1;
            // 
            // lbContent
            // 
            this.lbContent.Location = new System.Drawing.Point(16, 50);
            this.lbContent.Name = "lbContent";
            this.lbContent.Size = new System.Drawing.Size(290, 70);
            this.lbContent.TabIndex = 2;
            // 
            // chbHint
            // 
            this.chbHint.AutoSize = true;
            this.chbHint.Location = new System.Drawing.Point(16, 132);
            this.chbHint.Name = "chbHint";
            this.chbHint.TabIndex = 3;
            this.chbHint.Text = "Do not show again";
            // 
            // btnSure
            // 
            this.btnSure.Location = new System.Drawing.Point(216, 126);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(90, 32);
            this.btnSure.TabIndex = 4;
            this.btnSure.Text = "Next";
            // 
            // FrmOnboardingGuide
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(320, 170);
            this.Controls.Add(this.lbNum);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.lbContent);
            this.Controls.Add(this.chbHint);
            this.Controls.Add(this.btnSure);
            this.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmOnboardingGuide";
            this.ShowInTaskbar = false;
            this.Text = "FrmOnboardingGuide";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmOnboardingGuide_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
