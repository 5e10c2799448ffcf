/*
 * Lets an installer edit a doorbell's touch sensitivity through a 1-7 number box. ShowInfo copies
 * the stored level into the box, and each later change is written straight back to the Doorbell
 * object. The isLoad flag stops that copy from being written back as a change.
 */
using CommonUserControl;
using DeviceCommon;
using IPAddressControlLib;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public class DoorbellTouchGrade : CustomUserControl
    {
        Doorbell DoorbellTmp;
        private Label lb1;
        private Label lb2;
        private NumberUpDown numGrade;
        private IContainer components = null;

        /// <summary>
        /// Leaves DoorbellTmp null, so ShowInfo leaves the box at its default of 1.
        /// </summary>
        public DoorbellTouchGrade()
        {
            this.InitializeComponent();
        }

        public DoorbellTouchGrade(Doorbell temp)
        {
            DoorbellTmp = temp;
            this.InitializeComponent();
        }

        private void UserPanelMinDimming_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }
        /// <summary>
        /// This is true only while ShowInfo sets numGrade.Value, so the change handler can tell a
        /// programmatic update from a user edit.
        /// </summary>
        bool isLoad = false;
        public void ShowInfo()
        {
            isLoad = true;
            if (DoorbellTmp != null)
            {
                // Stored levels outside MinNum..MaxNum, such as 0 or 9, are ignored, and the box
                // keeps its previous value.
                if (DoorbellTmp.DoorBellTouchSensitivity >= numGrade.MinNum && DoorbellTmp.DoorBellTouchSensitivity <= numGrade.MaxNum)
                    numGrade.Value = DoorbellTmp.DoorBellTouchSensitivity;
            }
            isLoad = false;
        }

        /// <summary>
        /// Writes the new level to the doorbell as a byte, for example 5.0 becomes 5.
        /// </summary>
        private void numMinDimming_ValueChangedEvent(object sender, float value)
        {
            if (isLoad || DoorbellTmp == null)
                return;
            DoorbellTmp.DoorBellTouchSensitivity = Convert.ToByte(value);
        }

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
            this.lb1 = new Label();
            this.lb2 = new Label();
            this.numGrade = new NumberUpDown();
            this.SuspendLayout();
            // 
            // lb1
            // 
            this.lb1.AutoSize = true;
            this.lb1.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lb1.ForeColor = Color.FromArgb(51, 51, 51);
            this.lb1.Location = new Point(12, 12);
            this.lb1.Name = "lb1";
            this.lb1.Size = new Size(351, 17);
            this.lb1.TabIndex = 0;
            this.lb1.Tag = "0:0:12:12:12";
            this.lb1.Text = "Touch sensitivity(hifger the level,higher the sensitivity)";
            // 
            // lb2
            // 
            this.lb2.AutoSize = true;
            this.lb2.Location = new Point(12, 48);
            this.lb2.Name = "lb2";
            this.lb2.Size = new Size(74, 17);
            this.lb2.TabIndex = 1;
            this.lb2.Tag = "0:0:12:48:0";
            this.lb2.Text = "Grade(1-7):";
            // 
            // numGrade
            // 
            this.numGrade.AllowInternalTab = false;
            this.numGrade.AutoHeight = true;
            this.numGrade.BackColor = Color.Transparent;
            this.numGrade.ForeColor = Color.FromArgb(102, 102, 102);
            this.numGrade.IntInterval = 1;
            this.numGrade.isFloadInput = false;
            this.numGrade.Location = new Point(184, 42);
            this.numGrade.MaxLength = 1;
            this.numGrade.MaxNum = 7F;
            this.numGrade.MinNum = 1F;
            this.numGrade.Name = "numGrade";
            this.numGrade.ParameterIndex = 0;
            this.numGrade.ReadOnly = false;
            this.numGrade.Size = new Size(98, 26);
            this.numGrade.TabIndex = 11;
            this.numGrade.Tag = "94:0:184:42:0";
            this.numGrade.Text = "1";
            this.numGrade.Value = 1F;
            this.numGrade.ValueChangedEvent += new NumberUpDown.ValueChangedHandler(this.numMinDimming_ValueChangedEvent);
            // 
            // DoorbellTouchGrade
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.numGrade);
            this.Controls.Add(this.lb2);
            this.Controls.Add(this.lb1);
            this.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = Color.FromArgb(102, 102, 102);
            this.Name = "DoorbellTouchGrade";
            this.Size = new Size(384, 81);
            this.Tag = "0:91:0:0:12";
            this.Load += new EventHandler(this.UserPanelMinDimming_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
