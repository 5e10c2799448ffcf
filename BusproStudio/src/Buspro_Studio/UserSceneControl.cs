/*
 * A gateway's scenes (the link gateway's scene page, and the scene page of a speech panel or a
 * hotel host that carries a gateway): the scene list (number, name, delay, whether it may be
 * deleted) and, for the selected scene, its functions (name, delay, status). Scenes are added
 * (CreatSceneObje), renamed, re-timed, allowed or refused deletion and deleted here; the
 * gateway's next write sends them. The add-function button asks the host to open the function
 * picker; the host adds the picked functions to the selected scene and redraws it through
 * dgvChoose_SelectionChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using sceneObj = DeviceCommon.GateWayCommon.sceneObj;

namespace LinkGateWay
{
    /// <summary>
    /// Keeps the gateway's scene list and two grids in step: dgvChoose has one row per scene still
    /// shown, with the sceneObj itself held in the hidden clSceneObj column, and the right-hand
    /// grid is rebuilt from that row's functions whenever the selection changes. Cell edits,
    /// allow-delete toggles and deletions change fields and flags on the held sceneObj rather than
    /// removing anything. After each change, ShowGatewayScenes reloads the rows from
    /// GateWayCommonTmp.SceneLists, sorted by scene number, and reselects the scene that was
    /// current. The isLoad flag, shared by ShowInfo and both dgvChoose handlers, keeps those
    /// handlers idle while rows are being refilled.
    /// </summary>
    [ToolboxItem(false)]
    public class UserSceneControl : CustomUserControl
    {
        private CompanyProject CompanyProjectTmp;
        private GateWayCommon GateWayCommonTmp;
        private ProjectStruct ProjectStructTmp;
        /// <summary>
        /// Passed to CreatSceneObje by the Add button, so scenes made on this page are marked local
        /// when it is true.
        /// </summary>
        private bool isLocalScene;
        /// <summary>
        /// True only while ShowInfo refills dgvChoose; clearing rows, adding rows and setting
        /// CurrentCell raise the grid's events, and the handlers return early so they neither
        /// redraw functions per row nor write cell values back into scenes.
        /// </summary>
        private bool isLoad;

        public event EventHandler AddNormalEvent;
        public event EventHandler AddOnEvent;
        public event EventHandler AddOffEvent;
        public event EventHandler AddControlEvent;
        /// <summary>
        /// 请求打开功能选择，把功能加入选中的场景
        /// </summary>
        public event EventHandler AddSceneBusproFunctionEvent;
        /// <summary>
        /// 列表行数变化
        /// </summary>
        public event EventHandler RowChangedEvent;

        private Panel pnlButton;
        public Button btnAdd;
        public Button btnAddSceneFunction;
        public Button btnSys;
        private Button btnDelete;
        public DataGridView dgvChoose;
        public DataGridViewTextBoxColumn clSceneNo;
        public DataGridViewTextBoxColumn clName;
        public DataGridViewTextBoxColumn clDelay;
        public DataGridViewCheckBoxColumn clAllowDelete;
        public DataGridViewTextBoxColumn clSceneObj;
        public DataGridView GateWaySceneFunctionChooseTmp;
        private DataGridViewTextBoxColumn clStatus;
        private ContextMenuStrip cmsScene;
        public ToolStripMenuItem tsmReadCurrentScene;
        public ToolStripSeparator Separa1;
        public ToolStripMenuItem tsmAllowDelete;
        public ToolStripSeparator Separa2;
        private ToolStripMenuItem tsmDelete;

        public UserSceneControl(CompanyProject company, GateWayCommon gateway, ProjectStruct project, bool isLocal)
        {
            CompanyProjectTmp = company;
            GateWayCommonTmp = gateway;
            ProjectStructTmp = project;
            isLocalScene = isLocal;
            InitializeComponent();
        }

        /// <summary>
        /// The hidden clSceneObj column is what every handler casts to sceneObj. The Fill grid is
        /// added to Controls before the Left grid and the Top panel, so docking gives those two
        /// their space first and the function grid takes what is left.
        /// </summary>
        private void InitializeComponent()
        {
            pnlButton = new Panel { Dock = DockStyle.Top, Height = 40, Name = "pnlButton" };
            btnAdd = new Button { Name = "btnAdd", Text = "Add", Location = new Point(8, 5), Size = new Size(84, 30) };
            btnAddSceneFunction = new Button { Name = "btnAddSceneFunction", Text = "Add function", Location = new Point(100, 5), Size = new Size(110, 30) };
            btnDelete = new Button { Name = "btnDelete", Text = "Delete", Location = new Point(218, 5), Size = new Size(84, 30) };
            btnSys = new Button { Name = "btnSys", Text = "Read", Location = new Point(310, 5), Size = new Size(84, 30), Visible = false };
            btnAdd.Click += (s, e) => { CreatSceneObje(ProjectStructTmp, GateWayCommonTmp, true, isLocalScene); ShowGatewayScenes(); };
            btnAddSceneFunction.Click += (s, e) => { if (dgvChoose.CurrentRow != null) AddSceneBusproFunctionEvent?.Invoke(this, e); };
            btnDelete.Click += tsmDelete_Click;
            btnSys.Click += tsmReadCurrentScene_Click;
            pnlButton.Controls.AddRange(new Control[] { btnAdd, btnAddSceneFunction, btnDelete, btnSys });

            tsmReadCurrentScene = new ToolStripMenuItem { Name = "tsmReadCurrentScene", Text = "Read" };
            Separa1 = new ToolStripSeparator { Name = "Separa1" };
            tsmAllowDelete = new ToolStripMenuItem { Name = "tsmAllowDelete", Text = "Allow delete" };
            Separa2 = new ToolStripSeparator { Name = "Separa2" };
            tsmDelete = new ToolStripMenuItem { Name = "tsmDelete", Text = "Delete" };
            tsmReadCurrentScene.Click += tsmReadCurrentScene_Click;
            tsmAllowDelete.Click += tsmAllowDelete_Click;
            tsmDelete.Click += tsmDelete_Click;
            cmsScene = new ContextMenuStrip { Name = "cmsScene" };
            cmsScene.Items.AddRange(new ToolStripItem[] { tsmReadCurrentScene, Separa1, tsmAllowDelete, Separa2, tsmDelete });

            clSceneNo = new DataGridViewTextBoxColumn { Name = "clSceneNo", HeaderText = "No.", ReadOnly = true };
            clName = new DataGridViewTextBoxColumn { Name = "clName", HeaderText = "Name" };
            clDelay = new DataGridViewTextBoxColumn { Name = "clDelay", HeaderText = "Delay" };
            clAllowDelete = new DataGridViewCheckBoxColumn { Name = "clAllowDelete", HeaderText = "Allow delete", ReadOnly = true };
            clSceneObj = new DataGridViewTextBoxColumn { Name = "clSceneObj", Visible = false };
            dgvChoose = NewGrid("dgvChoose");
            dgvChoose.Dock = DockStyle.Left;
            dgvChoose.Width = 420;
            dgvChoose.ContextMenuStrip = cmsScene;
            dgvChoose.Columns.AddRange(new DataGridViewColumn[] { clSceneNo, clName, clDelay, clAllowDelete, clSceneObj });
            dgvChoose.SelectionChanged += dgvChoose_SelectionChanged;
            dgvChoose.CellValueChanged += dgvChoose_CellValueChanged;

            clStatus = new DataGridViewTextBoxColumn { Name = "clStatus", HeaderText = "Status", ReadOnly = true, Visible = false };
            GateWaySceneFunctionChooseTmp = NewGrid("GateWaySceneFunctionChooseTmp");
            GateWaySceneFunctionChooseTmp.Dock = DockStyle.Fill;
            GateWaySceneFunctionChooseTmp.ReadOnly = true;
            GateWaySceneFunctionChooseTmp.Columns.Add("clFunctionName", "Function");
            GateWaySceneFunctionChooseTmp.Columns.Add("clFunctionDelay", "Delay");
            GateWaySceneFunctionChooseTmp.Columns.Add(clStatus);

            Controls.Add(GateWaySceneFunctionChooseTmp);
            Controls.Add(dgvChoose);
            Controls.Add(pnlButton);
            Name = "UserSceneControl";
            Size = new Size(900, 500);
            Load += (s, e) => LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        /// <summary>
        /// MultiSelect is false and rows are selected whole, so at most one scene row is selected
        /// at a time.
        /// </summary>
        private static DataGridView NewGrid(string name)
        {
            return new DataGridView
            {
                Name = name, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = Color.White
            };
        }

        /// <summary>
        /// 场景功能列表显示各功能的状态
        /// </summary>
        public void SetClclOnprpCheckVisiBle()
        {
            // The status text is filled for every function row either way; this only reveals the
            // column.
            clStatus.Visible = true;
        }

        /// <summary>
        /// 显示场景（未删除的），selected 不为空时选中它
        /// </summary>
        public void ShowInfo(List<sceneObj> list, sceneObj selected = null)
        {
            isLoad = true;
            dgvChoose.Rows.Clear();
            // Scenes flagged isDelete stay in the passed list but get no row.
            foreach (sceneObj scene in list.Where(p => p != null && !p.isDelete))
            {
                // The checkbox is ticked unless can_delete is exactly "false", so a null or "true"
                // value both show as allowed.
                int index = dgvChoose.Rows.Add(scene.SceneNo, scene.name, scene.delay, scene.can_delete != "false", scene);
                // Matching is by reference; if selected is not among the rows, the current cell is
                // left wherever adding the rows put it.
                if (scene == selected) dgvChoose.CurrentCell = dgvChoose[clName.Index, index];
            }
            isLoad = false;
            // The selection handler was suppressed during the refill, so it is called once here to
            // draw the current scene's functions.
            dgvChoose_SelectionChanged(dgvChoose, null);
            RowChangedEvent?.Invoke(this, EventArgs.Empty);
        }

        private void ShowGatewayScenes()
        {
            // Remembers the current scene object so ShowInfo can reselect the same instance after
            // the reload.
            sceneObj current = dgvChoose.CurrentRow == null ? null : (sceneObj)dgvChoose[clSceneObj.Index, dgvChoose.CurrentRow.Index].Value;
            ShowInfo(GateWayCommonTmp.SceneLists.objects.OrderBy(p => p.SceneNo).ToList(), current);
        }

        /// <summary>
        /// 显示选中场景里的功能
        /// </summary>
        public void dgvChoose_SelectionChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            GateWaySceneFunctionChooseTmp.Rows.Clear();
            if (dgvChoose.CurrentRow == null) return;
            sceneObj scene = (sceneObj)dgvChoose[clSceneObj.Index, dgvChoose.CurrentRow.Index].Value;
            // Null functions and null status entries are skipped; status pairs are joined as
            // "key=value", e.g. entries a/1 and b/2 give "a=1, b=2".
            foreach (GateWayCommon.SceneFuncObj function in scene.functions.Where(p => p != null))
            {
                GateWayCommon.sidObject sid = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == function.sid).FirstOrDefault();
                string status = string.Join(", ", function.status.Where(p => p != null).Select(p => p.key + "=" + p.value));
                // Uses the sid's name from the gateway's sid list when one matches, otherwise the
                // raw sid.
                GateWaySceneFunctionChooseTmp.Rows.Add(sid != null ? sid.name : function.sid, function.delay, status);
            }
            RowChangedEvent?.Invoke(this, EventArgs.Empty);
        }

        private void dgvChoose_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means a header cell.
            if (isLoad || e.RowIndex < 0) return;
            sceneObj scene = (sceneObj)dgvChoose[clSceneObj.Index, e.RowIndex].Value;
            string value = Convert.ToString(dgvChoose[e.ColumnIndex, e.RowIndex].Value);
            // Only the name and delay columns write back; the value is stored as the cell's text,
            // with an empty cell giving an empty string.
            if (e.ColumnIndex == clName.Index) scene.name = value;
            else if (e.ColumnIndex == clDelay.Index) scene.delay = value;
            else return;
            scene.isSaveInfo = true;
        }

        private void tsmReadCurrentScene_Click(object sender, EventArgs e)
        {
            // ReadGatewayScenes runs on the UI thread, so the wait cursor stays until it returns;
            // the grid is then reloaded.
            Cursor.Current = Cursors.WaitCursor;
            GateWayCommonTmp.ReadGatewayScenes();
            Cursor.Current = Cursors.Default;
            ShowGatewayScenes();
        }

        private void tsmAllowDelete_Click(object sender, EventArgs e)
        {
            if (dgvChoose.CurrentRow == null) return;
            sceneObj scene = (sceneObj)dgvChoose[clSceneObj.Index, dgvChoose.CurrentRow.Index].Value;
            // Only "false" turns into "true"; any other value, null included, becomes "false", so
            // a scene shown as allowed becomes refused.
            scene.can_delete = scene.can_delete == "false" ? "true" : "false";
            scene.isSaveInfo = true;
            ShowGatewayScenes();
        }

        private void tsmDelete_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvChoose.SelectedRows)
            {
                sceneObj scene = (sceneObj)row.Cells[clSceneObj.Index].Value;
                // Scenes whose deletion is refused are silently kept; the others are only flagged
                // and disappear on the reload.
                if (scene.can_delete != "false") scene.isDelete = true;
            }
            ShowGatewayScenes();
        }

        /// <summary>
        /// 新建场景：场景号为网关上最大场景号加 1，sid 按网关的 sid 规则（场景号在第 21 至 24 位）；
        /// isAndNewScene 为 true 时加入网关的场景列表并标记为新场景，isLocal 为 true 时为本地场景
        /// </summary>
        public static sceneObj CreatSceneObje(ProjectStruct project, GateWayCommon gateway, bool isAndNewScene, bool isLocal)
        {
            if (gateway == null) return null;
            // The next number is one past the highest existing one, including scenes flagged
            // deleted; scenes 1, 2 and 5 give 6, and an empty list gives 1.
            int sceneNo = gateway.SceneLists.objects.Where(p => p != null).Select(p => p.SceneNo).DefaultIfEmpty(0).Max() + 1;
            sceneObj scene = new sceneObj(gateway.DeviceGuid, gateway.ProjectGuid);
            scene.sid = GateWayCommon.AddNewSidObject("", 0, 0, sceneNo).sid;
            scene.name = "Scene " + sceneNo;
            scene.delay = "0";
            scene.uids = new List<string>();
            if (isLocal) scene.local = "true";
            // When false, the scene is returned without being added to the gateway, and the caller
            // must place it.
            if (isAndNewScene)
            {
                scene.isAndNewScene = true;
                gateway.SceneLists.objects.Add(scene);
                if (project != null) project.isProjectInfoChanged = true;
            }
            return scene;
        }
    }
}
