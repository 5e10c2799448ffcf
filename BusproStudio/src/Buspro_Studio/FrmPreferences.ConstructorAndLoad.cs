/*
 * The connection settings page of a project tab (Config. IP): its constructor, the rows each
 * connection type shows, the local route and the page's state. The type list holds, in order,
 * the local bus, P2P, the server list, a fixed server, the cloud's gateways, an MQTT server, SSL
 * and hotel SSL; the connection itself is in btnConnect_Click and the workers beside it. The
 * local route sends to the bus address of the settings (Bus/DestIP, Bus/DestPort) from the chosen
 * local IP. The MQTT server route shows the custom MQTT settings (UserGateWayCustomMqttInfo) of
 * the route's own record; connecting makes them the remote gateway the MQTT client connects to.
 */
using System;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    public partial class FrmPreferences : CustomUserControl
    {
        /// <summary>
        /// 关闭本页
        /// </summary>
        public event EventHandler CloseEvent;

        private CompanyProject CompanyProjectTmp;
        private UserMainControl UserMainControlTmp;
        /// <summary>
        /// Panel for entering a custom MQTT server. It is built in the constructor over
        /// CustomMqttRoute and shown only for route 5.
        /// </summary>
        private UserGateWayCustomMqttInfo UserGateWayCustomMqttInfoTmp;
        /// <summary>
        /// Shared record: the panel edits its fields and SetCustomMqttRoute reads them. It is
        /// readonly so both always see the same instance.
        /// </summary>
        private readonly NetworkDeviceBasic CustomMqttRoute = new NetworkDeviceBasic();

        /// <summary>
        /// True while no search runs; btnSearch_Click clears it and btnStop_Click sets it again.
        /// </summary>
        private bool isStopSearch = true;
        private bool isRemoeted = false;
        private bool isPTPHotelRemoted = false;
        /// <summary>
        /// Field initializers capture CsConst's destination IP and port at construction, before any
        /// search or route change alters them.
        /// </summary>
        private string DestIPBeforeSearch = CsConst.myDestIP;
        private int DesPortBeforeSearch = CsConst.myDesPort;

        public FrmPreferences(CompanyProject CompanyProjectTmp, UserMainControl UserMainControlTmp)
        {
            InitializeComponent();
            this.CompanyProjectTmp = CompanyProjectTmp;
            this.UserMainControlTmp = UserMainControlTmp;
            UserGateWayCustomMqttInfoTmp = new UserGateWayCustomMqttInfo(CustomMqttRoute);
            UserGateWayCustomMqttInfoTmp.Visible = false;
            tabConfig.Controls.Add(UserGateWayCustomMqttInfoTmp);
            // Moves the panel to pnlButtons' index in the tab's child order, which places it just
            // before the buttons in the layout order.
            tabConfig.Controls.SetChildIndex(UserGateWayCustomMqttInfoTmp, tabConfig.Controls.GetChildIndex(pnlButtons));
        }

        private void FrmPreferences_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            cbIP.Items.Clear();
            // The local IP list is gathered once and then reused by every later page.
            if (CommonFunction.NetworkDeviceIPs.Count == 0) CommonFunction.getNetworkDeviceIPs();
            foreach (string ip in CommonFunction.NetworkDeviceIPs)
                cbIP.Items.Add(ip);
            // If myLocalIP is not in the list, nothing is selected and SelectedIndex stays -1.
            // SetLocalNetWorkInfo then keeps the stored local IP.
            cbIP.SelectedItem = CommonHelper.myLocalIP;
            txtGroup.Text = ControlCommonCscont.DefaultIni.IniReadValue("Remote", "Group", "");
            txtServerIP.Text = ControlCommonCscont.DefaultIni.IniReadValue("Remote", "ServerIP", "");
            string strPassword = ControlCommonCscont.DefaultIni.IniReadValue("Remote", "Password", "");
            // The saved password is held in compressed form; an empty value is shown as empty
            // without calling Decompress.
            txtPassword.Text = strPassword == "" ? "" : CommonFunction.Decompress(strPassword);
            SetP4Width();
        }

        /// <summary>
        /// 显示当前的连接状态
        /// </summary>
        public void SetCurrentStatus()
        {
            // With nothing chosen, the local bus (index 0) is selected, so the status code always
            // sees a valid route index.
            if (cbType.SelectedIndex < 0)
                cbType.SelectedIndex = 0;
            SetMqttConnectionStatus();
        }

        /// <summary>
        /// 本地连接：选中的本机 IP，目标为设置中的总线地址
        /// </summary>
        private void SetLocalNetWorkInfo()
        {
            // Only a real selection overwrites the local IP and saves it under ProgramMode/IP.
            if (cbIP.SelectedIndex >= 0)
            {
                CommonHelper.myLocalIP = cbIP.Text;
                ControlCommonCscont.DefaultIni.IniWriteValue("ProgramMode", "IP", cbIP.Text);
            }
            CsConst.myDestIP = ControlCommonCscont.DefaultIni.IniReadValue("Bus", "DestIP", "127.0.0.1");
            // Convert.ToInt32 throws FormatException if the stored DestPort is not a whole number.
            CsConst.myDesPort = Convert.ToInt32(ControlCommonCscont.DefaultIni.IniReadValue("Bus", "DestPort", "6000"));
            // Only route 0 switches the session to None and adds the destination, such as
            // "<IP>:6000", to the tree; other routes only load the destination.
            if (cbType.SelectedIndex == 0)
            {
                CsConst.myRemoteConnecType = CsConst.RemoteConnecType.None;
                myView.Nodes.Add(CsConst.myDestIP + ":" + CsConst.myDesPort);
                SetMqttConnectionStatus();
            }
        }

        /// <summary>
        /// 按连接方式显示各行
        /// </summary>
        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int type = cbType.SelectedIndex;
            // Routes 2, 3 and 4 are the ones that search for and list gateways.
            bool isList = type == 2 || type == 3 || type == 4;
            pnlLocalIP.Visible = type == 0;
            pnlServer.Visible = type == 2 || type == 3;
            lbServer.Visible = pnlServer.Visible;
            cbServer.Visible = type == 2;
            txtServerIP.Visible = type == 3;
            pnlGroup.Visible = isList;
            // The group row hides only for route 4, matching the group check in btnSearch_Click.
            lbGroup.Visible = type != 4;
            txtGroup.Visible = type != 4;
            btnSearch.Visible = isList;
            pnlList.Visible = isList;
            pnlProjectName.Visible = type == 2 || type == 3 || type == 6 || type == 7;
            lbProjectName.Visible = pnlProjectName.Visible;
            lbProjectNameValue.Visible = type == 2 || type == 3;
            txtProjectNameValue.Visible = type == 6 || type == 7;
            pnlProjectIP.Visible = type == 1 || type == 2 || type == 3 || type == 6 || type == 7;
            lbprojectIP.Visible = pnlProjectIP.Visible;
            lbProjectIPValue.Visible = type == 2 || type == 3;
            txtP2PIP.Visible = type == 1 || type == 6 || type == 7;
            pnlEditor.Visible = pnlProjectName.Visible;
            lbEditor.Visible = pnlEditor.Visible;
            lbEidtorValue.Visible = lbProjectNameValue.Visible;
            txtDesignerValue.Visible = txtProjectNameValue.Visible;
            pnlPort.Visible = type == 1 || type == 2 || type == 3 || type == 7;
            lbPort1.Visible = pnlPort.Visible;
            txtPort.Enabled = type == 1 || type == 2 || type == 3 || type == 7;
            pnlPassword.Visible = type == 2 || type == 3 || type == 6 || type == 7;
            lbPassword.Visible = pnlPassword.Visible;
            txtPassword.Enabled = type == 2 || type == 3 || type == 6 || type == 7;
            btnPassword.Visible = pnlPassword.Visible;
            btnConnect.Visible = true;
            pnlLog.Visible = true;
            UserGateWayCustomMqttInfoTmp.Visible = type == 5;
            // ShowInfo runs each time route 5 is picked, so the panel shows CustomMqttRoute's
            // current values.
            if (type == 5) UserGateWayCustomMqttInfoTmp.ShowInfo();
            SetP4Width();
        }

        /// <summary>
        /// 自定义 MQTT 服务器：页面上的设置作为远程网关
        /// </summary>
        private void SetCustomMqttRoute()
        {
            CsConst.CurrentRemoteGateway = new UploadProjectInfoToClound.GetGatewayListRespone
            {
                url = "tcp://" + CustomMqttRoute.CustomMQTTServerAddress + ":" + CustomMqttRoute.CustomMQTTPort,
                clientId = CustomMqttRoute.CustomMQTTServerClientID,
                userName = CustomMqttRoute.CustomMQTTServerUserName,
                passWord = CustomMqttRoute.CustomMQTTServerPassword,
            };
        }

        /// <summary>
        /// 完成设置，关闭本页
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            // Marks any running search as stopped before the page refreshes and closes.
            isStopSearch = true;
            SetMqttConnectionStatus();
            if (CloseEvent != null)
                CloseEvent(this, e);
        }

        /// <summary>
        /// 各行与列表随页宽
        /// </summary>
        private void SetP4Width()
        {
            // Width is the client width minus the horizontal padding and one scroll-bar width,
            // never below 300. For example 800 - 20 - 17 = 763, while a 250-pixel page still gets
            // 300.
            int width = Math.Max(300, tabConfig.ClientSize.Width - tabConfig.Padding.Horizontal - SystemInformation.VerticalScrollBarWidth);
            foreach (Control c in tabConfig.Controls)
                c.Width = width;
        }
    }
}
