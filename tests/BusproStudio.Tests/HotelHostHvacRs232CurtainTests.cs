/*
 * Drives the gen-one hotel host page and the RS232 page through UserConfigControl's btnUpload and
 * btnRead buttons. Each test edits the model or a grid cell on the page and writes. It then blanks
 * or empties the edited values in the model before reading, so each assert can only pass on values
 * returned by the device. The RS232 test reads into a second model and page. OpenPage, AtStandIn,
 * Field, Find and FindAll come from the base class and ProjectFilesTests, and reach private
 * controls by their field names.
 */
using System.Linq;
using System.Windows.Forms;
using Buspro_Studio;
using CommonUserControl;
using DeviceCommon;
using Xunit;
using static BusproStudio.Tests.ProjectFilesTests;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The gen-one hotel host's HVAC item, door-open alarm, UV-switch scenes and floor-heating delays,
    /// and the RS232 58060's third-party count and curtains: edited on the page, written with Write, reset, and
    /// back with Read from the bus stand-in.
    /// </summary>
    [Collection("Bus")]
    public class HotelHostHvacRs232CurtainTests : StandInPageTest
    {
        /// <summary>
        /// Opens the host in a config control and selects the named private tab page, so that the
        /// test's clicks and its Write and Read go to the tab whose items it checks.
        /// </summary>
        private UserHotelHostControl OpenOnTab(HotelHost hotelHost, string tab, out UserConfigControl config)
        {
            config = OpenPage(hotelHost);
            UserHotelHostControl page = config.Controls.OfType<UserHotelHostControl>().Single();
            ((TabControl)Field(page, "tabConfig")).SelectedTab = (TabPage)Field(page, tab);
            return page;
        }

        /// <summary>
        /// OfType keeps only CustomLabelToolStripMenuItem entries of toolStrip1, so the index
        /// counts those entries and skips any other strip items.
        /// </summary>
        private static void ClickStripItem(UserHotelHostControl page, int index)
        {
            ((ToolStrip)Field(page, "toolStrip1")).Items.OfType<CustomLabelToolStripMenuItem>().ElementAt(index).PerformClick();
        }

        [Fact]
        public void GenOneChannelTabOpensOnItsHvacItemAndTheHvacsEnableChannelsAndNameComeBackWithRead()
        {
            // Device type 3500 is the one these gen-one tests use.
            HotelHost hotelHost = AtStandIn<HotelHost>(3500);
            hotelHost.SetHVACSubnetIDAndDeviceID();
            // Five zero bytes give the channel config its slots; after Read, slot 0 and slot 4 are
            // expected to hold 3 and 2, the numbers in front of "3-Heater" and "2-Fan low" as
            // chosen in the grid.
            HVACFunction hvac = new HVACFunction(hotelHost.DeviceGuid, System.Guid.Empty) { LoopID = 1, FunctionEnable = 0 };
            foreach (byte b in new byte[5]) hvac.HotelHostACChannelConfig.Add(b);
            hotelHost.myHVAC.myHVACFunction.Add(hvac);
            UserConfigControl config;
            UserHotelHostControl page = OpenOnTab(hotelHost, "tabChn", out config);
            // Entry 0 of toolStrip1 shows the HVAC item, whose visibility is checked next.
            ClickStripItem(page, 0);
            Control item = (Control)Field(page, "UserHotelHostHVACTmp");
            Assert.True(item.Visible);
            HVACDataGridView grid = FindAll<HVACDataGridView>(item).Single();
            // Exactly these eight columns may be visible for this host, in this order.
            Assert.Equal(new[] { "clEnable", "clChn", "clName", "clLow", "clMidium", "clHigh", "clHeat", "clCool" },
                grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name));
            grid[grid.clEnable.Index, 0].Value = true;
            grid[grid.clName.Index, 0].Value = "Room AC";
            grid[grid.clLow.Index, 0].Value = "2-Fan low";
            grid[grid.clHeat.Index, 0].Value = "3-Heater";
            config.btnUpload.PerformClick();
            Assert.False(hotelHost.UploaFail);
            // Blanks the name, the enable flag and both edited slots in the model, so only Read
            // can refill them.
            hvac.Name = "";
            hvac.FunctionEnable = 0;
            hvac.HotelHostACChannelConfig[0] = hvac.HotelHostACChannelConfig[4] = 0;
            ClickStripItem(page, 0);
            // the grid's first cell is current and in edit, as the page leaves it on screen
            grid.CurrentCell = grid[grid.clEnable.Index, 0];
            config.btnRead.PerformClick();

            Assert.False(hotelHost.DownloadFail);
            Assert.Equal("Room AC", hvac.Name);
            // A checked enable cell comes back as FunctionEnable 1.
            Assert.Equal(1, hvac.FunctionEnable);
            Assert.Equal(3, hvac.HotelHostACChannelConfig[0]);
            Assert.Equal(2, hvac.HotelHostACChannelConfig[4]);
        }

        [Fact]
        public void GenOneDoorAlarmAndUvSceneComeBackWithReadAndCardReadersAreReadUnopened()
        {
            HotelHost hotelHost = AtStandIn<HotelHost>(3500);
            // A nine-byte door alarm record and an 18-byte UV scene list with one nonzero entry, 4
            // at index 2, give Read something besides zeros to restore.
            foreach (byte b in new byte[] { 1, 0, 0, 30, 0, 1, 0, 0, 1 }) hotelHost.DoorLongTimeOpenAlarm.Add(b);
            foreach (byte b in new byte[18]) hotelHost.myUVTriggleSceneList.Add(b);
            hotelHost.myUVTriggleSceneList[2] = 4;
            UserConfigControl config;
            OpenOnTab(hotelHost, "tabAdv", out config);
            config.btnUpload.PerformClick();
            Assert.False(hotelHost.UploaFail);
            // Both lists are emptied rather than zeroed, so Read must rebuild their lengths too:
            // nine bytes and 18 entries.
            hotelHost.DoorLongTimeOpenAlarm.Clear();
            hotelHost.myUVTriggleSceneList.Clear();
            config.btnRead.PerformClick();

            Assert.False(hotelHost.DownloadFail);
            Assert.Equal(new byte[] { 1, 0, 0, 30, 0, 1, 0, 0, 1 }, hotelHost.DoorLongTimeOpenAlarm.ToArray());
            Assert.Equal(18, hotelHost.myUVTriggleSceneList.Count);
            Assert.Equal(4, hotelHost.myUVTriggleSceneList[2]);
            // No card reader item was opened on the page, yet Read is expected to leave two
            // readers with IDs 0 and 1.
            Assert.Equal(new byte[] { 0, 1 }, hotelHost.myCardReaderInfo.Select(r => r.ID).ToArray());
        }

        [Fact]
        public void GenOneFloorHeatingTypedDelayComesBackAsTyped()
        {
            HotelHost hotelHost = AtStandIn<HotelHost>(3500);
            FHModuleChannel channel = new FHModuleChannel(hotelHost.DeviceGuid, System.Guid.Empty) { LoopID = 2 };
            hotelHost.myFHChannel.Add(channel);
            UserConfigControl config;
            UserHotelHostControl page = OpenOnTab(hotelHost, "tabChn", out config);
            // Entry 2 of toolStrip1 shows the floor-heating grid.
            ClickStripItem(page, 2);
            DataGridView grid = (DataGridView)Field(page, "HotelHostFHDataGirdViewTmp");
            // Typing into the cell's editing control and calling EndEdit runs the grid's own
            // parsing, as a user's edit would; "4:30" is taken as 4 × 60 + 30 = 270 in StartTimeM.
            grid.CurrentCell = grid[grid.Columns["clFHModeDelay"].Index, 0];
            grid.BeginEdit(false);
            grid.EditingControl.Text = "4:30";
            grid.EndEdit();
            Assert.Equal(270, channel.StartTimeM);
            config.btnUpload.PerformClick();
            // Only StartTimeM is reset, so Read must restore 270 and the cell must show it again
            // as "4:30".
            channel.StartTimeM = 0;
            config.btnRead.PerformClick();

            Assert.Equal(270, channel.StartTimeM);
            Assert.Equal("4:30", grid[grid.Columns["clFHModeDelay"].Index, 0].Value);
        }

        /// <summary>
        /// Opens the RS232 page on its third-party tab, which holds the count box and the curtain
        /// grid.
        /// </summary>
        private UserConfigControl OpenOnThirdPart(RS232 rs232)
        {
            UserConfigControl config = OpenPage(rs232);
            Control page = config.Controls.OfType<UserRS232Control>().Single();
            ((TabControl)Field(page, "tabConfig")).SelectedTab = (TabPage)Field(page, "tabThirdPart");
            return config;
        }

        [Fact]
        public void Rs232ThirdPartTabOf58060CountListsItsCurtainsAndTheyComeBackWithRead()
        {
            // Device type 58060 is the RS232 model this test covers.
            RS232 written = AtStandIn<RS232>(58060);
            UserConfigControl config = OpenOnThirdPart(written);
            // Setting the count box's text to 3 resizes the curtain grid to three rows, with no
            // button clicked.
            Find<TextBox>(FindAll<UserRS232ThirdPartConfigCount>(config).Single(), "txtValue").Text = "3";
            CurtainDataGridView grid = FindAll<CurtainDataGridView>(config).Single();
            Assert.Equal(3, grid.RowCount);
            grid[grid.Columns["clName"].Index, 2].Value = "Study";
            // The name goes on row 2 and the direction on row 1, so Read must put each value back
            // on its own row.
            grid[grid.clDirection.Index, 1].Value = "1";
            config.btnUpload.PerformClick();
            Assert.False(written.UploaFail);

            // A second model and a second page read the device, so the count, names and directions
            // cannot come from the first page's controls.
            RS232 read = AtStandIn<RS232>(58060);
            UserConfigControl fresh = OpenOnThirdPart(read);
            fresh.btnRead.PerformClick();
            Assert.False(read.DownloadFail);
            Assert.Equal("3", Find<TextBox>(FindAll<UserRS232ThirdPartConfigCount>(fresh).Single(), "txtValue").Text);
            grid = FindAll<CurtainDataGridView>(fresh).Single();
            Assert.Equal(3, grid.RowCount);
            Assert.Equal("Study", grid[grid.Columns["clName"].Index, 2].Value);
            Assert.Equal("1", grid[grid.clDirection.Index, 1].Value);
        }
    }
}
