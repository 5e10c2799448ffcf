/*
 * The environment page of a metal panel: which environment values the page shows (one entry of
 * MatalMultiFunction.EnviromentDisplay per item, 1 shown, 0 hidden; a change marks
 * isSaveEnviromentDisplay) and the sensor each item is taken from (EnviromentTarget: enable,
 * subnet, device and channel; a change marks the entry's isSaveSensorInfo and isSaveEnviromentTarget).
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
    /// 金属面板环境设置
    /// </summary>
    [ToolboxItem(false)]
    public class userMetalPanelEnviromentSetting : CustomUserControl
    {
        /// <summary>
        /// The settings object this page edits in place: the grid reads its two lists, and every
        /// accepted edit is written straight back into them. When it is null, ShowInfo and the edit
        /// handler return at once.
        /// </summary>
        private MatalMultiFunction MatalMultiFunctionTmp;
        /// <summary>
        /// Set while ShowInfo refills the grid, so any CellValueChanged raised as rows are added is
        /// ignored and cannot set save flags.
        /// </summary>
        private bool isLoad;

        private DataGridView dgvEnviroment;
        private DataGridViewTextBoxColumn clID;
        private DataGridViewCheckBoxColumn clDisplay;
        private DataGridViewCheckBoxColumn clEnable;
        private DataGridViewTextBoxColumn clSubnet;
        private DataGridViewTextBoxColumn clDevice;
        private DataGridViewTextBoxColumn clChannel;

        /// <summary>
        /// The grid stays empty until the caller calls ShowInfo; the constructor only stores the
        /// object and builds the columns.
        /// </summary>
        public userMetalPanelEnviromentSetting(MatalMultiFunction temp)
        {
            MatalMultiFunctionTmp = temp;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (MatalMultiFunctionTmp == null)
                return;
            isLoad = true;
            dgvEnviroment.Rows.Clear();
            // Makes one row per index of the longer list: 4 display entries and 3 targets give 4
            // rows, and the fourth row has blank, read-only sensor cells.
            int count = Math.Max(MatalMultiFunctionTmp.EnviromentDisplay.Count, MatalMultiFunctionTmp.EnviromentTarget.Count);
            for (int i = 0; i < count; i++)
            {
                // Only a stored 1 checks the box; a 0, any other value or a missing entry shows it
                // unchecked.
                bool display = i < MatalMultiFunctionTmp.EnviromentDisplay.Count && MatalMultiFunctionTmp.EnviromentDisplay[i] == 1;
                PanelAC.SensorInfo sensor = i < MatalMultiFunctionTmp.EnviromentTarget.Count ? MatalMultiFunctionTmp.EnviromentTarget[i] : null;
                dgvEnviroment.Rows.Add((i + 1).ToString(), display,
                    sensor != null && sensor.Enable == 1,
                    sensor == null ? "" : sensor.SubnetID.ToString(),
                    sensor == null ? "" : sensor.DeviceID.ToString(),
                    sensor == null ? "" : sensor.ChannelID.ToString());
                // A row with no display entry has nowhere to store a change, so its check box is
                // locked.
                dgvEnviroment.Rows[i].Cells[clDisplay.Index].ReadOnly = i >= MatalMultiFunctionTmp.EnviromentDisplay.Count;
                // Relies on Enable, Subnet, Device and Channel being adjacent and in that order,
                // as InitializeComponent adds them.
                for (int c = clEnable.Index; c <= clChannel.Index; c++)
                    dgvEnviroment.Rows[i].Cells[c].ReadOnly = sensor == null;
            }
            isLoad = false;
        }

        /// <summary>
        /// A check box click only marks the cell dirty. Committing it here makes CellValueChanged
        /// fire on the click instead of when the cell is left.
        /// </summary>
        private void dgvEnviroment_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvEnviroment.IsCurrentCellDirty && dgvEnviroment.CurrentCell is DataGridViewCheckBoxCell)
                dgvEnviroment.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dgvEnviroment_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad || MatalMultiFunctionTmp == null || e.RowIndex < 0)
                return;
            DataGridViewRow row = dgvEnviroment.Rows[e.RowIndex];
            if (e.ColumnIndex == clDisplay.Index)
            {
                if (e.RowIndex >= MatalMultiFunctionTmp.EnviromentDisplay.Count) return;
                MatalMultiFunctionTmp.EnviromentDisplay[e.RowIndex] = (byte)(Convert.ToBoolean(row.Cells[clDisplay.Index].Value) ? 1 : 0);
                MatalMultiFunctionTmp.isSaveEnviromentDisplay = true;
                return;
            }
            // Every other column writes to the sensor at the row's index. A row beyond
            // EnviromentTarget stores nothing.
            if (e.RowIndex >= MatalMultiFunctionTmp.EnviromentTarget.Count) return;
            PanelAC.SensorInfo sensor = MatalMultiFunctionTmp.EnviromentTarget[e.RowIndex];
            if (e.ColumnIndex == clEnable.Index)
                sensor.Enable = (byte)(Convert.ToBoolean(row.Cells[clEnable.Index].Value) ? 1 : 0);
            else
            {
                byte value;
                object cell = row.Cells[e.ColumnIndex].Value;
                // Text that is not a whole number from 0 to 255, such as "256", "-3" or an empty
                // cell, is undone by rebuilding all rows from the object, and no save flag is set.
                if (cell == null || !byte.TryParse(cell.ToString(), out value))
                {
                    ShowInfo();
                    return;
                }
                if (e.ColumnIndex == clSubnet.Index) sensor.SubnetID = value;
                else if (e.ColumnIndex == clDevice.Index) sensor.DeviceID = value;
                else if (e.ColumnIndex == clChannel.Index) sensor.ChannelID = value;
            }
            // Marks both this sensor and the whole target list as changed; Display edits return
            // earlier and set only isSaveEnviromentDisplay.
            sensor.isSaveSensorInfo = true;
            MatalMultiFunctionTmp.isSaveEnviromentTarget = true;
        }

        /// <summary>
        /// Columns are added in the order No., Display, Sensor, Subnet ID, Device ID, Channel. The
        /// handlers compare e.ColumnIndex with these columns' Index, and ShowInfo passes its six
        /// values in the same order.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvEnviroment = new DataGridView();
            this.clID = new DataGridViewTextBoxColumn();
            this.clDisplay = new DataGridViewCheckBoxColumn();
            this.clEnable = new DataGridViewCheckBoxColumn();
            this.clSubnet = new DataGridViewTextBoxColumn();
            this.clDevice = new DataGridViewTextBoxColumn();
            this.clChannel = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)this.dgvEnviroment).BeginInit();
            this.SuspendLayout();
            this.clID.HeaderText = "No.";
            this.clID.Name = "clID";
            this.clID.ReadOnly = true;
            this.clID.Width = 50;
            this.clDisplay.HeaderText = "Display";
            this.clDisplay.Name = "clDisplay";
            this.clDisplay.Width = 70;
            this.clEnable.HeaderText = "Sensor";
            this.clEnable.Name = "clEnable";
            this.clEnable.Width = 70;
            this.clSubnet.HeaderText = "Subnet ID";
            this.clSubnet.Name = "clSubnet";
            this.clSubnet.Width = 80;
            this.clDevice.HeaderText = "Device ID";
            this.clDevice.Name = "clDevice";
            this.clDevice.Width = 80;
            this.clChannel.HeaderText = "Channel";
            this.clChannel.Name = "clChannel";
            this.clChannel.Width = 80;
            this.dgvEnviroment.AllowUserToAddRows = false;
            this.dgvEnviroment.AllowUserToDeleteRows = false;
            this.dgvEnviroment.RowHeadersVisible = false;
            this.dgvEnviroment.Columns.AddRange(new DataGridViewColumn[] { this.clID, this.clDisplay, this.clEnable, this.clSubnet, this.clDevice, this.clChannel });
            this.dgvEnviroment.Dock = DockStyle.Fill;
            this.dgvEnviroment.Name = "dgvEnviroment";
            this.dgvEnviroment.CurrentCellDirtyStateChanged += new EventHandler(this.dgvEnviroment_CurrentCellDirtyStateChanged);
            this.dgvEnviroment.CellValueChanged += new DataGridViewCellEventHandler(this.dgvEnviroment_CellValueChanged);
            this.Controls.Add(this.dgvEnviroment);
            this.Name = "userMetalPanelEnviromentSetting";
            this.Size = new Size(530, 260);
            ((ISupportInitialize)this.dgvEnviroment).EndInit();
            this.ResumeLayout(false);
        }
    }
}
