/*
 * Handlers for a curtain device's settings panel, working in two ways. One set copies edited
 * control values into the in-memory model held in CurtainBasicTmp. Most of these write into the
 * first curtain channel's HotelHostCurtainChannelConfig list, and each returns early while
 * isLoadValue is set, so filling the controls from the model does not write back into it. The
 * other set builds small byte payloads and queues them to the device through
 * HDLUDP.AddBufToSndList, addressed by the device's SubnetID, DeviceID and DeviceIP. Some of these
 * report a failed send with the shared timeout message. A few layout handlers keep buttons and
 * combo boxes placed a fixed 12 pixels to the right of labels whose size or position changes.
 */
using CommonUserControl;
using DeviceCommon;
using IPAddressControlLib;
using System;
using SplashForm;
using System.Linq;
using System.Windows.Forms;


namespace Buspro_Studio
{
    public partial class UserCurtainControl : CommonUserControl.CustomUserControl
    {
        #region UserControl

        /// <summary>
        /// Stores the second group ID at index 2 of channel 0's config list. The write happens only
        /// for a CurtainModule with at least one channel and more than 3 config entries.
        /// Convert.ToByte throws OverflowException if the control value is outside 0–255.
        /// </summary>
        private void numGroupID2_ValueChangedEvent(object sender, float value)
        {
            if (isLoadValue) return;
            // The later lines repeat the cast because this check does not keep the casted
            // reference; a non-CurtainModule device is ignored.
            if (CurtainBasicTmp is CurtainModule)
            {
                if ((CurtainBasicTmp as CurtainModule).myCurtainChannel.Count > 0)
                {
                    if ((CurtainBasicTmp as CurtainModule).myCurtainChannel[0].HotelHostCurtainChannelConfig.Count > 3)
                        (CurtainBasicTmp as CurtainModule).myCurtainChannel[0].HotelHostCurtainChannelConfig[2] = Convert.ToByte(numGroupID2.Value);
                }
            }
        }

        /// <summary>
        /// Same pattern for the third group: the group ID goes to index 4, and the list needs more
        /// than 5 entries.
        /// </summary>
        private void numGroupID3_ValueChangedEvent(object sender, float value)
        {
            if (isLoadValue) return;
            if (CurtainBasicTmp is CurtainModule)
            {
                if ((CurtainBasicTmp as CurtainModule).myCurtainChannel.Count > 0)
                {
                    if ((CurtainBasicTmp as CurtainModule).myCurtainChannel[0].HotelHostCurtainChannelConfig.Count > 5)
                        (CurtainBasicTmp as CurtainModule).myCurtainChannel[0].HotelHostCurtainChannelConfig[4] = Convert.ToByte(numGroupID3.Value);
                }
            }
        }

        /// <summary>
        /// Same pattern for the fourth group: the group ID goes to index 6, and the list needs more
        /// than 7 entries. Group IDs sit at even indices 2, 4 and 6, and each group's master flag
        /// sits at the next odd index.
        /// </summary>
        private void numGroupID4_ValueChangedEvent(object sender, float value)
        {
            if (isLoadValue) return;
            if (CurtainBasicTmp is CurtainModule)
            {
                if ((CurtainBasicTmp as CurtainModule).myCurtainChannel.Count > 0)
                {
                    if ((CurtainBasicTmp as CurtainModule).myCurtainChannel[0].HotelHostCurtainChannelConfig.Count > 7)
                        (CurtainBasicTmp as CurtainModule).myCurtainChannel[0].HotelHostCurtainChannelConfig[6] = Convert.ToByte(numGroupID4.Value);
                }
            }
        }

