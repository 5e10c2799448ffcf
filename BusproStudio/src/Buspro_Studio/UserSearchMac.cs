/*
 * The MAC check page of the main control: every device that answers the MAC search (the company
 * project's SearchMacList, one entry per MAC) is listed with its address and MAC as it arrives.
 * Devices that share one subnet ID and device ID under different MACs hold a duplicate address;
 * their rows are shown in red, so the installer can give them new addresses. Close raises
 * CloseEvent.
 */
using System;
using System.Collections.Generic;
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
    /// Redraws the whole grid on every change to SearchMacList, from construction until Close. Each
    /// change is marshalled to the UI thread. The redraw snapshots the list, finds the
    /// duplicate-address devices, and rebuilds the rows sorted by answered subnet ID and device ID.
    /// Close unsubscribes before raising CloseEvent and disposing the control.
    /// </summary>
    [ToolboxItem(false)]
    public class UserSearchMac : UserControl
    {
        /// <summary>
        /// A public delegate field rather than an event, so holders can also assign or invoke it.
        /// </summary>
        public EventHandler CloseEvent;

        private readonly UserMainControl UserMainControlTmp;
        private readonly CompanyProject CompanyProjectTmp;
        public DeviceMainGrid MainGrid;
        private Button btnClose;

        public UserSearchMac(UserMainControl main, CompanyProject company)
        {
            UserMainControlTmp = main;
            CompanyProjectTmp = company;
            InitializeComponent();
            MainGrid.UserMainControlTmp = main;
            MainGrid.clIPMAC.Visible = true;
            // The list holds this handler until btnClose_Click removes it.
            CompanyProjectTmp.SearchMacList.CollectionChanged += SearchMacList_CollectionChanged;
        }

        /// <summary>
        /// 地址重复的设备：同一子网ID、设备ID下有不止一个 MAC 的设备
        /// </summary>
        public static List<DeviceBasic> GetDuplicateAddressDevices(IEnumerable<DeviceBasic> devices)
        {
            // Groups by the address a device answered from; devices at 1/5 with MACs A and B are
            // both returned, while two entries with the same MAC at one address are not.
            return devices.GroupBy(d => new { d.OldSubnetID, d.OldDeviceID })
                .Where(g => g.Select(d => d.MAC).Distinct().Count() > 1)
                .SelectMany(g => g).ToList();
        }

        private void SearchMacList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Changes that arrive before the handle exists or after disposal are not drawn;
            // BeginInvoke moves the redraw to the UI thread.
            if (IsDisposed || !IsHandleCreated) return;
            BeginInvoke(new MethodInvoker(ShowList));
        }

        private void ShowList()
        {
            // Works on a copy so the list can change while rows are being built.
            List<DeviceBasic> devices = CompanyProjectTmp.SearchMacList.ToList();
            List<DeviceBasic> duplicates = GetDuplicateAddressDevices(devices);
            MainGrid.isAddingDevice = true;
            MainGrid.Rows.Clear();
            foreach (DeviceBasic device in devices.OrderBy(d => d.OldSubnetID).ThenBy(d => d.OldDeviceID))
            {
                PublicFunction.AddDeviceToGird(CompanyProjectTmp, false, device, MainGrid, ControlCommonCscont.myLanguageList[155].CurrentDisplay, 0, 0, true);
                // The row just added is the last one, so that row is the one coloured.
                if (duplicates.Contains(device))
                    MainGrid.Rows[MainGrid.RowCount - 1].DefaultCellStyle.ForeColor = Color.Red;
            }
            MainGrid.isAddingDevice = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Unsubscribed first so no redraw is posted to the control after it is disposed.
            CompanyProjectTmp.SearchMacList.CollectionChanged -= SearchMacList_CollectionChanged;
            if (CloseEvent != null) CloseEvent(this, e);
            Visible = false;
            Dispose();
        }

        private void InitializeComponent()
        {
            this.MainGrid = new DeviceMainGrid();
            this.btnClose = new Button();
            this.SuspendLayout();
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
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.MainGrid);
            this.Name = "UserSearchMac";
            this.Size = new Size(800, 400);
            this.ResumeLayout(false);
        }
    }
}
