/*
 * Grid for the third-party panels of a HotelHost: an enable check, a subnet ID, a device ID and a
 * dry-contact range per panel, with the panel object in a hidden column. Load adds one row per
 * panel while isLoad is set, so the change handler stays quiet. After that, each edit goes back to
 * the matching field of the panel. The edit also marks the panel and the host's panel settings to
 * be saved. Checkbox edits commit at once; text edits commit when the cell is left.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 酒店主机（第二代）的第三方面板：各面板的使能、地址与所占用的干接点范围；
    /// 启用的面板所占的干接点在干接点页上不可用
    /// </summary>
    public class FrmHotelHostThirdPartPanel : Form
    {
        private HotelHost HotelHostTmp;
        private bool isLoad = false;

        private DataGridView dgvPanel;
        private DataGridViewCheckBoxColumn clEnable;
        private DataGridViewTextBoxColumn clID;
        private DataGridViewTextBoxColumn clSubnetID;
        private DataGridViewTextBoxColumn clDeviceID;
        private DataGridViewTextBoxColumn clStart;
        private DataGridViewTextBoxColumn clEnd;
        private DataGridViewTextBoxColumn clObject;
        private CustomButton btnOK;

        public FrmHotelHostThirdPartPanel()
        {
            InitializeComponent();
        }

        public FrmHotelHostThirdPartPanel(HotelHost temp)
        {
            HotelHostTmp = temp;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            dgvPanel = new DataGridView();
            clEnable = new DataGridViewCheckBoxColumn { Name = "clEnable", HeaderText = "", Width = 40 };
            clID = new DataGridViewTextBoxColumn { Name = "clID", HeaderText = "No.", ReadOnly = true, Width = 60 };
            clSubnetID = new DataGridViewTextBoxColumn { Name = "clSubnetID", HeaderText = "Subnet ID", MaxInputLength = 3, Width = 90 };
            clDeviceID = new DataGridViewTextBoxColumn { Name = "clDeviceID", HeaderText = "Device ID", MaxInputLength = 3, Width = 90 };
            clStart = new DataGridViewTextBoxColumn { Name = "clStart", HeaderText = "Dry contact from", MaxInputLength = 3, Width = 120 };
            clEnd = new DataGridViewTextBoxColumn { Name = "clEnd", HeaderText = "Dry contact to", MaxInputLength = 3, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill };
            clObject = new DataGridViewTextBoxColumn { Name = "clObject", Visible = false };
            dgvPanel.Columns.AddRange(new DataGridViewColumn[] { clEnable, clID, clSubnetID, clDeviceID, clStart, clEnd, clObject });
            dgvPanel.AllowUserToAddRows = false;
            dgvPanel.AllowUserToDeleteRows = false;
            dgvPanel.RowHeadersVisible = false;
            dgvPanel.BackgroundColor = Color.White;
            dgvPanel.EditMode = DataGridViewEditMode.EditOnEnter;
            dgvPanel.Location = new Point(12, 12);
            dgvPanel.Size = new Size(560, 300);
            dgvPanel.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom;
            dgvPanel.CurrentCellDirtyStateChanged += (s, e) => { if (dgvPanel.IsCurrentCellDirty && dgvPanel.CurrentCell is DataGridViewCheckBoxCell) dgvPanel.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            dgvPanel.CellValueChanged += dgvPanel_CellValueChanged;
            btnOK = new CustomButton { Name = "btnOK", Text = "OK", Size = new Size(90, 28), Location = new Point(482, 324), Anchor = AnchorStyles.Right | AnchorStyles.Bottom };
            btnOK.Click += (s, e) => Close();
            ClientSize = new Size(584, 364);
            Controls.Add(dgvPanel);
            Controls.Add(btnOK);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            Name = "FrmHotelHostThirdPartPanel";
            Text = "Third-party panel";
            Load += FrmHotelHostThirdPartPanel_Load;
        }

        private void FrmHotelHostThirdPartPanel_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            if (HotelHostTmp == null) return;
            isLoad = true;
            // A panel counts as enabled only when Enable is 1; any other value shows unchecked.
            foreach (HotelHost.HotelHosteThirdPartPanel panel in HotelHostTmp.myHotelHosteThirdPartPanel)
                dgvPanel.Rows.Add(panel.Enable == 1, panel.ID.ToString(), panel.SubnetID.ToString(), panel.DeviceID.ToString(), panel.DryContactStart.ToString(), panel.DryContactEnd.ToString(), panel);
            isLoad = false;
        }

        private void dgvPanel_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad || e.RowIndex < 0) return;
            HotelHost.HotelHosteThirdPartPanel panel = dgvPanel[clObject.Index, e.RowIndex].Value as HotelHost.HotelHosteThirdPartPanel;
            if (panel == null) return;
            object value = dgvPanel[e.ColumnIndex, e.RowIndex].Value;
            // The checkbox column stores 1 when checked and 0 otherwise.
            if (e.ColumnIndex == clEnable.Index)
                panel.Enable = (byte)(Convert.ToBoolean(value) ? 1 : 0);
            else
            {
                // The cell text goes through IsNumStringMode with the bounds 0 and 255, and the
                // result is converted to a byte; an empty cell is passed as "".
                byte number = Convert.ToByte(ControlCommonFunction.IsNumStringMode(value == null ? "" : value.ToString(), 0, 255));
                // The edited column decides which field receives the number. Any other column,
                // such as the read-only No., returns before anything is marked.
                if (e.ColumnIndex == clSubnetID.Index) panel.SubnetID = number;
                else if (e.ColumnIndex == clDeviceID.Index) panel.DeviceID = number;
                else if (e.ColumnIndex == clStart.Index) panel.DryContactStart = number;
                else if (e.ColumnIndex == clEnd.Index) panel.DryContactEnd = number;
                else return;
                // The cell is rewritten with the stored number under isLoad, so this write does
                // not re-enter the handler.
                isLoad = true; dgvPanel[e.ColumnIndex, e.RowIndex].Value = number.ToString(); isLoad = false;
            }
            // Both flags are set after every handled edit, including enable changes.
            panel.isSaveInfo = true;
            HotelHostTmp.isSaveMyHotelHostThirdPartPanelEnable = true;
        }
    }
}