        /// <summary>
        /// Marks group 2 as master (config index 3 = 1) or not (0). Only one of the four master
        /// buttons may be checked at a time.
        /// </summary>
        private void rbMaster2_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoadValue) return;
            // If another group is already master, this choice is undone: rbMaster2 goes back to
            // unchecked and rbSlave2 becomes checked, with config index 3 left as it was. For
            // example, with rbMaster1 checked, clicking rbMaster2 snaps back to slave. Setting
            // Checked raises this handler again, and that second pass takes the same branch.
            if (rbMaster1.Checked == true || rbMaster3.Checked == true || rbMaster4.Checked == true)
            {
                rbMaster2.Checked = false;
                rbSlave2.Checked = true;
                return;
            }
            if (CurtainBasicTmp is CurtainModule)
            {
                if ((CurtainBasicTmp as CurtainModule).myCurtainChannel.Count > 0)
                {
                    if ((CurtainBasicTmp as CurtainModule).myCurtainChannel[0].HotelHostCurtainChannelConfig.Count > 4)
                    {
                        // The flag is written whenever the button's state changes, so moving from
                        // master to slave writes 0 here.
                        if (rbMaster2.Checked)
                        {
                            (CurtainBasicTmp as CurtainModule).myCurtainChannel[0].HotelHostCurtainChannelConfig[3] = 1;
                        }
                        else
                        {
                            (CurtainBasicTmp as CurtainModule).myCurtainChannel[0].HotelHostCurtainChannelConfig[3] = 0;
                        }
                        // For device types in CMCurtainModuleDeviceTypeWithXGLL, the main grid's
                        // channel view is redrawn so it shows the new master setting. Nothing is
                        // redrawn when MainGrid is null.
                        if (CurtainDeviceTypeList.CMCurtainModuleDeviceTypeWithXGLL.Contains(CurtainBasicTmp.DeviceType))
                        {
                            if (MainGrid != null)
                            {
                                MainGrid.ShowChannelInfo();
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Master flag for group 3, stored at config index 5, which needs more than 6 entries. The
        /// exclusivity check and grid refresh follow the same rules as group 2.
        /// </summary>
        private void rbMaster3_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoadValue) return;
            if (rbMaster1.Checked == true || rbMaster2.Checked == true || rbMaster4.Checked == true)
            {
                rbMaster3.Checked = false;
                rbSlave3.Checked = true;
                return;
            }
            if (CurtainBasicTmp is CurtainModule)
            {
                if ((CurtainBasicTmp as CurtainModule).myCurtainChannel.Count > 0)
                {
                    if ((CurtainBasicTmp as CurtainModule).myCurtainChannel[0].HotelHostCurtainChannelConfig.Count > 6)
                    {
                        if (rbMaster3.Checked)
                        {
                            (CurtainBasicTmp as CurtainModule).myCurtainChannel[0].HotelHostCurtainChannelConfig[5] = 1;
                        }
                        else
                        {
                            (CurtainBasicTmp as CurtainModule).myCurtainChannel[0].HotelHostCurtainChannelConfig[5] = 0;
                        }
                        if (CurtainDeviceTypeList.CMCurtainModuleDeviceTypeWithXGLL.Contains(CurtainBasicTmp.DeviceType))
                        {
                            if (MainGrid != null)
                            {
                                MainGrid.ShowChannelInfo();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Master flag for group 4, stored at config index 7, which needs more than 8 entries. The
        /// exclusivity check and grid refresh follow the same rules as group 2.
        /// </summary>
        private void rbMaster4_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoadValue) return;
            if (rbMaster1.Checked == true || rbMaster3.Checked == true || rbMaster2.Checked == true)
            {
                rbMaster4.Checked = false;
                rbSlave4.Checked = true;
                return;
            }
            if (CurtainBasicTmp is CurtainModule)
            {
                if ((CurtainBasicTmp as CurtainModule).myCurtainChannel.Count > 0)
                {
                    if ((CurtainBasicTmp as CurtainModule).myCurtainChannel[0].HotelHostCurtainChannelConfig.Count > 8)
                    {
                        if (rbMaster4.Checked)
                        {
                            (CurtainBasicTmp as CurtainModule).myCurtainChannel[0].HotelHostCurtainChannelConfig[7] = 1;
                        }
                        else
                        {
                            (CurtainBasicTmp as CurtainModule).myCurtainChannel[0].HotelHostCurtainChannelConfig[7] = 0;
                        }
                        if (CurtainDeviceTypeList.CMCurtainModuleDeviceTypeWithXGLL.Contains(CurtainBasicTmp.DeviceType))
                        {
                            if (MainGrid != null)
                            {
                                MainGrid.ShowChannelInfo();
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Sends the payload [0, 1, 0] with function 0x7034 to the device. On success it waits
        /// through CommonFunction.TimeBetwnNext(10, ...). On failure it shows the shared timeout
        /// message.
        /// </summary>
        private void chbOpen_Click(object sender, EventArgs e)
        {
            bool isTimeOut = false;
            Cursor.Current = Cursors.WaitCursor;
            byte[] SndData1 = new byte[3];
            SndData1[1] = 1;
            // The arguments after the address are false and true, followed by a wireless flag
            // taken from whether the device type is in CsConst.minAllWirelessDeviceType. The
            // device's IP and the device object come last.
            if (HDLUDP.AddBufToSndList(ref SndData1, 0x7034, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, true,
                                                CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType), CurtainBasicTmp.DeviceIP, CurtainBasicTmp))
            {
                CommonFunction.TimeBetwnNext(10, CurtainBasicTmp);
            }
            else
            {
                isTimeOut = true;
            }
            if (isTimeOut == true)
            {
                BusproConst.frmProgramTmp.ShowTimeoutMessage("");
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Same 0x7034 command as chbOpen_Click, but with payload [0, 2, 0]. The send-then-wait and
        /// timeout handling are identical.
        /// </summary>
        private void chbClose_Click(object sender, EventArgs e)
        {
            bool isTimeOut = false;

            byte[] SndData1 = new byte[3];
            SndData1[1] = 2;
            if (HDLUDP.AddBufToSndList(ref SndData1, 0x7034, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, true,
                                              CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType), CurtainBasicTmp.DeviceIP, CurtainBasicTmp))
            {
                CommonFunction.TimeBetwnNext(10, CurtainBasicTmp);
            }
            else
            {
                isTimeOut = true;
            }


            if (isTimeOut == true)
            {
                BusproConst.frmProgramTmp.ShowTimeoutMessage("");
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sends [1, 0] with function 0x7038. This happens only when a device is loaded and its
        /// DeviceAddType is 刷新; otherwise nothing is sent.
        /// </summary>
        private void btnClearUpperLimit_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (CurtainBasicTmp != null && CurtainBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.刷新)
            {
                byte[] SndData1 = new byte[2];
                SndData1[0] = 1;
                SndData1[1] = 0;
                //                                                                                              IsGroup       IsMaster             UID      DeviceAddIP         
                if (HDLUDP.AddBufToSndList(ref SndData1, 0x7038, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, true,
                                                  CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType), CurtainBasicTmp.DeviceIP, CurtainBasicTmp, true, SndData1[0]))
                {

                }
                else
                {
                    BusproConst.frmProgramTmp.ShowTimeoutMessage("");
                }
            }
            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Same as btnClearUpperLimit_Click, but the first payload byte is 2 instead of 1, giving
        /// [2, 0] with function 0x7038.
        /// </summary>
        private void btnClearLowerLimit_Click(object sender, EventArgs e)
        {

            Cursor.Current = Cursors.WaitCursor;
            if (CurtainBasicTmp != null && CurtainBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.刷新)
            {
                byte[] SndData1 = new byte[2];
                SndData1[0] = 2;
                SndData1[1] = 0;
                //                                                                                              IsGroup       IsMaster             UID      DeviceAddIP         
                if (HDLUDP.AddBufToSndList(ref SndData1, 0x7038, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, true,
                                                  CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType), CurtainBasicTmp.DeviceIP, CurtainBasicTmp, true, SndData1[0]))
                {

                }
                else
                {
                    BusproConst.frmProgramTmp.ShowTimeoutMessage("");
                }
            }
            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Sends [0, 0, 4] with function 0x7034, guarded by the same DeviceAddType.刷新 check. It
        /// waits after success and shows the timeout message on failure. The wait cursor is set
        /// only inside the guard.
        /// </summary>
        private void btnDelAllLimit_Click(object sender, EventArgs e)
        {
            if (CurtainBasicTmp != null && CurtainBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.刷新)
            {
                Cursor.Current = Cursors.WaitCursor;
                byte[] SndData1 = new byte[3];
                SndData1[2] = 4;
                if (HDLUDP.AddBufToSndList(ref SndData1, 0x7034, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, true,
                                                  CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType), CurtainBasicTmp.DeviceIP, CurtainBasicTmp))
                {
                    CommonFunction.TimeBetwnNext(10, CurtainBasicTmp);
                }
                else
                {
                    BusproConst.frmProgramTmp.ShowTimeoutMessage("");
                }
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Keeps btnRefresh 12 pixels to the right of the current-length label as the label's text
        /// changes its width. For example, a label at Left 100 with width 60 puts the button at
        /// 172.
        /// </summary>
        void lbCurrentLenValue_SizeChanged(object sender, System.EventArgs e)
        {
            btnRefresh.Left = lbCurrentLenValue.Left + lbCurrentLenValue.Width + 12;
        }

        /// <summary>
        /// Sends the single byte 1 with function E81A_CtrlCurtainRemoteControl. The IsMaster
        /// argument is false here. The send result is ignored, so no timeout message is shown.
        /// </summary>
        private void btnEnterCodeLearningMode_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (CurtainBasicTmp != null && CurtainBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.刷新)
            {
                byte[] SndData1 = new byte[1];
                SndData1[0] = 1;
                HDLUDP.AddBufToSndList(ref SndData1, (ushort)DeviceConstValue.C_FunctionID_E81A_CtrlCurtainRemoteControl, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, false,
                                                CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType), CurtainBasicTmp.DeviceIP, CurtainBasicTmp, true);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Asks for confirmation before sending. It first shows the disabling overlay through
        /// UserMainControlTmp. It then opens FrmHint with language entry 2184, using the overlay's
        /// parent form as owner.
        /// </summary>
        private void btnClearRemoteControlChannel_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;


            UserMainControlTmp.ShowDiableForm();

            FrmHint frmHintTmp = new FrmHint(ControlCommonCscont.myLanguageList[2184].CurrentDisplay);
            // UserMainControlTmp's FormClosed handler is attached so it can react when the hint
            // dialog closes.
            frmHintTmp.FormClosed += UserMainControlTmp.FrmHintTmp_FormClosed;
            // The command is sent only if the user answers OK: the single byte 3 with the E81A
            // remote-control function. Any other answer sends nothing.
            if (frmHintTmp.ShowDialog(UserMainControlTmp.FrmDisableParantTmp) == DialogResult.OK)
            {
                if (CurtainBasicTmp != null && CurtainBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.刷新)
                {
                    byte[] SndData1 = new byte[1];
                    SndData1[0] = 3;
                    HDLUDP.AddBufToSndList(ref SndData1, (ushort)DeviceConstValue.C_FunctionID_E81A_CtrlCurtainRemoteControl, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, false,
                                                    CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType), CurtainBasicTmp.DeviceIP, CurtainBasicTmp, true);
                }
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Copies the selected index into channel 0's CutainStopMode. With no selection,
        /// SelectedIndex is -1, which the byte cast turns into 255.
        /// </summary>
        private void cbControlModeOfDryContact_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoadValue)
                return;
            if (CurtainBasicTmp is CurtainModule)
            {
                if ((CurtainBasicTmp as CurtainModule).myCurtainChannel.Count > 0)
                {
                    (CurtainBasicTmp as CurtainModule).myCurtainChannel[0].CutainStopMode = (byte)cbControlModeOfDryContact.SelectedIndex;
                }
            }
        }

        /// <summary>
        /// Stores the dry-contact single/group choice on the module. It also raises
        /// isSaveSingleOrGroupControl, a flag shared with the remote-control setting below.
        /// </summary>
        private void cbControlObjectOfDrycontact_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoadValue)
                return;
            if (CurtainBasicTmp is CurtainModule)
            {
                (CurtainBasicTmp as CurtainModule).DrycontactSingleOrGroupControl = (byte)(cbControlObjectOfDrycontact.SelectedIndex);
                (CurtainBasicTmp as CurtainModule).isSaveSingleOrGroupControl = true;
            }
        }

        /// <summary>
        /// Stores the remote-control single/group choice. It raises the same
        /// isSaveSingleOrGroupControl flag that the dry-contact setting uses.
        /// </summary>
        private void cbControlObjectOfRemoteControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoadValue)
                return;
            if (CurtainBasicTmp is CurtainModule)
            {
                (CurtainBasicTmp as CurtainModule).RemoteControlSingleOrGroupControl = (byte)(cbControlObjectOfRemoteControl.SelectedIndex);
                (CurtainBasicTmp as CurtainModule).isSaveSingleOrGroupControl = true;
            }
        }

        /// <summary>
        /// Stores the selected fire-lock index in FireLockStatus and raises isSaveFireLockStatus.
        /// </summary>
        private void cbFireLockSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoadValue)
                return;
            if (CurtainBasicTmp is CurtainModule)
            {
                (CurtainBasicTmp as CurtainModule).FireLockStatus = (byte)cbFireLockSetting.SelectedIndex;
                (CurtainBasicTmp as CurtainModule).isSaveFireLockStatus = true;
            }
        }

        /// <summary>
        /// Keeps the fire-lock combo box 12 pixels to the right of label14 whenever the label
        /// moves.
        /// </summary>
        private void label14_LocationChanged(object sender, EventArgs e)
        {
            cbFireLockSetting.Left = label14.Left + label14.Width + 12;
        }

        /// <summary>
        /// Sends a target percentage taken from numNewPercent; the byte cast drops any fraction. In
        /// single mode the function is 0xE3E0 with payload [0x11, percent]. When rbGroupTest is
        /// checked, the function is 0xE3EA with payload [group, 0x02, percent, 0]. For example,
        /// group 5 at 40 percent sends [5, 2, 40, 0].
        /// </summary>
        private void customButton13_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (CurtainBasicTmp != null && CurtainBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.刷新)
            {
                Byte percent = (byte)numNewPercent.Value;
                byte[] SndData1 = new byte[2];
                SndData1[0] = 0x11;
                SndData1[1] = percent;
                //                      Fun     IsGroup       IsMaster               UID      DeviceAddIP         
                int FunIDTmp = 0xE3E0;
                if (rbGroupTest.Checked)
                {
                    FunIDTmp = 0xE3EA;
                    SndData1 = new byte[4];
                    SndData1[0] = Convert.ToByte(numGroupID1.Value);
                    SndData1[1] = 0x02;
                    SndData1[2] = percent;
                }
                // The send result is not checked, so a failure gives no message.
                HDLUDP.AddBufToSndList(ref SndData1, FunIDTmp, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, false,
                                             CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType), CurtainBasicTmp.DeviceIP, CurtainBasicTmp);
            }
            Cursor.Current = Cursors.Default;
        }

        private void label20_Click(object sender, EventArgs e)
        {

        }

        private void customButton11_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps btnRefreshNewUI 12 pixels to the right of the current-value label as the label's
        /// width changes.
        /// </summary>
        private void lbCurrentValueNewUI_SizeChanged(object sender, EventArgs e)
        {
            btnRefreshNewUI.Left = lbCurrentValueNewUI.Width + lbCurrentValueNewUI.Left + 12;
        }

        /// <summary>
        /// Reads the curtain's current state and writes it into lbCurrentValueNewUI. This runs only
        /// for XGLL module types that have at least one channel.
        /// </summary>
        private void btnRefreshNewUI_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (CurtainBasicTmp != null && CurtainBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.刷新)
            {
                byte[] SndData1 = new byte[3];
                if (CurtainDeviceTypeList.CMCurtainModuleDeviceTypeWithXGLL.Contains(CurtainBasicTmp.DeviceType))
                {
                    if (CurtainBasicTmp is CurtainModule)
                    {
                        if ((CurtainBasicTmp as CurtainModule).myCurtainChannel.Count > 0)
                        {
                            SndData1 = new byte[3];
                            SndData1[0] = 0x01;
                            SndData1[2] = 0x02;
                            // The buffer is passed by ref, and after a successful call the code
                            // reads index 26 of what SndData1 holds, well past the 3 bytes sent.
                            // Values from 0 to 100 are shown as a percentage. The values 221, 238
                            // and 255 show language entries 2536, 2537 and 2538. Any other value
                            // leaves the label text as it was.
                            if (HDLUDP.AddBufToSndList(ref SndData1, 0xE3E2, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, true,
                                                           CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType), CurtainBasicTmp.DeviceIP, CurtainBasicTmp, true, SndData1[0], SndData1[1], SndData1[2]))
                            {
                                if (SndData1[26] <= 100)
                                    lbCurrentValueNewUI.Text = SndData1[26].ToString() + "%";
                                else if (SndData1[26] == 221)
                                    lbCurrentValueNewUI.Text = ControlCommonCscont.myLanguageList[2536].CurrentDisplay;
                                else if (SndData1[26] == 238)
                                    lbCurrentValueNewUI.Text = ControlCommonCscont.myLanguageList[2537].CurrentDisplay;
                                else if (SndData1[26] == 255)
                                    lbCurrentValueNewUI.Text = ControlCommonCscont.myLanguageList[2538].CurrentDisplay;
                            }
                            else
                            {
                                // A failed query resets the cursor and stops without a timeout
                                // message.
                                Cursor.Current = Cursors.Default;
                                return;
                            }

                            // A second query [1, 0, 3] is made only if the first value was none of
                            // the three special codes and channel 0's Type is MotorValue.
                            if (SndData1[26] != 221 && SndData1[26] != 238 && SndData1[26] != 255)
                                if ((UInt32)(CurtainBasicTmp as CurtainModule).myCurtainChannel[0].Type == (UInt32)FunctionType.MotorValue)
                                {
                                    SndData1 = new byte[3];
                                    SndData1[0] = 0x01;
                                    SndData1[2] = 0x03;

                                    if (HDLUDP.AddBufToSndList(ref SndData1, 0xE3E2, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, true,
                                                                      CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType), CurtainBasicTmp.DeviceIP, CurtainBasicTmp, true, SndData1[0], SndData1[1], SndData1[2]))
                                    {
                                        // A value of 180 or less is appended as degrees. For
                                        // example, 45 then 90 produces "45%,90°". A larger value
                                        // adds nothing.
                                        if (SndData1[26] <= 180)
                                            lbCurrentValueNewUI.Text += "," + SndData1[26].ToString() + "°";
                                    }
                                    else
                                    {
                                        Cursor.Current = Cursors.Default;
                                        return;
                                    }
                                }
                        }
                    }
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void rbSingleControl_CheckedChanged(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Open command. In single mode it sends [1, 1] with function 0xE3E0. When rbGroupTest is
        /// checked it sends [group, 1, 1, 0] with 0xE3EA, where the group comes from numGroupID1.
        /// </summary>
        private void btnOpenNewUI_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (CurtainBasicTmp != null && CurtainBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.刷新)
            {
                byte[] SndData1 = new byte[2];
                SndData1[0] = 0x01;//Curtain 1
                SndData1[1] = 0x01;
                //                      Fun     IsGroup       IsMaster               UID      DeviceAddIP         
                int FunIDTmp = 0xE3E0;
                if (rbGroupTest.Checked)
                {
                    FunIDTmp = 0xE3EA;
                    SndData1 = new byte[4];
                    SndData1[0] = Convert.ToByte(numGroupID1.Value);
                    SndData1[1] = 0x01;
                    SndData1[2] = 0x01;
                }
                // The result is ignored here, as in the other new-UI buttons.
                HDLUDP.AddBufToSndList(ref SndData1, FunIDTmp, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, false,
                                             CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType), CurtainBasicTmp.DeviceIP, CurtainBasicTmp);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Stop command: [1, 0] with 0xE3E0 in single mode, or [group, 1, 0, 0] with 0xE3EA in
        /// group test mode.
        /// </summary>
        private void btnStopNewUI_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (CurtainBasicTmp != null && CurtainBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.刷新)
            {
                byte[] SndData1 = new byte[2];
                SndData1[0] = 0x01;//Curtain 1
                SndData1[1] = 0x00;
                //                      Fun     IsGroup       IsMaster               UID      DeviceAddIP         
                int FunIDTmp = 0xE3E0;
                if (rbGroupTest.Checked)
                {
                    FunIDTmp = 0xE3EA;
                    SndData1 = new byte[4];
                    SndData1[0] = Convert.ToByte(numGroupID1.Value);
                    SndData1[1] = 0x01;
                    SndData1[2] = 0x00;
                }
                HDLUDP.AddBufToSndList(ref SndData1, FunIDTmp, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, false,
                                             CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType), CurtainBasicTmp.DeviceIP, CurtainBasicTmp);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Close command: [1, 2] with 0xE3E0 in single mode, or [group, 1, 2, 0] with 0xE3EA in
        /// group test mode.
        /// </summary>
        private void btnCloseNewUI_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (CurtainBasicTmp != null && CurtainBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.刷新)
            {
                byte[] SndData1 = new byte[2];
                SndData1[0] = 0x01;//Curtain 1
                SndData1[1] = 0x02;//Close
                //                      Fun     IsGroup       IsMaster               UID      DeviceAddIP         
                int FunIDTmp = 0xE3E0;
                if (rbGroupTest.Checked)
                {
                    FunIDTmp = 0xE3EA;
                    SndData1 = new byte[4];
                    SndData1[0] = Convert.ToByte(numGroupID1.Value);
                    SndData1[1] = 0x01;
                    SndData1[2] = 0x02;
                }
                HDLUDP.AddBufToSndList(ref SndData1, FunIDTmp, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, false,
                                             CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType), CurtainBasicTmp.DeviceIP, CurtainBasicTmp);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Jog command. In single mode it sends three bytes [1, 0, 5] with 0xE3E0. In group test
        /// mode it sends [group, 5, 0, 0] with 0xE3EA, so the jog code moves to the second byte.
        /// </summary>
        private void btnJogOnNewUI_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (CurtainBasicTmp != null && CurtainBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.刷新)
            {
                byte[] SndData1 = new byte[3];
                SndData1[0] = 0x01;//Curtain 1
                SndData1[1] = 0x00;//OFF
                SndData1[2] = 0x05;//JOG
                //                      Fun     IsGroup       IsMaster               UID      DeviceAddIP         
                int FunIDTmp = 0xE3E0;
                if (rbGroupTest.Checked)
                {
                    FunIDTmp = 0xE3EA;
                    SndData1 = new byte[4];
                    SndData1[0] = Convert.ToByte(numGroupID1.Value);
                    SndData1[1] = 0x05;
                    SndData1[2] = 0x00;

                }
                HDLUDP.AddBufToSndList(ref SndData1, FunIDTmp, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, false,
                                             CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType), CurtainBasicTmp.DeviceIP, CurtainBasicTmp);
            }
            Cursor.Current = Cursors.Default;

        }

        #endregion


    }
}
