/*
 * Keeps the connection-settings page in step with the global remote-connection state in CsConst,
 * and starts a gateway search. SetMqttConnectionStatus reads myRemoteConnecType, the destination
 * IP and port, CurrentRemoteGateway and the SSL connection objects. From these it decides whether
 * a session is shown, what the hint says, and which entry rows are visible. When no listed session
 * is active, it can hand the layout back to cbType_SelectedIndexChanged. btnSearch_Click checks
 * the group, clears the previous results and starts a new BackgroundWorker with the selected route
 * index, so the search runs off the UI thread.
 */
using CommonUserControl;
using DeviceCommon;
using LinkGateWay;
using Microsoft.Win32;
using Newtonsoft.Json;
using Renci.SshNet;
using SplashForm;
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
namespace Buspro_Studio
{
    public partial class FrmPreferences : CustomUserControl
    {
        #region my define function

        /// <summary>
        /// Must run again whenever myRemoteConnecType or the gateway objects change, because the
        /// page reads them only here. SetCurrentStatus, SetLocalNetWorkInfo and btnStop_Click call
        /// it for that reason.
        /// </summary>
        private void SetMqttConnectionStatus()
        {
            //  检查是否已经Mqtt连上某个Gateway
            this.btnDisConnect.Visible = ((CsConst.myRemoteConnecType == CsConst.RemoteConnecType.RemoteMqttConnect ||
                                        CsConst.myRemoteConnecType == CsConst.RemoteConnecType.RemoteSmartDeployConnect ||

                                        CsConst.myRemoteConnecType == CsConst.RemoteConnecType.RemoteUpdateIpConnect ||
                                        CsConst.myRemoteConnecType == CsConst.RemoteConnecType.SslConnect ||
                                        CsConst.myRemoteConnecType == CsConst.RemoteConnecType.RemoteSmartTdameConnect ||
                                        CsConst.myRemoteConnecType == CsConst.RemoteConnecType.CustomMqttConnect)
                                        || CsConst.myRemoteConnecType == CsConst.RemoteConnecType.RemoteP2p
                                        || CsConst.myRemoteConnecType == CsConst.RemoteConnecType.PTVP2P || CsConst.myRemoteConnecType == CsConst.RemoteConnecType.PTGP2POLD
                                        || CsConst.myRemoteConnecType == CsConst.RemoteConnecType.PTSCOPENET || CsConst.myRemoteConnecType == CsConst.RemoteConnecType.PTSCOPENET_Media);
            // The hint is visible exactly when the disconnect button is, so the text set below
            // only shows during one of the listed sessions. For None or RemoteTdame both stay
            // hidden.
            this.lbHint.Visible = this.btnDisConnect.Visible;
            // While a listed session is active the route box is disabled, so cbType's index cannot
            // move away from the route in use until it is disconnected.
            this.cbType.Enabled = !this.btnDisConnect.Visible;

            // Picks the hint text by route; each branch overwrites lbHint.Text. The two types here
            // show the destination with labels taken from language entries 2028 and 1705.
            if (CsConst.myRemoteConnecType == CsConst.RemoteConnecType.RemoteSmartDeployConnect
                    || CsConst.myRemoteConnecType == CsConst.RemoteConnecType.RemoteUpdateIpConnect
                    )
            {
                // Result: entry 2028's text, the IP, three spaces, entry 1705's text, a colon and
                // the port. For port 6000 it ends in ":6000". Both indexes must exist in
                // myLanguageList.
                this.lbHint.Text = ControlCommonCscont.myLanguageList[2028].CurrentDisplay + CsConst.myDestIP + "   "
                    + ControlCommonCscont.myLanguageList[1705].CurrentDisplay + ":"
                    + CsConst.myDesPort;
            }
            else if (CsConst.myRemoteConnecType == CsConst.RemoteConnecType.SslConnect)
            {
                // Bare "IP-port" form with no label: port 6000 gives the IP followed by "-6000".
                this.lbHint.Text = CsConst.myDestIP + "-" + CsConst.myDesPort;
            }
            else if (CsConst.myRemoteConnecType == CsConst.RemoteConnecType.RemoteSmartTdameConnect)
            {
                // Same "IP-port" form as SSL; no gateway name is shown for this route.
                this.lbHint.Text = CsConst.myDestIP + "-" + CsConst.myDesPort;
            }
            else
            {
                // All remaining types, including RemoteMqttConnect, CustomMqttConnect and the P2P
                // kinds, are described from CurrentRemoteGateway. If neither it nor a connected
                // SSL client exists, lbHint keeps whatever text it already had.
                if (CsConst.CurrentRemoteGateway != null)
                {
                    // SetCustomMqttRoute fills only url, clientId, userName and passWord in the
                    // gateway record, so the url is what identifies a custom MQTT server.
                    if (CsConst.myRemoteConnecType == CsConst.RemoteConnecType.CustomMqttConnect)
                    {
                        this.lbHint.Text = ControlCommonCscont.myLanguageList[1323].CurrentDisplay + " "
                                    + String.Format(ControlCommonCscont.myLanguageList[1325].CurrentDisplay, CsConst.CurrentRemoteGateway.url);
                    }
                    else
                    {
                        // Cloud gateways are named by their homeName through the same entry 1325
                        // format.
                        this.lbHint.Text = ControlCommonCscont.myLanguageList[1323].CurrentDisplay + " "
                                    + String.Format(ControlCommonCscont.myLanguageList[1325].CurrentDisplay, CsConst.CurrentRemoteGateway.homeName);
                    }
                }
                else if (CsConst.CurrentSSLConnectObjs != null
                        && CsConst.CurrentSSLConnectObjs.client != null
                        && CsConst.CurrentSSLConnectObjs.client.Connected)
                {
                    // Reached only when there is no remote gateway record, the SSL objects and
                    // their client exist, and Connected reports true. Each check guards the next
                    // member access against null.
                    this.lbHint.Text = "SSL " + CsConst.CurrentSSLConnectObjs.strCurrentSSLGatewayIpAddress;
                }
            }
            {
                // This block sets every entry row at once. For the listed session types each row
                // is hidden; for any other type, such as None, RemoteTdame, PTVP2P, PTGP2POLD,
                // PTSCOPENET or PTSCOPENET_Media, each row is set visible. That overrides the
                // per-route layout from cbType_SelectedIndexChanged, which is why the end of the
                // method re-applies it for some routes.
                this.lbServer.Visible = CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartDeployConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteMqttConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteUpdateIpConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.SslConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartTdameConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.CustomMqttConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteP2p;

                // The list here also contains RemoteTdame and leaves out nothing else. Under
                // RemoteTdame the server IP box therefore stays hidden while the rows around it
                // show.
                this.txtServerIP.Visible = CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteTdame
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartDeployConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteP2p
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteMqttConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteUpdateIpConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.SslConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartTdameConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.CustomMqttConnect;

                // The server drop-down uses the same seven types as lbServer, so label and list
                // always agree.
                this.cbServer.Visible = CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartDeployConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteMqttConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteUpdateIpConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.SslConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartTdameConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.CustomMqttConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteP2p;

                this.lbGroup.Visible = CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartDeployConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteMqttConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteUpdateIpConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.SslConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartTdameConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.CustomMqttConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteP2p;

                this.pnlGroup.Visible = CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartDeployConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteMqttConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteUpdateIpConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.SslConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartTdameConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.CustomMqttConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteP2p;

                // The result list and its group row hide together, so no stale search results
                // remain on screen during a session.
                this.pnlList.Visible = CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartDeployConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteMqttConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteUpdateIpConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.SslConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartTdameConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.CustomMqttConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteP2p;

                // Hiding the search button keeps a search from starting while a listed session is
                // active.
                this.btnSearch.Visible = CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartDeployConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteMqttConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteUpdateIpConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.SslConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartTdameConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.CustomMqttConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteP2p;

                this.lbProjectName.Visible = CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartDeployConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteMqttConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteUpdateIpConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.SslConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartTdameConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.CustomMqttConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteP2p;

                this.pnlProjectName.Visible = CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartDeployConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteMqttConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteUpdateIpConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.SslConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartTdameConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.CustomMqttConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteP2p;

                // The project-IP label and panel follow the same rule as the project name, so the
                // whole project block hides or shows as one.
                this.lbprojectIP.Visible = CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartDeployConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteMqttConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteUpdateIpConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.SslConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartTdameConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.CustomMqttConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteP2p;

                this.pnlProjectIP.Visible = CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartDeployConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteMqttConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteUpdateIpConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.SslConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartTdameConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.CustomMqttConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteP2p;

                this.lbEditor.Visible = CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartDeployConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteMqttConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteUpdateIpConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.SslConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartTdameConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.CustomMqttConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteP2p;
                // The editor row hides with its label above, so the pair never splits.
                this.pnlEditor.Visible = CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartDeployConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteMqttConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteUpdateIpConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.SslConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartTdameConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.CustomMqttConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteP2p;

                this.lbPort1.Visible = CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartDeployConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteMqttConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteUpdateIpConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.SslConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartTdameConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.CustomMqttConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteP2p;

                this.pnlPort.Visible = CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartDeployConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteMqttConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteUpdateIpConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.SslConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartTdameConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.CustomMqttConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteP2p;

                // The password label and panel hide together with the password button below.
                this.lbPassword.Visible = CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartDeployConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteMqttConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteUpdateIpConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.SslConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartTdameConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.CustomMqttConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteP2p;
                this.pnlPassword.Visible = CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartDeployConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteMqttConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteUpdateIpConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.SslConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartTdameConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.CustomMqttConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteP2p;

                // For the listed types the connect button hides while the disconnect button shows,
                // so only one of the two is offered.
                this.btnConnect.Visible = CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartDeployConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteMqttConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteUpdateIpConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.SslConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartTdameConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.CustomMqttConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteP2p;
                this.btnPassword.Visible = CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartDeployConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteMqttConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteUpdateIpConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.SslConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartTdameConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.CustomMqttConnect
                            && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteP2p;
                // The log panel also hides during these sessions; for all other types it is shown.
                this.pnlLog.Visible = CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartDeployConnect
                    && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteMqttConnect
                    && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteUpdateIpConnect
                    && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.SslConnect
                    && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteSmartTdameConnect
                    && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.CustomMqttConnect
                    && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.RemoteP2p;

                // txtP2PIP is only ever hidden here, never shown. For other types it keeps the
                // visibility cbType_SelectedIndexChanged gave it, which is on for routes 1, 6 and
                // 7.
                if (CsConst.myRemoteConnecType == CsConst.RemoteConnecType.RemoteP2p || CsConst.myRemoteConnecType == CsConst.RemoteConnecType.SslConnect || CsConst.myRemoteConnecType == CsConst.RemoteConnecType.RemoteSmartTdameConnect)
                {
                    this.txtP2PIP.Visible = false;
                }
            }

            // During a session the custom MQTT settings panel is hidden whatever index cbType
            // holds, since that panel only serves to enter a new route.
            if (this.btnDisConnect.Visible)
            {
                UserGateWayCustomMqttInfoTmp.Visible = false;
            }
            else
            {
                // With no listed session, the block above has turned on the list, group and server
                // rows, which routes 5 (MQTT server) and 6 (SSL) do not use. Rerunning the layout
                // restores their rows. For example, after leaving a custom MQTT session with index
                // 5, the list rows hide again and the MQTT panel shows with ShowInfo. Other
                // indexes keep the rows as set above.
                if (this.cbType.SelectedIndex == 5 || this.cbType.SelectedIndex == 6)
                {
                    // Null sender and arguments are enough, because the handler reads only
                    // cbType.SelectedIndex.
                    this.cbType_SelectedIndexChanged(null, null);
                }
            }
        }

