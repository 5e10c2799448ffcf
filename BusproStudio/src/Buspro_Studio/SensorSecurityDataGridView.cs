/*
 * The security grid of the sensor page: one row per security entry of the sensor (enable, remark,
 * subnet, device, area), the entry itself in the hidden clObject column. An edit stores the value
 * on the entry; the sensor reports the change, which marks it to be written.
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
    public class SensorSecurityDataGridView : BaseDataGirdViewControl
    {
        private DataGridViewCheckBoxColumn clEnable;
        private DataGridViewTextBoxColumn clID;
        private DataGridViewTextBoxColumn clName;
        private DataGridViewTextBoxColumn clSubnetID;
        private DataGridViewTextBoxColumn clDeviceID;
        private DataGridViewTextBoxColumn clAreaID;
        /// <summary>
        /// Hidden column holding each row's PanelAC.SensorInfo entry; the change handler reads the
        /// entry back from it, and it is public for code outside the grid.
        /// </summary>
        public DataGridViewTextBoxColumn clObject;
        private SensorBasic SensorBasicTmp;
        private ProjectStruct ProjectStructTmp;
        private UserMainControl UserMainControlTmp;
        /// <summary>
        /// True while ShowDryContactlInfo fills the grid, so the change events Rows.Add raises do
        /// not write back into the entries.
        /// </summary>
        private bool isLoad = false;

        public SensorSecurityDataGridView(SensorBasic temp, ProjectStruct project, UserMainControl userMain)
        {
            SensorBasicTmp = temp;
            ProjectStructTmp = project;
            UserMainControlTmp = userMain;
            // Initialize must run before the fill, because the fill adds rows by column position.
            Initialize();
            ShowDryContactlInfo();
        }

        public void ShowDryContactlInfo()
        {
            // A call made during a refill returns at once, and a null sensor leaves the grid as it
            // is.
            if (isLoad || SensorBasicTmp == null) return;
            isLoad = true;
            Rows.Clear();
            // Values go in column order: Enable as a bool, ID, Remark, subnet and device IDs,
            // ChannelID under the Area header, and the entry itself last for clObject.
            foreach (PanelAC.SensorInfo temp in SensorBasicTmp.mySensorSecuritySetting)
                Rows.Add(temp.Enable == 1, temp.ID.ToString(), temp.Remark, temp.SubnetID.ToString(), temp.DeviceID.ToString(), temp.ChannelID.ToString(), temp);
            isLoad = false;
        }

        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad || e.ColumnIndex < 0 || e.RowIndex < 0) return;
            // The entry is taken from the hidden cell, so the row and list positions need not
            // match.
            PanelAC.SensorInfo temp = this[clObject.Index, e.RowIndex].Value as PanelAC.SensorInfo;
            object value = this[e.ColumnIndex, e.RowIndex].Value;
            if (temp == null || value == null) return;
            byte number;
            // Each numeric branch stores only when its text converts to a byte: "256" or letters
            // keep the old value, while Remark takes any text.
            if (e.ColumnIndex == clEnable.Index)
                temp.Enable = (byte)(value.ToString().ToLower() == "true" ? 1 : 0);
            else if (e.ColumnIndex == clName.Index)
                temp.Remark = value.ToString();
            else if (e.ColumnIndex == clSubnetID.Index && byte.TryParse(value.ToString(), out number))
            {
                // The Guid is cleared before the typed subnet ID is stored, so the entry no longer
                // carries the Guid it held; the device ID branch does the same.
                temp.DeviceGuid = Guid.Empty;
                temp.SetSubnetIDManual(number);
            }
            else if (e.ColumnIndex == clDeviceID.Index && byte.TryParse(value.ToString(), out number))
            {
                temp.DeviceGuid = Guid.Empty;
                temp.SetDeviceIDManual(number);
            }
            else if (e.ColumnIndex == clAreaID.Index && byte.TryParse(value.ToString(), out number))
                temp.ChannelID = number;
            // the sensor writes a terminal's remark and its settings once marked, as the dry-contact security grid marks them
            if (e.ColumnIndex == clName.Index) temp.isSaveRemark = true;
            else temp.isSaveSensorInfo = true;
        }

        private void Grid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits a check box click straight away so CellValueChanged fires and Enable is
            // stored without waiting for the cell to lose focus.
            if (IsCurrentCellDirty && CurrentCell is DataGridViewCheckBoxCell)
                CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void Initialize()
        {
            clEnable = new DataGridViewCheckBoxColumn { HeaderText = "Enable", Name = "clEnable" };
            clID = new DataGridViewTextBoxColumn { HeaderText = "ID", ReadOnly = true, Name = "clID" };
            clName = new DataGridViewTextBoxColumn { HeaderText = "Remark", Name = "clName" };
            clSubnetID = new DataGridViewTextBoxColumn { HeaderText = "Subnet ID", Name = "clSubnetID" };
            clDeviceID = new DataGridViewTextBoxColumn { HeaderText = "Device ID", Name = "clDeviceID" };
            clAreaID = new DataGridViewTextBoxColumn { HeaderText = "Area", Name = "clAreaID" };
            clObject = new DataGridViewTextBoxColumn { Visible = false, Name = "clObject" };
            ((ISupportInitialize)this).BeginInit();
            this.SuspendLayout();
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            RowHeadersVisible = false;
            BackgroundColor = Color.White;
            // This order is the one Rows.Add in ShowDryContactlInfo relies on; adding or moving a
            // column means changing both.
            Columns.AddRange(new DataGridViewColumn[] { clEnable, clID, clName, clSubnetID, clDeviceID, clAreaID, clObject });
            Location = new Point(12, 38);
            Name = "SensorSecurityDataGridView";
            Size = new Size(600, 200);
            // Handlers are attached once the columns exist, and the constructor fills rows only
            // after this, under isLoad.
            this.CellValueChanged += Grid_CellValueChanged;
            this.CurrentCellDirtyStateChanged += Grid_CurrentCellDirtyStateChanged;
            ((ISupportInitialize)this).EndInit();
            this.ResumeLayout(false);
        }
    }
}
