/*
 * The curtain channel picker the logic table page opens for a curtain target: a borderless window
 * listing every curtain channel of the house's devices by subnet ID, device ID, loop ID and name.
 * Clicking a channel reports its device and loop ID through SureEvent and closes the picker.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DeviceCommon;

namespace Buspro_Studio
{
    public class FrmChooseCurtainChannel : Form
    {
        public delegate void SureDelegate(DeviceBasic deviceguid, byte LoopID);
        /// <summary>
        /// Raised at most once per picker, with the channel's device and loop ID, and never when
        /// the picker closes by losing focus.
        /// </summary>
        public event SureDelegate SureEvent;

        private readonly ProjectStruct ProjectStructTmp;
        private ListBox lbItem;

        public FrmChooseCurtainChannel(CompanyProject company, ProjectStruct project)
        {
            ProjectStructTmp = project;
            InitializeComponent();
            // A null project leaves the list empty.
            if (ProjectStructTmp != null)
            {
                // Null devices are skipped. Rows are ordered by subnet ID, then device ID, then
                // loop ID. Subnet 1, device 12, loop 3 named "Hall" shows as "1-12-3 Hall". ID2 is
                // always 0 here.
                foreach (DeviceBasic device in ProjectStructTmp.myDeviceList.Where(p => p != null).OrderBy(p => p.SubnetID).ThenBy(p => p.DeviceID))
                    foreach (CurtainChannelBasic curtain in device.GetAllFunctions().OfType<CurtainChannelBasic>().OrderBy(p => p.LoopID))
                        lbItem.Items.Add(new ChooseItem(device, curtain, (byte)curtain.LoopID, 0, device.SubnetID + "-" + device.DeviceID + "-" + curtain.LoopID + " " + curtain.Name));
            }
        }

        /// <summary>
        /// Does nothing and keeps the picker open when nothing is selected.
        /// </summary>
        private void lbItem_Click(object sender, EventArgs e)
        {
            ChooseItem item = lbItem.SelectedItem as ChooseItem;
            if (item == null) return;
            // The event is raised before Close, so subscribers run while the picker still exists.
            if (SureEvent != null) SureEvent(item.Device, item.ID1);
            this.Close();
        }

        /// <summary>
        /// Clicking anywhere outside the borderless picker closes it without a choice, which acts
        /// as cancel.
        /// </summary>
        private void FrmChooseCurtainChannel_Deactivate(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 列表中的窗帘回路：所属设备、编号和显示文字
        /// </summary>
        private class ChooseItem
        {
            public readonly DeviceBasic Device;
            public readonly FunctionBasic Function;
            /// <summary>
            /// Holds the loop ID, the only number the picker reports; Function and ID2 are stored
            /// but never passed on.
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

            /// <summary>
            /// The ListBox shows each item through ToString, so this text is the row text.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>
        /// With no border and a manual start position, the picker appears wherever its opener sets
        /// Location; nothing here sets it.
        /// </summary>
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
            this.Name = "FrmChooseCurtainChannel";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Deactivate += new EventHandler(this.FrmChooseCurtainChannel_Deactivate);
            this.ResumeLayout(false);
        }
    }
}