        /// <summary>
        /// Starts a gateway search for the list routes (indexes 2, 3 and 4). The search itself runs
        /// on a background worker that receives the route index.
        /// </summary>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Route 4 (cloud gateways) has no group row, so only the other routes need a
                // group. Null, empty and whitespace-only text all count as missing.
                if (this.cbType.SelectedIndex != 4 && (this.txtGroup.Text == null || this.txtGroup.Text.Trim() == ""))
                {
                    FrmHint f = new FrmHint(CommonUserControl.ControlCommonCscont.myLanguageList[894].CurrentDisplay,
                        DialogResult.OK);
                    // The hint is modal over the parent form; the return that follows leaves
                    // before any state is reset or a worker is started.
                    f.ShowDialog(this.ParentForm);
                    return;
                }
                // 初始化
                this.isStopSearch = false;
                // Disabled so a second worker cannot start while one runs; nothing in this method
                // turns it back on.
                this.btnSearch.Enabled = false;
                // Old results are cleared before the new search, and the tree is reset to one node
                // showing entry 885's text.
                myView.Nodes.Clear();
                this.MainGrid.Rows.Clear();
                myView.Nodes.Add(CommonUserControl.ControlCommonCscont.myLanguageList[885].CurrentDisplay);
                // A fresh worker is created for each search, so the handlers below are attached
                // once to this instance and never stack on a reused one.
                this.backgroundWorker1 = new BackgroundWorker();

                // ReportProgress throws InvalidOperationException unless this is true. No
                // ProgressChanged handler is attached here.
                this.backgroundWorker1.WorkerReportsProgress = true;
                // Without this, CancelAsync on this worker would throw InvalidOperationException
                // instead of requesting cancellation.
                this.backgroundWorker1.WorkerSupportsCancellation = true;
                this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
                this.backgroundWorker1.RunWorkerCompleted +=
                    new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
                // The index is read here on the UI thread and arrives as e.Argument in
                // backgroundWorker1_DoWork, so the worker never has to read cbType from its own
                // thread.
                this.backgroundWorker1.RunWorkerAsync(this.cbType.SelectedIndex);

            }
            catch (Exception ex)
            {
                // Only failures while setting up are caught here, and they are just written to
                // debug output. An exception thrown inside DoWork arrives instead as e.Error in
                // backgroundWorker1_RunWorkerCompleted.
                Debug.WriteLine(ex.ToString());
            }
            // The cursor resets as soon as the worker has started, not when the search ends.
            Cursor.Current = Cursors.Default;
        }

        #endregion
    }
}
