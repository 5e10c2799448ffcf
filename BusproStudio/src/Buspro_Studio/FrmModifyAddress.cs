/*
 * The dialog that gives a device of a house a new subnet and device ID. A device found on the bus
 * gets the new address through the bus address write (0xE5F7 with the new subnet and device ID,
 * answered by 0xE5F8, the frame of the program-button procedure), sent to the address the device
 * holds now (OldSubnetID/OldDeviceID); a device added offline only changes in the project. An
 * address another device of the house already holds is refused.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class FrmModifyAddress : myCustonForm.CustomForm
    {
        /// <summary>
        /// 写入新地址：数据为新子网号、新设备号，设备回复 0xE5F8
        /// </summary>
        private const int WriteAddressCommand = 0xE5F7;

        private DeviceBasic DeviceBasicTmp;
        private ProjectStruct ProjectStructTmp;

        public FrmModifyAddress(DeviceBasic device, ProjectStruct project)
        {
            DeviceBasicTmp = device;
            ProjectStructTmp = project;
            InitializeComponent();
            UserWidth = 360;
            UserHeight = 150;
            numSub.Value = device.SubnetID;
            numDev.Value = device.DeviceID;
        }

        private void FrmModifyAddress_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        /// <summary>
        /// 另一台设备已占用该地址
        /// </summary>
        private bool IsUsedByOther(byte subnetID, byte deviceID)
        {
            return ProjectStructTmp != null && ProjectStructTmp.myDeviceList.Any(p => p != DeviceBasicTmp && p.SubnetID == subnetID && p.DeviceID == deviceID);
        }

        /// <summary>
        /// 向设备当前地址写入新地址，收到回复即成功
        /// </summary>
        private bool WriteAddressToDevice(byte subnetID, byte deviceID)
        {
            byte[] buf = new byte[] { subnetID, deviceID };
            return HDLUDP.AddBufToSndList(ref buf, WriteAddressCommand, DeviceBasicTmp.OldSubnetID, DeviceBasicTmp.OldDeviceID, false, true, false,
                DeviceBasicTmp.DeviceIP, DeviceBasicTmp);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            byte subnetID = (byte)numSub.Value;
            byte deviceID = (byte)numDev.Value;
            if (subnetID == DeviceBasicTmp.SubnetID && deviceID == DeviceBasicTmp.DeviceID && subnetID == DeviceBasicTmp.OldSubnetID && deviceID == DeviceBasicTmp.OldDeviceID)
            {
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }
            bool isSucceed = !IsUsedByOther(subnetID, deviceID);
            if (isSucceed && DeviceBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.Search)
            {
                Cursor.Current = Cursors.WaitCursor;
                isSucceed = WriteAddressToDevice(subnetID, deviceID);
                Cursor.Current = Cursors.Default;
            }
            if (isSucceed)
            {
                DeviceBasicTmp.SubnetID = subnetID;
                DeviceBasicTmp.DeviceID = deviceID;
                DeviceBasicTmp.OldSubnetID = subnetID;
                DeviceBasicTmp.OldDeviceID = deviceID;
            }
            FrmHint hint = new FrmHint(ControlCommonCscont.myLanguageList[isSucceed ? 1310 : 1311].CurrentDisplay, DialogResult.OK);
            hint.ShowDialog(this);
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
