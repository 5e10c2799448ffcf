/*
 * Two write-and-read checks through the config page. Key edits made on the Button tab are written
 * by an Upload clicked after switching to the Sleep-group tab, then read straight from the device
 * with ReadDeviceConfig for PanelButton. A doorbell's building and room, set on its Basic page,
 * are written and then read back into the model and a fresh page.
 */
using System.Linq;
using System.Windows.Forms;
using Buspro_Studio;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// A normal panel's key changes reach the page under the key list's name, so the keys the
    /// Button tab changed are marked and a Write on another tab sends them; the doorbell's room
    /// information is read and written on its Basic page.
    /// </summary>
    [Collection("Bus")]
    public class PanelNamesDoorbellRoomTests : StandInPageTest
    {
        /// <summary>
        /// xUnit builds a new instance per test, so the target control types are loaded before each
        /// test.
        /// </summary>
        public PanelNamesDoorbellRoomTests()
        {
            TargetControlType.LoadTargetControlType();
        }

        /// <summary>
        /// Both panels get the same two keys, so the reading panel has myButtonList[1] for the
        /// device's second key to fill.
        /// </summary>
        private static NormalPanle PanelWithTwoKeys()
        {
            NormalPanle panel = AtStandIn<NormalPanle>();
            for (int i = 1; i <= 2; i++)
            {
                ButtonBasic key = new ButtonBasic(panel.DeviceGuid, panel.ProjectGuid) { LoopID = i };
                key.KeyTargets.Add(new ControlTargets(panel.ProjectGuid, key.FunctionGuid) { ID = 1, Type = 0x59 });
                panel.myButtonList.Add(key);
            }
            return panel;
        }

        [Fact]
        public void KeyRemarkModeAndTargetChangedOnTheButtonTabAreWrittenFromTheSleepGroupTab()
        {
            NormalPanle written = PanelWithTwoKeys();
            UserConfigControl config = OpenPage(written);
            UserPanelControl page = config.Controls.OfType<UserPanelControl>().Single();
            TabControl tabs = (TabControl)ProjectFilesTests.Field(page, "tabConfig");
            tabs.SelectedTab = (TabPage)ProjectFilesTests.Field(page, "tabButton");
            // ShowInfo fills the Button tab's grids before their cells are edited by row index.
            page.ShowInfo();
            ButtonDataGridView keys = (ButtonDataGridView)ProjectFilesTests.Field(page, "ButtonDataGridViewTmp");
            // Making row 1 current selects the second key, and the target edit below goes to that
            // key's first target.
            keys.CurrentCell = keys[keys.clName.Index, 1];
            keys[keys.clName.Index, 1].Value = "Hall";
            keys[keys.clMode.Index, 1].Value = keys.clMode.Items[2];
            TargetDataGridView targets = (TargetDataGridView)ProjectFilesTests.Field(page, "TargetDataGridViewTmp");
            targets[targets.clSubnetID.Index, 0].Value = "3";
            // The Sleep-group tab is selected before the Upload. The read-back therefore shows
            // that key edits marked on the Button tab are still sent from another tab.
            tabs.SelectedTab = (TabPage)ProjectFilesTests.Field(page, "tabSleepGroup");
            config.btnUpload.PerformClick();
            Assert.False(written.UploaFail);

            NormalPanle read = PanelWithTwoKeys();
            // The keys are read into the model alone, without a page, so the assertions check only
            // what the device holds.
            Assert.True(read.ReadDeviceConfig(DeviceBasic.DeviceReadPageDefine.PanelButton));
            Assert.Equal("Hall", read.myButtonList[1].Name);
            Assert.Equal(2, read.myButtonList[1].Mode);
            Assert.Equal(3, read.myButtonList[1].KeyTargets[0].SubnetID);
        }

        [Fact]
        public void DoorbellBuildingAndRoomWrittenOnItsBasicPageReadBack()
        {
            // The written and the read doorbell use the same type, so both open the same Basic
            // page.
            const int type = 239;
            Doorbell written = AtStandIn<Doorbell>(type);
            UserConfigControl config = OpenAndRead(written);
            HotelRoomBasicInfo room = FindAll<HotelRoomBasicInfo>(config).Single();
            // num0 and num2 are expected back as BuildingID and RoomID.
            Find<NumericUpDown>(room, "num0").Value = 3;
            Find<NumericUpDown>(room, "num2").Value = 1208;
            config.btnUpload.PerformClick();
            Assert.False(written.UploaFail);

            Doorbell read = AtStandIn<Doorbell>(type);
            UserConfigControl fresh = OpenAndRead(read);
            Assert.Equal(3, read.myHotelConfigBasicInfo.BuildingID);
            Assert.Equal(1208, read.myHotelConfigBasicInfo.RoomID);
            // The fresh page's num2 must show the room read from the device, not only the model.
            Assert.Equal(1208, Find<NumericUpDown>(FindAll<HotelRoomBasicInfo>(fresh).Single(), "num2").Value);
        }
    }
}
