/*
 * Edits the first-generation hotel host's list of panels to filter, one grid row per entry of
 * myFilterPanelList, with columns for enable, subnet ID, device ID and remark. ShowInfo fills the
 * grid from the host and keeps each entry object in a hidden column. When a cell is edited,
 * dgvPanel_CellValueChanged writes the value back into that entry and marks it with
 * isSaveSensorInfo. The isLoad flag keeps these handlers from reacting while the code itself is
 * writing to the grid.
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
    /// 酒店主机（第一代）的面板过滤设置：要过滤的面板的使能、子网号、设备号与备注
    /// </summary>
    [ToolboxItem(false)]
    public class HotelHostPanelFilterSettingControl : CustomUserControl
    {
        private HotelHost HotelHostTmp;
        private ProjectStruct ProjectStructTmp;
        /// <summary>
        /// True while the grid is being filled or a cell is rewritten by code, so
        /// dgvPanel_CellValueChanged ignores those changes.
        /// </summary>
        private bool isLoad = false;

        private DataGridView dgvPanel;
        private DataGridViewCheckBoxColumn clEnable;
        private DataGridViewTextBoxColumn clID;
        private DataGridViewTextBoxColumn clSubnetID;
        private DataGridViewTextBoxColumn clDeviceID;
        private DataGridViewTextBoxColumn clRemark;
        private DataGridViewTextBoxColumn clObject;

        public HotelHostPanelFilterSettingControl()
        {
            InitializeComponent();
        }

        public HotelHostPanelFilterSettingControl(HotelHost temp, ProjectStruct project)
        {
            HotelHostTmp = temp;
            ProjectStructTmp = project;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            dgvPanel = new DataGridView();
            clEnable = new DataGridViewCheckBoxColumn { Name = "clEnable", HeaderText = "", Width = 40 };
            clID = new DataGridViewTextBoxColumn { Name = "clID", HeaderText = "No.", ReadOnly = true, Width = 60, SortMode = DataGridViewColumnSortMode.NotSortable };
            clSubnetID = new DataGridViewTextBoxColumn { Name = "clSubnetID", HeaderText = "Subnet ID", MaxInputLength = 3, Width = 100, SortMode = DataGridViewColumnSortMode.NotSortable };
            clDeviceID = new DataGridViewTextBoxColumn { Name = "clDeviceID", HeaderText = "Device ID", MaxInputLength = 3, Width = 100, SortMode = DataGridViewColumnSortMode.NotSortable };
            clRemark = new DataGridViewTextBoxColumn { Name = "clRemark", HeaderText = "Remark", ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, SortMode = DataGridViewColumnSortMode.NotSortable };
            clObject = new DataGridViewTextBoxColumn { Name = "clObject", Visible = false };
            dgvPanel.Columns.AddRange(new DataGridViewColumn[] { clEnable, clID, clSubnetID, clDeviceID, clRemark, clObject });
            dgvPanel.AllowUserToAddRows = false;
            dgvPanel.AllowUserToDeleteRows = false;
            dgvPanel.AllowUserToResizeRows = false;
            dgvPanel.RowHeadersVisible = false;
            dgvPanel.BackgroundColor = Color.White;
            dgvPanel.BorderStyle = BorderStyle.None;
            dgvPanel.RowTemplate.Height = 26;
            dgvPanel.EditMode = DataGridViewEditMode.EditOnEnter;
            dgvPanel.Location = new Point(12, 12);
            dgvPanel.Size = new Size(740, 400);
            dgvPanel.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom;
            dgvPanel.CurrentCellDirtyStateChanged += (s, e) => { if (dgvPanel.IsCurrentCellDirty && dgvPanel.CurrentCell is DataGridViewCheckBoxCell) dgvPanel.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            dgvPanel.CellValueChanged += dgvPanel_CellValueChanged;
            Size = new Size(764, 424);
            Controls.Add(dgvPanel);
            Name = "HotelHostPanelFilterSettingControl";
            Load += (s, e) => LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        public void ShowInfo()
        {
            if (HotelHostTmp == null) return;
            // Rows.Add below raises CellValueChanged for each cell, so the flag must be set before
            // the grid is cleared and refilled.
            isLoad = true;
            dgvPanel.Rows.Clear();
            for (int i = 0; i < HotelHostTmp.myFilterPanelList.Count; i++)
            {
                PanelAC.SensorInfo panel = HotelHostTmp.myFilterPanelList[i];
                // The "No." column is the 1-based position in the list, for example 1 for index 0.
                // The hidden clObject cell keeps the SensorInfo itself, which is how edits find
                // their entry.
                dgvPanel.Rows.Add(panel.Enable == 1, (i + 1).ToString(), panel.SubnetID.ToString(), panel.DeviceID.ToString(), panel.Remark, panel);
            }
            isLoad = false;
        }

        private void dgvPanel_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad || e.RowIndex < 0) return;
            PanelAC.SensorInfo panel = dgvPanel[clObject.Index, e.RowIndex].Value as PanelAC.SensorInfo;
            if (panel == null) return;
            object value = dgvPanel[e.ColumnIndex, e.RowIndex].Value;
            string str = value == null ? "" : value.ToString();
            if (e.ColumnIndex == clEnable.Index)
                panel.Enable = (byte)(Convert.ToBoolean(value) ? 1 : 0);
            else if (e.ColumnIndex == clSubnetID.Index || e.ColumnIndex == clDeviceID.Index)
            {
                // The typed text goes through ControlCommonFunction.IsNumStringMode with the
                // bounds 0 and 255 before Convert.ToByte, so the stored ID fits in a byte.
                byte id = Convert.ToByte(ControlCommonFunction.IsNumStringMode(str, 0, 255));
                if (e.ColumnIndex == clSubnetID.Index) panel.SubnetID = id;
                else panel.DeviceID = id;
                // Writing the normalized ID back raises CellValueChanged again. isLoad is set
                // around the write so that event returns at once instead of running this handler a
                // second time.
                isLoad = true; dgvPanel[e.ColumnIndex, e.RowIndex].Value = id.ToString(); isLoad = false;
            }
            else return;
            // Only the enable, subnet and device columns reach this line; every other column
            // returns above, so those edits never mark the entry for saving.
            panel.isSaveSensorInfo = true;
        }
    }
}
