/*
 * Edits the first entry of a HotelHost's extra doorbell list and its universal switch control
 * flag. ShowInfo copies the stored values into the text boxes, label and checkbox. Choosing a
 * device in the chooser window, or typing IDs, writes back to that first entry, and the checkbox
 * writes the flag. All handlers share isLoad to tell code-driven changes from user edits. When the
 * list is empty, the device entry is never touched.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class HotelHostExtendDoorbellControl : CustomUserControl
    {
        HotelHost HotelHostTmp;
        ProjectStruct ProjectStructTmp;
        public HotelHostExtendDoorbellControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the host and project before InitializeComponent; ShowInfo and the handlers read
        /// HotelHostTmp, which the parameterless constructor leaves null.
        /// </summary>
        public HotelHostExtendDoorbellControl(HotelHost temp, ProjectStruct project)
        {
            HotelHostTmp = temp;
            ProjectStructTmp = project;
            InitializeComponent();
        }

        /// <summary>
        /// True while code fills the controls, so the TextChanged and CheckedChanged handlers
        /// return without writing back.
        /// </summary>
        bool isLoad = false;
        private void HotelHostSceneLightControl_Load(object sender, EventArgs e)
        {
            // 多语言处理
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        /// <summary>
        /// A flag value of 1 checks the box and any other value clears it. With an empty list, the
        /// text boxes and label keep whatever they showed.
        /// </summary>
        public void ShowInfo()
        {
            isLoad = true;
            chbLock.Checked = (HotelHostTmp.ExtendDoorbellUVConrtolEnable == 1);
            if (HotelHostTmp.myExtendDoorbell.Count > 0)
            {
                txtSubnetID.Text = HotelHostTmp.myExtendDoorbell[0].SubnetID.ToString();
                txtDeviceID.Text = HotelHostTmp.myExtendDoorbell[0].DeviceID.ToString();
                SysDeviceHint(HotelHostTmp.myExtendDoorbell[0]);
            }

            isLoad = false;
        }

        private void P2_Click(object sender, EventArgs e)
        {
            FrmChooseDeviceForTemperature frmTmp = new FrmChooseDeviceForTemperature(ProjectStructTmp);
            frmTmp.SureEvent += new FrmChooseDeviceForTemperature.SureDelegate(FrmTmp_SureEvent);
            // Opens the chooser just below P2. It flips above P2 if it passes the primary screen's
            // bottom, or shifts left if it passes the right edge. Example: P2 at screen x 800 and
            // width 188, chooser width 300, screen width 1024: 800 + 300 > 1024, so Left becomes
            // 800 - (300 - 188) = 688.
            frmTmp.Location = new Point(base.PointToScreen(P2.Location).X, base.PointToScreen(P2.Location).Y + P2.Height);
            if ((frmTmp.Top + frmTmp.Height) > Screen.PrimaryScreen.Bounds.Height)
            {
                frmTmp.Top = frmTmp.Top - frmTmp.Height - P2.Height;
            }
            if ((frmTmp.Left + frmTmp.Width) > Screen.PrimaryScreen.Bounds.Width)
            {
                frmTmp.Left = frmTmp.Left - (frmTmp.Width - P2.Width);
            }
            frmTmp.Show();
        }
        /// <summary>
        /// Copies guid, subnet and device from the chosen device. It sets isLoad first so the text
        /// box handlers skip SetSubnetIDAndDeviceIDManual.
        /// </summary>
        private void FrmTmp_SureEvent(DeviceBasic guid)
        {
            isLoad = true;
            if (HotelHostTmp.myExtendDoorbell.Count > 0)
            {
                HotelHostTmp.myExtendDoorbell[0].DeviceGuid = guid.DeviceGuid;
                HotelHostTmp.myExtendDoorbell[0].SubnetID = guid.SubnetID;
                HotelHostTmp.myExtendDoorbell[0].DeviceID = guid.DeviceID;

                txtSubnetID.Text = HotelHostTmp.myExtendDoorbell[0].SubnetID.ToString();
                txtDeviceID.Text = HotelHostTmp.myExtendDoorbell[0].DeviceID.ToString();
                SysDeviceHint(HotelHostTmp.myExtendDoorbell[0]);
            }
            isLoad = false;
        }

        private void SysDeviceHint(DeviceCommon.PanelAC.SensorInfo temp)
        {
            // Label reads "subnet-device", e.g. "1-23", with Remark appended in parentheses only
            // when BindDevice is set.
            string strTmp = temp.SubnetID + "-" + temp.DeviceID;
            if (temp.BindDevice != null)
            {
                strTmp += "(" + temp.Remark + ")";
            }
            lbChoose.Text = strTmp;
        }

        private void txtSubnetID_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            // An emptied box leaves the stored pair unchanged.
            if (txtSubnetID.TextLength > 0)
            {
                // Both boxes are read on every edit because the entry is set as a pair, each
                // bounded by IsNumStringMode to 0..255 before conversion.
                byte id = Convert.ToByte(ControlCommonFunction.IsNumStringMode(txtSubnetID.Text, 0, 255));
                byte deviceId = Convert.ToByte(ControlCommonFunction.IsNumStringMode(txtDeviceID.Text, 0, 255));
                if (HotelHostTmp.myExtendDoorbell.Count > 0)
                {
                    HotelHostTmp.myExtendDoorbell[0].SetSubnetIDAndDeviceIDManual(id, deviceId);
                    SysDeviceHint(HotelHostTmp.myExtendDoorbell[0]);
                }
            }
        }

        private void txtDeviceID_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (txtDeviceID.TextLength > 0)
            {
                byte id = Convert.ToByte(ControlCommonFunction.IsNumStringMode(txtSubnetID.Text, 0, 255));
                byte deviceId = Convert.ToByte(ControlCommonFunction.IsNumStringMode(txtDeviceID.Text, 0, 255));
                if (HotelHostTmp.myExtendDoorbell.Count > 0)
                {
                    HotelHostTmp.myExtendDoorbell[0].SetSubnetIDAndDeviceIDManual(id, deviceId);
                    SysDeviceHint(HotelHostTmp.myExtendDoorbell[0]);
                }
            }
        }

        private void chbLock_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            // Writes 1 or 0, the values ShowInfo tests.
            if (chbLock.Checked)
                HotelHostTmp.ExtendDoorbellUVConrtolEnable = 0x01;
            else
                HotelHostTmp.ExtendDoorbellUVConrtolEnable = 0x00;
        }

        private void HotelHostExtendDoorbellControl_SizeChanged(object sender, EventArgs e)
        {
            SetP1Size();
        }

        private void SetP1Size()
        {
            // Keeps a 12-pixel right margin. With Left 12 and width 504, P1 becomes 480 wide.
            P1.Width = base.Width - P1.Left - 12;
        }

        private void txtSubnetID_Leave(object sender, EventArgs e)
        {
            // Rewriting the text raises TextChanged, which stores the pair again unless isLoad is
            // set.
            txtSubnetID.Text = ControlCommonFunction.IsNumStringMode(txtSubnetID.Text, 0, 255);
        }

        private void txtDeviceID_Leave(object sender, EventArgs e)
        {
            txtDeviceID.Text = ControlCommonFunction.IsNumStringMode(txtDeviceID.Text, 0, 255);
        }
    }
}
