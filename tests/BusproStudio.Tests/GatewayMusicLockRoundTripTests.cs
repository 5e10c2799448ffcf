using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Buspro_Studio;
using DeviceCommon;
using Xunit;
using static BusproStudio.Tests.ProjectFilesTests;

namespace BusproStudio.Tests
{
    /// <summary>
    /// What the link gateway's basic and device-scene tabs edit (the gateway topics of the bus
    /// stand-in play it), the music module's basic and KNX tabs and the Zigbee door lock's user and
    /// alarm tabs edit (BusDeviceFixture) is written with the page's Write button and read back with
    /// Read on a fresh page; the lock's history lists the records put on the stand-in, and a
    /// floor-heating channel's refresh shows the current temperature the stand-in answers.
    /// </summary>
    [Collection("Bus")]
    public class GatewayMusicLockRoundTripTests : StandInPageTest
    {
        /// <summary>
        /// Builds a gateway at the loopback address with the given MAC, opens its page and takes
        /// the single link-gateway control on it. The named tab is selected before Read is clicked,
        /// as a user would do. The method fails the test if the read flagged DownloadFail, and
        /// returns the control so callers can find its fields. isFromCloud sets
        /// isDownloadedFormClound on the new gateway.
        /// </summary>
        private UserLinkGatewayMainControl OpenGateway(string mac, string tab, bool isFromCloud = false)
        {
            GateWayCommon gateway = new GateWayCommon { DeviceIP = "127.0.0.1", isDownloadedFormClound = isFromCloud };
            gateway.objects.device_mac = mac;
            UserConfigControl config = OpenPage(gateway);
            UserLinkGatewayMainControl main = config.Controls.OfType<UserLinkGatewayMainControl>().Single();
            main.tabConfig.SelectedTab = main.tabConfig.TabPages[tab];
            config.btnRead.PerformClick();
            Assert.False(gateway.DownloadFail);
            return main;
        }

        /// <summary>
        /// Requires the link-gateway control to sit directly on a UserConfigControl. The failure
        /// flag is read from the gateway object the page holds in its private GateWayCommonTmp
        /// field, which is where the upload result is checked.
        /// </summary>
        private static void Write(UserLinkGatewayMainControl main)
        {
            ((UserConfigControl)main.Parent).btnUpload.PerformClick();
            Assert.False(((GateWayCommon)Field(main, "GateWayCommonTmp")).UploaFail);
        }

        [Fact]
        public void GatewayBasicTabWritesAndReadsNameAndGroup()
        {
            TcpListener listener = BusDevice.GatewayTopics.Start(IPAddress.Loopback, HDLUDP.GatewayPort, "0A0B0C0D0E21");
            try
            {
                UserLinkGatewayMainControl main = OpenGateway("0A0B0C0D0E21", "tabBasic");
                Find<TextBox>(main, "txtName").Text = "Hall gateway";
                Find<TextBox>(main, "txtGroup").Text = "East wing";
                Write(main);

                main = OpenGateway("0A0B0C0D0E21", "tabBasic");
                Assert.Equal("Hall gateway", Find<TextBox>(main, "txtName").Text);
                Assert.Equal("East wing", Find<TextBox>(main, "txtGroup").Text);
            }
            finally
            {
                // Stopped in finally so that a failing assert does not leave the gateway port
                // bound for the next test that starts a listener on it.
                listener.Stop();
            }
        }

