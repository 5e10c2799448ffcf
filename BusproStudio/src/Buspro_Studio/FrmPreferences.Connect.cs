/*
 * Handles the Connect button by the connection type chosen in cbType. Index 0 calls
 * SetLocalNetWorkInfo, 4 logs the selected cloud gateway into MQTT, and 5 signs into a custom MQTT
 * server. Index 6 runs sslConnectCalculationWorker_DoWork on a BackgroundWorker, 7 calls
 * PTPHotelConnection, and every other index calls RemoteConnection. Both MQTT branches poll
 * CsConst.myRemoteConnecType until it reaches the logged-in state or a time limit passes, then
 * refresh the shown status. Branches 6, 7 and the last branch first require each enabled entry box
 * to be filled, and stop with a hint at the first empty one.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    /// <summary>
    /// From for Preferences
    /// </summary>
    public partial class FrmPreferences : CustomUserControl
    {
        private void btnConnect_Click(object sender, EventArgs e)
        {

            Cursor.Current = Cursors.WaitCursor;
            if (cbType.SelectedIndex == 0)//LocalHost
                SetLocalNetWorkInfo();
            else if (cbType.SelectedIndex == 4)//Url Clound
            {
                // Any existing account, gateway-list or MQTT login is dropped first, so the login
                // below starts from NoLogin.
                if (CsConst.myRemoteConnecType == CsConst.RemoteConnecType.AccountLogined
                    || CsConst.myRemoteConnecType == CsConst.RemoteConnecType.GetGatewayList
                    || CsConst.myRemoteConnecType == CsConst.RemoteConnecType.MqttLogined)
                {
                    PublicFunction.DisConnectToServer();
                    CsConst.myRemoteConnecType = CsConst.RemoteConnecType.NoLogin;
                }

                if (CsConst.myRemoteConnecType != CsConst.RemoteConnecType.MqttLogined)//连接没用，断开后的情况下，重新登陆
                {

                    // Needs a current row in MainGrid; with no row the click does nothing more.
                    if (MainGrid.RowCount > 0 && MainGrid.CurrentRow != null)
                    {
                        // The clObject cell holds the row's GetGatewayListRespone, which becomes
                        // CsConst.CurrentRemoteGateway before its status is checked.
                        CsConst.CurrentRemoteGateway = (UploadProjectInfoToClound.GetGatewayListRespone)MainGrid[clObject.Index, MainGrid.CurrentRow.Index].Value;
                        // Only a gateway whose status reads "true", in any letter case, is
                        // connected; otherwise the click ends with no message.
                        if (CsConst.CurrentRemoteGateway.gatewayStatus.ToLower() != "true")
                        {
                            Cursor.Current = Cursors.Default;
                            return;
                        }
                        // The first signed-in account, or null when none is signed in, is handed
                        // to GetMQTTConnectInfo; a return of 0 lets the login go ahead.
                        AccountInfo myCurrentAccountInfo = CommonHelper.myAccountInfo.Where(p => p.isSignIned == true).FirstOrDefault();
                        int i = UploadProjectInfoToClound.GetMQTTConnectInfo(myCurrentAccountInfo);
                       
                        if(i == 0)
                        {
                            // The row's project name is stored as homeName before the MQTT
                            // sign-in.
                            CsConst.CurrentRemoteGateway.homeName = MainGrid[clProjectName.Index, MainGrid.CurrentRow.Index].Value.ToString();
                            HDLUDP.SignMqttServer();
                            DateTime t1 = DateTime.Now;
                            DateTime t2 = DateTime.Now;
                            // Busy-waits on the UI thread: the loop ends when the state becomes
                            // MqttLogined or when ControlCommonFunction.Compare of now against the
                            // start exceeds 4000, and the status is refreshed either way.
                            while (CsConst.myRemoteConnecType != CsConst.RemoteConnecType.MqttLogined)
                            {
                                t2 = DateTime.Now;
                                if (ControlCommonFunction.Compare(t2, t1) > 4000)//报错直接退出
                                    break;
                            }
                            SetMqttConnectionStatus();
                        }
                        else
                        {
                            // Any other code is shown after texts 1322 and 1317, so a return of 3
                            // ends the hint with ":3".
                            string myMsg = ControlCommonCscont.myLanguageList[1322].CurrentDisplay + " " + ControlCommonCscont.myLanguageList[1317].CurrentDisplay + ":" + i.ToString();
                            FrmHint myHintForm = new FrmHint(myMsg, DialogResult.OK);
                            _ = myHintForm.ShowDialog(ParentForm);
                        }
                    }
                }

            }
            else if (cbType.SelectedIndex == 5)//MQTT SERVER
            {

                // Text 885 is logged through myView.Invoke before SetCustomMqttRoute and the
                // sign-in run.
                myView.Invoke(new AddNodeLogDelegate(AddNodeLog), new object[] { ControlCommonCscont.myLanguageList[885].CurrentDisplay });

                SetCustomMqttRoute();
                HDLUDP.SignCustomMqttServer();

                DateTime t1 = DateTime.Now;
                DateTime t2 = DateTime.Now;
                // The same wait as in the cloud branch, but with a limit of 6000; if the state is
                // still not CustomMqttLogined, text 886 is logged.
                while (CsConst.myRemoteConnecType != CsConst.RemoteConnecType.CustomMqttLogined)
                {
                    t2 = DateTime.Now;
                    if (ControlCommonFunction.Compare(t2, t1) > 6000)//报错直接退出
                        break;
                }
                if (CsConst.myRemoteConnecType != CsConst.RemoteConnecType.CustomMqttLogined)
                {
                    myView.Invoke(new AddNodeLogDelegate(AddNodeLog), new object[] { ControlCommonCscont.myLanguageList[886].CurrentDisplay });
                }
                SetMqttConnectionStatus();
            }
            else if (cbType.SelectedIndex == 6)//SSL
            {
                //验证
                if (txtProjectNameValue.Enabled && (txtProjectNameValue.Text == null || txtProjectNameValue.Text == ""))
                {
                    FrmHint myHintForm = new FrmHint(ControlCommonCscont.myLanguageList[1253].CurrentDisplay, DialogResult.OK);
                    _ = myHintForm.ShowDialog(ParentForm);
                    return;
                }
                if (txtPassword.Enabled && (txtPassword.Text == null || txtPassword.Text == ""))
                {
                    FrmHint myHintForm = new FrmHint(ControlCommonCscont.myLanguageList[896].CurrentDisplay, DialogResult.OK);
                    _ = myHintForm.ShowDialog(ParentForm);
                    return;
                }
                if (txtDesignerValue.Enabled && (txtDesignerValue.Text == null || txtDesignerValue.Text == ""))
                {
                    FrmHint myHintForm = new FrmHint(ControlCommonCscont.myLanguageList[895].CurrentDisplay, DialogResult.OK);
                    _ = myHintForm.ShowDialog(ParentForm);
                    return;
                }


                // A new worker is made on each click; the click returns right after
                // RunWorkerAsync, and the result arrives in
                // sslConnectcalculationWorker_RunWorkerCompleted.
                BackgroundWorker sslConnectCalculationWorker = new BackgroundWorker();

                sslConnectCalculationWorker.DoWork += new DoWorkEventHandler(sslConnectCalculationWorker_DoWork);
                sslConnectCalculationWorker.WorkerReportsProgress = true;
                sslConnectCalculationWorker.WorkerSupportsCancellation = true;
                sslConnectCalculationWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(sslConnectcalculationWorker_RunWorkerCompleted);
                sslConnectCalculationWorker.RunWorkerAsync();




            }
            else if (cbType.SelectedIndex == 7)//Hotel SSL
            {
                if (txtProjectNameValue.Enabled && (txtProjectNameValue.Text == null || txtProjectNameValue.Text == ""))
                {
                    FrmHint myHintForm = new FrmHint(ControlCommonCscont.myLanguageList[2241].CurrentDisplay, DialogResult.OK);
                    _ = myHintForm.ShowDialog(ParentForm);
                    return;
                }
                if (txtDesignerValue.Enabled && (txtDesignerValue.Text == null || txtDesignerValue.Text == ""))
                {
                    FrmHint myHintForm = new FrmHint(ControlCommonCscont.myLanguageList[2671].CurrentDisplay, DialogResult.OK);
                    _ = myHintForm.ShowDialog(ParentForm);
                    return;
                }
                if (txtPort.Enabled && (txtPort.Text == null || txtPort.Text == ""))
                {
                    FrmHint myHintForm = new FrmHint(ControlCommonCscont.myLanguageList[895].CurrentDisplay, DialogResult.OK);
                    _ = myHintForm.ShowDialog(ParentForm);
                    return;
                }
                if (txtPassword.Enabled && (txtPassword.Text == null || txtPassword.Text == ""))
                {
                    FrmHint myHintForm = new FrmHint(ControlCommonCscont.myLanguageList[896].CurrentDisplay, DialogResult.OK);
                    _ = myHintForm.ShowDialog(ParentForm);
                    return;
                }

                // Connect and Start are disabled before the connection starts; this method does
                // not enable them again.
                btnConnect.Enabled = false;
                btnStart.Enabled = false;

                // SetLocalNetWorkInfo runs only when an IP is selected in cbIP and it differs from
                // CommonHelper.myLocalIP.
                if (cbIP.Items.Count > 0 && cbIP.SelectedIndex >= 0)
                {
                    if (cbIP.Text != CommonHelper.myLocalIP)
                    {
                        SetLocalNetWorkInfo();
                    }
                }


                PTPHotelConnection();//可以选择不以广播方式下载PTP的方式
            }
            else//Link
            {
                // For index 2, the project name, project IP and editor labels must all be
                // non-blank; a blank one ends the click without a hint.
                if (cbType.SelectedIndex == 2 && lbProjectNameValue.Text.Trim() == "")
                    return;
                if (cbType.SelectedIndex == 2 && lbProjectIPValue.Text.Trim() == "")
                    return;
                if (cbType.SelectedIndex == 2 && lbEidtorValue.Text.Trim() == "")
                    return;
                if (txtPort.Enabled && (txtPort.Text == null || txtPort.Text == ""))
                {
                    FrmHint myHintForm = new FrmHint(ControlCommonCscont.myLanguageList[895].CurrentDisplay, DialogResult.OK);
                    _ = myHintForm.ShowDialog(ParentForm);
                    return;
                }
                if (txtPassword.Enabled && (txtPassword.Text == null || txtPassword.Text == ""))
                {
                    FrmHint myHintForm = new FrmHint(ControlCommonCscont.myLanguageList[896].CurrentDisplay, DialogResult.OK);
                    _ = myHintForm.ShowDialog(ParentForm);
                    return;
                }
                btnConnect.Enabled = false;
                btnStart.Enabled = false;

                if (cbIP.Items.Count > 0 && cbIP.SelectedIndex >= 0)
                {
                    if (cbIP.Text != CommonHelper.myLocalIP)
                    {
                        SetLocalNetWorkInfo();
                    }
                }


                RemoteConnection();//可以选择不以广播方式下载PTP的方式
            }


            // Restores the cursor on the paths that reach the end; for SSL this happens while the
            // worker is still running.
            Cursor.Current = Cursors.Default;
        }
    }
}
