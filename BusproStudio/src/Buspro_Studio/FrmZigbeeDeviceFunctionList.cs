/*
 * The Zigbee functions of a link gateway, opened from the gateway function page: each one's name,
 * type and device (oid), and whether it is uploaded to the gateway. Unticking marks the function
 * not to be uploaded (sidObject.isUnUploadZigbeeFunction), as the function page shows it, and
 * flags it for saving.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace LinkGateWay.Zigbee
{
    /// <summary>
    /// Unticking a box marks its function as not to be uploaded and flags it for saving. Each row's
    /// hidden last cell holds the gateway's sidObject, so the handler writes straight to it.
    /// </summary>
    public class FrmZigbeeDeviceFunctionList : Form
    {
        private ProjectStruct ProjectStructTmp;
        private GateWayCommon GateWayCommonTmp;
        private DataGridView dgvZigbee;
        /// <summary>
        /// True while ShowInfo rebuilds the rows. It makes dgvZigbee_CellValueChanged ignore any
        /// value change raised during the refill.
        /// </summary>
        private bool isLoad;

        public FrmZigbeeDeviceFunctionList(ProjectStruct project, GateWayCommon gateway)
        {
            ProjectStructTmp = project;
            GateWayCommonTmp = gateway;
            dgvZigbee = new DataGridView
            {
                Dock = DockStyle.Fill, Name = "dgvZigbee", AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = Color.White
            };
            dgvZigbee.Columns.Add(new CustomCheckBoxColumn { Name = "clUpload", HeaderText = "Upload" });
            dgvZigbee.Columns.Add(new DataGridViewTextBoxColumn { Name = "clName", HeaderText = "Name", ReadOnly = true });
            dgvZigbee.Columns.Add(new DataGridViewTextBoxColumn { Name = "clType", HeaderText = "Type", ReadOnly = true });
            dgvZigbee.Columns.Add(new DataGridViewTextBoxColumn { Name = "clOid", HeaderText = "Device", ReadOnly = true });
            // The hidden column keeps the sidObject itself, which the handler reads back by column
            // index 4 with no search.
            dgvZigbee.Columns.Add(new DataGridViewTextBoxColumn { Name = "clObject", Visible = false });
            dgvZigbee.CellValueChanged += dgvZigbee_CellValueChanged;
            // Committing as soon as the cell is dirty makes a checkbox toggle raise
            // CellValueChanged at once, instead of only when the cell loses focus.
            dgvZigbee.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (dgvZigbee.IsCurrentCellDirty) dgvZigbee.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            Controls.Add(dgvZigbee);
            ClientSize = new Size(600, 400);
            MinimizeBox = false;
            Name = "FrmZigbeeDeviceFunctionList";
            StartPosition = FormStartPosition.CenterParent;
            // Display texts are set first, then the grid is filled.
            Load += (s, e) => { LoadControlsText.DisplayTextToFormWhenFirstShow(this); ShowInfo(); };
        }

        public void ShowInfo()
        {
            isLoad = true;
            dgvZigbee.Rows.Clear();
            // Only non-null entries whose src is "zigbee" and that are not marked deleted are
            // listed. The Upload box shows the inverse of isUnUploadZigbeeFunction, so a function
            // without the flag appears ticked.
            foreach (GateWayCommon.sidObject sid in GateWayCommonTmp.SidLists.objects.Where(p => p != null && p.src == "zigbee" && !p.isDeleteSidInfo))
                dgvZigbee.Rows.Add(!sid.isUnUploadZigbeeFunction, sid.name, sid.FunctionType, sid.oid, sid);
            isLoad = false;
        }

        private void dgvZigbee_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only the checkbox column (index 0) of a data row is handled. Header events (row -1)
            // and the refill pass are ignored.
            if (isLoad || e.RowIndex < 0 || e.ColumnIndex != 0) return;
            GateWayCommon.sidObject sid = (GateWayCommon.sidObject)dgvZigbee[4, e.RowIndex].Value;
            // Example: unticking gives false, so isUnUploadZigbeeFunction becomes true. isSaveInfo
            // marks the sidObject for saving either way.
            sid.isUnUploadZigbeeFunction = !Convert.ToBoolean(dgvZigbee[0, e.RowIndex].Value);
            sid.isSaveInfo = true;
        }
    }
}
