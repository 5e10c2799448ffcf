/*
 * Two checks. The first saves press times, minimum dimming and lock to the PanelBasic page of one
 * panel, then reads them back with a second panel at the same address. The second builds a gateway
 * scene's zone text from a project's building tree.
 */
using System.Collections.Generic;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    [Collection("Bus")]
    public class PanelButtonTimesAndGatewaySceneTests
    {
        /// <summary>
        /// Both panels in the first test are built here with the fixture's subnet, its relay ID and
        /// the loopback address, so the reading panel reaches the device the writing panel saved
        /// to.
        /// </summary>
        private static NormalPanle AtStandIn()
        {
            NormalPanle panel = new NormalPanle();
            panel.SubnetID = BusDeviceFixture.Subnet;
            panel.DeviceID = BusDeviceFixture.RelayID;
            panel.DeviceIP = "127.0.0.1";
            return panel;
        }

        [Fact]
        public void PanelButtonTimesMinDimmingAndLockChangedOnTheirSubPagesAreWrittenAndReadBack()
        {
            NormalPanle written = AtStandIn();
            written.LongPressTime = 15;
            written.DoubleClickTime = 4;
            // Each value group is sent only with its own save flag set. After a successful save,
            // the assertion below expects all three flags to be cleared again.
            written.isSavePanelPressTime = true;
            written.MinDimmingValue = 12;
            written.isSaveMinDimming = true;
            written.LockButton = 1;
            written.isSaveLockButton = true;
            Assert.True(written.SaveDeviceConfig(DeviceBasic.DeviceReadPageDefine.PanelBasic));
            Assert.False(written.isSavePanelPressTime || written.isSaveMinDimming || written.isSaveLockButton);

            NormalPanle read = AtStandIn();
            Assert.True(read.ReadDeviceConfig(DeviceBasic.DeviceReadPageDefine.PanelBasic));
            // The expected bytes follow the order long press 15, double click 4, minimum dimming
            // 12 and lock 1.
            Assert.Equal(new byte[] { 15, 4, 12, 1 }, new[] { read.LongPressTime, read.DoubleClickTime, read.MinDimmingValue, read.LockButton });
        }

        [Fact]
        public void AGatewaySceneIsNamedByTheFullNameOfTheZoneItsFirstUidNames()
        {
            ProjectStruct project = new ProjectStruct();
            BuildingStruct floor = new BuildingStruct { Room = "Floor 1" };
            // The room's ParentGuid puts it under the floor. The expected text is the floor's Room
            // name, then "/", then the room's.
            BuildingStruct room = new BuildingStruct { Room = "Kitchen", ParentGuid = floor.BuildingGuid };
            project.myBuildingList.Add(floor);
            project.myBuildingList.Add(room);
            GateWayCommon.sceneObj scene = new GateWayCommon.sceneObj();
            scene.uids = new List<string> { room.BuildingGuid.ToString() };
            Assert.Equal("Floor 1/Kitchen", scene.strZone(project));
        }
    }
}
