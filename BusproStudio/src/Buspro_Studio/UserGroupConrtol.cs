/*
 * Group control of the project's master link gateway: lists the gateway's groups (name, type,
 * member functions), reads them from the gateway, saves new or renamed groups, deletes the checked
 * ones and switches the checked groups on or off as a test. Reads and writes run through the
 * gateway model (ReadGatewGroupControlList, SaveGatewGroupControlList, DelteGateGroupControlList,
 * TestGatewGroupControlList) inside the loading dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class UserGroupConrtol : CustomUserControl
    {
        private CompanyProject CompanyProjectTmp;
        private UserMainControl UserMainControlTmp;

        /// <summary>
        /// 当前项目
        /// </summary>
        public ProjectStruct CurrentSelectProject { get; set; }

        /// <summary>
        /// 项目的主网关
        /// </summary>
        public GateWayCommon GateWayCommonTmp;

        /// <summary>
        /// 页面已关闭
        /// </summary>
        public bool isClose { get; set; } = false;

        /// <summary>
        /// 已从网关读取过群组
        /// </summary>
        private bool isReaded = false;

        /// <summary>
        /// Set while ShowInfo refills the grid, so that dgvGroup_CellValueChanged ignores the rows
        /// being added and does not mark them to be saved.
        /// </summary>
        private bool isLoad;
        /// <summary>
        /// Written by Frm_ReadTask, which runs inside the loading dialog. ReadGroups reads it after
        /// ShowDialog returns.
        /// </summary>
        private bool isReadOK;

        public UserGroupConrtol(CompanyProject company, ProjectStruct project, GateWayCommon gateway, UserMainControl main)
        {
            CompanyProjectTmp = company;
            CurrentSelectProject = project;
            GateWayCommonTmp = gateway;
            UserMainControlTmp = main;
            InitializeComponent();
        }

        private void UserGroupConrtol_Load(object sender, EventArgs e)
        {
            // The texts are set before ShowInfo. ShowInfo only shows the groups the gateway model
            // already holds; nothing is read from the device here.
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            ShowInfo();
        }

        /// <summary>
        /// 换了项目或主网关时重新显示
        /// </summary>
        public void ReLoadProjectSceneInfo(ProjectStruct project, GateWayCommon gateway)
        {
            CurrentSelectProject = project;
            GateWayCommonTmp = gateway;
            // Cleared so that the next CheckRead reads the groups of the new gateway instead of
            // keeping the old result.
            isReaded = false;
            ShowInfo();
        }

        /// <summary>
        /// 尚未读取过时从网关读取
        /// </summary>
        public void CheckRead()
        {
            if (!isReaded) ReadGroups();
        }

        private void ReadGroups()
        {
            FrmLoading frm = new FrmLoading();
            frm.TaskEventWithoutParam += Frm_ReadTask;
            frm.ShowDialog(this.ParentForm);
            // Only a successful read sets isReaded. After a failure the next CheckRead tries
            // again, while ShowInfo still shows whatever the model holds.
            if (isReadOK) isReaded = true;
            ShowInfo();
        }

        private void Frm_ReadTask(CustomTask CustomTaskTmp)
        {
            // A null gateway or a failed connection skips the read and leaves isReadOK false.
            isReadOK = GateWayCommonTmp != null && GateWayCommonTmp.ConnectGateway() && GateWayCommonTmp.ReadGatewGroupControlList();
        }

        /// <summary>
        /// 显示网关的群组
        /// </summary>
        public void ShowInfo()
        {
            isLoad = true;
            // The grid is rebuilt from the model on every call, so edits not yet copied into an
            // item are lost.
            dgvGroup.Rows.Clear();
            if (GateWayCommonTmp != null)
            {
                foreach (GateWayCommon.GroupControlObjectStructWhitFlag item in GateWayCommonTmp.myGroupControl.objects)
                {
                    // Items flagged for deletion stay in the model but are not shown.
                    if (item.isDelete) continue;
                    // The number is RowCount + 1 taken before the row is added, so skipped items
                    // leave no gap in the numbering. The last cell holds the item itself;
                    // CheckedGroups and dgvGroup_CellValueChanged cast it back.
                    dgvGroup.Rows.Add(new object[] { false, dgvGroup.RowCount + 1, item.name, item.type, item.sids.Count, item });
                }
            }
            isLoad = false;
        }

        /// <summary>
        /// 勾选的群组
        /// </summary>
        private List<GateWayCommon.GroupControlObjectStructWhitFlag> CheckedGroups()
        {
            List<GateWayCommon.GroupControlObjectStructWhitFlag> list = new List<GateWayCommon.GroupControlObjectStructWhitFlag>();
            for (int i = 0; i < dgvGroup.RowCount; i++)
            {
                // Compares the cell text with "true" in lower case, so both a bool true and the
                // string "True" count as ticked; a null cell counts as not ticked.
                if (dgvGroup[clCheck.Index, i].Value != null && dgvGroup[clCheck.Index, i].Value.ToString().ToLower() == "true")
                    list.Add((GateWayCommon.GroupControlObjectStructWhitFlag)dgvGroup[clObject.Index, i].Value);
            }
            return list;
        }

        private void dgvGroup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits in the name column reach the model, and edits made while the grid is
            // being filled are ignored.
            if (isLoad || e.RowIndex < 0 || e.ColumnIndex != clName.Index) return;
            GateWayCommon.GroupControlObjectStructWhitFlag item = (GateWayCommon.GroupControlObjectStructWhitFlag)dgvGroup[clObject.Index, e.RowIndex].Value;
            object value = dgvGroup[e.ColumnIndex, e.RowIndex].Value;
            // An emptied cell becomes an empty name. isSave marks the item so that
            // SaveGatewGroupControlList takes it up.
            item.name = value == null ? "" : value.ToString();
            item.isSave = true;
        }

        private void dgvGroup_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits a check-box edit at once, so the cell's Value shows the tick before the cell
            // loses focus and CheckedGroups sees it.
            if (dgvGroup.IsCurrentCellDirty && dgvGroup.CurrentCell is DataGridViewCheckBoxCell)
                dgvGroup.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            ReadGroups();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            FrmLoading frm = new FrmLoading();
            // The list is written only when the connection succeeds. The result of the save is not
            // checked, and ShowInfo redisplays the model afterwards.
            frm.TaskEventWithoutParam += (CustomTask t) => { if (GateWayCommonTmp.ConnectGateway()) GateWayCommonTmp.SaveGatewGroupControlList(); };
            frm.ShowDialog(this.ParentForm);
            ShowInfo();
        }

        /// <summary>
        /// 删除勾选的群组
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            List<GateWayCommon.GroupControlObjectStructWhitFlag> list = CheckedGroups();
            if (list.Count == 0) return;
            FrmHint hint = new FrmHint(ControlCommonCscont.myLanguageList[1656].CurrentDisplay);
            if (hint.ShowDialog(this.ParentForm) != DialogResult.OK) return;
            // The items are flagged before the dialog runs, so ShowInfo afterwards hides them
            // whether or not the connection succeeded.
            list.ForEach(p => p.isDelete = true);
            FrmLoading frm = new FrmLoading();
            frm.TaskEventWithoutParam += (CustomTask t) => { if (GateWayCommonTmp.ConnectGateway()) GateWayCommonTmp.DelteGateGroupControlList(); };
            frm.ShowDialog(this.ParentForm);
            ShowInfo();
        }

        private void btnTestOn_Click(object sender, EventArgs e)
        {
            TestGroups(true);
        }

        private void btnTestOff_Click(object sender, EventArgs e)
        {
            TestGroups(false);
        }

        /// <summary>
        /// 打开或关闭勾选的群组
        /// </summary>
        private void TestGroups(bool isOn)
        {
            // Sends the sid of each checked group. The call is made directly, without the loading
            // dialog and without ConnectGateway.
            List<string> sids = CheckedGroups().Select(p => p.sid).ToList();
            if (sids.Count > 0)
                GateWayCommonTmp.TestGatewGroupControlList(sids, isOn);
        }
    }
}
