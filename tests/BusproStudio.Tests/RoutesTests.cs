/*
 * Tests the program's bus traffic against a BusDevice.exe process, which StartBusDevice starts
 * with the devices, ports and roles each test needs. ButtonAddressingTests reads and readdresses a
 * device whose program button is pressed. ConfigIPRouteTest is the base of the route tests: it
 * gives each test its own INI and points the program's bus at a port where nothing listens. It
 * also shows FrmPreferences in a host form and clicks the page's handlers by reflection. The MQTT,
 * relay-server, SSL and hotel route tests pick a route on the page, connect, and prove the route
 * with a broadcast search. Each Dispose restores the static bus address and connection state it
 * changed and stops the process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Buspro_Studio;
using CommonUserControl;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// Addressing a device by its program button (FrmAddDeviceByPressButton, opened from the add
    /// device page) against a bus stand-in whose device 1:30 has its button pressed.
    /// </summary>
    [Collection("LocalDatabase")]
    public class ButtonAddressingTests : IDisposable
    {
        /// <summary>
        /// Each test class uses its own port (16320 here; 16337, 16338, 16339, 16342 and 16347
        /// elsewhere), so two processes never bind the same one.
        /// </summary>
        private const int Port = 16320;
        private readonly Process standIn;
        /// <summary>
        /// Field initializers run before the constructor body, so these hold the bus address as it
        /// was before the constructor overwrites it; Dispose puts them back.
        /// </summary>
        private readonly string destIP = CsConst.myDestIP;
        private readonly int destPort = CsConst.myDesPort;

        public ButtonAddressingTests()
        {
            // Two relays: 1:30 with its button pressed and 1:31 without.
            standIn = StartBusDevice("--port " + Port + " --pressed 1:30 --device \"1:30:0x01AC:Pressed relay\" --device \"1:31:0x01AC:Other relay\"");
            CsConst.myDestIP = "127.0.0.1";
            CsConst.myDesPort = Port;
            CsConst.myRemoteConnecType = CsConst.RemoteConnecType.None;
        }

        public static Process StartBusDevice(string args)
        {
            // The program sits beside the test assembly. Under Mono, the type Mono.Runtime exists
            // and the exe is run through mono, with its quoted path ahead of the arguments.
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BusDevice.exe");
            bool mono = Type.GetType("Mono.Runtime") != null;
            Process p = Process.Start(new ProcessStartInfo(mono ? "mono" : exe, mono ? "\"" + exe + "\" " + args : args)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            });
            // ReadLine blocks until the process writes its first line, so callers do not go on
            // before it has printed. If it exits with no output, ReadLine returns null and the
            // process is still returned.
            p.StandardOutput.ReadLine();
            return p;
        }

        public void Dispose()
        {
            // Closing standard input first lets the process end itself; it is killed after 2
            // seconds.
            standIn.StandardInput.Close();
            if (!standIn.WaitForExit(2000)) standIn.Kill();
            CsConst.myDestIP = destIP;
            CsConst.myDesPort = destPort;
        }

        private static T Call<T>(object owner, string name, params object[] args)
        {
            // Looks up a private instance method by name and casts its result. A wrong name gives
            // a NullReferenceException, and an exception inside the method arrives wrapped in a
            // TargetInvocationException.
            return (T)owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        [Fact]
        public void ThePressedDeviceIsReadAndTakesTheNewAddress()
        {
            using (FrmAddDeviceByPressButton window = new FrmAddDeviceByPressButton())
            {
                Assert.True(Call<bool>(window, "ReadDeviceAddressWhenPressedItsButton"));
                DeviceBasic read = (DeviceBasic)typeof(FrmAddDeviceByPressButton).GetField("DeviceBasicTmp", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
                // Expected: address 1:30, the device type given to the process, and the IP the
                // reply came from.
                Assert.Equal(new object[] { (byte)1, (byte)30, 0x01AC, "127.0.0.1" }, new object[] { read.SubnetID, read.DeviceID, read.DeviceType, read.DeviceIP });

                // The pressed device is given the new address 2:40.
                Assert.True(Call<bool>(window, "ModifyAddressWhenItsPressedMode", (byte)2, (byte)40));
                // Its button mode is over: a second read finds no pressed device.
                Assert.False(Call<bool>(window, "ReadDeviceAddressWhenPressedItsButton"));
            }

            // After the window is gone, a broadcast search must find 1:31 unchanged and the old
            // 1:30 answering as 2:40. Replies are sorted, so their order on the wire does not
            // matter, and they are collected for 500 ms.
            UDPReceive.SearchQueue.Clear();
            HDLUDP.AddBufToSndList(0x000E, 0xFF, 0xFF);
            Thread.Sleep(500);
            string[] found = UDPReceive.SearchQueue.ToArray().Select(r => r.BytesData[17] + "-" + r.BytesData[18]).OrderBy(a => a).ToArray();
            Assert.Equal(new[] { "1-31", "2-40" }, found);
        }
    }

    /// <summary>
    /// A route of Config. IP: its own local database and INI, the program's bus address pointed at
    /// a port where nothing listens (so only the route reaches the bus stand-in, standIn), and the
    /// page (FrmPreferences) shown as the program shows it. Dispose puts the route and the bus
    /// address back and stops the stand-in.
    /// </summary>
    public abstract class ConfigIPRouteTest : LocalDatabaseTest
    {
        /// <summary>
        /// These three are captured before the constructor body replaces them, and they are
        /// restored in Dispose.
        /// </summary>
        private readonly IniFile DefaultIni = ControlCommonCscont.DefaultIni;
        private readonly string destIP = CsConst.myDestIP;
        private readonly int destPort = CsConst.myDesPort;
        private readonly Form host = new Form { Width = 900, Height = 700 };
        protected FrmPreferences page;
        protected Process standIn;

        protected ConfigIPRouteTest()
        {
            // strFolder is created first so the test's Default.ini can be written inside it.
            Directory.CreateDirectory(strFolder);
            ControlCommonCscont.DefaultIni = new IniFile(Path.Combine(strFolder, "Default.ini"));
            CsConst.myDestIP = "127.0.0.1";
            CsConst.myDesPort = 16339; // nothing listens here
            CsConst.myRemoteConnecType = CsConst.RemoteConnecType.None;
        }

        protected void OpenPage()
        {
            // The page gets a new empty project and a null second argument. It is docked in a
            // visible host form, and SetCurrentStatus runs only after the form is shown.
            page = new FrmPreferences(new CompanyProject(), null) { Dock = DockStyle.Top };
            host.Controls.Add(page);
            host.Show();
            page.SetCurrentStatus();
        }

        public override void Dispose()
        {
            // The host is disposed first, taking the page with it, and then the connection flags
            // and bus address are reset. The process is stopped only if the test started one, and
            // base.Dispose runs last.
            host.Dispose();
            CsConst.isRemoteTransByServer = false;
            CsConst.myRemoteConnecType = CsConst.RemoteConnecType.None;
            CsConst.myDestIP = destIP;
            CsConst.myDesPort = destPort;
            if (standIn != null)
            {
                standIn.StandardInput.Close();
                if (!standIn.WaitForExit(2000)) standIn.Kill();
            }
            ControlCommonCscont.DefaultIni = DefaultIni;
            base.Dispose();
        }

        /// <summary>
        /// Reads a private instance field of any object by name; the overload below reads it from
        /// the page.
        /// </summary>
        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        protected T Field<T>(string name)
        {
            return Field<T>(page, name);
        }

        /// <summary>
        /// Clicks a button of the page through its handler, then lets the page work until done.
        /// </summary>
        protected void Click(string handler, Func<bool> done = null)
        {
            // The handler is invoked with a null sender, then up to 300 rounds of DoEvents plus 50
            // ms (about 15 seconds) wait for done. The loop can end with done still false, and
            // callers find that out through their own asserts. With no done, the loop is skipped
            // and a single DoEvents runs queued messages.
            typeof(FrmPreferences).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { null, EventArgs.Empty });
            for (int i = 0; i < 300 && done != null && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Application.DoEvents();
        }

        protected static string[] SearchedAddresses()
        {
            UDPReceive.SearchQueue.Clear();
            HDLUDP.AddBufToSndList(0x000E, 0xFF, 0xFF);
            Thread.Sleep(800);
            return UDPReceive.SearchQueue.ToArray().Select(r => r.BytesData[17] + "-" + r.BytesData[18] + " " + r.IPAddress).ToArray();
        }
    }

    /// <summary>
    /// The MQTT routes of Config. IP: the bus frames go through the broker on 127.0.0.1:1883
    /// (Debian's mosquitto) to the bus stand-in playing the remote gateway.
    /// </summary>
    [Collection("LocalDatabase")]
    public class MqttRouteTests : ConfigIPRouteTest
    {
        private void StartGateway(long gatewayId)
        {
            standIn = ButtonAddressingTests.StartBusDevice("--port 16338 --mqtt 127.0.0.1:1883:" + gatewayId + " --device \"1:50:0x01AC:Remote relay\"");
        }

        /// <summary>
        /// With the route connected: a search finds the gateway's device through the broker, and
        /// Disconnect closes the route's client.
        /// </summary>
        private void CarriesTheBusFramesUntilDisconnected()
        {
            Thread.Sleep(300); // the client's subscription
            Assert.Equal(new[] { "1-50 127.0.0.1" }, SearchedAddresses());

            Click("btnDisConnect_Click");
            Thread.Sleep(300);
            Assert.Equal(CsConst.RemoteConnecType.None, CsConst.myRemoteConnecType);
            // After disconnect, CurrentRemoteGateway is still set, but its client must no longer
            // report a connection.
            Assert.False(CsConst.CurrentRemoteGateway.MqttClientConnectionStatus);
        }

        public override void Dispose()
        {
            // The MQTT client is closed and the gateway cleared before base.Dispose stops the
            // process.
            HDLUDP.CloaseMqtt();
            CsConst.CurrentRemoteGateway = null;
            base.Dispose();
        }

        [Fact]
        public void TheCustomMqttServerRouteShowsItsSettingsAndCarriesTheBusFrames()
        {
            StartGateway(0);
            OpenPage();
            // Index 5 of the route box shows the custom MQTT settings, which must be visible
            // before they are filled.
            Field<ComboBox>("cbType").SelectedIndex = 5;
            UserGateWayCustomMqttInfo settings = Field<UserGateWayCustomMqttInfo>("UserGateWayCustomMqttInfoTmp");
            Assert.True(settings.Visible);

            Field<TextBox>(settings, "txtServer").Text = "127.0.0.1";
            Field<TextBox>(settings, "txtPort").Text = "1883";
            Field<TextBox>(settings, "txtClientID").Text = "studio-route-test";
            Click("btnConnect_Click");

            // After connecting, the route counts as logged in, the disconnect button shows and the
            // settings are hidden.
            Assert.Equal(CsConst.RemoteConnecType.CustomMqttLogined, CsConst.myRemoteConnecType);
            Assert.True(Field<Control>("btnDisConnect").Visible);
            Assert.False(settings.Visible);
            CarriesTheBusFramesUntilDisconnected();
        }

        [Fact]
        public void TheCloudRouteListsTheBoundOnlineGatewayAndCarriesTheBusFramesThroughTheBrokerTheCloudNames()
        {
            new CloudServerFixture();
            AccountInfo account = new AccountInfo { Account = CloudServerFixture.Account, Password = CloudServerFixture.Password };
            CommonHelper.myAccountInfo = new System.Collections.Generic.List<AccountInfo> { account };
            AccountInfo.GetSignObject(account.Account, account.Password);
            account.isSignIned = true;
            // a home of the account with the gateway bound to it, whose MAC the cloud has online
            Assert.Equal(0, UploadProjectInfoToClound.AddNewCompanyProject(new CompanyProject { communityName = "Villa", projectType = "Home", protocolType = "BUSPRO" }, account).code);
            AccountInfo.DownloadProjectListFromClound(account, false);
            NetworkDeviceBasic bound = new NetworkDeviceBasic();
            // Binding the online gateway's MAC to the account's one cloud home fills
            // bound.gatewayIdTmp, which the process then uses as its gateway id.
            UploadProjectInfoToClound.BindGatewayToProject(new ProjectStruct { homeId = account.MyCloundProjectList.Single().homeId }, null, bound, CloudServerFixture.OnlineGatewayMac, "Gateway", "", "Villa", account.Account, account);
            StartGateway(bound.gatewayIdTmp);

            OpenPage();
            Field<ComboBox>("cbType").SelectedIndex = 4;
            // The search runs in the background, and the button is enabled again when it ends.
            Click("btnSearch_Click", () => Field<Control>("btnSearch").Enabled);
            DataGridView grid = Field<DataGridView>("MainGrid");
            // The grid must hold one row: the home name, the gateway MAC and the text of language
            // entry 338, taken from cells 1, 6 and 8.
            Assert.Equal(new[] { "Villa " + CloudServerFixture.OnlineGatewayMac + " " + ControlCommonCscont.myLanguageList[338].CurrentDisplay },
                grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + " " + r.Cells[6].Value + " " + r.Cells[8].Value).ToArray());

            Click("btnConnect_Click");
            Assert.Equal(CsConst.RemoteConnecType.MqttLogined, CsConst.myRemoteConnecType);
            Assert.Equal("tcp://127.0.0.1:1883", CsConst.CurrentRemoteGateway.url);
            Assert.True(Field<Control>("btnDisConnect").Visible);
            CarriesTheBusFramesUntilDisconnected();
        }
    }

    /// <summary>
    /// The server routes of Config. IP (server list and fixed server) against the bus stand-in
    /// playing the relay server on 127.0.0.1:9999 with the projects of the group "Office"; the
    /// project "Villa" is the stand-in's own bus port.
    /// </summary>
    [Collection("LocalDatabase")]
    public class RelayRouteTests : ConfigIPRouteTest
    {
        public RelayRouteTests()
        {
            // The process answers as a relay server for group Office and as one relay 1:60. The
            // group has two projects: Villa, on the process's own port 16342 with password secret,
            // and Shop on 16343 with password other.
            standIn = ButtonAddressingTests.StartBusDevice("--port 16342 --relay Office --project \"Villa:Anna:127.0.0.1:16342:secret\""
                + " --project \"Shop:Ben:127.0.0.1:16343:other\" --device \"1:60:0x01AC:Relayed relay\"");
            OpenPage();
        }

        /// <summary>
        /// Lists the group on the server of the chosen type and connects to its first project.
        /// </summary>
        private string[] ListAndConnect(int type, string password)
        {
            Field<ComboBox>("cbType").SelectedIndex = type;
            Field<ComboBox>("cbServer").Text = "127.0.0.1";
            Field<TextBox>("txtServerIP").Text = "127.0.0.1";
            Field<TextBox>("txtGroup").Text = "Office";
            Click("btnSearch_Click", () => Field<Control>("btnSearch").Enabled);
            DataGridView grid = Field<DataGridView>("MainGrid");
            string[] rows = grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", Enumerable.Range(1, 4).Select(c => r.Cells[c].Value))).ToArray();
            grid.CurrentCell = grid[1, 0];
            Field<TextBox>("txtPassword").Text = password;
            Click("btnConnect_Click", () => Field<Control>("btnConnect").Enabled);
            return rows;
        }

        [Fact]
        public void TheFixedServerListsTheGroupConnectsAndCarriesTheBusFrames()
        {
            // Route index 3 is the fixed server, and the two rows list Villa and Shop with
            // designer, IP and port.
            Assert.Equal(new[] { "Villa Anna 127.0.0.1 16342", "Shop Ben 127.0.0.1 16343" }, ListAndConnect(3, "secret"));

            Assert.Equal(CsConst.RemoteConnecType.PTSCOPENET_Media, CsConst.myRemoteConnecType);
            Assert.True(Field<Control>("btnDisConnect").Visible);   // the connect closed the page as P2P's does
            Assert.Equal("127.0.0.1:9999", CsConst.myDestIP + ":" + CsConst.myDesPort);
            Assert.Equal(new[] { "1-60 127.0.0.1" }, SearchedAddresses());
        }

        [Fact]
        public void DisconnectFromTheFixedServerSendsToTheBusOfTheSettingsAgain()
        {
            ControlCommonCscont.DefaultIni.IniWriteValue("Bus", "DestPort", "16342");
            ListAndConnect(3, "secret");
            page.SetCurrentStatus();   // Config. IP opened again
            Assert.True(Field<Control>("btnDisConnect").Visible);

            Click("btnDisConnect_Click");
            Assert.Equal("127.0.0.1:16342", CsConst.myDestIP + ":" + CsConst.myDesPort);
            Assert.Equal(new[] { "1-60 127.0.0.1" }, SearchedAddresses());
        }

        [Fact]
        public void TheServerListRefusesAWrongPassword()
        {
            // Route index 2 is the server list, and both projects are still listed when the
            // password is wrong.
            Assert.Equal(2, ListAndConnect(2, "guess").Length);

            Assert.Equal(CsConst.RemoteConnecType.None, CsConst.myRemoteConnecType);
            Assert.False(CsConst.isRemoteTransByServer);
            // The bus address stays at the 16339 set by the base class, and the last log line is
            // language entry 891.
            Assert.Equal("127.0.0.1:16339", CsConst.myDestIP + ":" + CsConst.myDesPort);
            Assert.Equal(ControlCommonCscont.myLanguageList[891].CurrentDisplay, Field<TreeView>("myView").Nodes.Cast<TreeNode>().Last().Text);
        }
    }

    /// <summary>
    /// The SSL route of Config. IP: the program opens TLS to the gateway address on the page
    /// (port 8585), logs in with the page's project, designer and password, and then sends its
    /// bus frames through the TLS connection to the bus stand-in playing that gateway. The hotel
    /// route sends the same login over UDP to the gateway's address and port.
    /// </summary>
    [Collection("LocalDatabase")]
    public class SslRouteTests : ConfigIPRouteTest
    {
        public SslRouteTests()
        {
            // the gateway's certificate, made here: a self-signed one for 127.0.0.1
            string pfx = Path.Combine(strFolder, "gateway.pfx");
            Run("openssl", "req -x509 -newkey rsa:2048 -nodes -days 1 -subj /CN=127.0.0.1 -keyout \"" + pfx + ".key\" -out \"" + pfx + ".pem\"");
            Run("openssl", "pkcs12 -export -in \"" + pfx + ".pem\" -inkey \"" + pfx + ".key\" -out \"" + pfx + "\" -passout pass: -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1");
            // The process uses port 16337, the certificate made above and the login Villa, Ann,
            // secret8, which the page is given below.
            standIn = ButtonAddressingTests.StartBusDevice("--port 16337 --tls \"" + pfx + "\" --login Villa:Ann:secret8 --device \"1:60:0x01AC:Behind TLS\"");
        }

        private static void Run(string file, string args)
        {
            using (Process p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardError = true }))
            {
                // Standard error is read to its end before waiting, so a full pipe cannot stall
                // openssl; a nonzero exit code fails the test.
                p.StandardError.ReadToEnd();
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
            }
        }

        [Fact]
        public void TheSslRouteLogsInToTheGatewayAndCarriesTheBusFrames()
        {
            OpenPage();
            // Route index 6 is the SSL route. The gateway address goes into txtP2PIP, and no port
            // is set on the page.
            Field<ComboBox>("cbType").SelectedIndex = 6;
            Field<TextBox>("txtP2PIP").Text = "127.0.0.1";
            Field<TextBox>("txtProjectNameValue").Text = "Villa";
            Field<TextBox>("txtDesignerValue").Text = "Ann";
            Field<TextBox>("txtPassword").Text = "secret8";
            TreeView log = Field<TreeView>("myView");
            string loggedIn = ControlCommonCscont.myLanguageList[890].CurrentDisplay;
            // The connect counts as done once the log shows language entry 890.
            Click("btnConnect_Click", () => log.Nodes.Cast<TreeNode>().Any(n => n.Text == loggedIn));

            Assert.Contains(loggedIn, log.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.True(CsConst.CurrentSSLConnectObjs.client.Connected);
            Assert.True(Field<Control>("btnDisConnect").Visible);
            Assert.Equal(new[] { "1-60 127.0.0.1" }, SearchedAddresses());

            Click("btnDisConnect_Click");
            Assert.Equal(CsConst.RemoteConnecType.None, CsConst.myRemoteConnecType);
            // Disconnect drops the TLS client. With the bus back on 16339, where nothing listens,
            // the search finds nothing.
            Assert.Null(CsConst.CurrentSSLConnectObjs.client);
            Assert.Empty(SearchedAddresses());
        }

        [Fact]
        public void TheHotelRouteLogsInOverUdpAndSendsTheBusFramesToTheGatewayAddress()
        {
            OpenPage();
            // Route index 7 is the hotel route, and here the port is set to the process's 16337.
            Field<ComboBox>("cbType").SelectedIndex = 7;
            Field<TextBox>("txtP2PIP").Text = "127.0.0.1";
            Field<TextBox>("txtPort").Text = "16337";
            Field<TextBox>("txtProjectNameValue").Text = "Villa";
            Field<TextBox>("txtDesignerValue").Text = "Ann";
            Field<TextBox>("txtPassword").Text = "secret8";
            Click("btnConnect_Click", () => Field<Control>("btnConnect").Enabled);

            Assert.Equal(CsConst.RemoteConnecType.PTGP2POLD, CsConst.myRemoteConnecType);
            Assert.True(Field<Control>("btnDisConnect").Visible);
            // As on the SSL route, the last log line is language entry 890.
            Assert.Equal(ControlCommonCscont.myLanguageList[890].CurrentDisplay, Field<TreeView>("myView").Nodes.Cast<TreeNode>().Last().Text);
            Assert.Equal(new[] { "1-60 127.0.0.1" }, SearchedAddresses());
        }
    }
}
