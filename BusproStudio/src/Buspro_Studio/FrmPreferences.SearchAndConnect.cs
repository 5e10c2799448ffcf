/*
 * Searches for remote projects and opens remote connections from the preferences control, doing
 * the network work on BackgroundWorker threads and marshalling every grid and log update back to
 * the UI thread. backgroundWorker1_DoWork either loads the signed-in account's cloud projects and
 * their gateways, or asks a server over UDP for a record count and then fetches each record by
 * index; each result becomes a MainGrid row. Before a search or connection, CsConst.myDestIP and
 * myDesPort are saved into DestIPBeforeSearch and DesPortBeforeSearch and then redirected. The
 * search completion handler and the failed-connection branches put them back. The connect paths
 * send login packets through HDLUDP.AddBufToSndList, or first open a TLS link, then log each step
 * in myView and set CsConst.myRemoteConnecType when a step succeeds.
 */
#pragma warning disable 0162, 0067, 0108, 0108, 0114, 0164, 0219, 8611, 1998, 0114
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using DeviceCommon;
using IPAddressControlLib;
using Newtonsoft.Json;
using CommonUserControl;
using Microsoft.Win32;
using System.Linq.Expressions;
using static CommonUserControl.ControlCommonCscont;

namespace Buspro_Studio
{
    public partial class FrmPreferences : CustomUserControl
    {
        #region Search
        /// <summary>
        /// The worker argument selects the search: 4 loads the cloud project list, and any other
        /// value runs the UDP server query. Rows are added as they arrive, so rows added before an
        /// exception stay in the grid.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                int intSeachType = Convert.ToInt32(e.Argument);
                if (intSeachType == 4) //Remote Project list
                {
                    // The destination is saved here so backgroundWorker1_RunWorkerCompleted can
                    // restore it. This branch does not redirect it, but the completion handler
                    // restores it in every case.
                    DestIPBeforeSearch = CsConst.myDestIP;
                    DesPortBeforeSearch = CsConst.myDesPort;
                    // The first account flagged as signed in is used. Its project and gateway
                    // lists are cleared and refilled below.
                    AccountInfo info = CommonHelper.myAccountInfo.Where(p => p.isSignIned).FirstOrDefault();
                    CloundStruct.CloundReceiveDataNew cloundReceiveData = UploadProjectInfoToClound.GetAccountDeliveProject(info);
                    if (cloundReceiveData != null && cloundReceiveData.code == 0)
                    {
                        // Serialising the untyped data payload and deserialising it again turns it
                        // into a typed list of project responses.
                        List<UploadProjectInfoToClound.AddProjectRespone> myCloundProjectList = JsonConvert.DeserializeObject<List<UploadProjectInfoToClound.AddProjectRespone>>(JsonConvert.SerializeObject(cloundReceiveData.data));
                        // Both lists are cleared before filling so that repeated searches do not
                        // pile up entries. They are cleared even when the reply holds no projects.
                        info.MyCloundProjectList.Clear();
                        info.myGateWayList.Clear();
                        if (myCloundProjectList != null && myCloundProjectList.Count > 0)
                        {
                            bool isJustShowCurrentProject = false;
                            long currentHomeId = 0;
                            // The filter prompt appears only when there are more than three
                            // projects and a selected project has a nonzero homeId. For example,
                            // with five projects, a current homeId of 42 and OK pressed, only
                            // projects whose homeId is 42 are kept.
                            if (myCloundProjectList.Count > 3 && UserMainControlTmp != null && UserMainControlTmp.CurrentSelectedProject != null && UserMainControlTmp.CurrentSelectedProject.homeId != 0)
                            {
                                currentHomeId = UserMainControlTmp.CurrentSelectedProject.homeId;
                                // Invoke shows the dialog on the UI thread and blocks this worker
                                // until the dialog closes. This guarantees
                                // isJustShowCurrentProject is set before the loop reads it.
                                Invoke(new System.Action(() =>
                                {
                                    FrmHint frm = new FrmHint(myLanguageList[2170].CurrentDisplay);
                                    if (frm.ShowDialog(this.ParentForm) == DialogResult.OK)
                                    {
                                        isJustShowCurrentProject = true;
                                    }
                                }));
                            }

                            for (int i = 0; i < myCloundProjectList.Count; i++)
                            {
                                UploadProjectInfoToClound.AddProjectRespone item = myCloundProjectList[i];
                                if (isJustShowCurrentProject)
                                {
                                    if (item.homeId != currentHomeId)
                                        continue;
                                }

                                info.MyCloundProjectList.Add(item);
                                // Gateways are fetched per project id, and each gateway becomes
                                // one grid row. A project with no gateways is still added to
                                // MyCloundProjectList but produces no row.
                                List<UploadProjectInfoToClound.GetGatewayListRespone> getGatewayListRespone = UploadProjectInfoToClound.GetGateWayList(myCloundProjectList[i].id, info, false);
                                if (getGatewayListRespone != null && getGatewayListRespone.Count > 0)
                                {
                                    for (int j = 0; j < getGatewayListRespone.Count; j++)
                                    {
                                        UploadProjectInfoToClound.GetGatewayListRespone obj = getGatewayListRespone[j];
                                        info.myGateWayList.Add(obj);

                                        // The status text defaults to language entry 339. Only the
                                        // exact string "true" switches it to entry 338, the same
                                        // pair the UDP branch chooses by a status byte.
                                        string strStatus = myLanguageList[339].CurrentDisplay;
                                        if (obj.gatewayStatus == "true")
                                        {
                                            strStatus = myLanguageList[338].CurrentDisplay;
                                        }

                                        string strAccount = item.homeName;
                                        // Cloud rows leave the IP, port and time cells empty, fill
                                        // the MAC and gateway type, and keep the gateway object in
                                        // the last cell. The row number is RowCount + 1 when the
                                        // row is built.
                                        object[] objs = { (MainGrid.RowCount + 1).ToString(), strAccount, info.Account, "", "", "", obj.mac, obj.gatewayType, strStatus, obj };
                                        // MainGrid belongs to the UI thread, so rows built here
                                        // are passed to AddSearchProject through Invoke whenever
                                        // the call comes from another thread.
                                        if (MainGrid.InvokeRequired)
                                        {
                                            MainGrid.Invoke(new dlgSetStatus(AddSearchProject), new object[] { objs });
                                        }
                                        else
                                        {
                                            MainGrid.Rows.Add(objs);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    int intAll = 0;
                    // The group text becomes a remark of at most 20 bytes that goes into both the
                    // count request and every record request. Any longer text is truncated.
                    byte[] arayRemark = CommonFunction.StringToByte(txtGroup.Text);
                    // The count request runs inside Invoke because it reads cbType, cbServer and
                    // txtServerIP and writes to myView. The worker also waits here until intAll is
                    // known.
                    Invoke(new System.Action(() =>
                    {
                        // The 29-byte request carries the remark at offsets 9 to 28. SndData is
                        // passed by ref and afterwards read as the reply.
                        byte[] SndData = new byte[29];
                        if (arayRemark.Length > 20) Array.Copy(arayRemark, 0, SndData, 9, 20);
                        else Array.Copy(arayRemark, 0, SndData, 9, arayRemark.Length);
                        DestIPBeforeSearch = CsConst.myDestIP;
                        DesPortBeforeSearch = CsConst.myDesPort;
                        // Index 2 targets the server chosen in cbServer, and index 3 targets the
                        // typed server IP. Any other index keeps the current address, but the port
                        // is always switched to 9999.
                        if (cbType.SelectedIndex == 2) CsConst.myDestIP = cbServer.Text;
                        else if (cbType.SelectedIndex == 3) CsConst.myDestIP = txtServerIP.Text;
                        CsConst.myDesPort = 9999;

                        // If the request fails, intAll stays 0, so the record loop below does not
                        // run.
                        if (HDLUDP.AddBufToSndList(ref SndData, 12305, 0xff, 0xff, false, true, true))
                        {
                            myView.Nodes.Add(myLanguageList[887].CurrentDisplay);                            
                            // The record count is read big-endian from reply bytes 27 and 28. For
                            // example, 1 and 44 give 1 × 256 + 44 = 300 records.
                            intAll = SndData[27] * 256 + SndData[28];
                            CommonFunction.TimeBetwnNext(10);
                        }
                        else
                        {
                            Cursor.Current = Cursors.Default;
                            myView.Nodes.Add(myLanguageList[886].CurrentDisplay);
                        } 
                         
                    }));
                    // Records are requested one at a time with a 1-based index. isStopSearch is
                    // checked before each request, so stopping takes effect between records.
                    for (int RecLineOrder = 1; RecLineOrder <= intAll; RecLineOrder++)
                    {
                        if (isStopSearch)
                        {
                            break;
                        }
                        // The 23-byte request holds the remark at offsets 1 to 20 and the index
                        // big-endian at 21 and 22. For example, record 300 is sent as 1 and 44.
                        byte[] SndData = new byte[23];
                        if (arayRemark.Length > 20) Array.Copy(arayRemark, 0, SndData, 1, 20);
                        else Array.Copy(arayRemark, 0, SndData, 1, arayRemark.Length);

                        SndData[21] = (byte)(RecLineOrder / 256);
                        SndData[22] = (byte)(RecLineOrder % 256);

                        if (HDLUDP.AddBufToSndList(ref SndData, 12307, 0xff, 0xff, false, true, false))
                        {
                            // Reply layout: bytes 48–67 hold the project name, 68–75 the editor,
                            // 76–79 the IP octets, 80–81 the port big-endian, 82 the online flag,
                            // and 83–88 the year offset from 2000, month, day, hour, minute and
                            // second.
                            byte[] ArayChar = new byte[20];
                            for (int i = 0; i < 20; i++)
                            {
                                ArayChar[i] = SndData[48 + i];                                
                            }
                                string strProjectName = CommonFunction.Byte2String(ArayChar);
                            ArayChar = new byte[8];
                            for (int i = 0; i < 8; i++)
                            {
                                ArayChar[i] = SndData[68 + i];
                            }
                            string strEidter_r_name = CommonFunction.Byte2String(ArayChar);

                            string strProjectIPValue = SndData[76].ToString() + "." + SndData[77].ToString() + "." + SndData[78].ToString() + "." + SndData[79].ToString();
                            string strPortValue = (SndData[80] * 256 + SndData[81]).ToString();
                            string strStatus = myLanguageList[339].CurrentDisplay;
                            if (SndData[82] == 1)
                            {
                                strStatus = myLanguageList[338].CurrentDisplay;
                            }
                            int intYear = Convert.ToInt32(SndData[83]) + 2000;
                            byte bytMon = SndData[84];
                            byte bytDay = SndData[85];
                            byte bytHour = SndData[86];
                            byte bytMin = SndData[87];
                            byte bytSec = SndData[88];
                            // Out-of-range parts are replaced so the DateTime constructor cannot
                            // throw. For example, hour 25 becomes 0, month 0 becomes 1, and day 31
                            // in April becomes 1. The year, always 2000 to 2255, needs no check.
                            if (bytHour > 23) bytHour = 0;
                            if (bytMin > 59) bytMin = 0;
                            if (bytSec > 59) bytSec = 0;
                            if (bytMon > 12 || bytMon < 1) bytMon = 1;
                            if (bytDay > DateTime.DaysInMonth(intYear, bytMon) || bytDay < 1) bytDay = 1;
                            DateTime TimeValue = new DateTime(intYear, Convert.ToInt32(bytMon), Convert.ToInt32(bytDay), bytHour, bytMin, bytSec);
                            string strModifiedTimeValue = TimeValue.ToString();
                            // UDP rows leave the MAC and type cells empty and the last cell null,
                            // while cloud rows store a gateway object there.
                            object[] objs = { (MainGrid.RowCount + 1).ToString(), strProjectName, strEidter_r_name, strProjectIPValue, strPortValue, strModifiedTimeValue, "", "", strStatus,null };
                            if (MainGrid.InvokeRequired)
                            {
                                MainGrid.Invoke(new dlgSetStatus(AddSearchProject), new object[] { objs });
                            }
                            else
                            {
                                MainGrid.Rows.Add(objs);
                            }                            
                        }
                    }
                    
                }
            }
            catch (Exception ex)
            {
                // An exception only ends the search. The completion handler still restores the
                // destination and re-enables the search button.
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }            
        }

        /// <summary>
        /// Invoke target that adds one prepared row to MainGrid on the UI thread.
        /// </summary>
        private void AddSearchProject(object[] obj)
        {
            MainGrid.Rows.Add(obj); 
        }

        /// <summary>
        /// Restores the destination that was saved before the search and re-enables the search
        /// button, whichever search branch ran.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                CsConst.myDestIP = DestIPBeforeSearch;
                CsConst.myDesPort = DesPortBeforeSearch ;
                Cursor.Current = Cursors.Default;
                btnSearch.Enabled = true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }
        #endregion

        #region DeviceList
        /// <summary>
        /// Copies the selected row's name, editor, IP and port into the fields that
        /// calculationWorker_DoWork later reads as its connection target.
        /// </summary>
        private void MainGrid_SelectionChanged(object sender, EventArgs e)
        {
            if (MainGrid.CurrentRow == null) return;
            lbProjectNameValue.Text = MainGrid.CurrentRow.Cells[clProjectName.Index].Value.ToString();
            lbEidtorValue.Text = MainGrid.CurrentRow.Cells[clEditor.Index].Value.ToString();
            lbProjectIPValue.Text = MainGrid.CurrentRow.Cells[clIP.Index].Value.ToString();
            txtPort.Text= MainGrid.CurrentRow.Cells[clPort.Index].Value.ToString();
        }

        #endregion

        #region Connection Actions
        /// <summary>
        /// Runs PTPHotelConnect_DoWork on a background thread so the direct login does not block
        /// the UI.
        /// </summary>
        private void PTPHotelConnection()
        {
            BackgroundWorker calculationWorker = new BackgroundWorker();
            calculationWorker.DoWork += new DoWorkEventHandler(PTPHotelConnect_DoWork);
            calculationWorker.WorkerReportsProgress = true;
            calculationWorker.WorkerSupportsCancellation = true;
            calculationWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(PTPHotelConnect_RunWorkerCompleted);
            calculationWorker.RunWorkerAsync();


        }
        /// <summary>
        /// Index 1 only points the destination at the typed P2P IP and port and sets the PTVP2P
        /// type, without sending any packet; an empty port leaves everything unchanged. Index 6
        /// does nothing, and every other index runs calculationWorker_DoWork in the background.
        /// </summary>
        private void RemoteConnection()
        {
            if (cbType.SelectedIndex == 1) //Hotel have a different 
            {
                if (txtPort.Text == null || txtPort.Text.Trim() == "")
                {
                    return;
                }

                string strDestIP = txtP2PIP.Text;
                int intPort = Convert.ToInt32(txtPort.Text);
                CsConst.myDesPort = intPort;
                CsConst.myDestIP = strDestIP;
                CsConst.myRemoteConnecType = CsConst.RemoteConnecType.PTVP2P;
                btnStop_Click(null, null);
            }
            else if (cbType.SelectedIndex != 6)
            {
                BackgroundWorker calculationWorker = new BackgroundWorker();
                calculationWorker.DoWork += new DoWorkEventHandler(calculationWorker_DoWork);
                calculationWorker.WorkerReportsProgress = true;
                calculationWorker.WorkerSupportsCancellation = true;
                calculationWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(calculationWorker_RunWorkerCompleted);
                calculationWorker.RunWorkerAsync();
            }


        }
        /// <summary>
        /// Workers pass this delegate to Control.Invoke so that log nodes are added to myView on
        /// the UI thread.
        /// </summary>
        delegate void AddNodeLogDelegate(string strText);
        private void AddNodeLog(string strText)
        {
            myView.Nodes.Add(strText);            
        }
        /// <summary>
        /// Any existing SSL session is torn down first: it is flagged as closing, its stream and
        /// client are closed, and client is set to null. After a 200 pause, PTPConnectionWithSSL
        /// starts, and the null client lets its wait loop tell the new connection apart from the
        /// old one.
        /// </summary>
        private void sslConnectCalculationWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                myView.Invoke(new AddNodeLogDelegate(AddNodeLog), new object[] { myLanguageList[885].CurrentDisplay });
                if (CsConst.CurrentSSLConnectObjs != null)
                {
                    CsConst.CurrentSSLConnectObjs.isCloseConnect = true;
                    if (CsConst.CurrentSSLConnectObjs.sslStream != null)
                    {
                        CsConst.CurrentSSLConnectObjs.sslStream.Close();
                        CsConst.CurrentSSLConnectObjs.sslStream.Dispose();
                    }
                    if (CsConst.CurrentSSLConnectObjs.client != null)
                    {
                        CsConst.CurrentSSLConnectObjs.client.Close();
                        CsConst.CurrentSSLConnectObjs.client.Dispose();
                        CsConst.CurrentSSLConnectObjs.client = null;
                    }
                    CommonFunction.TimeBetwnNext(200);
                }
                PTPConnectionWithSSL();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }
        /// <summary>
        /// Builds the 66-byte login packet: project name at 0–19, designer at 20–27, encrypted
        /// password at 28–35, 8 random bytes at 36–43, the current time at 44–49, an application
        /// name from 50 and the software version at 60–65. Any failure is swallowed without a log
        /// line.
        /// </summary>
        private void calculationWorker_DoWork2(object sender, DoWorkEventArgs e)
        {
            try
            {
                byte[] SndData = new byte[66];
                byte[] arayChar = new byte[8];
                byte[] arayUser = CommonFunction.StringToByte(txtProjectNameValue.Text);
                if (arayUser.Length > 20) Array.Copy(arayUser, 0, SndData, 0, 20);
                else Array.Copy(arayUser, 0, SndData, 0, arayUser.Length);
                arayUser = CommonFunction.StringToByte(txtDesignerValue.Text);
                if (arayUser.Length > 8) Array.Copy(arayUser, 0, SndData, 20, 8);
                else Array.Copy(arayUser, 0, SndData, 20, arayUser.Length);
                // The password is cut or zero-padded to 8 bytes and encrypted with these fresh
                // random bytes. The random bytes are also sent in clear at offset 36, and every
                // login uses new ones.
                arayUser = new byte[8];
                using (System.Security.Cryptography.RandomNumberGenerator ran = System.Security.Cryptography.RandomNumberGenerator.Create())
                {
                    ran.GetBytes(arayUser);
                }
                Array.Copy(arayUser, 0, SndData, 36, arayUser.Length);
                byte[] userPswBytes = CommonFunction.StringToByte(txtPassword.Text);
                if (userPswBytes.Length> 8)  System.Array.Copy(userPswBytes, 0, arayChar, 0, 8);
                else userPswBytes.CopyTo(arayChar, 0);
                arayChar = PublicFunction.encryption(arayUser, 8, arayChar, 8);
                Array.Copy(arayChar, 0, SndData, 28, arayChar.Length);
                // Each time part takes one byte, and the year is sent as its offset from 2000, so
                // year 2000 + n becomes n.
                SndData[44] = (byte)(DateTime.Now.Year - 2000);
                SndData[45] = (byte)(DateTime.Now.Month);
                SndData[46] = (byte)(DateTime.Now.Day);
                SndData[47] = (byte)(DateTime.Now.Hour);
                SndData[48] = (byte)(DateTime.Now.Minute);
                SndData[49] = (byte)(DateTime.Now.Second);
                arayChar = new byte[10];
                arayChar = CommonFunction.StringToByte("BusStudio");
                Array.Copy(arayChar, 0, SndData, 50, arayChar.Length);
                arayChar = new byte[6];
                arayChar = CommonFunction.StringToByte(CsConst.softwareverson);
                if (arayChar.Length > 6) Array.Copy(arayChar, 0, SndData, 60, 6);
                else Array.Copy(arayChar, 0, SndData, 60, arayChar.Length);
                if (HDLUDP.AddBufToSndList(ref SndData, 12303, 0xff, 0xff, false, true, false))
                {
                    // The reply's byte 25 decides the result: 0xF8 logs success (entry 890) and
                    // updates the MQTT status on the UI thread, and any other value logs entry
                    // 891.
                    if (SndData[25] == 0xf8)
                    {
                        myView.Invoke(new AddNodeLogDelegate(AddNodeLog), new object[] { myLanguageList[890].CurrentDisplay });
                        this.Invoke(new MethodInvoker(() =>
                        {
                            SetMqttConnectionStatus();
                        }));
                    }
                    else
                        myView.Invoke(new AddNodeLogDelegate(AddNodeLog), new object[] { myLanguageList[891].CurrentDisplay });
                }
                else
                    myView.Invoke(new AddNodeLogDelegate(AddNodeLog), new object[] { myLanguageList[891].CurrentDisplay });
            }
            catch
            {
            }
        }
        /// <summary>
        /// Runs calculationWorker_DoWork2 in the background, sharing its completion handler with
        /// calculationWorker_DoWork.
        /// </summary>
        private void PTPConnectionWithPSW()
        {

            BackgroundWorker calculationWorker = new BackgroundWorker();
            calculationWorker.DoWork += new DoWorkEventHandler(calculationWorker_DoWork2);
            calculationWorker.WorkerReportsProgress = true;
            calculationWorker.WorkerSupportsCancellation = true;
            calculationWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(calculationWorker_RunWorkerCompleted);
            calculationWorker.RunWorkerAsync();
        }
        /// <summary>
        /// Opens a TLS connection to the typed P2P address, pauses, then polls once a second until
        /// the client reports Connected.
        /// </summary>
        private void calculationWorker_DoWork3(object sender, DoWorkEventArgs e)
        {
            HDLUDP.ConnectToTCPSSLForGloable(txtP2PIP.Text);
            CommonFunction.TimeBetwnNext(300, 3000);

            // The counter grows by one for each failed poll, and the loop gives up once it exceeds
            // 15, after 16 polls of about one second each.
            int intStopTime = 0;
            while (true)
            {
                if (CsConst.CurrentSSLConnectObjs.client != null && CsConst.CurrentSSLConnectObjs.client.Connected)
                {
                    myView.Invoke(new AddNodeLogDelegate(AddNodeLog), new object[] { myLanguageList[889].CurrentDisplay });
                    CsConst.myRemoteConnecType = CsConst.RemoteConnecType.PTGP2P;
                    // The destination switches to the gateway address held by the SSL session.
                    // After a 5-second wait, the password login is sent over that route.
                    CsConst.myDestIP = CsConst.CurrentSSLConnectObjs.strCurrentSSLGatewayIpAddress; //Server address
                    System.Threading.Thread.Sleep(5000);
                    PTPConnectionWithPSW();
                    break;
                }
                else if (intStopTime > 15)
                {
                    break;
                }
                else
                {
                    intStopTime++;
                    System.Threading.Thread.Sleep(1000);
                }
            }
            // A successful connection breaks out with the counter at 15 or less, so only a timeout
            // reaches this failure log.
            if (intStopTime > 15)
            {
                myView.Invoke(new AddNodeLogDelegate(AddNodeLog), new object[] { myLanguageList[891].CurrentDisplay });
            }
        }
        private void PTPConnectionWithSSL()
        {
            BackgroundWorker calculationWorker = new BackgroundWorker();
            calculationWorker.DoWork += new DoWorkEventHandler(calculationWorker_DoWork3);
            calculationWorker.WorkerReportsProgress = true;
            calculationWorker.WorkerSupportsCancellation = true;
            calculationWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(calculationWorker_RunWorkerCompleted3);
            calculationWorker.RunWorkerAsync();

        }
        /// <summary>
        /// Points the destination at the typed P2P IP and port and logs in with the typed project,
        /// designer and password. A non-null reply marks success, sets isPTPHotelRemoted and
        /// switches to PTGP2POLD, keeping the new destination.
        /// </summary>
        private void PTPHotelConnect_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                myView.Invoke(new AddNodeLogDelegate(AddNodeLog), new object[] { myLanguageList[888].CurrentDisplay });
                isPTPHotelRemoted = false;
                DestIPBeforeSearch = CsConst.myDestIP;
                DesPortBeforeSearch = CsConst.myDesPort;
                CsConst.myDestIP = txtP2PIP.Text;
                CsConst.myDesPort = Convert.ToInt32(txtPort.Text);
                myView.Invoke(new AddNodeLogDelegate(AddNodeLog), new object[] { myLanguageList[889].CurrentDisplay });

                CommonFunction.TimeBetwnNext(300);
                byte[] buff = null;

                buff = PTPConnectionWithPSW(txtProjectNameValue.Text, txtDesignerValue.Text, txtPassword.Text, false, "", false);

                if (buff != null)
                {
                    isPTPHotelRemoted = true;
                    myView.Invoke(new AddNodeLogDelegate(AddNodeLog), new object[] { myLanguageList[890].CurrentDisplay });
                    CommonFunction.TimeBetwnNext(300);
                    CsConst.myRemoteConnecType = CsConst.RemoteConnecType.PTGP2POLD;
                }
                else
                {
                    // On failure, the saved destination is restored so later traffic does not go
                    // to the unreachable address.
                    myView.Invoke(new AddNodeLogDelegate(AddNodeLog), new object[] { myLanguageList[891].CurrentDisplay });
                    CsConst.myDesPort = DesPortBeforeSearch;
                    CsConst.myDestIP = DestIPBeforeSearch;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }
        /// <summary>
        /// Asks the relay server on port 9999 to link to the project, then logs in once that
        /// request is accepted. The connection state is reset first, so a failed attempt leaves
        /// isRemoeted and isRemoteTransByServer false.
        /// </summary>
        private void calculationWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                myView.Invoke(new AddNodeLogDelegate(AddNodeLog), new object[] { myLanguageList[888].CurrentDisplay });
                isRemoeted = false;
                DestIPBeforeSearch = CsConst.myDestIP;
                DesPortBeforeSearch = CsConst.myDesPort;
                CsConst.isRemoteTransByServer = false;
                String strProjectIPValue = null;
                cbType.Invoke(new System.Action(() =>
                {
                    // The combobox index is compared with the enum's numeric values, so this
                    // choice depends on the list order matching the enum. In P2P mode the typed IP
                    // is used; otherwise the IP comes from the selected grid row.
                    if (cbType.SelectedIndex == (int)CsConst.RemoteConnecType.PTGP2P) //P2P
                    strProjectIPValue = txtP2PIP.Text;
                else
                    strProjectIPValue = lbProjectIPValue.Text; //Project IP displayed on the appSelf table
                    if (cbType.SelectedIndex == (int)CsConst.RemoteConnecType.PTSCOPENET) CsConst.myDestIP = cbServer.Text;  //serverList access: remote SERVER address
                    else if (cbType.SelectedIndex == (int)CsConst.RemoteConnecType.PTSCOPENET_Media) CsConst.myDestIP = txtServerIP.Text;   //fix server: remote SERVER address;
                }));

                // The relay request always goes to port 9999, whichever server was selected.
                CsConst.myDesPort = 9999;
                
                // The 7-byte request carries the four project IP octets, the port big-endian and a
                // flag of 1. For example, port 6000 is sent as 23 and 112.
                byte[] SndData = new byte[7];
                SndData[0] = Convert.ToByte(strProjectIPValue.Split('.')[0]);
                SndData[1] = Convert.ToByte(strProjectIPValue.Split('.')[1]);
                SndData[2] = Convert.ToByte(strProjectIPValue.Split('.')[2]);
                SndData[3] = Convert.ToByte(strProjectIPValue.Split('.')[3]);
                SndData[4] = Convert.ToByte(Convert.ToInt32(txtPort.Text) / 256);
                SndData[5] = Convert.ToByte(Convert.ToInt32(txtPort.Text) % 256);
                SndData[6] = 0x01;  //Sending this parameter normally
                if (HDLUDP.AddBufToSndList(ref SndData, 12319, 0xff, 0xff, false, true, false))
                {
                    myView.Invoke(new AddNodeLogDelegate(AddNodeLog), new object[] { myLanguageList[889].CurrentDisplay });
                    CommonFunction.TimeBetwnNext(300);

                    byte[] buff = null;
                    // The login fields follow the current myRemoteConnecType rather than the
                    // combobox. PTGP2P uses the typed project name and designer, while other types
                    // use the labels filled from the selected grid row.
                    if (CsConst.myRemoteConnecType == CsConst.RemoteConnecType.PTGP2P)//remote control 
                    {
                        buff = PTPConnectionWithPSW(txtProjectNameValue.Text, txtDesignerValue.Text, txtPassword.Text, false, "", false);
                    }
                    else
                    {
                        buff = PTPConnectionWithPSW(lbProjectNameValue.Text, lbEidtorValue.Text, txtPassword.Text, false, "", false);
                    }

                    // On success, the relay route is stored for later traffic: the project IP, the
                    // port, and reply bytes 17 and 18 go into RemoteSubMesh and RemoteDevMesh.
                    if (buff != null)
                    {
                        isRemoeted = true;
                        CsConst.isRemoteTransByServer = true;
                        CsConst.RemoteSwitchIP = lbProjectIPValue.Text;
                        CsConst.RemoteSwitchPort = Convert.ToInt32(txtPort.Text);
                        CsConst.RemoteSubMesh = buff[17];
                        CsConst.RemoteDevMesh = buff[18];
                        myView.Invoke(new AddNodeLogDelegate(AddNodeLog), new object[] { myLanguageList[890].CurrentDisplay });
                        CommonFunction.TimeBetwnNext(300);
                        // Only combobox indexes 2 and 3 change the connection type. For any other
                        // index, the current type is kept.
                        cbType.Invoke(new System.Action(() =>
                        {
                            if (cbType.SelectedIndex == 2)
                                CsConst.myRemoteConnecType = CsConst.RemoteConnecType.PTSCOPENET;
                            else if (cbType.SelectedIndex == 3) //Fix server
                                CsConst.myRemoteConnecType = CsConst.RemoteConnecType.PTSCOPENET_Media;
                        }));

                    }
                    else
                    {
                        // If a P2P login fails, the SSL stream is closed before the saved
                        // destination is restored.
                        if (cbType.SelectedIndex == (int)CsConst.RemoteConnecType.PTGP2P)
                        {
                            if (CsConst.CurrentSSLConnectObjs != null)
                            {
                                if (CsConst.CurrentSSLConnectObjs.sslStream != null)
                                {
                                    CsConst.CurrentSSLConnectObjs.sslStream.Close();
                                    CsConst.CurrentSSLConnectObjs.sslStream.Dispose();
                                }
                            }
                        }
                        myView.Invoke(new AddNodeLogDelegate(AddNodeLog), new object[] { myLanguageList[891].CurrentDisplay });
                        CsConst.myDesPort = DesPortBeforeSearch;
                        CsConst.myDestIP = DestIPBeforeSearch;
                        Cursor.Current = Cursors.Default;
                        return;
                    }
                }
                else
                {
                    // If the relay request fails, no login is attempted. Entry 893 is logged and
                    // the saved destination is restored.
                    myView.Invoke(new AddNodeLogDelegate(AddNodeLog), new object[] { myLanguageList[893].CurrentDisplay });

                    CsConst.myDesPort = DesPortBeforeSearch;
                    CsConst.myDestIP = DestIPBeforeSearch;
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }
        #endregion
    }
}
