/*
 * The MAC management page of the tools menu (shown only to the MAC editor accounts): the current
 * project's devices with their address, model, remark and the MAC the project keeps for them.
 * Read fetches the MAC of every listed device from the bus; a MAC cell edited by hand is kept on
 * the device and written to the project's database. Close raises CloseEvent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// Keep it, even unread: the class has no event of its own, so this public delegate field is
    /// what the hosting page hooks to learn the page was closed.
    /// </summary>
    [ToolboxItem(false)]
    public class MacManage : UserControl
    {
        public EventHandler CloseEvent;

        private readonly CompanyProject CompanyProjectTmp;
        private ProjectStruct _ProjectStructTmp;
        private DataGridView dgvMac;
        private Button btnRead;
        private Button btnClose;
        /// <summary>
        /// True while code rather than the user fills MAC cells, so dgvMac_CellValueChanged ignores
        /// those changes and does not write the device back a second time.
        /// </summary>
        private bool isLoad;

        public ProjectStruct ProjectStructTmp
        {
            get { return _ProjectStructTmp; }
            // Every assignment rebuilds the grid, even with the same project; null leaves it
            // empty.
            set { _ProjectStructTmp = value; ShowList(); }
        }

        public MacManage(CompanyProject company)
        {
            CompanyProjectTmp = company;
            InitializeComponent();
        }

        private void ShowList()
        {
            isLoad = true;
            dgvMac.Rows.Clear();
            if (_ProjectStructTmp != null)
            {
                // Rows are ordered by subnet, then device, so 1-12 comes before 2-1 and 1-3 before
                // 1-12.
                foreach (DeviceBasic device in _ProjectStructTmp.myDeviceList.OrderBy(d => d.SubnetID).ThenBy(d => d.DeviceID))
                {
                    int row = dgvMac.Rows.Add(device.SubnetID + "-" + device.DeviceID, device.strModel, device.Remark, device.MAC);
                    // The row's Tag carries the device itself, so the handlers below change that
                    // object directly.
                    dgvMac.Rows[row].Tag = device;
                }
            }
            isLoad = false;
        }

        private void dgvMac_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only column 3, the MAC, is handled; -1 is the header row, and the other columns are
            // read-only anyway.
            if (isLoad || e.RowIndex < 0 || e.ColumnIndex != 3) return;
            DeviceBasic device = (DeviceBasic)dgvMac.Rows[e.RowIndex].Tag;
            object value = dgvMac[e.ColumnIndex, e.RowIndex].Value;
            // A cleared cell stores an empty string, and spaces around a typed MAC are dropped.
            device.MAC = value == null ? "" : value.ToString().Trim();
            CommonFunction.UpdateProjectStructdeDeviceBasic(CompanyProjectTmp, _ProjectStructTmp, device);
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            for (int i = 0; i < dgvMac.RowCount; i++)
            {
                DeviceBasic device = (DeviceBasic)dgvMac.Rows[i].Tag;
                // Devices are read one after another on the UI thread; a failed read leaves that
                // row's cell and the project as they were.
                if (device.ReadDeviceMac(false))
                {
                    // Raise isLoad around the programmatic write so the change handler does not
                    // save again; the explicit update below does it once.
                    isLoad = true;
                    dgvMac[3, i].Value = device.MAC;
                    isLoad = false;
                    CommonFunction.UpdateProjectStructdeDeviceBasic(CompanyProjectTmp, _ProjectStructTmp, device);
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (CloseEvent != null) CloseEvent(this, e);
        }

        private void InitializeComponent()
        {
            this.dgvMac = new DataGridView();
            this.btnRead = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.btnRead.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnRead.Location = new Point(576, 12);
            this.btnRead.Size = new Size(100, 26);
            this.btnRead.Name = "btnRead";
            this.btnRead.Text = "Read";
            this.btnRead.Click += new EventHandler(this.btnRead_Click);
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.Location = new Point(688, 12);
            this.btnClose.Size = new Size(100, 26);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.dgvMac.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvMac.Location = new Point(12, 50);
            this.dgvMac.Size = new Size(776, 338);
            this.dgvMac.Name = "dgvMac";
            this.dgvMac.AllowUserToAddRows = false;
            this.dgvMac.AllowUserToDeleteRows = false;
            this.dgvMac.RowHeadersVisible = false;
            this.dgvMac.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMac.BackgroundColor = Color.White;
            this.dgvMac.Columns.Add("clAddress", "Address");
            this.dgvMac.Columns.Add("clModel", "Model");
            this.dgvMac.Columns.Add("clRemark", "Remark");
            this.dgvMac.Columns.Add("clMAC", "MAC");
            this.dgvMac.Columns[0].ReadOnly = true;
            this.dgvMac.Columns[1].ReadOnly = true;
            this.dgvMac.Columns[2].ReadOnly = true;
            this.dgvMac.CellValueChanged += new DataGridViewCellEventHandler(this.dgvMac_CellValueChanged);
            this.BackColor = Color.White;
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvMac);
            this.Name = "MacManage";
            this.Size = new Size(800, 400);
            this.ResumeLayout(false);
        }
    }
}
