/*
 * Lists an IR sender device's learned codes that are not marked deleted, sorted by LoopID, with
 * their enable flag, name and code length. Edits to the enable checkbox and the name are written
 * straight back to the IRCode kept in each row's hidden column. The Test button asks the code to
 * test its channel on the device. Delete marks the selected codes as deleted and cleared, then
 * rebuilds the list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 学习到的红外码一页（传感器、酒店主机等带红外发射的设备）：各码的使能、序号、名称、是否已学到，
    /// 可测试（让设备发出这一路红外）与删除；写入随设备保存
    /// </summary>
    [ToolboxItem(false)]
    public class LearnerIRControl : CustomUserControl
    {
        private IRSenderBasic IRSenderBasicTmp;
        private ProjectStruct ProjectStructTmp;
        private UserConfigControl UserConfigControlTmp;
        private UserMainControl UserMainControlTmp;
        /// <summary>
        /// While this is true, CellValueChanged ignores changes, so filling the grid does not write
        /// back into the codes.
        /// </summary>
        private bool isLoad = false;

        private DataGridView dgvCode;
        private DataGridViewCheckBoxColumn clEnable;
        private DataGridViewTextBoxColumn clID;
        private DataGridViewTextBoxColumn clName;
        private DataGridViewTextBoxColumn clCodes;
        private DataGridViewButtonColumn clTest;
        private DataGridViewTextBoxColumn clObject;
        private CustomButton btnDelete;

        public LearnerIRControl()
        {
            InitializeComponent();
        }

        public LearnerIRControl(IRSenderBasic temp, ProjectStruct project, UserConfigControl config, UserMainControl main)
        {
            IRSenderBasicTmp = temp;
            ProjectStructTmp = project;
            UserConfigControlTmp = config;
            UserMainControlTmp = main;
            InitializeComponent();
        }

        /// <summary>
        /// Checkbox edits are committed as soon as the cell becomes dirty. This makes
        /// CellValueChanged fire on the click itself rather than only when the cell loses focus.
        /// </summary>
        private void InitializeComponent()
        {
            dgvCode = new DataGridView();
            clEnable = new DataGridViewCheckBoxColumn { Name = "clEnable", HeaderText = "", Width = 40 };
            clID = new DataGridViewTextBoxColumn { Name = "clID", HeaderText = "No.", ReadOnly = true, Width = 60, SortMode = DataGridViewColumnSortMode.NotSortable };
            clName = new DataGridViewTextBoxColumn { Name = "clName", HeaderText = "Remark", MaxInputLength = 20, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, SortMode = DataGridViewColumnSortMode.NotSortable };
            clCodes = new DataGridViewTextBoxColumn { Name = "clCodes", HeaderText = "Code", ReadOnly = true, Width = 120, SortMode = DataGridViewColumnSortMode.NotSortable };
            clTest = new DataGridViewButtonColumn { Name = "clTest", HeaderText = "Test", Text = "Test", UseColumnTextForButtonValue = true, Width = 70 };
            clObject = new DataGridViewTextBoxColumn { Name = "clObject", Visible = false };
            dgvCode.Columns.AddRange(new DataGridViewColumn[] { clEnable, clID, clName, clCodes, clTest, clObject });
            dgvCode.AllowUserToAddRows = false;
            dgvCode.AllowUserToDeleteRows = false;
            dgvCode.AllowUserToResizeRows = false;
            dgvCode.RowHeadersVisible = false;
            dgvCode.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvCode.BackgroundColor = Color.White;
            dgvCode.BorderStyle = BorderStyle.None;
            dgvCode.RowTemplate.Height = 26;
            dgvCode.Location = new Point(12, 52);
            dgvCode.Size = new Size(740, 360);
            dgvCode.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom;
            dgvCode.CurrentCellDirtyStateChanged += (s, e) => { if (dgvCode.IsCurrentCellDirty && dgvCode.CurrentCell is DataGridViewCheckBoxCell) dgvCode.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            dgvCode.CellValueChanged += dgvCode_CellValueChanged;
            dgvCode.CellContentClick += dgvCode_CellContentClick;
            btnDelete = new CustomButton { Name = "btnDelete", Text = "Delete", Location = new Point(12, 12), Size = new Size(90, 28) };
            btnDelete.Click += btnDelete_Click;
            Name = "LearnerIRControl";
            Size = new Size(764, 424);
            Controls.Add(btnDelete);
            Controls.Add(dgvCode);
            Load += (s, e) => LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        /// <summary>
        /// 显示设备的红外码
        /// </summary>
        public void ShowIRCodesInfo()
        {
            isLoad = true;
            dgvCode.Rows.Clear();
            if (IRSenderBasicTmp != null)
            {
                // Deleted codes are hidden. The Code column shows the length of the code string,
                // for example "300" for a 300-character code, or "N/A" when it is empty.
                foreach (IRCode code in IRSenderBasicTmp.IRCodes.Where(p => !p.isDeleteCodes).OrderBy(p => p.LoopID))
                    dgvCode.Rows.Add(code.FunctionEnable == 1, code.LoopID.ToString(), code.Name, string.IsNullOrEmpty(code.Codes) ? "N/A" : code.Codes.Length.ToString(), null, code);
            }
            isLoad = false;
        }

        private void dgvCode_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Changes made during loading and header events (row -1) are skipped.
            if (isLoad || e.RowIndex < 0) return;
            IRCode code = dgvCode[clObject.Index, e.RowIndex].Value as IRCode;
            if (code == null) return;
            object value = dgvCode[e.ColumnIndex, e.RowIndex].Value;
            // The checkbox state is stored as 1 or 0.
            if (e.ColumnIndex == clEnable.Index)
                code.FunctionEnable = (byte)(Convert.ToBoolean(value) ? 1 : 0);
            else if (e.ColumnIndex == clName.Index)
            {
                // A cleared name becomes an empty string, and isSaveName marks the name to be
                // written.
                code.Name = value == null ? "" : value.ToString();
                code.isSaveName = true;
            }
        }

        private void dgvCode_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the Test button column trigger anything.
            if (e.RowIndex < 0 || e.ColumnIndex != clTest.Index) return;
            IRCode code = dgvCode[clObject.Index, e.RowIndex].Value as IRCode;
            // The device and the clicked button cell are passed to TestChannel.
            if (code != null) code.TestChannel(IRSenderBasicTmp, dgvCode[e.ColumnIndex, e.RowIndex]);
        }

        /// <summary>
        /// 删除选中的码：下次写入时从设备删除
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // dgvCode leaves MultiSelect at its default, so several selected rows can be deleted
            // at once.
            foreach (DataGridViewRow row in dgvCode.SelectedRows)
            {
                IRCode code = row.Cells[clObject.Index].Value as IRCode;
                if (code == null) continue;
                // The code object is kept but flagged, disabled and emptied. The refresh below
                // then drops it from the list because deleted codes are filtered out.
                code.isDeleteCodes = true;
                code.FunctionEnable = 0;
                code.Codes = "";
            }
            ShowIRCodesInfo();
        }
    }
}
