/*
 * Edits the scene lists of one wall panel object in place, either its global scenes or its zone
 * scenes filtered by a selected building. Each row of dgvScene holds the RoomScene itself in the
 * hidden clObject column, so name, icon, delete and target edits write straight into
 * BusWallappTmp. Selecting a row loads that scene's targets into TargetDataGridViewTmp, which is
 * built in the Load handler. Targets arrive from the function picker, from a clipboard paste or
 * from a master gateway import, and the first two pass through SetSenceKeyParam. A chain of
 * LocationChanged and SizeChanged handlers stretches the panels, grids and buttons to the
 * control's edges with 12 pixel margins.
 */
using CommonUserControl;
using DeviceCommon;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Buspro_Studio
{
    /// <summary>
    /// Keeps the control out of the designer toolbox; the four-argument constructor is the one that
    /// supplies the data every handler reads.
    /// </summary>
    [ToolboxItem(false)]
    public class UserWallappSceneControl : CommonUserControl.CustomUserControl
    {
        /// <summary>
        /// Host control, used here only to open the function picker when the user adds targets.
        /// </summary>
        private UserMainControl UserMainControlTmp;
        /// <summary>
        /// Project whose building list, master gateway and binding rules feed target creation and
        /// the gateway import.
        /// </summary>
        private ProjectStruct ProjectStructTmp;
        /// <summary>
        /// Wall panel whose myRoomScene or myGloadbleScene list is edited directly; grid rows
        /// reference the same RoomScene objects.
        /// </summary>
        private BusWallapp BusWallappTmp;
        private CustomRoundPathPanel P2;
        private CustomRoundPathPanel P3;
        private CustomButton btnAddFunction;
        private CustomButton btnDelFunction;
        private CustomButton btnDelScene;
        private BaseDataGirdViewControl dgvScene;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        public CustomButton btnAddScene;
        private Label lbIcon;
        private ImageCombo cbIcon;
        private ContextMenuStrip cmsFloor;
        private CustomMenuStripMenuItem tsmMainScene;
        private CustomCheckBoxColumn clEnable;
        private DataGridViewTextBoxColumn clIndex;
        private DataGridViewTextBoxColumn clRemark;
        private DataGridViewTextBoxColumn clObject;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Created in the Load handler rather than in InitializeComponent, so it stays null until
        /// the control first loads, and ShowInfo must not run before that.
        /// </summary>
        public TargetDataGridView TargetDataGridViewTmp { get; set; }
        /// <summary>
        /// Header checkbox state; it is changed only by clicking the header and is never recomputed
        /// from the row checkboxes.
        /// </summary>
        private bool _isSelectAll = false;
        /// <summary>
        /// Setting the value copies it into every row's clEnable cell, so one header click checks
        /// or unchecks all scenes for btnDelScene.
        /// </summary>
        private bool isSelectAll
        {
            get
            {
                return _isSelectAll;
            }
            set
            {
                _isSelectAll = value;
                for (int i = 0; i < this.dgvScene.RowCount; i++)
                {
                    this.dgvScene.Rows[i].Cells[this.clEnable.Index].Value = _isSelectAll;
                }
            }
        }
        /// <summary>
        /// Designer constructor; it leaves BusWallappTmp and ProjectStructTmp null, so the data
        /// handlers need the other constructor.
        /// </summary>
        public UserWallappSceneControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The mode flag is stored before InitializeComponent, but SetP2P3Top must follow it
        /// because it writes to the panels that InitializeComponent creates.
        /// </summary>
        public UserWallappSceneControl(BusWallapp temp, ProjectStruct project, UserMainControl main,bool isglobascene=false)
        {
            BusWallappTmp = temp;
            UserMainControlTmp = main;
            ProjectStructTmp = project;
            isGlobaScene = isglobascene;
            InitializeComponent();
            if (isGlobaScene) SetP2P3Top();

            //区域内
            if (!isGlobaScene)
            {
                // Only zone mode gets the context menu, so the gateway import can never add to the
                // global scene list.
                this.dgvScene.ContextMenuStrip = this.cmsFloor;
            }
        }
        /// <summary>
        /// Replaces the designer Tag strings of P2 and P3; compared with the designer values, only
        /// the fourth field changes, from 12 to 78.
        /// </summary>
        public void SetP2P3Top()
        {
            this.P2.Tag = "300:0:12:78:0";
            this.P3.Tag = "0:0:324:78:0";
        }
        /// <summary>
        /// Runs once when the control loads: it styles the grid header, applies display text, fills
        /// the icon list and builds the target grid.
        /// </summary>
        private void UserMotorCurtain_Load(object sender, EventArgs e)
        {
            CommonFunction.SetDataGridViewColumnHeader(this.dgvScene, 11);
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);

            // Adds 26 entries, so combo index n is icon n and SceneImageIndex values 0 to 25 can
            // be shown.
            for (int i = 1462; i <= 1487; i++) this.cbIcon.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
            // Handlers are attached before the grid joins P3, so its later moves resize it and a
            // paste lands in the current scene.
            TargetDataGridViewTmp = new TargetDataGridView(0);
            TargetDataGridViewTmp.Paste_Event += new EventHandler(TargetDataGridViewTmp_Paste_Event);
            this.TargetDataGridViewTmp.Left = 12;
            this.TargetDataGridViewTmp.Tag = "0:0:12:38:12:26:26";
            TargetDataGridViewTmp.RowsAdded += new DataGridViewRowsAddedEventHandler(TargetDataGridViewTmp_RowsAdded);
            TargetDataGridViewTmp.RowsRemoved += new DataGridViewRowsRemovedEventHandler(TargetDataGridViewTmp_RowsRemoved);
            TargetDataGridViewTmp.LocationChanged += new EventHandler(TargetDataGridViewTmp_LocationChanged);
            this.P3.Controls.Add(TargetDataGridViewTmp);
        }
        private void TargetDataGridViewTmp_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            SetThisHeight();
        }

        private void TargetDataGridViewTmp_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            SetThisHeight();
        }

        /// <summary>
        /// Pasted targets are read from the clipboard audio stream as UTF-8 JSON and added to the
        /// current scene, then the target grid is reloaded.
        /// </summary>
        private void TargetDataGridViewTmp_Paste_Event(object sender, EventArgs e)
        {
            try
            {
                // A missing stream, or a stream of another type, gives null and the paste does
                // nothing.
                MemoryStream ms = Clipboard.GetAudioStream() as MemoryStream;
                if (ms != null)
                {
                    StreamReader sr = new StreamReader(ms, System.Text.Encoding.UTF8);
                    String str = sr.ReadToEnd();
                    sr.Dispose();
                    ms.Dispose();
                    // The substring test keeps unrelated clipboard text away from the
                    // deserializer.
                    if (str != null && str != "" && str.Contains("TargetDeviceGuid"))
                    {
                        // Each pasted ControlTargets object is added itself, with isPasteTarget
                        // true, instead of being rebuilt from device and function data.
                        List<ControlTargets> ltPaste = JsonConvert.DeserializeObject<List<ControlTargets>>(str); ;
                        if (ltPaste != null && ltPaste.Count > 0)
                        {
                            RoomScene FunctionItem = (RoomScene)this.dgvScene[clObject.Index, this.dgvScene.CurrentRow.Index].Value;
                            foreach (ControlTargets item1 in ltPaste)
                            {
                                if (item1 != null)
                                    this.SetSenceKeyParam(ControlTargets.TargetValueEnum.Null
                                        , FunctionItem, null, null, CommonEnum.InvalidFunctionAndTargetAddDefine.Null, false, 0, 0, CommonEnum.TargetControlType.GateWay, true, item1);
                            }
                            // Targets were added to the model, not the grid, so the selection
                            // handler is called to redraw the target list from the scene.
                            this.dgvScene_SelectionChanged(this.dgvScene, null);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including the absence of a current scene row, is only written to
                // debug output, and targets already added stay added.
                Debug.WriteLine(ex.ToString());
            }
        }
        /// <summary>
        /// When true, ShowInfo lists every zone scene regardless of BuildingGuid.
        /// </summary>
        private bool isProjectSelect { get; set; }
        /// <summary>
        /// Zone used both to filter zone scenes and as the zone of newly added scenes; Guid.Empty
        /// shows none unless isProjectSelect is set.
        /// </summary>
        private Guid BuildingGuid { get; set; }
        /// <summary>
        /// Only stores the filter and enables Add; the grid changes on the next ShowInfo call.
        /// </summary>
        public void SetSelectZone(bool bl, Guid guid,bool enable)
        {
            this.isProjectSelect = bl;
            this.BuildingGuid = guid;
            this.btnAddScene.Enabled = enable;
        }
        private void TargetDataGridViewTmp_LocationChanged(object sender, EventArgs e)
        {
            SetTargetDataGridViewTmpHeight();
        }
        /// <summary>
        /// Fills P3 below the grid's top edge with a 12 pixel margin on the right and bottom; for
        /// example, a P3 width of 595 and a Left of 12 give 595 − 12 − 12 = 571.
        /// </summary>
        private void SetTargetDataGridViewTmpHeight()
        {
            if (this.TargetDataGridViewTmp != null)
            {
                this.TargetDataGridViewTmp.Height = this.P3.Height - TargetDataGridViewTmp.Top - 12;
                this.TargetDataGridViewTmp.Width = this.P3.Width - TargetDataGridViewTmp.Left - 12;
            }
        }
        /// <summary>
        /// Resizing the control resizes both panels, and their SizeChanged handlers carry the
        /// change on to the grids and buttons.
        /// </summary>
        private void UserMotorCurtain_SizeChanged(object sender, EventArgs e)
        {
            SetP3Width();
            SetP2Height();
        }

        /// <summary>
        /// 这里修改的P2 的 height
        /// </summary>
        private void SetP2Height()
        {
            // With the default control height of 292 and P2 at top 14, P2 becomes 292 − 14 − 12 =
            // 266 high.
            this.P2.Height = this.Height - this.P2.Top - 12;
        }
        /// <summary>
        /// Sets both dimensions of P3; at the default size this gives 940 − 331 − 12 = 597 wide and
        /// 292 − 14 − 12 = 266 high.
        /// </summary>
        private void SetP3Width()
        {
            this.P3.Width = this.Width - this.P3.Left - 12;
            this.P3.Height = this.Height - this.P3.Top - 12;
        }

        /// <summary>
        /// A moved P3 has a different amount of room to the right and below, so its size is
        /// recomputed.
        /// </summary>
        private void P3_LocationChanged(object sender, EventArgs e)
        {
            SetP3Width();
            SetThisHeight();
        }

        /// <summary>
        /// Right-aligns the delete button 12 pixels inside P3; for example, 595 − 74 − 12 = 509.
        /// </summary>
        private void SetbtnDelFunctionLeft()
        {
            this.btnDelFunction.Left = this.P3.Width - this.btnDelFunction.Width - 12;
        }
        private void P3_SizeChanged(object sender, EventArgs e)
        {
            SetbtnDelFunctionLeft();
            SetTargetDataGridViewTmpHeight();
        }

        private void btnDelFunction_SizeChanged(object sender, EventArgs e)
        {
            SetbtnDelFunctionLeft();
        }
        /// <summary>
        /// Keeps Add 16 pixels left of Delete; for example, 509 − 72 − 16 = 421. Moving Delete
        /// fires its LocationChanged, so the pair always moves together.
        /// </summary>
        private void SetbtnAddFunctionLeft()
        {
            this.btnAddFunction.Left = this.btnDelFunction.Left - this.btnAddFunction.Width - 16;
        }
        private void btnDelFunction_LocationChanged(object sender, EventArgs e)
        {
            SetbtnAddFunctionLeft();
        }

        private void btnAddFunction_SizeChanged(object sender, EventArgs e)
        {
            SetbtnAddFunctionLeft();
        }

        /// <summary>
        /// 这里修改的dgvscene 的 height
        /// </summary>
        private void SetdgvSceneSize()
        {
            this.dgvScene.Height = this.P2.Height - this.dgvScene.Top - 12;
        }
        /// <summary>
        /// Rebuilds both grids from the model, with isLoad set so that adding rows does not write
        /// back into the scenes.
        /// </summary>
        public void ShowInfo()
        {
            isLoad = true;
            this.dgvScene.Rows.Clear();
            this.TargetDataGridViewTmp.Rows.Clear();
            if (isGlobaScene)
            {
                foreach (RoomScene item in BusWallappTmp.myGloadbleScene)
                {
                    // Values follow the column order clEnable, clIndex, clRemark, clObject, and
                    // the index is 1-based from the row count at the time each row is added.
                    object[] Values = { false, (this.dgvScene.RowCount + 1), item.Name, item };
                    this.dgvScene.Rows.Add(Values);
                }
            }
            else
            {
                foreach (RoomScene item in BusWallappTmp.myRoomScene)
                {
                    // A zone scene is shown when the whole project is selected, or when a zone is
                    // selected and the scene sits in that zone or in a child zone as
                    // CheckChildZoneContainFunctionGuid decides.
                    if (this.isProjectSelect || (this.BuildingGuid != Guid.Empty && (item.BuildingGuid == this.BuildingGuid || BuildingStruct.CheckChildZoneContainFunctionGuid(this.BuildingGuid, item.BuildingGuid, BusWallappTmp))))
                    {
                        object[] Values = { false, (this.dgvScene.RowCount + 1), item.Name, item };
                        this.dgvScene.Rows.Add(Values);
                    }
                }
            }
            isLoad = false;
        }
        /// <summary>
        /// Shows the current scene's targets (ToList passes a new list) and its icon. Setting
        /// cbIcon here fires cbIcon_SelectedIndexChanged, which writes the same index back to the
        /// scene.
        /// </summary>
        private void dgvScene_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgvScene.CurrentRow != null && this.dgvScene.CurrentRow.Index >= 0)
            {
                RoomScene RoomSceneCur = (RoomScene)this.dgvScene[clObject.Index, this.dgvScene.CurrentRow.Index].Value;
                this.TargetDataGridViewTmp.ShowTargets(RoomSceneCur.myControlTargets.ToList());
                // An icon index of 26 or more is not shown, and the combo keeps its previous
                // selection.
                if (RoomSceneCur.SceneImageIndex < cbIcon.Items.Count)
                    this.cbIcon.SelectedIndex = RoomSceneCur.SceneImageIndex;
            }
        }
        /// <summary>
        /// The toggle fires only inside the 14 by 14 box at x 8, centred vertically, which matches
        /// where CellPainting draws it; with a 26 pixel header the box spans y 6 to 20.
        /// </summary>
        private void dgvScene_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == clEnable.Index)
            {
                Rectangle rectTmp = new Rectangle(8, (this.dgvScene.ColumnHeadersHeight - 14) / 2, 14, 14);
                if (rectTmp.Contains(e.X, e.Y))
                {
                    this.isSelectAll = !this.isSelectAll;
                    this.dgvScene.Invalidate();
                }
            }

        }
        /// <summary>
        /// Paints every cell itself: background first, then the header check image for clEnable,
        /// then the default content. Setting Handled stops the grid from painting the cell again.
        /// </summary>
        private void dgvScene_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.PaintBackground(e.CellBounds, true);
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Pen p = new Pen(Color.FromArgb(187, 187, 187));
            if (e.RowIndex < 0)
            {

                // Header padding is reset on every header paint rather than once in the designer.
                this.dgvScene.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
                if (e.ColumnIndex == clEnable.Index)
                {
                    using (SolidBrush sb = new SolidBrush(Color.FromArgb(51, 51, 51)))
                    {
                        int x = e.CellBounds.X + 8;
                        int y = e.CellBounds.Y + (e.CellBounds.Height - 14) / 2;
                        // The image follows isSelectAll, not the row values, so it can disagree
                        // with the rows after single rows are clicked.
                        if (isSelectAll)
                        {
                            using (Image checkImage = Buspro_Studio.Properties.Resources.Check)
                                e.Graphics.DrawImage(checkImage, x, y);
                        }
                        else
                        {
                            using (Image uncheckImage = Buspro_Studio.Properties.Resources.Uncheck)
                                e.Graphics.DrawImage(uncheckImage, x, y);
                        }
                    }
                }
            }
            e.PaintContent(e.CellBounds);
            p.Dispose();
            e.Handled = true;
            // Smoothing is reset after each cell so the shared Graphics is not left in antialias
            // mode.
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;

        }

        private void P2_LocationChanged(object sender, EventArgs e)
        {
            this.SetP2Height();
            SetThisHeight();
        }
        /// <summary>
        /// Set while rows are added from code so that CellValueChanged and the icon handler make no
        /// writes back into scenes.
        /// </summary>
        private bool isLoad = false;
        /// <summary>
        /// Fixed at construction; it chooses myGloadbleScene or myRoomScene for every show, add and
        /// delete.
        /// </summary>
        private bool isGlobaScene = false;
        /// <summary>
        /// Appends an unnamed scene to the list for the current mode and shows it as the last row;
        /// for example, three rows give the new row index 4.
        /// </summary>
        private void btnAddScene_Click(object sender, EventArgs e)
        {
            isLoad = true;
            RoomScene item;
            if (isGlobaScene)
            {
                item = new RoomScene();
                item.Name = "";
                this.BusWallappTmp.myGloadbleScene.Add(item);
            }
            else
            {
                item = new RoomScene();
                item.Name = "";
                // Takes the zone from SetSelectZone, so the value is Guid.Empty if that method was
                // never called.
                item.BuildingGuid = this.BuildingGuid;
                this.BusWallappTmp.myRoomScene.Add(item);
            }
            this.dgvScene.Rows.Add(false, this.dgvScene.RowCount + 1, item.Name, item);
            isLoad = false;
        }
        private void btnDelScene_Click(object sender, EventArgs e)
        {
            // Walks from the bottom up so that RemoveAt does not shift rows that have not been
            // visited yet; the remaining rows keep their existing Index values.
            for (int i = this.dgvScene.RowCount - 1; i >= 0; i--)
            {
                // The check cell is compared as text, so a Boolean true becomes "true" after
                // ToLower.
                if (this.dgvScene[clEnable.Index, i].Value.ToString().ToLower() == "true")
                {
                    RoomScene item = (RoomScene)this.dgvScene[clObject.Index, i].Value;
                    this.dgvScene.Rows.RemoveAt(i);
                    if (isGlobaScene)
                    {
                        this.BusWallappTmp.myGloadbleScene.Remove(item);
                    }
                    else
                    {
                        this.BusWallappTmp.myRoomScene.Remove(item);
                    }
                }
            }
            // Once no row remains, no selection is left to refresh the target grid, so it is
            // cleared here.
            if (this.dgvScene.RowCount == 0)
            {
                this.TargetDataGridViewTmp.Rows.Clear();
            }
        }
        /// <summary>
        /// Opens the picker only when a scene row is current; UserFunctionControlTmp_AddTargets is
        /// the public entry that then adds targets to that row's scene.
        /// </summary>
        private void btnAddFunction_Click(object sender, EventArgs e)
        {
            if (this.dgvScene.RowCount > 0 && this.dgvScene.CurrentRow != null)
            {
                this.UserMainControlTmp.ShowUserFunctionControl(CommonFunctionControl.AddTargetType.Scene, null, null, 0);
            }
        }
        /// <summary>
        /// For every checked picker row, reads the device, function, curtain direction and loop
        /// cells, asks GetTargetBindInfo for bindings and adds each binding as a target of the
        /// current scene.
        /// </summary>
        public void UserFunctionControlTmp_AddTargets(FunctionDataGridView dgvTmp, ControlTargets.TargetValueEnum TargetValueEnumTmp)
        {
            if (this.dgvScene.CurrentRow != null)
            {
                RoomScene FunctionItem = (RoomScene)this.dgvScene[clObject.Index, this.dgvScene.CurrentRow.Index].Value;
                for (int i = 0; i < dgvTmp.RowCount; i++)
                {
                    if (dgvTmp.Rows[i].Cells[1].Value.ToString().ToLower() == "true")
                    {
                        DeviceBasic DeviceTmp = null;
                        // A cell of the wrong type is treated as null rather than cast.
                        if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value != null && dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value is DeviceBasic)
                        {
                            DeviceTmp = (DeviceBasic)dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value;
                        }
                        FunctionBasic FunctionTmp = null;
                        if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value != null && dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value is FunctionBasic)
                        {
                            FunctionTmp = (FunctionBasic)dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value;
                        }
                        CommonEnum.InvalidFunctionAndTargetAddDefine control = CommonEnum.InvalidFunctionAndTargetAddDefine.Null;
                        if (dgvTmp.Rows[i].Cells[dgvTmp.clWallAppCurtainDirection.Index].Value != null)
                            control = (CommonEnum.InvalidFunctionAndTargetAddDefine)dgvTmp.Rows[i].Cells[dgvTmp.clWallAppCurtainDirection.Index].Value;
                        int intparm1 = 0;
                        // A loop value that is not numeric falls back to 0.
                        if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value != null && ControlCommonFunction.IsNumeric(dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value.ToString()))
                            intparm1 = Convert.ToInt32(dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value);
                        // One picker row can yield several bindings, and each one becomes its own
                        // target.
                        List<TargetBindInfo> ltInfo = CommonFunction.GetTargetBindInfo(this.ProjectStructTmp, DeviceTmp, (DeviceBasic)null, FunctionTmp, (ButtonBasic)null, TargetValueEnumTmp, intparm1, control, false);
                        foreach (TargetBindInfo item in ltInfo)
                            this.SetSenceKeyParam(TargetValueEnumTmp, FunctionItem, item.DeviceBasicTmp, item.FunctionBasicTmp, item.PanelControEnumTmp, item.isSetParam, item.bytParam, item.bytParam2, item.TargetControlTypeTmp);
                    }
                }
                this.dgvScene_SelectionChanged(this.dgvScene, null);
            }
        }
        /// <summary>
        /// Either builds a new target from the binding data or, for a paste, takes the given object
        /// and ignores the other arguments. It then gives the target an ID and adds it only if
        /// isValidTarget is true.
        /// </summary>
        private void SetSenceKeyParam(ControlTargets.TargetValueEnum TargetValueEnumTmp, RoomScene scene, DeviceBasic DeviceTmp, FunctionBasic FunctionItem, CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp, bool isSetParam, int bytParam, int bytParam2, CommonEnum.TargetControlType TargetControlTypeTmp, bool isPasteTarget = false,ControlTargets PasteTmp=null)
        {
            ControlTargets sceneKey = null;
            if (isPasteTarget)
            {
                sceneKey = PasteTmp;
            }
            else
            {
                // Without a function, the target is created with Guid.Empty as its function guid.
                sceneKey = new ControlTargets(this.BusWallappTmp.ProjectGuid, FunctionItem == null ? Guid.Empty : FunctionItem.FunctionGuid);
                sceneKey.SetTargetInfo(DeviceTmp, this.BusWallappTmp, FunctionItem, PanelControEnumTmp, TargetValueEnumTmp, isSetParam, bytParam, bytParam2, TargetControlTypeTmp, false);
            }

            //设置id
            for (int i = 1; ; i++)
            {
                if (scene.myControlTargets.Where(p => p.ID == i).Count() <= 0)
                {
                    sceneKey.ID = i;
                    break;
                }
            }
            // An invalid target is dropped silently after it has received an ID.
            if (sceneKey.isValidTarget)
                scene.myControlTargets.Add(sceneKey);
        }
        /// <summary>
        /// Removes the selected target rows from the bottom up and deletes each object, by
        /// reference, from the current scene's list.
        /// </summary>
        private void btnDelFunction_Click(object sender, EventArgs e)
        {
            for (int i = this.TargetDataGridViewTmp.RowCount - 1; i >= 0; i--)
            {
                if (this.TargetDataGridViewTmp.Rows[i].Selected)
                {

                    ControlTargets item = (ControlTargets)this.TargetDataGridViewTmp[TargetDataGridViewTmp.clControlTarget.Index, i].Value;
                    this.TargetDataGridViewTmp.Rows.RemoveAt(i);
                    RoomScene FunctionItem = (RoomScene)this.dgvScene[clObject.Index, this.dgvScene.CurrentRow.Index].Value;
                    FunctionItem.myControlTargets.Remove(item);
                }
            }
        }

        private void dgvScene_LocationChanged(object sender, EventArgs e)
        {
            SetdgvSceneSize();

        }

        /// <summary>
        /// p2 height
        /// </summary>
        private void P2_SizeChanged(object sender, EventArgs e)
        {
            SetdgvSceneSize();
        }
        /// <summary>
        /// Odd indexes, meaning the 2nd, 4th and later rows, get a grey background; only the first
        /// row of an added range is checked.
        /// </summary>
        private void dgvScene_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (e.RowIndex % 2 != 0)
            {
                this.dgvScene.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
            SetThisHeight();
        }

        /// <summary>
        /// Only an edit in the Remark column changes the scene, by setting its Name; a cell cleared
        /// to null keeps the old name.
        /// </summary>
        private void dgvScene_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad) return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (this.dgvScene[e.ColumnIndex, e.RowIndex].Value == null) return;
            if (e.ColumnIndex == clRemark.Index)
            {
                RoomScene item = (RoomScene)this.dgvScene[clObject.Index, e.RowIndex].Value;
                item.Name = this.dgvScene[e.ColumnIndex, e.RowIndex].Value.ToString();
            }
        }

        /// <summary>
        /// Stores the chosen icon as a byte on the current scene; the 26 items fit within 0 to 25.
        /// </summary>
        private void cbIcon_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (this.cbIcon.SelectedIndex < 0) return;
            if (this.dgvScene.CurrentRow == null) return;
            if (this.dgvScene.CurrentRow.Index < 0) return;
            RoomScene item = (RoomScene)this.dgvScene[clObject.Index, this.dgvScene.CurrentRow.Index].Value;
            item.SceneImageIndex = (byte)this.cbIcon.SelectedIndex;
        }

        private void SetThisHeight()
        {
        }

        private void dgvScene_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            SetThisHeight();
        }

        /// <summary>
        /// Imports the master gateway's undeleted scenes into zone scenes. Each scene is matched to
        /// a project building by its first uid, and that building is added, with its parent, to the
        /// panel's building list if it is missing. The gateway scene is then merged into the zone
        /// scene that has the same trimmed name, or a new zone scene is created, and the grid is
        /// reloaded.
        /// </summary>
        private void tsmMainScene_Click(object sender, EventArgs e)
        {
            try
            {
                GateWayCommon gateWayCommon = CommonFunction.GetProjectMasterGateway(ProjectStructTmp, "");
                if (gateWayCommon != null)
                {
                    foreach (GateWayCommon.sceneObj item in gateWayCommon.SceneLists.objects)
                    {
                        if (!item.isDelete)
                        {
                            Guid ParentGuid = Guid.Empty;
                            byte bytSubnetID = gateWayCommon.SubnetID;
                            byte bytDeviceID = gateWayCommon.DeviceID;
                            // Convert.ToByte throws for values outside 0 to 255. The catch below
                            // then ends the import, keeps the scenes already merged and skips
                            // ShowInfo.
                            byte bytScene = Convert.ToByte(item.SceneNo);
                            byte bytZone = Convert.ToByte(ControlCommonFunction.IsNumStringMode(item.group, 1, 255));
                            // Scenes whose zone text equals language entry 155 are skipped
                            // entirely.
                            if (item.strZone(this.ProjectStructTmp) != ControlCommonCscont.myLanguageList[155].CurrentDisplay) //不是主区域
                            {
                                foreach (BuildingStruct build in this.ProjectStructTmp.myBuildingList)
                                {
                                    // Matching compares guid strings against uids[0] only, so a
                                    // scene with an empty uids list never matches a building.
                                    if (item.uids.Count > 0 && build.BuildingGuid.ToString() == item.uids[0].ToString())
                                    {
                                        ParentGuid = build.BuildingGuid;
                                        //加入到区域中
                                        if (this.BusWallappTmp.myBuildingList.Where(p => p.BuildingGuid == build.BuildingGuid).Count() <= 0)
                                        {
                                            // A zone is added only when no entry with its guid
                                            // exists, so repeated imports add no duplicate zones;
                                            // its parent is added only in that same case.
                                            this.BusWallappTmp.myBuildingList.Add(build.Clone());
                                            //加入上层区域用于连接显示
                                            if (build.ParentGuid != Guid.Empty && this.BusWallappTmp.myBuildingList.Where(p => p.BuildingGuid == build.ParentGuid).Count() <= 0)
                                            {
                                                BuildingStruct item1 = this.ProjectStructTmp.myBuildingList.Where(p => p.BuildingGuid == build.ParentGuid).FirstOrDefault();
                                                if (item1 != null)
                                                {
                                                    this.BusWallappTmp.myBuildingList.Add(item1.Clone());
                                                }
                                            }
                                        }
                                        break;
                                    }
                                }
                                if (ParentGuid != Guid.Empty)
                                {
                                    bool isAdd = true;
                                    foreach (RoomScene bus in this.BusWallappTmp.myRoomScene)
                                    {
                                        // The merge key is the zone guid plus the trimmed name. A
                                        // target is appended only if no target has the same
                                        // subnet, device, type 85, zone and scene values, so
                                        // re-importing adds nothing new; for example, scene 3 in
                                        // group 2 of gateway 1/100 gives (1, 100, 85, 2, 3).
                                        if (bus.BuildingGuid == ParentGuid && bus.Name.Trim() == item.name.Trim())
                                        {
                                            if (bus.myControlTargets.Where(p => p.SubnetID == bytSubnetID && p.DeviceID == bytDeviceID && p.Type == Convert.ToByte(85) && p.Param1 == bytZone && p.Param2 == bytScene).Count() <= 0)
                                                bus.myControlTargets.Add(new ControlTargets
                                                {
                                                    SubnetID = bytSubnetID,
                                                    DeviceID = bytDeviceID,
                                                    Type = Convert.ToByte(85),
                                                    Param1 = bytZone,
                                                    Param2 = bytScene
                                                });
                                            isAdd = false;
                                            break;
                                        }
                                    }
                                    if (isAdd)
                                    {
                                        // A new scene gets the trimmed gateway name, the matched
                                        // zone and a single gateway target.
                                        RoomScene bra = new RoomScene();
                                        bra.Name = item.name.Trim();
                                        bra.BuildingGuid = ParentGuid;
                                        bra.myControlTargets.Add(new ControlTargets
                                        {
                                            SubnetID = bytSubnetID,
                                            DeviceID = bytDeviceID,
                                            Type = Convert.ToByte(85),
                                            Param1 = bytZone,
                                            Param2 = bytScene
                                        });
                                        this.BusWallappTmp.myRoomScene.Add(bra);
                                    }
                                }
                            }
                        }
                    }
                    // Reloads with the current zone filter, so imported scenes in zones outside
                    // that filter stay hidden.
                    ShowInfo();
                }
                // The hint is shown when there is no master gateway, and also after an import when
                // that gateway equals the project's GateWayCommonForMQTTGateway.
                if (gateWayCommon == null || gateWayCommon.Equals(this.ProjectStructTmp.GateWayCommonForMQTTGateway))
                {
                    string strHint = ControlCommonCscont.myLanguageList[2527].CurrentDisplay;
                    FrmHint fh = new FrmHint(strHint, DialogResult.OK);
                    fh.ShowDialog(this.ParentForm);

                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Releases the designer container, which owns cmsFloor, before the base class disposes the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: it creates the panels, buttons, icon combo and context menu, and adds
        /// the grid columns in the order clEnable, clIndex, clRemark, clObject, whose Index values
        /// the handlers use to read cells.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            this.P2 = new CustomRoundPathPanel();
            this.btnDelScene = new CustomButton();
            this.dgvScene = new BaseDataGirdViewControl();
            this.btnAddScene = new CustomButton();
            this.P3 = new CustomRoundPathPanel();
            this.lbIcon = new Label();
            this.cbIcon = new ImageCombo();
            this.btnAddFunction = new CustomButton();
            this.btnDelFunction = new CustomButton();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.cmsFloor = new ContextMenuStrip(this.components);
            this.tsmMainScene = new CustomMenuStripMenuItem();
            this.clEnable = new CustomCheckBoxColumn();
            this.clIndex = new DataGridViewTextBoxColumn();
            this.clRemark = new DataGridViewTextBoxColumn();
            this.clObject = new DataGridViewTextBoxColumn();
            this.P2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScene)).BeginInit();
            this.P3.SuspendLayout();
            this.cmsFloor.SuspendLayout();
            this.SuspendLayout();
            // 
            // P2
            // 
            this.P2.BackColor = Color.Transparent;
            this.P2.BorderColor = Color.FromArgb(187, 187, 187);
            this.P2.BorderVisiable = false;
            this.P2.Controls.Add(this.btnDelScene);
            this.P2.Controls.Add(this.dgvScene);
            this.P2.Controls.Add(this.btnAddScene);
            this.P2.Image = null;
            this.P2.Location = new Point(15, 14);
            this.P2.Name = "P2";
            this.P2.PathColor = Color.White;
            this.P2.Size = new Size(300, 264);
            this.P2.TabIndex = 1;
            this.P2.Tag = "300:0:12:12:0";
            this.P2.LocationChanged += new EventHandler(this.P2_LocationChanged);
            this.P2.SizeChanged += new EventHandler(this.P2_SizeChanged);
            // 
            // btnDelScene
            // 
            this.btnDelScene.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnDelScene.BorderColor = Color.FromArgb(187, 187, 187);
            this.btnDelScene.Cursor = Cursors.Hand;
            this.btnDelScene.FlatStyle = FlatStyle.Flat;
            this.btnDelScene.ForeColor = Color.FromArgb(102, 102, 102);
            this.btnDelScene.ImageAndTextDistance = 0;
            this.btnDelScene.IRDeviceKeyID = 0;
            this.btnDelScene.isDrawImageWhenMouseDown = true;
            this.btnDelScene.isShowMouseEnterColor = true;
            this.btnDelScene.Location = new Point(210, 9);
            this.btnDelScene.Name = "btnDelScene";
            this.btnDelScene.PathColor = Color.White;
            this.btnDelScene.Size = new Size(74, 24);
            this.btnDelScene.TabIndex = 83;
            this.btnDelScene.Tag = "72:24:216:10:0";
            this.btnDelScene.Text = "Delete";
            this.btnDelScene.Click += new EventHandler(this.btnDelScene_Click);
            // 
            // dgvScene
            // 
            this.dgvScene.AllowUserToAddRows = false;
            this.dgvScene.AllowUserToDeleteRows = false;
            this.dgvScene.AllowUserToResizeColumns = false;
            this.dgvScene.AllowUserToResizeRows = false;
            this.dgvScene.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvScene.BackgroundColor = Color.White;
            this.dgvScene.BorderStyle = BorderStyle.None;
            this.dgvScene.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvScene.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.dgvScene.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(232, 232, 232);
            dataGridViewCellStyle1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(232, 232, 232);
            dataGridViewCellStyle1.SelectionForeColor = Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvScene.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvScene.ColumnHeadersHeight = 26;
            this.dgvScene.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvScene.Columns.AddRange(new DataGridViewColumn[] {
            this.clEnable,
            this.clIndex,
            this.clRemark,
            this.clObject});
            this.dgvScene.Cursor = Cursors.Default;
            this.dgvScene.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvScene.EnableHeadersVisualStyles = false;
            this.dgvScene.GridColor = Color.White;
            this.dgvScene.Location = new Point(3, 39);
            this.dgvScene.Name = "dgvScene";
            this.dgvScene.RowHeadersVisible = false;
            this.dgvScene.RowHeadersWidth = 48;
            this.dgvScene.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvScene.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            this.dgvScene.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvScene.RowTemplate.DefaultCellStyle.ForeColor = Color.FromArgb(34, 34, 34);
            this.dgvScene.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(223, 235, 255);
            this.dgvScene.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.FromArgb(34, 34, 34);
            this.dgvScene.RowTemplate.Height = 26;
            this.dgvScene.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvScene.Size = new Size(281, 211);
            this.dgvScene.TabIndex = 82;
            this.dgvScene.Tag = "0:0:12:38:12:26:26";
            this.dgvScene.TimeMediumRect = new Rectangle(4, 2, 68, 20);
            this.dgvScene.TimeMediumRect1 = new Rectangle(4, 2, 32, 20);
            this.dgvScene.TimeMediumRect2 = new Rectangle(40, 2, 32, 20);
            this.dgvScene.CellPainting += new DataGridViewCellPaintingEventHandler(this.dgvScene_CellPainting);
            this.dgvScene.CellValueChanged += new DataGridViewCellEventHandler(this.dgvScene_CellValueChanged);
            this.dgvScene.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgvScene_ColumnHeaderMouseClick);
            this.dgvScene.RowsAdded += new DataGridViewRowsAddedEventHandler(this.dgvScene_RowsAdded);
            this.dgvScene.RowsRemoved += new DataGridViewRowsRemovedEventHandler(this.dgvScene_RowsRemoved);
            this.dgvScene.SelectionChanged += new EventHandler(this.dgvScene_SelectionChanged);
            this.dgvScene.LocationChanged += new EventHandler(this.dgvScene_LocationChanged);
            // 
            // btnAddScene
            // 
            this.btnAddScene.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnAddScene.BorderColor = Color.FromArgb(187, 187, 187);
            this.btnAddScene.BorderVisiable = false;
            this.btnAddScene.Cursor = Cursors.Hand;
            this.btnAddScene.FlatStyle = FlatStyle.Flat;
            this.btnAddScene.ForeColor = Color.White;
            this.btnAddScene.ImageAndTextDistance = 5;
            this.btnAddScene.IRDeviceKeyID = 0;
            this.btnAddScene.isDrawImageWhenMouseDown = true;
            this.btnAddScene.isShowMouseEnterColor = true;
            this.btnAddScene.Location = new Point(115, 9);
            this.btnAddScene.Name = "btnAddScene";
            this.btnAddScene.PathColor = Color.FromArgb(58, 133, 255);
            this.btnAddScene.Size = new Size(72, 24);
            this.btnAddScene.TabIndex = 9;
            this.btnAddScene.Tag = "72:24:128:10:0";
            this.btnAddScene.Text = "Add";
            this.btnAddScene.Click += new EventHandler(this.btnAddScene_Click);
            // 
            // P3
            // 
            this.P3.BackColor = Color.Transparent;
            this.P3.BorderColor = Color.FromArgb(187, 187, 187);
            this.P3.BorderVisiable = false;
            this.P3.Controls.Add(this.lbIcon);
            this.P3.Controls.Add(this.cbIcon);
            this.P3.Controls.Add(this.btnAddFunction);
            this.P3.Controls.Add(this.btnDelFunction);
            this.P3.Image = null;
            this.P3.Location = new Point(331, 14);
            this.P3.Name = "P3";
            this.P3.PathColor = Color.White;
            this.P3.Size = new Size(595, 264);
            this.P3.TabIndex = 2;
            this.P3.Tag = "0:0:324:12:0";
            this.P3.LocationChanged += new EventHandler(this.P3_LocationChanged);
            this.P3.SizeChanged += new EventHandler(this.P3_SizeChanged);
            // 
            // lbIcon
            // 
            this.lbIcon.AutoSize = true;
            this.lbIcon.Location = new Point(12, 12);
            this.lbIcon.Name = "lbIcon";
            this.lbIcon.Size = new Size(36, 17);
            this.lbIcon.TabIndex = 59;
            this.lbIcon.Tag = "0:0:12:12:0";
            this.lbIcon.Text = "Icon:";
            // 
            // cbIcon
            // 
            this.cbIcon.BackColor = Color.Transparent;
            this.cbIcon.BorderColorOut = Color.FromArgb(187, 187, 187);
            this.cbIcon.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbIcon.DropDownHeight = 242;
            this.cbIcon.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbIcon.FlatStyle = FlatStyle.Flat;
            this.cbIcon.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.cbIcon.ForeColor = Color.FromArgb(102, 102, 102);
            this.cbIcon.FormattingEnabled = true;
            this.cbIcon.ItemIndex = 0;
            this.cbIcon.Location = new Point(60, 9);
            this.cbIcon.Name = "cbIcon";
            this.cbIcon.PathColor = Color.White;
            this.cbIcon.Size = new Size(176, 26);
            this.cbIcon.TabIndex = 60;
            this.cbIcon.Tag = "140:0:60:9:0";
            this.cbIcon.SelectedIndexChanged += new EventHandler(this.cbIcon_SelectedIndexChanged);
            // 
            // btnAddFunction
            // 
            this.btnAddFunction.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnAddFunction.BorderColor = Color.FromArgb(187, 187, 187);
            this.btnAddFunction.BorderVisiable = false;
            this.btnAddFunction.Cursor = Cursors.Hand;
            this.btnAddFunction.FlatStyle = FlatStyle.Flat;
            this.btnAddFunction.ForeColor = Color.White;
            this.btnAddFunction.ImageAndTextDistance = 5;
            this.btnAddFunction.IRDeviceKeyID = 0;
            this.btnAddFunction.isDrawImageWhenMouseDown = true;
            this.btnAddFunction.isShowMouseEnterColor = true;
            this.btnAddFunction.Location = new Point(414, 9);
            this.btnAddFunction.Name = "btnAddFunction";
            this.btnAddFunction.PathColor = Color.FromArgb(58, 133, 255);
            this.btnAddFunction.Size = new Size(72, 24);
            this.btnAddFunction.TabIndex = 8;
            this.btnAddFunction.Tag = "72:24:0:10:0";
            this.btnAddFunction.Text = "Add";
            this.btnAddFunction.SizeChanged += new EventHandler(this.btnAddFunction_SizeChanged);
            this.btnAddFunction.Click += new EventHandler(this.btnAddFunction_Click);
            // 
            // btnDelFunction
            // 
            this.btnDelFunction.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnDelFunction.BorderColor = Color.FromArgb(187, 187, 187);
            this.btnDelFunction.Cursor = Cursors.Hand;
            this.btnDelFunction.FlatStyle = FlatStyle.Flat;
            this.btnDelFunction.ForeColor = Color.FromArgb(102, 102, 102);
            this.btnDelFunction.ImageAndTextDistance = 0;
            this.btnDelFunction.IRDeviceKeyID = 0;
            this.btnDelFunction.isDrawImageWhenMouseDown = true;
            this.btnDelFunction.isShowMouseEnterColor = true;
            this.btnDelFunction.Location = new Point(504, 9);
            this.btnDelFunction.Name = "btnDelFunction";
            this.btnDelFunction.PathColor = Color.White;
            this.btnDelFunction.Size = new Size(74, 24);
            this.btnDelFunction.TabIndex = 7;
            this.btnDelFunction.Tag = "72:24:0:10:0";
            this.btnDelFunction.Text = "Delete";
            this.btnDelFunction.LocationChanged += new EventHandler(this.btnDelFunction_LocationChanged);
            this.btnDelFunction.SizeChanged += new EventHandler(this.btnDelFunction_SizeChanged);
            this.btnDelFunction.Click += new EventHandler(this.btnDelFunction_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle2.Padding = new Padding(25, 0, 0, 0);
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn1.FillWeight = 17.92F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Index";
            this.dataGridViewTextBoxColumn1.MaxInputLength = 20;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 67;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle3.Padding = new Padding(20, 0, 0, 0);
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn2.FillWeight = 28.16F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Remark";
            this.dataGridViewTextBoxColumn2.MaxInputLength = 20;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 107;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewCellStyle4.Padding = new Padding(20, 0, 1, 0);
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn3.FillWeight = 17.92F;
            this.dataGridViewTextBoxColumn3.HeaderText = "";
            this.dataGridViewTextBoxColumn3.MaxInputLength = 3;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Visible = false;
            this.dataGridViewTextBoxColumn3.Width = 67;
            // 
            // cmsFloor
            // 
            this.cmsFloor.ImageScalingSize = new Size(20, 20);
            this.cmsFloor.Items.AddRange(new ToolStripItem[] {
            this.tsmMainScene});
            this.cmsFloor.Name = "cmsFloor";
            this.cmsFloor.Size = new Size(225, 36);
            // 
            // tsmMainScene
            // 
            this.tsmMainScene.BackColor = Color.White;
            this.tsmMainScene.CompanyProjectGuid = new Guid("00000000-0000-0000-0000-000000000000");
            this.tsmMainScene.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.tsmMainScene.ForeColor = Color.FromArgb(102, 102, 102);
            this.tsmMainScene.isAddFunctionToTemplate = false;
            this.tsmMainScene.isClearMenuItem = false;
            this.tsmMainScene.isEditTemplate = false;
            this.tsmMainScene.isProjectNode = false;
            this.tsmMainScene.isRemoveTemplate = false;
            this.tsmMainScene.IsShowItemHint = false;
            this.tsmMainScene.isShowMouseEnter = true;
            this.tsmMainScene.isShowSelectMode = false;
            this.tsmMainScene.isUnAssignedNode = false;
            this.tsmMainScene.isUnVisibleShortCut = false;
            this.tsmMainScene.LeftTextAlign = 12;
            this.tsmMainScene.MargeeRegion = false;
            this.tsmMainScene.Name = "tsmMainScene";
            this.tsmMainScene.Padding = new Padding(0, 6, 0, 6);
            this.tsmMainScene.ProjectName = "";
            this.tsmMainScene.Size = new Size(224, 32);
            this.tsmMainScene.Text = "Get main gateway scenes";
            this.tsmMainScene.TextAlign = ContentAlignment.MiddleLeft;
            this.tsmMainScene.Click += new EventHandler(this.tsmMainScene_Click);
            // 
            // clEnable
            // 
            this.clEnable.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle5.Padding = new Padding(8, 0, 0, 0);
            this.clEnable.DefaultCellStyle = dataGridViewCellStyle5;
            this.clEnable.FillWeight = 3.34F;
            this.clEnable.HeaderText = "";
            this.clEnable.MinimumWidth = 40;
            this.clEnable.Name = "clEnable";
            this.clEnable.Resizable = DataGridViewTriState.True;
            this.clEnable.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clEnable.Width = 40;
            // 
            // clIndex
            // 
            dataGridViewCellStyle6.Padding = new Padding(4, 0, 0, 0);
            this.clIndex.DefaultCellStyle = dataGridViewCellStyle6;
            this.clIndex.FillWeight = 10F;
            this.clIndex.HeaderText = "Index";
            this.clIndex.MaxInputLength = 20;
            this.clIndex.Name = "clIndex";
            this.clIndex.ReadOnly = true;
            this.clIndex.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clRemark
            // 
            dataGridViewCellStyle7.Padding = new Padding(4, 0, 0, 0);
            this.clRemark.DefaultCellStyle = dataGridViewCellStyle7;
            this.clRemark.FillWeight = 28.16F;
            this.clRemark.HeaderText = "Remark";
            this.clRemark.MaxInputLength = 20;
            this.clRemark.Name = "clRemark";
            this.clRemark.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clObject
            // 
            dataGridViewCellStyle8.Padding = new Padding(4, 0, 1, 0);
            this.clObject.DefaultCellStyle = dataGridViewCellStyle8;
            this.clObject.FillWeight = 17.92F;
            this.clObject.HeaderText = "";
            this.clObject.MaxInputLength = 3;
            this.clObject.Name = "clObject";
            this.clObject.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clObject.Visible = false;
            // 
            // UserWallappSceneControl
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.P3);
            this.Controls.Add(this.P2);
            this.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = Color.FromArgb(102, 102, 102);
            this.Name = "UserWallappSceneControl";
            this.Size = new Size(940, 292);
            this.Tag = "0:0:0:0:0";
            this.Load += new EventHandler(this.UserMotorCurtain_Load);
            this.SizeChanged += new EventHandler(this.UserMotorCurtain_SizeChanged);
            this.P2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvScene)).EndInit();
            this.P3.ResumeLayout(false);
            this.P3.PerformLayout();
            this.cmsFloor.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
