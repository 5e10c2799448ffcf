/*
 * The sensors a speech panel takes its temperature and humidity from (SpeechControlPanel.mySensorSourceInfo:
 * enable, subnet, device and channel of each). A change writes the entry and marks its isSaveSensorInfo.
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
    /// 传感器来源
    /// </summary>
    [ToolboxItem(false)]
    public class UserPanelSensorSourceInfo : CustomUserControl
    {
        private SpeechControlPanel PanelTmp;
        /// <summary>
        /// Set while ShowInfo rebuilds the rows, so the CellValueChanged events raised by Rows.Add
        /// are ignored.
        /// </summary>
        private bool isLoad;

        private DataGridView dgvSource;
        private DataGridViewTextBoxColumn clID;
        private DataGridViewCheckBoxColumn clEnable;
        private DataGridViewTextBoxColumn clSubnet;
        private DataGridViewTextBoxColumn clDevice;
        private DataGridViewTextBoxColumn clChannel;

        public UserPanelSensorSourceInfo(SpeechControlPanel temp)
        {
            PanelTmp = temp;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (PanelTmp == null)
                return;
            isLoad = true;
            dgvSource.Rows.Clear();
            // One row per entry in list order, so a row index is also the index into
            // mySensorSourceInfo, which dgvSource_CellValueChanged relies on.
            foreach (PanelAC.SensorInfo sensor in PanelTmp.mySensorSourceInfo)
                dgvSource.Rows.Add(sensor.ID.ToString(), sensor.Enable == 1, sensor.SubnetID.ToString(), sensor.DeviceID.ToString(), sensor.ChannelID.ToString());
            isLoad = false;
        }

        private void dgvSource_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A check-box cell would otherwise commit only when it loses focus; committing it as
            // soon as it is dirty makes CellValueChanged fire on each click.
            if (dgvSource.IsCurrentCellDirty && dgvSource.CurrentCell is DataGridViewCheckBoxCell)
                dgvSource.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dgvSource_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A negative RowIndex is the header row, and a row past the list's end has no entry to
            // write.
            if (isLoad || PanelTmp == null || e.RowIndex < 0 || e.RowIndex >= PanelTmp.mySensorSourceInfo.Count)
                return;
            PanelAC.SensorInfo sensor = PanelTmp.mySensorSourceInfo[e.RowIndex];
            DataGridViewRow row = dgvSource.Rows[e.RowIndex];
            if (e.ColumnIndex == clEnable.Index)
                sensor.Enable = (byte)(Convert.ToBoolean(row.Cells[clEnable.Index].Value) ? 1 : 0);
            else
            {
                byte value;
                object cell = row.Cells[e.ColumnIndex].Value;
                // An empty cell or text outside the byte range, such as "300" or "-1", is rejected
                // by reloading every row from the list, which puts back the stored value.
                if (cell == null || !byte.TryParse(cell.ToString(), out value))
                {
                    ShowInfo();
                    return;
                }
                if (e.ColumnIndex == clSubnet.Index) sensor.SubnetID = value;
                else if (e.ColumnIndex == clDevice.Index) sensor.DeviceID = value;
                else if (e.ColumnIndex == clChannel.Index) sensor.ChannelID = value;
                else return;
            }
            // Marks only the edited entry, not the whole panel.
            sensor.isSaveSensorInfo = true;
        }

        private void InitializeComponent()
        {
            this.dgvSource = new DataGridView();
            this.clID = new DataGridViewTextBoxColumn();
            this.clEnable = new DataGridViewCheckBoxColumn();
            this.clSubnet = new DataGridViewTextBoxColumn();
            this.clDevice = new DataGridViewTextBoxColumn();
            this.clChannel = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)this.dgvSource).BeginInit();
            this.SuspendLayout();
            this.clID.HeaderText = "No.";
            this.clID.Name = "clID";
            this.clID.ReadOnly = true;
            this.clID.Width = 50;
            this.clEnable.HeaderText = "Enable";
            this.clEnable.Name = "clEnable";
            this.clEnable.Width = 70;
            this.clSubnet.HeaderText = "Subnet ID";
            this.clSubnet.Name = "clSubnet";
            this.clDevice.HeaderText = "Device ID";
            this.clDevice.Name = "clDevice";
            this.clChannel.HeaderText = "Channel";
            this.clChannel.Name = "clChannel";
            this.dgvSource.AllowUserToAddRows = false;
            this.dgvSource.AllowUserToDeleteRows = false;
            this.dgvSource.RowHeadersVisible = false;
            this.dgvSource.Columns.AddRange(new DataGridViewColumn[] { this.clID, this.clEnable, this.clSubnet, this.clDevice, this.clChannel });
            this.dgvSource.Dock = DockStyle.Fill;
            this.dgvSource.Name = "dgvSource";
            this.dgvSource.CurrentCellDirtyStateChanged += new EventHandler(this.dgvSource_CurrentCellDirtyStateChanged);
            this.dgvSource.CellValueChanged += new DataGridViewCellEventHandler(this.dgvSource_CellValueChanged);
            this.Controls.Add(this.dgvSource);
            this.Name = "UserPanelSensorSourceInfo";
            this.Size = new Size(530, 200);
            ((ISupportInitialize)this.dgvSource).EndInit();
            this.ResumeLayout(false);
        }
    }
}
