/*
 * Binds one floor-heating channel's settings to the panel and exchanges commands with the
 * converter device. ShowInfo copies the channel's stored lock state, external-temperature-source
 * configuration and control mode into the radio buttons and text boxes. The change handlers then
 * write user edits back into that same FunctionBasic object. The buttons send buffers built from
 * the channel's LoopID through HDLUDP.AddBufToSndList, and when a call returns true they read the
 * reply from the same buffer. A shared isLoad flag keeps the handlers from writing back while
 * ShowInfo is filling the controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class UserZigbeeFloorHeatControl : CommonUserControl.CustomUserControl
    {
        /// <summary>
        /// References handed in by the four-argument constructor: the device every command is
        /// addressed to, the owning views, and the channel whose fields the handlers edit.
        /// </summary>
        private ZigbeeToBusproConverter ZigbeeToBusproConverterTmp;
        private UserMainControl UserMainControlTmp;
        private FunctionBasic FunctionBasicTmp;
        private UserConfigControl UserConfigControlTmp;
        /// <summary>
        /// True only while ShowInfo runs, so that the CheckedChanged and TextChanged handlers do
        /// not echo programmatic changes back into FunctionBasicTmp.
        /// </summary>
        bool isLoad = false;
        public UserZigbeeFloorHeatControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 输入通道控制界面
        /// </summary>
        /// <param name="control"></param>
        public UserZigbeeFloorHeatControl(UserConfigControl userConfig, UserMainControl control,
                                              ZigbeeToBusproConverter temp, FunctionBasic func)
        {
            UserConfigControlTmp = userConfig;
            UserMainControlTmp = control;
            ZigbeeToBusproConverterTmp = temp;
            FunctionBasicTmp = func;
            InitializeComponent();
        }

        /// <summary>
        /// Load uses UserConfigControlTmp, so the control must be built through the four-argument
        /// constructor before it is shown.
        /// </summary>
        private void UserDimmerControl_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);

            cbMode.Items.Clear();
            // The mode list is refilled on every load, and lbRefresh_Click and lbTest_Click map
            // its positions to mode numbers 1 and up.
            cbMode.Items.AddRange(CsConst.FloorHeatingModeChoose.ToArray());
            rbSwitch1.Checked = true;
            if (cbMode.Items.Count > 0)
                cbMode.SelectedIndex = 0;
            UserConfigControlTmp.Control_Shown();
        }

        private void ZigbeeDoorLockTmp_PropertyChanged(object obj, object propervalue, string propertyname)
        {
            if (propertyname == "myUserInfoList" && propervalue != null && propervalue is AlteVoZigbeeDoorLock.UserInfo)
            {
                (propervalue as AlteVoZigbeeDoorLock.UserInfo).isSaveRemark = true;
            }
            else if (propertyname == "myControlTargets" && propervalue != null && propervalue is ControlTargets)
            {
                (propervalue as ControlTargets).isSaveTargets = true;
            }
        }
        /// <summary>
		/// 参	 [1] ： temperature source from third part
		/// 参	 [2] ： subnet
		/// 参	 [3] ： device id
		/// 参	 [4] ： CH No.
        /// </summary>
        public void ShowInfo()
        {
            // The flag is set before any control is touched and cleared at the end, because each
            // Checked or Text assignment below fires a handler.
            isLoad = true;
            // Status 0, 1 and 2 select unlocked, weak and strong lock; any other value leaves the
            // current radio button as it was.
            if (FunctionBasicTmp.bytStatus == 0)
            {
                rbUnlocked.Checked = true;
            }
            else if (FunctionBasicTmp.bytStatus == 1)
            {
                rbWeakchildlock.Checked = true;
            }
            else if (FunctionBasicTmp.bytStatus == 2)
            {
                rbStrongchildlock.Checked = true;
            }
            // Slots 1 to 4 are read, so the list must hold exactly five entries; otherwise the
            // source controls keep their previous values.
            if (FunctionBasicTmp.ThirdPartConfig.Count == 5)
            {
                if (FunctionBasicTmp.ThirdPartConfig[1] == 1)
                {
                    rbTempSourceEnable.Checked = true;
                }
                else
                {
                    rbTempSourceDisable.Checked = true;
                }
                txtOutdoorSub.Text = FunctionBasicTmp.ThirdPartConfig[2].ToString();
                txtOutdoorDev.Text = FunctionBasicTmp.ThirdPartConfig[3].ToString();
                txtOutdoorChn.Text = FunctionBasicTmp.ThirdPartConfig[4].ToString();
            }
            if (FunctionBasicTmp.bytChannelType == 1)
            {
                rbPercentcontrol.Checked = true;
            }
            else
            {
                rbTempControl.Checked = true;
            }
            isLoad = false;
        }
        private void lbTitle_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private void UserZigbeeFloorHeatControl_SizeChanged(object sender, EventArgs e)
        {

        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            byte[] bufTmp = null;
            // Passes a null buffer, so on success the returned buffer is treated as the reply. The
            // percentage for this channel sits at offset 25 plus LoopID, so loop 2 reads byte 27.
            if (HDLUDP.AddBufToSndList(ref bufTmp, 0x33, ZigbeeToBusproConverterTmp.SubnetID, ZigbeeToBusproConverterTmp.DeviceID, false, true,
                CsConst.minAllWirelessDeviceType.Contains(ZigbeeToBusproConverterTmp.DeviceType), ZigbeeToBusproConverterTmp.DeviceIP, ZigbeeToBusproConverterTmp))
            {
                numPercent.Value = bufTmp[25 + FunctionBasicTmp.LoopID];
                CommonFunction.TimeBetwnNext(10, ZigbeeToBusproConverterTmp);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Byte 0 is the channel and byte 1 the percentage; bytes 2 and 3 stay zero. The
            // designer limits numPercent to 0 to 100.
            byte[] bufTmp = new byte[4];
            bufTmp[0] = (byte)FunctionBasicTmp.LoopID;
            bufTmp[1] = (byte)numPercent.Value;
            if (HDLUDP.AddBufToSndList(ref bufTmp, 0x31, ZigbeeToBusproConverterTmp.SubnetID, ZigbeeToBusproConverterTmp.DeviceID, false, true,
                CsConst.minAllWirelessDeviceType.Contains(ZigbeeToBusproConverterTmp.DeviceType), ZigbeeToBusproConverterTmp.DeviceIP, ZigbeeToBusproConverterTmp))
            {
            }
        }

        private void lbRefresh_Click(object sender, EventArgs e)
        {
            // The one-byte request carries only the channel number, which is also passed as the
            // last argument of the call.
            byte[] bufTmp = new byte[1] { (byte)FunctionBasicTmp.LoopID };
            if (HDLUDP.AddBufToSndList(ref bufTmp, 0x1C5E, ZigbeeToBusproConverterTmp.SubnetID, ZigbeeToBusproConverterTmp.DeviceID, false, true,
                CsConst.minAllWirelessDeviceType.Contains(ZigbeeToBusproConverterTmp.DeviceType), ZigbeeToBusproConverterTmp.DeviceIP, ZigbeeToBusproConverterTmp, true, bufTmp[0]))
            {

                // Only the low four bits of byte 26 decide on/off: 0x11 counts as ON and 0x10 as
                // OFF.
                if ((bufTmp[26] & 0x0f) == 1)
                    rbSwitch1.Checked = true;
                else
                    rbSwitch2.Checked = true;
                // Mode numbers 1 to 5 map to list positions 0 to 4, so mode 3 selects index 2; any
                // other value falls back to the first entry.
                if (1 <= bufTmp[28] && bufTmp[28] <= 5)
                    cbMode.SelectedIndex = bufTmp[28] - 1;
                else
                {
                    cbMode.SelectedIndex = 0;
                }

                numNormal.Value = bufTmp[29];
                numDay.Value = bufTmp[30];
                numNight.Value = bufTmp[31];
                numAway.Value = bufTmp[32];
                // Values of 128 and up have 128 removed and a minus sign added before display, so
                // 150 shows "-22°C" and 21 shows "21°C".
                if (bufTmp[34] >= 128)
                    lbCurrentValue.Text = "-" + (bufTmp[34] - 128).ToString() + "°C";
                else
                    lbCurrentValue.Text = bufTmp[34].ToString() + "°C";
                CommonFunction.TimeBetwnNext(10, ZigbeeToBusproConverterTmp);
            }

        }

        private void lbTest_Click(object sender, EventArgs e)
        {
            byte bytOnOff = 0;
            if (rbSwitch1.Checked)
                bytOnOff = 1;
            // List position plus one gives the mode number, the inverse of the mapping in
            // lbRefresh_Click, so index 2 sends 3.
            byte bytMode = Convert.ToByte(cbMode.SelectedIndex + 1);
            byte[] tmpdata = new byte[] { Convert.ToByte(numNormal.Value), Convert.ToByte(numDay.Value),
                Convert.ToByte(numNight.Value),Convert.ToByte(numAway.Value)};
            // Layout is channel, on/off, a zero byte, mode, then Normal, Day, Night and Away at
            // offsets 4 to 7; bytes 8 and 9 remain zero.
            byte[] bufTmp = new byte[4 + 6];
            bufTmp[0] = (byte)FunctionBasicTmp.LoopID;
            bufTmp[1] = bytOnOff;
            bufTmp[2] = 0x00;
            bufTmp[3] = bytMode;
            Array.Copy(tmpdata, 0, bufTmp, 4, 4);
            if (HDLUDP.AddBufToSndList(ref bufTmp, 0x1C60,ZigbeeToBusproConverterTmp.SubnetID, ZigbeeToBusproConverterTmp.DeviceID, false, true,
            CsConst.minAllWirelessDeviceType.Contains(ZigbeeToBusproConverterTmp.DeviceType), ZigbeeToBusproConverterTmp.DeviceIP, ZigbeeToBusproConverterTmp))
            {
                CommonFunction.TimeBetwnNext(20, ZigbeeToBusproConverterTmp);
            }
        }

        /// <summary>
        /// Shared by both source radio buttons, so it runs for the one being unchecked and for the
        /// one being checked, and the final call leaves slot 1 at 1 for Enable or 0 for Disable.
        /// </summary>
        private void rbTempSourceEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (FunctionBasicTmp.ThirdPartConfig.Count == 5)
            {
                if (rbTempSourceEnable.Checked)
                {
                    FunctionBasicTmp.ThirdPartConfig[1] = (byte)1;
                }
                else
                {
                    FunctionBasicTmp.ThirdPartConfig[1] = (byte)0;
                }
            }
        }

        private void txtOutdoorSub_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            // An empty box leaves the stored subnet unchanged. Otherwise the result of
            // IsNumStringMode with bounds 0 and 255 is converted to a byte and stored in slot 2.
            if (txtOutdoorSub.TextLength > 0)
            {
                if (FunctionBasicTmp.ThirdPartConfig.Count == 5)
                {
                    FunctionBasicTmp.ThirdPartConfig[2] = Convert.ToByte(ControlCommonFunction.IsNumStringMode(txtOutdoorSub.Text, 0, 255));
                }
            }
        }

        private void txtOutdoorDev_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            // Same rule as the subnet box, writing slot 3.
            if (txtOutdoorDev.TextLength > 0)
            {
                if (FunctionBasicTmp.ThirdPartConfig.Count == 5)
                {
                    FunctionBasicTmp.ThirdPartConfig[3] = Convert.ToByte(ControlCommonFunction.IsNumStringMode(txtOutdoorDev.Text, 0, 255));
                }
            }
        }

        private void txtOutdoorChn_TextChanged(object sender, EventArgs e)
        {

            if (isLoad)
                return;
            // Same rule as the subnet box, writing slot 4.
            if (txtOutdoorChn.TextLength > 0)
            {
                if (FunctionBasicTmp.ThirdPartConfig.Count == 5)
                {
                    FunctionBasicTmp.ThirdPartConfig[4] = Convert.ToByte(ControlCommonFunction.IsNumStringMode(txtOutdoorChn.Text, 0, 255));
                }
            }
        }

        /// <summary>
        /// All three lock buttons share this handler, and it reads the full group rather than the
        /// sender, so whichever call comes last stores the checked button's code.
        /// </summary>
        private void rbUnlocked_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (rbUnlocked.Checked)
            {
                FunctionBasicTmp.bytStatus = 0;
            }
            else if (rbWeakchildlock.Checked)
            {
                FunctionBasicTmp.bytStatus = 1;
            }
            else if (rbStrongchildlock.Checked)
            {
                FunctionBasicTmp.bytStatus = 2;
            }
        }

        /// <summary>
        /// Both mode buttons share this handler; Percent control stores channel type 1 and anything
        /// else stores 0, matching what ShowInfo reads back.
        /// </summary>
        private void rbTempControl_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (rbPercentcontrol.Checked)
            {
                FunctionBasicTmp.bytChannelType = 1;
            }
            else
            {
                FunctionBasicTmp.bytChannelType = 0;
            }
        }

        /// <summary>
        /// All three address boxes use this handler on leaving focus; it rewrites the text of
        /// whichever box sent the event with IsNumStringMode and bounds 0 to 255, which in turn
        /// raises that box's TextChanged handler.
        /// </summary>
        private void txtOutdoorSub_Leave(object sender, EventArgs e)
        {
            (sender as TextBox).Text = ControlCommonFunction.IsNumStringMode((sender as TextBox).Text, 0, 255);
        }
    }
}
