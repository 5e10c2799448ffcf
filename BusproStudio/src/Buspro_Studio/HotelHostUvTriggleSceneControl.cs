/*
 * Edits which hotel scene each UV switch triggers. ShowInfo fills the drop-down with "0" plus
 * every scene as "LoopID-Name", then adds one row per entry of myUVTriggleSceneList, so row index
 * equals list index. The change handler writes the chosen scene number back into that entry and
 * sets isSavemyUVTriggleSceneList.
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
    /// 通用开关触发的酒店场景：myUVTriggleSceneList 按通用开关序号，每项为所触发的场景号（0 为不触发）
    /// </summary>
    [ToolboxItem(false)]
    public class HotelHostUvTriggleSceneControl : CustomUserControl
    {
        private HotelHost HotelHostTmp;
        private ProjectStruct ProjectStructTmp;
        private bool isLoad = false;

        private DataGridView dgvUV;
        private DataGridViewTextBoxColumn clUV;
        private DataGridViewComboBoxColumn clScene;

        public HotelHostUvTriggleSceneControl()
        {
            InitializeComponent();
        }

        public HotelHostUvTriggleSceneControl(HotelHost temp, ProjectStruct project)
        {
            HotelHostTmp = temp;
            ProjectStructTmp = project;
            InitializeComponent();
        }

        /// <summary>
        /// Combo edits commit as soon as they change. DataError is silenced, so a value not in
        /// Items raises no exception.
        /// </summary>
        private void InitializeComponent()
        {
            dgvUV = new DataGridView();
            clUV = new DataGridViewTextBoxColumn { Name = "clUV", HeaderText = "UV switch No.", ReadOnly = true, Width = 140, SortMode = DataGridViewColumnSortMode.NotSortable };
            clScene = new DataGridViewComboBoxColumn { Name = "clScene", HeaderText = "Scene", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton };
            dgvUV.Columns.AddRange(new DataGridViewColumn[] { clUV, clScene });
            dgvUV.AllowUserToAddRows = false;
            dgvUV.AllowUserToDeleteRows = false;
            dgvUV.AllowUserToResizeRows = false;
            dgvUV.RowHeadersVisible = false;
            dgvUV.BackgroundColor = Color.White;
            dgvUV.BorderStyle = BorderStyle.None;
            dgvUV.RowTemplate.Height = 26;
            dgvUV.EditMode = DataGridViewEditMode.EditOnEnter;
            dgvUV.Dock = DockStyle.Fill;
            dgvUV.CurrentCellDirtyStateChanged += (s, e) => { if (dgvUV.IsCurrentCellDirty) dgvUV.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            dgvUV.CellValueChanged += dgvUV_CellValueChanged;
            dgvUV.DataError += (s, e) => e.ThrowException = false;
            Controls.Add(dgvUV);
            Name = "HotelHostUvTriggleSceneControl";
            Load += (s, e) => LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        public void ShowInfo()
        {
            if (HotelHostTmp == null) return;
            isLoad = true;
            dgvUV.Rows.Clear();
            clScene.Items.Clear();
            clScene.Items.Add("0");
            foreach (HotelHost.HotelSceneInfo scene in HotelHostTmp.myHotelSceneInfo)
                clScene.Items.Add(scene.LoopID + "-" + scene.Name);
            for (int i = 0; i < HotelHostTmp.myUVTriggleSceneList.Count; i++)
            {
                byte sceneNo = HotelHostTmp.myUVTriggleSceneList[i];
                HotelHost.HotelSceneInfo scene = HotelHostTmp.myHotelSceneInfo.FirstOrDefault(p => p.LoopID == sceneNo);
                // An entry with no matching scene, such as 0, shows as the bare number and is
                // added to the items so the combo cell accepts it.
                string strScene = scene == null ? sceneNo.ToString() : sceneNo + "-" + scene.Name;
                if (!clScene.Items.Contains(strScene)) clScene.Items.Add(strScene);
                dgvUV.Rows.Add((i + 1).ToString(), strScene);
            }
            isLoad = false;
        }

        private void dgvUV_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad || e.RowIndex < 0 || e.ColumnIndex != clScene.Index) return;
            object value = dgvUV[e.ColumnIndex, e.RowIndex].Value;
            // Row index doubles as list index, so rows beyond the list's count are ignored. The
            // stored number is the text before the first '-', so "2-Name" stores 2.
            if (value == null || e.RowIndex >= HotelHostTmp.myUVTriggleSceneList.Count) return;
            HotelHostTmp.myUVTriggleSceneList[e.RowIndex] = Convert.ToByte(value.ToString().Split('-')[0]);
            HotelHostTmp.isSavemyUVTriggleSceneList = true;
        }
    }
}
