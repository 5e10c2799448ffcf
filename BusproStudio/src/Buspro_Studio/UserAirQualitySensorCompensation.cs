/*
 * The compensation panel of the sensor page for air-quality sensors: one row per measured value
 * (temperature, humidity, PM2.5, CO2, TVOC …) with its compensation enable and value, in a grid
 * that edits the sensor's lists directly; an edit marks the row's compensation to be written.
 * Read fetches each value's compensation from the device.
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
    public class UserAirQualitySensorCompensation : CustomUserControl
    {
        /// <summary>
        /// The sensor whose myAirkitSensorList the grid edits in place; when it is null, ShowInfo
        /// and Read do nothing.
        /// </summary>
        private AirkitSensor AirkitSensorTmp;
        /// <summary>
        /// True only while ShowInfo rebinds the grid, so CellValueChanged events raised by binding
        /// do not flag rows for saving.
        /// </summary>
        private bool isLoad = false;
        private DataGridView dgvCompensation;
        private Button btnRead;

        public UserAirQualitySensorCompensation(AirkitSensor temp)
        {
            AirkitSensorTmp = temp;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (AirkitSensorTmp == null) return;
            isLoad = true;
            // Binding the list itself makes cell edits write straight into the sensor's items, and
            // row index equals list index, which the CellValueChanged handler relies on.
            dgvCompensation.DataSource = new BindingSource { DataSource = AirkitSensorTmp.myAirkitSensorList };
            isLoad = false;
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            if (AirkitSensorTmp == null) return;
            foreach (AirkitSensor.AirkitSensorList item in AirkitSensorTmp.myAirkitSensorList)
            {
                // Reads values in list order and stops at the first read that returns false, so
                // later values keep their old data; the grid is refreshed either way.
                if (!AirkitSensorTmp.ReadSensorCompensation(item.SensorEnum)) break;
            }
            ShowInfo();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            dgvCompensation = new DataGridView
            {
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                Location = new Point(12, 12),
                Size = new Size(480, 200),
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom,
                Name = "dgvCompensation"
            };
            dgvCompensation.Columns.AddRange(new DataGridViewColumn[]
            {
                new DataGridViewTextBoxColumn { DataPropertyName = "SensorEnum", HeaderText = "Sensor", ReadOnly = true, Name = "clSensor" },
                new DataGridViewTextBoxColumn { DataPropertyName = "CompensationEnable", HeaderText = "Enable", Name = "clEnable" },
                new DataGridViewTextBoxColumn { DataPropertyName = "Compensation", HeaderText = "Compensation", Name = "clCompensation" }
            });
            dgvCompensation.CellValueChanged += (s, e) =>
            {
                if (isLoad || AirkitSensorTmp == null || e.RowIndex < 0 || e.RowIndex >= AirkitSensorTmp.myAirkitSensorList.Count) return;
                AirkitSensorTmp.myAirkitSensorList[e.RowIndex].isSaveCompensation = true;
            };
            this.Controls.Add(dgvCompensation);
            btnRead = new Button { Text = "Read", Location = new Point(12, 220), Size = new Size(80, 25), Anchor = AnchorStyles.Left | AnchorStyles.Bottom, Name = "btnRead" };
            btnRead.Click += btnRead_Click;
            this.Controls.Add(btnRead);
            this.BackColor = Color.White;
            this.Name = "UserAirQualitySensorCompensation";
            this.Size = new Size(504, 256);
            this.ResumeLayout(false);
        }
    }
}
