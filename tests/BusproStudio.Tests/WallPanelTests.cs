using System;
using System.IO;
using System.Windows.Forms;
using Buspro_Studio;
using CommonUserControl;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The wall-panel page's setting controls, written through to a stand-in device and read back.
    /// </summary>
    [Collection("Bus")]
    public class WallPanelTests
    {
        /// <summary>
        /// Each call returns a new panel at the same address, so the read-back cannot reuse state
        /// from the object that was written.
        /// </summary>
        private static HotelACPanel PanelAtStandIn()
        {
            HotelACPanel panel = new HotelACPanel();
            panel.SubnetID = BusDeviceFixture.Subnet;
            panel.DeviceID = BusDeviceFixture.RelayID;
            panel.DeviceIP = "127.0.0.1";
            return panel;
        }

        [Fact]
        public void BroadcastTargetChangedOnThePanelPageIsWrittenAndReadsBack()
        {
            HotelACPanel written = PanelAtStandIn();
            using (UserPanelBroadcast page = new UserPanelBroadcast(null, written))
            {
                // The stored values are shown first, so the three edits below count as changes.
                page.ShowInfo();
                ((CheckBox)page.Controls.Find("chbEnable", true)[0]).Checked = true;
                ((NumericUpDown)page.Controls.Find("numSubnetID", true)[0]).Value = 1;
                ((NumericUpDown)page.Controls.Find("numDeviceID", true)[0]).Value = 57;
            }
            // The page edits must have set the flag before the save is sent, and the save must
            // report success.
            Assert.True(written.isSaveBroadcastTemperature);
            Assert.True(written.SaveBroadcastTemperature());

            HotelACPanel read = PanelAtStandIn();
            Assert.True(read.ReadBroadcastTemperature());
            // The expected bytes are: enable 1 because the box was ticked, subnet 1, and device
            // 57.
            Assert.Equal(new byte[] { 1, 1, 57 }, new[] { read.BroadcastEnable, read.BroadcastSubnetID, read.BroadcastDeviceID });
        }

        [Fact]
        public void ShowingTheStoredValueIsNotAnEdit()
        {
            HotelACPanel panel = PanelAtStandIn();
            panel.BackBrightness = 70;
            using (UserDLPBrightness page = new UserDLPBrightness(panel))
            {
                page.ShowInfo();
                // Value is a decimal here, and it must equal the stored 70.
                Assert.Equal(70, ((NumericUpDown)page.Controls.Find("numBrightness", true)[0]).Value);
            }
            Assert.False(panel.isSavePanelBrightness);
        }

        [Fact]
        public void ChangeOfTheSpeechPanelsGatewayIsAChangeOfThePanel()
        {
            SpeechControlPanel panel = new SpeechControlPanel();
            string name = null;
            panel.PropertyChanged += (obj, function, property, propertyname) => name = propertyname;
            // The subscription is made before the gateway raises its notice, and the property name
            // must reach the panel's own handler unchanged.
            panel.SetGatewayPropertyChangedEvent();
            panel.myGateway.NotifyPropertyChanged(null, "Remark");
            Assert.Equal("Remark", name);

            panel.MAC = "00:11:22:33:44:55";
            // SysGatewayMac copies the panel's MAC onto its gateway.
            panel.SysGatewayMac();
            Assert.Equal(panel.MAC, panel.myGateway.MAC);
        }

        [Fact]
        public void WallAppRoomLiesUnderAZoneOfItsOwnRooms()
        {
            BusWallapp wallapp = new BusWallapp();
            BuildingStruct floor = new BuildingStruct();
            // Only the room has the floor as its parent, and the other entry has no parent set.
            BuildingStruct room = new BuildingStruct { ParentGuid = floor.BuildingGuid };
            BuildingStruct other = new BuildingStruct();
            wallapp.myBuildingList.Add(floor);
            wallapp.myBuildingList.Add(room);
            wallapp.myBuildingList.Add(other);

            // The check returns true for a room whose parent is the given zone and false for an
            // unrelated entry in the same list.
            Assert.True(BuildingStruct.CheckChildZoneContainFunctionGuid(floor.BuildingGuid, room.BuildingGuid, wallapp));
            Assert.False(BuildingStruct.CheckChildZoneContainFunctionGuid(floor.BuildingGuid, other.BuildingGuid, wallapp));
        }
    }

    /// <summary>
    /// Panel button modes come from the local database's KeyMode table, by ID and by name.
    /// </summary>
    [Collection("LocalDatabase")]
    public class PanelButtonModeTests : IDisposable
    {
        private readonly string strFolder = Path.Combine(Path.GetTempPath(), "BusproStudioTests", Guid.NewGuid().ToString());

        public PanelButtonModeTests()
        {
            if (DataModule.myLocalDataConn != null) DataModule.myLocalDataConn.Close();
            DataModule.myLocalDataConn = null;
            DataModule.strDataBasePath = Path.Combine(strFolder, "BusproStudio.db");
            ControlCommonCscont.LanguageID = 0;
            // Unlike the page tests, no language list is loaded, because these checks read only
            // the KeyMode data.
            CsConst.myPanelButtonMode.Clear();
        }

        public void Dispose()
        {
            if (DataModule.myLocalDataConn != null) DataModule.myLocalDataConn.Close();
            DataModule.myLocalDataConn = null;
            CsConst.myPanelButtonMode.Clear();
            try { Directory.Delete(strFolder, true); } catch (IOException) { }
        }

        [Fact]
        public void ModeNameShownForAButtonIsStoredBackAsItsID()
        {
            // Mode 4 must come out as "#4", and passing that name to the string overload must give
            // 4 again.
            string name = ButtonMode.ConvertorKeyModeToPublicModeGroup((byte)4);

            Assert.Equal("#4", name);
            Assert.Equal(4, ButtonMode.ConvertorKeyModeToPublicModeGroup(name));
            // Device type 0 is expected to list seven modes.
            Assert.Equal(7, ButtonMode.DisplayKeyModesAccordinglyDeviceType(0).Length);
        }
    }
}