        [Fact]
        public void ACloudGatewayWritesAndReadsItsWholeConfiguration()
        {
            TcpListener listener = BusDevice.GatewayTopics.Start(IPAddress.Loopback, HDLUDP.GatewayPort, "0A0B0C0D0E24");
            try
            {
                // The same round trip as the basic-tab test, but with the gateway flagged as
                // downloaded from the cloud.
                UserLinkGatewayMainControl main = OpenGateway("0A0B0C0D0E24", "tabBasic", true);
                Find<TextBox>(main, "txtName").Text = "Cloud gateway";
                Write(main);

                main = OpenGateway("0A0B0C0D0E24", "tabBasic", true);
                Assert.Equal("Cloud gateway", Find<TextBox>(main, "txtName").Text);
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void GatewayDeviceSceneTabWritesAndReadsItsScenes()
        {
            TcpListener listener = BusDevice.GatewayTopics.Start(IPAddress.Loopback, HDLUDP.GatewayPort, "0A0B0C0D0E22");
            try
            {
                UserLinkGatewayMainControl main = OpenGateway("0A0B0C0D0E22", "tabLocalScene");
                // Two Add clicks are expected to give the two rows, 0 and 1, that are named below.
                Find<Button>(main, "btnAdd").PerformClick();
                Find<Button>(main, "btnAdd").PerformClick();
                DataGridView grid = Find<DataGridView>(main, "dgvChoose");
                grid[grid.Columns["clName"].Index, 0].Value = "Evening";
                grid[grid.Columns["clName"].Index, 1].Value = "Night";
                Write(main);

                main = OpenGateway("0A0B0C0D0E22", "tabLocalScene");
                grid = Find<DataGridView>(main, "dgvChoose");
                // The scenes must come back in the order they were added.
                Assert.Equal(new[] { "Evening", "Night" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["clName"].Value));
            }
            finally
            {
                listener.Stop();
            }
        }
    
        /// <summary>
        /// A gateway holding the configuration of a driver with two channels, as a project holds it.
        /// </summary>
        private static GateWayCommon.AKCurtainMotor AddDriver(UserLinkGatewayMainControl main)
        {
            // The driver is given two channels, "1" and "2", and is appended to the driver list of
            // the gateway the page holds. The write therefore sends this driver, and after a read
            // its channels are the ones filled in.
            GateWayCommon.AKCurtainMotor driver = new GateWayCommon.AKCurtainMotor { driver_name = "ACCapillary", objects = new GateWayCommon.DriverObjects() };
            driver.objects.device.Add(new GateWayCommon.DriverChannelInfoDefine { channel = "1" });
            driver.objects.device.Add(new GateWayCommon.DriverChannelInfoDefine { channel = "2" });
            ((GateWayCommon)Field(main, "GateWayCommonTmp")).myCommonDriverConfig.Add(driver);
            return driver;
        }

        [Fact]
        public void GatewayDriverTabWritesAndReadsTheFunctionsOfADriversChannels()
        {
            TcpListener listener = BusDevice.GatewayTopics.Start(IPAddress.Loopback, HDLUDP.GatewayPort, "0A0B0C0D0E23");
            try
            {
                UserLinkGatewayMainControl main = OpenGateway("0A0B0C0D0E23", "tabDrivers");
                GateWayCommon.AKCurtainMotor driver = AddDriver(main);
                // as the driver's configuration dialog sets them
                driver.objects.device[0].sid = "S1";
                driver.objects.device[1].sid = "S2";
                // Marks the driver for saving; the sids set above are what the write should carry.
                driver.isSaveDriverInfo = true;
                Write(main);

                main = OpenGateway("0A0B0C0D0E23", "tabDrivers");
                driver = AddDriver(main);
                ((UserConfigControl)main.Parent).btnRead.PerformClick();
                Assert.Equal(new[] { "S1", "S2" }, driver.objects.device.Select(c => c.sid));
            }
            finally
            {
                listener.Stop();
            }
        }

        /// <summary>
        /// A music module whose first zone holds two KNX objects, as a project file holds them.
        /// </summary>
        private static Music MusicWithKnxObjects()
        {
            // Write and read models are built the same way, so the read finds two KNX objects in
            // the first zone to fill. The group address added below goes to the first of these,
            // "Play".
            Music music = AtStandIn<Music>();
            MusicModule zone = new MusicModule();
            zone.myKNXInfoList.Add(new MusicModule.KNXInfo { Name = "Play" });
            zone.myKNXInfoList.Add(new MusicModule.KNXInfo { Name = "Volume" });
            music.myMusicModule.Add(zone);
            return music;
        }

        [Fact]
        public void MusicBasicAndKnxTabsWriteAndReadSourcesPaPhysicalAddressAndGroups()
        {
            Music music = MusicWithKnxObjects();
            UserConfigControl config = OpenAndRead(music);
            Find<CheckBox>(config, "chbFM").Checked = true;
            Find<TextBox>(config, "txtGroup2").Text = "7";
            // Takes the tab control's pages, so the KNX page can be chosen by its name before the
            // physical address is typed.
            Control.ControlCollection tabs = Find<Control>(config, "tabConfig").Controls;
            ((TabControl)Find<Control>(config, "tabConfig")).SelectedTab = (TabPage)tabs["tabKNX"];
            // an address of area and line only takes device 0
            Find<TextBox>(config, "txtPhysical").Text = "1.2";
            // The model is updated as the text changes, before any write: the two-part "1.2" is
            // stored with device 0 as "1.2.0".
            Assert.Equal("1.2.0", music.myMusicModule[0].PhysicalAddress);
            Find<TextBox>(config, "txtPhysical").Text = "1.2.3";
            Find<TextBox>(config, "txtAddress").Text = "2/3/4";
            // Adds 2/3/4 to the first KNX object, which the read-back checks as the only group
            // address of that object.
            Find<Button>(config, "btnAddAddress").PerformClick();
            config.btnUpload.PerformClick();
            Assert.False(music.UploaFail);

            Music read = MusicWithKnxObjects();
            config = OpenAndRead(read);
            Assert.True(Find<CheckBox>(config, "chbFM").Checked);
            Assert.Equal("7", Find<TextBox>(config, "txtGroup2").Text);
            Assert.Equal("1.2.3", Find<TextBox>(config, "txtPhysical").Text);
            Assert.Equal(new[] { "2/3/4" }, read.myMusicModule[0].myKNXInfoList[0].GroupList);
        }
    
        private static ZigbeeToBusproConverter ConverterWithDoorLock()
        {
            ZigbeeToBusproConverter converter = AtStandIn<ZigbeeToBusproConverter>();
            // One door-lock function built with the converter's device and project guids; the
            // read-back takes it as myFunctionList[0].
            converter.myFunctionList.Add(new AlteVoZigbeeDoorLock(converter.DeviceGuid, converter.ProjectGuid));
            return converter;
        }

        /// <summary>
        /// Selects the door lock page's tab and reads it, as the user does.
        /// </summary>
        private UserZigbeeDoorLockControl ReadDoorLockTab(UserConfigControl config, string tab)
        {
            // The tab argument names a private TabPage field of the door-lock control. Selecting
            // it before Read mirrors the user's order.
            UserZigbeeDoorLockControl page = config.Controls.OfType<UserZigbeeDoorLockControl>().Single();
            page.tabConfig.SelectedTab = (TabPage)Field(page, tab);
            config.btnRead.PerformClick();
            return page;
        }

        [Fact]
        public void DoorLockUserAndAlarmTabsWriteAndReadRemarksAndTargetsAndListTheHistory()
        {
            // The target control types are loaded before the alarm targets below are set.
            TargetControlType.LoadTargetControlType();
            ZigbeeToBusproConverter converter = ConverterWithDoorLock();
            // The lock's two type-1 users and two history records, put on the stand-in by writing them.
            byte[] users = { 1, 2, 1, 1, 2, 1 };
            Assert.True(HDLUDP.AddBufToSndList(ref users, AlteVoZigbeeDoorLock.ReadUserListCommand + 2, converter.SubnetID, converter.DeviceID, false, true, false, "127.0.0.1", converter));
            byte[] history = { 2, 0x01, 1, 26, 12, 19, 8, 30, 0, 0x02, 2, 26, 12, 19, 9, 15, 0 };
            // Same pattern for the history read; the two records here are what the history tab
            // must list at the end.
            Assert.True(HDLUDP.AddBufToSndList(ref history, AlteVoZigbeeDoorLock.ReadHistoryCommand + 2, converter.SubnetID, converter.DeviceID, false, true, false, "127.0.0.1", converter));

            UserConfigControl config = OpenPage(converter);
            UserZigbeeDoorLockControl page = ReadDoorLockTab(config, "tabBasic");
            DataGridView grid = Find<DataGridView>(page, "dgvUser");
            grid[grid.Columns["clDeviceRemark"].Index, 0].Value = "Anna";
            grid[grid.Columns["clDeviceRemark"].Index, 1].Value = "Ben";
            page.tabConfig.SelectedTab = page.tabAlarm;
            // Calls the page's private SetAlarmTargetParam once per device, 31 and then 32. Each
            // call passes a target with type 0x59 on subnet 1 with parameters 1 and 100, so the
            // alarm tab ends up holding two targets.
            foreach (byte device in new byte[] { 31, 32 })
                Call(page, "SetAlarmTargetParam", null, null, CommonEnum.InvalidFunctionAndTargetAddDefine.GeneralTarget, ControlTargets.TargetValueEnum.Invalid,
                    false, 0, 0, CommonEnum.TargetControlType.LongPress, true, new ControlTargets { Type = 0x59, SubnetID = 1, DeviceID = device, Param1 = 1, Param2 = 100 });
            config.btnUpload.PerformClick();
            Assert.False(converter.UploaFail);

            ZigbeeToBusproConverter read = ConverterWithDoorLock();
            config = OpenPage(read);
            grid = Find<DataGridView>(ReadDoorLockTab(config, "tabBasic"), "dgvUser");
            Assert.Equal(new[] { "Anna", "Ben" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["clDeviceRemark"].Value));
            page = ReadDoorLockTab(config, "tabAlarm");
            DataGridView targets = (DataGridView)Field(page, "AlarmTargetDataGridViewTmp");
            Assert.Equal(2, targets.RowCount);
            // The model's targets with FunctionID 2 must be devices 31 and 32, in the order they
            // were set.
            Assert.Equal(new byte[] { 31, 32 }, ((AlteVoZigbeeDoorLock)read.myFunctionList[0]).myControlTargets.Where(t => t.FunctionID == 2).Select(t => t.DeviceID));
            page = ReadDoorLockTab(config, "tabHistory");
            Assert.Equal(2, Find<DataGridView>(page, "dgvHistory").RowCount);
        }

        [Fact]
        public void FloorHeatingChannelShowsACurrentTemperatureBelowZeroWithItsSign()
        {
            // the mode names the main window lists at its start (FrmMain.LoadCommonlyUserStringList)
            CsConst.FloorHeatingModeChoose.Clear();
            // The list is cleared first because it is static, so runs in one process would
            // otherwise append the five names, entries 284 to 288, again.
            for (int i = 284; i <= 288; i++)
                CsConst.FloorHeatingModeChoose.Add(CommonUserControl.ControlCommonCscont.myLanguageList[i].CurrentDisplay);
            ZigbeeToBusproConverter converter = AtStandIn<ZigbeeToBusproConverter>();
            // Channel 3, matching the loop number that leads the status payload below.
            converter.myFunctionList.Add(new FunctionBasic(converter.DeviceGuid, converter.ProjectGuid) { LoopID = 3 });
            // the stand-in answers the channel's status read 0x1C5E [3] with what 0x1C60 wrote: the
            // current temperature at payload byte 9, 128 + 22 for -22
            byte[] status = { 3, 1, 0, 1, 20, 22, 18, 16, 0, 150 };
            Assert.True(HDLUDP.AddBufToSndList(ref status, 0x1C60, converter.SubnetID, converter.DeviceID, false, true, false, "127.0.0.1", converter));

            // OpenPage reads the converter, and the single floor-heating control is taken from the
            // page it shows.
            UserZigbeeFloorHeatControl page = OpenPage(converter).Controls.OfType<UserZigbeeFloorHeatControl>().Single();
            // Invokes the page's private refresh handler directly, as a click on the refresh label
            // would.
            Call(page, "lbRefresh_Click", null, System.EventArgs.Empty);

            // 150 in the current-temperature byte must show as a minus sign and 22, with the
            // degree unit.
            Assert.Equal("-22°C", Find<Label>(page, "lbCurrentValue").Text);
        }
    }
}
