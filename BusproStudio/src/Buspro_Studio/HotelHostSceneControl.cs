/*
 * Scene page of a hotel host. Each row holds one HotelSceneInfo, showing its LoopID and an
 * editable name, with the scene object kept in a hidden column. HotelSceneInfoTmp tracks the
 * current scene; row selection, SetSceneSelected, CheckSceneParamRead and ShowSceneParam all set
 * it. UserFunctionControlTmp_AddTargets adds targets to that scene. The button column or a
 * double-click opens FrmSetHotelSceneParam modally. The list is reloaded afterwards, and
 * SetThisHeight resizes the control to fit its rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 酒店主机的场景页：列出主机的酒店场景（序号、备注），双击或“设置”打开场景参数窗口；
    /// 选功能加目标时，目标加到当前场景的 SceneControlTargets
    /// </summary>
    [ToolboxItem(false)]
    public class HotelHostSceneControl : CustomUserControl
    {
        private HotelHost HotelHostTmp;
        private ProjectStruct ProjectStructTmp;
        private UserMainControl UserMainControlTmp;
        /// <summary>
        /// The scene that added targets go into; it stays null until a row is selected or set by
        /// one of the public methods.
        /// </summary>
        private HotelHost.HotelSceneInfo HotelSceneInfoTmp;
        /// <summary>
        /// The last parameter window opened; after targets are added its target list is redrawn if
        /// it is still open.
        /// </summary>
        private FrmSetHotelSceneParam FrmSetHotelSceneParamTmp;
        /// <summary>
        /// Suppresses SelectionChanged and CellValueChanged while rows are being added or the
        /// current cell is moved by code.
        /// </summary>
        private bool isLoad = false;

        private DataGridView dgvScene;
        private DataGridViewTextBoxColumn clID;
        private DataGridViewTextBoxColumn clName;
        private DataGridViewButtonColumn clSetting;
        private DataGridViewTextBoxColumn clObject;

        public HotelHostSceneControl()
        {
            InitializeComponent();
        }

        public HotelHostSceneControl(HotelHost temp, ProjectStruct project, UserMainControl main)
        {
            HotelHostTmp = temp;
            ProjectStructTmp = project;
            UserMainControlTmp = main;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            dgvScene = new DataGridView();
            clID = new DataGridViewTextBoxColumn { Name = "clID", HeaderText = "No.", ReadOnly = true, Width = 80, SortMode = DataGridViewColumnSortMode.NotSortable };
            clName = new DataGridViewTextBoxColumn { Name = "clName", HeaderText = "Remark", MaxInputLength = 20, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, SortMode = DataGridViewColumnSortMode.NotSortable };
            clSetting = new DataGridViewButtonColumn { Name = "clSetting", HeaderText = "", Text = "...", UseColumnTextForButtonValue = true, Width = 60 };
            clObject = new DataGridViewTextBoxColumn { Name = "clObject", Visible = false };
            dgvScene.Columns.AddRange(new DataGridViewColumn[] { clID, clName, clSetting, clObject });
            dgvScene.AllowUserToAddRows = false;
            dgvScene.AllowUserToDeleteRows = false;
            dgvScene.AllowUserToResizeRows = false;
            dgvScene.RowHeadersVisible = false;
            dgvScene.BackgroundColor = Color.White;
            dgvScene.BorderStyle = BorderStyle.None;
            dgvScene.ColumnHeadersHeight = 26;
            dgvScene.RowTemplate.Height = 26;
            dgvScene.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvScene.MultiSelect = false;
            dgvScene.Location = new Point(12, 12);
            dgvScene.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom;
            dgvScene.Size = new Size(740, 400);
            dgvScene.CellValueChanged += dgvScene_CellValueChanged;
            dgvScene.CellContentClick += dgvScene_CellContentClick;
            dgvScene.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex != clName.Index) ShowSceneParam(e.RowIndex); };
            dgvScene.SelectionChanged += (s, e) =>
            {
                if (!isLoad && dgvScene.CurrentRow != null) HotelSceneInfoTmp = dgvScene[clObject.Index, dgvScene.CurrentRow.Index].Value as HotelHost.HotelSceneInfo;
            };
            Size = new Size(764, 424);
            Controls.Add(dgvScene);
            Name = "HotelHostSceneControl";
            Load += (s, e) => LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        /// <summary>
        /// 显示场景列表
        /// </summary>
        public void ShowInfo()
        {
            if (HotelHostTmp == null) return;
            isLoad = true;
            dgvScene.Rows.Clear();
            foreach (HotelHost.HotelSceneInfo scene in HotelHostTmp.myHotelSceneInfo)
                dgvScene.Rows.Add(scene.LoopID.ToString(), scene.Name, null, scene);
            isLoad = false;
            // After a reload the previous scene is selected again if there was one; otherwise the
            // first row's scene becomes current without moving the selection.
            if (HotelSceneInfoTmp != null) SetSceneSelected(HotelSceneInfoTmp);
            else if (dgvScene.RowCount > 0) HotelSceneInfoTmp = dgvScene[clObject.Index, 0].Value as HotelHost.HotelSceneInfo;
            SetThisHeight();
        }

        /// <summary>
        /// 按行数定高度，主页面据此加高
        /// </summary>
        public void SetThisHeight()
        {
            // Sizes the grid to show every row without scrolling. For example, with 26-pixel
            // headers and 4 rows of 26 pixels the result is 26 + 104 + 2 = 132, and the control's
            // height is 12 + 132 + 12 = 156.
            dgvScene.Height = dgvScene.ColumnHeadersHeight + dgvScene.RowCount * dgvScene.RowTemplate.Height + 2;
            Height = dgvScene.Top + dgvScene.Height + 12;
        }

        /// <summary>
        /// 场景参数窗口换了场景：它成为当前场景（加目标时用）
        /// </summary>
        public void CheckSceneParamRead(HotelHost.HotelSceneInfo scene)
        {
            HotelSceneInfoTmp = scene;
        }

        /// <summary>
        /// 在列表中选中该场景
        /// </summary>
        public void SetSceneSelected(HotelHost.HotelSceneInfo scene)
        {
            HotelSceneInfoTmp = scene;
            for (int i = 0; i < dgvScene.RowCount; i++)
            {
                // Rows are matched by object reference, not by LoopID.
                if (dgvScene[clObject.Index, i].Value == scene)
                {
                    isLoad = true;
                    // Moving CurrentCell raises SelectionChanged; isLoad stops that handler, and
                    // the scene has already been stored above.
                    dgvScene.CurrentCell = dgvScene[clID.Index, i];
                    isLoad = false;
                    break;
                }
            }
        }

        /// <summary>
        /// 把功能表中勾选的功能作为目标加到当前场景
        /// </summary>
        public void UserFunctionControlTmp_AddTargets(FunctionDataGridView dgvTmp, ControlTargets.TargetValueEnum TargetValueEnumTmp)
        {
            // With no current scene, the request is dropped without adding anything.
            if (HotelSceneInfoTmp == null) return;
            for (int i = 0; i < dgvTmp.RowCount; i++)
            {
                // Only rows whose column 1 value reads "true" (case-insensitive), meaning the
                // ticked ones, are added.
                if (dgvTmp.Rows[i].Cells[1].Value == null || dgvTmp.Rows[i].Cells[1].Value.ToString().ToLower() != "true") continue;
                DeviceBasic DeviceTmp = dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value as DeviceBasic;
                FunctionBasic FunctionItem = dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value as FunctionBasic;
                CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp = (CommonEnum.InvalidFunctionAndTargetAddDefine)dgvTmp.Rows[i].Cells[dgvTmp.clWallAppCurtainDirection.Index].Value;
                int inttmp = 0;
                // The loop number defaults to 0 when the cell is empty or not numeric.
                if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value != null && ControlCommonFunction.IsNumeric(dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value.ToString()))
                    inttmp = Convert.ToInt32(dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value);
                // One function row can give several bindings, and each becomes its own target.
                List<TargetBindInfo> TargetBindInfoTmp = CommonFunction.GetTargetBindInfo(ProjectStructTmp, DeviceTmp, FunctionItem, TargetValueEnumTmp, inttmp, PanelControEnumTmp);
                foreach (TargetBindInfo item in TargetBindInfoTmp)
                {
                    ControlTargets target = new ControlTargets(HotelHostTmp.ProjectGuid, item.FunctionBasicTmp == null ? Guid.Empty : item.FunctionBasicTmp.FunctionGuid);
                    target.SetTargetInfo(item.DeviceBasicTmp, HotelHostTmp, item.FunctionBasicTmp, item.PanelControEnumTmp, TargetValueEnumTmp, item.isSetParam, item.bytParam, item.bytParam2, item.TargetControlTypeTmp, false);
                    // A new ID is one more than the largest ID in the scene, not one more than the
                    // count. For example, IDs 1, 2, 5 give 6, and an empty list gives 1.
                    target.ID = HotelSceneInfoTmp.SceneControlTargets.Count == 0 ? 1 : HotelSceneInfoTmp.SceneControlTargets.Max(p => p.ID) + 1;
                    HotelSceneInfoTmp.SceneControlTargets.Add(target);
                }
            }
            if (FrmSetHotelSceneParamTmp != null && !FrmSetHotelSceneParamTmp.IsDisposed)
                FrmSetHotelSceneParamTmp.ShowTargetInfo();
        }

        private void dgvScene_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == clSetting.Index) ShowSceneParam(e.RowIndex);
        }

        private void dgvScene_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad || e.RowIndex < 0 || e.ColumnIndex != clName.Index) return;
            HotelHost.HotelSceneInfo scene = dgvScene[clObject.Index, e.RowIndex].Value as HotelHost.HotelSceneInfo;
            if (scene == null) return;
            object value = dgvScene[e.ColumnIndex, e.RowIndex].Value;
            // A cleared cell stores an empty name, not null.
            scene.Name = value == null ? "" : value.ToString();
        }

        private void ShowSceneParam(int row)
        {
            HotelSceneInfoTmp = dgvScene[clObject.Index, row].Value as HotelHost.HotelSceneInfo;
            if (HotelSceneInfoTmp == null) return;
            FrmSetHotelSceneParamTmp = new FrmSetHotelSceneParam(ProjectStructTmp, UserMainControlTmp, this, HotelHostTmp, HotelSceneInfoTmp);
            // Modal; once the window closes the list is reloaded so that changes made there show
            // up, and the current scene is selected again.
            FrmSetHotelSceneParamTmp.ShowDialog(this.ParentForm);
            ShowInfo();
        }
    }
}
