/*
 * The outdoor-temperature panel of the floor-heating page: the module's OutdoorSensor (enable,
 * probe number, compensation, unit, current temperature) and its temperature sources on the bus
 * (enable, subnet, device, channel) in a grid. ShowInfo copies the values in with isLoad set; an
 * edit stores the value on the OutdoorSensor, whose change the page marks to be written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// Each number box edits one byte of FHModuleTmp.myOutdoorSensor through a getter and setter
    /// pair. ShowInfo refreshes all the boxes through ShowActions, along with the
    /// current-temperature label and the source grid.
    /// </summary>
    [ToolboxItem(false)]
    public class UserFHOutdoorTemperatrue : CustomUserControl
    {
        private FHModule FHModuleTmp;
        private bool isLoad = false;
        private readonly List<Action> ShowActions = new List<Action>();
        private DataGridView dgvSource;
        private Label lbCurrent;

        public UserFHOutdoorTemperatrue(FHModule temp)
        {
            FHModuleTmp = temp;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (FHModuleTmp == null) return;
            isLoad = true;
            foreach (Action show in ShowActions) show();
            // Display only; no handler writes this label back.
            lbCurrent.Text = FHModuleTmp.myOutdoorSensor.Currentemperature.ToString();
            // Rebound on every call, so the grid follows whatever mySensorInfo list the sensor
            // holds at that time.
            dgvSource.DataSource = new BindingSource { DataSource = FHModuleTmp.myOutdoorSensor.mySensorInfo };
            isLoad = false;
        }

        private void AddField(string text, int x, int y, int min, int max, Func<byte> get, Action<byte> set)
        {
            Label lb = new Label { Text = text, Location = new Point(x, y + 3), AutoSize = true };
            NumericUpDown num = new NumericUpDown { Location = new Point(x + 100, y), Size = new Size(60, 21), Minimum = min, Maximum = max };
            num.ValueChanged += (s, e) => { if (!isLoad && FHModuleTmp != null) set((byte)num.Value); };
            // Clamps into the box range, so a stored Enable of 3 shows as 1. isLoad stops that
            // display from writing 1 back, and the stored 3 stays until the user edits the box.
            ShowActions.Add(() => num.Value = Math.Max(min, Math.Min(max, (int)get())));
            this.Controls.Add(lb);
            this.Controls.Add(num);
        }

        private static DataGridViewTextBoxColumn Column(string property, string header)
        {
            return new DataGridViewTextBoxColumn { DataPropertyName = property, HeaderText = header, Name = "cl" + property };
        }

        /// <summary>
        /// The lambdas read FHModuleTmp only when a value is shown or edited, not while the panel
        /// is built, so building works with a null module. The first grid column, ID, is made
        /// read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            AddField("Enable", 12, 12, 0, 1, () => FHModuleTmp.myOutdoorSensor.Enable, v => FHModuleTmp.myOutdoorSensor.Enable = v);
            AddField("Sensor ID", 192, 12, 0, 255, () => FHModuleTmp.myOutdoorSensor.SensorID, v => FHModuleTmp.myOutdoorSensor.SensorID = v);
            AddField("Compensation", 372, 12, 0, 255, () => FHModuleTmp.myOutdoorSensor.TemperatueCompensation, v => FHModuleTmp.myOutdoorSensor.TemperatueCompensation = v);
            AddField("Unit", 12, 44, 0, 1, () => FHModuleTmp.myOutdoorSensor.TemperatureType, v => FHModuleTmp.myOutdoorSensor.TemperatureType = v);
            this.Controls.Add(new Label { Text = "Current", Location = new Point(192, 47), AutoSize = true });
            lbCurrent = new Label { Location = new Point(292, 47), AutoSize = true, Name = "lbCurrent" };
            this.Controls.Add(lbCurrent);
            dgvSource = new DataGridView
            {
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                Location = new Point(12, 80),
                Size = new Size(520, 150),
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom,
                Name = "dgvSource"
            };
            dgvSource.Columns.AddRange(new DataGridViewColumn[] { Column("ID", "ID"), Column("Enable", "Enable"), Column("SubnetID", "Subnet ID"), Column("DeviceID", "Device ID"), Column("ChannelID", "Channel") });
            dgvSource.Columns[0].ReadOnly = true;
            this.Controls.Add(dgvSource);
            this.BackColor = Color.White;
            this.Name = "UserFHOutdoorTemperatrue";
            this.Size = new Size(550, 245);
            this.ResumeLayout(false);
        }
    }
}
