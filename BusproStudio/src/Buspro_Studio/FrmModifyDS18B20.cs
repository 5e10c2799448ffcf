/*
 * The probe-number dialog of the floor-heating page: the DS18B20 probe numbers the module's
 * channels read their temperature from (internal probes 1 to 4 of each channel) and the outdoor
 * probe, in one grid. An edit stores the number on the channel or the outdoor sensor, whose change
 * the page marks to be written.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// Binds the grid to the floor-heating module's own channel list, so edits in the four probe
    /// columns land directly on each channel while ID and remark stay read-only. The outdoor probe
    /// number sits in a separate spinner that copies every change onto the module's outdoor sensor.
    /// </summary>
    public class FrmModifyDS18B20 : Form
    {
        private FHModule FHModuleTmp;
        private DataGridView dgvChannel;
        private NumericUpDown numOutdoor;
        private Button btnClose;

        public FrmModifyDS18B20(FHModule temp)
        {
            FHModuleTmp = temp;
            InitializeComponent();
            if (FHModuleTmp != null)
            {
                dgvChannel.DataSource = new BindingSource { DataSource = FHModuleTmp.myFHChannel };
                // The value is loaded before the handler is attached, so filling the spinner does
                // not write back.
                numOutdoor.Value = FHModuleTmp.myOutdoorSensor.SensorID;
                // The spinner's Maximum of 255 keeps the byte cast in range.
                numOutdoor.ValueChanged += (s, e) => FHModuleTmp.myOutdoorSensor.SensorID = (byte)numOutdoor.Value;
            }
        }

        private static DataGridViewTextBoxColumn Column(string property, string header, bool readOnly = false)
        {
            return new DataGridViewTextBoxColumn { DataPropertyName = property, HeaderText = header, ReadOnly = readOnly, Name = "cl" + property };
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            dgvChannel = new DataGridView
            {
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                Location = new Point(12, 12),
                Size = new Size(560, 260),
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom,
                Name = "dgvChannel"
            };
            dgvChannel.Columns.AddRange(new DataGridViewColumn[]
            {
                Column("LoopID", "ID", true), Column("Name", "Remark", true),
                Column("InternalSourceSensorID1", "Probe 1"), Column("InternalSourceSensorID2", "Probe 2"),
                Column("InternalSourceSensorID3", "Probe 3"), Column("InternalSourceSensorID4", "Probe 4")
            });
            this.Controls.Add(dgvChannel);
            this.Controls.Add(new Label { Text = "Outdoor probe", Location = new Point(12, 287), AutoSize = true, Anchor = AnchorStyles.Left | AnchorStyles.Bottom });
            numOutdoor = new NumericUpDown { Location = new Point(122, 284), Size = new Size(60, 21), Maximum = 255, Anchor = AnchorStyles.Left | AnchorStyles.Bottom, Name = "numOutdoor" };
            this.Controls.Add(numOutdoor);
            btnClose = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(492, 282), Size = new Size(80, 25), Anchor = AnchorStyles.Right | AnchorStyles.Bottom, Name = "btnClose" };
            this.Controls.Add(btnClose);
            this.AcceptButton = btnClose;
            this.ClientSize = new Size(584, 319);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmModifyDS18B20";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "DS18B20";
            this.ResumeLayout(false);
        }
    }
}
