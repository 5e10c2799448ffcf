/*
 * The result window after the global scenario edit tool saves to the devices: one line per
 * device it wrote to (subnet ID, device ID, remark) with whether the write succeeded, so the
 * devices that failed can be saved again.
 */
using DeviceCommon;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Buspro_Studio
{
    /// <summary>
    /// Builds its list once in the constructor, pairing each device with the result at the same
    /// index. A device with no matching result counts as failed. The OK button only closes the
    /// window.
    /// </summary>
    public class FrmHintSaveDevice : Form
    {
        private ListView lvDevice;
        private ColumnHeader chDevice;
        private ColumnHeader chResult;
        private Button btnSure;

        /// <summary>
        /// deviceList 写入的设备，resultList 每个设备是否写入成功（与 deviceList 一一对应）
        /// </summary>
        public FrmHintSaveDevice(List<DeviceBasic> deviceList, List<bool> resultList)
        {
            InitializeComponent();
            for (int i = 0; i < deviceList.Count; i++)
            {
                DeviceBasic device = deviceList[i];
                // With three devices and two results, the third device shows "Failed".
                bool isSaved = i < resultList.Count && resultList[i];
                ListViewItem item = new ListViewItem(device.SubnetID + "-" + device.DeviceID + " " + device.Remark);
                item.SubItems.Add(isSaved ? "OK" : "Failed");
                // Failed rows are drawn in red so they stand out for saving again.
                if (!isSaved) item.ForeColor = Color.FromArgb(255, 107, 107);
                lvDevice.Items.Add(item);
            }
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lvDevice = new ListView();
            this.chDevice = new ColumnHeader();
            this.chResult = new ColumnHeader();
            this.btnSure = new Button();
            this.SuspendLayout();
            this.chDevice.Text = "Device";
            this.chDevice.Width = 280;
            this.chResult.Text = "Result";
            this.chResult.Width = 100;
            this.lvDevice.Columns.AddRange(new ColumnHeader[] { this.chDevice, this.chResult });
            this.lvDevice.FullRowSelect = true;
            this.lvDevice.Location = new Point(12, 12);
            this.lvDevice.Name = "lvDevice";
            this.lvDevice.Size = new Size(400, 260);
            this.lvDevice.View = View.Details;
            this.btnSure.Location = new Point(337, 282);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new Size(75, 26);
            this.btnSure.Text = "OK";
            this.btnSure.Click += new EventHandler(this.btnSure_Click);
            this.ClientSize = new Size(424, 320);
            this.Controls.Add(this.lvDevice);
            this.Controls.Add(this.btnSure);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmHintSaveDevice";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Save to devices";
            this.ResumeLayout(false);
        }
    }
}
