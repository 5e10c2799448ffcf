/*
 * Edits two byte settings of a HotelHostOwnerLogic object: the continuous detection time in
 * unmanned mode, labelled in minutes, and the shielding delay, labelled in seconds. ShowInfo
 * stores the object and copies both values into the number boxes while isLoad is set. After that,
 * each box's ValueChangedEvent writes its value straight back into the same object.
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
    public class HotelHostOwnerLogicNoHumanDelay : CustomUserControl
    {
        private DeviceCommon.HotelHost HotelHostTmp;
        private DeviceCommon.HotelHost.HotelHostOwnerLogic HotelHostOwnerLogicTmp;
        private Label lbMin1;
        private IPAddressControlLib.NumberUpDown numECO;
        private Label lbEcoDelay;
        private Label lbMin2;
        private IPAddressControlLib.NumberUpDown numDeep;
        private Label lbDeepSleepDelay;

        /// <summary>
        /// Raised only inside ShowInfo, so filling numECO and numDeep does not write those same
        /// values back.
        /// </summary>
        bool isLoad = false;

        private IContainer components = null;

        public HotelHostOwnerLogicNoHumanDelay()
        {
            InitializeComponent();
        }
        public HotelHostOwnerLogicNoHumanDelay(DeviceCommon.HotelHost temp)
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
           
            // numECO carries the detection time and numDeep carries the shielding delay.
            numECO.Value = (float)HotelHostOwnerLogicTmp.UnmannedModeDetectiontime;
            numDeep.Value = (float)HotelHostOwnerLogicTmp.ShildFunctionListDelay;

            isLoad = false;
        }
        private void numECO_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            // MaxNum 255 keeps the float within byte range, so 30 is stored as 30.
            HotelHostOwnerLogicTmp.UnmannedModeDetectiontime = (byte)value;
        }

        private void numDeep_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            // The value is truncated by the byte cast, like the detection time above.
            HotelHostOwnerLogicTmp.ShildFunctionListDelay = (byte)value;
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
            this.lbMin1 = new Label();
            this.numECO = new IPAddressControlLib.NumberUpDown();
            this.lbEcoDelay = new Label();
            this.lbMin2 = new Label();
            this.numDeep = new IPAddressControlLib.NumberUpDown();
            this.lbDeepSleepDelay = new Label();
            this.SuspendLayout();
            // 
            // lbMin1
            // 
            this.lbMin1.AutoSize = true;
            this.lbMin1.Location = new Point(405, 13);
            this.lbMin1.Name = "lbMin1";
            this.lbMin1.Size = new Size(37, 17);
            this.lbMin1.TabIndex = 92;
            this.lbMin1.Tag = "0:0:405:13:0";
            this.lbMin1.Text = "(min)";
            // 
            // numECO
            // 
            this.numECO.AllowInternalTab = false;
            this.numECO.AutoHeight = true;
            this.numECO.ForeColor = Color.FromArgb(102, 102, 102);
            this.numECO.IntInterval = 1;
            this.numECO.isFloadInput = false;
            this.numECO.Location = new Point(303, 6);
            this.numECO.MaxLength = 3;
            this.numECO.MaxNum = 255f;
            this.numECO.MinNum = 0f;
            this.numECO.Name = "numECO";
            this.numECO.ParameterIndex = 0;
            this.numECO.ReadOnly = false;
            this.numECO.Size = new Size(98, 29);
            this.numECO.TabIndex = 91;
            this.numECO.Tag = "94:0:305:6:0";
            this.numECO.Text = "0";
            this.numECO.Value = 0f;
            this.numECO.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numECO_ValueChangedEvent);
            // 
            // lbEcoDelay
            // 
            this.lbEcoDelay.AutoSize = true;
            this.lbEcoDelay.Location = new Point(12, 12);
            this.lbEcoDelay.Name = "lbEcoDelay";
            this.lbEcoDelay.Size = new Size(280, 17);
            this.lbEcoDelay.TabIndex = 90;
            this.lbEcoDelay.Tag = "0:0:12:124:0";
            this.lbEcoDelay.Text = "Continuous detection time in unmanned mode:";
            // 
            // lbMin2
            // 
            this.lbMin2.AutoSize = true;
            this.lbMin2.Location = new Point(405, 54);
            this.lbMin2.Name = "lbMin2";
            this.lbMin2.Size = new Size(22, 17);
            this.lbMin2.TabIndex = 95;
            this.lbMin2.Tag = "0:0:405:54:0";
            this.lbMin2.Text = "(s)";
            // 
            // numDeep
            // 
            this.numDeep.AllowInternalTab = false;
            this.numDeep.AutoHeight = true;
            this.numDeep.ForeColor = Color.FromArgb(102, 102, 102);
            this.numDeep.IntInterval = 1;
            this.numDeep.isFloadInput = false;
            this.numDeep.Location = new Point(303, 47);
            this.numDeep.MaxLength = 3;
            this.numDeep.MaxNum = 255f;
            this.numDeep.MinNum = 0f;
            this.numDeep.Name = "numDeep";
            this.numDeep.ParameterIndex = 0;
            this.numDeep.ReadOnly = false;
            this.numDeep.Size = new Size(98, 29);
            this.numDeep.TabIndex = 94;
            this.numDeep.Tag = "94:0:305:47:0";
            this.numDeep.Text = "0";
            this.numDeep.Value = 0f;
            this.numDeep.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numDeep_ValueChangedEvent);
            // 
            // lbDeepSleepDelay
            // 
            this.lbDeepSleepDelay.AutoSize = true;
            this.lbDeepSleepDelay.Location = new Point(12, 53);
            this.lbDeepSleepDelay.Name = "lbDeepSleepDelay";
            this.lbDeepSleepDelay.Size = new Size(142, 17);
            this.lbDeepSleepDelay.TabIndex = 93;
            this.lbDeepSleepDelay.Tag = "0:0:12:165:0";
            this.lbDeepSleepDelay.Text = "Shielding setting delay:";
            // 
            // HotelHostOwnerLogicNoHumanDelay
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.lbMin2);
            this.Controls.Add(this.numDeep);
            this.Controls.Add(this.lbDeepSleepDelay);
            this.Controls.Add(this.lbMin1);
            this.Controls.Add(this.numECO);
            this.Controls.Add(this.lbEcoDelay);
            this.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.ForeColor = Color.FromArgb(102, 102, 102);
            this.Name = "HotelHostOwnerLogicNoHumanDelay";
            this.Size = new Size(595, 80);
            this.Tag = "0:80:0:0:0";
            this.Load += new EventHandler(this.HotelHostSceneLightControl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
