/*
 * Scene control of the project's master link gateway: lists the gateway's scenes (number, name,
 * functions), reads them from the gateway, renames them and deletes the checked ones; the changes
 * are written back with the gateway's scene save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class frmLinkGatewayScene : CustomUserControl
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
        /// isReaded becomes true only after a read from the gateway succeeds. isLoad is true while
        /// ShowInfo refills the grid, so dgvList_CellValueChanged ignores the rows being added.
        /// isTaskOK holds the result of the last RunTask and is read after its dialog closes.
        /// </summary>
        private bool isReaded = false;
        private bool isLoad;
        private bool isTaskOK;

        /// <summary>
        /// The fields are stored before InitializeComponent, and the grid is first filled by
        /// ShowInfo in the Load handler.
        /// </summary>
        public frmLinkGatewayScene(CompanyProject company, ProjectStruct project, GateWayCommon gateway, UserMainControl main)
        {
            CompanyProjectTmp = company;
            CurrentSelectProject = project;
            GateWayCommonTmp = gateway;
            UserMainControlTmp = main;
            InitializeComponent();
        }

        private void frmLinkGatewayScene_Load(object sender, EventArgs e)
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
            // Clearing isReaded makes the next CheckRead read the new gateway. Until then,
            // ShowInfo shows whatever SceneLists the new gateway already holds.
            isReaded = false;
            ShowInfo();
        }

        /// <summary>
        /// 尚未读取过时从网关读取
        /// </summary>
        public void CheckRead()
        {
            if (!isReaded) ReadScenes();
        }

        private void ReadScenes()
        {
            // Because && short-circuits, the scenes are read only if connecting succeeded.
            RunTask(() => GateWayCommonTmp.ConnectGateway() && GateWayCommonTmp.ReadGatewayScenes());
            // A failed connect or read leaves isReaded false, so a later CheckRead tries again.
            // The grid is redrawn either way.
            if (isTaskOK) isReaded = true;
            ShowInfo();
        }

        /// <summary>
        /// 在等待框中执行与网关的通讯
        /// </summary>
        private void RunTask(Func<bool> task)
        {
            isTaskOK = false;
            FrmLoading frm = new FrmLoading();
            // The handler stores the task's result in isTaskOK. A null gateway gives false without
            // calling the task.
            frm.TaskEventWithoutParam += (CustomTask t) => { isTaskOK = GateWayCommonTmp != null && task(); };
            // ShowDialog is modal, so RunTask returns, and callers read isTaskOK, only after the
            // loading form has closed.
            frm.ShowDialog(this.ParentForm);
        }

        /// <summary>
        /// 显示网关的场景
        /// </summary>
        public void ShowInfo()
        {
            isLoad = true;
            dgvList.Rows.Clear();
            if (GateWayCommonTmp != null)
            {
                foreach (GateWayCommon.sceneObj scene in GateWayCommonTmp.SceneLists.objects)
                {
                    // Scenes marked isDelete stay in SceneLists but get no row.
                    if (scene.isDelete) continue;
                    // The values follow the grid's column order: an unchecked box, number, name,
                    // count of functions, and the sceneObj itself in clObject. The edit and delete
                    // handlers cast that object back.
                    dgvList.Rows.Add(new object[] { false, scene.SceneNo, scene.name, scene.functions.Count, scene });
                }
            }
            isLoad = false;
        }

        private void dgvList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits to the name column of a real row are handled. The header row has index
            // -1.
            if (isLoad || e.RowIndex < 0 || e.ColumnIndex != clName.Index) return;
            GateWayCommon.sceneObj scene = (GateWayCommon.sceneObj)dgvList[clObject.Index, e.RowIndex].Value;
            object value = dgvList[e.ColumnIndex, e.RowIndex].Value;
            // A cleared cell gives an empty name. isSaveInfo marks the scene as changed.
            scene.name = value == null ? "" : value.ToString();
            scene.isSaveInfo = true;
        }

        private void dgvList_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A checkbox change normally stays uncommitted until the cell loses focus. Committing
            // it at once updates the cell's Value, so btnDelete_Click sees the current ticks.
            if (dgvList.IsCurrentCellDirty && dgvList.CurrentCell is DataGridViewCheckBoxCell)
                dgvList.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            ReadScenes();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // All pages of scene info are written, and the grid is redrawn whether or not the save
            // succeeded.
            RunTask(() => GateWayCommonTmp.ConnectGateway() && GateWayCommonTmp.SaveGatewaySceneInfo(DeviceBasic.DeviceReadPageDefine.AllInfo));
            ShowInfo();
        }

        /// <summary>
        /// 勾选的场景标记删除，保存时从网关删除
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            List<GateWayCommon.sceneObj> list = new List<GateWayCommon.sceneObj>();
            for (int i = 0; i < dgvList.RowCount; i++)
            {
                // The check value is compared as text, ignoring case; a null cell counts as
                // unchecked.
                if (dgvList[clCheck.Index, i].Value != null && dgvList[clCheck.Index, i].Value.ToString().ToLower() == "true")
                    list.Add((GateWayCommon.sceneObj)dgvList[clObject.Index, i].Value);
            }
            // With nothing checked, no prompt is shown.
            if (list.Count == 0) return;
            FrmHint hint = new FrmHint(ControlCommonCscont.myLanguageList[1656].CurrentDisplay);
            if (hint.ShowDialog(this.ParentForm) != DialogResult.OK) return;
            // Scenes are only marked after the user confirms with OK; nothing is sent to the
            // gateway here. ShowInfo then drops the marked rows.
            list.ForEach(p => p.isDelete = true);
            ShowInfo();
        }
    }
}
