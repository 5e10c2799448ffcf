/*
 * Sends curtain commands from the curtain page's test and maintenance buttons through
 * HDLUDP.AddBufToSndList. Except numECO_ValueChangedEvent, which only edits the model, the
 * handlers act only when the device was added as HAP. Queries pass true as the sixth argument and,
 * when the call returns true, read the answer from the frame the call has left in buf (byte 25
 * onward); commands pass false and ignore the result. The step buttons query the position first
 * and then send the new target, so each click makes two exchanges. Open, stop, close, percent,
 * inching and angle send a single-channel frame with 0xE3E0, or a four-byte group frame with
 * 0xE3EA when rbGroupControl is checked.
 */
using CommonUserControl;
using DeviceCommon;
using IPAddressControlLib;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class UserCurtainControl : CustomUserControl
    {
        /// <summary>
        /// Ignores the value it is given and stores numGroupID1 into entry 0 of the first channel's
        /// HotelHostCurtainChannelConfig. Nothing goes on the bus. The handler skips while
        /// isLoadValue is set and needs at least one channel and more than one config entry.
        /// </summary>
        void numECO_ValueChangedEvent(object sender, float value)
        {
            if (isLoadValue)
                return;
            if (CurtainBasicTmp is CurtainModule)
            {
                if ((CurtainBasicTmp as CurtainModule).myCurtainChannel.Count > 0)
                {
                    if ((CurtainBasicTmp as CurtainModule).myCurtainChannel[0].HotelHostCurtainChannelConfig.Count > 1)
                        (CurtainBasicTmp as CurtainModule).myCurtainChannel[0].HotelHostCurtainChannelConfig[0] = Convert.ToByte(numGroupID1.Value);
                }
            }
        }
        //重启
        void btnRestart_Click(object sender, EventArgs e)
        {
            // Like every bus handler here, does nothing unless the device was added as HAP.
            if (CurtainBasicTmp != null && CurtainBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.HAP)
            {
                // Empty payload; the call replaces buf with the reply frame, whose byte 25 the
                // next test reads.
                byte[] buf = new byte[0];
                if (HDLUDP.AddBufToSndList(ref buf, 0x30FE, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType), CurtainBasicTmp.DeviceIP, CurtainBasicTmp))
                {
                    // Only a reply with 0xF8 in byte 25 shows language entry 2182; any other
                    // reply, and no reply at all, show entry 1311.
                    if (buf[25] == 0xF8)
                    {
                        FrmHint f = new FrmHint(ControlCommonCscont.myLanguageList[2182].CurrentDisplay, DialogResult.OK);
                        f.ShowDialog(base.ParentForm);
                    }
                    else
                    {
                        FrmHint f = new FrmHint(ControlCommonCscont.myLanguageList[1311].CurrentDisplay, DialogResult.OK);
                        f.ShowDialog(base.ParentForm);
                    }
                }
                else
                {
                    FrmHint f = new FrmHint(ControlCommonCscont.myLanguageList[1311].CurrentDisplay, DialogResult.OK);
                    f.ShowDialog(base.ParentForm);
                }
            }
        }
        //刷新
        void btnRefresh_Click(object sender, EventArgs e)
        {
            // The wait cursor is reset on every exit, including both early returns taken when the
            // query gets no reply.
            Cursor.Current = Cursors.WaitCursor;
            if (CurtainBasicTmp != null && CurtainBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.HAP)
            {
                byte[] buf = new byte[3];
                // A device that is not a CurtainModule, or one with no channels, sends nothing and
                // leaves the label as it is.
                if (CurtainBasicTmp is CurtainModule)
                {
                    if ((CurtainBasicTmp as CurtainModule).myCurtainChannel.Count > 0)
                    {
                        // The first channel's type picks the query: an angle channel asks with
                        // 0x03 in byte 2 and shows degrees, and any other channel asks with 0x02
                        // and shows a percentage.
                        if ((CurtainBasicTmp as CurtainModule).myCurtainChannel[0].Type == FunctionBasic.FunctionType.CurtainAngle)
                        {
                            buf = new byte[3];
                            buf[0] = 0X01;//通道号+电机状态：01向上、02向下
                            buf[2] = 0x03;//控制选项  位0:是否响应开 位1:是否响应关 位2:是否响应停 位3:是否响应检测 位4:是否响应标定 高5~位位保留，清零
                            if (HDLUDP.AddBufToSndList(ref buf, 0XE3E2, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType), CurtainBasicTmp.DeviceIP, CurtainBasicTmp))
                            {
                                // Byte 26 of the reply holds the value, so 135 shows "135°"; above
                                // 180, the label keeps its old text.
                                if (buf[26] <= 180)
                                    lbCurrentLenValue.Text = buf[26] + "°";
                            }
                            else
                            {
                                Cursor.Current = Cursors.Default;
                                return;
                            }
                        }
                        else
                        {
                            buf = new byte[3];
                            buf[0] = 0X01;//通道号+电机状态：01向上、02向下
                            buf[2] = 0x02;//控制选项  位0:是否响应开 位1:是否响应关 位2:是否响应停 位3:是否响应检测 位4:是否响应标定 高5~位位保留，清零
                            if (HDLUDP.AddBufToSndList(ref buf, 0XE3E2, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType), CurtainBasicTmp.DeviceIP, CurtainBasicTmp))
                            {
                                // Values 0 to 100 show as a percentage, e.g. 40 shows "40%".
                                // Values 221, 238 and 255 show language entries 2536, 2537 and
                                // 2538, and any other value leaves the label unchanged.
                                if (buf[26] <= 100)
                                    lbCurrentLenValue.Text = buf[26] + "%";

                                else if (buf[26] == 221)
                                    lbCurrentLenValue.Text = ControlCommonCscont.myLanguageList[2536].CurrentDisplay;
                                else if (buf[26] == 238)
                                    lbCurrentLenValue.Text = ControlCommonCscont.myLanguageList[2537].CurrentDisplay;
                                else if (buf[26] == 255)
                                    lbCurrentLenValue.Text = ControlCommonCscont.myLanguageList[2538].CurrentDisplay;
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
            Cursor.Current = Cursors.Default;
        }
        //上升1步
        void btnUp1_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (CurtainBasicTmp != null && CurtainBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.HAP)
            {

                // Starting value, kept when the reply's byte 26 is above 100.
                byte i = 0X05;
                byte[] buf = new byte[3];
                buf[0] = 0X11;//通道号+电机状态：11带进度、12不带进度
                if (HDLUDP.AddBufToSndList(ref buf, 0XE3E2, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType), CurtainBasicTmp.DeviceIP, CurtainBasicTmp))
                {
                    // Adds 5 to the current position and caps the result at 100: 42 gives 47,
                    // while 97 gives 102 and then 100. The byte sum cannot overflow because it
                    // starts at 100 or below.
                    if (buf[26] <= 100)
                    {
                        i = buf[26];
                        i += 0X05;
                        if (i > 100)
                            i = 100;
                    }
                }
                else
                {
                    // With no reply, no target is sent.
                    Cursor.Current = Cursors.Default;
                    return;
                }
                buf = new byte[3];
                buf[0] = 0X11;
                buf[1] = i;
                // Sends the new target on channel 0x11 without waiting for an answer; the result
                // of the call is not checked.
                HDLUDP.AddBufToSndList(ref buf, 0XE3E0, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, false, CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType), CurtainBasicTmp.DeviceIP, CurtainBasicTmp);

            }
            Cursor.Current = Cursors.Default;
        }
        //下降1步
        void btnDown1_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (CurtainBasicTmp != null && CurtainBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.HAP)
            {
                // Starting value, kept when the reply's byte 26 is above 100; the query and the
                // send follow btnUp1_Click.
                byte i = 0X05;
                byte[] buf = new byte[3];
                buf[0] = 0X11;//通道号+电机状态：11带进度、12不带进度
                if (HDLUDP.AddBufToSndList(ref buf, 0XE3E2, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType), CurtainBasicTmp.DeviceIP, CurtainBasicTmp))
                {
                    if (buf[26] <= 100)
                    {
                        i = buf[26];
                        // Subtracts 5 with a floor at 0, so the byte does not wrap: 40 gives 35,
                        // and 3 gives 0 rather than 254.
                        if (i > 0X05)
                            i -= 0X05;
                        else
                            i = 0;
                    }
                }
                else
                {
                    Cursor.Current = Cursors.Default;
                    return;
                }
                buf = new byte[3];
                buf[0] = 0X11;
                buf[1] = i;
                HDLUDP.AddBufToSndList(ref buf, 0XE3E0, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, false, CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType), CurtainBasicTmp.DeviceIP, CurtainBasicTmp);
            }
            Cursor.Current = Cursors.Default;
        }
        //上升10步
        void btnUp2_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (CurtainBasicTmp != null && CurtainBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.HAP)
            {

                // Starting value 10, kept when the reply's byte 26 is above 100.
                byte i = 0X0A;
                byte[] buf = new byte[3];
                buf[0] = 0X11;//通道号+电机状态：11带进度、12不带进度
                if (HDLUDP.AddBufToSndList(ref buf, 0XE3E2, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType), CurtainBasicTmp.DeviceIP, CurtainBasicTmp))
                {
                    if (buf[26] <= 100)
                    {
                        i = buf[26];
                        // Adds 10 and caps the result at 100: 95 gives 105 and then 100.
                        i += 0X0A;
                        if (i > 100)
                            i = 100;
                    }
                }
                else
                {
                    Cursor.Current = Cursors.Default;
                    return;
                }
                buf = new byte[3];
                buf[0] = 0X11;
                buf[1] = i;
                HDLUDP.AddBufToSndList(ref buf, 0XE3E0, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, false, CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType), CurtainBasicTmp.DeviceIP, CurtainBasicTmp);

            }
            Cursor.Current = Cursors.Default;
        }
        //下降10步
        void btnDown2_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (CurtainBasicTmp != null && CurtainBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.HAP)
            {
                // Starting value 5, kept when the reply's byte 26 is above 100.
                byte i = 0X05;
                byte[] buf = new byte[3];
                buf[0] = 0X11;//通道号+电机状态：11带进度、12不带进度
                if (HDLUDP.AddBufToSndList(ref buf, 0XE3E2, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType), CurtainBasicTmp.DeviceIP, CurtainBasicTmp))
                {
                    if (buf[26] <= 100)
                    {
                        i = buf[26];
                        // Subtracts 10 with a floor at 0: 60 gives 50, and 8 gives 0 rather than
                        // wrapping to 254.
                        if (i > 0X0A)
                            i -= 0X0A;
                        else
                            i = 0;
                    }
                }
                else
                {
                    Cursor.Current = Cursors.Default;
                    return;
                }
                buf = new byte[3];
                buf[0] = 0X11;
                buf[1] = i;
                HDLUDP.AddBufToSndList(ref buf, 0XE3E0, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, false, CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType), CurtainBasicTmp.DeviceIP, CurtainBasicTmp);
            }
            Cursor.Current = Cursors.Default;
        }
        //开窗帘
        void btnOpen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (CurtainBasicTmp != null && CurtainBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.HAP)
            {
                // Single-channel form: the channel byte, then the action value, which is 1 here, 0
                // for stop and 2 for close.
                byte[] buf = new byte[2];
                buf[0] = 0X01;//通道号+电机状态：01向上、02向下、03停止
                buf[1] = 0X01;//0关闭 1开启
                int ControlCmd = 0XE3E0;
                // Group form: a four-byte frame for 0xE3EA. Byte 0 holds the group number from
                // numGroupID1, byte 1 the action kind (0x01 for open, stop and close) and byte 2
                // the value; byte 3 stays 0.
                if (rbGroupControl.Checked)
                {
                    ControlCmd = 0XE3EA;
                    buf = new byte[4];
                    buf[0] = Convert.ToByte(numGroupID1.Value);
                    buf[1] = 0X01;
                    buf[2] = 0X01;
                }
                HDLUDP.AddBufToSndList(ref buf, ControlCmd, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, false, CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType), CurtainBasicTmp.DeviceIP, CurtainBasicTmp);
            }
            Cursor.Current = Cursors.Default;
        }
        //停止窗帘
        void btnStop_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (CurtainBasicTmp != null && CurtainBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.HAP)
            {
                byte[] buf = new byte[2];
                buf[0] = 0X01;//通道号+电机状态：01向上、02向下、03停止
                // Stop sends 0 in the value byte in both forms.
                buf[1] = 0X00;//0关闭 1开启
                int ControlCmd = 0XE3E0;
                if (rbGroupControl.Checked)
                {
                    ControlCmd = 0XE3EA;
                    buf = new byte[4];
                    buf[0] = Convert.ToByte(numGroupID1.Value);
                    buf[1] = 0X01;
                    buf[2] = 0X00;
                }
                HDLUDP.AddBufToSndList(ref buf, ControlCmd, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, false, CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType), CurtainBasicTmp.DeviceIP, CurtainBasicTmp);
            }
            Cursor.Current = Cursors.Default;
        }
        //关窗帘
        void btnClose_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (CurtainBasicTmp != null && CurtainBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.HAP)
            {
                byte[] buf = new byte[2];
                buf[0] = 0X01;//通道号+电机状态：01向上、02向下、03停止
                // Close sends 2 in the value byte in both forms.
                buf[1] = 0X02;//0关闭1开启2中断
                int ControlCmd = 0XE3E0;
                if (rbGroupControl.Checked)
                {
                    ControlCmd = 0XE3EA;
                    buf = new byte[4];
                    buf[0] = Convert.ToByte(numGroupID1.Value);
                    buf[1] = 0X01;
                    buf[2] = 0X02;
                }
                HDLUDP.AddBufToSndList(ref buf, ControlCmd, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, false, CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType), CurtainBasicTmp.DeviceIP, CurtainBasicTmp);
            }
            Cursor.Current = Cursors.Default;
        }
        //进度控制
        void btnTest_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (CurtainBasicTmp != null && CurtainBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.HAP)
            {
                // The percentage from numPercent is cast to a byte. The single form sends it on
                // channel 0x11; the group form uses kind 0x02 with the percentage in byte 2.
                byte per = (byte)numPercent.Value;
                byte[] buf = new byte[2];
                buf[0] = 0X11;//通道号
                buf[1] = per;//进度0X00~0X64
                int ControlCmd = 0XE3E0;
                if (rbGroupControl.Checked)
                {
                    ControlCmd = 0XE3EA;
                    buf = new byte[4];
                    buf[0] = Convert.ToByte(numGroupID1.Value);
                    buf[1] = 0X02;
                    buf[2] = per;
                }
                HDLUDP.AddBufToSndList(ref buf, ControlCmd, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, false, CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType), CurtainBasicTmp.DeviceIP, CurtainBasicTmp);
            }
            Cursor.Current = Cursors.Default;
        }
        //点动上升
        void cbInchingon_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (CurtainBasicTmp != null && CurtainBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.HAP)
            {
                byte per = (byte)numPercent.Value;
                byte[] buf = new byte[3];
                buf[0] = 0X01;//通道号
                // In the single form the 0x00 value comes first and the kind 0x05 comes last; the
                // group form swaps them, with kind 0x05 in byte 1 and 0x00 in byte 2.
                buf[1] = 0X00;//关闭
                buf[2] = 0X05;//点动控制
                int ControlCmd = 0XE3E0;
                if (rbGroupControl.Checked)
                {
                    ControlCmd = 0XE3EA;
                    buf = new byte[4];
                    buf[0] = Convert.ToByte(numGroupID1.Value);
                    buf[1] = 0X05;
                    buf[2] = 0X00;
                }
                HDLUDP.AddBufToSndList(ref buf, ControlCmd, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, false, CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType), CurtainBasicTmp.DeviceIP, CurtainBasicTmp);
            }
            Cursor.Current = Cursors.Default;
        }
        //点动下降
        void cbInchingoff_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (CurtainBasicTmp != null && CurtainBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.HAP)
            {
                byte per = (byte)numPercent.Value;
                byte[] buf = new byte[3];
                buf[0] = 0X01;//通道号
                // Same layout as inching up, with 0x80 in place of 0x00 in both forms.
                buf[1] = 0X80;//开启
                buf[2] = 0X05;//点动控制
                int ControlCmd = 0XE3E0;
                if (rbGroupControl.Checked)
                {
                    ControlCmd = 0XE3EA;
                    buf = new byte[4];
                    buf[0] = Convert.ToByte(numGroupID1.Value);
                    buf[1] = 0X05;
                    buf[2] = 0X80;
                }
                HDLUDP.AddBufToSndList(ref buf, ControlCmd, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, false, CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType), CurtainBasicTmp.DeviceIP, CurtainBasicTmp);
            }
            Cursor.Current = Cursors.Default;
        }
        //角度控制
        void btnTestAngle_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (CurtainBasicTmp != null && CurtainBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.HAP)
            {
                byte per = (byte)numAngle.Value;
                byte[] buf = new byte[3];
                buf[0] = 0X01;//通道号
                // For a single channel, the angle from numAngle sits in byte 1 with 0x03 in byte
                // 2; the group form puts 0x03 in byte 1 and the angle in byte 2.
                buf[1] = per;
                buf[2] = 0X03;
                int ControlCmd = 0XE3E0;
                if (rbGroupControl.Checked)
                {
                    ControlCmd = 0XE3EA;
                    buf = new byte[4];
                    buf[0] = Convert.ToByte(numGroupID1.Value);
                    buf[1] = 0X03;
                    buf[2] = per;
                }
                HDLUDP.AddBufToSndList(ref buf, ControlCmd, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, false, CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType), CurtainBasicTmp.DeviceIP, CurtainBasicTmp);
            }
            Cursor.Current = Cursors.Default;
        }
        //进入编码学习模式
        void btnEnterCodeLearning_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (CurtainBasicTmp != null && CurtainBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.HAP)
            {
                byte[] buf = new byte[1];
                // One-byte payload for the E81A command: 1 here, 2 to exit and 3 to clear. These
                // three calls also pass an extra trailing true argument.
                buf[0] = 1;//通道号
                HDLUDP.AddBufToSndList(ref buf, (ushort)DeviceConstValue.C_FunctionID_E81A_CtrlCurtainRemoteControl, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, false, CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType), CurtainBasicTmp.DeviceIP, CurtainBasicTmp, true);
            }
            Cursor.Current = Cursors.Default;
        }
        //退出编码学习模式
        void btnExitCodeLearing_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (CurtainBasicTmp != null && CurtainBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.HAP)
            {
                byte[] buf = new byte[1];
                buf[0] = 2;//通道号
                HDLUDP.AddBufToSndList(ref buf, (ushort)DeviceConstValue.C_FunctionID_E81A_CtrlCurtainRemoteControl, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, false, CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType), CurtainBasicTmp.DeviceIP, CurtainBasicTmp, true);
            }
            Cursor.Current = Cursors.Default;
        }
        //读取窗帘遥控码
        void btnReadRemoteControl_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (CurtainBasicTmp != null && CurtainBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.HAP)
            {
                // Starts null; a successful call leaves the reply frame in buf.
                byte[] buf = null;
                if (HDLUDP.AddBufToSndList(ref buf, 0XE818, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType), CurtainBasicTmp.DeviceIP, CurtainBasicTmp))
                {
                    string str = "";
                    if (buf[25] >= 0)
                    {
                        // Byte 25 holds the number of codes, shown through language entry 2534.
                        str += string.Format(ControlCommonCscont.myLanguageList[2534].CurrentDisplay, buf[25].ToString()) + "\r\n";
                        for (int i = 0; i < buf[25]; i++)
                        {
                            // Each code takes three bytes, starting at byte 26: a 16-bit ID stored
                            // low byte first, then one control byte printed as four hex digits.
                            // For the first code, bytes 0x34 and 0x12 give ID 0x1234, and a
                            // control byte of 0x05 prints 0x0005; the second code starts at byte
                            // 29.
                            int tmp = buf[27 + i * 3] * 256 + buf[26 + i * 3];
                            string ID = "0x" + tmp.ToString("X4");
                            int tmp1 = buf[28 + i * 3];
                            string control = "0x" + buf[28 + i * 3].ToString("X4");
                            // Codes are numbered from 1 in the text.
                            str += string.Format(ControlCommonCscont.myLanguageList[2535].CurrentDisplay, i + 1, ID, control) + "\r\n";
                        }
                    }
                    FrmHint f = new FrmHint(str, DialogResult.OK);
                    f.ShowDialog(base.ParentForm);
                }
                else
                {
                    // With no reply, no text is shown.
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            Cursor.Current = Cursors.Default;
        }
        //清除窗帘遥控码信息
        void btnClearRemoteControl_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Asks for confirmation first: ShowDiableForm runs before the dialog, which is owned
            // by FrmDisableParantTmp and reports its closing to FrmHintTmp_FormClosed. Only OK
            // sends the clear.
            UserMainControlTmp.ShowDiableForm();
            FrmHint hintform = new FrmHint(ControlCommonCscont.myLanguageList[2184].CurrentDisplay);
            hintform.FormClosed += UserMainControlTmp.FrmHintTmp_FormClosed;
            if ((hintform.ShowDialog(UserMainControlTmp.FrmDisableParantTmp) == DialogResult.OK))
            {
                if (CurtainBasicTmp != null && CurtainBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.HAP)
                {
                    byte[] buf = new byte[1];
                    // Payload 3 selects clearing, sent with the same E81A command the learning
                    // buttons use.
                    buf[0] = 3;//通道号
                    HDLUDP.AddBufToSndList(ref buf, (ushort)DeviceConstValue.C_FunctionID_E81A_CtrlCurtainRemoteControl, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, false, CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType), CurtainBasicTmp.DeviceIP, CurtainBasicTmp, true);
                }
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
