using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Buspro_Studio;
using CommonUserControl;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// Pages of the security, KNX converter, music and hotel host families as the main window
    /// opens them (UserConfigControl): a value changed on the page (for the hotel host, on the
    /// model) is written with Write, and a fresh page read from the bus stand-in shows it; a link
    /// gateway's MQTT dialog saves and reads back its topics, and the energy page shows the live
    /// readings the module answers.
    /// </summary>
    [Collection("Bus")]
    public class SecurityKnxMusicHotelPagesTests : StandInPageTest
    {
        [Fact]
        public void SecurityDaylightSavingStartChangedOnThePageReadsBackOnAFreshPage()
        {
            SecurityModule module = AtStandIn<SecurityModule>(900);
            UserConfigControl config = OpenAndRead(module);
            Find<ComboBox>(config, "cbM1").SelectedIndex = 3;
            Find<ComboBox>(config, "cbD1").SelectedIndex = 9;
            config.btnUpload.PerformClick();
            Assert.False(module.UploaFail);

            SecurityModule read = AtStandIn<SecurityModule>(900);
            UserConfigControl fresh = OpenAndRead(read);
            Assert.Equal(4, read.mySummers.StartMonth);
            Assert.Equal(10, read.mySummers.StartDay);
            Assert.Equal(3, Find<ComboBox>(fresh, "cbM1").SelectedIndex);
        }

        [Fact]
        public void KnxObjectGroupAddressEditedOnThePageReadsBackOnAFreshPage()
        {
            EIBConverter converter = AtStandIn<EIBConverter>(902);
            UserConfigControl config = OpenAndRead(converter);
            DataGridView grid = Find<DataGridView>(config, "MainGrid");
            grid[1, 0].Value = "3/5/77";
            config.btnUpload.PerformClick();
            Assert.False(converter.UploaFail);

            EIBConverter read = AtStandIn<EIBConverter>(902);
            UserConfigControl fresh = OpenAndRead(read);
            Assert.Equal("3/5/77", read.EIBConverterObjLists.First(o => o.Num == 1).GroupAddress);
            Assert.Equal("3/5/77", Find<DataGridView>(fresh, "MainGrid")[1, 0].Value);
        }

        [Fact]
        public void KnxObjectsSavedTogetherEachGoOutWithTheirOwnElevenBytes()
        {
            EIBConverter converter = AtStandIn<EIBConverter>(902);
            converter.Address = "1/1/10";
            for (int num = 1; num <= 2; num++)
                converter.EIBConverterObjLists.Add(new EIBConverter.EIBConverterObj { Num = num, GroupAddress = "2/3/" + num, strDevName = "1/20" });
            Assert.True(converter.SaveDeviceConfig(DeviceBasic.DeviceReadPageDefine.AllInfo));

            // the stand-in answers the read of object 2 with the payload its write carried
            byte[] second = new byte[] { 1 };
            Assert.True(HDLUDP.AddBufToSndList(ref second, 0xC080, BusDeviceFixture.Subnet, BusDeviceFixture.RelayID, false, true, false, "127.0.0.1", null, true, second[0]));
            Assert.Equal(new byte[] { 1, 2 << 3 | 3, 2 }, second.Skip(25).Take(3));
            Assert.All(second.Skip(25 + 11).Take(20), b => Assert.Equal(0, b));
        }

        [Fact]
        public void MusicDhcpSwitchedOnThePageReadsBackOnAFreshPage()
        {
            int type = 0;
            Music music = AtStandIn<Music>(type);
            UserConfigControl config = OpenAndRead(music);
            Find<CheckBox>(config, "chbDHCP").Checked = true;
            config.btnUpload.PerformClick();
            Assert.False(music.UploaFail);

            Music read = AtStandIn<Music>(type);
            UserConfigControl fresh = OpenAndRead(read);
            Assert.True(read.DHCP);
            Assert.True(Find<CheckBox>(fresh, "chbDHCP").Checked);
        }

        private static void SelectTab(UserConfigControl config, string tab)
        {
            Control page = config.Controls.OfType<UserHotelHostControl>().Single();
            object tabs = typeof(UserHotelHostControl).GetField("tabConfig").GetValue(page);
            tabs.GetType().GetProperty("SelectedTab").SetValue(tabs, typeof(UserHotelHostControl).GetField(tab, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page));
        }

        [Fact]
        public void HotelHostChannelNameWrittenReadsBackOnTheChannelTabOfAFreshPage()
        {
            int type = HotelHostDeviceTypeList.RENVETOHotelHostModuleDeviceTypeLists[1];
            HotelHost written = AtStandIn<HotelHost>(type);
            written.MaxChannelCount = 2;
            Assert.True(written.ReadDeviceConfig(DeviceBasic.DeviceReadPageDefine.LoopHotel, false));
            written.myLightDimmerList.Single(c => c.LoopID == 2).Name = "Bathroom";
            written.myLightDimmerList.Single(c => c.LoopID == 2).isSaveName = true;
            Assert.True(written.SaveDeviceConfig(DeviceBasic.DeviceReadPageDefine.LoopHotel));

            // The channel tab asks for its own page number; Read fills the channels under it.
            HotelHost read = AtStandIn<HotelHost>(type);
            read.MaxChannelCount = 2;
            host.Controls.Clear();
            UserConfigControl config = new UserConfigControl(read, new CompanyProject(), new ProjectStruct(), null, null, false) { Dock = DockStyle.Fill };
            host.Controls.Add(config);
            host.Show();
            SelectTab(config, "tabChn");
            config.btnRead.PerformClick();

            Assert.False(read.DownloadFail);
            Assert.Equal("Bathroom", read.myLightDimmerList.Single(c => c.LoopID == 2).Name);
        }

        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// Opens a link gateway's MQTT dialog from its driver tab as the page does; once its own
        /// read on Shown is done, returns the publish topic it shows and, with a topic, types it
        /// and saves.
        /// </summary>
        private string MqttDialogPublishTopic(string topic)
        {
            host.Controls.Clear();
            GateWayCommon gateway = AtStandIn<GateWayCommon>(0);
            UserConfigControl config = new UserConfigControl(gateway, null, new ProjectStruct(), null, null, false) { Dock = DockStyle.Fill };
            host.Controls.Add(config);
            host.Show();
            UserLinkGatewayMainControl page = config.Controls.OfType<UserLinkGatewayMainControl>().Single();
            string shown = null;
            bool timeout = true;
            int ticks = 0, idle = 0;
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // the dialog's own read clears isShowTimeOut when it is done, and the dialog shows what it read
                    // once its loading window has gone: a tick later (or give up after 10 s)
                    FrmStandarMqttSetting dialog = Application.OpenForms.OfType<FrmStandarMqttSetting>().FirstOrDefault(f => f.Visible);
                    bool reading = dialog == null || (bool)Field(dialog, "isShowTimeOut") || Application.OpenForms.OfType<FrmLoading>().Any();
                    if (dialog == null || (reading && ++ticks < 100)) { idle = 0; return; }
                    if (!reading && ++idle < 2) return;
                    timer.Stop();
                    Control txtPublishing = (Control)Field(((UserGatewayBasicInfo)Field(dialog, "UserGatewayBasicInfoTmp")).UserGateWayCustomMqttInfoTmp, "txtPublishing");
                    shown = txtPublishing.Text;
                    if (topic != null)
                    {
                        txtPublishing.Text = topic;
                        ((Button)Field(dialog, "btnSure")).PerformClick();
                    }
                    timeout = (bool)Field(dialog, "isShowTimeOut");
                    dialog.Close();
                };
                timer.Start();
                typeof(UserLinkGatewayMainControl).GetMethod("UserDriverControlTmp_BusproStandarMqttEvent", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { null, EventArgs.Empty });
            }
            Assert.False(timeout);
            return shown;
        }

        [Fact]
        public void GatewayMqttPublishTopicSavedInTheMqttDialogReadsBackOnAFreshDialog()
        {
            MqttDialogPublishTopic("hall/status");
            Assert.Equal("hall/status", MqttDialogPublishTopic(null));
        }

        [Fact]
        public void EnergyPageReadsAndRefreshShowsTheVoltagesTheModuleAnswers()
        {
            EnergyModule module = AtStandIn<EnergyModule>(0);
            // the stand-in answers the voltage request (0xD902) with what was written with 0xD904
            byte[] voltages = { 0, 2, 2, 0, 0, 2, 3, 1 };
            Assert.True(HDLUDP.AddBufToSndList(ref voltages, 0xD904, module.SubnetID, module.DeviceID, false, true, false, module.DeviceIP, module));
            UserConfigControl config = OpenAndRead(module);
            UserEnergyControl page = config.Controls.OfType<UserEnergyControl>().Single();
            Assert.Equal("0", Find<TextBox>(page, "txtInterval").Text);

            typeof(UserEnergyControl).GetMethod("btnRefresh1_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { null, EventArgs.Empty });
            Control lblVb = Find<Control>(page, "lblVb");
            for (int i = 0; i < 40 && lblVb.Text != "2.31"; i++)
            {
                System.Threading.Thread.Sleep(50);
                Application.DoEvents();
            }
            Assert.Equal("2.20", Find<Control>(page, "lblVa").Text);
            Assert.Equal("2.31", lblVb.Text);
        }
    }
}
