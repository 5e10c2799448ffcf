/*
 * The system-time panel of the logic, security, energy, hotel-host and air-sensor pages: the
 * device's date and time and whether it broadcasts its time. ShowInfo copies the SystemTime into
 * the controls with isLoad set, so that the copy is not written back. Editing the date or time,
 * or pressing the button that takes this computer's time, stores the value on the SystemTime
 * (the device's page then marks it to be written); the check box stores the broadcast flag.
 * Read fetches the time from the device and shows it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public class UserLogicSystemTimeSetting : CustomUserControl
    {
        private DeviceBasic DeviceBasicTmp;
        private SystemTime SystemTimeTmp;
        private bool isLoad = false;

        private DateTimePicker dtpDate;
        private DateTimePicker dtpTime;
        private CheckBox chbBroadcast;
        private Button btnComputerTime;
        private Button btnRead;

        public UserLogicSystemTimeSetting(DeviceBasic device, SystemTime time)
        {
            DeviceBasicTmp = device;
            SystemTimeTmp = time;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (SystemTimeTmp == null) return;
            isLoad = true;
            try
            {
                DateTime value = new DateTime(2000 + SystemTimeTmp.Year, SystemTimeTmp.Month, SystemTimeTmp.Day, SystemTimeTmp.Hour, SystemTimeTmp.Minute, SystemTimeTmp.Second);
                dtpDate.Value = value;
                dtpTime.Value = value;
            }
            catch (ArgumentOutOfRangeException)
            {
                // A time the device never set (day 0, month 13) leaves the pickers as they are.
            }
            chbBroadcast.Checked = SystemTimeTmp.bytBroadCastTime == 1;
            isLoad = false;
        }

        private void SetTime(DateTime value)
        {
            SystemTimeTmp.Year = (byte)(value.Year - 2000);
            SystemTimeTmp.Month = (byte)value.Month;
            SystemTimeTmp.Day = (byte)value.Day;
            SystemTimeTmp.Hour = (byte)value.Hour;
            SystemTimeTmp.Minute = (byte)value.Minute;
            SystemTimeTmp.Second = (byte)value.Second;
        }

        private void dtp_ValueChanged(object sender, EventArgs e)
        {
            if (isLoad || SystemTimeTmp == null) return;
            SetTime(dtpDate.Value.Date + dtpTime.Value.TimeOfDay);
        }

        private void chbBroadcast_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad || SystemTimeTmp == null) return;
            SystemTimeTmp.bytBroadCastTime = (byte)(chbBroadcast.Checked ? 1 : 0);
        }

        private void btnComputerTime_Click(object sender, EventArgs e)
        {
            if (SystemTimeTmp == null) return;
            SetTime(DateTime.Now);
            ShowInfo();
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            if (SystemTimeTmp == null || DeviceBasicTmp == null) return;
            if (SystemTimeTmp.ReaSystemTime(DeviceBasicTmp)) ShowInfo();
        }

        private void InitializeComponent()
        {
            this.dtpDate = new DateTimePicker();
            this.dtpTime = new DateTimePicker();
            this.chbBroadcast = new CheckBox();
            this.btnComputerTime = new Button();
            this.btnRead = new Button();
            this.SuspendLayout();
            // 
            // dtpDate
            // 
            this.dtpDate.Format = DateTimePickerFormat.Short;
            this.dtpDate.Location = new Point(12, 12);
            this.dtpDate.MinDate = new DateTime(2000, 1, 1);
            this.dtpDate.MaxDate = new DateTime(2255, 12, 31);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new Size(120, 21);
            this.dtpDate.ValueChanged += new EventHandler(this.dtp_ValueChanged);
            // 
            // dtpTime
            // 
            this.dtpTime.Format = DateTimePickerFormat.Time;
            this.dtpTime.Location = new Point(142, 12);
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.ShowUpDown = true;
            this.dtpTime.Size = new Size(100, 21);
            this.dtpTime.ValueChanged += new EventHandler(this.dtp_ValueChanged);
            // 
            // chbBroadcast
            // 
            this.chbBroadcast.AutoSize = true;
            this.chbBroadcast.Location = new Point(12, 44);
            this.chbBroadcast.Name = "chbBroadcast";
            this.chbBroadcast.Text = "Broadcast";
            this.chbBroadcast.CheckedChanged += new EventHandler(this.chbBroadcast_CheckedChanged);
            // 
            // btnComputerTime
            // 
            this.btnComputerTime.Location = new Point(252, 10);
            this.btnComputerTime.Name = "btnComputerTime";
            this.btnComputerTime.Size = new Size(90, 25);
            this.btnComputerTime.Text = "PC";
            this.btnComputerTime.Click += new EventHandler(this.btnComputerTime_Click);
            // 
            // btnRead
            // 
            this.btnRead.Location = new Point(352, 10);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new Size(90, 25);
            this.btnRead.Text = "Read";
            this.btnRead.Click += new EventHandler(this.btnRead_Click);
            // 
            // UserLogicSystemTimeSetting
            // 
            this.BackColor = Color.White;
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.dtpTime);
            this.Controls.Add(this.chbBroadcast);
            this.Controls.Add(this.btnComputerTime);
            this.Controls.Add(this.btnRead);
            this.Name = "UserLogicSystemTimeSetting";
            this.Size = new Size(460, 76);
            // Where a page adds the panel undocked (the floor-heating test block P2), the window's
            // scaler places it by its Tag, right of that block's controls; a docked one stays.
            this.Tag = "0:0:520:12:0";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
