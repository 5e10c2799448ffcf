/*
 * The search result page of the main control: the devices that a bus search puts into the
 * company project's SearchDeviceList appear in its grid (DeviceMainGrid, with the addresses they
 * answered from) as they arrive; checked devices are added to the current project with Add, which
 * raises AddDeviceEvent. pnlView2 is the result header: clicking it lists the found devices again.
 * SetIDOrder sorts the rows by subnet and device ID once the search ends. Close raises CloseEvent.
 * The network-device search page (UserGatewaySearch) is the same page over SearchNetworkDeviceList.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// Mirrors an ObservableCollection of found devices in a checkable grid. The public constructor
    /// uses SearchDeviceList, and subclasses can pass another list through the protected
    /// constructor. Add notifications append only the new devices, and any other change rebuilds
    /// the grid from the whole list. The label shows the grid's row count, which drops as checked
    /// devices are moved into the project and their rows removed. SetIDOrder re-sorts only the rows
    /// still in the grid.
    /// </summary>
    [ToolboxItem(false)]
    public class UserSearchSuccee : UserControl
    {
        public EventHandler CloseEvent;
        /// <summary>
        /// Raised after every Add pass that finds a project, even when no device was added.
        /// </summary>
        public EventHandler AddDeviceEvent;

        protected readonly UserMainControl UserMainControlTmp;
        protected readonly CompanyProject CompanyProjectTmp;
        /// <summary>
        /// The collection this page listens to, from construction until Close.
        /// </summary>
        private readonly ObservableCollection<DeviceBasic> SearchList;

        public DeviceMainGrid MainGrid;
        public Panel pnlView2;
        private Label lbResult;
        protected Button btnAdd;
        private Button btnClose;

        public UserSearchSuccee(UserMainControl main, CompanyProject company)
            : this(main, company, company.SearchDeviceList)
        {
        }

        /// <summary>
        /// Lets a subclass show a different device list with the same grid and buttons.
        /// </summary>
        protected UserSearchSuccee(UserMainControl main, CompanyProject company, ObservableCollection<DeviceBasic> searchList)
        {
            UserMainControlTmp = main;
            CompanyProjectTmp = company;
            SearchList = searchList;
            InitializeComponent();
            MainGrid.UserMainControlTmp = main;
            MainGrid.clCheck.Visible = true;
            MainGrid.clIPMAC.Visible = true;
            SearchList.CollectionChanged += SearchList_CollectionChanged;
        }

        private void SearchList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Notifications before the handle exists or after disposal are dropped; the work runs
            // later on the UI thread.
            if (IsDisposed || !IsHandleCreated) return;
            BeginInvoke(new MethodInvoker(() =>
            {
                // Add notifications append just the new items; removals, resets and other actions
                // redraw from the whole list.
                if (e.Action == NotifyCollectionChangedAction.Add && e.NewItems != null)
                {
                    foreach (DeviceBasic device in e.NewItems)
                        AddRow(device);
                    ShowCount();
                }
                else
                    pnlView2_Click(pnlView2, null);
            }));
        }

        private void AddRow(DeviceBasic device)
        {
            MainGrid.isAddingDevice = true;
            PublicFunction.AddDeviceToGird(CompanyProjectTmp, true, device, MainGrid, ControlCommonCscont.myLanguageList[155].CurrentDisplay, 0, 0, true);
            MainGrid.isAddingDevice = false;
        }

        private void ShowCount()
        {
            // Counts grid rows, not list entries, so devices already moved into the project are
            // not counted.
            lbResult.Text = MainGrid.RowCount.ToString();
        }

        /// <summary>
        /// 重新列出搜索到的设备
        /// </summary>
        public void pnlView2_Click(object sender, EventArgs e)
        {
            MainGrid.Rows.Clear();
            // Iterates a copy of the list.
            foreach (DeviceBasic device in SearchList.ToList())
                AddRow(device);
            ShowCount();
        }

        /// <summary>
        /// 按子网ID、设备ID排序
        /// </summary>
        public void SetIDOrder()
        {
            // Sorts the device objects held in the grid's rows, so rows removed by Add stay out of
            // the result.
            var devices = MainGrid.Rows.Cast<DataGridViewRow>().Select(r => (DeviceBasic)r.Cells[MainGrid.clDeviceObject.Index].Value)
                .OrderBy(d => d.OldSubnetID).ThenBy(d => d.OldDeviceID).ToList();
            MainGrid.Rows.Clear();
            foreach (DeviceBasic device in devices)
                AddRow(device);
            ShowCount();
        }

        /// <summary>
        /// 把选中的设备加入当前工程
        /// </summary>
        protected virtual void btnAdd_Click(object sender, EventArgs e)
        {
            ProjectStruct project = MainGrid.ProjectStructTmp;
            if (project == null) return;
            // Walks from the bottom because RemoveAt shifts later rows up; counting down keeps
            // each index valid.
            for (int i = MainGrid.RowCount - 1; i >= 0; i--)
            {
                object check = MainGrid[MainGrid.clCheck.Index, i].Value;
                // A ticked checkbox holds true, whose text "True" lowercases to "true"; an empty
                // cell is skipped.
                if (check == null || check.ToString().ToLower() != "true") continue;
                DeviceBasic device = (DeviceBasic)MainGrid[MainGrid.clDeviceObject.Index, i].Value;
                // A device is skipped when the project already has an IP-added device with the
                // same answered subnet ID, device ID and type; its row stays in the grid, still
                // checked.
                if (project.myDeviceList.Any(p => p.DeviceAddType == CommonEnum.DeviceAddType.IP && p.OldSubnetID == device.OldSubnetID && p.OldDeviceID == device.OldDeviceID && p.DeviceType == device.DeviceType)) continue;
                device.ProjectGuid = project.ProjectGuid;
                // The device keeps the address it answered from as its project address.
                device.SubnetID = device.OldSubnetID;
                device.DeviceID = device.OldDeviceID;
                project.myDeviceList.Add(device);
                CommonFunction.InsertDeviceList(CompanyProjectTmp, project, device, true);
                // The row is removed once its device is in the project, so it cannot be added
                // twice.
                MainGrid.Rows.RemoveAt(i);
            }
            ShowCount();
            if (AddDeviceEvent != null) AddDeviceEvent(this, e);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Unsubscribed first so no rows are posted to the control after it is disposed.
            SearchList.CollectionChanged -= SearchList_CollectionChanged;
            if (CloseEvent != null) CloseEvent(this, e);
            Visible = false;
            Dispose();
        }

        private void InitializeComponent()
        {
            this.MainGrid = new DeviceMainGrid();
            this.pnlView2 = new Panel();
            this.lbResult = new Label();
            this.btnAdd = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.pnlView2.Location = new Point(12, 12);
            this.pnlView2.Size = new Size(200, 26);
            this.pnlView2.Name = "pnlView2";
            this.pnlView2.Cursor = Cursors.Hand;
            this.pnlView2.Click += new EventHandler(this.pnlView2_Click);
            this.lbResult.Dock = DockStyle.Fill;
            this.lbResult.TextAlign = ContentAlignment.MiddleLeft;
            this.lbResult.Name = "lbResult";
            this.lbResult.Click += new EventHandler(this.pnlView2_Click);
            this.pnlView2.Controls.Add(this.lbResult);
            this.btnAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnAdd.Location = new Point(576, 12);
            this.btnAdd.Size = new Size(100, 26);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.Location = new Point(688, 12);
            this.btnClose.Size = new Size(100, 26);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.MainGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.MainGrid.Location = new Point(12, 50);
            this.MainGrid.Size = new Size(776, 338);
            this.MainGrid.Name = "MainGrid";
            this.BackColor = Color.White;
            this.Controls.Add(this.pnlView2);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.MainGrid);
            this.Name = "UserSearchSuccee";
            this.Size = new Size(800, 400);
            this.ResumeLayout(false);
        }
    }
}
