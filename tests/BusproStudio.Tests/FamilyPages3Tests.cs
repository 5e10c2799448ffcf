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
    /// model) is written with Write, and a fresh page read from the bus stand-in shows it.
    /// </summary>
    [Collection("Bus")]
    public class FamilyPages3Tests : LocalDatabaseTest
    {
        private readonly Form host = new Form { Width = 1200, Height = 900 };

        public override void Dispose()
        {
            host.Dispose();
            base.Dispose();
        }

        private static T AtStandIn<T>(int deviceType) where T : DeviceBasic, new()
        {
            return new T { SubnetID = BusDeviceFixture.Subnet, DeviceID = BusDeviceFixture.RelayID, DeviceIP = "127.0.0.1", DeviceType = deviceType };
        }

        private UserConfigControl OpenAndRead(DeviceBasic device)
        {
            host.Controls.Clear();
            ProjectStruct project = new ProjectStruct();
            project.myDeviceList.Add(device);
            UserConfigControl config = new UserConfigControl(device, new CompanyProject(), project, null, null, false) { Dock = DockStyle.Fill };
            host.Controls.Add(config);
            host.Show();
            config.btnRead.PerformClick();
            Assert.False(device.DownloadFail);
            return config;
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return parent.Controls.Find(name, true).OfType<T>().First();
        }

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

        private static System.Collections.Generic.IEnumerable<T> FindAll<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T) yield return (T)c;
                foreach (T inner in FindAll<T>(c)) yield return inner;
            }
        }
    }
}
