using System;
using System.Collections.Generic;
using System.Text;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The rules the gateway, RS232 and music pages rest on, through the device model: the gateway
    /// firmware that allows group control, the floor and room a gateway function belongs to, the
    /// device the catalogue makes for a SH5106BG, the progress event a Zigbee upgrade listens to and
    /// the two-byte names of a music play list.
    /// </summary>
    public class GatewayPagesTests
    {
        [Fact]
        public void GroupControlNeedsGatewayFirmwareFrom3_7_17()
        {
            GateWayCommon gateway = new GateWayCommon();
            gateway.FirmwareVersion = "GW_V3.7.17_20240101";
            Assert.True(gateway.CheckGroupControlVersion(3, 7, 17));
            Assert.False(gateway.CheckGroupControlVersion(3, 8, 0));
            gateway.FirmwareVersion = "GW_V3.7.9";
            Assert.False(gateway.CheckGroupControlVersion(3, 7, 17));
            gateway.FirmwareVersion = "";
            Assert.False(gateway.CheckGroupControlVersion(3, 7, 17));
        }

        [Fact]
        public void GatewayFunctionShowsTheFloorAndRoomOfItsRoomUid()
        {
            ProjectStruct project = new ProjectStruct();
            BuildingStruct floor = new BuildingStruct { Room = "1F", roomType = RoomType.Floor };
            BuildingStruct room = new BuildingStruct { Room = "Hall", ParentGuid = floor.BuildingGuid, roomType = RoomType.Zone };
            project.myBuildingList.Add(floor);
            project.myBuildingList.Add(room);
            GateWayCommon gateway = new GateWayCommon();
            GateWayCommon.sidObject sid = new GateWayCommon.sidObject { uids = new List<string> { room.BuildingGuid.ToString() } };

            Assert.Equal("1F/Hall", sid.StrZone(gateway, project));
            Assert.Equal("1F", sid.StrFloorName(gateway, project));
            Assert.Equal("Hall", sid.StrRoomName(gateway, project));
            Assert.Equal("", new GateWayCommon.sidObject().StrZone(gateway, project));
        }

        [Fact]
        public void CatalogueMakesAnSH5106BGWithItsPortsForItsDeviceType()
        {
            DeviceBasic device = DeviceBasic.SetDeviceCatalog(SH5106BGDeviceType.SH5106BGDeviceType4541[0]);
            Assert.IsType<SH5106BG>(device);
            Assert.IsAssignableFrom<RS232>(device);
            Assert.Equal(3, (int)SH5106BGRSPort.Port3);
        }

        [Fact]
        public void ProgressIsReportedToTheUpgradeListener()
        {
            ZigbeeMiniGateway gateway = new ZigbeeMiniGateway();
            List<int> seen = new List<int>();
            gateway.DownloadOrUploadProcessEvent += p => seen.Add(p);
            gateway.OnProcess(40);
            gateway.OnProcess(255);
            Assert.Equal(new[] { 40, 255 }, seen);
        }

        [Fact]
        public void PlayListNamesAreTwoBytesPerCharacter()
        {
            Assert.Equal("Song", CommonFunction.Byte22String(Encoding.BigEndianUnicode.GetBytes("Song"), true));
            Assert.Equal("Song", CommonFunction.Byte22String(Encoding.Unicode.GetBytes("Song\0"), false));
        }
    }
}
