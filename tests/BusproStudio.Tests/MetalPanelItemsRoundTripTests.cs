/*
 * Round-trips a metal panel's Button-tab items through a bus device process started for each test
 * on port 16361. The constructor starts the process for panel 1/50 and points CsConst's
 * destination address and port at it. It then sends frames so the panel reports its lights and
 * curtains as enabled. Dispose stops the process and restores the address and port. Each test
 * switches all four item pages on through the overview, edits an item on a fresh panel object,
 * writes it, and then opens the same item on another fresh object to check that the values come
 * back.
 */
using System.Diagnostics;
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
    /// A metal panel's Button tab items Light, Curtain, Music and Fresh air against a bus stand-in
    /// whose panel lists two channels of each in its capability reply (--caps): two values changed on
    /// the item, Write, a fresh page, Read on the item: both come back.
    /// </summary>
    [Collection("Bus")]
    public class MetalPanelItemsRoundTripTests : StandInPageTest
    {
        private const int Port = 16361;
        /// <summary>
        /// The device ID 50 matches the 1:50 address given to the process in both --caps and
        /// --device.
        /// </summary>
        private const byte Panel = 50;
        private readonly Process standIn;
        /// <summary>
        /// The global destination is saved at construction so that Dispose can restore it after the
        /// tests redirect it to the local process.
        /// </summary>
        private readonly string destIP = CsConst.myDestIP;
        private readonly int destPort = CsConst.myDesPort;

        public MetalPanelItemsRoundTripTests()
        {
            // StartBusDevice comes from ButtonAddressingTests. The --device argument gives the
            // panel device type 0x0872, the same type set on every MatalMultiFunction in these
            // tests.
            standIn = ButtonAddressingTests.StartBusDevice("--port " + Port + " --caps 1:50:1/12/2,2/3/2,9/1/2,19/0/2 --device \"1:50:0x0872:Metal panel\"");
            CsConst.myDestIP = "127.0.0.1";
            CsConst.myDesPort = Port;
            CsConst.myRemoteConnecType = CsConst.RemoteConnecType.None;
            // the panel has both lights and both curtains on: it answers the enable read 0x2F06
            // [kind, subkind] with [kind, subkind, count, bits] (what 0x2F08 left at the stand-in),
            // and a light's binding read 0x2F02 [1, 12, light, 8] with its enable first
            foreach (byte[] enabled in new[] { new byte[] { 1, 12, 2, 3 }, new byte[] { 2, 3, 2, 3 } })
            {
                // A foreach iteration variable cannot be passed by ref, so each payload is copied
                // to a local first.
                byte[] buf = enabled;
                // The same frame is sent once for the lights payload [1, 12, 2, 3] and once for
                // the curtains payload [2, 3, 2, 3]. In both, 2 is the count and 3 the bits.
                Assert.True(HDLUDP.AddBufToSndList(ref buf, 0x2F08, 1, Panel, false, true, false, "127.0.0.1", null));
            }
            for (byte light = 1; light <= 2; light++)
            {
                // For light 1 the payload is [1, 12, 1, 8, 1]. It ends in the enable 1, which the
                // binding read answers first.
                byte[] buf = { 1, 12, light, 8, 1 };
                Assert.True(HDLUDP.AddBufToSndList(ref buf, 0x2F04, 1, Panel, false, true, false, "127.0.0.1", null));
            }
        }

        public override void Dispose()
        {
            // Closing standard input is the first way to end the process. If it has not exited
            // within 2000 ms, it is killed.
            standIn.StandardInput.Close();
            if (!standIn.WaitForExit(2000)) standIn.Kill();
            CsConst.myDestIP = destIP;
            CsConst.myDesPort = destPort;
            // The base disposal runs last, after the process is stopped and the destination
            // restored.
            base.Dispose();
        }

        private static object Field(object owner, string name)
        {
            // GetField on the runtime type finds a field declared on that type, or a public
            // inherited one. If no field has the name, GetField returns null and the call throws.
            return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// A fresh page of the panel, its Button tab's overview read, then the item clicked and read.
        /// </summary>
        private UserConfigControl OpenItem(MatalMultiFunction panel, ControlCommonCscont.PanelPageDefine item)
        {
            UserConfigControl config = OpenPage(panel);
            UserPanelControl page = config.Controls.OfType<UserPanelControl>().Single();
            ((TabControl)Field(page, "tabConfig")).SelectedTab = (TabPage)Field(page, "tabButton");
            // With the Button tab selected, this first Read loads the overview. The item's title
            // is clicked only after that.
            config.btnRead.PerformClick();
            Assert.False(panel.DownloadFail);
            ((ToolStrip)Field(page, "myTs")).Items.OfType<CustomLabelToolStripMenuItem>().Single(p => p.PanelPageDefine == item).PerformClick();
            // A second Read after the click loads the item's own values. Each Read is followed by
            // a check of DownloadFail.
            config.btnRead.PerformClick();
            Assert.False(panel.DownloadFail);
            return config;
        }

        /// <summary>
        /// The panel at the stand-in with all its pages on (written through the overview's boxes).
        /// </summary>
        private MatalMultiFunction PanelWithItsPagesOn()
        {
            MatalMultiFunction panel = new MatalMultiFunction { SubnetID = 1, DeviceID = Panel, DeviceIP = "127.0.0.1", DeviceType = 0x0872 };
            // OpenItem needs an item to click, and Distance is used here. The overview is then
            // searched for anywhere in the page.
            UserConfigControl config = OpenItem(panel, ControlCommonCscont.PanelPageDefine.Distance);
            MetalPanelOverview overview = FindAll<MetalPanelOverview>(config).Single();
            // Ticking these four boxes and writing switches on the Light, Curtain, Music and Fresh
            // air pages that the tests open next.
            foreach (string box in new[] { "chbLight", "chbCurtain", "chbMusic", "chbFreshAir" })
                ((CheckBox)Field(overview, box)).Checked = true;
            config.btnUpload.PerformClick();
            Assert.False(panel.UploaFail);
            // A new object at the same address is returned instead of the written one, so the
            // test's own read starts from a panel that was never edited.
            return new MatalMultiFunction { SubnetID = 1, DeviceID = Panel, DeviceIP = "127.0.0.1", DeviceType = 0x0872 };
        }

        [Fact]
        public void LightItemNameAndBindingWrittenReadBack()
        {
            MatalMultiFunction written = PanelWithItsPagesOn();
            UserConfigControl config = OpenItem(written, ControlCommonCscont.PanelPageDefine.LightPage);
            MetalLightDataGridView grid = FindAll<MetalLightDataGridView>(config).Single();
            // The grid must show the panel's two lights before anything is edited.
            Assert.Equal(2, grid.RowCount);
            grid[grid.Columns["clName"].Index, 0].Value = "Hall";
            // Row 1's subnet is entered as the text "7" and is expected back as the number 7 in
            // BindFunctionSubnetID.
            grid[grid.Columns["clSubnetID"].Index, 1].Value = "7";
            config.btnUpload.PerformClick();
            Assert.False(written.UploaFail);

            MatalMultiFunction read = new MatalMultiFunction { SubnetID = 1, DeviceID = Panel, DeviceIP = "127.0.0.1", DeviceType = 0x0872 };
            grid = FindAll<MetalLightDataGridView>(OpenItem(read, ControlCommonCscont.PanelPageDefine.LightPage)).Single();
            // The read is checked both on the model fields and on the grid of the fresh page.
            Assert.Equal("Hall", read.myCommonLight[0].Name);
            Assert.Equal(7, read.myCommonLight[1].BindFunctionSubnetID);
            Assert.Equal("Hall", grid[grid.Columns["clName"].Index, 0].Value);
        }

        [Fact]
        public void CurtainItemNamesWrittenReadBack()
        {
            MatalMultiFunction written = PanelWithItsPagesOn();
            UserConfigControl config = OpenItem(written, ControlCommonCscont.PanelPageDefine.CurtainPage);
            MetalChannelGridView grid = FindAll<MetalChannelGridView>(config).Single();
            Assert.Equal(2, grid.RowCount);
            grid[grid.Columns["clName"].Index, 0].Value = "Window";
            grid[grid.Columns["clName"].Index, 1].Value = "Door";
            config.btnUpload.PerformClick();
            Assert.False(written.UploaFail);

            MatalMultiFunction read = new MatalMultiFunction { SubnetID = 1, DeviceID = Panel, DeviceIP = "127.0.0.1", DeviceType = 0x0872 };
            grid = FindAll<MetalChannelGridView>(OpenItem(read, ControlCommonCscont.PanelPageDefine.CurtainPage)).Single();
            // The names must come back in channel order: row 0 is Window, row 1 is Door.
            Assert.Equal(new[] { "Window", "Door" }, read.myCommonCurtain.Select(c => c.Name));
            Assert.Equal("Door", grid[grid.Columns["clName"].Index, 1].Value);
        }

        [Fact]
        public void MusicItemOnAndZoneWrittenReadBack()
        {
            MatalMultiFunction written = PanelWithItsPagesOn();
            UserConfigControl config = OpenItem(written, ControlCommonCscont.PanelPageDefine.MusicPage);
            MetalPanelMusicControl music = FindAll<MetalPanelMusicControl>(config).Single();
            ((CheckBox)Field(music, "chbEnable")).Checked = true;
            ((NumericUpDown)Field(music, "numZone")).Value = 3;
            // Enable on and zone 3 are written in one Write, and both are expected on the music
            // control of the next fresh page.
            config.btnUpload.PerformClick();
            Assert.False(written.UploaFail);

            MatalMultiFunction read = new MatalMultiFunction { SubnetID = 1, DeviceID = Panel, DeviceIP = "127.0.0.1", DeviceType = 0x0872 };
            music = FindAll<MetalPanelMusicControl>(OpenItem(read, ControlCommonCscont.PanelPageDefine.MusicPage)).Single();
            Assert.True(((CheckBox)Field(music, "chbEnable")).Checked);
            Assert.Equal(3, ((NumericUpDown)Field(music, "numZone")).Value);
        }

        [Fact]
        public void FreshAirItemLimitsWrittenReadBack()
        {
            MatalMultiFunction written = PanelWithItsPagesOn();
            UserConfigControl config = OpenItem(written, ControlCommonCscont.PanelPageDefine.FreshAir);
            MetalPanelFreshAirControl freshAir = FindAll<MetalPanelFreshAirControl>(config).Single();
            ((NumericUpDown)Field(freshAir, "numLowLimit")).Value = 16;
            ((NumericUpDown)Field(freshAir, "numHighLimit")).Value = 28;
            // The low limit 16 and high limit 28 are written together and checked after a fresh
            // read.
            config.btnUpload.PerformClick();
            Assert.False(written.UploaFail);

            MatalMultiFunction read = new MatalMultiFunction { SubnetID = 1, DeviceID = Panel, DeviceIP = "127.0.0.1", DeviceType = 0x0872 };
            freshAir = FindAll<MetalPanelFreshAirControl>(OpenItem(read, ControlCommonCscont.PanelPageDefine.FreshAir)).Single();
            Assert.Equal(16, ((NumericUpDown)Field(freshAir, "numLowLimit")).Value);
            Assert.Equal(28, ((NumericUpDown)Field(freshAir, "numHighLimit")).Value);
        }
    }
}
