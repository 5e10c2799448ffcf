/*
 * Rebuilds the grid of a project's device functions on a BackgroundWorker, filtered by device,
 * area, function type, allowed type list, search text and blank names. StarThreadLoadList reads
 * the dropdown and search box on the calling thread, clears the grid and starts LoadList. LoadList
 * walks the devices and the entries returned by CheckFunctionInDevice, drops those that fail a
 * filter, and passes the rest to ShowNodeFunctionList to become rows. When a reload is asked for
 * during a run, that run is cancelled and restarted when it completes. btnMax_Click and
 * btnMin_Click expand and collapse the control, and MaxHeight keeps the expanded height between
 * them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;

namespace DeviceCommon
{
    /// <summary>
    /// 功能列表：列出项目中各设备可作目标的功能，按区域、设备、功能类别、搜索文字与空备注过滤；
    /// 选中的行由 AddOnEvent / AddOffEvent（sender 为 dgvFunction）交给正在编辑目标的页面
    /// </summary>
    public partial class CommonFunctionControl
    {
        /// <summary>
        /// 设备过滤：只列出一个设备（为 null 时全部），以及是否滤掉没有备注的功能
        /// </summary>
        public class ProjectDeviceFilter
        {
            public DeviceBasic DeviceBasicTmp { get; set; }

            public bool FilterEmptyRemark { get; set; }
        }

        public event EventHandler AddOnEvent;
        public event EventHandler AddOffEvent;

        public FunctionDataGridView dgvFunction;

        public CompanyProject CompanyProjectTmp;
        public ProjectStruct ProjectStructTmp;

        /// <summary>
        /// 打开本列表的主控件
        /// </summary>
        public Control UserMainControlTmp;

        public AddTargetType AddTargetTypeTmp = AddTargetType.Normal;

        public ProjectDeviceFilter ProjectDeviceFilterTmp = new ProjectDeviceFilter();

        /// <summary>
        /// 正在编辑的设备的型号
        /// </summary>
        public int CurrentEditDeviceType;

        private List<OnlyShowCurrentFunctionType> CurrentShowTypeList = new List<OnlyShowCurrentFunctionType>();
        private List<DeviceBasic> ProjectDeviceList = new List<DeviceBasic>();
        private bool isLoad;
        private bool isLoadDeviceList;
        private bool isProjectDevcieSelected = true;
        private Guid CurrentSelectedZoneGuid = Guid.Empty;
        private BackgroundWorker bwLoadList;
        private bool isReloadPending;

        /// <summary>
        /// 表格距功能面板顶部的距离、左右留白
        /// </summary>
        private float LineTop = 8;
        private float LineLeft = 16;

        /// <summary>
        /// 展开时的高度（最小化时只留标题栏）
        /// </summary>
        private int MaxHeight;

        public CommonFunctionControl()
        {
            InitializeComponent();
            dgvFunction = new FunctionDataGridView();
            MaxHeight = Height;
        }

        /// <summary>
        /// 按父控件记下展开时的高度（父控件高度减 100）
        /// </summary>
        public void SetHeight()
        {
            // A 600 px parent gives a MaxHeight of 500; a parent of 200 px or less, or no parent,
            // keeps the current height.
            MaxHeight = Parent != null && Parent.Height > 200 ? Parent.Height - 100 : Height;
        }

        public void btnMax_Click(object sender, EventArgs e)
        {
            // Stores the height only while expanded, so a collapsed height of title plus 2 never
            // replaces MaxHeight.
            if (Height > pnlTitle.Height + 2) MaxHeight = Height;
            Height = Math.Max(MaxHeight, pnlTitle.Height);
            pnlFilter.Visible = pnlFunction2.Visible = pnlBottom.Visible = true;
            // Order matters: the device dropdown and the default function type are set before the
            // list is rebuilt with them.
            LoadDeviceInfo();
            LoadFunctionItems();
            StarThreadLoadList();
        }

        public void btnMin_Click(object sender, EventArgs e)
        {
            if (Height > pnlTitle.Height + 2) MaxHeight = Height;
            pnlFilter.Visible = pnlFunction2.Visible = pnlBottom.Visible = false;
            Height = pnlTitle.Height + 2;
        }

        /// <summary>
        /// 只显示所给的功能类别（null 或空表示全部）
        /// </summary>
        public void SetCurrentcbFunctionShowType(List<OnlyShowCurrentFunctionType> showTypeList, bool isReload)
        {
            // Null becomes an empty list, which LoadList treats as no type restriction.
            CurrentShowTypeList = showTypeList ?? new List<OnlyShowCurrentFunctionType>();
            if (isReload) StarThreadLoadList();
        }

        /// <summary>
        /// 设置为哪类目标添加功能，并重新列出
        /// </summary>
        public void SetCurrentDeviceType(AddTargetType type)
        {
            AddTargetTypeTmp = type;
        }

        public void SetCurrentEditDeviceType(int deviceType)
        {
            CurrentEditDeviceType = deviceType;
        }

        /// <summary>
        /// 主控件换页后：列表可见时按当前设置重新列出
        /// </summary>
        public void AutoCheckAddTargetTypeTmp()
        {
            // Skips the reload while the control is hidden or collapsed.
            if (Visible && pnlFunction2.Visible) StarThreadLoadList();
        }

        private void cbFunction_SelectedIndexChanged(object sender, EventArgs e)
        {
            // isLoad is set while cbFunction is filled during load, so those index changes start
            // no reload.
            if (isLoad) return;
            StarThreadLoadList();
        }

        private void txtSearch_ImageClickEvent(object obj, EventArgs e)
        {
            if (isLoad) return;
            StarThreadLoadList();
        }

        /// <summary>
        /// 收集一个功能（或无功能对象的传感器/回路）到结果列表
        /// </summary>
        public static void AddFunctionToStruct(ref List<FunctionTargetInfo> retinfo, FunctionBasic tmp, DeviceBasic device,
            CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp, string Name, string FunctionName, int iSensorType = 0, int DrycontactID = 1)
        {
            // Null names are stored as "", which LoadList's != "" fallbacks depend on.
            retinfo.Add(new FunctionTargetInfo
            {
                FunctionBasicTmp = tmp,
                DeviceBasicTmp = device,
                PanelControlEnum = PanelControEnumTmp,
                Name = Name ?? "",
                FunctionName = FunctionName ?? "",
                SensorType = iSensorType,
                DrycontactID = DrycontactID,
            });
        }

        /// <summary>
        /// 在后台线程中重新列出功能；正在列出时，结束后再列一次
        /// </summary>
        private void StarThreadLoadList()
        {
            if (ProjectStructTmp == null || IsDisposed) return;
            // A running load cannot be restarted; it is cancelled and the pending flag makes its
            // completed handler start a fresh run.
            if (bwLoadList != null && bwLoadList.IsBusy)
            {
                isReloadPending = true;
                bwLoadList.CancelAsync();
                return;
            }
            dgvFunction.Rows.Clear();
            // Item 0 of cbFunction means every type, so only a later item's text becomes a type
            // filter.
            string function = cbFunction.SelectedIndex > 0 ? cbFunction.Text : "";
            // Both filter values are captured here, so the worker never reads the controls.
            string search = (txtSearch.Text ?? "").Trim().ToLower();
            // Text equal to the search box's hint counts as no search.
            if (search == (txtSearch.ToolTipHint ?? "").Trim().ToLower()) search = "";
            bwLoadList = new BackgroundWorker { WorkerSupportsCancellation = true };
            bwLoadList.DoWork += (s, e) => LoadList((BackgroundWorker)s, function, search);
            bwLoadList.RunWorkerCompleted += (s, e) =>
            {
                if (isReloadPending)
                {
                    isReloadPending = false;
                    StarThreadLoadList();
                }
            };
            bwLoadList.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread; rows reach the grid only through ShowNodeFunctionList.
        /// </summary>
        private void LoadList(BackgroundWorker worker, string function, string search)
        {
            List<DeviceBasic> devices = ProjectStructTmp.myDeviceList.ToList();
            if (ProjectDeviceFilterTmp.DeviceBasicTmp != null)
                devices = devices.Where(p => p == ProjectDeviceFilterTmp.DeviceBasicTmp).ToList();
            foreach (DeviceBasic device in devices)
            {
                // Checked per device and per entry, so a cancelled run stops quickly and its
                // completed handler can start the next one.
                if (worker.CancellationPending || IsDisposed) return;
                foreach (FunctionTargetInfo info in CheckFunctionInDevice(worker, CompanyProjectTmp, ProjectStructTmp, device, AddTargetTypeTmp))
                {
                    if (worker.CancellationPending) return;
                    // The shown name falls back from the entry's name to the function's name and
                    // then to the device remark; an entry with an empty name and no function
                    // object uses the remark.
                    string name = info.Name != "" ? info.Name : (info.FunctionBasicTmp != null ? info.FunctionBasicTmp.Name : device.Remark);
                    if (ProjectDeviceFilterTmp.FilterEmptyRemark && string.IsNullOrWhiteSpace(name)) continue;
                    string type = info.FunctionName != "" ? info.FunctionName : (info.FunctionBasicTmp != null ? info.FunctionBasicTmp.strFunction : "");
                    if (function != "" && type != function) continue;
                    // With a type list set, entries without a function object are dropped, and
                    // types match by their ToString text.
                    if (CurrentShowTypeList.Count > 0 && (info.FunctionBasicTmp == null
                        || !CurrentShowTypeList.Any(p => p.ToString() == info.FunctionBasicTmp.Type.ToString())))
                        continue;
                    // Matches the lowercased search against name, type or device remark; searching
                    // "hall" keeps a row whose device remark is "Hallway".
                    if (search != "" && !((name ?? "").ToLower().Contains(search) || (type ?? "").ToLower().Contains(search)
                        || (device.Remark ?? "").ToLower().Contains(search)))
                        continue;
                    ShowNodeFunctionList(info.FunctionBasicTmp, info.DeviceBasicTmp, info.PanelControlEnum, info.Name, info.SensorType, info.DrycontactID);
                }
            }
        }
    }
}
