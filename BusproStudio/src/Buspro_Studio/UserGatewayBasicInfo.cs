/*
 * The network page shared by gateways, BACnet converters and hotel hosts: it shows and edits the
 * network settings of a NetworkDeviceBasic (address, DHCP/DNS, remote project and servers, time
 * zone, website and MQTT server, wireless settings, BACnet port and device id). Every edit is
 * written to the device model, whose property notifications mark what is to be saved; the page's
 * host reads and writes the device, then calls ShowInfo.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class UserGatewayBasicInfo : CustomUserControl
    {
        private CompanyProject CompanyProjectTmp;
        private ProjectStruct ProjectStructTmp;
        /// <summary>
        /// Device model that ShowInfo reads and every edit handler writes. A BacNet instance
        /// switches the page to the BACnet panel in place of the remote-connection panel.
        /// </summary>
        private NetworkDeviceBasic NetworkDeviceBasicTmp;
        /// <summary>
        /// Host control used by the wireless write and read links and the log refresh button to run
        /// a whole configuration read or write.
        /// </summary>
        private UserConfigControl UserConfigControlTmp;

        /// <summary>
        /// 正在显示数据，控件事件不处理
        /// </summary>
        private bool isLoad;

        /// <summary>
        /// 自定义 MQTT 参数（放在连接参数下方）
        /// </summary>
        public UserGateWayCustomMqttInfo UserGateWayCustomMqttInfoTmp;

        public UserGatewayBasicInfo(CompanyProject company, ProjectStruct project, NetworkDeviceBasic device, UserConfigControl config)
        {
            CompanyProjectTmp = company;
            ProjectStructTmp = project;
            NetworkDeviceBasicTmp = device;
            UserConfigControlTmp = config;
            InitializeComponent();
            UserGateWayCustomMqttInfoTmp = new UserGateWayCustomMqttInfo(device);
            UserGateWayCustomMqttInfoTmp.Visible = !(device is BacNet);
            // InitializeComponent must already have run, because the call that follows reads Pnl2
            // to place this control below it. The MQTT control is still added when it is hidden
            // for BacNet, and its Bottom still sets where pnlLog starts.
            this.Controls.Add(UserGateWayCustomMqttInfoTmp);
            // 放在连接参数下方（MQTT 设置窗口中本控件不改变大小，之后不再放置）
            Pnl2_LocationChanged(Pnl2, EventArgs.Empty);
        }

        private void UserGatewayControl_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            // A BacNet device gets the BACnet panel and loses Pnl2; every other device gets the
            // reverse.
            pnlBacNet.Visible = NetworkDeviceBasicTmp is BacNet;
            Pnl2.Visible = !(NetworkDeviceBasicTmp is BacNet);
            ShowInfo();
        }

        /// <summary>
        /// 显示设备的网络参数
        /// </summary>
        public void ShowInfo()
        {
            if (NetworkDeviceBasicTmp == null) return;
            // Setting a box's Text raises its TextChanged or SelectedIndexChanged handler, and
            // each of those returns while isLoad is true. The finally block clears the flag even
            // if a read from the device throws, so later edits are not lost.
            isLoad = true;
            try
            {
                NetworkDeviceBasic dev = NetworkDeviceBasicTmp;
                txtHostIP.Text = dev.IP;
                txtRouterIP.Text = dev.RouterIP;
                txtSubnetmask.Text = dev.SubnetMaskIP;
                txtIPMAC.Text = dev.IPMac;
                lbPortValue.Text = dev.Port.ToString();
                chbDHCP.Visible = dev.isShowDHCP;
                // Setting Checked raises chbDHCP_CheckedChanged, whose enabling step runs before
                // its isLoad test, so the address boxes follow the DHCP state here as well.
                chbDHCP.Checked = dev.DHCP;
                chbDNS.Visible = dev.isShowDNS;
                chbDNS.Checked = dev.AutoDNS;
                txtDNS1.Text = dev.DNS1;
                txtDNS2.Text = dev.DNS2;
                txtDNS1.Enabled = !dev.AutoDNS;
                txtDNS2.Enabled = !dev.AutoDNS;

                // An index at or beyond the item count leaves the old selection in place. For
                // example, ConnWorkType 5 with three items keeps whatever cbType showed before.
                // The zone and wireless combos below use the same guard.
                if (dev.ConnWorkType < cbType.Items.Count) cbType.SelectedIndex = dev.ConnWorkType;
                txtGroup.Text = dev.GroupName;
                txtProject.Text = dev.ProjectName;
                txtUser.Text = dev.UserName;
                txtCode.Text = dev.Password;
                txtServer1.Text = dev.ServerIP1;
                txtPort1.Text = dev.ServerPort1.ToString();
                txtServer2.Text = dev.ServerIP2;
                txtPort2.Text = dev.ServerPort2.ToString();
                // One device flag shows or hides the zone label, the zone combo and the time panel
                // together.
                lbZone.Visible = cbZone.Visible = pnlTime.Visible = dev.isShowZoneAndTime;
                if (dev.ZoneValue < cbZone.Items.Count) cbZone.SelectedIndex = dev.ZoneValue;
                txtTime.Text = dev.ZoneTime.ToString();
                txtUL.Text = dev.URLInfo;
                txtMqttServer.Text = dev.MqttServerAdr;
                lbHomeIdValue.Text = dev.homeIdTmp.ToString();
                lbGatewayIdValue.Text = dev.gatewayIdTmp.ToString();
                ShowCloudStatus();
                UserGateWayCustomMqttInfoTmp.ShowInfo();

                if (dev.WirelessStatus < cbWirelessStatus.Items.Count) cbWirelessStatus.SelectedIndex = dev.WirelessStatus;
                if (dev.WirelessBand < cbNetwork.Items.Count) cbNetwork.SelectedIndex = dev.WirelessBand;
                if (dev.WirelessFrequency < cbFrequency.Items.Count) cbFrequency.SelectedIndex = dev.WirelessFrequency;
                // The password is kept as a byte list. It is decoded as ASCII and trailing NUL
                // bytes are trimmed: bytes 'a', 'b', 0, 0 show as "ab".
                txtPassword.Text = System.Text.Encoding.ASCII.GetString(new System.Collections.Generic.List<byte>(dev.WirelessPassword).ToArray()).TrimEnd('\0');

                if (dev is BacNet)
                {
                    BacNet bacNet = dev as BacNet;
                    // The port switch counts as on only when netSwitchEnable is exactly 1. The
                    // port box is enabled only while that switch is checked.
                    chbBacNetPortEnable.Checked = bacNet.netSwitchEnable == 1;
                    txtBacNetPort.Text = bacNet.bacNetPort.ToString();
                    txtBacNetDeviceID.Text = bacNet.bacNetAddress.ToString();
                    txtBacNetPort.Enabled = chbBacNetPortEnable.Checked;
                }
            }
            finally
            {
                isLoad = false;
            }
        }

        /// <summary>
        /// 云端连接状态
        /// </summary>
        private void ShowCloudStatus()
        {
            // Called both from ShowInfo and from the timer, so the label tracks MQTTConnStatus
            // while the page is open.
            lbCloundStatusValue.Text = NetworkDeviceBasicTmp.MQTTConnStatus ? "Online" : "Offline";
        }

        #region 网络参数

        private void txtHostIP_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            // Each keystroke stores the raw text in the model. No address format check is done
            // here, unlike the gateway network info control.
            NetworkDeviceBasicTmp.IP = txtHostIP.Text;
        }

        private void txtRouterIP_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            NetworkDeviceBasicTmp.RouterIP = txtRouterIP.Text;
        }

        private void txtSubnetmask_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            NetworkDeviceBasicTmp.SubnetMaskIP = txtSubnetmask.Text;
        }

        private void txtIPMAC_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            NetworkDeviceBasicTmp.IPMac = txtIPMAC.Text;
        }

        private void chbDHCP_CheckedChanged(object sender, EventArgs e)
        {
            // Enabling is set before the isLoad test so it also follows the state ShowInfo loads.
            // While DHCP is checked the address boxes are disabled.
            txtHostIP.Enabled = txtRouterIP.Enabled = txtSubnetmask.Enabled = !chbDHCP.Checked;
            if (isLoad) return;
            NetworkDeviceBasicTmp.DHCP = chbDHCP.Checked;
        }

        private void chbDNS_CheckedChanged(object sender, EventArgs e)
        {
            // The DNS boxes are disabled while automatic DNS is checked, for loaded values as well
            // as for user changes.
            txtDNS1.Enabled = txtDNS2.Enabled = !chbDNS.Checked;
            if (isLoad) return;
            NetworkDeviceBasicTmp.AutoDNS = chbDNS.Checked;
        }

        private void txtDNS1_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            NetworkDeviceBasicTmp.DNS1 = txtDNS1.Text;
        }

        private void txtDNS2_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            NetworkDeviceBasicTmp.DNS2 = txtDNS2.Text;
        }

        /// <summary>
        /// 重新读取网络参数
        /// </summary>
        private void btnReadNetWork_Click(object sender, EventArgs e)
        {
            // Reads the settings from the device first, then refreshes every box from the updated
            // model.
            NetworkDeviceBasicTmp.ReadNetworkInfo();
            ShowInfo();
        }

        #endregion

        #region 远程连接参数

        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the combo is cleared, and that case is skipped. The other
            // combo handlers in this file skip it the same way.
            if (isLoad || cbType.SelectedIndex < 0) return;
            NetworkDeviceBasicTmp.ConnWorkType = (byte)cbType.SelectedIndex;
        }

        private void txtGroup_AccountChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            NetworkDeviceBasicTmp.GroupName = txtGroup.Text;
        }

        private void txtProject_AccountChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            NetworkDeviceBasicTmp.ProjectName = txtProject.Text;
        }

        private void txtUser_AccountChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            NetworkDeviceBasicTmp.UserName = txtUser.Text;
        }

        private void txtCode_AccountChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            NetworkDeviceBasicTmp.Password = txtCode.Text;
        }

        private void txtServer1_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            NetworkDeviceBasicTmp.ServerIP1 = txtServer1.Text;
        }

        private void txtServer2_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            NetworkDeviceBasicTmp.ServerIP2 = txtServer2.Text;
        }

        private void txtPort1_AccountChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            // The text goes through IsNumStringMode with bounds 0 and 65535, and its result is
            // converted to an int before it is stored.
            NetworkDeviceBasicTmp.ServerPort1 = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(txtPort1.Text, 0, 65535, null));
        }

        private void txtPort2_AccountChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            NetworkDeviceBasicTmp.ServerPort2 = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(txtPort2.Text, 0, 65535, null));
        }

        /// <summary>
        /// 显示或隐藏密码
        /// </summary>
        private void btnPassword_Click(object sender, EventArgs e)
        {
            // Switches between masking with '*' and showing plain text, which a '\0' PasswordChar
            // gives.
            txtCode.PasswordChar = txtCode.PasswordChar == '*' ? '\0' : '*';
        }

        private void cbZone_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad || cbZone.SelectedIndex < 0) return;
            NetworkDeviceBasicTmp.ZoneValue = (byte)cbZone.SelectedIndex;
        }

        private void chbZone_CheckedChanged(object sender, EventArgs e)
        {
            // Only enables or disables the zone inputs; nothing is written to the device here.
            cbZone.Enabled = pnlTime.Enabled = chbZone.Checked;
        }

        private void txtTime_Leave(object sender, EventArgs e)
        {
            if (isLoad) return;
            // The box is rewritten with IsNumStringMode's result for the range 0–255 before
            // Convert.ToByte runs, so the box shows the value that is stored.
            txtTime.Text = ControlCommonFunction.IsNumStringMode(txtTime.Text, 0, 255, null);
            NetworkDeviceBasicTmp.ZoneTime = Convert.ToByte(txtTime.Text);
        }

        private void txtUL_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            NetworkDeviceBasicTmp.URLInfo = txtUL.Text;
        }

        private void txtMqttServer_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            NetworkDeviceBasicTmp.MqttServerAdr = txtMqttServer.Text;
        }

        /// <summary>
        /// 绑定网关：写入网关 ID 与 Home ID
        /// </summary>
        private void btnBind_Click(object sender, EventArgs e)
        {
            // Sends the gateway ID information straight to the device; fields edited elsewhere on
            // the page are not sent here.
            NetworkDeviceBasicTmp.SaveGateWayIdInfo();
        }

        /// <summary>
        /// 写入自定义 MQTT 密钥
        /// </summary>
        private void btnSetKey_Click(object sender, EventArgs e)
        {
            // Writes the custom MQTT secret key using the All read page.
            NetworkDeviceBasicTmp.SaveCustomMQTTSecretKey(DeviceBasic.DeviceReadPageDefine.All);
        }

        /// <summary>
        /// 定时刷新云端连接状态
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            ShowCloudStatus();
        }

        #endregion

        #region 无线参数

        private void cbWirelessStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad || cbWirelessStatus.SelectedIndex < 0) return;
            NetworkDeviceBasicTmp.WirelessStatus = (byte)cbWirelessStatus.SelectedIndex;
        }

        private void cbNetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad || cbNetwork.SelectedIndex < 0) return;
            NetworkDeviceBasicTmp.WirelessBand = (byte)cbNetwork.SelectedIndex;
        }

        private void cbFrequency_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad || cbFrequency.SelectedIndex < 0) return;
            NetworkDeviceBasicTmp.WirelessFrequency = (byte)cbFrequency.SelectedIndex;
        }

        private void txtPassword_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            // The byte list is rebuilt from scratch on every change. "ab" becomes 0x61, 0x62 with
            // no NUL padding. ASCII encoding turns each non-ASCII character into '?'.
            NetworkDeviceBasicTmp.WirelessPassword.Clear();
            foreach (byte b in System.Text.Encoding.ASCII.GetBytes(txtPassword.Text))
                NetworkDeviceBasicTmp.WirelessPassword.Add(b);
        }

        /// <summary>
        /// 写入无线参数
        /// </summary>
        private void lbTest_Click(object sender, EventArgs e)
        {
            // Writes the whole device configuration through the host control, not just the
            // wireless fields.
            UserConfigControlTmp.ReadDeviceConfig(null, UserConfigControl.DownLoadOrUploadEnum.ConfigWrite);
        }

        /// <summary>
        /// 重新读取
        /// </summary>
        private void lbRefresh_Click(object sender, EventArgs e)
        {
            UserConfigControlTmp.ReadDeviceConfig(null, UserConfigControl.DownLoadOrUploadEnum.ConfigRead);
        }

        #endregion

        #region BACnet

        private void chbBacNetPortEnable_CheckedChanged(object sender, EventArgs e)
        {
            // The port box follows the checkbox before the isLoad test, matching what ShowInfo
            // loads.
            txtBacNetPort.Enabled = chbBacNetPortEnable.Checked;
            if (isLoad || !(NetworkDeviceBasicTmp is BacNet)) return;
            (NetworkDeviceBasicTmp as BacNet).netSwitchEnable = (byte)(chbBacNetPortEnable.Checked ? 1 : 0);
        }

        private void txtBacNetPort_TextChanged(object sender, EventArgs e)
        {
            // An empty box writes nothing, so clearing it while typing keeps the last stored port.
            // The Leave handler then rewrites the text through the same range check.
            if (isLoad || !(NetworkDeviceBasicTmp is BacNet) || txtBacNetPort.Text == "") return;
            (NetworkDeviceBasicTmp as BacNet).bacNetPort = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(txtBacNetPort.Text, 0, 65535, null));
        }

        private void txtBacNetPort_Leave(object sender, EventArgs e)
        {
            txtBacNetPort.Text = ControlCommonFunction.IsNumStringMode(txtBacNetPort.Text, 0, 65535, null);
        }

        private void txtBacNetDeviceID_TextChanged(object sender, EventArgs e)
        {
            // Same pattern as the port box, with bounds 0 and 4194303 passed to IsNumStringMode.
            if (isLoad || !(NetworkDeviceBasicTmp is BacNet) || txtBacNetDeviceID.Text == "") return;
            (NetworkDeviceBasicTmp as BacNet).bacNetAddress = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(txtBacNetDeviceID.Text, 0, 4194303, null));
        }

        private void txtBacNetDeviceID_Leave(object sender, EventArgs e)
        {
            txtBacNetDeviceID.Text = ControlCommonFunction.IsNumStringMode(txtBacNetDeviceID.Text, 0, 4194303, null);
        }

        #endregion

        #region 连接记录

        /// <summary>
        /// 刷新连接记录
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            UserConfigControlTmp.ReadDeviceConfig(null, UserConfigControl.DownLoadOrUploadEnum.ConfigRead);
        }

        private void dgvActive_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            // Only the newly added rows are touched. RowIndex 3 with RowCount 2 sets rows 3 and 4
            // to a height of 26.
            for (int i = e.RowIndex; i < e.RowIndex + e.RowCount; i++)
                dgv.Rows[i].Height = 26;
        }

        private void DgvActive_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.PaintBackground(e.CellBounds, true);
            e.PaintContent(e.CellBounds);
            using (Pen p = new Pen(Color.FromArgb(187, 187, 187)))
                e.Graphics.DrawLine(p, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right, e.CellBounds.Bottom - 1);
            // Handled stops the default painting, so each cell gets only its background, its
            // content and a one-pixel grey line along its bottom edge.
            e.Handled = true;
        }

        #endregion

        #region 布局

        /// <summary>
        /// A resize reruns the whole chain: Pnl2's width, then the MQTT control's position, then
        /// pnlLog's bounds.
        /// </summary>
        private void UserGatewayControl_SizeChanged(object sender, EventArgs e)
        {
            // 连接参数、MQTT 与访问记录（其大小也在此设）
            Pnl2_LocationChanged(sender, e);
        }

        private void SetPnlLogSize()
        {
            // Keeps a 12 px margin on the right and bottom. A 900-wide control with pnlLog.Left 12
            // gives a width of 876.
            pnlLog.Width = this.Width - pnlLog.Left - 12;
            pnlLog.Height = this.Height - pnlLog.Top - 12;
        }

        private void pnlLog_LocationChanged(object sender, EventArgs e)
        {
            SetPnlLogSize();
        }

        private void pnlLog_SizeChanged(object sender, EventArgs e)
        {
            // The grid fills pnlLog less 12 px on the right and bottom, and the refresh button
            // stays right-aligned 12 px from the edge.
            dgvLog.Width = pnlLog.Width - dgvLog.Left - 12;
            dgvLog.Height = pnlLog.Height - dgvLog.Top - 12;
            btnRefresh.Left = pnlLog.Width - btnRefresh.Width - 12;
        }

        private void dgvLog_LocationChanged(object sender, EventArgs e)
        {
            pnlLog_SizeChanged(sender, e);
        }

        private void btnRefresh_SizeChanged(object sender, EventArgs e)
        {
            btnRefresh.Left = pnlLog.Width - btnRefresh.Width - 12;
        }

        private void P3_LocationChanged(object sender, EventArgs e)
        {
            // P3 stretches down to 12 px above the control's bottom; its SizeChanged handler then
            // resizes dgvActive to match.
            P3.Height = this.Height - P3.Top - 12;
        }

        private void P3_SizeChanged(object sender, EventArgs e)
        {
            dgvActive.Width = P3.Width - dgvActive.Left - 12;
            dgvActive.Height = P3.Height - dgvActive.Top - 12;
        }

        private void dgvActive_LocationChanged(object sender, EventArgs e)
        {
            P3_SizeChanged(sender, e);
        }

        private void Pnl1_LocationChanged(object sender, EventArgs e)
        {
            // Pnl2 starts 12 px right of Pnl1. The move raises Pnl2_LocationChanged, which redoes
            // the layout below it.
            Pnl2.Left = Pnl1.Right + 12;
        }

        private void Pnl2_LocationChanged(object sender, EventArgs e)
        {
            // For a 900×600 control with Pnl2.Left 400, Pnl2 gets a width of 488. If the MQTT
            // control then ends at y 300, pnlLog starts at 312 with a height of 276.
            Pnl2.Width = this.Width - Pnl2.Left - 12;
            UserGateWayCustomMqttInfoTmp.Location = new Point(Pnl2.Left, Pnl2.Bottom + 12);
            // 位置与大小一起设（Mono 下 LocationChanged 中设的大小会被移动时的旧大小盖掉）
            int top = UserGateWayCustomMqttInfoTmp.Bottom + 12;
            pnlLog.SetBounds(pnlLog.Left, top, this.Width - pnlLog.Left - 12, this.Height - top - 12);
        }

        private void Pnl2_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the BACnet panel as wide as Pnl2.
            pnlBacNet.Width = Pnl2.Width;
        }

        private void pnlBacNet_LocationChanged(object sender, EventArgs e)
        {
            pnlBacNet.Width = this.Width - pnlBacNet.Left - 12;
        }

        private void cbEncyption_LocationChanged(object sender, EventArgs e)
        {
            // Keeps the label right-aligned 6 px left of the combo. It is recomputed when the
            // combo moves or the label's width changes.
            lbEncryption.Left = cbEncyption.Left - lbEncryption.Width - 6;
        }

        private void lbEncryption_SizeChanged(object sender, EventArgs e)
        {
            lbEncryption.Left = cbEncyption.Left - lbEncryption.Width - 6;
        }

        /// <summary>
        /// 点击输入框外框时把焦点交给框内的输入框
        /// </summary>
        private void Pnl3_Click(object sender, EventArgs e)
        {
            // Only the first TextBox child gets focus. A frame with no TextBox does nothing.
            foreach (Control c in (sender as Control).Controls)
            {
                if (c is TextBox)
                {
                    c.Focus();
                    break;
                }
            }
        }

        /// <summary>
        /// 输入框外框不可用时显示为灰色
        /// </summary>
        private void PnlGroup_EnabledChanged(object sender, EventArgs e)
        {
            Control pnl = sender as Control;
            // Disabled frames turn grey (229, 229, 229) and enabled ones white, matching the state
            // of the box inside.
            pnl.BackColor = pnl.Enabled ? Color.White : Color.FromArgb(229, 229, 229);
        }

        #endregion
    }
}
