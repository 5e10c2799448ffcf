/*
 * Opens gen-two hotel host pages in a real Form and checks both data and layout. Read fills a
 * channel name that a separate model wrote first. Each strip entry must make its sub-page visible,
 * grids must lie within their holders, and items and radio buttons must not overlap. A private
 * Field helper reads a private field, or a property if no field has that name. The last test
 * builds a room-status control on its own and checks that a scene picked in its grid marks both
 * the status and the host for saving.
 */
using System;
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
    /// The hotel host's pages: a change made on a page lands in the host model with its save flag;
    /// the gen-two host's page as the main window opens it (UserConfigControl in a shown window),
    /// read from the bus stand-in, and its page strips open their sub-pages.
    /// </summary>
    [Collection("Bus")]
    public class HotelHostPagesTests : LocalDatabaseTest
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so each test gets its own 1200 × 900
        /// window, disposed when that test ends.
        /// </summary>
        private readonly Form window = new Form { Width = 1200, Height = 900 };

        /// <summary>
        /// Disposes this test's window first, then lets LocalDatabaseTest run its own cleanup.
        /// </summary>
        public override void Dispose()
        {
            window.Dispose();
            base.Dispose();
        }

        /// <summary>
        /// Device type 3600, the one the GenTwo tests use, at BusDeviceFixture's address on
        /// 127.0.0.1.
        /// </summary>
        private static HotelHost GenTwoHostAtStandIn()
        {
            return new HotelHost { SubnetID = BusDeviceFixture.Subnet, DeviceID = BusDeviceFixture.RelayID, DeviceIP = "127.0.0.1", DeviceType = 3600 };
        }

        /// <summary>
        /// Places the host in a new ProjectStruct with project type "Hotel", docks the config
        /// control in the window and shows it, so that handles and layout exist before visibility
        /// or bounds are checked. Returns the single UserHotelHostControl that the config control
        /// holds.
        /// </summary>
        private UserHotelHostControl OpenPage(HotelHost host, out UserConfigControl config)
        {
            ProjectStruct project = new ProjectStruct();
            project.myDeviceList.Add(host);
            config = new UserConfigControl(host, new CompanyProject { projectType = "Hotel" }, project, null, null, false) { Dock = DockStyle.Fill };
            window.Controls.Add(config);
            window.Show();
            return config.Controls.OfType<UserHotelHostControl>().Single();
        }

        /// <summary>
        /// Looks up an instance field of any visibility first and falls back to a property; if
        /// neither exists, GetProperty returns null and the GetValue call throws, failing the test.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            const BindingFlags all = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            FieldInfo field = owner.GetType().GetField(name, all);
            return (T)(field != null ? field.GetValue(owner) : owner.GetType().GetProperty(name, all).GetValue(owner));
        }

        [Fact]
        public void GenTwoHostPageOpensAndItsChannelTabReadsTheChannelNamesFromTheHost()
        {
            HotelHost written = GenTwoHostAtStandIn();
            LightRelay light = new LightRelay(written.DeviceGuid, Guid.Empty) { LoopID = 1, Name = "Bath light" };
            // A separate model writes the remark, so the page's model starts with an unnamed
            // channel 1 and only Read can give it "Bath light".
            Assert.True(written.SaveChannelReamrk(light));

            HotelHost host = GenTwoHostAtStandIn();
            // The model holds channel 1 without a name; after Read the list must still have that
            // single entry, now named.
            host.myLightDimmerList.Add(new LightRelay(host.DeviceGuid, Guid.Empty) { LoopID = 1 });
            UserConfigControl config;
            UserHotelHostControl page = OpenPage(host, out config);
            Field<TabControl>(page, "tabConfig").SelectedTab = Field<TabPage>(page, "tabChn");
            config.btnRead.PerformClick();

            Assert.False(host.DownloadFail);
            Assert.Equal("Bath light", host.myLightDimmerList.Single().Name);
        }

        [Fact]
        public void GenTwoHostPageStripEntriesOpenTheirSubPages()
        {
            UserConfigControl config;
            UserHotelHostControl page = OpenPage(GenTwoHostAtStandIn(), out config);
            TabControl tabs = Field<TabControl>(page, "tabConfig");
            // strip -> the sub-pages its entries open, in strip order
            var strips = new[]
            {
                new { Tab = "tabChn", Strip = "toolStrip1", Pages = new[] { "HotelHostGenerationTwoElmentBindTmp",
                    "HotelHostCurtainDataGirdViewTmp", "HotelHostFHDataGirdViewTmp", "HotelHostFanDataGirdViewTmp",
                    "IOUDataGridViewTmp", "userIOUDoorbellControlTmp" } },
                new { Tab = "tabScenes", Strip = "tsSence", Pages = new[] { "HotelHostSceneControlTmp", "HotelHostSpecialRoomStatusControlTmp" } },
                new { Tab = "tabAdv", Strip = "tsAdv", Pages = new[] { "UserLogicSettingControlTmp", "LearnerIRControlTmp", "IRDeviceLibraryTmp",
                    "HotelHostHotelOwnerLogicTmp", "HotelHostAdvanceOtherSettingControlTmp" } },
                new { Tab = "tabFunctions", Strip = "toolStrip2", Pages = new[] { "UserGateWayBusProFunctionControlTmp", "UserSceneControlTmp" } },
            };
            // Each tab is selected before its strip is used; each entry is then clicked in order,
            // and the sub-page at the same position must be visible, with its field name as the
            // failure message.
            foreach (var strip in strips)
            {
                tabs.SelectedTab = Field<TabPage>(page, strip.Tab);
                var items = Field<ToolStrip>(page, strip.Strip).Items.OfType<CustomLabelToolStripMenuItem>().ToList();
                for (int i = 0; i < strip.Pages.Length; i++)
                {
                    items[i].PerformClick();
                    Assert.True(Field<Control>(page, strip.Pages[i]).Visible, strip.Pages[i]);
                }
            }
        }

        [Fact]
        public void IRLearnerAndDoorbellBlockAtTheirHoldersSizeHoldTheirGridsWithinThem()
        {
            UserConfigControl config;
            UserHotelHostControl page = OpenPage(GenTwoHostAtStandIn(), out config);
            Field<TabControl>(page, "tabConfig").SelectedTab = Field<TabPage>(page, "tabAdv");
            // Entry 1 of tsAdv shows the IR learner; the doorbell block is checked as well, and in
            // each block the single grid must lie wholly inside the block's client area.
            Field<ToolStrip>(page, "tsAdv").Items.OfType<CustomLabelToolStripMenuItem>().ElementAt(1).PerformClick();
            foreach (Control block in new[] { Field<Control>(page, "LearnerIRControlTmp"), Field<Control>(page, "userIOUDoorbellControlTmp") })
            {
                Control grid = block.Controls.OfType<DataGridView>().Single();
                Assert.True(block.ClientRectangle.Contains(grid.Bounds), block.Name + " " + block.ClientRectangle + " holds " + grid.Bounds);
            }
        }

        [Fact]
        public void AdvanceItemsLieBelowTheItemStrip()
        {
            UserConfigControl config;
            UserHotelHostControl page = OpenPage(GenTwoHostAtStandIn(), out config);
            Field<TabControl>(page, "tabConfig").SelectedTab = Field<TabPage>(page, "tabAdv");
            ToolStrip strip = Field<ToolStrip>(page, "tsAdv");
            // strip entry -> the item it shows and the item's topmost control
            foreach (var shown in new[] { new { Entry = 1, Item = "LearnerIRControlTmp", Top = "btnDelete" },
                new { Entry = 2, Item = "IRDeviceLibraryTmp", Top = "numCompen" }, new { Entry = 3, Item = "HotelHostHotelOwnerLogicTmp", Top = "lstLogic" } })
            {
                strip.Items.OfType<CustomLabelToolStripMenuItem>().ElementAt(shown.Entry).PerformClick();
                Control item = Field<Control>(page, shown.Item);
                // Offsets are added in the tab's coordinates: with the item at Top 25 and its
                // topmost control at 3, the strip's Bottom must be at most 28.
                Assert.True(item.Top + Field<Control>(item, shown.Top).Top >= strip.Bottom, shown.Item + " " + item.Bounds);
            }
        }

        [Fact]
        public void DoorbellLedRowOnOffAndTargetsLieSideBySide()
        {
            UserConfigControl config;
            userDryContactLEDControl led = Field<userDryContactLEDControl>(OpenPage(GenTwoHostAtStandIn(), out config), "userDryContactLEDControlTmp");
            Control targets = Field<Control>(led, "lbTargets");
            // Each radio button must be at least as wide as its text needs, and ON, OFF and the
            // targets must follow left to right without overlapping; touching edges still pass.
            Assert.True(led.rbON.PreferredSize.Width <= led.rbON.Width && led.rbOFF.PreferredSize.Width <= led.rbOFF.Width);
            Assert.True(led.rbON.Right <= led.rbOFF.Left && led.rbOFF.Right <= targets.Left, led.rbON.Bounds + " " + led.rbOFF.Bounds + " " + targets.Bounds);
        }

        [Fact]
        public void RoomStatusSceneChosenOnThePageIsSavedWithTheHost()
        {
            // A bare host with no address: this test drives only the control and never uses the
            // bus.
            HotelHost host = new HotelHost();
            HotelHost.HotelSceneInfo scene = new HotelHost.HotelSceneInfo(host.DeviceGuid, Guid.Empty);
            scene.LoopID = 4;
            scene.Name = "Welcome";
            host.myHotelSceneInfo.Add(scene);
            HotelHost.HotelRoomStatus status = new HotelHost.HotelRoomStatus();
            host.myHotelRoomStatus.Add(status);

            using (Form form = new Form())
            {
                HotelHostSpecialRoomStatusControl page = new HotelHostSpecialRoomStatusControl(host, new ProjectStruct());
                form.Controls.Add(page);
                form.Show();
                // ShowInfo fills the grid from the host once the form is shown; the first grid in
                // the control is the one with the scene column.
                page.ShowInfo();
                DataGridView grid = page.Controls.OfType<DataGridView>().First();
                // The scene cell takes "LoopID-Name"; setting "4-Welcome" is expected to set
                // BindScene to 4.
                grid[grid.Columns["clScene"].Index, 0].Value = "4-Welcome";
            }

            // Checked after the form is disposed, so the values must already be in the model and
            // not only in the grid.
            Assert.Equal(4, status.BindScene);
            Assert.True(status.isSaveInfo);
            Assert.True(host.isSaveHotelRoomStatus);
        }
    }
}
