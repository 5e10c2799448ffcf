/*
 * Edits the sensors the hotel host uses for no-card power. Each row shows one PanelAC.SensorInfo
 * from mySensorListForNoCardGetPower and keeps the object itself in the hidden clObject column.
 * ShowInfo refills the grid under the isLoad flag. The change handler looks the object up from
 * that column, writes the edited field into it and sets isSaveSensorInfo.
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
    /// 酒店主机无卡取电所看的传感器：各传感器的使能、子网号、设备号、通道与备注
    /// </summary>
    [ToolboxItem(false)]
    public class HotelHostSensorListForNoCardGetPower : CustomUserControl
    {
        private HotelHost HotelHostTmp;
        private ProjectStruct ProjectStructTmp;
        private bool isLoad = false;

        private DataGridView dgvSensor;
        private DataGridViewCheckBoxColumn clEnable;
        private DataGridViewTextBoxColumn clID;
        private DataGridViewTextBoxColumn clSubnetID;
        private DataGridViewTextBoxColumn clDeviceID;
        private DataGridViewTextBoxColumn clChannelID;
        private DataGridViewTextBoxColumn clRemark;
        private DataGridViewTextBoxColumn clObject;

        public HotelHostSensorListForNoCardGetPower()
        {
            InitializeComponent();
        }

        public HotelHostSensorListForNoCardGetPower(HotelHost temp, ProjectStruct project)
        {
            HotelHostTmp = temp;
            ProjectStructTmp = project;
            InitializeComponent();
        }

        /// <summary>
        /// Only check-box cells are committed while dirty, so the enable box takes effect on click,
        /// while the ID text cells commit when editing ends.
        /// </summary>
        private void InitializeComponent()
        {
            dgvSensor = new DataGridView();
            clEnable = new DataGridViewCheckBoxColumn { Name = "clEnable", HeaderText = "", Width = 40 };
            clID = new DataGridViewTextBoxColumn { Name = "clID", HeaderText = "No.", ReadOnly = true, Width = 60, SortMode = DataGridViewColumnSortMode.NotSortable };
            clSubnetID = new DataGridViewTextBoxColumn { Name = "clSubnetID", HeaderText = "Subnet ID", MaxInputLength = 3, Width = 100, SortMode = DataGridViewColumnSortMode.NotSortable };
            clDeviceID = new DataGridViewTextBoxColumn { Name = "clDeviceID", HeaderText = "Device ID", MaxInputLength = 3, Width = 100, SortMode = DataGridViewColumnSortMode.NotSortable };
            clChannelID = new DataGridViewTextBoxColumn { Name = "clChannelID", HeaderText = "Channel", MaxInputLength = 3, Width = 100, SortMode = DataGridViewColumnSortMode.NotSortable };
            clRemark = new DataGridViewTextBoxColumn { Name = "clRemark", HeaderText = "Remark", ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, SortMode = DataGridViewColumnSortMode.NotSortable };
            clObject = new DataGridViewTextBoxColumn { Name = "clObject", Visible = false };
            dgvSensor.Columns.AddRange(new DataGridViewColumn[] { clEnable, clID, clSubnetID, clDeviceID, clChannelID, clRemark, clObject });
            dgvSensor.AllowUserToAddRows = false;
            dgvSensor.AllowUserToDeleteRows = false;
            dgvSensor.AllowUserToResizeRows = false;
            dgvSensor.RowHeadersVisible = false;
            dgvSensor.BackgroundColor = Color.White;
            dgvSensor.BorderStyle = BorderStyle.None;
            dgvSensor.RowTemplate.Height = 26;
            dgvSensor.EditMode = DataGridViewEditMode.EditOnEnter;
            dgvSensor.Location = new Point(12, 12);
            dgvSensor.Size = new Size(740, 400);
            dgvSensor.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom;
            dgvSensor.CurrentCellDirtyStateChanged += (s, e) => { if (dgvSensor.IsCurrentCellDirty && dgvSensor.CurrentCell is DataGridViewCheckBoxCell) dgvSensor.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            dgvSensor.CellValueChanged += dgvSensor_CellValueChanged;
            Size = new Size(764, 424);
            Controls.Add(dgvSensor);
            Name = "HotelHostSensorListForNoCardGetPower";
            Load += (s, e) => LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        public void ShowInfo()
        {
            if (HotelHostTmp == null) return;
            isLoad = true;
            dgvSensor.Rows.Clear();
            for (int i = 0; i < HotelHostTmp.mySensorListForNoCardGetPower.Count; i++)
            {
                PanelAC.SensorInfo sensor = HotelHostTmp.mySensorListForNoCardGetPower[i];
                dgvSensor.Rows.Add(sensor.Enable == 1, (i + 1).ToString(), sensor.SubnetID.ToString(), sensor.DeviceID.ToString(), sensor.ChannelID.ToString(), sensor.Remark, sensor);
            }
            isLoad = false;
        }

        private void dgvSensor_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad || e.RowIndex < 0) return;
            // Edits go straight into the SensorInfo object held in the hidden column, so the
            // host's list holds the change with no copy-back step.
            PanelAC.SensorInfo sensor = dgvSensor[clObject.Index, e.RowIndex].Value as PanelAC.SensorInfo;
            if (sensor == null) return;
            object value = dgvSensor[e.ColumnIndex, e.RowIndex].Value;
            string str = value == null ? "" : value.ToString();
            if (e.ColumnIndex == clEnable.Index)
                sensor.Enable = (byte)(Convert.ToBoolean(value) ? 1 : 0);
            else if (e.ColumnIndex == clSubnetID.Index || e.ColumnIndex == clDeviceID.Index)
            {
                // The text passes through IsNumStringMode with bounds 0 and 255 before it becomes
                // a byte. The byte is then written back as text under isLoad, so the cell matches
                // the stored value without re-entering this handler.
                byte id = Convert.ToByte(ControlCommonFunction.IsNumStringMode(str, 0, 255));
                if (e.ColumnIndex == clSubnetID.Index) sensor.SubnetID = id;
                else sensor.DeviceID = id;
                isLoad = true; dgvSensor[e.ColumnIndex, e.RowIndex].Value = id.ToString(); isLoad = false;
            }
            else if (e.ColumnIndex == clChannelID.Index)
            {
                sensor.ChannelID = Convert.ToByte(ControlCommonFunction.IsNumStringMode(str, 0, 255));
                isLoad = true; dgvSensor[e.ColumnIndex, e.RowIndex].Value = sensor.ChannelID.ToString(); isLoad = false;
            }
            else return;
            // Reached only for the enable, subnet, device and channel columns. Edits to other
            // columns return earlier and leave the save flag unset.
            sensor.isSaveSensorInfo = true;
        }
    }
}
