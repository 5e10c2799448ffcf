/*
 * Scene page for doorbells. It lists each of the host's dimmer lights marked isDoorbellChannel,
 * with a checkbox showing whether it takes part in the current scene. ShowInfo reads the state
 * from the scene's SceneFunctionEnableList bits, and ticking a box sets or clears the same bit in
 * place. The scene passed to ShowInfo is kept, and later edits change that scene directly.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    /// <summary>
    /// 酒店场景：门铃一页。门铃回路是主机的灯光回路，是否参与场景与灯光回路一样按位记在
    /// SceneFunctionEnableList 的第 3 字节起（每字节 8 个回路）
    /// </summary>
    [ToolboxItem(false)]
    public class HotelHostSceneDoorbellControl : CustomUserControl
    {
        private HotelHost HotelHostTmp;
        private ProjectStruct ProjectStructTmp;
        private HotelHost.HotelSceneInfo HotelSceneInfoTmp;
        /// <summary>
        /// Keeps the checkbox handler from writing bits while ShowInfo fills the grid.
        /// </summary>
        private bool isLoad = false;

        private DataGridView dgvDoorbell;
        private DataGridViewCheckBoxColumn clEnable;
        private DataGridViewTextBoxColumn clChn;
        private DataGridViewTextBoxColumn clName;
        private DataGridViewTextBoxColumn clObject;

        public HotelHostSceneDoorbellControl()
        {
            InitializeComponent();
        }

        public HotelHostSceneDoorbellControl(HotelHost temp, ProjectStruct project)
        {
            HotelHostTmp = temp;
            ProjectStructTmp = project;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            dgvDoorbell = new DataGridView();
            clEnable = new DataGridViewCheckBoxColumn { Name = "clEnable", HeaderText = "Enable", Width = 60 };
            clChn = new DataGridViewTextBoxColumn { Name = "clChn", HeaderText = "Channel", ReadOnly = true, Width = 80 };
            clName = new DataGridViewTextBoxColumn { Name = "clName", HeaderText = "Remark", ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill };
            clObject = new DataGridViewTextBoxColumn { Name = "clObject", Visible = false };
            dgvDoorbell.Columns.AddRange(new DataGridViewColumn[] { clEnable, clChn, clName, clObject });
            dgvDoorbell.AllowUserToAddRows = false;
            dgvDoorbell.AllowUserToDeleteRows = false;
            dgvDoorbell.RowHeadersVisible = false;
            dgvDoorbell.Dock = DockStyle.Fill;
            dgvDoorbell.CurrentCellDirtyStateChanged += (s, e) => { if (dgvDoorbell.IsCurrentCellDirty) dgvDoorbell.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            dgvDoorbell.CellValueChanged += dgvDoorbell_CellValueChanged;
            Controls.Add(dgvDoorbell);
            Name = "HotelHostSceneDoorbellControl";
            Load += (s, e) => LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        public void ShowInfo(HotelHost.HotelSceneInfo scene)
        {
            HotelSceneInfoTmp = scene;
            isLoad = true;
            dgvDoorbell.Rows.Clear();
            if (HotelHostTmp != null && scene != null)
            {
                foreach (LightBasic light in HotelHostTmp.myLightDimmerList.Where(p => p.isDoorbellChannel))
                {
                    // Loop N maps to byte (N-1)/8 + 3 and bit (N-1)%8. For example, loop 10 gives
                    // byte 9/8 + 3 = 4 and bit 9%8 = 1.
                    int index = (light.LoopID - 1) / 8 + 3;
                    // When the list is too short to hold that byte, the box shows unchecked.
                    bool enable = scene.SceneFunctionEnableList.Count > index && CommonFunction.GetBit(scene.SceneFunctionEnableList[index], (light.LoopID - 1) % 8) == 1;
                    dgvDoorbell.Rows.Add(enable, light.LoopID.ToString(), light.Name, light);
                }
            }
            isLoad = false;
        }

        private void dgvDoorbell_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad || e.RowIndex < 0 || e.ColumnIndex != clEnable.Index || HotelSceneInfoTmp == null) return;
            LightBasic light = dgvDoorbell[clObject.Index, e.RowIndex].Value as LightBasic;
            if (light == null) return;
            int index = (light.LoopID - 1) / 8 + 3;
            // When the list lacks the byte, the tick is not stored and the list is not extended.
            if (HotelSceneInfoTmp.SceneFunctionEnableList.Count <= index) return;
            if (Convert.ToBoolean(dgvDoorbell[e.ColumnIndex, e.RowIndex].Value))
                HotelSceneInfoTmp.SceneFunctionEnableList[index] = CommonFunction.SetBit(HotelSceneInfoTmp.SceneFunctionEnableList[index], (light.LoopID - 1) % 8);
            else
                HotelSceneInfoTmp.SceneFunctionEnableList[index] = CommonFunction.ClearBit(HotelSceneInfoTmp.SceneFunctionEnableList[index], (light.LoopID - 1) % 8);
        }
    }
}
