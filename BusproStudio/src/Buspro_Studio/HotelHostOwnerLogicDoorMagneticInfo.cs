/*
 * Edits the door-sensor alarm type and detection time of a HotelHostOwnerLogic object that it
 * holds by reference. ShowInfo must be called with that object first. ShowInfo copies the object's
 * values into the radios and the number box while isLoad is set, so the handlers skip the events
 * this raises. After that, each user change is written straight back into the same object.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public class HotelHostOwnerLogicDoorMagneticInfo : CustomUserControl
    {
        private DeviceCommon.HotelHost HotelHostTmp;
        private DeviceCommon.HotelHost.HotelHostOwnerLogic HotelHostOwnerLogicTmp;
        private Label lbDay;
        private CommonUserControl.CustomRadioButton rbScene;
        private CommonUserControl.CustomRadioButton rbLast;
        private Label lbMin;
        private IPAddressControlLib.NumberUpDown numDetection;
        private Label lbDetection;

        bool isLoad = false;

        private IContainer components = null;

        public HotelHostOwnerLogicDoorMagneticInfo()
        {
            InitializeComponent();
        }
        public HotelHostOwnerLogicDoorMagneticInfo(DeviceCommon.HotelHost temp)
        {
            HotelHostTmp = temp;
            InitializeComponent();
        }
        private void HotelHostSceneLightControl_Load(object sender, EventArgs e)
        {
            CommonUserControl.LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }
        public void ShowInfo(DeviceCommon.HotelHost.HotelHostOwnerLogic temp)
        {
            isLoad = true;
            HotelHostOwnerLogicTmp = temp;
          
            // Type 1 checks Single alarm and 2 checks Multiple alarms; any other value leaves both
            // radios unchanged.
            if (HotelHostOwnerLogicTmp.GateMagnetismAlarmType == 1) rbLast.Checked = true;
            else if (HotelHostOwnerLogicTmp.GateMagnetismAlarmType == 2) rbScene.Checked = true;
          

            numDetection.Value = (float)HotelHostOwnerLogicTmp.GateMagnetismAlarmDetectionTime;

            isLoad = false;
        }
        /// <summary>
        /// Both radios share this handler, and the type depends only on rbLast. Clicking Multiple
        /// alarms clears rbLast, which writes 2, and then checks rbScene, which writes 2 again.
        /// </summary>
        private void rbLast_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (rbLast.Checked) HotelHostOwnerLogicTmp.GateMagnetismAlarmType = 0x01;
            else HotelHostOwnerLogicTmp.GateMagnetismAlarmType = 0x02;
        }

        private void numDetection_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            // A cast to byte truncates toward zero, and MaxNum 255 keeps the value inside the byte
            // range. For example, 45 is stored as 45.
            HotelHostOwnerLogicTmp.GateMagnetismAlarmDetectionTime = (byte)value;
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
            this.lbDay = new Label();
            this.rbScene = new CommonUserControl.CustomRadioButton();
            this.rbLast = new CommonUserControl.CustomRadioButton();
            this.lbMin = new Label();
            this.numDetection = new IPAddressControlLib.NumberUpDown();
            this.lbDetection = new Label();
            this.SuspendLayout();
            // 
            // lbDay
            // 
            this.lbDay.AutoSize = true;
            this.lbDay.Location = new Point(12, 12);
            this.lbDay.Name = "lbDay";
            this.lbDay.Size = new Size(74, 17);
            this.lbDay.TabIndex = 72;
            this.lbDay.Tag = "0:0:12:12:0";
            this.lbDay.Text = "Alarm type:";
            // 
            // rbScene
            // 
            this.rbScene.AutoSize = true;
            this.rbScene.Location = new Point(233, 10);
            this.rbScene.Name = "rbScene";
            this.rbScene.Size = new Size(116, 21);
            this.rbScene.TabIndex = 74;
            this.rbScene.TabStop = true;
            this.rbScene.Tag = "0:0:232:10:0";
            this.rbScene.Text = "Multiple alarms";
            this.rbScene.UseVisualStyleBackColor = true;
            this.rbScene.CheckedChanged += new EventHandler(this.rbLast_CheckedChanged);
            // 
            // rbLast
            // 
            this.rbLast.AutoSize = true;
            this.rbLast.Location = new Point(111, 10);
            this.rbLast.Name = "rbLast";
            this.rbLast.Size = new Size(98, 21);
            this.rbLast.TabIndex = 73;
            this.rbLast.TabStop = true;
            this.rbLast.Tag = "0:0:112:10:0";
            this.rbLast.Text = "Single alarm";
            this.rbLast.UseVisualStyleBackColor = true;
            this.rbLast.CheckedChanged += new EventHandler(this.rbLast_CheckedChanged);
            // 
            // lbMin
            // 
            this.lbMin.AutoSize = true;
            this.lbMin.Location = new Point(230, 48);
            this.lbMin.Name = "lbMin";
            this.lbMin.Size = new Size(37, 17);
            this.lbMin.TabIndex = 78;
            this.lbMin.Tag = "0:0:230:48:0";
            this.lbMin.Text = "(min)";
            // 
            // numDetection
            // 
            this.numDetection.AllowInternalTab = false;
            this.numDetection.AutoHeight = true;
            this.numDetection.ForeColor = Color.FromArgb(102, 102, 102);
            this.numDetection.IntInterval = 1;
            this.numDetection.isFloadInput = false;
            this.numDetection.Location = new Point(127, 43);
            this.numDetection.MaxLength = 3;
            this.numDetection.MaxNum = 255f;
            this.numDetection.MinNum = 0f;
            this.numDetection.Name = "numDetection";
            this.numDetection.ParameterIndex = 0;
            this.numDetection.ReadOnly = false;
            this.numDetection.Size = new Size(94, 28);
            this.numDetection.TabIndex = 77;
            this.numDetection.Tag = "94:0:127:43:0";
            this.numDetection.Text = "0";
            this.numDetection.Value = 0f;
            this.numDetection.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numDetection_ValueChangedEvent);
            // 
            // lbDetection
            // 
            this.lbDetection.AutoSize = true;
            this.lbDetection.Location = new Point(12, 48);
            this.lbDetection.Name = "lbDetection";
            this.lbDetection.Size = new Size(95, 17);
            this.lbDetection.TabIndex = 76;
            this.lbDetection.Tag = "0:0:12:48:0";
            this.lbDetection.Text = "Detection time:";
            // 
            // HotelHostOwnerLogicDoorMagneticInfo
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.lbMin);
            this.Controls.Add(this.numDetection);
            this.Controls.Add(this.lbDetection);
            this.Controls.Add(this.rbScene);
            this.Controls.Add(this.rbLast);
            this.Controls.Add(this.lbDay);
            this.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.ForeColor = Color.FromArgb(102, 102, 102);
            this.Name = "HotelHostOwnerLogicDoorMagneticInfo";
            this.Size = new Size(595, 80);
            this.Tag = "0:80:0:0:0";
            this.Load += new EventHandler(this.HotelHostSceneLightControl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
