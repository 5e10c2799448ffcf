/*
 * The indicator lights of a sensor: infrared, ultrasonic, working and microwave indicator, each
 * 0 or 1 in SensorBasic. Setting one raises the sensor's "SensorIndicator" change, on which the
 * sensor page marks it for saving.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 指示灯使能
    /// </summary>
    [ToolboxItem(false)]
    public class UserIndicatorEnable : CustomUserControl
    {
        /// <summary>
        /// Sensor whose four indicator bytes the check boxes mirror; when it is null, ShowInfo and
        /// every handler return at once.
        /// </summary>
        private SensorBasic SensorBasicTmp;
        /// <summary>
        /// Set while ShowInfo assigns Checked, so the CheckedChanged handlers do not write back the
        /// values just read.
        /// </summary>
        private bool isLoad;

        private Label lbIR;
        private CheckBox chbIR;
        private Label lbUL;
        private CheckBox chbUL;
        private Label lbWorking;
        private CheckBox chbWorking;
        private Label lbWave;
        private CheckBox chbWave;

        public UserIndicatorEnable(SensorBasic temp)
        {
            SensorBasicTmp = temp;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (SensorBasicTmp == null)
                return;
            isLoad = true;
            // Only a byte of exactly 1 shows checked; any other value, 2 say, shows unchecked and
            // stays as stored until the box is toggled.
            chbIR.Checked = SensorBasicTmp.IRSensorIndicatorEnable == 1;
            chbUL.Checked = SensorBasicTmp.ULSensorIndicatorEnable == 1;
            chbWorking.Checked = SensorBasicTmp.WorkingIndicatorEnable == 1;
            chbWave.Checked = SensorBasicTmp.WaveIndicatorEnable == 1;
            isLoad = false;
        }

        /// <summary>
        /// Each of the four handlers writes 1 for checked and 0 for unchecked into its own field
        /// and skips changes made while loading.
        /// </summary>
        private void chbIR_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad || SensorBasicTmp == null)
                return;
            SensorBasicTmp.IRSensorIndicatorEnable = (byte)(chbIR.Checked ? 1 : 0);
        }

        private void chbUL_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad || SensorBasicTmp == null)
                return;
            // Same pattern as the infrared box, for the ultrasonic byte.
            SensorBasicTmp.ULSensorIndicatorEnable = (byte)(chbUL.Checked ? 1 : 0);
        }

        private void chbWorking_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad || SensorBasicTmp == null)
                return;
            // Same pattern, for the working indicator byte.
            SensorBasicTmp.WorkingIndicatorEnable = (byte)(chbWorking.Checked ? 1 : 0);
        }

        private void chbWave_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad || SensorBasicTmp == null)
                return;
            // Same pattern, for the microwave indicator byte.
            SensorBasicTmp.WaveIndicatorEnable = (byte)(chbWave.Checked ? 1 : 0);
        }

        /// <summary>
        /// Lays out four label and check box rows 30 pixels apart and wires each box to its own
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbIR = new Label();
            this.chbIR = new CheckBox();
            this.lbUL = new Label();
            this.chbUL = new CheckBox();
            this.lbWorking = new Label();
            this.chbWorking = new CheckBox();
            this.lbWave = new Label();
            this.chbWave = new CheckBox();
            this.SuspendLayout();
            //
            // lbIR
            //
            this.lbIR.AutoSize = true;
            this.lbIR.Location = new Point(12, 15);
            this.lbIR.Name = "lbIR";
            this.lbIR.Text = "IR indicator";
            //
            // chbIR
            //
            this.chbIR.Location = new Point(200, 12);
            this.chbIR.Name = "chbIR";
            this.chbIR.AutoSize = true;
            this.chbIR.CheckedChanged += new EventHandler(this.chbIR_CheckedChanged);
            //
            // lbUL
            //
            this.lbUL.AutoSize = true;
            this.lbUL.Location = new Point(12, 45);
            this.lbUL.Name = "lbUL";
            this.lbUL.Text = "Ultrasonic indicator";
            //
            // chbUL
            //
            this.chbUL.Location = new Point(200, 42);
            this.chbUL.Name = "chbUL";
            this.chbUL.AutoSize = true;
            this.chbUL.CheckedChanged += new EventHandler(this.chbUL_CheckedChanged);
            //
            // lbWorking
            //
            this.lbWorking.AutoSize = true;
            this.lbWorking.Location = new Point(12, 75);
            this.lbWorking.Name = "lbWorking";
            this.lbWorking.Text = "Working indicator";
            //
            // chbWorking
            //
            this.chbWorking.Location = new Point(200, 72);
            this.chbWorking.Name = "chbWorking";
            this.chbWorking.AutoSize = true;
            this.chbWorking.CheckedChanged += new EventHandler(this.chbWorking_CheckedChanged);
            //
            // lbWave
            //
            this.lbWave.AutoSize = true;
            this.lbWave.Location = new Point(12, 105);
            this.lbWave.Name = "lbWave";
            this.lbWave.Text = "Microwave indicator";
            //
            // chbWave
            //
            this.chbWave.Location = new Point(200, 102);
            this.chbWave.Name = "chbWave";
            this.chbWave.AutoSize = true;
            this.chbWave.CheckedChanged += new EventHandler(this.chbWave_CheckedChanged);
            //
            // UserIndicatorEnable
            //
            this.Controls.Add(this.chbIR);
            this.Controls.Add(this.lbIR);
            this.Controls.Add(this.chbUL);
            this.Controls.Add(this.lbUL);
            this.Controls.Add(this.chbWorking);
            this.Controls.Add(this.lbWorking);
            this.Controls.Add(this.chbWave);
            this.Controls.Add(this.lbWave);
            this.Name = "UserIndicatorEnable";
            this.Size = new Size(530, 138);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
