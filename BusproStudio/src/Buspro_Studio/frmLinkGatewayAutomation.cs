/*
 * Automation (logic) or security control of the project's master link gateway: lists the gateway's
 * logics (name, enabled) or security areas (name, status, type), reads them from the gateway,
 * renames and enables them, and deletes the checked ones; the changes are written back with the
 * gateway's edit and delete topics.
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
    public partial class frmLinkGatewayAutomation : CustomUserControl
    {
        /// <summary>
        /// One control serves both the gateway's logics and its security areas, chosen by
        /// isSecurity at construction. ShowInfo builds rows from the gateway's in-memory lists.
        /// Each row keeps its object in the hidden clObject column, so name and enable edits go
        /// straight into that object and flag it. Delete only flags checked objects, which ShowInfo
        /// then hides. Read and Save run gateway communication inside a loading dialog via RunTask,
        /// then redraw the grid.
        /// </summary>
        private CompanyProject CompanyProjectTmp;

        /// <summary>
        /// true 为安防，false 为逻辑（自动化）
        /// </summary>
        private bool isSecurity;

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
        /// Set only after a successful read, and cleared when the project or gateway changes, so
        /// CheckRead reads once per gateway.
        /// </summary>
        private bool isReaded = false;
        /// <summary>
        /// True while ShowInfo fills the grid, so the row adds are not taken as user edits in
        /// dgvList_CellValueChanged.
        /// </summary>
        private bool isLoad;
        /// <summary>
        /// Result of the last RunTask: false if there was no gateway or the task returned false.
        /// </summary>
        private bool isTaskOK;

        public frmLinkGatewayAutomation(CompanyProject company, GateWayCommon gateway, ProjectStruct project, bool isSecurity)
        {
            CompanyProjectTmp = company;
            GateWayCommonTmp = gateway;
            CurrentSelectProject = project;
            this.isSecurity = isSecurity;
            InitializeComponent();
            // Logics show an enable check box; security areas show status and type instead.
            clEnable.Visible = !isSecurity;
            clStatus.Visible = isSecurity;
            clType.Visible = isSecurity;
        }

        private void frmLinkGatewayAutomation_Load(object sender, EventArgs e)
        {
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
            // Cleared so that the next CheckRead reads the new gateway.
            isReaded = false;
            ShowInfo();
        }

        /// <summary>
        /// 尚未读取过时从网关读取
        /// </summary>
        public void CheckRead()
        {
            if (!isReaded) ReadList();
        }

        private void ReadList()
        {
            // The && stops after a failed connect, so nothing is read and the task reports false.
            RunTask(() => GateWayCommonTmp.ConnectGateway() && (isSecurity ? GateWayCommonTmp.ReadGatewaySecurities() : GateWayCommonTmp.ReadGatewayLogics()));
            // A failed read leaves isReaded false, so CheckRead tries again later. The grid is
            // redrawn either way from whatever the gateway's lists hold.
            if (isTaskOK) isReaded = true;
            ShowInfo();
        }

        /// <summary>
        /// 在等待框中执行与网关的通讯
        /// </summary>
        private void RunTask(Func<bool> task)
        {
            // Reset first, so if the task never runs, callers see a failure.
            isTaskOK = false;
            FrmLoading frm = new FrmLoading();
            // A null gateway counts as failure without calling the task. Callers read isTaskOK
            // after ShowDialog returns.
            frm.TaskEventWithoutParam += (CustomTask t) => { isTaskOK = GateWayCommonTmp != null && task(); };
            frm.ShowDialog(this.ParentForm);
        }

        private IEnumerable<GateWayCommon.LogicObject> Items()
        {
            if (GateWayCommonTmp == null) return Enumerable.Empty<GateWayCommon.LogicObject>();
            // Security objects are cast to LogicObject, so both modes share one row layout and one
            // edit path.
            return isSecurity ? GateWayCommonTmp.SecurityLists.objects.Cast<GateWayCommon.LogicObject>() : GateWayCommonTmp.LogicResponse.objects;
        }

        /// <summary>
        /// 显示网关的逻辑或安防
        /// </summary>
        public void ShowInfo()
        {
            isLoad = true;
            dgvList.Rows.Clear();
            foreach (GateWayCommon.LogicObject item in Items().ToList())
            {
                // Objects flagged for deletion are hidden, not removed from the gateway's list.
                if (item.isDeleteLogic) continue;
                GateWayCommon.SecurityObject security = item as GateWayCommon.SecurityObject;
                // No. is RowCount + 1 taken before the add, so numbering counts shown rows only:
                // with the middle of three items flagged, the third shows No. 2. Only the exact
                // text "true" gives a checked enable box.
                dgvList.Rows.Add(new object[] { false, dgvList.RowCount + 1, item.name, item.enable == "true",
                    security != null ? security.status : "", security != null ? security.type : "", item });
            }
            isLoad = false;
        }

        private void dgvList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad || e.RowIndex < 0) return;
            // The hidden clObject cell holds the gateway object the row was built from.
            GateWayCommon.LogicObject item = (GateWayCommon.LogicObject)dgvList[clObject.Index, e.RowIndex].Value;
            object value = dgvList[e.ColumnIndex, e.RowIndex].Value;
            if (e.ColumnIndex == clName.Index)
            {
                // An emptied cell gives an empty name rather than null.
                item.name = value == null ? "" : value.ToString();
                item.isSaveInfo = true;
            }
            else if (e.ColumnIndex == clEnable.Index)
            {
                // Any check value other than "true" (in any case) is stored as "false".
                item.enable = value != null && value.ToString().ToLower() == "true" ? "true" : "false";
                item.isSaveInfo = true;
            }
        }

        private void dgvList_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A check-box click otherwise stays uncommitted until the cell loses focus. Committing
            // at once makes CellValueChanged fire right away, so the enable change reaches the
            // object immediately.
            if (dgvList.IsCurrentCellDirty && dgvList.CurrentCell is DataGridViewCheckBoxCell)
                dgvList.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            ReadList();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // isSecurity tells SaveGatewayLogics which list to send. The grid is redrawn
            // afterwards whatever the outcome.
            RunTask(() => GateWayCommonTmp.SaveGatewayLogics(isSecurity));
            ShowInfo();
        }

        /// <summary>
        /// 勾选的项标记删除，保存时从网关删除
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            List<GateWayCommon.LogicObject> list = new List<GateWayCommon.LogicObject>();
            for (int i = 0; i < dgvList.RowCount; i++)
            {
                // A check cell counts as ticked only when its value reads "true", in any case.
                if (dgvList[clCheck.Index, i].Value != null && dgvList[clCheck.Index, i].Value.ToString().ToLower() == "true")
                    list.Add((GateWayCommon.LogicObject)dgvList[clObject.Index, i].Value);
            }
            // With nothing ticked, no confirmation is shown.
            if (list.Count == 0) return;
            FrmHint hint = new FrmHint(ControlCommonCscont.myLanguageList[1656].CurrentDisplay);
            // Declining the prompt leaves every object unflagged.
            if (hint.ShowDialog(this.ParentForm) != DialogResult.OK) return;
            // The objects stay in the gateway's list; only the flag changes, so ShowInfo leaves
            // them out of the grid.
            list.ForEach(p => p.isDeleteLogic = true);
            ShowInfo();
        }
    }
}
