/*
 * The device picker that grids and logic pages open to take a device of the house as a target
 * or source: a borderless window listing the house's devices by subnet ID, device ID and remark.
 * Clicking a device reports it and the row the caller passed (0 when it passed none) through
 * SureEvent and closes the picker; the callers place it and copy the device's address.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DeviceCommon;

namespace Buspro_Studio
{
    public class FrmChooseDeviceNew : Form
    {
        public delegate void SureDelegate(DeviceBasic roomGuid, int RowIndex);
        public event SureDelegate SureEvent;

        private readonly ProjectStruct ProjectStructTmp;
        private readonly int RowIndex;
        private ListBox lbDevice;

        public FrmChooseDeviceNew(ProjectStruct project, int rowIndex = 0)
        {
            ProjectStructTmp = project;
            RowIndex = rowIndex;
            InitializeComponent();
            if (ProjectStructTmp != null)
            {
                foreach (DeviceBasic device in ProjectStructTmp.myDeviceList.Where(p => p != null).OrderBy(p => p.SubnetID).ThenBy(p => p.DeviceID))
                    lbDevice.Items.Add(new DeviceItem(device));
            }
        }

        private void lbDevice_Click(object sender, EventArgs e)
        {
            DeviceItem item = lbDevice.SelectedItem as DeviceItem;
            if (item == null) return;
            if (SureEvent != null) SureEvent(item.Device, RowIndex);
            this.Close();
        }

        private void FrmChooseDeviceNew_Deactivate(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 列表中的设备：显示 子网ID-设备ID 备注
        /// </summary>
        private class DeviceItem
        {
            public readonly DeviceBasic Device;

            public DeviceItem(DeviceBasic device)
            {
                Device = device;
            }

            public override string ToString()
            {
                return Device.SubnetID + "-" + Device.DeviceID + " " + Device.Remark;
            }
        }

        private void InitializeComponent()
        {
            this.lbDevice = new ListBox();
            this.SuspendLayout();
            this.lbDevice.Dock = DockStyle.Fill;
            this.lbDevice.IntegralHeight = false;
            this.lbDevice.Name = "lbDevice";
            this.lbDevice.Click += new EventHandler(this.lbDevice_Click);
            this.ClientSize = new Size(260, 400);
            this.Controls.Add(this.lbDevice);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmChooseDeviceNew";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Deactivate += new EventHandler(this.FrmChooseDeviceNew_Deactivate);
            this.ResumeLayout(false);
        }
    }
}
