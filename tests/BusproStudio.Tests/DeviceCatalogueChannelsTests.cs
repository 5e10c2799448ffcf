using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Buspro_Studio;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The device catalogue (DeviceBasic.SetDeviceCatalog) and the offline library built from the
    /// same type lists; the channels a searched module gets when it is made and read.
    /// </summary>
    [Collection("Bus")]
    public class DeviceCatalogueChannelsTests : StandInPageTest
    {
        [Fact]
        public void EveryNumberedTypeListMakesItsFamilyAndTheOfflineLibraryListsIt()
        {
            // the lists of the families the catalogue first left out, with the class each makes
            var families = new Dictionary<Type, Type>
            {
                { typeof(RelayDeviceTypeList), typeof(Relay) }, { typeof(DMXDeviceTypeList), typeof(DMX) },
                { typeof(EIBDeviceTypeList), typeof(EIBConverter) }, { typeof(Rs232DeviceTypeList), typeof(RS232) },
                { typeof(DoorbellDeviceTypeList), typeof(Doorbell) }, { typeof(BusRCUDeviceTypeList), typeof(BusRCU) },
                { typeof(HotelCardReaderDeviceTypeList), typeof(HotelCardReader) },
            };
            foreach (var family in families)
                foreach (int type in family.Key.GetFields().SelectMany(f => (int[])f.GetValue(null)))
                    Assert.Equal(family.Value, DeviceBasic.SetDeviceCatalog(type)?.GetType());
            Assert.All(IOUDeviceTypeList.RENVETOIouDeviceType, t => Assert.IsType<IOU>(DeviceBasic.SetDeviceCatalog(t)));

            // every number of every type list makes a device (the AD touch panel's family has no class)
            int[] numbered = typeof(DeviceBasic).Assembly.GetTypes().Where(t => t.Name.Contains("DeviceType") && t != typeof(ADTouchPanleDeviceType))
                .SelectMany(t => t.GetFields(BindingFlags.Public | BindingFlags.Static)).Where(f => f.FieldType == typeof(int[]))
                .SelectMany(f => (int[])f.GetValue(null)).Distinct().ToArray();
            Assert.Empty(numbered.Where(t => DeviceBasic.SetDeviceCatalog(t) == null));

            // the offline library (Add Device) lists the same types
            OffLineDeviceType.LoadDeviceTypeListFromDatabaseToPublicClass();
            Assert.Equal(numbered.OrderBy(t => t), CsConst.myOffLineDeviceList.Select(t => t.DeviceType).OrderBy(t => t));
        }

        [Fact]
        public void SearchedMixModuleAndFloorHeatingReadTheirChannelsAndTheLoadTestSwitchesThem()
        {
            // a searched mix module 628: relays 1-8 and dimmer 9, read by its page's Read and listed on it (its
            // channel grid), listed and switched by Tool › Load test
            MixMoudle mix = (MixMoudle)DeviceBasic.SetDeviceCatalog(MixMoudleDeviceType.MixMoudleDeviceType628[0]);
            mix.SubnetID = BusDeviceFixture.Subnet; mix.DeviceID = BusDeviceFixture.RelayID; mix.DeviceIP = "127.0.0.1";
            UserConfigControl mixPage = OpenAndRead(mix);
            Assert.Equal(Enumerable.Range(1, 9), mix.myLightDimmerList.Select(c => c.LoopID));
            Assert.IsType<LightDimmer>(mix.myLightDimmerList.Last());
            Assert.Equal(9, FindAll<RelayDataGridView>(mixPage).Single().RowCount);

            CompanyProject company = new CompanyProject();
            ProjectStruct house = new ProjectStruct { ProjectName = "House" };
            company.ProjectStructList.Add(house);
            house.myDeviceList.Add(mix);
            using (FrmLoadTest page = new FrmLoadTest(company))
            {
                page.LoadChannelList();
                DataGridView grid = (DataGridView)typeof(FrmLoadTest).GetField("dgvChannel", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
                Assert.Equal(9, grid.RowCount);
                ((Button)typeof(FrmLoadTest).GetField("btnAllOn", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page)).PerformClick();
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal((byte)1, r.Cells[3].Tag));
            }

            // a searched floor-heating module: its grid shows its channel once read
            FHModule heating = (FHModule)DeviceBasic.SetDeviceCatalog(FloorHeatingDeviceTypeList.RENVETOFloorHeatingDeviceType[0]);
            heating.SubnetID = BusDeviceFixture.Subnet; heating.DeviceID = BusDeviceFixture.RelayID; heating.DeviceIP = "127.0.0.1";
            UserConfigControl config = OpenAndRead(heating);
            Assert.Equal(1, FindAll<DataGridView>(config).Single(g => g.GetType().Name == "FHDataGridView").RowCount);

            // a searched hotel host of the 120-dry-contact list reads its 120 dry contacts into its page's
            // dry-contact grid, and the page settles meanwhile (filled into its host, the page's own height
            // and the fill's undid each other without end, and the main window painted nothing more)
            HotelHost host = (HotelHost)DeviceBasic.SetDeviceCatalog(HotelHostDeviceTypeList.HotelHostHas120DryChnsDeviceTypeList[0]);
            host.SubnetID = BusDeviceFixture.Subnet; host.DeviceID = BusDeviceFixture.RelayID; host.DeviceIP = "127.0.0.1";
            config = OpenPage(host);
            UserHotelHostControl hostPage = config.Controls.OfType<UserHotelHostControl>().Single();
            hostPage.tabConfig.SelectedTab = (TabPage)ProjectFilesTests.Field(hostPage, "tabDryContact");
            int resized = 0;
            hostPage.SizeChanged += (s, e) => resized++;
            config.btnRead.PerformClick();
            Assert.Equal(Enumerable.Range(1, 120), host.myDryContactKey.Select(k => k.LoopID));
            Assert.Equal(120, FindAll<DryContactDataGridView>(hostPage).First(g => g.Visible).RowCount);
            Assert.InRange(resized, 0, 10);
        }

        [Fact]
        public void NumberedDoorbellAndCardReaderShowTheirFamilySettingsOnTheirBasicPage()
        {
            // the room address of both, and the IR receiver the doorbell 239 adds
            UserConfigControl config = OpenAndRead(AtStandIn<Doorbell>(DoorbellDeviceTypeList.minDoorBellDeviceTypeSpecial239[0]));
            Assert.Single(FindAll<HotelRoomBasicInfo>(config));
            Assert.Single(FindAll<UserDLPIRReceiver>(config));
            config = OpenAndRead(AtStandIn<HotelCardReader>(HotelCardReaderDeviceTypeList.CardReaderSpecialDevice3072[0]));
            Assert.Single(FindAll<HotelRoomBasicInfo>(config));
        }
    }
}
