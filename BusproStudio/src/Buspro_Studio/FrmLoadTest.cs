/*
 * Project Load Test: every lighting channel of every house of the project, one row each (house,
 * device, channel, state). Clicking a row's state switches that channel on or off on the bus
 * (LightBasic.TestChannel, the single-channel command); All ON / All OFF switch every listed
 * channel.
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
    /// <summary>
    /// 项目负载测试
    /// </summary>
    [ToolboxItem(false)]
    public class FrmLoadTest : CustomUserControl
    {
        /// <summary>
        /// 关闭页面
        /// </summary>
        public event EventHandler CloseEvent;

        /// <summary>
        /// Every house in ProjectStructList is scanned when the list loads.
        /// </summary>
        private CompanyProject CompanyProjectTmp;
        private DataGridView dgvChannel;
        private DataGridViewTextBoxColumn clHouse;
        private DataGridViewTextBoxColumn clDevice;
        private DataGridViewTextBoxColumn clChannel;
        private DataGridViewImageColumn clTest;
        private FlowLayoutPanel pnlButtons;
        private CustomButton btnAllOn;
        private CustomButton btnAllOff;
        private CustomButton btnClose;

        public FrmLoadTest(CompanyProject company)
        {
            CompanyProjectTmp = company;
            InitializeComponent();
        }

        /// <summary>
        /// 列出工程中全部灯光回路
        /// </summary>
        public void LoadChannelList()
        {
            // Rows are cleared first, so calling again reloads the list instead of appending.
            dgvChannel.Rows.Clear();
            if (CompanyProjectTmp == null) return;
            foreach (ProjectStruct project in CompanyProjectTmp.ProjectStructList)
            {
                foreach (DeviceBasic device in project.myDeviceList)
                {
                    // Only the LightBasic functions of each device get rows.
                    foreach (LightBasic light in device.GetAllFunctions().OfType<LightBasic>())
                    {
                        // Each row starts with the OFF image, which is replaced below when the
                        // channel is lit.
                        int index = dgvChannel.Rows.Add(project.ProjectName, device.SubnetID + "-" + device.DeviceID + " " + device.Remark,
                            light.LoopID + " " + light.Name, Properties.Resources.OFF);
                        // The row Tag holds the device and light pair that TestRow needs.
                        dgvChannel.Rows[index].Tag = new Tuple<DeviceBasic, LightBasic>(device, light);
                        // The cell Tag holds the state byte: 1 when CurrentBrightness is above 0,
                        // else 0. For example, brightness 0 gives 0 and keeps the OFF image.
                        dgvChannel.Rows[index].Cells[clTest.Index].Tag = (byte)(light.CurrentBrightness > 0 ? 1 : 0);
                        if (light.CurrentBrightness > 0)
                            dgvChannel.Rows[index].Cells[clTest.Index].Value = Properties.Resources.ON;
                    }
                }
            }
        }

        /// <summary>
        /// Passes the device and the state cell to TestChannel with false; rows without the pair in
        /// their Tag are skipped.
        /// </summary>
        private void TestRow(DataGridViewRow row)
        {
            Tuple<DeviceBasic, LightBasic> channel = row.Tag as Tuple<DeviceBasic, LightBasic>;
            if (channel != null)
                channel.Item2.TestChannel(channel.Item1, row.Cells[clTest.Index], false);
        }

        private void SetAll(bool isOn)
        {
            // Every listed row gets a command, including rows already in the requested state, sent
            // one after another on the UI thread.
            foreach (DataGridViewRow row in dgvChannel.Rows)
            {
                // TestChannel switches the cell's state: set the opposite first
                row.Cells[clTest.Index].Tag = (byte)(isOn ? 0 : 1);
                TestRow(row);
            }
        }

        private void dgvChannel_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the state column of a real row count; the header row has index -1.
            if (e.RowIndex >= 0 && e.ColumnIndex == clTest.Index)
                TestRow(dgvChannel.Rows[e.RowIndex]);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The handler is copied to a local before the null check and the call.
            EventHandler handler = CloseEvent;
            if (handler != null) handler(this, e);
        }

        /// <summary>
        /// The grid is read-only, so a click on the state column only raises CellClick and never
        /// opens an editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvChannel = new DataGridView();
            this.clHouse = new DataGridViewTextBoxColumn();
            this.clDevice = new DataGridViewTextBoxColumn();
            this.clChannel = new DataGridViewTextBoxColumn();
            this.clTest = new DataGridViewImageColumn();
            this.pnlButtons = new FlowLayoutPanel();
            this.btnAllOn = new CustomButton();
            this.btnAllOff = new CustomButton();
            this.btnClose = new CustomButton();
            this.SuspendLayout();
            //
            // dgvChannel
            //
            this.dgvChannel.AllowUserToAddRows = false;
            this.dgvChannel.AllowUserToDeleteRows = false;
            this.dgvChannel.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvChannel.BackgroundColor = Color.White;
            this.dgvChannel.Columns.AddRange(new DataGridViewColumn[] { this.clHouse, this.clDevice, this.clChannel, this.clTest });
            this.dgvChannel.Dock = DockStyle.Fill;
            this.dgvChannel.Name = "dgvChannel";
            this.dgvChannel.ReadOnly = true;
            this.dgvChannel.RowHeadersVisible = false;
            this.dgvChannel.CellClick += new DataGridViewCellEventHandler(this.dgvChannel_CellClick);
            this.clHouse.HeaderText = "House";
            this.clHouse.Name = "clHouse";
            this.clDevice.HeaderText = "Device";
            this.clDevice.Name = "clDevice";
            this.clChannel.HeaderText = "Channel";
            this.clChannel.Name = "clChannel";
            this.clTest.HeaderText = "Test";
            this.clTest.Name = "clTest";
            //
            // pnlButtons
            //
            this.pnlButtons.Controls.AddRange(new Control[] { this.btnAllOn, this.btnAllOff, this.btnClose });
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Height = 40;
            this.btnAllOn.Name = "btnAllOn";
            this.btnAllOn.Size = new Size(110, 30);
            this.btnAllOn.Text = "All ON";
            this.btnAllOn.Click += (s, e) => SetAll(true);
            this.btnAllOff.Name = "btnAllOff";
            this.btnAllOff.Size = new Size(110, 30);
            this.btnAllOff.Text = "All OFF";
            this.btnAllOff.Click += (s, e) => SetAll(false);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(110, 30);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            //
            // FrmLoadTest
            //
            this.Controls.Add(this.dgvChannel);
            this.Controls.Add(this.pnlButtons);
            this.Name = "FrmLoadTest";
            this.Size = new Size(800, 500);
            this.ResumeLayout(false);
        }
    }
}
