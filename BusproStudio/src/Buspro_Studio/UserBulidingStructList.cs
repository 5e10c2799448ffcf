/*
 * The floor and room page, docked in the main control: the current house's floors, rooms and
 * sub-areas as a tree, each area under the one it belongs to. The tree is gathered by
 * BackgroundWorkerTmp and shown when it finishes, unless the page was closed (isStop) meanwhile;
 * assigning ProjectStructTmp gathers it again.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class UserBulidingStructList : CommonUserControl.CustomUserControl
    {
        /// <summary>
        /// 关闭时通知
        /// </summary>
        public EventHandler CloseEvent;

        /// <summary>
        /// 已关闭，不再显示
        /// </summary>
        public bool isStop { get; set; }

        /// <summary>
        /// Replaced on every SetBuildingList call; RunWorkerCompleted compares its sender with this
        /// property, so results from an older worker are dropped.
        /// </summary>
        public BackgroundWorker BackgroundWorkerTmp { get; set; }

        private CompanyProject CompanyProjectTmp;
        private UserMainControl UserMainControlTmp;
        private ProjectStruct _ProjectStructTmp;

        /// <summary>
        /// Every assignment gathers the tree again, even for the same project; null clears the tree
        /// but leaves lbHouse's text as it was.
        /// </summary>
        public ProjectStruct ProjectStructTmp
        {
            get { return _ProjectStructTmp; }
            set
            {
                _ProjectStructTmp = value;
                SetBuildingList();
            }
        }

        public UserBulidingStructList(CompanyProject company, UserMainControl mainControl)
        {
            CompanyProjectTmp = company;
            UserMainControlTmp = mainControl;
            InitializeComponent();
        }

        /// <summary>
        /// One area and its child areas, built on the worker thread so that only TreeNode creation
        /// happens on the UI thread.
        /// </summary>
        private class ZoneItem
        {
            public BuildingStruct Zone;
            public List<ZoneItem> Children = new List<ZoneItem>();
        }

        private void SetBuildingList()
        {
            // A cancelled worker may still finish, but its result is ignored because
            // BackgroundWorkerTmp no longer points to it.
            if (BackgroundWorkerTmp != null && BackgroundWorkerTmp.IsBusy) BackgroundWorkerTmp.CancelAsync();
            tvBuilding.Nodes.Clear();
            if (_ProjectStructTmp == null) return;
            lbHouse.Text = _ProjectStructTmp.ProjectName;
            // A new worker is made each time because RunWorkerAsync throws while a worker is still
            // busy.
            BackgroundWorkerTmp = new BackgroundWorker();
            BackgroundWorkerTmp.WorkerSupportsCancellation = true;
            BackgroundWorkerTmp.DoWork += BackgroundWorkerTmp_DoWork;
            BackgroundWorkerTmp.RunWorkerCompleted += BackgroundWorkerTmp_RunWorkerCompleted;
            BackgroundWorkerTmp.RunWorkerAsync(_ProjectStructTmp);
        }

        private void BackgroundWorkerTmp_DoWork(object sender, DoWorkEventArgs e)
        {
            var project = (ProjectStruct)e.Argument;
            var zones = project.myBuildingList.ToList();
            // ToDictionary throws on a duplicate BuildingGuid; the error reaches
            // RunWorkerCompleted through e.Error and the tree stays empty.
            var items = zones.ToDictionary(p => p.BuildingGuid, p => new ZoneItem() { Zone = p });
            var roots = new List<ZoneItem>();
            foreach (var zone in zones)
            {
                if ((sender as BackgroundWorker).CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                ZoneItem parent;
                // An area goes under its parent only if ParentGuid is set, is not the area itself
                // and names an area in this project; otherwise it is a root. Example: A with an
                // empty parent is a root, B whose parent is A goes under A, and C whose parent is
                // unknown is a root. Children keep list order.
                if (zone.ParentGuid != Guid.Empty && zone.ParentGuid != zone.BuildingGuid && items.TryGetValue(zone.ParentGuid, out parent))
                    parent.Children.Add(items[zone.BuildingGuid]);
                else
                    roots.Add(items[zone.BuildingGuid]);
            }
            e.Result = roots;
        }

        private void BackgroundWorkerTmp_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Skips the display when the page was closed, the work was cancelled or failed, the
            // control is gone, or a newer worker has replaced this one.
            if (isStop || e.Cancelled || e.Error != null || IsDisposed || sender != BackgroundWorkerTmp) return;
            tvBuilding.BeginUpdate();
            tvBuilding.Nodes.Clear();
            foreach (var item in (List<ZoneItem>)e.Result)
                tvBuilding.Nodes.Add(GetZoneNode(item));
            tvBuilding.ExpandAll();
            tvBuilding.EndUpdate();
        }

        /// <summary>
        /// Builds the nodes recursively; each node shows the area's Room and keeps the
        /// BuildingStruct in Tag.
        /// </summary>
        private static TreeNode GetZoneNode(ZoneItem item)
        {
            TreeNode node = new TreeNode(item.Zone.Room);
            node.Tag = item.Zone;
            foreach (var child in item.Children)
                node.Nodes.Add(GetZoneNode(child));
            return node;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // CloseEvent is a public field, so a click does nothing until the host sets it; isStop
            // is not set here.
            if (CloseEvent != null) CloseEvent(this, e);
        }
    }
}
