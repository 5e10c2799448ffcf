/*
 * The device library page of the main control: the device types of the offline catalogue
 * (CsConst.myOffLineDeviceList, loaded from the local database) are listed by function type;
 * choosing one, a subnet ID, a first device ID and a count adds that many devices of the type to
 * the current project at consecutive device IDs, skipping addresses the project already uses.
 * The devices are added offline: nothing is sent to the bus. "By button" opens the addressing of
 * a device by its program button (FrmAddDeviceByPressButton). Close raises CloseEvent.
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
    [ToolboxItem(false)]
    public class FrmAddOfflineDevice : UserControl
    {
        /// <summary>
        /// 添加的设备种类
        /// </summary>
        public enum AddDeviceEnumDefine
        {
            busproDevice = 0,
        }

        /// <summary>
        /// Raised by Close; the owner decides what closing does, and with no handler the click does
        /// nothing.
        /// </summary>
        public EventHandler CloseEvent;
        /// <summary>
        /// Set by the owner; while null, every address counts as free and Add does nothing.
        /// </summary>
        public ProjectStruct ProjectStructTmp { get; set; }

        private readonly CompanyProject CompanyProjectTmp;
        private readonly AddDeviceEnumDefine AddDeviceType;
        private readonly UserMainControl UserMainControlTmp;
        private DataGridView dgvType;
        private NumericUpDown numSubnetID;
        private NumericUpDown numDeviceID;
        private NumericUpDown numCount;
        private Button btnAdd;
        private Button btnClose;
        private Button btnPressButton;

        public FrmAddOfflineDevice(CompanyProject company, AddDeviceEnumDefine addType, UserMainControl main)
        {
            CompanyProjectTmp = company;
            AddDeviceType = addType;
            UserMainControlTmp = main;
            InitializeComponent();
        }

        /// <summary>
        /// 列出目录中的设备类型，并把首个空闲地址设为默认地址
        /// </summary>
        public void SetDefaultDisPlay()
        {
            // Rows are rebuilt on each call; types that SetDeviceCatalog cannot build are left
            // out, and each row's Tag keeps its catalogue entry for Add.
            dgvType.Rows.Clear();
            foreach (OffLineDeviceType type in CsConst.myOffLineDeviceList)
            {
                DeviceBasic sample = DeviceBasic.SetDeviceCatalog(type.DeviceType);
                if (sample == null) continue;
                int row = dgvType.Rows.Add(type.DeviceType.ToString(), sample.strModel, sample.strDescription, type.FunctionType.ToString());
                dgvType.Rows[row].Tag = type;
            }
            numSubnetID.Value = 1;
            // The default device ID is the first free one on subnet 1 from 1 upward.
            numDeviceID.Value = NextFreeDeviceID(1, 1);
            numCount.Value = 1;
        }

        /// <summary>
        /// Walks up from deviceID past used addresses but stops at 254 even if it is used, so
        /// callers check IsUsed again; with 1 to 3 used on subnet 1, starting at 1 returns 4.
        /// </summary>
        private int NextFreeDeviceID(int subnetID, int deviceID)
        {
            while (deviceID < 254 && IsUsed(subnetID, deviceID)) deviceID++;
            return deviceID;
        }

        private bool IsUsed(int subnetID, int deviceID)
        {
            return ProjectStructTmp != null && ProjectStructTmp.myDeviceList.Any(d => d.SubnetID == subnetID && d.DeviceID == deviceID);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (ProjectStructTmp == null || dgvType.CurrentRow == null) return;
            // The cast assumes every row Tag is an OffLineDeviceType, as SetDefaultDisPlay sets.
            OffLineDeviceType type = (OffLineDeviceType)dgvType.CurrentRow.Tag;
            int subnetID = (int)numSubnetID.Value;
            int deviceID = (int)numDeviceID.Value;
            // Each pass places one device at the next free ID at or above the last one.
            for (int i = 0; i < (int)numCount.Value; i++)
            {
                deviceID = NextFreeDeviceID(subnetID, deviceID);
                // Stops early when the IDs run out: adding 5 from 252 with 253 used places 252 and
                // 254, then deviceID is 255 and the loop ends.
                if (deviceID >= 255 || IsUsed(subnetID, deviceID)) break;
                DeviceBasic device = DeviceBasic.SetDeviceCatalog(type.DeviceType);
                device.SubnetID = (byte)subnetID;
                device.DeviceID = (byte)deviceID;
                device.OldSubnetID = (byte)subnetID;
                device.OldDeviceID = (byte)deviceID;
                device.DeviceAddType = CommonEnum.DeviceAddType.OffLineAdd;
                device.ProjectGuid = ProjectStructTmp.ProjectGuid;
                // Added to the project list first so later IsUsed checks see it.
                ProjectStructTmp.myDeviceList.Add(device);
                CommonFunction.InsertDeviceList(CompanyProjectTmp, ProjectStructTmp, device, true);
                deviceID++;
            }
            // Shows the next free ID for another add; Math.Min keeps it at most 254, the box
            // Maximum, since a larger Value throws.
            numDeviceID.Value = Math.Min(254, NextFreeDeviceID(subnetID, deviceID));
        }

        /// <summary>
        /// 按设备的编程按钮给它地址
        /// </summary>
        private void btnPressButton_Click(object sender, EventArgs e)
        {
            // Modal, owned by the window holding this control; its result is not used here.
            new FrmAddDeviceByPressButton().ShowDialog(FindForm());
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (CloseEvent != null) CloseEvent(this, e);
        }

        private static NumericUpDown NewNumber(string name, int x, int max)
        {
            NumericUpDown number = new NumericUpDown();
            number.Name = name;
            number.Location = new Point(x, 14);
            number.Size = new Size(60, 23);
            // The count starts at 1 while subnet and device IDs may be 0; all three stop at 254.
            number.Minimum = name == "numCount" ? 1 : 0;
            number.Maximum = max;
            return number;
        }

        private void InitializeComponent()
        {
            this.dgvType = new DataGridView();
            this.numSubnetID = NewNumber("numSubnetID", 12, 254);
            this.numDeviceID = NewNumber("numDeviceID", 80, 254);
            this.numCount = NewNumber("numCount", 148, 254);
            this.btnAdd = new Button();
            this.btnClose = new Button();
            this.btnPressButton = new Button();
            this.SuspendLayout();
            this.btnPressButton.Location = new Point(324, 12);
            this.btnPressButton.Size = new Size(100, 26);
            this.btnPressButton.Name = "btnPressButton";
            this.btnPressButton.Text = "By button";
            this.btnPressButton.Click += new EventHandler(this.btnPressButton_Click);
            this.btnAdd.Location = new Point(216, 12);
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
            this.dgvType.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvType.Location = new Point(12, 50);
            this.dgvType.Size = new Size(776, 338);
            this.dgvType.Name = "dgvType";
            this.dgvType.AllowUserToAddRows = false;
            this.dgvType.AllowUserToDeleteRows = false;
            this.dgvType.ReadOnly = true;
            this.dgvType.MultiSelect = false;
            this.dgvType.RowHeadersVisible = false;
            this.dgvType.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvType.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvType.BackgroundColor = Color.White;
            this.dgvType.Columns.Add("clDeviceType", "Device Type");
            this.dgvType.Columns.Add("clModel", "Model");
            this.dgvType.Columns.Add("clDescription", "Description");
            this.dgvType.Columns.Add("clFunctionType", "Function");
            this.BackColor = Color.White;
            this.Controls.AddRange(new Control[] { this.numSubnetID, this.numDeviceID, this.numCount, this.btnAdd, this.btnPressButton, this.btnClose, this.dgvType });
            this.Name = "FrmAddOfflineDevice";
            this.Size = new Size(800, 400);
            this.ResumeLayout(false);
        }
    }
}
