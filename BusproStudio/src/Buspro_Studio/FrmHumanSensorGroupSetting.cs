/*
 * The group dialog of the sensor page for presence sensors: the sensor's groups (enable) in one
 * grid and the slaves of the chosen group (enable, subnet, device, channel) in another. Both grids
 * edit the sensor's myGroupConfig directly; an edit marks the group to be written with the
 * sensor's page.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DeviceCommon;

namespace Buspro_Studio
{
    public class FrmHumanSensorGroupSetting : Form
    {
        private ProjectStruct ProjectStructTmp;
        private Sensor_7In1 SensorTmp;
        private DataGridView dgvGroup;
        private DataGridView dgvSlave;
        private Button btnClose;

        public FrmHumanSensorGroupSetting(ProjectStruct project, SensorBasic sensor)
        {
            ProjectStructTmp = project;
            // Any sensor that is not a Sensor_7In1 becomes null, and both grids then stay empty.
            SensorTmp = sensor as Sensor_7In1;
            InitializeComponent();
            if (SensorTmp != null)
                dgvGroup.DataSource = new BindingSource { DataSource = SensorTmp.myGroupConfig };
        }

        /// <summary>
        /// Maps the group grid's current row index to the same index of myGroupConfig, relying on
        /// row i showing element i of the bound list. It returns null when there is no sensor, no
        /// current row, or the index is past the end of the list.
        /// </summary>
        private Sensor_7In1.PresenceSensorGroup CurrentGroup
        {
            get
            {
                if (SensorTmp == null || dgvGroup.CurrentRow == null || dgvGroup.CurrentRow.Index >= SensorTmp.myGroupConfig.Count) return null;
                return SensorTmp.myGroupConfig[dgvGroup.CurrentRow.Index];
            }
        }

        /// <summary>
        /// Each change of the group row rebinds the slave grid to that group's SlaveList, or clears
        /// it when no group is current.
        /// </summary>
        private void dgvGroup_SelectionChanged(object sender, System.EventArgs e)
        {
            Sensor_7In1.PresenceSensorGroup group = CurrentGroup;
            dgvSlave.DataSource = group == null ? null : new BindingSource { DataSource = group.SlaveList };
        }

        private static DataGridViewTextBoxColumn Column(string property, string header, bool readOnly = false)
        {
            // The column name is "cl" plus the property, e.g. "clGroupID".
            return new DataGridViewTextBoxColumn { DataPropertyName = property, HeaderText = header, ReadOnly = readOnly, Name = "cl" + property };
        }

        private static DataGridView NewGrid(string name, Point location, Size size)
        {
            // AutoGenerateColumns is off, so only the columns added in InitializeComponent are
            // shown for the bound lists.
            return new DataGridView
            {
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                Location = location,
                Size = size,
                Name = name
            };
        }

        /// <summary>
        /// Edits in either grid flag the group that is current in dgvGroup. For the slave grid,
        /// that is the group whose slaves are being shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            dgvGroup = NewGrid("dgvGroup", new Point(12, 12), new Size(200, 260));
            dgvGroup.Columns.AddRange(new DataGridViewColumn[] { Column("GroupID", "Group", true), Column("GroupEnable", "Enable") });
            dgvGroup.SelectionChanged += dgvGroup_SelectionChanged;
            dgvGroup.CellValueChanged += (s, e) => { if (CurrentGroup != null) CurrentGroup.isSaveGroupInfo = true; };
            this.Controls.Add(dgvGroup);
            dgvSlave = NewGrid("dgvSlave", new Point(222, 12), new Size(400, 260));
            dgvSlave.Columns.AddRange(new DataGridViewColumn[] { Column("ID", "ID", true), Column("Enable", "Enable"), Column("SubnetID", "Subnet ID"), Column("DeviceID", "Device ID"), Column("ChannelID", "Channel") });
            dgvSlave.CellValueChanged += (s, e) => { if (CurrentGroup != null) CurrentGroup.isSaveGroupInfo = true; };
            this.Controls.Add(dgvSlave);
            btnClose = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(542, 282), Size = new Size(80, 25), Name = "btnClose" };
            this.Controls.Add(btnClose);
            this.AcceptButton = btnClose;
            this.ClientSize = new Size(634, 317);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmHumanSensorGroupSetting";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Group setting";
            this.ResumeLayout(false);
        }
    }
}
