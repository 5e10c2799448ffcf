/*
 * The scene picker the logic table page opens for a scene target: a borderless window listing the
 * scenes of the house's lighting devices by subnet ID, device ID, zone, scene number and name.
 * Clicking a scene reports its device, zone and scene number through SureEvent and closes the
 * picker.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DeviceCommon;

namespace Buspro_Studio
{
    public class FrmChooseLightScene : Form
    {
        /// <summary>
        /// ZoneID and SceneID come from the ChooseItem's ID1 and ID2.
        /// </summary>
        public delegate void SureDelegate(DeviceBasic deviceguid, byte ZoneID, byte SceneID);
        public event SureDelegate SureEvent;

        private readonly ProjectStruct ProjectStructTmp;
        private ListBox lbItem;

        public FrmChooseLightScene(ProjectStruct project)
        {
            ProjectStructTmp = project;
            InitializeComponent();
            if (ProjectStructTmp != null)
            {
                // Devices are sorted by subnet ID and then device ID, and each device's scenes by
                // zone and then scene number.
                foreach (LightDeviceBasic device in ProjectStructTmp.myDeviceList.OfType<LightDeviceBasic>().OrderBy(p => p.SubnetID).ThenBy(p => p.DeviceID))
                    foreach (LightSceneClass scene in device.myLightSceneClass.OrderBy(p => p.ZoneID).ThenBy(p => p.LoopID))
                        lbItem.Items.Add(new ChooseItem(device, scene, scene.ZoneID, (byte)scene.LoopID, device.SubnetID + "-" + device.DeviceID + " " + scene.ZoneID + "-" + scene.LoopID + " " + scene.Name));
            }
        }

        private void lbItem_Click(object sender, EventArgs e)
        {
            ChooseItem item = lbItem.SelectedItem as ChooseItem;
            // Nothing selected means nothing is reported and the picker stays open.
            if (item == null) return;
            // The zone goes out as ID1 and the scene number as ID2, matching the delegate's order.
            if (SureEvent != null) SureEvent(item.Device, item.ID1, item.ID2);
            this.Close();
        }

        private void FrmChooseLightScene_Deactivate(object sender, EventArgs e)
        {
            // Losing focus closes the picker with no event, which is how a choice is cancelled.
            this.Close();
        }

        /// <summary>
        /// 列表中的灯光场景：所属设备、编号和显示文字
        /// </summary>
        private class ChooseItem
        {
            public readonly DeviceBasic Device;
            public readonly FunctionBasic Function;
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
            this.Name = "FrmChooseLightScene";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Deactivate += new EventHandler(this.FrmChooseLightScene_Deactivate);
            this.ResumeLayout(false);
        }
    }
}
