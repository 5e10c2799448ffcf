/*
 * Sends test commands to a curtain device and shows or hides the test controls to match the
 * selected channel's control mode, with every handler reading the shared CurtainBasicTmp device.
 * The angle and jog-off handlers build a short byte command, switch to a group form with another
 * port when rbGroupTest is checked, and send it only for a non-null device added as Buspro. The
 * fine up and down handlers send a fixed command and show a timeout message if queuing fails. The
 * test-mode handler picks loop 1 or 2 and toggles the angle and jog controls from that channel's
 * Type.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    public partial class UserCurtainControl : CustomUserControl
    {
        private void btnTestAngleNewUI_Click(object sender, EventArgs e)
        {
            // The wait cursor stays on while the command is built and queued, and it is reset at
            // the end even when the device check skips sending.
            Cursor.Current = Cursors.WaitCursor;
            if (CurtainBasicTmp != null && CurtainBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.Buspro)
            {
                // The explicit cast drops any fractional part of the numeric box value.
                byte bytPercent = (byte)numNewAngle.Value;
                byte[] bytCmd = new byte[] { 0x01, bytPercent, 0x03 };
                int intPort = 0xE3E0;
                // Group form puts the group ID first, for example group 2 at angle 50 gives {2,
                // 0x03, 50, 0x00} on port 0xE3EA instead of {0x01, 50, 0x03} on 0xE3E0.
                if (rbGroupTest.Checked) { intPort = 0xE3EA; bytCmd = new byte[] { Convert.ToByte(numGroupID1.Value), 0x03, bytPercent, 0x00 }; }
                // The result of queuing is ignored here, so unlike the fine buttons no timeout
                // message is shown.
                HDLUDP.AddBufToSndList(ref bytCmd, intPort, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, false, CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType),
                CurtainBasicTmp.DeviceIP, CurtainBasicTmp);
            }
            Cursor.Current = Cursors.Default;
        }
        private void btnSetOpenLimitNewUI_Click(object sender, EventArgs e)
        {

        }
        private void pnlCurtainControlNewUI_Paint(object sender, PaintEventArgs e)
        {

        }
        private void btnUpFineNewUI_Click(object sender, EventArgs e)
        {
            bool bytTimeout = false;
            Cursor.Current = Cursors.WaitCursor;
            // The middle byte 0x04 is the only difference from the down handler, which sends 0x05.
            byte[] bytCmd = new byte[] { 0x00, 0x04, 0x00 };
            // The pause of 10 via TimeBetwnNext runs only when queuing succeeds, and a false
            // return sets the timeout flag instead.
            if (HDLUDP.AddBufToSndList(ref bytCmd, 0x7004, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType),
            CurtainBasicTmp.DeviceIP, CurtainBasicTmp))
            { CommonFunction.TimeBetwnNext(10, CurtainBasicTmp); }
            else { bytTimeout = true; }

            // The timeout message is shown with an empty string argument.
            if (bytTimeout) { BusproConst.frmProgramTmp.ShowTimeoutMessage(""); }
            Cursor.Current = Cursors.Default;
        }
        private void btnDownFineNewUI_Click(object sender, EventArgs e)
        {
            bool bytTimeout = false;
            Cursor.Current = Cursors.WaitCursor;
            byte[] bytCmd = new byte[] { 0x00, 0x05, 0x00 };
            if (HDLUDP.AddBufToSndList(ref bytCmd, 0x7004, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType),
            CurtainBasicTmp.DeviceIP, CurtainBasicTmp))
            { CommonFunction.TimeBetwnNext(10, CurtainBasicTmp); }
            else { bytTimeout = true; }

            if (bytTimeout) { BusproConst.frmProgramTmp.ShowTimeoutMessage(""); }
            Cursor.Current = Cursors.Default;
        }
        private void btnJogOffNewUI_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (CurtainBasicTmp != null && CurtainBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.Buspro)
            {
                byte bytPercent = (byte)numNewPercent.Value;
                // The fixed 0x80 takes the place of a percent value, and the group form {group,
                // 0x05, 0x80, 0x00} uses the same value.
                byte[] bytCmd = new byte[] { 0x01, 0x80, 0x05 };
                int intPort = 0xE3E0;
                if (rbGroupTest.Checked) { intPort = 0xE3EA; bytCmd = new byte[] { Convert.ToByte(numGroupID1.Value), 0x05, 0x80, 0x00 }; }
                HDLUDP.AddBufToSndList(ref bytCmd, intPort, CurtainBasicTmp.SubnetID, CurtainBasicTmp.DeviceID, false, false, CsConst.minAllWirelessDeviceType.Contains(CurtainBasicTmp.DeviceType),
                CurtainBasicTmp.DeviceIP, CurtainBasicTmp);
            }
            Cursor.Current = Cursors.Default;
        }
        private void rbMotorTest_CheckedChanged(object sender, EventArgs e)
        {
            #region B_CMCurtainModule xgll
            // Only device types in the XGLL list change visibility, and all other types leave the
            // controls as they are.
            if (CurtainDeviceTypeList.CMCurtainModuleDeviceTypeWithXGLL.Contains(CurtainBasicTmp.DeviceType))
            {
                byte bytLoopID = 1;
                // Motor test looks up loop 1, while group test looks up loop 2.
                if (rbGroupTest.Checked) bytLoopID = 2;
                // The existence check comes first, so the First call below cannot throw on a
                // missing loop.
                if ((CurtainBasicTmp as CurtainModule).myCurtainChannel.Where(p => p.LoopID == bytLoopID).FirstOrDefault() != null)
                {
                    CurtainChannel currCurtainChannel = (CurtainBasicTmp as CurtainModule).myCurtainChannel.Where(p => p.LoopID == bytLoopID).First();
                    // AngleStep shows the angle box and test button and hides the jog buttons,
                    // while ByOperationTime_NoPosition swaps these so only the jog buttons show,
                    // and label24 stays visible in both cases.
                    if (currCurtainChannel.Type == CurtainControlMode.AngleStep || currCurtainChannel.Type == CurtainControlMode.ByOperationTime_NoPosition)
                    {
                        label24.Visible = true;
                        btnTestAngleNewUI.Visible = true;
                        numNewAngle.Visible = true;
                        btnJogOnNewUI.Visible = false;
                        btnJogOffNewUI.Visible = false;
                        if (currCurtainChannel.Type == CurtainControlMode.ByOperationTime_NoPosition)
                        {
                            numNewAngle.Visible = false;
                            btnTestAngleNewUI.Visible = false;
                            btnJogOnNewUI.Visible = true;
                            btnJogOffNewUI.Visible = true;
                        }
                    }
                    else
                    {
                        // Any other control mode hides all five test controls.
                        label24.Visible = false;
                        btnTestAngleNewUI.Visible = false;
                        numNewAngle.Visible = false;
                        btnJogOnNewUI.Visible = false;
                        btnJogOffNewUI.Visible = false;
                    }
                }
            }
            #endregion
        }
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose, before the base class
            // releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
