/*
 * The dialog that sets the IP, subnet mask and router of a network device found by the network
 * search. A link gateway (GateWayCommon) takes them through its edit topic, sent to the group the
 * search reached it on (GateWayCommon.EditGateWayInfoGroupBroadCast); any other network device
 * through its network-information write (NetworkDeviceBasic.SaveNetworkInfo).
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.Net;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class FrmModifyNetWorkInfo : myCustonForm.CustomForm
    {
        /// <summary>
        /// The device the dialog was opened for; the constructor reads its current addresses from
        /// it, and SaveToDevice writes the new ones back to the same object.
        /// </summary>
        private DeviceBasic DeviceBasicTmp;

        /// <summary>
        /// GateWayCommon is tested before NetworkDeviceBasic, so a device that is both is shown
        /// from its gateway info; a device of neither type leaves the three boxes empty or as the
        /// designer set them.
        /// </summary>
        public FrmModifyNetWorkInfo(DeviceBasic device)
        {
            DeviceBasicTmp = device;
            InitializeComponent();
            UserWidth = 360;
            UserHeight = 200;
            if (device is GateWayCommon)
            {
                GateWayCommon.GatewayInfo info = (device as GateWayCommon).objects;
                txtIP.Text = info.ip_address;
                txtMask.Text = info.netmask;
                txtRouter.Text = info.ip_gateway;
            }
            else if (device is NetworkDeviceBasic)
            {
                NetworkDeviceBasic network = device as NetworkDeviceBasic;
                txtIP.Text = network.IP;
                txtMask.Text = network.SubnetMaskIP;
                txtRouter.Text = network.RouterIP;
            }
        }

        private void FrmModifyNetWorkInfo_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        private static bool IsIPv4(string text)
        {
            IPAddress address;
            return text != null && text.Split('.').Length == 4 && IPAddress.TryParse(text.Trim(), out address);
        }

        /// <summary>
        /// Returns true only when the device accepted the write; the hint text and whether the
        /// dialog closes both follow this value.
        /// </summary>
        private bool SaveToDevice(string ip, string mask, string router)
        {
            if (DeviceBasicTmp is GateWayCommon)
            {
                GateWayCommon gateway = DeviceBasicTmp as GateWayCommon;
                // The request carries a new message ID, a time stamp from
                // CommonFunction.ConvertDateTimeLong13 as text, the gateway's MAC and the three
                // new addresses.
                GateWayCommon.GatewayForUpload tmp = new GateWayCommon.GatewayForUpload();
                tmp.id = gateway.getMessageID();
                tmp.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
                tmp.objects.device_mac = gateway.objects.device_mac;
                tmp.objects.ip_address = ip;
                tmp.objects.netmask = mask;
                tmp.objects.ip_gateway = router;
                // The gateway's own info changes only after the broadcast reports success, so a
                // failed send leaves the stored values as they were.
                if (!GateWayCommon.EditGateWayInfoGroupBroadCast(tmp)) return false;
                gateway.objects.ip_address = ip;
                gateway.objects.netmask = mask;
                gateway.objects.ip_gateway = router;
                return true;
            }
            if (DeviceBasicTmp is NetworkDeviceBasic)
            {
                NetworkDeviceBasic network = DeviceBasicTmp as NetworkDeviceBasic;
                // In this branch the new values go into the device object before the write, and
                // they stay there even when SaveNetworkInfo returns false.
                network.IP = ip;
                network.SubnetMaskIP = mask;
                network.RouterIP = router;
                network.isSaveNetworkInfo = true;
                return network.SaveNetworkInfo(DeviceBasic.DeviceReadPageDefine.All);
            }
            // A device of neither type counts as a failed save.
            return false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // If any box is not four-part IPv4 text, the click ends with no message and the dialog
            // stays open; the mask and router get the same test as the address.
            if (!IsIPv4(txtIP.Text) || !IsIPv4(txtMask.Text) || !IsIPv4(txtRouter.Text)) return;
            Cursor.Current = Cursors.WaitCursor;
            // The save runs on the UI thread, so the window does not respond until SaveToDevice
            // returns.
            bool isSucceed = SaveToDevice(txtIP.Text.Trim(), txtMask.Text.Trim(), txtRouter.Text.Trim());
            Cursor.Current = Cursors.Default;
            FrmHint hint = new FrmHint(ControlCommonCscont.myLanguageList[isSucceed ? 1310 : 1311].CurrentDisplay, DialogResult.OK);
            hint.ShowDialog(this);
            // Only a successful save closes the dialog with OK; after a failure the hint is shown
            // and the values can be corrected and sent again.
            if (isSucceed)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
