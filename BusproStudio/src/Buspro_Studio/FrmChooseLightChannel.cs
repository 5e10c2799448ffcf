/*
 * The light channel picker the logic table page opens for a channel target: a borderless window
 * listing every light channel of the house's lighting devices by subnet ID, device ID, loop ID and
 * name. Clicking a channel reports its device, its loop ID and the row the caller passed (0 when it
 * passed none) through SureEvent and closes the picker.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DeviceCommon;

namespace Buspro_Studio
{
    public class FrmChooseLightChannel : Form
    {
        public delegate void SureDelegate(DeviceBasic deviceguid, byte LoopID, int RowIndex);
        public event SureDelegate SureEvent;

        private readonly ProjectStruct ProjectStructTmp;
        /// <summary>
        /// Handed back unchanged through SureEvent so the caller knows which grid row asked.
        /// </summary>
        private readonly int RowIndex;
        private ListBox lbItem;

        public FrmChooseLightChannel(ProjectStruct project, int rowIndex = 0)
        {
            ProjectStructTmp = project;
            RowIndex = rowIndex;
            InitializeComponent();
            if (ProjectStructTmp != null)
            {
                // Devices are ordered by subnet ID and then device ID, and each device's channels
                // by loop ID.
                foreach (LightDeviceBasic device in ProjectStructTmp.myDeviceList.OfType<LightDeviceBasic>().OrderBy(p => p.SubnetID).ThenBy(p => p.DeviceID))
                    foreach (LightBasic light in device.myLightDimmerList.OrderBy(p => p.LoopID))
                        lbItem.Items.Add(new ChooseItem(device, light, (byte)light.LoopID, 0, device.SubnetID + "-" + device.DeviceID + "-" + light.LoopID + " " + light.Name));
            }
        }

        private void lbItem_Click(object sender, EventArgs e)
        {
            ChooseItem item = lbItem.SelectedItem as ChooseItem;
            // A click that selects nothing leaves the picker open and raises no event.
            if (item == null) return;
            // The event is raised before Close, so the handler runs while the picker is still
            // open.
            if (SureEvent != null) SureEvent(item.Device, item.ID1, RowIndex);
            this.Close();
        }

        private void FrmChooseLightChannel_Deactivate(object sender, EventArgs e)
        {
            // Closing on deactivate lets the picker act like a drop-down: clicking anywhere else
            // dismisses it.
            this.Close();
        }

        /// <summary>
        /// 列表中的灯光回路：所属设备、编号和显示文字
        /// </summary>
        private class ChooseItem
        {
            public readonly DeviceBasic Device;
            public readonly FunctionBasic Function;
            /// <summary>
            /// For a channel this holds the loop ID, cast to byte.
            /// </summary>
            public readonly byte ID1;
            public readonly byte ID2;
            private readonly string Text;

            public ChooseItem(DeviceBasic device, FunctionBasic function, byte id1, byte id2, string text)
            {
                Device = device;
                Function = function;
                ID1 = id1;
                ID2 = id2;
                Text = text;
            }

            public override string ToString()
            {
                return Text;
            }
        }

        private void InitializeComponent()
        {
            this.lbItem = new ListBox();
            this.SuspendLayout();
            this.lbItem.Dock = DockStyle.Fill;
            this.lbItem.IntegralHeight = false;
            this.lbItem.Name = "lbItem";
            this.lbItem.Click += new EventHandler(this.lbItem_Click);
            this.ClientSize = new Size(300, 400);
            this.Controls.Add(this.lbItem);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmChooseLightChannel";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Deactivate += new EventHandler(this.FrmChooseLightChannel_Deactivate);
            this.ResumeLayout(false);
        }
    }
}
