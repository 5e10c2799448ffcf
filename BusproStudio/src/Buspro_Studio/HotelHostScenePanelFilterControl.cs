/*
 * Lists the host's filter panels for one hotel scene and lets the user mark each one blocked,
 * storing the marks as bits in the scene's SceneBlockPanelList. ShowInfo rebuilds the rows from
 * myFilterPanelList and remembers the scene. The check-box handler then writes each change into
 * that scene's byte list, growing the list when needed. The isLoad flag keeps the refill from
 * being taken as user edits.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Buspro_Studio
{
    /// <summary>
    /// 酒店场景：面板屏蔽一页。主机的过滤面板（myFilterPanelList）在场景里是否被屏蔽，
    /// 按面板序号按位记在 SceneBlockPanelList 里（每字节 8 个）
    /// </summary>
    [ToolboxItem(false)]
    public class HotelHostScenePanelFilterControl : CustomUserControl
    {
        private HotelHost HotelHostTmp;
        private ProjectStruct ProjectStructTmp;
        private HotelHost.HotelSceneInfo HotelSceneInfoTmp;
        private bool isLoad = false;

        private DataGridView dgvPanel;
        private DataGridViewCheckBoxColumn clBlock;
        private DataGridViewTextBoxColumn clID;
        private DataGridViewTextBoxColumn clAddress;
        private DataGridViewTextBoxColumn clRemark;

        public HotelHostScenePanelFilterControl()
        {
            InitializeComponent();
        }

        public HotelHostScenePanelFilterControl(HotelHost temp, ProjectStruct project)
        {
            HotelHostTmp = temp;
            ProjectStructTmp = project;
            InitializeComponent();
        }

        /// <summary>
        /// Check-box edits are committed as soon as the cell is dirty, so CellValueChanged fires on
        /// each click instead of when the cell loses focus.
        /// </summary>
        private void InitializeComponent()
        {
            dgvPanel = new DataGridView();
            clBlock = new DataGridViewCheckBoxColumn { Name = "clBlock", HeaderText = "Block", Width = 60 };
            clID = new DataGridViewTextBoxColumn { Name = "clID", HeaderText = "No.", ReadOnly = true, Width = 60 };
            clAddress = new DataGridViewTextBoxColumn { Name = "clAddress", HeaderText = "Address", ReadOnly = true, Width = 120 };
            clRemark = new DataGridViewTextBoxColumn { Name = "clRemark", HeaderText = "Remark", ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill };
            dgvPanel.Columns.AddRange(new DataGridViewColumn[] { clBlock, clID, clAddress, clRemark });
            dgvPanel.AllowUserToAddRows = false;
            dgvPanel.AllowUserToDeleteRows = false;
            dgvPanel.RowHeadersVisible = false;
            dgvPanel.Dock = DockStyle.Fill;
            dgvPanel.CurrentCellDirtyStateChanged += (s, e) => { if (dgvPanel.IsCurrentCellDirty) dgvPanel.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            dgvPanel.CellValueChanged += dgvPanel_CellValueChanged;
            Controls.Add(dgvPanel);
            Name = "HotelHostScenePanelFilterControl";
            Load += (s, e) => LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        public void ShowInfo(HotelHost.HotelSceneInfo scene)
        {
            HotelSceneInfoTmp = scene;
            isLoad = true;
            dgvPanel.Rows.Clear();
            if (HotelHostTmp != null && scene != null)
            {
                for (int i = 0; i < HotelHostTmp.myFilterPanelList.Count; i++)
                {
                    PanelAC.SensorInfo panel = HotelHostTmp.myFilterPanelList[i];
                    // Panel index i maps to byte i / 8 and position i % 8, so index 10 is position
                    // 2 of byte 1. A list too short to hold that byte counts as not blocked.
                    bool block = scene.SceneBlockPanelList.Count > i / 8 && CommonFunction.GetBit(scene.SceneBlockPanelList[i / 8], i % 8) == 1;
                    int row = dgvPanel.Rows.Add(block, (i + 1).ToString(), panel.SubnetID + "-" + panel.DeviceID, panel.Remark);
                    // The row Tag keeps the panel index, so the change handler finds the right bit
                    // without parsing the No. text back.
                    dgvPanel.Rows[row].Tag = i;
                }
            }
            isLoad = false;
        }

        private void dgvPanel_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad || e.RowIndex < 0 || e.ColumnIndex != clBlock.Index || HotelSceneInfoTmp == null) return;
            int i = (int)dgvPanel.Rows[e.RowIndex].Tag;
            // Missing bytes are appended as 0, meaning no panel blocked, until byte i / 8 exists.
            // For example, index 16 with a one-byte list appends two bytes and then sets position
            // 0 of byte 2.
            while (HotelSceneInfoTmp.SceneBlockPanelList.Count <= i / 8)
                HotelSceneInfoTmp.SceneBlockPanelList.Add(0);
            if (Convert.ToBoolean(dgvPanel[e.ColumnIndex, e.RowIndex].Value))
                HotelSceneInfoTmp.SceneBlockPanelList[i / 8] = CommonFunction.SetBit(HotelSceneInfoTmp.SceneBlockPanelList[i / 8], i % 8);
            else
                HotelSceneInfoTmp.SceneBlockPanelList[i / 8] = CommonFunction.ClearBit(HotelSceneInfoTmp.SceneBlockPanelList[i / 8], i % 8);
        }
    }
}
