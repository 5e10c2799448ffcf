/*
 * The relay grid of the sensor page for 12-in-1 sensors: one row per relay (number, remark, work
 * mode, on and off run time), bound to the sensor's relay list, so an edit stores the value on
 * the relay and marks it to be written. ShowChannelInfo rebinds the grid.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public class Sensor12In1RelayDataGridView : BaseDataGirdViewControl
    {
        private Sensor_12In1 SensorTmp;
        private ProjectStruct ProjectStructTmp;
        private bool isLoad = false;

        public Sensor12In1RelayDataGridView(Sensor_12In1 temp, ProjectStruct project)
        {
            SensorTmp = temp;
            ProjectStructTmp = project;
            Initialize();
            ShowChannelInfo();
        }

        public void ShowChannelInfo()
        {
            if (SensorTmp == null) return;
            isLoad = true;
            DataSource = new BindingSource { DataSource = SensorTmp.myRelayInfo };
            isLoad = false;
        }

        private static DataGridViewTextBoxColumn Column(string property, string header, bool readOnly = false)
        {
            return new DataGridViewTextBoxColumn { DataPropertyName = property, HeaderText = header, ReadOnly = readOnly, Name = "cl" + property };
        }

        private void Initialize()
        {
            ((ISupportInitialize)this).BeginInit();
            this.SuspendLayout();
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            RowHeadersVisible = false;
            BackgroundColor = Color.White;
            Columns.AddRange(new DataGridViewColumn[]
            {
                Column("LoopID", "ID", true), Column("Name", "Remark"), Column("WorkMode", "Work mode"),
                Column("ONRuntime", "ON time"), Column("OFFRuntime", "OFF time")
            });
            Location = new Point(12, 38);
            Name = "Sensor12In1RelayDataGridView";
            Size = new Size(600, 200);
            this.CellValueChanged += (s, e) =>
            {
                if (isLoad || SensorTmp == null || e.RowIndex < 0 || e.RowIndex >= SensorTmp.myRelayInfo.Count) return;
                SensorTmp.myRelayInfo[e.RowIndex].isSaveSensor12Ini1RelayInfo = true;
            };
            ((ISupportInitialize)this).EndInit();
            this.ResumeLayout(false);
        }
    }
}
