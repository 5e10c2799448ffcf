/*
 * The network settings of a built-in gateway (GateWayCommon.NetworkDeviceBasicTmp: IP address,
 * subnet mask, router address, MAC). An edited address is written back when it is a valid IPv4
 * address and marks isSaveNetworkInfo; SetDisable shows them read-only.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 网关网络信息
    /// </summary>
    [ToolboxItem(false)]
    public class UserGateWayNetworkInfo : CustomUserControl
    {
        /// <summary>
        /// Gateway whose NetworkDeviceBasicTmp these boxes show and edit; when it or that object is
        /// null, ShowInfo and the Leave handler do nothing.
        /// </summary>
        private GateWayCommon GateWayCommonTmp;
        /// <summary>
        /// True while ShowInfo fills the boxes, so the Leave handler ignores that moment and does
        /// not write back.
        /// </summary>
        private bool isLoad;

        private Label lbIP;
        private TextBox txtIP;
        private Label lbMask;
        private TextBox txtMask;
        private Label lbRouter;
        private TextBox txtRouter;
        private Label lbMac;
        private TextBox txtMac;

        public UserGateWayNetworkInfo(GateWayCommon temp)
        {
            GateWayCommonTmp = temp;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (GateWayCommonTmp == null || GateWayCommonTmp.NetworkDeviceBasicTmp == null)
                return;
            isLoad = true;
            NetworkDeviceBasic net = GateWayCommonTmp.NetworkDeviceBasicTmp;
            txtIP.Text = net.IP;
            txtMask.Text = net.SubnetMaskIP;
            txtRouter.Text = net.RouterIP;
            // Falls back to the gateway's own MAC when the network object has a null or empty
            // IPMac.
            txtMac.Text = string.IsNullOrEmpty(net.IPMac) ? GateWayCommonTmp.MAC : net.IPMac;
            isLoad = false;
        }

        /// <summary>
        /// 只读显示
        /// </summary>
        public void SetDisable()
        {
            // Read-only boxes also make txtAddress_Leave return at once, so nothing is written
            // back.
            txtIP.ReadOnly = txtMask.ReadOnly = txtRouter.ReadOnly = txtMac.ReadOnly = true;
        }

        private void txtAddress_Leave(object sender, EventArgs e)
        {
            if (isLoad || GateWayCommonTmp == null || GateWayCommonTmp.NetworkDeviceBasicTmp == null || ((TextBox)sender).ReadOnly)
                return;
            NetworkDeviceBasic net = GateWayCommonTmp.NetworkDeviceBasicTmp;
            IPAddress address;
            TextBox box = (TextBox)sender;
            // The length check turns away IPv6 text: "::1" parses but gives 16 bytes, so it is
            // rejected. On rejection ShowInfo refills every box from the model, which undoes the
            // edit.
            if (!IPAddress.TryParse(box.Text, out address) || address.GetAddressBytes().Length != 4)
            {
                ShowInfo();
                return;
            }
            // The box text is stored as typed, not the parsed address. Only these three boxes are
            // wired to this handler.
            if (box == txtIP) net.IP = box.Text;
            else if (box == txtMask) net.SubnetMaskIP = box.Text;
            else if (box == txtRouter) net.RouterIP = box.Text;
            net.isSaveNetworkInfo = true;
        }

        private void InitializeComponent()
        {
            this.lbIP = new Label();
            this.txtIP = new TextBox();
            this.lbMask = new Label();
            this.txtMask = new TextBox();
            this.lbRouter = new Label();
            this.txtRouter = new TextBox();
            this.lbMac = new Label();
            this.txtMac = new TextBox();
            this.SuspendLayout();
            Label[] labels = { lbIP, lbMask, lbRouter, lbMac };
            TextBox[] boxes = { txtIP, txtMask, txtRouter, txtMac };
            string[] texts = { "IP address", "Subnet mask", "Router", "MAC" };
            for (int i = 0; i < 4; i++)
            {
                labels[i].AutoSize = true;
                labels[i].Location = new Point(12, 15 + 30 * i);
                labels[i].Name = "lb" + i;
                labels[i].Text = texts[i];
                boxes[i].Location = new Point(200, 12 + 30 * i);
                boxes[i].Name = "txt" + i;
                boxes[i].Size = new Size(160, 21);
                if (i < 3) boxes[i].Leave += new EventHandler(this.txtAddress_Leave);
                this.Controls.Add(boxes[i]);
                this.Controls.Add(labels[i]);
            }
            this.txtMac.ReadOnly = true;
            this.Name = "UserGateWayNetworkInfo";
            this.Size = new Size(530, 130);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
