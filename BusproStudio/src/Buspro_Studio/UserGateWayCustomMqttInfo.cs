/*
 * The custom MQTT settings of a network device, shown on its network page (UserGatewayBasicInfo):
 * the broker address and port, client id, user name and password, the secret key and the topics
 * the device subscribes to and publishes on. Every edit is written to the device model, whose
 * property notifications mark what is to be saved.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class UserGateWayCustomMqttInfo : CustomUserControl
    {
        /// <summary>
        /// Device model that ShowInfo reads from and that every change handler below writes back
        /// into; it is set once, in the constructor.
        /// </summary>
        private NetworkDeviceBasic NetworkDeviceBasicTmp;

        /// <summary>
        /// 正在显示数据，控件事件不处理
        /// </summary>
        private bool isLoad;

        /// <summary>
        /// The device is stored before InitializeComponent wires up the handlers that write into
        /// it.
        /// </summary>
        public UserGateWayCustomMqttInfo(NetworkDeviceBasic device)
        {
            NetworkDeviceBasicTmp = device;
            InitializeComponent();
        }

        /// <summary>
        /// 显示设备的自定义 MQTT 参数
        /// </summary>
        public void ShowInfo()
        {
            // With no device, the controls keep whatever text they already show.
            if (NetworkDeviceBasicTmp == null) return;
            // Filling the controls raises their TextChanged and CheckedChanged events; this flag
            // makes those handlers skip writing the loaded values straight back to the model.
            isLoad = true;
            // The finally resets the flag even if a read throws, so later user edits are not
            // ignored.
            try
            {
                txtServer.Text = NetworkDeviceBasicTmp.CustomMQTTServerAddress;
                txtPort.Text = NetworkDeviceBasicTmp.CustomMQTTPort.ToString();
                txtClientID.Text = NetworkDeviceBasicTmp.CustomMQTTServerClientID;
                txtUserName.Text = NetworkDeviceBasicTmp.CustomMQTTServerUserName;
                txtPassword.Text = NetworkDeviceBasicTmp.CustomMQTTServerPassword;
                // Only a stored value of 1 checks the box; any other byte value leaves it
                // unchecked.
                chbSecretKey.Checked = NetworkDeviceBasicTmp.CustomMQTTSecretKeyEnable == 1;
                txtSecretKey.Text = NetworkDeviceBasicTmp.CustomMQTTSecretKey;
                // Enabled is set directly so the key box matches the flag without relying on the
                // CheckedChanged handler.
                txtSecretKey.Enabled = chbSecretKey.Checked;
                txtSubscription.Text = NetworkDeviceBasicTmp.CustomMQTTSubscribe;
                txtPublishing.Text = NetworkDeviceBasicTmp.CustomMQTTPublish;
            }
            finally
            {
                isLoad = false;
            }
        }

        private void txtServer_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            NetworkDeviceBasicTmp.CustomMQTTServerAddress = txtServer.Text.Trim();
        }

        private void txtPort_TextChanged(object sender, EventArgs e)
        {
            // Empty text is skipped, so the model keeps its last port while the field is cleared.
            // Other text passes through IsNumStringMode with the bounds 0 and 65535 before
            // conversion.
            if (isLoad || txtPort.Text == "") return;
            NetworkDeviceBasicTmp.CustomMQTTPort = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(txtPort.Text, 0, 65535, null));
        }

        private void txtClientID_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            NetworkDeviceBasicTmp.CustomMQTTServerClientID = txtClientID.Text.Trim();
        }

        private void txtUserName_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            NetworkDeviceBasicTmp.CustomMQTTServerUserName = txtUserName.Text.Trim();
        }

        private void txtPassword_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            // The password is stored untrimmed, unlike the address, client id, user name and
            // topics.
            NetworkDeviceBasicTmp.CustomMQTTServerPassword = txtPassword.Text;
        }

        private void chbSecretKey_CheckedChanged(object sender, EventArgs e)
        {
            // This runs before the load check, so the key box follows the checkbox during ShowInfo
            // as well.
            txtSecretKey.Enabled = chbSecretKey.Checked;
            if (isLoad) return;
            NetworkDeviceBasicTmp.CustomMQTTSecretKeyEnable = (byte)(chbSecretKey.Checked ? 1 : 0);
        }

        private void txtSecretKey_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            // The secret key is also stored untrimmed.
            NetworkDeviceBasicTmp.CustomMQTTSecretKey = txtSecretKey.Text;
        }

        private void txtSubscription_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            NetworkDeviceBasicTmp.CustomMQTTSubscribe = txtSubscription.Text.Trim();
        }

        private void txtPublishing_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            NetworkDeviceBasicTmp.CustomMQTTPublish = txtPublishing.Text.Trim();
        }
    }
}
