/*
 * The device list of a project tab: the constructor, the designer's controls, the two grids (the
 * devices in MainGrid on the first page, their functions in FunctionMainGrid on the second) and the
 * filters in front of them. UserMainControl fills FunctionDeviceList with the devices of the
 * selected node and calls SetMainDeviceListCombobox / SetFunctionList / SetFunctionMainDeviceListCombobox;
 * the filters here (catalogue, device box, search text; function type, device, room, blank remark)
 * narrow that list down for the grids.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    public partial class MainDeviceList : CustomUserControl
    {
        /// <summary>
        /// 设备列表的排序方式
        /// </summary>
        public enum DeviceListOrderIndex
        {
            /// <summary>
            /// DeviceoOrder starts at Address.
            /// </summary>
            Address,
            Reamrk,
            Model,
            Description,
            DeviceCatalog,
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip cmsDev;
        private CommonUserControl.CustomMenuStripMenuItem tsmPointingDevice;
        private CommonUserControl.CustomMenuStripMenuItem tsmSearch;
        private CommonUserControl.CustomMenuStripMenuItem tsmAutoReadVersion;
        private CommonUserControl.CustomMenuStripMenuItem tsmAutoReadHardware;
        private CommonUserControl.CustomMenuStripMenuItem tsmReadBaseVersion;
        private CommonUserControl.CustomMenuStripMenuItem tsmSysHouse;
        private CommonUserControl.CustomMenuStripMenuItem tsmExportDevice;
        private CommonUserControl.CustomMenuStripMenuItem tsmExportHouse;
        private CommonUserControl.CustomMenuStripMenuItem tsmImportHouse;
        private CommonUserControl.CustomMenuStripMenuItem tsmExport;
        private CommonUserControl.CustomMenuStripMenuItem tsmDelete;
        private System.Windows.Forms.Label lbHint2;
        public CommonUserControl.CustomRoundPathPanel pnlMain;
        private System.Windows.Forms.Label lbDeviceNull;
        private System.Windows.Forms.PictureBox pbDeviceNull;
        private System.Windows.Forms.PictureBox picHintOpen;
        private System.Windows.Forms.PictureBox picSwitch;
        private System.Windows.Forms.PictureBox picView2Selected;
        private System.Windows.Forms.PictureBox picView2Normal;
        private System.Windows.Forms.PictureBox picView1Selected;
        private System.Windows.Forms.PictureBox picView1Normal;
        /// <summary>
        /// cb1 holds the catalogue sub-filter that SetMainDeviceListCombobox fills; index 0 is
        /// "all".
        /// </summary>
        public CommonUserControl.ImageCombo cb2;
        /// <summary>
        /// cb2 holds the device box filter that DisPlayMainListDeviceBox fills.
        /// </summary>
        public CommonUserControl.ImageCombo cb1;
        public NeoTabControlLibrary.NeoTabWindow tabConfig;
        public NeoTabControlLibrary.NeoTabPage tabBasic;
        /// <summary>
        /// Search text for the device grid; every change refilters MainGrid.
        /// </summary>
        public CommonUserControl.UserStringComboBox txtSearch;
        private System.Windows.Forms.Label btnBuilding;
        private CommonUserControl.UserPaintPanel pnlView2;
        private CommonUserControl.UserPaintPanel pnlView1;
        public NeoTabControlLibrary.NeoTabPage tabFunction;
        private CommonUserControl.UserPaintPanel pnlFunctionMain2;
        /// <summary>
        /// Holds one label per function type; the selected label's list feeds the function grid.
        /// </summary>
        private System.Windows.Forms.ToolStrip myTs;
        private System.Windows.Forms.Panel pnlFunctionMain1;
        /// <summary>
        /// Search text for the function grid, matched against function name and device remark.
        /// </summary>
        private CommonUserControl.UserStringComboBox txtFunctionSearch;
        private CommonUserControl.UserCheckBox lbFilterRemark;
        private CommonUserControl.CustomRoundPathPanel pnlFloorAndRoom;
        private System.Windows.Forms.ContextMenuStrip cmsFloorAndRoom;
        public System.Windows.Forms.Label lbFoorAndRoom;
        private System.Windows.Forms.PictureBox pic1;
        private CommonUserControl.ImageCombo cbDevice;
        /// <summary>
        /// Category filter of the function grid; index 0 means no category filter.
        /// </summary>
        private CommonUserControl.ImageCombo cbFunction1;
        private CommonUserControl.CustomRoundPathPanel pnlFunctionMain;
        private CommonUserControl.CustomButton btnAddModbusFunction;
        private System.Windows.Forms.Label lbNull;
        private System.Windows.Forms.PictureBox pbNullImage;
        private CommonUserControl.CustomButton btnAddBusFunction;
        private CommonUserControl.CustomButton btnAddKnxFunction;
        private CommonUserControl.UserPaintPanel P1;
        private System.Windows.Forms.Label lbProcess;
        private CommonUserControl.CustomProgressWithRadian myProcess;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Label label1;
        private CommonUserControl.CustomProgressWithRadian customProgressWithRadian1;
        private System.Windows.Forms.ContextMenuStrip cmsFunction;
        private CommonUserControl.CustomMenuStripMenuItem tsmSetToNoAsso;
        private System.Windows.Forms.ContextMenuStrip cmsDelGVPFunction;
        private CommonUserControl.CustomMenuStripMenuItem tsmDelGvpFunction;
        private System.Windows.Forms.ContextMenuStrip cmsDelGVPDevice;
        private CommonUserControl.CustomMenuStripMenuItem tsmDelGVPDevice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.ColorDialog colorDialog1;
        /// <summary>
        /// ShowDeviceList starts this worker after clearing MainGrid and storing the list to show
        /// in LoadDeviceListTmp.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog2;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private System.ComponentModel.BackgroundWorker backgroundWorker3;

        /// <summary>
        /// 设备列表
        /// </summary>
        public DeviceMainGrid MainGrid;

        /// <summary>
        /// 功能列表
        /// </summary>
        public FunctionDataGridView FunctionMainGrid;

        public CompanyProject CompanyProjectTmp { get; set; }
        public UserMainControl UserMainControlTmp { get; set; }
        public ProjectStruct CurrentSelectProject { get; set; }

        /// <summary>
        /// GVP 工程（在 GVP 中打开列表时）
        /// </summary>
        public GVP myGVP { get; set; }
        public UserMainControl UserGVPControlTmp { get; set; }

        /// <summary>
        /// 当前节点下的设备，由主界面填入
        /// </summary>
        public List<DeviceBasic> FunctionDeviceList = new List<DeviceBasic>();

        /// <summary>
        /// 当前选中的设备分类
        /// </summary>
        public string CatalogName = "";

        /// <summary>
        /// 功能列表中设备分区所在的列
        /// </summary>
        public int FunctionDeviceBox
        {
            // The column index is read from the grid each time, so FunctionMainGrid must exist
            // before this is used.
            get { return FunctionMainGrid.clFunctionZone.Index; }
        }

        /// <summary>
        /// True while DisPlayMainListDeviceBox rebuilds cb2, so cb2_SelectedIndexChanged does not
        /// reload the device grid halfway.
        /// </summary>
        public bool isSetDeviceChildNode = false;
        /// <summary>
        /// While true, GetDisplayDeviceList skips the device box filter of cb2.
        /// </summary>
        public bool isLoadDeviceAndDeviceBoxType = false;
        /// <summary>
        /// Room filter of the function grid: Guid.Empty, or the selected project's own guid, lets
        /// every room through; any other guid keeps only functions of that room.
        /// </summary>
        public Guid myRoomGuid = Guid.Empty;

        private List<DeviceBasic> ProjectDeviceList = new List<DeviceBasic>();
        /// <summary>
        /// Its DeviceBasicTmp (one device or null) and FilterEmptyRemark are read each time the
        /// function grid is filtered.
        /// </summary>
        private ProjectDeviceFilter ProjectDeviceFilterTmp = new ProjectDeviceFilter();
        /// <summary>
        /// True while cbFunction1 is refilled, so its change handler does not start a reload per
        /// item.
        /// </summary>
        private bool isLoadDeviceList = false;

        /// <summary>
        /// Always the list most recently passed to ShowDeviceList, even when the worker was busy
        /// and no load began.
        /// </summary>
        private List<DeviceBasic> LoadDeviceListTmp;
        private bool isAddDevice = false;
        /// <summary>
        /// Set by ShowDeviceList when a new list arrives while backgroundWorker1 is still running;
        /// cleared when a new load starts.
        /// </summary>
        private bool isStopLoadDevice = false;
        private DeviceListOrderIndex DeviceoOrder = DeviceListOrderIndex.Address;

        private bool isStopAutoReadFirmware = false;
        private bool isStopAutoReadHardware = false;
        private string strBasverTmp = "";

        /// <summary>
        /// The two grids are built here rather than by the designer: each fills its panel, gets its
        /// context menu and is brought to the front of that panel's children.
        /// </summary>
        public MainDeviceList(CompanyProject CompanyProjectTmp, UserMainControl UserMainControlTmp)
        {
            // Must come first: pnlMain, pnlFunctionMain, cmsDev and cmsFunction exist only after
            // it has run.
            InitializeComponent();
            this.CompanyProjectTmp = CompanyProjectTmp;
            this.UserMainControlTmp = UserMainControlTmp;

            MainGrid = new DeviceMainGrid();
            MainGrid.Dock = DockStyle.Fill;
            MainGrid.ContextMenuStrip = cmsDev;
            pnlMain.Controls.Add(MainGrid);
            MainGrid.BringToFront();

            FunctionMainGrid = new FunctionDataGridView();
            FunctionMainGrid.Dock = DockStyle.Fill;
            FunctionMainGrid.ContextMenuStrip = cmsFunction;
            pnlFunctionMain.Controls.Add(FunctionMainGrid);
            FunctionMainGrid.BringToFront();
        }

        /// <summary>
        /// Texts are loaded before the layout is adjusted, so SetpnlSearchLeft works with the final
        /// control sizes.
        /// </summary>
        private void UserDeviceList_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            SetbtnBuildingVisible();
            SetpnlSearchLeft();
        }

        /// <summary>
        /// 按工程类型设置列表
        /// </summary>
        public void SetProject()
        {
            SetbtnBuildingVisible();
            DisPlayMainListDeviceBox();
        }

        /// <summary>
        /// 地产与酒店工程才有楼层按钮
        /// </summary>
        private void SetbtnBuildingVisible()
        {
            // Without a project the button stays hidden; projectType is compared exactly, with
            // case.
            btnBuilding.Visible = CompanyProjectTmp != null && (CompanyProjectTmp.projectType == "RealEstate" || CompanyProjectTmp.projectType == "Hotel");
        }

        /// <summary>
        /// 切换语言后刷新文字
        /// </summary>
        public void SwitchLanguage()
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            DisPlayMainListDeviceBox();
            LoadDeviceInfo();
        }

        /// <summary>
        /// 设备分区：设备列表的分区列 (0 未分配, i+1 第 i 个分区) 与分区筛选 (0 全部, 1 未分配, i+2 第 i 个分区)
        /// </summary>
        public void DisPlayMainListDeviceBox()
        {
            isSetDeviceChildNode = true;
            MainGrid.clDeviceBox.Items.Clear();
            // Entry 0 of the grid's column is the unassigned box, so a device box node at position
            // i appears at i+1.
            MainGrid.clDeviceBox.Items.Add(ControlCommonCscont.myLanguageList[155].CurrentDisplay);//未分配区域
            cb2.Items.Clear();
            cb2.Items.Add(ControlCommonCscont.myLanguageList[335].CurrentDisplay);//所有设备
            cb2.Items.Add(ControlCommonCscont.myLanguageList[155].CurrentDisplay);
            // Without a project both lists keep only their fixed entries.
            if (CurrentSelectProject != null)
            {
                foreach (DeviceChildNode node in CurrentSelectProject.DeviceChildNodeList)
                {
                    MainGrid.clDeviceBox.Items.Add(node.Name);
                    cb2.Items.Add(node.Name);
                }
            }
            // Resets the filter to all devices; the change event fires under the flag and is
            // ignored, so the caller must refresh the device list itself.
            cb2.SelectedIndex = 0;
            isSetDeviceChildNode = false;
        }

        #region//设备列表

        /// <summary>
        /// 按分类填写筛选项，再显示设备
        /// </summary>
        public void SetMainDeviceListCombobox(string strCatalog)
        {
            // CatalogName is compared with texts of the current language, so it must come from the
            // same language table.
            CatalogName = strCatalog;
            List<int> subList = new List<int>();
            // The matching catalogue decides which language entries make up cb1; for example, if
            // CatalogName equals the text of entry 54, cb1 becomes "all" plus the text of entry
            // 1228.
            if (ControlCommonCscont.myLanguageList[53].CurrentDisplay == CatalogName)
                subList = new List<int> { 824, 825, 826, 827, 828, 55, 1228 };
            else if (ControlCommonCscont.myLanguageList[54].CurrentDisplay == CatalogName)
                subList = new List<int> { 1228 };
            else if (ControlCommonCscont.myLanguageList[56].CurrentDisplay == CatalogName)
                subList = new List<int> { 562, 560, 561, 1228 };
            else if (ControlCommonCscont.myLanguageList[57].CurrentDisplay == CatalogName)
                subList = new List<int> { 830, 831, 832, 833, 834, 835, 836 };
            else if (ControlCommonCscont.myLanguageList[63].CurrentDisplay == CatalogName)
                subList = new List<int> { 842, 843, 844, 845, 846, 850, 847, 848, 849, 1813 };
            else if (ControlCommonCscont.myLanguageList[71].CurrentDisplay == CatalogName)
                subList = new List<int> { 1139 };
            else if (ControlCommonCscont.myLanguageList[925].CurrentDisplay == CatalogName)
                subList = new List<int> { 70, 61, 680 };

            cb1.Items.Clear();
            cb1.Items.Add(ControlCommonCscont.myLanguageList[335].CurrentDisplay);
            // For this catalogue the entries are built from the devices' distinct intMaxValue in
            // ascending order; values 8, 4, 8 give "4 <catalogue>" and "8 <catalogue>".
            if (ControlCommonCscont.myLanguageList[60].CurrentDisplay == CatalogName)
            {
                foreach (int MaxValue in FunctionDeviceList.Select(p => p.intMaxValue).Distinct().OrderBy(p => p))
                    cb1.Items.Add(MaxValue.ToString() + " " + CatalogName);
            }
            else if (subList.Count > 0)
            {
                foreach (int i in subList)
                    cb1.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
            }
            else
            {
                // Any other catalogue lists the distinct non-empty DeviceCategory values of the
                // current devices, in first-seen order.
                foreach (string strCategory in FunctionDeviceList.Select(p => p.DeviceCategory).Where(p => !string.IsNullOrEmpty(p)).Distinct())
                    cb1.Items.Add(strCategory);
            }
            // If this changes the index, cb1_SelectedIndexChanged already calls ShowDeviceList;
            // the call below then finds the worker busy, stores the same list and sets
            // isStopLoadDevice.
            cb1.SelectedIndex = 0;
            ShowDeviceList(GetDisplayDeviceList());
        }

        /// <summary>
        /// 分类、分区与搜索文字筛选后的设备
        /// </summary>
        private List<DeviceBasic> GetDisplayDeviceList()
        {
            // Starts from what GetDeviceListWhenByType returns; the box and search filters only
            // narrow it further.
            List<DeviceBasic> displayList = GetDeviceListWhenByType();
            if (CurrentSelectProject != null && !isLoadDeviceAndDeviceBoxType)
            {
                // Index 1 keeps devices whose DeviceChildNodeGuid matches no node of the project,
                // including guids of nodes no longer in the list.
                if (cb2.SelectedIndex == 1)
                    displayList = displayList.Where(p => !CurrentSelectProject.DeviceChildNodeList.Any(t => t.DeviceChildNodeGuid == p.DeviceChildNodeGuid)).ToList();
                else if (cb2.SelectedIndex >= 2 && cb2.SelectedIndex - 2 < CurrentSelectProject.DeviceChildNodeList.Count)
                {
                    Guid nodeGuid = CurrentSelectProject.DeviceChildNodeList[cb2.SelectedIndex - 2].DeviceChildNodeGuid;
                    displayList = displayList.Where(p => p.DeviceChildNodeGuid == nodeGuid).ToList();
                }
            }
            // Contains is case-sensitive and matches anywhere, so "1-" matches addresses 1-5, 11-3
            // and 21-4.
            string strSearch = txtSearch.Text;
            if (!string.IsNullOrEmpty(strSearch))
            {
                displayList = displayList.Where(p => (p.Remark ?? "").Contains(strSearch) || (p.strModel ?? "").Contains(strSearch) || (p.strDescription ?? "").Contains(strSearch)
                    || (p.SubnetID.ToString() + "-" + p.DeviceID.ToString()).Contains(strSearch)).ToList();
            }
            return displayList;
        }

        /// <summary>
        /// 显示设备列表（后台逐个加入表格）
        /// </summary>
        public void ShowDeviceList(List<DeviceBasic> DeviceList)
        {
            // Store the list before the busy check so the newest request is what gets loaded, even
            // if it has to wait.
            LoadDeviceListTmp = DeviceList;
            if (backgroundWorker1.IsBusy)
            {
                isStopLoadDevice = true;//加载完成后重新加载
                return;
            }
            isStopLoadDevice = false;
            // The grid is cleared only when a new load actually starts; while busy, the rows
            // already added stay.
            MainGrid.Rows.Clear();
            backgroundWorker1.RunWorkerAsync();
        }

        private void cb1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowDeviceList(GetDisplayDeviceList());
        }

        private void cb2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isSetDeviceChildNode)
                return;
            ShowDeviceList(GetDisplayDeviceList());
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            ShowDeviceList(GetDisplayDeviceList());
        }

        /// <summary>
        /// Overload for the search box's ShowList callback: it refreshes only when the flag is
        /// true.
        /// </summary>
        private void txtSearch_TextChanged(object sender, bool ShowList)
        {
            if (ShowList)
                ShowDeviceList(GetDisplayDeviceList());
        }

        /// <summary>
        /// 导出设备列表（表格中可见的列）
        /// </summary>
        private void tsmExport_Click(object sender, EventArgs e)
        {
            // An empty grid opens no dialog and writes no file.
            if (MainGrid.RowCount == 0)
                return;
            saveFileDialog1.Filter = "CSV files (*.csv)|*.csv";
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            // Exports only visible columns, skipping check-box columns and the hidden device
            // object column, in the order the user sees them.
            List<DataGridViewColumn> columns = MainGrid.Columns.Cast<DataGridViewColumn>().Where(p => p.Visible && !(p is DataGridViewCheckBoxColumn) && p != MainGrid.clDeviceObject).OrderBy(p => p.DisplayIndex).ToList();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Join(",", columns.Select(p => CsvField(p.HeaderText))));
            for (int i = 0; i < MainGrid.RowCount; i++)
            {
                // Convert.ToString turns empty cells into an empty string before quoting.
                sb.AppendLine(string.Join(",", columns.Select(p => CsvField(Convert.ToString(MainGrid[p.Index, i].Value)))));
            }
            // With Encoding.UTF8, WriteAllText writes a byte-order mark ahead of the text.
            File.WriteAllText(saveFileDialog1.FileName, sb.ToString(), Encoding.UTF8);
        }

        private static string CsvField(string value)
        {
            value = value ?? "";
            // A field is quoted only if it holds a comma, quote or line break, and its quotes are
            // doubled: a,"b" becomes "a,""b""".
            return value.IndexOfAny(new[] { ',', '"', '\n', '\r' }) >= 0 ? "\"" + value.Replace("\"", "\"\"") + "\"" : value;
        }

        private void tsmDelGVPDevice_Click(object sender, EventArgs e)
        {
            // Walks backwards so RemoveAt does not shift rows not yet visited; only selected rows
            // holding a GVP.GVPModuleInfo are removed, from the grid and from FunctionDeviceList.
            for (int i = MainGrid.RowCount - 1; i >= 0; i--)
            {
                if (MainGrid.Rows[i].Selected && MainGrid[MainGrid.clDeviceObject.Index, i].Value is GVP.GVPModuleInfo)
                {
                    FunctionDeviceList.Remove((DeviceBasic)MainGrid[MainGrid.clDeviceObject.Index, i].Value);
                    MainGrid.Rows.RemoveAt(i);
                }
            }
        }

        #endregion

        #region//功能列表

        /// <summary>
        /// 按功能类型分组，每组一个标签
        /// </summary>
        public void SetFunctionList()
        {
            // Gathers the functions of every current device; each call gets a new BackgroundWorker
            // instead of one of this control's.
            List<FunctionTargetInfo> allList = new List<FunctionTargetInfo>();
            foreach (DeviceBasic device in FunctionDeviceList)
            {
                List<FunctionTargetInfo> list = CommonFunctionControl.CheckFunctionInDevice(new System.ComponentModel.BackgroundWorker(), CompanyProjectTmp, CurrentSelectProject, device, CommonFunctionControl.AddTargetType.MainFunction);
                // A null result is skipped and entries without a FunctionBasicTmp are dropped, so
                // the grouping by Type below never meets a null.
                if (list != null)
                    allList.AddRange(list.Where(p => p.FunctionBasicTmp != null));
            }

            // The selected label's text is remembered before the labels are rebuilt, so the same
            // type stays selected if it still exists.
            string strSelected = myTs.Items.OfType<CustomLabelToolStripMenuItem>().Where(p => p.isSelected).Select(p => p.Text).FirstOrDefault();
            myTs.Items.Clear();
            // The "all" label holds every function; then there is one label per distinct Type, in
            // first-seen order, named by Type.ToString().
            CustomLabelToolStripMenuItem allItem = AddFunctionTypeItem(ControlCommonCscont.myLanguageList[335].CurrentDisplay, allList);
            foreach (var group in allList.GroupBy(p => p.FunctionBasicTmp.Type))
            {
                AddFunctionTypeItem(group.Key.ToString(), group.ToList());
            }
            // If the previously selected type has no functions any more, selection falls back to
            // "all".
            CustomLabelToolStripMenuItem selected = myTs.Items.OfType<CustomLabelToolStripMenuItem>().Where(p => p.Text == strSelected).FirstOrDefault() ?? allItem;
            selected.isSelected = true;
            GetSelectedCustomLabelToolStripMenuItemAddStarThreadLoadList();
        }

        private CustomLabelToolStripMenuItem AddFunctionTypeItem(string strText, List<FunctionTargetInfo> list)
        {
            CustomLabelToolStripMenuItem item = new CustomLabelToolStripMenuItem();
            item.Text = strText;
            item.FunctionBasicList = list;
            // Every label shares one handler, which reloads from whichever label is marked
            // isSelected.
            item.Click += FunctionTypeItem_Click;
            myTs.Items.Add(item);
            return item;
        }

        private void FunctionTypeItem_Click(object sender, EventArgs e)
        {
            GetSelectedCustomLabelToolStripMenuItemAddStarThreadLoadList();
        }

        /// <summary>
        /// 功能列表的分类与设备筛选
        /// </summary>
        public void SetFunctionMainDeviceListCombobox()
        {
            isLoadDeviceList = true;
            cbFunction1.Items.Clear();
            cbFunction1.Items.Add(ControlCommonCscont.myLanguageList[335].CurrentDisplay);
            foreach (string strCategory in FunctionDeviceList.Select(p => p.DeviceCategory).Where(p => !string.IsNullOrEmpty(p)).Distinct())
                cbFunction1.Items.Add(strCategory);
            cbFunction1.SelectedIndex = 0;
            isLoadDeviceList = false;
            // The device info is reloaded before the function grid is refiltered with the reset
            // category.
            LoadDeviceInfo();
            GetSelectedCustomLabelToolStripMenuItemAddStarThreadLoadList();
        }

        private void cbFunction1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoadDeviceList)
                return;
            GetSelectedCustomLabelToolStripMenuItemAddStarThreadLoadList();
        }

        private void txtFunctionSearch_TextChanged(object sender, EventArgs e)
        {
            GetSelectedCustomLabelToolStripMenuItemAddStarThreadLoadList();
        }

        private void txtFunctionSearch_ShowList(object obj, bool ShowList)
        {
            if (ShowList)
                GetSelectedCustomLabelToolStripMenuItemAddStarThreadLoadList();
        }

        /// <summary>
        /// 取选中的功能类型标签，在后台筛选后填入功能列表
        /// </summary>
        private void GetSelectedCustomLabelToolStripMenuItemAddStarThreadLoadList()
        {
            // With no label selected the grid is emptied; ToList makes a new list, so the
            // background filter does not walk the label's own list.
            CustomLabelToolStripMenuItem item = myTs.Items.OfType<CustomLabelToolStripMenuItem>().Where(p => p.isSelected).FirstOrDefault();
            List<FunctionTargetInfo> list = item == null ? new List<FunctionTargetInfo>() : item.FunctionBasicList.ToList();
            // Index 0 is "all", shown as null, meaning no category filter.
            string strCategory = cbFunction1.SelectedIndex > 0 ? cbFunction1.Text : null;
            // Every filter value is read here on the UI thread, before Task.Run, because the task
            // must not touch the controls.
            DeviceBasic filterDevice = ProjectDeviceFilterTmp.DeviceBasicTmp;
            bool filterEmptyRemark = ProjectDeviceFilterTmp.FilterEmptyRemark;
            Guid roomGuid = myRoomGuid;
            Guid houseGuid = CurrentSelectProject == null ? Guid.Empty : CurrentSelectProject.ProjectGuid;//选中住宅时列出其全部功能
            string strSearch = txtFunctionSearch.Text;
            Task.Run(() =>
            {
                // A function is kept only if it passes all five filters: category, single device,
                // room (empty or house guid pass all), blank name when FilterEmptyRemark is set,
                // and search text in function name or device remark.
                List<FunctionTargetInfo> showList = list.Where(p =>
                    (strCategory == null || p.DeviceBasicTmp.DeviceCategory == strCategory)
                    && (filterDevice == null || p.DeviceBasicTmp.Equals(filterDevice))
                    && (roomGuid == Guid.Empty || roomGuid == houseGuid || p.FunctionBasicTmp.RoomGuid == roomGuid)
                    && (!filterEmptyRemark || string.IsNullOrEmpty(p.FunctionBasicTmp.Name))
                    && (string.IsNullOrEmpty(strSearch) || (p.FunctionBasicTmp.Name ?? "").Contains(strSearch) || (p.DeviceBasicTmp.Remark ?? "").Contains(strSearch))).ToList();
                // Results reach the grid through BeginInvoke on the UI thread; if the control has
                // no handle yet or is disposed, they are dropped.
                if (IsHandleCreated && !IsDisposed)
                    BeginInvoke(new Action(() => ShowFunctionList(showList)));
            });
        }

        private void ShowFunctionList(List<FunctionTargetInfo> list)
        {
            FunctionMainGrid.Rows.Clear();
            // Raised on the grid only while rows are being filled; FunctionDataGridView reads it.
            FunctionMainGrid.isAddDevice = true;
            foreach (FunctionTargetInfo info in list)
            {
                int row = FunctionMainGrid.Rows.Add();
                // The first column numbers the rows from 1.
                FunctionMainGrid[FunctionMainGrid.clFunctionIndex.Index, row].Value = (row + 1).ToString();
                FunctionMainGrid[FunctionMainGrid.clFunctionChannelRemark.Index, row].Value = info.FunctionBasicTmp.Name;
                FunctionMainGrid[FunctionMainGrid.clFunctionDeviceName.Index, row].Value = info.DeviceBasicTmp.Remark;
                FunctionMainGrid[FunctionMainGrid.clFunctionDeviceCatalog.Index, row].Value = info.DeviceBasicTmp.DeviceCategory;
                FunctionMainGrid[FunctionMainGrid.clFunctionSubID.Index, row].Value = info.DeviceBasicTmp.SubnetID.ToString();
                FunctionMainGrid[FunctionMainGrid.clFunctionDevID.Index, row].Value = info.DeviceBasicTmp.DeviceID.ToString();
                FunctionMainGrid[FunctionMainGrid.clFunctionLoop.Index, row].Value = info.FunctionBasicTmp.LoopID.ToString();
                // The object columns carry the function, its device and the project, so menu
                // handlers such as tsmSetToNoAsso_Click work on the objects and not on cell text.
                FunctionMainGrid[FunctionMainGrid.clFunctionObj.Index, row].Value = info.FunctionBasicTmp;
                FunctionMainGrid[FunctionMainGrid.clFunctionDeviceObjec.Index, row].Value = info.DeviceBasicTmp;
                FunctionMainGrid[FunctionMainGrid.clProjectObj.Index, row].Value = CurrentSelectProject;
            }
            FunctionMainGrid.isAddDevice = false;
        }

        /// <summary>
        /// 选中的功能设为未分配房间
        /// </summary>
        private void tsmSetToNoAsso_Click(object sender, EventArgs e)
        {
            // Clears the room of every selected function; the refilter below then drops them if a
            // single room is being shown.
            for (int i = 0; i < FunctionMainGrid.RowCount; i++)
            {
                if (FunctionMainGrid.Rows[i].Selected && FunctionMainGrid[FunctionMainGrid.clFunctionObj.Index, i].Value is FunctionBasic)
                {
                    ((FunctionBasic)FunctionMainGrid[FunctionMainGrid.clFunctionObj.Index, i].Value).RoomGuid = Guid.Empty;
                }
            }
            GetSelectedCustomLabelToolStripMenuItemAddStarThreadLoadList();
        }

        private void tsmDelGvpFunction_Click(object sender, EventArgs e)
        {
            // Backwards, for the same reason as in tsmDelGVPDevice_Click; only grid rows go, and
            // FunctionDeviceList is not touched.
            for (int i = FunctionMainGrid.RowCount - 1; i >= 0; i--)
            {
                if (FunctionMainGrid.Rows[i].Selected)
                    FunctionMainGrid.Rows.RemoveAt(i);
            }
        }

        /// <summary>
        /// ChooseType is not used; only AddType is passed on, and nothing happens without a main
        /// control.
        /// </summary>
        private void ShowUserFunctionControl(CommonEnum.ChooseTargetDeviceOrChannel ChooseType, CommonFunctionControl.AddTargetType AddType)
        {
            if (UserMainControlTmp != null)
                UserMainControlTmp.ShowUserFunctionControl(AddType);
        }

        private void SetcbFunctionLeft()
        {
            // Keeps the category box 8 pixels right of the search box.
            this.cbFunction1.Left = this.txtFunctionSearch.Left + this.txtFunctionSearch.Width + 8;
        }

        #endregion

        #region//布局

        private void tabConfig_SelectedIndexChanged(object sender, NeoTabControlLibrary.SelectedIndexChangedEventArgs e)
        {
            // The function grid is refiltered each time its tab is opened, so changes made
            // elsewhere show up.
            if (tabConfig.SelectedTab == tabFunction)
                GetSelectedCustomLabelToolStripMenuItemAddStarThreadLoadList();
        }

        private void tabConfig_ControlAdded(object sender, ControlEventArgs e)
        {
            e.Control.BackColor = Color.White;
        }

        private void pnlMain_LocationChanged(object sender, EventArgs e)
        {
            // Keeps the hint label aligned with the right edge of pnlMain; the next two handlers
            // do the same for size changes.
            lbHint2.Left = pnlMain.Right - lbHint2.Width;
        }

        private void panel1_SizeChanged(object sender, EventArgs e)
        {
            lbHint2.Left = pnlMain.Right - lbHint2.Width;
        }

        private void lbHint2_SizeChanged(object sender, EventArgs e)
        {
            lbHint2.Left = pnlMain.Right - lbHint2.Width;
        }

        private void pnlFunctionMain_LocationChanged(object sender, EventArgs e)
        {
            // The function toolbar panel follows the grid panel's width.
            pnlFunctionMain1.Width = pnlFunctionMain.Width;
        }

        private void pnlFunctionMain_SizeChanged(object sender, EventArgs e)
        {
            pnlFunctionMain1.Width = pnlFunctionMain.Width;
        }

        private void pnlFunctionMain2_VisibleChanged(object sender, EventArgs e)
        {
            // Repaint the toolbar when its panel is shown so its bottom line is drawn.
            if (pnlFunctionMain2.Visible)
                myTs.Invalidate();
        }

        private void myTs_Paint(object sender, PaintEventArgs e)
        {
            using (Pen p = new Pen(ControlCommonCscont.BorderColor))
            {
                // Draws a one-pixel border line along the bottom edge of the toolbar.
                e.Graphics.DrawLine(p, 0, myTs.Height - 1, myTs.Width, myTs.Height - 1);
            }
        }

        private void MainDeviceList_SizeChanged(object sender, EventArgs e)
        {
            SetpnlSearchLeft();
        }

        private void MainDeviceList_VisibleChanged(object sender, EventArgs e)
        {
            // The project type may have changed while the list was hidden, so the floor button is
            // checked again.
            if (Visible)
                SetbtnBuildingVisible();
        }

        #endregion
    }
}
