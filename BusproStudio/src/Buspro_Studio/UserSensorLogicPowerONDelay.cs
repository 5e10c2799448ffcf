/*
 * Edits the power-on delay of one sensor object. The constructor that takes a sensor must be used
 * so that SensorBasicTmp is set. On Load, the delay caption is replaced for the listed sensor
 * families, and then the localized control texts are applied. ShowInfo copies the stored delay
 * into numDelay. User edits are written straight back to the same sensor object, while the isLoad
 * flag stops programmatic updates from being written back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using CommonUserControl;
using DeviceCommon;
using IPAddressControlLib;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public class UserSensorLogicPowerONDelay : CommonUserControl.CustomUserControl
    {
        /// <summary>
        /// Set while the code itself fills controls, so numDelay_ValueChangedEvent ignores those
        /// changes and does not write them back.
        /// </summary>
        bool isLoad = false;
        private DeviceCommon.SensorBasic SensorBasicTmp;
        private System.Windows.Forms.Label lbDelay;
        private System.Windows.Forms.Label lbPowerOnDelay;
        private IPAddressControlLib.NumberUpDown numDelay;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Leaves SensorBasicTmp null, so ShowInfo changes nothing.
        /// </summary>
        public UserSensorLogicPowerONDelay()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 设置传感器
        /// </summary>
        /// <param name="temp"></param>
        public UserSensorLogicPowerONDelay(DeviceCommon.SensorBasic temp)
        {
            SensorBasicTmp = temp;
            InitializeComponent();
        }

        /// <summary>
        /// 初始化控件显示
        /// </summary>
        private void UserDLPSensorSetting_Load(object sender, EventArgs e)
        {
            isLoad = true;
            if ((Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(SensorBasicTmp.DeviceType))
                    || (Sensor_MiniDeviceTypeList.RENVETOMiniSenserDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                    || (DeviceCommon.Sensor_7In1DeviceTypeList.RENVETO7in1DeviceType.Contains(SensorBasicTmp.DeviceType)))
            {
                lbPowerOnDelay.Text = ControlCommonCscont.myLanguageList[821].CurrentDisplay;
            }
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            isLoad = false;
        }

        /// <summary>
        /// 显示传感器设置信息
        /// </summary>
        public void ShowInfo()
        {
            isLoad = true;
            if (SensorBasicTmp != null)
            {
                if (SensorBasicTmp != null)
                {
                    // Keeps the sensor within the control's 0–120 range. A stored 30 is shown as
                    // 30, while a stored 150 resets both the control and the sensor to 0.
                    if (numDelay.MinNum <= SensorBasicTmp.SensorPowerOnDelay &&
                            SensorBasicTmp.SensorPowerOnDelay <= numDelay.MaxNum)
                        numDelay.Value = SensorBasicTmp.SensorPowerOnDelay;
                    else
                    {
                        numDelay.Value = 0;
                        SensorBasicTmp.SensorPowerOnDelay = 0;
                    }
                }
            }
            isLoad = false;
        }

        /// <summary>
        /// 设置延时
        /// </summary>
        private void numDelay_ValueChangedEvent(object sender, float value)
        {
            if (isLoad)
                return;

            // Integer input is used and the range fits in a byte, so an entry of 45 stores 45; any
            // fraction would be truncated by the cast.
            SensorBasicTmp.SensorPowerOnDelay = (byte)value;
        }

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
            this.lbDelay = new System.Windows.Forms.Label();
            this.lbPowerOnDelay = new System.Windows.Forms.Label();
            this.numDelay = new IPAddressControlLib.NumberUpDown();
            this.SuspendLayout();
            // 
            // lbDelay
            // 
            this.lbDelay.AutoSize = true;
            this.lbDelay.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbDelay.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbDelay.Location = new System.Drawing.Point(3, 11);
            this.lbDelay.Name = "lbDelay";
            this.lbDelay.Size = new System.Drawing.Size(90, 17);
            this.lbDelay.TabIndex = 4;
            this.lbDelay.Tag = "0:0:12:26:0";
            this.lbDelay.Text = "Delay setting";
            // 
            // lbPowerOnDelay
            // 
            this.lbPowerOnDelay.AutoSize = true;
            this.lbPowerOnDelay.Location = new System.Drawing.Point(3, 48);
            this.lbPowerOnDelay.Name = "lbPowerOnDelay";
            this.lbPowerOnDelay.Size = new System.Drawing.Size(142, 17);
            this.lbPowerOnDelay.TabIndex = 5;
            this.lbPowerOnDelay.Tag = "0:0:12:52:0";
            this.lbPowerOnDelay.Text = "Power on delay(0-120):";
            // 
            // numDelay
            // 
            this.numDelay.AllowInternalTab = false;
            this.numDelay.AutoHeight = true;
            this.numDelay.BackColor = System.Drawing.Color.Transparent;
            this.numDelay.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.numDelay.IntInterval = ((byte)(1));
            this.numDelay.isFloadInput = false;
            this.numDelay.Location = new System.Drawing.Point(164, 44);
            this.numDelay.MaxLength = 3;
            this.numDelay.MaxNum = 120F;
            this.numDelay.MinNum = 0F;
            this.numDelay.Name = "numDelay";
            this.numDelay.ParameterIndex = 0;
            this.numDelay.ReadOnly = false;
            this.numDelay.Size = new System.Drawing.Size(94, 28);
            this.numDelay.TabIndex = 43;
            this.numDelay.Tag = "94:0:172:46:0";
            this.numDelay.Text = "0";
            this.numDelay.Value = 0F;
            this.numDelay.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numDelay_ValueChangedEvent);
            // 
            // UserSensorLogicPowerONDelay
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.numDelay);
            this.Controls.Add(this.lbPowerOnDelay);
            this.Controls.Add(this.lbDelay);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.Name = "UserSensorLogicPowerONDelay";
            this.Size = new System.Drawing.Size(365, 129);
            this.Tag = "0:0:0:0:0";
            this.Load += new System.EventHandler(this.UserDLPSensorSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
