/*
 * The room picker that a channel grid drops below a cell of its zone column: a borderless window
 * holding the house's areas (buildings, floors, rooms) as a tree built from ParentGuid, with the
 * row's current room selected. Clicking an area reports the grid row and the area's Guid through
 * SureEvent and closes the picker; the grid then puts that room on the row and on every selected
 * row. The callers close it themselves when it loses focus. The last two arguments some callers
 * pass (a mode and a flag) do not change the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DeviceCommon
{
    /// <summary>
    /// 选择区域（房间）
    /// </summary>
    public class FrmNewChooseZone : Form
    {
        public delegate void SureDelegate(int RowIndex, Guid roomGuid);
        public event SureDelegate SureEvent;

        private readonly ProjectStruct ProjectStructTmp;
        private readonly Guid RoomGuid;
        private readonly int RowIndex;
        private TreeView tvZone;

        public FrmNewChooseZone(object project, Guid roomGuid, int rowIndex, int chooseType = 0, bool chooseFlag = true)
        {
            ProjectStructTmp = project as ProjectStruct;
            RoomGuid = roomGuid;
            RowIndex = rowIndex;
            InitializeComponent();
            ShowZones();
        }

        /// <summary>
        /// 按上下级显示房屋的全部区域，选中当前房间
        /// </summary>
        private void ShowZones()
        {
            tvZone.Nodes.Clear();
            if (ProjectStructTmp == null) return;
            List<BuildingStruct> zones = ProjectStructTmp.myBuildingList.Where(p => p != null).ToList();
            Dictionary<Guid, TreeNode> nodes = new Dictionary<Guid, TreeNode>();
            foreach (BuildingStruct zone in zones)
            {
                if (!nodes.ContainsKey(zone.BuildingGuid)) nodes.Add(zone.BuildingGuid, new TreeNode(zone.Room) { Tag = zone });
            }
            foreach (BuildingStruct zone in zones)
            {
                TreeNode node = nodes[zone.BuildingGuid];
                if (node.Parent != null || node.TreeView != null) continue;
                TreeNode parent;
                if (zone.ParentGuid != Guid.Empty && zone.ParentGuid != zone.BuildingGuid && nodes.TryGetValue(zone.ParentGuid, out parent)) parent.Nodes.Add(node);
                else tvZone.Nodes.Add(node);
            }
            tvZone.ExpandAll();
            TreeNode current;
            if (nodes.TryGetValue(RoomGuid, out current)) tvZone.SelectedNode = current;
        }

        private void tvZone_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            BuildingStruct zone = e.Node.Tag as BuildingStruct;
            if (zone == null) return;
            if (SureEvent != null) SureEvent(RowIndex, zone.BuildingGuid);
            this.Close();
        }

        private void InitializeComponent()
        {
            this.tvZone = new TreeView();
            this.SuspendLayout();
            this.tvZone.Dock = DockStyle.Fill;
            this.tvZone.HideSelection = false;
            this.tvZone.Name = "tvZone";
            this.tvZone.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.tvZone_NodeMouseClick);
            this.ClientSize = new System.Drawing.Size(240, 300);
            this.Controls.Add(this.tvZone);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmNewChooseZone";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.ResumeLayout(false);
        }
    }
}
