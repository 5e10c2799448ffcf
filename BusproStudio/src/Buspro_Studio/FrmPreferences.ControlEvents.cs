/*
 * Holds the event handlers and one static helper for the preferences control of a
 * remote-connection screen. PTPConnectionWithPSW builds a fixed 66-byte login payload and hands it
 * to HDLUDP.AddBufToSndList. It returns the buffer only when the byte at index 25 of that buffer
 * reads 0xF8 after the call. The two worker completion handlers restore the Connect and OK
 * buttons, and for some remote connection types they also run btnStop_Click. The text handlers
 * save group, server and password entries to the Remote section of DefaultIni as they change.
 * btnDisConnect_Click tears down the session held in the shared CsConst state and resets the
 * connection type to None.
 */
using System.IO;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Drawing.Drawing2D;
using DeviceCommon;
using System.Media;
using LinkGateWay;
using CommonUserControl;
using Squish;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class FrmPreferences : CustomUserControl
    {

        /// <summary>
        /// 带密码连接项目
        /// </summary>
        public static byte[] PTPConnectionWithPSW(string strProjectName, string strUserName, string strPassWord, bool isHotel = false, string strIp = "", bool isSSLSend = false, CsConst.SSLConnectObj SSLConnectObjTmp = null)
        {
            // Payload layout: project name at 0-19, user name at 20-27, encrypted password at
            // 28-35, random bytes at 36-43, local date and time at 44-49, "BusStudio" from 50 and
            // software version at 60-65. Unused bytes stay zero.
            byte[] TmpBuf = new byte[66];
            byte[] TmpBuf1 = new byte[8];
            byte[] temp;
            temp = CommonFunction.StringToByte(strProjectName);
            // Names longer than 20 bytes are cut to their first 20, so a 25-byte name loses its
            // last 5 bytes.
            if (temp.Length > 20) Array.Copy(temp, 0, TmpBuf, 0, 20);
            else Array.Copy(temp, 0, TmpBuf, 0, temp.Length);

            temp = CommonFunction.StringToByte(strUserName);
            if (temp.Length > 8) Array.Copy(temp, 0, TmpBuf, 20, 8);
            else Array.Copy(temp, 0, TmpBuf, 20, temp.Length);

            // The 8 random bytes are sent in clear at offset 36 and are also passed to
            // PublicFunction.encryption together with the password bytes.
            temp = new Byte[8];
            using (var rng = System.Security.Cryptography.RandomNumberGenerator.Create())
            {
                rng.GetBytes(temp);
            }
            Array.Copy(temp, 0, TmpBuf, 36, temp.Length);

            byte[] pswBytes = CommonFunction.StringToByte(strPassWord);
            // The password is cut or zero-padded to exactly 8 bytes before encryption.
            if (pswBytes.Length > 8)
                Array.Copy(pswBytes, 0, TmpBuf1, 0, 8);
            else
                pswBytes.CopyTo(TmpBuf1, 0);

            TmpBuf1 = PublicFunction.encryption(temp, 8, TmpBuf1, 8);
            Array.Copy(TmpBuf1, 0, TmpBuf, 28, TmpBuf1.Length);

            // Each time field takes one byte. The year is stored as its offset from 2000.
            TmpBuf[44] = (byte)(DateTime.Now.Year - 2000);
            TmpBuf[45] = (byte)DateTime.Now.Month;
            TmpBuf[46] = (byte)DateTime.Now.Day;
            TmpBuf[47] = (byte)DateTime.Now.Hour;
            TmpBuf[48] = (byte)DateTime.Now.Minute;
            TmpBuf[49] = (byte)DateTime.Now.Second;


            TmpBuf1 = new Byte[10];
            TmpBuf1 = CommonFunction.StringToByte("BusStudio");
            Array.Copy(TmpBuf1, 0, TmpBuf, 50, TmpBuf1.Length);

            TmpBuf1 = new Byte[6];
            TmpBuf1 = CommonFunction.StringToByte(CsConst.softwareverson);
            if (TmpBuf1.Length > 6) Array.Copy(TmpBuf1, 0, TmpBuf, 60, 6);
            else Array.Copy(TmpBuf1, 0, TmpBuf, 60, TmpBuf1.Length);
            // TmpBuf is passed by ref, so index 25 is tested on whatever buffer the call leaves
            // behind. A failed send or any other value at index 25 gives null.
            if (HDLUDP.AddBufToSndList(ref TmpBuf, 0x3027, (byte)0xFF, (byte)0xFF, false, true, false, false, strIp, null, isHotel, isSSLSend, SSLConnectObjTmp))
            {
                if (TmpBuf[25] == 0xF8)
                {
                    return TmpBuf;
                }
                else return null;
            }
            else return null;
        }

        private void PTPHotelConnect_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                btnConnect.Enabled = true;
                btnStart.Enabled = true;
                Cursor.Current = Cursors.Default;
                // For the PTGP2POLD type, once the hotel connect worker ends, the same stop logic
                // runs as a click on btnStart.
                if (isPTPHotelRemoted && CsConst.myRemoteConnecType == CsConst.RemoteConnecType.PTGP2POLD)
                {
                    btnStop_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        private void calculationWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                btnConnect.Enabled = true;
                btnStart.Enabled = true;
                Cursor.Current = Cursors.Default;
                // For both PTSCOPENET types, a finished remote connect is closed out through
                // btnStop_Click, the handler wired to btnStart.
                if (isRemoeted && (CsConst.myRemoteConnecType == CsConst.RemoteConnecType.PTSCOPENET || CsConst.myRemoteConnecType == CsConst.RemoteConnecType.PTSCOPENET_Media))
                {
                    btnStop_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        private void calculationWorker_RunWorkerCompleted3(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }


        private void sslConnectcalculationWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        private void btnPassword_Click(object sender, EventArgs e)
        {
            // A PasswordChar of '\0' means the text is shown. The handler masks it with '*' and
            // swaps the button image between pic1 and pic2.
            if (txtPassword.PasswordChar == '\0')
            {
                btnPassword.Image = pic2.Image;
                txtPassword.PasswordChar ='*';
            }
            else
            {
                btnPassword.Image = pic1.Image;
                txtPassword.PasswordChar = '\0';
            }
        }

        private void MainGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Only the row at e.RowIndex is tested, so rows 1, 3, 5 and so on get the WhiteSmoke
            // band when they are added one at a time.
            if (e.RowIndex % 2 != 0)
            {
                (sender as DataGridView)
                    .Rows[e.RowIndex].DefaultCellStyle.BackColor =
                    Color.WhiteSmoke;
            }
        }

        private void MainGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Painting is done by hand, and e.Handled is set at the end so the grid does not paint
            // the cell a second time over the dot.
            e.PaintBackground(e.CellBounds, true);

            // Every header cell gets the same 8-pixel left padding, whatever its column.
            if (e.RowIndex < 0)
            {
                if (e.ColumnIndex == clIndex.Index)
                    e.CellStyle.Padding = new Padding(8, 0, 0, 0);
                else if (e.ColumnIndex == clStatus.Index)
                    e.CellStyle.Padding = new Padding(8, 0, 0, 0);
                else
                    e.CellStyle.Padding = new Padding(8, 0, 0, 0);
            }
            e.PaintContent(e.CellBounds);

            if (e.ColumnIndex == clStatus.Index)
            {
                if (e.Value != null)
                {
                    // The status text is matched against language entries 338 and 339. They draw a
                    // green dot and a grey dot respectively, and any other text draws no dot.
                    if (e.Value.ToString() == ControlCommonCscont.myLanguageList[338].CurrentDisplay)
                    {
                        using (Brush me = new SolidBrush(Color.FromArgb(7, 170, 95)))
                        {
                            // The 4x4 dot sits 12 pixels in from the left and is centred
                            // vertically. For a 24-pixel cell its top is (24 - 4) / 2 = 10 pixels
                            // down.
                            e.Graphics.FillEllipse(me, new Rectangle(e.CellBounds.X + 12, e.CellBounds.Y + (e.CellBounds.Height - 4) / 2, 4, 4));
                        }
                    }
                    else if (e.Value.ToString() == ControlCommonCscont.myLanguageList[339].CurrentDisplay)
                    {
                        using (Brush me = new SolidBrush(Color.FromArgb(160, 165, 173)))
                        {
                            e.Graphics.FillEllipse(me, new Rectangle(e.CellBounds.X + 12, e.CellBounds.Y + (e.CellBounds.Height - 4) / 2, 4, 4));
                        }
                    }
                }
            }
            e.Handled = true;
        }

        private void txtGroup_TextChanged(object sender, EventArgs e)
        {
            // Saved on every keystroke, and any search still running is told to stop.
            ControlCommonCscont.DefaultIni.IniWriteValue("Remote", "Group", txtGroup.Text);

            if (!isStopSearch)
                isStopSearch = true;
        }

        private void btnDisConnect_Click(object sender, EventArgs e)
        {
            // For the P2P and cloud types, the destination is reset to the broadcast address and
            // to the DestPort from DefaultIni, or 6000 if none is stored.
            if (CsConst.myRemoteConnecType == CsConst.RemoteConnecType.PTVP2P ||
                CsConst.myRemoteConnecType == CsConst.RemoteConnecType.PTSCOPENET ||
                CsConst.myRemoteConnecType == CsConst.RemoteConnecType.PTSCOPENET_Media ||
                CsConst.myRemoteConnecType == CsConst.RemoteConnecType.PTGP2P ||
                CsConst.myRemoteConnecType == CsConst.RemoteConnecType.PTGP2POLD)
            {
                CsConst.myDestIP = PublicFunction.getABCBroadcastAddress();
                CsConst.myDesPort = Convert.ToInt32(ControlCommonCscont.DefaultIni.IniReadValue("Bus", "DestPort", "6000"));
            }
            if (CsConst.myRemoteConnecType == CsConst.RemoteConnecType.SSLProjectConnect)
            {
                //stop
                if (CsConst.CurrentSSLConnectObjs != null)
                {
                    // The flag is set before client and stream are closed, and both are then
                    // nulled so later code sees no live SSL session.
                    CsConst.CurrentSSLConnectObjs.isCloseConnect = true;
                    if (CsConst.CurrentSSLConnectObjs.client != null)
                    {
                        CsConst.CurrentSSLConnectObjs.client.Close();
                        CsConst.CurrentSSLConnectObjs.client.Dispose();
                        CsConst.CurrentSSLConnectObjs.client = null;
                    }
                    if (CsConst.CurrentSSLConnectObjs.sslStream != null)
                    {
                        CsConst.CurrentSSLConnectObjs.sslStream.Dispose();
                        CsConst.CurrentSSLConnectObjs.sslStream = null;
                    }
                }
            }

            PublicFunction.DisConnectToServer();

            // The type is reset only after the server disconnect, and SetMqttConnectionStatus then
            // updates the display from that new state.
            CsConst.myRemoteConnecType = CsConst.RemoteConnecType.None;

            SetMqttConnectionStatus();
        }

        private void lbHint_SizeChanged(object sender, EventArgs e)
        {
            SetbtnDisConnectLeft();
        }

        private void SetbtnDisConnectLeft()
        {
            // Keeps the Disconnect button 16 pixels to the right of the hint label whenever the
            // label moves or resizes.
            btnDisConnect.Left = lbHint.Left + lbHint.Width + 16;
        }

        private void lbHint_LocationChanged(object sender, EventArgs e)
        {
            SetbtnDisConnectLeft();
        }

        private void btnSearch_EnabledChanged(object sender, EventArgs e)
        {
            // The border follows the Enabled state, so a disabled button draws without it.
            btnSearch.BorderVisiable = btnSearch.Enabled;
        }

        private void btnConnect_EnabledChanged(object sender, EventArgs e)
        {
            btnConnect.BorderVisiable = btnConnect.Enabled;
        }

        private void txtPassword_EnabledChanged(object sender, EventArgs e)
        {
            if(txtPassword.Enabled)
            {
                txtPassword.BackColor = Color.White;
            }
            else
            {
                // A disabled password box turns light grey, and it goes back to white when enabled
                // again.
                txtPassword.BackColor = Color.FromArgb(229, 229, 229);
            }
        }

        private void tabConfig_SizeChanged(object sender, EventArgs e)
        {
            SetP4Width();
        }

        private void txtPassword_TextChanged(object sender, EventArgs e)
        {
            // The password goes to DefaultIni through CommonFunction.Compress rather than as
            // typed.
            ControlCommonCscont.DefaultIni.IniWriteValue("Remote", "Password", CommonFunction.Compress(txtPassword.Text));
        }

        private void txtServerIP_TextChanged(object sender, EventArgs e)
        {
            ControlCommonCscont.DefaultIni.IniWriteValue("Remote", "ServerIP", txtServerIP.Text);
        }

        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent. The null check covers disposal before
            // that has run.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
